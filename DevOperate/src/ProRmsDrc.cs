using System;

namespace DevOperate
{
    /// <summary>
    /// Compressor or noise gate of a channel.
    /// </summary>
    [Serializable]
    public class ProRmsDrc : ProModule, ICloneable
    {
        /// <summary>
        /// Values of the module.
        /// </summary>
        public RmsDrc RmsDrc = new RmsDrc();

        public object Clone()
        {
            ProRmsDrc pro = new ProRmsDrc();
            pro.DevModule.Index = DevModule.Index;
            pro.RmsDrc = RmsDrc.Clone() as RmsDrc;
            return pro;
        }
    }
}
