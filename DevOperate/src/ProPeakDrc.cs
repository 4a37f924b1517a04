using System;

namespace DevOperate
{
    /// <summary>
    /// Limiter of a channel.
    /// </summary>
    [Serializable]
    public class ProPeakDrc : ProModule, ICloneable
    {
        /// <summary>
        /// Values of the module.
        /// </summary>
        public PeakDrc PeakDrc = new PeakDrc();

        public object Clone()
        {
            ProPeakDrc pro = new ProPeakDrc();
            pro.DevModule.Index = DevModule.Index;
            pro.PeakDrc = PeakDrc.Clone() as PeakDrc;
            return pro;
        }
    }
}
