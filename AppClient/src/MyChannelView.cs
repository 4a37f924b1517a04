/*
 * A PictureBox-based channel strip that draws a title and an optional faded second name, and shows
 * gain, phase and delay value labels, a level meter and a link-lock icon. Mute and hover state
 * pick which of four images fills the box, and mute also enables or disables the value labels.
 * Clicking the gain or delay label hides it behind a MyUpDownText editor, created on first click
 * with its limits from the Min/Max properties. Edits flow back through the Gain or Delay setter
 * and raise ValueChanged, with ChangeValue naming the parameter. Clicking the phase label toggles
 * Phase and raises the same event. GetLableText and SetLableText carry caption texts as
 * "name|text" pairs joined by semicolons.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using AppControl;
using AppClient.Properties;

namespace AppClient
{
    /// <summary>
    /// Hosts its child controls directly on a PictureBox, so Image is the strip's background and
    /// OnPaint draws the title over it.
    /// </summary>
    public class MyChannelView : PictureBox, IText
    {
        public MyChannelView()
        {
            // Lets this control accept a transparent BackColor.
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            InitializeComponent();
            // Runs after InitializeComponent so the children exist. Pointer enter/leave on a child
            // then keeps the hover image instead of looking like the pointer left the strip.
            // Editors added later in lbl_Value_Click are not hooked here.
            foreach (Control item in this.Controls)
            {
                item.MouseEnter += new EventHandler(c_MouseEnter);
                item.MouseLeave += new EventHandler(c_MouseLeave);
                // Only MyPanel children are searched one level deeper; deeper nesting is not
                // hooked.
                if (!(item is MyPanel)) continue;
                foreach (Control c in item.Controls)
                {
                    c.MouseEnter += new EventHandler(c_MouseEnter);
                    c.MouseLeave += new EventHandler(c_MouseLeave);
                }
            }
            // Gain and delay share one handler that finds the editor by name; phase has its own
            // toggle handler.
            lbl_DelayValue.Click += new EventHandler(lbl_Value_Click);
            lbl_GainValue.Click += new EventHandler(lbl_Value_Click);
            lbl_PhaseValue.Click += new EventHandler(lbl_PhaseValue_Click);
        }

        #region 公共参数
        private bool _selected = false;
        private bool _showLevel = true;
        public enum Align
        {
            Left,
            Center,
            Right
        }
        /// <summary>
        /// Names the parameter behind the last ValueChanged ("Gain", "Delay" or "Phase"); it is set
        /// before the event is raised, so subscribers read the current one.
        /// </summary>
        string _changeValue = "Gain";
        public string ChangeValue
        {
            get { return _changeValue; }
        }
        /// <summary>
        /// Only the value 1 counts as muted; every other value is treated as unmuted.
        /// </summary>
        private byte _mute = 0;
        [Category("Appearance"), Description("静音的值")]
        public byte Mute
        {
            get { return _mute; }
            set
            {
                _mute = value;
                // Example: Mute = 1 shows _muteImage and disables the three value labels; Mute = 0
                // or 2 shows _normalImage and enables them. The hover and Selected state are not
                // consulted here.
                this.Image = _mute == 1 ? _muteImage : _normalImage;
                lbl_GainValue.Enabled = _mute == 1 ? false : true;
                lbl_Gain.Focus();
                lbl_PhaseValue.Enabled = _mute == 1 ? false : true;
                lbl_DelayValue.Enabled = _mute == 1 ? false : true;
            }
        }
        private Image _muteImage;
        [Category("Appearance"), Description("Image to show when the button is depressed.")]
        public Image MuteImage
        {
            get { return _muteImage; }
            set
            {
                _muteImage = value;
                // Reapplies the image for the current mute state, so assigning images in any order
                // ends with the right one shown.
                this.Image = _mute == 1 ? _muteImage : _normalImage;
            }
        }

        private Image _normalImage;
        [Category("Appearance"), Description("Image to show when the button is not in any other state.")]
        public Image NormalImage
        {
            get { return _normalImage; }
            set
            {
                _normalImage = value;
                this.Image = _mute == 1 ? _muteImage : _normalImage;
            }
        }
        private Image _muteHoverImage;
        /// <summary>
        /// The hover images are only shown on the next Selected change or mouse event; setting them
        /// does not repaint.
        /// </summary>
        public Image NormalHoverImage
        {
            get { return _normalHoverImage; }
            set { _normalHoverImage = value; }
        }
        private Image _normalHoverImage;
        public Image MuteHoverImage
        {
            get { return _muteHoverImage; }
            set { _muteHoverImage = value; }
        }
        /// <summary>
        /// Drawn right-aligned at half-transparency by OnPaint, and only when Text is non-empty.
        /// </summary>
        private string _channleText = "";
            [Category("附加属性"), Description("原输出通道名称")]
        public string ChannleText
        {
            get { return _channleText; }
            set
            {
                _channleText = value;
                this.Invalidate(false);
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Category("附加属性"), Browsable(true), Description("控件的文本")]
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; }
        }
        private float _gain = 0;
        [Category("附加属性"), Description("增益值")]
        public float Gain
        {
            get { return _gain; }
            set
            {
                _gain = value;
                // Example: Gain = -12.5 shows "-12.5dB", formatted with the current culture.
                this.lbl_GainValue.Text = _gain.ToString() + "dB";
                // The editor exists only after the gain label has been clicked once; until then
                // only the label is updated.
                Control ctrl = this.Controls["txt_GainValue"];
                if (ctrl == null) return;
                MyUpDownText txt = ctrl as MyUpDownText;
                txt.Value = _gain;
            }
        }
        private byte _phase = 0;
        [Category("附加属性"), Description("相位")]
        public byte Phase
        {
            get { return _phase; }
            set
            {
                _phase = value;
                // 1 shows "(+)", any other value "(-)"; the designer text "( +)" stays until Phase
                // is first set.
                if (value == 1)
                {
                    lbl_PhaseValue.Text = "(+)";
                }
                else
                {
                    lbl_PhaseValue.Text = "(-)";
                }
            }
        }
        private float _delay = 0;
            [Category("附加属性"), Description("延时")]
        public float Delay
        {
            get { return _delay; }
            set
            {
                _delay = value;
                this.lbl_DelayValue.Text = _delay.ToString() + "ms";
                Control ctrl = this.Controls["txt_DelayValue"];
                if (ctrl == null) return;
                MyUpDownText txt = ctrl as MyUpDownText;
                txt.Value = _delay;
            }
        }

        private bool _showLine = false;
            [Category("附加属性"), Description("显示分割线")]
        public bool ShowLine
        {
            get { return _showLine; }
            set
            {
                // Skips the repaint when nothing changed.
                if (_showLine == value) return;
                _showLine = value;
                this.Invalidate(false);
            }
        }

        private Font _titleFont = SystemFonts.DefaultFont;
            [Category("附加属性"), Description("指示标题的字体")]
        public Font TitleFont
        {
            get { return _titleFont; }
            set
            {
                // Compares by reference, so an equal but distinct Font still triggers a repaint.
                if (_titleFont == value) return;
                _titleFont = value;
                this.Invalidate(false);
            }
        }

        private Font _valueFont = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            [Category("附加属性"), Description("参数字体")]
        public Font ValueFont
        {
            get { return _valueFont; }
            set
            {
                if (_valueFont == value) return;
                _valueFont = value;
                this.Invalidate(false);
            }
        }

        private Color _titleForeColor = Color.FromArgb(196, 211, 218);
            [Category("附加属性"), Description("标题文本颜色")]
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
        private Color _valueForeColor = Color.FromArgb(196, 211, 218);
            [Category("附加属性"), Description("参数文本颜色")]
        public Color ValueForeColor
        {
            get { return _valueForeColor; }
            set
            {
                if (_valueForeColor == value) return;
                _valueForeColor = value;
                this.Invalidate(false);
            }
        }

        private Align _textAlign = Align.Left;
            [Category("附加属性"), Description("指示标题文本的对齐方式")]
        public Align TextAling
        {
            get { return _textAlign; }
            set
            {
                if (_textAlign == value) return;
                _textAlign = value;
                this.Invalidate(false);
            }
        }
        /// <summary>
        /// The three level properties pass straight through to the meter, which the designer sets
        /// to a -60 to 6 range starting at -60.
        /// </summary>
        [Category("附加属性"), Description("电平最大值")]
        public float LevelMaxValue
        {
            get { return this.leve.MaxValue; }
            set { this.leve.MaxValue = value; }
        }
        [Category("附加属性"), Description("电平最小值")]
        public float LevelMinValue
        {
            get { return this.leve.MinValue; }
            set { this.leve.MinValue = value; }
        }
        [Category("附加属性"), Description("电平值")]
        public float LevelValue
        {
            get { return this.leve.Value; }
            set { this.leve.Value = value; }
        }
        /// <summary>
        /// Read only when the gain editor is first created; changing the limits later leaves an
        /// existing editor's range as it was.
        /// </summary>
        private float _maxGainValue = 6;
        public float MaxGainValue
        {
            get { return _maxGainValue; }
            set { _maxGainValue = value; }
        }

        private float _minGainValue = -60;
        public float MinGainValue
        {
            get { return _minGainValue; }
            set { _minGainValue = value; }
        }

        /// <summary>
        /// Same as the gain limits: applied once, when the delay editor is created.
        /// </summary>
        private float _maxDelayValue = 20;
        public float MaxDelayValue
        {
            get { return _maxDelayValue; }
            set { _maxDelayValue = value; }
        }

        private float _minDelayValue = 0;
        public float MinDelayValue
        {
            get { return _minDelayValue; }
            set { _minDelayValue = value; }
        }

        /// <summary>
        /// 返回或设置是否被选中
        /// </summary>
        public bool Selected
        {
            get { return _selected; }
            set
            {
                _selected = value;
                // Picks the hover image set while selected. OnMouseLeave and c_MouseLeave restore
                // the non-hover image without checking _selected.
                if (_selected)
                {
                    this.Image = _mute == 1 ? _muteHoverImage : _normalHoverImage;
                }
                else
                {
                    this.Image = _mute == 1 ? _muteImage : _normalImage;
                }
            }
        }
        /// <summary>
        /// Values 0 to 4 choose no icon or lock1 to lock4; any other value leaves the previous icon
        /// in place.
        /// </summary>
        int _link = 0;
        /// <summary>
        /// 返回或设置是否联调
        /// </summary>
        public int Link
        {
            get { return _link; }
            set
            {
                _link = value;
                switch (_link)
                {
                    case 0:
                        p_Lock.Image = null;
                        break;
                    case 1:
                        p_Lock.Image = Resources.lock1;
                        break;
                    case 2:
                        p_Lock.Image = Resources.lock2;
                        break;
                    case 3:
                        p_Lock.Image = Resources.lock3;
                        break;
                    case 4:
                        p_Lock.Image = Resources.lock4;
                        break;
                }
            }
        }
        public bool ShowLevel
        {
            get { return _showLevel; }
            set
            {
                // Hides both the VU caption panel and the meter together.
                _showLevel = value;
                this.pnl_level.Visible = _showLevel;
                this.leve.Visible = _showLevel;
            }
        }
        #endregion

        #region UserEvent
        /// <summary>
        /// Paints the title at x = 8, y = 1, sized to its measured text, and the second name 8
        /// pixels from the right edge. The base image is painted first by base.OnPaint.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Brush br = new SolidBrush(this.ForeColor);
            StringFormat sf1 = new StringFormat();
            sf1.LineAlignment = System.Drawing.StringAlignment.Center;
            sf1.Alignment = System.Drawing.StringAlignment.Center;
            float linePos = 0;
            // With an empty Text neither the title nor the second name is drawn.
            if (!string.IsNullOrEmpty(this.Text))
            {
                switch (_textAlign)
                {
                    case Align.Left:
                        sf1.Alignment = StringAlignment.Near;
                        break;
                    case Align.Center:
                        sf1.Alignment = StringAlignment.Center;
                        break;
                    case Align.Right:
                        sf1.Alignment = StringAlignment.Far;
                        break;
                }
                SizeF sizeF = g.MeasureString(this.Text, _titleFont);
                br = new SolidBrush(_titleForeColor);
                // The rectangle is exactly the measured text width, so the alignment picked above
                // has almost no room to move the text.
                RectangleF rf = new RectangleF(8, 1, sizeF.Width, sizeF.Height - 2);

                g.DrawString(this.Text, _titleFont, br, rf, sf1);
                if (_channleText != "")
                {
                    // Alpha 50 of 255 draws the second name as a faint version of the title color.
                    Brush brt = new SolidBrush(Color.FromArgb(50, _titleForeColor));
                    sizeF = g.MeasureString(_channleText, _titleFont);
                    // Example: Width 166 and a 40-pixel name give x = 166 - 40 - 8 = 118.
                    rf = new RectangleF(this.Width - sizeF.Width - 8, 1, sizeF.Width, sizeF.Height - 2);

                    g.DrawString(_channleText, _titleFont, brt, rf, sf1);
                    brt.Dispose();
                }

                linePos = rf.Bottom;
            }
            sf1.Dispose();
            br.Dispose();
        }

        /// <summary>
        /// Enter, down and up all show the hover image for the current mute state; only leaving
        /// restores the plain image.
        /// </summary>
        protected override void OnMouseEnter(EventArgs e)
        {
            this.Image = _mute == 1 ? _muteHoverImage : _normalHoverImage;
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            this.Image = _mute == 1 ? _muteImage : _normalImage;
            base.OnMouseLeave(e);
        }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            this.Image = _mute == 1 ? _muteHoverImage : _normalHoverImage;
            base.OnMouseDown(e);
        }
        protected override void OnMouseUp(MouseEventArgs e)
        {
            this.Image = _mute == 1 ? _muteHoverImage : _normalHoverImage;
            base.OnMouseUp(e);
        }
        /// <summary>
        /// With the designer texts this returns
        /// "lbl_Gain|Gain;lbl_Phase|Phase;lbl_Delay|Delay;lbl_Vu|VU", with no trailing semicolon. A
        /// caption containing ';' or '|' would not split back correctly.
        /// </summary>
        public string GetLableText()
        {
            string ret = "";
            ret += lbl_Gain.Name + "|" + lbl_Gain.Text + ";";
            ret += lbl_Phase.Name + "|" + lbl_Phase.Text + ";";
            ret += lbl_Delay.Name + "|" + lbl_Delay.Text + ";";
            ret += lbl_Vu.Name + "|" + lbl_Vu.Text;
            return ret;
        }
        /// <summary>
        /// Applies pairs produced by GetLableText. Each name is searched in the whole control tree
        /// and the first match takes the text, so any named child can be targeted. Fields after the
        /// second are ignored, and any exception is swallowed.
        /// </summary>
        public void SetLableText(string NameAndTexts)
        {
            try
            {
                if (string.IsNullOrEmpty(NameAndTexts)) return;//为空直接返回
                string[] texts = NameAndTexts.Split(';');//标题文本的集合
                foreach (string item in texts)//循环标题文本文件
                {
                    string[] fielnameAndValue = item.Split('|');//分割名称和文本的数组
                    if (fielnameAndValue.Length < 2) continue;//小于2个元素,跳过
                    Control[] cc = this.Controls.Find(fielnameAndValue[0], true);//查找是否存在此名称的控件
                    if (cc.Length == 0) continue;//不存在
                    Control lb = cc[0];
                    lb.Text = fielnameAndValue[1];//赋值
                }
            }
            catch { }
        }

        #endregion

        #region MyEvent
        /// <summary>
        /// Calling base.OnMouseEnter raises this control's own MouseEnter event for subscribers
        /// when a child is entered.
        /// </summary>
        void c_MouseEnter(object sender, EventArgs e)
        {
            this.Image = _mute == 1 ? _muteHoverImage : _normalHoverImage;
            base.OnMouseEnter(e);
        }

        void c_MouseLeave(object sender, EventArgs e)
        {
            this.Image = _mute == 1 ? _muteImage : _normalImage;
            base.OnMouseLeave(e);
        }

        #endregion

        #region 值修改
        /// <summary>
        /// Example: "lbl_GainValue" becomes "txt_GainValue"; Replace changes every "lbl" in the
        /// name. The editor is looked up among direct children only, so it is created on the first
        /// click and reused afterward.
        /// </summary>
        void lbl_Value_Click(object sender, EventArgs e)
        {
            Label lbl = sender as Label;
            string txtName = lbl.Name.Replace("lbl", "txt");//根据值标签名称获得相应的文本控件名称
            Control ctrl = this.Controls[txtName];
            if (ctrl != null)
            {
                MyUpDownText txt = ctrl as MyUpDownText;
                lbl.Visible = false;
                txt.Visible = true;
                txt.Focus();
            }
            else
            {
                MyUpDownText txt = new MyUpDownText();
                // Alpha 10 leaves the editor background almost fully transparent over the image.
                txt.BackColor = Color.FromArgb(10, 31, 54, 84);
                txt.Name = txtName;
                // Any name containing "Gain" gets one decimal and 0.1 steps within the gain
                // limits; every other name is configured as delay with two decimals and 0.01
                // steps.
                if (txtName.Contains("Gain"))
                {
                    txt.Places = 1;
                    txt.MaxValue = _maxGainValue;
                    txt.MinValue = _minGainValue;
                    txt.Increment = .1f;
                    txt.Unit = "dB";
                    txt.Value = _gain;
                }
                else
                {
                    txt.Places = 2;
                    txt.MaxValue = _maxDelayValue;
                    txt.MinValue = _minDelayValue;
                    txt.Increment = .01f;
                    txt.Unit = "ms";
                    txt.Value = _delay;
                }
                txt.ShowBorder = false;
                txt.Width = lbl.Width - 5;
                txt.Left = lbl.Left;
                // Clears the unit set in the branch above, so the editor shows the bare number
                // while the label carries "dB" or "ms".
                txt.Unit = "";
                // Centers the editor vertically on the label; example: label height 12 and editor
                // height 20 give Top = lbl.Top - 4.
                txt.Top = lbl.Top + ((lbl.Height - txt.Height) / 2);
                lbl.Visible = false;
                // Handlers are attached once, at creation, so reusing the editor does not
                // duplicate them.
                txt.ValueChanged += new EventHandler(Udtext_ValueChanged);
                txt.LostFocus += new EventHandler(Udtext_LostFocus);
                txt.Leave += new EventHandler(Udtext_Leave);
                this.Controls.Add(txt);
                txt.Focus();
            }
        }
        /// <summary>
        /// 当值发生变化时
        /// </summary>
        [Description("当值发生变化时")]
        public event EventHandler ValueChanged;
        /// <summary>
        /// Writing through the Gain or Delay property refreshes the value label and writes the
        /// value back into the same editor. The name then goes into _changeValue before
        /// ValueChanged is raised.
        /// </summary>
        void Udtext_ValueChanged(object sender, EventArgs e)
        {
            MyUpDownText txt = sender as MyUpDownText;
            if (txt.Name.Contains("Gain"))
            {
                Gain = txt.Value;
                _changeValue = "Gain";
            }
            else
            {
                Delay = txt.Value;
                _changeValue = "Delay";
            }
            if (ValueChanged != null)
            {
                ValueChanged(this, e);
            }
        }
        /// <summary>
        /// Hides the editor and shows its label again, found by reversing the name swap across the
        /// whole control tree.
        /// </summary>
        void Udtext_LostFocus(object sender, EventArgs e)
        {
            MyUpDownText txt = sender as MyUpDownText;
            string tag = txt.Name.Replace("txt", "lbl");
            Control[] cc = this.Controls.Find(tag, true);
            if (cc.Length == 0) return;
            MyLable lb = cc[0] as MyLable;
            lb.Visible = true;
            txt.Visible = false;
        }
        /// <summary>
        /// Same restore as on lost focus, so either event alone brings the label back.
        /// </summary>
        void Udtext_Leave(object sender, EventArgs e)
        {
            MyUpDownText txt = sender as MyUpDownText;
            string tag = txt.Name.Replace("txt", "lbl");
            Control[] cc = this.Controls.Find(tag, true);
            if (cc.Length == 0) return;
            MyLable lb = cc[0] as MyLable;
            lb.Visible = true;
            txt.Visible = false;
        }
        /// <summary>
        /// Hides editors that are direct children when focus leaves the strip. The labels come back
        /// through each editor's own Leave and LostFocus handlers.
        /// </summary>
        protected override void OnLeave(EventArgs e)
        {

            foreach (Control item in this.Controls)
            {
                if (item is MyUpDownText) item.Visible = false;
            }
            base.OnLeave(e);
        }
        protected override void OnLostFocus(EventArgs e)
        {
            foreach (Control item in this.Controls)
            {
                if (item is MyUpDownText) item.Visible = false;
            }
            base.OnLostFocus(e);
        }

        #endregion

        /// <summary>
        /// Any Phase other than 1 becomes 1, and 1 becomes 0; then ValueChanged is raised with
        /// ChangeValue "Phase".
        /// </summary>
        void lbl_PhaseValue_Click(object sender, EventArgs e)
        {
            if (Phase == 1)
            {
                Phase = 0;
            }
            else
            {
                Phase = 1;
            }
            _changeValue = "Phase";
            if (ValueChanged != null)
            {
                ValueChanged(this, e);
            }
        }

        #region 组件设计器生成的代码
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Meter driven by the Level properties and hidden together with pnl_level by ShowLevel.
        /// </summary>
        MyHorizontalLevel leve;
        MyPanel pnl;
        MyLable lbl_Phase;
        MyLable myLable4;
        MyLable lbl_PhaseValue;
        MyLable lbl_DelayValue;
        MyPanel myPanel3;
        MyLable lbl_Delay;
        MyLable myLable7;
        MyPanel pnl_level;
        MyLable lbl_Vu;
        MyLable myLable9;
        MyPanel myPanel1;
        MyLable lbl_Gain;
        MyLable myLable10;
        MyLable lbl_GainValue;
        /// <summary>
        /// Shows the lock icon chosen by Link; it is null when Link is 0.
        /// </summary>
        PictureBox p_Lock;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Only the components container is disposed here; child controls are disposed by the
            // base Control.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.leve = new AppControl.MyHorizontalLevel();
            this.pnl = new AppControl.MyPanel();
            this.lbl_Phase = new AppControl.MyLable();
            this.myLable4 = new AppControl.MyLable();
            this.lbl_PhaseValue = new AppControl.MyLable();
            this.lbl_DelayValue = new AppControl.MyLable();
            this.myPanel3 = new AppControl.MyPanel();
            this.lbl_Delay = new AppControl.MyLable();
            this.myLable7 = new AppControl.MyLable();
            this.pnl_level = new AppControl.MyPanel();
            this.lbl_Vu = new AppControl.MyLable();
            this.myLable9 = new AppControl.MyLable();
            this.myPanel1 = new AppControl.MyPanel();
            this.lbl_Gain = new AppControl.MyLable();
            this.myLable10 = new AppControl.MyLable();
            this.lbl_GainValue = new AppControl.MyLable();
            this.p_Lock = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.leve)).BeginInit();
            this.pnl.SuspendLayout();
            this.myPanel3.SuspendLayout();
            this.pnl_level.SuspendLayout();
            this.myPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.p_Lock)).BeginInit();
            this.SuspendLayout();
            // 
            // leve
            // 
            this.leve.BackColor = System.Drawing.Color.Transparent;
            this.leve.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(54)))), ((int)(((byte)(84)))));
            this.leve.Location = new System.Drawing.Point(64, 74);
            this.leve.MaxValue = 6F;
            this.leve.MinValue = -60F;
            this.leve.Name = "leve";
            this.leve.Size = new System.Drawing.Size(88, 12);
            this.leve.SplitWidth = 2F;
            this.leve.StepCount = 6;
            this.leve.TabIndex = 2;
            this.leve.TabStop = false;
            this.leve.Value = -60F;
            // 
            // pnl
            // 
            this.pnl.BackColor = System.Drawing.Color.Transparent;
            this.pnl.Border3DStyle = MyPanel.BorderMode.Flat;
            this.pnl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl.Controls.Add(this.lbl_Phase);
            this.pnl.Controls.Add(this.myLable4);
            this.pnl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(211)))), ((int)(((byte)(218)))));
            this.pnl.Location = new System.Drawing.Point(3, 39);
            this.pnl.MouseWheelScroll = true;
            this.pnl.Name = "pnl";
            this.pnl.Padding = new System.Windows.Forms.Padding(0);
            this.pnl.Size = new System.Drawing.Size(55, 15);
            this.pnl.TabIndex = 7;
            // 
            // lbl_Phase
            // 
            this.lbl_Phase.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Phase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Phase.Location = new System.Drawing.Point(1, 1);
            this.lbl_Phase.Name = "lbl_Phase";
            this.lbl_Phase.Size = new System.Drawing.Size(37, 12);
            this.lbl_Phase.TabIndex = 3;
            this.lbl_Phase.Text = "Phase";
            this.lbl_Phase.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Phase.TextStyle = AppControl.TextStyle.None;
            // 
            // myLable4
            // 
            this.myLable4.BackColor = System.Drawing.Color.Transparent;
            this.myLable4.Dock = System.Windows.Forms.DockStyle.Right;
            this.myLable4.Location = new System.Drawing.Point(38, 1);
            this.myLable4.Name = "myLable4";
            this.myLable4.Size = new System.Drawing.Size(15, 12);
            this.myLable4.TabIndex = 4;
            this.myLable4.Text = "：";
            this.myLable4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myLable4.TextStyle = AppControl.TextStyle.None;
            // 
            // lbl_PhaseValue
            // 
            this.lbl_PhaseValue.BackColor = System.Drawing.Color.Transparent;
            this.lbl_PhaseValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(211)))), ((int)(((byte)(218)))));
            this.lbl_PhaseValue.Location = new System.Drawing.Point(64, 42);
            this.lbl_PhaseValue.Name = "lbl_PhaseValue";
            this.lbl_PhaseValue.Size = new System.Drawing.Size(26, 12);
            this.lbl_PhaseValue.TabIndex = 8;
            this.lbl_PhaseValue.Text = "( +)";
            this.lbl_PhaseValue.TextStyle = AppControl.TextStyle.None;
            // 
            // lbl_DelayValue
            // 
            this.lbl_DelayValue.BackColor = System.Drawing.Color.Transparent;
            this.lbl_DelayValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(211)))), ((int)(((byte)(218)))));
            this.lbl_DelayValue.Location = new System.Drawing.Point(64, 59);
            this.lbl_DelayValue.Name = "lbl_DelayValue";
            this.lbl_DelayValue.Size = new System.Drawing.Size(50, 12);
            this.lbl_DelayValue.TabIndex = 10;
            this.lbl_DelayValue.Text = "0.5ms";
            this.lbl_DelayValue.TextStyle = AppControl.TextStyle.None;
            // 
            // myPanel3
            // 
            this.myPanel3.BackColor = System.Drawing.Color.Transparent;
            this.myPanel3.Border3DStyle = MyPanel.BorderMode.Flat;
            this.myPanel3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.myPanel3.Controls.Add(this.lbl_Delay);
            this.myPanel3.Controls.Add(this.myLable7);
            this.myPanel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(211)))), ((int)(((byte)(218)))));
            this.myPanel3.Location = new System.Drawing.Point(3, 56);
            this.myPanel3.MouseWheelScroll = true;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel3.Size = new System.Drawing.Size(55, 15);
            this.myPanel3.TabIndex = 9;
            // 
            // lbl_Delay
            // 
            this.lbl_Delay.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Delay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Delay.Location = new System.Drawing.Point(1, 1);
            this.lbl_Delay.Name = "lbl_Delay";
            this.lbl_Delay.Size = new System.Drawing.Size(37, 12);
            this.lbl_Delay.TabIndex = 3;
            this.lbl_Delay.Text = "Delay";
            this.lbl_Delay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Delay.TextStyle = AppControl.TextStyle.None;
            // 
            // myLable7
            // 
            this.myLable7.BackColor = System.Drawing.Color.Transparent;
            this.myLable7.Dock = System.Windows.Forms.DockStyle.Right;
            this.myLable7.Location = new System.Drawing.Point(38, 1);
            this.myLable7.Name = "myLable7";
            this.myLable7.Size = new System.Drawing.Size(15, 12);
            this.myLable7.TabIndex = 4;
            this.myLable7.Text = "：";
            this.myLable7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myLable7.TextStyle = AppControl.TextStyle.None;
            // 
            // pnl_level
            // 
            this.pnl_level.BackColor = System.Drawing.Color.Transparent;
            this.pnl_level.Border3DStyle = MyPanel.BorderMode.Flat;
            this.pnl_level.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl_level.Controls.Add(this.lbl_Vu);
            this.pnl_level.Controls.Add(this.myLable9);
            this.pnl_level.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(211)))), ((int)(((byte)(218)))));
            this.pnl_level.Location = new System.Drawing.Point(3, 73);
            this.pnl_level.MouseWheelScroll = true;
            this.pnl_level.Name = "pnl_level";
            this.pnl_level.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_level.Size = new System.Drawing.Size(55, 15);
            this.pnl_level.TabIndex = 11;
            // 
            // lbl_Vu
            // 
            this.lbl_Vu.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Vu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Vu.Location = new System.Drawing.Point(1, 1);
            this.lbl_Vu.Name = "lbl_Vu";
            this.lbl_Vu.Size = new System.Drawing.Size(37, 12);
            this.lbl_Vu.TabIndex = 3;
            this.lbl_Vu.Text = "VU";
            this.lbl_Vu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Vu.TextStyle = AppControl.TextStyle.None;
            // 
            // myLable9
            // 
            this.myLable9.BackColor = System.Drawing.Color.Transparent;
            this.myLable9.Dock = System.Windows.Forms.DockStyle.Right;
            this.myLable9.Location = new System.Drawing.Point(38, 1);
            this.myLable9.Name = "myLable9";
            this.myLable9.Size = new System.Drawing.Size(15, 12);
            this.myLable9.TabIndex = 4;
            this.myLable9.Text = "：";
            this.myLable9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myLable9.TextStyle = AppControl.TextStyle.None;
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = System.Drawing.Color.Transparent;
            this.myPanel1.Border3DStyle = MyPanel.BorderMode.Flat;
            this.myPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.myPanel1.Controls.Add(this.lbl_Gain);
            this.myPanel1.Controls.Add(this.myLable10);
            this.myPanel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(211)))), ((int)(((byte)(218)))));
            this.myPanel1.Location = new System.Drawing.Point(3, 22);
            this.myPanel1.MouseWheelScroll = true;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel1.Size = new System.Drawing.Size(55, 15);
            this.myPanel1.TabIndex = 12;
            // 
            // lbl_Gain
            // 
            this.lbl_Gain.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Gain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Gain.Location = new System.Drawing.Point(1, 1);
            this.lbl_Gain.Name = "lbl_Gain";
            this.lbl_Gain.Size = new System.Drawing.Size(37, 12);
            this.lbl_Gain.TabIndex = 3;
            this.lbl_Gain.Text = "Gain";
            this.lbl_Gain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Gain.TextStyle = AppControl.TextStyle.None;
            // 
            // myLable10
            // 
            this.myLable10.BackColor = System.Drawing.Color.Transparent;
            this.myLable10.Dock = System.Windows.Forms.DockStyle.Right;
            this.myLable10.Location = new System.Drawing.Point(38, 1);
            this.myLable10.Name = "myLable10";
            this.myLable10.Size = new System.Drawing.Size(15, 12);
            this.myLable10.TabIndex = 4;
            this.myLable10.Text = "：";
            this.myLable10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myLable10.TextStyle = AppControl.TextStyle.None;
            // 
            // lbl_GainValue
            // 
            this.lbl_GainValue.BackColor = System.Drawing.Color.Transparent;
            this.lbl_GainValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(211)))), ((int)(((byte)(218)))));
            this.lbl_GainValue.Location = new System.Drawing.Point(64, 24);
            this.lbl_GainValue.Name = "lbl_GainValue";
            this.lbl_GainValue.Size = new System.Drawing.Size(50, 12);
            this.lbl_GainValue.TabIndex = 6;
            this.lbl_GainValue.Text = "-12dB";
            this.lbl_GainValue.TextStyle = AppControl.TextStyle.None;
            // 
            // p_Lock
            // 
            this.p_Lock.BackColor = System.Drawing.Color.Transparent;
            this.p_Lock.Location = new System.Drawing.Point(140, 36);
            this.p_Lock.Name = "p_Lock";
            this.p_Lock.Size = new System.Drawing.Size(9, 25);
            this.p_Lock.TabIndex = 13;
            this.p_Lock.TabStop = false;
            // 
            // MyChannelView
            // 
            this.Controls.Add(this.p_Lock);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.pnl_level);
            this.Controls.Add(this.lbl_DelayValue);
            this.Controls.Add(this.myPanel3);
            this.Controls.Add(this.lbl_PhaseValue);
            this.Controls.Add(this.pnl);
            this.Controls.Add(this.lbl_GainValue);
            this.Controls.Add(this.leve);
            this.Name = "MyChannelView";
            this.Size = new System.Drawing.Size(166, 97);
            ((System.ComponentModel.ISupportInitialize)(this.leve)).EndInit();
            this.pnl.ResumeLayout(false);
            this.myPanel3.ResumeLayout(false);
            this.pnl_level.ResumeLayout(false);
            this.myPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.p_Lock)).EndInit();
            this.ResumeLayout(false);

        }



        #endregion

        #endregion
    }
}
