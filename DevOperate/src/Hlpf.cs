using System;

namespace DevOperate
{
    /// <summary>
    /// High-pass or low-pass filter values.
    /// </summary>
    [Serializable]
    public class Hlpf : ModuleValue
    {
        /// <summary>
        /// 1 = filter bypassed.
        /// </summary>
        public byte Bypass;
        /// <summary>
        /// Cut-off frequency in Hz.
        /// </summary>
        public uint Fc;
        /// <summary>
        /// Slope type.
        /// </summary>
        public byte Type;
    }
}
