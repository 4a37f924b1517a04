using System;
using System.Collections.Generic;
using System.Data;
using System.Timers;
using System.Windows.Forms;
using AppControl;
using DevOperate;

namespace AppClient
{
    /// <summary>
    /// 输出增益: gain page of the outputs, shown by the head button Gain while AppCommon.ShowInGain
    /// is false and by Frm002's OUT button.
    /// </summary>
    public partial class Frm003 : BaseForm, IForm, ILangForm
    {
        #region 构造函数
        /// <summary>
        /// The fader handlers are attached here only, once. Both timers have this form as
        /// SynchronizingObject, so their Elapsed handlers run on the UI thread; VuTm runs from the
        /// start, tm only after a fader move.
        /// </summary>
        public Frm003()
        {
            InitializeComponent();
            this.VuTm.Elapsed += new ElapsedEventHandler(this.VuTm_Elapsed);
            this.tm.Elapsed += new ElapsedEventHandler(this.tm_Elapsed);
            DataReceive.DspVuEvents += new DataReceive.VuEvents(this.DspVuRefresh);
            foreach (Control c in this.pnl_Main.Controls)
            {
                MyTextBar tb = c as MyTextBar;
                tb.ValueChanged += new EventHandler(this.tb_ValueChanged);
                tb.MuteButtonClick += new EventHandler(this.tb_MuteButtonClick);
                tb.PhaseButtonClick += new EventHandler(this.tb_PhaseButtonClick);
            }
        }
        #endregion

        #region IForm
        /// <summary>
        /// Sets every fader's range and step from the output Gain row of "defdt" and hides the
        /// faders of outputs the unit lacks.
        /// </summary>
        public void InitiParam()
        {
            if (CSysMess.CurDevRow == null) return;
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            DataTable dt = CSysMess.CurDevRow["defdt"] as DataTable;
            DataRow[] rows = dt.Select("module='GAIN' and chntype='Out' and parmname='Gain'");
            foreach (Control c in this.pnl_Main.Controls)
            {
                MyTextBar tb = c as MyTextBar;
                // Visible is set but not read back: it reads false while the page is not shown.
                bool used = dm.GainList.ContainsKey(tb.Name);
                tb.Visible = used;
                if (!used)
                {
                    continue;
                }
                tb.ShowLevel = dm.DspVuList.ContainsKey(tb.Name);
                tb.MaxValue = float.Parse(rows[0]["maxvalue"].ToString());
                tb.MinValue = float.Parse(rows[0]["minvalue"].ToString());
                tb.SmallChange = float.Parse(rows[0]["step"].ToString());
                // The level meter uses the same scale as the gain fader.
                tb.LevelMaxValue = tb.MaxValue;
                tb.LevelMinValue = tb.MinValue;
                if (dm.PeqList.ContainsKey(tb.Name))
                {
                    tb.PeqCount = dm.PeqList[tb.Name].Length;
                }
            }
        }

        /// <summary>
        /// Shows each output's gain, mute, phase, EQ curve with its high and low pass, and name,
        /// and the speaker icons of the roles in use.
        /// </summary>
        public void RefreshForm()
        {
            if (CSysMess.CurDevRow == null) return;
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            foreach (Control c in this.pnl_Main.Controls)
            {
                MyTextBar tb = c as MyTextBar;
                if (!dm.GainList.ContainsKey(tb.Name))
                {
                    continue;
                }
                Gain gain = dm.GainList[tb.Name].Gain;
                tb.Value = gain.Value;
                tb.MuteValue = gain.Mute;
                tb.PhaseValue = gain.Phase;
                tb.LevelValue = tb.LevelMinValue;
                if (dm.PeqList.ContainsKey(tb.Name))
                {
                    ProPeq[] bands = dm.PeqList[tb.Name];
                    for (int i = 0; i < bands.Length; i++)
                    {
                        Peq peq = bands[i].Peq;
                        tb.SetEq(i, peq.Type, peq.Fc, peq.Gain, peq.Q, peq.Bypass);
                    }
                }
                SetHlp(tb, "H", dm.HpfList);
                SetHlp(tb, "L", dm.LpfList);
            }
            ShowOutNames();

            // Each icon's Tag lists the roles it stands for, e.g. "lfc,ffc"; it shows while an
            // output has one of them.
            foreach (Control c in this.pnl.Controls)
            {
                c.Visible = Array.Exists(c.Tag.ToString().Split(','), s => AppCommon.OutSetDt.Select("filedname='" + s + "'").Length > 0);
            }
        }
        #endregion

        #region 多国语言
        /// <summary>
        /// The output names follow the language, as OutSetDt's texts do.
        /// </summary>
        public void SetLanguage()
        {
            AppCommon.SetText(this);
            ShowOutNames();
        }
        #endregion

