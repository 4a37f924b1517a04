using System;

namespace DevOperate
{
    /// <summary>
    /// Forced input source value.
    /// </summary>
    [Serializable]
    public class InSrcMode
    {
        /// <summary>
        /// Input source.
        /// </summary>
        public byte Mode;
    }
}
