using System;

namespace DevOperate
{
    /// <summary>
    /// White noise generator values.
    /// </summary>
    [Serializable]
    public class WhiteNoise : ModuleValue
    {
        /// <summary>
        /// White noise level in dB.
        /// </summary>
        public float Gain;
        /// <summary>
        /// 1 = white noise on.
        /// </summary>
        public byte OnOff;
    }
}
