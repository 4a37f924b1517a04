/*
 * Runs the main window: it shows one cached page at a time, keeps the device row in CSysMess in
 * step with the unit on the serial port, and reads every parameter once a unit answers. Load
 * builds a placeholder row with InitiDevice, subscribes to the DataReceive and DataSend events,
 * and starts the send thread and two one-second timers. While the row is offline, tm_Broadcast
 * reopens the port and broadcasts, and tm_Screen blinks the offline text. On detection,
 * InitiEvents rebuilds row 0 through InitiNewDev and requests preset info. ReadForAck then sends
 * one queued frame per ack until the queue is empty.
 */
using System;
using System.Data;
using System.IO.Ports;
using System.Windows.Forms;
using DevOperate;
using AppHelper;
using System.Collections.Generic;
using System.Timers;
using DevOperate.ProDefine;
using System.Threading;
namespace AppClient
{
    /// <summary>
    /// Main shell window. It hosts one page at a time in pnl_Main and tracks the serial connection,
    /// the device row and the parameter-read progress shown on txtScr_Main.
    /// </summary>
    public class FrmMain : BaseForm, ILangForm
    {
        #region 私有变量

        /// <summary>
        /// Runs once a second while enabled. It reopens the port when the port's name is listed,
        /// then broadcasts for row 0. It turns itself off once that row's DevMess reports Online,
        /// and Broadcast_Event turns it back on.
        /// </summary>
        private AppControl.MyTimer tm_Broadcast;
        /// <summary>
        /// Header strip holding txtScr_Main and every HeadButton. SetButtonSelect walks its
        /// controls, and the two-argument AddForm looks a button up here by Name.
        /// </summary>
        private MovePanel pnl_Head;
        private HeadButton btn_Home;
        private HeadButton btn_Preset;
        private HeadButton btn_Min;
        private HeadButton btn_Advance;
        private HeadButton btn_Limit;
        private HeadButton btn_Delay;
        private HeadButton btn_PEQ;
        private HeadButton btn_Gain;
        /// <summary>
        /// Shows the connection state rather than the current page. SetState sets its Selected from
        /// the row's Online flag, and SetButtonSelect skips it by name.
        /// </summary>
        private HeadButton btn_Connect;
        private HeadButton btn_Exit;
        /// <summary>
        /// PictureBox used as the page host. AddForm clears it and adds the next cached page, and
        /// SetEnable turns the whole page area on or off.
        /// </summary>
        private System.Windows.Forms.PictureBox pnl_Main;
        /// <summary>
        /// Blinks the offline text once a second. It disables itself when the row comes online, and
        /// SetState enables it again whenever the row goes offline.
        /// </summary>
        private AppControl.MyTimer tm_Screen;
        /// <summary>
        /// Shows the unit name as its title, the blinking offline text, and the progress bar used
        /// while parameters are read.
        /// </summary>
        public TextScreen txtScr_Main;
        /// <summary>
        /// One-shot splash timer. The constructor enables it, and tm_Tick disables it on the first
        /// tick.
        /// </summary>
        private System.Windows.Forms.Timer tm;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Splash window created and shown by the constructor, then closed and disposed by tm_Tick.
        /// </summary>
        Form FrmLogin = null;
        /// <summary>
        /// True while the parameter read started by InitiEvents is running.
        /// </summary>
        private bool _isRead = false;
        /// <summary>
        /// True until the first ack builds the frame queue.
        /// </summary>
        private bool _isAddFrame = false;
        /// <summary>
        /// True after the user disconnects. It stops automatic reconnecting and state updates.
        /// </summary>
        private bool _isDisConect = false;
        /// <summary>
        /// True once the port has been disposed for the current offline period.
        /// </summary>
        private bool _isdispoe = false;
        DevFactory _fac = new DevFactory();
        /// <summary>
        /// Parameter frames still to be sent during a read. ReadForAck replaces it with a freshly
        /// built queue on the first ack and takes one frame off it per later ack. An empty queue
        /// means the read is finished.
        /// </summary>
        private Queue<DataFrame> _tempDic = new Queue<DataFrame>();
        /// <summary>
        /// Tick counter for the "Not Connect" blink.
        /// </summary>
        private int count = 0;
        /// <summary>
        /// Size of the read queue at the moment it was built.
        /// </summary>
        private float dicCount = 0;
        #endregion
         #region 构造函数
        /// <summary>
        /// Builds the controls, selects Home, enables the splash timer and shows the splash form.
        /// All of this happens before Load, which does the device and event setup.
        /// </summary>
        public FrmMain()
        {
            // Double buffering with all painting in WM_PAINT reduces flicker for the transparent,
            // owner-drawn header controls.
            SetStyle(ControlStyles.UserPaint |
                     ControlStyles.ResizeRedraw |
                     ControlStyles.Selectable |
                     ControlStyles.SupportsTransparentBackColor |
                     ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.DoubleBuffer |
                     ControlStyles.OptimizedDoubleBuffer,
                true);
            InitializeComponent();
            // Home is the first page Load shows, so its button starts highlighted to match.
            this.btn_Home.Selected = true;
            // tm fires after 2000 ms and closes the splash form.
            tm.Enabled = true;
            FrmLogin = new FLogo();
            FrmLogin.Show();
        }
        /// <summary>
        /// The only component added to components in InitializeComponent is tm. The two MyTimer
        /// instances are created without the container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region 回调函数

        /// <summary>
        /// 窗体加载时
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            // This key becomes the new row's guid. SetState, the broadcasts and btn_Connect_Click
            // look the row up by it.
            string newkey = CCommon.BuiltNewKey(); // 产生新的设备主键获键值

            // Creates a placeholder device row for a fixed product id, so pages have data before
            // any unit answers.
            InitiDevice(newkey, 0x01020B03); // 初始化设备
            
