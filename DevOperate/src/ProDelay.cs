using System;

namespace DevOperate
{
    /// <summary>
    /// Delay module of a channel.
    /// </summary>
    [Serializable]
    public class ProDelay : ProModule, ICloneable
    {
        /// <summary>
        /// Values of the module.
        /// </summary>
        public Delay Delay = new Delay();

        public object Clone()
        {
            ProDelay pro = new ProDelay();
            pro.DevModule.Index = DevModule.Index;
            pro.Delay = Delay.Clone() as Delay;
            return pro;
        }
    }
}
