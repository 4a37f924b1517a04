namespace AppControl
{
    /// <summary>
    /// 文本样式 of MyLable: None lets the label draw its text itself; the others choose how the
    /// text is smoothed.
    /// </summary>
    public enum TextStyle
    {
        None,
        Default,
        Normal,
        StringNumber,
        Style1
    }
}
