using System;

namespace DevOperate
{
    /// <summary>
    /// Base of the module wrappers (ProGain, ProPeq, ...). A wrapper pairs the module address with
    /// one value object, both created with the wrapper. Where a wrapper has Clone(), the copy is
    /// deep and keeps the module address, so archives never share values with the live device.
    /// </summary>
    [Serializable]
    public abstract class ProModule
    {
        /// <summary>
        /// Module address in the DSP.
        /// </summary>
        public DevModule DevModule = new DevModule();
    }
}
