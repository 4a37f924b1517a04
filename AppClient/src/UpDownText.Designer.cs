namespace AppClient
{
    partial class UpDownText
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

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpDownText));
            this.uptext = new AppControl.MyUpDownText();
            this.btn_Up = new AppControl.MyImageButton();
            this.btn_Down = new AppControl.MyImageButton();
            this.pnl = new AppControl.MyPanel();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Up)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Down)).BeginInit();
            this.pnl.SuspendLayout();
            this.SuspendLayout();
            // 
            // uptext
            // 
            this.uptext.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.uptext.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.uptext.Increment = 0.1F;
            this.uptext.Location = new System.Drawing.Point(1, 4);
            this.uptext.MaxValue = 0F;
            this.uptext.MinValue = -60F;
            this.uptext.Name = "uptext";
            this.uptext.Places = 2;
            this.uptext.ReadOnly = false;
            this.uptext.ShowBorder = false;
            this.uptext.ShowDownButton = false;
            this.uptext.ShowUpDown = false;
            this.uptext.Size = new System.Drawing.Size(69, 14);
            this.uptext.TabIndex = 0;
            this.uptext.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.uptext.Unit = "dB";
            this.uptext.Value = 0F;
            this.uptext.ValueChanged += new System.EventHandler(this.uptext_ValueChanged);
            // 
            // btn_Up
            // 
            this.btn_Up.BackColor = System.Drawing.Color.Transparent;
            this.btn_Up.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Up.DisEnableImage = null;
            this.btn_Up.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_Up.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_Up.DownImage")));
            this.btn_Up.FontColor = System.Drawing.SystemColors.ControlText;
            this.btn_Up.HoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Up.HoverImage")));
            this.btn_Up.IsEnabled = true;
            this.btn_Up.Location = new System.Drawing.Point(0, 0);
            this.btn_Up.Name = "btn_Up";
            this.btn_Up.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Up.NormalImage")));
            this.btn_Up.Size = new System.Drawing.Size(22, 22);
            this.btn_Up.TabIndex = 1;
            this.btn_Up.TabStop = false;
            this.btn_Up.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Up.ToolTipText = null;
            this.btn_Up.Click += new System.EventHandler(this.btn_Up_Click);
            this.btn_Up.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_Up_MouseDown);
            this.btn_Up.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_Up_MouseUp);
            // 
            // btn_Down
            // 
            this.btn_Down.BackColor = System.Drawing.Color.Transparent;
            this.btn_Down.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Down.DisEnableImage = null;
            this.btn_Down.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_Down.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_Down.DownImage")));
            this.btn_Down.FontColor = System.Drawing.SystemColors.ControlText;
            this.btn_Down.HoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Down.HoverImage")));
            this.btn_Down.IsEnabled = true;
            this.btn_Down.Location = new System.Drawing.Point(93, 0);
            this.btn_Down.Name = "btn_Down";
            this.btn_Down.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Down.NormalImage")));
            this.btn_Down.Size = new System.Drawing.Size(22, 22);
            this.btn_Down.TabIndex = 2;
            this.btn_Down.TabStop = false;
            this.btn_Down.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Down.ToolTipText = null;
            this.btn_Down.Click += new System.EventHandler(this.btn_Down_Click);
            this.btn_Down.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_Down_MouseDown);
            this.btn_Down.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_Down_MouseUp);
            // 
            // pnl
            // 
            this.pnl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnl.BackgroundImage")));
            this.pnl.Border3DStyle = ((AppControl.MyPanel.BorderMode)(6));
            this.pnl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl.Controls.Add(this.uptext);
            this.pnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl.Location = new System.Drawing.Point(22, 0);
            this.pnl.MouseWheelScroll = true;
            this.pnl.Name = "pnl";
            this.pnl.Padding = new System.Windows.Forms.Padding(0);
            this.pnl.Size = new System.Drawing.Size(71, 22);
            this.pnl.TabIndex = 3;
            // 
            // UpDownText
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnl);
            this.Controls.Add(this.btn_Down);
            this.Controls.Add(this.btn_Up);
            this.Name = "UpDownText";
            this.Size = new System.Drawing.Size(115, 22);
            ((System.ComponentModel.ISupportInitialize)(this.btn_Up)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Down)).EndInit();
            this.pnl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private AppControl.MyUpDownText uptext;
        private AppControl.MyImageButton btn_Up;
        private AppControl.MyImageButton btn_Down;
        private AppControl.MyPanel pnl;
    }
}