            // The handlers that touch controls (SetState, InitiEvents and ReadForAck) wrap their
            // work in Invoke. Broadcast_Event reaches the UI through SetState.
            DataReceive.OnLineState += SetState;
            DataReceive.InitiEvents += InitiEvents;
            DataSend.DevOffLine += Broadcast_Event;
            DataSend.DevReconnect += Broadcast_Event;
            DataReceive.RecAckEvents += ReadForAck;
            // The thread must exist before the next line sets IsBackground, and before
            // btn_Connect_Click suspends and resumes it.
            DataSend.SendThreadStart();
            // A background thread does not keep the process alive.
            DataSend.SendThd.IsBackground = true;
            // SynchronizingObject is this form, so both Elapsed handlers run on the UI thread.
            tm_Broadcast.Elapsed += tm_Broadcast_Elapsed;
            tm_Screen.Elapsed += tm_Screen_Elapsed;     
            // The designer leaves AutoReset false, so it is switched on here to make both timers
            // repeat every 1000 ms. Each one disables itself once the unit is online.
            tm_Broadcast.AutoReset = true;
            tm_Broadcast.Enabled = true;
            tm_Screen.AutoReset = true;
            tm_Screen.Enabled = true;
            // The page comes from the AppCommon.OpenForm cache, which must already hold "Frm001"
            // when Load runs.
            AddForm(AppCommon.OpenForm["Frm001"]);
        }
        /// <summary>
        /// 初始化输出页面
        /// </summary>
        private void InitiOutTable()
        {
            // Needs AppCommon.OutNameDt and CSysMess.CurDevRow to be set first. Both callers set
            // them before calling this.
            AppCommon.OutSetDt = new DataTable();
            // One row per output channel. chn is the channel key, Site, Side and Spk are the
            // position bytes, FiledName is the matched name field, and text is the shown label.
            // The route column is not filled here.
            AppCommon.OutSetDt.Columns.Add("chn", typeof(string));
            AppCommon.OutSetDt.Columns.Add("text", typeof(string));
            AppCommon.OutSetDt.Columns.Add("HFc", typeof(uint));
            AppCommon.OutSetDt.Columns.Add("LFc", typeof(uint));
            AppCommon.OutSetDt.Columns.Add("Site", typeof(byte));
            AppCommon.OutSetDt.Columns.Add("Side", typeof(byte));
            AppCommon.OutSetDt.Columns.Add("Spk", typeof(byte));
            AppCommon.OutSetDt.Columns.Add("FiledName", typeof(string));
            AppCommon.OutSetDt.Columns.Add("route", typeof(string));
            // The table is rebuilt from the current DevMess on each call, so a newly detected unit
            // replaces all the old rows.
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            foreach (string ichn in mess.OutputNames.Keys)
            {
                DataRow dr = AppCommon.OutSetDt.NewRow();
                dr["chn"] = ichn;
                dr["Site"] = mess.DelayList[ichn].Delay.Unused1;
                dr["Side"] = mess.DelayList[ichn].Delay.Unused2;
                dr["Spk"] = mess.DelayList[ichn].Delay.Unused3;
                // Finds the output name by the site, side and speaker values kept in the delay's
                // Unused1 to Unused3 fields. With no match, the name field is empty and the
                // default text is used.
                DataRow[] curRows = AppCommon.OutNameDt.Select("site=" + mess.DelayList[ichn].Delay.Unused1 + " and side="
                                                               + mess.DelayList[ichn].Delay.Unused2 + " and spk=" + mess.DelayList[ichn].Delay.Unused3);
                if (curRows.Length == 0)
                {
                    dr["FiledName"] = "";
                    dr["text"] = AppCommon.GetText("C0020");
                }
                else
                {
                    dr["FiledName"] = curRows[0]["filedName"];
                    // SetOutName receives the row only after FiledName and the three position
                    // columns have been filled.
                    dr["text"] = AppCommon.SetOutName(dr);
                }
                AppCommon.OutSetDt.Rows.Add(dr);
            }
            // Rows start as Unchanged, so later edits can be told apart from the initial load.
            AppCommon.OutSetDt.AcceptChanges();
        }
        #endregion

        #region 设置窗体
        /// <summary>
        /// Shows a cached page without touching the header highlight. Each page button selects its
        /// own HeadButton after calling this.
        /// </summary>
        public void AddForm(Form frm)
        {
            pnl_Main.SuspendLayout();
            // Clear removes the previous page without disposing it. Pages are cached in
            // AppCommon.OpenForm and reused.
            pnl_Main.Controls.Clear();
            // Centers the page horizontally and aligns it with the bottom of the panel.
            frm.Left = (pnl_Main.Width - frm.Width) / 2;
            // Worked numbers for the page position: in the 1186 by 622 panel, a 1000 by 600 page
            // gets Left (1186 - 1000) / 2 = 93 and Top 622 - 600 = 22. A page wider or taller than
            // the panel gets a negative offset.
            frm.Top = pnl_Main.Height - frm.Height;
            pnl_Main.Controls.Add(frm);
            frm.Show();
            // ResumeLayout(false) skips an immediate layout pass, because the page's position has
            // already been set by hand.
            pnl_Main.ResumeLayout(false);
        }
        /// <summary>
        /// 展示窗体
        /// </summary>
        /// <param name="frm"></param>
        public void AddForm(Form frm,string ibtn)
        {
            // Places the page the same way as the one-argument overload, then also highlights the
            // header button whose Name is ibtn.
            pnl_Main.SuspendLayout();
            pnl_Main.Controls.Clear();
            frm.Left = (pnl_Main.Width - frm.Width) / 2;
            frm.Top = pnl_Main.Height - frm.Height;
            pnl_Main.Controls.Add(frm);
            frm.Show();
            pnl_Main.ResumeLayout(false);
            // ibtn is the Name of a control in pnl_Head.
            HeadButton btn = pnl_Head.Controls[ibtn] as HeadButton;
            SetButtonSelect(btn);
        }

        /// <summary>
        /// 先进设置
        /// </summary>
        private void btn_Advance_Click(object sender, EventArgs e)
        {
            // Every cached page stops reading levels before the next page is shown. Pages that
            // need levels turn reading back on themselves.
            StopReadVu();
            // Each page button refreshes its cached page from the current device row before
            // showing it.
            Frm012 frm = (Frm012)AppCommon.OpenForm["Frm012"];
            frm.RefreshForm();
            AddForm(frm);
            // sender is the clicked HeadButton, so the header highlight follows the page that is
            // shown.
            HeadButton btn = sender as HeadButton;
            SetButtonSelect(btn);
        }
         /// <summary>
        /// 主页面
        /// </summary>
        private void btn_Home_Click(object sender, EventArgs e)
        {
            StopReadVu();
            Frm001 frm = (Frm001)AppCommon.OpenForm["Frm001"];
            frm.RefreshForm();
            AddForm(frm);
            // Home starts its own level reading only after it has been placed in the panel.
            frm.ReadDevVu();
            HeadButton btn = sender as HeadButton;
            SetButtonSelect(btn);
        }
        /// <summary>
        /// 预设模式
        /// </summary>
        private void btn_Preset_Click(object sender, EventArgs e)
        {
            StopReadVu();
            Frm011 frm = (Frm011)AppCommon.OpenForm["Frm011"];
            frm.RefreshForm();
            AddForm(frm);
            HeadButton btn = sender as HeadButton;
            SetButtonSelect(btn);
        }
        /// <summary>
        /// 增益页面
        /// </summary>
        private void btn_Gain_Click(object sender, EventArgs e)
        {
            StopReadVu();
            // ShowInGain chooses between two gain pages. Either one gets ReadVu switched on and
            // sits under the same Gain button.
            if (AppCommon.ShowInGain)
            {
                Frm002 frm = (Frm002)AppCommon.OpenForm["Frm002"];
                frm.RefreshForm();
                // Set after StopReadVu has cleared it for every page.
                frm.ReadVu = true;
                AddForm(frm);
            }
            else
            {
                Frm003 frm = (Frm003)AppCommon.OpenForm["Frm003"];
                frm.RefreshForm();
                frm.ReadVu = true;
                AddForm(frm);
            }
            HeadButton btn = sender as HeadButton; 
            SetButtonSelect(btn);
        }
        /// <summary>
        /// 延时页面
        /// </summary>
        private void btn_Delay_Click(object sender, EventArgs e)
        {
             StopReadVu();
            Frm004 frm = (Frm004)AppCommon.OpenForm["Frm004"];
            frm.RefreshForm();
            AddForm(frm);
            HeadButton btn = sender as HeadButton; 
            SetButtonSelect(btn);
        }
        /// <summary>
        /// EQ页面
        /// </summary>
        private void btn_PEQ_Click(object sender, EventArgs e)
        {
            StopReadVu();
             // ShowInEq chooses between two EQ pages in the same way, and both get ReadVu switched
             // on.
             if (AppCommon.ShowInEq)
            {
                Frm008 frm = (Frm008)AppCommon.OpenForm["Frm008"];
                frm.RefreshForm();
                frm.ReadVu = true;
                AddForm(frm);
            }
            else
            {
                Frm009 frm = (Frm009)AppCommon.OpenForm["Frm009"];
                frm.RefreshForm();
                frm.ReadVu = true;
                AddForm(frm);
            }

            HeadButton btn = sender as HeadButton;
            SetButtonSelect(btn);
        }
        /// <summary>
        /// Limit页面
        /// </summary>
        private void btn_Limit_Click(object sender, EventArgs e)
        {
            StopReadVu();
            Frm010 frm = (Frm010)AppCommon.OpenForm["Frm010"];
            // Unlike the other buttons, Limit places the page before refreshing it, then starts
            // level reading through ReadDevVu(true).
            AddForm(frm);
            frm.RefreshForm();
            frm.ReadDevVu(true);
            HeadButton btn = sender as HeadButton;
            SetButtonSelect(btn);
        }
        /// <summary>
        /// 设置按钮的选中模式
        /// </summary>
        /// <param name="sbtn"></param>
        private void SetButtonSelect(HeadButton sbtn)
        {
            // 设置按钮为选中模式
            foreach (Control ctl in pnl_Head.Controls)
            {
                // Only HeadButton controls take part. txtScr_Main shares this panel.
                if (!(ctl is HeadButton))
                {
                    continue;
                }
                // Buttons are matched by Name, so HeadButton names must stay unique and must match
                // the strings passed to the two-argument AddForm.
                HeadButton btn = ctl as HeadButton;
                //do not select connect
                if (btn.Name == "btn_Connect")
                {
                    continue;
                }
                // Exactly one page button ends up selected, except the Connect button, which shows
                // the connection state.
                btn.Selected = (btn.Name == sbtn.Name);
            }
        }


