/*
 * Lists a channel's EQ preset slots and lets the user store, recall, delete or rename them, using
 * one of two storages chosen by CSysMess.ProMode. In mode 0 each slot is backed by a file in the
 * EQPresets folder under the startup path, and the row's Tag holds that file's path. In the other
 * mode the slots live in the DevMess object held in DevRow["mess"], indexed by Channel and slot
 * number, and a null name marks an empty slot. Callers set Channel and DevRow before showing the
 * form, because loading and the Store, Recall, Delete and Rename handlers all read them. Recall
 * copies a preset into the live filter lists and sends each filter through FrameBuild, while Store
 * and Rename hand the slot to FrmEqPreseta and update the row only when it returns OK.
 */
using System;
using System.IO;
using DevOperate;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using AppHelper;
using AppControl;

namespace AppClient
{
    public partial class FrmEqPreset : Win8Form
    {
        public FrmEqPreset()
        {
            InitializeComponent();
            // SetColor runs after InitializeComponent because it writes to the buttons that method
            // creates.
            SetColor();
        }
        /// <summary>
        /// Channel name is both a key into the DevMess dictionaries and a direction test: any name
        /// containing "In" is treated as an input, and everything else as an output.
        /// </summary>
        private string channel;
        public string Channel
        {
            get { return channel; }
            set { channel = value; }
        }
        /// <summary>
        /// Device row whose "mess" column holds the DevMess and whose "unit" and "proid" columns
        /// decide which preset files belong to this device.
        /// </summary>
        private DataRow devRow;
        public DataRow DevRow
        {
            get { return devRow; }
            set { devRow = value; }
        }
        /// <summary>
        /// Message box caption, fixed by the language setting when the form is built.
        /// </summary>
        private string tips = LanguageHelper.AppLanguage == LanguageHelper.Language.Chinese ? "提示" : "Tips";
        private void FrmEqPreset_Load(object sender, EventArgs e)
        {
            AppCommon.InitilSystemSet(this);
            InitiDt();
        }
        private void InitiDt()
        {
            // The one column spans the list width less 25. This runs even when DevRow is null, and
            // the return that follows then leaves the list empty.
            lv.Columns[0].Width = lv.Width - 25 ;
            if (DevRow == null) return;
            DevMess w = DevRow["mess"] as DevMess;
            string curve = LanguageHelper.AppLanguage == LanguageHelper.Language.Chinese ? " EQ曲线预设" : " Curve Preset";
            // The title uses the user's channel name, looked up in the input or output name table
            // by the same Contains("In") test used throughout.
            if (Channel.Contains("In"))
            {
                this.Text = w.InputNames[Channel] + curve;
            }
            else
            {
                this.Text = w.OutputNames[Channel] + curve;
            }
            int i;
            ListViewItem item;
            if(CSysMess.ProMode==0)//默认模式
            {
                try
                {
                    // Every slot first gets an empty row with image 0 and text like "4:", so a
                    // file can later fill the row at its own index. item.Name holds the zero-based
                    // slot number that the handlers parse back.
                    for (i = 0; i < CSysMess.EqPresetCount; i++)
                    {
                        item = new ListViewItem();
                        item.Name = i.ToString();
                        item.ImageIndex = 0;
                        item.Text = (i + 1) + ":";
                        lv.Items.Add(item);
                    }
                    String str = Application.StartupPath + "\\EQPresets" ;
                    // The folder is created on first use, so GetFiles finds an empty list rather
                    // than a missing directory.
                    if (!Directory.Exists(str))
                    {
                        Directory.CreateDirectory(str);
                    }
                    string[] names = Directory.GetFiles(str);
                    // The match string drops exactly one trailing character of the channel and
                    // takes the unit value from its fifth character on. For Channel "In1" and a
                    // unit value of "Unit5" it is ".EIn5". The test below is a substring match on
                    // the whole path.
                    string type = ".E" + Channel.Substring(0, Channel.Length - 1) + DevRow["unit"].ToString().Substring(4) ;
                    String[] temdata;
                    String temdatas, typeName;
                    DevEqPreset data;
                    foreach (String na in names)
                    {
                        if (!na.Contains(type))
                            continue;
                        data = CCommon.ReadEqPreset(na);
                        // Files saved for a different product id are skipped even when the name
                        // matches. The row's product id is set before any unit has answered.
                        if (data.ProId != Convert.ToUInt32(DevRow["proid"].ToString()))
                            continue;
                        // An input channel skips files with InOrOut 2 and an output channel skips
                        // files with 1; any other value passes both tests.
                        if (Channel.Contains("In") && data.InOrOut == 2 )
                            continue;
                        if (Channel.Contains("Out") && data.InOrOut == 1)
                            continue;

                        // The slot comes from the file's stored index, not its name, so a later
                        // file with the same index overwrites the row. An index outside the slot
                        // range throws, and the catch then ends the scan with the rows filled so
                        // far.
                        item = lv.Items[data.Index];
                        item.Tag = na;
                        item.ImageIndex = 1;
                        // The row text is the file name up to its first dot, split on either path
                        // separator. For example, a file "Rock.EIn5" with index 2 shows as
                        // "3:Rock".
                        temdata = na.Split('\\', '/');
                        temdatas = temdata[temdata.Length - 1];
                        typeName = temdatas.Split('.')[0];
                        item.Text = (data.Index + 1) + ":" + typeName;
                    }
                }
                catch (Exception ex)
                {
                    String str = LanguageHelper.AppLanguage == LanguageHelper.Language.Chinese ? "读取文件失败，原因："+ex.ToString() : "Read the file failed because:" + ex.ToString();
                    MyMessageBox.Show(str, tips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else//进阶模式
            {
                // Here the names come from memory, so slot i reads EqPresetNames[Channel][i]
                // without any file access.
                lv.BeginUpdate();
                for (i = 0; i < CSysMess.EqPresetCount; i++)
                {
                    item = new ListViewItem();
                    item.Name = i.ToString();
                    // A null name is the empty-slot marker that Recall, Delete and Rename also
                    // test.
                    if (w.EqPresetNames[Channel][i]!=null)//非空
                    {
                        item.ImageIndex = 1;
                        item.Text = (i + 1) + ":" + w.EqPresetNames[Channel][i];
                    }
                    else
                    {
                        item.ImageIndex = 0;
                        item.Text = (i + 1) + ":";
                    }
                    lv.Items.Add(item);
                }
            }
            lv.EndUpdate();
            // The first row is selected so the buttons have a target without a click.
            lv.Items[0].Selected = true;
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            // Cancel tells the caller nothing was recalled; only a successful Recall returns OK.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Saving is left to FrmEqPreseta, which replaces the slot's file. On OK the row takes the
        /// new icon, text and file path.
        /// </summary>
        private void btn_Store_Click(object sender, EventArgs e)
        {
            if (lv.SelectedItems.Count == 0)
                return;
            ListViewItem item = lv.SelectedItems[0];
            FrmEqPreseta frm = new FrmEqPreseta();
            // PresetName strips the "n:" prefix. With item.Name "2" the prefix is "3:", so
            // "3:Rock" becomes "Rock" and an empty slot gives "".
            frm.PresetName = item.Text.Replace((int.Parse(item.Name) + 1) + ":", "");
            frm.PresetIndex = int.Parse(item.Name);
            frm.Channel = Channel;
            frm.DevRow = DevRow;
            // An empty SavePath tells FrmEqPreseta the slot has no file yet.
            frm.SavePath = item.Tag == null ? "" : item.Tag.ToString();
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                item.ImageIndex = 1;
                item.Text = (int.Parse(item.Name) + 1) + ":" + frm.PresetName;
                item.Tag = frm.SavePath;
                String temstr = LanguageHelper.AppLanguage == LanguageHelper.Language.Chinese ? "保存成功！" : "Successfully saved!!";
                MyMessageBox.Show(temstr, tips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btn_Recall_Click(object sender, EventArgs e)
        {
            try
            {
                if (lv.SelectedItems.Count == 0)
                    return;
                ListViewItem item = lv.SelectedItems[0];

                DevMess devMess = DevRow["mess"] as DevMess;
                string temstr;
                if (CSysMess.ProMode == 0)//默认模式
                {
                    // In file mode the Tag is the row's only link to data. It is null on rows that
                    // never matched a file and "" on rows cleared by Delete.
                    if (item.Tag == null || item.Tag.ToString()=="")
                    {
                        temstr = LanguageHelper.AppLanguage == LanguageHelper.Language.Chinese ? "没有预设数据！" : "Did not find an EqPreset of information!";
                        MyMessageBox.Show(temstr, tips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    string fileName = item.Tag.ToString();
                    DevEqPreset data = CCommon.ReadEqPreset(fileName);
                    int i;
                    if (Channel.Contains("In"))//入
                    {
                        for (i = 0; i < devMess.InPeqCount; i++)
                        {
                            // Cloning keeps the live filter apart from the loaded preset, so later
                            // edits do not change it. Each band is sent with BuildFrame right
                            // after it is set.
                            devMess.PeqList[Channel][i].Peq = (Peq)data.EqPreset[i].Peq.Clone();
                            FrameBuild.BuildFrame(DevRow, devMess.PeqList[Channel][i], 5, false);
                        }
                    }
                    else//出
                    {
                        for (i = 0; i < devMess.OutPeqCount; i++)
                        {
                            devMess.PeqList[Channel][i].Peq = (Peq)data.EqPreset[i].Peq.Clone();
                            FrameBuild.BuildFrame(DevRow, devMess.PeqList[Channel][i], 5, false);
                        }
                        // Output channels also carry high- and low-pass filters, which are
                        // restored and sent after the EQ bands; the input branch touches only the
                        // bands.
                        devMess.HpfList[Channel].Hlpf = (Hlpf)data.HpfPreset.Hlpf.Clone();
                        devMess.LpfList[Channel].Hlpf = (Hlpf)data.LpfPreset.Hlpf.Clone();
                        FrameBuild.BuildFrame(DevRow, devMess.HpfList[Channel], 5, false);
                        FrameBuild.BuildFrame(DevRow, devMess.LpfList[Channel], 5, false);
                    }
                }
                else//进阶模式
                {
                    // item.Name is the zero-based slot number and serves as the first index into
                    // the preset grids.
                    if (devMess.EqPresetNames[Channel][int.Parse(item.Name)]==null)
                    {
                        temstr = LanguageHelper.AppLanguage == LanguageHelper.Language.Chinese ? "没有预设数据！" : "Did not find an EqPreset of information!";
                        MyMessageBox.Show(temstr, tips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    int i;
                    if (Channel.Contains("In"))//入
                    {
                        for (i = 0; i < devMess.InPeqCount; i++)
                        {
                            // This mode replaces the whole ProPeq object with a clone from the
                            // [slot, band] grid, not just its Peq part.
                            devMess.PeqList[Channel][i] = (ProPeq)devMess.EqPreset[Channel][int.Parse(item.Name), i].Clone();
                            FrameBuild.BuildFrame(DevRow, devMess.PeqList[Channel][i] , 5,false);
                        }
                    }
                    else//出
                    {
                        for (i = 0; i < devMess.OutPeqCount; i++)
                        {
                            devMess.PeqList[Channel][i] = (ProPeq)devMess.EqPreset[Channel][int.Parse(item.Name), i].Clone();
                            FrameBuild.BuildFrame(DevRow, devMess.PeqList[Channel][i], 5, false);
                        }
                        devMess.HpfList[Channel] = (ProHlpf)devMess.HpfPreset[Channel][int.Parse(item.Name)].Clone();
                        devMess.LpfList[Channel] = (ProHlpf)devMess.LpfPreset[Channel][int.Parse(item.Name)].Clone();
                        FrameBuild.BuildFrame(DevRow, devMess.HpfList[Channel], 5, false);
                        FrameBuild.BuildFrame(DevRow, devMess.LpfList[Channel], 5,false);
                    }
                }
                // OK is set only after every frame is built. An exception skips it and leaves the
                // form open, while bands already sent keep their new values.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                String str = LanguageHelper.AppLanguage == LanguageHelper.Language.Chinese ? "调用失败，原因："+ex.ToString() : "Recall failed because:" + ex.ToString();
                MyMessageBox.Show(str, tips, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btn_Delete_Click(object sender, EventArgs e)
        {
            if (lv.SelectedItems.Count == 0)
                return;
            ListViewItem item = lv.SelectedItems[0];
            DevMess devMess = DevRow["mess"] as DevMess;
            string temstr;
            if (CSysMess.ProMode == 0)//默认模式
            {
                if (item.Tag == null || item.Tag.ToString() == "")
                {
                    temstr = LanguageHelper.AppLanguage == LanguageHelper.Language.Chinese ? "没有预设数据！" : "Did not find an EqPreset of information!";
                    MyMessageBox.Show(temstr, tips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // File mode deletes without asking; only the in-memory branch below asks for
                // confirmation first.
                string fileName = item.Tag.ToString();
                // If the file is already gone, the handler returns without a message, and the row
                // keeps its name and icon.
                if (!File.Exists(fileName)) return;
                File.Delete(fileName);
                // Clearing the Tag makes later Recall, Delete and Rename report the slot as empty.
                item.Tag = "";
            }
            else//进阶模式
            {
                if (devMess.EqPresetNames[Channel][int.Parse(item.Name)] == null)
                {
                    temstr = LanguageHelper.AppLanguage == LanguageHelper.Language.Chinese ? "没有预设数据！" : "Did not find an EqPreset of information!";
                    MyMessageBox.Show(temstr, tips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                string Tip = LanguageHelper.AppLanguage == LanguageHelper.Language.Chinese ? "是否确定要删除此预设数据？" : "Are you sure to delete the current EqPreset?";
                if (MyMessageBox.Show(Tip, tips, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;
                int i;
                if (Channel.Contains("In"))//入通道
                {
                    for (i = 0; i < devMess.InPeqCount; i++)
                    {
                        // Every band of the slot is nulled, so no part of the old preset stays in
                        // the grid.
                        devMess.EqPreset[Channel][int.Parse(item.Name), i] = null;
                    }
                }
                else//出通道
                {
                    for (i = 0; i < devMess.OutPeqCount; i++)
                    {
                        devMess.EqPreset[Channel][int.Parse(item.Name), i] = null;
                    }
                    devMess.HpfPreset[Channel][int.Parse(item.Name)] = null;
                    devMess.LpfPreset[Channel][int.Parse(item.Name)] = null;
                }
                // The name is cleared last; it is the marker the other handlers check.
                devMess.EqPresetNames[Channel][int.Parse(item.Name)] = null;
            }
            // Only the slot number is kept, so "3:Rock" becomes "3:".
            item.Text = item.Text.Split(':')[0] + ":";
            item.ImageIndex = 0;
            temstr = LanguageHelper.AppLanguage == LanguageHelper.Language.Chinese ? "删除成功！" : "Deleted successfully!";
            MyMessageBox.Show(temstr, tips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void btn_Rename_Click(object sender, EventArgs e)
        {
            if (lv.SelectedItems.Count == 0)
                return;
            DevMess devMess = DevRow["mess"] as DevMess;
            ListViewItem item = lv.SelectedItems[0];
            string temstr;
            if (CSysMess.ProMode == 0)//默认模式
            {
                if (item.Tag == null || item.Tag.ToString() == "")
                {
                    temstr = LanguageHelper.AppLanguage == LanguageHelper.Language.Chinese ? "没有预设数据！" : "Did not find an EqPreset of information!";
                    MyMessageBox.Show(temstr, tips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            else//进阶模式
            {
                if (devMess.EqPresetNames[Channel][int.Parse(item.Name)] == null)
                {
                    temstr = LanguageHelper.AppLanguage == LanguageHelper.Language.Chinese ? "没有预设数据！" : "Did not find an EqPreset of information!";
                    MyMessageBox.Show(temstr, tips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            // Rename reuses the Store dialog with IsRename set. The row is updated only on OK, and
            // no success message follows here.
            FrmEqPreseta frm = new FrmEqPreseta();
            frm.PresetName = item.Text.Replace((int.Parse(item.Name) + 1) + ":", "");
            frm.PresetIndex = int.Parse(item.Name);
            frm.Channel = Channel;
            frm.DevRow = DevRow;
            frm.IsRename = true;
            frm.SavePath = item.Tag == null ? "" : item.Tag.ToString();
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                item.ImageIndex = 1;
                item.Text = (int.Parse(item.Name) + 1) + ":" + frm.PresetName;
                item.Tag = frm.SavePath;
            }
        }

        public void SetColor()
        {
            // All five buttons take the app-wide colour; calling this again applies a changed
            // ControlMess.AppColor.
            Color color = ControlMess.AppColor;
            btn_Close.BaseColor = color;
            btn_Delete.BaseColor = color;
            btn_Recall.BaseColor = color;
            btn_Rename.BaseColor = color;
            btn_Store.BaseColor = color;
        }
    }
}
