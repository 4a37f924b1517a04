namespace AppControl
{
    /// <summary>
    /// 项的鼠标状态 (list items and buttons)
    /// </summary>
    public enum ControlState
    {
        Normal,
        Hover,
        Pressed,
        Focused
    }
}
