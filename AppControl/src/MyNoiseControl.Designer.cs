namespace AppControl
{
    partial class MyNoiseControl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.myPanel3 = new MyPanel();
            this.kobBtn = new MyKnobButton();
            this.txt_Gain = new MyUpDownText();
            this.lbl_Gain = new MyLable();
            this.pnl = new MyPanel();
            this.btn_On = new MyBaseButton();
            this.myPanel1 = new MyPanel();
            this.lbl_txt = new MyLable();
            this.myPanel3.SuspendLayout();
            this.pnl.SuspendLayout();
            this.myPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPanel3
            // 
            this.myPanel3.Border3DStyle = MyPanel.BorderMode.RaisedSunken;
            this.myPanel3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.myPanel3.Controls.Add(this.kobBtn);
            this.myPanel3.Controls.Add(this.txt_Gain);
            this.myPanel3.Controls.Add(this.lbl_Gain);
            this.myPanel3.Location = new System.Drawing.Point(47, 24);
            this.myPanel3.MouseWheelScroll = true;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Padding = new System.Windows.Forms.Padding(2);
            this.myPanel3.Size = new System.Drawing.Size(139, 65);
            this.myPanel3.TabIndex = 12;
            // 
            // kobBtn
            // 
            this.kobBtn.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(193)))), ((int)(((byte)(227)))), ((int)(((byte)(247)))));
            this.kobBtn.Location = new System.Drawing.Point(2, 2);
            this.kobBtn.MaxValue = 6F;
            this.kobBtn.MinValue = -40F;
            this.kobBtn.Name = "kobBtn";
            this.kobBtn.Places = ((byte)(1));
            this.kobBtn.ShowTick = true;
            this.kobBtn.Size = new System.Drawing.Size(60, 60);
            this.kobBtn.TabIndex = 15;
            this.kobBtn.Text = "kobButton1";
            this.kobBtn.TickFrequency = 6;
            this.kobBtn.TickStep = 2;
            this.kobBtn.TrackWidth = ((byte)(5));
            this.kobBtn.Value = 0F;
            this.kobBtn.ValueChanged += new System.EventHandler(this.kobBtn_ValueChanged);
            this.kobBtn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.kobBtn_MouseUp);
            // 
            // txt_Gain
            // 
            this.txt_Gain.BackColor = System.Drawing.Color.Transparent;
            this.txt_Gain.Increment = 0.1F;
            this.txt_Gain.Location = new System.Drawing.Point(64, 29);
            this.txt_Gain.MaxValue = 0F;
            this.txt_Gain.MinValue = -60F;
            this.txt_Gain.Name = "txt_Gain";
            this.txt_Gain.Places = ((byte)(1));
            this.txt_Gain.ReadOnly = false;
            this.txt_Gain.ShowDownButton = false;
            this.txt_Gain.Size = new System.Drawing.Size(72, 24);
            this.txt_Gain.TabIndex = 11;
            this.txt_Gain.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_Gain.Unit = "dB";
            this.txt_Gain.Value = 0F;
            this.txt_Gain.ValueChanged += new System.EventHandler(this.txt_Gain_ValueChanged);
            this.txt_Gain.UpDownClick += new System.EventHandler(this.txt_Gain_Click);
            // 
            // lbl_Gain
            // 
            this.lbl_Gain.AutoSize = true;
            this.lbl_Gain.Location = new System.Drawing.Point(65, 14);
            this.lbl_Gain.Name = "lbl_Gain";
            this.lbl_Gain.Size = new System.Drawing.Size(71, 12);
            this.lbl_Gain.TabIndex = 14;
            this.lbl_Gain.Text = "Gain Value:";
            this.lbl_Gain.TextStyle = TextStyle.None;
            // 
            // pnl
            // 
            this.pnl.Border3DStyle = MyPanel.BorderMode.RaisedSunken;
            this.pnl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl.Controls.Add(this.btn_On);
            this.pnl.Location = new System.Drawing.Point(3, 24);
            this.pnl.MouseWheelScroll = true;
            this.pnl.Name = "pnl";
            this.pnl.Padding = new System.Windows.Forms.Padding(2);
            this.pnl.Size = new System.Drawing.Size(44, 65);
            this.pnl.TabIndex = 9;
            // 
            // btn_On
            // 
            this.btn_On.Location = new System.Drawing.Point(4, 3);
            this.btn_On.Name = "btn_On";
            this.btn_On.Radius = 1;
            this.btn_On.RoundStyle = RoundStyle.None;
            this.btn_On.ShowNice = true;
            this.btn_On.Size = new System.Drawing.Size(36, 58);
            this.btn_On.TabIndex = 9;
            this.btn_On.Text = "ON";
            this.btn_On.UseVisualStyleBackColor = true;
            this.btn_On.Click += new System.EventHandler(this.btn_On_Click);
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = System.Drawing.Color.Transparent;
            this.myPanel1.Border3DStyle = MyPanel.BorderMode.RaisedSunken;
            this.myPanel1.BorderColor = System.Drawing.Color.Silver;
            this.myPanel1.Controls.Add(this.lbl_txt);
            this.myPanel1.Location = new System.Drawing.Point(3, 0);
            this.myPanel1.MouseWheelScroll = true;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new System.Windows.Forms.Padding(2);
            this.myPanel1.Size = new System.Drawing.Size(183, 24);
            this.myPanel1.TabIndex = 3;
            // 
            // lbl_txt
            // 
            this.lbl_txt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(125)))), ((int)(((byte)(133)))));
            this.lbl_txt.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_txt.ForeColor = System.Drawing.Color.White;
            this.lbl_txt.Location = new System.Drawing.Point(3, 3);
            this.lbl_txt.Name = "lbl_txt";
            this.lbl_txt.Size = new System.Drawing.Size(177, 18);
            this.lbl_txt.TabIndex = 14;
            this.lbl_txt.Text = "PINK NOISE";
            this.lbl_txt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_txt.TextStyle = TextStyle.None;
            // 
            // MyNoiseControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.myPanel3);
            this.Controls.Add(this.pnl);
            this.Controls.Add(this.myPanel1);
            this.Name = "MyNoiseControl";
            this.Size = new System.Drawing.Size(188, 93);
            this.myPanel3.ResumeLayout(false);
            this.myPanel3.PerformLayout();
            this.pnl.ResumeLayout(false);
            this.myPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private MyPanel myPanel1;
        private MyUpDownText txt_Gain;
        private MyLable lbl_Gain;
        private MyPanel myPanel3;
        private MyPanel pnl;
        private MyBaseButton btn_On;
        private MyLable lbl_txt;
        private MyKnobButton kobBtn;
    }
}
