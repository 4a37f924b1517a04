/*
 * A delay editor drawn on a PictureBox: one delay held in milliseconds is shown in three linked
 * boxes, ms, cm and ft, converted using a sound speed of 340 m/s. An edit in any box is converted
 * back to ms, passed through the Value setter (clamp, snap, round) and written to all three boxes,
 * and only then is ValueChanged raised. OnPaint draws a title, an optional faded channel name, a
 * separator and a border over the background image. The Bypass and Selected flags, together with
 * mouse events on the control and its children, choose one of four background images.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows;
using AppControl;

namespace AppClient
{
    public partial class MyDelayView : PictureBox, IText
    {
        #region 变量声明
        /// <summary>
        /// Picks the hover images over the plain ones in Bypass and Selected.
        /// </summary>
        private bool _selected = false;
        /// <summary>
        /// The current delay in milliseconds; the cm and ft boxes always get values derived from
        /// it.
        /// </summary>
        private float _value = 0.0f;
        private string _channleText = "";
        /// <summary>
        /// Only the value 1 selects the bypass images; every other value selects the normal ones.
        /// </summary>
        private byte _bypass = 0;
        private bool _showLine = false;
        private Font _titleFont = SystemFonts.DefaultFont;
        private Color _titleForeColor = Color.FromArgb(196, 211, 218);
        private Color _lableForeColor = Color.FromArgb(196, 211, 218);
        private Align _textAlign = Align.Left;
        private float _maxvalue = 20.0f;
        private float _minValue = 0.0f;
        private float _stepvalue = 0.01f;
        /// <summary>
        /// Only read by GetValidValue, where it is multiplied in and then divided out again.
        /// </summary>
        private float _fs = 48.0f;

        //加载图片
        private Image _bypassImage = null;
        private Image _normalImage = null;
        private Image _bypassHoverImage = null;
        private Image _normalHoverImage = null;


        public enum Align
        {
            Left,
            Center,
            Right
        }
        #endregion

        #region  属性

        [Category("附加属性"), Description("当前值")]
        [DefaultValue(0)]
        public float Value
        {
            get { return _value; }
            set
            {
                // Exact float comparison; the same value returns here, so the boxes are not
                // rewritten and nothing is raised.
                if (_value == value) return;
                // Despite its name, oldVal ends up holding the requested value clamped into
                // [MinValue, MaxValue].
                float oldVal = _value;

                if (value < _minValue)
                {
                    oldVal = _minValue;
                }
                else if (value > _maxvalue)
                {
                    oldVal = _maxvalue;
                }
                else
                {
                    oldVal = value;
                }

                //根据最新变化方向，取有效的增减步进值
                float currentV = _value; //当前的值
                // The search direction follows the change: a clamped value below the current one
                // searches downward, and anything else searches upward.
                if (oldVal < _value)
                {
                    currentV = GetValidValue(oldVal, "-");
                }
                else
                {
                    currentV = GetValidValue(oldVal, "+");
                }
                //转换小数位数
                String fmt = "0.".PadRight(txt_Ms.Places + 2, '0');
                _value = float.Parse(currentV.ToString(fmt));
                // The setter does not raise ValueChanged itself. If writing a box raises that
                // box's ValueChanged, the handler finds the value equal to _value and returns.
                txt_Ms.Value = _value;
                txt_Cm.Value = MsToOther(_value, txt_Cm.Unit);
                txt_Ft.Value = MsToOther(_value, txt_Ft.Unit);
            }

        }

        /// <summary>
        /// Overridden only to make Text visible and serialized in the designer; it becomes the
        /// title drawn by OnPaint.
        /// </summary>
        [Description("The text associated with the control.")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Appearance")]
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
            }
        }


        [Category("附加属性"), Description("原输出通道名称")]
        public string ChannleText
        {
            get { return _channleText; }
            set { _channleText = value; Invalidate(false); }
        }


        [Category("附加属性"), Description("旁通")]
        public byte Bypass
        {
            get { return _bypass; }
            // Applies the image at once, using the hover set when Selected is true.
            set
            {
                _bypass = value;

                if (_selected)
                {
                    Image = _bypass == 1 ? _bypassHoverImage : _normalHoverImage;
                }
                else
                {
                    Image = _bypass == 1 ? _bypassImage : _normalImage;
                }
            }
        }

        [Category("附加属性"), Description("显示分割线")]
        public bool ShowLine
        {
            get { return _showLine; }
            set
            {
                if (_showLine == value) return;

                _showLine = value;
                Invalidate(false);
            }
        }

        [Category("附加属性"), Description("指示标题的字体")]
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

        [Category("附加属性"), Description("标题文本颜色")]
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

        [Category("附加属性"), Description("标签文本颜色")]
        public Color LableForeColor
        {
            get { return _lableForeColor; }
            // Pushed to the three labels instead of repainting, because those labels are child
            // controls and are not drawn in OnPaint.
            set
            {
                if (_lableForeColor == value) return;
                _lableForeColor = value;
                lbl_Cm.ForeColor = _lableForeColor;
                lbl_Ft.ForeColor = _lableForeColor;
                lbl_Ms.ForeColor = _lableForeColor;
            }
        }

        [Category("附加属性"), Description("指示标题文本的对齐方式")]
        public Align TextAling
        {
            get { return _textAlign; }
            set
            {
                if (_textAlign == value) return;
                _textAlign = value;
                Invalidate(false);
            }
        }

        [Category("附加属性"), Description("最大值"), DefaultValue(0)]
        public float MaxValue
        {
            get { return _maxvalue; }
            // Only the box limits are updated; the stored Value is not clamped again until it is
            // next set. With 20 ms the cm box gets 680 and the ft box about 22.31.
            set
            {
                _maxvalue = value;
                this.txt_Ms.MaxValue = _maxvalue;
                this.txt_Cm.MaxValue = MsToOther(_maxvalue, txt_Cm.Unit);
                this.txt_Ft.MaxValue = MsToOther(_maxvalue, txt_Ft.Unit);
            }

        }

        [Category("附加属性"), Description("最小值")]
        public float MinValue
        {
            get { return _minValue; }
            set
            {
                _minValue = value;
                this.txt_Ms.MinValue = _minValue;
                this.txt_Cm.MinValue = MsToOther(_minValue, txt_Cm.Unit);
                this.txt_Ft.MinValue = MsToOther(_minValue, txt_Ft.Unit);
            }


        }

        [Category("附加属性"), Description("步进值"), DefaultValue(0.01f)]
        public float StepValue
        {
            get { return _stepvalue; }
            // The cm and ft increments are the ms step converted to those units. A 0.01 ms step
            // becomes 0.034 cm.
            set
            {
                _stepvalue = value;
                this.txt_Ms.Increment = _stepvalue;
                this.txt_Cm.Increment = MsToOther(_stepvalue, txt_Cm.Unit);
                this.txt_Ft.Increment = MsToOther(_stepvalue, txt_Ft.Unit);
            }
        }
        [Category("附加属性"), Description("延时采样频率")]
        public float Fs
        {
            get { return _fs; }
            set
            {
                _fs = value;
            }
        }
        #endregion

        #region  添加
        [Category("Appearance"), Description("Image to show when the button is depressed.")]
        public Image MuteImage
        {
            get { return _bypassImage; }
            // Shows the plain (non-hover) image at once, even when Selected is true.
            set
            {

                _bypassImage = value;
                Image = _bypass == 1 ? _bypassImage : _normalImage;
            }
        }

        [Category("Appearance"), Description("Image to show when the button is not in any other state.")]
        public Image NormalImage
        {
            get { return _normalImage; }
            set
            {

                _normalImage = value;
                Image = _bypass == 1 ? _bypassImage : _normalImage;
            }
        }

        public Image NormalHoverImage
        {
            get { return _normalHoverImage; }
            // Stored only; the new image appears at the next hover or selection change.
            set
            {
                _normalHoverImage = value;

            }
        }

        public Image MuteHoverImage
        {
            get { return _bypassHoverImage; }
            set
            {
                _bypassHoverImage = value;
            }
        }

        public bool Selected
        {
            get { return _selected; }
            set
            {
                _selected = value;
                if (_selected)
                {
                    Image = _bypass == 1 ? _bypassHoverImage : _normalHoverImage;
                }
                else
                {
                    Image = _bypass == 1 ? _bypassImage : _normalImage;
                }
            }
        }
        #endregion

        #region 获取标签文本，用于保存主题文件中标签Text的更改
        //获取标签文本，用于保存主题文件中标签Text的更改
        public string GetLableText()
        {
            // Produces "lbl_Ms|MS :;lbl_Cm|CM :;lbl_Ft|FT :" with the default texts: name|text
            // pairs separated by ';', with no trailing separator.
            string strtext = "";

            strtext += lbl_Ms.Name + "|" + lbl_Ms.Text + ";";
            strtext += lbl_Cm.Name + "|" + lbl_Cm.Text + ";";
            strtext += lbl_Ft.Name + "|" + lbl_Ft.Text;

            return strtext;
        }

        //设置标签文本，用于加载主题文件
        public void SetLableText(string NameAndTexts)
        {
            try
            {
                // Null or empty input leaves every label unchanged. Any exception while parsing or
                // assigning is swallowed by the empty catch below.
                if (string.IsNullOrEmpty(NameAndTexts))
                    return;
                string[] strAll = NameAndTexts.Split(';');
                foreach (string nt in strAll)
                {
                    // Entries without a '|' are skipped. If a text itself holds '|', only the part
                    // before the second '|' is applied.
                    string[] _name_text = nt.Split('|');
                    if (_name_text.Length < 2)
                        continue;
                    // Searches all nested controls and uses the first control with that name, but
                    // only if it is a Label.
                    System.Windows.Forms.Control[] _cc = this.Controls.Find(_name_text[0], true);
                    if (_cc.Length == 0)
                        continue;
                    Label _lbl = _cc[0] as Label;
                    if (_lbl == null)
                        continue;
                    _lbl.Text = _name_text[1];
                }
            }
            catch { }
        }

        #endregion

        #region 重写OnPaint方法，重绘控件为一种自定义格式
        /// <summary>
        /// 重画
        /// </summary>
        /// <param name="e"></param>

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            // This ForeColor brush draws the separator only when no title is drawn; otherwise it
            // is replaced by the title-colour brush.
            Brush brush = new SolidBrush(ForeColor); //系统绘制文字的画刷，用于分割线的绘制

            StringFormat sf = new StringFormat();
            sf.LineAlignment = StringAlignment.Center;
            sf.Alignment = StringAlignment.Center;
            // The separator's y position. It stays 0 without a title, so the line is then drawn at
            // y = 1.
            float height = 0;
            //绘制标题
            if (!string.IsNullOrEmpty(Text))
            {
                switch (_textAlign)
                {
                    case Align.Left: sf.Alignment = StringAlignment.Near; break;
                    case Align.Center: sf.Alignment = StringAlignment.Center; break;
                    case Align.Right: sf.Alignment = StringAlignment.Far; break;
                }

                SizeF size = g.MeasureString(Text, _titleFont);
                brush = new SolidBrush(_titleForeColor);
                // The title is inset 8 px from each side; sf places it left, centre or right
                // within that strip.
                RectangleF rect = new RectangleF(8, 1, Width - 16, size.Height - 2);
                g.DrawString(Text, _titleFont, brush, rect, sf);

                //绘制原通道名称
                if (_channleText != "")
                {
                    // Alpha 50 makes the channel name a faint version of the title colour. It is
                    // right-aligned with an 8 px margin, laid over the title strip, and uses the
                    // same StringFormat.
                    Brush b = new SolidBrush(Color.FromArgb(50, _titleForeColor));
                    size = g.MeasureString(_channleText, _titleFont);
                    rect = new RectangleF(Width - size.Width - 8, 1, size.Width, size.Height - 2);
                    g.DrawString(_channleText, _titleFont, b, rect, sf);
                    b.Dispose();
                }

                // rect is now the channel-name rectangle if one was drawn, else the title
                // rectangle, so the line goes just below it.
                height = rect.Bottom;

            }

            //绘制分割线
            if (ShowLine)
            {
                height++;
                // A 2 px line from x = 2 to Width - 4, one pixel below the text.
                g.DrawLine(new Pen(brush, 2), 2, height, Width - 4, height);
            }

            brush.Dispose();

            //绘制边框
            if (this.BorderStyle == System.Windows.Forms.BorderStyle.Fixed3D)
            {
                ControlPaint.DrawBorder3D(e.Graphics, this.ClientRectangle, Border3DStyle.SunkenOuter);
            }
            else if (this.BorderStyle == System.Windows.Forms.BorderStyle.FixedSingle)
            {
                ControlPaint.DrawBorder3D(e.Graphics, this.ClientRectangle, Border3DStyle.Flat);
            }
            sf.Dispose();

        }
        #endregion



        #region 重写MENU事件，更改背景图片切换事件，添加Selected的实现
        /// <summary>
        /// The three mouse-button overrides all show the hover image for the current Bypass state.
        /// Leaving shows the plain image even when Selected is true.
        /// </summary>
        protected override void OnMouseEnter(EventArgs e)
        {
            Image = _bypass == 1 ? _bypassHoverImage : _normalHoverImage;
            base.OnMouseEnter(e);
        }
        protected override void OnMouseLeave(EventArgs e)
        {
            Image = _bypass == 1 ? _bypassImage : _normalImage;
            base.OnMouseLeave(e);
        }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            Image = _bypass == 1 ? _bypassHoverImage : _normalHoverImage;
            base.OnMouseDown(e);
        }
        protected override void OnMouseUp(MouseEventArgs e)
        {
            Image = _bypass == 1 ? _bypassHoverImage : _normalHoverImage;
            base.OnMouseUp(e);
        }
        #endregion End MENU事件

        #region 构造函数
        public MyDelayView()
        {
            // Owner drawing plus double buffering, so OnPaint's text and lines are drawn without
            // flicker and repainted on resize.
            SetStyle(ControlStyles.UserPaint |
                        ControlStyles.ResizeRedraw |
                        ControlStyles.SupportsTransparentBackColor |
                        ControlStyles.AllPaintingInWmPaint |
                        ControlStyles.DoubleBuffer |
                        ControlStyles.OptimizedDoubleBuffer,
                     true);

            // The child boxes exist only after InitializeComponent, so every handler and derived
            // limit below must come after it.
            InitializeComponent();
            txt_Ms.ValueChanged += new EventHandler(txt_Ms_ValueChanged);
            txt_Cm.ValueChanged += new EventHandler(txt_Cm_ValueChanged);
            txt_Ft.ValueChanged += new EventHandler(txt_Ft_ValueChanged);
            txt_Ms.GotFocus += new EventHandler(txt_GotFocus);
            txt_Ms.LostFocus += new EventHandler(txt_LostFocus);
            txt_Cm.GotFocus += new EventHandler(txt_GotFocus);
            txt_Cm.LostFocus += new EventHandler(txt_LostFocus);
            txt_Ft.GotFocus += new EventHandler(txt_GotFocus);
            txt_Ft.LostFocus += new EventHandler(txt_LostFocus);
            // Only the cm and ft increments and limits are derived from the field defaults (0.01
            // ms step, 0 to 20 ms). The ms box keeps the designer values until StepValue, MaxValue
            // or MinValue is set.
            txt_Cm.Increment = MsToOther(_stepvalue, txt_Cm.Unit);
            txt_Ft.Increment = MsToOther(_stepvalue, txt_Ft.Unit);
            txt_Cm.MaxValue = MsToOther(_maxvalue, txt_Cm.Unit);
            txt_Ft.MaxValue = MsToOther(_maxvalue, txt_Ft.Unit);

            txt_Cm.MinValue = MsToOther(_minValue, txt_Cm.Unit);
            txt_Ft.MinValue = MsToOther(_minValue, txt_Ft.Unit);

            this.Text = "FL Hight";

            //为子控件添加鼠标焦点事件
            foreach (Control c in this.Controls)
            {
                c.MouseEnter += new EventHandler(c_MouseEnter);
                c.MouseLeave += new EventHandler(c_MouseLeave);
                if (!(c is MyPanel))
                { }
                else
                {
                    foreach (Control ic in c.Controls)
                    {
                        ic.MouseEnter += new EventHandler(c_MouseEnter);
                        ic.MouseLeave += new EventHandler(c_MouseLeave);
                    }
                }

            }

        }
        #endregion

        #region 私有方法
        /// <summary>
        /// 转换成ms单位值
        /// </summary>
        /// <param name="currentV"></param>
        /// <param name="unit"></param>
        /// <returns></returns>
        private float OtherToMs(float currentV, string unit)
        {
            //已知空气中音速为v=340m/s
            float factor = 1;
            float newV = currentV;
            float speed = 304.8f;

            switch (unit)
            {
                case "ms": factor = 1; break;//ms--->ms
                case "cm":
                    // This is about 1/340. So 340 cm gives 340 × 10 / 340 = 10 ms, meaning 3.4 m
                    // covered at 340 m/s.
                    factor = 0.0029411765f;//cm--->ms
                    newV = currentV * 10 * factor;

                    break;
                case "ft":
                    // About 0.8965 ms per foot (0.3048 m / 340 m/s), so 22.31 ft gives about 20
                    // ms.
                    factor = speed / 340;//ft--->ms
                    newV = currentV * factor;
                    break;
            }
            return newV;
        }

        /// <summary>
        /// 转换成需要显示的单位值
        /// </summary>
        /// <param name="currentV"></param>
        /// <param name="unit"></param>
        /// <returns></returns>
        private float MsToOther(float currentV, string unit)
        {
            //已知空气中音速为v=340m/s
            float factor = 1;
            float newV = currentV;
            float speed = 304.8f;

            switch (unit)
            {
                case "ms": factor = 1; break;//ms--->ms
                case "cm":
                    factor = 0.0029411765f;//cm--->ms
                    newV = currentV / factor / 10;

                    break;
                case "ft":
                    factor = speed / 340;//ft--->ms
                    newV = currentV / factor;
                    break;
            }
            return newV;
        }

        //根据输入小数字符串，自动搜索最近的有效值
        private float GetValidValue(float oldVal, String symbol)
        {
            float newVal;
            float ret;
            //查找与输入值最接近的有效值
            while (true)
            {
                newVal = oldVal * _fs;
                // Multiplying and dividing by _fs cancels out apart from float error, so ret is
                // oldVal rounded to 2 decimals. If Fs is 0 the division gives NaN, which is
                // unequal to both neighbours, so NaN is returned at once.
                ret = Convert.ToSingle(Math.Round(newVal * 100 / _fs) / 100);
                float highVal = Convert.ToSingle(Math.Round(oldVal - StepValue, 2));
                float lowVal = Convert.ToSingle(Math.Round(oldVal + StepValue, 2));
                // With the default 0.01 step and oldVal 1.234: ret 1.23, neighbours 1.22 and 1.24,
                // so the loop ends at once.
                if (ret != highVal && ret != lowVal)
                {
                    break;
                }
                if (symbol == "+")
                {
                    oldVal += StepValue;
                }
                else
                {
                    oldVal -= StepValue;
                    // The downward search stops when it passes zero and returns the last rounded
                    // candidate. The upward search has no such bound.
                    if (oldVal < 0)
                        return ret;
                }
            }
            return ret;
        }

        private void txt_GotFocus(object sender, EventArgs e)
        {
            // Forwards focus changes of any inner box, so handlers on this control see GotFocus
            // and LostFocus when the user edits a box.
            this.OnGotFocus(e);
        }

        private void txt_LostFocus(object sender, EventArgs e)
        {
            this.OnLostFocus(e);
        }

        [Category("附加属性"), Description("Value改变事件")]
        public event EventHandler ValueChanged;

        #endregion


        #region TXT改变制事件
        private void txt_Ms_ValueChanged(object sender, EventArgs e)
        {
            float _val = txt_Ms.Value;
            if (_val == _value) return;
            Value = _val;
            if (ValueChanged != null)
                ValueChanged(this, e);
        }

        private void txt_Ft_ValueChanged(object sender, EventArgs e)
        {
            // The ft value is converted to ms before comparing, so a round trip that yields the
            // current ms value does not set Value or raise the event.
            float _val = OtherToMs(txt_Ft.Value, txt_Ft.Unit);
            if (_val == _value) return;
            Value = _val;
            if (ValueChanged != null)
                ValueChanged(this, e);
        }

        private void txt_Cm_ValueChanged(object sender, EventArgs e)
        {
            float _val = OtherToMs(txt_Cm.Value, txt_Cm.Unit);
            if (_val == _value) return;
            Value = _val;
            if (ValueChanged != null)
                ValueChanged(this, e);
        }
        #endregion

        #region 子控件焦点事件
        private void c_MouseEnter(object sender, EventArgs e)
        {
            Image = _bypass == 1 ? _bypassHoverImage : _normalHoverImage;
            // Calls the base method directly, so the control's MouseEnter event is raised for its
            // children without running the override again.
            base.OnMouseEnter(e);
        }
        private void c_MouseLeave(object sender, EventArgs e)
        {
            // Runs when the pointer leaves any hooked child, even when it moves onto a sibling or
            // the parent. The next child's enter handler then sets the hover image again.
            Image = _bypass == 1 ? _bypassImage : _normalImage;
            base.OnMouseLeave(e);
        }
        #endregion
    }
}
