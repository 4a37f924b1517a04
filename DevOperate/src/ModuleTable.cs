namespace DevOperate
{
    /// <summary>
    /// Built-in module tables by model, read only by DevHelper.LoadModuleDt and
    /// AppCommon.LoadModuleDt, which nothing calls. They are empty: the program reads its tables
    /// from the database.
    /// </summary>
    public static class ModuleTable
    {
        public const string DA3013A = "", DA3013B = "", DA3022A = "", DA3022B = "", DA3024A = "",
            DA3024B = "", DA3044 = "", DA3046 = "", DA3048 = "", DA3088 = "";
    }
}
