using System;
using System.Data;
using System.IO;
using AppHelper;

namespace DevOperate
{
    /// <summary>
    /// Common helpers.
    /// </summary>
    public static class CCommon
    {
        /// <summary>
        /// Reads a table from its XML form (DataSet.WriteXml).
        /// </summary>
        public static DataTable XmlStrToDt(string xml)
        {
            DataSet ds = new DataSet();
            ds.ReadXml(new StringReader(xml));
            return ds.Tables[0];
        }

        /// <summary>
        /// New unique device key.
        /// </summary>
        public static string BuiltNewKey()
        {
            return Guid.NewGuid().ToString();
        }

        /// <summary>
        /// Next number for column: one above the highest value among the rows that match filter,
        /// and never below start + 1. For example an empty table gives start + 1.
        /// </summary>
        public static int AutoId(string filter, int start, string column, DataTable dt)
        {
            int id = start;
            foreach (DataRow dr in dt.Select(filter))
            {
                id = Math.Max(id, Convert.ToInt32(dr[column]));
            }
            return id + 1;
        }

        #region 文件
        /// <summary>
        /// Writes CSysMess.SystemSet to SystemSet.dat beside the program.
        /// </summary>
        public static void SaveSystemSet()
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SystemSet.dat");
            File.WriteAllBytes(path, ObjHelper.SerializeObject(CSysMess.SystemSet));
        }

        /// <summary>
        /// Reads an EQ preset file.
        /// </summary>
        public static DevEqPreset ReadEqPreset(string path)
        {
            return ObjHelper.DeserializeObject(File.ReadAllBytes(path)) as DevEqPreset;
        }

        /// <summary>
        /// Writes an EQ preset file. A failure is logged and gives false.
        /// </summary>
        public static bool SaveEqPreset(DevEqPreset preset, string path)
        {
            try
            {
                File.WriteAllBytes(path, ObjHelper.SerializeObject(preset));
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(CSysMess.DBConnectString, ex);
                return false;
            }
        }
        #endregion
    }
}
