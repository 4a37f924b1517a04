using System;
using System.Data;
using System.Drawing;
using System.Timers;
using System.Windows.Forms;
using AppControl;
using DevOperate;

namespace AppClient
{
    /// <summary>
    /// 输出均衡: EQ page of the outputs, shown by the head button PEQ while AppCommon.ShowInEq is
    /// false. The channel buttons pick the channel (a right click copies or pastes its filters);
    /// the tiles under the curve pick the band that eq_Band edits (EqPoint) and the high or low
    /// pass that hlb_Hlpf edits (HlpButton). Frm008 is the same page for the inputs, which have no
    /// high or low pass.
    /// </summary>
    public partial class Frm009 : BaseForm, IForm, ILangForm
    {
        #region 字段
        /// <summary>
        /// 当前通道, e.g. "Out0".
        /// </summary>
        private string _chn;
        /// <summary>
        /// 当前EQ段, the band eq_Band edits.
        /// </summary>
        private int _band = 0;
        /// <summary>
        /// 当前高低通: "H" (HpfList) or "L" (LpfList), the filter hlb_Hlpf edits.
        /// </summary>
        private string _hlpf = "H";
        #endregion

        #region 构造
        /// <summary>
        /// Both timers have this form as SynchronizingObject, so their handlers run on the UI
        /// thread. The paste item is named after the channel type, as AppCommon.CheckCMenu finds
        /// it from the copy key (ChnType + "Copy_").
        /// </summary>
        public Frm009()
        {
            InitializeComponent();
            this.VuTm.Elapsed += new ElapsedEventHandler(this.VuTm_Elapsed);
            this.tm.Elapsed += new ElapsedEventHandler(this.tm_Elapsed);
            DataReceive.DspVuEvents += new DataReceive.VuEvents(this.DspVuRefresh);
            this.cm_Copy.Name = "cm_" + ChnType + "Copy";
            this.cm_Paste.Name = "cm_" + ChnType + "Paste";
            this.VuTm.AutoReset = true;
            this.VuTm.Enabled = true;
            this.tm.AutoReset = true;
        }

        /// <summary>
        /// 通道类型: the prefix of the page's channel keys in PeqList and its chntype in the
        /// default table; Frm008 gives "In".
        /// </summary>
        protected virtual string ChnType
        {
            get { return "Out"; }
        }
        #endregion

        /// <summary>
        /// The form scales the boxes of eq_Band after eq_Band has sized itself to them; setting
        /// TBoxWidth again lays the row out anew.
        /// </summary>
        private void Frm009_Load(object sender, EventArgs e)
        {
            eq_Band.TBoxWidth = eq_Band.TBoxWidth;
        }

        #region IForm
        /// <summary>
        /// Makes a button for each of the page's channels and a tile for each band, and sets the
        /// ranges from the PEQ rows of the default table. The channel shown stays when the new
        /// device has it. The boxes of eq_Band get a solid back: Mono leaves the transparent one
        /// of its designer unpainted.
        /// </summary>
        public void InitiParam()
        {
            if (CSysMess.CurDevRow == null) return;
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            bool input = ChnType == "In";
            ClearControls(pnl_Chn);
            foreach (string chn in dm.PeqList.Keys)
            {
                if (!chn.StartsWith(ChnType)) continue;
                SelectButton btn = new SelectButton();
                btn.Name = chn;
                btn.Font = pnl_Chn.Font;
                btn.BackColor = pnl_Chn.BackColor;
                btn.FontColor = Color.White;
                btn.Size = new Size(96, 23);
                btn.Location = new Point(pnl_Chn.Controls.Count * 100, 0);
                btn.UnSelectImage = input ? Properties.Resources.innor : Properties.Resources.outnor;
                btn.UnSelectHover = input ? Properties.Resources.inhover : Properties.Resources.outhover;
                btn.SelectImage = input ? Properties.Resources.inselect : Properties.Resources.outselectnor;
                btn.SelectHover = input ? Properties.Resources.inselect : Properties.Resources.outselecthover;
                btn.ContextMenuStrip = cm_Eq;
                btn.Click += new EventHandler(this.chn_Click);
                pnl_Chn.Controls.Add(btn);
            }
            if (_chn == null || !pnl_Chn.Controls.ContainsKey(_chn))
            {
                _chn = pnl_Chn.Controls[0].Name;
            }

            int count = input ? dm.InPeqCount : dm.OutPeqCount;
            _band = Math.Min(_band, count - 1);
            ClearControls(pnl_Eq);
            for (int i = 0; i < count; i++)
            {
                EqPoint pt = new EqPoint();
                pt.EqIndex = i;
                pt.Text = "EQ" + (i + 1);
                pt.SizeMode = PictureBoxSizeMode.StretchImage;
                pt.BackColor = pnl_Eq.BackColor;
                pt.Size = new Size(75, 60);
                pt.Location = new Point(i * 81, 0);
                pt.NormalImage = Properties.Resources.eqnor_in;
                pt.NormalHoverImage = Properties.Resources.eqhover_in;
                pt.SelectedImage = Properties.Resources.eqselect_in;
                pt.SelectHoverImage = Properties.Resources.eqselecthover_in;
                pt.Click += new EventHandler(this.pt_Click);
                pnl_Eq.Controls.Add(pt);
            }
            eq_Curve.InitiPeq(count);
            foreach (string parm in new string[] { "Freq", "Q", "Gain" })
            {
                DataRow row = DefRow("PEQ", parm == "Freq" ? "Fc" : parm);
                MyUpDownText txt = eq_Band.Controls["txt_" + parm] as MyUpDownText;
                txt.MaxValue = float.Parse(row["maxvalue"].ToString());
                txt.MinValue = float.Parse(row["minvalue"].ToString());
                txt.Increment = float.Parse(row["step"].ToString());
                txt.BackColor = SystemColors.Window;
                txt.ForeColor = SystemColors.WindowText;
            }
        }

