using System.Drawing;
using System.Windows.Forms;

namespace AppControl
{
    /// <summary>
    /// 右键菜单 drawn in its own colours (see MyContextMenuRenderer). The "title" is the image and
    /// check margin at the left of the items.
    /// </summary>
    public class MyContextMenuStrip : ContextMenuStrip
    {
        #region 字段
        private Color _arrow = Color.Black;
        private Color _back = Color.White;
        private int _backRadius = 4;
        private Color _base = Color.FromArgb(105, 200, 254);
        private Color _dropDownImageSeparator = Color.FromArgb(197, 197, 197);
        private Color _fore = Color.Black;
        private Color _hoverFore = Color.White;
        private bool _itemAnamorphosis = true;
        private Color _itemBorder = Color.FromArgb(60, 148, 212);
        private bool _itemBorderShow = true;
        private Color _itemHover = Color.FromArgb(60, 148, 212);
        private Color _itemPressed = Color.FromArgb(60, 148, 212);
        private int _itemRadius = 4;
        private RoundStyle _itemRadiusStyle = RoundStyle.All;
        private Color _itemSplitter = Color.FromArgb(197, 197, 197);
        private RoundStyle _radiusStyle = RoundStyle.All;
        private bool _titleAnamorphosis = true;
        private Color _titleColor = Color.FromArgb(209, 228, 236);
        private int _titleRadius = 4;
        private RoundStyle _titleRadiusStyle = RoundStyle.All;
        #endregion

        public MyContextMenuStrip()
        {
            Renderer = new MyContextMenuRenderer(this);
        }

        #region 属性
        /// <summary>
        /// 子菜单箭头颜色
        /// </summary>
        public Color Arrow
        {
            get { return _arrow; }
            set { _arrow = value; Invalidate(); }
        }

        /// <summary>
        /// 菜单背景色
        /// </summary>
        public Color Back
        {
            get { return _back; }
            set { _back = value; Invalidate(); }
        }

        /// <summary>
        /// 菜单圆角半径
        /// </summary>
        public int BackRadius
        {
            get { return _backRadius; }
            set { _backRadius = value; Invalidate(); }
        }

        /// <summary>
        /// 选中标记的底色
        /// </summary>
        public Color Base
        {
            get { return _base; }
            set { _base = value; Invalidate(); }
        }

        /// <summary>
        /// 图标栏分隔线颜色
        /// </summary>
        public Color DropDownImageSeparator
        {
            get { return _dropDownImageSeparator; }
            set { _dropDownImageSeparator = value; Invalidate(); }
        }

        /// <summary>
        /// 项文字颜色
        /// </summary>
        public Color Fore
        {
            get { return _fore; }
            set { _fore = value; Invalidate(); }
        }

        /// <summary>
        /// 悬停项文字颜色
        /// </summary>
        public Color HoverFore
        {
            get { return _hoverFore; }
            set { _hoverFore = value; Invalidate(); }
        }

        /// <summary>
        /// 悬停项是否渐变
        /// </summary>
        public bool ItemAnamorphosis
        {
            get { return _itemAnamorphosis; }
            set { _itemAnamorphosis = value; Invalidate(); }
        }

        /// <summary>
        /// 悬停项边框颜色
        /// </summary>
        public Color ItemBorder
        {
            get { return _itemBorder; }
            set { _itemBorder = value; Invalidate(); }
        }

        /// <summary>
        /// 悬停项是否显示边框
        /// </summary>
        public bool ItemBorderShow
        {
            get { return _itemBorderShow; }
            set { _itemBorderShow = value; Invalidate(); }
        }

        /// <summary>
        /// 悬停项背景色
        /// </summary>
        public Color ItemHover
        {
            get { return _itemHover; }
            set { _itemHover = value; Invalidate(); }
        }

        /// <summary>
        /// 按下项背景色
        /// </summary>
        public Color ItemPressed
        {
            get { return _itemPressed; }
            set { _itemPressed = value; Invalidate(); }
        }

        /// <summary>
        /// 项圆角半径
        /// </summary>
        public int ItemRadius
        {
            get { return _itemRadius; }
            set { _itemRadius = value; Invalidate(); }
        }

        public RoundStyle ItemRadiusStyle
        {
            get { return _itemRadiusStyle; }
            set { _itemRadiusStyle = value; Invalidate(); }
        }

        /// <summary>
        /// 分隔项颜色
        /// </summary>
        public Color ItemSplitter
        {
            get { return _itemSplitter; }
            set { _itemSplitter = value; Invalidate(); }
        }

        /// <summary>
        /// 菜单圆角样式
        /// </summary>
        public RoundStyle RadiusStyle
        {
            get { return _radiusStyle; }
            set { _radiusStyle = value; Invalidate(); }
        }

        /// <summary>
        /// 图标栏是否渐变
        /// </summary>
        public bool TitleAnamorphosis
        {
            get { return _titleAnamorphosis; }
            set { _titleAnamorphosis = value; Invalidate(); }
        }

        /// <summary>
        /// 图标栏颜色
        /// </summary>
        public Color TitleColor
        {
            get { return _titleColor; }
            set { _titleColor = value; Invalidate(); }
        }

        public int TitleRadius
        {
            get { return _titleRadius; }
            set { _titleRadius = value; Invalidate(); }
        }

        public RoundStyle TitleRadiusStyle
        {
            get { return _titleRadiusStyle; }
            set { _titleRadiusStyle = value; Invalidate(); }
        }
        #endregion
    }
}
