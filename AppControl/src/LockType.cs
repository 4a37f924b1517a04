namespace AppControl
{
    /// <summary>
    /// EQ参数锁定方式
    /// </summary>
    public enum LockType
    {
        None
    }
}
