using System;

namespace DevOperate
{
    /// <summary>
    /// AUX input mode value.
    /// </summary>
    [Serializable]
    public class AuxMode
    {
        /// <summary>
        /// AUX mode.
        /// </summary>
        public uint Mode;
    }
}
