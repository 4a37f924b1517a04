/*
 * Implements a WinForms user control for editing dynamic range compressor settings: a threshold
 * value shown both in a text box and on a vertical track bar, plus ratio, hold, attack, release
 * and knee text boxes and a bypass toggle button. The threshold is kept in _thrdValue and mirrored
 * into the track bar at 100 times its value, so each path that changes it (scrolling, the wheel,
 * arrow keys, typing, the ThrdValue property) converts between the two scales. Child events are
 * re-raised as this control's ValueChanged, UpDowClick, KeyPress, BarMouseUp, BarMouseMove and
 * ByPassButtonClick events, after _changedParam records which field fired so handlers can read
 * ChangedParam. Initi lays out the children vertically from the current size and visibility flags;
 * it runs after construction, on every resize and whenever a visibility or width property changes.
 * OnPaint draws the title and border, and pLeft's Paint handler draws a numbered scale beside the
 * track bar.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AppResource;

namespace AppControl
{
    /// <summary>
    /// 压限(DRC)控件
    /// </summary>
    public partial class MyDrcControl : UserControl, IText
    {
        #region  ==  属性字段区  ==

        /// <summary>
        /// ButtonFontColor and ButtonFont apply this colour and font to the bypass button and all
        /// six labels together; these starting values reach those controls only once a setter runs,
        /// because the constructor does not call the setters.
        /// </summary>
        private Color _buttonFontColor = SystemColors.WindowText;
        private Font _buttonFont = new Font("宋体", 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
        private bool _showBtnBorder = true;
        /// <summary>
        /// _titleType and _titleBoxColor are read only by OnPaint: Box fills a coloured bar behind
        /// the title, Line draws a short sunken rule under it.
        /// </summary>
        private TitleMode _titleType = TitleMode.Box;
        private Color _titleBoxColor = ControlMess.AppColor;
        /// <summary>
        /// Visibility flags read by Initi, which hides the matching label and text box pair and
        /// recomputes the flow panel height; each of these setters calls Initi only when the flag
        /// actually changes.
        /// </summary>
        private bool _showtBar = true;
        private bool _showRatio = true;
        private bool _showHold = true;
        private bool _showRelease = true;
        private bool _showKnee = true;
        private bool _showAttack = true;
        /// <summary>
        /// _showLable hides every label inside the flow panel while leaving their text boxes
        /// visible; the threshold label sits outside the panel and has its own flag,
        /// _showThrdLable.
        /// </summary>
        private bool _showLable = true;
        private bool _showThrdLable = true;
        private BorderStyle _borderStyle = BorderStyle.None;
        private Color _textColor = ControlMess.TextColor;
        /// <summary>
        /// When true, Initi pushes the threshold label down to txtHeight to leave room for the
        /// title painted by OnPaint.
        /// </summary>
        private bool _titleVisible = true;
        private string _controlIndex; //Main专用
        private int _channelId = 0;
        private string _channelName = "";
        private int _modAddr = 0;
        /// <summary>
        /// Tick spacing in threshold units; the TickFrequency setter multiplies it by 100 before
        /// handing it to the track bar, whose values are hundredths of the threshold.
        /// </summary>
        private int _tickFrequency = 5;
        /// <summary>
        /// Records which field raised the most recent event; the handlers write it just before
        /// forwarding an event, and callers read it through ChangedParam.
        /// </summary>
        private DrcParam _changedParam;
        /// <summary>
        /// Width given to every text box and the bypass button by UpDownTextWith; the flow panel is
        /// made 6 pixels wider than this.
        /// </summary>
        private int _upDownTextWith = 70;
        /// <summary>
        /// Step in threshold units used by the arrow and Page keys; the track bar receives it times
        /// 100, so the default 1 moves the bar by 100.
        /// </summary>
        private int _smallChange = 1;
        /// <summary>
        /// The threshold as a float; the track bar holds it times 100 as an integer, so -12.5 is
        /// stored on the bar as -1250.
        /// </summary>
        private float _thrdValue = 6;// 电平值
        /// <summary>
        /// _thrdMaxValue and _thrdMinValue bound the keyboard steps in ProcessCmdKey; their setters
        /// also push the limits, scaled by 100, into the track bar and unscaled into the threshold
        /// box.
        /// </summary>
        private float _thrdMaxValue = 6;// 电平值最大值
        private float _thrdMinValue = -90;// 电平值最小值        
        private Color _btnColor = ControlMess.AppColor;
        /// <summary>
        /// Drives the bypass button colour: red while bypassed, _btnColor otherwise.
        /// </summary>
        private bool _isByPass = false;
        private bool _buttonVisible = true;
        private uint[] _fixValues;
        /// <summary>
        /// Selects the title colour in OnPaint; OnMouseDown sets it on this control and clears it
        /// on sibling instances, so only one of them looks active at a time.
        /// </summary>
        private bool _activity = false;
        private Font _textFont = new Font("Arial", 10.5f, FontStyle.Bold);
        /// <summary>
        /// Stored here, but passed on to the track bar only when the bar is not drawing its tracker
        /// image.
        /// </summary>
        private TickStyle _tickStyle = TickStyle.None;
        private Color _tickColor = Color.Black;
        private TickMode _tickType = TickMode.Standard;
        private int _tickStep = 1;
        /// <summary>
        /// Layout constants in pixels used by Initi: txtHeight is the space reserved above the
        /// threshold label for the title, minOffsety the small gap between stacked items and
        /// maxOffsety the larger gap between rows.
        /// </summary>
        private const int txtHeight = 30;
        private const int minOffsety = 3;
        private const int maxOffsety = 5;


        /// <summary>
        /// Names the field behind an event; handlers of ValueChanged, UpDowClick, KeyPress,
        /// BarMouseUp and BarMouseMove read ChangedParam to tell which value to fetch. ValueChanged
        /// raised by the arrow and Page keys does not set it, so it keeps whatever it held before.
        /// </summary>
        public enum DrcParam
        {
            /// <summary>
            /// 电平值
            /// </summary>
            Thrd,
            /// <summary>
            /// 压缩比例
            /// </summary>
            Ratio,
            /// <summary>
            /// 保持时间
            /// </summary>
            Hold,
            /// <summary>
            /// 启控时间
            /// </summary>
            Attack,
            /// <summary>
            /// 释放时间
            /// </summary>
            Release,
            /// <summary>
            /// 拐点
            /// </summary>
            Knee
        }

        /// <summary>
        /// 刻度样式
        /// </summary>
        public enum TickMode
        {
            /// <summary>
            /// 标准
            /// </summary>
            Standard = 0,
            /// <summary>
            /// 精确
            /// </summary>
            Precision = 1
        }

        /// <summary>
        /// 标题样式
        /// </summary>
        public enum TitleMode
        {
            /// <summary>
            /// 线性
            /// </summary>
            Line = 0,
            /// <summary>
            /// 填充
            /// </summary>
            Box = 1
        }
        #endregion

        #region  ==  构造函数  ==
        /// <summary>
        /// Builds the designer layout, then replaces units, decimal places and step sizes, wires
        /// child events to the forwarding handlers, and finally runs Initi so the layout matches
        /// the current size and flags.
        /// </summary>
        public MyDrcControl()
        {
            InitializeComponent();

            // These settings replace the designer's: threshold in whole dB, the three times in
            // whole ms, knee and ratio with no unit, and ratio with one decimal place stepping by
            // 0.1.
            txt_Thrd.Unit = "dB";
            txt_Thrd.Places = 0;
            txt_Thrd.Increment = 1f;

            txt_Attack.Unit = "ms";
            txt_Attack.Places = 0;
            txt_Attack.Increment = 1f;

            txt_Hold.Unit = "ms";
            txt_Hold.Places = 0;
            txt_Hold.Increment = 1f;

            txt_Knee.Unit = "";
            txt_Knee.Places = 0;
            txt_Knee.Increment = 1f;

            txt_Ratio.Unit = "";
            txt_Ratio.Places = 1;
            txt_Ratio.Increment = 0.1f;

            txt_Release.Unit = "ms";
            txt_Release.Places = 0;
            txt_Release.Increment = 1f;

            // Track bar events keep the threshold in step with the box and are forwarded as
            // BarMouseUp and BarMouseMove; the wheel handler computes and applies the new value
            // itself.
            tBar.Scroll += new EventHandler(tBar_Scroll);  //TrackBar 控件上的小拉杆上的鼠标 Scroll事件
            tBar.MouseUp += new MouseEventHandler(tBar_MouseUp);//TrackBar 控件上的小拉杆上的鼠标上升事件
            tBar.MouseMove += new MouseEventHandler(tBar_MouseMove);//TrackBar 控件上的小拉杆上的鼠标移动事件
            //在 TrackBar 控件上的小拉杆上的鼠标滚轮事件
            tBar.MouseWheel += new MouseEventHandler(tBar_MouseWheel);
            // UpDownText 的事件
            txt_Thrd.ValueChanged += new EventHandler(txt_Thrd_ValueChanged);
            // Each field gets its own click, value and key handler so that _changedParam can be
            // set to that field before the shared public event is raised.
            txt_Thrd.UpDownClick += new EventHandler(txt_Thrd_Click);
            txt_Thrd.KeyPress += new KeyPressEventHandler(txt_Thrd_KeyPress);
            txt_Ratio.UpDownClick += new EventHandler(txt_Ratio_Click);
            txt_Hold.UpDownClick += new EventHandler(txt_Hold_Click);
            txt_Attack.UpDownClick += new EventHandler(txt_Attack_Click);
            txt_Release.UpDownClick += new EventHandler(txt_Release_Click);
            txt_Knee.UpDownClick += new EventHandler(txt_Knee_Click);

            txt_Ratio.ValueChanged += new EventHandler(txt_Ratio_ValueChanged);
            txt_Hold.ValueChanged += new EventHandler(txt_Hold_ValueChanged);
            txt_Attack.ValueChanged += new EventHandler(txt_Attack_ValueChanged);
            txt_Release.ValueChanged += new EventHandler(txt_Release_ValueChanged);
            txt_Knee.ValueChanged += new EventHandler(txt_Knee_ValueChanged);

            txt_Ratio.KeyPress += new KeyPressEventHandler(txt_Ratio_KeyPress);
            txt_Hold.KeyPress += new KeyPressEventHandler(txt_Hold_KeyPress);
            txt_Attack.KeyPress += new KeyPressEventHandler(txt_Attack_KeyPress);
            txt_Release.KeyPress += new KeyPressEventHandler(txt_Release_KeyPress);
            txt_Knee.KeyPress += new KeyPressEventHandler(txt_Knee_KeyPress);

            // Clicking the bypass button toggles IsByPass before ByPassButtonClick fires.
            btn_ByPass.Click += new EventHandler(btn_ByPass_Click);

            // btn_ByPass sits inside flpnl rather than directly in Controls, so the loop below
            // would miss it; the labels and text boxes inside flpnl are hooked by neither.
            btn_ByPass.MouseDown += new MouseEventHandler(c_MouseDown);
            foreach (Control ctrl in Controls)
            {
                // Presses on the direct children (track bar, scale picture, flow panel, threshold
                // label and threshold box) are forwarded to OnMouseDown, so clicking them marks
                // this control active.
                ctrl.MouseDown += new MouseEventHandler(c_MouseDown);
            }

            // pLeft has no image; its Paint handler draws the tick lines and labels beside the
            // track bar.
            pLeft.Paint += new PaintEventHandler(pLeft_Paint);
            Refresh();
            // Runs after every child exists and the designer size is set, positioning the children
            // for that size.
            Initi();
        }
        #endregion

        #region  ==  公共属性  ==

        /// <summary>
        /// 按钮的字体颜色
        /// </summary>
        [Category("附加属性"), DefaultValue(typeof(Color)), Description("按钮的字体颜色")]
        public Color ButtonFontColor
        {
            get { return _buttonFontColor; }
            set
            {
                // The colour goes to the bypass button and every label, including the threshold
                // label outside the flow panel.
                _buttonFontColor = value;
                btn_ByPass.ForeColor = _buttonFontColor;
                lbl_Attack.ForeColor = _buttonFontColor;
                lbl_Hold.ForeColor = _buttonFontColor;
                lbl_Knee.ForeColor = _buttonFontColor;
                lbl_Ratio.ForeColor = _buttonFontColor;
                lbl_Release.ForeColor = _buttonFontColor;
                lbl_Thrd.ForeColor = _buttonFontColor;
            }
        }

        /// <summary>
        /// 按钮的字体
        /// </summary>
        [Category("附加属性"), DefaultValue(typeof(Color)), Description("按钮的字体")]
        public Font ButtonFont
        {
            get { return _buttonFont; }
            set
            {
                _buttonFont = value;
                btn_ByPass.Font = _buttonFont;
                lbl_Attack.Font = _buttonFont;
                lbl_Hold.Font = _buttonFont;
                lbl_Knee.Font = _buttonFont;
                lbl_Ratio.Font = _buttonFont;
                lbl_Release.Font = _buttonFont;
                lbl_Thrd.Font = _buttonFont;
            }
        }

        /// <summary>
        /// 指示拉杆控件按钮是否显示图片样式
        /// </summary>
        [Category("附加属性"), Description("指示拉杆控件按钮是否显示图片样式")]
        public bool ShowBtnBorder
        {
            get { return _showBtnBorder; }
            set
            {
                _showBtnBorder = value;
                // Only the bypass button's ShowBorder is changed; the track bar is not touched.
                btn_ByPass.ShowBorder = _showBtnBorder;
            }
        }

        /// <summary>
        /// 获取或设置标题样式。
        /// </summary>
        [Category("附加属性"), Description("标题样式"), DefaultValue(typeof(TitleMode))]
        public TitleMode TitleType
        {
            get { return _titleType; }
            // Only the painted title depends on this, so a repaint is enough and no relayout is
            // done.
            set { _titleType = value; Invalidate(); }
        }

        /// <summary>
        /// 文本
        /// </summary>
        [Category("附加属性"), Description("文本"), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Browsable(true)]
        public override string Text
        {
            // This Text is the title that OnPaint measures and draws; the attributes make it
            // visible and serialized in the designer.
            get { return base.Text; }
            set { base.Text = value; }
        }

        /// <summary>
        /// 标题框颜色
        /// </summary>
        [Category("附加属性"), Description("标题框颜色"), DefaultValue(typeof(Color))]
        public Color TitleBoxColor
        {
            get { return _titleBoxColor; }
            set { _titleBoxColor = value; Invalidate(); }
        }

        /// <summary>
        /// 指示是否显示电平拉杆输入框
        /// </summary>
        [Category("附加属性"), Description("指示是否显示电平拉杆输入框"), DefaultValue(true)]
        public bool ShowtBar
        {
            get { return _showtBar; }
            set
            {
                // Showing restores a fixed bar height of 176 and grows the control by that much;
                // hiding shrinks it by the current bar height plus 5. Each Height change goes
                // through OnSizeChanged, which lays out again before Initi runs once more here.
                if (_showtBar != value)
                {
                    _showtBar = value;
                    if (_showtBar)
                    {
                        tBar.Height = 176;
                        Height += tBar.Height;
                    }
                    else
                    {
                        Height -= tBar.Height + 5;
                    }
                    Initi();
                }
            }
        }

        /// <summary>
        /// 指示是否显示压缩比(Ratio)输入框
        /// </summary>
        [Category("附加属性"), Description("指示是否显示压缩比(Ratio)输入框"), DefaultValue(true)]
        public bool ShowRatio
        {
            get { return _showRatio; }
            set
            {
                if (_showRatio != value)
                {
                    _showRatio = value;
                    // Initi hides or shows the ratio row and recomputes the flow panel height; the
                    // control's own height stays the same, so the track bar absorbs the
                    // difference.
                    Initi();
                }
            }
        }

        /// <summary>
        /// 指示是否显示保存时间(Hold)输入框
        /// </summary>
        [Category("附加属性"), Description("指示是否显示保存时间(Hold)输入框"), DefaultValue(true)]
        public bool ShowHold
        {
            get { return _showHold; }
            set
            {
                if (_showHold != value)
                {
                    _showHold = value;
                    Initi();
                }
            }
        }

        /// <summary>
        /// 指示是否显示释放时间(Release)输入框
        /// </summary>
        [Category("附加属性"), Description("指示是否显示释放时间(Release)输入框"), DefaultValue(true)]
        public bool ShowRelease
        {
            get { return _showRelease; }
            set
            {
                if (_showRelease != value)
                {
                    _showRelease = value;
                    Initi();
                }
            }
        }

        /// <summary>
        /// 指示是否显示拐点(Kee)输入框
        /// </summary>
        [Category("附加属性"), Description("指示是否显示拐点(Kee)输入框"), DefaultValue(true)]
        public bool ShowKnee
        {
            get { return _showKnee; }
            set
            {
                if (_showKnee != value)
                {
                    _showKnee = value;
                    Initi();
                }
            }
        }

        /// <summary>
        /// 指示是否显示启控时间(Attack)输入框
        /// </summary>
        [Category("附加属性"), Description("指示是否显示启控时间(Attack)输入框"), DefaultValue(true)]
        public bool ShowAttack
        {
            get { return _showAttack; }
            set
            {
                if (_showAttack != value)
                {
                    _showAttack = value;
                    Initi();
                }
            }
        }

        /// <summary>
        /// 指示是否显示标签
        /// </summary>
        [Category("附加属性"), Description("指示是否显示标签"), DefaultValue(true)]
        public bool ShowLable
        {
            get { return _showLable; }
            set
            {
                if (_showLable != value)
                {
                    _showLable = value;
                    Initi();
                }
            }
        }

        /// <summary>
        /// 指示是否显示Thrd标签
        /// </summary>
        [Category("附加属性"), Description("指示是否显示Thrd标签"), DefaultValue(true)]
        public bool ShowThrdLable
        {
            get { return _showThrdLable; }
            set
            {
                if (_showThrdLable != value)
                {
                    _showThrdLable = value;
                    // The label is hidden here, and Initi then puts the threshold box at txtHeight
                    // + 3 instead of below the label.
                    lbl_Thrd.Visible = _showThrdLable;
                    Initi();
                }
            }
        }

        /// <summary>
        /// 控件中的边框样式
        /// </summary>
        [Category("附加属性"), Description("控件中的边框样式")]
        public BorderStyle BorderStyle
        {
            get { return _borderStyle; }
            // Read only by OnPaint: Fixed3D draws a sunken outer border, FixedSingle a flat one,
            // and None draws nothing.
            set { _borderStyle = value; Invalidate(); }
        }

        /// <summary>
        /// 文本颜色
        /// </summary>
        [Category("附加属性"), Description("文本颜色"), DefaultValue(typeof(Color))]
        public Color TextColor
        {
            get { return _textColor; }
            set { _textColor = value; Invalidate(); }
        }

        /// <summary>
        /// 指示是否隐藏标题
        /// </summary>
        [Category("附加属性"), Description("指示是否隐藏标题"), DefaultValue(true)]
        public bool TitleVisible
        {
            get { return _titleVisible; }
            // Both a repaint and a relayout are needed, because Initi moves the threshold label to
            // make or drop room for the title; unlike the Show flags this runs even if the value
            // is unchanged.
            set { _titleVisible = value; Invalidate(); Initi(); }
        }

        /// <summary>
        /// 表示该控件的身份标识
        /// </summary>
        [Category("附加属性"), Description("表示该控件的身份标识")]
        public string ControlIndex
        {
            get { return _controlIndex; }
            set { _controlIndex = value; }
        }

        /// <summary>
        /// 通道序号
        /// </summary>
        [Category("附加属性"), Description("通道序号")]
        public int ChannelId
        {
            get { return _channelId; }
            set { _channelId = value; }
        }

        /// <summary>
        /// 通道名称
        /// </summary>
        [Category("附加属性"), Description("通道名称")]
        public string ChannelName
        {
            get { return _channelName; }
            set { _channelName = value; }
        }

        /// <summary>
        /// 模块地址
        /// </summary>
        [Category("附加属性"), Description("模块地址")]
        public int ModAddr
        {
            get { return _modAddr; }
            set { _modAddr = value; }
        }


        /// <summary>
        /// 指示在TrackBar刻度线间的位置数
        /// </summary>
        [Category("附加属性"), Description("指示在TrackBar刻度线间的位置数")]
        public int TickFrequency
        {
            get { return _tickFrequency; }
            set
            {
                _tickFrequency = value;
                // The frequency is in threshold units and the bar works in hundredths, so 5
                // becomes 500; pLeft is repainted because its scale spacing is read from
                // tBar.TickFrequency.
                tBar.TickFrequency = _tickFrequency * 100;
                pLeft.Invalidate();
            }
        }

        /// <summary>
        /// UpDownText的宽度
        /// </summary>
        [Category("附加属性"), Description("UpDownText的宽度")]
        public int UpDownTextWith
        {
            get { return _upDownTextWith; }
            set
            {
                _upDownTextWith = value;
                // The panel is 6 pixels wider than the boxes to cover their side margins. Initi,
                // run at the end, resets the button to the threshold box width minus 2, replacing
                // the width set just above.
                flpnl.Width = _upDownTextWith + 6;
                txt_Attack.Width = _upDownTextWith;
                txt_Hold.Width = _upDownTextWith;
                txt_Knee.Width = _upDownTextWith;
                txt_Ratio.Width = _upDownTextWith;
                txt_Release.Width = _upDownTextWith;
                txt_Thrd.Width = _upDownTextWith;
                btn_ByPass.Width = _upDownTextWith;
                Initi();

            }
        }

        /// <summary>
        /// 滑块为响应键盘输入（箭头键）而移动的位置数
        /// </summary>
        [Category("附加属性"), Description("滑块为响应键盘输入（箭头键）而移动的位置数")]
        public int SmallChange
        {
            get { return _smallChange; }
            set
            {
                _smallChange = value;
                // The bar step is scaled by 100 to its units, while the threshold box step stays
                // unscaled; ProcessCmdKey reads _smallChange directly.
                tBar.SmallChange = _smallChange * 100;
                txt_Thrd.Increment = _smallChange;
            }
        }

        /// <summary>
        /// 电平值
        /// </summary>
        [Category("附加属性"), Description("电平值"), DefaultValue(6)]
        public float ThrdValue
        {
            get { return _thrdValue; }
            set
            {
                // The text is written first, then the bar at 100 times the value. Convert.ToInt32
                // rounds to nearest with halves to even, so 0.125 becomes 12.5 and then 12. No
                // clamping to the limits happens in this setter.
                _thrdValue = value;
                txt_Thrd.Text = _thrdValue.ToString();
                this.tBar.Value = System.Convert.ToInt32(_thrdValue * 100);
            }
        }

        /// <summary>
        /// 电平值最大值
        /// </summary>
        [Category("附加属性"), Description("电平值最大值")]
        public float ThrdMaxValue
        {
            get { return _thrdMaxValue; }
            set
            {
                // The new limit goes to both views; if the current value exceeds it, the value is
                // pulled down through ThrdValue so text and bar move too. With value 6 and a new
                // maximum of 0, the bar maximum becomes 0 and the value 0.
                _thrdMaxValue = value;
                tBar.Maximum = System.Convert.ToInt32(_thrdMaxValue * 100);
                txt_Thrd.MaxValue = _thrdMaxValue;
                if (ThrdValue > _thrdMaxValue)
                {
                    ThrdValue = _thrdMaxValue;
                }
            }
        }

        /// <summary>
        /// 电平值最小值
        /// </summary>
        [Category("附加属性"), Description("电平值最小值")]
        public float ThrdMinValue
        {
            get { return _thrdMinValue; }
            set
            {
                // Mirrors ThrdMaxValue for the lower limit: -90 gives a bar minimum of -9000, and
                // a current value below -90 is raised to it.
                _thrdMinValue = value;
                tBar.Minimum = System.Convert.ToInt32(_thrdMinValue * 100);
                txt_Thrd.MinValue = _thrdMinValue;
                if (ThrdValue < _thrdMinValue)
                {
                    ThrdValue = _thrdMinValue;
                }
            }
        }

        /// <summary>
        /// 压缩比例
        /// </summary>
        [Category("附加属性"), Description("压缩比例"), DefaultValue(6)]
        public float RatioValue
        {
            // Reads the box's Text rather than its Value, through float.Parse, which throws if the
            // text is empty or not a number in the current culture.
            get { return float.Parse(txt_Ratio.Text); }
            // Writes Text only; the value is not checked here against RatioMinValue or
            // RatioMaxValue.
            set { txt_Ratio.Text = value.ToString(); }
        }

        /// <summary>
        /// 压缩比例最大值
        /// </summary>
        [Category("附加属性"), Description("压缩比例最大值")]
        public float RatioMaxValue
        {
            get { return txt_Ratio.MaxValue; }
            set { txt_Ratio.MaxValue = value; }
        }

        /// <summary>
        /// 压缩比例最小值
        /// </summary>
        [Category("附加属性"), Description("压缩比例最小值")]
        public float RatioMinValue
        {
            get { return txt_Ratio.MinValue; }
            set { txt_Ratio.MinValue = value; }
        }

        /// <summary>
        /// 保持时间
        /// </summary>
        [Category("附加属性"), Description("保持时间"), DefaultValue(typeof(uint))]
        public uint HoldValue
        {
            // Convert.ToUInt32 rounds the float Value to the nearest integer and throws
            // OverflowException when it rounds below zero or above the uint range; the setter, in
            // contrast, writes Text.
            get { return System.Convert.ToUInt32(txt_Hold.Value); }
            set { txt_Hold.Text = value.ToString(); }
        }

        /// <summary>
        /// 保持时间最大值
        /// </summary>
        [Category("附加属性"), Description("保持时间最大值")]
        public uint HoldMaxValue
        {
            get { return System.Convert.ToUInt32(txt_Hold.MaxValue); }
            // Limits are held in the text box as floats; reading converts back with the same
            // rounding as HoldValue.
            set { txt_Hold.MaxValue = value; }
        }

        /// <summary>
        /// 保持时间最小值
        /// </summary>
        [Category("附加属性"), Description("保持时间最小值")]
        public uint HoldMinValue
        {
            get { return System.Convert.ToUInt32(txt_Hold.MinValue); }
            set { txt_Hold.MinValue = value; }
        }

        /// <summary>
        /// 启控时间
        /// </summary>
        [Category("附加属性"), Description("启控时间"), DefaultValue(typeof(uint))]
        public uint AttackValue
        {
            // Same pattern as HoldValue: Value is read and rounded to uint, while the setter
            // writes Text.
            get { return System.Convert.ToUInt32(txt_Attack.Value); }
            set { txt_Attack.Text = value.ToString(); }
        }

        /// <summary>
        /// 启控时间最大值
        /// </summary>
        [Category("附加属性"), Description("启控时间最大值")]
        public uint AttackMaxValue
        {
            get { return System.Convert.ToUInt32(txt_Attack.MaxValue); }
            set { txt_Attack.MaxValue = value; }
        }

        /// <summary>
        /// 启控时间最小值
        /// </summary>
        [Category("附加属性"), Description("启控时间最小值")]
        public uint AttackMinValue
        {
            get { return System.Convert.ToUInt32(txt_Attack.MinValue); }
            set { txt_Attack.MinValue = value; }
        }

        /// <summary>
        /// 释放时间
        /// </summary>
        [Category("附加属性"), Description("释放时间"), DefaultValue(typeof(uint))]
        public uint ReleaseValue
        {
            // Same rounding and Text-write pattern as HoldValue and AttackValue.
            get { return System.Convert.ToUInt32(txt_Release.Value); }
            set { txt_Release.Text = value.ToString(); }
        }

        /// <summary>
        /// 释放时间最大值
        /// </summary>
        [Category("附加属性"), Description("释放时间最大值")]
        public uint ReleaseMaxValue
        {
            get { return System.Convert.ToUInt32(txt_Release.MaxValue); }
            set { txt_Release.MaxValue = value; }
        }

        /// <summary>
        /// 释放时间最小值
        /// </summary>
        [Category("附加属性"), Description("释放时间最小值")]
        public uint ReleaseMinValue
        {
            get { return System.Convert.ToUInt32(txt_Release.MinValue); }
            set { txt_Release.MinValue = value; }
        }
        /// <summary>
        /// 拐点
        /// </summary>
        [Category("附加属性"), Description("拐点"), DefaultValue(typeof(uint))]
        public uint KneeValue
        {
            // Same rounding and Text-write pattern as the other time fields.
            get { return System.Convert.ToUInt32(txt_Knee.Value); }
            set { txt_Knee.Text = value.ToString(); }
        }
        /// <summary>
        /// 拐点最大值
        /// </summary>
        [Category("附加属性"), Description("拐点最大值")]
        public uint KneeMaxValue
        {
            get { return System.Convert.ToUInt32(txt_Knee.MaxValue); }
            set { txt_Knee.MaxValue = value; }
        }

        /// <summary>
        /// 拐点最小值
        /// </summary>
        [Category("附加属性"), Description("拐点最小值")]
        public uint KneeMinValue
        {
            get { return System.Convert.ToUInt32(txt_Knee.MinValue); }
            set { txt_Knee.MinValue = value; }
        }

        /// <summary>
        /// 反相按钮背景色
        /// </summary>
        [Category("附加属性"), Description("反相按钮背景色"), DefaultValue(typeof(Color))]
        public Color ButtonColor
        {
            get { return _btnColor; }
            set
            {
                _btnColor = value;
                // The button colour changes at once, even while bypassed, so the red bypass colour
                // is replaced until IsByPass is written again.
                btn_ByPass.BaseColor = _btnColor;
            }
        }

        /// <summary>
        /// 指示是由于哪个值改变而触发相关事件
        /// </summary>
        [Category("附加属性"), Description("指示是由于哪个值改变而触发相关事件")]
        public DrcParam ChangedParam
        {
            // Read-only; only this control's event handlers write it, so it describes the event
            // currently being handled.
            get { return _changedParam; }
        }

        /// <summary>
        /// 指示当前是否旁通模式
        /// </summary>
        [Category("附加属性"), Description("指示当前是否旁通模式"), DefaultValue(false)]
        public bool IsByPass
        {
            get { return _isByPass; }
            set
            {
                _isByPass = value;
                // The button colour is the only visible bypass indicator; setting this property
                // does not raise ByPassButtonClick.
                if (_isByPass)
                {
                    btn_ByPass.BaseColor = Color.Red;
                }
                else
                {
                    btn_ByPass.BaseColor = _btnColor;
                }
            }
        }

        /// <summary>
        /// 指示是否显示旁通按钮
        /// </summary>
        [Category("附加属性"), Description("指示是否显示旁通按钮"), DefaultValue(true)]
        public bool ButtonVisible
        {
            get { return _buttonVisible; }
            set
            {
                if (_buttonVisible != value)
                {
                    _buttonVisible = value;
                    // Initi leaves out the button's height plus 5 from the flow panel total when
                    // it is hidden, letting the track bar grow.
                    btn_ByPass.Visible = _buttonVisible;
                    Initi();
                }
            }
        }

        /// <summary>
        /// 对于Attack和Release查表方式下的值集合
        /// </summary>
        [Category("附加属性"), Description("对于Attack和Release查表方式下的值集合")]
        public uint[] FixValues
        {
            get { return _fixValues; }
            set { _fixValues = value; }
        }

        /// <summary>
        /// 指示控件是否当前的活动控件
        /// </summary>
        [Category("附加属性"), Description("指示控件是否当前的活动控件"), DefaultValue(false)]
        public bool Activity
        {
            get { return _activity; }
            set
            {
                _activity = value;
                // Invalidate(false) repaints this control without its children, which is enough to
                // recolour the title.
                Invalidate(false);
            }
        }

        /// <summary>
        /// 文本字体
        /// </summary>
        [Category("附加属性"), Description("文本字体")]
        public Font TextFont
        {
            // Used only by OnPaint to measure and draw the title.
            get { return _textFont; }
            set
            {
                _textFont = value;
                Invalidate(false);
            }
        }


        /// <summary>
        /// 指示在TrackBar哪些位置显示刻度
        /// </summary>
        [Category("附加属性"), Description("指示在TrackBar哪些位置显示刻度")]
        public TickStyle TickStyle
        {
            get { return _tickStyle; }
            set
            {
                _tickStyle = value;

                // The style reaches the track bar only when it is not drawing its tracker image,
                // which the designer turns on. pLeft is hidden only for BottomRight, and the next
                // Initi run sets its visibility from _showtBar again.
                if (!tBar.TrackerImage)
                {
                    tBar.TickStyle = value;
                    switch (value)
                    {
                        case TickStyle.Both:
                            pLeft.Visible = true; break;
                        case TickStyle.BottomRight:
                            pLeft.Visible = false; break;
                        case TickStyle.TopLeft:
                            pLeft.Visible = true; break;
                        default:
                            pLeft.Visible = true; break;
                    }
                }

                pLeft.Invalidate();
            }
        }

        /// <summary>
        /// 指示多少个间隔画一刻度
        /// </summary>
        [Category("附加属性"), Description("指示多少个间隔画一刻度")]
        public int TickStep
        {
            get { return _tickStep; }
            set
            {
                _tickStep = value;
                // Small tick spacing, scaled by 100 like TickFrequency; DrawTickLine draws
                // TickFrequency / SmallTickFrequency - 1 small ticks per interval.
                tBar.SmallTickFrequency = _tickStep * 100;
                pLeft.Invalidate();
            }
        }

        /// <summary>
        /// 刻度样式
        /// </summary>
        [Category("附加属性"), Description("刻度样式"), DefaultValue(typeof(TickMode))]
        public TickMode TickType
        {
            get { return _tickType; }
            set { _tickType = value; pLeft.Invalidate(); }
        }


        /// <summary>
        /// 箭头如何显示
        /// </summary>
        [Category("附加属性"), Description("箭头如何显示")]
        public bool ButttonImage
        {
            get { return tBar.TrackerImage; }
            // Passes straight through to the track bar; the TickStyle setter checks this flag.
            set { tBar.TrackerImage = value; }
        }


        /// <summary>
        /// 拉杆轴颜色
        /// </summary>
        [Category("附加属性"), Description("拉杆轴颜色")]
        public Color TrackBarBackColor
        {
            get { return tBar.TrackerColor; }
            set { tBar.TrackerColor = value; }
        }
        /// <summary>
        /// 拉杆经过的轴颜色
        /// </summary>
        [Category("附加属性"), Description("拉杆经过的轴颜色")]
        public Color TrackBarColor
        {
            get { return tBar.TrackBarColor; }
            set { tBar.TrackBarColor = value; }
        }
        #endregion

        #region  ==    字段方法  ==

        /// <summary>
        /// Stacks the children top to bottom: threshold label, threshold box, track bar, then the
        /// flow panel holding the remaining rows, centring each horizontally. The panel height is
        /// summed from the visible rows and the track bar gets whatever height is left, so the bar
        /// grows or shrinks as rows are hidden or shown while the control's Height stays fixed.
        /// </summary>
        private void Initi()
        {
            // Keeps the bypass button 2 pixels narrower than the threshold box, replacing any
            // width UpDownTextWith gave it.
            btn_ByPass.Width = txt_Thrd.Width - 2;
            // With the title visible the label starts 30 pixels down to clear the painted title;
            // otherwise 3 pixels from the top.
            if (_titleVisible)
            {
                lbl_Thrd.Top = txtHeight;
            }
            else
            {
                lbl_Thrd.Top = minOffsety;
            }

            // The box is centred: with Width 91 and a 69-pixel box, its left edge is 11. When the
            // label is hidden the box starts at txtHeight + 3 = 33 whether or not the title is
            // shown.
            if (_showThrdLable)
            {
                //设置文本框位置
                txt_Thrd.Location = new Point((Width - txt_Thrd.Width) / 2, lbl_Thrd.Bottom + minOffsety);
            }
            else
            {
                //设置文本框位置
                txt_Thrd.Location = new Point((Width - txt_Thrd.Width) / 2, txtHeight + minOffsety);
            }
            // The label is left-aligned with the box, so it follows the box's centring.
            lbl_Thrd.Left = txt_Thrd.Left;

            // Collects the height of every visible row of the flow panel.
            int flpnlH = 0;
            tBar.Visible = _showtBar;
            // Centred below the threshold box: with Width 91 and the bar's designer width 18, the
            // left edge is (91 - 18) / 2 = 36.
            tBar.Location = new Point((Width - tBar.Width) / 2, txt_Thrd.Bottom + minOffsety);

            if (!_showRatio)
            {
                lbl_Ratio.Visible = false;
                txt_Ratio.Visible = false;
                // A hidden ratio row still reserves 5 pixels, while the other hidden rows add
                // nothing.
                flpnlH += 5;
            }
            else
            {
                lbl_Ratio.Visible = _showLable;
                txt_Ratio.Visible = true;
                if (_showLable)
                {
                    // A row with its label costs label + box + 5 + 3 * 2; with the designer
                    // heights that is 14 + 24 + 5 + 6 = 49 pixels, or 24 + 5 + 3 = 32 without the
                    // label. The other rows below use the same sums.
                    flpnlH += lbl_Ratio.Height + txt_Ratio.Height + maxOffsety + minOffsety * 2;
                }
                else
                {
                    flpnlH += txt_Ratio.Height + maxOffsety + minOffsety;
                }
            }
            if (!_showHold)
            {
                lbl_Hold.Visible = false;
                txt_Hold.Visible = false;
            }
            else
            {
                lbl_Hold.Visible = _showLable;
                txt_Hold.Visible = true;
                if (_showLable)
                {
                    flpnlH += lbl_Hold.Height + txt_Hold.Height + maxOffsety + minOffsety * 2;
                }
                else
                {
                    flpnlH += txt_Hold.Height + maxOffsety + minOffsety;
                }
            }
            if (!_showAttack)
            {
                lbl_Attack.Visible = false;
                txt_Attack.Visible = false;
            }
            else
            {
                lbl_Attack.Visible = _showLable;
                txt_Attack.Visible = true;
                if (_showLable)
                {
                    flpnlH += lbl_Attack.Height + txt_Attack.Height + maxOffsety + minOffsety * 2;
                }
                else
                {
                    flpnlH += txt_Attack.Height + maxOffsety + minOffsety;
                }
            }
            if (!_showRelease)
            {
                lbl_Release.Visible = false;
                txt_Release.Visible = false;
            }
            else
            {
                lbl_Release.Visible = _showLable;
                txt_Release.Visible = true;
                if (_showLable)
                {
                    flpnlH += lbl_Release.Height + txt_Release.Height + maxOffsety + minOffsety * 2;
                }
                else
                {
                    flpnlH += txt_Release.Height + maxOffsety + minOffsety;
                }
            }
            if (!_showKnee)
            {
                lbl_Knee.Visible = false;
                txt_Knee.Visible = false;
            }
            else
            {
                lbl_Knee.Visible = _showLable;
                txt_Knee.Visible = true;
                if (_showLable)
                {
                    flpnlH += lbl_Knee.Height + txt_Knee.Height + maxOffsety + minOffsety * 2;
                }
                else
                {
                    flpnlH += txt_Knee.Height + maxOffsety + minOffsety;
                }
            }
            if (!_buttonVisible)
            {
                btn_ByPass.Visible = false;
            }
            else
            {
                btn_ByPass.Visible = true;
                // The button adds its height plus 5, 23 + 5 = 28 with the designer size; five
                // labelled rows plus the button give 5 * 49 + 28 = 273.
                flpnlH += btn_ByPass.Height + maxOffsety;
            }
            if (_showtBar)
            {
                // Without the bar, the panel follows directly under the threshold box.
                flpnl.Top = tBar.Bottom;
            }
            else
            {
                flpnl.Top = txt_Thrd.Bottom;
            }
            flpnl.Height = flpnlH;

            // The bar takes the remaining height: control height minus the bar's top, the panel
            // height and a 5-pixel gap. Removing a labelled row drops flpnlH by 49 and lengthens
            // the bar by the same amount.
            tBar.Height = Height - tBar.Top - flpnl.Height - maxOffsety;
            flpnl.Left = (Width - flpnl.Width) / 2;

            int rightSpan = 2;
            // With Width 91 the scale column is (91 - 20 - 4 - 4) / 2 = 31 pixels wide, using
            // integer division.
            pLeft.Width = (Width - 20 - rightSpan * 2 - 4) / 2;
            pLeft.Visible = _showtBar;
            // The scale shares the bar's top and height so tick positions line up with the
            // tracker's travel.
            pLeft.Height = tBar.Height;
            pLeft.Left = 2;
            pLeft.Top = tBar.Top;
        }

        /// <summary>
        /// Returns name|text pairs for the five flow panel labels, the threshold label and the
        /// bypass button, joined by ';' with no trailing separator, in the form that SetLableText
        /// accepts back.
        /// </summary>
        public string GetLableText()
        {
            string LableText = "";
            LableText += lbl_Attack.Name + "|" + lbl_Attack.Text + ";";
            LableText += lbl_Hold.Name + "|" + lbl_Hold.Text + ";";
            LableText += lbl_Knee.Name + "|" + lbl_Knee.Text + ";";
            LableText += lbl_Ratio.Name + "|" + lbl_Ratio.Text + ";";
            LableText += lbl_Release.Name + "|" + lbl_Release.Text + ";";
            LableText += lbl_Thrd.Name + "|" + lbl_Thrd.Text + ";";
            LableText += btn_ByPass.Name + "|" + btn_ByPass.Text;
            return LableText;
        }
        /// <summary>
        /// 设置组件显示文本内容：控件名|文本;
        /// </summary>
        /// <param name="NameAndTexts">组件名|文本</param>
        public void SetLableText(string NameAndTexts)
        {
            // Any exception is swallowed by the empty catch, so entries before the failing one
            // stay applied and later ones are skipped.
            try
            {
                if (string.IsNullOrEmpty(NameAndTexts)) return;

                // Entries are split on ';' and then on '|', so a text containing either character
                // cannot round-trip; parts after the second are ignored.
                string[] arrName = NameAndTexts.Split(';');
                foreach (string str in arrName)
                {
                    string[] arrStr = str.Split('|');
                    // Empty segments, such as one after a trailing ';', have fewer than two parts
                    // and are skipped.
                    if (arrStr.Length < 2)
                    {
                        continue;
                    }
                    // The search is by control Name and includes nested children, so labels inside
                    // flpnl are found; only the first match gets the new text.
                    Control[] rList = Controls.Find(arrStr[0], true);
                    if (rList.Length > 0)
                    {

                        Control r = rList[0];
                        if (r != null)
                            r.Text = arrStr[1];
                    }
                }
            }
            catch
            {
            }
        }

        #endregion

        #region  ==  公共事件  ==

        /// <summary>
        /// 控件的Value值改变时触发
        /// </summary>
        [Category("附加属性"), Description("控件的Value值改变时触发")]
        public event System.EventHandler ValueChanged;

        #region TrackBar 控件上的拉杆存在的事件
        /// <summary>
        /// TrackBar 控件上的小拉杆上的鼠标 Scroll(滚动)事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tBar_Scroll(object sender, EventArgs e)
        {
            // Builds a format with Places digits after the point: "0." padded with zeros to Places
            // + 2 characters, so Places 2 gives "0.00" and a bar value of -1234 becomes -12.34.
            string strFormat = "0.".PadRight(txt_Thrd.Places + 2, '0');
            _thrdValue = float.Parse((tBar.Value / 100f).ToString(strFormat));
            // The previous box value is captured before the text is overwritten, truncated to int
            // for the comparison below.
            int oldValue = (int)txt_Thrd.Value;

            //滚动条滑块上改变了值
            txt_Thrd.Text = _thrdValue.ToString();
            if (oldValue != _thrdValue)
            {
                if (ValueChanged != null)
                {
                    // ChangedParam is set before ValueChanged is raised so that handlers can read
                    // ChangedParam to learn which field changed.
                    _changedParam = DrcParam.Thrd;
                    ValueChanged(this, e);
                }
            }
        }

        #endregion

        #region UpDownText 中按钮的Click事件
        /// <summary>
        /// 点击文本框右边的上下按钮时触发
        /// </summary>
        [Category("附加属性"), Description("点击文本框右边的上下按钮时触发")]
        public event EventHandler UpDowClick;

        /// <summary>
        /// Each click handler records its field in _changedParam and forwards the click as
        /// UpDowClick with this control as the sender.
        /// </summary>
        private void txt_Thrd_Click(object sender, EventArgs e)
        {
            _changedParam = DrcParam.Thrd;
            if (UpDowClick != null) UpDowClick(this, e);
        }

        private void txt_Ratio_Click(object sender, EventArgs e)
        {
            _changedParam = DrcParam.Ratio;
            if (UpDowClick != null) UpDowClick(this, e);
        }

        private void txt_Hold_Click(object sender, EventArgs e)
        {
            _changedParam = DrcParam.Hold;
            if (UpDowClick != null) UpDowClick(this, e);
        }

        private void txt_Attack_Click(object sender, EventArgs e)
        {
            _changedParam = DrcParam.Attack;
            if (UpDowClick != null) UpDowClick(this, e);
        }

        private void txt_Release_Click(object sender, EventArgs e)
        {
            _changedParam = DrcParam.Release;
            if (UpDowClick != null) UpDowClick(this, e);
        }

        private void txt_Knee_Click(object sender, EventArgs e)
        {
            _changedParam = DrcParam.Knee;
            if (UpDowClick != null) UpDowClick(this, e);
        }
        #endregion

        #region UpDownText 中文本框的ValueChanged事件
        /// <summary>
        /// 电平值文本框里的值已经改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_Thrd_ValueChanged(object sender, EventArgs e)
        {
            // The stored value follows the box and the bar moves to 100 times it, keeping box and
            // bar in step before the change is forwarded.
            _changedParam = DrcParam.Thrd;
            _thrdValue = txt_Thrd.Value;
            tBar.Value = System.Convert.ToInt32(_thrdValue * 100);
            if (ValueChanged != null)
            {
                ValueChanged(this, e);
            }
        }
        /// <summary>
        /// 压缩比例文本框里的值已经改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_Ratio_ValueChanged(object sender, EventArgs e)
        {
            // The other fields keep no copy of their values here; handlers read them back through
            // RatioValue, HoldValue and so on after checking ChangedParam.
            _changedParam = DrcParam.Ratio;
            if (ValueChanged != null)
            {
                ValueChanged(this, e);
            }
        }
        /// <summary>
        /// 指定时间文本框里的值已经改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_Hold_ValueChanged(object sender, EventArgs e)
        {
            _changedParam = DrcParam.Hold;
            if (ValueChanged != null)
            {
                ValueChanged(this, e);
            }
        }
        /// <summary>
        /// 启控时间文本框里的值已经改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_Attack_ValueChanged(object sender, EventArgs e)
        {
            _changedParam = DrcParam.Attack;
            if (ValueChanged != null)
            {
                ValueChanged(this, e);
            }
        }
        /// <summary>
        /// 释放时间文本框里的值已经改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_Release_ValueChanged(object sender, EventArgs e)
        {
            _changedParam = DrcParam.Release;
            if (ValueChanged != null)
            {
                ValueChanged(this, e);
            }
        }
        /// <summary>
        /// 拐点文本框里的值已经改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_Knee_ValueChanged(object sender, EventArgs e)
        {
            _changedParam = DrcParam.Knee;
            if (ValueChanged != null)
            {
                ValueChanged(this, e);
            }
        }
        #endregion

        #region UpDownText 中文本框的KeyPress事件
        /// <summary>
        /// 电平文本框中按下键时发生
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_Thrd_KeyPress(object sender, KeyPressEventArgs e)
        {
            _changedParam = DrcParam.Thrd;
            // Key presses from any field are raised as this control's KeyPress, with
            // ChangedParam naming the field.
            OnKeyPress(e);
        }
        /// <summary>
        /// 压缩比例文本框中按下键时发生
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_Ratio_KeyPress(object sender, KeyPressEventArgs e)
        {
            _changedParam = DrcParam.Ratio;
            OnKeyPress(e);
        }
        /// <summary>
        /// 指定时间文本框中按下键时发生
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_Hold_KeyPress(object sender, KeyPressEventArgs e)
        {
            _changedParam = DrcParam.Hold;
            OnKeyPress(e);
        }
        /// <summary>
        /// 启控时间文本框中按下键时发生
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_Attack_KeyPress(object sender, KeyPressEventArgs e)
        {
            _changedParam = DrcParam.Attack;
            OnKeyPress(e);
        }
        /// <summary>
        /// 释放时间文本框中按下键时发生
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_Release_KeyPress(object sender, KeyPressEventArgs e)
        {
            _changedParam = DrcParam.Release;
            OnKeyPress(e);
        }
        /// <summary>
        /// 拐点文本框中按下键时发生
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_Knee_KeyPress(object sender, KeyPressEventArgs e)
        {
            _changedParam = DrcParam.Knee;
            OnKeyPress(e);
        }
        #endregion

        #region ByPass按钮事件
        /// <summary>
        /// ByPass按钮事件
        /// </summary>
        [Category("附加属性"), Description("ByPass按钮事件")]
        public event EventHandler ByPassButtonClick;

        /// <summary>
        /// The state flips first, so ByPassButtonClick handlers see the new IsByPass value and
        /// button colour.
        /// </summary>
        private void btn_ByPass_Click(object sender, EventArgs e)
        {
            if (IsByPass)
            {
                IsByPass = false;
            }
            else
            {
                IsByPass = true;
            }
            if (ByPassButtonClick != null)
            {
                ByPassButtonClick(this, e);
            }
        }

        #endregion
        #region  ==  鼠标事件  ==

        #region 子控件鼠标按下事件
        /// <summary>
        /// 鼠标按下事件
        /// </summary>
        /// <param name="sender">引发事件的对象</param>
        /// <param name="e">包含事件数据的 EventArgs</param>
        private void c_MouseDown(object sender, MouseEventArgs e)
        {
            // A child's press goes through this control's OnMouseDown so the activity logic and
            // MouseDown event run as if this control were clicked; the event data, with the
            // child's coordinates, is passed unchanged.
            OnMouseDown(e);
        }
        #endregion

        #region TrackBar 控件上的拉杆
        /// <summary>
        /// 点击TrackBar上的按钮松开鼠标时触发
        /// </summary>
        [Category("附加属性"), Description("点击TrackBar上的画片松开鼠标时触发")]
        public event MouseEventHandler BarMouseUp;

        /// <summary>
        /// 在TrackBar的滑片上鼠标上升时的事件
        /// </summary>
        /// <param name="sender">触发该事件的对象</param>
        /// <param name="e">事件数据</param>
        private void tBar_MouseUp(object sender, MouseEventArgs e)
        {
            // Bar events always report Thrd, since the bar edits only the threshold.
            _changedParam = DrcParam.Thrd;
            if (BarMouseUp != null) BarMouseUp(this, e);
        }

        /// <summary>
        /// 在TrackBar的滑片上滑动鼠标时触发
        /// </summary>
        [Category("附加属性"), Description("在TrackBar的滑片上滑动鼠标时触发")]
        public event MouseEventHandler BarMouseMove;

        /// <summary>
        /// 在TrackBar的滑片上鼠标移动时的事件
        /// </summary>
        /// <param name="sender">触发该事件的对象</param>
        /// <param name="e">事件数据</param>
        private void tBar_MouseMove(object sender, MouseEventArgs e)
        {
            _changedParam = DrcParam.Thrd;
            if (BarMouseMove != null) BarMouseMove(this, e);
        }

        /// <summary>
        /// 在TrackBar的滑片上鼠标滚轮事件
        /// </summary>
        private void tBar_MouseWheel(object sender, MouseEventArgs e)
        {
            // One wheel event of either sign moves the bar by SmallChange, clamped to the bar
            // range; the size of Delta is not used. With SmallChange 100 and value -1200 an upward
            // turn gives -1100, a threshold of -11.
            int nNewValue = tBar.Value;

            if (e.Delta > 0)
            {
                nNewValue += tBar.SmallChange;
                if (nNewValue > tBar.Maximum)
                {
                    nNewValue = tBar.Maximum;
                }
            }
            else
            {
                nNewValue -= tBar.SmallChange;
                if (nNewValue < tBar.Minimum)
                {
                    nNewValue = tBar.Minimum;
                }
            }

            tBar.Value = nNewValue;

            // Same rounding format as tBar_Scroll. The old box value is read after the bar moves
            // but before ThrdValue rewrites the box, so the comparison sees the previous
            // threshold; ThrdValue then writes the bar again at 100 times the rounded value.
            string strFormat = "0.".PadRight(txt_Thrd.Places + 2, '0');
            float nThrdValue = float.Parse((tBar.Value / 100f).ToString(strFormat));
            float oldValue = txt_Thrd.Value;

            //滚动条滑块上改变了值
            ThrdValue = nThrdValue;
            if (oldValue != nThrdValue)
            {
                if (ValueChanged != null)
                {
                    _changedParam = DrcParam.Thrd;
                    ValueChanged(this, e);
                }
            }
        }
        #endregion

        #region 键盘按下事件
        /// <summary>
        /// 处理与控件关联的命令键。
        /// </summary>
        /// <param name="msg">要处理的 Windows Message，通过引用传递</param>
        /// <param name="keyData">Message 的键值</param>
        /// <returns>如果字符由结构识别和处理，则为 true；否则为 false</returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool bRet = true;
            // The step starts from the threshold box's current value rather than _thrdValue.
            float fValue = txt_Thrd.Value;
            //拉杆移动
            if (msg.Msg == 0x100 || msg.Msg == 0x104)
            {
                // Only key-down messages (WM_KEYDOWN 0x100 and WM_SYSKEYDOWN 0x104) are examined;
                // for any other message bRet stays true and the base class is not called. keyData
                // includes modifier bits, so Shift+Up and similar combinations fall to the default
                // case.
                switch (keyData)
                {
                    // 按 “左箭头” 或 “下箭头” 时处理
                    case Keys.Left:
                    // Left and Down step down by _smallChange, clamped to _thrdMinValue: -89.5
                    // with step 1 gives -90.5, clamped to -90. ValueChanged is raised even when
                    // the value was already at the limit, and _changedParam is left unchanged.
                    case Keys.Down:
                        // 响应键盘输入（箭头键）而移动的位置数
                        fValue -= _smallChange;
                        // 如果小于最小值，则设定为最小值
                        if (fValue < _thrdMinValue)
                        {
                            fValue = _thrdMinValue;
                        }
                        ThrdValue = fValue;
                        if (ValueChanged != null)
                        {
                            ValueChanged(this, new System.EventArgs());
                        }
                        break;
                    // 按 “上箭头” 时处理
                    case Keys.Up:
                        // Up steps by the same amount, clamped to _thrdMaxValue; Right is not
                        // handled here and goes to the default case.
                        fValue += _smallChange;
                        if (fValue > _thrdMaxValue)
                        {
                            fValue = _thrdMaxValue;
                        }
                        ThrdValue = fValue;
                        if (ValueChanged != null)
                        {
                            ValueChanged(this, new System.EventArgs());
                        }
                        break;
                    // 按 Page Down 键时的处理
                    case Keys.Next:
                        // Page Down and Page Up use the same step as the arrows, not a larger page
                        // step.
                        fValue -= _smallChange;
                        if (fValue < _thrdMinValue)
                        {
                            fValue = _thrdMinValue;
                        }
                        ThrdValue = fValue;
                        if (ValueChanged != null)
                        {
                            ValueChanged(this, new System.EventArgs());
                        }
                        break;
                    // 按 Page Up 键时的处理
                    case Keys.Prior:
                        fValue += _smallChange;
                        if (fValue > _thrdMaxValue)
                        {
                            fValue = _thrdMaxValue;
                        }
                        ThrdValue = fValue;
                        if (ValueChanged != null)
                        {
                            ValueChanged(this, new System.EventArgs());
                        }
                        break;
                    default:
                        // Other keys fall back to the base implementation and its result decides
                        // whether the key counts as handled.
                        bRet = base.ProcessCmdKey(ref msg, keyData);
                        break;
                }
            }
            return bRet;
        }
        #endregion
        #region 处理指定的按钮
        /// <summary>
        /// 处理指定的按钮
        /// </summary>
        /// <param name="e">包含事件数据的 MouseEventArgs</param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // The field is set directly rather than through Activity, then the title is repainted.
            _activity = true;
            Invalidate(false);
            // Without a parent the method returns before base.OnMouseDown, so MouseDown is not
            // raised in that case.
            if (Parent == null) return;
            foreach (Control ctrl in Parent.Controls)
            {
                if (ctrl is MyDrcControl)
                {
                    // Siblings are matched by Name, not by reference, so any sibling sharing this
                    // control's Name is also left active.
                    if (ctrl.Name == Name)
                    {
                        continue;
                    }
                    MyDrcControl tvc = ctrl as MyDrcControl;
                    tvc.Activity = false;
                }
            }

            base.OnMouseDown(e);
        }
        #endregion
        #endregion
        #endregion

        #region  ==  窗体事件  ==

        #region 大小更改事件
        /// <summary>
        /// 此时发生大小更改
        /// </summary>
        /// <param name="e">一个包含事件数据的对象</param>
        protected override void OnSizeChanged(System.EventArgs e)
        {
            base.OnSizeChanged(e);
            // Enforces a 75-pixel minimum width; setting Width re-enters this method once, and
            // Initi then lays out for the final width.
            if (Width < 75) Width = 75;
            Initi();
        }
        #endregion

        #region 绘画
        /// <summary>
        /// 此时发生绘制
        /// </summary>
        /// <param name="e">一个包含事件数据的对象</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // base.OnPaint raises the Paint event first, so anything drawn by its handlers ends up
            // under the title and border drawn here.
            base.OnPaint(e);

            Rectangle rect = ClientRectangle;
            Graphics g = e.Graphics;

            if (_titleVisible)
            {
                float titleLength = g.MeasureString(Text, _textFont).Width;//获取文本长度
                float titleHeight = g.MeasureString(Text, _textFont).Height;//获取文本高度

                // The title box starts 2 pixels in from the left, top and right edges and is the
                // text height plus 5 pixels tall.
                Rectangle rTitle = new Rectangle(2, 2, Width - 4, (int)(titleHeight + 5));//填充矩形
                if (_titleType == TitleMode.Box)
                {
                    //前一个参数是封装绘图图面的原点，第二个参数是图形的大小
                    g.FillRectangle(new SolidBrush(_titleBoxColor), rTitle);
                }
                else
                {
                    // Line mode replaces the box with a 3-pixel sunken rule 70 pixels wide, 10
                    // pixels below the text height, placed as if centring a box of UpDownTextWith
                    // width.
                    rTitle.X = (this.Width - UpDownTextWith) / 2;
                    rTitle.Y = (int)(titleHeight + 10);
                    rTitle.Height = 3;
                    rTitle.Width = 70;
                    ControlPaint.DrawBorder3D(e.Graphics, rTitle, Border3DStyle.SunkenInner);
                }
                //设置文本对齐方式为水平垂直居中对齐
                StringFormat titleFormat = new StringFormat(StringFormatFlags.FitBlackBox);
                titleFormat.Alignment = StringAlignment.Center;
                titleFormat.LineAlignment = StringAlignment.Center;
                // An active control draws its title in ControlMess.ActiveTextColor, others in
                // _textColor; the text rectangle is centred horizontally at y = 5.
                if (!_activity)
                {
                    g.DrawString(Text, _textFont, new SolidBrush(_textColor),
                        new RectangleF((Width - titleLength) / 2, 5, titleLength, titleHeight), titleFormat);
                }
                else
                {
                    g.DrawString(Text, _textFont, new SolidBrush(ControlMess.ActiveTextColor),
                        new RectangleF((Width - titleLength) / 2, 5, titleLength, titleHeight), titleFormat);
                }
                titleFormat.Dispose();
            }

            // The border is drawn last, over the title, around the whole client area.
            if (_borderStyle == BorderStyle.Fixed3D)
            {
                ControlPaint.DrawBorder3D(e.Graphics, rect, Border3DStyle.SunkenOuter);
            }
            else if (_borderStyle == BorderStyle.FixedSingle)
            {
                ControlPaint.DrawBorder3D(e.Graphics, rect, Border3DStyle.Flat);
            }
        }
        #endregion

        /// <summary>
        /// 画线
        /// </summary>
        /// <param name="sender">触发该事件的对象</param>
        /// <param name="e">事件数据</param>
        private void pLeft_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // The tick area is the rightmost half tracker width of pLeft, 11 pixels for a 22-pixel
            // tracker; Inflate trims that half width from top and bottom so the end ticks meet the
            // tracker's centre at its two extreme positions.
            RectangleF rect = new RectangleF(pLeft.Width - tBar.TrackerSize.Width / 2, 0, tBar.TrackerSize.Width / 2 - 0.5f, pLeft.Height - 0.5f);
            rect.Inflate(0, -tBar.TrackerSize.Width / 2);
            // Small ticks start at pLeft.Width - SmallTickWidth and run 8 pixels to the right from
            // there.
            DrawTickLine(g, rect, tBar.TickFrequency, tBar.SmallTickFrequency, pLeft.Width - tBar.SmallTickWidth, 0, tBar.Minimum, tBar.Maximum, tBar.TickColor);

            // Labels sit in a 30-pixel column left of the tracker width, inset vertically the same
            // way as the ticks.
            RectangleF textRect = new RectangleF(pLeft.Width - tBar.TrackerSize.Width - 30, 0, 30, pLeft.Height);
            textRect.Inflate(0, -tBar.TrackerSize.Width / 2);
            DrawTickText(g, textRect, tBar.TickFrequency, tBar.Minimum, tBar.Maximum, tBar.ForeColor, tBar.Font);
        }

        /// <summary>
        /// 画刻度标注文本
        /// </summary>
        /// <param name="g">一个封装 GDI+ 绘图图面的 Graphics</param>
        /// <param name="drawRect">一个 RectangleF</param>
        /// <param name="tickFrequency">刻度间的步长。</param>
        /// <param name="minimum">Minimum 属性值。最小取值</param>
        /// <param name="maximum">Maximum 属性值。最大取值</param>
        /// <param name="foreColor">刻度标注的颜色</param>
        /// <param name="font">刻度标注的字体</param>
        private void DrawTickText(Graphics g, RectangleF drawRect, int tickFrequency, int minimum, int maximum, Color foreColor, Font font)
        {
            // Equal limits would divide by zero below, so nothing is drawn; tickFrequency must
            // also be non-zero.
            if (maximum == minimum) return;

            // fentNum is the last index of a labelled major tick. When the range divides evenly
            // the top tick is dropped here because the maximum is drawn separately below: -9000 to
            // 600 at 600 gives 9600 / 600 = 16, so indices 0 to 15 cover -90 up to 0, and +6 is
            // added at the top.
            int fentNum = (maximum - minimum) / tickFrequency; //分格数
            if (((maximum - minimum) % tickFrequency) == 0) fentNum--;

            //刻度值
            StringFormat textFormat = new StringFormat();
            textFormat.FormatFlags = StringFormatFlags.NoWrap;
            textFormat.LineAlignment = StringAlignment.Center;
            textFormat.Alignment = StringAlignment.Far;
            textFormat.Trimming = StringTrimming.EllipsisCharacter;
            textFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.Show;

            Brush brush = new SolidBrush(foreColor);
            string strText = "";

            // Pixels per major interval: the height times 600 / 9600, one sixteenth of the height
            // in that example.
            float yDistance = drawRect.Height * tickFrequency / (maximum - minimum);    //两刻度间的y轴坐标距离
            int labelValue = 0; //刻度值
            for (int i = 0; i <= fentNum; i++)
            {
                // Values are divided by TickMultiple using integer division, which truncates
                // toward zero, so with a multiple of 100 a value of -150 reads as -1.
                labelValue = (minimum + (tickFrequency * i)) / tBar.TickMultiple; //实际左侧刻度值中的数量;
                strText = labelValue.ToString();
                // Positive labels get a '+' sign; zero and negative values print as they are.
                if (labelValue > 0) strText = "+" + strText;

                SizeF textSize = g.MeasureString(strText, font); //测量当前刻度值自适应后的宽度
                // Each label rectangle is centred vertically on its tick by subtracting half the
                // text height, and the Far alignment right-aligns the text in it.
                RectangleF brect = new RectangleF(
                    drawRect.Left + drawRect.Width - tBar.TrackerSize.Width + 2,
                    drawRect.Bottom - yDistance * i - (textSize.Height / 2),
                     drawRect.Width,
                    textSize.Height);
                //绘制刻度值
                g.DrawString(strText, font, brush, brect, textFormat);
            }

            // The maximum is labelled at the top edge in every case, whether or not the range
            // divides evenly.
            labelValue = (maximum) / tBar.TickMultiple;
            strText = labelValue.ToString();
            if (labelValue > 0) strText = "+" + strText;

            SizeF textSize2 = g.MeasureString(strText, font); //测量当前刻度值自适应后的宽度
            RectangleF brect2 = new RectangleF(
                drawRect.Left + drawRect.Width - tBar.TrackerSize.Width + 2,
                drawRect.Top - (textSize2.Height / 2),
                 drawRect.Width,
                textSize2.Height);
            //绘制刻度值
            g.DrawString(strText, font, brush, brect2, textFormat);

            textFormat.Dispose();
            brush.Dispose();
        }

        /// <summary>
        /// 画刻度线
        /// </summary>
        /// <param name="g">一个封装 GDI+ 绘图图面的 Graphics</param>
        /// <param name="drawRect">一个 RectangleF</param>
        /// <param name="tickFrequency">刻度间的步长。</param>
        /// <param name="smallTickFrequency">刻度间的小步长。</param>
        /// <param name="smallX">画小划线的x轴坐标。注：小划线x轴坐标是相同的</param>
        /// <param name="smallY">画小划先的y轴初始坐标。注：小划线的y轴初始坐标是不相同的</param>
        /// <param name="minimum">Minimum 属性值。最小取值</param>
        /// <param name="maximum">Maximum 属性值。最大取值</param>
        /// <param name="tickColor">刻度线的颜色</param>
        private void DrawTickLine(Graphics g, RectangleF drawRect, int tickFrequency,
            int smallTickFrequency, float smallX, float smallY, int minimum, int maximum, Color tickColor)
        {
            // Same guard as DrawTickText: equal limits would divide by zero.
            if (maximum == minimum) return;

            //刻度线
            Pen tickPen = new Pen(tickColor, 1);
            float yDistance; //两刻度间的y轴坐标距离
            float smallTickGap; //小刻度间的y轴坐标距离
            // Same count as in DrawTickText, so each major line matches a label and the top edge
            // is drawn after the loop.
            int fentNum = (maximum - minimum) / tickFrequency; //分格数
            if (((maximum - minimum) % tickFrequency) == 0) fentNum--; //如果整除
            // With the designer values 600 / 150 - 1 = 3 minor ticks per interval; a
            // smallTickFrequency larger than tickFrequency gives -1 and no minor ticks, and 0
            // throws DivideByZeroException.
            int numSmall = (tickFrequency / smallTickFrequency) - 1; //刻度内的小划线数量
            yDistance = drawRect.Height * tickFrequency / (maximum - minimum);
            // The minor gap is the major gap scaled by 150 / 600, a quarter of the major spacing.
            smallTickGap = yDistance * ((float)smallTickFrequency / (float)tickFrequency);

            // Major lines run from the bottom edge upward, one per interval; the line at the top
            // edge is drawn once after the loop.
            for (int i = 0; i <= fentNum; i++)
            {
                //大划线
                //起始点，横坐标
                float startX = drawRect.Left;
                //起始点，纵坐标
                float startY = drawRect.Bottom - yDistance * i;
                //结束点，横坐标
                float endX = drawRect.Right;
                //结束点，纵坐标
                float endY = startY;
                //绘制刻度线
                g.DrawLine(tickPen, startX, startY, endX, endY);
                //小划线
                for (int j = 1; j <= numSmall; j++)
                {
                    // Minor ticks at or above the top edge are skipped, which matters in the last
                    // interval when the range does not divide evenly.
                    if (startY - smallTickGap * j > drawRect.Top)
                    {
                        //绘制刻度线
                        g.DrawLine(tickPen, smallX, startY - smallTickGap * j, smallX + 8, startY - smallTickGap * j);
                    }
                }
            }

            //绘制上边刻度线
            g.DrawLine(tickPen, drawRect.Left, drawRect.Top, drawRect.Right, drawRect.Top);
            tickPen.Dispose();
        }

        #endregion

    }
}
