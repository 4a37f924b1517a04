// Stand-in for the maker's unshipped AppHelper library: appends errors to a log file beside the
// executable.
using System;
using System.IO;

namespace AppHelper
{
    /// <summary>
    /// 日志
    /// </summary>
    public static class LogHelper
    {
        #region 方法
        /// <summary>
        /// Appends the time, the context text and the exception to Log.txt. Logging never throws.
        /// </summary>
        public static void WriteLog(string info, Exception ex)
        {
            try
            {
                File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log.txt"),
                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + info + Environment.NewLine + ex + Environment.NewLine);
            }
            catch (IOException)
            {
            }
        }
        #endregion
    }
}
