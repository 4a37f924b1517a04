using System;

namespace DevOperate
{
    /// <summary>
    /// Peak limiter values.
    /// </summary>
    [Serializable]
    public class PeakDrc : ModuleValue
    {
        /// <summary>
        /// Limiter hold time.
        /// </summary>
        public uint Hold;
        /// <summary>
        /// Limiter knee width.
        /// </summary>
        public uint Knee;
        /// <summary>
        /// Limiting ratio.
        /// </summary>
        public float Ratio;
        /// <summary>
        /// Limiter release time.
        /// </summary>
        public uint Release;
        /// <summary>
        /// Limiter threshold in dB.
        /// </summary>
        public float Thrd;
    }
}
