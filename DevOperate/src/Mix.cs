using System;

namespace DevOperate
{
    /// <summary>
    /// Automatic input source priority values.
    /// </summary>
    [Serializable]
    public class Mix
    {
        /// <summary>
        /// Mix mode.
        /// </summary>
        public uint Mode;
        /// <summary>
        /// Signal threshold.
        /// </summary>
        public float SignalThreshold;
        /// <summary>
        /// Master decay gain.
        /// </summary>
        public float MasterDecayGain;
        /// <summary>
        /// Decay time.
        /// </summary>
        public float DecayTime;
    }
}
