namespace AppClient
{
    partial class Frm011
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm011));
            this.pBox = new System.Windows.Forms.PictureBox();
            this.tm = new AppControl.MyTimer();
            this.tm_OnlineTest = new AppControl.MyTimer();
            this.img_Select = new System.Windows.Forms.ImageList(this.components);
            this.img = new System.Windows.Forms.ImageList(this.components);
            this.pnl_Top = new AppControl.MyPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.line = new AppControl.MyLine();
            this.pnl_Bottom = new AppControl.MyPanel();
            this.pnl_Load = new AppControl.MyPanel();
            this.myPanel3 = new AppControl.MyPanel();
            this.lbl_Load = new AppControl.MyLable();
            this.pnl_Mid = new AppControl.MyPanel();
            this.pnl_Save = new AppControl.MyPanel();
            this.myPanel1 = new AppControl.MyPanel();
            this.lbl_Save = new AppControl.MyLable();
            this.myLine1 = new AppControl.MyLine();
            this.btn_Soft = new LinkButton();
            this.btn_Hard = new LinkButton();
            ((System.ComponentModel.ISupportInitialize)(this.pBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_OnlineTest)).BeginInit();
            this.pnl_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.line)).BeginInit();
            this.pnl_Bottom.SuspendLayout();
            this.myPanel3.SuspendLayout();
            this.pnl_Mid.SuspendLayout();
            this.myPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myLine1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Soft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Hard)).BeginInit();
            this.SuspendLayout();
            // 
            // pBox
            // 
            this.pBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pBox.Location = new System.Drawing.Point(0, 0);
            this.pBox.Name = "pBox";
            this.pBox.Size = new System.Drawing.Size(1186, 622);
            this.pBox.TabIndex = 49;
            this.pBox.TabStop = false;
            // 
            // tm
            // 
            this.tm.Channel = null;
            this.tm.EqIndex = 0;
            this.tm.HlpfType = "0";
            this.tm.Interval = 150D;
            this.tm.SynchronizingObject = this;
            this.tm.Tag = null;
            // 
            // tm_OnlineTest
            // 
            this.tm_OnlineTest.AutoReset = false;
            this.tm_OnlineTest.Channel = null;
            this.tm_OnlineTest.EqIndex = 0;
            this.tm_OnlineTest.HlpfType = "0";
            this.tm_OnlineTest.Interval = 1500D;
            this.tm_OnlineTest.SynchronizingObject = this;
            this.tm_OnlineTest.Tag = null;
            // 
            // img_Select
            // 
            this.img_Select.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("img_Select.ImageStream")));
            this.img_Select.TransparentColor = System.Drawing.Color.Transparent;
            this.img_Select.Images.SetKeyName(0, "act.png");
            this.img_Select.Images.SetKeyName(1, "nor.png");
            // 
            // img
            // 
            this.img.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("img.ImageStream")));
            this.img.TransparentColor = System.Drawing.Color.Transparent;
            this.img.Images.SetKeyName(0, "addhaver.png");
            this.img.Images.SetKeyName(1, "addnor.png");
            this.img.Images.SetKeyName(2, "addpre.png");
            this.img.Images.SetKeyName(3, "haver.png");
            this.img.Images.SetKeyName(4, "nor.png");
            this.img.Images.SetKeyName(5, "pre.png");
            // 
            // pnl_Top
            // 
            this.pnl_Top.Border3DStyle = AppControl.MyPanel.BorderMode.Surround;
            this.pnl_Top.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl_Top.BorderWith = 0F;
            this.pnl_Top.Controls.Add(this.btn_Soft);
            this.pnl_Top.Controls.Add(this.btn_Hard);
            this.pnl_Top.Controls.Add(this.pictureBox1);
            this.pnl_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Top.Location = new System.Drawing.Point(0, 0);
            this.pnl_Top.MouseWheelScroll = true;
            this.pnl_Top.Name = "pnl_Top";
            this.pnl_Top.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Top.Size = new System.Drawing.Size(1186, 68);
            this.pnl_Top.TabIndex = 51;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(84)))), ((int)(((byte)(111)))));
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(1185, 1);
            this.pictureBox1.TabIndex = 119;
            this.pictureBox1.TabStop = false;
            // 
            // line
            // 
            this.line.Dock = System.Windows.Forms.DockStyle.Top;
            this.line.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.line.Location = new System.Drawing.Point(0, 348);
            this.line.Name = "line";
            this.line.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.line.Size = new System.Drawing.Size(1186, 10);
            this.line.TabIndex = 54;
            this.line.TabStop = false;
            // 
            // pnl_Bottom
            // 
            this.pnl_Bottom.Border3DStyle = AppControl.MyPanel.BorderMode.Surround;
            this.pnl_Bottom.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl_Bottom.BorderWith = 0F;
            this.pnl_Bottom.Controls.Add(this.pnl_Load);
            this.pnl_Bottom.Controls.Add(this.myPanel3);
            this.pnl_Bottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Bottom.Location = new System.Drawing.Point(0, 348);
            this.pnl_Bottom.MouseWheelScroll = true;
            this.pnl_Bottom.Name = "pnl_Bottom";
            this.pnl_Bottom.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Bottom.Size = new System.Drawing.Size(1186, 274);
            this.pnl_Bottom.TabIndex = 53;
            // 
            // pnl_Load
            // 
            this.pnl_Load.Border3DStyle = AppControl.MyPanel.BorderMode.Surround;
            this.pnl_Load.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl_Load.BorderWith = 0F;
            this.pnl_Load.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Load.Location = new System.Drawing.Point(162, 0);
            this.pnl_Load.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_Load.MouseWheelScroll = true;
            this.pnl_Load.Name = "pnl_Load";
            this.pnl_Load.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Load.Size = new System.Drawing.Size(1023, 273);
            this.pnl_Load.TabIndex = 4;
            // 
            // myPanel3
            // 
            this.myPanel3.Border3DStyle = AppControl.MyPanel.BorderMode.Surround;
            this.myPanel3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.myPanel3.BorderWith = 0F;
            this.myPanel3.Controls.Add(this.lbl_Load);
            this.myPanel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel3.Location = new System.Drawing.Point(0, 0);
            this.myPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.myPanel3.MouseWheelScroll = true;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel3.Size = new System.Drawing.Size(162, 273);
            this.myPanel3.TabIndex = 3;
            // 
            // lbl_Load
            // 
            this.lbl_Load.BorderSize = 0;
            this.lbl_Load.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_Load.ForeColor = System.Drawing.Color.White;
            this.lbl_Load.Location = new System.Drawing.Point(3, 124);
            this.lbl_Load.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_Load.Name = "lbl_Load";
            this.lbl_Load.Size = new System.Drawing.Size(156, 23);
            this.lbl_Load.TabIndex = 0;
            this.lbl_Load.Text = "LOAD";
            this.lbl_Load.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Load.TextStyle = AppControl.TextStyle.Default;
            // 
            // pnl_Mid
            // 
            this.pnl_Mid.Border3DStyle = AppControl.MyPanel.BorderMode.Surround;
            this.pnl_Mid.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl_Mid.BorderWith = 0F;
            this.pnl_Mid.Controls.Add(this.pnl_Save);
            this.pnl_Mid.Controls.Add(this.myPanel1);
            this.pnl_Mid.Controls.Add(this.myLine1);
            this.pnl_Mid.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Mid.Location = new System.Drawing.Point(0, 68);
            this.pnl_Mid.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_Mid.MouseWheelScroll = true;
            this.pnl_Mid.Name = "pnl_Mid";
            this.pnl_Mid.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Mid.Size = new System.Drawing.Size(1186, 280);
            this.pnl_Mid.TabIndex = 52;
            // 
            // pnl_Save
            // 
            this.pnl_Save.Border3DStyle = AppControl.MyPanel.BorderMode.Surround;
            this.pnl_Save.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl_Save.BorderWith = 0F;
            this.pnl_Save.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Save.Location = new System.Drawing.Point(162, 10);
            this.pnl_Save.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_Save.MouseWheelScroll = true;
            this.pnl_Save.Name = "pnl_Save";
            this.pnl_Save.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Save.Size = new System.Drawing.Size(1023, 269);
            this.pnl_Save.TabIndex = 2;
            // 
            // myPanel1
            // 
            this.myPanel1.Border3DStyle = AppControl.MyPanel.BorderMode.Surround;
            this.myPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.myPanel1.Controls.Add(this.lbl_Save);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel1.Location = new System.Drawing.Point(0, 10);
            this.myPanel1.MouseWheelScroll = true;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel1.Size = new System.Drawing.Size(162, 269);
            this.myPanel1.TabIndex = 1;
            // 
            // lbl_Save
            // 
            this.lbl_Save.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_Save.ForeColor = System.Drawing.Color.White;
            this.lbl_Save.Location = new System.Drawing.Point(3, 127);
            this.lbl_Save.Name = "lbl_Save";
            this.lbl_Save.Size = new System.Drawing.Size(156, 23);
            this.lbl_Save.TabIndex = 0;
            this.lbl_Save.Text = "SAVE";
            this.lbl_Save.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Save.TextStyle = AppControl.TextStyle.Default;
            // 
            // myLine1
            // 
            this.myLine1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myLine1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.myLine1.Location = new System.Drawing.Point(0, 0);
            this.myLine1.Name = "myLine1";
            this.myLine1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.myLine1.Size = new System.Drawing.Size(1185, 10);
            this.myLine1.TabIndex = 55;
            this.myLine1.TabStop = false;
            // 
            // btn_Soft
            // 
            this.btn_Soft.BackColor = System.Drawing.Color.Transparent;
            this.btn_Soft.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Soft.HotTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(239)))));
            this.btn_Soft.Image = ((System.Drawing.Image)(resources.GetObject("btn_Soft.Image")));
            this.btn_Soft.IsSelect = false;
            this.btn_Soft.Link = 0;
            this.btn_Soft.Location = new System.Drawing.Point(657, 21);
            this.btn_Soft.Name = "btn_Soft";
            this.btn_Soft.Size = new System.Drawing.Size(101, 27);
            this.btn_Soft.TabIndex = 135;
            this.btn_Soft.TabStop = false;
            this.btn_Soft.Tag = "";
            this.btn_Soft.Text = "Software";
            this.btn_Soft.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(167)))), ((int)(((byte)(173)))));
            this.btn_Soft.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Soft.Click += new System.EventHandler(this.btn_Soft_Click);
            // 
            // btn_Hard
            // 
            this.btn_Hard.BackColor = System.Drawing.Color.Transparent;
            this.btn_Hard.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Hard.HotTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(239)))));
            this.btn_Hard.Image = ((System.Drawing.Image)(resources.GetObject("btn_Hard.Image")));
            this.btn_Hard.IsSelect = true;
            this.btn_Hard.Link = 0;
            this.btn_Hard.Location = new System.Drawing.Point(429, 21);
            this.btn_Hard.Name = "btn_Hard";
            this.btn_Hard.Size = new System.Drawing.Size(101, 27);
            this.btn_Hard.TabIndex = 134;
            this.btn_Hard.TabStop = false;
            this.btn_Hard.Tag = "";
            this.btn_Hard.Text = "Hardware";
            this.btn_Hard.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(167)))), ((int)(((byte)(173)))));
            this.btn_Hard.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Hard.Click += new System.EventHandler(this.btn_Hard_Click);
            // 
            // Frm011
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.ClientSize = new System.Drawing.Size(1186, 622);
            this.Controls.Add(this.line);
            this.Controls.Add(this.pnl_Bottom);
            this.Controls.Add(this.pnl_Mid);
            this.Controls.Add(this.pnl_Top);
            this.Controls.Add(this.pBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm011";
            this.Text = "Frm011";
            ((System.ComponentModel.ISupportInitialize)(this.pBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_OnlineTest)).EndInit();
            this.pnl_Top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.line)).EndInit();
            this.pnl_Bottom.ResumeLayout(false);
            this.myPanel3.ResumeLayout(false);
            this.pnl_Mid.ResumeLayout(false);
            this.myPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myLine1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Soft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Hard)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pBox;
        private AppControl.MyTimer tm;
        private AppControl.MyTimer tm_OnlineTest;
        private System.Windows.Forms.ImageList img_Select;
        private AppControl.MyPanel pnl_Top;
        private AppControl.MyPanel pnl_Bottom;
        private AppControl.MyPanel pnl_Load;
        private AppControl.MyPanel myPanel3;
        private AppControl.MyLable lbl_Load;
        private AppControl.MyLine line;
        private AppControl.MyPanel pnl_Mid;
        private System.Windows.Forms.ImageList img;
        private AppControl.MyPanel pnl_Save;
        private AppControl.MyPanel myPanel1;
        private AppControl.MyLable lbl_Save;
        private AppControl.MyLine myLine1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private LinkButton btn_Soft;
        private LinkButton btn_Hard;
    }
}
