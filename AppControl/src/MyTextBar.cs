/*
 * Builds a vertical channel strip on a PictureBox: a trackbar fader with a painted scale and level
 * meter beside it, a numeric text box, Mute and Phase toggle buttons, an EQ curve thumbnail and
 * channel labels, all created in InitializeComponent. The fader value is kept in two forms: as a
 * float in _value and the text box, and as an integer count of hundredths in tBar, so every bound
 * and step (Maximum, Minimum, SmallChange, LargeChange, TickFrequency) is multiplied by 100 before
 * it reaches tBar. Scroll, mouse wheel, arrow keys and text entry each round the new value to
 * Places decimals, update the other view and may raise ValueChanged; setting Value directly
 * updates both views without raising it. Visibility properties and OnSizeChanged call
 * SetControlSize, which recomputes positions and heights of the fader column from fixed baseline
 * numbers. Several child-control events are re-raised as this control's own events, with the strip
 * as sender.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AppResource;

namespace AppControl
{
    /// <summary>
    /// 自定义用户控件
    /// </summary>
    public partial class MyTextBar : System.Windows.Forms.PictureBox, IText
    {
        #region 变量

        //固定高度
        private int tBarHeight = 296;
        /// <summary>
        /// Baseline numbers for the full layout (EQ thumbnail, Mute and Phase all shown); they
        /// match the InitializeComponent positions, e.g. tBar at Top 222 with Height 296 and level
        /// at 233 with Height 274, and SetControlSize grows or shifts the fader column from them
        /// when buttons or the thumbnail are hidden.
        /// </summary>
        private int levelHeight = 274;

        private int tBarTop = 222;
        /// <summary>
        /// Vertical gap between the top of tBar and the top of the level meter: 233 - 222 = 11 in
        /// the InitializeComponent layout.
        /// </summary>
        private int levelOffsetTop = 11;
        /// <summary>
        /// Baseline tops of the Mute and Phase buttons; with 40-pixel-high buttons the gap between
        /// them is 176 - (130 + 40) = 6.
        /// </summary>
        private int btnMuteTop = 130;
        private int btnPhaseTop = 176;

        /// <summary>
        /// Fader value in display units; tBar holds the same value times 100 as an integer.
        /// </summary>
        private float _value = 0.0f;             //滑块位置值
        private float _maxValue = 6.0f;         //最大值
        private float _minValue = -60;          //最小值
        private TickStyle _tickStyle = System.Windows.Forms.TickStyle.Both;               //用于显示刻度的样式
        /// <summary>
        /// Tick spacing in display units; the setter hands tBar this times 100. Until that setter
        /// runs, the getter returns this field and not the tBar.TickFrequency of 600 set in
        /// InitializeComponent.
        /// </summary>
        private int _tickFrequency = 5;         //指示在TrackBar控件刻度线间的位置数 
        private float _smallChange = 1;     //滑块为响应键盘输入（箭头键）而移动的位置数
        /// <summary>
        /// Decimal places used to build the rounding format "0.0…" in the scroll, wheel and key
        /// handlers.
        /// </summary>
        private int _places = 1;                          //数值小数点位数
        private bool _titleVisible = true;              //指示是否隐藏标题
        private int _tickLargeStep = 1;                 //刻度最大格步进值
        /// <summary>
        /// 1 means muted; any other value shows the unmuted look.
        /// </summary>
        private byte _muteValue = 0;
        /// <summary>
        /// 1 shows the normal look with a " +" suffix; any other value shows the pink look with "
        /// -".
        /// </summary>
        private byte _phaseValue = 0;
        private bool _showMuteButton = true;
        private bool _showInvertButton = true;
        private bool _showEqIco = true;
        private bool _showUpDowText = false;
        private bool _showLevel = true;
        private Color _tickColor = Color.Black;                 //TrackBar刻度颜色
        private Color _buttonfontColor = Color.White;
        private Image _backImage = null;
        /// <summary>
        /// 0 clears the lock picture; other numbers pick a lock image by number.
        /// </summary>
        private int _link = 0;
        private Image _selectedImage = null;
        private Image _normalImage = null;
        private bool _selected = false;
        private bool _readonly = false;
        private string _channelName = "";
        private BorderStyle _borderStyle = System.Windows.Forms.BorderStyle.None;
        /// <summary>
        /// Pixel gap used by SetControlSize when it moves buttons and the fader relative to each
        /// other.
        /// </summary>
        private int offsety = 5;

        /// <summary>
        /// Backing delegates for the public events; the add and remove accessors combine into and
        /// remove from these fields.
        /// </summary>
        private event EventHandler onMuteButtonClick;
        private event EventHandler onPhaseButtonClick;
        private event EventHandler onValueChanged;
        private event EventHandler onUpDowClick;
        /// <summary>
        /// Set when the text box loses focus; it lets the next OnLostFocus of this control through,
        /// see OnLostFocus.
        /// </summary>
        private bool _lostfocus = false;
        private event MouseEventHandler onBarMouseUp;
        private event MouseEventHandler onBarMouseMove;
        private event EventHandler onEqIconClick;
        #endregion

        /// <summary>
        /// 构造
        /// </summary>
        public MyTextBar()
        {
            // ResizeRedraw repaints the whole control on every resize, so the border drawn in
            // OnPaint follows the new size.
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            InitializeComponent();

            // Handlers are attached after InitializeComponent because the child controls only
            // exist from that call on.
            this.tBar.Scroll += new EventHandler(tBar_Scroll);
            this.tBar.MouseUp += new MouseEventHandler(tBar_MouseUp);
            this.tBar.MouseMove += new MouseEventHandler(tBar_MouseMove);
            this.tBar.MouseWheel += new MouseEventHandler(tBar_MouseWheel);
            this.upDowTxt.ValueChanged += new EventHandler(upDowTxt_ValueChanged);
            this.upDowTxt.UpDownClick += new EventHandler(upDowTxt_Click);
            this.upDowTxt.KeyPress += new KeyPressEventHandler(upDowTxt_KeyPress);
            this.upDowTxt.LostFocus += new EventHandler(upDowTxt_LostFocus);
            this.btn_Mute.Click += new EventHandler(btn_Mute_Click);
            this.btn_Phase.Click += new EventHandler(btn_Phase_Click);
            this.EqIcon.Click += new EventHandler(EqIcon_Click);

            // Forwards MouseDown from every direct child, so a click anywhere on the strip raises
            // this control's MouseDown. The loop runs before EqIcon is moved into pEq below, so
            // EqIcon also gets the handler even though it then leaves this.Controls.
            foreach (Control c in this.Controls)
            {
                c.MouseDown += new MouseEventHandler(c_MouseDown);
            }

            // Both buttons start with the normal images; MuteValue and PhaseValue swap them for
            // the disenble images when toggled.
            this.btn_Mute.NormalImage = AssemblyHelper.GetImage("Brunette.MyTextBar.normal.png");
            this.btn_Mute.HoverImage = AssemblyHelper.GetImage("Brunette.MyTextBar.hover.png");

            this.btn_Phase.NormalImage = AssemblyHelper.GetImage("Brunette.MyTextBar.normal.png");
            this.btn_Phase.HoverImage = AssemblyHelper.GetImage("Brunette.MyTextBar.hover.png");

            this.tBar.BackColor = Color.Transparent;

            // Lays out the fader column for the default visibility flags before the first resize.
            SetControlSize();

            // EqIcon becomes a child of pEq, so hiding pEq in ShowEqIco hides the curve too;
            // centring with the InitializeComponent sizes gives Left (98 - 87) / 2 = 5 and Top (66
            // - 55) / 2 = 5.
            this.EqIcon.Parent = this.pEq;
            this.EqIcon.Left = (this.pEq.Width - this.EqIcon.Width) / 2;
            this.EqIcon.Top = (this.pEq.Height - this.EqIcon.Height) / 2;
        }

        #region Property

        /// <summary>
        /// [属性]背景图
        /// </summary>
        [Category("附加属性")]
        [Description("背景图片")]
        [DefaultValue(typeof(Image))]
        public Image BackImage
        {
            get { return _backImage; }
            set
            {
                _backImage = value;
                if (_backImage == null)
                    this.Image = null;
                else
                {
                    // The picture is stretched to the current Width and Height once, at
                    // assignment; OnSizeChanged does not rescale it, so set it after sizing. It
                    // writes Image, as do SelectedImage, NormalImage and Selected, and the last of
                    // them set wins.
                    Bitmap newImage = new Bitmap(_backImage, this.Width, this.Height);
                    this.Image = newImage;
                }
            }
        }

        /// <summary>
        /// [属性]被选中的图像
        /// </summary>
        public Image SelectedImage
        {
            get
            {
                return _selectedImage;
            }
            set
            {
                // SelectedImage, NormalImage and Selected all recompute Image from the same rule,
                // so they can be set in any order and Image ends on the picture for the current
                // Selected state.
                _selectedImage = value;
                Image = _selected ? _selectedImage : _normalImage;
            }
        }

        /// <summary>
        /// [属性]未被选中的图像
        /// </summary>
        public Image NormalImage
        {
            get
            {
                return _normalImage;
            }
            set
            {
                _normalImage = value;
                Image = _selected ? _selectedImage : _normalImage;
            }
        }
        /// <summary>
        /// [属性]是否设置如果是，图像被设置为SelectedImage属性指定的图像;否，Image属性指定的图像
        /// </summary>
        public bool Selected
        {
            get
            {
                return _selected;
            }
            set
            {
                _selected = value;
                Image = _selected ? _selectedImage : _normalImage;
            }
        }
        /// <summary>
        /// [属性]Eq图像是否显示
        /// </summary>
        [Category("附加属性")]
        [Description("是否显示EQ视屏")]
        [DefaultValue(typeof(Color))]
        public bool ShowEqIco
        {
            get
            {
                return _showEqIco;
            }

            set
            {
                // Unchanged values return early and skip the relayout. Only pEq is toggled; EqIcon
                // hides with it because the constructor made it pEq's child.
                if (_showEqIco == value) return;

                _showEqIco = value;
                pEq.Visible = _showEqIco;                

                SetControlSize();
            }
        }
        /// <summary>
        /// [属性]Eq段数
        /// </summary>
        [Category("附加属性")]
        [Description("EQ段数")]
        public int PeqCount
        {
            get
            {
                return this.EqIcon.PeqCount;
            }
            set
            {
                // The count is written first and then read back from EqIcon for InitiPeq, so
                // InitiPeq gets whatever value EqIcon kept.
                this.EqIcon.PeqCount = value;
                this.EqIcon.InitiPeq(EqIcon.PeqCount);
            }
        }
        /// <summary>
        /// [属性]按钮的字体颜色
        /// </summary>
        [Category("附加属性")]
        [Description("按钮字体颜色")]
        [DefaultValue(typeof(Color))]
        public Color FontColor
        {
            get
            {
                return _buttonfontColor;
            }
            set
            {
                if (_buttonfontColor == value) return;

                _buttonfontColor = value;
                // Only buttons currently in their normal look take the new colour at once: Mute
                // when unmuted (0) and Phase when at 1, the states in which the MuteValue and
                // PhaseValue setters apply _buttonfontColor. A button in the pink state picks up
                // the new colour the next time it is toggled back.
                if (_muteValue == 0)
                {
                    btn_Mute.FontColor = _buttonfontColor;
                }
                if (_phaseValue == 1)
                {
                    btn_Phase.FontColor = _buttonfontColor;
                }
            }
        }
        /// <summary>
        /// [属性]数值的单位
        /// </summary>
        [Category("附加属性")]
        [Description("单位")]
        [DefaultValue("dB")]
        public string Unit
        {
            get { return upDowTxt.Unit; }
            set { upDowTxt.Unit = value; }
        }
        /// <summary>
        /// 获取或设置一个值，该值指示是否可以修改文本框中的文本
        /// </summary>
        [Category("附加属性")]
        [Description("只读")]
        [DefaultValue(false)]
        public bool ReadOnly
        {
            get
            {
                return _readonly;
            }
            set
            {
                // Read-only locks the fader, both toggle buttons and the text box together; false
                // unlocks all four.
                _readonly = value;
                this.upDowTxt.ReadOnly = _readonly;
                this.tBar.Enabled = !_readonly;
                this.btn_Mute.Enabled = !_readonly;
                this.btn_Phase.Enabled = !_readonly;
            }
        }
        /// <summary>
        /// [属性]控件滑块值的最大值
        /// </summary>
        [Category("附加属性")]
        [Description("最大值")]
        public float MaxValue
        {
            get { return _maxValue; }
            set
            {
                // The bound goes to all three views: tBar in hundredths (6 becomes 600), the text
                // box and the level meter, so LevelMaxValue is overwritten by every MaxValue
                // change. A current Value above the new bound is clamped through the Value setter,
                // which does not raise ValueChanged. pTick is repainted because its scale is drawn
                // from tBar.Maximum.
                this._maxValue = value;
                tBar.Maximum = Convert.ToInt32(_maxValue * 100);
                upDowTxt.MaxValue = _maxValue;
                this.level.MaxValue = _maxValue;
                if (Value > _maxValue)
                {
                    Value = _maxValue;
                }
                pTick.Invalidate();
            }
        }
        /// <summary>
        /// [属性]获取或设置控件滑块值的最小值
        /// </summary>
        [Category("附加属性")]
        [Description("最小值")]
        public float MinValue
        {
            get { return _minValue; }
            set
            {
                // Mirror of MaxValue: -60 becomes tBar.Minimum -6000, the level meter's minimum is
                // overwritten, and a Value below the new bound is clamped without raising
                // ValueChanged.
                this._minValue = value;
                tBar.Minimum = Convert.ToInt32(_minValue * 100);
                upDowTxt.MinValue = _minValue;
                this.level.MinValue = _minValue;
                if (Value < _minValue)
                {
                    Value = _minValue;
                }
                pTick.Invalidate();
            }
        }
        /// <summary>
        /// [属性]电平最大值
        /// </summary>
        [Category("附加属性")]
        [Description("电平最大值")]
        public float LevelMaxValue
        {
            get
            {
                return this.level.MaxValue;
            }
            set
            {
                // Only the meter changes; a later MaxValue assignment replaces this.
                this.level.MaxValue = value;
            }
        }
        /// <summary>
        /// [属性]电平最小值
        /// </summary>
        [Category("附加属性")]
        [Description("电平最小值")]
        public float LevelMinValue
        {
            get
            {
                return this.level.MinValue;
            }
            set
            {
                this.level.MinValue = value;
            }
        }
        /// <summary>
        /// [属性]电平值
        /// </summary>
        [Category("附加属性")]
        [Description("电平值")]
        public float LevelValue
        {
            get
            {
                return this.level.Value;
            }
            set
            {
                // Passed straight to the meter; it does not touch the fader value.
                this.level.Value = value;
            }
        }
        /// <summary>
        /// [属性]控件滑块的值
        /// </summary>
        [Category("附加属性")]
        [Description("控件滑块的值")]
        public float Value
        {
            get
            {
                return this._value;
            }
            set
            {
                // Updates the text box and the fader without raising ValueChanged and without
                // clamping; only the MaxValue and MinValue setters clamp. tBar gets the value in
                // hundredths rounded by Convert.ToInt32, e.g. -12.3 becomes -1230.
                this._value = value;
                this.upDowTxt.Value = this._value;
                this.tBar.Value = Convert.ToInt32(_value * 100);
            }
        }
        /// <summary>
        /// [属性]用于指定TrackBar控件上是否出现刻度以及如何定位这些刻度
        /// </summary>
        [Category("附加属性")]
        [Description("指示在TrackBar哪些位置显示刻度")]
        public TickStyle TickStyle
        {
            set
            {
                _tickStyle = value;
                // pTick is repainted because it draws its scale from tBar's tick settings.
                this.tBar.TickStyle = _tickStyle;
                this.pTick.Invalidate();
            }
            get
            {
                return _tickStyle;
            }
        }
        /// <summary>
        /// [属性]指示在TrackBar刻度间的位置数
        /// </summary>
        [Category("附加属性")]
        [Description("指示在TrackBar刻度线间的位置数")]
        public int TickFrequency
        {
            set
            {
                _tickFrequency = value;
                // tBar counts in hundredths, so 6 becomes 600, which over the range -6000..600
                // gives 11 major steps.
                this.tBar.TickFrequency = _tickFrequency * 100;
                this.pTick.Invalidate();
            }
            get { return _tickFrequency; }
        }
        /// <summary>
        /// [属性]滑块为响应键盘输入（箭头键）而移动的位置数
        /// </summary>
        [Category("附加属性")]
        [Description("滑块为响应键盘输入（箭头键）而移动的位置数")]
        public float SmallChange
        {
            set
            {
                _smallChange = value;
                // Also the step used by the arrow keys, Page keys and each mouse-wheel event; 0.5
                // becomes a tBar.SmallChange of 50 and a text-box increment of 0.5.
                tBar.SmallChange = Convert.ToInt32(_smallChange * 100);
                upDowTxt.Increment = _smallChange;
            }
            get
            {
                return _smallChange;
            }
        }
        /// <summary>
        /// [属性]控件中数据保留的小数位数
        /// </summary>
        [Category("附加属性")]
        [Description("指定显示的小数位")]
        [DefaultValue(1)]
        public virtual int Places
        {
            get { return _places; }
            set
            {
                // A negative count is refused with a message box and the old value kept; 0 and
                // above are stored and passed to the text box. The handlers then format with "0."
                // padded to Places + 2 characters, e.g. 2 gives "0.00".
                if (value < 0)
                {
                    MessageBox.Show("小数位显示不能小于0！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    _places = value;
                    upDowTxt.Places = _places;
                }
            }
        }
        /// <summary>
        /// [属性]标题是否可见
        /// </summary>
        [Category("附加属性")]
        [Description("指示是否隐藏标题")]
        [DefaultValue(true)]
        public bool TitleVisible
        {
            set
            {
                // The channel label and the bottom channel button are shown or hidden together.
                _titleVisible = value;
                lbl_Text.Visible = value;
                btn_ChannelText.Visible = value;
            }
            get { return _titleVisible; }
        }
        /// <summary>
        /// [属性]通道名称
        /// </summary>
        [Category("附加属性")]
        [Description("通道名称")]
        public string ChannelName
        {
            get
            {
                return _channelName;
            }
            set
            {
                _channelName = value;
            }
        }
        /// <summary>
        /// 控件中的边框样式
        /// </summary>
        [Category("附加属性")]
        [Description("控件中的边框样式")]
        public BorderStyle BorderStyle
        {
            get
            {
                return this._borderStyle;
            }
            set
            {
                // Repaint so OnPaint draws the new border.
                this._borderStyle = value;
                this.Invalidate();
            }
        }
        /// <summary>
        /// [属性]自定义Trackbar
        /// </summary>
        [Category("附加属性")]
        [Description("控件中的TrackBar")]
        public MyNewTrackBar TkBar
        {
            // Exposes the inner trackbar itself, so changes made through it bypass the scaling and
            // syncing done by this control's setters.
            get
            {
                return this.tBar;
            }
        }
        /// <summary>
        /// [属性]自定义MyUpDownText
        /// </summary>
        [Category("附加属性")]
        [Description("控件中的MyUpDownText")]
        public MyUpDownText UpDownText
        {
            // Direct changes to the text box skip this control's setters; only what comes back
            // through upDowTxt_ValueChanged reaches the fader.
            get { return this.upDowTxt; }
        }

        /// <summary>
        /// [属性]是否显示文本的上下微调按钮
        /// </summary>
        [Category("附加属性")]
        [Description("是否显示文本的上下微调按钮")]
        public bool ShowUpDown
        {
            get
            {
                return this.upDowTxt.ShowUpDown;
            }
            set
            {
                this.upDowTxt.ShowUpDown = value;
            }
        }
        /// <summary>
        /// [属性]显示最小值时用来替换原文本的字符串
        /// </summary>
        [Category("附加属性")]
        [Description("显示最小值时用来替换原文本的字符串")]
        [DefaultValue("")]
        public string MinValueText
        {
            get
            {
                return this.upDowTxt.MinValueText;
            }
            set
            {
                this.upDowTxt.MinValueText = value;
            }
        }
        /// <summary>
        /// [属性]刻度最大格步进值
        /// </summary>
        [Category("附加属性")]
        [Description("刻度最大格步进值")]
        [DefaultValue(100)]
        public int TickLargeStep
        {
            set
            {
                // Also drives tBar.LargeChange in hundredths: a step of 3 gives 300.
                _tickLargeStep = value;
                this.tBar.LargeChange = _tickLargeStep * 100;
                this.pTick.Invalidate();
            }
            get { return _tickLargeStep; }
        }
        /// <summary>
        /// [属性]是否显示静音(Mute)按钮
        /// </summary>
        [Category("附加属性")]
        [Description("是否显示静音(Mute)按钮")]
        [DefaultValue(true)]
        public bool ShowMuteButton
        {
            get
            {
                return _showMuteButton;
            }
            set
            {
                // No early return here, so every assignment relays out.
                _showMuteButton = value;
                this.btn_Mute.Visible = _showMuteButton;
                SetControlSize();
            }
        }
        /// <summary>
        /// [属性]是否显示电平及刻度
        /// </summary>
        [Category("附加属性")]
        [Description("是否显示静音(Mute)按钮")]
        [DefaultValue(true)]
        public bool ShowLevel
        {
            get
            {
                return _showLevel;
            }
            set
            {
                // The tick scale and the meter are hidden together; SetControlSize then centres
                // tBar alone.
                if (_showLevel == value) return;

                _showLevel = value;
                this.pTick.Visible = _showLevel;
                this.level.Visible = _showLevel;
                SetControlSize();
            }
        }

        /// <summary>
        /// [属性]是否显示反相(Invert)按钮
        /// </summary>
        [Category("附加属性")]
        [Description("是否显示反相(Invert)按钮")]
        [DefaultValue(true)]
        public bool ShowInvertButton
        {
            get
            {
                return _showInvertButton;
            }
            set
            {
                _showInvertButton = value;
                this.btn_Phase.Visible = _showInvertButton;
                SetControlSize();
            }
        }
        /// <summary>
        /// [属性]是否显示文本框
        /// </summary>
        [Category("附加属性")]
        [Description("是否显示文本框")]
        [DefaultValue(false)]
        public bool ShowUpDowText
        {
            get
            {
                return _showUpDowText;
            }

            set
            {
                // Besides visibility, this flag only decides whether SetControlSize centres the
                // text box horizontally.
                if (_showUpDowText == value) return;
                _showUpDowText = value;
                this.upDowTxt.Visible = _showUpDowText;             
                SetControlSize();
            }
        }
        /// <summary>
        /// [属性]指示当前是否静音模式
        /// </summary>
        [Category("附加属性")]
        [Description("指示当前是否静音模式")]
        [DefaultValue(typeof(Byte))]
        public byte MuteValue
        {
            get
            {
                return _muteValue;
            }
            set
            {
                // Only 1 gives the muted look (disenble images, pink font 254,169,169); any other
                // value restores the normal images and FontColor. The value is stored as given, so
                // 2 is kept but displayed as unmuted.
                if (value == 1)
                {
                    this.btn_Mute.NormalImage = AssemblyHelper.GetImage("Brunette.MyTextBar.disenblenormal.png");
                    this.btn_Mute.HoverImage = AssemblyHelper.GetImage("Brunette.MyTextBar.disenblehover.png");
                    this.btn_Mute.FontColor = Color.FromArgb(254, 169, 169);
                }
                else
                {
                    this.btn_Mute.NormalImage = AssemblyHelper.GetImage("Brunette.MyTextBar.normal.png");
                    this.btn_Mute.HoverImage = AssemblyHelper.GetImage("Brunette.MyTextBar.hover.png");
                    this.btn_Mute.FontColor = _buttonfontColor;
                }
                _muteValue = value;
            }
        }
        /// <summary>
        /// [属性]指示当前是否反相模式
        /// </summary>
        [Category("附加属性")]
        [Description("指示当前是否反相模式")]
        [DefaultValue(typeof(Byte))]
        public byte PhaseValue
        {
            get
            {
                return _phaseValue;
            }
            set
            {
                // 1 is the normal look and other values the pink look. Any existing " -" and " +"
                // are stripped before the new suffix is appended, so "Phase +" becomes "Phase -"
                // rather than gaining a second suffix; the removal applies anywhere in the text.
                if (value == 1)
                {
                    this.btn_Phase.NormalImage = AssemblyHelper.GetImage("Brunette.MyTextBar.normal.png");
                    this.btn_Phase.HoverImage = AssemblyHelper.GetImage("Brunette.MyTextBar.hover.png");
                    this.btn_Phase.FontColor = _buttonfontColor;
                    this.btn_Phase.Text = this.btn_Phase.Text.Replace(" -", "").Replace(" +", "") + " +";
                }
                else
                {
                    this.btn_Phase.NormalImage = AssemblyHelper.GetImage("Brunette.MyTextBar.disenblenormal.png");
                    this.btn_Phase.HoverImage = AssemblyHelper.GetImage("Brunette.MyTextBar.disenblehover.png");
                    this.btn_Phase.FontColor = Color.FromArgb(254, 169, 169);
                    this.btn_Phase.Text = this.btn_Phase.Text.Replace(" -", "").Replace(" +", "") + " -";
                }
                _phaseValue = value;
            }
        }

        /// <summary>
        /// 拉杆颜色属性
        /// </summary>
        [Category("附加属性")]
        [Description("拉杆经过后杆的颜色")]
        public Color TrackBarColor
        {
            get
            {
                return tBar.TrackBarColor;
            }
            set
            {
                tBar.TrackBarColor = value;
            }
        }

        /// <summary>
        /// 底部按钮上通道名称文本
        /// </summary>
        [Category("附加属性")]
        [Description("通道名称文本")]
        public string ChannleText
        {
            // Text of the bottom channel button, not of lbl_Text.
            set { this.btn_ChannelText.Text = value; }
            get { return this.btn_ChannelText.Text; }
        }

        /// <summary>
        /// 汽车通道名称文本
        /// </summary>
        [Category("附加属性")]
        [Description("汽车通道名称文本")]
        public string CarChannleText
        {
            // Text of lbl_Text, the label above the channel button.
            set { this.lbl_Text.Text = value; }
            get { return this.lbl_Text.Text; }
        }

        public int Link
        {
            get { return _link; }
            set
            {
                // 0 clears the picture; any other number loads the resource whose name ends in
                // that number, e.g. 2 loads "Brunette.MyTextBar.lock2.png".
                _link = value;
                if (_link == 0)
                {
                    this.pBox_Lock.Image = null;
                }
                else
                {
                    this.pBox_Lock.Image = AssemblyHelper.GetImage("Brunette.MyTextBar.lock" + _link + ".png");
                }
            }
        }
        #endregion

       

        /// <summary>
        /// Places the fader column (pTick, level, tBar) and the buttons for the current ShowLevel,
        /// ShowUpDowText, ShowEqIco, ShowMuteButton and ShowInvertButton flags. Horizontal
        /// positions are centred on Width; vertical positions start from the baseline fields and
        /// stretch tBar, pTick and level upward into the space of hidden items. In every branch
        /// level gets the same height change as tBar and sits levelOffsetTop below it, so the meter
        /// stays 22 pixels shorter, inset 11 at each end.
        /// </summary>
        private void SetControlSize()
        {
            if (_showLevel)
            {
                // Centres the three side by side with a 4-pixel gap before tBar; with the
                // InitializeComponent widths 38 + 17 + 49 + 4 = 108 and Width 131, pTick.Left =
                // 11, level.Left = 49 and tBar.Left = 70.
                int xWidth = pTick.Width + level.Width + tBar.Width + 4;
                pTick.Left = (this.Width - xWidth) / 2;
                level.Left = pTick.Right;
                tBar.Left = level.Right + 4;
                
                
            }
            else
            {
                // Without the meter only tBar is centred: (131 - 49) / 2 = 41.
                tBar.Left = (this.Width - tBar.Width) / 2;
            }


            if (_showUpDowText)
            {
                // (131 - 68) / 2 = 31 with the InitializeComponent sizes; the text box's Top is
                // only set in the branch without the EQ thumbnail.
                upDowTxt.Left = (this.Width - upDowTxt.Width) / 2;
            }

            if (_showEqIco)//显示Eq图像
            {
                // With the thumbnail shown, both buttons go back to their baseline tops first, and
                // the branches below measure from those tops.
                btn_Phase.Top = btnPhaseTop;
                btn_Mute.Top = btnMuteTop;
                // The +1 here and the +2 for the buttons are small nudges added to the centred
                // position; with the InitializeComponent sizes pEq.Left = (131 - 98) / 2 + 1 = 17.
                pEq.Left = (this.Width - pEq.Width) / 2 + 1;
                btn_Phase.Left = (this.Width - pEq.Width) / 2 + 1;

                if (_showMuteButton)
                {
                    btn_Mute.Left = (this.Width - btn_Mute.Width) / 2 + 2;
                  
                    btn_Phase.Left = btn_Mute.Left;
                    btn_Phase.Top = btnPhaseTop;
                   
                    // All items shown: the fader column takes the baseline values unchanged, tBar
                    // at Top 222 and Height 296, level at 233 with Height 274.
                    if (_showInvertButton)
                    {
                        //固定位置 
                        tBar.Height = tBarHeight;
                        pTick.Height = tBarHeight;
                        level.Height = levelHeight;
                        tBar.Top = tBarTop;
                        pTick.Top = tBarTop;
                        level.Top = tBar.Top + levelOffsetTop;

                    }
                    else
                    { 
 
                        // Phase hidden: the column grows upward by the Phase button's height plus
                        // the 6-pixel gap above it. With btn_Mute.Bottom = 170, tBar.Height = 296
                        // + 40 + 6 = 342 and tBar.Top = 176 - 6 + 5 = 175, leaving a 5-pixel gap
                        // under Mute.
                        tBar.Height = tBarHeight + (btn_Phase.Height + (btnPhaseTop - btn_Mute.Bottom));
                        pTick.Height = tBar.Height;
                        level.Height = levelHeight + (btn_Phase.Height + (btnPhaseTop - btn_Mute.Bottom));
                        tBar.Top = btn_Phase.Top - (btnPhaseTop - btn_Mute.Bottom) + offsety;
                        pTick.Top = tBar.Top;
                        level.Top = tBar.Top + levelOffsetTop;

                    }

                }
                else
                {
                    if (_showInvertButton)
                    {
                        // Mute hidden, Phase shown: Phase takes Mute's baseline top of 130.
                        btn_Phase.Left = (this.Width - btn_Phase.Width) / 2 + 2;
                        btn_Phase.Top = btnMuteTop;

                        // btn_Mute is hidden but still sits at 130 from the reset above, so its
                        // Bottom of 170 marks the end of the Phase slot: tBar.Height = 296 + 52 -
                        // 5 = 343 and tBar.Top = 222 - 52 + 5 = 175.
                        tBar.Height = tBarHeight + (tBarTop - btn_Mute.Bottom) - offsety;
                        pTick.Height = tBarHeight + (tBarTop - btn_Mute.Bottom) - offsety;
                        level.Height = levelHeight + (tBarTop - btn_Mute.Bottom) - offsety;
                        tBar.Top = tBarTop - (tBarTop - btn_Mute.Bottom) + offsety;
                        pTick.Top = tBar.Top;
                        level.Top = tBar.Top + levelOffsetTop;
                    }
                    else
                    {
             
                        // Neither button shown: the column starts 5 pixels above Mute's baseline
                        // top, tBar.Top = 222 - 92 - 5 = 125 and tBar.Height = 296 + 92 + 5 = 393,
                        // so the bottom stays at 518 as in the full layout.
                        tBar.Height = tBarHeight + (tBarTop - btn_Mute.Top) + offsety;
                        pTick.Height = tBarHeight + (tBarTop - btn_Mute.Top) + offsety;
                        level.Height = levelHeight + (tBarTop - btn_Mute.Top) + offsety;
                        tBar.Top = tBarTop - (tBarTop - btn_Mute.Top) - offsety;
                        pTick.Top = tBar.Top;
                        level.Top = tBar.Top + levelOffsetTop;
                    }
                }
            }
            else
            {
                // Without the thumbnail the text box is placed from btn_Mute.Top as it stands
                // before this branch moves the button, so its position follows where the previous
                // layout left Mute; from the InitializeComponent state it is 130 + 14 = 144.
                upDowTxt.Top = btn_Mute.Top + upDowTxt.Height;
                if (_showMuteButton)
                {
                    btn_Mute.Left = (this.Width - btn_Mute.Width) / 2 + 2;
                    // The buttons move up to start 5 pixels above pEq's top; pEq is anchored to
                    // the bottom, so this follows wherever pEq currently sits. With pEq.Top = 43,
                    // Mute goes to 38 and Phase keeps the baseline 46-pixel spacing at 84.
                    btn_Mute.Top =  pEq.Top - offsety;

                    btn_Phase.Left = btn_Mute.Left;
                    btn_Phase.Top = btn_Mute.Top + (btnPhaseTop - btnMuteTop);

                    if (_showInvertButton)
                    {
                        // The fader grows by how far Phase moved up: with Phase at 84, 176 - 84 =
                        // 92, giving Top 130 and Height 388.
                        tBar.Height = tBarHeight + (btnPhaseTop - btn_Phase.Top);
                        pTick.Height = tBar.Height;
                        level.Height = levelHeight + (btnPhaseTop - btn_Phase.Top);
                        tBar.Top = tBarTop - (btnPhaseTop - btn_Phase.Top);
                        pTick.Top = tBar.Top;
                        level.Top = tBar.Top + levelOffsetTop;
                    }
                    else
                    {
                        // Phase hidden: the fader starts 5 pixels under Mute; with Mute at 38
                        // (Bottom 78) that is Top 83 and Height 296 + 144 - 5 = 435.
                        tBar.Height = tBarHeight + (tBarTop - btn_Mute.Bottom) - offsety;
                        pTick.Height = tBar.Height;
                        level.Height = levelHeight + (tBarTop - btn_Mute.Bottom) - offsety;
                        tBar.Top = btn_Mute.Bottom + offsety;
                        pTick.Top = tBar.Top;
                        level.Top = tBar.Top + levelOffsetTop;
                    }

                }
                else
                {
                    if (_showInvertButton)
                    {
                        // Phase alone takes the spot 5 pixels above pEq; the fader is then
                        // measured from btn_Mute.Bottom, and since this branch does not move the
                        // hidden Mute button the result follows its last position.
                        btn_Phase.Top = pEq.Top - offsety;
                        btn_Phase.Left = (this.Width - btn_Phase.Width) / 2 + 2;

                        tBar.Height = tBarHeight + (tBarTop - btn_Mute.Bottom)- offsety;
                        pTick.Height = tBarHeight + (tBarTop - btn_Mute.Bottom) - offsety;
                        level.Height = levelHeight + (tBarTop - btn_Mute.Bottom) - offsety;
                        tBar.Top = tBarTop - (tBarTop - btn_Mute.Bottom) + offsety;
                        pTick.Top = tBar.Top;
                        level.Top = tBar.Top + levelOffsetTop;
                    }
                    else
                    {

                        // Same arithmetic as the no-button case with the thumbnail, again taken
                        // from Mute's current Top, which this branch does not change.
                        tBar.Height = tBarHeight + (tBarTop - btn_Mute.Top) + offsety;
                        pTick.Height = tBarHeight + (tBarTop - btn_Mute.Top) + offsety;
                        level.Height = levelHeight + (tBarTop - btn_Mute.Top) + offsety;
                        tBar.Top = tBarTop - (tBarTop - btn_Mute.Top) - offsety;
                        pTick.Top = tBar.Top;
                        level.Top = tBar.Top + levelOffsetTop;
                    }
                }
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            // The base call runs first and the layout is then redone for the new size; BackImage
            // is not rescaled here.
            base.OnSizeChanged(e);
            SetControlSize();
        }

        #region Invert按钮触发的事件方法
        /// <summary>
        /// [事件]静音(Mute)按钮发生变化时触发
        /// </summary>
        [Category("附加属性")]
        [Description("Mute按钮事件")]
        public event EventHandler MuteButtonClick
        {
            // Handlers are kept in onMuteButtonClick; Delegate.Combine and Remove work like += and
            // -= on it, and removing a handler that was never added leaves it unchanged.
            add { onMuteButtonClick = (EventHandler)Delegate.Combine(onMuteButtonClick, value); }
            remove { onMuteButtonClick = (EventHandler)Delegate.Remove(onMuteButtonClick, value); }
        }
        private void btn_Mute_Click(object sender, EventArgs e)
        {
            // The state flips before the event is raised, so handlers read the new MuteValue; 1
            // goes to 0 and any other value to 1.
            if (this.MuteValue == 1)
            {
                this.MuteValue = 0;
            }
            else
            {
                this.MuteValue = 1;
            }
            if (onMuteButtonClick != null)
            {
                onMuteButtonClick(this, e);
            }
        }
        /// <summary>
        /// [事件]反相(Invert)按钮发生变化时触发
        /// </summary>
        [Category("附加属性")]
        [Description("反相按钮事件")]
        public event EventHandler PhaseButtonClick
        {
            add { onPhaseButtonClick = (EventHandler)Delegate.Combine(onPhaseButtonClick, value); }
            remove { onPhaseButtonClick = (EventHandler)Delegate.Remove(onPhaseButtonClick, value); }
        }
        private void btn_Phase_Click(object sender, EventArgs e)
        {
            // Flips the same way as Mute, including the " +" or " -" text suffix, before handlers
            // run.
            if (this.PhaseValue == 1)
            {
                this.PhaseValue = 0;
            }
            else
            {
                this.PhaseValue = 1;
            }
            if (onPhaseButtonClick != null)
            {
                onPhaseButtonClick(this, e);
            }
        }
        /// <summary>
        /// [事件]控件的Value值改变时触发
        /// </summary>
        [Category("附加属性")]
        [Description("控件的Value值改变时触发")]
        public event EventHandler ValueChanged
        {
            add { onValueChanged = (EventHandler)Delegate.Combine(onValueChanged, value); }
            remove { onValueChanged = (EventHandler)Delegate.Remove(onValueChanged, value); }
        }
        #endregion

        private void tBar_Scroll(object sender, EventArgs e)
        {
            // Converts the tBar position from hundredths and rounds it to Places decimals through
            // a format string: position -1234 with Places 1 uses "0.0", so -12.34 formats to
            // "-12.3" and parses back to -12.3.
            string format = "0.".PadRight(_places + 2, '0');

            _value = float.Parse((tBar.Value / 100f).ToString(format));

            // The text box's previous value is the comparison point, so ValueChanged is raised
            // only when the rounded value differs from what was shown; a drag within the same
            // rounded step raises nothing.
            float temp = upDowTxt.Value;
            upDowTxt.Value = _value;

            if (temp != _value)
            {
                if (this.onValueChanged != null)
                {
                    this.onValueChanged(this, e);
                }
            }
        }
        /// <summary>
        /// [事件]点击文本框右边的上下按钮时触发
        /// </summary>
        [Category("附加属性")]
        [Description("点击文本框右边的上下按钮时触发")]
        public event EventHandler UpDowClick
        {
            add
            {
                onUpDowClick = (EventHandler)Delegate.Combine(onUpDowClick, value);
            }
            remove
            {
                onUpDowClick = (EventHandler)Delegate.Remove(onUpDowClick, value);
            }
        }
        private void upDowTxt_Click(object sender, EventArgs e)
        {
            // Re-raised with the strip as sender.
            if (onUpDowClick != null) onUpDowClick(this, e);
        }

        private void upDowTxt_ValueChanged(object sender, EventArgs e)
        {
            // Text-box edits reach the fader here. tBar is written, and ValueChanged raised, only
            // when the value differs from the fader position in display units, e.g. typing -12.3
            // with tBar at -1200 (-12) moves tBar to -1230; if they already match nothing is
            // written or raised.
            this._value = upDowTxt.Value;

            if (_value != tBar.Value / 100f)
            {
                tBar.Value = Convert.ToInt32(_value * 100);

                if (this.onValueChanged != null)
                {
                    this.onValueChanged(this, e);
                }
            }
        }


        private void upDowTxt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys typed in the text box surface as this control's KeyPress.
            OnKeyPress(e);
        }

        private void upDowTxt_LostFocus(object sender, EventArgs e)
        {
            // Raises this control's LostFocus directly through the base method, bypassing the
            // override below, and leaves _lostfocus set.
            _lostfocus = true;
            base.OnLostFocus(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            // The strip's own focus loss is swallowed unless the text box has lost focus since the
            // last one passed; the first one after that goes through and clears the flag.
            if (!_lostfocus) return;
            base.OnLostFocus(e);
            _lostfocus = false;
        }

        /// <summary>
        /// [事件]TrackBar在鼠标滑片松开时触发
        /// </summary>
        [Category("附加属性")]
        [Description("点击TrackBar上的画片松开鼠标时触发")]
        public event MouseEventHandler BarMouseUp
        {
            add
            {
                onBarMouseUp = (MouseEventHandler)Delegate.Combine(onBarMouseUp, value);
            }
            remove
            {
                onBarMouseUp = (MouseEventHandler)Delegate.Remove(onBarMouseUp, value);
            }
        }
        private void tBar_MouseUp(object sender, MouseEventArgs e)
        {
            // Re-raised with the strip as sender but the same MouseEventArgs, so X and Y stay
            // relative to tBar.
            if (onBarMouseUp != null) onBarMouseUp(this, e);
        }
        /// <summary>
        /// [事件]TrackBar在滑块上滑动鼠标得时候触发
        /// </summary>
        [Category("附加属性")]
        [Description("在TrackBar的滑片上滑动鼠标时触发")]
        public event MouseEventHandler BarMouseMove
        {
            add
            {
                onBarMouseMove = (MouseEventHandler)Delegate.Combine(onBarMouseMove, value);
            }
            remove
            {
                onBarMouseMove = (MouseEventHandler)Delegate.Remove(onBarMouseMove, value);
            }
        }
        private void tBar_MouseMove(object sender, MouseEventArgs e)
        {
            // Same forwarding as BarMouseUp, with coordinates relative to tBar.
            if (onBarMouseMove != null) onBarMouseMove(this, e);
        }

        private void tBar_MouseWheel(object sender, MouseEventArgs e)
        {
            // Each wheel event moves one SmallChange step whatever the size of Delta: positive
            // goes up, zero or negative goes down, clamped to tBar's range. With SmallChange 1
            // (100 in tBar) and position 550, a step up gives 650, clamped to 600.
            int i = tBar.Value;

            if (e.Delta > 0)
            {
                i += tBar.SmallChange;

                if (i > tBar.Maximum)
                {
                    i = tBar.Maximum;
                }
            }
            else
            {
                i -= tBar.SmallChange;
                if (i < tBar.Minimum)
                {
                    i = tBar.Minimum;
                }
            }

            tBar.Value = i;

            // Then rounds and notifies exactly as tBar_Scroll does.
            string format = "0.".PadRight(_places + 2, '0');
            _value = float.Parse((tBar.Value / 100f).ToString(format));

            float temp = upDowTxt.Value;
            upDowTxt.Value = _value;

            if (temp != _value)
            {
                if (this.onValueChanged != null)
                {
                    this.onValueChanged(this, e);
                }
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Messages that are not key-down leave flag true, so they return true without reaching
            // the base class.
            bool flag = true;

            float newValue = _value;
            string format = "0.".PadRight(_places + 2, '0');
            //当按键按下时触发

            if (msg.Msg == 0x100 || msg.Msg == 0x104)
            {

                // Reached only for WM_KEYDOWN (0x100) and WM_SYSKEYDOWN (0x104). Each handled key
                // raises ValueChanged even when clamping leaves the value unchanged.
                switch (keyData)
                {
                    // Left and Down lower the value; Right is not listed and falls to the base
                    // class. Example: -12.3 with SmallChange 1 and Places 1 gives -13.3; from
                    // -59.5 the result -60.5 is clamped to MinValue -60.
                    case Keys.Left://按键 ← 时
                    case Keys.Down://按键 ↓ 时

                        newValue -= _smallChange;

                        if (newValue < _minValue)
                        {
                            newValue = _minValue;
                        }
                        // Round-tripping through the format string trims float noise to Places
                        // decimals before Value updates both views.
                        newValue = float.Parse(newValue.ToString(format));

                        Value = newValue;

                        if (this.onValueChanged != null)
                        {
                            this.onValueChanged(this, new EventArgs());
                        }
                        break;
                    case Keys.Up://按键 ↑ 时
                        newValue += _smallChange;

                        if (newValue > _maxValue)
                        {
                            newValue = _maxValue;
                        }

                        newValue = float.Parse(newValue.ToString(format));
                        Value = newValue;

                        if (this.onValueChanged != null)
                        {
                            this.onValueChanged(this, new EventArgs());
                        }
                        break;
                    // Page Down moves by the same SmallChange, not by TickLargeStep.
                    case Keys.Next://按键 Page下 时
                        newValue -= _smallChange;

                        if (newValue < _minValue)
                        {
                            newValue = _minValue;
                        }
                        newValue = float.Parse(newValue.ToString(format));

                        Value = newValue;

                        if (this.onValueChanged != null)
                        {
                            this.onValueChanged(this, new EventArgs());
                        }
                        break;
                    // Page Up likewise adds SmallChange.
                    case Keys.Prior://按键 Page上 时
                        newValue += _smallChange;

                        if (newValue > _maxValue)
                        {
                            newValue = _maxValue;
                        }

                        newValue = float.Parse(newValue.ToString(format));
                        Value = newValue;

                        if (this.onValueChanged != null)
                        {
                            this.onValueChanged(this, new EventArgs());
                        }
                        break;
                    // Other keys go to the base class, and its result decides whether the key
                    // counts as handled.
                    default:
                        flag = base.ProcessCmdKey(ref msg, keyData);
                        break;
                }
            }
            return flag;

        }

        private void c_MouseDown(object sender, MouseEventArgs e)
        {
            // Shared by all children wired in the constructor; e is passed unchanged, so
            // coordinates stay relative to the child that was clicked.
            OnMouseDown(e);
        }


        /// <summary>
        /// 重绘控件边框
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // The base class draws Image first so the border lands on top; BorderStyle.None draws
            // nothing extra.
            base.OnPaint(e);

            Rectangle rect = this.ClientRectangle;
            Graphics g = e.Graphics;

            if (this._borderStyle == System.Windows.Forms.BorderStyle.Fixed3D)
            {
                // Fixed3D draws a sunken edge and FixedSingle a flat one, both around the full
                // client rectangle.
                ControlPaint.DrawBorder3D(e.Graphics, rect, Border3DStyle.SunkenOuter);
            }
            else if (_borderStyle == System.Windows.Forms.BorderStyle.FixedSingle)
            {
                ControlPaint.DrawBorder3D(e.Graphics, rect, Border3DStyle.Flat);
            }
        }

        private bool Mod(int a, int b)
        {
            if (Math.IEEERemainder(a, b) == 0) return true;
            else return false;
        }
        /// <summary>
        /// 绘制左侧刻度值
        /// </summary>
        /// <param name="g">Graphics</param>
        /// <param name="drawRect">绘制区域</param>
        /// <param name="tickFrequency">刻度值的间距</param>
        /// <param name="minimum">最小值</param>
        /// <param name="maximum">最大值</param>
        /// <param name="foreColor">刻度字符颜色</param>
        /// <param name="font">刻度字体</param>
        private void DrawTickText(Graphics g, RectangleF drawRect, int tickFrequency, int minimum, int maximum,
            Color foreColor, Font font)
        {
            // Equal bounds would divide by zero below, so nothing is drawn.
            if (maximum == minimum) return;
            //计算绘制的总数
            int length = (maximum - minimum) / tickFrequency;
            // When the range divides evenly the last step lands on maximum, which is drawn
            // separately at the top, so one is taken off. With -6000..600 and frequency 600: 6600
            // / 600 = 11, reduced to 10, giving labels at i = 0..10.
            if ((maximum - minimum) % tickFrequency == 0) length--;

            StringFormat stringformat = new StringFormat();
            stringformat.FormatFlags = StringFormatFlags.NoWrap;
            stringformat.LineAlignment = StringAlignment.Center; //字符串在布局矩形垂直对齐的方式
            stringformat.Alignment = StringAlignment.Center;
            stringformat.Trimming = StringTrimming.EllipsisCharacter;//指定在布局矩形外显示部分字体的显示方式
            stringformat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.Show;

            Brush brush = new SolidBrush(foreColor);

            string text;
            // Pixel distance between labels: Height * 600 / 6600, about 1/11 of the area.
            float height = drawRect.Height * tickFrequency / (maximum - minimum);

            int curText = 0;

            for (int i = 0; i <= length; i++)
            {
                // Labels are tBar units divided by TickMultiple with integer division, so -6000
                // shows -60 and -600 shows -6; positive labels get a "+", zero and negatives none.
                // Each is centred horizontally and vertically on its tick height.
                curText = (minimum + tickFrequency * i) / this.tBar.TickMultiple;
                //绘制文本
                text = curText.ToString();

                if (curText > 0) text = "+" + text;

                g.DrawString(text, font, brush, drawRect.Left + drawRect.Width / 2, drawRect.Bottom - height * i, stringformat);
            }

            //绘制最大值
            curText = maximum / this.tBar.TickMultiple;
            // The maximum label is centred on drawRect.Top: 600 / 100 prints "+6".
            text = curText.ToString();
            if (curText > 0) text = "+" + text;

            g.DrawString(text, font, brush, drawRect.Left + drawRect.Width / 2, drawRect.Top, stringformat);

        }
        /// <summary>
        /// 绘制左侧刻度口
        /// </summary>
        /// <param name="g">Graphics</param>
        /// <param name="drawRect">绘制区域</param>
        /// <param name="tickFrequency">刻度口的间距</param>
        /// <param name="smallTickFrequency">两个刻度口之间间隔的小刻度口个数</param>
        /// <param name="smallX">小刻度口的X坐标</param>
        /// <param name="smallY">小刻度口的Y坐标</param>
        /// <param name="minimum">最小值</param>
        /// <param name="maximum">最大值</param>
        /// <param name="tickColor">刻度颜色</param>
        private void DrawTickLine(Graphics g, RectangleF drawRect, int tickFrequency, int smallTickFrequency, float smallX, float smallY,
            int minimum, int maximum, Color tickColor)
        {
            // Same guard as DrawTickText against a zero range.
            if (maximum == minimum) return;

            Pen pen = new System.Drawing.Pen(tickColor, 1);

            float x, y;
            //计算绘制的总数
            int length = (maximum - minimum) / tickFrequency;
            if ((maximum - minimum) % tickFrequency == 0) length--;

            // Small ticks between major ticks: 600 / 150 - 1 = 3 with the InitializeComponent
            // settings.
            int smallLength = tickFrequency / smallTickFrequency - 1;

            // y is the major spacing in pixels and x the small spacing, a quarter of y for
            // 150/600.
            y = drawRect.Height * tickFrequency / (maximum - minimum);
            x = y * ((float)smallTickFrequency / (float)tickFrequency);

            for (int i = 0; i <= length; i++)
            {
                float startX = drawRect.Left;
                float startY = drawRect.Bottom - y * i;
                g.DrawLine(pen, startX, startY, drawRect.Right, startY);

                for (int j = 1; j <= smallLength; j++)
                {
                    // Small ticks above drawRect.Top are skipped, which matters when the last
                    // major step is shorter than a full one.
                    if ((startY - x * j) > drawRect.Top)
                    {
                        // Small ticks are 8 pixels long and start at smallX, not at drawRect.Left.
                        g.DrawLine(pen, smallX, startY - x * j, smallX + 8, startY - x * j);
                    }
                }

            }

            // Closing line at the top for the maximum, matching the label drawn there.
            g.DrawLine(pen, drawRect.Left, drawRect.Top, drawRect.Right, drawRect.Top);

        }

        #region 画图事件

        private void pTick_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // Tick lines fill the right-hand strip of pTick, half a tracker width wide: with
            // TrackerSize width 31, 31 / 2 = 15 in integer division, so x runs from 23 to 38.
            RectangleF drawRect = new RectangleF(pTick.Width - tBar.TrackerSize.Width / 2, 0, tBar.TrackerSize.Width / 2, pTick.Height);

            // Inflate with a negative height takes 15 pixels off both top and bottom, so the first
            // and last tick sit half a tracker width inside pTick.
            drawRect.Inflate(0, -tBar.TrackerSize.Width / 2);
            // Small ticks start at pTick.Width - SmallTickWidth = 28 and run 8 pixels.
            this.DrawTickLine(g, drawRect, tBar.TickFrequency, tBar.SmallTickFrequency, pTick.Width - tBar.SmallTickWidth, 0,
                tBar.Minimum, tBar.Maximum, tBar.TickColor);
            // Labels use a 20-pixel column at the left edge with the same vertical inset, so each
            // label lines up with its tick.
            drawRect = new RectangleF(0, 0, 20, pTick.Height);
            drawRect.Inflate(0, -tBar.TrackerSize.Width / 2);
            this.DrawTickText(g, drawRect, tBar.TickFrequency, tBar.Minimum, tBar.Maximum, tBar.ForeColor, tBar.Font);
        }
        #endregion

        #region 方法

        /// <summary>
        /// 附加EQ
        /// </summary>
        /// <param name="eqIndex">Eq下标</param>
        /// <param name="type">Eq类型</param>
        /// <param name="fc">FC</param>
        /// <param name="gain">增益</param>
        /// <param name="Qvalue">Q值</param>
        /// <param name="bypass">1没被选择，0选择</param>
        public void SetEq(int eqIndex, byte type, float fc, float gain, float Qvalue, byte bypass)
        {
            // Passed straight to EqIcon; this class keeps no copy of the EQ settings.
            this.EqIcon.SetEq(eqIndex, type, fc, gain, Qvalue, bypass);
        }


        /// <summary>
        /// 附加高低通
        /// </summary>
        /// <param name="HorL">高低通</param>
        /// <param name="fc">Fc</param>
        /// <param name="slope">斜率数</param>
        /// <param name="bypass">1:没被选中 0:选中</param>
        public void SetHlp(string HorL, float fc, byte slope, byte bypass)
        {
            // Passed straight to EqIcon as well.
            this.EqIcon.SetHlp(HorL, fc, slope, bypass);
        }

        /// <summary>
        /// 获取label的名字和text值
        /// 格式：name|text;
        /// </summary>
        /// <returns>string</returns>
        public string GetLableText()
        {
            // With the InitializeComponent texts this yields
            // "btn_Mute|Mute;btn_Phase|Phase;lbl_Text|FL High;btn_ChannelText|OUT 1". Split('
            // ')[0] drops the Phase suffix but also keeps only the first word of each button text,
            // and no ';' follows the last entry.
            string txt = "";

            txt = txt + btn_Mute.Name + "|" + btn_Mute.Text.Split(' ')[0] + ";";
            txt = txt + btn_Phase.Name + "|" + btn_Phase.Text.Split(' ')[0] + ";";
            txt = txt + lbl_Text.Name + "|" + lbl_Text.Text + ";";
            txt = txt + btn_ChannelText.Name + "|" + btn_ChannelText.Text;
            return txt;
        }
        /// <summary>
        /// 设置lable的Text和名称
        /// 格式：name|text;
        /// </summary>
        /// <param name="NameAndTexts">string</param>
        public void SetLableText(string NameAndTexts)
        {
            // Every exception from the parsing or the Text assignments is swallowed, so a failing
            // entry ends the loop silently while earlier entries stay applied.
            try
            {
                // Null or empty input does nothing. Parts without a '|' are skipped, as is a name
                // no control has; Find searches nested controls too, so EqIcon inside pEq can be
                // matched, and only the first match is used.
                if (string.IsNullOrEmpty(NameAndTexts)) return;

                string[] tits = NameAndTexts.Split(';');

                foreach (string tit in tits)
                {
                    string[] txts = tit.Split('|');
                    if (txts.Length < 2) continue;

                    Control[] cs = this.Controls.Find(txts[0], true);

                    if (cs.Length == 0) continue;

                    // For a Button named like btn_Phase the current " +" or " -" suffix is kept
                    // and only the word before it replaced, e.g. "Polarity" while at " -" gives
                    // "Polarity -".
                    if (cs[0] is Button && cs[0].Name == btn_Phase.Name)//反相按钮自己制作的三态
                    {
                        if (btn_Phase.Text.Contains("+"))
                        {
                            btn_Phase.Text = txts[1] + " +";
                        }
                        else
                        {
                            btn_Phase.Text = txts[1] + " -";
                        }
                    }
                    else
                    {
                        // Any other match simply takes the new text.
                        cs[0].Text = txts[1];
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Icon大图触发的事件
        /// </summary>
        [Category("附加属性")]
        [Description("点击EQ曲线缩略图时触发")]
        public event EventHandler EqIconClick
        {
            add
            {
                onEqIconClick = (EventHandler)Delegate.Combine(onEqIconClick, value);
            }
            remove
            {
                onEqIconClick = (EventHandler)Delegate.Remove(onEqIconClick, value);
            }
        }
        private void EqIcon_Click(object sender, EventArgs e)
        {
            // Re-raised with the strip as sender.
            if (onEqIconClick != null)
            {
                onEqIconClick(this, e);
            }
        }

      
        #endregion

    }
}
