using System;
using System.Collections.Generic;
using DevOperate.ProDefine;

namespace DevOperate
{
    /// <summary>
    /// Live model of one device (column mess of the project table). Per-channel modules are keyed
    /// by channel ("In0", "Out1", mixer "In0-Out1"). Every dictionary and single module exists from
    /// construction, so a device without some module still has an empty entry for it.
    /// </summary>
    [Serializable]
    public class DevMess
    {
        #region 通道
        /// <summary>
        /// 输入通道: key "In&lt;n&gt;", display name "In A", "In B", ...
        /// </summary>
        public Dictionary<string, string> InputNames = new Dictionary<string, string>();
        /// <summary>
        /// 输出通道: key "Out&lt;n&gt;", display name "Out 1", "Out 2", ...
        /// </summary>
        public Dictionary<string, string> OutputNames = new Dictionary<string, string>();
        /// <summary>
        /// Number of inputs.
        /// </summary>
        public int InputNum;
        /// <summary>
        /// Number of outputs.
        /// </summary>
        public int OutputNum;
        /// <summary>
        /// PEQ bands of an input channel.
        /// </summary>
        public int InPeqCount;
        /// <summary>
        /// PEQ bands of an output channel.
        /// </summary>
        public int OutPeqCount;
        /// <summary>
        /// Pages shown for the device.
        /// </summary>
        public List<string> ModuleList;
        #endregion

        #region 模块
        public Dictionary<string, ProGain> GainList = new Dictionary<string, ProGain>();
        /// <summary>
        /// PEQ bands of each channel, in band order.
        /// </summary>
        public Dictionary<string, ProPeq[]> PeqList = new Dictionary<string, ProPeq[]>();
        public Dictionary<string, ProHlpf> HpfList = new Dictionary<string, ProHlpf>();
        public Dictionary<string, ProHlpf> LpfList = new Dictionary<string, ProHlpf>();
        public Dictionary<string, ProRmsDrc> CompList = new Dictionary<string, ProRmsDrc>();
        public Dictionary<string, ProPeakDrc> ClipList = new Dictionary<string, ProPeakDrc>();
        public Dictionary<string, ProBypass> ClipBypassList = new Dictionary<string, ProBypass>();
        public Dictionary<string, ProBypass> CompBypassList = new Dictionary<string, ProBypass>();
        public Dictionary<string, ProRmsDrc> NoiseGateList = new Dictionary<string, ProRmsDrc>();
        public Dictionary<string, ProBypass> NgBypassList = new Dictionary<string, ProBypass>();
        public Dictionary<string, ProMixer> MixerList = new Dictionary<string, ProMixer>();
        public Dictionary<string, ProDelay> DelayList = new Dictionary<string, ProDelay>();
        public Dictionary<string, ProInputMode> InputModeList = new Dictionary<string, ProInputMode>();
        public Dictionary<string, ProDspVu> DspVuList = new Dictionary<string, ProDspVu>();
        public Dictionary<string, ProOutMd> OutModeList = new Dictionary<string, ProOutMd>();
        public ProSineWave DevSineWave = new ProSineWave();
        public ProPinkNoise DevPinkNoise = new ProPinkNoise();
        public ProWhiteNoise DevWhiteNoise = new ProWhiteNoise();
        public ProRouteMode RouteMode = new ProRouteMode();
        public ProInSrc InSrcMode = new ProInSrc();
        public ProHiLevel HiLevelMode = new ProHiLevel();
        public ProAuxMd AuxMode = new ProAuxMd();
        public ProInSrcMix InSrcMix = new ProInSrcMix();
        public ProSpdifMd SPDIFMd = new ProSpdifMd();
        #endregion

        #region 预设
        /// <summary>
        /// Archive slots; 1 holds the "Default" archive.
        /// </summary>
        public DevArchive[] Aarhive;
        /// <summary>
        /// Name of each archive slot.
        /// </summary>
        public string[] ArchiveNames;
        /// <summary>
        /// 1 = archive slot used.
        /// </summary>
        public byte[] PresetFlag;
        /// <summary>
        /// Archive slot applied when a project is opened; 0 = none.
        /// </summary>
        public byte BootPreset;
        /// <summary>
        /// Archive slot last recalled.
        /// </summary>
        public uint CurrentPreset;
        /// <summary>
        /// Archive slot the frames being built belong to; 0 = the live settings.
        /// </summary>
        public byte PresetIndex;
        /// <summary>
        /// EQ presets of each channel: [preset, band].
        /// </summary>
        public Dictionary<string, ProPeq[,]> EqPreset = new Dictionary<string, ProPeq[,]>();
        /// <summary>
        /// EQ preset names of each channel; null = empty slot.
        /// </summary>
        public Dictionary<string, string[]> EqPresetNames = new Dictionary<string, string[]>();
        /// <summary>
        /// High-pass filter of each output's EQ presets.
        /// </summary>
        public Dictionary<string, ProHlpf[]> HpfPreset = new Dictionary<string, ProHlpf[]>();
        /// <summary>
        /// Low-pass filter of each output's EQ presets.
        /// </summary>
        public Dictionary<string, ProHlpf[]> LpfPreset = new Dictionary<string, ProHlpf[]>();
        #endregion

        #region 设备
        /// <summary>
        /// True while the unit answers.
        /// </summary>
        public bool Online;
        /// <summary>
        /// Base mode reported by the unit.
        /// </summary>
        public BaseMode BaseMode;
        /// <summary>
        /// Identity reported by the unit; null until a unit is found.
        /// </summary>
        public ProDevInf DevInf;
        #endregion
    }
}
