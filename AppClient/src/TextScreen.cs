/*
 * Draws a borderless status panel in one of three modes, with a progress bar taking priority over
 * large centred text, and that over the default title-and-status layout. Every property setter
 * calls Invalidate so the next OnPaint redraws from the current fields. DrawProgressBar fills the
 * bar for OnPaint. The mouse handlers let a left-button drag on the panel move the whole form that
 * contains it.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Drawing2D;

namespace AppClient
{
    public class TextScreen:Control
    {
        /// <summary>
        /// Enables user-painted, double-buffered drawing with redraw on resize, so the layout,
        /// which is computed from Width and Height, is recalculated whenever the control is
        /// resized.
        /// </summary>
        public TextScreen()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw |
                     ControlStyles.SupportsTransparentBackColor |
                     ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer, true);
        }
        string _titleText = "";
        bool _showLargeText = false;
        bool _showBar = false;
        float _value = 0F;
        float _maxValue = 100f;

        Font _largeTextFont = SystemFonts.DefaultFont;
        Color _largeForeColor = Color.FromArgb(196, 211, 218);

        Color _titleForeColor = Color.FromArgb(196, 211, 218);
        Font _titleFont = SystemFonts.DefaultFont;

        private Image _logo = null;

        private bool _showLogo = false;

        /// <summary>
        /// Text is the status line in the default mode and the content in large-text mode, so
        /// setting it requests a repaint.
        /// </summary>
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
                Invalidate(false);
            }
        }

        [Description("标题文本"), CategoryAttribute("附加属性")]
        public string TitleText
        {
            get { return _titleText; }
            set
            {
                if (_titleText == value) return;
                _titleText = value;
                Invalidate(false);
            }
        }
        [Description("指示是否只显示大文本"), CategoryAttribute("附加属性")]
        public bool ShowLargeText
        {
            get { return _showLargeText; }
            set
            {
                if (_showLargeText == value) return;
                _showLargeText = value;
                Invalidate(false);
            }
        }
        [Description("指示是否显示连接进度条"), CategoryAttribute("附加属性")]
        public bool ShowBar
        {
            get { return _showBar; }
            set
            {
                _showBar = value;
                Invalidate(false);
            }
        }
        /// <summary>
        /// Values above MaxValue are stored as MaxValue. No lower bound is applied, and a later
        /// MaxValue change does not re-clamp a stored value.
        /// </summary>
        [Description("进度条值"), CategoryAttribute("附加属性")]
        public float Value
        {
            get { return _value; }
            set
            {
                if (value > _maxValue) 
                {
                    _value = _maxValue;
                }
                else 
                {
                    _value = value;
                }
                Invalidate(false);
            }
        }
        [Description("进度条最大值"), CategoryAttribute("附加属性")]
        public float MaxValue
        {
            get { return _maxValue; }
            set
            {
                _maxValue = value;
                Invalidate(false);
            }
        }
        [Description("大文本字体"), CategoryAttribute("附加属性")]
        public Font LargeTextFont
        {
            get { return _largeTextFont; }
            set
            {
                if (_largeTextFont == value) return;
                _largeTextFont = value;
                Invalidate(false);
            }
        }
        [Description("大文本颜色"), CategoryAttribute("附加属性")]
        public Color LargeForeColor
        {
            get { return _largeForeColor; }
            set
            {
                if (_largeForeColor == value) return;
                _largeForeColor = value;
                Invalidate(false);
            }
        }
        [Description("标题文本颜色"), CategoryAttribute("附加属性")]
        public Color TitleForeColor
        {
            get { return _titleForeColor; }
            set
            {
                if (_titleForeColor == value) return;
                _titleForeColor = value;
                Invalidate(false);
            }
        }


        [Description("指示标题的字体"), CategoryAttribute("附加属性")]
        [DefaultValue(typeof(Color))]
        public Font TitleFont
        {
            get { return _titleFont; }
            set
            {
                if (_titleFont == value) return;
                _titleFont = value;
               Invalidate(false);
            }
        }
        [Description("LOGO图片"), CategoryAttribute("附加属性")]
        public Image Logo
        {
            get { return _logo; }
            set
            {
                _logo = value;
                Invalidate(false);
            }
        }

        public bool ShowLogo
        {
            get { return _showLogo; }
            set
            {
                _showLogo = value;
                Invalidate(false);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.HighQuality;

            Brush b = new SolidBrush(ForeColor);
            StringFormat format = new StringFormat();
            // The text is never wrapped and is centred both ways in its rectangle. Text too long
            // for the rectangle is cut with an ellipsis, and an ampersand renders as an underline
            // under the next character.
            format.FormatFlags = StringFormatFlags.NoWrap;
            format.LineAlignment = StringAlignment.Center;
            format.Alignment = StringAlignment.Center;
            format.Trimming = StringTrimming.EllipsisCharacter;
            format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.Show;



           


            // Progress mode: the bar is inset 12 px from the left, is Width - 20 wide and one
            // fifth of the height, and is centred vertically. With Width 220 and Height 100, the
            // rectangle is (12, 40, 200, 20).
            if (_showBar)
            {
                float width = this.Width - 20;
                float Height = this.Height / 5;
                RectangleF rec = new RectangleF(12, (this.Height - Height) / 2,width, Height);
                DrawProgressBar(g, rec);
                // The percent format multiplies the ratio by 100, so Value 50 with MaxValue 100
                // gives "50 %". The label is centred on the bar one pixel low and drawn in red
                // over the segments.
                string text=(_value / _maxValue).ToString("##0 %");
                float width1 = e.Graphics.MeasureString(text, this.Font).Width;
                float height1 = e.Graphics.MeasureString(text, this.Font).Height;
                RectangleF recfText = new RectangleF((rec.Width - width1) / 2 + rec.X, (rec.Height - height1) / 2 + rec.Y + 1, width1, height1);
                e.Graphics.DrawString(text, this.Font, new SolidBrush(Color.Red), recfText, format);
            }
            else if (_showLargeText)
            {
                //绘制大的进度文本
                SizeF textsize = g.MeasureString(this.Text, _largeTextFont);
                // Large-text mode ignores the title and logo and centres Text in LargeTextFont and
                // LargeForeColor.
                b = new SolidBrush(_largeForeColor);
                RectangleF rect = new RectangleF((this.Width - textsize.Width) / 2, (this.Height - textsize.Height) / 2, textsize.Width, textsize.Height);
                g.DrawString(this.Text, _largeTextFont, b, rect, format);
            }
            else
            {
                //绘制logo
                if (_logo != null)
                {
                    // The logo is drawn at a fixed offset of (53, 42) at its own pixel size, so it
                    // is not scaled to the control.
                    RectangleF rec = new RectangleF(53, 42, _logo.Width,_logo.Height);
                    g.DrawImage(_logo, rec);
                }
                // Stays 0 when there is no title, so the status text then starts near the top.
                float titleBottom = 0;
                //绘制标题
                if (!string.IsNullOrEmpty(_titleText))
                {
                    SizeF textsize = g.MeasureString(_titleText, _titleFont);
                    // Caps the title width at the control width minus an 8 px margin on each side.
                    // Wider titles are then ellipsis-trimmed by the format.
                    if (textsize.Width > this.Width - 16)
                    {
                        textsize.Width = this.Width - 16;
                    }
                    // The title and its underline use TitleForeColor at alpha 100 of 255, so they
                    // appear faded.
                    b = new SolidBrush(Color.FromArgb(100,_titleForeColor));
                    RectangleF rect = new RectangleF((this.Width - textsize.Width) / 2, 8, textsize.Width, textsize.Height);
                    g.DrawString(_titleText, _titleFont, b, rect, format);
                    titleBottom = rect.Bottom + 1;
                    g.DrawLine(new Pen(b, 1F), 8, titleBottom, this.Width - 8, titleBottom);
                }
                //绘制状态文本
                if (!string.IsNullOrEmpty(this.Text))
                {
                    SizeF textsize = g.MeasureString(this.Text, this.Font);

                    b = new SolidBrush(ForeColor);
                    // The status text fills the area below the title rule, keeping 8 px side
                    // margins and leaving 10 px free at the bottom.
                    RectangleF rect = new RectangleF(8, titleBottom + 2, this.Width - 16, Height - titleBottom - 10);
                    g.DrawString(Text, this.Font, b, rect, format);
                }
            }
            
            // Only the brush last assigned to b is disposed here.
            format.Dispose();
            b.Dispose();
        }

        /// <summary>
        /// Draws 6 px segments with no gap inside a 1 px inset of rec, covering a fraction
        /// Value/MaxValue of the inner width. Example: inner width 198 at 50% gives a covered width
        /// of 99, and the loop runs for c = 6, 12, … 96, drawing 16 segments.
        /// </summary>
        private void DrawProgressBar(Graphics g, RectangleF rec)
        {
            float width = 1;
            float ratio = _value / _maxValue;

            float segmentWidth = 6F;
            float space = 0;
            SolidBrush b = new SolidBrush(SystemColors.ActiveCaption);

            // Truncated to whole pixels, so small ratios can produce no segment at all.
            float wid = (int)((rec.Width - width * 2) * ratio);
            float wid1 = segmentWidth + space;
            float segmentCount = wid / wid1;

            float width1 = segmentCount * wid1;
            // Near full, the covered width is extended by the leftover inner width divided by the
            // segment step.
            if (ratio > 0.99F)
            {
                if (rec.Width - width * 2 - width1 > 0)
                {
                    width1 += (rec.Width - width * 2 - width1) / wid1;
                }
            }

            float x = rec.Left + width;
            float y = rec.Top + width;
            float height = rec.Height - width * 2;
            float c = wid1;
            while (c <= width1)
            {
                g.FillRectangle(b, x, y, segmentWidth, height);
                x += wid1;
                c += wid1;
            }

            // Measured from rec.Width and the absolute x, after the loop. A remainder narrower
            // than one segment is filled as a partial segment.
            float lastWidth = rec.Width - x - width;
            if (lastWidth > 0 && lastWidth < wid1)
            {
                c = rec.Width - x - width;
                if (c > 0)
                {
                    g.FillRectangle(b, x, y, c, height);
                }
            }
            b.Dispose();
        }

        /// <summary>
        /// The negated cursor position inside the control at the time of the press, used as the
        /// drag offset.
        /// </summary>
        private Point mouseOff;
        private bool leftFlag;
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
            {
                // Stores the grab point negated so that OnMouseMove can add it as an offset.
                mouseOff = new Point(-e.X, -e.Y); //得到变量的值
                leftFlag = true;                  //点击左键按下时标注为true;
            }
        }
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (leftFlag)
            {
                // Screen cursor minus the grab point minus the control's Left/Top moves the form
                // rather than the control. Example: grabbed at (10, 5) in a control at (20, 30)
                // with the cursor at (500, 400), the form goes to (470, 365).
                Point mouseSet = Control.MousePosition;
                mouseSet.Offset(mouseOff.X - this.Left, mouseOff.Y - this.Top);  //设置移动后的位置
                FindForm().Location = mouseSet;
               
            }
        }
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (leftFlag)
            {
                leftFlag = false;
            }
        }

    }
}
