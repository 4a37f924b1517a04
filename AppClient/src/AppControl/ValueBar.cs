/*
 * Combines a vertical track bar and a value label into one user control that stores a float but
 * drives the bar in hundredths, so a value of -30 puts the bar at -3000. A value can change by
 * dragging, by the mouse wheel, by arrow and page keys, or through a MyUpDownText editor. That
 * editor is created on demand when the label is clicked and is found again by the name Udtext.
 * Each path rounds the value to Places decimals, rewrites the label, moves the bar, pushes the
 * value into the editor when one exists and raises ValueChanged. SetLableText lets callers retext
 * nested controls by name.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;

namespace AppControl
{
    /// <summary>
    /// 数码管显示值变量，支持可视化设计、数字读取、数字改变事件。
    /// </summary>
    public partial class ValueBar : UserControl
    {
        /// <summary>
        /// Range, value and step are kept in display units; the setters multiply them by 100 before
        /// handing them to the track bar.
        /// </summary>
        private float _maxValue = 6;
        private float _minValue = -60;
        private float _value = 0;
        private Color _valueBackColor = System.Drawing.SystemColors.Window;
        private string _unit = "";
        /// <summary>
        /// Number of decimals used to build the format string, e.g. 2 gives "0.00".
        /// </summary>
        private int _places = 2;
        private float _ncrement = 1;
        private int _tickFrequency = 5;

        /// <summary>
        /// 数码管显示值变量构造方法。
        /// </summary>
        public ValueBar()
        {
            // Must come before InitializeComponent, which sets a Transparent BackColor; WinForms
            // rejects a transparent back color on a control without this style.
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            InitializeComponent();
            // Handlers are wired after InitializeComponent because tBar and lbl_Value are created
            // there.
            this.tBar.Scroll += new System.EventHandler(this.tBar_Scroll);
            this.lbl_Value.Click += new EventHandler(lbl_Value_Click);
            this.tBar.Click += new EventHandler(c_Click);
            this.tBar.MouseWheel += new MouseEventHandler(tBar_MouseWheel);
        }
        
        /// <summary>
        /// 获取或设置用户可以输入的最大值。
        /// </summary>

        public float MaxValue
        {
            get { return _maxValue; }
            set
            {
                _maxValue = value;
                // Convert.ToInt32 rounds to nearest, so 6 becomes 600 and 0.125 becomes 12 after
                // 12.5 rounds to even.
                tBar.Maximum = Convert.ToInt32(_maxValue * 100);
            }
        }
        /// <summary>
        /// 获取或设置用户可以输入的最小值。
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
        /// 获取或设置数码管控件显示的数值文本。
        /// </summary>
        public float Value
        {
            get { return _value; }
            set
            {
                // "0." padded with zeros to Places+2 characters: Places 2 gives "0.00", Places 3
                // gives "0.000".
                string sf = "0.".PadRight(_places+2, '0');
                // Rounds by going through text, so 3.456 with two places becomes 3.46; the label
                // below uses the float's default text, so 3.50 appears as 3.5 followed by the
                // unit.
                _value = (float)(Convert.ToDecimal(value.ToString(sf)));
                lbl_Value.Text = _value + _unit;
                // Bar position in hundredths, e.g. 3.46 gives 346.
                tBar.Value = Convert.ToInt32(_value * 100);
                // The editor exists only after the label has been clicked and until a focus loss
                // removes it.
                MyUpDownText editor = this.Controls["Udtext"] as MyUpDownText;
                if (editor == null)
                    return;
                editor.Value = _value;
            }
        }

        /// <summary>
        /// 数码管变量背景色
        /// </summary>
        public Color ValueBackColor
        {
            get { return _valueBackColor; }
            // Read only when the editor is created, so changing it later does not recolor an
            // editor that already exists.
            set { _valueBackColor = value; }
        }

        /// <summary>
        /// 获取或设置数字键字体类型
        /// </summary>
        public System.Drawing.Font ValueFont
        {
            get { return lbl_Value.Font; }
            // SetSize recomputes the label height from the new font and shrinks the bar to fit
            // above it.
            set { lbl_Value.Font = value; SetSize(); }
        }
        /// <summary>
        /// 获取或设置数码管字体颜色。
        /// </summary>
        public System.Drawing.Color ValueColor
        {
            get { return lbl_Value.ForeColor; }
            set { lbl_Value.ForeColor = value; }
        }
        /// <summary>
        /// 获取或设置数码管单位类型
        /// </summary>
        public string Unit
        {
            get { return _unit; }
            // Formats with a fixed number of places, e.g. 3.5 with two places shows as "3.50".
            set { _unit = value; string sf = "0.".PadRight(_places + 2, '0'); lbl_Value.Text = _value.ToString(sf) + _unit; }
        }
        /// <summary>
        /// 获取或设置小数点后的位数
        /// </summary>
        public int Places
        {
            get { return _places; }
            // Changing Places only reformats the label; the stored value keeps its old rounding
            // until it is set again.
            set { _places = value; string sf = "0.".PadRight(_places + 2, '0'); lbl_Value.Text = _value.ToString(sf) + _unit; }
        }
        /// <summary>
        /// 获取或设置键盘每增加一次改变的值
        /// </summary>
        public float Increment
        {
            get { return _ncrement; }
            set
            {
                _ncrement = value;
                // Becomes the bar's SmallChange in hundredths, the step the mouse wheel uses; e.g.
                // 0.5 gives 50.
                tBar.SmallChange = Convert.ToInt32(_ncrement * 100);
            }
        }
        /// <summary>
        /// 获取或设置刻度线的频率
        /// </summary>
        [Description("指示在TrackBar刻度线间的位置数")]
        [Category("附加属性")]
        public int TickFrequency
        {
            get { return _tickFrequency; }
            set 
            {
                _tickFrequency = value;
                // 5 becomes 500 hundredths, which puts a tick every 5 display units.
                tBar.TickFrequency = Convert.ToInt32(_tickFrequency*100);
            }
        }

        /// <summary>
        /// 设置文本显示的字符串长度
        /// </summary>
        private void SetSize()
        {
            // The text is measured only for its height; the width always spans the control minus
            // two pixels.
            Graphics g = lbl_Value.CreateGraphics();
            SizeF sz = g.MeasureString(lbl_Value.Text, lbl_Value.Font);
            g.Dispose();
            lbl_Value.Height = (int)(sz.Height) + 3;
            lbl_Value.Width = this.Width - 2;
            lbl_Value.Left = (this.Width - lbl_Value.Width) / 2;
            // The label sits one pixel above the bottom edge and the bar fills the space above it
            // with a 3-pixel gap; e.g. a 185-high control with a 15-high label puts the label at
            // 169 and makes the bar 166 high.
            lbl_Value.Top = this.Height - lbl_Value.Height - 1;
            tBar.Height = lbl_Value.Top - 3;
            tBar.Left = (this.Width - tBar.Width) / 2;
            tBar.Top = 0;
        }

        /// <summary>
        /// 控件大小改变事件产生时执行
        /// </summary>
        /// <param name="e"></param>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // Also runs while InitializeComponent sets the control's Size, which works because
            // both children are already created at that point.
            SetSize();
        }
        /// <summary>
        /// 设置滑块改变事件
        /// </summary>
        [Description("当旋钮的值发生变化时")]
        public event EventHandler ValueChanged;
        /// <summary>
        /// 设置滑块改变函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tBar_Scroll(object sender, EventArgs e)
        {
            //显示大小
            string sf = "0.".PadRight(_places+2, '0');
            // Converts back from hundredths, e.g. -3000 with two places gives "-30.00"; the parsed
            // text becomes the stored value so that it matches the label.
            string svalue = (tBar.Value / 100f).ToString(sf);
            lbl_Value.Text = svalue + _unit;
            //改变当前值
            _value = float.Parse(svalue);
            MyUpDownText editor = this.Controls["Udtext"] as MyUpDownText;
            if (editor != null)
            {
                editor.Value = _value;
            }
            // Raised on every scroll notification, unlike the wheel handler, which first checks
            // that the value changed.
            if (ValueChanged != null)
            {
                ValueChanged(this, e);
            }
        }
        /// <summary>
        /// 单击数值文本框执行函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbl_Value_Click(object sender, EventArgs e)
        {
            Label c=sender as Label;
            MyUpDownText editor = this.Controls["Udtext"] as MyUpDownText;
            // Reuse the editor when it is already a child; otherwise build it, copy range, step
            // and value from this control and lay it over the label.
            if (editor != null)
            {
                c.Visible = false;
                editor.Visible = true;
                editor.Focus();
            }
            else
            {
                MyUpDownText u = new MyUpDownText();
                u.BackColor = _valueBackColor;
                u.Name = "Udtext";
                u.Places = this.Places;
                u.MaxValue = this.MaxValue;
                u.MinValue = this.MinValue;

                u.Increment = _ncrement;
                u.Value = this.Value;

                u.ShowBorder = false;
                u.Width = c.Width;
                u.Left = c.Left;
                u.Unit = "";
                u.TextAlign = HorizontalAlignment.Center;
                // Centers the editor vertically on the label's row.
                u.Top = c.Top + (c.Height - u.Height) / 2;
                // Edits flow back through Udtext_ValueChanged; losing focus or leaving swaps the
                // label back in.
                u.ValueChanged += new EventHandler(Udtext_ValueChanged);
                u.LostFocus += new EventHandler(Udtext_LostFocus);
                u.Leave += new EventHandler(Udtext_Leave);
                // Added under the name Udtext so every other handler can find it through
                // Controls["Udtext"].
                this.Controls.Add(u);
                // The label is hidden while the editor covers its place.
                c.Visible = false;
                u.Focus();
            }

        }
        /// <summary>
        /// 输入数值改变时执行的函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Udtext_ValueChanged(object sender, EventArgs e)
        {
            MyUpDownText g = sender as MyUpDownText;
            // The Value setter rounds, moves the bar and writes the rounded value back into this
            // editor.
            Value = g.Value;
            if (ValueChanged != null)
            {
                ValueChanged(this, e);
            }
        }
        /// <summary>
        /// 输入数值文本框丢失焦点时执行的函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Udtext_LostFocus(object sender, EventArgs e)
        {
            MyUpDownText g = sender as MyUpDownText;
            lbl_Value.Visible = true;
            // Only hides the editor; it stays a child, so the next label click reuses it.
            g.Visible = false;

        }
        /// <summary>
        /// 输入数值文本框链接上级控件无焦点时执行的函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Udtext_Leave(object sender, EventArgs e)
        {
            MyUpDownText g = sender as MyUpDownText;
            lbl_Value.Visible = true;
            g.Visible = false;
        }
        /// <summary>
        /// 数码管控件无焦点时执行的函数
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLeave(EventArgs e)
        {
            MyUpDownText editor = this.Controls["Udtext"] as MyUpDownText;
            if (editor != null)
            {
                lbl_Value.Visible = true;
                editor.Visible = false;
            }
            base.OnLeave(e);
        }
        /// <summary>
        /// 数码管控件丢失焦点时执行的函数
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLostFocus(EventArgs e)
        {
            MyUpDownText editor = this.Controls["Udtext"] as MyUpDownText;
            if (editor != null)
            {
                lbl_Value.Visible = true;
                // Removes the editor instead of hiding it, so the next label click builds a fresh
                // one with the current range, step and places.
                this.Controls.Remove(editor);
            }
            base.OnLostFocus(e);
        }
        /// <summary>
        /// 单击数码管控件执行的函数 如果输入数值文本框显示状态 则数值生效 输入数值文本框则不可视
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c_Click(object sender, EventArgs e)
        {
            // A click on the bar closes any open editor and shows the label again.
            MyUpDownText editor = this.Controls["Udtext"] as MyUpDownText;
            if (editor != null)
            {
                lbl_Value.Visible = true;
                editor.Visible = false;
            }
        }
        /// <summary>
        /// 单击数码管控件执行的函数 如果输入数值文本框显示状态 则数值生效 输入数值文本框则不可视
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClick(EventArgs e)
        {
            MyUpDownText editor = this.Controls["Udtext"] as MyUpDownText;
            if (editor != null)
            {
                lbl_Value.Visible = true;
                editor.Visible = false;
            }
            base.OnClick(e);
        }

        /// <summary>
        /// 数码管控件滚动滚轮执行的函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tBar_MouseWheel(object sender, MouseEventArgs e)
        {
            // Works in hundredths: it steps by SmallChange and clamps to the bar's limits, e.g.
            // 550 plus 100 with Maximum 600 stays at 600; a Delta of zero counts as a downward
            // step.
            int newValue = tBar.Value;
            if (e.Delta > 0)
            {
                newValue += tBar.SmallChange;
                if (newValue > tBar.Maximum)
                {
                    newValue = tBar.Maximum;
                }
            }
            else
            {
                newValue -= tBar.SmallChange;
                if (newValue < tBar.Minimum)
                {
                    newValue = tBar.Minimum;
                }
            }
            tBar.Value = newValue;
            //改变显示值
            float oldvalue = _value;
            string sf = "0.".PadRight(_places+2, '0');
            string svalue = (tBar.Value / 100f).ToString(sf);
            lbl_Value.Text = svalue + _unit;
            //改变当前值
            _value = float.Parse(svalue);
            MyUpDownText editor = this.Controls["Udtext"] as MyUpDownText;
            if (editor != null)
            {
                editor.Value = _value;
            }
            if (oldvalue != _value && ValueChanged != null)
            {
                ValueChanged(this, e);
            }
        }
        /// <summary>
        /// 设置数码管控件响应的快捷键 
        /// 左键 下键 减去一个增量值
        /// 上键 加上一个增量值
        /// Pagedown 减去一个增量值
        /// Pageup 加上一个增量值
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool s = true;
            float svalue=_value;
            string sf = "0.".PadRight(_places + 2, '0');
            // 256 and 260 are WM_KEYDOWN and WM_SYSKEYDOWN, so each key press is handled once,
            // auto-repeats included.
            if (msg.Msg == 256 || msg.Msg == 260)
            {
                switch (keyData)
                {
                    // Left, Down and PageDown each subtract one Increment in display units and
                    // clamp at MinValue, e.g. -59.5 minus 1 gives -60; s stays true, which marks
                    // the key as handled.
                    case Keys.Left:
                    case Keys.Down:
                        svalue -= _ncrement;
                        if (svalue < _minValue)
                        {
                            svalue = _minValue;
                        }
                        // Rounds to Places through text before the Value setter rounds the same
                        // way again.
                        svalue = float.Parse(svalue.ToString(sf));
                        Value=svalue;
                        if (ValueChanged != null)
                        {
                            ValueChanged(this,new EventArgs());
                        }
                        break;
                    // Up and PageUp each add one Increment and clamp at MaxValue, e.g. 5.5 plus 1
                    // gives 6.
                    case Keys.Up:
                        svalue += _ncrement;
                        if (svalue > _maxValue)
                        {
                            svalue = _maxValue;
                        }
                        svalue = float.Parse(svalue.ToString(sf));
                        Value=svalue;
                        if (ValueChanged != null)
                        {
                            ValueChanged(this, new EventArgs());
                        }
                        break;
                    case Keys.PageDown:
                        svalue -= _ncrement;
                        if (svalue < _minValue)
                        {
                            svalue = _minValue;
                        }
                        svalue = float.Parse(svalue.ToString(sf));
                        Value =svalue;
                        if (ValueChanged != null)
                        {
                            ValueChanged(this, new EventArgs());
                        }
                        break;
                    case Keys.PageUp:
                        svalue += _ncrement;
                        if (svalue > _maxValue)
                        {
                            svalue = _maxValue;
                        }
                        svalue = float.Parse(svalue.ToString(sf));
                        Value=svalue;
                        if (ValueChanged != null)
                        {
                            ValueChanged(this, new EventArgs());
                        }
                        break;

                    default:
                        // Other keys keep their normal handling.
                        s = base.ProcessCmdKey(ref msg, keyData);
                        break;

                }
            }
            return s;
        }



        /// <summary>
        /// 获取数码管控件的嵌套控件文本，返回空字符串
        /// </summary>
        /// <returns></returns>
        public string GetLableText()
        {
            // Always returns an empty string.
            return "";
        }
        /// <summary>
        /// 设置数码管控件的嵌套控件的Text
        /// 设置格式: 控件名|控件Text;
        ///         控件名|控件Text;
        ///         。。。
        ///         控件名|控件Text;
        /// </summary>
        /// <param name="NameAndTexts"></param>
        public void SetLableText(string NameAndTexts)
        {
            try
            {
                if (string.IsNullOrEmpty(NameAndTexts))
                    return;
                // Entries are split on ';' and each one on '|' into a name and a text; e.g.
                // "lbl_Value|5dB;" sets the label to "5dB", while the empty entry after the last
                // ';' has fewer than two parts and is skipped.
                string[] atexts = NameAndTexts.Split(';');
                foreach (string s in atexts)
                {
                    string[] aa = s.Split('|');
                    if (aa.Length < 2)
                    {
                        continue;
                    }
                    // Searches all nested children; only the first match is retexted, and any
                    // parts after a second '|' are ignored.
                    Control[] c = this.Controls.Find(aa[0], true);
                    if (c.Length == 0)
                        continue;
                    // Any exception ends processing of the remaining entries, and the catch below
                    // does not report it.
                    c[0].Text = aa[1];
                }
            }
            catch
            {

            }
        }
    }
}
