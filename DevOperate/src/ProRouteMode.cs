using System;

namespace DevOperate
{
    /// <summary>
    /// Route mode module.
    /// </summary>
    [Serializable]
    public class ProRouteMode : ProModule, ICloneable
    {
        /// <summary>
        /// Values of the module.
        /// </summary>
        public RouteMode DevRoute = new RouteMode();

        public object Clone()
        {
            ProRouteMode pro = new ProRouteMode();
            pro.DevModule.Index = DevModule.Index;
            pro.DevRoute = DevRoute.Clone() as RouteMode;
            return pro;
        }
    }
}
