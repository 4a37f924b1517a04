using System;

namespace DevOperate
{
    /// <summary>
    /// Forced S/PDIF input value.
    /// </summary>
    [Serializable]
    public class SpdifMode
    {
        /// <summary>
        /// S/PDIF mode.
        /// </summary>
        public byte Mode;
    }
}
