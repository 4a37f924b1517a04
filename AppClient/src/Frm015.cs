using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using AppClient;
using AppControl;

namespace DevOperate.ST1688A1
{
    /// <summary>
    /// 压限: limiter and compressor page of the 8-output products, hosted by Frm010 (the Limit
    /// page). One strip per output, a MyPanel named after the channel that holds the limiter
    /// (ClipList, ClipBypassList), the compressor (CompList, CompBypassList) and the output's level,
    /// in that order.
    /// </summary>
    public partial class Frm015 : BaseForm, IForm, ILangForm
    {
        public Frm015()
        {
            InitializeComponent();
            VuTm.Elapsed += new System.Timers.ElapsedEventHandler(VuTm_Elapsed);
            DataReceive.DspVuEvents += DspVuRefresh;
            VuTm.AutoReset = true;
            VuTm.Enabled = true;
            // Frm010 disposes this page when a product with another page is connected; its level
            // polling stops with it.
            Disposed += delegate
            {
                VuTm.Enabled = false;
                DataReceive.DspVuEvents -= DspVuRefresh;
            };
        }

        #region IForm
        /// <summary>
        /// The page keeps the strips of the current device's outputs only (Frm010 makes a new page
        /// for another product) and sets their ranges from the default table (CLIP and COMP); the
        /// meters use the threshold range, so a level reads against the thresholds.
        /// </summary>
        public void InitiParam()
        {
            DevMess juMess = CSysMess.CurDevRow["mess"] as DevMess;
            DataRow thrd = Param("CLIP", "Thrd");
            foreach (MyPanel strip in Controls.OfType<MyPanel>().ToArray())
            {
                if (!juMess.ClipList.ContainsKey(strip.Name))
                {
                    strip.Dispose();
                    continue;
                }

                SetRange(strip.Controls[0] as MyDrcControl, "CLIP");
                SetRange(strip.Controls[1] as MyDrcControl, "COMP");
                MyLevel lvl = strip.Controls[2] as MyLevel;
                lvl.MaxValue = float.Parse(thrd["maxvalue"].ToString());
                lvl.MinValue = float.Parse(thrd["minvalue"].ToString());
            }
        }

        /// <summary>
        /// Shows the limiter and compressor values of the current device.
        /// </summary>
        public void RefreshForm()
        {
            DevMess juMess = CSysMess.CurDevRow["mess"] as DevMess;
            foreach (MyPanel strip in Controls.OfType<MyPanel>())
            {
                PeakDrc clip = juMess.ClipList[strip.Name].PeakDrc;
                MyDrcControl drcClip = strip.Controls[0] as MyDrcControl;
                drcClip.ThrdValue = clip.Thrd;
                drcClip.RatioValue = clip.Ratio;
                drcClip.KneeValue = clip.Knee;
                drcClip.HoldValue = clip.Hold;
                drcClip.ReleaseValue = clip.Release;
                drcClip.IsByPass = juMess.ClipBypassList[strip.Name].Bypass.BpValue == BypassValue("CLIP_BPS", true);

                RmsDrc comp = juMess.CompList[strip.Name].RmsDrc;
                MyDrcControl drcComp = strip.Controls[1] as MyDrcControl;
                drcComp.ThrdValue = comp.Thrd;
                drcComp.RatioValue = comp.Ratio;
                drcComp.KneeValue = comp.Knee;
                drcComp.AttackValue = comp.Attack;
                drcComp.HoldValue = comp.Hold;
                drcComp.ReleaseValue = comp.Release;
                drcComp.IsByPass = juMess.CompBypassList[strip.Name].Bypass.BpValue == BypassValue("COMP_BPS", true);
            }
            SetOutNames();
        }
        #endregion

        #region 翻译
        public void SetLanguage()
        {
            AppCommon.SetText(this);
            SetOutNames();
        }

        /// <summary>
        /// Each strip is titled with its output's number and name from OutSetDt.
        /// </summary>
        private void SetOutNames()
        {
            foreach (MyPanel strip in Controls.OfType<MyPanel>())
            {
                DataRow[] drOut = AppCommon.OutSetDt.Select("chn='" + strip.Name + "'");
                strip.Controls[0].Text = "Out " + (int.Parse(strip.Name.Replace("Out", "")) + 1) + " " + drOut[0]["text"];
            }
        }
        #endregion

        #region 默认参数
        /// <summary>
        /// The default table's row of a parameter of the outputs' module.
        /// </summary>
        private static DataRow Param(string module, string parmName)
        {
            DataTable paraDt = CSysMess.CurDevRow["defdt"] as DataTable;
            return paraDt.Select("module='" + module + "' and chntype='Out' and parmname='" + parmName + "'")[0];
        }

        /// <summary>
        /// The value of a bypass module (CLIP_BPS, COMP_BPS) when bypassed (its maximum in the
        /// default table) or active (its minimum).
        /// </summary>
        private static uint BypassValue(string module, bool bypassed)
        {
            return Convert.ToUInt32(Param(module, "Bypass")[bypassed ? "maxvalue" : "minvalue"]);
        }

