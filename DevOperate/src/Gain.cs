using System;

namespace DevOperate
{
    /// <summary>
    /// Gain module values.
    /// </summary>
    [Serializable]
    public class Gain : ModuleValue
    {
        /// <summary>
        /// Gain in dB.
        /// </summary>
        public float Value;
        /// <summary>
        /// 1 = muted.
        /// </summary>
        public byte Mute;
        /// <summary>
        /// 1 = phase inverted.
        /// </summary>
        public byte Phase;
    }
}
