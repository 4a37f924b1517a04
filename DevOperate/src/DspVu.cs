using System;

namespace DevOperate
{
    /// <summary>
    /// Level meter value.
    /// </summary>
    [Serializable]
    public class DspVu
    {
        /// <summary>
        /// Level in dB; may be infinite.
        /// </summary>
        public float Level;
    }
}
