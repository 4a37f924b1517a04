using System;
using DevOperate.ProDefine;

namespace DevOperate
{
    /// <summary>
    /// Saved form of one device of a project: its project row and its whole model. The module
    /// fields it shares with an archive are filled in the same key order, except that
    /// InDelayList and CompList hold only the channels that have the module.
    /// </summary>
    [Serializable]
    public class DevPreset : DevArchive
    {
        #region 项目行
        public string Guid;
        public uint Proid;
        public string CpuId;
        public ushort Addr;
        public int Xh;
        public string DevNmae;
        public string Unit;
        public string InGains;
        public string OutGains;
        public string[] InputList;
        public string[] OutputList;
        public string[] RouteList;
        public int[] EqShowNum;
        #endregion

        #region 设备
        public BaseMode BaseMode;
        public ProDevInf DevInf;
        public string[] ModuleList;
        public string[] InChannelList;
        public string[] InNameList;
        public string[] OutChannelList;
        public string[] OutNameList;
        public int InputNum;
        public int OutputNum;
        public int OutPeqCount;
        public ProDspVu[] InVuList;
        /// <summary>
        /// Only the outputs that have a meter.
        /// </summary>
        public ProDspVu[] OutVuList;
        public ProBypass[] CompBypassList;
        #endregion

        #region 预设
        public DevArchive[] Aarhive;
        public string[] AarhiveNames;
        public byte[] PresetFlag;
        public byte BootPreset;
        public uint CurrentPreset;
        /// <summary>
        /// EQ presets: [channel, preset, band].
        /// </summary>
        public ProPeq[,,] InEqPreset;
        public ProPeq[,,] OutEqPreset;
        /// <summary>
        /// Filters of the output EQ presets: [output, preset].
        /// </summary>
        public ProHlpf[,] HpfPreset;
        public ProHlpf[,] LpfPreset;
        public string[,] InEqPresetNames;
        public string[,] OutEqPresetNames;
        #endregion
    }
}
