using System;
using System.Drawing;
using System.Windows.Forms;

namespace AppControl
{
    /// <summary>
    /// 图片按钮: shows NormalImage, HoverImage, DownImage or DisEnableImage, stretched over the
    /// button, as the mouse and IsEnabled change, with its Text drawn on top.
    /// </summary>
    public class MyImageButton : PictureBox, IButtonControl
    {
        #region 字段
        private DialogResult _dialogResult = DialogResult.None;
        private Image _normalImage;
        private Image _hoverImage;
        private Image _downImage;
        private Image _disEnableImage;
        private Color _fontColor = SystemColors.ControlText;
        private bool _isEnabled = true;
        private ContentAlignment _textAlign = ContentAlignment.MiddleCenter;
        private string _toolTipText;
        private ToolTip _toolTip;
        private ControlState _mouseState = ControlState.Normal;
        #endregion

        public MyImageButton()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            SizeMode = PictureBoxSizeMode.StretchImage;
        }

        #region 属性
        /// <summary>
        /// Set on the form when the button is clicked, as a Button does.
        /// </summary>
        public DialogResult DialogResult
        {
            get { return _dialogResult; }
            set { _dialogResult = value; }
        }

        /// <summary>
        /// 正常图片
        /// </summary>
        public Image NormalImage
        {
            get { return _normalImage; }
            set
            {
                _normalImage = value;
                ShowStateImage();
            }
        }

        /// <summary>
        /// 鼠标悬停图片; without it the normal image stays.
        /// </summary>
        public Image HoverImage
        {
            get { return _hoverImage; }
            set
            {
                _hoverImage = value;
                ShowStateImage();
            }
        }

        /// <summary>
        /// 按下图片; without it the hover image is shown while pressed.
        /// </summary>
        public Image DownImage
        {
            get { return _downImage; }
            set
            {
                _downImage = value;
                ShowStateImage();
            }
        }

        /// <summary>
        /// 禁用图片, shown while IsEnabled is false.
        /// </summary>
        public Image DisEnableImage
        {
            get { return _disEnableImage; }
            set
            {
                _disEnableImage = value;
                ShowStateImage();
            }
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
                Invalidate();
            }
        }

        /// <summary>
        /// 是否可用: when false the button shows DisEnableImage and raises no Click.
        /// </summary>
        public bool IsEnabled
        {
            get { return _isEnabled; }
            set
            {
                _isEnabled = value;
                ShowStateImage();
            }
        }

        /// <summary>
        /// 文本位置
        /// </summary>
        public ContentAlignment TextAlign
        {
            get { return _textAlign; }
            set
            {
                _textAlign = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 提示文本, shown while the mouse rests on the button.
        /// </summary>
        public string ToolTipText
        {
            get { return _toolTipText; }
            set
            {
                _toolTipText = value;
                // The tip window is made only once there is a text to show.
                if (_toolTip == null && string.IsNullOrEmpty(value)) return;
                if (_toolTip == null) _toolTip = new ToolTip();
                _toolTip.SetToolTip(this, value);
            }
        }
        #endregion

        #region IButtonControl 成员
        public void NotifyDefault(bool value)
        {
            // The button looks the same whether or not it is the form's default button.
        }

        public void PerformClick()
        {
            OnClick(EventArgs.Empty);
        }
        #endregion

        #region 重写
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            SetMouseState(ControlState.Hover);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            SetMouseState(ControlState.Normal);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left) SetMouseState(ControlState.Pressed);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            SetMouseState(ClientRectangle.Contains(e.Location) ? ControlState.Hover : ControlState.Normal);
        }

        protected override void OnClick(EventArgs e)
        {
            if (!_isEnabled) return;
            if (_dialogResult != DialogResult.None) FindForm().DialogResult = _dialogResult;
            base.OnClick(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            // Flushes the image before the text, as MyPanel flushes its background.
            pe.Graphics.Flush();
            if (string.IsNullOrEmpty(Text)) return;
            using (StringFormat format = DrawHelper.GetStringFormat(_textAlign))
            using (SolidBrush brush = new SolidBrush(_fontColor))
            {
                pe.Graphics.DrawString(Text, Font, brush, ClientRectangle, format);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _toolTip != null) _toolTip.Dispose();
            base.Dispose(disposing);
        }
        #endregion

        #region 方法
        private void SetMouseState(ControlState state)
        {
            _mouseState = state;
            ShowStateImage();
        }

        /// <summary>
        /// Shows the image of the current state, falling back to the plainer images it lacks.
        /// </summary>
        private void ShowStateImage()
        {
            if (!_isEnabled)
            {
                Image = _disEnableImage ?? _normalImage;
                return;
            }
            switch (_mouseState)
            {
                case ControlState.Pressed:
                    Image = _downImage ?? _hoverImage ?? _normalImage;
                    break;
                case ControlState.Hover:
                    Image = _hoverImage ?? _normalImage;
                    break;
                default:
                    Image = _normalImage;
                    break;
            }
        }
        #endregion
    }
}
