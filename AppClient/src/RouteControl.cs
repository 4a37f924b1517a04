/*
 * One row of gain/mute buttons, one per input, that feed a single output channel, drawn over a
 * horizontal line with caption text after the last button. Each button is named
 * "In{i}-{OutChannel}", the same key used in the MixerList dictionary. Assigning MixerList copies
 * each mixer's mute and gain onto the matching button. A click marks the row active and records
 * CurrKey. A double-click flips the mute of the mixer at CurrKey and raises ItemDoubleClick.
 * Changing InputNum, Space or OutChannel rebuilds every button through Initi, and the control's
 * height is held at 18.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevOperate;

namespace AppClient
{
    public class RouteControl : UserControl
    {
        /// <summary>
        /// X position where the caption starts; Initi sets it to just past the last button.
        /// </summary>
        private int _textOffset = 0;
        /// <summary>
        /// Keys have the form "In{input}-{output}" and match button names, which is how buttons
        /// find their mixer.
        /// </summary>
        private Dictionary<string, ProMixer> _mixerList = new Dictionary<string, ProMixer>();
        /// <summary>
        /// Key of the last clicked button; the double-click handler toggles the mixer at this key,
        /// so it relies on a click having set it.
        /// </summary>
        private string _currKey = "In0-Out0";


        private int _inputNum = 2;
        private int _space = 13;
        private string _outChannel = "Out0";

        private Font _textFont = new Font("Calibri", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
        private bool _actived = false;

        #region Constructors
        public RouteControl()
        {
            InitializeComponent();
            this.Height = 18;
            Initi();
        }
        #endregion

        #region Properties

        /// <summary>
        /// Set-only; buttons whose name is not a key keep their current text and selection.
        /// </summary>
        public Dictionary<string, ProMixer> MixerList//增益矩阵核心列表
        {
            set
            {
                _mixerList = value;
                foreach (Control c in this.Controls)
                {
                    if (!(c is ValueButton)) continue;
                    ValueButton btn = c as ValueButton;
                    if (!_mixerList.ContainsKey(btn.Name)) continue;
                    // Selection mirrors mute: a mute of 0 shows as selected, and any other value
                    // shows as not selected.
                    btn.Selected = _mixerList[btn.Name].Mixer.Mute == 0 ? true : false;
                    // Gain is appended as is, unlike SetValue, which formats to one decimal.
                    btn.Text = _mixerList[btn.Name].Mixer.Gain + "dB";
                }
            }
        }

        public string CurrKey
        {
            get { return _currKey; }
        }


        public int InputNum
        {
            get { return _inputNum; }
            set
            {
                _inputNum = value;
                // The rebuild replaces every button, so selection and gain text return to defaults
                // until MixerList is assigned again.
                Initi();
            }
        }

        public int Space
        {
            get { return _space; }
            set
            {
                _space = value;
                Initi();
            }
        }

        public string OutChannel
        {
            get { return _outChannel; }
            set
            {
                _outChannel = value;
                Initi();
            }
        }

        [Browsable(true), Category("Appearance"), Description("The text associated with the control.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; }
        }
        /// <summary>
        /// 前部的文字字体
        /// </summary>
        public Font TextFont
        {
            get { return _textFont; }
            set
            {
                _textFont = value;
                this.Invalidate(false);
            }
        }
        /// <summary>
        /// 当前是否处于激活状态
        /// </summary>
        public bool Actived
        {
            get { return _actived; }
            set
            {
                _actived = value;
                this.Invalidate(false);
            }
        }

        #endregion

        #region Private Methods
        //初始化按钮
        private void Initi()
        {
            // Drops the previous buttons, along with their handlers and displayed values, before
            // new ones are made.
            this.Controls.Clear();
            for (int i = 0; i < _inputNum; i++)
            {
                ValueButton btn = new ValueButton();
                btn.Width = 38;
                btn.Height = 18;
                btn.Text = "-45.8dB";
                btn.FontColor = Color.FromArgb(200, Color.White);
                btn.Font = new Font("Calibri", 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
                btn.NormalImage = Properties.Resources.routenor;
                btn.NormalHoverImage = Properties.Resources.routehover;
                btn.SelectedImage = Properties.Resources.routeselect;
                btn.SelectHoverImage = Properties.Resources.routeselecthover;

                btn.Name = "In" + i + "-" + _outChannel;
                // Buttons are 38 wide and spaced by _space; with Space 13, inputs 0, 1 and 2 sit
                // at x = 0, 51 and 102.
                btn.Left = 38 * i + _space * i;
                btn.Top = 0;
                btn.Click += new EventHandler(btn_Click);
                btn.DoubleClick += new EventHandler(btn_DoubleClick);
                this.Controls.Add(btn);
                // After the loop this marks the end of the last button; for example, 2 inputs with
                // Space 13 give 102. With 0 inputs the loop does not run and the old offset stays.
                _textOffset = (38 + _space) * (i + 1);
            }
            this.Invalidate(false);
        }
        //按钮单击的响应函数
        private void btn_Click(object sender, EventArgs e)
        {
            ValueButton btn = sender as ValueButton;
            // A click never changes mute; it re-applies the stored mute state to the button's
            // selection.
            if (_mixerList.ContainsKey(btn.Name))
                btn.Selected = (_mixerList[btn.Name].Mixer.Mute == 0) ? true : false;
            this._actived = true;//激活
            this._currKey = btn.Name;//设置当前点的Key
            this.Invalidate(false);
            // Raises the control's own Click event so that owners learn which key became current.
            base.OnClick(e);
        }
        //双击按钮的事件
        [Description("双击输入时发生")]
        public event EventHandler ItemDoubleClick;
        private void btn_DoubleClick(object sender, EventArgs e)
        {
            ValueButton btn = sender as ValueButton;
            // With no mixer at the current key, the button is deselected and no event is raised.
            if (!_mixerList.ContainsKey(_currKey))
            {
                btn.Selected = false;
                return;
            }
            byte mute = _mixerList[_currKey].Mixer.Mute;
            // Toggles between 0 and 1, and any non-zero value becomes 0; for example, a mute of 0
            // becomes 1 and the button is deselected.
            mute = (byte)(mute == 0 ? 1 : 0);
            btn.Selected = (mute == 0) ? true : false;
            // Writes into the ProMixer object held in the dictionary, so ItemDoubleClick handlers
            // see the new mute value.
            _mixerList[_currKey].Mixer.Mute = mute;
            if (ItemDoubleClick == null) return;
            ItemDoubleClick(this, e);
        }
        //Size改变的响应函数
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // Height is forced back to 18 after any resize, while the width stays free.
            this.Height = 18;
        }
        //OnClick的响应函数
        protected override void OnClick(EventArgs e)
        {
            Actived = true;
            this.Invalidate(false);
            base.OnClick(e);
        }
        //绘图
        protected override void OnPaint(PaintEventArgs e)
        {
            // Drawing goes to an off-screen bitmap first and is copied to the screen in one
            // DrawImage.
            Bitmap bitmap = new Bitmap(this.Width, this.Height);
            Graphics g = Graphics.FromImage(bitmap);
            Graphics gw = e.Graphics;
            Pen pen = new Pen(Color.FromArgb(81, 98, 111), 1);
            // The active state turns both the line and the caption yellow; only the Actived setter
            // sets it back to false.
            if (_actived) pen.Color = Color.Yellow;

            g.DrawLine(pen, 0, this.Height / 2, this.Width, this.Height / 2);

            if (!string.IsNullOrEmpty(base.Text))
            {
                SizeF textSize = g.MeasureString(base.Text, _textFont);
                // The rectangle is filled with BackColor to blank the line behind the caption; its
                // width is trimmed by 3.
                RectangleF textRect = new RectangleF(_textOffset, (this.Height - textSize.Height) / 2, textSize.Width - 3, textSize.Height);
                using (SolidBrush solid = new SolidBrush(base.BackColor))
                {
                    g.FillRectangle(solid, textRect);
                }
                SolidBrush textBrush = new SolidBrush(Color.FromArgb(150, Color.White));
                if (_actived) textBrush.Color = Color.Yellow;
                g.DrawString(base.Text, _textFont, textBrush, _textOffset, (this.Height - textSize.Height) / 2);
                textBrush.Dispose();
            }
            gw.DrawImage(bitmap, 0, 0);
            bitmap.Dispose();
            g.Dispose();
            pen.Dispose();
        }
        #endregion

        #region Public Methods
         /// <summary>
        /// 设置某个按钮的文字
        /// </summary>
        /// <param name="key">按钮的key值</param>
        /// <param name="gain">值,单位dB</param>

        public void SetValue(string key, float gain)
        {
            ValueButton btn = this.Controls[key] as ValueButton;
            if (btn == null) return;
            // The key must equal a button name such as "In1-Out0"; a gain of -6 shows as "-6.0dB".
            btn.Text = gain.ToString("0.0") + "dB";
            btn.Invalidate(false);
        }
        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Frees designer components only when called from Dispose, not from a finalizer.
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
            this.SuspendLayout();
            // 
            // RouteControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "RouteControl";
            this.Size = new System.Drawing.Size(421, 30);
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
    }
}
