using System;

namespace DevOperate
{
    /// <summary>
    /// Sine generator values.
    /// </summary>
    [Serializable]
    public class SineWave : ModuleValue
    {
        /// <summary>
        /// Frequency in Hz.
        /// </summary>
        public uint Freq;
        /// <summary>
        /// Sine level in dB.
        /// </summary>
        public float Gain;
        /// <summary>
        /// 1 = sine on.
        /// </summary>
        public byte OnOff;
    }
}
