using System;

namespace DevOperate
{
    /// <summary>
    /// White noise generator module.
    /// </summary>
    [Serializable]
    public class ProWhiteNoise : ProModule, ICloneable
    {
        /// <summary>
        /// Values of the module.
        /// </summary>
        public WhiteNoise WhiteNoise = new WhiteNoise();

        public object Clone()
        {
            ProWhiteNoise pro = new ProWhiteNoise();
            pro.DevModule.Index = DevModule.Index;
            pro.WhiteNoise = WhiteNoise.Clone() as WhiteNoise;
            return pro;
        }
    }
}