        /// <summary>
        /// Shows the channel's bands and filters as the module holds them.
        /// </summary>
        public void RefreshForm()
        {
            if (CSysMess.CurDevRow == null) return;
            lvl_Vu.Value = lvl_Vu.MinValue;
            ShowChannel();
        }

        public void SetLanguage()
        {
            AppCommon.SetText(this);
        }
        #endregion

        #region 显示
        /// <summary>
        /// Disposes the buttons or tiles made by an earlier InitiParam; the HlpButtons of pnl_Eq
        /// stay.
        /// </summary>
        private static void ClearControls(Control pnl)
        {
            for (int i = pnl.Controls.Count - 1; i >= 0; i--)
            {
                if (pnl.Controls[i] is HlpButton) continue;
                pnl.Controls[i].Dispose();
            }
        }

        /// <summary>
        /// The default-table row of parameter parm of module for the page's channel type. A
        /// missing row throws.
        /// </summary>
        private DataRow DefRow(string module, string parm)
        {
            DataTable dt = CSysMess.CurDevRow["defdt"] as DataTable;
            return dt.Select("module='" + module + "' and chntype='" + ChnType + "' and parmname='" + parm + "'")[0];
        }

        /// <summary>
        /// The high ("H") or low ("L") pass of channel chn.
        /// </summary>
        private static ProHlpf Filter(DevMess dm, string chn, string horL)
        {
            return horL == "H" ? dm.HpfList[chn] : dm.LpfList[chn];
        }

        /// <summary>
        /// Puts the names (an output's role from OutSetDt) on the buttons and the channel's values
        /// on the tiles, the curve and both editors.
        /// </summary>
        private void ShowChannel()
        {
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            foreach (SelectButton btn in pnl_Chn.Controls)
            {
                btn.Text = dm.InputNames.ContainsKey(btn.Name) ? dm.InputNames[btn.Name]
                    : AppCommon.OutSetDt.Select("chn='" + btn.Name + "'")[0]["text"].ToString();
                btn.Selected = btn.Name == _chn;
            }
            lvl_Vu.Visible = dm.DspVuList.ContainsKey(_chn);
            ProPeq[] peqs = dm.PeqList[_chn];
            foreach (Control c in pnl_Eq.Controls)
            {
                EqPoint pt = c as EqPoint;
                if (pt == null) continue;
                Peq peq = peqs[pt.EqIndex].Peq;
                pt.Fc = peq.Fc;
                pt.Gain = peq.Gain;
                pt.Q = peq.Q;
                pt.Type = peq.Type;
                pt.Bypass = peq.Bypass;
                pt.Selected = pt.EqIndex == _band;
                pt.Invalidate();
                eq_Curve.SetEq(pt.EqIndex, peq.Type, peq.Fc, peq.Gain, peq.Q, peq.Bypass);
            }
            Peq band = peqs[_band].Peq;
            eq_Band.Text = (_band + 1).ToString();
            eq_Band.TypeValue = band.Type;
            eq_Band.FreqValue = band.Fc;
            eq_Band.QValue = band.Q;
            eq_Band.GainValue = band.Gain;
            eq_Band.ByPassValue = band.Bypass;
            eq_Band.Invalidate();
            ShowHlpf(dm);
        }

