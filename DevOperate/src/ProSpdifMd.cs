using System;

namespace DevOperate
{
    /// <summary>
    /// Forced S/PDIF input module.
    /// </summary>
    [Serializable]
    public class ProSpdifMd : ProModule
    {
        /// <summary>
        /// Values of the module.
        /// </summary>
        public SpdifMode SpdifMode = new SpdifMode();
    }
}
