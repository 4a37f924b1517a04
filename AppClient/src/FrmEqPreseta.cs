/*
 * Lets the user name an EQ preset for one channel of a device, then stores it. The caller sets
 * PresetIndex, PresetName, Channel, DevRow, IsRename and SavePath before showing the dialog, and
 * reads PresetName and SavePath back after an OK result. When CSysMess.ProMode is 0, the channel's
 * PEQ settings are written to a file under the application's EQPresets folder, and high-pass and
 * low-pass settings are added for output channels. In any other mode, the settings are copied into
 * the device's DevMess preset tables at row PresetIndex, and the name goes into EqPresetNames.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using AppHelper;
using DevOperate;
using AppControl;

namespace AppClient
{
    public partial class FrmEqPreseta : Win8Form
    {
        /// <summary>
        /// Backing fields for the public properties; the dialog reads them on load and on OK, and
        /// updates presetName and savePath when a save succeeds.
        /// </summary>
        private int preIndex;
        private string presetName;
        private string channel;
        /// <summary>
        /// The row must hold a DevMess in its "mess" column and also have "proid" and "unit"
        /// columns, because the OK handler reads all three.
        /// </summary>
        private DataRow devRow;
        /// <summary>
        /// When true, the live settings are not captured; only the stored preset is renamed.
        /// </summary>
        private bool isRename;
        private string savePath;

        public FrmEqPreseta()
        {
            InitializeComponent();
        }

        public int PresetIndex
        {
            get { return preIndex; }
            set { preIndex = value; }
        }
        public string PresetName
        {
            get { return presetName; }
            set { presetName = value; }
        }
        public string Channel
        {
            get { return channel; }
            set { channel = value; }
        }
        public DataRow DevRow
        {
            get { return devRow; }
            set { devRow = value; }
        }
        public Boolean IsRename
        {
            get { return isRename; }
            set { isRename = value; }
        }
        public String SavePath
        {
            get { return savePath; }
            set { savePath = value; }
        }
        private void FrmEqPreseta_Load(object sender, EventArgs e)
        {
            AppCommon.InitilSystemSet(this);
           this.Text = LanguageHelper.AppLanguage == LanguageHelper.Language.ch? "请输入名称" : "Please enter a name";
            string no = LanguageHelper.AppLanguage == LanguageHelper.Language.ch ? "第" : "No.";
            // PresetIndex is zero-based but is shown one-based, so index 0 is labelled "No.1:".
            lbl.Text = no + (this.PresetIndex + 1).ToString() + ":";
            this.txt_name.Text = PresetName;
            // Focuses the name box so the user can type straight away.
            this.txt_name.Select();
        }

        /// <summary>
        /// 确定按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            string msg;
            string caption;
            // A name made only of spaces is refused, but a name that passes is used untrimmed in
            // the file name and the stored name.
            if (txt_name.Text.Trim() == "")
            {
                msg = LanguageHelper.AppLanguage == LanguageHelper.Language.ch ? "名称不能为空！" : "Please enter a name!";
                caption = LanguageHelper.AppLanguage == LanguageHelper.Language.ch ? "提示" : "Tips";
                MyMessageBox.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DevMess mess = devRow["mess"] as DevMess;
            // Mode 0 keeps presets as files on disk; every other mode writes into the device's
            // in-memory tables below.
            if (CSysMess.ProMode == 0)
            {
                // The name becomes the file name, so a character that a file name cannot hold,
                // such as a path separator, is refused and the file stays in the presets folder.
                if (txt_name.Text.IndexOfAny("\\/:*?\"<>|".ToCharArray()) >= 0)
                {
                    msg = LanguageHelper.AppLanguage == LanguageHelper.Language.ch ? "名称不能包含 \\ / : * ? \" < > |" : "The name cannot contain \\ / : * ? \" < > |";
                    caption = LanguageHelper.AppLanguage == LanguageHelper.Language.ch ? "提示" : "Tips";
                    MyMessageBox.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                Boolean isSuccess = false;
                string oldPath = SavePath;
                DevEqPreset preSet = new DevEqPreset();
                if (!IsRename)
                {
                    // With a path given, the existing file is loaded as the base and rewritten
                    // under the typed name; a file of another name is deleted once that save succeeds.
                    if (SavePath != null && SavePath != "")
                    {
                        if (!System.IO.File.Exists(SavePath))
                        {
                            msg = LanguageHelper.AppLanguage == LanguageHelper.Language.ch ? "文件不存档！" : "Files are not archived！";
                            caption = LanguageHelper.AppLanguage == LanguageHelper.Language.ch ? "提示" : "Tips";
                            MyMessageBox.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        preSet = CCommon.ReadEqPreset(SavePath);
                    }
                    // Index, product id and unit are stamped on every new capture, including one
                    // loaded from an existing file.
                    preSet.Index = PresetIndex;
                    // The row's product id, which is set before any unit has answered.
                    preSet.ProId = Convert.ToUInt32(devRow["proid"].ToString());
                    preSet.Unit = devRow["unit"].ToString();
                    // Channels whose name contains "In" get only PEQ bands and InOrOut 1; all
                    // others get InOrOut 2 and also the high-pass and low-pass filters.
                    if (Channel.Contains("In"))
                    {
                        preSet.EqPreset = new ProPeq[mess.InPeqCount];
                        preSet.InOrOut = 1;
                        for (int i = 0; i < mess.InPeqCount; i++)
                        {
                            // Each band is cloned so that later edits to the live channel do not
                            // change the saved preset.
                            preSet.EqPreset[i] = (ProPeq)mess.PeqList[Channel][i].Clone();
                        }
                    }
                    else
                    {
                        preSet.InOrOut = 2;
                        preSet.EqPreset = new ProPeq[mess.OutPeqCount];
                        for (int i = 0; i < mess.OutPeqCount; i++)
                        {
                            preSet.EqPreset[i] = (ProPeq)mess.PeqList[Channel][i].Clone();
                        }
                        preSet.HpfPreset = (ProHlpf)mess.HpfList[Channel].Clone();
                        preSet.LpfPreset = (ProHlpf)mess.LpfList[Channel].Clone();
                    }
                }
                else
                {
                    // A rename reloads the preset from the current file unchanged, so only its
                    // file name changes.
                    preSet = CCommon.ReadEqPreset(SavePath);
                }
                // From here SavePath is rebuilt as the target path, and the old value is kept in
                // oldPath.
                SavePath = Application.StartupPath + "\\EQPresets";
                if (!System.IO.Directory.Exists(SavePath))
                {
                    System.IO.Directory.CreateDirectory(SavePath);
                }
                // For example, name "Rock", Channel "Out2" and a unit whose text from index 4 on
                // is "5" give "\Rock.EOut5". Channel must be at least 1 character and Unit at
                // least 4, or Substring throws.
                string fileN = "\\" + txt_name.Text + ".E" + Channel.Substring(0, Channel.Length - 1) + preSet.Unit.Substring(4);
                SavePath += fileN;
                isSuccess = CCommon.SaveEqPreset(preSet, SavePath);
                if (isSuccess)
                {
                    // Full paths are compared without case, so saving under the same name does not
                    // delete the file just written; otherwise the old file is removed, which
                    // completes a rename.
                    if (oldPath != null && oldPath != "" && !string.Equals(System.IO.Path.GetFullPath(oldPath), System.IO.Path.GetFullPath(SavePath), StringComparison.OrdinalIgnoreCase))
                    {
                        System.IO.File.Delete(oldPath);
                    }
                    PresetName = txt_name.Text;
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    // On failure the caller keeps the original path and the dialog stays open.
                    SavePath = oldPath;
                }
                return;
            }	
            // Same capture as the file branch, but it writes into row PresetIndex of the device's
            // preset arrays.
            if (!IsRename)
            {
                if (Channel.Contains("In"))
                {
                    for (int i = 0; i < mess.InPeqCount; i++)
                    {
                        mess.EqPreset[Channel][PresetIndex, i] = (ProPeq)mess.PeqList[Channel][i].Clone();
                    }
                }
                else
                {
                    for (int i = 0; i < mess.OutPeqCount; i++)
                    {
                        mess.EqPreset[Channel][PresetIndex, i] = (ProPeq)mess.PeqList[Channel][i].Clone();
                    }
                    mess.HpfPreset[Channel][PresetIndex] = (ProHlpf)mess.HpfList[Channel].Clone();
                    mess.LpfPreset[Channel][PresetIndex] = (ProHlpf)mess.LpfList[Channel].Clone();
                }
            }
            PresetName = txt_name.Text; //新建的是空值，返回屏幕设置的值,只需修改预置名称
            mess.EqPresetNames[Channel][PresetIndex] = PresetName;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Cancel leaves every property and the device data unchanged.
        /// </summary>
        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void SetColor()
        {
            Color color = AppControl.ControlMess.AppColor;
            btn_Close.BaseColor = color;
            btn_Ok.BackColor = color;
        }
    }
}