        /// <summary>
        /// The filter tiles and hlb_Hlpf show only for a channel with a high and low pass; the
        /// ranges are those of the filter hlb_Hlpf edits. The curve draws a 12 dB slope (types
        /// 0-2) as order 2 and a 24 dB one (types 3-5) as order 4.
        /// </summary>
        private void ShowHlpf(DevMess dm)
        {
            bool hasHlpf = dm.HpfList.ContainsKey(_chn);
            hlp_Hpf.Visible = hasHlpf;
            hlp_Lpf.Visible = hasHlpf;
            hlb_Hlpf.Visible = hasHlpf;
            if (!hasHlpf) return;
            foreach (HlpButton hlp in new HlpButton[] { hlp_Hpf, hlp_Lpf })
            {
                string horL = hlp == hlp_Hpf ? "H" : "L";
                Hlpf f = Filter(dm, _chn, horL).Hlpf;
                hlp.TypeList = new System.Collections.Generic.List<string>(hlb_Hlpf.SlopeItems);
                hlp.HlpType = f.Type;
                hlp.Fc = f.Fc;
                hlp.Selected = horL == _hlpf;
                eq_Curve.SetHlp(horL, f.Fc, (byte)(f.Type < 3 ? 2 : 4), f.Bypass);
            }
            string module = _hlpf == "H" ? "HPF" : "LPF";
            Hlpf hlpf = Filter(dm, _chn, _hlpf).Hlpf;
            DataRow fc = DefRow(module, "Fc");
            DataRow type = DefRow(module, "Type");
            int min = int.Parse(type["minvalue"].ToString());
            byte[] slopes = new byte[int.Parse(type["maxvalue"].ToString()) - min + 1];
            for (int i = 0; i < slopes.Length; i++)
            {
                slopes[i] = (byte)(min + i);
            }
            hlb_Hlpf.Text = module;
            hlb_Hlpf.MaxValue = float.Parse(fc["maxvalue"].ToString());
            hlb_Hlpf.MinValue = float.Parse(fc["minvalue"].ToString());
            hlb_Hlpf.SmallChange = float.Parse(fc["step"].ToString());
            hlb_Hlpf.SlopeValues = slopes;
            hlb_Hlpf.FcValue = hlpf.Fc;
            hlb_Hlpf.SlopeValue = hlpf.Type;
            hlb_Hlpf.BypassValue = hlpf.Bypass;
        }
        #endregion

        #region 选择
        private void chn_Click(object sender, EventArgs e)
        {
            _chn = ((Control)sender).Name;
            ShowChannel();
        }

        /// <summary>
        /// EqPoint has already flipped its own Selected; ShowChannel sets it on this tile only.
        /// </summary>
        private void pt_Click(object sender, EventArgs e)
        {
            _band = ((EqPoint)sender).EqIndex;
            ShowChannel();
        }

        private void hlp_Click(object sender, EventArgs e)
        {
            _hlpf = sender == hlp_Hpf ? "H" : "L";
            ShowChannel();
        }
        #endregion

        #region 修改
        /// <summary>
        /// Stores every value of the row in the band, as a type change to a shelf also sets Q.
        /// </summary>
        private void eq_Band_ValueChanged(object sender, EventArgs e)
        {
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            Peq peq = dm.PeqList[_chn][_band].Peq;
            peq.Type = eq_Band.TypeValue;
            peq.Fc = (uint)eq_Band.FreqValue;
            peq.Q = eq_Band.QValue;
            peq.Gain = eq_Band.GainValue;
            peq.Bypass = eq_Band.ByPassValue;
            SendLater(_band, "0");
            ShowChannel();
        }

        private void hlb_Hlpf_ValueChanged(object sender, EventArgs e)
        {
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            Hlpf hlpf = Filter(dm, _chn, _hlpf).Hlpf;
            hlpf.Fc = (uint)hlb_Hlpf.FcValue;
            hlpf.Type = hlb_Hlpf.SlopeValue;
            hlpf.Bypass = hlb_Hlpf.BypassValue;
            SendLater(0, _hlpf);
            ShowChannel();
        }

