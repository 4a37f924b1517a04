using System;

namespace DevOperate
{
    /// <summary>
    /// Bypass module of a limiter, compressor or noise gate.
    /// </summary>
    [Serializable]
    public class ProBypass : ProModule, ICloneable
    {
        /// <summary>
        /// Values of the module.
        /// </summary>
        public Bypass Bypass = new Bypass();

        public object Clone()
        {
            ProBypass pro = new ProBypass();
            pro.DevModule.Index = DevModule.Index;
            pro.Bypass = Bypass.Clone() as Bypass;
            return pro;
        }
    }
}
