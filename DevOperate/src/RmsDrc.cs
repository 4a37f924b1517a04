using System;

namespace DevOperate
{
    /// <summary>
    /// RMS dynamics values of a compressor or a noise gate.
    /// </summary>
    [Serializable]
    public class RmsDrc : ModuleValue
    {
        /// <summary>
        /// Attack time.
        /// </summary>
        public uint Attack;
        /// <summary>
        /// Hold time.
        /// </summary>
        public uint Hold;
        /// <summary>
        /// Knee width.
        /// </summary>
        public uint Knee;
        /// <summary>
        /// Compression ratio.
        /// </summary>
        public float Ratio;
        /// <summary>
        /// Release time.
        /// </summary>
        public uint Release;
        /// <summary>
        /// Threshold in dB.
        /// </summary>
        public float Thrd;
    }
}
