using System;

namespace DevOperate
{
    /// <summary>
    /// Pink noise generator module.
    /// </summary>
    [Serializable]
    public class ProPinkNoise : ProModule, ICloneable
    {
        /// <summary>
        /// Values of the module.
        /// </summary>
        public PinkNoise PinkNoise = new PinkNoise();

        public object Clone()
        {
            ProPinkNoise pro = new ProPinkNoise();
            pro.DevModule.Index = DevModule.Index;
            pro.PinkNoise = PinkNoise.Clone() as PinkNoise;
            return pro;
        }
    }
}
