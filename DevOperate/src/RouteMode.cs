using System;

namespace DevOperate
{
    /// <summary>
    /// Route mode value.
    /// </summary>
    [Serializable]
    public class RouteMode : ModuleValue
    {
        /// <summary>
        /// Route mode.
        /// </summary>
        public uint Mode;
    }
}
