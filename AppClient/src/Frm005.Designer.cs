namespace AppClient
{
    partial class Frm005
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm005));
            this.Out6 = new MyChannelView();
            this.Out4 = new MyChannelView();
            this.Out2 = new MyChannelView();
            this.Out0 = new MyChannelView();
            this.Out7 = new MyChannelView();
            this.Out5 = new MyChannelView();
            this.Out3 = new MyChannelView();
            this.Out1 = new MyChannelView();
            this.pnl = new AppControl.MyPanel();
            this.myImageButton10 = new SpeakButton();
            this.myImageButton9 = new SpeakButton();
            this.myImageButton4 = new SpeakButton();
            this.myImageButton5 = new SpeakButton();
            this.myImageButton7 = new SpeakButton();
            this.myImageButton8 = new SpeakButton();
            this.myImageButton3 = new SpeakButton();
            this.myImageButton2 = new SpeakButton();
            this.btn_Connect = new SpeakButton();
            this.myImageButton1 = new SpeakButton();
            this.sw = new SpeakButton();
            this.rsw = new SpeakButton();
            this.lsw = new SpeakButton();
            this.hlspk = new SpeakButton();
            this.myImageButton6 = new SpeakButton();
            this.VuTm = new AppControl.MyTimer();
            ((System.ComponentModel.ISupportInitialize)(this.Out6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out1)).BeginInit();
            this.pnl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Connect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sw)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rsw)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lsw)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlspk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VuTm)).BeginInit();
            this.SuspendLayout();
            // 
            // Out6
            // 
            this.Out6.ChannleText = "Out 7";
            this.Out6.Delay = 0F;
            this.Out6.Gain = 0F;
            this.Out6.Image = ((System.Drawing.Image)(resources.GetObject("Out6.Image")));
            this.Out6.LevelMaxValue = 6F;
            this.Out6.LevelMinValue = -60F;
            this.Out6.LevelValue = -60F;
            this.Out6.Link = 0;
            this.Out6.Location = new System.Drawing.Point(11, 376);
            this.Out6.MaxDelayValue = 20F;
            this.Out6.MaxGainValue = 6F;
            this.Out6.MinDelayValue = 0F;
            this.Out6.MinGainValue = -60F;
            this.Out6.Mute = 0;
            this.Out6.MuteHoverImage = ((System.Drawing.Image)(resources.GetObject("Out6.MuteHoverImage")));
            this.Out6.MuteImage = ((System.Drawing.Image)(resources.GetObject("Out6.MuteImage")));
            this.Out6.Name = "Out6";
            this.Out6.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("Out6.NormalHoverImage")));
            this.Out6.NormalImage = ((System.Drawing.Image)(resources.GetObject("Out6.NormalImage")));
            this.Out6.Phase = 0;
            this.Out6.Selected = false;
            this.Out6.ShowLevel = true;
            this.Out6.ShowLine = false;
            this.Out6.Size = new System.Drawing.Size(166, 97);
            this.Out6.TabIndex = 24;
            this.Out6.TabStop = false;
            this.Out6.Text = "SW L";
            this.Out6.TextAling = MyChannelView.Align.Left;
            this.Out6.TitleFont = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.Out6.TitleForeColor = System.Drawing.Color.White;
            this.Out6.ValueFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Out6.ValueForeColor = System.Drawing.Color.FromArgb(196, 211, 218);
            // 
            // Out4
            // 
            this.Out4.ChannleText = "Out 5";
            this.Out4.Delay = 0F;
            this.Out4.Gain = 0F;
            this.Out4.Image = ((System.Drawing.Image)(resources.GetObject("Out4.Image")));
            this.Out4.LevelMaxValue = 6F;
            this.Out4.LevelMinValue = -60F;
            this.Out4.LevelValue = -60F;
            this.Out4.Link = 0;
            this.Out4.Location = new System.Drawing.Point(11, 265);
            this.Out4.MaxDelayValue = 20F;
            this.Out4.MaxGainValue = 6F;
            this.Out4.MinDelayValue = 0F;
            this.Out4.MinGainValue = -60F;
            this.Out4.Mute = 0;
            this.Out4.MuteHoverImage = ((System.Drawing.Image)(resources.GetObject("Out4.MuteHoverImage")));
            this.Out4.MuteImage = ((System.Drawing.Image)(resources.GetObject("Out4.MuteImage")));
            this.Out4.Name = "Out4";
            this.Out4.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("Out4.NormalHoverImage")));
            this.Out4.NormalImage = ((System.Drawing.Image)(resources.GetObject("Out4.NormalImage")));
            this.Out4.Phase = 0;
            this.Out4.Selected = false;
            this.Out4.ShowLevel = true;
            this.Out4.ShowLine = false;
            this.Out4.Size = new System.Drawing.Size(166, 97);
            this.Out4.TabIndex = 23;
            this.Out4.TabStop = false;
            this.Out4.Text = "FL Low";
            this.Out4.TextAling = MyChannelView.Align.Left;
            this.Out4.TitleFont = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.Out4.TitleForeColor = System.Drawing.Color.White;
            this.Out4.ValueFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Out4.ValueForeColor = System.Drawing.Color.FromArgb(196, 211, 218);
            // 
            // Out2
            // 
            this.Out2.ChannleText = "Out 3";
            this.Out2.Delay = 0F;
            this.Out2.Gain = 0F;
            this.Out2.Image = ((System.Drawing.Image)(resources.GetObject("Out2.Image")));
            this.Out2.LevelMaxValue = 6F;
            this.Out2.LevelMinValue = -60F;
            this.Out2.LevelValue = -60F;
            this.Out2.Link = 0;
            this.Out2.Location = new System.Drawing.Point(11, 154);
            this.Out2.MaxDelayValue = 20F;
            this.Out2.MaxGainValue = 6F;
            this.Out2.MinDelayValue = 0F;
            this.Out2.MinGainValue = -60F;
            this.Out2.Mute = 0;
            this.Out2.MuteHoverImage = ((System.Drawing.Image)(resources.GetObject("Out2.MuteHoverImage")));
            this.Out2.MuteImage = ((System.Drawing.Image)(resources.GetObject("Out2.MuteImage")));
            this.Out2.Name = "Out2";
            this.Out2.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("Out2.NormalHoverImage")));
            this.Out2.NormalImage = ((System.Drawing.Image)(resources.GetObject("Out2.NormalImage")));
            this.Out2.Phase = 0;
            this.Out2.Selected = false;
            this.Out2.ShowLevel = true;
            this.Out2.ShowLine = false;
            this.Out2.Size = new System.Drawing.Size(166, 97);
            this.Out2.TabIndex = 22;
            this.Out2.TabStop = false;
            this.Out2.Text = "FL Mid";
            this.Out2.TextAling = MyChannelView.Align.Left;
            this.Out2.TitleFont = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.Out2.TitleForeColor = System.Drawing.Color.White;
            this.Out2.ValueFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Out2.ValueForeColor = System.Drawing.Color.FromArgb(196, 211, 218);
            // 
            // Out0
            // 
            this.Out0.BackColor = System.Drawing.Color.FromArgb(20, 31, 47);
            this.Out0.ChannleText = "Out 1";
            this.Out0.Delay = 0F;
            this.Out0.Gain = 0F;
            this.Out0.Image = ((System.Drawing.Image)(resources.GetObject("Out0.Image")));
            this.Out0.LevelMaxValue = 6F;
            this.Out0.LevelMinValue = -60F;
            this.Out0.LevelValue = -60F;
            this.Out0.Link = 0;
            this.Out0.Location = new System.Drawing.Point(11, 43);
            this.Out0.MaxDelayValue = 20F;
            this.Out0.MaxGainValue = 6F;
            this.Out0.MinDelayValue = 0F;
            this.Out0.MinGainValue = -60F;
            this.Out0.Mute = 0;
            this.Out0.MuteHoverImage = ((System.Drawing.Image)(resources.GetObject("Out0.MuteHoverImage")));
            this.Out0.MuteImage = ((System.Drawing.Image)(resources.GetObject("Out0.MuteImage")));
            this.Out0.Name = "Out0";
            this.Out0.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("Out0.NormalHoverImage")));
            this.Out0.NormalImage = ((System.Drawing.Image)(resources.GetObject("Out0.NormalImage")));
            this.Out0.Phase = 0;
            this.Out0.Selected = false;
            this.Out0.ShowLevel = true;
            this.Out0.ShowLine = false;
            this.Out0.Size = new System.Drawing.Size(166, 97);
            this.Out0.TabIndex = 21;
            this.Out0.TabStop = false;
            this.Out0.Text = "FL Hight";
            this.Out0.TextAling = MyChannelView.Align.Left;
            this.Out0.TitleFont = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.Out0.TitleForeColor = System.Drawing.Color.White;
            this.Out0.ValueFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Out0.ValueForeColor = System.Drawing.Color.FromArgb(196, 211, 218);
            // 
            // Out7
            // 
            this.Out7.ChannleText = "Out 8";
            this.Out7.Delay = 0F;
            this.Out7.Gain = 0F;
            this.Out7.Image = ((System.Drawing.Image)(resources.GetObject("Out7.Image")));
            this.Out7.LevelMaxValue = 6F;
            this.Out7.LevelMinValue = -60F;
            this.Out7.LevelValue = -60F;
            this.Out7.Link = 0;
            this.Out7.Location = new System.Drawing.Point(467, 376);
            this.Out7.MaxDelayValue = 20F;
            this.Out7.MaxGainValue = 6F;
            this.Out7.MinDelayValue = 0F;
            this.Out7.MinGainValue = -60F;
            this.Out7.Mute = 0;
            this.Out7.MuteHoverImage = ((System.Drawing.Image)(resources.GetObject("Out7.MuteHoverImage")));
            this.Out7.MuteImage = ((System.Drawing.Image)(resources.GetObject("Out7.MuteImage")));
            this.Out7.Name = "Out7";
            this.Out7.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("Out7.NormalHoverImage")));
            this.Out7.NormalImage = ((System.Drawing.Image)(resources.GetObject("Out7.NormalImage")));
            this.Out7.Phase = 0;
            this.Out7.Selected = false;
            this.Out7.ShowLevel = true;
            this.Out7.ShowLine = false;
            this.Out7.Size = new System.Drawing.Size(166, 97);
            this.Out7.TabIndex = 20;
            this.Out7.TabStop = false;
            this.Out7.Text = "SW R";
            this.Out7.TextAling = MyChannelView.Align.Left;
            this.Out7.TitleFont = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.Out7.TitleForeColor = System.Drawing.Color.White;
            this.Out7.ValueFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Out7.ValueForeColor = System.Drawing.Color.FromArgb(196, 211, 218);
            // 
            // Out5
            // 
            this.Out5.ChannleText = "Out 6";
            this.Out5.Delay = 0F;
            this.Out5.Gain = 0F;
            this.Out5.Image = ((System.Drawing.Image)(resources.GetObject("Out5.Image")));
            this.Out5.LevelMaxValue = 6F;
            this.Out5.LevelMinValue = -60F;
            this.Out5.LevelValue = -60F;
            this.Out5.Link = 0;
            this.Out5.Location = new System.Drawing.Point(467, 265);
            this.Out5.MaxDelayValue = 20F;
            this.Out5.MaxGainValue = 6F;
            this.Out5.MinDelayValue = 0F;
            this.Out5.MinGainValue = -60F;
            this.Out5.Mute = 0;
            this.Out5.MuteHoverImage = ((System.Drawing.Image)(resources.GetObject("Out5.MuteHoverImage")));
            this.Out5.MuteImage = ((System.Drawing.Image)(resources.GetObject("Out5.MuteImage")));
            this.Out5.Name = "Out5";
            this.Out5.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("Out5.NormalHoverImage")));
            this.Out5.NormalImage = ((System.Drawing.Image)(resources.GetObject("Out5.NormalImage")));
            this.Out5.Phase = 0;
            this.Out5.Selected = false;
            this.Out5.ShowLevel = true;
            this.Out5.ShowLine = false;
            this.Out5.Size = new System.Drawing.Size(166, 97);
            this.Out5.TabIndex = 19;
            this.Out5.TabStop = false;
            this.Out5.Text = "FR Low";
            this.Out5.TextAling = MyChannelView.Align.Left;
            this.Out5.TitleFont = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.Out5.TitleForeColor = System.Drawing.Color.White;
            this.Out5.ValueFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Out5.ValueForeColor = System.Drawing.Color.FromArgb(196, 211, 218);
            // 
            // Out3
            // 
            this.Out3.ChannleText = "Out 4";
            this.Out3.Delay = 0F;
            this.Out3.Gain = 0F;
            this.Out3.Image = ((System.Drawing.Image)(resources.GetObject("Out3.Image")));
            this.Out3.LevelMaxValue = 6F;
            this.Out3.LevelMinValue = -60F;
            this.Out3.LevelValue = -60F;
            this.Out3.Link = 0;
            this.Out3.Location = new System.Drawing.Point(467, 154);
            this.Out3.MaxDelayValue = 20F;
            this.Out3.MaxGainValue = 6F;
            this.Out3.MinDelayValue = 0F;
            this.Out3.MinGainValue = -60F;
            this.Out3.Mute = 0;
            this.Out3.MuteHoverImage = ((System.Drawing.Image)(resources.GetObject("Out3.MuteHoverImage")));
            this.Out3.MuteImage = ((System.Drawing.Image)(resources.GetObject("Out3.MuteImage")));
            this.Out3.Name = "Out3";
            this.Out3.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("Out3.NormalHoverImage")));
            this.Out3.NormalImage = ((System.Drawing.Image)(resources.GetObject("Out3.NormalImage")));
            this.Out3.Phase = 0;
            this.Out3.Selected = false;
            this.Out3.ShowLevel = true;
            this.Out3.ShowLine = false;
            this.Out3.Size = new System.Drawing.Size(166, 97);
            this.Out3.TabIndex = 18;
            this.Out3.TabStop = false;
            this.Out3.Text = "FR Mid";
            this.Out3.TextAling = MyChannelView.Align.Left;
            this.Out3.TitleFont = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.Out3.TitleForeColor = System.Drawing.Color.White;
            this.Out3.ValueFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Out3.ValueForeColor = System.Drawing.Color.FromArgb(196, 211, 218);
            // 
            // Out1
            // 
            this.Out1.ChannleText = "Out 2";
            this.Out1.Delay = 0F;
            this.Out1.Gain = 0F;
            this.Out1.Image = ((System.Drawing.Image)(resources.GetObject("Out1.Image")));
            this.Out1.LevelMaxValue = 6F;
            this.Out1.LevelMinValue = -60F;
            this.Out1.LevelValue = -60F;
            this.Out1.Link = 0;
            this.Out1.Location = new System.Drawing.Point(467, 43);
            this.Out1.MaxDelayValue = 20F;
            this.Out1.MaxGainValue = 6F;
            this.Out1.MinDelayValue = 0F;
            this.Out1.MinGainValue = -60F;
            this.Out1.Mute = 0;
            this.Out1.MuteHoverImage = ((System.Drawing.Image)(resources.GetObject("Out1.MuteHoverImage")));
            this.Out1.MuteImage = ((System.Drawing.Image)(resources.GetObject("Out1.MuteImage")));
            this.Out1.Name = "Out1";
            this.Out1.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("Out1.NormalHoverImage")));
            this.Out1.NormalImage = ((System.Drawing.Image)(resources.GetObject("Out1.NormalImage")));
            this.Out1.Phase = 0;
            this.Out1.Selected = false;
            this.Out1.ShowLevel = true;
            this.Out1.ShowLine = false;
            this.Out1.Size = new System.Drawing.Size(166, 97);
            this.Out1.TabIndex = 17;
            this.Out1.TabStop = false;
            this.Out1.Text = "FR Hight";
            this.Out1.TextAling = MyChannelView.Align.Left;
            this.Out1.TitleFont = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.Out1.TitleForeColor = System.Drawing.Color.White;
            this.Out1.ValueFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Out1.ValueForeColor = System.Drawing.Color.FromArgb(196, 211, 218);
            // 
            // pnl
            // 
            this.pnl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnl.BackgroundImage")));
            this.pnl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pnl.Border3DStyle = AppControl.MyPanel.BorderMode.Etched;
            this.pnl.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.pnl.Controls.Add(this.myImageButton10);
            this.pnl.Controls.Add(this.myImageButton9);
            this.pnl.Controls.Add(this.myImageButton4);
            this.pnl.Controls.Add(this.myImageButton5);
            this.pnl.Controls.Add(this.myImageButton7);
            this.pnl.Controls.Add(this.myImageButton8);
            this.pnl.Controls.Add(this.myImageButton3);
            this.pnl.Controls.Add(this.myImageButton2);
            this.pnl.Controls.Add(this.btn_Connect);
            this.pnl.Controls.Add(this.myImageButton1);
            this.pnl.Controls.Add(this.sw);
            this.pnl.Controls.Add(this.rsw);
            this.pnl.Controls.Add(this.lsw);
            this.pnl.Controls.Add(this.hlspk);
            this.pnl.Controls.Add(this.myImageButton6);
            this.pnl.Location = new System.Drawing.Point(184, 0);
            this.pnl.MouseWheelScroll = true;
            this.pnl.Name = "pnl";
            this.pnl.Padding = new System.Windows.Forms.Padding(0);
            this.pnl.Size = new System.Drawing.Size(273, 490);
            this.pnl.TabIndex = 16;
            // 
            // myImageButton10
            // 
            this.myImageButton10.BackColor = System.Drawing.Color.Transparent;
            this.myImageButton10.Channel = "";
            this.myImageButton10.DialogResult = System.Windows.Forms.DialogResult.None;
            this.myImageButton10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myImageButton10.FontColor = System.Drawing.Color.White;
            this.myImageButton10.Location = new System.Drawing.Point(109, 94);
            this.myImageButton10.Mute = 0;
            this.myImageButton10.MuteHoverImage = ((System.Drawing.Image)(resources.GetObject("myImageButton10.MuteHoverImage")));
            this.myImageButton10.MuteImage = ((System.Drawing.Image)(resources.GetObject("myImageButton10.MuteImage")));
            this.myImageButton10.Name = "myImageButton10";
            this.myImageButton10.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("myImageButton10.NormalHoverImage")));
            this.myImageButton10.NormalImage = ((System.Drawing.Image)(resources.GetObject("myImageButton10.NormalImage")));
            this.myImageButton10.Size = new System.Drawing.Size(55, 39);
            this.myImageButton10.TabIndex = 43;
            this.myImageButton10.TabStop = false;
            this.myImageButton10.Tag = "lfc,ffc";
            this.myImageButton10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.myImageButton10.ToolTipText = null;
            // 
            // myImageButton9
            // 
            this.myImageButton9.BackColor = System.Drawing.Color.Transparent;
            this.myImageButton9.Channel = "";
            this.myImageButton9.DialogResult = System.Windows.Forms.DialogResult.None;
            this.myImageButton9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myImageButton9.FontColor = System.Drawing.Color.White;
            this.myImageButton9.Location = new System.Drawing.Point(116, 55);
            this.myImageButton9.Mute = 0;
            this.myImageButton9.MuteHoverImage = ((System.Drawing.Image)(resources.GetObject("myImageButton9.MuteHoverImage")));
            this.myImageButton9.MuteImage = ((System.Drawing.Image)(resources.GetObject("myImageButton9.MuteImage")));
            this.myImageButton9.Name = "myImageButton9";
            this.myImageButton9.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("myImageButton9.NormalHoverImage")));
            this.myImageButton9.NormalImage = ((System.Drawing.Image)(resources.GetObject("myImageButton9.NormalImage")));
            this.myImageButton9.Size = new System.Drawing.Size(40, 44);
            this.myImageButton9.TabIndex = 42;
            this.myImageButton9.TabStop = false;
            this.myImageButton9.Tag = "hfc";
            this.myImageButton9.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.myImageButton9.ToolTipText = null;
            // 
            // myImageButton4
            // 
            this.myImageButton4.BackColor = System.Drawing.Color.Transparent;
            this.myImageButton4.Channel = "";
            this.myImageButton4.DialogResult = System.Windows.Forms.DialogResult.None;
            this.myImageButton4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myImageButton4.FontColor = System.Drawing.Color.White;
            this.myImageButton4.Location = new System.Drawing.Point(226, 300);
            this.myImageButton4.Mute = 0;
            this.myImageButton4.MuteHoverImage = ((System.Drawing.Image)(resources.GetObject("myImageButton4.MuteHoverImage")));
            this.myImageButton4.MuteImage = ((System.Drawing.Image)(resources.GetObject("myImageButton4.MuteImage")));
            this.myImageButton4.Name = "myImageButton4";
            this.myImageButton4.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("myImageButton4.NormalHoverImage")));
            this.myImageButton4.NormalImage = ((System.Drawing.Image)(resources.GetObject("myImageButton4.NormalImage")));
            this.myImageButton4.Size = new System.Drawing.Size(37, 43);
            this.myImageButton4.TabIndex = 41;
            this.myImageButton4.TabStop = false;
            this.myImageButton4.Tag = "rrhfc";
            this.myImageButton4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.myImageButton4.ToolTipText = null;
            // 
            // myImageButton5
            // 
            this.myImageButton5.BackColor = System.Drawing.Color.Transparent;
            this.myImageButton5.Channel = "";
            this.myImageButton5.DialogResult = System.Windows.Forms.DialogResult.None;
            this.myImageButton5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myImageButton5.FontColor = System.Drawing.Color.White;
            this.myImageButton5.Location = new System.Drawing.Point(226, 344);
            this.myImageButton5.Mute = 0;
            this.myImageButton5.MuteHoverImage = ((System.Drawing.Image)(resources.GetObject("myImageButton5.MuteHoverImage")));
            this.myImageButton5.MuteImage = ((System.Drawing.Image)(resources.GetObject("myImageButton5.MuteImage")));
            this.myImageButton5.Name = "myImageButton5";
            this.myImageButton5.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("myImageButton5.NormalHoverImage")));
            this.myImageButton5.NormalImage = ((System.Drawing.Image)(resources.GetObject("myImageButton5.NormalImage")));
            this.myImageButton5.Size = new System.Drawing.Size(39, 55);
            this.myImageButton5.TabIndex = 40;
            this.myImageButton5.TabStop = false;
            this.myImageButton5.Tag = "rrffc,rrlfc";
            this.myImageButton5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.myImageButton5.ToolTipText = null;
            // 
            // myImageButton7
            // 
            this.myImageButton7.BackColor = System.Drawing.Color.Transparent;
            this.myImageButton7.Channel = "";
            this.myImageButton7.DialogResult = System.Windows.Forms.DialogResult.None;
            this.myImageButton7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myImageButton7.FontColor = System.Drawing.Color.White;
            this.myImageButton7.Location = new System.Drawing.Point(226, 194);
            this.myImageButton7.Mute = 0;
            this.myImageButton7.MuteHoverImage = ((System.Drawing.Image)(resources.GetObject("myImageButton7.MuteHoverImage")));
            this.myImageButton7.MuteImage = ((System.Drawing.Image)(resources.GetObject("myImageButton7.MuteImage")));
            this.myImageButton7.Name = "myImageButton7";
            this.myImageButton7.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("myImageButton7.NormalHoverImage")));
            this.myImageButton7.NormalImage = ((System.Drawing.Image)(resources.GetObject("myImageButton7.NormalImage")));
            this.myImageButton7.Size = new System.Drawing.Size(39, 55);
            this.myImageButton7.TabIndex = 39;
            this.myImageButton7.TabStop = false;
            this.myImageButton7.Tag = "frlfc";
            this.myImageButton7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.myImageButton7.ToolTipText = null;
            // 
            // myImageButton8
            // 
            this.myImageButton8.BackColor = System.Drawing.Color.Transparent;
            this.myImageButton8.Channel = "";
            this.myImageButton8.DialogResult = System.Windows.Forms.DialogResult.None;
            this.myImageButton8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myImageButton8.FontColor = System.Drawing.Color.White;
            this.myImageButton8.Location = new System.Drawing.Point(226, 130);
            this.myImageButton8.Mute = 0;
            this.myImageButton8.MuteHoverImage = ((System.Drawing.Image)(resources.GetObject("myImageButton8.MuteHoverImage")));
            this.myImageButton8.MuteImage = ((System.Drawing.Image)(resources.GetObject("myImageButton8.MuteImage")));
            this.myImageButton8.Name = "myImageButton8";
            this.myImageButton8.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("myImageButton8.NormalHoverImage")));
            this.myImageButton8.NormalImage = ((System.Drawing.Image)(resources.GetObject("myImageButton8.NormalImage")));
            this.myImageButton8.Size = new System.Drawing.Size(39, 55);
            this.myImageButton8.TabIndex = 38;
            this.myImageButton8.TabStop = false;
            this.myImageButton8.Tag = "frcfc,frchfc,frclfc,frffc";
            this.myImageButton8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.myImageButton8.ToolTipText = null;
            // 
            // myImageButton3
            // 
            this.myImageButton3.BackColor = System.Drawing.Color.Transparent;
            this.myImageButton3.Channel = "";
            this.myImageButton3.DialogResult = System.Windows.Forms.DialogResult.None;
            this.myImageButton3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myImageButton3.FontColor = System.Drawing.Color.White;
            this.myImageButton3.Location = new System.Drawing.Point(8, 300);
            this.myImageButton3.Mute = 0;
            this.myImageButton3.MuteHoverImage = ((System.Drawing.Image)(resources.GetObject("myImageButton3.MuteHoverImage")));
            this.myImageButton3.MuteImage = ((System.Drawing.Image)(resources.GetObject("myImageButton3.MuteImage")));
            this.myImageButton3.Name = "myImageButton3";
            this.myImageButton3.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("myImageButton3.NormalHoverImage")));
            this.myImageButton3.NormalImage = ((System.Drawing.Image)(resources.GetObject("myImageButton3.NormalImage")));
            this.myImageButton3.Size = new System.Drawing.Size(37, 43);
            this.myImageButton3.TabIndex = 37;
            this.myImageButton3.TabStop = false;
            this.myImageButton3.Tag = "rlhfc";
            this.myImageButton3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.myImageButton3.ToolTipText = null;
            // 
            // myImageButton2
            // 
            this.myImageButton2.BackColor = System.Drawing.Color.Transparent;
            this.myImageButton2.Channel = "";
            this.myImageButton2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.myImageButton2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myImageButton2.FontColor = System.Drawing.Color.White;
            this.myImageButton2.Location = new System.Drawing.Point(6, 344);
            this.myImageButton2.Mute = 0;
            this.myImageButton2.MuteHoverImage = ((System.Drawing.Image)(resources.GetObject("myImageButton2.MuteHoverImage")));
            this.myImageButton2.MuteImage = ((System.Drawing.Image)(resources.GetObject("myImageButton2.MuteImage")));
            this.myImageButton2.Name = "myImageButton2";
            this.myImageButton2.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("myImageButton2.NormalHoverImage")));
            this.myImageButton2.NormalImage = ((System.Drawing.Image)(resources.GetObject("myImageButton2.NormalImage")));
            this.myImageButton2.Size = new System.Drawing.Size(39, 55);
            this.myImageButton2.TabIndex = 36;
            this.myImageButton2.TabStop = false;
            this.myImageButton2.Tag = "rlffc,rllfc";
            this.myImageButton2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.myImageButton2.ToolTipText = null;
            // 
            // btn_Connect
            // 
            this.btn_Connect.BackColor = System.Drawing.Color.Transparent;
            this.btn_Connect.Channel = "";
            this.btn_Connect.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Connect.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Connect.FontColor = System.Drawing.Color.White;
            this.btn_Connect.Location = new System.Drawing.Point(226, 89);
            this.btn_Connect.Mute = 0;
            this.btn_Connect.MuteHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Connect.MuteHoverImage")));
            this.btn_Connect.MuteImage = ((System.Drawing.Image)(resources.GetObject("btn_Connect.MuteImage")));
            this.btn_Connect.Name = "btn_Connect";
            this.btn_Connect.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Connect.NormalHoverImage")));
            this.btn_Connect.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Connect.NormalImage")));
            this.btn_Connect.Size = new System.Drawing.Size(37, 43);
            this.btn_Connect.TabIndex = 24;
            this.btn_Connect.TabStop = false;
            this.btn_Connect.Tag = "frhfc";
            this.btn_Connect.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_Connect.ToolTipText = null;
            // 
            // myImageButton1
            // 
            this.myImageButton1.BackColor = System.Drawing.Color.Transparent;
            this.myImageButton1.Channel = "";
            this.myImageButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.myImageButton1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myImageButton1.FontColor = System.Drawing.Color.White;
            this.myImageButton1.Location = new System.Drawing.Point(6, 194);
            this.myImageButton1.Mute = 0;
            this.myImageButton1.MuteHoverImage = ((System.Drawing.Image)(resources.GetObject("myImageButton1.MuteHoverImage")));
            this.myImageButton1.MuteImage = ((System.Drawing.Image)(resources.GetObject("myImageButton1.MuteImage")));
            this.myImageButton1.Name = "myImageButton1";
            this.myImageButton1.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("myImageButton1.NormalHoverImage")));
            this.myImageButton1.NormalImage = ((System.Drawing.Image)(resources.GetObject("myImageButton1.NormalImage")));
            this.myImageButton1.Size = new System.Drawing.Size(39, 55);
            this.myImageButton1.TabIndex = 35;
            this.myImageButton1.TabStop = false;
            this.myImageButton1.Tag = "fllfc";
            this.myImageButton1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.myImageButton1.ToolTipText = null;
            // 
            // sw
            // 
            this.sw.BackColor = System.Drawing.Color.Transparent;
            this.sw.Channel = "";
            this.sw.DialogResult = System.Windows.Forms.DialogResult.None;
            this.sw.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sw.FontColor = System.Drawing.Color.White;
            this.sw.Location = new System.Drawing.Point(106, 398);
            this.sw.Mute = 0;
            this.sw.MuteHoverImage = ((System.Drawing.Image)(resources.GetObject("sw.MuteHoverImage")));
            this.sw.MuteImage = ((System.Drawing.Image)(resources.GetObject("sw.MuteImage")));
            this.sw.Name = "sw";
            this.sw.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("sw.NormalHoverImage")));
            this.sw.NormalImage = ((System.Drawing.Image)(resources.GetObject("sw.NormalImage")));
            this.sw.Size = new System.Drawing.Size(60, 47);
            this.sw.TabIndex = 33;
            this.sw.TabStop = false;
            this.sw.Tag = "sw";
            this.sw.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.sw.ToolTipText = null;
            // 
            // rsw
            // 
            this.rsw.BackColor = System.Drawing.Color.Transparent;
            this.rsw.Channel = "";
            this.rsw.DialogResult = System.Windows.Forms.DialogResult.None;
            this.rsw.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rsw.FontColor = System.Drawing.Color.White;
            this.rsw.Location = new System.Drawing.Point(167, 398);
            this.rsw.Mute = 0;
            this.rsw.MuteHoverImage = ((System.Drawing.Image)(resources.GetObject("rsw.MuteHoverImage")));
            this.rsw.MuteImage = ((System.Drawing.Image)(resources.GetObject("rsw.MuteImage")));
            this.rsw.Name = "rsw";
            this.rsw.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("rsw.NormalHoverImage")));
            this.rsw.NormalImage = ((System.Drawing.Image)(resources.GetObject("rsw.NormalImage")));
            this.rsw.Size = new System.Drawing.Size(60, 47);
            this.rsw.TabIndex = 34;
            this.rsw.TabStop = false;
            this.rsw.Tag = "rsw";
            this.rsw.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.rsw.ToolTipText = null;
            // 
            // lsw
            // 
            this.lsw.BackColor = System.Drawing.Color.Transparent;
            this.lsw.Channel = "";
            this.lsw.DialogResult = System.Windows.Forms.DialogResult.None;
            this.lsw.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lsw.FontColor = System.Drawing.Color.White;
            this.lsw.Location = new System.Drawing.Point(45, 398);
            this.lsw.Mute = 0;
            this.lsw.MuteHoverImage = ((System.Drawing.Image)(resources.GetObject("lsw.MuteHoverImage")));
            this.lsw.MuteImage = ((System.Drawing.Image)(resources.GetObject("lsw.MuteImage")));
            this.lsw.Name = "lsw";
            this.lsw.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("lsw.NormalHoverImage")));
            this.lsw.NormalImage = ((System.Drawing.Image)(resources.GetObject("lsw.NormalImage")));
            this.lsw.Size = new System.Drawing.Size(60, 47);
            this.lsw.TabIndex = 32;
            this.lsw.TabStop = false;
            this.lsw.Tag = "lsw";
            this.lsw.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lsw.ToolTipText = null;
            // 
            // hlspk
            // 
            this.hlspk.BackColor = System.Drawing.Color.Transparent;
            this.hlspk.Channel = "";
            this.hlspk.DialogResult = System.Windows.Forms.DialogResult.None;
            this.hlspk.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.hlspk.FontColor = System.Drawing.Color.White;
            this.hlspk.Location = new System.Drawing.Point(8, 89);
            this.hlspk.Mute = 0;
            this.hlspk.MuteHoverImage = ((System.Drawing.Image)(resources.GetObject("hlspk.MuteHoverImage")));
            this.hlspk.MuteImage = ((System.Drawing.Image)(resources.GetObject("hlspk.MuteImage")));
            this.hlspk.Name = "hlspk";
            this.hlspk.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("hlspk.NormalHoverImage")));
            this.hlspk.NormalImage = ((System.Drawing.Image)(resources.GetObject("hlspk.NormalImage")));
            this.hlspk.Size = new System.Drawing.Size(37, 43);
            this.hlspk.TabIndex = 28;
            this.hlspk.TabStop = false;
            this.hlspk.Tag = "flhfc";
            this.hlspk.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.hlspk.ToolTipText = null;
            // 
            // myImageButton6
            // 
            this.myImageButton6.BackColor = System.Drawing.Color.Transparent;
            this.myImageButton6.Channel = "";
            this.myImageButton6.DialogResult = System.Windows.Forms.DialogResult.None;
            this.myImageButton6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myImageButton6.FontColor = System.Drawing.Color.White;
            this.myImageButton6.Location = new System.Drawing.Point(6, 130);
            this.myImageButton6.Mute = 0;
            this.myImageButton6.MuteHoverImage = ((System.Drawing.Image)(resources.GetObject("myImageButton6.MuteHoverImage")));
            this.myImageButton6.MuteImage = ((System.Drawing.Image)(resources.GetObject("myImageButton6.MuteImage")));
            this.myImageButton6.Name = "myImageButton6";
            this.myImageButton6.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("myImageButton6.NormalHoverImage")));
            this.myImageButton6.NormalImage = ((System.Drawing.Image)(resources.GetObject("myImageButton6.NormalImage")));
            this.myImageButton6.Size = new System.Drawing.Size(39, 55);
            this.myImageButton6.TabIndex = 29;
            this.myImageButton6.TabStop = false;
            this.myImageButton6.Tag = "flcfc,flchfc,flclfc,flffc";
            this.myImageButton6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.myImageButton6.ToolTipText = null;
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
            // Frm005
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(20, 31, 47);
            this.ClientSize = new System.Drawing.Size(638, 490);
            this.Controls.Add(this.Out6);
            this.Controls.Add(this.Out4);
            this.Controls.Add(this.Out2);
            this.Controls.Add(this.Out0);
            this.Controls.Add(this.Out7);
            this.Controls.Add(this.Out5);
            this.Controls.Add(this.Out3);
            this.Controls.Add(this.Out1);
            this.Controls.Add(this.pnl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm005";
            this.Text = "Frm005";
            this.Load += new System.EventHandler(this.Frm005_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Out6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out1)).EndInit();
            this.pnl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Connect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sw)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rsw)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lsw)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlspk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VuTm)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private AppControl.MyTimer VuTm;
        private MyChannelView Out6;
        private MyChannelView Out4;
        private MyChannelView Out2;
        private MyChannelView Out0;
        private MyChannelView Out7;
        private MyChannelView Out5;
        private MyChannelView Out3;
        private MyChannelView Out1;
        private AppControl.MyPanel pnl;
        private SpeakButton myImageButton6;
        private SpeakButton hlspk;
        private SpeakButton btn_Connect;
        private SpeakButton lsw;
        private SpeakButton rsw;
        private SpeakButton sw;
        private SpeakButton myImageButton4;
        private SpeakButton myImageButton5;
        private SpeakButton myImageButton7;
        private SpeakButton myImageButton8;
        private SpeakButton myImageButton3;
        private SpeakButton myImageButton2;
        private SpeakButton myImageButton1;
        private SpeakButton myImageButton10;
        private SpeakButton myImageButton9;
    }
}
