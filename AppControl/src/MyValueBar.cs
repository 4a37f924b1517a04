/*
 * A composite control that shows a caption label, a vertical track bar and a value label, and
 * keeps a float value in step with the track bar's integer position by scaling by 100. The value
 * can change through scrolling, the mouse wheel, arrow and page keys, the Value property, or an
 * inline numeric editor. Each path rounds to Places decimals, rewrites the value label and pushes
 * the result into the editor if one exists. The editor is a MyUpDownText created on the first
 * click on the value label. It is found again by its child name "Udtext", and focus and click
 * handlers hide or remove it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace AppControl
{
    /// <summary>
    /// 数值调节条
    /// </summary>
    public class MyValueBar : UserControl,IText
    {
        /// <summary>
        /// Disposed in Dispose when not null; InitializeComponent never assigns it, so it stays
        /// null unless set elsewhere.
        /// </summary>
        private IContainer components = null;

        private MyLable lbl_Text;
        private MyLable lbl_Value;
        /// <summary>
        /// Its integer range and position hold the public float values times 100, so MaxValue 6 is
        /// Maximum 600.
        /// </summary>
        private MyNewTrackBar tBar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer setup already matches the default range of -60 to 6 (Minimum -6000, Maximum
        /// 600). Setting Size here raises OnSizeChanged, so SetSize runs before the constructor
        /// attaches its handlers.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MyValueBar));
            this.tBar = new MyNewTrackBar();
            this.lbl_Value = new MyLable();
            this.lbl_Text = new MyLable();
            this.SuspendLayout();
            // 
            // tBar
            // 
            this.tBar.Activity = false;
            this.tBar.ActivityImage = ((Image)(resources.GetObject("tBar.ActivityImage")));
            this.tBar.BackColor = Color.Transparent;
            this.tBar.BorderColor = SystemColors.ActiveBorder;
            this.tBar.DefaultValue = 0;
            this.tBar.DoubleClickDefault = false;
            this.tBar.EnableImage = ((Image)(resources.GetObject("tBar.EnableImage")));
            this.tBar.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tBar.ForeColor = Color.FromArgb(123, 125, 123);
            this.tBar.HoverImage = ((Image)(resources.GetObject("tBar.HoverImage")));
            this.tBar.IndentHeight = 0;
            this.tBar.IndentWidth = 0;
            this.tBar.LargeChange = 1;
            this.tBar.Location = new Point(7, 30);
            this.tBar.Maximum = 600;
            this.tBar.Minimum = -6000;
            this.tBar.Name = "tBar";
            this.tBar.NormalImage = ((Image)(resources.GetObject("tBar.NormalImage")));
            this.tBar.Orientation = Orientation.Vertical;
            this.tBar.pressedImage = ((Image)(resources.GetObject("tBar.pressedImage")));
            this.tBar.Size = new Size(34, 129);
            this.tBar.SmallTickFrequency = 150;
            this.tBar.SmallTickWidth = 10;
            this.tBar.TabIndex = 11;
            this.tBar.TickColor = Color.FromArgb(89, 103, 115);
            this.tBar.TickFrequency = 600;
            this.tBar.TickMultiple = 100;
            this.tBar.TrackBarColor = Color.Green;
            this.tBar.TrackBorder = Color.FromArgb(109, 109, 109);
            this.tBar.TrackerColor = Color.FromArgb(24, 130, 198);
            this.tBar.TrackerImage = true;
            this.tBar.TrackerSize = new Size(20, 34);
            this.tBar.TrackInnerBorder = Color.FromArgb(200, 250, 250, 250);
            this.tBar.TrackLineColor = Color.FromArgb(90, 93, 90);
            this.tBar.TrackLineHeight = 3;
            this.tBar.Value = 0;
            // 
            // lbl_Value
            // 
            this.lbl_Value.BackColor = Color.Transparent;
            this.lbl_Value.Location = new Point(-1, 162);
            this.lbl_Value.Name = "lbl_Value";
            this.lbl_Value.Size = new Size(60, 23);
            this.lbl_Value.TabIndex = 2;
            this.lbl_Value.Text = "-20dB";
            this.lbl_Value.TextAlign = ContentAlignment.MiddleCenter;
            this.lbl_Value.TextStyle = TextStyle.None;
            // 
            // lbl_Text
            // 
            this.lbl_Text.BackColor = Color.Transparent;
            this.lbl_Text.Location = new Point(1, 4);
            this.lbl_Text.Name = "lbl_Text";
            this.lbl_Text.Size = new Size(60, 23);
            this.lbl_Text.TabIndex = 1;
            this.lbl_Text.Text = "THRESH";
            this.lbl_Text.TextAlign = ContentAlignment.MiddleCenter;
            this.lbl_Text.TextStyle = TextStyle.None;
            // 
            // MyValueBar
            // 
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.tBar);
            this.Controls.Add(this.lbl_Value);
            this.Controls.Add(this.lbl_Text);
            this.Name = "MyValueBar";
            this.Size = new Size(62, 185);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 数值调节条
        /// </summary>
        public MyValueBar()
        {
            // Needed before the transparent BackColor assignments in InitializeComponent take
            // effect on this control.
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);

            InitializeComponent();

            // Dragging goes through tBar_Scroll and clicking the value label opens the inline
            // editor.
            tBar.Scroll += tBar_Scroll;
            lbl_Value.Click += lbl_Value_Click;

            // Clicking the track bar or the caption hides an open editor.
            tBar.Click += c_Click;
            lbl_Text.Click += c_Click;
            tBar.MouseWheel += tBar_MouseWheel;
        }

        #region 公共属性


        /// <summary>
        /// Kept in float units; the setter converts to track bar units, so 6.5 becomes Maximum 650.
        /// </summary>
        private float _maxValue = 6;
        /// <summary>
        /// 调节条的数值的最大值
        /// </summary>
        public float MaxValue
        {
            get { return _maxValue; }
            set
            {
                _maxValue = value;
                tBar.Maximum = Convert.ToInt32(_maxValue * 100);
            }
        }

        /// <summary>
        /// The default of -60 maps to a track bar Minimum of -6000.
        /// </summary>
        private float _minValue = -60;
        /// <summary>
        /// 调节条的数值的最小值
        /// </summary>
        public float MinValue
        {
            get { return _minValue; }
            set
            {
                _minValue = value;
                tBar.Minimum = Convert.ToInt32(_minValue * 100);
            }
        }
  
        
        /// <summary>
        /// Holds the value already rounded to Places decimals, as the setter and every input path
        /// store it.
        /// </summary>
        private float _value = 0;
        public float Value
        {
            get { return _value; }
            set
            {
                // The format pads "0." with zeros to Places digits, so Places 2 gives "0.00" and
                // Places 3 gives "0.000".
                string format = "0.".PadRight(_places+2, '0');
                // Rounds through the formatted string, so 1.234 with Places 2 becomes 1.23.
                _value = (float)Convert.ToDecimal(value.ToString(format));
                lbl_Value.Text = _value+_unit;
                // Continuing the example, 1.23 puts the track bar at 123. This setter raises no
                // ValueChanged; callers that need the event raise it themselves.
                tBar.Value = Convert.ToInt32(_value * 100);

                // Only present after the value label has been clicked once, and this setter keeps
                // it showing the same number.
                Control cr_ = this.Controls["Udtext"];
                if (cr_ != null) 
                {
                    MyUpDownText uCtl = (cr_) as MyUpDownText;
                    uCtl.Value = _value;
                }
            }
        }

        /// <summary>
        /// 文本描述和在设计模式中其代码产生的方式。
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("附加属性")]
        [Description("控件的文本")]
        [Browsable(true)]
        public override string Text
        {
            get { return lbl_Text.Text; }
            set { lbl_Text.Text = value; }
        }

        /// <summary>
        /// Changing either font remeasures the labels and recomputes the layout through SetSize.
        /// </summary>
        public Font TextFont
        {
            get { return lbl_Text.Font; }
            set
            {
                lbl_Text.Font = value;
                SetSize();
            }
        }

        public Color TextColor
        {
            get { return lbl_Text.ForeColor; }
            set { lbl_Text.ForeColor = value; }
        }

        /// <summary>
        /// Read only when the inline editor is first built, so later changes do not reach an editor
        /// that already exists.
        /// </summary>
        private Color _valueBackColor = SystemColors.Window;

        public Color ValueBackColor
        {
            get { return _valueBackColor; }
            set { _valueBackColor = value; }
        }
        

        public Font ValueFont
        {
            get { return lbl_Value.Font; }
            set
            {
                lbl_Value.Font = value;
                SetSize();
            }
        }

        public Color ValueColor
        {
            get { return lbl_Value.ForeColor; }
            set { lbl_Value.ForeColor = value; }
        }



        private string _unit = "";
        /// <summary>
        /// 值的单位
        /// </summary>
        public string Unit
        {
            get { return _unit; }
            set
            {
                _unit = value;

                // Only the displayed text is rebuilt; _value itself is not rounded again here.
                string format = "0.".PadRight(_places + 2, '0');
                lbl_Value.Text = _value.ToString(format) + _unit;
            }
        }

        /// <summary>
        /// Changing this reformats the label but leaves _value with its earlier rounding until the
        /// next value change.
        /// </summary>
        private int _places = 2;
        /// <summary>
        /// 小数位数
        /// </summary>
        public int Places
        {
            get { return _places; }
            set
            {
                _places = value;

                string format = "0.".PadRight(_places + 2, '0');
                lbl_Value.Text = _value.ToString(format) + _unit;
            }
        }

        /// <summary>
        /// Used directly by the keyboard handler and, times 100, as the track bar SmallChange used
        /// by the mouse wheel.
        /// </summary>
        private float _ncrement = 1;
        /// <summary>
        /// 当按下急下时，增加或减少的值
        /// </summary>
        public float Increment
        {
            get { return _ncrement; }
            set
            {
                _ncrement = value;
                tBar.SmallChange = Convert.ToInt32(_ncrement*100);
            }
        }

        /// <summary>
        /// Stored in value units and sent to the track bar times 100, so 5 gives 500.
        /// </summary>
        private int _tickFrequency = 5;
        /// <summary>
        /// 指示在TrackBar刻度线间的位置数
        /// </summary>
        [Description("指示在TrackBar刻度线间的位置数")]
        [Category("附加属性")]
        public int TickFrequency
        {
            get { return _tickFrequency; }
            set 
            {
                _tickFrequency = value;
                tBar.TickFrequency = _tickFrequency * 100; 
            }
        }

        #endregion

        /// <summary>
        /// Stacks the caption at the top, the value label at the bottom and the track bar between
        /// them with a 4 pixel gap on each side. Each label is as tall as its measured text plus 8
        /// and two pixels narrower than the control.
        /// </summary>
        private void SetSize() 
        {
            
            Graphics g = this.lbl_Text.CreateGraphics();
            SizeF sizef = g.MeasureString(this.lbl_Text.Text, this.lbl_Text.Font);
            g.Dispose();

            lbl_Text.Height = (int)sizef.Height + 8;
            lbl_Text.Width = this.Width-2;
            lbl_Text.Left = 1;


            Graphics g1 = this.lbl_Value.CreateGraphics();
            SizeF sizef1 = g1.MeasureString(this.lbl_Value.Text, this.lbl_Value.Font);
            g1.Dispose();

            lbl_Value.Height = (int)sizef1.Height + 8;

            lbl_Value.Width = this.Width-2;
            lbl_Value.Left = (this.Width - lbl_Value.Width) / 2;
            // The value label sits 1 pixel above the control's bottom edge; the caption keeps its
            // designer Top.
            lbl_Value.Top = this.Height - lbl_Value.Height - 1;

            // Example: with Height 185, the caption bottom at 27 and the value label 23 high, the
            // value top is 161, the bar height is 161-27-8 = 126 and its top is 31.
            tBar.Height = lbl_Value.Top - lbl_Text.Bottom - 8;
            tBar.Left = (this.Width - tBar.Width) / 2;
            tBar.Top = lbl_Text.Bottom + 4;
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);

            SetSize();
        }

        /// <summary>
        /// 当数值发生变化时，会引发此事件
        /// </summary>
        [Description("当旋钮的值发生变化时")]
        public event EventHandler ValueChanged;

        /// <summary>
        /// Rebuilds the float from the track bar position, so position -1550 with Places 2 gives
        /// "-15.50" on the label and -15.5 in _value.
        /// </summary>
        private void tBar_Scroll(object sender, EventArgs e)
        {
            string format = "0.".PadRight(_places + 2, '0');
            string val = (tBar.Value / 100f).ToString(format);
            lbl_Value.Text = val + _unit;
            _value = float.Parse(val);
            Control cr_ = this.Controls["Udtext"];
            if (cr_ != null)
            {
                MyUpDownText uCtl = (cr_) as MyUpDownText;
                uCtl.Value = _value;
            }

            // Raised on every Scroll, even if the rounded value did not change.
            if (ValueChanged != null)
            {
                ValueChanged(this, e);
            }
        }

        #region//数值编辑

        /// <summary>
        /// Shows an existing editor again, or builds one, and in both cases hides the value label
        /// and focuses the editor.
        /// </summary>
        private void lbl_Value_Click(object sender, EventArgs e)
        {
            Label lb = sender as Label;
            // Looked up by name among the children, so the editor is only ever created once while
            // it stays in Controls.
            Control cr = this.Controls["Udtext"];
            if (cr != null)
            {
                MyUpDownText uCtl = (cr) as MyUpDownText;
                lb.Visible = false;
                uCtl.Visible = true;
                uCtl.Focus();
                return;
            }

            // The editor copies range, decimals and step from this control but gets an empty unit,
            // so only the number is edited.
            MyUpDownText upit = new MyUpDownText();
            upit.BackColor = _valueBackColor;
            upit.Name = "Udtext";
            upit.Places = this.Places;
            upit.MaxValue = this.MaxValue;
            upit.MinValue = this.MinValue;
            upit.Increment = _ncrement;
            upit.Value = Value;
            upit.ShowBorder = false;
            // Placed over the value label, inset 5 pixels on the left and vertically centred on
            // it.
            upit.Width = lb.Width - 5;
            upit.Left = lb.Left + 5;
            upit.Unit = "";
            upit.TextAlign = HorizontalAlignment.Center;
            upit.Top = lb.Top + (lb.Height - upit.Height) / 2;
            lb.Visible = false;

            // Edits flow back through Udtext_ValueChanged; losing focus or leaving hides the
            // editor and shows the label again.
            upit.ValueChanged += Udtext_ValueChanged;
            upit.LostFocus += Udtext_LostFocus;
            upit.Leave += Udtext_Leave;
            this.Controls.Add(upit);

            upit.Focus();
        }

        private void Udtext_ValueChanged(object sender, EventArgs e)
        {
            MyUpDownText uCtl = sender as MyUpDownText;
            // The Value setter rounds, moves the track bar and writes the same value back into the
            // editor.
            this.Value = uCtl.Value;
            if (ValueChanged != null)
            {
                ValueChanged(this, e);
            }
        }

        private void Udtext_LostFocus(object sender, EventArgs e)
        {
            MyUpDownText uCtl = sender as MyUpDownText;
            lbl_Value.Visible = true;
            uCtl.Visible = false;
        }

        private void Udtext_Leave(object sender, EventArgs e)
        {
            MyUpDownText uCtl = sender as MyUpDownText;
            lbl_Value.Visible = true;
            uCtl.Visible = false;
        }

        protected override void OnLeave(EventArgs e)
        {
            Control cr = this.Controls["Udtext"];
            if (cr != null)
            {
                MyUpDownText uCtl = (cr) as MyUpDownText;
                lbl_Value.Visible = true;
                uCtl.Visible = false;
            }
            base.OnLeave(e);
        }

        /// <summary>
        /// Unlike the other hiding handlers, this one removes the editor from Controls, so the next
        /// click on the value label builds a new one.
        /// </summary>
        protected override void OnLostFocus(EventArgs e)
        {
            Control cr = this.Controls["Udtext"];
            if (cr != null)
            {
                MyUpDownText uCtl = (cr) as MyUpDownText;
                lbl_Value.Visible = true;
                this.Controls.Remove(uCtl);
            }
            base.OnLostFocus(e);
        }

        /// <summary>
        /// Shared by the track bar and caption clicks; it hides the editor but keeps it for reuse.
        /// </summary>
        private void c_Click(object sender, EventArgs e)
        {
            Control cr = this.Controls["Udtext"];
            if (cr != null)
            {
                MyUpDownText uCtl = (cr) as MyUpDownText;
                lbl_Value.Visible = true;
                uCtl.Visible = false;
            }
        }

        protected override void OnClick(EventArgs e)
        {
            Control cr = this.Controls["Udtext"];
            if (cr != null)
            {
                MyUpDownText uCtl = (cr) as MyUpDownText;
                lbl_Value.Visible = true;
                uCtl.Visible = false;
            }
            base.OnClick(e);
        }

        #endregion

        /// <summary>
        /// 滚轮鼠键事件处理
        /// </summary>
        private void tBar_MouseWheel(object sender, MouseEventArgs e)
        {
            // Works in track bar units: with Increment 1 the step is 100, so 550 plus one wheel
            // notch goes to 650 and is clamped to 600.
            int val = tBar.Value;
            if (e.Delta > 0)
            {
                val += tBar.SmallChange;
                if (val > tBar.Maximum) { val = tBar.Maximum; }
            }
            else
            {
                val -= tBar.SmallChange;
                if (val < tBar.Minimum) { val = tBar.Minimum; }
            }
            tBar.Value = val;

            // Saved so that ValueChanged is raised only when the wheel actually moved the value,
            // not when it was already at a limit.
            float oldvalue_ = _value;
            string format = "0.".PadRight(_places + 2, '0');
            string valstring = (tBar.Value / 100f).ToString(format);
            lbl_Value.Text = valstring + _unit;
            _value = float.Parse(valstring);
            Control cr_ = this.Controls["Udtext"];
            if (cr_ != null)
            {
                MyUpDownText uCtl = (cr_) as MyUpDownText;
                uCtl.Value = _value;
            }

            if (oldvalue_ != _value && ValueChanged != null)
            {
                ValueChanged(this, e);
            }
        }

         /// <summary>
        /// 键盘事件处理器
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Starts as handled, so messages other than the two codes tested below return true
            // without reaching the base class.
            bool result = true;

            float val = _value;
            string format = "0.".PadRight(_places + 2, '0');

            if (msg.Msg == 0x100 || msg.Msg == 0x104)
            {
                switch (keyData)
                {
                    // Left and Down, like Page Down below, subtract Increment; Right is not listed
                    // and falls to the base class.
                    case Keys.Left://方向键左
                    case Keys.Down://方向键下
                        val -= _ncrement;
                        if (val < _minValue) { val = _minValue; }
                        // Clamps before rounding: 5.5 plus 1 exceeds the maximum 6 and becomes
                        // "6.00", that is 6.
                        val = float.Parse(val.ToString(format));
                        Value = val;
                        if (ValueChanged != null)
                        {
                            // Raised explicitly because the Value setter raises no event, and
                            // raised even when the value was already at a limit.
                            ValueChanged(this, new EventArgs());
                        }
                        break;

                    case Keys.Up://方向键上
                        val += _ncrement;
                        if (val > _maxValue) { val = _maxValue; }
                        val = float.Parse(val.ToString(format));
                        Value = val;
                        if (ValueChanged != null)
                        {
                            ValueChanged(this, new EventArgs());
                        }
                        break;

                    case Keys.Next://翻页键下
                        val -= _ncrement;
                        if (val < _minValue) { val = _minValue; }
                        val = float.Parse(val.ToString(format));
                        Value = val;
                        if (ValueChanged != null)
                        {
                            ValueChanged(this, new EventArgs());
                        }
                        break;
                    case Keys.Prior://翻页键上
                        val += _ncrement;
                        if (val > _maxValue) { val = _maxValue; }
                        val = float.Parse(val.ToString(format));
                        Value = val;
                        if (ValueChanged != null)
                        {
                            ValueChanged(this, new EventArgs());
                        }
                        break;
                    // Keys not handled here get the base class's normal command-key processing and
                    // its result.
                    default:
                        result = base.ProcessCmdKey(ref msg, keyData);
                        break;
                }
            }
            return result;
        }

        /// <summary>
        /// Implements IText with an empty text and a setter that does nothing.
        /// </summary>
        public string GetLableText() 
        {
            return "";
        }

        public void SetLableText(string NameAndTexts) { }
    }
}
