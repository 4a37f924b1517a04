/*
 * Shows one adjustable number as a vertical slider between a caption label and a value label,
 * where the slider position is an index into a sorted list of allowed values. The slider, the
 * mouse wheel and the arrow and page keys each move _value to a list entry. Clicking the value
 * label lays an up-down editor named "Udtext" over it, and FindValue snaps typed numbers to a list
 * entry in the direction of the change. Every handler finds that editor by name in Controls, so it
 * is built on first click and reused until OnLostFocus removes it. ValueChanged is raised by the
 * slider, wheel, keys and editor, but not when Value is set in code.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using AppControl;

namespace AppClient
{
    /// <summary>
    /// 数值显示条
    /// </summary>
    public partial class DrcValueBar : UserControl, IText
    {
        #region Constructor

        public DrcValueBar()
        {
            // Set before InitializeComponent so the designer's transparent BackColor is accepted,
            // since a UserControl rejects a transparent back colour unless this style is on.
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true); // 设置窗体支持透明

            InitializeComponent();

            tBar.Scroll += new EventHandler(tBar_Scroll);
            lbl_Value.Click += new EventHandler(lbl_Value_Click);

            // Clicks on the slider and caption share c_Click, which only closes the editor; a
            // click on the value label opens it instead.
            tBar.Click += new EventHandler(c_Click);
            lbl_Text.Click += new EventHandler(c_Click);
            tBar.MouseWheel += new MouseEventHandler(tBar_MouseWheel);

            // The default list is 1 to 10. It is filled directly, so the setter's sort is not
            // applied; the designer's slider range 0 to 9 is the list's indexes.
            for (int i = 1; i <= 10; i++)
            {
                _valueList.Add((float)i);
            }
        }

        #endregion


        /// <summary>
        /// 数值列表
        /// </summary>
        private List<float> _valueList = new List<float>();
        public List<float> ValueList
        {
            get { return _valueList; }
            set
            {
                _valueList = value;

                // Sorts the caller's list in place, because the same reference is kept; ascending
                // order makes a higher slider index mean a larger value, which the wheel handler
                // relies on.
                _valueList.Sort();

                tBar.Minimum = 0;
                // The slider range is list indexes, not values: a list of 5 entries gives 0 to 4.
                // The slider position and _value are not re-synced here.
                tBar.Maximum = _valueList.Count - 1;
            }
        }


        /// <summary>
        /// 最大值
        /// </summary>
        private float _maxValue = 10;
        /// <summary>
        /// MaxValue and MinValue do not limit Value or the list; they bound FindValue's search,
        /// clamp the key steps and are copied to the editor when it is created.
        /// </summary>
        public float MaxValue
        {
            get { return _maxValue; }
            set
            {
                _maxValue = value;
            }
        }

        /// <summary>
        /// 最小值
        /// </summary>
        private float _minValue = 1;
        public float MinValue
        {
            get { return _minValue; }
            set
            {
                _minValue = value;
            }
        }

        /// <summary>
        /// 当前值
        /// </summary>
        private float _value = 1;
        public float Value
        {
            get { return _value; }
            set
            {
                // Places 2 gives the pattern "0.00" and Places 3 gives "0.000", so the value is
                // rounded to Places through its string form; 3.14159 with Places 2 becomes 3.14.
                string format = "0.".PadRight(_places + 2, '0');

                _value = (float)Convert.ToDecimal(value.ToString(format));
                 
                // Uses the float's default text, so trailing zeros drop here (3.10 shows as
                // "3.1"), unlike Unit and Places, which use the fixed-places pattern.
                lbl_Value.Text = _value + _unit;

                // IndexOf compares floats exactly, so only a value equal to a list entry moves the
                // slider to that index; any other value gives -1, which is passed to the slider as
                // is.
                tBar.Value = _valueList.IndexOf(_value);

                // The editor exists only after the first click on the value label; until then
                // there is nothing to sync.
                Control c = this.Controls["Udtext"];
                if (c == null) return;
                MyUpDownText udtext = c as MyUpDownText;
                udtext.Value = _value;
            }
        }

        /// <summary>
        /// 设置或获取控件的文本
        /// </summary>
        [Description("控件的文本")]
        [Category("附加属性")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return lbl_Text.Text; }
            set { lbl_Text.Text = value; }
        }

        /// <summary>
        /// 标签字体
        /// </summary>
        public Font TextFont
        {
            get { return lbl_Text.Font; }
            set
            {
                lbl_Text.Font = value;
                // Label heights come from the measured font, so the layout is redone and the
                // slider takes whatever height is left.
                SetSize();
            }
        }

        /// <summary>
        /// 标签颜色
        /// </summary>
        public Color TextColor
        {
            get { return lbl_Text.ForeColor; }
            set { lbl_Text.ForeColor = value; }
        }

        /// <summary>
        /// 值区背景色
        /// </summary>
        private Color _valueBackColor = SystemColors.Window;
        public Color ValueBackColor
        {
            get { return _valueBackColor; }
            set
            {
                // Read only when the editor is built, so a change here does not recolour an editor
                // that already exists.
                _valueBackColor = value;
            }
        }


        /// <summary>
        /// 数值字体
        /// </summary>
        public Font ValueFont
        {
            get { return lbl_Value.Font; }
            set
            {
                lbl_Value.Font = value;
                SetSize();
            }
        }

        /// <summary>
        /// 数值颜色
        /// </summary>
        public Color ValueColor
        {
            get { return lbl_Value.ForeColor; }
            set { lbl_Value.ForeColor = value; }
        }


        /// <summary>
        /// 单位
        /// </summary>
        private string _unit = "";
        public string Unit
        {
            get { return _unit; }
            set
            {
                _unit = value;

                // Reformats the label with the new unit; with Places 2, _value 3 and Unit "dB" it
                // shows "3.00dB".
                string format = "0.".PadRight(_places + 2, '0');
                lbl_Value.Text = _value.ToString(format) + _unit;
            }
        }

        /// <summary>
        /// 精度，小数点后位数
        /// </summary>
        private int _places = 2;
        public int Places
        {
            get { return _places; }
            set
            {
                // A new Places also changes the rounding in Value, the step in FindValue and the
                // key-step rounding, but not the Places of an editor already created.
                _places = value;

                string format = "0.".PadRight(_places + 2, '0');
                lbl_Value.Text = _value.ToString(format) + _unit;
            }
        }


        /// <summary>
        /// 增量
        /// </summary>
        private float _ncrement = 1.00f;
        public float Increment
        {
            get { return _ncrement; }
            set
            {
                // Step for the arrow and page keys, also copied to the editor at creation; the
                // slider and wheel move by list index instead.
                _ncrement = value;
            }
        }



        #region TrackBar Set
         
        /// <summary>
        /// 一个小滚动的单位量
        /// </summary>
        private int _tickFrequency = 5;
        [Category("附加属性")]
        [Description("指示在TrackBar刻度线间的位置数")]
        public int TickFrequency
        {
            get { return _tickFrequency; }
            set { _tickFrequency = value; }
        }

        #endregion


        /// <summary>
        /// 设置内部控件大小
        /// </summary>
        private void SetSize()
        {
            #region 标签1

            // Each label is measured in its own font and given 8 pixels over the text height. At
            // 62 by 185 with a 15-pixel text height, the caption gets height 23 and keeps its top
            // of 4, so its bottom is 27.
            Graphics g = lbl_Text.CreateGraphics();
            SizeF size = g.MeasureString(lbl_Text.Text, lbl_Text.Font);
            g.Dispose();
            lbl_Text.Height = (int)size.Height + 8;
            lbl_Text.Width = this.Width - 2;
            lbl_Text.Left = 1;

            #endregion

            #region 标签2

            g = lbl_Value.CreateGraphics();
            size = g.MeasureString(lbl_Value.Text, lbl_Value.Font);
            g.Dispose();
            lbl_Value.Height = (int)size.Height + 8;
            lbl_Value.Width = this.Width - 2;
            // Width is this.Width - 2, so this always places the label at 1.
            lbl_Value.Left = (this.Width - lbl_Value.Width) / 2;
            // Pinned to the bottom with a 1-pixel gap: 185 - 23 - 1 = 161.
            lbl_Value.Top = this.Height - lbl_Value.Height - 1;

            #endregion

            #region 数值控件

            // The slider fills the gap between the labels with 4 pixels of margin at each end:
            // height 161 - 27 - 8 = 126 and top 27 + 4 = 31.
            tBar.Height = lbl_Value.Top - lbl_Text.Bottom - 8;
            tBar.Left = (this.Width - tBar.Width) / 2;
            tBar.Top = lbl_Text.Bottom + 4;

            #endregion
        }

        /// <summary>
        /// 控件大小修改事件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);

            // Every resize re-runs the layout, so positions follow the measured text rather than
            // fixed coordinates.
            SetSize();
        }


        /// <summary>
        /// 当旋钮的值发生变化时
        /// </summary> 
        [Description("当旋钮的值发生变化时")]
        public event EventHandler ValueChanged;
        private void tBar_Scroll(object sender, EventArgs e)
        {
            // The slider index selects the list entry, and _value is parsed back from that entry's
            // default text, so Places rounding is not applied. With the default list, index 4
            // gives 5 and the label shows "5" plus the unit.
            string content = _valueList[tBar.Value].ToString();
            lbl_Value.Text = content + _unit; 
            _value = float.Parse(content); //实际采用值
             
            //同步数值
            Control c = this.Controls["Udtext"];
           
            if (c != null)
            {
                MyUpDownText udtext = c as MyUpDownText;
                udtext.Value = _value;
            }

            // Raised on every scroll notification, even if the index did not change; the wheel
            // handler compares old and new values instead.
            if (ValueChanged != null) ValueChanged(this, e);
        }

        /// <summary>
        /// 值文本区单击触发事件
        /// </summary> 
        private void lbl_Value_Click(object sender, EventArgs e)
        {
            Label lbl = sender as Label;
            // The name "Udtext" is the only link to the editor; each handler looks it up this way.
            Control c = this.Controls["Udtext"];

            if (c != null)
            {
                // The editor already exists: swap it in for the label and give it focus.
                MyUpDownText udtext = c as MyUpDownText;

                lbl.Visible = false;
                udtext.Visible = true;
                udtext.Focus();
            }
            else
            {
                // First click, or first click after OnLostFocus removed the editor: build it from
                // the current settings.
                MyUpDownText udtext = new MyUpDownText();
                udtext.BackColor = _valueBackColor;
                udtext.Name = "Udtext";
                udtext.Places = this.Places;
                udtext.MaxValue = this.MaxValue;
                udtext.MinValue = this.MinValue;
                udtext.Increment = _ncrement;
                udtext.Value = this.Value;
                udtext.ShowBorder = false;
                udtext.Width = lbl.Width - 5;
                udtext.Left = lbl.Left + 5;
                // The editor shows the bare number; the unit appears only on the label.
                udtext.Unit = "";
                udtext.TextAlign = HorizontalAlignment.Center;
                // Placed over the label, 5 pixels in from its left and centred vertically on it.
                udtext.Top = lbl.Top + (lbl.Height - udtext.Height) / 2;

                lbl.Visible = false;
                // Handlers are attached only when the editor is built; a reused editor keeps them.
                udtext.ValueChanged += new EventHandler(Udtext_ValueChanged);
                udtext.LostFocus += new EventHandler(Udtext_LostFocus);
                udtext.Leave += new EventHandler(Udtext_Leave);
                this.Controls.Add(udtext);
                udtext.Focus();
            }
        }
         
        #region 数值变化事件
        /// <summary>
        /// 值管理区数值改变
        /// </summary> 
        private void Udtext_ValueChanged(object sender, EventArgs e)
        {
            MyUpDownText udtext = sender as MyUpDownText;

            float newValue; 
            // Snaps the typed value to a list entry in the direction of the change. If none lies
            // within MinValue to MaxValue, the handler returns and _value stays as it was.
            bool Find = FindValue(udtext.Value, out newValue);

            if (!Find) return;

            // Writing the snapped value back shows the list entry in the editor; the Value setter
            // then moves the slider and label.
            udtext.Value = newValue;
            Value = udtext.Value;

            if (ValueChanged != null) ValueChanged(this, e);
        }


        /// <summary>
        /// 查找可用值
        /// </summary>
        /// <param name="svalue"></param>
        /// <returns></returns>
        private bool FindValue(float svalue, out float newvalue)
        {
            // Step size comes from Places: 2 gives "100" and a step of 0.01, 1 gives "10" and 0.1,
            // and 0 gives "1" and a step of 1.
            string format = "1".PadRight(_places + 1, '0');
            float valuemin = 1.00f / float.Parse(format);                                       //根据精度要求的最计值

            float changevalue = svalue;
            bool Find = false;

            // The search starts at the requested value and walks away from the current value in the
            // direction of the request, one step at a time, rounding each candidate to Places. A
            // candidate counts only if it equals a list entry exactly, since IndexOf uses float
            // equality.
            if (changevalue > _value) //增大
            {
                while (true)
                {
                    // Stopping past MaxValue ends the loop when no entry lies above; a request
                    // already over MaxValue fails at once, such as 10.5 with MaxValue 10.
                    if (changevalue > _maxValue) break;

                    int idx = _valueList.IndexOf(changevalue);
                    if (idx >= 0)
                    {
                        Find = true;
                        break;
                    }
                    // Rounding through decimal keeps repeated steps from drifting, so a candidate
                    // can still equal a list entry exactly. With the default list, Places 2,
                    // _value 3 and a request of 3.5, candidates 3.5, 3.51 and so on reach 4, found
                    // at index 3.
                    changevalue = (float)Math.Round((decimal)(changevalue + valuemin), _places);
                }
            }
            else if (changevalue < _value) //减小
            {
                while (true)
                {
                    if (changevalue < _minValue) break;

                    int idx = _valueList.IndexOf(changevalue);
                    if (idx >= 0)
                    {
                        Find = true;
                        break;
                    }
                    changevalue = (float)Math.Round((decimal)(changevalue - valuemin), _places);
                }
            }
            else
            {
                // A request equal to the current value is accepted unchanged without searching the
                // list.
                Find = true;
            }

            // On failure newvalue falls back to the request, but both callers act only when the
            // result is true.
            newvalue = Find ? changevalue : svalue;
            return Find;
        }


        /// <summary>
        /// 值管理区失去焦点
        /// </summary> 
        private void Udtext_LostFocus(object sender, EventArgs e)
        {
            MyUpDownText udtext = sender as MyUpDownText;

            lbl_Value.Visible = true;
            // The editor is hidden, not removed, so it stays in Controls and the next click reuses
            // it.
            udtext.Visible = false;
        }

        /// <summary>
        /// 值管理区离开
        /// </summary> 
        private void Udtext_Leave(object sender, EventArgs e)
        {
            MyUpDownText udtext = sender as MyUpDownText;

            lbl_Value.Visible = true;
            udtext.Visible = false;
        }

        /// <summary>
        /// 失去焦点
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLeave(EventArgs e)
        {
            Control c = this.Controls["Udtext"];

            if (c != null)
            {
                MyUpDownText udtext = c as MyUpDownText;

                lbl_Value.Visible = true;
                udtext.Visible = false;
            }

            base.OnLeave(e);
        }

        /// <summary>
        /// 失去焦点
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLostFocus(EventArgs e)
        {
            Control c = this.Controls["Udtext"];

            if (c != null)
            {
                MyUpDownText udtext = c as MyUpDownText;

                lbl_Value.Visible = true;
                // This close path removes the editor from Controls, so the next click on the value
                // label builds a new one with the current Places, limits and colours.
                this.Controls.Remove(udtext);
            }

            base.OnLostFocus(e);
        }

        /// <summary>
        /// 背景单击
        /// </summary> 
        private void c_Click(object sender, EventArgs e)
        {
            // A click on the slider or caption closes an open editor; clicks on the control's own
            // surface go through OnClick.
            Control c = this.Controls["Udtext"];

            if (c != null)
            {
                MyUpDownText udtext = c as MyUpDownText;

                lbl_Value.Visible = true;
                udtext.Visible = false;
            }
        }

        /// <summary>
        /// 控件上单击
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClick(EventArgs e)
        {
            Control c = this.Controls["Udtext"];

            if (c != null)
            {
                MyUpDownText udtext = c as MyUpDownText;

                lbl_Value.Visible = true;
                udtext.Visible = false;
            }

            base.OnClick(e);
        }
        #endregion


        /// <summary>
        /// 当鼠标滚轮在滚动块上滚动时发生
        /// </summary> 
        private void tBar_MouseWheel(object sender, MouseEventArgs e)
        {
            //调节数据
            int v = tBar.Value;
            // Each wheel event moves one list index, whatever the size of Delta, clamped to the
            // slider range; a positive Delta moves to a higher index, which is a larger value in
            // the sorted list.
            if (e.Delta > 0)
            {
                v++;
                if (v > tBar.Maximum) v = tBar.Maximum;
            }
            else
            {
                v--;
                if (v < tBar.Minimum) v = tBar.Minimum;
            }
            tBar.Value = v;
             

            // Taken after the slider moves, so the event below fires only when the list entry
            // changed; at either end the value stays and nothing is raised.
            float oldvalue = _value;

            //调节显示文本
            string content = _valueList[tBar.Value].ToString();
            lbl_Value.Text = content + _unit; 
            _value = float.Parse(content); //实际采用值
             
            //同步数值
            Control c = this.Controls["Udtext"];

            if (c != null)
            {
                MyUpDownText udtext = c as MyUpDownText;
                udtext.Value = _value;
            }


            #region 处理事件

            if (oldvalue != _value && ValueChanged != null)
                ValueChanged(this, e);

            #endregion
        }



        #region 热键响应

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool flag = true;

            float value = _value;
            string format = "0.".PadRight(_places + 2, '0');
            float retvalue = 0;
            bool ret = false;

            // Only these two message codes are handled; for any other message the method returns
            // true without calling the base.
            if (msg.Msg == 256 || msg.Msg == 260)
            {
                switch (keyData)
                { 
                    // Left, Down and Next (Page Down) step down by Increment; Up and Prior (Page
                    // Up) step up. Right is not listed and goes to the base handler.
                    case Keys.Left:
                    case Keys.Down:     //减
                        // The step is clamped to MinValue, rounded to Places through the pattern,
                        // then snapped by FindValue to the next list entry below. With _value 3
                        // and Increment 0.5, 2.5 is not in the default list, so the search walks
                        // down to 2.
                        value = value - _ncrement; if (value < _minValue) value = _minValue;
                        value = float.Parse(value.ToString(format));
                        ret = FindValue(value, out retvalue);
                        if (ret) { Value = retvalue; if (ValueChanged != null) ValueChanged(this, new EventArgs()); }
                        break;

                    case Keys.Up:     //加
                        // At the top, 10 + 1 clamps to 10, which equals _value, so FindValue
                        // accepts it; Value is set again and ValueChanged is still raised.
                        value = value + _ncrement; if (value > _maxValue) value = _maxValue;
                        value = float.Parse(value.ToString(format));
                        ret = FindValue(value, out retvalue);
                        if (ret) { Value = retvalue; if (ValueChanged != null) ValueChanged(this, new EventArgs()); }
                        break;

                    case Keys.Next: //减
                        value = value - _ncrement; if (value < _minValue) value = _minValue;
                        value = float.Parse(value.ToString(format));
                        ret = FindValue(value, out retvalue);
                        if (ret) { Value = retvalue; if (ValueChanged != null) ValueChanged(this, new EventArgs()); }
                        break;

                    case Keys.Prior:    //加
                        value = value + _ncrement; if (value > _maxValue) value = _maxValue;
                        value = float.Parse(value.ToString(format));
                        ret = FindValue(value, out retvalue);
                        if (ret) { Value = retvalue; if (ValueChanged != null) ValueChanged(this, new EventArgs()); }
                        break;

                    default:
                        // Keys not handled above go to the base implementation, and its result is
                        // returned.
                        flag = base.ProcessCmdKey(ref msg, keyData); break;
                }
            }

            return flag;
        }
        #endregion


        /// <summary>
        /// 得到标签总的文本
        /// </summary>
        /// <returns></returns>
        public string GetLableText()
        {
            string strtext = "";
            return strtext;
        }


        /// <summary>
        /// 设置标签文本
        /// </summary>
        /// <param name="NameAndText"></param>
        public void SetLableText(string NameAndTexts)
        {

        }
    }
}
