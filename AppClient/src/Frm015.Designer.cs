namespace DevOperate.ST1688A1
{
    partial class Frm015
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

        private void InitializeComponent()
        {
            this.Out0 = new AppControl.MyPanel();
            this.drc_Clip0 = new AppControl.MyDrcControl();
            this.drc_Comp0 = new AppControl.MyDrcControl();
            this.lvl_Out0 = new AppControl.MyLevel();
            this.Out1 = new AppControl.MyPanel();
            this.drc_Clip1 = new AppControl.MyDrcControl();
            this.drc_Comp1 = new AppControl.MyDrcControl();
            this.lvl_Out1 = new AppControl.MyLevel();
            this.Out2 = new AppControl.MyPanel();
            this.drc_Clip2 = new AppControl.MyDrcControl();
            this.drc_Comp2 = new AppControl.MyDrcControl();
            this.lvl_Out2 = new AppControl.MyLevel();
            this.Out3 = new AppControl.MyPanel();
            this.drc_Clip3 = new AppControl.MyDrcControl();
            this.drc_Comp3 = new AppControl.MyDrcControl();
            this.lvl_Out3 = new AppControl.MyLevel();
            this.Out4 = new AppControl.MyPanel();
            this.drc_Clip4 = new AppControl.MyDrcControl();
            this.drc_Comp4 = new AppControl.MyDrcControl();
            this.lvl_Out4 = new AppControl.MyLevel();
            this.Out5 = new AppControl.MyPanel();
            this.drc_Clip5 = new AppControl.MyDrcControl();
            this.drc_Comp5 = new AppControl.MyDrcControl();
            this.lvl_Out5 = new AppControl.MyLevel();
            this.Out6 = new AppControl.MyPanel();
            this.drc_Clip6 = new AppControl.MyDrcControl();
            this.drc_Comp6 = new AppControl.MyDrcControl();
            this.lvl_Out6 = new AppControl.MyLevel();
            this.Out7 = new AppControl.MyPanel();
            this.drc_Clip7 = new AppControl.MyDrcControl();
            this.drc_Comp7 = new AppControl.MyDrcControl();
            this.lvl_Out7 = new AppControl.MyLevel();
            this.lbl_Clip = new AppControl.MyLable();
            this.lbl_Comp = new AppControl.MyLable();
            this.VuTm = new AppControl.MyTimer();
            this.Out0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvl_Out0)).BeginInit();
            this.Out1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvl_Out1)).BeginInit();
            this.Out2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvl_Out2)).BeginInit();
            this.Out3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvl_Out3)).BeginInit();
            this.Out4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvl_Out4)).BeginInit();
            this.Out5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvl_Out5)).BeginInit();
            this.Out6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvl_Out6)).BeginInit();
            this.Out7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvl_Out7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VuTm)).BeginInit();
            this.SuspendLayout();
            // 
            // Out0
            // 
            this.Out0.Controls.Add(this.drc_Clip0);
            this.Out0.Controls.Add(this.drc_Comp0);
            this.Out0.Controls.Add(this.lvl_Out0);
            this.Out0.Location = new System.Drawing.Point(74, 0);
            this.Out0.Name = "Out0";
            this.Out0.Size = new System.Drawing.Size(136, 622);
            this.Out0.TabIndex = 0;
            // 
            // drc_Clip0
            // 
            this.drc_Clip0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.drc_Clip0.ButtonFontColor = System.Drawing.Color.White;
            this.drc_Clip0.ChannelName = "Out0";
            this.drc_Clip0.Location = new System.Drawing.Point(0, 0);
            this.drc_Clip0.Name = "drc_Clip0";
            this.drc_Clip0.ShowAttack = false;
            this.drc_Clip0.ShowtBar = false;
            this.drc_Clip0.Size = new System.Drawing.Size(121, 300);
            this.drc_Clip0.TabIndex = 0;
            this.drc_Clip0.Text = "Out 1";
            this.drc_Clip0.TextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.drc_Clip0.ByPassButtonClick += new System.EventHandler(this.clip_ByPassButtonClick);
            this.drc_Clip0.ValueChanged += new System.EventHandler(this.clip_ValueChanged);
            // 
            // drc_Comp0
            // 
            this.drc_Comp0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.drc_Comp0.ButtonFontColor = System.Drawing.Color.White;
            this.drc_Comp0.ChannelName = "Out0";
            this.drc_Comp0.Location = new System.Drawing.Point(0, 302);
            this.drc_Comp0.Name = "drc_Comp0";
            this.drc_Comp0.ShowtBar = false;
            this.drc_Comp0.Size = new System.Drawing.Size(121, 320);
            this.drc_Comp0.TabIndex = 1;
            this.drc_Comp0.TitleVisible = false;
            this.drc_Comp0.ByPassButtonClick += new System.EventHandler(this.comp_ByPassButtonClick);
            this.drc_Comp0.ValueChanged += new System.EventHandler(this.comp_ValueChanged);
            // 
            // lvl_Out0
            // 
            this.lvl_Out0.Location = new System.Drawing.Point(124, 6);
            this.lvl_Out0.Name = "lvl_Out0";
            this.lvl_Out0.Size = new System.Drawing.Size(12, 610);
            this.lvl_Out0.TabIndex = 2;
            this.lvl_Out0.TabStop = false;
            // 
            // Out1
            // 
            this.Out1.Controls.Add(this.drc_Clip1);
            this.Out1.Controls.Add(this.drc_Comp1);
            this.Out1.Controls.Add(this.lvl_Out1);
            this.Out1.Location = new System.Drawing.Point(213, 0);
            this.Out1.Name = "Out1";
            this.Out1.Size = new System.Drawing.Size(136, 622);
            this.Out1.TabIndex = 1;
            // 
            // drc_Clip1
            // 
            this.drc_Clip1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.drc_Clip1.ButtonFontColor = System.Drawing.Color.White;
            this.drc_Clip1.ChannelName = "Out1";
            this.drc_Clip1.Location = new System.Drawing.Point(0, 0);
            this.drc_Clip1.Name = "drc_Clip1";
            this.drc_Clip1.ShowAttack = false;
            this.drc_Clip1.ShowtBar = false;
            this.drc_Clip1.Size = new System.Drawing.Size(121, 300);
            this.drc_Clip1.TabIndex = 0;
            this.drc_Clip1.Text = "Out 2";
            this.drc_Clip1.TextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.drc_Clip1.ByPassButtonClick += new System.EventHandler(this.clip_ByPassButtonClick);
            this.drc_Clip1.ValueChanged += new System.EventHandler(this.clip_ValueChanged);
            // 
            // drc_Comp1
            // 
            this.drc_Comp1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.drc_Comp1.ButtonFontColor = System.Drawing.Color.White;
            this.drc_Comp1.ChannelName = "Out1";
            this.drc_Comp1.Location = new System.Drawing.Point(0, 302);
            this.drc_Comp1.Name = "drc_Comp1";
            this.drc_Comp1.ShowtBar = false;
            this.drc_Comp1.Size = new System.Drawing.Size(121, 320);
            this.drc_Comp1.TabIndex = 1;
            this.drc_Comp1.TitleVisible = false;
            this.drc_Comp1.ByPassButtonClick += new System.EventHandler(this.comp_ByPassButtonClick);
            this.drc_Comp1.ValueChanged += new System.EventHandler(this.comp_ValueChanged);
            // 
            // lvl_Out1
            // 
            this.lvl_Out1.Location = new System.Drawing.Point(124, 6);
            this.lvl_Out1.Name = "lvl_Out1";
            this.lvl_Out1.Size = new System.Drawing.Size(12, 610);
            this.lvl_Out1.TabIndex = 2;
            this.lvl_Out1.TabStop = false;
            // 
            // Out2
            // 
            this.Out2.Controls.Add(this.drc_Clip2);
            this.Out2.Controls.Add(this.drc_Comp2);
            this.Out2.Controls.Add(this.lvl_Out2);
            this.Out2.Location = new System.Drawing.Point(352, 0);
            this.Out2.Name = "Out2";
            this.Out2.Size = new System.Drawing.Size(136, 622);
            this.Out2.TabIndex = 2;
            // 
            // drc_Clip2
            // 
            this.drc_Clip2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.drc_Clip2.ButtonFontColor = System.Drawing.Color.White;
            this.drc_Clip2.ChannelName = "Out2";
            this.drc_Clip2.Location = new System.Drawing.Point(0, 0);
            this.drc_Clip2.Name = "drc_Clip2";
            this.drc_Clip2.ShowAttack = false;
            this.drc_Clip2.ShowtBar = false;
            this.drc_Clip2.Size = new System.Drawing.Size(121, 300);
            this.drc_Clip2.TabIndex = 0;
            this.drc_Clip2.Text = "Out 3";
            this.drc_Clip2.TextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.drc_Clip2.ByPassButtonClick += new System.EventHandler(this.clip_ByPassButtonClick);
            this.drc_Clip2.ValueChanged += new System.EventHandler(this.clip_ValueChanged);
            // 
            // drc_Comp2
            // 
            this.drc_Comp2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.drc_Comp2.ButtonFontColor = System.Drawing.Color.White;
            this.drc_Comp2.ChannelName = "Out2";
            this.drc_Comp2.Location = new System.Drawing.Point(0, 302);
            this.drc_Comp2.Name = "drc_Comp2";
            this.drc_Comp2.ShowtBar = false;
            this.drc_Comp2.Size = new System.Drawing.Size(121, 320);
            this.drc_Comp2.TabIndex = 1;
            this.drc_Comp2.TitleVisible = false;
            this.drc_Comp2.ByPassButtonClick += new System.EventHandler(this.comp_ByPassButtonClick);
            this.drc_Comp2.ValueChanged += new System.EventHandler(this.comp_ValueChanged);
            // 
            // lvl_Out2
            // 
            this.lvl_Out2.Location = new System.Drawing.Point(124, 6);
            this.lvl_Out2.Name = "lvl_Out2";
            this.lvl_Out2.Size = new System.Drawing.Size(12, 610);
            this.lvl_Out2.TabIndex = 2;
            this.lvl_Out2.TabStop = false;
            // 
            // Out3
            // 
            this.Out3.Controls.Add(this.drc_Clip3);
            this.Out3.Controls.Add(this.drc_Comp3);
            this.Out3.Controls.Add(this.lvl_Out3);
            this.Out3.Location = new System.Drawing.Point(491, 0);
            this.Out3.Name = "Out3";
            this.Out3.Size = new System.Drawing.Size(136, 622);
            this.Out3.TabIndex = 3;
            // 
            // drc_Clip3
            // 
            this.drc_Clip3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.drc_Clip3.ButtonFontColor = System.Drawing.Color.White;
            this.drc_Clip3.ChannelName = "Out3";
            this.drc_Clip3.Location = new System.Drawing.Point(0, 0);
            this.drc_Clip3.Name = "drc_Clip3";
            this.drc_Clip3.ShowAttack = false;
            this.drc_Clip3.ShowtBar = false;
            this.drc_Clip3.Size = new System.Drawing.Size(121, 300);
            this.drc_Clip3.TabIndex = 0;
            this.drc_Clip3.Text = "Out 4";
            this.drc_Clip3.TextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.drc_Clip3.ByPassButtonClick += new System.EventHandler(this.clip_ByPassButtonClick);
            this.drc_Clip3.ValueChanged += new System.EventHandler(this.clip_ValueChanged);
            // 
            // drc_Comp3
            // 
            this.drc_Comp3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.drc_Comp3.ButtonFontColor = System.Drawing.Color.White;
            this.drc_Comp3.ChannelName = "Out3";
            this.drc_Comp3.Location = new System.Drawing.Point(0, 302);
            this.drc_Comp3.Name = "drc_Comp3";
            this.drc_Comp3.ShowtBar = false;
            this.drc_Comp3.Size = new System.Drawing.Size(121, 320);
            this.drc_Comp3.TabIndex = 1;
            this.drc_Comp3.TitleVisible = false;
            this.drc_Comp3.ByPassButtonClick += new System.EventHandler(this.comp_ByPassButtonClick);
            this.drc_Comp3.ValueChanged += new System.EventHandler(this.comp_ValueChanged);
            // 
            // lvl_Out3
            // 
            this.lvl_Out3.Location = new System.Drawing.Point(124, 6);
            this.lvl_Out3.Name = "lvl_Out3";
            this.lvl_Out3.Size = new System.Drawing.Size(12, 610);
            this.lvl_Out3.TabIndex = 2;
            this.lvl_Out3.TabStop = false;
            // 
            // Out4
            // 
            this.Out4.Controls.Add(this.drc_Clip4);
            this.Out4.Controls.Add(this.drc_Comp4);
            this.Out4.Controls.Add(this.lvl_Out4);
            this.Out4.Location = new System.Drawing.Point(630, 0);
            this.Out4.Name = "Out4";
            this.Out4.Size = new System.Drawing.Size(136, 622);
            this.Out4.TabIndex = 4;
            // 
            // drc_Clip4
            // 
            this.drc_Clip4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.drc_Clip4.ButtonFontColor = System.Drawing.Color.White;
            this.drc_Clip4.ChannelName = "Out4";
            this.drc_Clip4.Location = new System.Drawing.Point(0, 0);
            this.drc_Clip4.Name = "drc_Clip4";
            this.drc_Clip4.ShowAttack = false;
            this.drc_Clip4.ShowtBar = false;
            this.drc_Clip4.Size = new System.Drawing.Size(121, 300);
            this.drc_Clip4.TabIndex = 0;
            this.drc_Clip4.Text = "Out 5";
            this.drc_Clip4.TextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.drc_Clip4.ByPassButtonClick += new System.EventHandler(this.clip_ByPassButtonClick);
            this.drc_Clip4.ValueChanged += new System.EventHandler(this.clip_ValueChanged);
            // 
            // drc_Comp4
            // 
            this.drc_Comp4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.drc_Comp4.ButtonFontColor = System.Drawing.Color.White;
            this.drc_Comp4.ChannelName = "Out4";
            this.drc_Comp4.Location = new System.Drawing.Point(0, 302);
            this.drc_Comp4.Name = "drc_Comp4";
            this.drc_Comp4.ShowtBar = false;
            this.drc_Comp4.Size = new System.Drawing.Size(121, 320);
            this.drc_Comp4.TabIndex = 1;
            this.drc_Comp4.TitleVisible = false;
            this.drc_Comp4.ByPassButtonClick += new System.EventHandler(this.comp_ByPassButtonClick);
            this.drc_Comp4.ValueChanged += new System.EventHandler(this.comp_ValueChanged);
            // 
            // lvl_Out4
            // 
            this.lvl_Out4.Location = new System.Drawing.Point(124, 6);
            this.lvl_Out4.Name = "lvl_Out4";
            this.lvl_Out4.Size = new System.Drawing.Size(12, 610);
            this.lvl_Out4.TabIndex = 2;
            this.lvl_Out4.TabStop = false;
            // 
            // Out5
            // 
            this.Out5.Controls.Add(this.drc_Clip5);
            this.Out5.Controls.Add(this.drc_Comp5);
            this.Out5.Controls.Add(this.lvl_Out5);
            this.Out5.Location = new System.Drawing.Point(769, 0);
            this.Out5.Name = "Out5";
            this.Out5.Size = new System.Drawing.Size(136, 622);
            this.Out5.TabIndex = 5;
            // 
            // drc_Clip5
            // 
            this.drc_Clip5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.drc_Clip5.ButtonFontColor = System.Drawing.Color.White;
            this.drc_Clip5.ChannelName = "Out5";
            this.drc_Clip5.Location = new System.Drawing.Point(0, 0);
            this.drc_Clip5.Name = "drc_Clip5";
            this.drc_Clip5.ShowAttack = false;
            this.drc_Clip5.ShowtBar = false;
            this.drc_Clip5.Size = new System.Drawing.Size(121, 300);
            this.drc_Clip5.TabIndex = 0;
            this.drc_Clip5.Text = "Out 6";
            this.drc_Clip5.TextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.drc_Clip5.ByPassButtonClick += new System.EventHandler(this.clip_ByPassButtonClick);
            this.drc_Clip5.ValueChanged += new System.EventHandler(this.clip_ValueChanged);
            // 
            // drc_Comp5
            // 
            this.drc_Comp5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.drc_Comp5.ButtonFontColor = System.Drawing.Color.White;
            this.drc_Comp5.ChannelName = "Out5";
            this.drc_Comp5.Location = new System.Drawing.Point(0, 302);
            this.drc_Comp5.Name = "drc_Comp5";
            this.drc_Comp5.ShowtBar = false;
            this.drc_Comp5.Size = new System.Drawing.Size(121, 320);
            this.drc_Comp5.TabIndex = 1;
            this.drc_Comp5.TitleVisible = false;
            this.drc_Comp5.ByPassButtonClick += new System.EventHandler(this.comp_ByPassButtonClick);
            this.drc_Comp5.ValueChanged += new System.EventHandler(this.comp_ValueChanged);
            // 
            // lvl_Out5
            // 
            this.lvl_Out5.Location = new System.Drawing.Point(124, 6);
            this.lvl_Out5.Name = "lvl_Out5";
            this.lvl_Out5.Size = new System.Drawing.Size(12, 610);
            this.lvl_Out5.TabIndex = 2;
            this.lvl_Out5.TabStop = false;
            // 
            // Out6
            // 
            this.Out6.Controls.Add(this.drc_Clip6);
            this.Out6.Controls.Add(this.drc_Comp6);
            this.Out6.Controls.Add(this.lvl_Out6);
            this.Out6.Location = new System.Drawing.Point(908, 0);
            this.Out6.Name = "Out6";
            this.Out6.Size = new System.Drawing.Size(136, 622);
            this.Out6.TabIndex = 6;
            // 
            // drc_Clip6
            // 
            this.drc_Clip6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.drc_Clip6.ButtonFontColor = System.Drawing.Color.White;
            this.drc_Clip6.ChannelName = "Out6";
            this.drc_Clip6.Location = new System.Drawing.Point(0, 0);
            this.drc_Clip6.Name = "drc_Clip6";
            this.drc_Clip6.ShowAttack = false;
            this.drc_Clip6.ShowtBar = false;
            this.drc_Clip6.Size = new System.Drawing.Size(121, 300);
            this.drc_Clip6.TabIndex = 0;
            this.drc_Clip6.Text = "Out 7";
            this.drc_Clip6.TextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.drc_Clip6.ByPassButtonClick += new System.EventHandler(this.clip_ByPassButtonClick);
            this.drc_Clip6.ValueChanged += new System.EventHandler(this.clip_ValueChanged);
            // 
            // drc_Comp6
            // 
            this.drc_Comp6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.drc_Comp6.ButtonFontColor = System.Drawing.Color.White;
            this.drc_Comp6.ChannelName = "Out6";
            this.drc_Comp6.Location = new System.Drawing.Point(0, 302);
            this.drc_Comp6.Name = "drc_Comp6";
            this.drc_Comp6.ShowtBar = false;
            this.drc_Comp6.Size = new System.Drawing.Size(121, 320);
            this.drc_Comp6.TabIndex = 1;
            this.drc_Comp6.TitleVisible = false;
            this.drc_Comp6.ByPassButtonClick += new System.EventHandler(this.comp_ByPassButtonClick);
            this.drc_Comp6.ValueChanged += new System.EventHandler(this.comp_ValueChanged);
            // 
            // lvl_Out6
            // 
            this.lvl_Out6.Location = new System.Drawing.Point(124, 6);
            this.lvl_Out6.Name = "lvl_Out6";
            this.lvl_Out6.Size = new System.Drawing.Size(12, 610);
            this.lvl_Out6.TabIndex = 2;
            this.lvl_Out6.TabStop = false;
            // 
            // Out7
            // 
            this.Out7.Controls.Add(this.drc_Clip7);
            this.Out7.Controls.Add(this.drc_Comp7);
            this.Out7.Controls.Add(this.lvl_Out7);
            this.Out7.Location = new System.Drawing.Point(1047, 0);
            this.Out7.Name = "Out7";
            this.Out7.Size = new System.Drawing.Size(136, 622);
            this.Out7.TabIndex = 7;
            // 
            // drc_Clip7
            // 
            this.drc_Clip7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.drc_Clip7.ButtonFontColor = System.Drawing.Color.White;
            this.drc_Clip7.ChannelName = "Out7";
            this.drc_Clip7.Location = new System.Drawing.Point(0, 0);
            this.drc_Clip7.Name = "drc_Clip7";
            this.drc_Clip7.ShowAttack = false;
            this.drc_Clip7.ShowtBar = false;
            this.drc_Clip7.Size = new System.Drawing.Size(121, 300);
            this.drc_Clip7.TabIndex = 0;
            this.drc_Clip7.Text = "Out 8";
            this.drc_Clip7.TextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.drc_Clip7.ByPassButtonClick += new System.EventHandler(this.clip_ByPassButtonClick);
            this.drc_Clip7.ValueChanged += new System.EventHandler(this.clip_ValueChanged);
            // 
            // drc_Comp7
            // 
            this.drc_Comp7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.drc_Comp7.ButtonFontColor = System.Drawing.Color.White;
            this.drc_Comp7.ChannelName = "Out7";
            this.drc_Comp7.Location = new System.Drawing.Point(0, 302);
            this.drc_Comp7.Name = "drc_Comp7";
            this.drc_Comp7.ShowtBar = false;
            this.drc_Comp7.Size = new System.Drawing.Size(121, 320);
            this.drc_Comp7.TabIndex = 1;
            this.drc_Comp7.TitleVisible = false;
            this.drc_Comp7.ByPassButtonClick += new System.EventHandler(this.comp_ByPassButtonClick);
            this.drc_Comp7.ValueChanged += new System.EventHandler(this.comp_ValueChanged);
            // 
            // lvl_Out7
            // 
            this.lvl_Out7.Location = new System.Drawing.Point(124, 6);
            this.lvl_Out7.Name = "lvl_Out7";
            this.lvl_Out7.Size = new System.Drawing.Size(12, 610);
            this.lvl_Out7.TabIndex = 2;
            this.lvl_Out7.TabStop = false;
            // 
            // lbl_Clip
            // 
            this.lbl_Clip.ForeColor = System.Drawing.Color.White;
            this.lbl_Clip.Location = new System.Drawing.Point(0, 140);
            this.lbl_Clip.Name = "lbl_Clip";
            this.lbl_Clip.Size = new System.Drawing.Size(72, 20);
            this.lbl_Clip.TabIndex = 8;
            this.lbl_Clip.Text = "LIMITER";
            this.lbl_Clip.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Comp
            // 
            this.lbl_Comp.ForeColor = System.Drawing.Color.White;
            this.lbl_Comp.Location = new System.Drawing.Point(0, 452);
            this.lbl_Comp.Name = "lbl_Comp";
            this.lbl_Comp.Size = new System.Drawing.Size(72, 20);
            this.lbl_Comp.TabIndex = 9;
            this.lbl_Comp.Text = "COMPRESSOR";
            this.lbl_Comp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // VuTm
            // 
            this.VuTm.Interval = 75D;
            this.VuTm.SynchronizingObject = this;
            // 
            // Frm015
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(31)))), ((int)(((byte)(47)))));
            this.ClientSize = new System.Drawing.Size(1186, 622);
            this.Controls.Add(this.Out0);
            this.Controls.Add(this.Out1);
            this.Controls.Add(this.Out2);
            this.Controls.Add(this.Out3);
            this.Controls.Add(this.Out4);
            this.Controls.Add(this.Out5);
            this.Controls.Add(this.Out6);
            this.Controls.Add(this.Out7);
            this.Controls.Add(this.lbl_Clip);
            this.Controls.Add(this.lbl_Comp);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm015";
            this.Text = "Frm015";
            this.Out0.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lvl_Out0)).EndInit();
            this.Out1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lvl_Out1)).EndInit();
            this.Out2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lvl_Out2)).EndInit();
            this.Out3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lvl_Out3)).EndInit();
            this.Out4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lvl_Out4)).EndInit();
            this.Out5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lvl_Out5)).EndInit();
            this.Out6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lvl_Out6)).EndInit();
            this.Out7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lvl_Out7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VuTm)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private AppControl.MyPanel Out0;
        private AppControl.MyDrcControl drc_Clip0;
        private AppControl.MyDrcControl drc_Comp0;
        private AppControl.MyLevel lvl_Out0;
        private AppControl.MyPanel Out1;
        private AppControl.MyDrcControl drc_Clip1;
        private AppControl.MyDrcControl drc_Comp1;
        private AppControl.MyLevel lvl_Out1;
        private AppControl.MyPanel Out2;
        private AppControl.MyDrcControl drc_Clip2;
        private AppControl.MyDrcControl drc_Comp2;
        private AppControl.MyLevel lvl_Out2;
        private AppControl.MyPanel Out3;
        private AppControl.MyDrcControl drc_Clip3;
        private AppControl.MyDrcControl drc_Comp3;
        private AppControl.MyLevel lvl_Out3;
        private AppControl.MyPanel Out4;
        private AppControl.MyDrcControl drc_Clip4;
        private AppControl.MyDrcControl drc_Comp4;
        private AppControl.MyLevel lvl_Out4;
        private AppControl.MyPanel Out5;
        private AppControl.MyDrcControl drc_Clip5;
        private AppControl.MyDrcControl drc_Comp5;
        private AppControl.MyLevel lvl_Out5;
        private AppControl.MyPanel Out6;
        private AppControl.MyDrcControl drc_Clip6;
        private AppControl.MyDrcControl drc_Comp6;
        private AppControl.MyLevel lvl_Out6;
        private AppControl.MyPanel Out7;
        private AppControl.MyDrcControl drc_Clip7;
        private AppControl.MyDrcControl drc_Comp7;
        private AppControl.MyLevel lvl_Out7;
        private AppControl.MyLable lbl_Clip;
        private AppControl.MyLable lbl_Comp;
        private AppControl.MyTimer VuTm;
    }
}
