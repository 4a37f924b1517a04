using System.Collections.Generic;
using System.Data;
using AppHelper;

namespace DevOperate
{
    /// <summary>
    /// Program-wide state.
    /// </summary>
    public static class CSysMess
    {
        #region 系统
        public static string Ver;
        public static string VerDate;
        public static bool IsAdmin;
        /// <summary>
        /// Language id of the texts, e.g. "L001".
        /// </summary>
        public static string SysLang;
        /// <summary>
        /// Settings kept in SystemSet.dat.
        /// </summary>
        public static SystemSet SystemSet;
        /// <summary>
        /// 0 = EQ presets are kept as files under EQPresets, otherwise in the device model.
        /// </summary>
        public static int ProMode;
        /// <summary>
        /// Number of EQ preset slots of a channel.
        /// </summary>
        public const int EqPresetCount = 20;
        /// <summary>
        /// Set when the project was saved, with its path.
        /// </summary>
        public static bool Saved;
        public static string SavePath;
        #endregion

        #region 数据库
        public static string DBConnectString;
        public static DbOleCtrl DB;
        /// <summary>
        /// Texts of the current language.
        /// </summary>
        public static DataTable TextDt;
        /// <summary>
        /// Known products (table DevList).
        /// </summary>
        public static DataTable DevListDt;
        /// <summary>
        /// Module table of each product id.
        /// </summary>
        public static Dictionary<uint, DataTable> ModuleDt = new Dictionary<uint, DataTable>();
        /// <summary>
        /// Default value table of each product id.
        /// </summary>
        public static Dictionary<uint, DataTable> DefValueDt = new Dictionary<uint, DataTable>();
        #endregion

        #region 设备
        /// <summary>
        /// Devices of the project (columns from DevHelper.InlitTable).
        /// </summary>
        public static DataTable ProjectDt;
        public static DataTable GroupDt;
        /// <summary>
        /// Row of ProjectDt the pages work on.
        /// </summary>
        public static DataRow CurDevRow;
        #endregion

        #region 通讯
        public static string Port;
        public static int BaudRate;
        /// <summary>
        /// True while the parameters of a found unit are read.
        /// </summary>
        public static bool IsConnecting;
        public static bool Connected;
        public static bool IsReadVu;
        #endregion
    }
}
