using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace AppControl
{
    /// <summary>
    /// MyButtonList的按钮列表(支持索引访问)
    /// </summary>
    [ListBindable(false)]
    public class ButtonItemCollection : List<ButtonItem>
    {
        /// <summary>
        /// owner is the MyButtonList that shows the items; the list itself does not need it.
        /// </summary>
        public ButtonItemCollection(Control owner)
        {
        }

        /// <summary>
        /// Index of this very item (ButtonItem compares by reference), -1 when it is not in the list.
        /// </summary>
        public int GetIndexOfRange(ButtonItem item)
        {
            return IndexOf(item);
        }
    }
}
