using System;

namespace DevOperate
{
    /// <summary>
    /// Input mode module.
    /// </summary>
    [Serializable]
    public class ProInputMode : ProModule, ICloneable
    {
        /// <summary>
        /// Values of the module.
        /// </summary>
        public InputMode InputMode = new InputMode();

        public object Clone()
        {
            ProInputMode pro = new ProInputMode();
            pro.DevModule.Index = DevModule.Index;
            pro.InputMode = InputMode.Clone() as InputMode;
            return pro;
        }
    }
}
