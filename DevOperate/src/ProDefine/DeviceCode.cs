namespace DevOperate.ProDefine
{
    /// <summary>
    /// Function codes named by the program. The others (5 write, 6 read a preset, 8, 9, 10, 15,
    /// 17, 18) are written as numbers by their callers.
    /// </summary>
    public static class DeviceCode
    {
        /// <summary>
        /// Read the current parameters of every module.
        /// </summary>
        public const ushort AvcSystem = 7;
    }
}
