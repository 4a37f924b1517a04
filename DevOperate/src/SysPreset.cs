using System;

namespace DevOperate
{
    /// <summary>
    /// Content of a project file.
    /// </summary>
    [Serializable]
    public class SysPreset
    {
        /// <summary>
        /// CSysMess.ProMode of the project.
        /// </summary>
        public int ProMode;
        /// <summary>
        /// One entry per device.
        /// </summary>
        public DevPreset[] sPreset;
    }
}
