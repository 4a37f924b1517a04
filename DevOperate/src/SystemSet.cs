using System;

namespace DevOperate
{
    /// <summary>
    /// Program settings, stored in SystemSet.dat beside the program.
    /// </summary>
    [Serializable]
    public class SystemSet
    {
        public bool AutoScanDevice;
        public bool AutoSave;
        public bool OpenLastFile;
        /// <summary>
        /// Serial port name and baud rate.
        /// </summary>
        public string Port;
        public int BaudRate;
        public int AppLanguage;
        public int PersonalColor;
        public int NetWorkColor;
        /// <summary>
        /// Language id of the texts.
        /// </summary>
        public string SysLang;
    }
}
