using System;

namespace DevOperate
{
    /// <summary>
    /// Bypass switch of a limiter, compressor or noise gate.
    /// </summary>
    [Serializable]
    public class Bypass : ModuleValue
    {
        /// <summary>
        /// 0 = active, 1 = bypassed.
        /// </summary>
        public uint BpValue;
    }
}
