using System;

namespace DevOperate
{
    /// <summary>
    /// Values of one parametric EQ band.
    /// </summary>
    [Serializable]
    public class Peq : ModuleValue
    {
        /// <summary>
        /// 1 = band bypassed.
        /// </summary>
        public byte Bypass;
        /// <summary>
        /// Centre frequency in Hz.
        /// </summary>
        public uint Fc;
        /// <summary>
        /// Band gain in dB.
        /// </summary>
        public float Gain;
        /// <summary>
        /// Quality factor.
        /// </summary>
        public float Q;
        /// <summary>
        /// Band filter type.
        /// </summary>
        public byte Type;
    }
}
