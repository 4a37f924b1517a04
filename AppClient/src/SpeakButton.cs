/*
 * A PictureBox-based mute toggle. The Mute byte chooses between a mute and a normal image set,
 * each with a hover variant, and every click flips it between 0x00 and 0x01. The Mute and image
 * setters show the non-hover image of the current state, while the mouse handlers swap in hover
 * images and restore the non-hover one on leave. OnPaint draws Text over the picture at a spot
 * chosen from TextAlign and the image's own size, or centered on the control when there is no
 * image. A private ToolTip shows ToolTipText on hover and is disposed with the control.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace AppClient
{
    public class SpeakButton : PictureBox, IButtonControl
    {
        private bool _isDefault = false;
        private DialogResult _DialogResult;
        private Color _fontColor = System.Drawing.SystemColors.ControlText;
        private ContentAlignment _textAlign = ContentAlignment.MiddleCenter;
        private Image _muteImage;
        private Image _normalImage;
        private Image _muteHoverImage;
        private Image _normalHoverImage;
        private string _toolTipText;

        /// <summary>
        /// Mute state. Only 0x01 counts as muted when choosing images; any other value is shown as
        /// not muted.
        /// </summary>
        private byte _mute = 0;

        /// <summary>
        /// Owned by this control: activated and given its text on hover, and released in Dispose.
        /// </summary>
        private ToolTip _toolTip = new ToolTip();    // 工具条

        /// <summary>
        /// 构造方法
        /// </summary>
        public SpeakButton()
        {
            this.BackColor = System.Drawing.Color.Transparent;
            this.Size = new System.Drawing.Size(75, 23);
            // Same setup as HlpButton: a transparent background, a 75×23 default size, a full
            // repaint on resize and double-buffered drawing.
            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }

        private string _chn = "";
        /// <summary>
        /// A free string held for callers; it plays no part in drawing or toggling.
        /// </summary>
        public string Channel
        {
            get { return _chn; }
            set { _chn = value; }
        }

        #region IButtonControl 成员

        public DialogResult DialogResult
        {
            get
            {
                return _DialogResult;
            }
            set
            {
                // 只有是值内的
                if (System.Enum.IsDefined(typeof(DialogResult), value))
                {
                    _DialogResult = value;
                }
            }
        }

        public void PerformClick()
        {
            // Calls the PictureBox OnClick directly, skipping the override below, so Click is
            // raised without flipping the mute state or changing the image.
            base.OnClick(System.EventArgs.Empty);
        }

        #endregion


        [Description("静音的值")]
        [Category("Appearance")]
        public byte Mute
        {
            get
            {
                return _mute;
            }
            set
            {
                // Stored as given. For example, 0x02 shows the normal image, and the next click
                // turns it into 0x01, because OnClick only tests for 0x01.
                _mute = value;
                this.Image = (_mute == 0x01) ? _muteImage : _normalImage;
            }
        }
        /// <summary>
        /// Image to show when the button is depressed.
        /// </summary>
        [Category("Appearance")]
        [Description("Image to show when the button is depressed.")]
        public Image MuteImage
        {
            get
            {
                return _muteImage;
            }
            set
            {
                _muteImage = value;
                // Shows the new image at once if currently muted; otherwise it is only stored.
                this.Image = (_mute == 0x01) ? _muteImage : _normalImage;
            }
        }

        /// <summary>
        /// Image to show when the button is not in any other state.
        /// </summary>
        [Description("Image to show when the button is not in any other state.")]
        [Category("Appearance")]
        public Image NormalImage
        {
            get
            {
                return _normalImage;
            }
            set
            {
                _normalImage = value;
                // Shows the new image at once unless currently muted.
                this.Image = (_mute == 0x01) ? _muteImage : _normalImage;
            }
        }

        /// <summary>
        /// Image to show when the mouse hovers over the button.
        /// </summary>
        public Image NormalHoverImage
        {
            get
            {
                return _normalHoverImage;
            }
            set
            {
                // Only stored; the mouse handlers and OnClick show it while not muted.
                _normalHoverImage = value;
            }
        }
        /// <summary>
        /// Hover image for the muted state, shown by the mouse handlers and OnClick; setting it
        /// does not change the current picture.
        /// </summary>
        public Image MuteHoverImage
        {
            get
            {
                return _muteHoverImage;
            }
            set
            {
                _muteHoverImage = value;
            }
        }

        /// <summary>
        /// The text associated with the control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("The text associated with the control.")]
        [Category("Appearance")]
        [Browsable(true)]
        public override string Text
        {
            get
            {
                // Forwards to the base; the attributes expose Text to the designer, and OnPaint
                // draws it over the picture.
                return base.Text;
            }
            set
            {
                base.Text = value;
            }
        }

        /// <summary>
        /// The font used to display text in the control.
        /// </summary>
        [Browsable(true)]
        [Description("The font used to display text in the control.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Appearance")]
        public override Font Font
        {
            get
            {
                // OnPaint both measures and draws Text with this font.
                return base.Font;
            }
            set
            {
                base.Font = value;
            }
        }

        /// <summary>
        /// 字体颜色
        /// </summary>
        [Category("Appearance")]
        [Description("字体颜色")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        public Color FontColor
        {
            get { return _fontColor; }
            set
            {
                // An unchanged color skips the repaint.
                if (_fontColor == value) return;
                _fontColor = value;
                Invalidate();
            }
        }

        [Browsable(true)]
        [Description("字体位置")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Appearance")]
        public ContentAlignment TextAlign
        {
            // Read only by OnPaint, and only when an image is shown; without one the text is
            // always centered.
            get { return _textAlign; }
            set
            {
                // An unchanged alignment skips the repaint.
                if (_textAlign == value) return;
                _textAlign = value;
                Invalidate();
            }
        }

        [Description("当鼠标放在控件可见处的提示文本")]
        public string ToolTipText
        {
            // Read on every hover, so a change takes effect the next time the pointer enters.
            get => _toolTipText;
            set => _toolTipText = value;
        }


        /// <summary>
        /// Hidden from the Properties window and from designer serialization, like the other
        /// re-declared PictureBox members below; the state setters and mouse handlers set the
        /// picture through here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public new Image Image
        {
            get
            {
                return base.Image;
            }
            set
            {
                base.Image = value;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new ImageLayout BackgroundImageLayout
        {
            get
            {
                return base.BackgroundImageLayout;
            }
            set
            {
                base.BackgroundImageLayout = value;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Image BackgroundImage
        {
            get
            {
                return base.BackgroundImage;
            }
            set
            {
                base.BackgroundImage = value;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new string ImageLocation
        {
            get
            {
                return base.ImageLocation;
            }
            set
            {
                base.ImageLocation = value;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Image ErrorImage
        {
            get
            {
                return base.ErrorImage;
            }
            set
            {
                base.ErrorImage = value;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Image InitialImage
        {
            get
            {
                return base.InitialImage;
            }
            set
            {
                base.InitialImage = value;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new bool WaitOnLoad
        {
            get
            {
                return base.WaitOnLoad;
            }
            set
            {
                base.WaitOnLoad = value;
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            // The hover image is set before the base raises MouseEnter, so subscribers already see
            // it.
            this.Image = (_mute == 0x01) ? _muteHoverImage : _normalHoverImage;
            if (ToolTipText != string.Empty)
            {
                // Deactivates the shared ToolTip, then re-activates it with the current text on
                // each hover.
                HideToolTip();
                ShowTooTip(ToolTipText);
            }
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
           // Back to the non-hover image of the current state.
           this.Image = (_mute == 0x01)? _muteImage : _normalImage;
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Down and up both keep the hover image, since the pointer is still over the control.
            this.Image = (_mute == 0x01) ? _muteHoverImage : _normalHoverImage;
            base.OnMouseDown(e);
        }
        protected override void OnMouseUp(MouseEventArgs e)
        {
            this.Image = (_mute == 0x01) ? _muteHoverImage : _normalHoverImage;
            base.OnMouseUp(e);
        }
        protected override void OnClick(EventArgs e)
        {
            // Flips the field directly rather than through Mute, then shows the hover image of the
            // new state because the pointer is over the control. Any value other than 0x01, e.g.
            // 0x02, becomes 0x01. This runs before Click subscribers, so they read the new Mute.
            _mute = (_mute == 0x01) ? (byte)0x00 : (byte)0x01;
            this.Image = (_mute == 0x01) ? _muteHoverImage : _normalHoverImage;
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);

            // Without text, only the base picture is painted.
            if (String.IsNullOrEmpty(this.Text)) return;
            //创建绘图对象，通过画布e来构造Graphics
            Graphics ct_g = pe.Graphics;
            //文字大小
            SizeF ct_strSize = ct_g.MeasureString(this.Text, this.Font);
            //原点位置
            PointF ct_Origin = new PointF();

            // Positions come from the image's own pixel size, not the control's, with about a 2 px
            // margin. They line up with the picture when it is drawn at its own size from the
            // top-left corner.
            if (base.Image != null)
            {
                switch (_textAlign)
                {
                    case ContentAlignment.BottomCenter:
                        ct_Origin = new PointF((base.Image.Width / 2) - ct_strSize.Width / 2, base.Image.Height - ct_strSize.Height - 2);
                        break;
                    case ContentAlignment.BottomLeft:
                        ct_Origin = new PointF(2, base.Image.Height - ct_strSize.Height - 2);
                        break;
                    case ContentAlignment.BottomRight:
                        ct_Origin = new PointF(base.Image.Width - ct_strSize.Width - 2, base.Image.Height - ct_strSize.Height - 2);
                        break;
                    case ContentAlignment.MiddleCenter:
                        // Example: a 75×23 image and 30×12 text give x = 37 - 15 = 22 and y = 11 -
                        // 6 = 5, since the image's Width / 2 and Height / 2 are integer divisions.
                        ct_Origin = new PointF((base.Image.Width / 2) - ct_strSize.Width / 2, (base.Image.Height / 2) - ct_strSize.Height / 2);
                        break;
                    case ContentAlignment.MiddleLeft:
                        ct_Origin = new PointF(2, (base.Image.Height / 2) - ct_strSize.Height / 2);
                        break;
                    case ContentAlignment.MiddleRight:
                        ct_Origin = new PointF(base.Image.Width - ct_strSize.Width - 2, (base.Image.Height / 2) - ct_strSize.Height / 2);
                        break;
                    case ContentAlignment.TopCenter:
                        // The top positions use a 4 px offset for TopCenter and 3 px for TopRight,
                        // not the 2 px used for TopLeft.
                        ct_Origin = new PointF((base.Image.Width / 2) - ct_strSize.Width / 2, 4);
                        break;
                    case ContentAlignment.TopLeft:
                        ct_Origin = new PointF(2, 2);
                        break;
                    case ContentAlignment.TopRight:
                        ct_Origin = new PointF(base.Image.Width - ct_strSize.Width - 2, 3);
                        break;
                }
            }
            else
            {
                // With no image, TextAlign is ignored and the text is centered on the control
                // using the same integer halving.
                ct_Origin = new PointF((Width / 2) - ct_strSize.Width / 2, (Height / 2) - ct_strSize.Height / 2);
            }

            // The brush is released in finally even if DrawString throws.
            System.Drawing.SolidBrush ct_brush = new System.Drawing.SolidBrush(_fontColor);
            //在Graphics内容上写字
            try
            {
                ct_g.DrawString(this.Text, this.Font, ct_brush, ct_Origin);
            }
            finally
            {
                if (ct_brush != null) ct_brush.Dispose();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The ToolTip is disposed only on explicit disposal, but the field is cleared in
                // both paths before the base releases the control.
                if (_toolTip != null) _toolTip.Dispose();
            }

            _toolTip = null;
            base.Dispose(disposing);
        }

        #region IButtonControl 成员

        public void NotifyDefault(bool value)
        {
            // A form calls this when it makes this its default button or stops doing so; the flag
            // is only recorded.
            if (_isDefault != value)
            {
                _isDefault = value;
            }
        }

        #endregion

        //------------tooltip textout------------//
        // toltip文本输出
        private void ShowTooTip(string toolTipText)
        {
            // Active must be true for the ToolTip to show anything; SetToolTip ties the text to
            // this control, replacing any earlier text.
            _toolTip.Active = true;
            _toolTip.SetToolTip(this, toolTipText);
        }

        // 取消toltip输出
        private void HideToolTip()
        {
            // Switches the ToolTip off without removing the registered text; ShowTooTip turns it
            // back on.
            _toolTip.Active = false;
        }
        //-----------------------------------------//
    }

}
