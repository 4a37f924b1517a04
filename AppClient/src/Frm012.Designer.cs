namespace AppClient
{
    partial class Frm012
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm012));
            this.img = new System.Windows.Forms.ImageList(this.components);
            this.myPanel1 = new AppControl.MyPanel();
            this.rtext = new System.Windows.Forms.RichTextBox();
            this.pnl_Dev = new AppControl.MyPanel();
            this.btn_Dev = new AppControl.MyImageButton();
            this.txt_Dev = new AppControl.MyBaseTextBox();
            this.myLable5 = new AppControl.MyLable();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.myPanel13 = new AppControl.MyPanel();
            this.lbl_HwVer = new AppControl.MyLable();
            this.myLable11 = new AppControl.MyLable();
            this.myPanel14 = new AppControl.MyPanel();
            this.myLable12 = new AppControl.MyLable();
            this.lbl_ver1 = new AppControl.MyLable();
            this.myPanel5 = new AppControl.MyPanel();
            this.myPanel6 = new AppControl.MyPanel();
            this.txt_Thrd = new AppControl.MyUpDownText();
            this.myLable4 = new AppControl.MyLable();
            this.btn_ngOn = new AppControl.MyImageButton();
            this.myLable3 = new AppControl.MyLable();
            this.myPanel4 = new AppControl.MyPanel();
            this.btn_Load = new AppControl.MyImageButton();
            this.btn_Make = new AppControl.MyImageButton();
            this.myLable2 = new AppControl.MyLable();
            this.myPanel3 = new AppControl.MyPanel();
            this.btn_Lang = new AppControl.MyImageButton();
            this.txt_Lang = new AppControl.MyBaseTextBox();
            this.myLable1 = new AppControl.MyLable();
            this.tm = new AppControl.MyTimer();
            this.tm_OnlineTest = new AppControl.MyTimer();
            this.myPanel1.SuspendLayout();
            this.pnl_Dev.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Dev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.myPanel13.SuspendLayout();
            this.myPanel14.SuspendLayout();
            this.myPanel5.SuspendLayout();
            this.myPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_ngOn)).BeginInit();
            this.myPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Load)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Make)).BeginInit();
            this.myPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Lang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_OnlineTest)).BeginInit();
            this.SuspendLayout();
            // 
            // img
            // 
            this.img.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("img.ImageStream")));
            this.img.TransparentColor = System.Drawing.Color.Transparent;
            this.img.Images.SetKeyName(0, "off.png");
            this.img.Images.SetKeyName(1, "offhover.png");
            this.img.Images.SetKeyName(2, "on.png");
            this.img.Images.SetKeyName(3, "onhover.png");
            // 
            // myPanel1
            // 
            this.myPanel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myPanel1.BackgroundImage")));
            this.myPanel1.Border3DStyle = AppControl.MyPanel.BorderMode.Raised;
            this.myPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.myPanel1.Controls.Add(this.rtext);
            this.myPanel1.Location = new System.Drawing.Point(485, 319);
            this.myPanel1.MouseWheelScroll = true;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel1.Size = new System.Drawing.Size(213, 262);
            this.myPanel1.TabIndex = 120;
            // 
            // rtext
            // 
            this.rtext.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(48)))), ((int)(((byte)(62)))));
            this.rtext.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtext.Font = new System.Drawing.Font("Calibri", 8F);
            this.rtext.ForeColor = System.Drawing.Color.White;
            this.rtext.Location = new System.Drawing.Point(7, 83);
            this.rtext.Name = "rtext";
            this.rtext.Size = new System.Drawing.Size(200, 150);
            this.rtext.TabIndex = 0;
            this.rtext.Text = resources.GetString("rtext.Text");
            // 
            // pnl_Dev
            // 
            this.pnl_Dev.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnl_Dev.BackgroundImage")));
            this.pnl_Dev.Border3DStyle = AppControl.MyPanel.BorderMode.Raised;
            this.pnl_Dev.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl_Dev.Controls.Add(this.btn_Dev);
            this.pnl_Dev.Controls.Add(this.txt_Dev);
            this.pnl_Dev.Controls.Add(this.myLable5);
            this.pnl_Dev.Location = new System.Drawing.Point(485, 90);
            this.pnl_Dev.MouseWheelScroll = true;
            this.pnl_Dev.Name = "pnl_Dev";
            this.pnl_Dev.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Dev.Size = new System.Drawing.Size(212, 59);
            this.pnl_Dev.TabIndex = 119;
            // 
            // btn_Dev
            // 
            this.btn_Dev.BackColor = System.Drawing.Color.Transparent;
            this.btn_Dev.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Dev.DisEnableImage = null;
            this.btn_Dev.DownImage = null;
            this.btn_Dev.FontColor = System.Drawing.SystemColors.ControlText;
            this.btn_Dev.HoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Dev.HoverImage")));
            this.btn_Dev.IsEnabled = true;
            this.btn_Dev.Location = new System.Drawing.Point(158, 31);
            this.btn_Dev.Name = "btn_Dev";
            this.btn_Dev.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Dev.NormalImage")));
            this.btn_Dev.Size = new System.Drawing.Size(17, 17);
            this.btn_Dev.TabIndex = 2;
            this.btn_Dev.TabStop = false;
            this.btn_Dev.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Dev.ToolTipText = null;
            this.btn_Dev.Click += new System.EventHandler(this.btn_Dev_Click);
            // 
            // txt_Dev
            // 
            this.txt_Dev.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_Dev.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Dev.InputTypeSet = AppControl.MyBaseTextBox.Inputtype.Integer;
            this.txt_Dev.Location = new System.Drawing.Point(37, 31);
            this.txt_Dev.Name = "txt_Dev";
            this.txt_Dev.ReadOnly = true;
            this.txt_Dev.Size = new System.Drawing.Size(120, 16);
            this.txt_Dev.TabIndex = 1;
            this.txt_Dev.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_Dev.WaterColor = System.Drawing.Color.DarkGray;
            this.txt_Dev.WaterText = "";
            // 
            // myLable5
            // 
            this.myLable5.Dock = System.Windows.Forms.DockStyle.Top;
            this.myLable5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLable5.ForeColor = System.Drawing.Color.White;
            this.myLable5.Location = new System.Drawing.Point(1, 1);
            this.myLable5.Name = "myLable5";
            this.myLable5.Size = new System.Drawing.Size(209, 17);
            this.myLable5.TabIndex = 0;
            this.myLable5.Text = "设备选择";
            this.myLable5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable5.TextStyle = AppControl.TextStyle.Style1;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(84)))), ((int)(((byte)(111)))));
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(1186, 1);
            this.pictureBox1.TabIndex = 118;
            this.pictureBox1.TabStop = false;
            // 
            // myPanel13
            // 
            this.myPanel13.AutoSize = true;
            this.myPanel13.Border3DStyle = AppControl.MyPanel.BorderMode.Raised;
            this.myPanel13.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.myPanel13.Controls.Add(this.lbl_HwVer);
            this.myPanel13.Controls.Add(this.myLable11);
            this.myPanel13.Location = new System.Drawing.Point(602, 595);
            this.myPanel13.MouseWheelScroll = true;
            this.myPanel13.Name = "myPanel13";
            this.myPanel13.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel13.Size = new System.Drawing.Size(246, 16);
            this.myPanel13.TabIndex = 117;
            // 
            // lbl_HwVer
            // 
            this.lbl_HwVer.AutoSize = true;
            this.lbl_HwVer.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbl_HwVer.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_HwVer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(124)))), ((int)(((byte)(145)))));
            this.lbl_HwVer.Location = new System.Drawing.Point(108, 1);
            this.lbl_HwVer.Name = "lbl_HwVer";
            this.lbl_HwVer.Size = new System.Drawing.Size(31, 14);
            this.lbl_HwVer.TabIndex = 10;
            this.lbl_HwVer.Text = "1.0.1";
            this.lbl_HwVer.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lbl_HwVer.TextStyle = AppControl.TextStyle.Style1;
            // 
            // myLable11
            // 
            this.myLable11.AutoSize = true;
            this.myLable11.Dock = System.Windows.Forms.DockStyle.Left;
            this.myLable11.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(124)))), ((int)(((byte)(145)))));
            this.myLable11.Location = new System.Drawing.Point(1, 1);
            this.myLable11.Name = "myLable11";
            this.myLable11.Size = new System.Drawing.Size(107, 14);
            this.myLable11.TabIndex = 11;
            this.myLable11.Text = "Hardware Version:";
            this.myLable11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myLable11.TextStyle = AppControl.TextStyle.Style1;
            // 
            // myPanel14
            // 
            this.myPanel14.AutoSize = true;
            this.myPanel14.Border3DStyle = AppControl.MyPanel.BorderMode.Raised;
            this.myPanel14.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.myPanel14.Controls.Add(this.myLable12);
            this.myPanel14.Controls.Add(this.lbl_ver1);
            this.myPanel14.Location = new System.Drawing.Point(339, 595);
            this.myPanel14.MouseWheelScroll = true;
            this.myPanel14.Name = "myPanel14";
            this.myPanel14.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel14.Size = new System.Drawing.Size(246, 16);
            this.myPanel14.TabIndex = 116;
            // 
            // myLable12
            // 
            this.myLable12.AutoSize = true;
            this.myLable12.Dock = System.Windows.Forms.DockStyle.Right;
            this.myLable12.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(124)))), ((int)(((byte)(145)))));
            this.myLable12.Location = new System.Drawing.Point(86, 1);
            this.myLable12.Name = "myLable12";
            this.myLable12.Size = new System.Drawing.Size(127, 14);
            this.myLable12.TabIndex = 11;
            this.myLable12.Text = "DA Studio Car Version:";
            this.myLable12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myLable12.TextStyle = AppControl.TextStyle.Style1;
            // 
            // lbl_ver1
            // 
            this.lbl_ver1.AutoSize = true;
            this.lbl_ver1.Dock = System.Windows.Forms.DockStyle.Right;
            this.lbl_ver1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ver1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(124)))), ((int)(((byte)(145)))));
            this.lbl_ver1.Location = new System.Drawing.Point(213, 1);
            this.lbl_ver1.Name = "lbl_ver1";
            this.lbl_ver1.Size = new System.Drawing.Size(31, 14);
            this.lbl_ver1.TabIndex = 10;
            this.lbl_ver1.Text = "1.0.1";
            this.lbl_ver1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lbl_ver1.TextStyle = AppControl.TextStyle.Style1;
            // 
            // myPanel5
            // 
            this.myPanel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myPanel5.BackgroundImage")));
            this.myPanel5.Border3DStyle = AppControl.MyPanel.BorderMode.Raised;
            this.myPanel5.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.myPanel5.Controls.Add(this.myPanel6);
            this.myPanel5.Controls.Add(this.btn_ngOn);
            this.myPanel5.Controls.Add(this.myLable3);
            this.myPanel5.Location = new System.Drawing.Point(487, 228);
            this.myPanel5.MouseWheelScroll = true;
            this.myPanel5.Name = "myPanel5";
            this.myPanel5.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel5.Size = new System.Drawing.Size(212, 81);
            this.myPanel5.TabIndex = 113;
            // 
            // myPanel6
            // 
            this.myPanel6.Border3DStyle = AppControl.MyPanel.BorderMode.Raised;
            this.myPanel6.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.myPanel6.Controls.Add(this.txt_Thrd);
            this.myPanel6.Controls.Add(this.myLable4);
            this.myPanel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanel6.Location = new System.Drawing.Point(1, 48);
            this.myPanel6.MouseWheelScroll = true;
            this.myPanel6.Name = "myPanel6";
            this.myPanel6.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel6.Size = new System.Drawing.Size(209, 31);
            this.myPanel6.TabIndex = 114;
            // 
            // txt_Thrd
            // 
            this.txt_Thrd.BackColor = System.Drawing.Color.Transparent;
            this.txt_Thrd.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Thrd.Increment = 1F;
            this.txt_Thrd.Location = new System.Drawing.Point(114, 7);
            this.txt_Thrd.MaxValue = 0F;
            this.txt_Thrd.MinValue = -60F;
            this.txt_Thrd.Name = "txt_Thrd";
            this.txt_Thrd.Places = 2;
            this.txt_Thrd.ReadOnly = false;
            this.txt_Thrd.ShowBorder = false;
            this.txt_Thrd.ShowDownButton = false;
            this.txt_Thrd.Size = new System.Drawing.Size(71, 16);
            this.txt_Thrd.TabIndex = 115;
            this.txt_Thrd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_Thrd.Unit = "dB";
            this.txt_Thrd.Value = 0F;
            this.txt_Thrd.ValueChanged += new System.EventHandler(this.txt_ValueChanged);
            // 
            // myLable4
            // 
            this.myLable4.Dock = System.Windows.Forms.DockStyle.Left;
            this.myLable4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLable4.ForeColor = System.Drawing.Color.White;
            this.myLable4.Location = new System.Drawing.Point(1, 1);
            this.myLable4.Name = "myLable4";
            this.myLable4.Size = new System.Drawing.Size(100, 28);
            this.myLable4.TabIndex = 114;
            this.myLable4.Text = "启控电平";
            this.myLable4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myLable4.TextStyle = AppControl.TextStyle.Style1;
            // 
            // btn_ngOn
            // 
            this.btn_ngOn.BackColor = System.Drawing.Color.Transparent;
            this.btn_ngOn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_ngOn.DisEnableImage = null;
            this.btn_ngOn.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_ngOn.DownImage")));
            this.btn_ngOn.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_ngOn.FontColor = System.Drawing.SystemColors.ControlText;
            this.btn_ngOn.HoverImage = ((System.Drawing.Image)(resources.GetObject("btn_ngOn.HoverImage")));
            this.btn_ngOn.IsEnabled = true;
            this.btn_ngOn.Location = new System.Drawing.Point(70, 28);
            this.btn_ngOn.Name = "btn_ngOn";
            this.btn_ngOn.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_ngOn.NormalImage")));
            this.btn_ngOn.Size = new System.Drawing.Size(73, 17);
            this.btn_ngOn.TabIndex = 113;
            this.btn_ngOn.TabStop = false;
            this.btn_ngOn.Text = "已关闭";
            this.btn_ngOn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_ngOn.ToolTipText = null;
            this.btn_ngOn.Click += new System.EventHandler(this.btn_ngOn_Click);
            // 
            // myLable3
            // 
            this.myLable3.Dock = System.Windows.Forms.DockStyle.Top;
            this.myLable3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLable3.ForeColor = System.Drawing.Color.White;
            this.myLable3.Location = new System.Drawing.Point(1, 1);
            this.myLable3.Name = "myLable3";
            this.myLable3.Size = new System.Drawing.Size(209, 17);
            this.myLable3.TabIndex = 0;
            this.myLable3.Text = "噪声门";
            this.myLable3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable3.TextStyle = AppControl.TextStyle.Style1;
            // 
            // myPanel4
            // 
            this.myPanel4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myPanel4.BackgroundImage")));
            this.myPanel4.Border3DStyle = AppControl.MyPanel.BorderMode.Raised;
            this.myPanel4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.myPanel4.Controls.Add(this.btn_Load);
            this.myPanel4.Controls.Add(this.btn_Make);
            this.myPanel4.Controls.Add(this.myLable2);
            this.myPanel4.Location = new System.Drawing.Point(487, 159);
            this.myPanel4.MouseWheelScroll = true;
            this.myPanel4.Name = "myPanel4";
            this.myPanel4.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel4.Size = new System.Drawing.Size(212, 59);
            this.myPanel4.TabIndex = 112;
            // 
            // btn_Load
            // 
            this.btn_Load.BackColor = System.Drawing.Color.Transparent;
            this.btn_Load.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Load.DisEnableImage = null;
            this.btn_Load.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_Load.DownImage")));
            this.btn_Load.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Load.FontColor = System.Drawing.Color.White;
            this.btn_Load.HoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Load.HoverImage")));
            this.btn_Load.IsEnabled = true;
            this.btn_Load.Location = new System.Drawing.Point(118, 25);
            this.btn_Load.Name = "btn_Load";
            this.btn_Load.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Load.NormalImage")));
            this.btn_Load.Size = new System.Drawing.Size(58, 29);
            this.btn_Load.TabIndex = 114;
            this.btn_Load.TabStop = false;
            this.btn_Load.Text = "导入";
            this.btn_Load.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Load.ToolTipText = null;
            this.btn_Load.Click += new System.EventHandler(this.btn_Load_Click);
            // 
            // btn_Make
            // 
            this.btn_Make.BackColor = System.Drawing.Color.Transparent;
            this.btn_Make.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Make.DisEnableImage = null;
            this.btn_Make.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_Make.DownImage")));
            this.btn_Make.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Make.FontColor = System.Drawing.Color.White;
            this.btn_Make.HoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Make.HoverImage")));
            this.btn_Make.IsEnabled = true;
            this.btn_Make.Location = new System.Drawing.Point(35, 25);
            this.btn_Make.Name = "btn_Make";
            this.btn_Make.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Make.NormalImage")));
            this.btn_Make.Size = new System.Drawing.Size(58, 29);
            this.btn_Make.TabIndex = 113;
            this.btn_Make.TabStop = false;
            this.btn_Make.Text = "导出";
            this.btn_Make.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Make.ToolTipText = null;
            this.btn_Make.Click += new System.EventHandler(this.btn_Make_Click);
            // 
            // myLable2
            // 
            this.myLable2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myLable2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLable2.ForeColor = System.Drawing.Color.White;
            this.myLable2.Location = new System.Drawing.Point(1, 1);
            this.myLable2.Name = "myLable2";
            this.myLable2.Size = new System.Drawing.Size(209, 17);
            this.myLable2.TabIndex = 0;
            this.myLable2.Text = "工厂预设";
            this.myLable2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable2.TextStyle = AppControl.TextStyle.Style1;
            // 
            // myPanel3
            // 
            this.myPanel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myPanel3.BackgroundImage")));
            this.myPanel3.Border3DStyle = AppControl.MyPanel.BorderMode.Raised;
            this.myPanel3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.myPanel3.Controls.Add(this.btn_Lang);
            this.myPanel3.Controls.Add(this.txt_Lang);
            this.myPanel3.Controls.Add(this.myLable1);
            this.myPanel3.Location = new System.Drawing.Point(487, 21);
            this.myPanel3.MouseWheelScroll = true;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel3.Size = new System.Drawing.Size(212, 59);
            this.myPanel3.TabIndex = 111;
            // 
            // btn_Lang
            // 
            this.btn_Lang.BackColor = System.Drawing.Color.Transparent;
            this.btn_Lang.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Lang.DisEnableImage = null;
            this.btn_Lang.DownImage = null;
            this.btn_Lang.FontColor = System.Drawing.SystemColors.ControlText;
            this.btn_Lang.HoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Lang.HoverImage")));
            this.btn_Lang.IsEnabled = true;
            this.btn_Lang.Location = new System.Drawing.Point(159, 31);
            this.btn_Lang.Name = "btn_Lang";
            this.btn_Lang.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Lang.NormalImage")));
            this.btn_Lang.Size = new System.Drawing.Size(17, 17);
            this.btn_Lang.TabIndex = 2;
            this.btn_Lang.TabStop = false;
            this.btn_Lang.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Lang.ToolTipText = null;
            this.btn_Lang.Click += new System.EventHandler(this.btn_Lang_Click);
            // 
            // txt_Lang
            // 
            this.txt_Lang.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_Lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Lang.InputTypeSet = AppControl.MyBaseTextBox.Inputtype.Integer;
            this.txt_Lang.Location = new System.Drawing.Point(37, 31);
            this.txt_Lang.Name = "txt_Lang";
            this.txt_Lang.ReadOnly = true;
            this.txt_Lang.Size = new System.Drawing.Size(120, 16);
            this.txt_Lang.TabIndex = 1;
            this.txt_Lang.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_Lang.WaterColor = System.Drawing.Color.DarkGray;
            this.txt_Lang.WaterText = "";
            // 
            // myLable1
            // 
            this.myLable1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myLable1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLable1.ForeColor = System.Drawing.Color.White;
            this.myLable1.Location = new System.Drawing.Point(1, 1);
            this.myLable1.Name = "myLable1";
            this.myLable1.Size = new System.Drawing.Size(209, 17);
            this.myLable1.TabIndex = 0;
            this.myLable1.Text = "系统语言";
            this.myLable1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable1.TextStyle = AppControl.TextStyle.Style1;
            // 
            // tm
            // 
            this.tm.Channel = null;
            this.tm.EqIndex = 0;
            this.tm.HlpfType = "0";
            this.tm.Interval = 150;
            this.tm.SynchronizingObject = this;
            this.tm.Tag = null;
            // 
            // tm_OnlineTest
            // 
            this.tm_OnlineTest.AutoReset = false;
            this.tm_OnlineTest.Channel = null;
            this.tm_OnlineTest.EqIndex = 0;
            this.tm_OnlineTest.HlpfType = "0";
            this.tm_OnlineTest.Interval = 1500;
            this.tm_OnlineTest.SynchronizingObject = this;
            this.tm_OnlineTest.Tag = null;
            // 
            // Frm012
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(31)))), ((int)(((byte)(47)))));
            this.ClientSize = new System.Drawing.Size(1186, 622);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.pnl_Dev);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.myPanel13);
            this.Controls.Add(this.myPanel14);
            this.Controls.Add(this.myPanel5);
            this.Controls.Add(this.myPanel4);
            this.Controls.Add(this.myPanel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm012";
            this.Text = "Frm012";
            this.myPanel1.ResumeLayout(false);
            this.pnl_Dev.ResumeLayout(false);
            this.pnl_Dev.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Dev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.myPanel13.ResumeLayout(false);
            this.myPanel13.PerformLayout();
            this.myPanel14.ResumeLayout(false);
            this.myPanel14.PerformLayout();
            this.myPanel5.ResumeLayout(false);
            this.myPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btn_ngOn)).EndInit();
            this.myPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btn_Load)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Make)).EndInit();
            this.myPanel3.ResumeLayout(false);
            this.myPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Lang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_OnlineTest)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private AppControl.MyTimer tm;
        private AppControl.MyTimer tm_OnlineTest;
        private System.Windows.Forms.ImageList img;
        private AppControl.MyPanel myPanel3;
        private AppControl.MyBaseTextBox txt_Lang;
        private AppControl.MyLable myLable1;
        private AppControl.MyImageButton btn_Lang;
        private AppControl.MyPanel myPanel4;
        private AppControl.MyImageButton btn_Load;
        private AppControl.MyImageButton btn_Make;
        private AppControl.MyLable myLable2;
        private AppControl.MyPanel myPanel5;
        private AppControl.MyImageButton btn_ngOn;
        private AppControl.MyLable myLable3;
        private AppControl.MyPanel myPanel6;
        private AppControl.MyUpDownText txt_Thrd;
        private AppControl.MyLable myLable4;
        private AppControl.MyPanel myPanel13;
        private AppControl.MyLable lbl_HwVer;
        private AppControl.MyLable myLable11;
        private AppControl.MyPanel myPanel14;
        private AppControl.MyLable lbl_ver1;
        private AppControl.MyLable myLable12;
        private System.Windows.Forms.PictureBox pictureBox1;
        private AppControl.MyPanel pnl_Dev;
        private AppControl.MyImageButton btn_Dev;
        private AppControl.MyBaseTextBox txt_Dev;
        private AppControl.MyLable myLable5;
        private AppControl.MyPanel myPanel1;
        private System.Windows.Forms.RichTextBox rtext;
    }
}
