/*
 * Combines a numeric text box and a track bar into one control that edits a single float value,
 * with a caption drawn left of the text box and optional labelled tick marks painted beside the
 * bar. The value is kept in _value and in the text box as a float, while the bar holds it as an
 * integer scaled by 100, so the bar resolves hundredths. Scrolling the bar and editing the text
 * box each copy the new value into the other child, and raise ValueChanged only when the two
 * disagreed. The Value setter writes both children without raising that event itself.
 * SetControlSize lays the children out from the measured caption width, and OnPaint draws the
 * border, caption and ticks from the same range fields.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AppHelper;

namespace AppControl
{
    /// <summary>
    /// Mouse and click events from the children are re-raised as this control's own events with
    /// this control as sender, and key presses and focus loss from the text box go through this
    /// control's base KeyPress and LostFocus.
    /// </summary>
    public class MyHorizontalTextBar : UserControl,IText
    {
        /// <summary>
        /// Text box on the top row; the range, increment and decimal-place setters below push their
        /// values into it, and its ValueChanged drives upDowTxt_ValueChanged.
        /// </summary>
        private MyUpDownText upDowTxt;
        /// <summary>
        /// Track bar under the text box; the setters below give its Value, Minimum, Maximum,
        /// SmallChange and LargeChange the float setting times 100, so MaxValue 15 becomes Maximum
        /// 1500.
        /// </summary>
        private MyTrackBar tBar;
        private string _controlIndex;
        /// <summary>
        /// Releases the components container only on the Dispose() path; with disposing false,
        /// managed objects are left alone.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates both children and gives them starting settings: a text box ranging -60 to 0 in
        /// 0.1 steps with one decimal, and a 219 px bar with its own tick style and thumb colours.
        /// These ranges are independent of _minValue and _maxValue, which reach the children only
        /// when MinValue, MaxValue or Value are assigned later. SetControlSize replaces the
        /// positions right after this runs. The assignment to this.BackColor goes through the
        /// hiding BackColor property below, so the bar's Transparent colour is replaced by the
        /// control's grey.
        /// </summary>
        private void InitializeComponent()
        {
            TrackBarColorTable trackbarcolortable = new TrackBarColorTable();
            this.upDowTxt =new AppControl.MyUpDownText ();
            this.tBar = new MyTrackBar();
            ((System.ComponentModel.ISupportInitialize)(this.tBar)).BeginInit();
            this.SuspendLayout();
            //
            // upDowTxt
            // 
            this.upDowTxt.BackColor = System.Drawing.SystemColors.Window;
            this.upDowTxt.Increment = 0.1F;
            this.upDowTxt.Location = new System.Drawing.Point(142, 12);
            this.upDowTxt.MaxValue = 0F;
            this.upDowTxt.MinValue = -60F;
            this.upDowTxt.Name = "upDowTxt";
            this.upDowTxt.Places = 1;
            this.upDowTxt.ReadOnly = false;
            this.upDowTxt.Size = new System.Drawing.Size(70, 24);
            this.upDowTxt.TabIndex = 7;
            this.upDowTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.upDowTxt.Unit = "dB";
            this.upDowTxt.Value = 0F;
            // 
            // tBar
            // 
            this.tBar.BackColor = System.Drawing.Color.Transparent;
            this.tBar.buttonEllipse = true;
            this.tBar.ColorTable = trackbarcolortable;
            this.tBar.Location = new System.Drawing.Point(0, 35);
            this.tBar.Name = "tBar";
            this.tBar.Size = new System.Drawing.Size(219, 45);
            this.tBar.TabIndex = 10;
            this.tBar.ThumbHoverColor = System.Drawing.Color.Gold;
            this.tBar.ThumbNormalColor = System.Drawing.Color.SkyBlue;
            this.tBar.ThumbOpacity = 200;
            this.tBar.ThumbPressedColor = System.Drawing.Color.Cyan;
            this.tBar.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.tBar.TrackBarBackColor = System.Drawing.Color.FromArgb(63, 63, 63);
            this.tBar.TrackBarColor = System.Drawing.Color.SkyBlue;
            // 
            // MyHorizontalTextBar
            // 
            this.BackColor = Color.FromArgb(240,240,240);
            this.Controls.Add(this.upDowTxt);
            this.Controls.Add(this.tBar);
            this.Name = "MyHorizontalTextBar";
            this.Size = new System.Drawing.Size(221, 81);
            
            ((System.ComponentModel.ISupportInitialize)(this.tBar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        
        private System.ComponentModel.IContainer components = null;



        /// <summary>
        /// Current value in display units. The constructor does not push this initializer to the
        /// children; that happens only when Value is assigned.
        /// </summary>
        private float _value = -40;
        /// <summary>
        /// Range bounds in display units. DrawTick draws one tick per whole unit between them, so
        /// the defaults 15 and -40 give 56 ticks.
        /// </summary>
        private float _maxValue = 15;
        private float _minValue = -40;
        /// <summary>
        /// Controls only the ticks that DrawTick paints; None, the default, skips tick drawing
        /// altogether. It is separate from the TickStyle on tBar.
        /// </summary>
        private TickStyle _tickStyle = TickStyle.None;
        /// <summary>
        /// In Precision mode this is the interval, in units, between major ticks. Setting
        /// TickFrequency also writes it into tBar.LargeChange, times 100.
        /// </summary>
        private int _tickFrequency = 5;
        /// <summary>
        /// Width requested for the text box. SetControlSize recalculates upDowTxt.Width from the
        /// control width and the caption each time it runs.
        /// </summary>
        private int _upDownTextWith = 70;
        /// <summary>
        /// Step in units for both children; 1 becomes tBar.SmallChange 100 and text box Increment
        /// 1.
        /// </summary>
        private float _smallChange = 1;
        private int _places = 1;
        /// <summary>
        /// Shares tBar.LargeChange with _tickFrequency. Whichever of TickLargeStep and
        /// TickFrequency was assigned last decides the bar's page step.
        /// </summary>
        private int _tickLargeStep = 1;

        private Color _textColor = Color.DimGray;
        private TickMode _tickType = TickMode.Standard;

        #region 枚举
        /// <summary>
        /// 刻度样式
        /// </summary>
        public enum TickMode
        {
            /// <summary>
            /// Standard labels every whole-unit tick. Precision labels only every _tickFrequency-th
            /// tick and draws short unlabelled ticks between them.
            /// </summary>
            Standard = 0,
            Precision = 1
        }
        #endregion
        /// <summary>
        /// A full tick is this many pixels long and ends at the bar edge; minor Precision ticks
        /// cover only the 6 pixels nearest the bar.
        /// </summary>
        private int _tickMaxLength = 12;
        /// <summary>
        /// Moves the first tick down and is also taken off the height that vStep spreads the ticks
        /// over.
        /// </summary>
        private int _trackPadding = 3;
        private Color _tickColor = Color.Black;
        /// <summary>
        /// SetControlSize and OnPaint both measure Text with this font, so the caption's drawn
        /// width matches the space reserved for it.
        /// </summary>
        private Font _textFont = new Font("Arial", 9, FontStyle.Regular);
        private bool _readonly = false;

        private int _channelId = 0;
        private string _channelName="";
        private int _modAddr = 0;
        private BorderStyle _borderStyle = BorderStyle.None;


        /// <summary>
        /// The handlers are attached after InitializeComponent, so the property assignments made
        /// there do not reach them. SetControlSize then replaces the starting positions with
        /// caption-based ones.
        /// </summary>
        public MyHorizontalTextBar()
        {
            InitializeComponent();
            // Scroll on the bar and ValueChanged on the text box are the two paths that keep the
            // children in step. The mouse, click, key and focus handlers only pass events outward.
            tBar.Scroll += new EventHandler(tBar_Scroll);
            tBar.MouseUp += new MouseEventHandler(tBar_MouseUp);
            tBar.MouseMove += new MouseEventHandler(tBar_MouseMove);
            tBar.MouseWheel += new MouseEventHandler(tBar_MouseWheel);
            upDowTxt.ValueChanged += new EventHandler(upDowTxt_ValueChanged);
            upDowTxt.UpDownClick += new EventHandler(upDowTxt_Click);
            upDowTxt.KeyPress += new KeyPressEventHandler(upDowTxt_KeyPress);
            upDowTxt.LostFocus += new EventHandler(upDowTxt_LostFocus);
            tBar.BackColor =this.BackColor;
            SetControlSize();
        }

        #region  属性

        /// <summary>
        /// 文本
        /// </summary>
        [Description("文本"),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
        Browsable(true),
        Category("附加属性")]
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
                // A new caption has a new measured width, which moves the text box and changes its
                // width.
                SetControlSize();
                this.Invalidate();
            }
        }
        /// <summary>
        /// 刻度样式
        /// </summary>
        [Category("附加属性"),
        DefaultValue(typeof(TickMode)),
        Description("刻度样式")]
        public TickMode TickType
        {
            get
            {
                return _tickType;
            }
            set
            {
                _tickType = value;
                this.Invalidate();
            }
        }
        /// <summary>
        /// 文本颜色
        /// </summary>
        [DefaultValue(typeof(Color)),
        Category("附加属性"),
        Description("文本颜色")]
        public Color TextColor
        {
            get
            {
                return _textColor;
            }
            set
            {
                _textColor = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// 标题字体
        /// </summary>
        [DefaultValue(typeof(Font)),
        Category("附加属性"),
        Description("标题字体")]
        public Font TextFont
        {
            get
            {
                return _textFont;
            }
            set
            {
                _textFont = value;
                // The font decides the caption width, so the layout is recalculated just as it is
                // for Text.
                SetControlSize();
                this.Invalidate();
            }
        }

        /// <summary>
        /// 单位
        /// </summary>
        [Description("单位"),
        Category("附加属性")]
        [DefaultValue("dB")]
        public string Unit
        {
            get
            {
                return upDowTxt.Unit;
            }
            set
            {
                upDowTxt.Unit = value;
            }
        }
        /// <summary>
        /// 指示控件是否为只读
        /// </summary>
        [DefaultValue(false),
        Description("只读"),
        Category("附加属性")]
        public bool ReadOnly
        {
            get
            {
                return _readonly;
            }
            set
            {
                // Makes the text box read-only and disables the bar, which stops user edits
                // through the bar. Value can still be assigned in code.
                _readonly = value;
                upDowTxt.ReadOnly = _readonly;
                tBar.Enabled = !_readonly;
            }
        }
        /// <summary>
        /// 表示拉杆控件的最大值
        /// </summary>
        [Category("附加属性"),
        Description("最大值")]
        public float MaxValue
        {
            get
            {
                return _maxValue;
            }
            set
            {
                _maxValue = value;
                // The bar stores hundredths. Convert.ToInt32 rounds to the nearest integer and
                // sends halves to the even neighbour, so 0.125 becomes 12.
                tBar.Maximum = Convert.ToInt32(_maxValue * 100);
                upDowTxt.MaxValue = _maxValue;
                // Clamping goes through the Value setter so both children move too. For example,
                // lowering MaxValue to 10 while Value is 12 sets Value to 10 and the bar to 1000.
                if (Value > _maxValue)
                {
                    Value = _maxValue;
                }
                this.Invalidate();
            }
        }

        /// <summary>
        /// 表示拉杆控件的最小值
        /// </summary>
        [Description("最小值"),
        Category("附加属性")]
        public float MinValue
        {
            get
            {
                return _minValue;
            }
            set
            {
                _minValue = value;                
                // The minimum is scaled the same way as MaxValue; -40 becomes Minimum -4000.
                tBar.Minimum = Convert.ToInt32(_minValue * 100);
                upDowTxt.MinValue = _minValue;
                // Raises Value to the new minimum through the setter, so the children follow.
                if (Value < _minValue)
                {
                    Value = _minValue;
                }
                this.Invalidate();
            }
        }
        /// <summary>
        /// 控件滑块的值
        /// </summary>
        [Description("控件滑块的值"),
        Category("附加属性")]
        public float Value
        {
            get
            {
                return _value;
            }
            set
            {
                // Writes the field first and then both children; the bar gets the value times 100,
                // so -12.5 becomes -1250. Callers must keep the value within MinValue..MaxValue,
                // because this setter does not clamp.
                _value = value;
                upDowTxt.Value = _value;
                tBar.Value = Convert.ToInt32(_value * 100);
            }
        }
        /// <summary>
        /// 指示在TrackBar哪些位置显示刻度
        /// </summary>
        [Category("附加属性"),
        Description("指示在TrackBar哪些位置显示刻度")]
        public TickStyle TickStyle
        {
            get
            {
                return _tickStyle;
            }
            set
            {
                // Only triggers a repaint. DrawTick reads _tickStyle, and tBar keeps the tick
                // style it was given in InitializeComponent.
                _tickStyle = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// 指示在TrackBar刻度线间的位置数
        /// </summary>
        [Description("指示在TrackBar刻度线间的位置数"),
        Category("附加属性")]
        public int TickFrequency
        {
            get
            {
                return _tickFrequency;
            }
            set
            {
                _tickFrequency = value;
                // LargeChange is in hundredths too, so a frequency of 5 makes the bar page by 500,
                // which is 5 units.
                tBar.LargeChange = _tickFrequency * 100;
                this.Invalidate();
            }
        }

        /// <summary>
        /// UpDownText的宽度
        /// </summary>
        [Description("UpDownText的宽度"),
        Category("附加属性")]
        public int UpDownTextWith
        {
            get
            {
                return _upDownTextWith;
            }
            set
            {
                // SetControlSize runs next and recalculates upDowTxt.Width from the control width
                // and caption, so the width set here is replaced.
                _upDownTextWith = value;
                upDowTxt.Width = _upDownTextWith;
                SetControlSize();
            }
        }

        /// <summary>
        /// 滑块为响应键盘输入（箭头键）而移动的位置数
        /// </summary>
        [Description("滑块为响应键盘输入（箭头键）而移动的位置数"),
        Category("附加属性")]
        public float SmallChange
        {
            get
            {
                return _smallChange;
            }
            set
            {
                _smallChange = value;
                // Both children step by the same amount: 0.5 gives the bar SmallChange 50 and the
                // text box Increment 0.5. The mouse-wheel handler also steps by the bar's
                // SmallChange.
                tBar.SmallChange = Convert.ToInt32(_smallChange * 100);
                upDowTxt.Increment = _smallChange;
            }
        }

        /// <summary>
        /// 指定显示的小数位
        /// </summary>
        [Description("指定显示的小数位"),
        DefaultValue(1),
        Category("附加属性")]
        public virtual int Places
        {
            get
            {
                return _places;
            }
            set
            {
                // A negative count shows an error box and keeps the previous number of decimal
                // places.
                if (value < 0)
                {
                    MessageBox.Show("小数位显示不能小于0！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error); ;
                }
                else
                {
                    _places = value;
                    upDowTxt.Places = _places;
                }
            }
        }
        /// <summary>
        /// 表示该控件的身份标识
        /// </summary>
        [Category("附加属性"),
        Description("表示该控件的身份标识")]
        public string ControlIndex
        {
            get { return _controlIndex; }
            set { _controlIndex = value; }
        }

        /// <summary>
        /// 通道序号
        /// </summary>
        [Description("通道序号"),
        Category("附加属性")]
        public int ChannelId
        {
            get { return _channelId; }
            set { _channelId = value; }
        }
        /// <summary>
        /// 通道名称
        /// </summary>
        [Description("通道名称"),
        Category("附加属性")]
        public string ChannelName
        {
            get { return _channelName; }
            set { _channelName = value; }
        }

        /// <summary>
        /// 模块地址
        /// </summary>
        [Category("附加属性"),
        Description("模块地址")]
        public int ModAddr
        {
            get { return _modAddr; }
            set { _modAddr = value; }
        }
        /// <summary>
        /// 控件中的边框样式
        /// </summary>
        [Description("控件中的边框样式"),
        Category("附加属性")]
        public BorderStyle BorderStyle
        {
            get
            {
                return _borderStyle;
            }
            set
            {
                _borderStyle = value;
                this.Invalidate();
            }
        }
        #endregion

        /// <summary>
        /// Hides Control.BackColor with new so that colour changes are copied to tBar. Code that
        /// holds this control as a Control or UserControl reaches the base property and skips the
        /// copy.
        /// </summary>
        public new Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                base.BackColor = value;
                tBar.BackColor=base.BackColor;
            }
        }
        /// <summary>
        /// 控件中的TrackBar
        /// </summary>
        [Description("控件中的TrackBar"),
        Category("附加属性")]
        public MyTrackBar TkBar
        {
            // Gives direct access to the bar. Settings made on it directly are not copied back
            // into MaxValue, MinValue or the other float fields here.
            get
            { return tBar; }
        }
        /// <summary>
        /// 控件中的MyUpDownText
        /// </summary>
        [Description("控件中的MyUpDownText"),
        Category("附加属性")]
        public MyUpDownText UpDownText
        {
            // Gives direct access to the text box, with the same caveat as TkBar: direct changes
            // do not update the float fields here.
            get
            { return upDowTxt; }
        }

        /// <summary>
        /// 是否显示文本的上下微调按钮
        /// </summary>
        [Description("是否显示文本的上下微调按钮"),
        Category("附加属性")]
        public bool ShowUpDown
        {
            get
            {
                return upDowTxt.ShowUpDown;
            }
            set
            {
                upDowTxt.ShowUpDown = value;
            }
        }

        /// <summary>
        /// 显示最小值时用来替换原文本的字符串
        /// </summary>
        [Description("显示最小值时用来替换原文本的字符串"),
        DefaultValue(""),
        Category("附加属性")]
        public string MinValueText
        {
            get
            {
                return upDowTxt.MinValueText;
            }
            set
            {
                upDowTxt.MinValueText = value;
            }
        }
        /// <summary>
        /// 刻度最大格步进值
        /// </summary>
        [Description("刻度最大格步进值"),
        DefaultValue(100),
        Category("附加属性")]
        public int TickLargeStep
        {
            get
            {
                return _tickLargeStep;
            }
            set
            {
                _tickLargeStep = value;
                // Uses the same scale of 100 as TickFrequency and overwrites whatever page step
                // that property set.
                tBar.LargeChange = _tickLargeStep * 100;
                this.Invalidate();
            }
        }

        /// <summary>
        /// 指示拉杆控件按钮是否显示图片样式
        /// </summary>
        [Description("指示拉杆控件按钮是否显示图片样式"),
        Category("附加属性")]
        public bool ButtonImage
        {
            get
            {
                return tBar.ButtonImage;
            }
            set
            {
                tBar.ButtonImage = value;
            }
        }

        #region 设置标签名称
        public string GetLableText()
        {
            return "";
        }

        public void SetLableText(string NameAndTexts)
        {

        }
        #endregion

        /// <summary>
        /// Left margin for the caption. The text box starts this far past the caption's measured
        /// width, and the same amount is left free at the right edge.
        /// </summary>
        private int x_txtstar = 6;
        /// <summary>
        /// 根据控件是否显示标题设置控件大小
        /// </summary>
        private void SetControlSize()
        {
            // A temporary Graphics is needed only to measure the caption with _textFont; it is
            // disposed at the end of this method.
            Graphics g = this.CreateGraphics();
            SizeF MySizeF = g.MeasureString(this.Text, _textFont);
            // The control's height always becomes the two children stacked, for example 24 + 45 =
            // 69, so any height the caller sets is replaced.
            this.Height = tBar.Height + upDowTxt.Height;
            // For a control 221 px wide and a caption measured at 40 px, the text box goes at x 46
            // with width 169, ending 6 px before the right edge.
            upDowTxt.Width = this.Width - x_txtstar * 2 - (int)MySizeF.Width;
            upDowTxt.Location = new Point(x_txtstar + (int)MySizeF.Width, 0);
            // The bar spans the full width directly under the text box, so its Left is 0.
            tBar.Width = this.Width;
            tBar.Location = new Point(0, upDowTxt.Height);
            g.Dispose();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            // When SetControlSize changes Height, SizeChanged is raised again; the nested pass
            // computes the same height, so the recursion stops after one level.
            base.OnSizeChanged(e);
            SetControlSize();
        }

        #region  事件
        /// <summary>
        /// 控件的Value值改变时触发
        /// </summary>
        [Description("控件的Value值改变时触发"),
        Category("附加属性")]
        public event EventHandler ValueChanged;
        private void tBar_Scroll(object sender, EventArgs e)
        {
            // Reads the bar back in units, so 1250 becomes 12.5. The text box value is saved
            // before it is overwritten so the next test can tell whether the value really changed.
            _value = tBar.Value / 100.0F;
            float _upDowTextV = upDowTxt.Value;
            upDowTxt.Value = _value;
            // ValueChanged is raised only when the bar value differs from what the text box held.
            // If assigning upDowTxt.Value above raises the text box's own event,
            // upDowTxt_ValueChanged finds the bar already equal and does not raise it again.
            if (_value != _upDowTextV)
            {
                if (ValueChanged != null)
                {
                    ValueChanged(this, e);
                }
            }
        }


        /// <summary>
        /// Set when the text box loses focus; it lets the next call to this control's own
        /// OnLostFocus through once.
        /// </summary>
        private bool _lostfocus = false;
        /// <summary>
        /// 点击文本框右边的上下按钮时触发
        /// </summary>
        [Category("附加属性"),
        Description("点击文本框右边的上下按钮时触发")]
        public event EventHandler UpDowClick;
        private void upDowTxt_Click(object sender, EventArgs e)
        {
            if (UpDowClick != null)
                UpDowClick(this, e);
        }
        private void upDowTxt_ValueChanged(object sender, EventArgs e)
        {
            // Works like tBar_Scroll with the text box as the source. The bar is rewritten only
            // when it disagrees, so a text value of 3.25 against a bar at 300 sets the bar to 325.
            _value = upDowTxt.Value;
            float _tarkBarV = (float)tBar.Value / 100;
            // A value that hundredths cannot hold, such as 3.257, always differs here, and the bar
            // stores it rounded to 326.
            if (_value != _tarkBarV)
            {
                tBar.Value = Convert.ToInt32(_value * 100);
                if (ValueChanged != null)
                {
                    ValueChanged(this, e);
                }
            }
        }
        private void upDowTxt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Passes keys typed in the text box to this control's KeyPress, with this control as
            // sender.
            base.OnKeyPress(e);
        }
        private void upDowTxt_LostFocus(object sender, EventArgs e)
        {
            // Calls the base method directly, not the override below, so LostFocus is raised at
            // once. The flag then lets this control's own next focus loss through a single time.
            _lostfocus = true;
            base.OnLostFocus(e);
        }
        protected override void OnLostFocus(EventArgs e)
        {
            // The control's own focus losses are ignored unless the text box has lost focus since
            // the last one that got through; letting one through clears the flag.
            if (_lostfocus)
            {
                base.OnLostFocus(e);
                _lostfocus = false;
            }
        }




        /// <summary>
        /// 点击TrackBar上的画片松开鼠标时触发
        /// </summary>
        [Description("点击TrackBar上的画片松开鼠标时触发"),
        Category("附加属性")]
        public event MouseEventHandler BarMouseUp;
        private void tBar_MouseUp(object sender, MouseEventArgs e)
        {
            if (BarMouseUp != null)
                BarMouseUp(this, e);
        }

        /// <summary>
        /// 在TrackBar的滑片上滑动鼠标时触发
        /// </summary>
        [Description("在TrackBar的滑片上滑动鼠标时触发"),
        Category("附加属性")]
        public event MouseEventHandler BarMouseMove;
        private void tBar_MouseMove(object sender, MouseEventArgs e)
        {
            if (BarMouseMove != null)
                BarMouseMove(this, e);
        }
        #endregion

        private void tBar_MouseWheel(object sender, MouseEventArgs e)
        {
            // Works in the bar's raw hundredths. With SmallChange 100, a Value of 1450 and Maximum
            // 1500, one notch up gives 1500 after clamping instead of 1550. Any positive Delta is
            // one step up, and zero or any negative Delta is one step down, whatever the notch
            // count.
            int _tVar = tBar.Value;
            if (e.Delta > 0)
            {
                _tVar += tBar.SmallChange;
                if (_tVar > tBar.Maximum)
                {
                    _tVar = tBar.Maximum;
                }
            }
            else
            {
                _tVar -= tBar.SmallChange;
                if (_tVar < tBar.Minimum)
                {
                    _tVar = tBar.Minimum;
                }
            }
            // Only tBar.Value is assigned. This handler does not touch _value or the text box and
            // does not raise ValueChanged.
            tBar.Value = _tVar;
        }
        #region 绘制控件
        /// <summary>
        /// Vertical pixels kept clear of ticks: half of it goes above the first tick, and all of it
        /// is taken off the height used for tick spacing.
        /// </summary>
        private float offsety = 25;
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            Graphics pg = e.Graphics;

            /*绘制边框*/
            Rectangle MyDrawRectangle = this.ClientRectangle;

            // Fixed3D draws a sunken outer edge and FixedSingle draws a flat border; None draws no
            // border.
            if (_borderStyle == BorderStyle.Fixed3D)
            {
                ControlPaint.DrawBorder3D(e.Graphics, MyDrawRectangle, Border3DStyle.SunkenOuter);
            }
            else if (_borderStyle == BorderStyle.FixedSingle)
            {
                ControlPaint.DrawBorder3D(e.Graphics, MyDrawRectangle, Border3DStyle.Flat);
            }

            if (this.BackgroundImage != null)
            {
                Image bgImage = this.BackgroundImage;
                // Makes a bar-sized bitmap from the control's background image with
                // ImageUtil.GetPart, passing the bar's size and location, and gives it to the bar
                // as its background.
                Bitmap btmp = ImageUtil.GetPart(bgImage, 0, 0, tBar.Width, tBar.Height, tBar.Location.X, tBar.Location.Y);
                Image oldImage = tBar.BackgroundImage;
                tBar.BackgroundImage = btmp;
                // A new bitmap is made on every paint. The bar's previous image is disposed after
                // the swap, unless it is the control's own background image, which is still in
                // use.
                if (oldImage != null && oldImage != bgImage)
                {
                    oldImage.Dispose();
                }
            }
            else
            {
                tBar.BackgroundImage = null;
            }

            /*画出文本*/
            float tWidth = pg.MeasureString(this.Text, _textFont).Width;
            // The caption box starts at the left margin, 2 px from the top, as tall as the text
            // box and as wide as the measured text. Centring it both ways keeps it level with the
            // text box row.
            float theight = pg.MeasureString(this.Text, _textFont).Height;
            StringFormat mysf = new StringFormat(StringFormatFlags.FitBlackBox);
            mysf.Alignment = StringAlignment.Center;
            mysf.LineAlignment = StringAlignment.Center;
            pg.DrawString(this.Text, _textFont, new SolidBrush(_textColor), new RectangleF(x_txtstar, 2, tWidth, upDowTxt.Height), mysf);
            mysf.Dispose();

            // Ticks are painted on this control's surface around the bar, not on the bar itself.
            DrawTick(pg);
        }

        /// <summary>
        /// Returns true when a is an exact multiple of b, because Math.IEEERemainder returns 0 only
        /// then: (10, 5) gives 0, but (7, 5) gives -3. When b is 0 the remainder is NaN, so the
        /// result is false.
        /// </summary>
        private bool Mod(int a,int b)
        {
            if (Math.IEEERemainder(a, b) == 0)
                return true;
            else
                return false;
        }
        private void DrawTick(Graphics g)
        {
            // diff is the span in units. The loops below draw one tick per whole unit from the
            // top, with i running while i < diff + 1, so a span of 55 gives 56 ticks and a span of
            // 2.5 gives 4.
            float diff = Math.Abs(_maxValue - _minValue);

            

            // vStep spreads the ticks over the bar height minus offsety, the padding and one
            // pixel. A 45 px bar with a span of 55 gives (45 - 25 - 3 - 1) / 55, about 0.29 px per
            // unit.
            float vStep = ((tBar.Height - offsety - _trackPadding-1) / diff);
            float pos = tBar.Bottom - offsety / 2;
            float yPos = 0;

            // tickWidth is one pixel shorter than a full tick and marks the end of the grey shadow
            // line under each major tick.
            int tickWidth = _tickMaxLength-1;
            int tickWidth2 = _tickMaxLength;


            StringFormat mysf = new StringFormat(StringFormatFlags.FitBlackBox);
            mysf.Alignment = StringAlignment.Center;
            mysf.LineAlignment = StringAlignment.Center;
            // The label font and string format are created once per call and disposed at the end;
            // the pens are created and disposed inside each branch.
            Font myf = new Font(SystemFonts.DefaultFont.Name, 8);
            // Both draws ticks left and right of the bar, TopLeft only on the left and BottomRight
            // only on the right. None matches no case and draws nothing.
            switch (_tickStyle)
            {
                case TickStyle.Both:
                    switch (_tickType)
                    {
                        case TickMode.Precision:
                            using (Pen pen = new Pen(_tickColor, 0.5F))
                            {
                                using (Pen lpen = new Pen(_tickColor, 1))
                                {
                                    using (Pen offsetlpen = new Pen(Color.FromArgb(100,Color.DarkGray)))
                                    {
                                        // Ticks start tickWidth2 pixels outside the bar's left and
                                        // right edges, so a full tick ends exactly at the bar
                                        // edge.
                                        float _LeftPos = tBar.Left - tickWidth2;
                                        float _RightPos = tBar.Right + tickWidth2;

                                        // In this branch the first tick sits offsety/2 + padding
                                        // below the bar's top, one pixel lower than in the other
                                        // branches, which subtract 1.
                                        yPos = (offsety / 2) + tBar.Top + _trackPadding;

                                        float currentY = yPos;

                                       for (int i = 0; i < diff + 1; i++)
                                        {
                                            currentY = vStep * i + yPos;
                                            // A tick is major when i is a multiple of
                                            // _tickFrequency or is the last index; i == diff can
                                            // match only when the span is a whole number. With
                                            // frequency 5 and span 55, i = 0, 5, ..., 55 are major
                                            // and labelled, and the rest are minor.
                                            if ( Mod(i, _tickFrequency) || i==diff)
                                            {
                                                g.DrawLine(lpen, new PointF(_LeftPos, currentY), new PointF(_LeftPos + _tickMaxLength, currentY));
                                                // Each major tick gets a translucent grey line one
                                                // pixel lower, starting one pixel further in and
                                                // ending one pixel short.
                                                g.DrawLine(offsetlpen, new PointF(_LeftPos + 1, currentY+1), new PointF(_LeftPos + tickWidth, currentY + 1));

                                                g.DrawLine(lpen, new PointF(_RightPos, currentY), new PointF(_RightPos - _tickMaxLength, currentY));
                                                g.DrawLine(offsetlpen, new PointF(_RightPos, currentY + 1), new PointF(_RightPos - tickWidth, currentY + 1));

                                                // Labels count down from MaxValue in whole units,
                                                // truncated toward zero: MaxValue 15 gives +15 at i
                                                // 0, 0 at i 15 and -5 at i 20. When MaxValue - i
                                                // falls below MinValue, as for the last tick with
                                                // MaxValue 0.5 and MinValue -1, the label shows
                                                // MinValue truncated, here -1.
                                                int a = (int)(_maxValue - i);
                                                if (_maxValue - i < _minValue)
                                                {
                                                    a = (int)_minValue;
                                                }
                                                string s = "" + a;
                                                // Positive labels get a plus sign; zero and negative
                                                // numbers are printed as they are.
                                                if (a > 0)
                                                {
                                                    s = "+" + a;
                                                }
                                                // The left label sits in a 21 x 12 box ending at the
                                                // outer end of the left tick and starting 4 px above
                                                // the tick line. The right box starts 1 px beyond
                                                // the outer end of the right tick.
                                                RectangleF myrcfl = new RectangleF(_LeftPos-21, currentY - 4, 21, 12);
                                                g.DrawString(s, myf, new SolidBrush(_tickColor), myrcfl,mysf);
                                                myrcfl.X = _RightPos - _tickMaxLength + 13;
                                                g.DrawString(s, myf, new SolidBrush(_tickColor), myrcfl, mysf);
                                            }
                                            else
                                            {
                                                // Minor ticks use the thin pen and run from 6 px
                                                // inside the outer end to the bar edge, half the
                                                // length of a full tick.
                                                g.DrawLine(pen, new PointF(_LeftPos + tickWidth2, currentY), new PointF(_LeftPos + 6, currentY));
                                                g.DrawLine(pen, new PointF(_RightPos - tickWidth2, currentY), new PointF(_RightPos - 6, currentY));
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                        case TickMode.Standard:
                            using (Pen pen = new Pen(_tickColor, 0.5F))
                            {
                                using (Pen lpen = new Pen(_tickColor, 1))
                                {
                                    using (Pen offsetlpen = new Pen(Color.FromArgb(100, Color.DarkGray)))
                                    {
                                        float _LeftPos = tBar.Left - tickWidth2;
                                        float _RightPos = tBar.Right + tickWidth2;

                                        // Standard mode draws every tick full length with the thin
                                        // pen and labels each one, so spacing depends only on
                                        // vStep.
                                        yPos = (offsety / 2) + tBar.Top + _trackPadding-1;

                                        float currentY = yPos;

                                        for (int i = 0; i < diff + 1; i++)
                                        {
                                            currentY = vStep * i + yPos;

                                            g.DrawLine(pen, new PointF(_LeftPos, currentY), new PointF(_LeftPos + _tickMaxLength, currentY));

                                            g.DrawLine(pen, new PointF(_RightPos, currentY), new PointF(_RightPos - _tickMaxLength, currentY));

                                            int a = (int)(_maxValue - i);
                                            if (_maxValue - i < _minValue)
                                            {
                                                a = (int)_minValue;
                                            }
                                            string s = "" + a;
                                            if (a > 0)
                                            {
                                                s = "+" + a;
                                            }
                                            RectangleF myrcfl = new RectangleF(_LeftPos - 21, currentY - 4, 21, 12);
                                            g.DrawString(s, myf, new SolidBrush(_tickColor), myrcfl, mysf);
                                            myrcfl.X = _RightPos - _tickMaxLength + 13;
                                            g.DrawString(s, myf, new SolidBrush(_tickColor), myrcfl, mysf);
                                        }
                                    }
                                }
                            }
                            break;
                    }
                    break;

                case TickStyle.TopLeft:
                    switch (_tickType)
                    {
                        case TickMode.Precision:
                            using (Pen pen = new Pen(_tickColor, 0.5F))
                            {
                                using (Pen lpen = new Pen(_tickColor, 1))
                                {
                                    using (Pen offsetlpen = new Pen(Color.FromArgb(100, Color.DarkGray)))
                                    {
                                        float _LeftPos = tBar.Left - tickWidth2;
                                        float _RightPos = tBar.Right + tickWidth2;

                                        yPos = (offsety / 2) + tBar.Top + _trackPadding-1;

                                        float currentY = yPos;

                                        for (int i = 0; i < diff + 1; i++)
                                        {
                                            currentY = vStep * i + yPos;
                                            // Uses the same major and minor rule as the Both
                                            // branch but draws only on the left side.
                                            if (Mod(i, _tickFrequency) || i == diff)
                                            {
                                                g.DrawLine(lpen, new PointF(_LeftPos, currentY), new PointF(_LeftPos + _tickMaxLength, currentY));
                                                g.DrawLine(offsetlpen, new PointF(_LeftPos + 1, currentY + 1), new PointF(_LeftPos + tickWidth, currentY + 1));
                                                

                                                int a = (int)(_maxValue - i);
                                                if (_maxValue - i < _minValue)
                                                {
                                                    a = (int)_minValue;
                                                }
                                                string s = "" + a;
                                                if (a > 0)
                                                {
                                                    s = "+" + a;
                                                }
                                                RectangleF myrcfl = new RectangleF(_LeftPos - 21, currentY - 4, 21, 12);
                                                g.DrawString(s, myf, new SolidBrush(_tickColor), myrcfl, mysf);
                                            }
                                            else
                                            {
                                                g.DrawLine(pen, new PointF(_LeftPos + tickWidth2, currentY), new PointF(_LeftPos + 6, currentY));
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                        case TickMode.Standard:
                            using (Pen pen = new Pen(_tickColor, 0.5F))
                            {
                                using (Pen lpen = new Pen(_tickColor, 1))
                                {
                                    using (Pen offsetlpen = new Pen(Color.FromArgb(100, Color.DarkGray)))
                                    {
                                        float _LeftPos = tBar.Left - tickWidth2;
                                        float _RightPos = tBar.Right + tickWidth2;

                                        yPos = (offsety / 2) + tBar.Top + _trackPadding-1;

                                        float currentY = yPos;

                                        for (int i = 0; i < diff + 1; i++)
                                        {
                                            currentY = vStep * i + yPos;
                                            g.DrawLine(pen, new PointF(_LeftPos, currentY), new PointF(_LeftPos + _tickMaxLength, currentY));
                                                int a = (int)(_maxValue - i);
                                                if (_maxValue - i < _minValue)
                                                {
                                                    a = (int)_minValue;
                                                }
                                                string s = "" + a;
                                                if (a > 0)
                                                {
                                                    s = "+" + a;
                                                }
                                                RectangleF myrcfl = new RectangleF(_LeftPos - 21, currentY - 4, 21, 12);
                                                g.DrawString(s, myf, new SolidBrush(_tickColor), myrcfl, mysf);
                                        }
                                    }
                                }
                            }
                            break;
                    }
                    break;

                case TickStyle.BottomRight:
                     switch (_tickType)
                    {
                        case TickMode.Precision:
                            using (Pen pen = new Pen(_tickColor, 0.5F))
                            {
                                using (Pen lpen = new Pen(_tickColor, 1))
                                {
                                    using (Pen offsetlpen = new Pen(Color.FromArgb(100, Color.DarkGray)))
                                    {
                                        float _LeftPos = tBar.Left - tickWidth2;
                                        float _RightPos = tBar.Right + tickWidth2;

                                        yPos = (offsety / 2) + tBar.Top + _trackPadding-1;

                                        float currentY = yPos;

                                        for (int i = 0; i < diff + 1; i++)
                                        {
                                            currentY = vStep * i + yPos;
                                            // Uses the same rule again but draws ticks only on the
                                            // right side.
                                            if (Mod(i, _tickFrequency) || i == diff)
                                            {
                                                g.DrawLine(lpen, new PointF(_RightPos, currentY), new PointF(_RightPos - _tickMaxLength, currentY));
                                                g.DrawLine(offsetlpen, new PointF(_RightPos, currentY + 1), new PointF(_RightPos - tickWidth, currentY + 1));


                                                int a = (int)(_maxValue - i);
                                                if (_maxValue - i < _minValue)
                                                {
                                                    a = (int)_minValue;
                                                }
                                                string s = "" + a;
                                                if (a > 0)
                                                {
                                                    s = "+" + a;
                                                }
                                                // The label box is built at the left position and
                                                // then moved to the right side, so only the right
                                                // label is drawn.
                                                RectangleF myrcfl = new RectangleF(_LeftPos - 21, currentY - 4, 21, 12);
                                                myrcfl.X = _RightPos - _tickMaxLength + 13;
                                                g.DrawString(s, myf, new SolidBrush(_tickColor), myrcfl, mysf);
                                            }
                                            else
                                            {
                                                g.DrawLine(pen, new PointF(_RightPos- tickWidth2, currentY), new PointF(_RightPos -6, currentY));
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                        case TickMode.Standard:
                            using (Pen pen = new Pen(_tickColor, 0.5F))
                            {
                                using (Pen lpen = new Pen(_tickColor, 1))
                                {
                                    using (Pen offsetlpen = new Pen(Color.FromArgb(100, Color.DarkGray)))
                                    {
                                        float _LeftPos = tBar.Left - tickWidth2;
                                        float _RightPos = tBar.Right + tickWidth2;

                                        yPos = (offsety / 2) + tBar.Top + _trackPadding-1;

                                        float currentY = yPos;

                                        for (int i = 0; i < diff + 1; i++)
                                        {
                                            currentY = vStep * i + yPos;
                                                // Every tick gets a full-length thin line on the
                                                // right side and a label to its right.
                                                g.DrawLine(pen, new PointF(_RightPos, currentY), new PointF(_RightPos - _tickMaxLength, currentY));
                                                int a = (int)(_maxValue - i);
                                                if (_maxValue - i < _minValue)
                                                {
                                                    a = (int)_minValue;
                                                }
                                                string s = "" + a;
                                                if (a > 0)
                                                {
                                                    s = "+" + a;
                                                }
                                                RectangleF myrcfl = new RectangleF(_LeftPos - 21, currentY - 4, 21, 12);
                                                myrcfl.X = _RightPos - _tickMaxLength + 13;
                                                g.DrawString(s, myf, new SolidBrush(_tickColor), myrcfl, mysf);
                                        }
                                    }
                                }
                            }
                            break;
                    }
                    break;
            }
            mysf.Dispose();
            myf.Dispose();
        }
        #endregion

        
    }
}
