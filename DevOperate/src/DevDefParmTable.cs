namespace DevOperate
{
    /// <summary>
    /// Built-in default value tables by model, read only by DevHelper.LoadDefValueDt and
    /// AppCommon.LoadDefValueDt, which nothing calls. They are empty: the program reads its tables
    /// from the database.
    /// </summary>
    public static class DevDefParmTable
    {
        public const string DA3013A = "", DA3013B = "", DA3022A = "", DA3022B = "", DA3024A = "",
            DA3024B = "", DA3044 = "", DA3046 = "", DA3048 = "", DA3088 = "";
    }
}
