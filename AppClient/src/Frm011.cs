/*
 * Shows a device's presets in two modes and lets the user save or load them. Hardware mode lists
 * the used slots 2 to 11 of the current device (from PresetFlag); software mode lists the files in
 * the PcParameters folder, indexed by FiledList. Save buttons open Frm011a or Frm011b; load
 * buttons either request preset info from the device or deserialize a file into a DevFactory. Both
 * loads then fill _tempDic with frames and send them one at a time: ReadForAck sends the next
 * frame on each device ack until the queue is empty, then refreshes every open IForm. A timer also
 * queues an online-test frame whenever the device's send queue is idle.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using AppControl;
using DevOperate;
using System.IO;


namespace AppClient
{
    public partial class Frm011 : BaseForm, IForm, ILangForm
    {
        /// <summary>
        /// Set only by btn_Hard_Click and btn_Soft_Click; RefreshForm, the click handlers and
        /// ReadForAck all branch on it, and any value other than 0 is treated as software.
        /// </summary>
        private int _presetType = 0;//当前的type  0 为hardware  1 为software 
        /// <summary>
        /// Frames still waiting to be sent during a load. ReadForAck dequeues one per ack, and an
        /// empty queue marks the end of the load.
        /// </summary>
        private Queue<DataFrame> _tempDic = new Queue<DataFrame>();
        /// <summary>
        /// Set after a hardware load sends its info request, so the next ack builds the full
        /// parameter queue once and then clears the flag.
        /// </summary>
        private bool _isAddFrame = false;
        private string _savePath = "";

        /// <summary>
        /// Maps a file's name, cut at its first dot, to the file's full path. Filled by InitiParam
        /// and read by the software rows and the software load.
        /// </summary>
        private Dictionary<string, string> FiledList = new Dictionary<string, string>();
        /// <summary>
        /// Blocks a second load click while a hardware load runs; only the hardware path sets it,
        /// and the hardware completion branch in ReadForAck clears it.
        /// </summary>
        private bool _loading = false;

        /// <summary>
        /// Slot chosen for a hardware load; ReadForAck uses it to build the parameter and load
        /// frames and stores it as the device's current preset.
        /// </summary>
        public int PresetLoadNo { get; set; }

        /// <summary>
        /// Replaced by the deserialized file content on each software load.
        /// </summary>
        private DevFactory _fac = new DevFactory();

        public Frm011()
        {
            InitializeComponent();
            // Needs FrmMain to be already registered in AppCommon.OpenForm, because its SetState
            // is subscribed here.
            FrmMain main = AppCommon.OpenForm["FrmMain"] as FrmMain;
            DataReceive.OnLineState += main.SetState;
            this.tm_OnlineTest.Elapsed += tm_OnlineTest_Elapsed;

            // Every ack from DataReceive reaches ReadForAck, which does nothing unless the
            // progress bar child is present.
            DataReceive.RecAckEvents+=ReadForAck;
            // The designer creates this timer with AutoReset false; turning it on here makes the
            // online probe repeat every 1500 ms.
            this.tm_OnlineTest.AutoReset = true;
            this.tm_OnlineTest.Enabled = true;

            _savePath = Application.StartupPath + "\\PcParameters";
        }

        /// <summary>
        /// Rebuilds both the save row and the load row for the current mode. Software mode reads
        /// FiledList, so InitiParam must run before it.
        /// </summary>
        public void RefreshForm()
        {
            if (_presetType == 0)
            {
                InitiHardSave();
                InitiHardLoad();
            }
            else
            {
                InitiSoftSave();
                InitiSoftLoad();
            }
        }

        public void InitiParam()
        {
            try
            {
                // Cleared first so that files deleted from disk no longer appear.
                FiledList.Clear();
                if (!Directory.Exists(_savePath))
                {
                    return;
                }

                // Only files directly in the folder are listed, each with its full path.
                string[] aa = Directory.GetFiles(_savePath);
                if (aa == null)
                {
                    return;
                }

                foreach (string s in aa)
                {
                    // Splitting on both separators keeps the bare file name; for example
                    // ...\PcParameters\Stage.A.dat gives Stage.A.dat, whose key is Stage.
                    string[] t = s.Split('\\', '/');
                    // Dictionary.Add throws on a key that is already present, such as Stage.A.dat
                    // next to Stage.dat; the catch below then ends the scan, keeping the entries
                    // added before it.
                    FiledList.Add(t[t.Length - 1].Split('.')[0], s);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Buttons are rebuilt after the texts change, because the default button's caption comes
        /// from AppCommon.GetText.
        /// </summary>
        public void SetLanguage()
        {
            AppCommon.SetText(this);
            RefreshForm();
        }

        /// <summary>
        /// Queues an online probe only when a device is selected, it reports Online, and its send
        /// queue is empty, so a probe never slips in between the frames of a load.
        /// </summary>
        private void tm_OnlineTest_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (CSysMess.CurDevRow == null)
            {
                return;
            }

            var db = CSysMess.CurDevRow["mess"] as DevMess;
            if (!db.Online)
            {
                return;
            }

            string devKey = CSysMess.CurDevRow["guid"].ToString();

            // The device's guid must already be a key in DevFrameList.
            if (DataSend.DevFrameList[devKey].Count > 0)
            {
                return;
            }

            DataFrame df = FrameBuild.OnlineTest(CSysMess.CurDevRow);
            DataSend.DevFrameList[devKey].Enqueue(df);
        }
        #region Solid


        /// <summary>
        /// Handles the preset buttons of the save row in both modes. Hardware opens Frm011a for the
        /// button's slot and name; software opens Frm011b with the file list and folder. The rows
        /// are rebuilt only when the dialog returns OK.
        /// </summary>
        private void hardSave_Click(object sender, EventArgs e)
        {
            CPreset ibtn = sender as CPreset;
            //hardware
            if (_presetType == 0)
            {
                Frm011a fm = new Frm011a();
                fm.ArcIndex = ibtn.PresetIndex;
                fm.ArcName = ibtn.Text;
                fm.ShowDialog();

                if (fm.DialogResult != DialogResult.OK)
                {
                    return;
                }
                InitiHardSave();
                InitiHardLoad();
            }
            //software
            else
            {
                Frm011b fm = new Frm011b();
                fm.FiledList = FiledList;
                fm.FildPath = _savePath;
                fm.ArcName = ibtn.Text;
                fm.ShowDialog();

                if (fm.DialogResult != DialogResult.OK)
                {
                    return;
                }
                InitiSoftSave();
                InitiSoftLoad();
            }
        }


        /// <summary>
        /// Handles the preset buttons of the load row in both modes, after a yes/no question.
        /// Nothing is sent while the device is offline; in hardware mode PresetLoadNo is still
        /// updated. The Default button reaches this handler with PresetIndex 1.
        /// </summary>
        private void hardLoad_Click(object sender, EventArgs e)
        {
            CPreset ibtn = sender as CPreset;
            DevMess db = CSysMess.CurDevRow["mess"] as DevMess;

            //hardware
            if (_presetType == 0)
            {
                if (_loading)
                {
                    return;
                }
                if (AppCommon.ShowYesNoQuestion("M0011") != DialogResult.Yes)
                {
                    return;
                }
                PresetLoadNo = ibtn.PresetIndex;

                if (db.Online)
                {
                    FrmMain main = AppCommon.OpenForm["FrmMain"] as FrmMain;
                    // Main is disabled here; it is enabled again only by the completion branches
                    // in ReadForAck.
                    main.SetEnable(false);

                    _loading = true;
                    ShowBar();
                    var pro = new ProPresetInfoGet();
                    FrameBuild.BuildFrame(CSysMess.CurDevRow, pro, 0x08, false);
                    // Set after the request is built. ReadForAck runs through Invoke on this UI
                    // thread, so no ack is handled before this handler returns.
                    _isAddFrame = true;
                }
            }
            //software
            else
            {
                if (_loading)
                {
                    return;
                }
                if (AppCommon.ShowYesNoQuestion("M0011") != DialogResult.Yes)
                {
                    return;
                }

                if (db.Online)
                {
                    // The button's Name is the FiledList key set by InitiSoftLoad; the indexer
                    // throws if the file list has changed since the row was built.
                    string file = FiledList[ibtn.Name];
                    if (!File.Exists(file))
                    {
                        return;
                    }

                    using (FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read))
                    {
                        // The whole file is read into one buffer in a single Read call, so its
                        // length must fit in an int.
                        byte[] da = new byte[fs.Length];
                        fs.Read(da, 0, (int)fs.Length);
                        fs.Close();
                        object obj = ObjHelper.DeserializeObject(da);
                        // The cast throws if the file does not hold a DevFactory. _fac is replaced
                        // even when the product check below rejects the file.
                        _fac = (DevFactory)obj;

                        // A file saved for another product is refused with tip M0014 before any
                        // frame is queued.
                        if (db.DevInf.ProId != _fac.ProId)
                        {
                            AppCommon.ShowTips("M0014");
                            return;
                        }

                        // TbCurrPreset runs before GetDevParam, so the queue is built after the
                        // device's current preset has been updated from the file's first preset.
                        AppCommon.TbCurrPreset(db, _fac.Presets[0]);

                        _tempDic = AppCommon.GetDevParam(CSysMess.CurDevRow, 5, 0, false);
                        this.ShowBar();
                        FrmProcess proc = this.Controls["FrmProcess"] as FrmProcess;
                        // With 10 frames Maximum is 9. The first is sent below, and each ack sets
                        // the bar to Maximum minus frames left, so it shows 0 up to 8 before the
                        // tenth ack closes it. An empty queue would make the Dequeue below throw.
                        proc.Maximum = _tempDic.Count - 1;

                        FrmMain main = AppCommon.OpenForm["FrmMain"] as FrmMain;
                        main.SetEnable(false);

                        // Only the first frame is sent here; ReadForAck sends the rest, one per
                        // ack.
                        DataSend.DevFrameList[CSysMess.CurDevRow["guid"].ToString()].Enqueue(_tempDic.Dequeue());
                    }
                }
            }
        }

        /// <summary>
        /// Embeds a progress bar as a borderless child centered on this form. Load code and
        /// ReadForAck find it by the key FrmProcess in Controls. For example, on a 1186x622 form a
        /// 400x100 bar sits at Left 393, Top 261.
        /// </summary>
        private void ShowBar()
        {
            FrmProcess frm = new FrmProcess();
            frm.ProStyle = FrmProcess.Style.ProcessBar;
            frm.TopLevel = false;
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.Show();
            frm.Top = (this.Height - frm.Height) / 2;
            frm.Left = (this.Width - frm.Width) / 2;
            this.Controls.Add(frm);
            frm.BringToFront();
        }

        /// <summary>
        /// Handles the add button. Hardware takes the first free slot from 2 to 11 (for example,
        /// slots 2 and 3 used and 4 free gives 4) and shows tip M0008 when all ten are used.
        /// Software opens Frm011b with an empty name.
        /// </summary>
        private void ibtn_Click(object sender, EventArgs e)
        {
            DevMess db = CSysMess.CurDevRow["mess"] as DevMess;

            if (_presetType == 0)
            {
                int arcId = 12;
                for (int i = 2; i < 12; i++)
                {
                    if (db.PresetFlag[i] == 0)
                    {
                        arcId = i;
                        break;
                    }
                }

                // 12 is still the value set before the loop only when no slot from 2 to 11 was
                // free.
                if (arcId == 12)
                {
                    AppCommon.ShowTips("M0008");
                    return;
                }

                Frm011a fm = new Frm011a();
                fm.ArcIndex = arcId;
                fm.ArcName = "";
                fm.ShowDialog();

                if (fm.DialogResult != DialogResult.OK)
                {
                    return;
                }
                InitiHardSave();
                InitiHardLoad();

            }
            else
            {
                //20条预设
                Frm011b fm = new Frm011b();
                fm.FiledList = FiledList;
                fm.FildPath = _savePath;
                fm.ArcName = "";
                fm.ShowDialog();

                if (fm.DialogResult != DialogResult.OK)
                {
                    return;
                }
                InitiSoftSave();
                InitiSoftLoad();
            }
        }

        /// <summary>
        /// Lays out one button per used slot from 2 to 11, left to right at a 100 px pitch (90 wide
        /// plus 10 space), vertically centered, with the add button last. For example, slots 2 and
        /// 5 used give buttons at Left 0 and 100, shown as 1 and 4, and the add button at 200.
        /// </summary>
        private void InitiHardSave()
        {
            pnl_Save.Controls.Clear();
            DevMess db = CSysMess.CurDevRow["mess"] as DevMess;

            int space = 10;
            int tempIndex = 0;

            for (int i = 2; i < 12; i++)
            {
                if (db.PresetFlag[i] == 0)
                {
                    continue;
                }

                CPreset ibtnPreset = new CPreset();
                ibtnPreset.DownImage = img.Images["pre.png"];
                ibtnPreset.HoverImage = img.Images["haver.png"];
                ibtnPreset.NormalImage = img.Images["nor.png"];
                ibtnPreset.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, 134);
                ibtnPreset.FontColor = Color.FromArgb(184, 215, 233);

                ibtnPreset.IndexFont = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, 134);
                ibtnPreset.IndexFontColor = Color.Teal;
                // The shown number is the slot minus one, so slots 2 to 11 appear as 1 to 10.
                ibtnPreset.IndexName = (i - 1).ToString();

                ibtnPreset.Size = new System.Drawing.Size(90, 92);
                ibtnPreset.Left = (space + ibtnPreset.Width) * (tempIndex);
                ibtnPreset.Top = (pnl_Save.Height - ibtnPreset.Height) / 2;
                ibtnPreset.Name = "Save_" + i.ToString();
                // The click handlers read PresetIndex to find the slot; the Name is only a label.
                ibtnPreset.PresetIndex = i;
                ibtnPreset.Text = db.ArchiveNames[i];

                ibtnPreset.Click += hardSave_Click;
                pnl_Save.Controls.Add(ibtnPreset);

                tempIndex++;

            }

            MyImageButton ibtn = new MyImageButton();
            ibtn.DownImage = img.Images["addpre.png"];
            ibtn.HoverImage = img.Images["addhaver.png"];
            ibtn.NormalImage = img.Images["addnor.png"];
            ibtn.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, 134);
            ibtn.FontColor = Color.FromArgb(184, 215, 233);
            ibtn.Size = new System.Drawing.Size(90, 92);
            ibtn.Left = (space + ibtn.Width) * (tempIndex);
            ibtn.Top = (pnl_Save.Height - ibtn.Height) / 2;
            ibtn.Name = "ibtn";
            ibtn.Click += ibtn_Click;
            pnl_Save.Controls.Add(ibtn);
        }

        /// <summary>
        /// Same layout as the save row, without an add button. A Default button is appended, shown
        /// as D, with PresetIndex 1, so choosing it loads slot 1 through hardLoad_Click.
        /// </summary>
        private void InitiHardLoad()
        {
            pnl_Load.Controls.Clear();
            DevMess db = CSysMess.CurDevRow["mess"] as DevMess;

            int space = 10;
            int tempIndex = 0;

            for (int i = 2; i < 12; i++)
            {
                if (db.PresetFlag[i] == 0)
                {
                    continue;
                }

                CPreset ibtnPreset = new CPreset();
                ibtnPreset.DownImage = img.Images["pre.png"];
                ibtnPreset.HoverImage = img.Images["haver.png"];
                ibtnPreset.NormalImage = img.Images["nor.png"];
                ibtnPreset.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, 134);
                ibtnPreset.FontColor = Color.FromArgb(184, 215, 233);

                ibtnPreset.IndexFont = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, 134);
                ibtnPreset.IndexFontColor = Color.Teal;
                ibtnPreset.IndexName = (i - 1).ToString();

                ibtnPreset.Size = new System.Drawing.Size(90, 92);
                ibtnPreset.Left = (space + ibtnPreset.Width) * (tempIndex);
                ibtnPreset.Top = (pnl_Load.Height - ibtnPreset.Height) / 2;
                ibtnPreset.Name = "Load_" + i.ToString();
                ibtnPreset.PresetIndex = i;
                ibtnPreset.Text = db.ArchiveNames[i];

                ibtnPreset.Click += hardLoad_Click;
                pnl_Load.Controls.Add(ibtnPreset);

                tempIndex++;

            }


            CPreset ibtn = new CPreset();
            ibtn.DownImage = img.Images["pre.png"];
            ibtn.HoverImage = img.Images["haver.png"];
            ibtn.NormalImage = img.Images["nor.png"];
            ibtn.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, 134);
            ibtn.FontColor = Color.FromArgb(184, 215, 233);
            ibtn.IndexFont = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, 134);
            ibtn.IndexFontColor = Color.Teal;
            ibtn.IndexName = "D";
            ibtn.Size = new System.Drawing.Size(90, 92);
            ibtn.Left = (space + ibtn.Width) * (tempIndex);
            ibtn.Top = (pnl_Load.Height - ibtn.Height) / 2;
            ibtn.Name = "Default";
            ibtn.PresetIndex = 1;
            ibtn.Text = AppCommon.GetText("C0005");
            ibtn.Click += hardLoad_Click;
            pnl_Load.Controls.Add(ibtn);
        }

        /// <summary>
        /// One button per FiledList key, up to 22, with the key as both Name and Text and numbers
        /// from 1. The add button follows them; for example, 3 files give Lefts 0, 100 and 200 and
        /// the add button at 300.
        /// </summary>
        private void InitiSoftSave()
        {
            pnl_Save.Controls.Clear();
            DevMess db = CSysMess.CurDevRow["mess"] as DevMess;

            int space = 10;
            int tempIndex = 1;

            foreach (string path in FiledList.Keys)
            {
                // Keys after the 22nd get no button.
                if (tempIndex > 22)
                {
                    break;
                }

                CPreset ibtn = new CPreset();
                ibtn.DownImage = img.Images["pre.png"];
                ibtn.HoverImage = img.Images["haver.png"];
                ibtn.NormalImage = img.Images["nor.png"];
                ibtn.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, 134);
                ibtn.FontColor = Color.FromArgb(184, 215, 233);

                ibtn.IndexFont = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, 134);
                ibtn.IndexFontColor = Color.Teal;
                ibtn.IndexName = tempIndex.ToString();

                ibtn.Size = new System.Drawing.Size(90, 92);
                ibtn.Left = (space + ibtn.Width) * (tempIndex - 1);
                ibtn.Top = (pnl_Save.Height - ibtn.Height) / 2;
                ibtn.Name = path;
                ibtn.PresetIndex = tempIndex;
                ibtn.Text = path;
                ibtn.Click += hardSave_Click;
                pnl_Save.Controls.Add(ibtn);
                tempIndex++;

            }

            MyImageButton ibtn2 = new MyImageButton();
            ibtn2.DownImage = img.Images["addpre.png"];
            ibtn2.HoverImage = img.Images["addhaver.png"];
            ibtn2.NormalImage = img.Images["addnor.png"];
            ibtn2.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, 134);
            ibtn2.FontColor = Color.FromArgb(184, 215, 233);
            ibtn2.Size = new System.Drawing.Size(90, 92);
            ibtn2.Left = (space + ibtn2.Width) * (tempIndex - 1);
            ibtn2.Top = (pnl_Save.Height - ibtn2.Height) / 2;
            ibtn2.Name = "ibtn";
            ibtn2.Click += ibtn_Click;
            pnl_Save.Controls.Add(ibtn2);
        }

        /// <summary>
        /// Same numbering and layout as InitiSoftSave with no add button; each button's Name is the
        /// FiledList key that hardLoad_Click looks up.
        /// </summary>
        private void InitiSoftLoad()
        {
            pnl_Load.Controls.Clear();
            DevMess db = CSysMess.CurDevRow["mess"] as DevMess;

            int space = 10;
            int tempIndex = 1;

            foreach (string path in FiledList.Keys)
            {
                if (tempIndex > 22)
                {
                    break;
                }

                CPreset ibtn = new CPreset();
                ibtn.DownImage = img.Images["pre.png"];
                ibtn.HoverImage = img.Images["haver.png"];
                ibtn.NormalImage = img.Images["nor.png"];
                ibtn.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, 134);
                ibtn.FontColor = Color.FromArgb(184, 215, 233);

                ibtn.IndexFont = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, 134);
                ibtn.IndexFontColor = Color.Teal;
                ibtn.IndexName = tempIndex.ToString();

                ibtn.Size = new System.Drawing.Size(90, 92);
                ibtn.Left = (space + ibtn.Width) * (tempIndex - 1);
                ibtn.Top = (pnl_Save.Height - ibtn.Height) / 2;
                ibtn.Name = path;
                ibtn.PresetIndex = tempIndex;
                ibtn.Text = path;
                ibtn.Click += hardLoad_Click;
                pnl_Load.Controls.Add(ibtn);

                tempIndex++;
            }
        }

        /// <summary>
        /// 0X8 加载preset信息预设表产生的
        /// 0X0A 加载备份或加载预设axs
        /// </summary>
        /// <param name="key"></param>
        /// <param name="err"></param>
        private void ReadForAck(string key, uint err)
        {
            // Acks can arrive while the handle does not exist yet, and then they are dropped.
            // Invoke runs the body on the UI thread, since it changes controls.
            if (this.IsHandleCreated)
            {
                this.Invoke(new MethodInvoker(delegate
                {
                    FrmMain main = AppCommon.OpenForm["FrmMain"] as FrmMain;
                    FrmProcess frm = this.Controls["FrmProcess"] as FrmProcess;
                    // Without the progress bar no load is running, so the ack is ignored.
                    if (frm != null)
                    {
                        if (_presetType == 0)
                        {
                            // First ack of a hardware load: builds the parameter frames for the
                            // chosen slot and appends the 0x0A load command last, so the device
                            // gets the parameters before the load.
                            if (_isAddFrame)
                            {
                                _tempDic = AppCommon.GetDevParam(CSysMess.CurDevRow, 6, (byte)PresetLoadNo, false);
                                var pps = new ProPresetLoad();
                                pps.LoadNo = (uint)PresetLoadNo;
                                DataFrame df = FrameBuild.BuildFrame(CSysMess.CurDevRow, pps, 0x0A);
                                _tempDic.Enqueue(df);
                                // The bar goes up by one per ack. For example, 4 parameter frames
                                // plus the load frame give Maximum 6; the bar shows 1 to 5 as they
                                // are sent, and the sixth ack finds the queue empty and sets it to
                                // 6.
                                frm.Maximum = _tempDic.Count + 1;
                                _isAddFrame = false;
                            }
                            // All frames are acknowledged: the device state is updated, _loading
                            // is cleared, every open form is refreshed, main is enabled again and
                            // the bar closes.
                            if (_tempDic.Count == 0)
                            {
                                frm.BarValue = frm.Maximum;
                                DevMess db = CSysMess.CurDevRow["mess"] as DevMess;
                                DevHelper.InitlRoute(CSysMess.CurDevRow);
                                db.PresetIndex = 0;//对于加载完预设应当隐藏当前选中预设
                                db.CurrentPreset = (uint)PresetLoadNo;//设置当前的loadRow
                                // The slot's archive is copied into the current preset only when
                                // one has been read.
                                if (db.Aarhive[PresetLoadNo] != null)
                                {
                                    AppCommon.TbCurrPreset(db, db.Aarhive[PresetLoadNo]);
                                }
                                _loading = false;
                                AppCommon.RefreshOutMode(CSysMess.CurDevRow);
                                Frm011.InitiRefresh();
                                main.SetEnable(true);
                                frm.Close();
                            }
                            else
                            {
                                frm.BarValue += 1;
                                DataSend.DevFrameList[key].Enqueue(_tempDic.Dequeue());
                            }
                        }
                        else
                        {
                            // Software completion leaves _loading, PresetIndex and CurrentPreset
                            // unchanged.
                            if (_tempDic.Count == 0)
                            {
                                DevHelper.InitlRoute(CSysMess.CurDevRow);
                                main.SetEnable(true);
                                AppCommon.RefreshOutMode(CSysMess.CurDevRow);
                                Frm011.InitiRefresh();
                                frm.Close();
                            }
                            else
                            {
                                // Progress is derived from the frames left rather than counted up;
                                // see the example at the software load.
                                frm.BarValue = frm.Maximum - _tempDic.Count;
                                DataSend.DevFrameList[key].Enqueue(_tempDic.Dequeue());
                            }
                        }
                    }
                }));
            }
        }

        /// <summary>
        /// 强制刷新
        /// </summary>
        private static void InitiRefresh()
        {
            // Static, so it can refresh every open IForm, this one included; each re-reads its
            // data through InitiParam before rebuilding.
            foreach (string key in AppCommon.OpenForm.Keys)
            {
                if (AppCommon.OpenForm[key] is IForm)
                {
                    IForm frm = AppCommon.OpenForm[key] as IForm;
                    frm.InitiParam();
                    frm.RefreshForm();
                }
            }
        }

        private void btn_Hard_Click(object sender, EventArgs e)
        {
            _presetType = 0;
            RefreshForm();
        }

        private void btn_Soft_Click(object sender, EventArgs e)
        {
            // The file list is read again before the rebuild, because both software rows are built
            // from FiledList.
            _presetType = 1;
            InitiParam();
            RefreshForm();
        }

        #endregion
    }
}
