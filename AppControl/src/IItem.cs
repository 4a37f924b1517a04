namespace AppControl
{
    /// <summary>
    /// 列表项: marks the items that the list controls draw (CpRItem, EqItem). The controls read
    /// the members of the item classes themselves, so the interface needs none.
    /// </summary>
    public interface IItem
    {
    }
}
