using System;

namespace DevOperate
{
    /// <summary>
    /// Values of one mixer crosspoint.
    /// </summary>
    [Serializable]
    public class Mixer : ModuleValue
    {
        /// <summary>
        /// Crosspoint gain in dB.
        /// </summary>
        public float Gain;
        /// <summary>
        /// 1 = crosspoint off.
        /// </summary>
        public byte Mute;
        /// <summary>
        /// 1 = crosspoint phase inverted.
        /// </summary>
        public byte Phase;
    }
}
