/*
 * A composite noise-channel panel made of an on/off button, a knob and a numeric text box that
 * share one gain value, plus a title label. The knob and the text box each copy their value into
 * the other through their ValueChanged handlers, and the control raises its own ValueChanged once
 * for each real change. The on/off state switches the button's color and its caption, which comes
 * from _textList. GetLableText and SetLableText read and write all captions in a "Name|Text;"
 * string, so labels can be replaced at run time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;


namespace AppControl
{
    public partial class MyNoiseControl : UserControl, IText
    {
        #region 成员变量

        private Color _btnColor = ControlMess.AppColor;
        /// <summary>
        /// 1 means on; OnOff treats every other value as off.
        /// </summary>
        private byte _onoff = 1;//OFF OR ON
        private float _gainValue = -15.0f;//Gain值
        private float _gainMaxValue = 6.0f;//gain控件滑块最大值
        private float _gainMinValue = -40.0f;//控件滑块最小值
        private int _gainTickFrequency = 5;//指示在TrackBar刻度线间的位置数
        private float _gainSmallChange = 1.0f;//滑块的最小幅度
        /// <summary>
        /// Keys "Open" and "Close" hold the button captions for the on and off states; the
        /// constructor adds both, and OnOff, GetLableText and SetLableText index them directly.
        /// </summary>
        private Dictionary<string, string> _textList = new Dictionary<string, string>();//所有的文本集合

        private bool _showUpDown = true;

        /// <summary>
        /// Set when the inner text box loses focus, so that the override of OnLostFocus lets
        /// exactly one notification through.
        /// </summary>
        private bool _lostfocus = false;

        #endregion

        #region 属性

        /// <summary>
        /// 获取和设置中间文本的内容
        /// </summary>
        [Category("附加属性"), Description("文本")]
        public string TitilText
        {
            get { return lbl_txt.Text; }
            set { lbl_txt.Text = value; }
        }
        /// <summary>
        /// 获取和设置按钮颜色
        /// </summary>
        [Category("附加属性"), Description("按钮颜色")]
        public Color ButtonColor
        {
            get { return _btnColor; }
            set 
            {
                _btnColor = value;
                // While off, the button stays red; the new color shows the next time OnOff is set
                // to 1.
                if (_onoff == 1) btn_On.BaseColor = _btnColor;
            }
        }
        /// <summary>
        /// 获取和设置Gain最大值
        /// </summary>
        [Category("附加属性"), Description("Gain最大值")]
        public float GainMaxValue
        {
            get { return _gainMaxValue; }
            set 
            {
                _gainMaxValue = value;
                kobBtn.MaxValue = _gainMaxValue;
                txt_Gain.MaxValue = _gainMaxValue;
                // Only the stored gain is clamped here; for example, a gain of 3 with a new
                // maximum of 0 is stored as 0.
                if (_gainValue > _gainMaxValue) 
                {
                    _gainValue = _gainMaxValue;
                }
            }
        }
        /// <summary>
        /// 获取和设置Gain最小值
        /// </summary>
        [Category("附加属性"), Description("Gain最小值")]
        public float GainMinValue
        {
            get { return _gainMinValue; }
            set 
            {
                _gainMinValue = value;
                kobBtn.MinValue = _gainMinValue;
                txt_Gain.MinValue = _gainMinValue;
                // Mirrors the maximum case: a gain of -50 with a new minimum of -40 is stored as
                // -40.
                if (_gainValue < _gainMinValue)
                {
                    _gainValue = _gainMinValue;
                }
            }
        }
        /// <summary>
        /// 获取和设置控件滑块的值
        /// </summary>
        [Category("附加属性"), Description("控件滑块的值")]
        public float GainValue
        {
            get { return _gainValue; }
            set 
            {
                _gainValue = value;
                txt_Gain.Value = _gainValue;
                kobBtn.Value = _gainValue;
            }
        }
        /// <summary>
        /// 获取和设置指示在TrackBar刻度线间的位置数 Gain
        /// </summary>
        [Category("附加属性"), Description("指示在TrackBar刻度线间的位置数 Gain")]
        public int GainTickFrequency
        {
            get { return _gainTickFrequency; }
            set { _gainTickFrequency = value; }
        }
        /// <summary>
        /// 获取和设置滑块为响应键盘输入（箭头键）而移动的位置数
        /// </summary>
        [Category("附加属性"), Description("滑块为响应键盘输入（箭头键）而移动的位置数")]
        public float GainSmallChange
        {
            get { return _gainSmallChange; }
            set 
            {
                _gainSmallChange = value;
                txt_Gain.Increment = _gainSmallChange;
            }
        }
        /// <summary>
        /// 获取和设置是否显示文本的上下微调按钮
        /// </summary>
        [Category("附加属性"), Description("是否显示文本的上下微调按钮")]
        public bool ShowUpDown
        {
            get 
            {
                return _showUpDown;
            }
            set 
            {
                _showUpDown = value;
                txt_Gain.ShowUpDown = _showUpDown;
            }
        }
        /// <summary>
        /// 获取和设置当前是否静音模式
        /// </summary>
        [Category("附加属性"), DefaultValue(typeof(byte)), Description("指示当前是否静音模式")]
        public byte OnOff
        {
            get { return _onoff; }
            set 
            {
                _onoff = value;
                // Requires the "Open" and "Close" entries, which the constructor adds.
                if (_onoff == 1)
                {
                    btn_On.BaseColor = _btnColor;
                    btn_On.Text = _textList["Open"];
                }
                else
                {
                    btn_On.BaseColor = Color.Red;
                    btn_On.Text = _textList["Close"];
                }
            }
        }

        #endregion
        #region 事件

        /// <summary>
        /// Mute按钮事件
        /// </summary>
        [Category("附加属性"), Description("Mute按钮事件")]
        public event EventHandler PowerChanged;
        /// <summary>
        /// 重新触发Mute的点击事件(Power 按钮在该控件的作用)
        /// </summary>
        private void btn_On_Click(object sender, EventArgs e)
        {
            // Any value other than 1 counts as off, so a click always ends in either 0 or 1.
            if (OnOff == 1)
            {
                OnOff = 0;
            }
            else
            {
                OnOff = 1;
            }

            // Raised after the button is updated, so handlers read the new OnOff value.
            if (PowerChanged != null)
            {
                PowerChanged(this, e);
            }
        }

        /// <summary>
        /// 当滑块的值发生改变时触发
        /// </summary>
        [Category("附加属性"), Description("控件的Value值改变时触发")]
        public event EventHandler ValueChanged;
        /// <summary>
        /// 当轨迹条滑块的值发生改变时改变文本框的值
        /// </summary>
        private void kobBtn_ValueChanged(object sender, EventArgs e)
        {
            _gainValue = kobBtn.Value;

            // The text box's previous value, not the knob's, decides the event: when the knob only
            // echoes a value that txt_Gain_ValueChanged already pushed (say -10), the text box
            // still holds -10, so ValueChanged is not raised a second time.
            float old = txt_Gain.Value;
            txt_Gain.Value = _gainValue;

            if (old != _gainValue && ValueChanged != null)
            {
                ValueChanged(this, e);
            }
        }
        /// <summary>
        ///  点击文本框右边上下按钮时触发
        /// </summary>
        [Category("附加属性"), Description("点击文本框右边的上下按钮时触发")]
        public event EventHandler UpDowClick;
        /// <summary>
        /// 点击文本框右边上下按钮时，转发点击事件
        /// </summary>
        private void txt_Gain_Click(object sender, EventArgs e)
        {
            if (UpDowClick != null)  UpDowClick(this, e);
        }
        /// <summary>
        /// 当文本发生正常的值改变时，改变滑块的值
        /// </summary>
        private void txt_Gain_ValueChanged(object sender, EventArgs e)
        {
            _gainValue = txt_Gain.Value;

            // The event is raised only when the knob differs, so a value that came from the knob
            // and was copied back here does not raise it again.
            if (_gainValue != kobBtn.Value)
            {
                kobBtn.Value = _gainValue;
                if (ValueChanged != null)
                {
                    ValueChanged(this, e);
                }
            }
        }
        /// <summary>
        /// 文本失去焦点时传播失去焦点事件
        /// </summary>
        private void txt_LostFocus(object sender, EventArgs e)
        {
            // Raises the base LostFocus directly, bypassing the override below, and sets the flag
            // so that the next framework call to OnLostFocus also passes once.
            _lostfocus = true;
            base.OnLostFocus(e);
        }
        /// <summary>
        /// 失去焦点
        /// </summary>
        protected override void OnLostFocus(EventArgs e)
        {
            // The control's own focus loss is suppressed unless the text box has lost focus since
            // the last pass; the flag is cleared after each pass.
            if (!_lostfocus) return;

            base.OnLostFocus(e);
            _lostfocus = false;
        }

        /// <summary>
        /// 点击TrackBar上的画片松开鼠标时触发
        /// </summary>
        [Category("附加属性"), Description("点击TrackBar上的画片松开鼠标时触发")]
        public event MouseEventHandler BarMouseUp;
        /// <summary>
        /// 滑块转到，鼠标MouseUp时触发
        /// </summary>
        private void kobBtn_MouseUp(object sender, MouseEventArgs e)
        {
            if (BarMouseUp != null) BarMouseUp(this, e);
        }

        #endregion

        #region 构造和析构函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public MyNoiseControl()
        {
            InitializeComponent();
            // The designer code does not hook the text box's LostFocus, so it is subscribed here
            // after InitializeComponent has created txt_Gain.
            txt_Gain.LostFocus += new EventHandler(txt_LostFocus);

            // Both keys must exist before OnOff or either text method runs.
            _textList.Add("Open", "ON");
            _textList.Add("Close", "OFF");
        }
        /// <summary>
        ///  析构函数
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region 文本 和 从xml添加文本 部分

        /// <summary>
        /// 返回当前所有文本信息格式如下：
        ///Name1|Text;Name2|Text;.....NameNew|Text202;
        ///例如:n|NNNNN;NNName|ABC;...;lablename|labletext;
        /// </summary>
        public string GetLableText()
        {
            // For the default captions this gives "lbl_txt|PINK NOISE;lbl_Gain|Gain
            // Value:;Open|ON;Close|OFF"; names and texts must not contain ';' or '|', because
            // SetLableText splits on them.
            string result = "";
            result += lbl_txt.Name + "|" + lbl_txt.Text + ";";
            result += lbl_Gain.Name + "|" + lbl_Gain.Text + ";";
            result += "Open|" + _textList["Open"] + ";";
            result += "Close|" + _textList["Close"];
            return result;
        }
        /// <summary>
        /// 给定特定格式(Name1|Text;Name2|Text;.....NameNew|Text202;)设置控件的文本
        /// </summary>
        /// <param name="NameAndTexts">控件文本信息</param>
        public void SetLableText(string NameAndTexts)
        {
            // Any exception ends processing silently, and entries already applied stay in place.
            try
            {
                if (String.IsNullOrEmpty(NameAndTexts)) return;

                string[] lables = NameAndTexts.Split(';');
                foreach (string a in lables)
                {
                    string[] kv = a.Split('|');
                    // Pieces without a '|', such as the empty piece after a trailing ';', are
                    // skipped, and any parts after the second are ignored.
                    if (kv.Length < 2) continue;

                    // Caption keys update the dictionary, and the button shows the caption that
                    // matches its current state; for example, "Open|RUN" shows RUN only while
                    // OnOff is 1.
                    if (kv[0] == "Open" || kv[0] == "Close")
                    {
                        _textList[kv[0]] = kv[1];
                        if (OnOff == 1)
                        {
                            btn_On.Text = _textList["Open"];
                        }
                        else
                        {
                            btn_On.Text = _textList["Close"];
                        }
                        continue;
                    }

                    // Searches child controls recursively by Name, and only the first match gets
                    // the text; unknown names are ignored.
                    Control[] cs = this.Controls.Find(kv[0], true);
                    if (cs.Length == 0) continue;
                    Control c = cs[0]; if (c == null) continue;

                    c.Text = kv[1];
                }
            }
            catch
            { 
            }
        }

        #endregion
    }
}
