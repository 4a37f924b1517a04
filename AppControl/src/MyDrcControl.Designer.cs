namespace AppControl
{
    partial class MyDrcControl
    {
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MyDrcControl));
            this.flpnl = new System.Windows.Forms.FlowLayoutPanel();
            this.pLeft = new System.Windows.Forms.PictureBox();
            this.tBar = new MyNewTrackBar();
            this.lbl_Ratio = new MyLable();
            this.txt_Ratio = new MyUpDownText();
            this.lbl_Hold = new MyLable();
            this.txt_Hold = new MyUpDownText();
            this.lbl_Attack = new MyLable();
            this.txt_Attack = new MyUpDownText();
            this.lbl_Release = new MyLable();
            this.txt_Release = new MyUpDownText();
            this.lbl_Knee = new MyLable();
            this.txt_Knee = new MyUpDownText();
            this.btn_ByPass = new MyBaseButton();
            this.lbl_Thrd = new MyLable();
            this.txt_Thrd = new MyUpDownText();
            this.flpnl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pLeft)).BeginInit();
            this.SuspendLayout();
            // 
            // flpnl
            // 
            this.flpnl.BackColor = System.Drawing.Color.Transparent;
            this.flpnl.Controls.Add(this.lbl_Ratio);
            this.flpnl.Controls.Add(this.txt_Ratio);
            this.flpnl.Controls.Add(this.lbl_Hold);
            this.flpnl.Controls.Add(this.txt_Hold);
            this.flpnl.Controls.Add(this.lbl_Attack);
            this.flpnl.Controls.Add(this.txt_Attack);
            this.flpnl.Controls.Add(this.lbl_Release);
            this.flpnl.Controls.Add(this.txt_Release);
            this.flpnl.Controls.Add(this.lbl_Knee);
            this.flpnl.Controls.Add(this.txt_Knee);
            this.flpnl.Controls.Add(this.btn_ByPass);
            this.flpnl.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpnl.Location = new System.Drawing.Point(0, 227);
            this.flpnl.Name = "flpnl";
            this.flpnl.Size = new System.Drawing.Size(75, 275);
            this.flpnl.TabIndex = 15;
            // 
            // pLeft
            // 
            this.pLeft.BackColor = System.Drawing.Color.Transparent;
            this.pLeft.Location = new System.Drawing.Point(0, 54);
            this.pLeft.Name = "pLeft";
            this.pLeft.Size = new System.Drawing.Size(32, 170);
            this.pLeft.TabIndex = 16;
            this.pLeft.TabStop = false;
            // 
            // tBar
            // 
            this.tBar.Activity = false;
            this.tBar.ActivityImage = ((System.Drawing.Image)(resources.GetObject("tBar.ActivityImage")));
            this.tBar.BackColor = System.Drawing.Color.Transparent;
            this.tBar.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tBar.DefaultValue = 0;
            this.tBar.DoubleClickDefault = false;
            this.tBar.EnableImage = ((System.Drawing.Image)(resources.GetObject("tBar.EnableImage")));
            this.tBar.Font = new System.Drawing.Font("宋体", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tBar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tBar.HoverImage = ((System.Drawing.Image)(resources.GetObject("tBar.HoverImage")));
            this.tBar.IndentHeight = 0;
            this.tBar.IndentWidth = 0;
            this.tBar.Location = new System.Drawing.Point(32, 54);
            this.tBar.Maximum = 600;
            this.tBar.Minimum = -9000;
            this.tBar.Name = "tBar";
            this.tBar.NormalImage = ((System.Drawing.Image)(resources.GetObject("tBar.NormalImage")));
            this.tBar.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tBar.pressedImage = ((System.Drawing.Image)(resources.GetObject("tBar.pressedImage")));
            this.tBar.Size = new System.Drawing.Size(18, 170);
            this.tBar.SmallTickFrequency = 150;
            this.tBar.SmallTickWidth = 5;
            this.tBar.TabIndex = 18;
            this.tBar.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tBar.TickFrequency = 600;
            this.tBar.TickMultiple = 100;
            this.tBar.TrackBarColor = System.Drawing.Color.SkyBlue;
            this.tBar.TrackBorder = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.tBar.TrackerColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(130)))), ((int)(((byte)(198)))));
            this.tBar.TrackerImage = true;
            this.tBar.TrackerSize = new System.Drawing.Size(22, 18);
            this.tBar.TrackInnerBorder = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.tBar.TrackLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(93)))), ((int)(((byte)(90)))));
            this.tBar.Value = 0;
            // 
            // lbl_Ratio
            // 
            this.lbl_Ratio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_Ratio.Location = new System.Drawing.Point(3, 0);
            this.lbl_Ratio.Name = "lbl_Ratio";
            this.lbl_Ratio.Size = new System.Drawing.Size(68, 14);
            this.lbl_Ratio.TabIndex = 5;
            this.lbl_Ratio.Text = "Ratio:";
            this.lbl_Ratio.TextStyle = TextStyle.None;
            // 
            // txt_Ratio
            // 
            this.txt_Ratio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_Ratio.BackColor = System.Drawing.Color.Transparent;
            this.txt_Ratio.Increment = 0.1F;
            this.txt_Ratio.Location = new System.Drawing.Point(3, 17);
            this.txt_Ratio.MaxValue = 0F;
            this.txt_Ratio.MinValue = -60F;
            this.txt_Ratio.Name = "txt_Ratio";
            this.txt_Ratio.Places = 2;
            this.txt_Ratio.ReadOnly = false;
            this.txt_Ratio.ShowDownButton = false;
            this.txt_Ratio.Size = new System.Drawing.Size(69, 24);
            this.txt_Ratio.TabIndex = 3;
            this.txt_Ratio.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_Ratio.Unit = "dB";
            this.txt_Ratio.Value = 0F;
            // 
            // lbl_Hold
            // 
            this.lbl_Hold.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_Hold.Location = new System.Drawing.Point(3, 49);
            this.lbl_Hold.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lbl_Hold.Name = "lbl_Hold";
            this.lbl_Hold.Size = new System.Drawing.Size(68, 14);
            this.lbl_Hold.TabIndex = 7;
            this.lbl_Hold.Text = "Hold:";
            this.lbl_Hold.TextStyle = TextStyle.None;
            // 
            // txt_Hold
            // 
            this.txt_Hold.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_Hold.BackColor = System.Drawing.Color.Transparent;
            this.txt_Hold.Increment = 1F;
            this.txt_Hold.Location = new System.Drawing.Point(3, 66);
            this.txt_Hold.MaxValue = 2000F;
            this.txt_Hold.MinValue = 0F;
            this.txt_Hold.Name = "txt_Hold";
            this.txt_Hold.Places = 2;
            this.txt_Hold.ReadOnly = false;
            this.txt_Hold.ShowDownButton = false;
            this.txt_Hold.Size = new System.Drawing.Size(69, 24);
            this.txt_Hold.TabIndex = 6;
            this.txt_Hold.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_Hold.Unit = "dB";
            this.txt_Hold.Value = 0F;
            // 
            // lbl_Attack
            // 
            this.lbl_Attack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_Attack.Location = new System.Drawing.Point(3, 98);
            this.lbl_Attack.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lbl_Attack.Name = "lbl_Attack";
            this.lbl_Attack.Size = new System.Drawing.Size(68, 14);
            this.lbl_Attack.TabIndex = 9;
            this.lbl_Attack.Text = "Attack:";
            this.lbl_Attack.TextStyle = TextStyle.None;
            this.lbl_Attack.Visible = false;
            // 
            // txt_Attack
            // 
            this.txt_Attack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_Attack.BackColor = System.Drawing.Color.Transparent;
            this.txt_Attack.Increment = 1F;
            this.txt_Attack.Location = new System.Drawing.Point(3, 115);
            this.txt_Attack.MaxValue = 8686F;
            this.txt_Attack.MinValue = 9F;
            this.txt_Attack.Name = "txt_Attack";
            this.txt_Attack.Places = 2;
            this.txt_Attack.ReadOnly = false;
            this.txt_Attack.ShowDownButton = false;
            this.txt_Attack.Size = new System.Drawing.Size(69, 24);
            this.txt_Attack.TabIndex = 8;
            this.txt_Attack.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_Attack.Unit = "dB";
            this.txt_Attack.Value = 9F;
            // 
            // lbl_Release
            // 
            this.lbl_Release.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_Release.Location = new System.Drawing.Point(3, 147);
            this.lbl_Release.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lbl_Release.Name = "lbl_Release";
            this.lbl_Release.Size = new System.Drawing.Size(68, 14);
            this.lbl_Release.TabIndex = 11;
            this.lbl_Release.Text = "Release:";
            this.lbl_Release.TextStyle = TextStyle.None;
            // 
            // txt_Release
            // 
            this.txt_Release.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_Release.BackColor = System.Drawing.Color.Transparent;
            this.txt_Release.Increment = 1F;
            this.txt_Release.Location = new System.Drawing.Point(3, 164);
            this.txt_Release.MaxValue = 8686F;
            this.txt_Release.MinValue = 9F;
            this.txt_Release.Name = "txt_Release";
            this.txt_Release.Places = 2;
            this.txt_Release.ReadOnly = false;
            this.txt_Release.ShowDownButton = false;
            this.txt_Release.Size = new System.Drawing.Size(69, 24);
            this.txt_Release.TabIndex = 10;
            this.txt_Release.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_Release.Unit = "dB";
            this.txt_Release.Value = 9F;
            // 
            // lbl_Knee
            // 
            this.lbl_Knee.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_Knee.Location = new System.Drawing.Point(3, 196);
            this.lbl_Knee.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lbl_Knee.Name = "lbl_Knee";
            this.lbl_Knee.Size = new System.Drawing.Size(68, 14);
            this.lbl_Knee.TabIndex = 13;
            this.lbl_Knee.Text = "Knee:";
            this.lbl_Knee.TextStyle = TextStyle.None;
            // 
            // txt_Knee
            // 
            this.txt_Knee.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_Knee.BackColor = System.Drawing.Color.Transparent;
            this.txt_Knee.Increment = 1F;
            this.txt_Knee.Location = new System.Drawing.Point(3, 213);
            this.txt_Knee.MaxValue = 30F;
            this.txt_Knee.MinValue = 0F;
            this.txt_Knee.Name = "txt_Knee";
            this.txt_Knee.Places = 2;
            this.txt_Knee.ReadOnly = false;
            this.txt_Knee.ShowDownButton = false;
            this.txt_Knee.Size = new System.Drawing.Size(69, 24);
            this.txt_Knee.TabIndex = 12;
            this.txt_Knee.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_Knee.Unit = "dB";
            this.txt_Knee.Value = 0F;
            // 
            // btn_ByPass
            // 
            this.btn_ByPass.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_ByPass.BackColor = System.Drawing.SystemColors.Control;
            this.btn_ByPass.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_ByPass.Location = new System.Drawing.Point(4, 245);
            this.btn_ByPass.Margin = new System.Windows.Forms.Padding(4, 5, 3, 3);
            this.btn_ByPass.Name = "btn_ByPass";
            this.btn_ByPass.Radius = 1;
            this.btn_ByPass.ShowNice = true;
            this.btn_ByPass.Size = new System.Drawing.Size(69, 23);
            this.btn_ByPass.TabIndex = 14;
            this.btn_ByPass.TabStop = false;
            this.btn_ByPass.Text = "Bypass";
            this.btn_ByPass.UseVisualStyleBackColor = false;
            // 
            // lbl_Thrd
            // 
            this.lbl_Thrd.AutoSize = true;
            this.lbl_Thrd.Location = new System.Drawing.Point(10, 9);
            this.lbl_Thrd.Name = "lbl_Thrd";
            this.lbl_Thrd.Size = new System.Drawing.Size(35, 12);
            this.lbl_Thrd.TabIndex = 4;
            this.lbl_Thrd.Text = "Thrd:";
            this.lbl_Thrd.TextStyle = TextStyle.None;
            // 
            // txt_Thrd
            // 
            this.txt_Thrd.BackColor = System.Drawing.Color.Transparent;
            this.txt_Thrd.Increment = 0.1F;
            this.txt_Thrd.Location = new System.Drawing.Point(11, 24);
            this.txt_Thrd.MaxValue = 0F;
            this.txt_Thrd.MinValue = -60F;
            this.txt_Thrd.Name = "txt_Thrd";
            this.txt_Thrd.Places = 2;
            this.txt_Thrd.ReadOnly = false;
            this.txt_Thrd.ShowDownButton = false;
            this.txt_Thrd.Size = new System.Drawing.Size(69, 24);
            this.txt_Thrd.TabIndex = 1;
            this.txt_Thrd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_Thrd.Unit = "dB";
            this.txt_Thrd.Value = 0F;
            // 
            // MyDrcControl
            // 
            this.Controls.Add(this.tBar);
            this.Controls.Add(this.pLeft);
            this.Controls.Add(this.flpnl);
            this.Controls.Add(this.lbl_Thrd);
            this.Controls.Add(this.txt_Thrd);
            this.Name = "MyDrcControl";
            this.Size = new System.Drawing.Size(91, 504);
            this.flpnl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pLeft)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MyUpDownText txt_Thrd;
        private MyUpDownText txt_Ratio;
        private MyLable lbl_Thrd;
        private MyLable lbl_Ratio;
        private MyLable lbl_Hold;
        private MyUpDownText txt_Hold;
        private MyLable lbl_Attack;
        private MyUpDownText txt_Attack;
        private MyLable lbl_Release;
        private MyUpDownText txt_Release;
        private MyLable lbl_Knee;
        private MyUpDownText txt_Knee;
        private MyBaseButton btn_ByPass;
        private System.Windows.Forms.FlowLayoutPanel flpnl;
        private System.Windows.Forms.PictureBox pLeft;
        private MyNewTrackBar tBar;
    }
}
