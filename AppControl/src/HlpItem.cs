namespace AppControl
{
    /// <summary>
    /// 帮助信息的样式: element of HlpItemCollection. No control reads any member of it yet.
    /// </summary>
    public class HlpItem
    {
    }
}
