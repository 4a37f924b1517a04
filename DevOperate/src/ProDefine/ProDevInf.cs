using System;

namespace DevOperate.ProDefine
{
    /// <summary>
    /// Identity a unit reports when it is found.
    /// </summary>
    [Serializable]
    public class ProDevInf
    {
        /// <summary>
        /// Product id; selects the module and default tables.
        /// </summary>
        public uint ProId;
        /// <summary>
        /// Device address.
        /// </summary>
        public ushort DevAddr;
        /// <summary>
        /// CPU id of the unit.
        /// </summary>
        public string CpuId;
        /// <summary>
        /// Firmware version.
        /// </summary>
        public DevVer DevVer;
        /// <summary>
        /// Firmware date.
        /// </summary>
        public string DevDate;
    }
}
