using System;

namespace DevOperate
{
    /// <summary>
    /// Delay values. The three spare bytes carry the output's speaker layout.
    /// </summary>
    [Serializable]
    public class Delay : ModuleValue
    {
        /// <summary>
        /// Delay time in ms.
        /// </summary>
        public float Time;
        /// <summary>
        /// 1 = bypassed; the output pages use it as the output mute.
        /// </summary>
        public byte Bypass;
        /// <summary>
        /// Site: 0 front, 1 rear, 2 centre, 3 subwoofer group.
        /// </summary>
        public byte Unused1;
        /// <summary>
        /// Side: 0 left, 1 right, 2 none.
        /// </summary>
        public byte Unused2;
        /// <summary>
        /// Speaker band; 0 = unassigned.
        /// </summary>
        public byte Unused3;
    }
}
