namespace AppClient
{
    partial class Frm002
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm002));
            this.myPanel1 = new System.Windows.Forms.PictureBox();
            this.pnl_Main = new AppControl.MyPanel();
            this.In5 = new AppControl.MyTextBar();
            this.In4 = new AppControl.MyTextBar();
            this.In3 = new AppControl.MyTextBar();
            this.In2 = new AppControl.MyTextBar();
            this.In1 = new AppControl.MyTextBar();
            this.In0 = new AppControl.MyTextBar();
            this.pnl_Btn = new AppControl.MyPanel();
            this.pnl = new AppControl.MyPanel();
            this.myImageButton12 = new AppControl.MyImageButton();
            this.myImageButton13 = new AppControl.MyImageButton();
            this.myImageButton14 = new AppControl.MyImageButton();
            this.myImageButton22 = new AppControl.MyImageButton();
            this.myImageButton21 = new AppControl.MyImageButton();
            this.myImageButton15 = new AppControl.MyImageButton();
            this.myImageButton23 = new AppControl.MyImageButton();
            this.myImageButton19 = new AppControl.MyImageButton();
            this.myImageButton16 = new AppControl.MyImageButton();
            this.myImageButton25 = new AppControl.MyImageButton();
            this.myImageButton17 = new AppControl.MyImageButton();
            this.myImageButton20 = new AppControl.MyImageButton();
            this.myImageButton24 = new AppControl.MyImageButton();
            this.myImageButton18 = new AppControl.MyImageButton();
            this.myImageButton26 = new AppControl.MyImageButton();
            this.btn_Output = new AppControl.MyImageButton();
            this.btn_Input = new AppControl.MyImageButton();
            this.VuTm = new AppControl.MyTimer();
            this.tm = new AppControl.MyTimer();
            ((System.ComponentModel.ISupportInitialize)(this.myPanel1)).BeginInit();
            this.myPanel1.SuspendLayout();
            this.pnl_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.In5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.In4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.In3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.In2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.In1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.In0)).BeginInit();
            this.pnl_Btn.SuspendLayout();
            this.pnl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Output)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Input)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VuTm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm)).BeginInit();
            this.SuspendLayout();
            // 
            // myPanel1
            // 
            this.myPanel1.Controls.Add(this.pnl_Main);
            this.myPanel1.Controls.Add(this.pnl_Btn);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel1.Image = ((System.Drawing.Image)(resources.GetObject("myPanel1.Image")));
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(1186, 622);
            this.myPanel1.TabIndex = 0;
            this.myPanel1.TabStop = false;
            // 
            // pnl_Main
            // 
            this.pnl_Main.Border3DStyle = AppControl.MyPanel.BorderMode.Etched;
            this.pnl_Main.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl_Main.BorderWith = 0F;
            this.pnl_Main.Controls.Add(this.In5);
            this.pnl_Main.Controls.Add(this.In4);
            this.pnl_Main.Controls.Add(this.In3);
            this.pnl_Main.Controls.Add(this.In2);
            this.pnl_Main.Controls.Add(this.In1);
            this.pnl_Main.Controls.Add(this.In0);
            this.pnl_Main.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_Main.Location = new System.Drawing.Point(0, 16);
            this.pnl_Main.MouseWheelScroll = true;
            this.pnl_Main.Name = "pnl_Main";
            this.pnl_Main.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Main.Size = new System.Drawing.Size(1054, 606);
            this.pnl_Main.TabIndex = 7;
            // 
            // In5
            // 
            this.In5.BackColor = System.Drawing.Color.Transparent;
            this.In5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.In5.BackImage = null;
            this.In5.CarChannleText = "IN F";
            this.In5.ChannelName = "";
            this.In5.ChannleText = "IN F";
            this.In5.Dock = System.Windows.Forms.DockStyle.Left;
            this.In5.FontColor = System.Drawing.Color.White;
            this.In5.LevelMaxValue = 6F;
            this.In5.LevelMinValue = -60F;
            this.In5.LevelValue = -10F;
            this.In5.Link = 0;
            this.In5.Location = new System.Drawing.Point(655, 0);
            this.In5.MaxValue = 6F;
            this.In5.MinValue = -60F;
            this.In5.MuteValue = ((byte)(0));
            this.In5.Name = "In5";
            this.In5.NormalImage = null;
            this.In5.PeqCount = 31;
            this.In5.PhaseValue = ((byte)(0));
            this.In5.Places = 1;
            this.In5.Selected = false;
            this.In5.SelectedImage = null;
            this.In5.ShowEqIco = true;
            this.In5.ShowLevel = false;
            this.In5.ShowUpDown = true;
            this.In5.Size = new System.Drawing.Size(131, 605);
            this.In5.SmallChange = 1F;
            this.In5.TabIndex = 5;
            this.In5.TabStop = false;
            this.In5.TickFrequency = 12;
            this.In5.TickLargeStep = 1;
            this.In5.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.In5.TrackBarColor = System.Drawing.Color.Green;
            this.In5.Unit = "dB";
            this.In5.Value = 0F;
            // 
            // In4
            // 
            this.In4.BackColor = System.Drawing.Color.Transparent;
            this.In4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.In4.BackImage = null;
            this.In4.CarChannleText = "IN E";
            this.In4.ChannelName = "";
            this.In4.ChannleText = "IN E";
            this.In4.Dock = System.Windows.Forms.DockStyle.Left;
            this.In4.FontColor = System.Drawing.Color.White;
            this.In4.LevelMaxValue = 6F;
            this.In4.LevelMinValue = -60F;
            this.In4.LevelValue = -10F;
            this.In4.Link = 0;
            this.In4.Location = new System.Drawing.Point(524, 0);
            this.In4.MaxValue = 6F;
            this.In4.MinValue = -60F;
            this.In4.MuteValue = ((byte)(0));
            this.In4.Name = "In4";
            this.In4.NormalImage = null;
            this.In4.PeqCount = 31;
            this.In4.PhaseValue = ((byte)(0));
            this.In4.Places = 1;
            this.In4.Selected = false;
            this.In4.SelectedImage = null;
            this.In4.ShowEqIco = true;
            this.In4.ShowLevel = false;
            this.In4.ShowUpDown = true;
            this.In4.Size = new System.Drawing.Size(131, 605);
            this.In4.SmallChange = 1F;
            this.In4.TabIndex = 4;
            this.In4.TabStop = false;
            this.In4.TickFrequency = 12;
            this.In4.TickLargeStep = 1;
            this.In4.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.In4.TrackBarColor = System.Drawing.Color.Green;
            this.In4.Unit = "dB";
            this.In4.Value = 0F;
            // 
            // In3
            // 
            this.In3.BackColor = System.Drawing.Color.Transparent;
            this.In3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.In3.BackImage = null;
            this.In3.CarChannleText = "IN D";
            this.In3.ChannelName = "";
            this.In3.ChannleText = "IN D";
            this.In3.Dock = System.Windows.Forms.DockStyle.Left;
            this.In3.FontColor = System.Drawing.Color.White;
            this.In3.LevelMaxValue = 6F;
            this.In3.LevelMinValue = -60F;
            this.In3.LevelValue = -10F;
            this.In3.Link = 0;
            this.In3.Location = new System.Drawing.Point(393, 0);
            this.In3.MaxValue = 6F;
            this.In3.MinValue = -60F;
            this.In3.MuteValue = ((byte)(0));
            this.In3.Name = "In3";
            this.In3.NormalImage = null;
            this.In3.PeqCount = 31;
            this.In3.PhaseValue = ((byte)(0));
            this.In3.Places = 1;
            this.In3.Selected = false;
            this.In3.SelectedImage = null;
            this.In3.ShowEqIco = true;
            this.In3.ShowLevel = false;
            this.In3.ShowUpDown = true;
            this.In3.Size = new System.Drawing.Size(131, 605);
            this.In3.SmallChange = 1F;
            this.In3.TabIndex = 3;
            this.In3.TabStop = false;
            this.In3.TickFrequency = 12;
            this.In3.TickLargeStep = 1;
            this.In3.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.In3.TrackBarColor = System.Drawing.Color.Green;
            this.In3.Unit = "dB";
            this.In3.Value = 0F;
            // 
            // In2
            // 
            this.In2.BackColor = System.Drawing.Color.Transparent;
            this.In2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.In2.BackImage = null;
            this.In2.CarChannleText = "IN C";
            this.In2.ChannelName = "";
            this.In2.ChannleText = "IN C";
            this.In2.Dock = System.Windows.Forms.DockStyle.Left;
            this.In2.FontColor = System.Drawing.Color.White;
            this.In2.LevelMaxValue = 6F;
            this.In2.LevelMinValue = -60F;
            this.In2.LevelValue = -10F;
            this.In2.Link = 0;
            this.In2.Location = new System.Drawing.Point(262, 0);
            this.In2.MaxValue = 6F;
            this.In2.MinValue = -60F;
            this.In2.MuteValue = ((byte)(0));
            this.In2.Name = "In2";
            this.In2.NormalImage = null;
            this.In2.PeqCount = 31;
            this.In2.PhaseValue = ((byte)(0));
            this.In2.Places = 1;
            this.In2.Selected = false;
            this.In2.SelectedImage = null;
            this.In2.ShowEqIco = true;
            this.In2.ShowLevel = false;
            this.In2.ShowUpDown = true;
            this.In2.Size = new System.Drawing.Size(131, 605);
            this.In2.SmallChange = 1F;
            this.In2.TabIndex = 2;
            this.In2.TabStop = false;
            this.In2.TickFrequency = 12;
            this.In2.TickLargeStep = 1;
            this.In2.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.In2.TrackBarColor = System.Drawing.Color.Green;
            this.In2.Unit = "dB";
            this.In2.Value = 0F;
            // 
            // In1
            // 
            this.In1.BackColor = System.Drawing.Color.Transparent;
            this.In1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.In1.BackImage = null;
            this.In1.CarChannleText = "IN B";
            this.In1.ChannelName = "";
            this.In1.ChannleText = "IN B";
            this.In1.Dock = System.Windows.Forms.DockStyle.Left;
            this.In1.FontColor = System.Drawing.Color.White;
            this.In1.LevelMaxValue = 6F;
            this.In1.LevelMinValue = -60F;
            this.In1.LevelValue = -10F;
            this.In1.Link = 0;
            this.In1.Location = new System.Drawing.Point(131, 0);
            this.In1.MaxValue = 6F;
            this.In1.MinValue = -60F;
            this.In1.MuteValue = ((byte)(0));
            this.In1.Name = "In1";
            this.In1.NormalImage = null;
            this.In1.PeqCount = 31;
            this.In1.PhaseValue = ((byte)(0));
            this.In1.Places = 1;
            this.In1.Selected = false;
            this.In1.SelectedImage = null;
            this.In1.ShowEqIco = true;
            this.In1.ShowLevel = false;
            this.In1.ShowUpDown = true;
            this.In1.Size = new System.Drawing.Size(131, 605);
            this.In1.SmallChange = 1F;
            this.In1.TabIndex = 1;
            this.In1.TabStop = false;
            this.In1.TickFrequency = 12;
            this.In1.TickLargeStep = 1;
            this.In1.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.In1.TrackBarColor = System.Drawing.Color.Green;
            this.In1.Unit = "dB";
            this.In1.Value = 0F;
            // 
            // In0
            // 
            this.In0.BackColor = System.Drawing.Color.Transparent;
            this.In0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.In0.BackImage = null;
            this.In0.CarChannleText = "IN A";
            this.In0.ChannelName = "";
            this.In0.ChannleText = "IN A";
            this.In0.Dock = System.Windows.Forms.DockStyle.Left;
            this.In0.FontColor = System.Drawing.Color.White;
            this.In0.LevelMaxValue = 6F;
            this.In0.LevelMinValue = -60F;
            this.In0.LevelValue = -10F;
            this.In0.Link = 0;
            this.In0.Location = new System.Drawing.Point(0, 0);
            this.In0.MaxValue = 6F;
            this.In0.MinValue = -60F;
            this.In0.MuteValue = ((byte)(0));
            this.In0.Name = "In0";
            this.In0.NormalImage = null;
            this.In0.PeqCount = 31;
            this.In0.PhaseValue = ((byte)(0));
            this.In0.Places = 1;
            this.In0.Selected = false;
            this.In0.SelectedImage = null;
            this.In0.ShowEqIco = true;
            this.In0.ShowLevel = false;
            this.In0.ShowUpDown = true;
            this.In0.Size = new System.Drawing.Size(131, 605);
            this.In0.SmallChange = 1F;
            this.In0.TabIndex = 0;
            this.In0.TabStop = false;
            this.In0.TickFrequency = 12;
            this.In0.TickLargeStep = 1;
            this.In0.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.In0.TrackBarColor = System.Drawing.Color.Green;
            this.In0.Unit = "dB";
            this.In0.Value = 0F;
            // 
            // pnl_Btn
            // 
            this.pnl_Btn.Border3DStyle = AppControl.MyPanel.BorderMode.Etched;
            this.pnl_Btn.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl_Btn.BorderWith = 0F;
            this.pnl_Btn.Controls.Add(this.pnl);
            this.pnl_Btn.Controls.Add(this.btn_Output);
            this.pnl_Btn.Controls.Add(this.btn_Input);
            this.pnl_Btn.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnl_Btn.Location = new System.Drawing.Point(1054, 0);
            this.pnl_Btn.MouseWheelScroll = true;
            this.pnl_Btn.Name = "pnl_Btn";
            this.pnl_Btn.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Btn.Size = new System.Drawing.Size(132, 622);
            this.pnl_Btn.TabIndex = 12;
            // 
            // pnl
            // 
            this.pnl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnl.BackgroundImage")));
            this.pnl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pnl.Border3DStyle = AppControl.MyPanel.BorderMode.Etched;
            this.pnl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl.Controls.Add(this.myImageButton12);
            this.pnl.Controls.Add(this.myImageButton13);
            this.pnl.Controls.Add(this.myImageButton14);
            this.pnl.Controls.Add(this.myImageButton22);
            this.pnl.Controls.Add(this.myImageButton21);
            this.pnl.Controls.Add(this.myImageButton15);
            this.pnl.Controls.Add(this.myImageButton23);
            this.pnl.Controls.Add(this.myImageButton19);
            this.pnl.Controls.Add(this.myImageButton16);
            this.pnl.Controls.Add(this.myImageButton25);
            this.pnl.Controls.Add(this.myImageButton17);
            this.pnl.Controls.Add(this.myImageButton20);
            this.pnl.Controls.Add(this.myImageButton24);
            this.pnl.Controls.Add(this.myImageButton18);
            this.pnl.Controls.Add(this.myImageButton26);
            this.pnl.Location = new System.Drawing.Point(12, 118);
            this.pnl.MouseWheelScroll = true;
            this.pnl.Name = "pnl";
            this.pnl.Padding = new System.Windows.Forms.Padding(0);
            this.pnl.Size = new System.Drawing.Size(110, 156);
            this.pnl.TabIndex = 114;
            // 
            // myImageButton12
            // 
            this.myImageButton12.BackColor = System.Drawing.Color.Transparent;
            this.myImageButton12.DialogResult = System.Windows.Forms.DialogResult.None;
            this.myImageButton12.DisEnableImage = null;
            this.myImageButton12.DownImage = null;
            this.myImageButton12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myImageButton12.FontColor = System.Drawing.Color.White;
            this.myImageButton12.HoverImage = null;
            this.myImageButton12.IsEnabled = true;
            this.myImageButton12.Location = new System.Drawing.Point(43, 33);
            this.myImageButton12.Name = "myImageButton12";
            this.myImageButton12.NormalImage = ((System.Drawing.Image)(resources.GetObject("myImageButton12.NormalImage")));
            this.myImageButton12.Size = new System.Drawing.Size(23, 14);
            this.myImageButton12.TabIndex = 43;
            this.myImageButton12.TabStop = false;
            this.myImageButton12.Tag = "lfc,ffc";
            this.myImageButton12.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.myImageButton12.ToolTipText = null;
            // 
            // myImageButton13
            // 
            this.myImageButton13.BackColor = System.Drawing.Color.Transparent;
            this.myImageButton13.DialogResult = System.Windows.Forms.DialogResult.None;
            this.myImageButton13.DisEnableImage = null;
            this.myImageButton13.DownImage = null;
            this.myImageButton13.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myImageButton13.FontColor = System.Drawing.Color.White;
            this.myImageButton13.HoverImage = null;
            this.myImageButton13.IsEnabled = true;
            this.myImageButton13.Location = new System.Drawing.Point(47, 22);
            this.myImageButton13.Name = "myImageButton13";
            this.myImageButton13.NormalImage = ((System.Drawing.Image)(resources.GetObject("myImageButton13.NormalImage")));
            this.myImageButton13.Size = new System.Drawing.Size(14, 15);
            this.myImageButton13.TabIndex = 42;
            this.myImageButton13.TabStop = false;
            this.myImageButton13.Tag = "hfc";
            this.myImageButton13.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.myImageButton13.ToolTipText = null;
            // 
            // myImageButton14
            // 
            this.myImageButton14.BackColor = System.Drawing.Color.Transparent;
            this.myImageButton14.DialogResult = System.Windows.Forms.DialogResult.None;
            this.myImageButton14.DisEnableImage = null;
            this.myImageButton14.DownImage = null;
            this.myImageButton14.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myImageButton14.FontColor = System.Drawing.Color.White;
            this.myImageButton14.HoverImage = null;
            this.myImageButton14.IsEnabled = true;
            this.myImageButton14.Location = new System.Drawing.Point(83, 90);
            this.myImageButton14.Name = "myImageButton14";
            this.myImageButton14.NormalImage = ((System.Drawing.Image)(resources.GetObject("myImageButton14.NormalImage")));
            this.myImageButton14.Size = new System.Drawing.Size(15, 14);
            this.myImageButton14.TabIndex = 41;
            this.myImageButton14.TabStop = false;
            this.myImageButton14.Tag = "rrhfc";
            this.myImageButton14.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.myImageButton14.ToolTipText = null;
            // 
            // myImageButton22
            // 
            this.myImageButton22.BackColor = System.Drawing.Color.Transparent;
            this.myImageButton22.DialogResult = System.Windows.Forms.DialogResult.None;
            this.myImageButton22.DisEnableImage = null;
            this.myImageButton22.DownImage = null;
            this.myImageButton22.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myImageButton22.FontColor = System.Drawing.Color.White;
            this.myImageButton22.HoverImage = null;
            this.myImageButton22.IsEnabled = true;
            this.myImageButton22.Location = new System.Drawing.Point(43, 119);
            this.myImageButton22.Name = "myImageButton22";
            this.myImageButton22.NormalImage = ((System.Drawing.Image)(resources.GetObject("myImageButton22.NormalImage")));
            this.myImageButton22.Size = new System.Drawing.Size(25, 16);
            this.myImageButton22.TabIndex = 33;
            this.myImageButton22.TabStop = false;
            this.myImageButton22.Tag = "sw";
            this.myImageButton22.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.myImageButton22.ToolTipText = null;
            // 
            // myImageButton21
            // 
            this.myImageButton21.BackColor = System.Drawing.Color.Transparent;
            this.myImageButton21.DialogResult = System.Windows.Forms.DialogResult.None;
            this.myImageButton21.DisEnableImage = null;
            this.myImageButton21.DownImage = null;
            this.myImageButton21.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myImageButton21.FontColor = System.Drawing.Color.White;
            this.myImageButton21.HoverImage = null;
            this.myImageButton21.IsEnabled = true;
            this.myImageButton21.Location = new System.Drawing.Point(14, 65);
            this.myImageButton21.Name = "myImageButton21";
            this.myImageButton21.NormalImage = ((System.Drawing.Image)(resources.GetObject("myImageButton21.NormalImage")));
            this.myImageButton21.Size = new System.Drawing.Size(14, 23);
            this.myImageButton21.TabIndex = 35;
            this.myImageButton21.TabStop = false;
            this.myImageButton21.Tag = "fllfc";
            this.myImageButton21.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.myImageButton21.ToolTipText = null;
            // 
            // myImageButton15
            // 
            this.myImageButton15.BackColor = System.Drawing.Color.Transparent;
            this.myImageButton15.DialogResult = System.Windows.Forms.DialogResult.None;
            this.myImageButton15.DisEnableImage = null;
            this.myImageButton15.DownImage = null;
            this.myImageButton15.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myImageButton15.FontColor = System.Drawing.Color.White;
            this.myImageButton15.HoverImage = null;
            this.myImageButton15.IsEnabled = true;
            this.myImageButton15.Location = new System.Drawing.Point(83, 102);
            this.myImageButton15.Name = "myImageButton15";
            this.myImageButton15.NormalImage = ((System.Drawing.Image)(resources.GetObject("myImageButton15.NormalImage")));
            this.myImageButton15.Size = new System.Drawing.Size(14, 23);
            this.myImageButton15.TabIndex = 40;
            this.myImageButton15.TabStop = false;
            this.myImageButton15.Tag = "rrffc,rrlfc";
            this.myImageButton15.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.myImageButton15.ToolTipText = null;
            // 
            // myImageButton23
            // 
            this.myImageButton23.BackColor = System.Drawing.Color.Transparent;
            this.myImageButton23.DialogResult = System.Windows.Forms.DialogResult.None;
            this.myImageButton23.DisEnableImage = null;
            this.myImageButton23.DownImage = null;
            this.myImageButton23.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myImageButton23.FontColor = System.Drawing.Color.White;
            this.myImageButton23.HoverImage = null;
            this.myImageButton23.IsEnabled = true;
            this.myImageButton23.Location = new System.Drawing.Point(56, 119);
            this.myImageButton23.Name = "myImageButton23";
            this.myImageButton23.NormalImage = ((System.Drawing.Image)(resources.GetObject("myImageButton23.NormalImage")));
            this.myImageButton23.Size = new System.Drawing.Size(25, 16);
            this.myImageButton23.TabIndex = 34;
            this.myImageButton23.TabStop = false;
            this.myImageButton23.Tag = "rsw";
            this.myImageButton23.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.myImageButton23.ToolTipText = null;
            // 
            // myImageButton19
            // 
            this.myImageButton19.BackColor = System.Drawing.Color.Transparent;
            this.myImageButton19.DialogResult = System.Windows.Forms.DialogResult.None;
            this.myImageButton19.DisEnableImage = null;
            this.myImageButton19.DownImage = null;
            this.myImageButton19.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myImageButton19.FontColor = System.Drawing.Color.White;
            this.myImageButton19.HoverImage = null;
            this.myImageButton19.IsEnabled = true;
            this.myImageButton19.Location = new System.Drawing.Point(13, 102);
            this.myImageButton19.Name = "myImageButton19";
            this.myImageButton19.NormalImage = ((System.Drawing.Image)(resources.GetObject("myImageButton19.NormalImage")));
            this.myImageButton19.Size = new System.Drawing.Size(14, 23);
            this.myImageButton19.TabIndex = 36;
            this.myImageButton19.TabStop = false;
            this.myImageButton19.Tag = "rlffc,rllfc";
            this.myImageButton19.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.myImageButton19.ToolTipText = null;
            // 
            // myImageButton16
            // 
            this.myImageButton16.BackColor = System.Drawing.Color.Transparent;
            this.myImageButton16.DialogResult = System.Windows.Forms.DialogResult.None;
            this.myImageButton16.DisEnableImage = null;
            this.myImageButton16.DownImage = null;
            this.myImageButton16.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myImageButton16.FontColor = System.Drawing.Color.White;
            this.myImageButton16.HoverImage = null;
            this.myImageButton16.IsEnabled = true;
            this.myImageButton16.Location = new System.Drawing.Point(82, 65);
            this.myImageButton16.Name = "myImageButton16";
            this.myImageButton16.NormalImage = ((System.Drawing.Image)(resources.GetObject("myImageButton16.NormalImage")));
            this.myImageButton16.Size = new System.Drawing.Size(14, 23);
            this.myImageButton16.TabIndex = 39;
            this.myImageButton16.TabStop = false;
            this.myImageButton16.Tag = "frlfc";
            this.myImageButton16.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.myImageButton16.ToolTipText = null;
            // 
            // myImageButton25
            // 
            this.myImageButton25.BackColor = System.Drawing.Color.Transparent;
            this.myImageButton25.DialogResult = System.Windows.Forms.DialogResult.None;
            this.myImageButton25.DisEnableImage = null;
            this.myImageButton25.DownImage = null;
            this.myImageButton25.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myImageButton25.FontColor = System.Drawing.Color.White;
            this.myImageButton25.HoverImage = null;
            this.myImageButton25.IsEnabled = true;
            this.myImageButton25.Location = new System.Drawing.Point(15, 32);
            this.myImageButton25.Name = "myImageButton25";
            this.myImageButton25.NormalImage = ((System.Drawing.Image)(resources.GetObject("myImageButton25.NormalImage")));
            this.myImageButton25.Size = new System.Drawing.Size(15, 14);
            this.myImageButton25.TabIndex = 28;
            this.myImageButton25.TabStop = false;
            this.myImageButton25.Tag = "flhfc";
            this.myImageButton25.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.myImageButton25.ToolTipText = null;
            // 
            // myImageButton17
            // 
            this.myImageButton17.BackColor = System.Drawing.Color.Transparent;
            this.myImageButton17.DialogResult = System.Windows.Forms.DialogResult.None;
            this.myImageButton17.DisEnableImage = null;
            this.myImageButton17.DownImage = null;
            this.myImageButton17.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myImageButton17.FontColor = System.Drawing.Color.White;
            this.myImageButton17.HoverImage = null;
            this.myImageButton17.IsEnabled = true;
            this.myImageButton17.Location = new System.Drawing.Point(83, 46);
            this.myImageButton17.Name = "myImageButton17";
            this.myImageButton17.NormalImage = ((System.Drawing.Image)(resources.GetObject("myImageButton17.NormalImage")));
            this.myImageButton17.Size = new System.Drawing.Size(14, 23);
            this.myImageButton17.TabIndex = 38;
            this.myImageButton17.TabStop = false;
            this.myImageButton17.Tag = "frcfc,frchfc,frclfc,frffc";
            this.myImageButton17.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.myImageButton17.ToolTipText = null;
            // 
            // myImageButton20
            // 
            this.myImageButton20.BackColor = System.Drawing.Color.Transparent;
            this.myImageButton20.DialogResult = System.Windows.Forms.DialogResult.None;
            this.myImageButton20.DisEnableImage = null;
            this.myImageButton20.DownImage = null;
            this.myImageButton20.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myImageButton20.FontColor = System.Drawing.Color.White;
            this.myImageButton20.HoverImage = null;
            this.myImageButton20.IsEnabled = true;
            this.myImageButton20.Location = new System.Drawing.Point(81, 32);
            this.myImageButton20.Name = "myImageButton20";
            this.myImageButton20.NormalImage = ((System.Drawing.Image)(resources.GetObject("myImageButton20.NormalImage")));
            this.myImageButton20.Size = new System.Drawing.Size(15, 14);
            this.myImageButton20.TabIndex = 24;
            this.myImageButton20.TabStop = false;
            this.myImageButton20.Tag = "frhfc";
            this.myImageButton20.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.myImageButton20.ToolTipText = null;
            // 
            // myImageButton24
            // 
            this.myImageButton24.BackColor = System.Drawing.Color.Transparent;
            this.myImageButton24.DialogResult = System.Windows.Forms.DialogResult.None;
            this.myImageButton24.DisEnableImage = null;
            this.myImageButton24.DownImage = null;
            this.myImageButton24.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myImageButton24.FontColor = System.Drawing.Color.White;
            this.myImageButton24.HoverImage = null;
            this.myImageButton24.IsEnabled = true;
            this.myImageButton24.Location = new System.Drawing.Point(31, 119);
            this.myImageButton24.Name = "myImageButton24";
            this.myImageButton24.NormalImage = ((System.Drawing.Image)(resources.GetObject("myImageButton24.NormalImage")));
            this.myImageButton24.Size = new System.Drawing.Size(25, 16);
            this.myImageButton24.TabIndex = 32;
            this.myImageButton24.TabStop = false;
            this.myImageButton24.Tag = "lsw";
            this.myImageButton24.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.myImageButton24.ToolTipText = null;
            // 
            // myImageButton18
            // 
            this.myImageButton18.BackColor = System.Drawing.Color.Transparent;
            this.myImageButton18.DialogResult = System.Windows.Forms.DialogResult.None;
            this.myImageButton18.DisEnableImage = null;
            this.myImageButton18.DownImage = null;
            this.myImageButton18.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myImageButton18.FontColor = System.Drawing.Color.White;
            this.myImageButton18.HoverImage = null;
            this.myImageButton18.IsEnabled = true;
            this.myImageButton18.Location = new System.Drawing.Point(14, 90);
            this.myImageButton18.Name = "myImageButton18";
            this.myImageButton18.NormalImage = ((System.Drawing.Image)(resources.GetObject("myImageButton18.NormalImage")));
            this.myImageButton18.Size = new System.Drawing.Size(15, 14);
            this.myImageButton18.TabIndex = 37;
            this.myImageButton18.TabStop = false;
            this.myImageButton18.Tag = "rlhfc";
            this.myImageButton18.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.myImageButton18.ToolTipText = null;
            // 
            // myImageButton26
            // 
            this.myImageButton26.BackColor = System.Drawing.Color.Transparent;
            this.myImageButton26.DialogResult = System.Windows.Forms.DialogResult.None;
            this.myImageButton26.DisEnableImage = null;
            this.myImageButton26.DownImage = null;
            this.myImageButton26.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myImageButton26.FontColor = System.Drawing.Color.White;
            this.myImageButton26.HoverImage = null;
            this.myImageButton26.IsEnabled = true;
            this.myImageButton26.Location = new System.Drawing.Point(13, 46);
            this.myImageButton26.Name = "myImageButton26";
            this.myImageButton26.NormalImage = ((System.Drawing.Image)(resources.GetObject("myImageButton26.NormalImage")));
            this.myImageButton26.Size = new System.Drawing.Size(14, 23);
            this.myImageButton26.TabIndex = 29;
            this.myImageButton26.TabStop = false;
            this.myImageButton26.Tag = "flcfc,flchfc,flclfc,flffc";
            this.myImageButton26.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.myImageButton26.ToolTipText = null;
            // 
            // btn_Output
            // 
            this.btn_Output.BackColor = System.Drawing.Color.Transparent;
            this.btn_Output.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Output.DisEnableImage = null;
            this.btn_Output.DownImage = null;
            this.btn_Output.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Output.FontColor = System.Drawing.Color.White;
            this.btn_Output.HoverImage = null;
            this.btn_Output.IsEnabled = true;
            this.btn_Output.Location = new System.Drawing.Point(12, 65);
            this.btn_Output.Name = "btn_Output";
            this.btn_Output.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Output.NormalImage")));
            this.btn_Output.Size = new System.Drawing.Size(109, 33);
            this.btn_Output.TabIndex = 21;
            this.btn_Output.TabStop = false;
            this.btn_Output.Text = "OUT";
            this.btn_Output.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Output.ToolTipText = null;
            this.btn_Output.Click += new System.EventHandler(this.btn_Output_Click);
            // 
            // btn_Input
            // 
            this.btn_Input.BackColor = System.Drawing.Color.Transparent;
            this.btn_Input.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Input.DisEnableImage = null;
            this.btn_Input.DownImage = null;
            this.btn_Input.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Input.FontColor = System.Drawing.Color.White;
            this.btn_Input.HoverImage = null;
            this.btn_Input.IsEnabled = true;
            this.btn_Input.Location = new System.Drawing.Point(12, 33);
            this.btn_Input.Name = "btn_Input";
            this.btn_Input.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Input.NormalImage")));
            this.btn_Input.Size = new System.Drawing.Size(109, 33);
            this.btn_Input.TabIndex = 20;
            this.btn_Input.TabStop = false;
            this.btn_Input.Text = "IN";
            this.btn_Input.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Input.ToolTipText = null;
            // 
            // VuTm
            // 
            this.VuTm.Channel = null;
            this.VuTm.EqIndex = 0;
            this.VuTm.HlpfType = "0";
            this.VuTm.Interval = 75D;
            this.VuTm.SynchronizingObject = this;
            this.VuTm.Tag = null;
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
            // Frm002
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(31)))), ((int)(((byte)(47)))));
            this.ClientSize = new System.Drawing.Size(1186, 622);
            this.Controls.Add(this.myPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm002";
            this.Text = "Frm002";
            ((System.ComponentModel.ISupportInitialize)(this.myPanel1)).EndInit();
            this.myPanel1.ResumeLayout(false);
            this.pnl_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.In5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.In4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.In3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.In2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.In1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.In0)).EndInit();
            this.pnl_Btn.ResumeLayout(false);
            this.pnl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Output)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Input)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VuTm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
