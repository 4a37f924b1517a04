using System;

namespace DevOperate
{
    /// <summary>
    /// Level meter of a channel.
    /// </summary>
    [Serializable]
    public class ProDspVu : ProModule
    {
        /// <summary>
        /// Values of the module.
        /// </summary>
        public DspVu DspVu = new DspVu();
    }
}
