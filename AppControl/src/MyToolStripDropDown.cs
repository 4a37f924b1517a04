using System.Windows.Forms;

namespace AppControl
{
    /// <summary>
    /// 下拉列表 of MyComboBox.
    /// </summary>
    public class MyToolStripDropDown : ToolStripDropDown
    {
        #region 字段
        private bool _vScroll = false;
        #endregion

        #region 属性
        /// <summary>
        /// 是否垂直滚动, as the combo box asks. Only kept: the drop-down sizes itself to its items,
        /// and handing the flag to the inherited VScroll breaks the layout of a shown drop-down
        /// under Mono.
        /// </summary>
        public new bool VScroll
        {
            get { return _vScroll; }
            set { _vScroll = value; }
        }
        #endregion
    }
}
