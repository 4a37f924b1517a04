using System;

namespace DevOperate
{
    /// <summary>
    /// Pink noise generator values.
    /// </summary>
    [Serializable]
    public class PinkNoise : ModuleValue
    {
        /// <summary>
        /// Pink noise level in dB.
        /// </summary>
        public float Gain;
        /// <summary>
        /// 1 = pink noise on.
        /// </summary>
        public byte OnOff;
    }
}
