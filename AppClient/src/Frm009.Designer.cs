namespace AppClient
{
    partial class Frm009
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm009));
            this.myPanel1 = new System.Windows.Forms.PictureBox();
            this.pnl_Chn = new AppControl.MyPanel();
            this.lvl_Vu = new AppControl.MyHorizontalLevel();
            this.eq_Curve = new AppControl.MyEqIcon();
            this.pnl_Eq = new AppControl.MyPanel();
            this.hlp_Hpf = new AppClient.HlpButton();
            this.hlp_Lpf = new AppClient.HlpButton();
            this.eq_Band = new AppControl.MyEqControl();
            this.hlb_Hlpf = new AppControl.MyHighLowTextBar();
            this.pnl_Btn = new AppControl.MyPanel();
            this.btn_Preset = new AppControl.MyImageButton();
            this.btn_Output = new AppControl.MyImageButton();
            this.btn_Input = new AppControl.MyImageButton();
            this.cm_Eq = new AppControl.MyContextMenuStrip();
            this.cm_Copy = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_Paste = new System.Windows.Forms.ToolStripMenuItem();
            this.VuTm = new AppControl.MyTimer();
            this.tm = new AppControl.MyTimer();
            ((System.ComponentModel.ISupportInitialize)(this.myPanel1)).BeginInit();
            this.myPanel1.SuspendLayout();
            this.pnl_Eq.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eq_Curve)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlp_Hpf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlp_Lpf)).BeginInit();
            this.pnl_Btn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Preset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Output)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Input)).BeginInit();
            this.cm_Eq.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VuTm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm)).BeginInit();
            this.SuspendLayout();
            // 
            // myPanel1
            // 
            this.myPanel1.Controls.Add(this.pnl_Chn);
            this.myPanel1.Controls.Add(this.lvl_Vu);
            this.myPanel1.Controls.Add(this.eq_Curve);
            this.myPanel1.Controls.Add(this.pnl_Eq);
            this.myPanel1.Controls.Add(this.eq_Band);
            this.myPanel1.Controls.Add(this.hlb_Hlpf);
            this.myPanel1.Controls.Add(this.pnl_Btn);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel1.Image = ((System.Drawing.Image)(resources.GetObject("myPanel1.Image")));
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(1186, 622);
            this.myPanel1.TabIndex = 0;
            this.myPanel1.TabStop = false;
            // 
            // pnl_Chn
            // 
            this.pnl_Chn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(58)))), ((int)(((byte)(74)))));
            this.pnl_Chn.BorderWith = 0F;
            this.pnl_Chn.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_Chn.Location = new System.Drawing.Point(12, 14);
            this.pnl_Chn.Name = "pnl_Chn";
            this.pnl_Chn.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Chn.Size = new System.Drawing.Size(800, 24);
            this.pnl_Chn.TabIndex = 1;
            // 
            // lvl_Vu
            // 
            this.lvl_Vu.Location = new System.Drawing.Point(830, 18);
            this.lvl_Vu.MaxValue = 0F;
            this.lvl_Vu.MinValue = -60F;
            this.lvl_Vu.Name = "lvl_Vu";
            this.lvl_Vu.Size = new System.Drawing.Size(212, 16);
            this.lvl_Vu.TabIndex = 2;
            // 
            // eq_Curve
            // 
            this.eq_Curve.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(31)))), ((int)(((byte)(47)))));
            this.eq_Curve.Location = new System.Drawing.Point(12, 48);
            this.eq_Curve.Name = "eq_Curve";
            this.eq_Curve.Size = new System.Drawing.Size(1030, 320);
            this.eq_Curve.TabIndex = 3;
            this.eq_Curve.TabStop = false;
            this.eq_Curve.TableBottom = 6F;
            this.eq_Curve.TableLeft = 6F;
            this.eq_Curve.TableRight = 6F;
            this.eq_Curve.TableTop = 6F;
            // 
            // pnl_Eq
            // 
            this.pnl_Eq.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(58)))), ((int)(((byte)(74)))));
            this.pnl_Eq.BorderWith = 0F;
            this.pnl_Eq.Controls.Add(this.hlp_Hpf);
            this.pnl_Eq.Controls.Add(this.hlp_Lpf);
            this.pnl_Eq.Location = new System.Drawing.Point(12, 378);
            this.pnl_Eq.Name = "pnl_Eq";
            this.pnl_Eq.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Eq.Size = new System.Drawing.Size(1030, 60);
            this.pnl_Eq.TabIndex = 4;
            // 
            // hlp_Hpf
            // 
            this.hlp_Hpf.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(58)))), ((int)(((byte)(74)))));
            this.hlp_Hpf.FontColor = System.Drawing.Color.White;
            this.hlp_Hpf.Location = new System.Drawing.Point(874, 0);
            this.hlp_Hpf.Name = "hlp_Hpf";
            this.hlp_Hpf.NormalHoverImage = global::AppClient.Properties.Resources.hlphover;
            this.hlp_Hpf.NormalImage = global::AppClient.Properties.Resources.hlpnor;
            this.hlp_Hpf.SelectedImage = global::AppClient.Properties.Resources.hlpselect;
            this.hlp_Hpf.SelectHoverImage = global::AppClient.Properties.Resources.hlpselecthover;
            this.hlp_Hpf.Size = new System.Drawing.Size(75, 60);
            this.hlp_Hpf.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.hlp_Hpf.TabIndex = 0;
            this.hlp_Hpf.TabStop = false;
            this.hlp_Hpf.Text = "HPF";
            this.hlp_Hpf.Click += new System.EventHandler(this.hlp_Click);
            // 
            // hlp_Lpf
            // 
            this.hlp_Lpf.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(58)))), ((int)(((byte)(74)))));
            this.hlp_Lpf.FontColor = System.Drawing.Color.White;
            this.hlp_Lpf.Location = new System.Drawing.Point(955, 0);
            this.hlp_Lpf.Name = "hlp_Lpf";
            this.hlp_Lpf.NormalHoverImage = global::AppClient.Properties.Resources.hlphover;
            this.hlp_Lpf.NormalImage = global::AppClient.Properties.Resources.hlpnor;
            this.hlp_Lpf.SelectedImage = global::AppClient.Properties.Resources.hlpselect;
            this.hlp_Lpf.SelectHoverImage = global::AppClient.Properties.Resources.hlpselecthover;
            this.hlp_Lpf.Size = new System.Drawing.Size(75, 60);
            this.hlp_Lpf.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.hlp_Lpf.TabIndex = 1;
            this.hlp_Lpf.TabStop = false;
            this.hlp_Lpf.Text = "LPF";
            this.hlp_Lpf.Click += new System.EventHandler(this.hlp_Click);
            // 
            // eq_Band
            // 
            this.eq_Band.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(58)))), ((int)(((byte)(74)))));
            this.eq_Band.ForeColor = System.Drawing.Color.White;
            this.eq_Band.Location = new System.Drawing.Point(12, 462);
            this.eq_Band.Name = "eq_Band";
            this.eq_Band.Size = new System.Drawing.Size(440, 31);
            this.eq_Band.TabIndex = 5;
            this.eq_Band.TBoxWidth = 120;
            this.eq_Band.Text = "1";
            this.eq_Band.ValueChanged += new System.EventHandler(this.eq_Band_ValueChanged);
            // 
            // hlb_Hlpf
            // 
            this.hlb_Hlpf.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(31)))), ((int)(((byte)(47)))));
            this.hlb_Hlpf.Location = new System.Drawing.Point(660, 450);
            this.hlb_Hlpf.Name = "hlb_Hlpf";
            this.hlb_Hlpf.Size = new System.Drawing.Size(382, 101);
            this.hlb_Hlpf.TabIndex = 6;
            this.hlb_Hlpf.Text = "HPF";
            this.hlb_Hlpf.TextColor = System.Drawing.Color.White;
            this.hlb_Hlpf.Unit = "Hz";
            this.hlb_Hlpf.ValueChanged += new System.EventHandler(this.hlb_Hlpf_ValueChanged);
            // 
            // pnl_Btn
            // 
            this.pnl_Btn.BorderWith = 0F;
            this.pnl_Btn.Controls.Add(this.btn_Preset);
            this.pnl_Btn.Controls.Add(this.btn_Output);
            this.pnl_Btn.Controls.Add(this.btn_Input);
            this.pnl_Btn.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnl_Btn.Location = new System.Drawing.Point(1054, 0);
            this.pnl_Btn.Name = "pnl_Btn";
            this.pnl_Btn.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Btn.Size = new System.Drawing.Size(132, 622);
            this.pnl_Btn.TabIndex = 7;
            // 
            // btn_Preset
            // 
            this.btn_Preset.BackColor = System.Drawing.Color.Transparent;
            this.btn_Preset.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Preset.FontColor = System.Drawing.Color.White;
            this.btn_Preset.Location = new System.Drawing.Point(12, 118);
            this.btn_Preset.Name = "btn_Preset";
            this.btn_Preset.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Preset.NormalImage")));
            this.btn_Preset.Size = new System.Drawing.Size(109, 33);
            this.btn_Preset.TabIndex = 2;
            this.btn_Preset.TabStop = false;
            this.btn_Preset.Text = "PRESET";
            this.btn_Preset.Click += new System.EventHandler(this.btn_Preset_Click);
            // 
            // btn_Output
            // 
            this.btn_Output.BackColor = System.Drawing.Color.Transparent;
            this.btn_Output.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Output.FontColor = System.Drawing.Color.White;
            this.btn_Output.Location = new System.Drawing.Point(12, 65);
            this.btn_Output.Name = "btn_Output";
            this.btn_Output.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Output.NormalImage")));
            this.btn_Output.Size = new System.Drawing.Size(109, 33);
            this.btn_Output.TabIndex = 1;
            this.btn_Output.TabStop = false;
            this.btn_Output.Text = "OUT";
            this.btn_Output.Click += new System.EventHandler(this.btn_Output_Click);
            // 
            // btn_Input
            // 
            this.btn_Input.BackColor = System.Drawing.Color.Transparent;
            this.btn_Input.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Input.FontColor = System.Drawing.Color.White;
            this.btn_Input.Location = new System.Drawing.Point(12, 33);
            this.btn_Input.Name = "btn_Input";
            this.btn_Input.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Input.NormalImage")));
            this.btn_Input.Size = new System.Drawing.Size(109, 33);
            this.btn_Input.TabIndex = 0;
            this.btn_Input.TabStop = false;
            this.btn_Input.Text = "IN";
            this.btn_Input.Click += new System.EventHandler(this.btn_Input_Click);
            // 
            // cm_Eq
            // 
            this.cm_Eq.Back = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(75)))), ((int)(((byte)(117)))));
            this.cm_Eq.Fore = System.Drawing.Color.White;
            this.cm_Eq.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cm_Copy,
            this.cm_Paste});
            this.cm_Eq.Name = "cm_Eq";
            this.cm_Eq.RadiusStyle = AppControl.RoundStyle.None;
            this.cm_Eq.Size = new System.Drawing.Size(113, 48);
            this.cm_Eq.Opening += new System.ComponentModel.CancelEventHandler(this.cm_Eq_Opening);
            // 
            // cm_Copy
            // 
            this.cm_Copy.Name = "cm_Copy";
            this.cm_Copy.Size = new System.Drawing.Size(112, 22);
            this.cm_Copy.Text = "Copy";
            this.cm_Copy.Click += new System.EventHandler(this.cm_Copy_Click);
            // 
            // cm_Paste
            // 
            this.cm_Paste.Name = "cm_Paste";
            this.cm_Paste.Size = new System.Drawing.Size(112, 22);
            this.cm_Paste.Text = "Paste";
            this.cm_Paste.Click += new System.EventHandler(this.cm_Paste_Click);
            // 
            // VuTm
            // 
            this.VuTm.Interval = 75D;
            this.VuTm.SynchronizingObject = this;
            // 
            // tm
            // 
            this.tm.HlpfType = "0";
            this.tm.Interval = 150D;
            this.tm.SynchronizingObject = this;
            // 
            // Frm009
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(31)))), ((int)(((byte)(47)))));
            this.ClientSize = new System.Drawing.Size(1186, 622);
            this.Controls.Add(this.myPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm009";
            this.Text = "Frm009";
            this.Load += new System.EventHandler(this.Frm009_Load);
            ((System.ComponentModel.ISupportInitialize)(this.myPanel1)).EndInit();
            this.myPanel1.ResumeLayout(false);
            this.pnl_Eq.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eq_Curve)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlp_Hpf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlp_Lpf)).EndInit();
            this.pnl_Btn.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btn_Preset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Output)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Input)).EndInit();
            this.cm_Eq.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.VuTm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox myPanel1;
        private AppControl.MyPanel pnl_Chn;
        private AppControl.MyHorizontalLevel lvl_Vu;
        private AppControl.MyEqIcon eq_Curve;
        private AppControl.MyPanel pnl_Eq;
        private HlpButton hlp_Hpf;
        private HlpButton hlp_Lpf;
        private AppControl.MyEqControl eq_Band;
        private AppControl.MyHighLowTextBar hlb_Hlpf;
        private AppControl.MyPanel pnl_Btn;
        private AppControl.MyImageButton btn_Preset;
        private AppControl.MyImageButton btn_Output;
        private AppControl.MyImageButton btn_Input;
        private AppControl.MyContextMenuStrip cm_Eq;
        private System.Windows.Forms.ToolStripMenuItem cm_Copy;
        private System.Windows.Forms.ToolStripMenuItem cm_Paste;
        private AppControl.MyTimer VuTm;
        private AppControl.MyTimer tm;
    }
}
