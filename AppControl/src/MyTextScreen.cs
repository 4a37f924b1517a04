/*
 * Custom-painted WinForms control that draws one of three layouts in OnPaint, picked by flag
 * priority. When ShowBar is set it draws a block progress bar with a centered percentage.
 * Otherwise, when ShowLargeText is set, it draws a single centered line of Text in LargeTextFont.
 * Otherwise it draws an optional faded, underlined title above the Text body. Every property
 * setter calls Invalidate(false), so changes appear on the next paint rather than immediately.
 * Left-button drags on the control move the whole containing form, using state shared between the
 * three mouse handlers.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing;

namespace AppControl
{
	/// <summary>
	/// 屏幕文本显示控件
	/// </summary>
	public class MyTextScreen : System.Windows.Forms.Control
	{
        /// <summary>
        /// Negated click point in control coordinates, set on left-button down and added to the
        /// screen cursor position while dragging.
        /// </summary>
        Point mouseOff;//鼠标移动位置变量
        /// <summary>
        /// True from a left-button press until the next mouse-up of any button; OnMouseMove moves
        /// the form only while it is set.
        /// </summary>
        bool leftFlag;//标签是否为左键
		public MyTextScreen()
		{
			
			// Double buffering with AllPaintingInWmPaint keeps redraws from flickering.
			// ResizeRedraw repaints the whole control on resize, which every layout needs because
			// each is positioned from Width and Height.
			SetStyle(ControlStyles.UserPaint|
				ControlStyles.ResizeRedraw|
				ControlStyles.SupportsTransparentBackColor   |  
				ControlStyles.AllPaintingInWmPaint|
				ControlStyles.DoubleBuffer|
				ControlStyles.OptimizedDoubleBuffer,true);
		}

        private string _titleText = "";
        private bool _showLargeText = false;
        private bool _showBar = false;
        private float _value = 0;
        private float _maxValue = 100;
        private Font _largeTextFont=SystemFonts.DefaultFont;
        private Color _largeForeColor = Color.FromArgb(196, 211, 218);
        private Color _titleForeColor = Color.FromArgb(196, 211, 218);
        private Font _titleFont=SystemFonts.DefaultFont;


        #region 公开属性

        /// <summary>
        ///描述：设置控件界面的显示文字
        /// </summary>
        public override string Text
        {
            get { return base.Text; }
            // OnPaint reads Text in the large-text and body layouts, so this setter invalidates
            // like the custom properties.
            set { base.Text = value;   this.Invalidate(false); } // 刷新控件。
        }


        /// <summary>
        /// 显示的标题文字
        /// </summary>
        [Category("附加属性")]
        [Description("标题文本")]
        public string TitleText
        {
            get { return _titleText; }
            set {
                // Assigning the current value returns early and skips a repaint; the other setters
                // with the same check behave alike.
                if (_titleText == value) return;
                _titleText = value;
                this.Invalidate(false); }
        }

        /// <summary>
        /// 大文本字体
        /// </summary>
        [Category("附加属性")]
        [Description("大文本字体")]
        public Font LargeTextFont
        {
            get { return _largeTextFont; }
            set {
                if (_largeTextFont == value) return;
                _largeTextFont = value;
                this.Invalidate(false); }
        }

        /// <summary>
        /// 指示是否只显示大文本
        /// </summary>
        [Category("附加属性")]
        [Description("指示是否只显示大文本")]
        public bool ShowLargeText
        {
            get { return _showLargeText; }
            set {
                if (_showLargeText == value) return;
                _showLargeText = value;
                this.Invalidate(false); }
        }

        /// <summary>
        /// 大文本颜色
        /// </summary>
        [Category("附加属性")]
        [Description("大文本颜色")]
        public Color LargeForeColor
        {
            get { return _largeForeColor; }
            set {
                if (_largeForeColor == value) return;
                _largeForeColor = value;
                this.Invalidate(false); }
        }

        /// <summary>
        /// 标题文本颜色
        /// </summary>
        [Category("附加属性")]
        [Description("标题文本颜色")]
        public Color TitleForeColor
        {
            get { return _titleForeColor; }
            set
            {
                if (_titleForeColor == value) return;
                _titleForeColor = value;
                this.Invalidate(false);
            }
        }

        /// <summary>
        /// 指示标题的字体
        /// </summary>
        [Category("附加属性")]
        [Description("指示标题的字体")]
        [DefaultValue(typeof(Color))]
        public Font TitleFont
        {
            get
            {
                return _titleFont;
            }
            set
            {
                if (_titleFont == value) return;
                _titleFont = value;
                this.Invalidate(false);
            }
        }

        /// <summary>
        /// 指示是否显示连接进度条
        /// </summary>
        [Category("附加属性")]
        [Description("指示是否显示连接进度条")]
        public bool ShowBar
        {
            get { return _showBar; }
            set {
                // Unlike most setters here there is no equality check, so assigning the same value
                // still repaints.
                _showBar = value;
                this.Invalidate(false);
            }
        }

        /// <summary>
        /// 进度值，超过MaxValue时自动更正为：MaxValue
        /// </summary>
        [Category("附加属性")]
        [Description("进度条值")]
        public float Value
        {
            get { return _value; }
            set
            {
                // Only values above _maxValue are clamped; zero or negative values are stored as
                // given. Example: with MaxValue 100, assigning 150 stores 100.
                if (value > _maxValue)
                {
                    _value = _maxValue;
                }
                else
                {
                    _value = value;
                }

                this.Invalidate(false);
            }
        }

        /// <summary>
        /// 最大进度值，当设置新的最大值时，是不会刷新现有数值的
        /// </summary>
        [Category("附加属性")]
        [Description("进度条最大值")]
        public float MaxValue
        {
            get { return _maxValue; }
            // Stored without any check; OnPaint and DrawProgressBar both divide by this value.
            set { _maxValue = value; this.Invalidate(false); }
        }
        #endregion


        #region 绘画
        /// <summary>
        /// 重绘
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            
            //控件图形
            Graphics g = e.Graphics;

            //平滑模式
            g.SmoothingMode = SmoothingMode.HighQuality;

            Brush _brush = new SolidBrush(this.ForeColor);

            //字符串格式
            StringFormat sf = new StringFormat();

            //设置字符串格式
            sf.FormatFlags = StringFormatFlags.NoWrap;//字符串格式标志：单行显示

            sf.LineAlignment = StringAlignment.Center;//指定字符串的垂直对齐方式,居中

            sf.Alignment = StringAlignment.Center;//字符的对齐方式，居中

            sf.Trimming = StringTrimming.EllipsisCharacter;//指示要如何剪裁文本行

            // Show makes an ampersand in the text underline the following character instead of
            // being drawn itself.
            sf.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.Show;

            //显示进度条
            if (_showBar)
            {
                // The bar starts at x 12, and its height uses integer division of Height by 5.
                // Example: a 120 by 50 control gives a 100 by 10 bar at y 20.
                float recWidth = this.Width - 20;//进度条宽度减去20个像素
                float recHeight = this.Height / 5;//进度条高度
                RectangleF rec = new RectangleF(12, (this.Height - recHeight) / 2, recWidth, recHeight);

                DrawProgressBar(g, rec);

                // The percent format specifier multiplies by 100, so Value 45 with MaxValue 100
                // gives 0.45 and the text "45 %".
                string str = (_value / _maxValue).ToString("##0 %");

                float textWidth = e.Graphics.MeasureString(str, this.Font).Width;

                float textHeight = e.Graphics.MeasureString(str, this.Font).Height;

                // Centers the measured percentage over the bar, one pixel below true center; it is
                // drawn in red regardless of ForeColor.
                RectangleF r =
                new RectangleF((rec.Width - textWidth) / 2 + rec.X, (rec.Height - textHeight) / 2 + rec.Y + 1,
                               textWidth, textHeight);

                e.Graphics.DrawString(str, this.Font,
                new SolidBrush(Color.Red),
                r,
                sf
                );
            }
            //只显示一行文本
            else if (_showLargeText)
            {
                //计算文本区域
                SizeF size = g.MeasureString(Text, _largeTextFont);

                _brush = new SolidBrush(_largeForeColor);
                
                // The rectangle is exactly the measured text size centered in the control, so text
                // wider than the control gets a negative X.
                RectangleF rect = new RectangleF((Width - size.Width) / 2, (Height - size.Height) / 2, size.Width, size.Height);
                
                g.DrawString(Text, _largeTextFont, _brush, rect, sf);
            }
            else                 // 显示文件设备名 or 提示信息
            {
                float _titleBottomY = 0;
                if (!string.IsNullOrEmpty(_titleText))
                {
                    SizeF size = g.MeasureString(_titleText, _titleFont);

                    // Caps the title width so it keeps an 8-pixel margin on each side; longer
                    // titles are trimmed with an ellipsis by sf.
                    if (size.Width >Width-16)
                    {
                        size.Width = Width - 16;
                    }
                    // Alpha 100 of 255 draws the title and its underline as a faded version of
                    // TitleForeColor.
                    _brush = new SolidBrush(Color.FromArgb(100, _titleForeColor));
                    //计算文本区域
                    RectangleF rect = new RectangleF((Width - size.Width) / 2, 8, size.Width, size.Height);

                    
                    g.DrawString(_titleText, _titleFont, _brush, rect, sf);
                    // The body text starts just below this divider. Without a title the value
                    // stays 0, and the body starts at y 2.
                    _titleBottomY = rect.Bottom + 1;

                    g.DrawLine(new Pen(_brush, 1), 8, _titleBottomY, this.Width - 8, _titleBottomY);
                }
                

                if (!string.IsNullOrEmpty(this.Text))
                {
                    SizeF size = g.MeasureString(this.Text, this.Font);

                    _brush = new SolidBrush(this.ForeColor);
                    // The body area spans the width minus the 8-pixel margins and the height left
                    // under the title minus 10; sf centers the text both ways on one line.
                    g.DrawString(this.Text, this.Font, _brush,
                        new RectangleF(8, _titleBottomY + 2, this.Width - 16, this.Height - _titleBottomY-10),//文本区域
                        sf);
                }
            }


            //释放资源
            sf.Dispose();
            _brush.Dispose();

        }

        #region  画进度条
        /// <summary>
        /// 绘制进度条
        /// </summary>
        /// <param name="g"></param>
        private void DrawProgressBar(Graphics g,RectangleF rec)
        {
            float Offset = 1; //控件边距

            float ratio = _value / _maxValue;

            float blockWidth = 6; //块宽度

            float space = 0; //进度块间隙

            SolidBrush brush = new SolidBrush(System.Drawing.SystemColors.ActiveCaption);

            // Filled width in whole pixels within the usable width inside the 1-pixel border,
            // truncated by the int cast. Example: rec width 100 and ratio 0.45 give 98 usable
            // pixels and x 44.
            float x = (int)((rec.Width - Offset * 2) * ratio);

            float pitch = blockWidth + space;

            // This is computed in float, so dividing and multiplying by pitch leaves x unchanged
            // apart from rounding; len is the filled pixel width.
            float len = x / pitch * pitch;

            //进度条值大于MaxValue的99%时，使进度条的值扩展到最大
            if (ratio > 0.99f)
            {
                // This adjustment runs only when the ratio is above 0.99 and usable width remains
                // past len.
                if (rec.Width- Offset * 2- len > 0)
                {
                    len += (rec.Width - Offset * 2 - len) / pitch;
                }
            }

            float startX = rec.Left + Offset;

            float Y = rec.Top + Offset;

            float H=rec.Height - Offset * 2;
            // i tracks the right edge of the next block relative to the bar start, so a block is
            // drawn only if it fits wholly within len.
            float i = pitch;
            // One block is drawn per full pitch step; with space 0, adjacent blocks touch. With len
            // 89 that makes 14 blocks, covering 84 px.
            while (i <= len)
            {
                g.FillRectangle(brush, startX, Y, blockWidth, H);

                startX += pitch;
                i += pitch;
            }

            //绘制长度不足lost的尾巴
            float tail = rec.Width - startX - Offset;

            // Extra fill is drawn only when the gap computed from rec.Width and startX is positive
            // and narrower than one pitch.
            if (tail > 0 && tail < pitch)
            {
                float width = rec.Width - startX - Offset;

                if (width > 0)
                {
                    g.FillRectangle(brush, startX, Y, width, H);
                }
            }

            brush.Dispose();
        }
        #endregion



        #endregion


        #region 拖动窗体支持

        //按下鼠标左键后获取鼠标坐标 
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
            {
                // Storing the click point negated lets OnMouseMove add it to the cursor position,
                // which subtracts the grab offset.
                mouseOff = new Point(-e.X, -e.Y); 
                leftFlag = true;                  
            }

        }


        //按住左键拖动时移动窗体
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (leftFlag)
            {
                Point p = Control.MousePosition;

                // The form position is the cursor's screen point minus the click offset and minus
                // the control's Left and Top in its parent. Example: a click at (10, 5) on a
                // control at (30, 40), with the cursor at (500, 300), gives a form location of
                // (460, 255).
                p.Offset(mouseOff.X - Left, mouseOff.Y - Top);

                FindForm().Location = p;
            }
        }

        //松开鼠标后，停止移动
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // Clears the drag flag on release of any mouse button, not only the left one.
            if (leftFlag)
            {
                leftFlag = false;
            }
        }
        #endregion


    }

}
