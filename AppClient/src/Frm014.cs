/*
 * Keeps four output channel views and a panel of speaker buttons in step with the current device's
 * DevMess and with AppCommon.OutSetDt. The constructor wires the events, and Load runs
 * RefreshForm, which copies the model into the views, enables each view from its table row, binds
 * each button to a channel and sets the link badges. User edits write to the model first and then
 * queue a frame through FrameBuild.BuildFrame. Meter readings come from a polling loop: the 75 ms
 * timer queues a meter request, and DataReceive.DspVuEvents later triggers DspVuRefresh, which
 * copies the levels into the views.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevOperate;

namespace AppClient
{
    /// <summary>
    /// Output page for the four channel views and the speaker map. Every value is read from and
    /// written to the DevMess held in CSysMess.CurDevRow["mess"], and each change is queued to the
    /// device as a frame.
    /// </summary>
    public class Frm014 : BaseForm, IForm, ILangForm
    {
        private AppControl.MyTimer VuTm;
        /// <summary>
        /// The channel views are named Out0 to Out3, and each Name is the key used in GainList,
        /// DelayList, DspVuList and the chn column of OutSetDt.
        /// </summary>
        private MyChannelView Out2;
        private MyChannelView Out0;
        private MyChannelView Out3;
        private MyChannelView Out1;
        private AppControl.MyPanel pnl;
        /// <summary>
        /// The speaker buttons start with an empty Channel, and RefreshForm binds each one from its
        /// Tag.
        /// </summary>
        private SpeakButton myImageButton6;
        private SpeakButton hlspk;
        private SpeakButton btn_Connect;
        private SpeakButton lsw;
        private SpeakButton rsw;
        private SpeakButton sw;
        private SpeakButton myImageButton4;
        private SpeakButton myImageButton5;
        private SpeakButton myImageButton7;
        private SpeakButton myImageButton8;
        private SpeakButton myImageButton3;
        private SpeakButton myImageButton2;
        private SpeakButton myImageButton1;
        private SpeakButton myImageButton10;
        private SpeakButton myImageButton9;
        private System.ComponentModel.IContainer components = null;

        public Frm014()
        {
            InitializeComponent();
            this.VuTm.Elapsed += VuTm_Elapsed;
            // The handler stays subscribed for the life of the form, so DspVuRefresh checks for a
            // disposed form before it touches any control.
            DataReceive.DspVuEvents += DspVuRefresh;
            // With AutoReset on, the timer fires repeatedly at the designer Interval rather than
            // once. It is enabled here, before Load, and VuTm_Elapsed decides on each tick whether
            // to poll.
            this.VuTm.AutoReset = true;
            this.VuTm.Enabled = true;
            // Every child of pnl is cast to SpeakButton; any other control there gives null and
            // throws on the subscription.
            foreach (Control btn in this.pnl.Controls)
            {
                SpeakButton spk = btn as SpeakButton;
                spk.Click += spk_Click;
                spk.MouseEnter += spk_MouseEnter;
                spk.MouseLeave += spk_MouseLeave;
            }

            // Only direct MyChannelView children raise value changes; the buttons inside pnl are
            // not included.
            foreach (Control ctl in this.Controls)
            {
                if (!(ctl is MyChannelView))
                    continue;
                MyChannelView vOut = ctl as MyChannelView;
                vOut.ValueChanged += Out_ValueChanged;
            }
        }

        /// <summary>
        /// The first RefreshForm runs here, so the views show the model when the page first
        /// appears.
        /// </summary>
        private void Frm014_Load(object sender, EventArgs e)
        {
            RefreshForm();
        }
        /// <summary>
        /// Only copies model and table values into the controls and queues no frames itself.
        /// CurDevRow["mess"] must hold a DevMess.
        /// </summary>
        public void RefreshForm()
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            foreach (Control ctl in this.Controls)
            {
                if (!(ctl is MyChannelView))
                    continue;
                MyChannelView vOut = ctl as MyChannelView;
                vOut.Gain = mess.GainList[vOut.Name].Gain.Value;
                vOut.Phase = mess.GainList[vOut.Name].Gain.Phase;
                vOut.Delay = mess.DelayList[vOut.Name].Delay.Time;
                vOut.Mute = mess.GainList[vOut.Name].Gain.Mute;
                // Assumes OutSetDt has a row for every channel view name; rws[0] throws otherwise.
                var rws = AppCommon.OutSetDt.Select("chn='" + vOut.Name + "'");
                vOut.Text = rws[0]["text"].ToString();
            }
            var dt = AppCommon.OutSetDt;

            // Every OutSetDt row sets Enabled on its view, so a view with no row keeps whatever
            // Enabled state it had before.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // A row with an empty FiledName disables its channel view. Its chn must equal a
                // view's Name, or vOut is null.
                if (dt.Rows[i]["FiledName"].ToString() == "")
                {
                    string vChn = dt.Rows[i]["chn"].ToString();
                    MyChannelView vOut = this.Controls[vChn] as MyChannelView;
                    vOut.Enabled = false;

                }
                else
                {
                    string vChn = dt.Rows[i]["chn"].ToString();
                    MyChannelView vOut = this.Controls[vChn] as MyChannelView;
                    vOut.Enabled = true;
                }

            }

            // Each button's Tag is a comma-separated list of field names, so Tag must be non-null.
            // The first name found in OutSetDt's filedname column binds the button to that row's
            // channel. Buttons with no match are hidden.
            foreach (Control ctl in this.pnl.Controls)
            {
                var fields = ctl.Tag.ToString().Split(',');
                if (fields.Length == 0)
                    continue;
                // The flag is recomputed on each refresh, so a button hidden earlier becomes
                // visible again once a later table has a matching row.
                bool flag = false;
                // Tag order sets priority. For Tag "lfc,ffc", "lfc" is tried first, and "ffc" is
                // used only when no row has filedname "lfc".
                foreach (string field in fields)
                {
                    var rws = AppCommon.OutSetDt.Select("filedname='" + field + "'");
                    if (rws.Length > 0)
                    {                        

                        SpeakButton spk = ctl as SpeakButton;
                        spk.Channel = rws[0]["chn"].ToString();
                        // The button's mute image starts from the model's mute, so it matches the
                        // device state without a click.
                        spk.Mute = mess.GainList[spk.Channel].Gain.Mute;
                        // Builds the 1-based label, e.g. chn "Out2" gives 2 + 1, so the tooltip
                        // reads "<text>/Out 3".
                        string vOut = "Out " + (int.Parse(rws[0]["chn"].ToString().Replace("Out", "")) + 1);
                        spk.ToolTipText = rws[0]["text"].ToString() + "/" + vOut;
                        flag = true;
                        break;
                    }
                }
                ctl.Visible = flag;
            }
            // Runs last so the link badges match the current LrLink setting.
            SetLink();
        }
        /// <summary>
        /// Limits come from the first matching Gain and Delay rows in defdt. The level meter range
        /// is set to the gain range.
        /// </summary>
        public void InitiParam()
        {
            string module = "module='GAIN' and chntype='Out'";
            DataTable defdt = CSysMess.CurDevRow["defdt"] as DataTable;
            var GainRows = defdt.Select(module + " and parmname='Gain'");
            var DelayRows = defdt.Select("module='Delay' and chntype='Out' and parmname='Time'");
            foreach (Control ctl in this.Controls)
            {
                if (!(ctl is MyChannelView))
                    continue;
                MyChannelView vOut = ctl as MyChannelView;
                // float.Parse uses the current culture, so the maxvalue and minvalue cells must be
                // written in that culture's number format.
                vOut.MaxGainValue = float.Parse(GainRows[0]["maxvalue"].ToString());
                vOut.MinGainValue = float.Parse(GainRows[0]["minvalue"].ToString());
                vOut.MaxDelayValue = float.Parse(DelayRows[0]["maxvalue"].ToString());
                vOut.MinDelayValue = float.Parse(DelayRows[0]["minvalue"].ToString());
                // The meter shares the gain slider's bounds. With defdt limits of -60 and 6, a
                // level of 6 fills the meter.
                vOut.LevelMaxValue = vOut.MaxGainValue;
                vOut.LevelMinValue = vOut.MinGainValue;
            }

        }
        public void SetLanguage()
        {
            // AppCommon.SetText runs first, so the view titles taken from OutSetDt below are the
            // last ones written.
            AppCommon.SetText(this);
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            foreach (Control ctl in this.Controls)
            {
                if (!(ctl is MyChannelView))
                    continue;
                MyChannelView vOut = ctl as MyChannelView;
                var rws = AppCommon.OutSetDt.Select("chn='" + vOut.Name + "'");
                vOut.Text = rws[0]["text"].ToString();
            }
            foreach (Control ctl in this.pnl.Controls)
            {
                // Hidden buttons are skipped. For visible ones, the rws check covers a Channel
                // that no longer has a row in OutSetDt.
                if (!ctl.Visible)
                    continue;

                if (ctl is SpeakButton)
                {
                    SpeakButton btn = ctl as SpeakButton;
                    var rws = AppCommon.OutSetDt.Select("chn='" + btn.Channel + "'");
                    if (rws.Length == 0)
                        continue;
                    string text = "Out " + (int.Parse(rws[0]["chn"].ToString().Replace("Out", "")) + 1);
                    btn.ToolTipText = rws[0]["text"].ToString() + "/" + text;
                }
            }

        }
        /// <summary>
        /// The timer runs every 75 ms on the UI thread, because SynchronizingObject is this form. A
        /// meter request is built only while ReadVu is set, no connection is in progress, and the
        /// device's send queue exists and is empty, so polls never stack up behind queued parameter
        /// frames.
        /// </summary>
        private void VuTm_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (!ReadVu)
                return;
            if (CSysMess.IsConnecting)
                return;
            DevMess curmess = CSysMess.CurDevRow["mess"] as DevMess;
            // The device guid is the key of the device's send queue in DataSend.DevFrameList.
            string devguid = CSysMess.CurDevRow["guid"].ToString();
            if (!DataSend.DevFrameList.ContainsKey(devguid))
                return;
            if (DataSend.DevFrameList[devguid].Count > 0)
                return;

            // Only the request is queued here. The reply reaches the views later through
            // DspVuEvents and DspVuRefresh.
            FrameBuild.BuildVuFrame(CSysMess.CurDevRow);
        }
        /// <summary>
        /// Raised by DataReceive for any device, possibly off the UI thread. Invoke moves the work
        /// to the UI thread, and the guid check drops readings from devices other than the current
        /// one.
        /// </summary>
        private void DspVuRefresh(string key)
        {
            // Checked before Invoke, so no marshalling happens while reading is off.
            if (!ReadVu) return;
            if (this.IsDisposed || !this.IsHandleCreated)
            {
                return;
            }
            // Any exception is dropped, including one from Invoke when the form closes between the
            // handle check and the call.
            try
            {
                this.Invoke(new MethodInvoker(delegate ()
                {
                    // The current device is read when the delegate runs on the UI thread. A
                    // reading from a device that was switched away in the meantime is dropped.
                    if (key != CSysMess.CurDevRow["guid"].ToString())
                        return;
                    DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;

                    foreach (Control ctr in this.Controls)
                    {
                        if (!(ctr is MyChannelView))
                            continue;
                        MyChannelView vOut = ctr as MyChannelView;
                        // A view with no entry in DspVuList keeps its previous level.
                        if (!mess.DspVuList.ContainsKey(vOut.Name))
                            continue;
                        float levelvalue = mess.DspVuList[vOut.Name].DspVu.Level;
                        // An infinite level is replaced by the finite floor -70 before it reaches
                        // the meter.
                        if (float.IsInfinity(levelvalue))
                            levelvalue = -70f;
                        vOut.LevelValue = levelvalue;
                    }
                }));
            }
            catch
            {
            }
        }
        /// <summary>
        /// The mute is stored in the model first, then sent, then mirrored on the channel view. The
        /// search covers nested controls.
        /// </summary>
        private void spk_Click(object sender, EventArgs e)
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            SpeakButton spk = sender as SpeakButton;
            // The button's current Mute is taken as the new state and written to the model before
            // the frame is built from that model entry.
            mess.GainList[spk.Channel].Gain.Mute = spk.Mute;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.GainList[spk.Channel], 5, false);
            // The search is by control Name with searchAllChildren set. RefreshForm makes a button
            // visible only after it sets the button's Channel.
            Control[] ctl = this.Controls.Find(spk.Channel, true);
            if (ctl.Length == 0)
                return;
            MyChannelView vOut = ctl[0] as MyChannelView;
            vOut.Mute = spk.Mute;
        }
        /// <summary>
        /// Any change other than "Delay" sends phase and gain together in one gain frame. Only a
        /// "Gain" change is mirrored to the left/right partner, and only when LrLink is on and a
        /// partner exists.
        /// </summary>
        private void Out_ValueChanged(object sender, EventArgs e)
        {
            // ChangeValue names the property the user changed. Only "Delay" takes the delay path,
            // and every other value takes the gain path.
            MyChannelView vOut = sender as MyChannelView;
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            if (vOut.ChangeValue != "Delay")
            {
                // Phase and gain travel in the same GainList entry. A phase change therefore also
                // resends the current gain, and a gain change resends the phase.
                mess.GainList[vOut.Name].Gain.Phase = vOut.Phase;
                mess.GainList[vOut.Name].Gain.Value = vOut.Gain;
                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.GainList[vOut.Name], 5, false);
                if (AppCommon.LrLink && vOut.ChangeValue == "Gain")
                {
                    // GetLrOtherChn returns "" when the channel has no left/right partner, and
                    // then only one frame is queued.
                    string chn = AppCommon.GetLrOtherChn(vOut.Name);
                    if (chn != "")
                    {
                        MyChannelView vOut2 = this.Controls[chn] as MyChannelView;
                        vOut2.Gain = vOut.Gain;
                        // The model takes the value read back from the partner view rather than
                        // vOut.Gain directly.
                        mess.GainList[chn].Gain.Value = vOut2.Gain;
                        // The partner gets its own gain frame, so a linked gain change queues two
                        // frames, one per channel.
                        FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.GainList[chn], 5, false);
                    }
                }
            }
            else
            {
                // Delay changes go only to the edited channel, even when LrLink is on.
                mess.DelayList[vOut.Name].Delay.Time = vOut.Delay;
                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.DelayList[vOut.Name], 5, false);
            }
        }

        /// <summary>
        /// Hovering a speaker highlights the channel view it is assigned to.
        /// </summary>
        private void spk_MouseEnter(object sender, EventArgs e)
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            SpeakButton spk = sender as SpeakButton;
            Control[] ctl = this.Controls.Find(spk.Channel, true);
            if (ctl.Length == 0)
                return;
            MyChannelView vOut = ctl[0] as MyChannelView;
            // Only the Selected highlight changes. Mute and the model are untouched, and
            // spk_MouseLeave clears the highlight again.
            vOut.Selected = true;
        }

        private void spk_MouseLeave(object sender, EventArgs e)
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            SpeakButton spk = sender as SpeakButton;
            Control[] ctl = this.Controls.Find(spk.Channel, true);
            if (ctl.Length == 0)
                return;
            MyChannelView vOut = ctl[0] as MyChannelView;
            vOut.Selected = false;
        }

        /// <summary>
        /// All links are cleared first, so with LrLink off every view ends at 0 (unlinked). Pairs
        /// are numbered from 1 in side=0 row order. For example, two left rows that both have
        /// partners give links 1,1 and 2,2.
        /// </summary>
        private void SetLink()
        {
            foreach (Control ctl in this.Controls)
            {
                if (!(ctl is MyChannelView))
                    continue;
                MyChannelView vOut = ctl as MyChannelView;
                vOut.Link = 0;
            }
            if (!AppCommon.LrLink)
                return;
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            // Rows with side=0 drive the pairing. Each partner is found from the left channel, so
            // every pair is counted once.
            var rws = AppCommon.OutSetDt.Select("side=0");
            int pair = 1;
            foreach (DataRow rw in rws)
            {
                string chn = rw["chn"].ToString();
                string chn2 = AppCommon.GetLrOtherChn(chn);
                if (chn2 == "")
                    continue;
                // Both chn and its partner name must be top-level controls of the form.
                // this.Controls[name] does not search inside pnl.
                MyChannelView vOut = this.Controls[chn] as MyChannelView;
                vOut.Link = pair;
                MyChannelView vOut2 = this.Controls[chn2] as MyChannelView;
                vOut2.Link = pair;
                pair++;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The components container is released first, then the base form releases its own
            // controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout places Out0 and Out2 on the left, Out1 and Out3 on the right and pnl
        /// between them. It sets the 75 ms timer Interval, with SynchronizingObject set to this
        /// form. It also gives each button its comma-separated Tag of field names for RefreshForm,
        /// and default gain and level ranges of -60 to 6 that InitiParam replaces.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm014));
            this.VuTm = new AppControl.MyTimer();
            this.pnl = new AppControl.MyPanel();
            this.myImageButton10 = new SpeakButton();
            this.myImageButton9 = new SpeakButton();
            this.myImageButton4 = new SpeakButton();
            this.myImageButton5 = new SpeakButton();
            this.myImageButton7 = new SpeakButton();
            this.myImageButton8 = new SpeakButton();
            this.myImageButton3 = new SpeakButton();
            this.myImageButton2 = new SpeakButton();
            this.btn_Connect = new SpeakButton();
            this.myImageButton1 = new SpeakButton();
            this.sw = new SpeakButton();
            this.rsw = new SpeakButton();
            this.lsw = new SpeakButton();
            this.hlspk = new SpeakButton();
            this.myImageButton6 = new SpeakButton();
            this.Out2 = new MyChannelView();
            this.Out0 = new MyChannelView();
            this.Out3 = new MyChannelView();
            this.Out1 = new MyChannelView();
            ((System.ComponentModel.ISupportInitialize)(this.VuTm)).BeginInit();
            this.pnl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Connect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sw)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rsw)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lsw)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlspk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out1)).BeginInit();
            this.SuspendLayout();
            // 
            // VuTm
            // 
            this.VuTm.Channel = null;
            this.VuTm.EqIndex = 0;
            this.VuTm.HlpfType = "0";
            this.VuTm.Interval = 75D;
            this.VuTm.SynchronizingObject = this;
            this.VuTm.Tag = null;
            // 
            // pnl
            // 
            this.pnl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnl.BackgroundImage")));
            this.pnl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pnl.Border3DStyle = AppControl.MyPanel.BorderMode.Etched;
            this.pnl.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.pnl.Controls.Add(this.myImageButton10);
            this.pnl.Controls.Add(this.myImageButton9);
            this.pnl.Controls.Add(this.myImageButton4);
            this.pnl.Controls.Add(this.myImageButton5);
            this.pnl.Controls.Add(this.myImageButton7);
            this.pnl.Controls.Add(this.myImageButton8);
            this.pnl.Controls.Add(this.myImageButton3);
            this.pnl.Controls.Add(this.myImageButton2);
            this.pnl.Controls.Add(this.btn_Connect);
            this.pnl.Controls.Add(this.myImageButton1);
            this.pnl.Controls.Add(this.sw);
            this.pnl.Controls.Add(this.rsw);
            this.pnl.Controls.Add(this.lsw);
            this.pnl.Controls.Add(this.hlspk);
            this.pnl.Controls.Add(this.myImageButton6);
            this.pnl.Location = new System.Drawing.Point(184, 0);
            this.pnl.MouseWheelScroll = true;
            this.pnl.Name = "pnl";
            this.pnl.Padding = new System.Windows.Forms.Padding(0);
            this.pnl.Size = new System.Drawing.Size(273, 490);
            this.pnl.TabIndex = 16;
            // 
            // myImageButton10
            // 
            this.myImageButton10.BackColor = System.Drawing.Color.Transparent;
            this.myImageButton10.Channel = "";
            this.myImageButton10.DialogResult = System.Windows.Forms.DialogResult.None;
            this.myImageButton10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myImageButton10.FontColor = System.Drawing.Color.White;
            this.myImageButton10.Location = new System.Drawing.Point(109, 94);
            this.myImageButton10.Mute = 0;
            this.myImageButton10.MuteHoverImage = ((System.Drawing.Image)(resources.GetObject("myImageButton10.MuteHoverImage")));
            this.myImageButton10.MuteImage = ((System.Drawing.Image)(resources.GetObject("myImageButton10.MuteImage")));
            this.myImageButton10.Name = "myImageButton10";
            this.myImageButton10.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("myImageButton10.NormalHoverImage")));
            this.myImageButton10.NormalImage = ((System.Drawing.Image)(resources.GetObject("myImageButton10.NormalImage")));
            this.myImageButton10.Size = new System.Drawing.Size(55, 39);
            this.myImageButton10.TabIndex = 43;
            this.myImageButton10.TabStop = false;
            this.myImageButton10.Tag = "lfc,ffc";
            this.myImageButton10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.myImageButton10.ToolTipText = null;
            // 
            // myImageButton9
            // 
            this.myImageButton9.BackColor = System.Drawing.Color.Transparent;
            this.myImageButton9.Channel = "";
            this.myImageButton9.DialogResult = System.Windows.Forms.DialogResult.None;
            this.myImageButton9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myImageButton9.FontColor = System.Drawing.Color.White;
            this.myImageButton9.Location = new System.Drawing.Point(116, 55);
            this.myImageButton9.Mute = 0;
            this.myImageButton9.MuteHoverImage = ((System.Drawing.Image)(resources.GetObject("myImageButton9.MuteHoverImage")));
            this.myImageButton9.MuteImage = ((System.Drawing.Image)(resources.GetObject("myImageButton9.MuteImage")));
            this.myImageButton9.Name = "myImageButton9";
            this.myImageButton9.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("myImageButton9.NormalHoverImage")));
            this.myImageButton9.NormalImage = ((System.Drawing.Image)(resources.GetObject("myImageButton9.NormalImage")));
            this.myImageButton9.Size = new System.Drawing.Size(40, 44);
            this.myImageButton9.TabIndex = 42;
            this.myImageButton9.TabStop = false;
            this.myImageButton9.Tag = "hfc";
            this.myImageButton9.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.myImageButton9.ToolTipText = null;
            // 
            // myImageButton4
            // 
            this.myImageButton4.BackColor = System.Drawing.Color.Transparent;
            this.myImageButton4.Channel = "";
            this.myImageButton4.DialogResult = System.Windows.Forms.DialogResult.None;
            this.myImageButton4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myImageButton4.FontColor = System.Drawing.Color.White;
            this.myImageButton4.Location = new System.Drawing.Point(226, 300);
            this.myImageButton4.Mute = 0;
            this.myImageButton4.MuteHoverImage = ((System.Drawing.Image)(resources.GetObject("myImageButton4.MuteHoverImage")));
            this.myImageButton4.MuteImage = ((System.Drawing.Image)(resources.GetObject("myImageButton4.MuteImage")));
            this.myImageButton4.Name = "myImageButton4";
            this.myImageButton4.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("myImageButton4.NormalHoverImage")));
            this.myImageButton4.NormalImage = ((System.Drawing.Image)(resources.GetObject("myImageButton4.NormalImage")));
            this.myImageButton4.Size = new System.Drawing.Size(37, 43);
            this.myImageButton4.TabIndex = 41;
            this.myImageButton4.TabStop = false;
            this.myImageButton4.Tag = "rrhfc";
            this.myImageButton4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.myImageButton4.ToolTipText = null;
            // 
            // myImageButton5
            // 
            this.myImageButton5.BackColor = System.Drawing.Color.Transparent;
            this.myImageButton5.Channel = "";
            this.myImageButton5.DialogResult = System.Windows.Forms.DialogResult.None;
            this.myImageButton5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myImageButton5.FontColor = System.Drawing.Color.White;
            this.myImageButton5.Location = new System.Drawing.Point(226, 344);
            this.myImageButton5.Mute = 0;
            this.myImageButton5.MuteHoverImage = ((System.Drawing.Image)(resources.GetObject("myImageButton5.MuteHoverImage")));
            this.myImageButton5.MuteImage = ((System.Drawing.Image)(resources.GetObject("myImageButton5.MuteImage")));
            this.myImageButton5.Name = "myImageButton5";
            this.myImageButton5.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("myImageButton5.NormalHoverImage")));
            this.myImageButton5.NormalImage = ((System.Drawing.Image)(resources.GetObject("myImageButton5.NormalImage")));
            this.myImageButton5.Size = new System.Drawing.Size(39, 55);
            this.myImageButton5.TabIndex = 40;
            this.myImageButton5.TabStop = false;
            this.myImageButton5.Tag = "rrffc,rrlfc";
            this.myImageButton5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.myImageButton5.ToolTipText = null;
            // 
            // myImageButton7
            // 
            this.myImageButton7.BackColor = System.Drawing.Color.Transparent;
            this.myImageButton7.Channel = "";
            this.myImageButton7.DialogResult = System.Windows.Forms.DialogResult.None;
            this.myImageButton7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myImageButton7.FontColor = System.Drawing.Color.White;
            this.myImageButton7.Location = new System.Drawing.Point(226, 194);
            this.myImageButton7.Mute = 0;
            this.myImageButton7.MuteHoverImage = ((System.Drawing.Image)(resources.GetObject("myImageButton7.MuteHoverImage")));
            this.myImageButton7.MuteImage = ((System.Drawing.Image)(resources.GetObject("myImageButton7.MuteImage")));
            this.myImageButton7.Name = "myImageButton7";
            this.myImageButton7.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("myImageButton7.NormalHoverImage")));
            this.myImageButton7.NormalImage = ((System.Drawing.Image)(resources.GetObject("myImageButton7.NormalImage")));
            this.myImageButton7.Size = new System.Drawing.Size(39, 55);
            this.myImageButton7.TabIndex = 39;
            this.myImageButton7.TabStop = false;
            this.myImageButton7.Tag = "frlfc";
            this.myImageButton7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.myImageButton7.ToolTipText = null;
            // 
            // myImageButton8
            // 
            this.myImageButton8.BackColor = System.Drawing.Color.Transparent;
            this.myImageButton8.Channel = "";
            this.myImageButton8.DialogResult = System.Windows.Forms.DialogResult.None;
            this.myImageButton8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myImageButton8.FontColor = System.Drawing.Color.White;
            this.myImageButton8.Location = new System.Drawing.Point(226, 130);
            this.myImageButton8.Mute = 0;
            this.myImageButton8.MuteHoverImage = ((System.Drawing.Image)(resources.GetObject("myImageButton8.MuteHoverImage")));
            this.myImageButton8.MuteImage = ((System.Drawing.Image)(resources.GetObject("myImageButton8.MuteImage")));
            this.myImageButton8.Name = "myImageButton8";
            this.myImageButton8.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("myImageButton8.NormalHoverImage")));
            this.myImageButton8.NormalImage = ((System.Drawing.Image)(resources.GetObject("myImageButton8.NormalImage")));
            this.myImageButton8.Size = new System.Drawing.Size(39, 55);
            this.myImageButton8.TabIndex = 38;
            this.myImageButton8.TabStop = false;
            this.myImageButton8.Tag = "frcfc,frchfc,frclfc,frffc";
            this.myImageButton8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.myImageButton8.ToolTipText = null;
            // 
            // myImageButton3
            // 
            this.myImageButton3.BackColor = System.Drawing.Color.Transparent;
            this.myImageButton3.Channel = "";
            this.myImageButton3.DialogResult = System.Windows.Forms.DialogResult.None;
            this.myImageButton3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myImageButton3.FontColor = System.Drawing.Color.White;
            this.myImageButton3.Location = new System.Drawing.Point(8, 300);
            this.myImageButton3.Mute = 0;
            this.myImageButton3.MuteHoverImage = ((System.Drawing.Image)(resources.GetObject("myImageButton3.MuteHoverImage")));
            this.myImageButton3.MuteImage = ((System.Drawing.Image)(resources.GetObject("myImageButton3.MuteImage")));
            this.myImageButton3.Name = "myImageButton3";
            this.myImageButton3.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("myImageButton3.NormalHoverImage")));
            this.myImageButton3.NormalImage = ((System.Drawing.Image)(resources.GetObject("myImageButton3.NormalImage")));
            this.myImageButton3.Size = new System.Drawing.Size(37, 43);
            this.myImageButton3.TabIndex = 37;
            this.myImageButton3.TabStop = false;
            this.myImageButton3.Tag = "rlhfc";
            this.myImageButton3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.myImageButton3.ToolTipText = null;
            // 
            // myImageButton2
            // 
            this.myImageButton2.BackColor = System.Drawing.Color.Transparent;
            this.myImageButton2.Channel = "";
            this.myImageButton2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.myImageButton2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myImageButton2.FontColor = System.Drawing.Color.White;
            this.myImageButton2.Location = new System.Drawing.Point(6, 344);
            this.myImageButton2.Mute = 0;
            this.myImageButton2.MuteHoverImage = ((System.Drawing.Image)(resources.GetObject("myImageButton2.MuteHoverImage")));
            this.myImageButton2.MuteImage = ((System.Drawing.Image)(resources.GetObject("myImageButton2.MuteImage")));
            this.myImageButton2.Name = "myImageButton2";
            this.myImageButton2.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("myImageButton2.NormalHoverImage")));
            this.myImageButton2.NormalImage = ((System.Drawing.Image)(resources.GetObject("myImageButton2.NormalImage")));
            this.myImageButton2.Size = new System.Drawing.Size(39, 55);
            this.myImageButton2.TabIndex = 36;
            this.myImageButton2.TabStop = false;
            this.myImageButton2.Tag = "rlffc,rllfc";
            this.myImageButton2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.myImageButton2.ToolTipText = null;
            // 
            // btn_Connect
            // 
            this.btn_Connect.BackColor = System.Drawing.Color.Transparent;
            this.btn_Connect.Channel = "";
            this.btn_Connect.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Connect.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Connect.FontColor = System.Drawing.Color.White;
            this.btn_Connect.Location = new System.Drawing.Point(226, 89);
            this.btn_Connect.Mute = 0;
            this.btn_Connect.MuteHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Connect.MuteHoverImage")));
            this.btn_Connect.MuteImage = ((System.Drawing.Image)(resources.GetObject("btn_Connect.MuteImage")));
            this.btn_Connect.Name = "btn_Connect";
            this.btn_Connect.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Connect.NormalHoverImage")));
            this.btn_Connect.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Connect.NormalImage")));
            this.btn_Connect.Size = new System.Drawing.Size(37, 43);
            this.btn_Connect.TabIndex = 24;
            this.btn_Connect.TabStop = false;
            this.btn_Connect.Tag = "frhfc";
            this.btn_Connect.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_Connect.ToolTipText = null;
            // 
            // myImageButton1
            // 
            this.myImageButton1.BackColor = System.Drawing.Color.Transparent;
            this.myImageButton1.Channel = "";
            this.myImageButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.myImageButton1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myImageButton1.FontColor = System.Drawing.Color.White;
            this.myImageButton1.Location = new System.Drawing.Point(6, 194);
            this.myImageButton1.Mute = 0;
            this.myImageButton1.MuteHoverImage = ((System.Drawing.Image)(resources.GetObject("myImageButton1.MuteHoverImage")));
            this.myImageButton1.MuteImage = ((System.Drawing.Image)(resources.GetObject("myImageButton1.MuteImage")));
            this.myImageButton1.Name = "myImageButton1";
            this.myImageButton1.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("myImageButton1.NormalHoverImage")));
            this.myImageButton1.NormalImage = ((System.Drawing.Image)(resources.GetObject("myImageButton1.NormalImage")));
            this.myImageButton1.Size = new System.Drawing.Size(39, 55);
            this.myImageButton1.TabIndex = 35;
            this.myImageButton1.TabStop = false;
            this.myImageButton1.Tag = "fllfc";
            this.myImageButton1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.myImageButton1.ToolTipText = null;
            // 
            // sw
            // 
            this.sw.BackColor = System.Drawing.Color.Transparent;
            this.sw.Channel = "";
            this.sw.DialogResult = System.Windows.Forms.DialogResult.None;
            this.sw.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sw.FontColor = System.Drawing.Color.White;
            this.sw.Location = new System.Drawing.Point(106, 398);
            this.sw.Mute = 0;
            this.sw.MuteHoverImage = ((System.Drawing.Image)(resources.GetObject("sw.MuteHoverImage")));
            this.sw.MuteImage = ((System.Drawing.Image)(resources.GetObject("sw.MuteImage")));
            this.sw.Name = "sw";
            this.sw.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("sw.NormalHoverImage")));
            this.sw.NormalImage = ((System.Drawing.Image)(resources.GetObject("sw.NormalImage")));
            this.sw.Size = new System.Drawing.Size(60, 47);
            this.sw.TabIndex = 33;
            this.sw.TabStop = false;
            this.sw.Tag = "sw";
            this.sw.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.sw.ToolTipText = null;
            // 
            // rsw
            // 
            this.rsw.BackColor = System.Drawing.Color.Transparent;
            this.rsw.Channel = "";
            this.rsw.DialogResult = System.Windows.Forms.DialogResult.None;
            this.rsw.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rsw.FontColor = System.Drawing.Color.White;
            this.rsw.Location = new System.Drawing.Point(167, 398);
            this.rsw.Mute = 0;
            this.rsw.MuteHoverImage = ((System.Drawing.Image)(resources.GetObject("rsw.MuteHoverImage")));
            this.rsw.MuteImage = ((System.Drawing.Image)(resources.GetObject("rsw.MuteImage")));
            this.rsw.Name = "rsw";
            this.rsw.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("rsw.NormalHoverImage")));
            this.rsw.NormalImage = ((System.Drawing.Image)(resources.GetObject("rsw.NormalImage")));
            this.rsw.Size = new System.Drawing.Size(60, 47);
            this.rsw.TabIndex = 34;
            this.rsw.TabStop = false;
            this.rsw.Tag = "rsw";
            this.rsw.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.rsw.ToolTipText = null;
            // 
            // lsw
            // 
            this.lsw.BackColor = System.Drawing.Color.Transparent;
            this.lsw.Channel = "";
            this.lsw.DialogResult = System.Windows.Forms.DialogResult.None;
            this.lsw.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lsw.FontColor = System.Drawing.Color.White;
            this.lsw.Location = new System.Drawing.Point(45, 398);
            this.lsw.Mute = 0;
            this.lsw.MuteHoverImage = ((System.Drawing.Image)(resources.GetObject("lsw.MuteHoverImage")));
            this.lsw.MuteImage = ((System.Drawing.Image)(resources.GetObject("lsw.MuteImage")));
            this.lsw.Name = "lsw";
            this.lsw.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("lsw.NormalHoverImage")));
            this.lsw.NormalImage = ((System.Drawing.Image)(resources.GetObject("lsw.NormalImage")));
            this.lsw.Size = new System.Drawing.Size(60, 47);
            this.lsw.TabIndex = 32;
            this.lsw.TabStop = false;
            this.lsw.Tag = "lsw";
            this.lsw.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lsw.ToolTipText = null;
            // 
            // hlspk
            // 
            this.hlspk.BackColor = System.Drawing.Color.Transparent;
            this.hlspk.Channel = "";
            this.hlspk.DialogResult = System.Windows.Forms.DialogResult.None;
            this.hlspk.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.hlspk.FontColor = System.Drawing.Color.White;
            this.hlspk.Location = new System.Drawing.Point(8, 89);
            this.hlspk.Mute = 0;
            this.hlspk.MuteHoverImage = ((System.Drawing.Image)(resources.GetObject("hlspk.MuteHoverImage")));
            this.hlspk.MuteImage = ((System.Drawing.Image)(resources.GetObject("hlspk.MuteImage")));
            this.hlspk.Name = "hlspk";
            this.hlspk.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("hlspk.NormalHoverImage")));
            this.hlspk.NormalImage = ((System.Drawing.Image)(resources.GetObject("hlspk.NormalImage")));
            this.hlspk.Size = new System.Drawing.Size(37, 43);
            this.hlspk.TabIndex = 28;
            this.hlspk.TabStop = false;
            this.hlspk.Tag = "flhfc";
            this.hlspk.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.hlspk.ToolTipText = null;
            // 
            // myImageButton6
            // 
            this.myImageButton6.BackColor = System.Drawing.Color.Transparent;
            this.myImageButton6.Channel = "";
            this.myImageButton6.DialogResult = System.Windows.Forms.DialogResult.None;
            this.myImageButton6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myImageButton6.FontColor = System.Drawing.Color.White;
            this.myImageButton6.Location = new System.Drawing.Point(6, 130);
            this.myImageButton6.Mute = 0;
            this.myImageButton6.MuteHoverImage = ((System.Drawing.Image)(resources.GetObject("myImageButton6.MuteHoverImage")));
            this.myImageButton6.MuteImage = ((System.Drawing.Image)(resources.GetObject("myImageButton6.MuteImage")));
            this.myImageButton6.Name = "myImageButton6";
            this.myImageButton6.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("myImageButton6.NormalHoverImage")));
            this.myImageButton6.NormalImage = ((System.Drawing.Image)(resources.GetObject("myImageButton6.NormalImage")));
            this.myImageButton6.Size = new System.Drawing.Size(39, 55);
            this.myImageButton6.TabIndex = 29;
            this.myImageButton6.TabStop = false;
            this.myImageButton6.Tag = "flcfc,flchfc,flclfc,flffc";
            this.myImageButton6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.myImageButton6.ToolTipText = null;
            // 
            // Out2
            // 
            this.Out2.ChannleText = "Out 3";
            this.Out2.Delay = 0F;
            this.Out2.Gain = 0F;
            this.Out2.Image = ((System.Drawing.Image)(resources.GetObject("Out2.Image")));
            this.Out2.LevelMaxValue = 6F;
            this.Out2.LevelMinValue = -60F;
            this.Out2.LevelValue = -60F;
            this.Out2.Link = 0;
            this.Out2.Location = new System.Drawing.Point(11, 298);
            this.Out2.MaxDelayValue = 20F;
            this.Out2.MaxGainValue = 6F;
            this.Out2.MinDelayValue = 0F;
            this.Out2.MinGainValue = -60F;
            this.Out2.Mute = 0;
            this.Out2.MuteHoverImage = ((System.Drawing.Image)(resources.GetObject("Out2.MuteHoverImage")));
            this.Out2.MuteImage = ((System.Drawing.Image)(resources.GetObject("Out2.MuteImage")));
            this.Out2.Name = "Out2";
            this.Out2.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("Out2.NormalHoverImage")));
            this.Out2.NormalImage = ((System.Drawing.Image)(resources.GetObject("Out2.NormalImage")));
            this.Out2.Phase = 0;
            this.Out2.Selected = false;
            this.Out2.ShowLevel = false;
            this.Out2.ShowLine = false;
            this.Out2.Size = new System.Drawing.Size(166, 97);
            this.Out2.TabIndex = 22;
            this.Out2.TabStop = false;
            this.Out2.Text = "FL Mid";
            this.Out2.TextAling = MyChannelView.Align.Left;
            this.Out2.TitleFont = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.Out2.TitleForeColor = System.Drawing.Color.White;
            this.Out2.ValueFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Out2.ValueForeColor = System.Drawing.Color.FromArgb(196, 211, 218);
            // 
            // Out0
            // 
            this.Out0.ChannleText = "Out 1";
            this.Out0.Delay = 0F;
            this.Out0.Gain = 0F;
            this.Out0.Image = ((System.Drawing.Image)(resources.GetObject("Out0.Image")));
            this.Out0.LevelMaxValue = 6F;
            this.Out0.LevelMinValue = -60F;
            this.Out0.LevelValue = -60F;
            this.Out0.Link = 0;
            this.Out0.Location = new System.Drawing.Point(11, 95);
            this.Out0.MaxDelayValue = 20F;
            this.Out0.MaxGainValue = 6F;
            this.Out0.MinDelayValue = 0F;
            this.Out0.MinGainValue = -60F;
            this.Out0.Mute = 0;
            this.Out0.MuteHoverImage = ((System.Drawing.Image)(resources.GetObject("Out0.MuteHoverImage")));
            this.Out0.MuteImage = ((System.Drawing.Image)(resources.GetObject("Out0.MuteImage")));
            this.Out0.Name = "Out0";
            this.Out0.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("Out0.NormalHoverImage")));
            this.Out0.NormalImage = ((System.Drawing.Image)(resources.GetObject("Out0.NormalImage")));
            this.Out0.Phase = 0;
            this.Out0.Selected = false;
            this.Out0.ShowLevel = false;
            this.Out0.ShowLine = false;
            this.Out0.Size = new System.Drawing.Size(166, 97);
            this.Out0.TabIndex = 21;
            this.Out0.TabStop = false;
            this.Out0.Text = "FL Hight";
            this.Out0.TextAling = MyChannelView.Align.Left;
            this.Out0.TitleFont = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.Out0.TitleForeColor = System.Drawing.Color.White;
            this.Out0.ValueFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Out0.ValueForeColor = System.Drawing.Color.FromArgb(196, 211, 218);
            // 
            // Out3
            // 
            this.Out3.ChannleText = "Out 4";
            this.Out3.Delay = 0F;
            this.Out3.Gain = 0F;
            this.Out3.Image = ((System.Drawing.Image)(resources.GetObject("Out3.Image")));
            this.Out3.LevelMaxValue = 6F;
            this.Out3.LevelMinValue = -60F;
            this.Out3.LevelValue = -60F;
            this.Out3.Link = 0;
            this.Out3.Location = new System.Drawing.Point(467, 298);
            this.Out3.MaxDelayValue = 20F;
            this.Out3.MaxGainValue = 6F;
            this.Out3.MinDelayValue = 0F;
            this.Out3.MinGainValue = -60F;
            this.Out3.Mute = 0;
            this.Out3.MuteHoverImage = ((System.Drawing.Image)(resources.GetObject("Out3.MuteHoverImage")));
            this.Out3.MuteImage = ((System.Drawing.Image)(resources.GetObject("Out3.MuteImage")));
            this.Out3.Name = "Out3";
            this.Out3.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("Out3.NormalHoverImage")));
            this.Out3.NormalImage = ((System.Drawing.Image)(resources.GetObject("Out3.NormalImage")));
            this.Out3.Phase = 0;
            this.Out3.Selected = false;
            this.Out3.ShowLevel = false;
            this.Out3.ShowLine = false;
            this.Out3.Size = new System.Drawing.Size(166, 97);
            this.Out3.TabIndex = 18;
            this.Out3.TabStop = false;
            this.Out3.Text = "FR Mid";
            this.Out3.TextAling = MyChannelView.Align.Left;
            this.Out3.TitleFont = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.Out3.TitleForeColor = System.Drawing.Color.White;
            this.Out3.ValueFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Out3.ValueForeColor = System.Drawing.Color.FromArgb(196, 211, 218);
            // 
            // Out1
            // 
            this.Out1.ChannleText = "Out 2";
            this.Out1.Delay = 0F;
            this.Out1.Gain = 0F;
            this.Out1.Image = ((System.Drawing.Image)(resources.GetObject("Out1.Image")));
            this.Out1.LevelMaxValue = 6F;
            this.Out1.LevelMinValue = -60F;
            this.Out1.LevelValue = -60F;
            this.Out1.Link = 0;
            this.Out1.Location = new System.Drawing.Point(467, 95);
            this.Out1.MaxDelayValue = 20F;
            this.Out1.MaxGainValue = 6F;
            this.Out1.MinDelayValue = 0F;
            this.Out1.MinGainValue = -60F;
            this.Out1.Mute = 0;
            this.Out1.MuteHoverImage = ((System.Drawing.Image)(resources.GetObject("Out1.MuteHoverImage")));
            this.Out1.MuteImage = ((System.Drawing.Image)(resources.GetObject("Out1.MuteImage")));
            this.Out1.Name = "Out1";
            this.Out1.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("Out1.NormalHoverImage")));
            this.Out1.NormalImage = ((System.Drawing.Image)(resources.GetObject("Out1.NormalImage")));
            this.Out1.Phase = 0;
            this.Out1.Selected = false;
            this.Out1.ShowLevel = false;
            this.Out1.ShowLine = false;
            this.Out1.Size = new System.Drawing.Size(166, 97);
            this.Out1.TabIndex = 17;
            this.Out1.TabStop = false;
            this.Out1.Text = "FR Hight";
            this.Out1.TextAling = MyChannelView.Align.Left;
            this.Out1.TitleFont = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.Out1.TitleForeColor = System.Drawing.Color.White;
            this.Out1.ValueFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Out1.ValueForeColor = System.Drawing.Color.FromArgb(196, 211, 218);
            // 
            // Frm014
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(20, 31, 47);
            this.ClientSize = new System.Drawing.Size(638, 490);
            this.Controls.Add(this.Out2);
            this.Controls.Add(this.Out0);
            this.Controls.Add(this.Out3);
            this.Controls.Add(this.Out1);
            this.Controls.Add(this.pnl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm014";
            this.Text = "Frm014";
            this.Load += new System.EventHandler(this.Frm014_Load);
            ((System.ComponentModel.ISupportInitialize)(this.VuTm)).EndInit();
            this.pnl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Connect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sw)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rsw)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lsw)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlspk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
