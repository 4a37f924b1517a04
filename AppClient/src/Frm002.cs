/*
 * Shows the current device's input gain strips (In0–In5) and keeps them in sync with the DevMess
 * object stored in CSysMess.CurDevRow["mess"]. InitiParam sets ranges and visibility from the
 * device's defaults table, and RefreshForm reloads gain, mute, phase and PEQ values. It also shows
 * only the channel-map buttons whose tags match AppCommon.OutSetDt. User edits are written back
 * into DevMess and sent through FrameBuild: phase and mute are sent at once, while slider changes
 * are held until the tm timer fires. Meanwhile VuTm keeps requesting VU frames, and DataReceive
 * pushes the replies to DspVuRefresh, which moves the level meters; the ReadVu flag pauses this
 * polling while gain is being edited.
 */
using System;
using System.Data;
using System.Windows.Forms;
using AppControl;
using DevOperate;
using System.Threading;
using System.Timers;

namespace AppClient
{
    public partial class Frm002 : BaseForm, IForm, ILangForm
    {
        /// <summary>
        /// Strips are matched to DevMess.GainList, PeqList and DspVuList by control Name, so a
        /// strip's Name decides which device channel it shows.
        /// </summary>
        private MyPanel pnl_Main;
        private MyTextBar In5;
        private MyTextBar In4;
        private MyTextBar In3;
        private MyTextBar In2;
        private MyTextBar In1;
        private MyTextBar In0;
        /// <summary>
        /// VuTm fires every 75 ms to poll VU levels, and tm fires 150 ms after a slider change;
        /// both are System.Timers.Timer instances raised on this form's thread through
        /// SynchronizingObject.
        /// </summary>
        private MyTimer VuTm;
        private MyTimer tm;
        private PictureBox myPanel1;
        private MyImageButton btn_Output;
        private MyImageButton btn_Input;
        private MyPanel pnl_Btn;
        private MyPanel pnl;
        /// <summary>
        /// The Tag of each button is a comma-separated list of field names, which RefreshForm
        /// checks against AppCommon.OutSetDt to decide visibility.
        /// </summary>
        private MyImageButton myImageButton12;
        private MyImageButton myImageButton13;
        private MyImageButton myImageButton14;
        private MyImageButton myImageButton22;
        private MyImageButton myImageButton21;
        private MyImageButton myImageButton15;
        private MyImageButton myImageButton23;
        private MyImageButton myImageButton19;
        private MyImageButton myImageButton16;
        private MyImageButton myImageButton25;
        private MyImageButton myImageButton17;
        private MyImageButton myImageButton20;
        private MyImageButton myImageButton24;
        private MyImageButton myImageButton18;
        private MyImageButton myImageButton26;

        /// <summary>
        /// Hooks up both timers and the static DspVuEvents event, and starts VuTm right away; tm
        /// stays off until tb_ValueChanged arms it.
        /// </summary>
        public Frm002()
        {
            InitializeComponent();
           
            ((System.Timers.Timer)(this.VuTm)).Elapsed += new System.Timers.ElapsedEventHandler(this.VuTm_Elapsed);
            ((System.Timers.Timer)(this.tm)).Elapsed += new System.Timers.ElapsedEventHandler(this.tm_Elapsed);
            DataReceive.DspVuEvents += new DevOperate.DataReceive.VuEvents(this.DspVuRefresh);
            // Only MyTextBar children get the gain handlers; other controls on pnl_Main are
            // skipped.
            foreach (Control ctl in this.pnl_Main.Controls)
            {
                if (!(ctl is MyTextBar)) { continue; }
                MyTextBar myTextBar = (MyTextBar)ctl;
                myTextBar.BarMouseUp += tb_BarMouseUp;
                myTextBar.PhaseButtonClick += tb_InvertButtonClick;
                myTextBar.UpDowClick += tb_UpDowClick;
                myTextBar.ValueChanged += tb_ValueChanged;
                myTextBar.MuteButtonClick += tb_MuteButtonClick;
            }

            ((System.Timers.Timer)(this.VuTm)).AutoReset = true;
            ((System.Timers.Timer)(this.VuTm)).Enabled = true;
            ((System.Timers.Timer)(this.tm)).AutoReset = true;
        }

