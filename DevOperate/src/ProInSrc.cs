using System;

namespace DevOperate
{
    /// <summary>
    /// Forced input source module.
    /// </summary>
    [Serializable]
    public class ProInSrc : ProModule
    {
        /// <summary>
        /// Values of the module.
        /// </summary>
        public InSrcMode InSrcMode = new InSrcMode();
    }
}
