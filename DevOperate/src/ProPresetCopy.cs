namespace DevOperate
{
    /// <summary>
    /// Command "copy preset" (function 15), sent with SaveFlag 1 and then 2.
    /// </summary>
    public class ProPresetCopy
    {
        /// <summary>
        /// Preset slot to copy.
        /// </summary>
        public uint PresetNo;
        /// <summary>
        /// Step of the copy: 1 or 2.
        /// </summary>
        public uint SaveFlag;
    }
}
