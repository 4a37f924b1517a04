using System;
using System.Drawing;
using System.Windows.Forms;

namespace AppClient
{
    /// <summary>
    /// 头部按钮: picture button of FrmMain's head. A click toggles Selected; the selected or normal
    /// image is shown, its hover twin while the pointer is over the button, and Text is drawn on
    /// top at TextAlign.
    /// </summary>
    public class HeadButton : PictureBox, IButtonControl
    {
        #region 字段
        private bool _selected = false;
        private DialogResult _dialogResult;
        private Color _fontColor = SystemColors.ControlText;
        private ContentAlignment _textAlign = ContentAlignment.MiddleCenter;
        private Image _normalImage;
        private Image _normalHoverImage;
        private Image _selectedImage;
        private Image _selectHoverImage;
        #endregion

        #region 构造
        public HeadButton()
        {
            this.BackColor = Color.Transparent;
            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }
        #endregion

        #region IButtonControl 成员
        public DialogResult DialogResult
        {
            get { return _dialogResult; }
            set { _dialogResult = value; }
        }

        public void NotifyDefault(bool value)
        {
        }

        public void PerformClick()
        {
            this.OnClick(EventArgs.Empty);
        }
        #endregion

        #region 属性
        /// <summary>
        /// 是否选中: shows the resting image of the new state.
        /// </summary>
        public bool Selected
        {
            get { return _selected; }
            set
            {
                _selected = value;
                this.Image = _selected ? _selectedImage : _normalImage;
            }
        }

        public Image NormalImage
        {
            get { return _normalImage; }
            set
            {
                _normalImage = value;
                this.Image = _selected ? _selectedImage : _normalImage;
            }
        }

        public Image SelectedImage
        {
            get { return _selectedImage; }
            set
            {
                _selectedImage = value;
                this.Image = _selected ? _selectedImage : _normalImage;
            }
        }

        /// <summary>
        /// Hover images are shown only by the mouse handlers.
        /// </summary>
        public Image NormalHoverImage
        {
            get { return _normalHoverImage; }
            set { _normalHoverImage = value; }
        }

        public Image SelectHoverImage
        {
            get { return _selectHoverImage; }
            set { _selectHoverImage = value; }
        }

        /// <summary>
        /// 字体颜色
        /// </summary>
        public Color FontColor
        {
            get { return _fontColor; }
            set
            {
                _fontColor = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// 字体位置
        /// </summary>
        public ContentAlignment TextAlign
        {
            get { return _textAlign; }
            set
            {
                _textAlign = value;
                this.Invalidate();
            }
        }
        #endregion

        #region 重写
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            this.Image = _selected ? _selectHoverImage : _normalHoverImage;
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            this.Image = _selected ? _selectedImage : _normalImage;
        }

        /// <summary>
        /// The state is toggled before the Click handlers run, so they can set it back.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            _selected = !_selected;
            this.Image = _selected ? _selectHoverImage : _normalHoverImage;
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            // Flushes the image before the text, as MyPanel flushes its background: under Mono an
            // image without alpha that fills the whole button would otherwise hide all drawing.
            pe.Graphics.Flush();
            if (string.IsNullOrEmpty(this.Text)) return;
            // ContentAlignment packs the columns into bit groups: 0x111 left, 0x222 centre,
            // 0x444 right; and the rows: 0x007 top, 0x070 middle, 0x700 bottom.
            int align = (int)_textAlign;
            using (StringFormat sf = new StringFormat())
            using (SolidBrush brush = new SolidBrush(_fontColor))
            {
                sf.Alignment = GetAlignment(align, 0x111, 0x222);
                sf.LineAlignment = GetAlignment(align, 0x007, 0x070);
                pe.Graphics.DrawString(this.Text, this.Font, brush, this.ClientRectangle, sf);
            }
        }
        #endregion

        #region 方法
        private static StringAlignment GetAlignment(int align, int nearBits, int centerBits)
        {
            if ((align & nearBits) != 0) return StringAlignment.Near;
            return (align & centerBits) != 0 ? StringAlignment.Center : StringAlignment.Far;
        }
        #endregion
    }
}
