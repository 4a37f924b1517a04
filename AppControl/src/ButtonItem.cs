/*
 * Holds the data for one button entry: name, image, caption, selection and enabled flags, an
 * arbitrary tag, and the internal layout rectangle and mouse state used when it is drawn. Every
 * property reads and writes its backing field directly, with no validation and no change
 * notification, so whoever owns the items must redraw after changing them.
 */
using System.Drawing;
using System.Drawing.Design;
using System.ComponentModel;

namespace AppControl
{
    /// <summary>
    /// CircleToolBarItem元素，这是元素类
    /// </summary>
    public class ButtonItem
    {
        #region 声明变量

        private string m_Name;
        private Image m_Image;
        private bool m_IsSelect;
        private object m_Tag;
        private string m_Text;
        /// <summary>
        /// The occupied rectangle and mouse state are internal, so only code in this assembly lays
        /// out the item and tracks its state; the rectangle stays empty until that code sets it.
        /// </summary>
        private Rectangle m_Rectangle;
        private ControlState m_ControlState;

        /// <summary>
        /// Items start enabled, while IsSelect starts false and the reference fields start null.
        /// </summary>
        private bool _enable = true;

        #endregion

        #region 属性

        /// <summary>
        /// DockButton的名称
        /// </summary>
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        /// <summary>
        /// DockButton图片
        /// </summary>
        public Image Image
        {
            get { return m_Image; }
            set { m_Image = value; }
        }

      
        /// <summary>
        /// DockButton是否被选中
        /// </summary>
        public bool IsSelect
        {
            get { return m_IsSelect; }
            set { m_IsSelect = value; }
        }

        /// <summary>
        /// 标记
        /// </summary>
        public object Tag
        {
            get { return m_Tag; }
            set { m_Tag = value; }
        }

        /// <summary>
        /// 显示的文本
        /// </summary>
        [DefaultValue("ButtonItem")]
        public string Text
        {
            get { return m_Text; }
            set { m_Text = value; }
        }

        /// <summary>
        /// 所占矩形
        /// </summary>
        internal Rectangle Rectangle
        {
            get { return m_Rectangle; }
            set { m_Rectangle = value; }
        }

        /// <summary>
        /// 状态
        /// </summary>
        internal ControlState MouseState
        {
            get { return m_ControlState; }
            set { m_ControlState = value; }
        }

        /// <summary>
        /// 获取或设置一个值indicating whether the Button is enabled.
        /// </summary>
        public bool Enable
        {
            get { return _enable; }
            set { _enable = value; }
        }
        #endregion
    }
}
