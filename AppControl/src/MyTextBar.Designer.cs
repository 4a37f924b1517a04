namespace AppControl
{
    partial class MyTextBar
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MyTextBar));
            this.pTick = new System.Windows.Forms.PictureBox();
            this.pEq = new System.Windows.Forms.PictureBox();
            this.pBox_Lock = new System.Windows.Forms.PictureBox();
            this.EqIcon = new AppControl.MyEqIcon();
            this.level = new AppControl.MyLevel();
            this.lbl_Text = new AppControl.MyLable();
            this.btn_ChannelText = new AppControl.MyImageButton();
            this.tBar = new AppControl.MyNewTrackBar();
            this.btn_Phase = new AppControl.MyImageButton();
            this.btn_Mute = new AppControl.MyImageButton();
            this.upDowTxt = new AppControl.MyUpDownText();
            ((System.ComponentModel.ISupportInitialize)(this.pTick)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pEq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBox_Lock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EqIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.level)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_ChannelText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Phase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Mute)).BeginInit();
            this.SuspendLayout();
            // 
            // pTick
            // 
            this.pTick.Location = new System.Drawing.Point(12, 222);
            this.pTick.Name = "pTick";
            this.pTick.Size = new System.Drawing.Size(38, 296);
            this.pTick.TabIndex = 16;
            this.pTick.TabStop = false;
            this.pTick.Paint += new System.Windows.Forms.PaintEventHandler(this.pTick_Paint);
            // 
            // pEq
            // 
            this.pEq.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pEq.Image = ((System.Drawing.Image)(resources.GetObject("pEq.Image")));
            this.pEq.Location = new System.Drawing.Point(16, 43);
            this.pEq.Name = "pEq";
            this.pEq.Size = new System.Drawing.Size(98, 66);
            this.pEq.TabIndex = 18;
            this.pEq.TabStop = false;
            // 
            // pBox_Lock
            // 
            this.pBox_Lock.Image = ((System.Drawing.Image)(resources.GetObject("pBox_Lock.Image")));
            this.pBox_Lock.Location = new System.Drawing.Point(41, 12);
            this.pBox_Lock.Name = "pBox_Lock";
            this.pBox_Lock.Size = new System.Drawing.Size(49, 19);
            this.pBox_Lock.TabIndex = 21;
            this.pBox_Lock.TabStop = false;
            // 
            // EqIcon
            // 
            this.EqIcon.AllByPass = false;
            this.EqIcon.BackColor = System.Drawing.Color.Transparent;
            this.EqIcon.BrightLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(142)))), ((int)(((byte)(183)))));
            this.EqIcon.DarkLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(127)))), ((int)(((byte)(0)))));
            this.EqIcon.DecCount = 12;
            this.EqIcon.Location = new System.Drawing.Point(21, 48);
            this.EqIcon.MainCurveColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(142)))), ((int)(((byte)(183)))));
            this.EqIcon.MaxGain = 15;
            this.EqIcon.MaxTickGain = 18;
            this.EqIcon.MinGain = -15;
            this.EqIcon.MinTickGain = -18;
            this.EqIcon.Name = "EqIcon";
            this.EqIcon.PeqBtnColorList = ((System.Collections.Generic.List<System.Drawing.Color>)(resources.GetObject("EqIcon.PeqBtnColorList")));
            this.EqIcon.Size = new System.Drawing.Size(87, 55);
            this.EqIcon.SteptGain = 3;
            this.EqIcon.TabIndex = 20;
            this.EqIcon.TableBottom = 1F;
            this.EqIcon.TableLeft = 1F;
            this.EqIcon.TableRight = 1F;
            this.EqIcon.TableTop = 1F;
            this.EqIcon.TabStop = false;
            this.EqIcon.TickColor = System.Drawing.Color.Yellow;
            // 
            // level
            // 
            this.level.BackColor = System.Drawing.Color.Transparent;
            this.level.CurState = ((uint)(0u));
            this.level.Location = new System.Drawing.Point(50, 233);
            this.level.MaxValue = 6F;
            this.level.MinValue = -60F;
            this.level.Name = "level";
            this.level.Size = new System.Drawing.Size(17, 274);
            this.level.TabIndex = 17;
            this.level.TabStop = false;
            this.level.Value = -60F;
            // 
            // lbl_Text
            // 
            this.lbl_Text.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Text.ForeColor = System.Drawing.Color.White;
            this.lbl_Text.Location = new System.Drawing.Point(13, 535);
            this.lbl_Text.Name = "lbl_Text";
            this.lbl_Text.Size = new System.Drawing.Size(109, 23);
            this.lbl_Text.TabIndex = 15;
            this.lbl_Text.Text = "FL High";
            this.lbl_Text.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Text.TextStyle = AppControl.TextStyle.None;
            // 
            // btn_ChannelText
            // 
            this.btn_ChannelText.BackColor = System.Drawing.Color.Transparent;
            this.btn_ChannelText.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_ChannelText.DisEnableImage = null;
            this.btn_ChannelText.DownImage = null;
            this.btn_ChannelText.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_ChannelText.FontColor = System.Drawing.Color.White;
            this.btn_ChannelText.HoverImage = null;
            this.btn_ChannelText.IsEnabled = true;
            this.btn_ChannelText.Location = new System.Drawing.Point(16, 566);
            this.btn_ChannelText.Name = "btn_ChannelText";
            this.btn_ChannelText.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_ChannelText.NormalImage")));
            this.btn_ChannelText.Size = new System.Drawing.Size(98, 29);
            this.btn_ChannelText.TabIndex = 14;
            this.btn_ChannelText.TabStop = false;
            this.btn_ChannelText.Text = "OUT 1";
            this.btn_ChannelText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_ChannelText.ToolTipText = null;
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
            this.tBar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tBar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(125)))), ((int)(((byte)(123)))));
            this.tBar.HoverImage = ((System.Drawing.Image)(resources.GetObject("tBar.HoverImage")));
            this.tBar.IndentHeight = 0;
            this.tBar.IndentWidth = 0;
            this.tBar.Location = new System.Drawing.Point(71, 222);
            this.tBar.Maximum = 600;
            this.tBar.Minimum = -6000;
            this.tBar.Name = "tBar";
            this.tBar.NormalImage = ((System.Drawing.Image)(resources.GetObject("tBar.NormalImage")));
            this.tBar.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tBar.pressedImage = ((System.Drawing.Image)(resources.GetObject("tBar.pressedImage")));
            this.tBar.Size = new System.Drawing.Size(49, 296);
            this.tBar.SmallTickFrequency = 150;
            this.tBar.SmallTickWidth = 10;
            this.tBar.TabIndex = 10;
            this.tBar.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(103)))), ((int)(((byte)(115)))));
            this.tBar.TickFrequency = 600;
            this.tBar.TickMultiple = 100;
            this.tBar.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.tBar.TrackBarColor = System.Drawing.Color.Green;
            this.tBar.TrackBorder = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.tBar.TrackerColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(130)))), ((int)(((byte)(198)))));
            this.tBar.TrackerImage = true;
            this.tBar.TrackerSize = new System.Drawing.Size(31, 49);
            this.tBar.TrackInnerBorder = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.tBar.TrackLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(93)))), ((int)(((byte)(90)))));
            this.tBar.Value = 0;
            // 
            // btn_Phase
            // 
            this.btn_Phase.BackColor = System.Drawing.Color.Transparent;
            this.btn_Phase.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Phase.DisEnableImage = null;
            this.btn_Phase.DownImage = null;
            this.btn_Phase.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Phase.FontColor = System.Drawing.Color.White;
            this.btn_Phase.HoverImage = null;
            this.btn_Phase.IsEnabled = true;
            this.btn_Phase.Location = new System.Drawing.Point(12, 176);
            this.btn_Phase.Name = "btn_Phase";
            this.btn_Phase.NormalImage = null;
            this.btn_Phase.Size = new System.Drawing.Size(110, 40);
            this.btn_Phase.TabIndex = 9;
            this.btn_Phase.TabStop = false;
            this.btn_Phase.Text = "Phase +";
            this.btn_Phase.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Phase.ToolTipText = null;
            // 
            // btn_Mute
            // 
            this.btn_Mute.BackColor = System.Drawing.Color.Transparent;
            this.btn_Mute.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Mute.DisEnableImage = null;
            this.btn_Mute.DownImage = null;
            this.btn_Mute.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Mute.FontColor = System.Drawing.Color.White;
            this.btn_Mute.HoverImage = null;
            this.btn_Mute.IsEnabled = true;
            this.btn_Mute.Location = new System.Drawing.Point(12, 130);
            this.btn_Mute.Name = "btn_Mute";
            this.btn_Mute.NormalImage = null;
            this.btn_Mute.Size = new System.Drawing.Size(110, 40);
            this.btn_Mute.TabIndex = 8;
            this.btn_Mute.TabStop = false;
            this.btn_Mute.Text = "Mute";
            this.btn_Mute.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Mute.ToolTipText = null;
            // 
            // upDowTxt
            // 
            this.upDowTxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(32)))), ((int)(((byte)(48)))));
            this.upDowTxt.ForeColor = System.Drawing.Color.White;
            this.upDowTxt.Increment = 0.1F;
            this.upDowTxt.Location = new System.Drawing.Point(31, 116);
            this.upDowTxt.MaxValue = 0F;
            this.upDowTxt.MinValue = -60F;
            this.upDowTxt.Name = "upDowTxt";
            this.upDowTxt.Places = 1;
            this.upDowTxt.ReadOnly = false;
            this.upDowTxt.ShowBorder = false;
            this.upDowTxt.ShowDownButton = false;
            this.upDowTxt.Size = new System.Drawing.Size(68, 14);
            this.upDowTxt.TabIndex = 7;
            this.upDowTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.upDowTxt.Unit = "dB";
            this.upDowTxt.Value = 0F;
            // 
            // MyTextBar
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.pBox_Lock);
            this.Controls.Add(this.EqIcon);
            this.Controls.Add(this.pEq);
            this.Controls.Add(this.level);
            this.Controls.Add(this.pTick);
            this.Controls.Add(this.lbl_Text);
            this.Controls.Add(this.btn_ChannelText);
            this.Controls.Add(this.tBar);
            this.Controls.Add(this.btn_Phase);
            this.Controls.Add(this.btn_Mute);
            this.Controls.Add(this.upDowTxt);
            this.Name = "MyTextBar";
            this.Size = new System.Drawing.Size(131, 603);
            ((System.ComponentModel.ISupportInitialize)(this.pTick)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pEq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBox_Lock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EqIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.level)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_ChannelText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Phase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Mute)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private AppControl.MyUpDownText upDowTxt;
        private AppControl.MyImageButton btn_Mute;
        private AppControl.MyImageButton btn_Phase;
        private AppControl.MyNewTrackBar tBar;
        private AppControl.MyImageButton btn_ChannelText;
        private AppControl.MyLable lbl_Text;
        private AppControl.MyLevel level;
        private System.Windows.Forms.PictureBox pTick;
        private System.Windows.Forms.PictureBox pEq;
        private AppControl.MyEqIcon EqIcon;
        private System.Windows.Forms.PictureBox pBox_Lock;
    }
}
