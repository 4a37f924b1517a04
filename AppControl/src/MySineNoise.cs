/*
 * A WinForms user control that pairs a frequency knob with a text box, a gain knob with a text
 * box, and an on/off button under a title label. Each knob and text box pair is kept in step by
 * its two ValueChanged handlers. Each handler copies the new value into the backing field and into
 * the partner control, and raises this control's ValueChanged only when the partner really
 * changed. The public properties push ranges, values and increments down to both children. Button
 * captions live in _textList under "Open" and "Close"; GetLableText and SetLableText read and
 * write them, along with the label texts, as "name|text;" pairs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace AppControl
{
    public partial class MySineNoise : UserControl, IText
    {
        public MySineNoise()
        {
            InitializeComponent();
            // This overrides the Places of 2 set in InitializeComponent, so it has to come after
            // that call.
            txt_Freq.Places = 0;
            // Either text box losing focus sets _lostfocus, which is the only way the OnLostFocus
            // override lets the event through.
            txt_Freq.LostFocus += new EventHandler(txt_LostFocus);
            txt_Gain.LostFocus += new EventHandler(txt_LostFocus);
            // The OnOff setter, GetLableText and SetLableText index both keys directly, so they
            // must exist before any of them runs.
            _textList.Add("Open", "ON");
            _textList.Add("Close", "OFF");
        }

        /// <summary>
        /// These defaults are what the getters report; the child controls keep the designer's
        /// ranges and values until the matching setter runs.
        /// </summary>
        private float _freqValue = 1000.0f;
        private float _freqMaxValue = 22000.0f;
        private float _freqMinValue = 20.0f;
        private int _freqTickFrequency = 5;
        private float _freqSmallChange = 1f;
        private Color _btnColor = ControlMess.AppColor;
        /// <summary>
        /// 1 means on (button in _btnColor with the "Open" caption); any other value means off.
        /// </summary>
        private byte _onoff = 1;
        Dictionary<string, string> _textList = new Dictionary<string, string>();
        



        private float _gainValue = -15.0f;
        private float _gainMaxValue = 6f;
        private float _gainMinValue = -40f;
        private int _gainTickFrequency = 5;
        private float _gainSmallChange = 1f;

        private bool _showUpDown = true;
      
        /// <summary>
        /// 按钮颜色
        /// </summary>
        [Category("附加属性"), Description("按钮颜色")]
        public Color ButtonColor
        {
            get { return _btnColor; }
            // The colour is applied at once only while on; when off the button stays red and picks
            // up the new colour at the next switch to on.
            set { _btnColor = value;
            if (_onoff == 1)
                btn_On.BaseColor = _btnColor;
            }
        }
        /// <summary>
        /// 文本内容
        /// </summary>
        [Category("附加属性"), Description("文本")]
        public string TitilText
        {
            get { return lbl_txt.Text; }
            set { lbl_txt.Text = value; }
        }

        #region Freq

        /// <summary>
        /// 获取或设置控件的最大值
        /// </summary>
        [Category("附加属性"), Description("最大值")]
        public float FreqMaxValue
        {
            get
            { return _freqMaxValue; }
            set
            {
                _freqMaxValue = value;
                kob_Freq.MaxValue = _freqMaxValue;
                txt_Freq.MaxValue = _freqMaxValue;
                // Only the backing field is clamped. For example, with _freqValue at 1000, setting
                // the maximum to 500 makes FreqValue read 500, with no ValueChanged raised.
                if (_freqValue > _freqMaxValue)
                {
                    _freqValue = _freqMaxValue;
                }

            }
        }

        /// <summary>
        /// 获取或设置控件的最小值
        /// </summary>
        [Category("附加属性"), Description("最小值")]
        public float FreqMinValue
        {
            get
            { return _freqMinValue; }
            set
            {
                _freqMinValue = value;
                kob_Freq.MinValue = _freqMinValue;
                txt_Freq.MinValue = _freqMinValue;
                // Same clamp as the maximum, on the lower side: a value of 1000 with a new minimum
                // of 2000 reads back as 2000.
                if (_freqValue < _freqMinValue)
                {
                    _freqValue = _freqMinValue;
                }

            }
        }

        /// <summary>
        /// 获取或设置一个滑块控件的值
        /// </summary>
        [Category("附加属性"), Description("控件滑块的值")]
        public float FreqValue
        {
            get
            { return _freqValue; }
            set
            {
                _freqValue = value;
                // Both children are set directly. If these assignments raise the child handlers,
                // each handler finds its partner already equal and does not raise ValueChanged
                // again.
                txt_Freq.Value = _freqValue;
                kob_Freq.Value = _freqValue;
            }
        }

        /// <summary>
        /// 获取或设置控件刻度线间的位置数
        /// </summary>
        [Category("附加属性"), Description("指示在TrackBar刻度线间的位置数")]
        public int FreqTickFrequency
        {
            get
            { return _freqTickFrequency; }
            set
            { _freqTickFrequency = value; }
        }

        /// <summary>
        /// 获取或设置用户在按箭头键时滑块的移动大小
        /// </summary>
        [Category("附加属性"), Description("滑块为响应键盘输入（箭头键）而移动的位置数")]
        public float FreqSmallChange
        {
            get
            { return _freqSmallChange; }
            set
            {
                _freqSmallChange = value;
                // Only the text box receives the step; the knob has no matching setting here.
                txt_Freq.Increment = _freqSmallChange;
            }
        }

        #endregion


        #region Gain

        /// <summary>
        /// 获取或设置控件的最大值
        /// </summary>
        [Category("附加属性"), Description("Gain最大值")]
        public float GainMaxValue
        {
            get
            { return _gainMaxValue; }
            set
            {
                _gainMaxValue = value;
                kob_Gain.MaxValue = _gainMaxValue;
                txt_Gain.MaxValue = _gainMaxValue;
                if (_gainValue > _gainMaxValue)
                {
                    _gainValue = _gainMaxValue;
                }

            }
        }

        /// <summary>
        /// 获取或设置控件的最小值
        /// </summary>
        [Category("附加属性"), Description("Gain最小值")]
        public float GainMinValue
        {
            get
            { return _gainMinValue; }
            set
            {
                _gainMinValue = value;
                kob_Gain.MinValue = _gainMinValue;
                txt_Gain.MinValue = _gainMinValue;
                if (_gainValue < _gainMinValue)
                {
                    _gainValue = _gainMinValue;
                }

            }
        }

        /// <summary>
        /// 获取或设置一个滑块控件的值
        /// </summary>
        [Category("附加属性"), Description("控件滑块的值")]
        public float GainValue
        {
            get
            { return _gainValue; }
            set
            {
                _gainValue = value;
                txt_Gain.Value = _gainValue;
                kob_Gain.Value = _gainValue;
                
            }
        }

        /// <summary>
        /// 获取或设置控件刻度线间的位置数
        /// </summary>
        [Category("附加属性"), Description("指示在TrackBar刻度线间的位置数 Gain")]
        public int GainTickFrequency
        {
            get
            { return _gainTickFrequency; }
            set
            { _gainTickFrequency = value; }
        }

        /// <summary>
        /// 获取或设置用户在按箭头键时滑块的移动大小
        /// </summary>
        [Category("附加属性"), Description("滑块为响应键盘输入（箭头键）而移动的位置数")]
        public float GainSmallChange
        {
            get
            { return _gainSmallChange; }
            set
            {
                _gainSmallChange = value;
                txt_Gain.Increment = _gainSmallChange;
            }
        }

        #endregion


        /// <summary>
        /// 是否显示文本的上下微调按钮
        /// </summary>
        [Category("附加属性"), Description("是否显示文本的上下微调按钮")]
        public bool ShowUpDown
        {
            get { return _showUpDown; }
            set
            {
                _showUpDown = value;
                txt_Freq.ShowUpDown = _showUpDown;
                txt_Gain.ShowUpDown = _showUpDown;
            }
        }

        /// <summary>
        /// 指示当前是否静音模式
        /// </summary>
        [Category("附加属性"), Description("指示当前是否静音模式"), DefaultValue(typeof(byte))]
        public byte OnOff
        {
            get
            { return _onoff; }
            set
            {
                 _onoff = value;

                 // For example, OnOff = 2 shows a red button with the "Close" caption, and
                 // btn_On_Click will then switch it to 1.
                 if (_onoff == 1)
                 {
                     btn_On.BaseColor = _btnColor;
                     btn_On.Text = _textList["Open"];
                 }
                 else
                 {btn_On.BaseColor =Color.Red; btn_On.Text = _textList["Close"];}
            }
        }

        /// <summary>
        /// Mute按钮事件
        /// </summary>
        [Category("附加属性"), Description("Mute按钮事件")]
        public event EventHandler PowerChanged;

        private void btn_On_Click(object sender, EventArgs e)
        {
            // Toggling goes through the property so colour and caption are updated before
            // PowerChanged is raised.
            if (OnOff == 1)
            {
                OnOff = 0;
            }
            else
            {
                OnOff = 1;
            }

            if (PowerChanged != null)
            {
                PowerChanged(this, e);
            }

        }
        /// <summary>
        /// 当控件的Value值改变时触发
        /// </summary>
        [Category("附加属性"), Description("控件的Value值改变时触发")]
        public event EventHandler ValueChanged;


        /// <summary>
        /// Dragging the knob from 1000 to 1200 stores 1200, reads the old text value 1000, writes
        /// 1200 to the text box, and raises ValueChanged once because 1000 differs from 1200.
        /// </summary>
        private void kob_Freq_ValueChanged(object sender, EventArgs e)
        {
          

            _freqValue = kob_Freq.Value;

            // The old text value is read before the write; it is what decides whether ValueChanged
            // is raised.
            float oldfeq = txt_Freq.Value;
            txt_Freq.Value = _freqValue;

            if (oldfeq != _freqValue)
                if (ValueChanged != null)
                {
                    ValueChanged(this, e);
                }

        }

        /// <summary>
        /// 当点击文本框右边的上下按钮时触发
        /// </summary>
        [Category("附加属性"), Description("点击文本框右边的上下按钮时触发")]
        public event EventHandler UpDowClick;

        /// <summary>
        /// Both text boxes raise the same UpDowClick with this control as sender, so subscribers
        /// cannot tell which box was clicked.
        /// </summary>
        private void txt_Freq_Click(object sender, EventArgs e)
        {
            if (UpDowClick != null)
                UpDowClick(this, e);
        }

        private void txt_Freq_ValueChanged(object sender, EventArgs e)
        {
            _freqValue = txt_Freq.Value;
            // If the knob already holds the value, this handler neither writes it back nor raises
            // ValueChanged. That stops the knob and text handlers from raising the event twice for
            // one change.
            if (_freqValue != kob_Freq.Value)
            {
                kob_Freq.Value = _freqValue;
                if (ValueChanged != null)
                {
                    ValueChanged(this, e);
                }
            }

        }

        /// <summary>
        /// This mirrors kob_Freq_ValueChanged for the gain pair, with the same old-value check
        /// before the text box is updated.
        /// </summary>
        private void kob_Gain_ValueChanged(object sender, EventArgs e)
        {

            _gainValue = kob_Gain.Value;

            float oldGain = txt_Gain.Value;
            txt_Gain.Value = _gainValue;

            if (oldGain != _gainValue)
                if (ValueChanged != null)
                {
                    ValueChanged(this, e);
                }
        }

        private void txt_Gain_Click(object sender, EventArgs e)
        {
            if (UpDowClick != null)
                UpDowClick(this, e);
        }

        /// <summary>
        /// This mirrors txt_Freq_ValueChanged: the knob is written, and ValueChanged raised, only
        /// when the two values differ.
        /// </summary>
        private void txt_Gain_ValueChanged(object sender, EventArgs e)
        {
            _gainValue = txt_Gain.Value;
            if (_gainValue != kob_Gain.Value)
            {
                kob_Gain.Value = _gainValue;
                if (ValueChanged != null)
                {
                    ValueChanged(this, e);
                }
            }

        }

        /// <summary>
        /// Set by a text box losing focus and cleared by the next OnLostFocus call that gets
        /// through.
        /// </summary>
        private bool _lostfocus = false;

        private void txt_LostFocus(object sender, EventArgs e)
        {
            _lostfocus = true;
            // This calls the base method directly, skipping the override, so LostFocus is raised
            // at once and the flag stays true until OnLostFocus next runs.
            base.OnLostFocus(e);
        }

        /// <summary>
        /// When focus leaves the control without a child text box having lost focus, the event is
        /// suppressed; otherwise it passes once and the flag is reset.
        /// </summary>
        protected override void OnLostFocus(EventArgs e)
        {
            if (!_lostfocus)
                return;

            base.OnLostFocus(e);
            _lostfocus = false;
        }

        /// <summary>
        /// 在刻度条刻度被点且鼠标左键放开时触发
        /// </summary>
        [Category("附加属性"), Description("点击TrackBar上的画片松开鼠标时触发")]
        public event MouseEventHandler BarMouseUp;

        /// <summary>
        /// Both knobs share this handler, and BarMouseUp is raised with this control as sender
        /// rather than the knob.
        /// </summary>
        private void kob_MouseUp(object sender, MouseEventArgs e)
        {
            if (BarMouseUp != null)
                BarMouseUp(this, e);
        }

        /// <summary>
        /// With the designer texts the result is "lbl_txt|PINK NOISE;lbl_Freq|Freq
        /// Value:;lbl_Gain|Gain Value:;Open|ON;Close|OFF", with no trailing ';'. The format relies
        /// on no text containing ';' or '|'.
        /// </summary>
        public string GetLableText()
        {
            string text = "";
            text += lbl_txt.Name + "|" + lbl_txt.Text + ";";
            text += lbl_Freq.Name + "|" + lbl_Freq.Text + ";";
            text += lbl_Gain.Name + "|" + lbl_Gain.Text + ";";
            text += "Open|" + _textList["Open"] + ";";
            text += "Close|" + _textList["Close"];
            return text;
        }

        public void SetLableText(string NameAndTexts)
        {
            try
            {
                if (string.IsNullOrEmpty(NameAndTexts))
                    return;

                // Each ';'-separated entry is split on '|'. Entries with fewer than two parts are
                // skipped, and parts after the second are ignored.
                foreach (string item in NameAndTexts.Split( ';' ))
                {
                    string[] kv = item.Split('|');
                    if (kv.Length < 2)
                        continue;
                    // Caption entries update the dictionary and refresh the button for the current
                    // state. "Open|AN" therefore changes the visible caption only while OnOff is
                    // 1.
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

                    // The search is recursive by control Name, and the first match gets the text;
                    // unknown names are skipped.
                    Control[] ctls = this.Controls.Find(kv[0], true);
                    if (ctls.Length == 0)
                        continue;
                    Control ctl = ctls[0];
                    if (ctl == null)
                        continue;
                    // Any exception ends the loop silently, so entries applied before it stay in
                    // effect.
                    ctl.Text = kv[1];
                }
            }
            catch 
            {
                 
            }

        }
    }
}
