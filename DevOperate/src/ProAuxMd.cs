using System;

namespace DevOperate
{
    /// <summary>
    /// AUX input mode module.
    /// </summary>
    [Serializable]
    public class ProAuxMd : ProModule
    {
        /// <summary>
        /// Values of the module.
        /// </summary>
        public AuxMode AuxMode = new AuxMode();
    }
}
