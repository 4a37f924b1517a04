namespace AppControl
{
    /// <summary>
    /// 圆角样式: which corners of a drawn rectangle are rounded.
    /// </summary>
    public enum RoundStyle
    {
        None = 0,
        All = 1
    }
}
