using System;

namespace DevOperate
{
    /// <summary>
    /// Address of one DSP module.
    /// </summary>
    [Serializable]
    public class DevModule
    {
        /// <summary>
        /// Module address (column mdindex of the module table).
        /// </summary>
        public ushort Index;
    }
}
