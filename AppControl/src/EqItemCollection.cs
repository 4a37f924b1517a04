using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace AppControl
{
    /// <summary>
    /// EqList的项列表(支持索引访问)
    /// </summary>
    [ListBindable(false)]
    public class EqItemCollection : List<EqItem>
    {
        /// <summary>
        /// owner is the EqList that shows the items; the list itself does not need it.
        /// </summary>
        public EqItemCollection(Control owner)
        {
        }

        /// <summary>
        /// Index of this very item (EqItem compares by reference), -1 when it is not in the list.
        /// </summary>
        public int GetIndexOfRange(EqItem item)
        {
            return IndexOf(item);
        }
    }
}