        /// <summary>
        /// The value is already stored in the module; tm sends it within 150 ms, so a slider drag
        /// sends a frame per 150 ms, not per step. tm names the module: its Channel, and HlpfType
        /// "H" or "L" for a filter, "0" for the band EqIndex. A change for another module first
        /// sends the one still waiting.
        /// </summary>
        private void SendLater(int eqIndex, string hlpfType)
        {
            if (tm.Enabled && (tm.Channel != _chn || tm.EqIndex != eqIndex || tm.HlpfType != hlpfType))
            {
                tm_Elapsed(tm, null);
            }
            tm.Channel = _chn;
            tm.EqIndex = eqIndex;
            tm.HlpfType = hlpfType;
            tm.Enabled = true;
        }

        private void tm_Elapsed(object sender, ElapsedEventArgs e)
        {
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            object module = tm.HlpfType == "0" ? (object)dm.PeqList[tm.Channel][tm.EqIndex] : Filter(dm, tm.Channel, tm.HlpfType);
            FrameBuild.BuildFrame(CSysMess.CurDevRow, module, 5, false);
            // AutoReset is true, so tm stops itself after one send.
            this.tm.Enabled = false;
        }
        #endregion

        #region 预设, 复制
        /// <summary>
        /// FrmEqPreset gives OK after a recall, which has changed and sent the channel's filters.
        /// </summary>
        private void btn_Preset_Click(object sender, EventArgs e)
        {
            FrmEqPreset frm = new FrmEqPreset();
            frm.Channel = _chn;
            frm.DevRow = CSysMess.CurDevRow;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                ShowChannel();
            }
            frm.Dispose();
        }

        /// <summary>
        /// CheckCMenu only enables, so the paste item is disabled first.
        /// </summary>
        private void cm_Eq_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            cm_Paste.Enabled = false;
            AppCommon.CheckCMenu(cm_Eq, CSysMess.CurDevRow);
        }

        private void cm_Copy_Click(object sender, EventArgs e)
        {
            AppCommon.CopyFilter(ChnType + "Copy_", CSysMess.CurDevRow, cm_Eq.SourceControl.Name);
        }

        private void cm_Paste_Click(object sender, EventArgs e)
        {
            AppCommon.PrasteFilter(ChnType + "Copy_", CSysMess.CurDevRow, cm_Eq.SourceControl.Name);
            ShowChannel();
        }
        #endregion

        #region 输入输出切换
        private void btn_Input_Click(object sender, EventArgs e)
        {
            ShowPage("Frm008", true);
        }

        private void btn_Output_Click(object sender, EventArgs e)
        {
            ShowPage("Frm009", false);
        }

        /// <summary>
        /// Shows the input or output EQ page as Frm002.btn_Output_Click does for the gain pages;
        /// the head button PEQ then opens the same one.
        /// </summary>
        private void ShowPage(string name, bool showInEq)
        {
            this.ReadVu = false;
            FrmMain main = AppCommon.OpenForm["FrmMain"] as FrmMain;
            Frm009 frm = AppCommon.OpenForm[name] as Frm009;
            frm.RefreshForm();
            main.AddForm(frm);
            frm.ReadVu = true;
            AppCommon.ShowInEq = showInEq;
        }
        #endregion

        #region 电平
        /// <summary>
        /// Every 75 ms while ReadVu is set, a level request is queued when nothing else waits for
        /// the device.
        /// </summary>
        private void VuTm_Elapsed(object sender, ElapsedEventArgs e)
        {
            RequestLevels();
        }

        /// <summary>
        /// Raised by the receive thread; the meter shows the current channel of the current device
        /// (an infinite level as its floor).
        /// </summary>
        private void DspVuRefresh(string key)
        {
            if (!this.ReadVu || this.IsDisposed || !this.IsHandleCreated) return;
            try
            {
                this.Invoke(new MethodInvoker(delegate
                {
                    DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
                    if (key != CSysMess.CurDevRow["guid"].ToString() || !dm.DspVuList.ContainsKey(_chn)) return;
                    float level = dm.DspVuList[_chn].DspVu.Level;
                    lvl_Vu.Value = float.IsInfinity(level) ? lvl_Vu.MinValue : level;
                }));
            }
            catch
            {
                // The handle can go between the check and Invoke; a lost level is harmless.
            }
        }
        #endregion
    }
}