        /// <summary>
        /// Does nothing when no device is selected; strips with no GainList entry keep their
        /// current values.
        /// </summary>
        public void RefreshForm()
        {
            if (CSysMess.CurDevRow == null) return;
            var DevMess = CSysMess.CurDevRow["mess"] as DevMess;
            foreach (Control c in this.pnl_Main.Controls)
            {
                if (!(c is MyTextBar))
                {
                    continue;
                }
                MyTextBar tb = (MyTextBar)c;
                if (!DevMess.GainList.ContainsKey(tb.Name))
                {
                    continue;
                }
                tb.Value = DevMess.GainList[tb.Name].Gain.Value;
                tb.MuteValue = DevMess.GainList[tb.Name].Gain.Mute;
                tb.PhaseValue = DevMess.GainList[tb.Name].Gain.Phase;
                // Drops the meter to its minimum so an old level isn't shown until the next VU
                // frame comes in.
                tb.LevelValue = tb.LevelMinValue;
                if (!DevMess.PeqList.ContainsKey(tb.Name))
                {
                    continue;
                }
                // The position in the PeqList array is used as the band index; for example,
                // element 3 sets EQ band 3 on the strip.
                for (int i = 0; i < DevMess.PeqList[tb.Name].Length; i++)
                {
                    tb.SetEq(i,
                        DevMess.PeqList[tb.Name][i].Peq.Type,
                        (float)DevMess.PeqList[tb.Name][i].Peq.Fc,
                        DevMess.PeqList[tb.Name][i].Peq.Gain,
                        DevMess.PeqList[tb.Name][i].Peq.Q,
                        DevMess.PeqList[tb.Name][i].Peq.Bypass);
                }
            }

            foreach (Control c in this.pnl.Controls)
            {
                // Every control in pnl needs a non-null Tag, or ToString throws here.
                string[] filednames = c.Tag.ToString().Split(',');
                if (filednames.Length == 0)
                {
                    continue;
                }
                bool v = false;
                // A button is shown if any of its names has a row; for example, the "lfc,ffc"
                // button is visible when either lfc or ffc exists in OutSetDt.
                foreach (string s in filednames)
                {
                    DataRow[] rows = AppCommon.OutSetDt.Select("filedname='" + s + "'");
                    if (rows.Length > 0)
                    {
                        v = true;
                        break;
                    }
                }
                c.Visible = v;
            }
        }

        /// <summary>
        /// Hides strips the device has no gain entry for, and turns the level meter on only for
        /// channels that appear in DspVuList.
        /// </summary>
        public void InitiParam()
        {
            if (CSysMess.CurDevRow == null) return;
            var DevMess = CSysMess.CurDevRow["mess"] as DevMess;

            var dt = CSysMess.CurDevRow["defdt"] as DataTable;
            foreach (Control c in this.pnl_Main.Controls)
            {
                if (!(c is MyTextBar))
                {
                    continue;
                }
                MyTextBar tb = (MyTextBar)c;
                if (!DevMess.GainList.ContainsKey(tb.Name))
                {
                    tb.Visible = false;
                    continue;
                }
                tb.ShowLevel = DevMess.DspVuList.ContainsKey(tb.Name) ? true : false;
                tb.Visible = true;
                string flt = "module='GAIN' and chntype='In'";
                // All strips share the range and step of the first defdt row for module GAIN,
                // channel type In, parameter Gain; this needs at least one such row, or rows[0]
                // throws.
                var rows = dt.Select(flt + " and parmname='Gain'");
                tb.MaxValue = float.Parse(rows[0]["maxvalue"].ToString());
                tb.MinValue = float.Parse(rows[0]["minvalue"].ToString());
                tb.Value = DevMess.GainList[tb.Name].Gain.Value;
                tb.SmallChange = float.Parse(rows[0]["step"].ToString());
                tb.MuteValue = DevMess.GainList[tb.Name].Gain.Mute;
                tb.PhaseValue = DevMess.GainList[tb.Name].Gain.Phase;
                // The meter range copies the gain range just set, not the designer's -60 to 6.
                tb.LevelMaxValue = tb.MaxValue;
                tb.LevelMinValue = tb.MinValue;
                tb.LevelValue = tb.LevelMinValue;
                tb.TickFrequency = 12;
                tb.TickLargeStep = 1;
                if (!DevMess.PeqList.ContainsKey(tb.Name))
                {
                    continue;
                }
                // PeqCount follows the device's band count only when the channel has a PEQ list;
                // otherwise the strip keeps its earlier count.
                tb.PeqCount = DevMess.PeqList[tb.Name].Length;
            }
        }

        public void SetLanguage()
        {
            AppCommon.SetText(this);
        }

        #region PublicEvent

        /// <summary>
        /// Sends a VU request only when reading is enabled, no connection is in progress and the
        /// device's frame queue exists and is empty, so VU polls never pile up behind pending
        /// parameter frames.
        /// </summary>
        private void VuTm_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (!this.ReadVu) return;
            if (CSysMess.IsConnecting) return;
            var dm = CSysMess.CurDevRow["mess"] as DevMess;
            // The device key comes from the guid column and is used to look up DevFrameList.
            string mac = CSysMess.CurDevRow["guid"].ToString();
            if (!DataSend.DevFrameList.ContainsKey(mac)) return;
            if (DataSend.DevFrameList[mac].Count > 0) return;
            FrameBuild.BuildVuFrame(CSysMess.CurDevRow);
        }

