// Stand-in for the maker's unshipped AppHelper library. The original built an OLE DB (Access)
// connection string; Jet/Access does not exist here, so the string only carries the file that
// DbOleCtrl opens with SQLite.
using System.IO;

namespace AppHelper
{
    /// <summary>
    /// 数据库连接字符串
    /// </summary>
    public static class DbOpt
    {
        #region 方法
        /// <summary>
        /// Builds the connection string of a database file. Server, user and password are not
        /// used by a file database.
        /// </summary>
        public static string GetDBTypeString(string server, string database, string user, string password, DataBaseUseType type)
        {
            return "Data Source=" + database.Replace('\\', Path.DirectorySeparatorChar);
        }
        #endregion
    }
}
