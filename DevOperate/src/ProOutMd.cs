using System;

namespace DevOperate
{
    /// <summary>
    /// Speaker layout module of an output.
    /// </summary>
    [Serializable]
    public class ProOutMd : ProModule
    {
        /// <summary>
        /// Values of the module.
        /// </summary>
        public OutMode OutMode = new OutMode();
    }
}