        /// <summary>
        /// 退出程序
        /// </summary>
        private void btn_Exit_Click(object sender, EventArgs e)
        {
            PortHelper.CloseComPort();

            //关闭连接主机线程
            DataSend.SendThreadClose();

            // Ends the process directly after the port is closed and the send thread is stopped.
            Environment.Exit(0);
        }
        /// <summary>
        /// 连接设备
        /// </summary>
        private void btn_Connect_Click(object sender, EventArgs e)
        {
            // The handler acts as a toggle. When connected it offers to disconnect. Otherwise it
            // opens the port picker and reconnects if the user confirms with OK.
            if (CSysMess.Connected)
            {
                // M0001 is a text key resolved by AppCommon, not literal text.
                DialogResult dr = AppCommon.ShowYesNoQuestion("M0001");
                if (dr != DialogResult.Yes)
                {
                    // Keeps the button shown as connected when the user declines to disconnect.
                    btn_Connect.Selected = true;
                    return;
                }
                PortHelper.CloseComPort();
                // Marks the row offline directly, without waiting for an offline event, so
                // SetState can close the port and start the blink at once.
                DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
                mess.Online = false;
                SetState(CSysMess.CurDevRow["guid"].ToString());
                // Set only after SetState has run, because SetState returns at once while this
                // flag is true and would otherwise never show the unit as offline. Once set, it
                // also stops tm_Broadcast_Elapsed from reopening the port.
                _isDisConect = true;
                return;
            }
            // The port and baud rate used below are read from CSysMess after the dialog closes.
            FrmPortSelect frm = new FrmPortSelect();
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                // Clearing the flag lets SetState and tm_Broadcast_Elapsed act again for the new
                // connection.
                _isDisConect = false;
                // Pauses the send thread and drops pending frames while the port is swapped. The
                // thread is resumed once a broadcast is queued, or at once if the port fails to open.
                DataSend.SendThd.Suspend();
                PortHelper.CloseComPort();
                DataSend.DevFrameList.Clear();
                // IsConnecting stays true until ReadForAck empties its queue. InitiEvents also
                // sets it when a unit is found.
                CSysMess.IsConnecting = true;
                Thread.Sleep(100);
                bool b = PortHelper.OpenComPort(CSysMess.Port, CSysMess.BaudRate, 8);
                if (b)
                {
                    string key = CSysMess.CurDevRow["guid"].ToString();
                    FrameBuild.Broadcast(key);
                }
                DataSend.SendThd.Resume();
            }
            else
            {
                // A cancelled picker leaves the button unselected, since no connection was made.
                btn_Connect.Selected = false;
            }
        }
        #endregion
        #region 最小化
        private void btn_Min_Click(object sender, EventArgs e)
        {
            // Clears the highlight so the minimise button does not stay selected.
            btn_Min.Selected=false;
            WindowState = FormWindowState.Minimized;
        }
        #endregion

        #region 自定义方法
        /// <summary>
        /// 初始化设备
        /// </summary>
        public void InitiDevice(string newKey, uint proid)
        {
            // Creates the project table on first use.
            if (CSysMess.ProjectDt == null)
            {
                DevHelper.InlitTable();
            }
            DataRow dr = CSysMess.ProjectDt.NewRow();
            dr["guid"] = newKey;
            dr["proid"] = proid;
            // xh is the value AutoId returns for ProjectDt, and the device name is built from it.
            // For example, xh 1 gives "Device1".
            dr["xh"] = CCommon.AutoId("", 0, "xh", CSysMess.ProjectDt) ;
            dr["addr"] = 0;
            dr["cpuid"] = 0;
            dr["devname"] = "Device" + dr["xh"];
            DataRow[] unitrows = CSysMess.DevListDt.Select("proid=" + proid);
            // unit is filled only when DevList knows this product id.
            if (unitrows.Length > 0)
            {
                dr["unit"] = unitrows[0]["devname"];
            }
            

            // The product's module table and default-value table supply both the row's data and
            // the DevMess built from them.
            dr["dt"] = CSysMess.ModuleDt[proid];
            dr["defdt"] = CSysMess.DefValueDt[proid];
            DevMess devmess = DevHelper.InlitDevMess(CSysMess.ModuleDt[proid], CSysMess.DefValueDt[proid], dr);
            dr["mess"] = devmess;
            // InitlRoute runs again in ReadForAck once all parameters have been read from the
            // unit.
            DevHelper.InitlRoute(dr);
            DataTable dt = CSysMess.DB.ExecSql("select incount,outcount from DevList where proid=" + proid);
            // Returns before the row is added to ProjectDt, so CurDevRow stays unset when DevList
            // has no entry for this product.
            if (dt == null || dt.Rows.Count == 0)
                return;

            // Channel counts come from the DevList table. int.Parse throws if a stored count is
            // not an integer string.
            devmess.InputNum = int.Parse(dt.Rows[0]["incount"].ToString());
            devmess.OutputNum = int.Parse(dt.Rows[0]["outcount"].ToString());
            // OutNameDt is replaced for this product. InitiOutTable matches each channel's site,
            // side and speaker against it.
            AppCommon.OutNameDt = CSysMess.DB.ExecSql("select * from OutName where proid=" + proid);
            // Collects the band count of each input PEQ, in the order the keys are enumerated.
            List<int> eqshownum = new List<int>();
            string inGains = ""; string outGains = "";
            // Keys containing "In" (case-sensitive, anywhere in the key) are treated as inputs.
            // Inputs get an EQ preset grid of EqPresetCount by InPeqCount, and their band count is
            // added to eqshownum. All other keys are outputs, which also get HPF and LPF preset
            // arrays.
            foreach (string key in devmess.PeqList.Keys)
            {
                if (key.Contains("In"))
                {
                    inGains += key + ";";
                    eqshownum.Add(devmess.PeqList[key].Length);
                    ProPeq[,] propeq = new ProPeq[CSysMess.EqPresetCount, devmess.InPeqCount];
                    devmess.EqPreset.Add(key, propeq);
                    string[] names = new string[CSysMess.EqPresetCount];
                    devmess.EqPresetNames.Add(key, names);
                    continue;
                }
                outGains += key + ";";
                ProPeq[,] uppeq = new ProPeq[CSysMess.EqPresetCount, devmess.OutPeqCount];
                devmess.EqPreset.Add(key, uppeq);
                ProHlpf[] hpf = new ProHlpf[CSysMess.EqPresetCount];
                devmess.HpfPreset.Add(key, hpf);
                ProHlpf[] lpf = new ProHlpf[CSysMess.EqPresetCount];
                devmess.LpfPreset.Add(key, lpf);
                string[] names2 = new string[CSysMess.EqPresetCount];
                devmess.EqPresetNames.Add(key, names2);
            }
            dr["eqshownum"] = eqshownum;
            // Joined key lists. For example, keys InA and InB give "InA;InB". The result is empty
            // when there are no keys of that kind.
            dr["ingains"] = inGains.TrimEnd(';');
            dr["outgains"] = outGains.TrimEnd(';');
            // The row must be in ProjectDt and set as CurDevRow before InitiOutTable, which reads
            // CurDevRow.
            CSysMess.ProjectDt.Rows.Add(dr);
            CSysMess.CurDevRow = dr;
            // Builds the default archive from the completed row and stores it in slot 1.
            DevArchive archive = AppCommon.BuildArchive(dr);
            devmess.Aarhive[1] = archive;
            // 32 preset slots. Slot 1 holds the default archive and is flagged as used.
            devmess.PresetFlag = new byte[32];
            //poset 1 is flag
            devmess.PresetFlag[1] = 1;
            devmess.ArchiveNames[1] = "Default";
            // The output table, the output mode and the page refresh all read CurDevRow, so they
            // pick up the row assigned just above.
            InitiOutTable();
            // Enables the header and page area, so the placeholder device can be edited with no
            // unit connected.
            SetEnable(true);
            AppCommon.RefreshOutMode(dr);
            InitiRefresh();
        }
        /// <summary>
        /// Handles a newly detected unit. On the UI thread it rebuilds row 0 for that unit, shows
        /// the empty progress bar and sends the preset-info request whose ack starts the read. It
        /// does nothing if the form's handle has not been created yet.
        /// </summary>
        private void InitiEvents(string key, BaseMode bm, ProDevInf inf)
        {
            if (this.IsHandleCreated)
            {
                this.Invoke(new MethodInvoker(delegate
                {
                    // Units whose product id has no module table or default-value table are
                    // ignored.
                    if (CSysMess.ModuleDt.ContainsKey(inf.ProId) && CSysMess.DefValueDt.ContainsKey(inf.ProId))
                    {
                        CSysMess.IsConnecting = true;
                        SetEnable(false);
                        DataRow[] unitrows = CSysMess.DevListDt.Select("proid=" + inf.ProId);
                        // The unit's display name comes from DevList by product id and is written
                        // into the row as unit.
                        string devunit = unitrows[0]["devname"].ToString();
                        DevMess cmess = CSysMess.CurDevRow["mess"] as DevMess;
                        // Rebuilds row 0 in place for the detected unit instead of adding a new
                        // row.
                        InitiNewDev(bm, inf, devunit, true);
                        // Rebuilds the output table for the new row's channels and output names.
                        InitiOutTable();
                        // Passes the guid of row 0, the row InitiNewDev has just rebuilt.
                        SetState(CSysMess.ProjectDt.Rows[0]["guid"].ToString());
                        // ShowBar disables the UI, and it stays disabled until HideBar runs when
                        // the read finishes in ReadForAck.
                        ShowBar();
                        txtScr_Main.TitleText = CSysMess.CurDevRow["unit"].ToString();
                        txtScr_Main.Text = "";
                        ProPresetInfoGet prs = new ProPresetInfoGet();
                        // Requests preset info. Setting the two flags makes the ack for this
                        // request start the full parameter read in ReadForAck.
                        FrameBuild.BuildFrame(CSysMess.CurDevRow, prs, 8, false);
                        _isAddFrame = true;
                        _isRead = true;
                        return;
                    }
                }));
            }
        }
        /// <summary>
        /// 设置设备的连接状态
        /// </summary>
        public void SetState(string key)
        {
            // Invoke runs the update synchronously on the UI thread, so this may be called from
            // the receive or send threads.
            this.Invoke(new MethodInvoker(delegate
                                              {
                                                  // Returns without any change when there is no
                                                  // project table, when no row has this guid, or when
                                                  // the row has been deleted.
                                                  if (CSysMess.ProjectDt == null) return;
                                                  // While the user has chosen to disconnect, state
                                                  // changes are ignored.
                                                  if (_isDisConect) return;
                                                  DataRow[] ProjectRows = CSysMess.ProjectDt.Select("guid='" + key + "'");

                                                  if (ProjectRows.Length == 0) return;
                                                  if (ProjectRows[0].RowState == DataRowState.Deleted) return;
                                                  DevMess mess = ProjectRows[0]["mess"] as DevMess;
                                                  // Connected mirrors the row's Online flag.
                                                  // btn_Connect_Click reads it to decide whether to
                                                  // disconnect or connect.
                                                  CSysMess.Connected = mess.Online;

                                                  if (!mess.Online)
                                                  {
                                                      #region MyRegion
                                                      // Closes and disposes the port only once for each
                                                      // offline period. Repeated offline notices skip
                                                      // this, and going online clears the guard so the
                                                      // next drop closes the port again.
                                                      if (!_isdispoe)
                                                      {
                                                          try
                                                          {
                                                              PortHelper.ComPort.Close();
                                                              PortHelper.ComPort.Dispose();
                                                              PortHelper.ComPort = null;

                                                              // Set only after the close succeeds, so a failed
                                                              // close is tried again on the next offline notice.
                                                              _isdispoe = true;
                                                          }
                                                          catch (Exception p)
                                                          {
                                                              // Failures while closing the port are shown to the
                                                              // user, not thrown.
                                                              MessageBox.Show(p.ToString());
                                                          }
                                                      }
                                                      #endregion
                                                      // Going offline also ends any read in progress, so
                                                      // later acks are ignored, and it restarts the
                                                      // offline blink.
                                                      _isRead = false;
                                                      tm_Screen.Enabled = true;
                                                  }
                                                  else
                                                  {
                                                      _isdispoe = false;
                                                  }
                                                   
                                                  if (!mess.Online)
                                                  {
                                                      _isRead = false;
                                                      tm_Screen.Enabled = true;
                                                  }
                                                  
                                                  // The Connect button mirrors the online state. This
                                                  // is why SetButtonSelect leaves it alone.
                                                  btn_Connect.Selected = mess.Online;
                                              })); 
        }

        /// <summary>
        /// 展示滚动条
        /// </summary>
        public void ShowBar()
        {
            // Starts the bar at 0 against the current MaxValue. ReadForAck later sets the maximum
            // to the number of queued frames.
            txtScr_Main.ShowBar = true;
            txtScr_Main.Value = 0;
            // The UI stays disabled while the bar is shown. HideBar enables it again.
            SetEnable(false);
        }
        /// <summary>
        /// 设置进度条最大值
        /// </summary>
        public void SetBarMaxValue(float maxvalue)
        {
            // Changing the maximum also resets the progress to 0.
            txtScr_Main.MaxValue = maxvalue;
            txtScr_Main.Value = 0;
        }
        /// <summary>
        /// 隐藏滚动条
        /// </summary>
        public void HideBar()
        {
            txtScr_Main.ShowBar = false;
            // The bar returns to 0 even after a completed read, so the next ShowBar starts empty.
            txtScr_Main.Value = 0;
            SetEnable(true);
        }
        /// <summary>
        /// 设置进度条
        /// </summary>
        /// <param name="value">负数递减</param>
        public void SetBarValue(float value)
        {
            // A negative value counts down from the maximum. For example, a maximum of 50 and a
            // value of -5 gives 45.
            if (value < 0)
            {
                txtScr_Main.Value = txtScr_Main.MaxValue + value;
            }
            else
            {
                txtScr_Main.Value = value;
            }
           
        }

        #endregion

        #region 初始化设备

        /// <summary>
        /// Rewrites row 0 in place for a detected unit. The row keeps the guid, xh and devname set
        /// by InitiDevice, and stays in ProjectDt.
        /// </summary>
        private void InitiNewDev(BaseMode bm, ProDevInf devInf, string devUint, bool online)
        {
            DataRow dr = CSysMess.ProjectDt.Rows[0];
            dr["proid"] = devInf.ProId;
            dr["addr"] = devInf.DevAddr;
            dr["cpuid"] = devInf.CpuId;
            dr["unit"] = devUint;
            dr["dt"] = CSysMess.ModuleDt[devInf.ProId];
            dr["defdt"] = CSysMess.DefValueDt[devInf.ProId];
            DevMess message = DevHelper.InlitDevMess(CSysMess.ModuleDt[devInf.ProId], CSysMess.DefValueDt[devInf.ProId], dr);
            dr["mess"] = message;
            // Unlike InitiDevice, this also stores the unit's BaseMode, its device info and the
            // online flag on the new DevMess.
            message.BaseMode = bm;
            message.DevInf = devInf;
            message.Online = online;
            DevHelper.InitlRoute(dr);
            DataTable dt = CSysMess.DB.ExecSql("select incount,outcount from DevList where proid=" + devInf.ProId);
            // Same early return as in InitiDevice. Counts, output names and preset arrays are then
            // left unset.
            if (dt == null || dt.Rows.Count == 0)
                return;
            message.InputNum = int.Parse(dt.Rows[0]["incount"].ToString());
            message.OutputNum = int.Parse(dt.Rows[0]["outcount"].ToString());
            AppCommon.OutNameDt = CSysMess.DB.ExecSql("select * from OutName where proid=" + devInf.ProId);
            List<int> eqshownum = new List<int>();
            string inGains = ""; string outGains = "";
            // Input and output keys are split the same way as in InitiDevice, which rebuilds the
            // EQ, HPF and LPF preset arrays for the new DevMess.
            foreach (string key in message.PeqList.Keys)
            {
                if (key.Contains("In"))
                {
                    inGains += key + ";";
                    eqshownum.Add(message.PeqList[key].Length);
                    ProPeq[,] propeq = new ProPeq[CSysMess.EqPresetCount, message.InPeqCount];
                    message.EqPreset.Add(key, propeq);
                    string[] names = new string[CSysMess.EqPresetCount];
                    message.EqPresetNames.Add(key, names);
                    continue;
                }
                outGains += key + ";";
                ProPeq[,] uppeq = new ProPeq[CSysMess.EqPresetCount, message.OutPeqCount];
                message.EqPreset.Add(key, uppeq);
                ProHlpf[] hpf = new ProHlpf[CSysMess.EqPresetCount];
                message.HpfPreset.Add(key, hpf);
                ProHlpf[] lpf = new ProHlpf[CSysMess.EqPresetCount];
                message.LpfPreset.Add(key, lpf);
                string[] names2 = new string[CSysMess.EqPresetCount];
                message.EqPresetNames.Add(key, names2);
            }
            dr["eqshownum"] = eqshownum;
            dr["ingains"] = inGains.TrimEnd(';');
            dr["outgains"] = outGains.TrimEnd(';');
            // Slot 1 gets the default archive, named Default, in the same way as in InitiDevice.
            DevArchive archive = AppCommon.BuildArchive(dr);
            message.Aarhive[1] = archive;
            message.PresetFlag = new byte[32];
            message.ArchiveNames[1] = "Default";
        }
        #endregion

        /// <summary>
        /// 设置窗体的使能状态
        /// </summary>
        public void SetEnable(bool b)
        {
           // btn_Exit and txtScr_Main are not in this list, so Exit stays usable while a read has
           // the rest of the UI disabled.
           btn_Advance.Enabled = b;
            btn_Connect.Enabled=b;
            btn_Delay.Enabled=b; 
            btn_Gain.Enabled=b; 
            btn_Home.Enabled=b; 
            btn_Limit.Enabled=b; 
            btn_Min.Enabled=b; 
            btn_PEQ.Enabled=b; 
            btn_Preset.Enabled=b; 
            pnl_Main.Enabled = b; 
        }

        #region 广播

        /// <summary>
        /// Each tick while enabled, it reopens the port if needed and possible, then broadcasts for
        /// row 0 until the row is online.
        /// </summary>
        private void tm_Broadcast_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                // After a user disconnect, no reconnect is attempted until the port picker clears
                // the flag.
                if (_isDisConect)
                {
                    return;
                }
                // Reopens the port only if its name is still in the system's current port list. A
                // unit that is unplugged is simply retried on the next tick.
                bool open = PortHelper.ComPort.IsOpen;
                if (!open)
                {
                    string[] selectedPortNames = SerialPort.GetPortNames();
                    if (Array.IndexOf(selectedPortNames, CSysMess.Port) >= 0)
                    {
                        open = PortHelper.OpenComPort(CSysMess.Port, CSysMess.BaudRate, 8);
                    }
                }
                if (open)
                {
                    DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
                    // Once the unit answers, the timer stops. Broadcast_Event restarts it on
                    // DevOffLine or DevReconnect.
                    if (mess.Online)
                    {
                        tm_Broadcast.Enabled = false;
                        return;
                    }
                    // Broadcasts with the guid of row 0, the same row that InitiNewDev rewrites
                    // when a unit answers.
                    string key = CSysMess.ProjectDt.Rows[0]["guid"].ToString();
                    FrameBuild.Broadcast(key);
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged so the timer keeps running.
                LogHelper.WriteLog(CSysMess.DBConnectString, ex);
            }
        }
        /// <summary>
        /// 屏幕广播
        /// </summary>
        private void tm_Screen_Elapsed(object sender, ElapsedEventArgs e)
        {
            // There is nothing to show until InitiDevice has set CurDevRow.
            if (CSysMess.CurDevRow == null)
            {
                return;
            }
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            if (mess.Online)
            {
                tm_Screen.Enabled = false;
                return;
            }
            // While offline, the title shows the unit name stored in the row.
            txtScr_Main.TitleText = CSysMess.CurDevRow["unit"].ToString();
            // Even ticks show the text and odd ticks clear it, giving one second on and one second
            // off. The counter wraps at 100, which is even, so the pattern stays the same and the
            // value stays bounded.
            if (count%2==0)
            {
                txtScr_Main.Text = "Not Connect";
            }
            else
            {
                txtScr_Main.Text = "";
            }
            count++;
            if (count == 100) count = 0;
        }
        #endregion
        #region 读取返回值

        /// <summary>
        /// Shared handler for DevOffLine and DevReconnect. It refreshes the state for the key and
        /// restarts the broadcast timer, which stops again once the row is online.
        /// </summary>
        private void Broadcast_Event(string key)
        {
            SetState(key);
            tm_Broadcast.Enabled = true;
        }

        /// <summary>
        /// Drives the parameter read one frame at a time. Each ack advances the bar and queues the
        /// next frame for the device that sent the ack.
        /// </summary>
        private void ReadForAck(string key, uint err)
        {
            if (this.IsHandleCreated)
            {
                // Acks that arrive when no parameter read is running are ignored.
                if (!_isRead)
                {
                    return;
                }
                // Trace with 3 frames: the preset-info ack builds the queue, shows 0 and sends
                // frame 1. The next two acks show 1 and 2 and send frames 2 and 3. The fourth ack
                // finds the queue empty and finishes, so n frames take n + 1 acks.
                this.Invoke(new MethodInvoker(delegate
                        {
                    // Only the first ack after InitiEvents, which answers the preset-info request,
                    // builds the queue of all parameter frames. The bar maximum is set to that
                    // count.
                    if (_isAddFrame)
                    {
                        // GetDevParam returns the full parameter queue for the current row. Its
                        // count becomes the bar maximum, for example 40 frames give a MaxValue of
                        // 40.
                        _tempDic = AppCommon.GetDevParam(CSysMess.CurDevRow, DeviceCode.AvcSystem, 0, true);
                        dicCount = _tempDic.Count;
                        txtScr_Main.MaxValue = _tempDic.Count;
                        _isAddFrame = false;
                    }
                    // An empty queue means every frame has been answered. Routes are rebuilt,
                    // reading stops, pages are refreshed and the UI is enabled again.
                    if (_tempDic.Count == 0)
                    {
                        // The title goes back to the unit name once the read is complete.
                        txtScr_Main.TitleText = CSysMess.CurDevRow["unit"].ToString();
                        DevHelper.InitlRoute(CSysMess.CurDevRow);
                        _isRead = false;
                        CSysMess.IsConnecting = false;
                        AppCommon.RefreshOutMode(CSysMess.CurDevRow);
                        InitiRefresh();
                        HideBar();
                    }
                    else
                    {
                        // Progress is frames already sent. For example, with 40 frames queued and
                        // 30 left, the bar shows 10. It is set before the dequeue, so the first
                        // call shows 0.
                        SetBarValue(txtScr_Main.MaxValue - _tempDic.Count);
                        // Sends one parameter frame per acknowledgement, so only one frame is in
                        // flight at a time and each ack pulls the next one from the queue.
                        DataSend.DevFrameList[key].Enqueue(_tempDic.Dequeue());
                    }
                }));
            }
        }

        #endregion

        /// <summary>
        /// Every cached page that implements IForm reloads its parameters and redraws from the
        /// current device row.
        /// </summary>
        private static void InitiRefresh()
        {
            // Pages that do not implement IForm are skipped. For each IForm page, InitiParam runs
            // before RefreshForm.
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

        /// <summary>
        /// 停止子窗体读取设备值
        /// </summary>
        private void StopReadVu()
        {
            // ReadVu is cleared on every cached BaseForm, including pages that are not currently
            // shown.
            foreach (string key in AppCommon.OpenForm.Keys)
            {
                if (AppCommon.OpenForm[key] is BaseForm)
                {
                    BaseForm frm = AppCommon.OpenForm[key] as BaseForm;
                    frm.ReadVu = false;
                }
            }
        }

        #region 语言切换
        /// <summary>
        /// Part of ILangForm. It passes this form to AppCommon.SetText to apply the current
        /// language's texts.
        /// </summary>
        public void SetLanguage()
        {
            AppCommon.SetText(this);
        }
        #endregion

        /// <summary>
        /// Runs once, 2000 ms after the constructor enabled tm.
        /// </summary>
        private void tm_Tick(object sender, EventArgs e)
        {
            // Disabled first so the splash is closed only once.
            tm.Enabled = false;
            // The splash form is closed and then disposed, releasing its window.
            FrmLogin.Close();
            FrmLogin.Dispose();
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// The two MyTimer instances tick every 1000 ms and are bound to this form. tm is a
        /// one-shot 2000 ms splash timer.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.pnl_Main = new System.Windows.Forms.PictureBox();
            this.pnl_Head = new MovePanel();
            this.txtScr_Main = new TextScreen();
            this.btn_Exit = new HeadButton();
            this.btn_Advance = new HeadButton();
            this.btn_Limit = new HeadButton();
            this.btn_Delay = new HeadButton();
            this.btn_PEQ = new HeadButton();
            this.btn_Gain = new HeadButton();
            this.btn_Connect = new HeadButton();
            this.btn_Min = new HeadButton();
            this.btn_Preset = new HeadButton();
            this.btn_Home = new HeadButton();
            this.tm_Broadcast = new AppControl.MyTimer();
            this.tm_Screen = new AppControl.MyTimer();
            this.tm = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Main)).BeginInit();
            this.pnl_Head.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Exit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Advance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Limit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Delay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_PEQ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Gain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Connect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Preset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Home)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Broadcast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Screen)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_Main
            // 
            this.pnl_Main.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Main.Location = new System.Drawing.Point(0, 100);
            this.pnl_Main.Name = "pnl_Main";
            this.pnl_Main.Size = new System.Drawing.Size(1186, 622);
            this.pnl_Main.TabIndex = 8;
            this.pnl_Main.TabStop = false;
            // 
            // pnl_Head
            // 
            this.pnl_Head.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Head.Border3DStyle = AppControl.MyPanel.BorderMode.Etched;
            this.pnl_Head.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.pnl_Head.Controls.Add(this.txtScr_Main);
            this.pnl_Head.Controls.Add(this.btn_Exit);
            this.pnl_Head.Controls.Add(this.btn_Advance);
            this.pnl_Head.Controls.Add(this.btn_Limit);
            this.pnl_Head.Controls.Add(this.btn_Delay);
            this.pnl_Head.Controls.Add(this.btn_PEQ);
            this.pnl_Head.Controls.Add(this.btn_Gain);
            this.pnl_Head.Controls.Add(this.btn_Connect);
            this.pnl_Head.Controls.Add(this.btn_Min);
            this.pnl_Head.Controls.Add(this.btn_Preset);
            this.pnl_Head.Controls.Add(this.btn_Home);
            this.pnl_Head.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Head.Location = new System.Drawing.Point(0, 0);
            this.pnl_Head.MouseWheelScroll = true;
            this.pnl_Head.Name = "pnl_Head";
            this.pnl_Head.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Head.Size = new System.Drawing.Size(1186, 100);
            this.pnl_Head.TabIndex = 0;
            // 
            // txtScr_Main
            // 
            this.txtScr_Main.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("txtScr_Main.BackgroundImage")));
            this.txtScr_Main.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtScr_Main.ForeColor = System.Drawing.Color.FromArgb(196, 211, 218);
            this.txtScr_Main.LargeForeColor = System.Drawing.Color.Red;
            this.txtScr_Main.LargeTextFont = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtScr_Main.Location = new System.Drawing.Point(469, 3);
            this.txtScr_Main.Logo = ((System.Drawing.Image)(resources.GetObject("txtScr_Main.Logo")));
            this.txtScr_Main.MaxValue = 100F;
            this.txtScr_Main.Name = "txtScr_Main";
            this.txtScr_Main.ShowBar = false;
            this.txtScr_Main.ShowLargeText = false;
            this.txtScr_Main.ShowLogo = false;
            this.txtScr_Main.Size = new System.Drawing.Size(251, 89);
            this.txtScr_Main.TabIndex = 0;
            this.txtScr_Main.Text = "-12dB";
            this.txtScr_Main.TitleFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtScr_Main.TitleForeColor = System.Drawing.Color.FromArgb(196, 211, 218);
            this.txtScr_Main.TitleText = "OUT 1  VOL";
            this.txtScr_Main.Value = 0F;
            // 
            // btn_Exit
            // 
            this.btn_Exit.BackColor = System.Drawing.Color.Transparent;
            this.btn_Exit.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Exit.Font = new System.Drawing.Font("Calibri", 10.5F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Exit.FontColor = System.Drawing.Color.White;
            this.btn_Exit.Location = new System.Drawing.Point(1093, 3);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Exit.NormalHoverImage")));
            this.btn_Exit.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Exit.NormalImage")));
            this.btn_Exit.Selected = false;
            this.btn_Exit.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_Exit.SelectedImage")));
            this.btn_Exit.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Exit.SelectHoverImage")));
            this.btn_Exit.Size = new System.Drawing.Size(87, 95);
            this.btn_Exit.TabIndex = 3;
            this.btn_Exit.TabStop = false;
            this.btn_Exit.Text = "Exit";
            this.btn_Exit.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // btn_Advance
            // 
            this.btn_Advance.BackColor = System.Drawing.Color.Transparent;
            this.btn_Advance.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Advance.Font = new System.Drawing.Font("Calibri", 10.5F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Advance.FontColor = System.Drawing.Color.White;
            this.btn_Advance.Location = new System.Drawing.Point(732, 3);
            this.btn_Advance.Name = "btn_Advance";
            this.btn_Advance.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Advance.NormalHoverImage")));
            this.btn_Advance.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Advance.NormalImage")));
            this.btn_Advance.Selected = false;
            this.btn_Advance.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_Advance.SelectedImage")));
            this.btn_Advance.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Advance.SelectHoverImage")));
            this.btn_Advance.Size = new System.Drawing.Size(87, 95);
            this.btn_Advance.TabIndex = 9;
            this.btn_Advance.TabStop = false;
            this.btn_Advance.Text = "Advance";
            this.btn_Advance.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_Advance.Click += new System.EventHandler(this.btn_Advance_Click);
            // 
            // btn_Limit
            // 
            this.btn_Limit.BackColor = System.Drawing.Color.Transparent;
            this.btn_Limit.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Limit.Font = new System.Drawing.Font("Calibri", 10.5F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Limit.FontColor = System.Drawing.Color.White;
            this.btn_Limit.Location = new System.Drawing.Point(370, 3);
            this.btn_Limit.Name = "btn_Limit";
            this.btn_Limit.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Limit.NormalHoverImage")));
            this.btn_Limit.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Limit.NormalImage")));
            this.btn_Limit.Selected = false;
            this.btn_Limit.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_Limit.SelectedImage")));
            this.btn_Limit.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Limit.SelectHoverImage")));
            this.btn_Limit.Size = new System.Drawing.Size(87, 95);
            this.btn_Limit.TabIndex = 8;
            this.btn_Limit.TabStop = false;
            this.btn_Limit.Text = "Limit";
            this.btn_Limit.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_Limit.Click += new System.EventHandler(this.btn_Limit_Click);
            // 
            // btn_Delay
            // 
            this.btn_Delay.BackColor = System.Drawing.Color.Transparent;
            this.btn_Delay.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Delay.Font = new System.Drawing.Font("Calibri", 10.5F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Delay.FontColor = System.Drawing.Color.White;
            this.btn_Delay.Location = new System.Drawing.Point(279, 3);
            this.btn_Delay.Name = "btn_Delay";
            this.btn_Delay.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Delay.NormalHoverImage")));
            this.btn_Delay.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Delay.NormalImage")));
            this.btn_Delay.Selected = false;
            this.btn_Delay.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_Delay.SelectedImage")));
            this.btn_Delay.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Delay.SelectHoverImage")));
            this.btn_Delay.Size = new System.Drawing.Size(87, 95);
            this.btn_Delay.TabIndex = 7;
            this.btn_Delay.TabStop = false;
            this.btn_Delay.Text = "Delay";
            this.btn_Delay.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_Delay.Click += new System.EventHandler(this.btn_Delay_Click);
            // 
            // btn_PEQ
            // 
            this.btn_PEQ.BackColor = System.Drawing.Color.Transparent;
            this.btn_PEQ.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_PEQ.Font = new System.Drawing.Font("Calibri", 10.5F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_PEQ.FontColor = System.Drawing.Color.White;
            this.btn_PEQ.Location = new System.Drawing.Point(188, 3);
            this.btn_PEQ.Name = "btn_PEQ";
            this.btn_PEQ.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_PEQ.NormalHoverImage")));
            this.btn_PEQ.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_PEQ.NormalImage")));
            this.btn_PEQ.Selected = false;
            this.btn_PEQ.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_PEQ.SelectedImage")));
            this.btn_PEQ.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_PEQ.SelectHoverImage")));
            this.btn_PEQ.Size = new System.Drawing.Size(87, 95);
            this.btn_PEQ.TabIndex = 6;
            this.btn_PEQ.TabStop = false;
            this.btn_PEQ.Text = "PEQ";
            this.btn_PEQ.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_PEQ.Click += new System.EventHandler(this.btn_PEQ_Click);
            // 
            // btn_Gain
            // 
            this.btn_Gain.BackColor = System.Drawing.Color.Transparent;
            this.btn_Gain.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Gain.Font = new System.Drawing.Font("Calibri", 10.5F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Gain.FontColor = System.Drawing.Color.White;
            this.btn_Gain.Location = new System.Drawing.Point(97, 3);
            this.btn_Gain.Name = "btn_Gain";
            this.btn_Gain.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Gain.NormalHoverImage")));
            this.btn_Gain.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Gain.NormalImage")));
            this.btn_Gain.Selected = false;
            this.btn_Gain.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_Gain.SelectedImage")));
            this.btn_Gain.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Gain.SelectHoverImage")));
            this.btn_Gain.Size = new System.Drawing.Size(87, 95);
            this.btn_Gain.TabIndex = 5;
            this.btn_Gain.TabStop = false;
            this.btn_Gain.Text = "Gain";
            this.btn_Gain.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_Gain.Click += new System.EventHandler(this.btn_Gain_Click);
            // 
            // btn_Connect
            // 
            this.btn_Connect.BackColor = System.Drawing.Color.Transparent;
            this.btn_Connect.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Connect.Font = new System.Drawing.Font("Calibri", 10.5F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Connect.FontColor = System.Drawing.Color.White;
            this.btn_Connect.Location = new System.Drawing.Point(823, 3);
            this.btn_Connect.Name = "btn_Connect";
            this.btn_Connect.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Connect.NormalHoverImage")));
            this.btn_Connect.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Connect.NormalImage")));
            this.btn_Connect.Selected = false;
            this.btn_Connect.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_Connect.SelectedImage")));
            this.btn_Connect.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Connect.SelectHoverImage")));
            this.btn_Connect.Size = new System.Drawing.Size(87, 95);
            this.btn_Connect.TabIndex = 4;
            this.btn_Connect.TabStop = false;
            this.btn_Connect.Text = "Connect";
            this.btn_Connect.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_Connect.Click += new System.EventHandler(this.btn_Connect_Click);
            // 
            // btn_Min
            // 
            this.btn_Min.BackColor = System.Drawing.Color.Transparent;
            this.btn_Min.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Min.Font = new System.Drawing.Font("Calibri", 10.5F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Min.FontColor = System.Drawing.Color.White;
            this.btn_Min.Location = new System.Drawing.Point(1003, 3);
            this.btn_Min.Name = "btn_Min";
            this.btn_Min.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Min.NormalHoverImage")));
            this.btn_Min.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Min.NormalImage")));
            this.btn_Min.Selected = false;
            this.btn_Min.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_Min.SelectedImage")));
            this.btn_Min.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Min.SelectHoverImage")));
            this.btn_Min.Size = new System.Drawing.Size(87, 95);
            this.btn_Min.TabIndex = 2;
            this.btn_Min.TabStop = false;
            this.btn_Min.Text = "Tool";
            this.btn_Min.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_Min.Click += new System.EventHandler(this.btn_Min_Click);
            // 
            // btn_Preset
            // 
            this.btn_Preset.BackColor = System.Drawing.Color.Transparent;
            this.btn_Preset.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Preset.Font = new System.Drawing.Font("Calibri", 10.5F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Preset.FontColor = System.Drawing.Color.White;
            this.btn_Preset.Location = new System.Drawing.Point(913, 3);
            this.btn_Preset.Name = "btn_Preset";
            this.btn_Preset.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Preset.NormalHoverImage")));
            this.btn_Preset.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Preset.NormalImage")));
            this.btn_Preset.Selected = false;
            this.btn_Preset.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_Preset.SelectedImage")));
            this.btn_Preset.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Preset.SelectHoverImage")));
            this.btn_Preset.Size = new System.Drawing.Size(87, 95);
            this.btn_Preset.TabIndex = 1;
            this.btn_Preset.TabStop = false;
            this.btn_Preset.Text = "Preset";
            this.btn_Preset.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_Preset.Click += new System.EventHandler(this.btn_Preset_Click);
            // 
            // btn_Home
            // 
            this.btn_Home.BackColor = System.Drawing.Color.Transparent;
            this.btn_Home.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Home.Font = new System.Drawing.Font("Calibri", 10.5F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Home.FontColor = System.Drawing.Color.White;
            this.btn_Home.Location = new System.Drawing.Point(6, 3);
            this.btn_Home.Name = "btn_Home";
            this.btn_Home.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Home.NormalHoverImage")));
            this.btn_Home.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Home.NormalImage")));
            this.btn_Home.Selected = true;
            this.btn_Home.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_Home.SelectedImage")));
            this.btn_Home.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Home.SelectHoverImage")));
            this.btn_Home.Size = new System.Drawing.Size(87, 95);
            this.btn_Home.TabIndex = 0;
            this.btn_Home.TabStop = false;
            this.btn_Home.Text = "Home";
            this.btn_Home.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_Home.Click += new System.EventHandler(this.btn_Home_Click);
            // 
            // tm_Broadcast
            // 
            this.tm_Broadcast.AutoReset = false;
            this.tm_Broadcast.Channel = null;
            this.tm_Broadcast.EqIndex = 0;
            this.tm_Broadcast.HlpfType = "0";
            this.tm_Broadcast.Interval = 1000D;
            this.tm_Broadcast.SynchronizingObject = this;
            this.tm_Broadcast.Tag = null;
            // 
            // tm_Screen
            // 
            this.tm_Screen.AutoReset = false;
            this.tm_Screen.Channel = null;
            this.tm_Screen.EqIndex = 0;
            this.tm_Screen.HlpfType = "0";
            this.tm_Screen.Interval = 1000D;
            this.tm_Screen.SynchronizingObject = this;
            this.tm_Screen.Tag = null;
            // 
            // tm
            // 
            this.tm.Interval = 2000;
            this.tm.Tick += new System.EventHandler(this.tm_Tick);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(20, 31, 47);
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(1186, 722);
            this.Controls.Add(this.pnl_Main);
            this.Controls.Add(this.pnl_Head);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmMain";
            this.Text = "DA Studio Car";
            this.Load += new System.EventHandler(this.FrmMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Main)).EndInit();
            this.pnl_Head.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btn_Exit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Advance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Limit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Delay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_PEQ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Gain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Connect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Preset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Home)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Broadcast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Screen)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
