using System;

namespace DevOperate.ProDefine
{
    /// <summary>
    /// Firmware version of a unit, shown as "Rev1.Rev2.Rev3".
    /// </summary>
    [Serializable]
    public class DevVer
    {
        /// <summary>
        /// Major version.
        /// </summary>
        public byte Rev1;
        /// <summary>
        /// Minor version.
        /// </summary>
        public byte Rev2;
        /// <summary>
        /// Revision.
        /// </summary>
        public byte Rev3;
    }
}
