using System;

namespace DevOperate
{
    /// <summary>
    /// High-level input mode module.
    /// </summary>
    [Serializable]
    public class ProHiLevel : ProModule
    {
        /// <summary>
        /// Values of the module.
        /// </summary>
        public HiLevelMode HiLevelMode = new HiLevelMode();
    }
}
