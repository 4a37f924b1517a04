using System;

namespace DevOperate
{
    /// <summary>
    /// Gain module of one channel.
    /// </summary>
    [Serializable]
    public class ProGain : ProModule, ICloneable
    {
        /// <summary>
        /// Values of the module.
        /// </summary>
        public Gain Gain = new Gain();

        public object Clone()
        {
            ProGain pro = new ProGain();
            pro.DevModule.Index = DevModule.Index;
            pro.Gain = Gain.Clone() as Gain;
            return pro;
        }
    }
}
