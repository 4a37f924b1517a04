/*
 * Dialog for choosing the serial port and baud rate used to talk to the device. On load it lists
 * the port names the system reports, preselects the saved port if it is still present, and shows
 * the saved rate. OK parses the chosen rate and tries to open the port. Only when the port opens
 * are the settings written to SystemSet and saved, after which the dialog closes. Refresh rebuilds
 * the port list.
 */
using AppControl;
using DevOperate;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;

namespace AppClient
{
    /// <summary>
    /// 串口选择
    /// </summary>
    public class FrmPortSelect:Win8Form
    {
        private MyGroupBox GpUints;
        private MyBaseButton btn_Ok;
        private MyBaseButton btn_Close;
        private MyComboBox cob_Rate;
        private MyLable myLable2;
        private MyComboBox cob_Port;
        private MyLable myLable1;
        private MyBaseButton btn_Refresh;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPortSelect));
            this.GpUints = new MyGroupBox();
            this.cob_Rate = new MyComboBox();
            this.myLable2 = new MyLable();
            this.cob_Port = new MyComboBox();
            this.myLable1 = new MyLable();
            this.btn_Ok = new MyBaseButton();
            this.btn_Close = new MyBaseButton();
            this.btn_Refresh = new MyBaseButton();
            this.GpUints.SuspendLayout();
            this.SuspendLayout();
            // 
            // GpUints
            // 
            this.GpUints.BorderColor = Color.FromArgb(180, 180, 180);
            this.GpUints.Controls.Add(this.cob_Rate);
            this.GpUints.Controls.Add(this.myLable2);
            this.GpUints.Controls.Add(this.cob_Port);
            this.GpUints.Controls.Add(this.myLable1);
            this.GpUints.Dock = DockStyle.Top;
            this.GpUints.Location = new Point(8, 25);
            this.GpUints.Name = "GpUints";
            this.GpUints.Size = new Size(290, 114);
            this.GpUints.TabIndex = 1;
            this.GpUints.TabStop = false;
            this.GpUints.TextAlign = HorizontalAlignment.Left;
            this.GpUints.TextColor = Color.Blue;
            // 
            // cob_Rate
            // 
            this.cob_Rate.BackColor = Color.Transparent;
            this.cob_Rate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cob_Rate.InputTypeSet = MyBaseTextBox.Inputtype.Normal;
            this.cob_Rate.ItemHeight = 21;
            this.cob_Rate.Items = new string[] {
                "9600  bps",
                "19200 bps",
                "38400 bps",
                "57600 bps",
                "115200 bps"};
            this.cob_Rate.ItemWidth = 172;
            this.cob_Rate.Lines = new string[0];
            this.cob_Rate.Location = new Point(100, 67);
            this.cob_Rate.MaxLength = 32767;
            this.cob_Rate.MinimumSize = new Size(20, 24);
            this.cob_Rate.Name = "cob_Rate";
            this.cob_Rate.ReadOnly = true;
            this.cob_Rate.SelectedIndex = -1;
            this.cob_Rate.Size = new Size(172, 24);
            this.cob_Rate.TabIndex = 3;
            this.cob_Rate.TextAlign = HorizontalAlignment.Left;
            this.cob_Rate.WaterColor = Color.DarkGray;
            this.cob_Rate.WaterText = "";
            // 
            // myLable2
            // 
            this.myLable2.ForeColor = Color.White;
            this.myLable2.Location = new Point(29, 73);
            this.myLable2.Name = "myLable2";
            this.myLable2.Size = new Size(71, 12);
            this.myLable2.TabIndex = 2;
            this.myLable2.Text = "Baud Rate：";
            this.myLable2.TextAlign = ContentAlignment.MiddleRight;
            this.myLable2.TextStyle = TextStyle.Normal;
            // 
            // cob_Port
            // 
            this.cob_Port.BackColor = Color.Transparent;
            this.cob_Port.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cob_Port.InputTypeSet = MyBaseTextBox.Inputtype.Normal;
            this.cob_Port.ItemHeight = 21;
            this.cob_Port.Items = null;
            this.cob_Port.ItemWidth = 172;
            this.cob_Port.Lines = new string[0];
            this.cob_Port.Location = new Point(100, 20);
            this.cob_Port.MaxLength = 32767;
            this.cob_Port.MinimumSize = new Size(20, 24);
            this.cob_Port.Name = "cob_Port";
            this.cob_Port.ReadOnly = true;
            this.cob_Port.SelectedIndex = -1;
            this.cob_Port.Size = new Size(172, 24);
            this.cob_Port.TabIndex = 1;
            this.cob_Port.TextAlign = HorizontalAlignment.Left;
            this.cob_Port.WaterColor = Color.DarkGray;
            this.cob_Port.WaterText = "";
            // 
            // myLable1
            // 
            this.myLable1.ForeColor = Color.White;
            this.myLable1.Location = new Point(17, 26);
            this.myLable1.Name = "myLable1";
            this.myLable1.Size = new Size(83, 12);
            this.myLable1.TabIndex = 0;
            this.myLable1.Text = "Serial Port：";
            this.myLable1.TextAlign = ContentAlignment.MiddleRight;
            this.myLable1.TextStyle = TextStyle.Normal;
            // 
            // btn_Ok
            // 
            this.btn_Ok.ForeColor = Color.White;
            this.btn_Ok.Location = new Point(116, 153);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.RoundStyle = RoundStyle.None;
            this.btn_Ok.ShowNice = true;
            this.btn_Ok.Size = new Size(75, 23);
            this.btn_Ok.TabIndex = 2;
            this.btn_Ok.Text = "OK";
            this.btn_Ok.UseVisualStyleBackColor = true;
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            // 
            // btn_Close
            // 
            this.btn_Close.ForeColor = Color.White;
            this.btn_Close.Location = new Point(205, 153);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.RoundStyle = RoundStyle.None;
            this.btn_Close.ShowNice = true;
            this.btn_Close.Size = new Size(75, 23);
            this.btn_Close.TabIndex = 3;
            this.btn_Close.Text = "Close";
            this.btn_Close.UseVisualStyleBackColor = true;
            this.btn_Close.Click += new EventHandler(this.btn_Close_Click);
            // 
            // btn_Refresh
            // 
            this.btn_Refresh.ForeColor = Color.White;
            this.btn_Refresh.Location = new Point(27, 153);
            this.btn_Refresh.Name = "btn_Refresh";
            this.btn_Refresh.RoundStyle = RoundStyle.None;
            this.btn_Refresh.ShowNice = true;
            this.btn_Refresh.Size = new Size(75, 23);
            this.btn_Refresh.TabIndex = 4;
            this.btn_Refresh.Text = "Refresh";
            this.btn_Refresh.UseVisualStyleBackColor = true;
            this.btn_Refresh.Click += new EventHandler(this.btn_Refresh_Click);
            // 
            // FrmPortSelect
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(37, 75, 117);
            this.BorderWidth = 8;
            this.CanResize = false;
            this.CaptionHeight = 25;
            this.ClientSize = new Size(306, 195);
            this.ControlBox = false;
            this.ControlBoxOffset = new Point(8, 0);
            this.Controls.Add(this.btn_Refresh);
            this.Controls.Add(this.btn_Close);
            this.Controls.Add(this.btn_Ok);
            this.Controls.Add(this.GpUints);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPortSelect";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "PortSelect";
            this.Load += new EventHandler(this.FrmPortSelect_Load);
            this.GpUints.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public FrmPortSelect()
        {
            // Colours are applied in the Load handler, not here.
            InitializeComponent();
        }

        /// <summary>
        /// 窗口加载事件
        /// </summary>
        private void FrmPortSelect_Load(object sender, EventArgs e)
        {
            AppCommon.InitilSystemSet(this);
            SetColor();
            AddCom();
            // Built in the same "N bps" form as the list items. For example, 115200 becomes
            // "115200 bps".
            cob_Rate.Text = CSysMess.BaudRate.ToString() + " bps";
        }

        /// <summary>
        /// 检索可用串口
        /// </summary>
        private void AddCom()
        {
            // Cleared first so that a refresh does not keep ports that have disappeared.
            cob_Port.Items = null;
            string[] Ports = SerialPort.GetPortNames();
            List<string> ls = new List<string>();
            using (MySerialPort comm = new MySerialPort())
            {
                foreach (string s in Ports)
                {
                    ls.Add(s);
                }
            }
            cob_Port.Items = ls.ToArray();
            if (cob_Port.Items.Length > 0)
            {
                // The saved port is kept if it is still listed; otherwise the first port is
                // chosen. With no ports at all, the text is left unchanged.
                if (CSysMess.Port != "" && ls.Contains(CSysMess.Port))
                {
                    cob_Port.Text = CSysMess.Port;
                }
                else
                {
                    cob_Port.Text = cob_Port.Items[0];
                }
            }
        }

        /// <summary>
        /// 确定按钮操作
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            try
            {
                // These values are assigned before the open attempt, so they keep the new choice
                // even if the open fails. SystemSet is only updated on success.
                CSysMess.Port = cob_Port.Text;
                // Strips the suffix before parsing. For example, "19200 bps" becomes 19200. "9600
                // bps" leaves "9600 ", which Convert.ToInt32 still accepts because trailing white
                // space is allowed. Empty text throws, and the exception is handled by the catch
                // below.
                CSysMess.BaudRate = Convert.ToInt32(cob_Rate.Text.Replace(" bps", ""));
                bool isRelust = PortHelper.OpenComPort(CSysMess.Port, CSysMess.BaudRate, 8);
                if (isRelust)
                {
                    CSysMess.SystemSet.BaudRate = CSysMess.BaudRate;
                    CSysMess.SystemSet.Port = CSysMess.Port;
                    CCommon.SaveSystemSet();
                    DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    // On failure the dialog stays open so the user can choose again.
                    AppCommon.ShowTips("M0004");
                }
            }
            catch(Exception er)
            {
                // Any exception, such as a parse failure, is shown as its full text, and the
                // dialog stays open.
                AppCommon.ShowTips(er.ToString());
            }
        }

        /// <summary>
        /// 关闭按钮操作
        /// </summary>
        private void btn_Close_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// 设置皮肤颜色
        /// </summary>
        private void SetColor()
        {
            Color style = ControlMess.AppColor;
            btn_Close.BaseColor = style;
            btn_Ok.BaseColor = style;
            btn_Refresh.BaseColor = style;
            ColorTable.CaptionActive = style;
            ColorTable.CaptionText = Color.White;
        }

        /// <summary>
        /// 刷新按钮操作事件
        /// </summary>
        private void btn_Refresh_Click(object sender, EventArgs e)
        {
            AddCom();
        }
    }
}
