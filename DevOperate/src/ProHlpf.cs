using System;

namespace DevOperate
{
    /// <summary>
    /// High-pass or low-pass filter of an output.
    /// </summary>
    [Serializable]
    public class ProHlpf : ProModule, ICloneable
    {
        /// <summary>
        /// Values of the module.
        /// </summary>
        public Hlpf Hlpf = new Hlpf();

        public object Clone()
        {
            ProHlpf pro = new ProHlpf();
            pro.DevModule.Index = DevModule.Index;
            pro.Hlpf = Hlpf.Clone() as Hlpf;
            return pro;
        }
    }
}