        #region 方法
        /// <summary>
        /// Writes each output's name from OutSetDt (e.g. "FL High") above its fader.
        /// </summary>
        private void ShowOutNames()
        {
            foreach (Control c in this.pnl_Main.Controls)
            {
                DataRow[] rows = AppCommon.OutSetDt.Select("chn='" + c.Name + "'");
                if (rows.Length > 0)
                {
                    (c as MyTextBar).CarChannleText = rows[0]["text"].ToString();
                }
            }
        }

        /// <summary>
        /// Draws the output's high ("H") or low ("L") pass on its EQ curve. Filter types 0..2 slope
        /// 12 dB per octave (second order), 3..5 24 dB (fourth order).
        /// </summary>
        private static void SetHlp(MyTextBar tb, string horL, Dictionary<string, ProHlpf> list)
        {
            if (!list.ContainsKey(tb.Name))
            {
                return;
            }
            Hlpf hlpf = list[tb.Name].Hlpf;
            tb.SetHlp(horL, hlpf.Fc, (byte)(hlpf.Type < 3 ? 2 : 4), hlpf.Bypass);
        }

        /// <summary>
        /// Queues the write of an output's gain, mute and phase.
        /// </summary>
        private static void SendGain(string chn)
        {
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.GainList[chn], 5, false);
        }

        private static Gain GetGain(MyTextBar tb)
        {
            return (CSysMess.CurDevRow["mess"] as DevMess).GainList[tb.Name].Gain;
        }
        #endregion

        #region 电平
        /// <summary>
        /// Every 75 ms while levels are read: a level request is queued only when nothing else
        /// waits for the unit and no connection is being made.
        /// </summary>
        private void VuTm_Elapsed(object sender, ElapsedEventArgs e)
        {
            RequestLevels();
        }

        /// <summary>
        /// Raised outside the UI thread, so the levels are drawn through Invoke. A reply that
        /// comes after the page was left, or for another unit, is dropped.
        /// </summary>
        private void DspVuRefresh(string key)
        {
            if (!this.ReadVu || this.IsDisposed || !this.IsHandleCreated) return;
            try
            {
                this.Invoke(new MethodInvoker(delegate { ShowLevels(key); }));
            }
            catch
            {
                // The form can still be disposed after the check; a dropped level is harmless.
            }
        }

        private void ShowLevels(string key)
        {
            if (key != CSysMess.CurDevRow["guid"].ToString()) return;
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            foreach (Control c in this.pnl_Main.Controls)
            {
                if (!dm.DspVuList.ContainsKey(c.Name))
                {
                    continue;
                }
                float level = dm.DspVuList[c.Name].DspVu.Level;
                // A silent or muted output reports -infinity; it is drawn at -70, below the floor.
                (c as MyTextBar).LevelValue = float.IsInfinity(level) ? -70 : level;
            }
        }
        #endregion

        #region MyTextBar
        /// <summary>
        /// A fader move is stored at once and sent by tm 150 ms later, with the levels paused
        /// meanwhile; only the channel in tm.Channel when tm fires is sent.
        /// </summary>
        private void tb_ValueChanged(object sender, EventArgs e)
        {
            this.ReadVu = false;
            MyTextBar tb = sender as MyTextBar;
            GetGain(tb).Value = tb.Value;
            tm.Channel = tb.Name;
            tm.Enabled = true;
        }

        private void tm_Elapsed(object sender, ElapsedEventArgs e)
        {
            this.tm.Enabled = false;
            SendGain(tm.Channel);
            this.ReadVu = true;
        }

        /// <summary>
        /// Mute and phase are sent at once.
        /// </summary>
        private void tb_MuteButtonClick(object sender, EventArgs e)
        {
            MyTextBar tb = sender as MyTextBar;
            GetGain(tb).Mute = tb.MuteValue;
            SendGain(tb.Name);
        }

        private void tb_PhaseButtonClick(object sender, EventArgs e)
        {
            MyTextBar tb = sender as MyTextBar;
            GetGain(tb).Phase = tb.PhaseValue;
            SendGain(tb.Name);
        }

        /// <summary>
        /// Shows the input twin Frm002, which the Gain button opens from now on; Frm002's OUT
        /// button leads back here.
        /// </summary>
        private void btn_Input_Click(object sender, EventArgs e)
        {
            this.ReadVu = false;
            FrmMain main = AppCommon.OpenForm["FrmMain"] as FrmMain;
            Frm002 frm = AppCommon.OpenForm["Frm002"] as Frm002;
            frm.RefreshForm();
            main.AddForm(frm);
            frm.ReadVu = true;
            AppCommon.ShowInGain = true;
        }
        #endregion
    }
}
