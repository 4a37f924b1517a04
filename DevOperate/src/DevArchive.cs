using System;

namespace DevOperate
{
    /// <summary>
    /// One stored preset of a device. The arrays follow the key order of the device's
    /// InputNames, OutputNames, MixerList and InputModeList.
    /// </summary>
    [Serializable]
    public class DevArchive
    {
        public byte PresetIndex;
        public ProSineWave DevSineWave;
        public ProPinkNoise DevPinkNoise;
        public ProWhiteNoise DevWhiteNoise;
        public ProRouteMode RouteMode;
        public string[] InputModeNameList;
        public ProInputMode[] InputModeList;
        public string[] MixerNameList;
        public ProMixer[] MixerList;
        #region 输入
        /// <summary>
        /// Null when the device has no input delay.
        /// </summary>
        public ProDelay[] InDelayList;
        public ProGain[] InGainList;
        public int InPeqCount;
        /// <summary>
        /// [input, band].
        /// </summary>
        public ProPeq[,] InPeqList;
        public ProBypass[] NgBypassList;
        public ProRmsDrc[] NoiseGateList;
        #endregion
        #region 输出
        public ProDelay[] OutDelayList;
        public ProGain[] OutGainList;
        /// <summary>
        /// [output, band].
        /// </summary>
        public ProPeq[,] OutPeqList;
        public ProPeakDrc[] ClipList;
        public ProBypass[] ClipBypassList;
        public ProBypass[] CompBypassList;
        /// <summary>
        /// Null when the device has no compressor.
        /// </summary>
        public ProRmsDrc[] CompList;
        public ProHlpf[] HpfList;
        public ProHlpf[] LpfList;
        #endregion
    }
}
