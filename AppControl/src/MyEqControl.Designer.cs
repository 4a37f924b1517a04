using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AppControl
{
    /// <summary>
    /// 定义多段参数均衡器所组成的控件
    /// </summary>
    public class MyEqControl : UserControl, IText
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.cob_SlvQ = new AppControl.MyComboBox();
            this.btn_Bypass = new AppControl.MyBaseButton();
            this.txt_Gain = new AppControl.MyUpDownText();
            this.txt_Q = new AppControl.MyUpDownText();
            this.cob_Type = new AppControl.MyComboBox();
            this.txt_Freq = new AppControl.MyUpDownText();
            this.SuspendLayout();
            // 
            // cob_SlvQ
            // 
            this.cob_SlvQ.BackColor = System.Drawing.Color.Transparent;
            this.cob_SlvQ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cob_SlvQ.InputTypeSet = AppControl.MyBaseTextBox.Inputtype.Varchar;
            this.cob_SlvQ.ItemHeight = 21;
            this.cob_SlvQ.Items = new string[] {
        "0.71",
        "1.00"};
            this.cob_SlvQ.ItemWidth = 118;
            this.cob_SlvQ.Lines = new string[] {
        "0.71"};
            this.cob_SlvQ.Location = new System.Drawing.Point(208, 2);
            this.cob_SlvQ.MaxLength = 32767;
            this.cob_SlvQ.MinimumSize = new System.Drawing.Size(20, 24);
            this.cob_SlvQ.Name = "cob_SlvQ";
            this.cob_SlvQ.ReadOnly = true;
            this.cob_SlvQ.SelectedIndex = 0;
            this.cob_SlvQ.Size = new System.Drawing.Size(82, 24);
            this.cob_SlvQ.TabIndex = 9;
            this.cob_SlvQ.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cob_SlvQ.Visible = false;
            this.cob_SlvQ.WaterColor = System.Drawing.Color.DarkGray;
            this.cob_SlvQ.WaterText = "";
            // 
            // btn_Bypass
            // 
            this.btn_Bypass.BackColor = System.Drawing.SystemColors.Control;
            this.btn_Bypass.BaseColor = System.Drawing.Color.Silver;
            this.btn_Bypass.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_Bypass.Location = new System.Drawing.Point(385, 3);
            this.btn_Bypass.Name = "btn_Bypass";
            this.btn_Bypass.RoundStyle = AppControl.RoundStyle.None;
            this.btn_Bypass.ShowNice = true;
            this.btn_Bypass.Size = new System.Drawing.Size(51, 22);
            this.btn_Bypass.TabIndex = 8;
            this.btn_Bypass.TabStop = false;
            this.btn_Bypass.Text = "BYPASS";
            this.btn_Bypass.UseVisualStyleBackColor = false;
            // 
            // txt_Gain
            // 
            this.txt_Gain.BackColor = System.Drawing.Color.Transparent;
            this.txt_Gain.Increment = 1F;
            this.txt_Gain.Location = new System.Drawing.Point(296, 2);
            this.txt_Gain.MaxValue = 15F;
            this.txt_Gain.MinValue = -15F;
            this.txt_Gain.Name = "txt_Gain";
            this.txt_Gain.Places = 2;
            this.txt_Gain.ReadOnly = false;
            this.txt_Gain.ShowDownButton = false;
            this.txt_Gain.Size = new System.Drawing.Size(82, 24);
            this.txt_Gain.TabIndex = 4;
            this.txt_Gain.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_Gain.Unit = "dB";
            this.txt_Gain.Value = 0F;
            // 
            // txt_Q
            // 
            this.txt_Q.BackColor = System.Drawing.Color.Transparent;
            this.txt_Q.Increment = 1F;
            this.txt_Q.Location = new System.Drawing.Point(207, 2);
            this.txt_Q.MaxValue = 15F;
            this.txt_Q.MinValue = 0.27F;
            this.txt_Q.Name = "txt_Q";
            this.txt_Q.Places = 2;
            this.txt_Q.ReadOnly = false;
            this.txt_Q.ShowDownButton = false;
            this.txt_Q.Size = new System.Drawing.Size(82, 24);
            this.txt_Q.TabIndex = 3;
            this.txt_Q.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_Q.Unit = "dB";
            this.txt_Q.Value = 0.27F;
            // 
            // cob_Type
            // 
            this.cob_Type.BackColor = System.Drawing.Color.Transparent;
            this.cob_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cob_Type.InputTypeSet = AppControl.MyBaseTextBox.Inputtype.Varchar;
            this.cob_Type.ItemHeight = 21;
            this.cob_Type.Items = new string[] {
        "PEQ",
        "LSLV",
        "HSLV"};
            this.cob_Type.ItemWidth = 118;
            this.cob_Type.Lines = new string[0];
            this.cob_Type.Location = new System.Drawing.Point(29, 2);
            this.cob_Type.MaxLength = 32767;
            this.cob_Type.MinimumSize = new System.Drawing.Size(20, 24);
            this.cob_Type.Name = "cob_Type";
            this.cob_Type.ReadOnly = true;
            this.cob_Type.SelectedIndex = -1;
            this.cob_Type.Size = new System.Drawing.Size(82, 24);
            this.cob_Type.TabIndex = 1;
            this.cob_Type.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cob_Type.WaterColor = System.Drawing.Color.DarkGray;
            this.cob_Type.WaterText = "";
            // 
            // txt_Freq
            // 
            this.txt_Freq.BackColor = System.Drawing.Color.Transparent;
            this.txt_Freq.Increment = 1F;
            this.txt_Freq.Location = new System.Drawing.Point(118, 2);
            this.txt_Freq.MaxValue = 22000F;
            this.txt_Freq.MinValue = 20F;
            this.txt_Freq.Name = "txt_Freq";
            this.txt_Freq.Places = 2;
            this.txt_Freq.ReadOnly = false;
            this.txt_Freq.ShowDownButton = false;
            this.txt_Freq.Size = new System.Drawing.Size(82, 24);
            this.txt_Freq.TabIndex = 2;
            this.txt_Freq.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_Freq.Unit = "Hz";
            this.txt_Freq.Value = 20F;
            // 
            // MyEqControl
            //
            this.Controls.Add(this.cob_SlvQ);
            this.Controls.Add(this.btn_Bypass);
            this.Controls.Add(this.txt_Gain);
            this.Controls.Add(this.txt_Q);
            this.Controls.Add(this.cob_Type);
            this.Controls.Add(this.txt_Freq);
            this.Size = new System.Drawing.Size(440, 31);
            this.ResumeLayout(false);
        }

        #endregion
        private AppControl.MyUpDownText txt_Freq;
        private AppControl.MyComboBox cob_Type;
        private AppControl.MyUpDownText txt_Q;
        private AppControl.MyUpDownText txt_Gain;
        private AppControl.MyBaseButton btn_Bypass;
        private AppControl.MyComboBox cob_SlvQ;
        /// <summary>
        /// 定义文本资源
        /// </summary>
        private Dictionary<string, string> _textList = new Dictionary<string, string>();
        /// <summary>
        /// 定义当前高低架控件内部文本框的级别
        /// </summary>
        private SLVStep _hLSLVStep = SLVStep.One;
        /// <summary>
        /// 定义当前频段的类型
        /// </summary>
        private byte _typeValue = 0;
        /// <summary>
        /// 定义当前频段输入文本框的宽度
        /// </summary>
        private int _tBoxWidth = 75;
        /// <summary>
        /// 定义除频段输入文本框外文本框的宽度系数
        /// </summary>
        private float _coefficient = 0.8f;
        /// <summary>
        /// 定义ByPass状态
        /// </summary>
        private byte _byPassValue = 0;
        /// <summary>
        /// 定义按钮的颜色
        /// </summary>
        private Color _btnColor = Color.FromArgb(192, 192, 192);
        private int txtwidth = 30;
        /// <summary>
        /// 定义是否显示UpDown按钮
        /// </summary>
        private bool _showUpDown = true;
        /// <summary>
        /// 定义当前频段文本框的活动性
        /// </summary>
        private bool _activity = false;
        /// <summary>
        /// 定义多段参数均衡器所组成的控件任何一个值改变时触发的私有事件
        /// </summary>
        private EventHandler ValueChangedEvent = null;
        /// <summary>
        /// 定义类型文本改变时触发的私有事件
        /// </summary>
        private EventHandler TypeValueChangedEvent = null;
        /// <summary>
        /// 定义频段文本框的值改变时触发的私有事件
        /// </summary>
        private EventHandler FreqValueChangedEvent = null;
        /// <summary>
        /// 定义Q值文本框的值改变时触发的私有事件
        /// </summary>
        private EventHandler QValueChangedEvent = null;
        /// <summary>
        /// 定义增益文本框的值改变时触发的私有事件
        /// </summary>
        private EventHandler GainValueChangedEvent = null;
        /// <summary>
        /// 定义旁通按钮按下时触发的私有事件
        /// </summary>
        private EventHandler ByPassButtonClickEvent = null;
        /// <summary>
        /// 定义是否是键盘事件触发的KeyPress的开关变量
        /// </summary>
        private bool _isKeyPress = false;
        private ToolTip tp = null;
        private bool _focus = false;
        private bool _lostfocus = false;
        /// <summary> 
        /// 定义高低架控件的Slv级别
        /// </summary>
        public enum SLVStep
        {
            One = 1,
            Tow = 2
        }
        /// <summary>
        /// 定义控件类型
        /// </summary>
        public enum EqParam
        {
            /// <summary>
            /// 字符
            /// </summary>
            Type,
            /// <summary>
            /// 频率
            /// </summary>
            Freq,
            /// <summary>
            /// Q
            /// </summary>
            Q,
            /// <summary>
            /// 增益
            /// </summary>
            Gain,
            /// <summary>
            /// 短路
            /// </summary>
            ByPass
        }
        /// <summary>
        /// 定义多段参数均衡器所组成的控件
        /// </summary>
        public MyEqControl()
        {
            this.InitializeComponent();
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable
                | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer, true);
            this._textList.Add("Question", "提问");
            this._textList.Add("qText", "是否确定把类型设为");

            this.tp = new ToolTip();
            this.txt_Freq.Places = 0;
            this.txt_Freq.MaxValue = 22000f;
            this.txt_Freq.MinValue = 20f;
            this.txt_Freq.Unit = "Hz";
            this.txt_Q.MaxValue = 15f;
            this.txt_Q.MinValue = 0.27f;
            this.txt_Q.Places = 2;
            this.txt_Q.Unit = "";
            this.txt_Gain.MaxValue = 15f;
            this.txt_Gain.MinValue = -15f;
            this.txt_Gain.Places = 1;
            this.cob_Type.MyTextChanged += new EventHandler(this.cob_Type_MyTextChanged);
            this.cob_SlvQ.MyTextChanged += new EventHandler(this.cob_SlvQ_MyTextChanged);
            this.txt_Freq.ValueChanged += new EventHandler(this.txt_Freq_ValueChanged);
            this.txt_Q.ValueChanged += new EventHandler(this.txt_Q_ValueChanged);
            this.txt_Gain.ValueChanged += new EventHandler(this.txt_Gain_ValueChanged);
            this.btn_Bypass.Click += new EventHandler(this.btn_ByPass_Click);
            foreach (Control c in this.Controls)
            {
                if (c is MyUpDownText)
                {
                    MyUpDownText txt = c as MyUpDownText;
                    txt.MouseLeave += new System.EventHandler(this.txt_MouseLeave);
                    txt.MouseEnter += new System.EventHandler(this.txt_MouseEnter);
                }
                c.GotFocus += new EventHandler(this.txt_GotFocus);
                c.LostFocus += new EventHandler(this.txt_LostFocus);
                c.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
                c.Click += new System.EventHandler(this.c_Click);
            }
            this.cob_Type.Text = this.cob_Type.Items[0];
            this.cob_Type.ItemWidth = this.cob_Type.Width - 1;
            this.cob_SlvQ.Text = this.cob_SlvQ.Items[0];
        }
        /// <summary>
        /// 定义高低架控件的Slv级别
        /// </summary>
        [Category("附加属性"), Description("高低架级别")]
        public SLVStep HLSLVStep
        {
            get
            {
                return this._hLSLVStep;
            }
            set
            {
                this._hLSLVStep = value;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [Category("附加属性")]
        [Description("文本")]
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
        /// <summary>
        /// 定义频段的频段值
        /// </summary>
        [Category("附加属性"), Description("频段值")]
        public float FreqValue
        {
            get
            {
                return this.txt_Freq.Value;
            }
            set
            {
                this.txt_Freq.Value = value;
            }
        }
        /// <summary>
        /// 定义频段的类型文本值
        /// </summary>
        [Category("附加属性"), Description("频段值")]
        public string[] TypeItems
        {
            get
            {
                return this.cob_Type.Items;
            }
            set
            {
                this.cob_Type.Items = value;
            }
        }
        /// <summary>
        /// 定义当前频段的类型
        /// </summary>
        [Category("附加属性"), Description("类型")]
        public byte TypeValue
        {
            get
            {
                return this._typeValue;
            }
            set
            {
                this._typeValue = value;
                this.cob_Type.Text = this.cob_Type.Items[this._typeValue];
                if (this.cob_Type.Text == "HSLV" || this.cob_Type.Text == "LSLV")
                {
                    if (this._hLSLVStep == SLVStep.Tow)
                    {
                        this.txt_Q.Visible = false;
                        this.cob_SlvQ.Visible = true;
                    }
                    else
                    {
                        this.txt_Q.Enabled = false;
                    }
                    this.txt_Gain.Enabled = true;
                }
                else if (this.cob_Type.Text == "ALLPASS-1" || this.cob_Type.Text == "ALLPASS-2")
                {
                    this.txt_Gain.Enabled = false;
                    if (this._hLSLVStep == SLVStep.Tow)
                    {
                        this.txt_Q.Visible = true;
                        this.cob_SlvQ.Visible = false;
                    }
                    else
                    {
                        this.txt_Q.Enabled = true;
                    }
                }
                else
                {
                    if (this._hLSLVStep == SLVStep.Tow)
                    {
                        this.txt_Q.Visible = true;
                        this.cob_SlvQ.Visible = false;
                    }
                    else
                    {
                        this.txt_Q.Enabled = true;
                    }
                    this.txt_Gain.Enabled = true;
                }
            }
        }
        /// <summary>
        /// 定义频段的q值
        /// </summary>
        [Category("附加属性"), Description("Q值")]
        public float QValue
        {
            get
            {
                return this.txt_Q.Value;
            }
            set
            {
                this.txt_Q.Value = value;
                if (Array.IndexOf(this.cob_SlvQ.Items, this.txt_Q.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)) > -1)
                {
                    this.cob_SlvQ.Text = this.txt_Q.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                }
            }
        }
        /// <summary>
        /// 定义频段的增益值
        /// </summary>
        [Category("附加属性"), Description("增益值")]
        public float GainValue
        {
            get
            {
                return this.txt_Gain.Value;
            }
            set
            {
                this.txt_Gain.Value = value;
            }
        }
        private int _eqIndex;
        /// <summary>
        /// 定义该频段在MyEqControl当前数组里的位置
        /// </summary>
        [Category("附加属性"), Description("表示该控件的身份标识")]
        public int EqIndex
        {
            get
            {
                return this._eqIndex;
            }
            set
            {
                this._eqIndex = value;
            }
        }
        private EqParam _changeValue;
        /// <summary>
        /// 指示最后一次改变的是哪个值
        /// </summary>
        [Category("附加属性"), DefaultValue(typeof(EqParam)), Description("指示最后一次改变的是哪个值")]
        public EqParam ChangeValue
        {
            get
            {
                return this._changeValue;
            }
            set
            {
                this._changeValue = value;
            }
        }
        /// <summary>
        /// 指示Q值频段的Q值是否可用
        /// </summary>
        [Category("附加属性"), DefaultValue(true), Description("值输入框是否可用")]
        public bool QEnable
        {
            get
            {
                return this.txt_Q.Enabled;
            }
            set
            {
                this.txt_Q.Enabled = value;
            }
        }
        /// <summary>
        /// 指示频段输入框的宽度
        /// </summary>
        [Category("附加属性"), DefaultValue(0.8f), Description("指示频段输入框的宽度")]
        public int TBoxWidth
        {
            get
            {
                return this._tBoxWidth;
            }
            set
            {
                this._tBoxWidth = value;
                this.cob_Type.Width = (int)(this._tBoxWidth * this._coefficient);
                this.cob_Type.ItemWidth = this.cob_Type.Width;
                this.txt_Freq.Width = this._tBoxWidth;
                this.txt_Gain.Width = (int)(this._tBoxWidth * this._coefficient);
                this.txt_Q.Width = (int)(this._tBoxWidth * this._coefficient);
                this.cob_SlvQ.Width = this.txt_Q.Width;
                this.cob_SlvQ.ItemWidth = this.cob_SlvQ.Width - 1;
                this.btn_Bypass.Width = (int)(this._tBoxWidth * this._coefficient);
                this.Inlit();
            }
        }
        /// <summary>
        /// 指示其他输入框宽度与频段输入框宽度的比例
        /// </summary>
        [Category("附加属性"), DefaultValue(0.8f), Description("指示其他输入框宽度与频段输入框宽度的比例")]
        public float Coefficient
        {
            get
            {
                return this._coefficient;
            }
            set
            {
                if (value <= 0)
                    return;
                this._coefficient = value;
                this.cob_Type.Width = (int)(this._tBoxWidth * this._coefficient);
                this.cob_Type.ItemWidth = this.cob_Type.Width - 1;
                this.txt_Freq.Width = this._tBoxWidth;
                this.txt_Gain.Width = (int)(this._tBoxWidth * this._coefficient);
                this.txt_Q.Width = (int)(this._tBoxWidth * this._coefficient);
                this.cob_SlvQ.Width = this.txt_Q.Width;
                this.cob_SlvQ.ItemWidth = this.cob_SlvQ.Width - 1;
                this.Inlit();
            }
        }
        /// <summary>
        /// 指示BassPass当前状态
        /// </summary>
        [Category("附加属性"), DefaultValue(false), Description("指示当前是否旁通模式")]
        public byte ByPassValue
        {
            get
            {
                return this._byPassValue;
            }
            set
            {
                this._byPassValue = value;
                if (this._byPassValue == 1)
                {
                    this.btn_Bypass.BaseColor = Color.Red;
                }
                else
                {
                    this.btn_Bypass.BaseColor = this._btnColor;
                }
            }
        }
        /// <summary>
        /// 定义按钮的颜色
        /// </summary>
        [Category("附加属性"), DefaultValue(typeof(Color)), Description("旁通按钮正常背景色")]
        public Color ButtonColor
        {
            get
            {
                return this._btnColor;
            }
            set
            {
                this._btnColor = value;
                if (this._byPassValue != 1)
                {
                    this.btn_Bypass.BaseColor = this._btnColor;
                }
            }
        }
        /// <summary>
        /// 定义按钮的字体颜色
        /// </summary>
        [Category("附加属性"), DefaultValue(typeof(Color)), Description("按钮的字体颜色")]
        public Color ButtonFontColor
        {
            get
            {
                return this.btn_Bypass.ForeColor;
            }
            set
            {
                this.btn_Bypass.ForeColor = value;
            }
        }
        /// <summary>
        /// 定义按钮的字体
        /// </summary>
        [Category("附加属性"), DefaultValue(typeof(Color)), Description("按钮的字体")]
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
        /// <summary>
        /// 指示拉杆控件按钮是否显示图片样式
        /// </summary>
        [Category("附加属性"), Description("指示拉杆控件按钮是否显示图片样式")]
        public bool ShowBtnBorder
        {
            get
            {
                return this.btn_Bypass.ShowBorder;
            }
            set
            {
                this.btn_Bypass.ShowBorder = value;
            }
        }
        /// <summary>
        /// 根据频段输入框宽度及其宽度系数，重新设置其他输入框宽度，以及频段多输入框的位置
        /// </summary>
        private void Inlit()
        {
            this.Height = this.cob_Type.Height;
            this.cob_Type.Location = new Point(this.txtwidth, 0);
            this.txt_Freq.Location = new Point(this.cob_Type.Right + 5, 0);
            this.txt_Q.Location = new Point(this.txt_Freq.Right + 5, 0);
            this.cob_SlvQ.Location = this.txt_Q.Location;
            this.txt_Gain.Location = new Point(this.txt_Q.Right + 5, 0);
            this.btn_Bypass.Location = new Point(this.txt_Gain.Right + 5, 1);
            this.Width = this.btn_Bypass.Right + 2;
        }
        /// <summary>
        /// 指示是否显示UpDown按钮
        /// </summary>
        [Category("附加属性"), DefaultValue(true), Description("指示是否显示UpDown按钮")]
        public bool ShowUpDown
        {
            get
            {
                return this._showUpDown;
            }
            set
            {
                this._showUpDown = value;
                this.txt_Freq.ShowUpDown = this._showUpDown;
                this.txt_Q.ShowUpDown = this._showUpDown;
                this.txt_Gain.ShowUpDown = this._showUpDown;
            }
        }
        /// <summary>
        /// 指示当前频段文本框的活动性
        /// </summary>
        [Category("附加属性"), DefaultValue(false), Description("指示控件是否当前的活动控件")]
        public bool Activity
        {
            get
            {
                return this._activity;
            }
            set
            {
                this._activity = value;
                if (value)
                {
                    this.BackColor = ControlMess.AppColor;
                }
                else
                {
                    this.BackColor = Color.Transparent;
                }
                this.Invalidate();
            }
        }
        /// <summary>
        /// 增益步进值
        /// </summary>
        [Category("附加属性"), Description("增益步进值")]
        public float GainIncrement
        {
            get
            {
                return this.txt_Gain.Increment;
            }
            set
            {
                this.txt_Gain.Increment = value;
            }
        }
        /// <summary>
        /// Q值步进值
        /// </summary>
        [Category("附加属性"), Description("Q值步进值")]
        public float QIncrement
        {
            get
            {
                return this.txt_Q.Increment;
            }
            set
            {
                this.txt_Q.Increment = value;
            }
        }
        /// <summary>
        /// 获得旁通按钮及提示文本的name和text值，格式为：name|text;name|text
        /// </summary>
        /// <returns></returns>
        public string GetLableText()
        {
            string str = "";
            str = str + this.btn_Bypass.Name + "|" + this.btn_Bypass.Text + ";";
            str = str + "Question|" + this._textList["Question"] + ";";
            str = str + "qText|" + this._textList["qText"];
            return str;
        }
        /// <summary>
        /// 按name|text;name|text格式设置提示文本或按钮文本，传入空时不改变任何值
        /// </summary>
        /// <param name="NameAndTexts"></param>
        public void SetLableText(string NameAndTexts)
        {
            try
            {
                if (string.IsNullOrEmpty(NameAndTexts))
                    return;
                string[] splits = NameAndTexts.Split(new char[] { ';' });
                foreach (string sp in splits)
                {
                    string[] subs = sp.Split(new char[] { '|' });
                    if (subs.Length < 2)
                        continue;
                    if (this._textList.ContainsKey(subs[0]))
                    {
                        this._textList[subs[0]] = subs[1];
                        continue;
                    }
                    Control[] cs = this.Controls.Find(subs[0], true);
                    if (cs.Length == 0)
                        continue;
                    MyBaseButton btn = cs[0] as MyBaseButton;
                    if (btn == null)
                        continue;
                    btn.Text = subs[1];
                }
            }
            catch
            {
                //Do nothing
            }
        }
        ///// <summary>
        ///// 设置子控件所属区域结构
        ///// </summary>
        ///// <param name="e"></param>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            this.Inlit();
        }
        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
        }
        /// <summary>
        /// 绘制的时候绘置当前频段的频段值
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Font f = new Font("Arial", 10.5f, FontStyle.Bold);
            float height = g.MeasureString(this.Text, f).Height;
            StringFormat format = new StringFormat(StringFormatFlags.FitBlackBox);
            format.Alignment = StringAlignment.Center;
            format.LineAlignment = StringAlignment.Center;
            g.DrawString(this.Text, f, new SolidBrush(this.ForeColor), new RectangleF(
                0, (this.Height - height) / 2, this.txtwidth, height), format);
            base.OnPaint(e);
        }
        /// <summary>
        /// 定义多段参数均衡器所组成的控件任何一个值改变时触发
        /// </summary>
        [Category("附加属性"), Description("控件的任何一个值改变时触发")]
        public event EventHandler ValueChanged
        {
            add
            {
                EventHandler original;
                EventHandler valueChangedEvent = this.ValueChangedEvent;
                do
                {
                    original = valueChangedEvent;
                    EventHandler updated = (EventHandler)Delegate.Combine(original, value);
                    valueChangedEvent = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.ValueChangedEvent, updated, original);
                }
                while (valueChangedEvent != original);
            }
            remove
            {
                EventHandler original;
                EventHandler valueChangedEvent = this.ValueChangedEvent;
                do
                {
                    original = valueChangedEvent;
                    EventHandler updated = (EventHandler)Delegate.Remove(original, value);
                    valueChangedEvent = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.ValueChangedEvent, updated, original);
                }
                while (valueChangedEvent != original);
            }
        }
        /// <summary>
        /// 定义类型文本改变时触发
        /// </summary>
        [Category("附加属性"), Description("类型文本改变时触发")]
        public event EventHandler TypeValueChanged
        {
            add
            {
                EventHandler original;
                EventHandler typeValueChangedEvent = this.TypeValueChangedEvent;
                do
                {
                    original = typeValueChangedEvent;
                    EventHandler updated = (EventHandler)Delegate.Combine(original, value);
                    typeValueChangedEvent = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.TypeValueChangedEvent, updated, original);
                }
                while (typeValueChangedEvent != original);
            }
            remove
            {
                EventHandler original;
                EventHandler typeValueChangedEvent = this.TypeValueChangedEvent;
                do
                {
                    original = typeValueChangedEvent;
                    EventHandler updated = (EventHandler)Delegate.Remove(original, value);
                    typeValueChangedEvent = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.TypeValueChangedEvent, updated, original);
                }
                while (typeValueChangedEvent != original);
            }
        }
        /// <summary>
        /// 类型文本已经发生改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cob_Type_MyTextChanged(object sender, EventArgs e)
        {
            int typeInt = Array.IndexOf(this.cob_Type.Items, this.cob_Type.Text);
            if (typeInt == this._typeValue)
                return;
            string head = this._textList["Question"];
            string body = this._textList["qText"] + " " + this.cob_Type.Text + " ？";
            DialogResult result = MyMessageBox.Show(body, head, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result != DialogResult.Yes)
            {
                this.cob_Type.Text = this.cob_Type.Items[this._typeValue];
                return;
            }
            this._typeValue = (byte)typeInt;
            if (this.cob_Type.Text == "HSLV" || this.cob_Type.Text == "LSLV")
            {
                if (this._hLSLVStep == SLVStep.Tow)
                {
                    this.txt_Q.Visible = false;
                    this.txt_Q.Value = 0.71f;
                    this.cob_SlvQ.Visible = true;
                    this.cob_SlvQ.Text = "0.71";
                }
                else
                {
                    this.txt_Q.Enabled = false;
                    this.txt_Q.Value = 0.71f;
                }
                this.txt_Gain.Enabled = true;
            }
            else if (this.cob_Type.Text == "ALLPASS-1" || this.cob_Type.Text == "ALLPASS-2")
            {
                this.txt_Gain.Value = 0f;
                this.txt_Gain.Enabled = false;
                if (this._hLSLVStep == SLVStep.Tow)
                {
                    this.txt_Q.Visible = true;
                    this.cob_SlvQ.Visible = false;
                }
                else
                {
                    this.txt_Q.Enabled = true;
                }
            }
            else
            {
                if (this._hLSLVStep == SLVStep.Tow)
                {
                    this.txt_Q.Visible = true;
                    this.cob_SlvQ.Visible = false;
                }
                else
                {
                    this.txt_Q.Enabled = true;
                }
                this.txt_Gain.Enabled = true;
            }
            this._changeValue = EqParam.Type;
            if (this.TypeValueChangedEvent != null)
            {
                this.TypeValueChangedEvent(this, e);
            }
            if (this.ValueChangedEvent != null)
            {
                this.ValueChangedEvent(this, e);
            }
        }
        private void cob_SlvQ_MyTextChanged(object sender, EventArgs e)
        {
            float oldQValue = this.txt_Q.Value;
            float curQValue = float.Parse(this.cob_SlvQ.Text, System.Globalization.CultureInfo.InvariantCulture);
            if (curQValue == oldQValue)
                return;
            this.txt_Q.Value = float.Parse(this.cob_SlvQ.Text, System.Globalization.CultureInfo.InvariantCulture);
            this._changeValue = EqParam.Q;
            if (this.QValueChangedEvent != null)
            {
                this.QValueChangedEvent(this, e);
            }
            if (this.ValueChangedEvent != null)
            {
                this.ValueChangedEvent(this, e);
            }
        }
        /// <summary>
        /// 定义频段文本框的值改变时触发
        /// </summary>
        [Category("附加属性"), Description("频段值改变时触发")]
        public event EventHandler FreqValueChanged
        {
            add
            {
                EventHandler original;
                EventHandler freqValueChangedEvent = this.FreqValueChangedEvent;
                do
                {
                    original = freqValueChangedEvent;
                    EventHandler updated = (EventHandler)Delegate.Combine(original, value);
                    freqValueChangedEvent = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.FreqValueChangedEvent, updated, original);
                }
                while (freqValueChangedEvent != original);
            }
            remove
            {
                EventHandler original;
                EventHandler freqValueChangedEvent = this.FreqValueChangedEvent;
                do
                {
                    original = freqValueChangedEvent;
                    EventHandler updated = (EventHandler)Delegate.Remove(original, value);
                    freqValueChangedEvent = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.FreqValueChangedEvent, updated, original);
                }
                while (freqValueChangedEvent != original);
            }
        }
        private void txt_Freq_ValueChanged(object sender, EventArgs e)
        {
            this._changeValue = EqParam.Freq;
            if (this.FreqValueChangedEvent != null)
            {
                this.FreqValueChangedEvent(this, e);
            }
            if (this.ValueChangedEvent != null)
            {
                this.ValueChangedEvent(this, e);
            }
        }
        /// <summary>
        /// 定义Q值文本框的值改变时触发
        /// </summary>
        [Category("附加属性"), Description("Q值改变时触发")]
        public event EventHandler EqValueChanged
        {
            add
            {
                EventHandler original;
                EventHandler qValueChangedEvent = this.QValueChangedEvent;
                do
                {
                    original = qValueChangedEvent;
                    EventHandler updated = (EventHandler)Delegate.Combine(original, value);
                    qValueChangedEvent = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.QValueChangedEvent, updated, original);
                }
                while (qValueChangedEvent != original);
            }
            remove
            {
                EventHandler original;
                EventHandler qValueChangedEvent = this.QValueChangedEvent;
                do
                {
                    original = qValueChangedEvent;
                    EventHandler updated = (EventHandler)Delegate.Remove(original, value);
                    qValueChangedEvent = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.QValueChangedEvent, updated, original);
                }
                while (qValueChangedEvent != original);
            }
        }
        private void txt_Q_ValueChanged(object sender, EventArgs e)
        {
            this._changeValue = EqParam.Q;
            if (this.QValueChangedEvent != null)
            {
                this.QValueChangedEvent(this, e);
            }
            if (this.ValueChangedEvent != null)
            {
                this.ValueChangedEvent(this, e);
            }
        }
        /// <summary>
        /// 定义增益文本框的值改变时触发
        /// </summary>
        [Category("附加属性"), Description("增益值改变时触发")]
        public event EventHandler GainValueChanged
        {
            add
            {
                EventHandler original;
                EventHandler gainValueChangedEvent = this.GainValueChangedEvent;
                do
                {
                    original = gainValueChangedEvent;
                    EventHandler updated = (EventHandler)Delegate.Combine(original, value);
                    gainValueChangedEvent = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.GainValueChangedEvent, updated, original);
                }
                while (gainValueChangedEvent != original);
            }
            remove
            {
                EventHandler original;
                EventHandler gainValueChangedEvent = this.GainValueChangedEvent;
                do
                {
                    original = gainValueChangedEvent;
                    EventHandler updated = (EventHandler)Delegate.Remove(original, value);
                    gainValueChangedEvent = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.GainValueChangedEvent, updated, original);
                }
                while (gainValueChangedEvent != original);
            }
        }
        private void txt_Gain_ValueChanged(object sender, EventArgs e)
        {
            this._changeValue = EqParam.Gain;
            if (this.GainValueChangedEvent != null)
            {
                this.GainValueChangedEvent(this, e);
            }
            if (this.ValueChangedEvent != null)
            {
                this.ValueChangedEvent(this, e);
            }
        }
        /// <summary>
        /// 定义BYPass按钮按下时触发
        /// </summary>
        [Category("附加属性"), Description("旁通按钮按下时触发")]
        public event EventHandler ByPassButtonClick
        {
            add
            {
                EventHandler original;
                EventHandler byPassButtonClickEvent = this.ByPassButtonClickEvent;
                do
                {
                    original = byPassButtonClickEvent;
                    EventHandler updated = (EventHandler)Delegate.Combine(original, value);
                    byPassButtonClickEvent = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.ByPassButtonClickEvent, updated, original);
                }
                while (byPassButtonClickEvent != original);
            }
            remove
            {
                EventHandler original;
                EventHandler byPassButtonClickEvent = this.ByPassButtonClickEvent;
                do
                {
                    original = byPassButtonClickEvent;
                    EventHandler updated = (EventHandler)Delegate.Remove(original, value);
                    byPassButtonClickEvent = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.ByPassButtonClickEvent, updated, original);
                }
                while (byPassButtonClickEvent != original);
            }
        }
        private void btn_ByPass_Click(object sender, EventArgs e)
        {
            if (this.ByPassValue == 1)
            {
                this.ByPassValue = 0;
            }
            else
            {
                this.ByPassValue = 1;
            }
            this._changeValue = EqParam.ByPass;
            if (this.ByPassButtonClickEvent != null)
            {
                this.ByPassButtonClickEvent(this, e);
            }
            if (this.ValueChangedEvent != null)
            {
                this.ValueChangedEvent(this, e);
            }
        }
        /// <summary>
        /// 积压的KeyPress
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            Control con = sender as Control;
            switch (con.Name)
            {
                case "txt_Freq":
                    this._changeValue = EqParam.Freq;
                    break;
                case "txt_Q":
                    this._changeValue = EqParam.Q;
                    break;
                case "txt_Gain":
                    this._changeValue = EqParam.Gain;
                    break;
                case "cob_Type":
                    this._changeValue = EqParam.Type;
                    break;
            }
            this._isKeyPress = true;
            this.OnKeyPress(e);
        }
        private void txt_MouseEnter(object sender, EventArgs e)
        {
            MyUpDownText txt = sender as MyUpDownText;
            this.tp.Active = true;
            this.tp.SetToolTip(txt, txt.Name.Replace("txt_", ""));
        }
        private void txt_MouseLeave(object sender, EventArgs e)
        {
            this.tp.Active = false;
        }
        private void txt_GotFocus(object sender, EventArgs e)
        {
            this._focus = true;
            this.OnGotFocus(e);
        }
        protected override void OnGotFocus(EventArgs e)
        {
            if (!this._focus)
                return;
            base.OnGotFocus(e);
            this._focus = false;
        }
        private void txt_LostFocus(object sender, EventArgs e)
        {
            this._lostfocus = true;
            base.OnLostFocus(e);
        }
        protected override void OnLostFocus(EventArgs e)
        {
            if (!this._lostfocus)
                return;
            base.OnLostFocus(e);
            this._lostfocus = false;
        }
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!this._isKeyPress)
                return;
            base.OnKeyPress(e);
            this._isKeyPress = false;
        }
        private void c_Click(object sender, EventArgs e)
        {
            this.OnClick(e);
        }
    }
}
