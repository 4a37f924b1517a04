using System;

namespace DevOperate
{
    /// <summary>
    /// One mixer crosspoint (key "In&lt;i&gt;-Out&lt;j&gt;").
    /// </summary>
    [Serializable]
    public class ProMixer : ProModule, ICloneable
    {
        /// <summary>
        /// Values of the module.
        /// </summary>
        public Mixer Mixer = new Mixer();

        public object Clone()
        {
            ProMixer pro = new ProMixer();
            pro.DevModule.Index = DevModule.Index;
            pro.Mixer = Mixer.Clone() as Mixer;
            return pro;
        }
    }
}
