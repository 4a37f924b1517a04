/*
 * A settings page that shows and changes the system language, the selected device model, the noise
 * gate on/off state and threshold, and the software and hardware version labels. It also exports
 * the device's presets to a .Fac file and imports them back. Both transfers go one frame at a
 * time: a button handler fills _tempDic and sets _readMark, and ReadForAck sends the next frame
 * each time the device acknowledges one. _readMark, _presetIndex, _tempDic and _fac are the state
 * these methods share. While a transfer runs, a FrmProcess child shows progress and the main form
 * is disabled. Noise gate edits made on channel _chn are copied to every other channel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AppControl;
using DevOperate;
using System.Runtime.InteropServices;
using System.IO;
using System.Threading;

namespace AppClient
{
    public partial class Frm012 : BaseForm, IForm, ILangForm
    {
        /// <summary>
        /// Frames still to send for the preset slot being transferred. ReadForAck dequeues one
        /// frame per acknowledgement, and an empty queue means the current slot is done.
        /// </summary>
        Queue<DataFrame> _tempDic = new Queue<DataFrame>();
        /// <summary>
        /// Holds up to 32 preset slots. Export builds a new one and saves it; import replaces it
        /// with the object read from the file.
        /// </summary>
        DevFactory _fac = new DevFactory();
        /// <summary>
        /// Selects what ReadForAck does with an acknowledgement: 1 continues an export, 2 continues
        /// an import, and any other value (0 when idle) makes it do nothing.
        /// </summary>
        int _readMark = 0;
        /// <summary>
        /// Preset slot being read or written. Slots 0 and 1 are handled directly, so the scans
        /// start at 2 and the index is reset to 2 when a transfer ends.
        /// </summary>
        byte _presetIndex = 2;
        /// <summary>
        /// Target file picked in btn_Make_Click. It is only written by SaveFac after the last
        /// flagged slot has been read back.
        /// </summary>
        string _savePath = "";
        /// <summary>
        /// Dictionary key of the channel whose noise gate settings this page shows and edits; the
        /// other channels get copies of its values.
        /// </summary>
        string _chn = "In0";
        /// <summary>
        /// LangType rows loaded once in the constructor. They feed both the language menu and the
        /// language name shown in txt_Lang.
        /// </summary>
        DataTable dt = null;

        public Frm012()
        {
            // Designer controls must exist before the timer and event hookups below touch them.
            InitializeComponent();
            this.tm.Elapsed += new System.Timers.ElapsedEventHandler(tm_Elapsed);
            // FrmMain must already be registered in AppCommon.OpenForm when this form is built,
            // because its SetState is subscribed right away.
            FrmMain frm = AppCommon.OpenForm["FrmMain"] as FrmMain;           
            DataReceive.OnLineState += new DataReceive.RecEvents(frm.SetState);
            this.tm_OnlineTest.Elapsed += tm_OnlineTest_Elapsed;
            // Acknowledgements from the device drive both the export and the import sequences
            // through ReadForAck.
            DataReceive.RecAckEvents += new DataReceive.AckEvents(ReadForAck);
            // Overrides the designer's AutoReset = false, so the 1500 ms online probe repeats for
            // as long as the form lives.
            this.tm_OnlineTest.AutoReset = true;
            this.tm_OnlineTest.Enabled = true;
            dt = CSysMess.DB.ExecSql("select * from LangType");
            // Overrides the designer's two decimal places, so the threshold is shown in whole dB.
            this.txt_Thrd.Places = 0;
        }

        public void RefreshForm()
        {
            // Nothing to show until a device row is selected.
            if (CSysMess.CurDevRow == null) return;
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            // Finds the display name by langid. If no row matches, txt_Lang keeps its previous
            // text.
            DataRow[] rows = dt.Select("langid='" + CSysMess.SysLang + "'");
            if (rows.Length > 0)
            {
                this.txt_Lang.Text = rows[0]["tpname"].ToString();
            }
            // A BpValue of 0 is shown as the gate being on (on images, text C0003); any other
            // value is shown as off (C0004). btn_ngOn_Click toggles between the same two states.
            if (mess.NgBypassList[_chn].Bypass.BpValue == 0)
            {
                this.btn_ngOn.HoverImage = this.img.Images["onhover.png"];
                this.btn_ngOn.NormalImage = this.img.Images["on.png"];
                this.btn_ngOn.Text = AppCommon.GetText("C0003");
            }
            else
            {
                this.btn_ngOn.HoverImage = this.img.Images["offhover.png"];
                this.btn_ngOn.NormalImage = this.img.Images["off.png"];
                this.btn_ngOn.Text = AppCommon.GetText("C0004");
            }
            this.txt_Thrd.Value = mess.NoiseGateList[_chn].RmsDrc.Thrd;
            // Separator text with two spaces on each side, placed between the version and the
            // date. For example, version "V1.2" gives "1.2" + s + VerDate.
            string s = "  "+AppCommon.GetText("C0033")+"  ";
            this.lbl_ver1.Text = CSysMess.Ver.Replace("V", "") + s + CSysMess.VerDate;
            if (mess.Online)
            {
                this.lbl_HwVer.Text = mess.DevInf.DevVer.Rev1 + "." + mess.DevInf.DevVer.Rev2 + "." + mess.DevInf.DevVer.Rev3;
                this.lbl_HwVer.Text += s + mess.DevInf.DevDate;
                // While the device is online the device selector panel is locked, so the model can
                // only be changed when offline.
                this.pnl_Dev.Enabled = false;
            }
            else
            {
                this.lbl_HwVer.Text = "";
                this.pnl_Dev.Enabled = true;
            }
            // Looks up the device name by product id. It needs a matching row in DevListDt,
            // because dr[0] is read without a length check.
            uint proid = Convert.ToUInt32(CSysMess.CurDevRow["proid"].ToString());
            DataRow[] dr = CSysMess.DevListDt.Select("proid=" + proid);
            this.txt_Dev.Text = dr[0]["devname"].ToString();
        }

        public void InitiParam()
        {
            DataTable dt = CSysMess.CurDevRow["defdt"] as DataTable;
            // The range comes from the first input-channel NG Thrd row of the device's default
            // table. These limits replace the designer's -60 to 0 dB range.
            DataRow[] r = dt.Select("module='NG' and chntype='In' and parmname='Thrd'");
            this.txt_Thrd.MaxValue = float.Parse(r[0]["maxvalue"].ToString());
            this.txt_Thrd.MinValue = float.Parse(r[0]["minvalue"].ToString());
        }

        public void SetLanguage()
        {
            // The button text and the version label depend on device state and on language, so
            // they are set again here after the general text update.
            AppCommon.SetText(this);
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            this.btn_ngOn.Text = mess.NgBypassList[_chn].Bypass.BpValue == 0 ? AppCommon.GetText("C0003") : AppCommon.GetText("C0004");
            string s = "  " + AppCommon.GetText("C0033") + "  ";
            this.lbl_ver1.Text = CSysMess.Ver.Replace("V", "") + s + CSysMess.VerDate;
        }

        private void tm_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            // Sends the delay settings of the channel stored in tm.Channel. Disabling the timer
            // afterwards turns each arming into a single send 150 ms later.
            FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.DelayList[tm.Channel], 5, false);
            this.tm.Enabled = false;
        }

        #region 设置设备是否在线
        private void tm_OnlineTest_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Probes only an online device whose send queue is empty, so online tests never pile
            // up behind a preset transfer or other queued frames.
            if (CSysMess.CurDevRow == null) return;
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            if (!mess.Online) return;
            string key = CSysMess.CurDevRow["guid"].ToString();
            // DataSend.DevFrameList is keyed by the device guid. This same key is used for every
            // enqueue in this form.
            if (DataSend.DevFrameList[key].Count > 0) return;
            DataFrame frame = FrameBuild.OnlineTest(CSysMess.CurDevRow);
            DataSend.DevFrameList[key].Enqueue(frame);          
        }

        #endregion
        #region 设置进度条
        private void SetBar()
        {
            // The progress form is hosted as a non-top-level child control. ReadForAck and the
            // transfer handlers find it through this.Controls["FrmProcess"].
            FrmProcess bar = new FrmProcess();
            bar.ProStyle = FrmProcess.Style.ProcessBar;
            bar.TopLevel = false;
            bar.FormBorderStyle = FormBorderStyle.None;
            // Adds only one bar. If a bar is already present, the new instance is neither shown
            // nor added, and the existing one is used.
            if (!this.Controls.ContainsKey("FrmProcess"))
            {
                bar.Show();
                // Centres the bar vertically inside the form. For example, Height 622, bar height
                // 100 and Top 0 give (622 - 100 - 0) / 2 = 261.
                bar.Top = (this.Height - bar.Height - this.Top) / 2;
                bar.Left = (this.Width - bar.Width) / 2;
                this.Controls.Add(bar);
                bar.BringToFront();
            }
            FrmMain f = AppCommon.OpenForm["FrmMain"] as FrmMain;
            // The main form stays disabled until ReadForAck re-enables it at the end of a
            // transfer.
            f.SetEnable(false);
        }
        #endregion



        private void btn_Make_Click(object sender, EventArgs e)
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            // Export needs the live device, because slots 2 to 31 are read back from the hardware.
            if (!mess.Online) return;
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Fac files(*.Fac)|*.Fac";
            sfd.FilterIndex = 1;
            sfd.RestoreDirectory = true;
            if (sfd.ShowDialog() != DialogResult.OK) return;
            _savePath = sfd.FileName;
            // Starts a fresh 32-slot container. Slot 0 is taken from the current live parameters,
            // and slot 1 comes from the archive already held in memory.
            this._fac = new DevFactory();
            this._fac.DevUint = CSysMess.CurDevRow["unit"].ToString();
            this._fac.PresetNames = new string[32];
            this._fac.Presets = new DevArchive[32];
            this._fac.ProId = Convert.ToUInt32(CSysMess.CurDevRow["proid"].ToString());
            this._fac.Presets[0] = AppCommon.BuildArchive(CSysMess.CurDevRow);
            this._fac.Presets[1] = mess.Aarhive[1];
            this._fac.PresetNames[0] = mess.ArchiveNames[0];
            this._fac.PresetNames[1] = mess.ArchiveNames[1];
            this._fac.CurrentPreset = mess.CurrentPreset;
            this._fac.BootPreset = mess.BootPreset;
            bool pFlag = false;
            _presetIndex = 2;
            // Starts reading only the first slot whose PresetFlag is 1. ReadForAck case 1 then
            // moves on to each later flagged slot. For example, with flags on slots 3 and 7, slot
            // 3 is read here and slot 7 is read after slot 3's queue empties.
            for (int i = _presetIndex; i < _fac.Presets.Length; i++)
            {
                if (mess.PresetFlag[i] == 1)
                {
                    pFlag = true;
                    this.SetBar();
                    FrmProcess f = this.Controls["FrmProcess"] as FrmProcess;
                    // Set before the first frame goes out, so that its acknowledgement is routed
                    // to the export branch.
                    _readMark = 1;
                    _presetIndex = (byte)i;
                    mess.PresetIndex = this._presetIndex;
                    // Builds the read frames for this slot, sets the bar maximum to their count,
                    // and sends only the first one. Each later frame waits for the previous
                    // acknowledgement.
                    this._tempDic = AppCommon.GetDevParam(CSysMess.CurDevRow, 6, _presetIndex, false);
                    f.Maximum = _tempDic.Count;
                    DataSend.DevFrameList[CSysMess.CurDevRow["guid"].ToString()].Enqueue(_tempDic.Dequeue());
                    break;
                }
            }
            // No flagged slot from 2 upward means nothing is read, no bar is shown and no file is
            // written.
            if (!pFlag)
            {
                AppCommon.ShowTips("M0015");
            }
        }

        private void btn_Load_Click(object sender, EventArgs e)
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            if (!mess.Online)
                return;
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = @"Fac files(*.Fac)|*.Fac";
            ofd.FilterIndex = 1;
            ofd.RestoreDirectory = true;
            if (ofd.ShowDialog() != DialogResult.OK) return;
            // The user must confirm before the device's presets are replaced.
            if (AppCommon.ShowYesNoQuestion("M0028") != DialogResult.Yes) return;
            // Keeps a snapshot of the live parameters in slot 0. When the file names no usable
            // current preset, ReadForAck restores this snapshot at the end of the import.
            DevArchive arch = AppCommon.BuildArchive(CSysMess.CurDevRow);
            mess.Aarhive[0] = arch;
            string filePath = ofd.FileName;
            if (!System.IO.File.Exists(filePath))
                return;
            try
            {
                using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                {
                    byte[] bits = new byte[fs.Length];
                    fs.Read(bits, 0, (int)fs.Length);
                    fs.Close();
                    object obj = ObjHelper.DeserializeObject(bits);
                    // A file that does not hold a DevFactory makes the cast throw, which is
                    // reported as M0022 by the catch below.
                    _fac = (DevFactory)obj;
                    // A file made for another product id is rejected before any local or device
                    // preset is changed.
                    if (mess.DevInf.ProId != _fac.ProId)
                    {
                        AppCommon.ShowTips("M0029");
                        return;
                    }
                    SetBar();
                    FrmProcess f = null;
                    f = this.Controls["FrmProcess"] as FrmProcess;
                    // Clears every local preset in slots 2 and up that was in use, so only the
                    // slots from the file remain afterwards.
                    for (int i = 2; i < mess.PresetFlag.Length; i++)
                    {
                        if (mess.PresetFlag[i] == 0) 
                            continue;
                        mess.Aarhive[i] = null;
                        mess.ArchiveNames[i] = "";
                        mess.PresetFlag[i] = 0;
                    }
                    ProDelPreset del = new ProDelPreset();
                    del.Valid = 0xfffffffc;
                    // Sends the delete-preset command (type 18) with this Valid mask, then pauses
                    // the UI thread 100 ms before the write sequence starts.
                    FrameBuild.BuildFrame(CSysMess.CurDevRow, del, 18, false);
                    Thread.Sleep(100);
                    _readMark = 2;
                    _presetIndex = 2;
                    // Writes only the first non-empty slot in the file. ReadForAck case 2
                    // continues with each later non-empty slot.
                    for (int i = _presetIndex; i < _fac.Presets.Length; i++)
                    {
                        if (_fac.Presets[i] == null)
                            continue;
                        _presetIndex = (byte)i;
                        mess.PresetFlag[_presetIndex] = 1;
                        mess.ArchiveNames[_presetIndex] = _fac.PresetNames[_presetIndex];
                        mess.Aarhive[_presetIndex] = _fac.Presets[_presetIndex];
                        // Loads the slot into the current parameters, so that GetDevParam builds
                        // that slot's values as the frames to send.
                        AppCommon.TbCurrPreset(mess, _fac.Presets[_presetIndex]);
                        _tempDic = AppCommon.GetDevParam(CSysMess.CurDevRow, 5, 0, false);
                        ProPresetSave save = new ProPresetSave();
                        save.PresetNo = _presetIndex;
                        // The name is padded with spaces to at least 20 characters ("Hall" becomes
                        // "Hall" plus 16 spaces). PadRight does not shorten a longer name, and a
                        // null name throws, which ends in M0022.
                        save.PresetName = _fac.PresetNames[i].PadRight(20, ' ').ToCharArray();
                        // The save frame (type 9) and the copy frame with SaveFlag 2 (type 15) are
                        // queued after the parameter frames, so they go out last for this slot.
                        DataFrame df = FrameBuild.BuildFrame(CSysMess.CurDevRow, save, 9);
                        _tempDic.Enqueue(df);
                        ProPresetCopy copy = new ProPresetCopy();
                        copy.PresetNo = _presetIndex;
                        copy.SaveFlag = 2;
                        DataFrame d = FrameBuild.BuildFrame(CSysMess.CurDevRow, copy, 15);
                        _tempDic.Enqueue(d);
                        f.Maximum = _tempDic.Count;
                        copy.SaveFlag = 1;
                        // This copy command with SaveFlag 1 goes through the four-argument
                        // BuildFrame, like the direct writes elsewhere in this form. Nothing is
                        // put into DevFrameList here; ReadForAck drains _tempDic as
                        // acknowledgements arrive.
                        FrameBuild.BuildFrame(CSysMess.CurDevRow, copy, 15, false);
                        break;
                    }
                }
            }
            catch (Exception)
            {
                AppCommon.ShowTips("M0022");
            }
        }

        private void btn_Lang_Click(object sender, EventArgs e)
        {
            MyContextMenuStrip contextMenuStrip = new MyContextMenuStrip();
            contextMenuStrip.ItemRadiusStyle = RoundStyle.None;
            contextMenuStrip.RadiusStyle = RoundStyle.None;
            contextMenuStrip.TitleRadiusStyle = RoundStyle.None;
            contextMenuStrip.ShowImageMargin = false;
            contextMenuStrip.ShowCheckMargin = true;
            contextMenuStrip.AutoSize = false;
            contextMenuStrip.Back = Color.FromArgb(37, 75, 117);
            contextMenuStrip.TitleColor = Color.FromArgb(29, 60, 92);
            contextMenuStrip.Fore = Color.White;
            // The menu is exactly as wide as the text box plus its button, and each item is 1
            // pixel narrower. Its height grows by 20 for each language row.
            contextMenuStrip.Width = txt_Lang.Width + btn_Lang.Width + 2;
            foreach (DataRow dr in dt.Rows)
            {
                ToolStripMenuItem item = new ToolStripMenuItem();
                item.Name = dr["langid"].ToString();
                item.Text = dr["tpname"].ToString();
                item.AutoSize = false;
                item.Width = contextMenuStrip.Width - 1;
                item.Height = 20;
                // The current language is checked by matching display text, not langid.
                if (txt_Lang.Text == item.Text) item.Checked = true;
                item.Click += new EventHandler(item_Click);
                contextMenuStrip.Height += item.Height;
                contextMenuStrip.Items.Add(item);
            }
            contextMenuStrip.Show(txt_Lang, 0, txt_Lang.Height + 2);
        }

        private void item_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            this.txt_Lang.Text = item.Text;
            // The choice is stored both in memory and in the system settings, and is persisted by
            // SaveSystemSet.
            CSysMess.SysLang = item.Name;
            CSysMess.SystemSet.SysLang = item.Name;
            CCommon.SaveSystemSet();
            // Reloads the text table for the new language. Doubling each apostrophe keeps the SQL
            // literal intact: for example, o'x becomes o''x. A null SysLang becomes an empty
            // string.
            CSysMess.TextDt = CSysMess.DB.ExecSql("select * from SysLang where langid='" + (CSysMess.SysLang ?? "").Replace("'", "''") + "' order by cname",true);
            foreach (DataRow dr in AppCommon.OutSetDt.Rows)
            {
                // Output rows with no field name get the generic text C0020, and all others get a
                // fresh name from SetOutName in the new language.
                if (dr["FiledName"].ToString() == "")
                {
                    dr["text"] = AppCommon.GetText("C0020");
                    continue;
                }
                dr["text"] = AppCommon.SetOutName(dr);
            }
            RefreshLang();
        }

        private void RefreshLang()
        {
            // Every open form that implements ILangForm is updated, this one included.
            foreach (string key in AppCommon.OpenForm.Keys)
            {
                if (!(AppCommon.OpenForm[key] is ILangForm)) continue;
                ILangForm f = AppCommon.OpenForm[key] as ILangForm;
                f.SetLanguage();
            }
        }

        private void btn_Dev_Click(object sender, EventArgs e)
        {
            MyContextMenuStrip contextMenuStrip = new MyContextMenuStrip();
            contextMenuStrip.ItemRadiusStyle = RoundStyle.None;
            contextMenuStrip.RadiusStyle = RoundStyle.None;
            contextMenuStrip.TitleRadiusStyle = RoundStyle.None;
            contextMenuStrip.ShowImageMargin = false;
            contextMenuStrip.ShowCheckMargin = true;
            contextMenuStrip.AutoSize = false;
            contextMenuStrip.Back = Color.FromArgb(37, 75, 117);
            contextMenuStrip.TitleColor = Color.FromArgb(29, 60, 92);
            contextMenuStrip.Fore = Color.White;
            // Reuses the language controls' widths to size the device menu.
            contextMenuStrip.Width = txt_Lang.Width + btn_Lang.Width + 2;
            foreach (DataRow dr in CSysMess.DevListDt.Rows)
            {
                // Only models whose isuse column is exactly "T" are offered.
                if (dr["isuse"].ToString() != "T")
                    continue;
                ToolStripMenuItem item = new ToolStripMenuItem();
                item.Name = dr["proid"].ToString();
                item.Text = dr["devname"].ToString();
                item.AutoSize = false;
                item.Width = contextMenuStrip.Width - 1;
                item.Height = 20;
                if (txt_Dev.Text == item.Text) item.Checked = true;
                item.Click += new EventHandler(DevItem_Click);
                contextMenuStrip.Height += item.Height;
                contextMenuStrip.Items.Add(item);
            }
            contextMenuStrip.Show(txt_Dev, 0, txt_Dev.Height + 2);
        }

        private void DevItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            // Sending is paused while the device row is swapped, so the send thread never works on
            // a row that is being replaced.
            DataSend.SendThd.Suspend();
            // The guid is read before the row is removed, and is passed on so the new device keeps
            // the same key.
            string guid = CSysMess.CurDevRow["guid"].ToString();
            // Item names hold the product id as text and are parsed back into a uint here.
            uint id = Convert.ToUInt32(item.Name);
            FrmMain frm = AppCommon.OpenForm["FrmMain"] as FrmMain;
            CSysMess.ProjectDt.Rows.Remove(CSysMess.CurDevRow);
            frm.InitiDevice(guid, id);
            DataSend.SendThd.Resume();
        }

        //这里处理 电平，增益调节
        private void txt_ValueChanged(object sender, EventArgs e)
        {
            MyUpDownText txt = sender as MyUpDownText;        
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;   
            if (txt.Name == "txt_Thrd")
            {      
                // The new threshold is stored on _chn first. Each other channel then gets its own
                // clone of _chn's RmsDrc, so the channels do not share one object, and each is
                // sent with type 5. _chn itself is sent last.
                mess.NoiseGateList[_chn].RmsDrc.Thrd = txt.Value;
                foreach (string key in mess.NoiseGateList.Keys)
                {
                    if (key == _chn) continue;
                    mess.NoiseGateList[key].RmsDrc = (RmsDrc)mess.NoiseGateList[_chn].RmsDrc.Clone();
                    FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.NoiseGateList[key], 5, false);
                }
                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.NoiseGateList[_chn], 5, false);
            }
            else if (txt.Name == "txt_Gain")
            {
                 mess.DevPinkNoise.PinkNoise.Gain = txt.Value;
                 FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.DevPinkNoise, 5, false);
            }
        }
        private void btn_ngOn_Click(object sender, EventArgs e)
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            // Flips BpValue between 0 (shown as on) and 1 (shown as off) and updates the button to
            // match.
            if (mess.NgBypassList[_chn].Bypass.BpValue == 0)
            {
                mess.NgBypassList[_chn].Bypass.BpValue = 1;
                this.btn_ngOn.HoverImage = this.img.Images["offhover.png"];
                this.btn_ngOn.NormalImage = this.img.Images["off.png"];
                this.btn_ngOn.Text = AppCommon.GetText("C0004");
            }
            else
            {
                mess.NgBypassList[_chn].Bypass.BpValue = 0;
                this.btn_ngOn.HoverImage = this.img.Images["onhover.png"];
                this.btn_ngOn.NormalImage = this.img.Images["on.png"];
                this.btn_ngOn.Text = AppCommon.GetText("C0003");
            }
            // Copies the new bypass value to every other channel and sends each one, then sends
            // _chn last.
            foreach (string key in mess.NgBypassList.Keys)
            {
                if (key == _chn) continue;
                mess.NgBypassList[key].Bypass.BpValue = mess.NgBypassList[_chn].Bypass.BpValue;
                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.NgBypassList[key], 5, false);
            }
            FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.NgBypassList[_chn], 5, false);
        }

        private void ReadForAck(string key, uint err)
        {
            // Acknowledgements can arrive from the receive side, so the work is moved onto the UI
            // thread with Invoke. It is skipped entirely if the form has no window handle yet.
            if (this.IsHandleCreated)
                this.Invoke(new MethodInvoker(delegate()
                {
                    FrmProcess f = null;
                    f = this.Controls["FrmProcess"] as FrmProcess;
                    // With no progress form there is no transfer running, so the acknowledgement
                    // is ignored.
                    if (f == null) return;
                    DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;    
                    switch (_readMark)
                    {
                        case 1:
                            // An empty queue means every read frame for this slot was
                            // acknowledged. The slot is then captured from the live parameters
                            // with BuildArchive, together with its stored name.
                            if (_tempDic.Count == 0)
                            {
                                _fac.Presets[_presetIndex] = AppCommon.BuildArchive(CSysMess.CurDevRow);
                                _fac.PresetNames[_presetIndex] = mess.ArchiveNames[_presetIndex];                      
                                bool flag = false;
                                // Looks for the next flagged slot after the one just finished. If
                                // it finds one, it rebuilds the queue, resets the bar and sends
                                // that slot's first frame.
                                for (int i = _presetIndex + 1; i < _fac.Presets.Length; i++)
                                {                     
                                    if (mess.PresetFlag[i] == 1)
                                    {
                                        _presetIndex = (byte)i;
                                        _tempDic = AppCommon.GetDevParam(CSysMess.CurDevRow, 6, _presetIndex, false);
                                        f.Maximum = _tempDic.Count;
                                        f.BarValue = 0;
                                        DataSend.DevFrameList[key].Enqueue(_tempDic.Dequeue());
                                        flag = true;
                                        break;
                                    }
                                }
                                if (!flag)
                                {
                                    _readMark = 0;
                                    _presetIndex = 2;
                                    // No slot is left, so the export finishes: the live parameters
                                    // go back to the slot 0 snapshot taken at the start, the main
                                    // form is enabled, the file is written and the bar is closed.
                                    AppCommon.TbCurrPreset(mess, _fac.Presets[0]);                                  
                                    FrmMain frm = AppCommon.OpenForm["FrmMain"] as FrmMain;
                                    frm.SetEnable(true);                  
                                    SaveFac(this._fac, this._savePath);
                                    f.Close();
                                }
                            }
                            else
                            {
                                // Otherwise the bar moves up one step and the next queued frame is
                                // sent.
                                f.BarValue += 1;
                                DataSend.DevFrameList[key].Enqueue(_tempDic.Dequeue());
                            }
                            break;
                        case 2:
                            if (_tempDic.Count == 0)
                            {
                                f.BarValue = f.Maximum;
                                bool flag = false;
                                // Continues the import with the next non-empty slot in the file,
                                // building its frames the same way btn_Load_Click does.
                                for (int i = _presetIndex + 1; i < _fac.Presets.Length; i++)
                                {                
                                    if (_fac.Presets[i] == null) 
                                        continue;
                                    _presetIndex = (byte)i;
                                    mess.PresetFlag[_presetIndex] = 1;
                                    mess.ArchiveNames[_presetIndex] = _fac.PresetNames[_presetIndex];
                                    mess.Aarhive[_presetIndex] = _fac.Presets[_presetIndex];                           
                                    AppCommon.TbCurrPreset(mess, _fac.Presets[_presetIndex]);
                                    _tempDic = AppCommon.GetDevParam(CSysMess.CurDevRow, 5, 0, false);
                                    ProPresetSave save = new ProPresetSave();
                                    save.PresetNo = _presetIndex;
                                    save.PresetName = _fac.PresetNames[i].PadRight(20, ' ').ToCharArray();
                                    DataFrame df = FrameBuild.BuildFrame(CSysMess.CurDevRow, save, 9);
                                    _tempDic.Enqueue(df);
                                    ProPresetCopy copy = new ProPresetCopy();
                                    copy.PresetNo = _presetIndex;
                                    copy.SaveFlag = 2;
                                    DataFrame d = FrameBuild.BuildFrame(CSysMess.CurDevRow, copy, 15);
                                    _tempDic.Enqueue(d);
                                    f.BarValue = 1;
                                    // The bar starts at 1 of count + 1. For example, 40 queued
                                    // frames give 1 of 41.
                                    f.Maximum = _tempDic.Count + 1;
                                    copy.SaveFlag = 1;
                                    FrameBuild.BuildFrame(CSysMess.CurDevRow, copy, 15, false);
                                    flag = true;
                                    break;
                                }
                                if (!flag)
                                {
                                    // Only slots 2 to 31 are accepted as the file's current
                                    // preset. Such a slot is applied locally and a load command
                                    // (type 10) is sent; any other value restores the slot 0
                                    // snapshot taken before the import.
                                    if (_fac.CurrentPreset > 1 && _fac.CurrentPreset < 32)
                                    {                                       
                                        AppCommon.TbCurrPreset(mess, _fac.Presets[_fac.CurrentPreset]);
                                        mess.CurrentPreset = _fac.CurrentPreset;                                      
                                        ProPresetLoad load = new ProPresetLoad();
                                        load.LoadNo = mess.CurrentPreset;
                                        FrameBuild.BuildFrame(CSysMess.CurDevRow, load, 10, false);
                                    }
                                    else
                                    {
                                        AppCommon.TbCurrPreset(mess, mess.Aarhive[0]);
                                    }
                                    f.BarValue = f.Maximum;
                                    _readMark = 0;
                                    _presetIndex = 2;                                    
                                    FrmMain frm = AppCommon.OpenForm["FrmMain"] as FrmMain;
                                    frm.SetEnable(true);                                 
                                    // Redraws every open IForm so that they show the imported
                                    // state.
                                    InitiRefresh();
                                    f.Close();
                                }
                            }
                            else
                            {
                                f.BarValue +=  1;
                                DataSend.DevFrameList[key].Enqueue(_tempDic.Dequeue());
                            }
                            break;
                    }
                }));

        }

        private void SaveFac(DevFactory fac, string path)
        {
            try
            {
                byte[] by = ObjHelper.SerializeObject(fac);
                // FileMode.Create overwrites an existing file at this path.
                FileStream fs = new FileStream(path, FileMode.Create);               
                fs.Write(by, 0, by.Length);
                fs.Flush();
                fs.Close();
                AppCommon.ShowTips("M0026");
            }
            catch (Exception ex)
            {
                // A failure shows the M0027 text followed by the full exception text.
                string s = AppCommon.GetText("FrmMessBox", "M0027");
                s += ex.ToString();
                AppCommon.ShowTips(s);
            }
        }

        private static void InitiRefresh()
        {           
            // Calls RefreshForm on every open form that implements IForm, this one included.
            foreach (string key in AppCommon.OpenForm.Keys)
            {
                if (!(AppCommon.OpenForm[key] is IForm)) continue;
                IForm f = AppCommon.OpenForm[key] as IForm;
                f.RefreshForm();
            }
        }
    }
}
