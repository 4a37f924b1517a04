/*
 * A Windows Forms user control that edits one filter band: a cutoff value, a slope choice and a
 * bypass on/off state, with an optional centred title. The value is shown in an up/down text box
 * and on a slider that stores it multiplied by 100 as an integer, so each side's change handler
 * writes the other side and raises ValueChanged only when the two differ. Slope changes come from
 * a combo box whose item positions line up with a byte code array, and the bypass button toggles a
 * byte flag and its colour. Every change records its source in ChangeValue before ValueChanged
 * fires, so a handler can read which part moved. SetControlSize recomputes the child layout
 * whenever the size, title, slider visibility or bypass button width changes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AppHelper;

namespace AppControl
{
    public class MyHighLowTextBar : System.Windows.Forms.UserControl,
        IText
    {
        /// <summary>
        /// Tags the part a change came from: Fc for the text box and slider, Type for the slope
        /// combo, Bypass for the button. The value is stored before ValueChanged is raised, so
        /// subscribers read it through ChangeValue.
        /// </summary>
        public enum ChangeType
        {
            Fc,
            Type,
            Bypass,
        }

        /// <summary>
        /// Value editor; its Value is the unscaled number shown to the user, kept equal to
        /// _fcValue.
        /// </summary>
        private MyUpDownText upDowTxt;
        private MyBaseButton btn_Bypass;
        /// <summary>
        /// Slider whose integer Minimum, Maximum, Value and SmallChange are the float values times
        /// 100, e.g. MaxValue 15.0 becomes Maximum 1500.
        /// </summary>
        private MyTrackBar tBar;
        /// <summary>
        /// Slope list; its item positions must match positions in _slopeValues for the slope
        /// properties to map codes correctly.
        /// </summary>
        private MyComboBox cob_Slope;

        /// <summary>
        /// 刻度样式
        /// </summary>
        public enum TickMode
        {
            Standard,
            Precision
        }

        #region 属性
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// With the defaults 15 and -40 the slider range is -4000 to 1500.
        /// </summary>
        private float _maxValue = 15.0F;
        private float _minValue = -40.0F;
        private float _fcValue = -40.0F;
        private TickStyle _tickStyle = TickStyle.None;
        private int _tickFrequency = 5;
        private float _smallChange = 1.0F;
        private int _places = 1;
        private bool _titleVisible = true;
        private int _tickLargeStep = 1;
        private Color _textColor = Color.DimGray;
        private byte _bypassValue = 0;
        private bool _showBypassButton = true;
        private TickMode _tickType = TickMode.Standard;
        private Color _tickColor = Color.Black;
        /// <summary>
        /// Device codes, one per slope item in the same order; while this is null the slope
        /// properties ignore writes and read as 0.
        /// </summary>
        private byte[] _slopeValues;
        /// <summary>
        /// Cached index of the selected slope item, refreshed by the slope properties.
        /// </summary>
        private byte _slopeId = 0;
        private Font _textFont = new Font("Arial", 10.5F, FontStyle.Bold);
        private bool _readonly = false;
        /// <summary>
        /// Identity and addressing fields below are stored only, for the host to read back; nothing
        /// in this control uses them.
        /// </summary>
        private string _controlIndex;
        private int _channelId = 0;
        private string _channelName = "";
        private int _modAddr = 0;

        private BorderStyle _borderStyle = System.Windows.Forms.BorderStyle.None;
        private Color _btnColor = ControlMess.AppColor;
        private bool _showTracBar = true;
        private Color _lineColor = System.Drawing.Color.FromArgb(150, 150, 150);
        /// <summary>
        /// Left and right margin in pixels for the text row and title underline.
        /// </summary>
        private int x_txtstar = 5;
        #endregion

        /// <summary>
        /// Runs the range setters once so slider and text box pick up the default range before
        /// handlers are attached, which keeps that setup from raising ValueChanged. The first slope
        /// item is then selected, and the text box is set to show whole numbers until Places is
        /// assigned.
        /// </summary>
        public MyHighLowTextBar()
        {
            InitializeComponent();
            this.MaxValue = _maxValue;
            this.MinValue = _minValue;

            this.tBar.Scroll += new System.EventHandler(this.tBar_Scroll);
            this.tBar.MouseUp += new MouseEventHandler(this.tBar_MouseUp);
            this.tBar.MouseMove += new MouseEventHandler(this.tBar_MouseMove);
            this.tBar.MouseWheel += new MouseEventHandler(this.tBar_MouseWheel);
            this.upDowTxt.ValueChanged += new EventHandler(upDowTxt_ValueChanged);
            this.upDowTxt.UpDownClick += new EventHandler(upDowTxt_Click);
            this.upDowTxt.KeyPress += new KeyPressEventHandler(upDowTxt_KeyPress);
            this.upDowTxt.LostFocus += new EventHandler(upDowTxt_LostFocus);
            this.btn_Bypass.Click += new EventHandler(btn_Bypass_Click);
            this.cob_Slope.SelectIdChanged += new EventHandler(cob_Slope_SelectIdChanged);
            this.cob_Slope.LostFocus += new EventHandler(cob_Slope_LostFocus);
            this.tBar.BackColor = this.BackColor;
            this.SetControlSize();
            this.cob_Slope.Text = this.cob_Slope.Items[0];
            upDowTxt.Places = 0;
            this.Refresh();
        }

        #region 组件设计器生成的代码
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the four children with fixed design-time positions; SetControlSize later moves
        /// and sizes them to the real control width.
        /// </summary>
        private void InitializeComponent()
        {
            TrackBarColorTable trackBarColorTable1 = new TrackBarColorTable();
            this.btn_Bypass = new MyBaseButton();
            this.upDowTxt = new MyUpDownText();
            this.tBar = new MyTrackBar();
            this.cob_Slope = new MyComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.tBar)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Bypass
            // 
            this.btn_Bypass.Location = new System.Drawing.Point(179, 38);
            this.btn_Bypass.Name = "btn_Bypass";
            this.btn_Bypass.Radius = 1;
            this.btn_Bypass.ShowNice = true;
            this.btn_Bypass.Size = new System.Drawing.Size(59, 22);
            this.btn_Bypass.TabIndex = 9;
            this.btn_Bypass.Text = "BYPASS";
            this.btn_Bypass.UseVisualStyleBackColor = true;
            // 
            // upDowTxt
            // 
            this.upDowTxt.BackColor = System.Drawing.SystemColors.Window;
            this.upDowTxt.Increment = 0.1F;
            this.upDowTxt.Location = new System.Drawing.Point(5, 37);
            this.upDowTxt.MaxValue = 0F;
            this.upDowTxt.MinValue = -60F;
            this.upDowTxt.Name = "upDowTxt";
            this.upDowTxt.Places = 1;
            this.upDowTxt.ReadOnly = false;
            this.upDowTxt.Size = new System.Drawing.Size(76, 24);
            this.upDowTxt.TabIndex = 7;
            this.upDowTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.upDowTxt.Unit = "Hz";
            this.upDowTxt.Value = 0F;
            // 
            // tBar
            // 
            this.tBar.BackColor = System.Drawing.Color.Transparent;
            this.tBar.buttonEllipse = true;
            this.tBar.ButtonImage = false;
            this.tBar.ColorTable = trackBarColorTable1;
            this.tBar.Location = new System.Drawing.Point(0, 52);
            this.tBar.Name = "tBar";
            this.tBar.Size = new System.Drawing.Size(244, 45);
            this.tBar.TabIndex = 10;
            this.tBar.ThumbHoverColor = System.Drawing.Color.Gold;
            this.tBar.ThumbNormalColor = System.Drawing.Color.SkyBlue;
            this.tBar.ThumbOpacity = 200;
            this.tBar.ThumbPressedColor = System.Drawing.Color.Cyan;
            this.tBar.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.tBar.TrackBarBackColor = System.Drawing.Color.FromArgb(63, 63, 63);
            this.tBar.TrackBarColor = System.Drawing.Color.SkyBlue;
            // 
            // cob_Slope
            // 
            this.cob_Slope.BackColor = System.Drawing.Color.Transparent;
            this.cob_Slope.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cob_Slope.InputTypeSet = MyBaseTextBox.Inputtype.Varchar;
            this.cob_Slope.ItemHeight = 15;
            this.cob_Slope.Items = new string[] {
                "Butter 12dB",
                "Bessel 12dB",
                "Linkwitz 12dB",
                "Butter 24dB",
                "Bessel 24dB",
                "Linkwitz 24dB"};
            this.cob_Slope.ItemWidth = 118;
            this.cob_Slope.Lines = new string[0];
            this.cob_Slope.Location = new System.Drawing.Point(83, 37);
            this.cob_Slope.MaxLength = 32767;
            this.cob_Slope.MinimumSize = new System.Drawing.Size(20, 24);
            this.cob_Slope.Name = "cob_Slope";
            this.cob_Slope.ReadOnly = true;
            this.cob_Slope.SelectedIndex = -1;
            this.cob_Slope.Size = new System.Drawing.Size(81, 24);
            this.cob_Slope.TabIndex = 11;
            this.cob_Slope.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cob_Slope.WaterColor = System.Drawing.Color.DarkGray;
            this.cob_Slope.WaterText = "";
            // 
            // MyHighLowTextBar
            // 
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.upDowTxt);
            this.Controls.Add(this.btn_Bypass);
            this.Controls.Add(this.cob_Slope);
            this.Controls.Add(this.tBar);
            this.Name = "MyHighLowTextBar";
            this.Size = new System.Drawing.Size(246, 101);
            ((System.ComponentModel.ISupportInitialize)(this.tBar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    
        #region 
        /// <summary>
        /// Changing the title re-runs layout, because the text row sits below the measured title
        /// height.
        /// </summary>
        [Browsable(true)]
        [Category("附加属性"), Description("文本"),
         DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                this.SetControlSize();
                this.Invalidate();
            }
        }

        [Category("附加属性"), Description("刻度样式"), DefaultValue(typeof(TickMode))]
        public TickMode TickType
        {
            set
            {
                _tickType = value;
                this.Invalidate();
            }
            get { return _tickType; }
        }

        [Description("文本颜色"), Category("附加属性"), DefaultValue(typeof(Color))]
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

        [Category("附加属性"), Description("标题字体"), DefaultValue(typeof(Font))]
        public Font TextFont
        {
            get { return _textFont; }
            set
            {
                _textFont = value;
                this.Invalidate();
            }
        }
        
         [Category("附加属性"), Description("单位"), DefaultValue("Hz")]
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

         [Description("只读"), Category("附加属性"),DefaultValue(false)]
         public bool ReadOnly
         {
             get{return _readonly;}
             set 
             {
                 _readonly = value; 
                 upDowTxt.ReadOnly = _readonly;
                 tBar.Enabled = !_readonly;
             }
         }

         /// <summary>
         /// Writes the scaled maximum to the slider and the raw one to the text box, then pulls
         /// FcValue down if it now lies above, e.g. FcValue 20 with a new maximum 15 becomes 15.
         /// </summary>
         [Category("附加属性"), Description("频率最大值")]
         public float MaxValue
         {
             get
             {
                 return _maxValue;
             }
             set
             {
                 _maxValue = value;
                 this.tBar.Maximum = Convert.ToInt32(_maxValue * 100);
                 this.upDowTxt.MaxValue = _maxValue;
                 if (this.FcValue > _maxValue)
                 {
                     this.FcValue = _maxValue;
                 }
                 this.Invalidate();
             }
         }

         /// <summary>
         /// Mirror of MaxValue: scales to the slider minimum and raises FcValue if it now lies
         /// below, e.g. FcValue -50 with minimum -40 becomes -40.
         /// </summary>
         [Category("附加属性"), Description("频率最小值")]
         public float MinValue
         {
             get
             {
                 return _minValue;
             }
             set
             {
                 _minValue = value;
                 this.tBar.Minimum = Convert.ToInt32(_minValue * 100);
                 this.upDowTxt.MinValue = _minValue;
                 if (this.FcValue < _minValue)
                 {
                     this.FcValue = _minValue;
                 }
                 this.Invalidate();
             }
         }

         /// <summary>
         /// Sets both views without range checks and without raising ValueChanged; -12.5 gives
         /// slider value -1250. Convert.ToInt32 rounds halves to even, so 0.125 gives 12.
         /// </summary>
         [Category("附加属性"), Description("频率值")]
         public float FcValue
         {
             get { return _fcValue; }
             set
             {
                 _fcValue = value;
                 this.upDowTxt.Value = _fcValue;
                 this.tBar.Value = Convert.ToInt32(_fcValue * 100);
             }
         }
         /// <summary>
         /// Maps a device code to a combo item through _slopeValues: with codes {10, 20, 30},
         /// writing 20 selects item 1 ("Bessel 12dB") and an unknown code selects item 0. Reading
         /// does the reverse from the shown text, falling back to the first code.
         /// </summary>
         [Category("附加属性"), Description("坡度值")]
         public byte SlopeValue
         {
             set
             {
                 if (_slopeValues == null)
                     return;
                 int index = Array.IndexOf(_slopeValues, value);
                 if (index < 0)
                     index = 0;
                 _slopeId = (byte)index;
                 this.cob_Slope.Text = this.cob_Slope.Items[index];
             }
             get
             {
                 if (_slopeValues == null)
                     return 0;
                 int index = Array.IndexOf(this.cob_Slope.Items, this.cob_Slope.Text);
                 if (index < 0)
                     index = 0;
                 return _slopeValues[index];
             }
         } 

        /// <summary>
        /// Selects a slope by position; values at or beyond the length of SlopeValues are ignored.
        /// Reading takes the position of the shown text in the item list.
        /// </summary>
        [Category("附加属性"), Description("坡度Id")]
        public byte SlopeId
        {
            set
            {
                if (_slopeValues == null)
                    return;
                if (_slopeValues.Length <= value)
                    return;
                _slopeId = value;
                this.cob_Slope.Text = this.cob_Slope.Items[_slopeId];
            }
            get
            {
                if (_slopeValues == null)
                    return 0;
                int index = Array.IndexOf(this.cob_Slope.Items, this.cob_Slope.Text);
                _slopeId = (byte)index;
                return _slopeId;
            }
        }

         /// <summary>
         /// Stored as given; set it with the same order and count as SlopeItems.
         /// </summary>
         [Category("附加属性"), Description("坡度值列表")]
         public byte[] SlopeValues
         {
             set
             {
                 _slopeValues = value;
             }
             get
             {
                 return _slopeValues;
             }
         } 
     
        [Category("附加属性"), Description("指示在TrackBar哪些位置显示刻度")]
        public TickStyle TickStyle
        {
            set
            {
                _tickStyle = value;
                this.Invalidate();
            }
            get
            {
                return _tickStyle;
            }
        }
        
        /// <summary>
        /// Writes LargeChange as the value times 100; TickLargeStep writes the same slider
        /// property, so whichever is set later decides the step.
        /// </summary>
        [Category("附加属性"), Description("指示在TrackBar刻度线间的位置数")]
        public int TickFrequency
        {
            set
            {
                _tickFrequency = value;
                this.tBar.LargeChange = _tickFrequency * 100;
                this.Invalidate();
            }
            get
            {
                return _tickFrequency;
            }
        }

        /// <summary>
        /// One step for both views: 0.5 gives a slider step of 50 and a text box increment of 0.5,
        /// and the mouse wheel also moves by this step.
        /// </summary>
        [Category("附加属性"), Description("滑块为响应键盘输入（箭头键）而移动的位置数")]
        public float SmallChange
        {
            get
            {
                return _smallChange;
            }
            set
            {
                _smallChange = value;
                this.tBar.SmallChange = Convert.ToInt32(_smallChange * 100);
                this.upDowTxt.Increment = _smallChange;
            }
        }    

        /// <summary>
        /// A negative value shows an error box and leaves the current value unchanged.
        /// </summary>
        [Description("指定显示的小数位")]
        [DefaultValue(0)]
        [Category("附加属性")]
        public virtual int Places
        {
            get { return _places; }
            set
            {
                if (value < 0)
                {
                    MessageBox.Show("小数位显示不能小于0！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                _places = value;
                upDowTxt.Places = _places;

            }
        }
    
        /// <summary>
        /// Hiding the title moves the text row to the top edge and shrinks the height accordingly.
        /// </summary>
        [Category("附加属性"), Description("指示是否隐藏标题"), DefaultValue(true)]
        public bool TitleVisible
        {
            get
            {
                return _titleVisible;
            }
            set
            {
                _titleVisible = value;
                this.SetControlSize();
                this.Invalidate();
            }
        }

        /// <summary>
        /// Free tag for the host; the control never reads it.
        /// </summary>
        [Category("附加属性"), Description("表示该控件的身份标识")]
        public string ControlIndex
        {
            set { _controlIndex = value; }
            get { return _controlIndex; }
        }

        [Category("附加属性"), Description("通道序号")]
        public int ChannelId
        {
            set { _channelId = value; }
            get { return _channelId; }
        } 
       
        [Category("附加属性"), Description("通道名称")]
        public string ChannelName
        {
            set { _channelName = value; }
            get { return _channelName; }
        }

        [Category("附加属性"), Description("模块地址")]
        public int ModAddr
        {
            set { _modAddr = value; }
            get { return _modAddr; }
        }

        /// <summary>
        /// Only Fixed3D and FixedSingle draw a border in OnPaint; None draws nothing.
        /// </summary>
        [Description("控件中的边框样式"), Category("附加属性")]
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

        /// <summary>
        /// 描述该控件的背景色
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
                // Keeps the slider background matching the control. Because the property is
                // declared with new, this copy runs only when it is set through a reference of
                // this type, not through Control.
                this.tBar.BackColor = base.BackColor;
            }
        }

        /// <summary>
        /// Direct access to the slider; changes made through it skip this control's scaling and
        /// range setters.
        /// </summary>
        [Description("控件中的TrackBar"), Category("附加属性")]
        public MyTrackBar TkBar
        {
            get
            {
                return this.tBar;
            }
        }
        [Description("控件中的MyUpDownText"), Category("附加属性")]
        public MyUpDownText UpDownText
        {
            get
            {
                return this.upDowTxt;
            }
        }

        [Category("附加属性"), Description("是否显示文本的上下微调按钮")]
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

        [Description("显示最小值时用来替换原文本的字符串"), DefaultValue("")]
        [Category("附加属性")]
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
        /// Sets LargeChange to the value times 100, replacing whatever TickFrequency wrote.
        /// </summary>
        [Description("刻度最大格步进值"), DefaultValue(100), Category("附加属性")]
        public int TickLargeStep
        {
            get
            {
                return _tickLargeStep;
            }
            set
            {
                _tickLargeStep = value;
                this.tBar.LargeChange = _tickLargeStep * 100;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Hiding the button lets SetControlSize give its width to the text box and slope list.
        /// </summary>
        [Category("附加属性"), Description("是否显示旁通(BYPASS)按钮"), DefaultValue(true)]
        public bool ShowBypassButton
        {
            get
            {
                return _showBypassButton;
            }
            set
            {
                _showBypassButton = value;
                this.btn_Bypass.Visible = _showBypassButton;
                this.SetControlSize();
                this.Invalidate();
            }
        }

        /// <summary>
        /// Exactly 1 means bypassed and paints the button red; any other byte uses ButtonColor but
        /// is stored as given, so reading back 2 returns 2.
        /// </summary>
        [Category("附加属性"), Description("指示当前是否旁通模式"), DefaultValue(typeof(byte))]
        public byte BypassValue
        {
            set
            {
                if (value == 1)
                {
                    this.btn_Bypass.BaseColor = Color.Red;
                }
                else
                {
                    this.btn_Bypass.BaseColor = this._btnColor;
                }
                this._bypassValue = value;
            }
            get
            {
                return _bypassValue;
            }
        }

        /// <summary>
        /// Raised from the button click after BypassValue has already been toggled, and before
        /// ValueChanged.
        /// </summary>
        [Category("附加属性"), Description("旁通(BYPASS)按钮事件")]
        public event EventHandler BypassButtonClick;

        /// <summary>
        /// Layout is recomputed because the text box and combo widths are derived from the space
        /// left beside the button.
        /// </summary>
        [Category("附加属性"), Description("旁通按钮宽度")]
        public int BtnWidth
        {
            get
            {
                return this.btn_Bypass.Width;
            }
            set
            {
                this.btn_Bypass.Width = value;
                this.SetControlSize();
            }
        }

        /// <summary>
        /// Replacing the items does not change the selected text or SlopeValues; keep both lists
        /// the same length.
        /// </summary>
        [Category("附加属性"), Description("频段类型")]
        public string[] SlopeItems
        {
            set
            {
                this.cob_Slope.Items = value;
            }
            get
            {
                return this.cob_Slope.Items;
            }
        }

        [Description("旁通按钮背景色"), Category("附加属性"), DefaultValue(typeof(Color))]
        public Color ButtonColor
        {
            get { return _btnColor; }
            set
            {
                _btnColor = value;
                this.btn_Bypass.BaseColor = _btnColor;
            }
        }

        [Description("指示是否显示TracBar"), Category("附加属性"), DefaultValue(true)]
        public bool ShowTracBar
        {
            set
            {
                _showTracBar = value;
                this.tBar.Visible = _showTracBar;
                this.SetControlSize();
            }
            get
            {
                return _showTracBar;
            }
        }

        /// <summary>
        /// Raised by slider scrolling, text value changes, slope selection and bypass clicks; read
        /// ChangeValue inside the handler to tell them apart.
        /// </summary>
        [Description("控件的任何一个值改变时触发"), Category("附加属性")]
        public event EventHandler ValueChanged;

        /// <summary>
        /// Defaults to Fc; every internal handler overwrites it before raising events.
        /// </summary>
        ChangeType _changeValue = ChangeType.Fc;
        [Category("附加属性"), Description("指示最后一次改变的是哪个值"), DefaultValue(typeof(ChangeType))]
        public ChangeType ChangeValue
        {
            get { return _changeValue; }
            set { _changeValue = value; }
        }

        [Category("附加属性"), Description("指示拉杆控件按钮是否显示图片样式")]
        public bool ButtonImage
        {
            get { return this.tBar.ButtonImage; }
            set
            {
                this.tBar.ButtonImage = value;
            }
        }

        [Description("线条颜色"), Category("附加属性"), DefaultValue(typeof(Color))]
        public Color LineColor
        {
            get { return _lineColor; }
            set
            {
                _lineColor = value;
                this.Invalidate();
            }
        }

        [Category("附加属性"), Description("按钮的字体颜色"), DefaultValue(typeof(Color))]
        public Color ButtonFontColor
        {
            get { return this.btn_Bypass.ForeColor; }
            set
            {
                this.btn_Bypass.ForeColor = value;
            }
        }

        [Description("按钮的字体"), DefaultValue(typeof(Color)), Category("附加属性")]
        public Font ButtonFont
        {
            get
            {
                return this.btn_Bypass.Font;
            }
            set
            {
                this.btn_Bypass.Font = value;
            }
        }

        [Category("附加属性"), Description("指示拉杆控件按钮是否显示图片样式")]
        public bool ShowBtnBorder
        {
            get { return this.btn_Bypass.ShowBorder; }
            set
            {
                this.btn_Bypass.ShowBorder = value;
            }
        }

        /// <summary>
        /// 获取当前实例字符串名称和显示内容
        /// </summary>
        /// <returns></returns>
        public string GetLableText()
        {
            // Produces "btn_Bypass|" followed by the button text, the same name|text form that
            // SetLableText accepts.
            return btn_Bypass.Name + "|" + btn_Bypass.Text;
        }

        /// <summary>
        /// 设置当前实例字符串名称和显示内容
        /// </summary>
        public void SetLableText(string NameAndTexts)
        {
            // Any exception while parsing or assigning is swallowed, so bad input leaves earlier
            // entries applied and the rest skipped.
            try
            {
                if (string.IsNullOrEmpty(NameAndTexts))
                    return;
                // Input is a list such as "btn_Bypass|Bypass;otherName|Text", entries separated by
                // semicolons and name from text by a bar.
                string[] originals = NameAndTexts.Split(';');
                foreach (string original in originals)
                {
                    // Entries without a bar are skipped; text after a second bar is dropped
                    // because only the first two parts are used.
                    string[] nameAndText = original.Split('|');
                    if (nameAndText.Length < 2)
                        continue;
                    // Searches nested children by Name; only the first match is used, and only
                    // when it is a MyBaseButton. A later Refresh replaces the bypass text with the
                    // language string again.
                    Control[] objs = this.Controls.Find(nameAndText[0], true);
                    if (objs.Length == 0)
                        continue;
                    MyBaseButton obj = objs[0] as MyBaseButton;
                    if (obj == null)
                        continue;
                    obj.Text = nameAndText[1];
                }
            }
            catch
            {
            }
        }
        #endregion

        #region 方法和事件

        #region Size的方法和事件
        /// <summary>
        /// 设置控件尺寸
        /// </summary>
        private void SetControlSize()
        {
            // The title height is measured with the current font so the text row can start just
            // below the title.
            Graphics g = this.CreateGraphics();
            SizeF sf = g.MeasureString(this.Text, _textFont);
            // Row top is title height plus 18 pixels, e.g. a 17-pixel title puts the row at y 35.
            int txtStar = (int)(sf.Height + 10 + 8);
            int q = 3;
            if (_showBypassButton)
            {
                // Splits the width left after margins, two gaps, a 4-pixel pad and the button
                // between text box and combo; width 246 with a 59-pixel button gives (246 - 10 - 6
                // - 59 - 4) / 2 = 83 by integer division.
                upDowTxt.Width = (this.Width - x_txtstar * 2 - q * 2 - this.btn_Bypass.Width - 4) / 2;//控件的宽度减去两个文本框占的宽度和间距，剩下的几处以2，得到一个文本框的宽度
            }
            else
            {
                // Without the button only one gap is taken: width 246 gives (246 - 10 - 3) / 2 =
                // 116 for each field.
                upDowTxt.Width = (this.Width - x_txtstar * 2 - q) / 2;
            }
            // The combo matches the text box, and its drop-down list uses the same width.
            this.cob_Slope.Width = upDowTxt.Width;
            this.cob_Slope.ItemWidth = this.cob_Slope.Width;
            this.tBar.Width = this.Width;
            // Positions run left to right: text box at the margin, combo 3 pixels after it, button
            // 5 pixels after the combo and 1 pixel lower.
            if (_titleVisible)
            {
                this.upDowTxt.Location = new System.Drawing.Point(x_txtstar, txtStar);
                this.cob_Slope.Location = new Point(this.upDowTxt.Right + q, txtStar);
                this.btn_Bypass.Location = new System.Drawing.Point(this.cob_Slope.Right + q + 2, txtStar + 1);
                if (_showTracBar)
                {
                    // The slider overlaps the text row by 3 pixels, and the total height trims 10
                    // pixels from the slider, e.g. 35 + 24 + 45 - 10 = 94.
                    this.tBar.Location = new System.Drawing.Point(0, this.upDowTxt.Bottom - 3);
                    // Setting Height raises OnSizeChanged, which runs this method again; that pass
                    // computes the same height, so the size does not change further.
                    this.Height = txtStar + this.upDowTxt.Height + this.tBar.Height - 10;
                }
                else
                    this.Height = txtStar + this.upDowTxt.Height;
            }
            else
            {
                // Same row without the title offset, so the fields start at the top edge.
                this.upDowTxt.Location = new System.Drawing.Point(x_txtstar, 0);
                this.cob_Slope.Location = new Point(this.upDowTxt.Right + q, 0);
                this.btn_Bypass.Location = new System.Drawing.Point(this.cob_Slope.Right + q + 2, 1);
                if (_showTracBar)
                {
                    this.tBar.Location = new System.Drawing.Point(0, this.upDowTxt.Bottom - 3);
                    this.Height = this.upDowTxt.Height + this.tBar.Height - 10;
                }
                else
                    this.Height = this.upDowTxt.Height;
            }
        }

        //重写控件大小改变事件
        protected override void OnSizeChanged(EventArgs e)
        {
            // Every resize, including one made by SetControlSize itself, re-runs layout so widths
            // track the new size.
            base.OnSizeChanged(e);
            this.SetControlSize();
        }

        #endregion

        #region cob_Slope

        /// <summary>
        /// 坡度改变时触发的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// 
        private void cob_Slope_SelectIdChanged(object sender, EventArgs e)
        {
            // Records Type before raising events so both handlers can read it; TypeValueChanged is
            // raised before the general ValueChanged.
            _changeValue = ChangeType.Type;
            if (this.TypeValueChanged != null)
            {
                this.TypeValueChanged(this, e);
            }
            if (this.ValueChanged != null)
            {
                this.ValueChanged(this, e);
            }
        }

        #endregion

        #region Enter和离开事件
        /// <summary>
        /// Re-raises the text box's key press as this control's KeyPress, with ChangeValue set to
        /// Fc.
        /// </summary>
        private void upDowTxt_KeyPress(object sender, KeyPressEventArgs e)
        {
            this._changeValue = ChangeType.Fc;
            base.OnKeyPress(e);
        }
        /// <summary>
        /// 离开文本框时离开事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// 
        private bool _lostfocus = false; 
        /// <summary>
        /// Calls the base method directly rather than the override, so subscribers get LostFocus at
        /// once with ChangeValue naming the text box. The flag it leaves set lets the next
        /// LostFocus of the control itself through once.
        /// </summary>
        private void upDowTxt_LostFocus(object sender, EventArgs e)
        {
            this._changeValue = ChangeType.Fc;
            this._lostfocus = true;
            base.OnLostFocus(e);
        }
       
        /// <summary>
        /// Same as the text box handler but marks the slope as the source.
        /// </summary>
        private void cob_Slope_LostFocus(object sender, EventArgs e)
        {
            this._changeValue = ChangeType.Type;
            this._lostfocus = true;
            base.OnLostFocus(e);
        }

        /// <summary>
        /// A LostFocus of the control itself is dropped unless a child handler has set the flag;
        /// one such event then passes and the flag is cleared.
        /// </summary>
        protected override void OnLostFocus(EventArgs e)
        {
            if (!this._lostfocus)
                return;
            else
            {
                base.OnLostFocus(e);
                this._lostfocus = false;
            }
        }

        #endregion

        #region tBar

        /// <summary>
        /// 点击Bar上的画片松开鼠标时触发
        /// </summary>
        [Category("附加属性"), Description("点击TrackBar上的画片松开鼠标时触发")]
        public event MouseEventHandler BarMouseUp;
        /// <summary>
        /// Forwards the slider's mouse-up with this control as sender, so hosts can act once a drag
        /// ends.
        /// </summary>
        private void tBar_MouseUp(object sender, MouseEventArgs e)
        {
            if (this.BarMouseUp != null)
                this.BarMouseUp(this, e);
        }

        /// <summary>
        /// 在TrackBar的滑片上滑动鼠标时触发
        /// </summary>
        [Category("附加属性"), Description("在TrackBar的滑片上滑动鼠标时触发")]
        public event MouseEventHandler BarMouseMove;
        private void tBar_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.BarMouseMove != null)
                this.BarMouseMove(this, e);
        }

        /// <summary>
        /// Steps the slider value by SmallChange per wheel notch direction and clamps to the range:
        /// at 1450 with step 100 and maximum 1500, a wheel up gives 1500. Only the slider value is
        /// written here; _fcValue is not updated by this method.
        /// </summary>
        private void tBar_MouseWheel(object sender, MouseEventArgs e)
        {
            int iValue = this.tBar.Value;
            if (e.Delta > 0)
            {
                iValue += this.tBar.SmallChange;
                if (iValue > this.tBar.Maximum)
                {
                    iValue = this.tBar.Maximum;
                }
            }
            else
            {
                iValue -= this.tBar.SmallChange;
                if (iValue < this.tBar.Minimum)
                {
                    iValue = this.tBar.Minimum;
                }
            }
            this.tBar.Value = iValue;
        }

        /// <summary>
        /// 当滑块移动(手动滚动)滑块时响应的事件
        /// </summary>
        private void tBar_Scroll(object sender, EventArgs e)
        {
            // Unscales the slider value, e.g. -1250 becomes -12.5, and pushes it into the text
            // box.
            _fcValue = tBar.Value / 100.0f;
            float oldFcValue = this.upDowTxt.Value;
            this.upDowTxt.Value = _fcValue;
            _changeValue = ChangeType.Fc;
            // ValueChanged fires only when the text box held a different value, so scrolling
            // within one slider unit that maps to the same number raises nothing.
            if (oldFcValue != _fcValue)
            {
                if (this.ValueChanged != null)
                {
                    this.ValueChanged(this, e);
                }
            }
        }

        #endregion

        #region upDowTxt

        /// <summary>
        /// 点击upDowTxt右边的上下按钮事件
        /// </summary>
        [Category("附加属性"), Description("点击文本框右边的上下按钮时触发")]
        public event EventHandler UpDowClick;
        /// <summary>
        /// Marks Fc and forwards the up/down button click.
        /// </summary>
        private void upDowTxt_Click(object sender, EventArgs e)
        {
            this._changeValue = ChangeType.Fc;
            if (this.UpDowClick != null)
                this.UpDowClick(this, e);
        }
       
        /// <summary>
        /// 文本框文本改变事件
        /// </summary>
        private void upDowTxt_ValueChanged(object sender, EventArgs e)
        {
            // Takes the text box value as the new cutoff, then compares it with the unscaled
            // slider value.
            _changeValue = ChangeType.Fc;
            _fcValue = upDowTxt.Value;
            // If the slider already shows this value, nothing is raised; this stops a change
            // started by tBar_Scroll from being reported twice.
            if (_fcValue != (tBar.Value / 100.0f))
            {
                tBar.Value = Convert.ToInt32(_fcValue * 100);
                if (this.ValueChanged != null)
                {
                    this.ValueChanged(this, e);
                }
            }
        }        
        /// <summary>
        /// 类型点击时的事件
        /// </summary>
        [Category("附加属性"), Description("类型文本改变时触发")]
        public event EventHandler TypeValueChanged;

        #endregion

        #region btn_Bypass
        /// <summary>
        /// ChangeValue is set before the toggle so both event handlers below see Bypass as the
        /// source.
        /// </summary>
        private void btn_Bypass_Click(object sender, EventArgs e)
        {
            this._changeValue = ChangeType.Bypass;
            // Toggles between 0 and 1; any value other than 1, including stray values, becomes 1.
            if (this.BypassValue == 1)
            {
                this.BypassValue = 0;
            }
            else
            {
                this.BypassValue = 1;
            }
            // The button-specific event fires before the general ValueChanged.
            if (this.BypassButtonClick != null)
                this.BypassButtonClick(this, e);
            if (ValueChanged != null)
            {
                this.ValueChanged(this, e);
            }
        }

        #endregion

        #region DisPaint
        /// <summary>
        /// 重绘控件中的所有内容
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle rc = this.ClientRectangle;
            Graphics g = e.Graphics;
            // Fixed3D draws a sunken outer edge and FixedSingle a flat edge over the full client
            // area.
            switch (_borderStyle)
            {
                case BorderStyle.Fixed3D:
                    ControlPaint.DrawBorder3D(e.Graphics, rc, Border3DStyle.SunkenOuter);
                    break;
                case BorderStyle.FixedSingle:
                    ControlPaint.DrawBorder3D(e.Graphics, rc, Border3DStyle.Flat);
                    break;
                default:
                    break;
            }

            #region  修改拉杆背景图为与控件相同

            //设置辅图层图片
            if (this.BackgroundImage != null)
            {
                Image Img = BackgroundImage;
                // The matching slice of the control's background image is copied onto the slider,
                // so the slider looks transparent over it. A new bitmap is made on every paint, and
                // the one it replaces is disposed.
                Bitmap itemImg = ImageUtil.GetPart(Img, 0, 0, tBar.Width, tBar.Height, tBar.Location.X, tBar.Location.Y);
                Image oldImage = tBar.BackgroundImage;
                tBar.BackgroundImage = itemImg;
                // The check keeps the control's own background image from being disposed if the
                // slider had been given that same object.
                if (oldImage != null && oldImage != Img)
                {
                    oldImage.Dispose();
                }
            }
            else
            {
                // Without a control background image the slider has none either.
                tBar.BackgroundImage = null;
            }
            #endregion
            #region  梯形频率画法2
            // Title drawing and the divider line appear only while the title is shown.
            if (_titleVisible)
            {
                float strw = g.MeasureString(base.Text, _textFont).Width;
                float strh = g.MeasureString(base.Text, _textFont).Height;
                StringFormat sf = new StringFormat(StringFormatFlags.FitBlackBox);
                sf.Alignment = StringAlignment.Center;
                sf.LineAlignment = StringAlignment.Center;
                g.DrawString(base.Text, _textFont, new SolidBrush(_textColor),
                    new RectangleF((this.Width - strw) / 2, 5, strw, strh),
                sf);
                // The title is centred horizontally at y 5 within a box the size of its measured
                // text.
                rc.X = x_txtstar;
                rc.Y = (int)(10 + strh);
                rc.Height = 3;
                rc.Width = this.Width - x_txtstar * 2;
                #region 设置拉杆最小值和最大值的位置,设置文本框(首)和(尾), tick可视化

                // A lighter shade of the line colour: the default 150,150,150 becomes 185,200,200
                // with alpha still 255.
                Color col = GetColor(_lineColor, 0, 35, 50, 50);
                // The divider runs across the full width at half the control height.
                e.Graphics.DrawLine(new Pen(_lineColor), 0, (this.Height / 2), this.Width, (this.Height / 2));
                e.Graphics.DrawLine(new Pen(col), 1, (this.Height / 2) + 1, 1, (this.Height / 2) + 1);

                #endregion

                sf.Dispose();
            }
            #endregion
        }

        #endregion

        /// <summary>
        /// True when a is an exact multiple of b, using IEEE remainder: Mod(10, 5) is true, Mod(7,
        /// 5) is false because the remainder is 2, and b of 0 gives NaN and so false.
        /// </summary>
        private bool Mod(int a, int b)
        {
            if (Math.IEEERemainder(a, b) == 0)
                return true;

            return false;
        }

        /// <summary>
        /// 设置当前字符串提示
        /// </summary>
        public override void Refresh()
        {
            base.Refresh();
            // Sets the bypass caption from the current application language, replacing any text
            // set through SetLableText.
            btn_Bypass.Text = LanguageHelper.AppLanguage == LanguageHelper.Language.CN ? "旁通" : "Bypass";
        }

        /// <summary>
        /// Adds an offset to each channel and clamps the sum to 0 to 255: base 150 plus 35 gives
        /// 185, 250 plus 35 gives 255, and 150 minus 200 gives 0.
        /// </summary>
        internal static Color GetColor(Color colorBase, int a, int r, int g, int b)
        {
            int oldA = colorBase.A;
            int oldR = colorBase.R;
            int oldG = colorBase.G;
            int oldB = colorBase.B;

            if (a + oldA > 255)
            {
                a = 255;
            }
            else
            {
                a = Math.Max(0, a + oldA);
            }
            if (r + oldR > 255)
            {
                r = 255;
            }
            else
            {
                r = Math.Max(0, r + oldR);
            }
            if (g + oldG > 255)
            {
                g = 255;
            }
            else
            {
                g = Math.Max(0, g + oldG);
            }
            if (b + oldB > 255)
            {
                b = 255;
            }
            else
            {
                b = Math.Max(0, b + oldB);
            }
            return Color.FromArgb(a, r, g, b);
        }

        #endregion
    }
}
