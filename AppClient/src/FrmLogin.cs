/*
 * Shows a borderless window with a background image and the version text from CSysMess.Ver. The
 * window fades in over 2 seconds when loaded and fades out while closing, using
 * Win32.AnimateWindow.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AppControl;
using AppHelper;
using DevOperate;

namespace AppClient
{
    public class FrmLogin : BaseForm
    {
        private MyLable lbl_Ver;
        private IContainer components = null;

        public FrmLogin()
        {
            InitializeComponent();
        }

        private void FrmLogin_Load(object sender, EventArgs e)
        {
            lbl_Ver.Text = "Ver " + CSysMess.Ver;
            Win32.AnimateWindow(Handle, 2000, Win32.AW_BLEND);
        }

        private void FrmLogin_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The flags are combined with OR to make a 2000 ms hiding blend; AW_SLIDE is also set.
            Win32.AnimateWindow(Handle, 2000, Win32.AW_HIDE | Win32.AW_BLEND | Win32.AW_SLIDE);
        }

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmLogin));
            lbl_Ver = new MyLable();
            SuspendLayout();
            //
            // lbl_Ver
            //
            lbl_Ver.AutoSize = true;
            lbl_Ver.BackColor = Color.Transparent;
            lbl_Ver.Font = new Font("Calibri", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lbl_Ver.ForeColor = Color.White;
            lbl_Ver.Location = new Point(430, 339);
            lbl_Ver.Name = "lbl_Ver";
            lbl_Ver.Size = new Size(67, 19);
            lbl_Ver.TabIndex = 1;
            lbl_Ver.Text = "Ver 1.0.3";
            lbl_Ver.TextStyle = TextStyle.Normal;
            //
            // FrmLogin
            //
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.Control;
            BackgroundImage = (Image)resources.GetObject("$this.BackgroundImage");
            ClientSize = new Size(558, 370);
            Controls.Add(lbl_Ver);
            FormBorderStyle = FormBorderStyle.None;
            Name = "FrmLogin";
            Text = "FrmLogin";
            TransparencyKey = Color.White;
            FormClosing += FrmLogin_FormClosing;
            Load += FrmLogin_Load;
            ResumeLayout(false);
            PerformLayout();
        }

    }
}
