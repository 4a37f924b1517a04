/*
 * Dialog that names one preset slot, saves the device's current state into it and sends the save
 * to the device. The caller sets ArcIndex, and optionally ArcName, before showing the form. On
 * load, the form shows the slot number and the current name. OK first checks the name is not blank
 * and has no Chinese ideographs. It then asks for confirmation if the slot is already in use, and
 * writes the archive, name and flag into the current device's DevMess. Finally it sends a save
 * frame and closes with DialogResult.OK, after which ArcName holds the entered text.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using AppControl;
using DevOperate;
using AppHelper;

namespace AppClient
{
    public partial class FrmAarhivea : Win8Form
    {
        #region Variables
        /// <summary>
        /// Filled into the text box on load and replaced by the entered text after a successful
        /// save, so the caller can read the new name through ArcName.
        /// </summary>
        private string _arcname = "";
        /// <summary>
        /// Slot number shown in the label and used to index the PresetFlag, Aarhive and
        /// ArchiveNames arrays, so it must be set before the form loads.
        /// </summary>
        private Int32 _arcindex = 0;

        #endregion

        #region Constructors
        public FrmAarhivea()
        {
            InitializeComponent();
            // Runs after InitializeComponent because the buttons it recolours are created there.
            SetColor();
        }
        #endregion

        #region Properties

        public int ArcIndex
        {
            get { return _arcindex; }
            set { _arcindex = value; }
        }

        public string ArcName
        {
            get { return _arcname; }
            set { _arcname = value; }
        }
        #endregion

        #region Events
        private void FrmAarhivea_Load(object sender, EventArgs e)
        {
            AppCommon.InitilSystemSet(this);
            this.Text = (LanguageHelper.AppLanguage == LanguageHelper.Language.CN) ? "请输入存档名称" : "Please enter the preset name";
            string info = (LanguageHelper.AppLanguage == LanguageHelper.Language.CN) ? "存档号：" : "Memory No.：";
            // For example, ArcIndex 3 in English gives "Memory No.：3", replacing the designer's
            // label text.
            this.lbl.Text = info + this.ArcIndex;
            txt_name.Text = _arcname;
            txt_name.Select();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            #region Validations
            string msg, cp;
            // The trimmed text is only used for this check; a name of spaces alone is rejected,
            // but the untrimmed text is what gets stored.
            if(txt_name.Text.Trim() == "")
            {
                msg = (LanguageHelper.AppLanguage == LanguageHelper.Language.CN) ? "存档名称不能为空！" : "Please enter the preset name!";
                cp = (LanguageHelper.AppLanguage == LanguageHelper.Language.CN) ? "提示" : "Tips";
                MyMessageBox.Show(msg, cp, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            //输入黑名单
            string pattern = @"[\u4e00-\u9fa5]";//汉字
            Regex reg = new Regex(pattern);
            Match mh = reg.Match(txt_name.Text);
            if (mh.Success)
            {
                msg = (LanguageHelper.AppLanguage == LanguageHelper.Language.CN) ? "设备存档名称不能录入中文字符！" : "Archive device name can not enter Chinese characters!";
                cp = (LanguageHelper.AppLanguage == LanguageHelper.Language.CN) ? "提示" : "Tips";
                MyMessageBox.Show(msg, cp, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            #endregion
            #region 存档
            // The snapshot is built before the overwrite question; if the user answers No, it is
            // simply discarded.
            DevArchive arch = AppCommon.BuildArchive(CSysMess.CurDevRow);
            DevMess devmess = CSysMess.CurDevRow["mess"] as DevMess;
            // A flag of 1 marks a slot that already holds an archive, and only then is
            // confirmation asked.
            if (devmess.PresetFlag[this.ArcIndex] == 1)
            {
                msg = (LanguageHelper.AppLanguage == LanguageHelper.Language.CN) ? "是否确认要覆盖原有存档？" : "Confirm momeroy overwrite ?";
                cp = (LanguageHelper.AppLanguage == LanguageHelper.Language.CN) ? "提问" : "Question";
                if (MyMessageBox.Show(msg, cp, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;
            }
            devmess.Aarhive[this.ArcIndex] = arch;
            //设置名称
            devmess.ArchiveNames[this.ArcIndex] = txt_name.Text;
            // Keeps ArcName in step with what was stored, for the caller to read after OK.
            _arcname = txt_name.Text;
            devmess.PresetFlag[this.ArcIndex] = 1;
            //存入远程存档
            ProPresetSave presetSet = new ProPresetSave();
            presetSet.PresetNo = (uint)this.ArcIndex;
            // The name is padded with spaces to 20 characters, matching the text box's MaxLength
            // of 20; for example, "Vocal" becomes "Vocal" plus 15 spaces, sent as a char array.
            presetSet.PresetName = txt_name.Text.PadRight(20, ' ').ToArray();
            // The local slot is already updated before this frame is built.
            FrameBuild.BuildFrame(CSysMess.CurDevRow, presetSet, 9, true);
            #endregion

            // DialogResult is set before Close so that ShowDialog returns OK to the caller.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            // Cancel leaves the device data and _arcname untouched.
            this.Close();
        }

        public void SetColor(){
            // Both buttons take the shared application colour.
            Color c = ControlMess.AppColor;
            this.btn_Close.BaseColor = c;
            this.btn_Ok.BaseColor = c;
        }
        #endregion
    }
}
