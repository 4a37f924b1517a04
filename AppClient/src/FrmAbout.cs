/*
 * About dialog that fills its labels on load: a localized title, the software version and date
 * shown twice, the hardware version of the current device when it is online, and then an optional
 * logo picture.
 */
using System;
using System.Windows.Forms;
using AppControl;
using AppHelper;
using DevOperate;
using System.IO;

namespace AppClient
{
    public partial class FrmAbout : Win8Form
    {
        public FrmAbout()
        {
            InitializeComponent();
        }

        private void FrmAbout_Load(object sender, EventArgs e)
        {
            AppCommon.InitilSystemSet(this);
            this.Text = LanguageHelper.AppLanguage == LanguageHelper.Language.Zh ? "关于 DA Studio Pro" : "About DA Studio Pro";

            string s = LanguageHelper.AppLanguage == LanguageHelper.Language.Zh ? "   日期： " : "   Date:  ";
            // The leading V of the version text is removed; a version rendering as V1.2.3 gives
            // 1.2.3 followed by the localized date label and CSysMess.VerDate.
            lbl_ver.Text = CSysMess.Ver.ToString().Replace("V", "") + s + CSysMess.VerDate;
            lbl_ver1.Text = lbl_ver.Text;

            btn_Close.BaseColor = ControlMess.AppColor;

            // With no current device the method returns here, so the logo file is not loaded
            // either.
            if (CSysMess.CurDevRow == null)
            {
                lbl_HwVer.Text = ""; 
                return;
            }
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            if (mess.Online)
            {
                lbl_HwVer.Text = mess.DevInf.DevVer.Rev1 + "." + mess.DevInf.DevVer.Rev2 + "." + mess.DevInf.DevVer.Rev3 + s + mess.DevInf.DevDate;
            }
            else
            {
                lbl_HwVer.Text = "";                
            }

            LoadAdvImage();
        }
        #region ##装载广告图片

        /// <summary>
        /// 装载广告图片
        /// </summary>
        private void LoadAdvImage()
        {
            // Any failure while checking or loading is swallowed, leaving the designer's picture
            // in place.
            try
            {
                string path = Application.StartupPath + @"\img";
                if (!Directory.Exists(path))
                {
                    // A freshly created folder cannot hold logo.png yet, so there is nothing to
                    // load.
                    Directory.CreateDirectory(path);
                    return;
                }
                
                if (!File.Exists(path + @"\logo.png")) return;

                pBox.Load(path + @"\logo.png");

            }
            catch (Exception)
            {
            }
        }

        #endregion

        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
