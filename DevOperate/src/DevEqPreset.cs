using System;

namespace DevOperate
{
    /// <summary>
    /// One EQ preset file under EQPresets.
    /// </summary>
    [Serializable]
    public class DevEqPreset
    {
        /// <summary>
        /// Preset slot.
        /// </summary>
        public int Index;
        public uint ProId;
        public string Unit;
        /// <summary>
        /// 1 = input channel, 2 = output channel.
        /// </summary>
        public int InOrOut;
        /// <summary>
        /// PEQ bands, in band order.
        /// </summary>
        public ProPeq[] EqPreset;
        /// <summary>
        /// High-pass and low-pass filter; outputs only.
        /// </summary>
        public ProHlpf HpfPreset;
        public ProHlpf LpfPreset;
    }
}
