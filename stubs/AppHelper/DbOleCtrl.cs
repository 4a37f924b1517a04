// Stand-in for the maker's unshipped AppHelper library. The original ran the program's SQL on an
// Access file through OLE DB, which Mono cannot do; this one runs the same SQL, unchanged, on the
// SQLite file that the connection string names (Mono.Data.Sqlite).
using System;
using System.Collections.Generic;
using System.Data;
using Mono.Data.Sqlite;

namespace AppHelper
{
    /// <summary>
    /// 数据库操作
    /// </summary>
    public class DbOleCtrl
    {
        #region 字段
        private readonly string _connectString;
        #endregion

        #region 构造
        /// <summary>
        /// The database file must exist: it is never created here.
        /// </summary>
        public DbOleCtrl(string connectString)
        {
            _connectString = connectString + ";FailIfMissing=True";
        }
        #endregion

        #region 方法
        /// <summary>
        /// Runs one statement and returns its rows, or null when it fails (the failure is logged).
        /// </summary>
        public DataTable ExecSql(string sql)
        {
            DataSet ds = ExecSqlList(new List<string> { sql });
            return ds == null ? null : ds.Tables[0];
        }

        /// <summary>
        /// Same as ExecSql(sql).
        /// </summary>
        public DataTable ExecSql(string sql, bool flag)
        {
            return ExecSql(sql);
        }

        /// <summary>
        /// Runs the statements on one connection; Tables[i] holds the rows of sqls[i].
        /// </summary>
        public DataSet ExecSqlList(List<string> sqls)
        {
            try
            {
                using (SqliteConnection conn = new SqliteConnection(_connectString))
                {
                    conn.Open();
                    DataSet ds = new DataSet();
                    foreach (string sql in sqls)
                    {
                        DataTable dt = new DataTable();
                        using (SqliteDataAdapter da = new SqliteDataAdapter(sql, conn))
                        {
                            da.Fill(dt);
                        }
                        ds.Tables.Add(dt);
                    }
                    return ds;
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(_connectString, ex);
                return null;
            }
        }
        #endregion
    }
}
