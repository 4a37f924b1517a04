using System;

namespace DevOperate
{
    /// <summary>
    /// Automatic input source priority module.
    /// </summary>
    [Serializable]
    public class ProInSrcMix : ProModule
    {
        /// <summary>
        /// Values of the module.
        /// </summary>
        public Mix Mix = new Mix();
    }
}
