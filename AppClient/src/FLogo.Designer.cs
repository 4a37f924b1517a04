namespace AppClient
{
    partial class FLogo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FLogo));
            this.myTimer1 = new AppControl.MyTimer();
            ((System.ComponentModel.ISupportInitialize)(this.myTimer1)).BeginInit();
            this.SuspendLayout();
            // 
            // myTimer1
            // 
            this.myTimer1.Channel = null;
            this.myTimer1.Enabled = true;
            this.myTimer1.EqIndex = 0;
            this.myTimer1.HlpfType = null;
            this.myTimer1.Interval = 1000D;
            this.myTimer1.SynchronizingObject = this;
            this.myTimer1.Tag = null;
            // 
            // FLogo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Red;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(542, 332);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FLogo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FLogo";
            this.TransparencyKey = System.Drawing.Color.Red;
            ((System.ComponentModel.ISupportInitialize)(this.myTimer1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private AppControl.MyTimer myTimer1;
    }
}
