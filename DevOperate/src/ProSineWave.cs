using System;

namespace DevOperate
{
    /// <summary>
    /// Sine generator module.
    /// </summary>
    [Serializable]
    public class ProSineWave : ProModule, ICloneable
    {
        /// <summary>
        /// Values of the module.
        /// </summary>
        public SineWave SineWave = new SineWave();

        public object Clone()
        {
            ProSineWave pro = new ProSineWave();
            pro.DevModule.Index = DevModule.Index;
            pro.SineWave = SineWave.Clone() as SineWave;
            return pro;
        }
    }
}
