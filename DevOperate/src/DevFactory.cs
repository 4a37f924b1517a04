using System;

namespace DevOperate
{
    /// <summary>
    /// Content of a preset file: one archive in a .par file, all 32 slots in a .Fac file.
    /// </summary>
    [Serializable]
    public class DevFactory
    {
        /// <summary>
        /// Unit name of the device.
        /// </summary>
        public string DevUint;
        public uint ProId;
        public string[] PresetNames;
        public DevArchive[] Presets;
        public uint CurrentPreset;
        public byte BootPreset;
    }
}
