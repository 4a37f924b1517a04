using System;

namespace DevOperate
{
    /// <summary>
    /// One parametric EQ band of a channel.
    /// </summary>
    [Serializable]
    public class ProPeq : ProModule, ICloneable
    {
        /// <summary>
        /// Values of the module.
        /// </summary>
        public Peq Peq = new Peq();

        public object Clone()
        {
            ProPeq pro = new ProPeq();
            pro.DevModule.Index = DevModule.Index;
            pro.Peq = Peq.Clone() as Peq;
            return pro;
        }
    }
}
