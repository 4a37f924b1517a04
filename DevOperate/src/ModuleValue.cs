using System;

namespace DevOperate
{
    /// <summary>
    /// Base of the module value types that are cloned. Their fields are all value types, so a
    /// member-wise copy shares nothing with the original.
    /// </summary>
    [Serializable]
    public abstract class ModuleValue : ICloneable
    {
        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