        //Vu刷新
        private void DspVuRefresh(string key)
        {
            MethodInvoker invoker = delegate
                {
                    // Replies from any device other than the current one are ignored.
                    if (key != CSysMess.CurDevRow["guid"].ToString()) return;
                    DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
                    foreach (Control c in this.pnl_Main.Controls)
                    {
                        if (!(c is MyTextBar))
                        {
                            continue;
                        }
                        MyTextBar tb = (MyTextBar)c;
                        if (!dm.DspVuList.ContainsKey(tb.Name))
                        {
                            continue;
                        }
                        float level = dm.DspVuList[tb.Name].DspVu.Level;
                        if (float.IsInfinity(level))
                        {
                            // An infinite level is drawn as -70 instead, so the meter gets a
                            // finite value.
                            level = -70;
                        }
                        tb.LevelValue = level;
                    }
                };
            if (!this.ReadVu) return;
            // Invoke throws if the form is disposed or has no handle yet; these checks and the
            // empty catch make the update quietly drop in that case.
            if (this.IsDisposed || !this.IsHandleCreated)
                return;
            try
            {
                this.Invoke(invoker);
            }
            catch
            {
                return;
            }
        }
        #endregion

        #region MyTextBar

        /// <summary>
        /// Stores the final bar value and turns VU reading back on; no frame is built here, because
        /// sending is left to tm.
        /// </summary>
        private void tb_BarMouseUp(object sender, MouseEventArgs e)
        {
            MyTextBar tb = sender as MyTextBar;
            var dm = CSysMess.CurDevRow["mess"] as DevMess;
            dm.GainList[tb.Name].Gain.Value = tb.Value;
            this.ReadVu = true;
        }

        /// <summary>
        /// Updates the phase in the model and sends the gain entry at once (BuildFrame with 5,
        /// false), without waiting for the timer.
        /// </summary>
        private void tb_InvertButtonClick(object sender, EventArgs e)
        {
            MyTextBar tb = sender as MyTextBar;
            var dm = CSysMess.CurDevRow["mess"] as DevMess;
            dm.GainList[tb.Name].Gain.Phase = tb.PhaseValue;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.GainList[tb.Name], 5, false);
        }

        /// <summary>
        /// Handled like phase: stored, then sent right away.
        /// </summary>
        void tb_MuteButtonClick(object sender, EventArgs e)
        {
            MyTextBar tb = sender as MyTextBar;
            var dm = CSysMess.CurDevRow["mess"] as DevMess;
            dm.GainList[tb.Name].Gain.Mute = tb.MuteValue;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.GainList[tb.Name], 5, false);
        }

        /// <summary>
        /// Only updates the model; this handler builds no frame.
        /// </summary>
        void tb_UpDowClick(object sender, EventArgs e)
        {
            MyTextBar tb = sender as MyTextBar;

            var dm = CSysMess.CurDevRow["mess"] as DevMess;
            dm.GainList[tb.Name].Gain.Value = tb.Value;
        }

        /// <summary>
        /// Pauses VU polling and records which channel changed, so tm_Elapsed knows what to send; a
        /// second strip changed before tm fires overwrites tm.Channel, so only the last strip is
        /// sent.
        /// </summary>
        private void tb_ValueChanged(object sender, EventArgs e)
        {
            this.ReadVu = false;
            MyTextBar tb = sender as MyTextBar;
            var dm = CSysMess.CurDevRow["mess"] as DevMess;

            dm.GainList[tb.Name].Gain.Value = tb.Value;
            tm.Channel = tb.Name;
            tm.Enabled = true;
        }

        /// <summary>
        /// Sends the current gain entry for tm.Channel, then stops itself and turns VU reading back
        /// on; AutoReset is true, so without Enabled=false the same frame would be sent again every
        /// 150 ms.
        /// </summary>
        private void tm_Elapsed(object sender, ElapsedEventArgs e)
        {
            var dm = CSysMess.CurDevRow["mess"] as DevMess;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.GainList[tm.Channel], 5, false);

            this.tm.Enabled = false;
            this.ReadVu = true;
        }

        /// <summary>
        /// Stops this form's VU polling, then refreshes Frm003 and shows it in FrmMain, turns on
        /// its VU reading, and clears ShowInGain; both forms must already be in AppCommon.OpenForm.
        /// </summary>
        private void btn_Output_Click(object sender, EventArgs e)
        {
            this.ReadVu = false;
            FrmMain main = AppCommon.OpenForm["FrmMain"] as FrmMain;
            Frm003 frm003 = AppCommon.OpenForm["Frm003"] as Frm003;
            frm003.RefreshForm();
            main.AddForm(frm003);
            frm003.ReadVu = true;
            AppCommon.ShowInGain = false;
        }
        #endregion
    }
}
