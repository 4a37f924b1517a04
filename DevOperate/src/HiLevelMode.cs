using System;

namespace DevOperate
{
    /// <summary>
    /// High-level input mode value.
    /// </summary>
    [Serializable]
    public class HiLevelMode
    {
        /// <summary>
        /// High-level mode.
        /// </summary>
        public uint Mode;
    }
}
