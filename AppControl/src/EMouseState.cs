namespace AppControl
{
    /// <summary>
    /// 控件的鼠标状态 (skinned check, combo and text boxes)
    /// </summary>
    public enum EMouseState
    {
        Normal,
        Move,
        Down,
        Up,
        Leave
    }
}
