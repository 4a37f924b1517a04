namespace AppClient
{
    using System.Windows.Forms;
    using AppControl;

    public partial class Frm001 : BaseForm, IForm, ILangForm
    {
        private ImageList img;
        private MyPanel pnl_In;
        private MyPanel pnl_Right;
        private Panel pnl;
        private PictureBox pBox;
        private PictureBox pBox_Dev;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm001));
            this.img = new System.Windows.Forms.ImageList(this.components);
            this.pBox = new System.Windows.Forms.PictureBox();
            this.pnl_In = new MyPanel();
            this.pnl_Right = new MyPanel();
            this.pnl = new System.Windows.Forms.Panel();
            this.pBox_Dev = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pBox)).BeginInit();
            this.pBox.SuspendLayout();
            this.pnl_Right.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBox_Dev)).BeginInit();
            this.SuspendLayout();
            // 
            // img
            // 
            this.img.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("img.ImageStream")));
            this.img.TransparentColor = System.Drawing.Color.Transparent;
            this.img.Images.SetKeyName(0, "nor.png");
            this.img.Images.SetKeyName(1, "select.png");
            // 
            // pBox
            // 
            this.pBox.Controls.Add(this.pnl_In);
            this.pBox.Controls.Add(this.pnl_Right);
            this.pBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pBox.Location = new System.Drawing.Point(0, 0);
            this.pBox.Name = "pBox";
            this.pBox.Size = new System.Drawing.Size(1186, 622);
            this.pBox.TabIndex = 0;
            this.pBox.TabStop = false;
            // 
            // pnl_In
            // 
            this.pnl_In.BackColor = System.Drawing.Color.Transparent;
            this.pnl_In.Border3DStyle = AppControl.MyPanel.BorderMode.FixedSingle;
            this.pnl_In.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl_In.BorderWith = 0F;
            this.pnl_In.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_In.Location = new System.Drawing.Point(0, 0);
            this.pnl_In.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_In.MouseWheelScroll = true;
            this.pnl_In.Name = "pnl_In";
            this.pnl_In.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_In.Size = new System.Drawing.Size(497, 622);
            this.pnl_In.TabIndex = 28;
            // 
            // pnl_Right
            // 
            this.pnl_Right.Border3DStyle = AppControl.MyPanel.BorderMode.FixedSingle;
            this.pnl_Right.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl_Right.BorderWith = 0F;
            this.pnl_Right.Controls.Add(this.pnl);
            this.pnl_Right.Controls.Add(this.pBox_Dev);
            this.pnl_Right.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnl_Right.Location = new System.Drawing.Point(497, 0);
            this.pnl_Right.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_Right.MouseWheelScroll = true;
            this.pnl_Right.Name = "pnl_Right";
            this.pnl_Right.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Right.Size = new System.Drawing.Size(689, 622);
            this.pnl_Right.TabIndex = 29;
            // 
            // pnl
            // 
            this.pnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl.Location = new System.Drawing.Point(0, 0);
            this.pnl.Name = "pnl";
            this.pnl.Size = new System.Drawing.Size(688, 491);
            this.pnl.TabIndex = 6;
            // 
            // pBox_Dev
            // 
            this.pBox_Dev.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBox_Dev.Image = ((System.Drawing.Image)(resources.GetObject("pBox_Dev.Image")));
            this.pBox_Dev.Location = new System.Drawing.Point(0, 491);
            this.pBox_Dev.Name = "pBox_Dev";
            this.pBox_Dev.Size = new System.Drawing.Size(688, 130);
            this.pBox_Dev.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBox_Dev.TabIndex = 5;
            this.pBox_Dev.TabStop = false;
            // 
            // Frm001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(31)))), ((int)(((byte)(47)))));
            this.ClientSize = new System.Drawing.Size(1186, 622);
            this.Controls.Add(this.pBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm001";
            this.Text = "Frm001";
            this.Load += new System.EventHandler(this.Frm001_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pBox)).EndInit();
            this.pBox.ResumeLayout(false);
            this.pnl_Right.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pBox_Dev)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
    }
}
