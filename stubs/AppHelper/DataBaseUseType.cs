// Stand-in for the maker's unshipped AppHelper library: the kinds of database connection that
// DbOpt.GetDBTypeString can describe. Only DbOle is used by the program.
namespace AppHelper
{
    /// <summary>
    /// 数据库连接类型
    /// </summary>
    public enum DataBaseUseType
    {
        DbOle
    }
}
