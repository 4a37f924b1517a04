using System;

namespace DevOperate
{
    /// <summary>
    /// Input mode value.
    /// </summary>
    [Serializable]
    public class InputMode : ModuleValue
    {
        /// <summary>
        /// Input mode.
        /// </summary>
        public uint Mode;
    }
}