        /// <summary>
        /// Sets the limits of a strip from the rows of module (CLIP or COMP); Attack only where
        /// the strip shows it (the compressor).
        /// </summary>
        private static void SetRange(MyDrcControl drc, string module)
        {
            DataRow thrd = Param(module, "Thrd");
            drc.ThrdMaxValue = float.Parse(thrd["maxvalue"].ToString());
            drc.ThrdMinValue = float.Parse(thrd["minvalue"].ToString());
            drc.SmallChange = Convert.ToInt32(thrd["step"]);
            DataRow ratio = Param(module, "Ratio");
            drc.RatioMaxValue = float.Parse(ratio["maxvalue"].ToString());
            drc.RatioMinValue = float.Parse(ratio["minvalue"].ToString());
            DataRow knee = Param(module, "Knee");
            drc.KneeMaxValue = Convert.ToUInt32(knee["maxvalue"]);
            drc.KneeMinValue = Convert.ToUInt32(knee["minvalue"]);
            DataRow hold = Param(module, "Hold");
            drc.HoldMaxValue = Convert.ToUInt32(hold["maxvalue"]);
            drc.HoldMinValue = Convert.ToUInt32(hold["minvalue"]);
            DataRow release = Param(module, "Release");
            drc.ReleaseMaxValue = Convert.ToUInt32(release["maxvalue"]);
            drc.ReleaseMinValue = Convert.ToUInt32(release["minvalue"]);
            if (!drc.ShowAttack)
                return;

            DataRow attack = Param(module, "Attack");
            drc.AttackMaxValue = Convert.ToUInt32(attack["maxvalue"]);
            drc.AttackMinValue = Convert.ToUInt32(attack["minvalue"]);
        }
        #endregion

        #region 压限
        /// <summary>
        /// A limiter value changed: the whole limiter of the output is stored and sent.
        /// </summary>
        private void clip_ValueChanged(object sender, EventArgs e)
        {
            MyDrcControl drc = sender as MyDrcControl;
            DevMess juMess = CSysMess.CurDevRow["mess"] as DevMess;
            PeakDrc clip = juMess.ClipList[drc.ChannelName].PeakDrc;
            clip.Thrd = drc.ThrdValue;
            clip.Ratio = drc.RatioValue;
            clip.Knee = drc.KneeValue;
            clip.Hold = drc.HoldValue;
            clip.Release = drc.ReleaseValue;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, juMess.ClipList[drc.ChannelName], 5, false);
        }

        /// <summary>
        /// A compressor value changed: the whole compressor of the output is stored and sent.
        /// </summary>
        private void comp_ValueChanged(object sender, EventArgs e)
        {
            MyDrcControl drc = sender as MyDrcControl;
            DevMess juMess = CSysMess.CurDevRow["mess"] as DevMess;
            RmsDrc comp = juMess.CompList[drc.ChannelName].RmsDrc;
            comp.Thrd = drc.ThrdValue;
            comp.Ratio = drc.RatioValue;
            comp.Knee = drc.KneeValue;
            comp.Attack = drc.AttackValue;
            comp.Hold = drc.HoldValue;
            comp.Release = drc.ReleaseValue;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, juMess.CompList[drc.ChannelName], 5, false);
        }

        private void clip_ByPassButtonClick(object sender, EventArgs e)
        {
            MyDrcControl drc = sender as MyDrcControl;
            DevMess juMess = CSysMess.CurDevRow["mess"] as DevMess;
            SendBypass(juMess.ClipBypassList[drc.ChannelName], BypassValue("CLIP_BPS", drc.IsByPass));
        }

        private void comp_ByPassButtonClick(object sender, EventArgs e)
        {
            MyDrcControl drc = sender as MyDrcControl;
            DevMess juMess = CSysMess.CurDevRow["mess"] as DevMess;
            SendBypass(juMess.CompBypassList[drc.ChannelName], BypassValue("COMP_BPS", drc.IsByPass));
        }

        private static void SendBypass(ProBypass bypass, uint value)
        {
            bypass.Bypass.BpValue = value;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, bypass, 5, false);
        }
        #endregion

        #region 电平
        /// <summary>
        /// While ReadVu is set, asks for the levels whenever the unit's send queue is empty.
        /// </summary>
        private void VuTm_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            RequestLevels();
        }

        /// <summary>
        /// New levels of a device (from the receive thread): the current device's output levels go
        /// to the meters.
        /// </summary>
        private void DspVuRefresh(string key)
        {
            if (!ReadVu || IsDisposed || !IsHandleCreated)
                return;

            MethodInvoker method = delegate
            {
                if (key != CSysMess.CurDevRow["guid"].ToString())
                    return;

                DevMess juMess = CSysMess.CurDevRow["mess"] as DevMess;
                foreach (MyPanel strip in Controls.OfType<MyPanel>())
                {
                    // MyLevel keeps the value within its range, an infinite level at its floor.
                    (strip.Controls[2] as MyLevel).Value = juMess.DspVuList[strip.Name].DspVu.Level;
                }
            };
            // The handle can go between the check and Invoke (the page disposed); those levels are
            // dropped, as on the other pages.
            try
            {
                Invoke(method);
            }
            catch { }
        }
        #endregion
    }
}
