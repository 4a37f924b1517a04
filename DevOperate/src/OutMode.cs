using System;

namespace DevOperate
{
    /// <summary>
    /// Speaker layout of one output.
    /// </summary>
    [Serializable]
    public class OutMode
    {
        /// <summary>
        /// Channel.
        /// </summary>
        public byte Chn;
        /// <summary>
        /// Site.
        /// </summary>
        public byte Site;
        /// <summary>
        /// Side.
        /// </summary>
        public byte Side;
        /// <summary>
        /// Speaker band.
        /// </summary>
        public byte Speaker;
    }
}
