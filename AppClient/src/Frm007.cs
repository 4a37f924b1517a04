/*
 * Lets the user give each of eight output channels a speaker position, made of site, side and
 * band, and edit the per-input mixer gains of the selected output. Picking a band from Menu_Fc
 * writes to the output's OutSetDt row and its OutSource control, then to DelayList, HpfList and
 * LpfList, builds frames with FrameBuild and refreshes Frm001. currOut and currRoute hold the
 * output and mixer row being edited, and the band menu, the lock checks and the gain bars act on
 * them. Every handler reads the DevMess from CSysMess.CurDevRow, so a device row must be current.
 * Gain changes update the model at once and reach FrameBuild through the tm timer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using AppControl;
using DevOperate;
namespace AppClient
{
    /// <summary>
    /// Output layout page. Each output gets a site, side and speaker band, plus the matching filter
    /// defaults and per-input mixer gains. Changes go into the DevMess of the current device row
    /// and are sent with FrameBuild.
    /// </summary>
    public class Frm007 : BaseForm, IForm, ILangForm
    {
        /// <summary>
        /// Holds the eight OutSource controls; the loops here treat its children as the set of
        /// outputs.
        /// </summary>
        private MyPanel pnl;
        /// <summary>
        /// The control names Out0..Out7 double as the chn keys of OutSetDt rows and of the
        /// DelayList, HpfList and LpfList entries, so renaming a control breaks those lookups.
        /// </summary>
        private OutSource Out7;
        private OutSource Out6;
        private OutSource Out5;
        private OutSource Out4;
        private OutSource Out3;
        private OutSource Out2;
        private OutSource Out1;
        private OutSource Out0;
        /// <summary>
        /// These CFreqSelect controls act as plain buttons here: the code uses only their Click
        /// events and Text.
        /// </summary>
        private CFreqSelect btn_Save;
        private CFreqSelect btn_Clear;
        private CFreqSelect btn_Reset;
        private CFreqSelect btn_RLToget;
        private CFreqSelect btn_Load;
        private CFreqSelect btn_Lock;
        private MyPanel pnl_btn;
        private ToolStripMenuItem ts_0_0;
        private ToolStripMenuItem ts_0_1;
        private ToolStripMenuItem ts_1_0;
        private ToolStripMenuItem ts_1_1;
        private ToolStripMenuItem ts_2_2;
        private ToolStripMenuItem ts_3_6;
        /// <summary>
        /// The "undefined" entry, handled by ts_7_Click rather than fc_Click.
        /// </summary>
        private ToolStripMenuItem ts_7;
        private MyPanel myPanel2;
        /// <summary>
        /// The output that the band menu and the lock checks act on.
        /// </summary>
        private OutSource currOut = null;
        /// <summary>
        /// Band items. Each item's Name is the FiledName stored in OutSetDt and the key for its
        /// filter defaults in OutNameDt, so a rename needs matching table data.
        /// </summary>
        private ToolStripMenuItem flffc;
        private ToolStripMenuItem flhfc;
        private ToolStripMenuItem flchfc;
        private ToolStripMenuItem flcfc;
        private ToolStripMenuItem flclfc;
        private ToolStripMenuItem fllfc;
        private ToolStripMenuItem frffc;
        private ToolStripMenuItem frhfc;
        private ToolStripMenuItem frchfc;
        private ToolStripMenuItem frcfc;
        private ToolStripMenuItem frclfc;
        private ToolStripMenuItem frlfc;
        private ToolStripMenuItem rlffc;
        private ToolStripMenuItem rlhfc;
        private ToolStripMenuItem rllfc;
        private ToolStripMenuItem rrffc;
        private ToolStripMenuItem rrhfc;
        private ToolStripMenuItem rrlfc;
        private ToolStripMenuItem ffc;
        private ToolStripMenuItem hfc;
        private ToolStripMenuItem lfc;
        private ToolStripMenuItem sw;
        private ToolStripMenuItem lsw;
        private ToolStripMenuItem rsw;
        /// <summary>
        /// Shown under an output by outs_DownClick.
        /// </summary>
        private MyContextMenuStrip Menu_Fc;
        private MyPanel pnl_Left;
        private MyPanel pnl_Mix;
        /// <summary>
        /// One mixer row per output. OutChannel names the output it belongs to, and outs_Click
        /// finds a row by turning OutN into mix_N.
        /// </summary>
        private RouteControl mix_7;
        private RouteControl mix_6;
        private RouteControl mix_5;
        private RouteControl mix_4;
        private RouteControl mix_3;
        private RouteControl mix_2;
        private RouteControl mix_1;
        private RouteControl mix_0;
        private MyPanel pnl_Gain;
        /// <summary>
        /// Each bar's Name is the input half of a MixerList key, such as "In0-Out3".
        /// </summary>
        private ValueBar In0;
        private ValueBar In1;
        private ValueBar In2;
        private ValueBar In3;
        private ValueBar In4;
        private ValueBar In5;
        private MyPanel myPanel1;
        /// <summary>
        /// The mixer row whose gains the bars show and edit.
        /// </summary>
        private RouteControl currRoute = null;
        /// <summary>
        /// Delays gain sends. bar_ValueChanged sets Channel and starts it, and tm_Elapsed builds
        /// the frame and stops it.
        /// </summary>
        private MyTimer tm;
        /// <summary>
        /// These buttons only carry the IN A..IN F header text over the six bars.
        /// </summary>
        private MyImageButton myImageButton1;
        private MyImageButton myImageButton6;
        private MyImageButton myImageButton5;
        private MyImageButton myImageButton4;
        private MyImageButton myImageButton3;
        private MyImageButton myImageButton2;
        private MyImageButton myImageButton7;
        /// <summary>
        /// Disposed in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Frm007()
        {
            // Must run first: every control field used below is null until InitializeComponent
            // creates it.
            InitializeComponent();
            // Out0 and mix_0 start selected, matching IsSelect and Actived set in
            // InitializeComponent.
            currOut = Out0;
            currRoute = mix_0;
            // Casts every child to OutSource, so pnl must hold nothing else.
            foreach (OutSource d in pnl.Controls)
            {
                // Click selects the output and its mixer row; DownClick opens the band menu.
                d.Click += new EventHandler(outs_Click);
                d.DownClick += new EventHandler(outs_DownClick);
            }
            // ts_7 has no submenu, and its name splits into only two parts. item_MouseEnter reads
            // nsp[2], so hooking ts_7 there would throw.
            foreach (ToolStripMenuItem m in Menu_Fc.Items)
            {
                if (m.Name == "ts_7")
                    continue;
                // Parent items refresh their children's Checked and Enabled state as the pointer
                // enters, before the submenu is used.
                m.MouseEnter += new EventHandler(item_MouseEnter);
                foreach (ToolStripMenuItem n in m.DropDownItems)
                {
                    // All band children share one handler; fc_Click tells them apart through the
                    // parent's name and the child's Tag.
                    n.Click += new EventHandler(fc_Click);
                }
            }
            foreach (Control item in pnl_Mix.Controls)
            {
                // The type checks in this loop and the next let other controls sit in these panels
                // without breaking the wiring.
                if (!(item is RouteControl))
                    continue;
                RouteControl r = item as RouteControl;
                r.ItemDoubleClick += new EventHandler(mix_ItemDoubleClick);
                r.Click += new EventHandler(mix_Click);
            }
            foreach (Control item in pnl_Gain.Controls)
            {
                if (!(item is ValueBar))
                    continue;
                ValueBar v = item as ValueBar;
                v.ValueChanged += new EventHandler(bar_ValueChanged);
            }
            // Only tm_Elapsed consumes the timer; InitializeComponent sets its interval and its
            // SynchronizingObject.
            tm.Elapsed += new System.Timers.ElapsedEventHandler(tm_Elapsed);
        }

        private void Frm007_Load(object sender, EventArgs e)
        {
            // Loads the layout and the gains each time the form is loaded.
            this.RefreshForm();
        }

        /// <summary>
        /// Reloads the layout from OutSetDt, which needs a row for each output control's name. Also
        /// reloads the mixer gains of the current route.
        /// </summary>
        public void RefreshForm()
        {
            // Reads CurDevRow without a null check, so the page must only be loaded while a device
            // row is current.
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            foreach (Control item in pnl.Controls)
            {
                if (!(item is OutSource))
                    continue;
                OutSource out0 = item as OutSource;
                // The Select text is built from the control name. A control with no matching row
                // leaves drs empty, and drs[0] then throws.
                DataRow[] drs = AppCommon.OutSetDt.Select("chn='" + out0.Name + "'");
                out0.XSide = Convert.ToByte(drs[0]["side"].ToString());
                out0.ZSite = Convert.ToByte(drs[0]["site"].ToString());
                out0.Spk = Convert.ToByte(drs[0]["spk"].ToString());
                // FiledName is copied as well, because the lock check in fc_Click and the
                // filedname filter in item_MouseEnter compare against it.
                out0.FiledName = drs[0]["FiledName"].ToString();
                out0.OutText = drs[0]["text"].ToString();
            }
            foreach (Control item in pnl_Mix.Controls)
            {
                if (!(item is RouteControl))
                    continue;
                RouteControl mf = item as RouteControl;
                // Hands each route row the device's mixer table so it can draw its crosspoint
                // gains.
                mf.MixerList = mess.MixerList;
            }
            foreach (Control item in pnl_Gain.Controls)
            {
                if (!(item is ValueBar))
                    continue;
                ValueBar vb = item as ValueBar;
                // Mixer keys are "<bar>-<output>", e.g. "In2-Out5". A pair missing from MixerList
                // leaves its bar untouched.
                string m_Key = vb.Name + "-" + currRoute.OutChannel;
                if (!mess.MixerList.ContainsKey(m_Key))
                    continue;
                vb.Value = mess.MixerList[m_Key].Mixer.Gain;
                // A muted crosspoint (Mute != 0) disables its bar.
                vb.Enabled = mess.MixerList[m_Key].Mixer.Mute == 0 ? true : false;
            }
            // Link numbers depend on the sides just loaded, so they are recomputed last.
            SetLink();
        }

        public void InitiParam()
        {
            // Unlike RefreshForm, this also reads the device's default table, defdt, which holds
            // the parameter ranges.
            DataTable def = CSysMess.CurDevRow["defdt"] as DataTable;
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            foreach (Control item in pnl_Mix.Controls)
            {
                if (!(item is RouteControl))
                    continue;
                RouteControl mf = item as RouteControl;
                mf.MixerList = mess.MixerList;
            }
            // All six bars take their range from the first MIXER In-Out Gain row of the default
            // table, replacing the -60 to 6 set in InitializeComponent.
            DataRow[] drs = def.Select("module='MIXER' and chntype='In-Out' and parmname='Gain'");
            foreach (Control item in pnl_Gain.Controls)
            {
                if (!(item is ValueBar))
                    continue;
                ValueBar vb = item as ValueBar;
                // float.Parse uses the current culture, so the stored text must use that culture's
                // decimal separator.
                vb.MaxValue = float.Parse(drs[0]["maxvalue"].ToString());
                vb.MinValue = float.Parse(drs[0]["minvalue"].ToString());
            }
            // Marks mix_0 active; currRoute and the other rows' Actived flags are not changed
            // here.
            mix_0.Actived = true;
            // Menu labels come from language texts, so they are rebuilt here as well as in
            // SetLanguage.
            SetMenuText();
        }

        /// <summary>
        /// Hides the base method; a call through a BaseForm reference reaches the base version
        /// instead.
        /// </summary>
        public new void SetLanguage()
        {
            // AppCommon.SetText translates the form's own controls. The output captions come from
            // OutSetDt and are re-read below.
            AppCommon.SetText(this);
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            foreach (Control item in pnl.Controls)
            {
                if (!(item is OutSource))
                    continue;
                OutSource out0 = item as OutSource;
                DataRow[] drs = AppCommon.OutSetDt.Select("chn='" + out0.Name + "'");
                // Only the text is refreshed; site, side and band stay as they are.
                out0.OutText = drs[0]["text"].ToString();
            }
            // The lock flag is set on all outputs together, so currOut's flag stands for all of
            // them.
            btn_Lock.Text = currOut.IsLock ? AppCommon.GetText("C0045") : AppCommon.GetText("C0044");
            // C0032 is shown while left/right linking is on, and C0031 while it is off;
            // btn_RLToget_Click uses the same mapping.
            btn_RLToget.Text = AppCommon.LrLink ? AppCommon.GetText("C0032") : AppCommon.GetText("C0031");
            SetMenuText();
        }

        /// <summary>
        /// Assigns the clicked band to currOut. For ordinary items the parent gives site and side
        /// and the Tag gives the band: flhfc under ts_0_0 gives site 0, side 0, spk 3. For the sub
        /// items the parent's second number is the speaker code: rsw gives site 3, spk 6, side 1.
        /// </summary>
        private void fc_Click(object sender, EventArgs e)
        {
            // Unlike the other handlers, this one returns quietly when no device row is current.
            if (CSysMess.CurDevRow == null)
                return;
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            // OwnerItem is the ts_<site>_<side> parent of the clicked band, so its name carries
            // the position.
            ToolStripMenuItem pitem = item.OwnerItem as ToolStripMenuItem;
            string[] nsp = pitem.Name.Split(new char[] { '_' });
            byte site = Byte.Parse(nsp[1]);
            // For ts_2_2 this gives site 2 and side 2. For ts_3_6 it gives site 3, and "side"
            // becomes 6, which the code below treats as the speaker code.
            byte side = Byte.Parse(nsp[2]);
            // The row for currOut must exist, because drs[0] is used without a length check.
            DataRow[] drs = AppCommon.OutSetDt.Select("chn='" + currOut.Name + "'");
            // While locked, only the output's current assignment can be picked again; anything
            // else shows M0018.
            if (currOut.IsLock && item.Name != drs[0]["FiledName"].ToString())
            {
                AppCommon.ShowTips("M0018");
                return;
            }
            // Among the menu items, only sw, lsw and rsw contain "sw".
            if (item.Name.Contains("sw"))
            {
                // Here the parsed 6 goes to spk and the Tag goes to side, for both the row and the
                // control. lsw, for example, stores side 0 and spk 6.
                drs[0]["spk"] = side;
                drs[0]["side"] = Convert.ToByte(item.Tag.ToString());
                currOut.XSide = Convert.ToByte(item.Tag.ToString());
                currOut.Spk = side;
            }
            else
            {
                // Ordinary bands: frcfc under ts_0_1 stores site 0, side 1 and spk 1 (its Tag).
                drs[0]["spk"] = item.Tag;
                drs[0]["side"] = side;
                currOut.XSide = side;
                currOut.Spk =Convert.ToByte( item.Tag.ToString());
            }
            // FiledName, site, side and spk are all written before SetOutName, which builds the
            // caption from this row.
            drs[0]["FiledName"] = item.Name;
            drs[0]["site"] = site;
            drs[0]["text"] = AppCommon.SetOutName(drs[0]);
            currOut.ZSite = site;
            currOut.FiledName = item.Name;
            currOut.OutText = drs[0]["text"].ToString();
            // The layout travels to the device in the delay block: Unused1 = site, Unused2 = side,
            // Unused3 = spk. btn_Reset and btn_Load read it back with the same mapping.
            mess.DelayList[currOut.Name].Delay.Unused2 = currOut.XSide;
            mess.DelayList[currOut.Name].Delay.Unused1 = currOut.ZSite;
            mess.DelayList[currOut.Name].Delay.Unused3 = currOut.Spk;
            // The delay frame is built only after all three Unused fields hold the new position.
            FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.DelayList[currOut.Name], 5, false);
            // Frm001 must be in OpenForm; otherwise the as-cast yields null and RefreshForm
            // throws.
            Frm001 frm = AppCommon.OpenForm["Frm001"] as Frm001;
            // Frm001 shows this layout too, so it is refreshed before the filter updates below.
            frm.RefreshForm();
            // Filter defaults come from the OutNameDt row whose filedname equals the menu item
            // name, and such a row must exist.
            DataRow[] drss = AppCommon.OutNameDt.Select("filedname='" + item.Name + "'");
            // The filter values come from OutNameDt, which must store htype, hbp, hfc, ltype, lbp
            // and lfc as text that converts to byte or uint.
            byte htype = Convert.ToByte(drss[0]["htype"].ToString());
            mess.HpfList[currOut.Name].Hlpf.Type = htype;
            mess.HpfList[currOut.Name].Hlpf.Bypass = Convert.ToByte(drss[0]["hbp"].ToString());
            mess.HpfList[currOut.Name].Hlpf.Fc = Convert.ToUInt32(drss[0]["hfc"].ToString());
            byte ltype = Convert.ToByte(drss[0]["ltype"].ToString());
            mess.LpfList[currOut.Name].Hlpf.Type = ltype;
            mess.LpfList[currOut.Name].Hlpf.Bypass = Convert.ToByte(drss[0]["lbp"].ToString());
            mess.LpfList[currOut.Name].Hlpf.Fc = Convert.ToUInt32(drss[0]["lfc"].ToString());
           
            // Each filter frame is built only after type, bypass and corner frequency are all set.
            FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.HpfList[currOut.Name], 5, false);
            FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.LpfList[currOut.Name], 5, false);
            // A new side can create or break a left/right pair, so the link numbers are rebuilt.
            SetLink();
        }

        /// <summary>
        /// Marks the current output as undefined and opens both filters: bypassed, HPF at 20 and
        /// LPF at 22000.
        /// </summary>
        private void ts_7_Click(object sender, EventArgs e)
        {
            // Unlike fc_Click, any lock blocks this, because there is no matching assignment that
            // could be picked again.
            if (currOut.IsLock)
            {
                AppCommon.ShowTips("M0018");
                return;
            }
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            // Resets the control to the same empty state that btn_Clear_Click uses, with C0020 as
            // its caption.
            currOut.HFc = 0;
            currOut.LFc = 0;
            currOut.ZSite = 0;
            currOut.XSide = 0;
            currOut.Spk = 0;
            currOut.FiledName = "";
            currOut.OutText = AppCommon.GetText("C0020");
            // The row must exist, because drs[0] is indexed without a length check.
            DataRow[] drs = AppCommon.OutSetDt.Select("chn='" + currOut.Name + "'");
            drs[0]["site"] = currOut.ZSite;
            drs[0]["side"] = currOut.XSide;
            drs[0]["spk"] = currOut.Spk;
            drs[0]["FiledName"] = currOut.FiledName;
            drs[0]["text"] = currOut.OutText;
            // Site, side and spk go out as zeros in the delay block, using the same Unused mapping
            // as fc_Click.
            mess.DelayList[currOut.Name].Delay.Unused2 = currOut.XSide;
            mess.DelayList[currOut.Name].Delay.Unused1 = currOut.ZSite;
            mess.DelayList[currOut.Name].Delay.Unused3 = currOut.Spk;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.DelayList[currOut.Name], 5, false);

            // Type 0 with bypass 1 on both filters; the corner values, 20 and 22000, are written
            // as well.
            mess.HpfList[currOut.Name].Hlpf.Type = 0;
            mess.HpfList[currOut.Name].Hlpf.Bypass = 1;
            mess.HpfList[currOut.Name].Hlpf.Fc = 20;
            mess.LpfList[currOut.Name].Hlpf.Type = 0;
            mess.LpfList[currOut.Name].Hlpf.Bypass = 1;
            mess.LpfList[currOut.Name].Hlpf.Fc = 22000;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.HpfList[currOut.Name], 5, false);
            FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.LpfList[currOut.Name], 5, false);

            // Frm001 is refreshed so it shows the undefined output.
            Frm001 frm = AppCommon.OpenForm["Frm001"] as Frm001;
            frm.RefreshForm();
        }

        private void outs_Click(object sender, EventArgs e)
        {
            // currOut changes on every click, so a later menu pick or lock check acts on this
            // output.
            OutSource out0 = sender as OutSource;
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            currOut = out0;
            // Only the other outputs' IsSelect is cleared here; the clicked control's own flag is
            // not set.
            foreach (Control item in pnl.Controls)
            {
                if (!(item is OutSource))
                    continue;
                OutSource out1 = item as OutSource;
                if (out1.Name == out0.Name)
                {
                    continue;
                }
                out1.IsSelect = false;
            }
            // Relies on naming: OutN pairs with mix_N.
            RouteControl rc = (pnl_Mix.Controls[out0.Name.Replace("Out", "mix_")]) as RouteControl;
            // All rows are deactivated before rc is activated, which leaves exactly one active
            // row.
            foreach (Control item in pnl_Mix.Controls)
            {
                if (!(item is RouteControl))
                    continue;
                RouteControl mf = item as RouteControl;
                mf.Actived = false;
            }
            currRoute = rc;
            rc.Actived = true;
            // The six bars are loaded with this output's gains, e.g. In0-Out3 through In5-Out3
            // after a click on Out3.
            foreach (Control item in pnl_Gain.Controls)
            {
                if (!(item is ValueBar))
                    continue;
                ValueBar vb = item as ValueBar;
                // There is no ContainsKey check here, so every In-Out pair must exist in
                // MixerList.
                string m_Key = vb.Name + "-" + rc.OutChannel;
                vb.Value = mess.MixerList[m_Key].Mixer.Gain;
                vb.Enabled = mess.MixerList[m_Key].Mixer.Mute == 0 ? true : false;
            }
        }

        private void outs_DownClick(object sender, EventArgs e)
        {
            // The output that opens the menu is not made current here; currOut stays whatever the
            // last Click set.
            OutSource out0 = sender as OutSource;
            // Opens the band menu just below the clicked output.
            Menu_Fc.Show(out0, 0, out0.Height + 1);
        }

        /// <summary>
        /// Clears every output to undefined with open filters and drops all link numbers. A row
        /// missing from OutSetDt is skipped, but the control itself is still cleared.
        /// </summary>
        private void btn_Clear_Click(object sender, EventArgs e)
        {
            // Lock is applied to all outputs together, so checking currOut covers them all.
            if (currOut.IsLock)
            {
                AppCommon.ShowTips("M0018");
                return;
            }
            // The question is asked only after the lock check passes, so a locked layout never
            // prompts.
            if (AppCommon.ShowYesNoQuestion("M0016") != DialogResult.Yes)
                return;
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            foreach (Control item in pnl.Controls)
            {
                if (!(item is OutSource))
                    continue;
                OutSource out0 = item as OutSource;
                out0.HFc = 0;
                out0.LFc = 0;
                out0.ZSite = 0;
                out0.XSide = 0;
                out0.Spk = 0;
                out0.FiledName = "";
                out0.OutText = AppCommon.GetText("C0020");
                DataRow[] drs = AppCommon.OutSetDt.Select("chn='" + out0.Name + "'");
                if (drs.Length == 0)
                    continue;
                drs[0]["site"] = out0.ZSite;
                drs[0]["side"] = out0.XSide;
                drs[0]["spk"] = out0.Spk;
                drs[0]["FiledName"] = out0.FiledName;
                drs[0]["text"] = out0.OutText;

                // Each output's delay frame is built as soon as its Unused fields are zeroed.
                mess.DelayList[out0.Name].Delay.Unused2 = out0.XSide;
                mess.DelayList[out0.Name].Delay.Unused1 = out0.ZSite;
                mess.DelayList[out0.Name].Delay.Unused3 = out0.Spk;
                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.DelayList[out0.Name], 5, false);

                // Same open-filter values as ts_7_Click: type 0, bypass 1, HPF at 20, LPF at
                // 22000.
                mess.HpfList[out0.Name].Hlpf.Type = 0;
                mess.HpfList[out0.Name].Hlpf.Bypass = 1;
                mess.HpfList[out0.Name].Hlpf.Fc = 20;
                mess.LpfList[out0.Name].Hlpf.Type = 0;
                mess.LpfList[out0.Name].Hlpf.Bypass = 1;
                mess.LpfList[out0.Name].Hlpf.Fc = 22000;
                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.HpfList[out0.Name], 5, false);
                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.LpfList[out0.Name], 5, false);
            }
            // Clears the link numbers in a pass of its own; AppCommon.LrLink is left as it is.
            foreach (Control item in pnl.Controls)
            {
                if (!(item is OutSource))
                    continue;
                OutSource out0 = item as OutSource;
                out0.Link = 0x0;
            }
            // Frm001 is refreshed once, after all outputs are cleared.
            Frm001 frm = AppCommon.OpenForm["Frm001"] as Frm001;
            frm.RefreshForm();
        }

        /// <summary>
        /// Restores the layout from the OutDef rows for the device's proid. There is one row per
        /// DELAY parameter Unused1..3 and one column per output channel name.
        /// </summary>
        private void btn_Reset_Click(object sender, EventArgs e)
        {
            if (currOut.IsLock)
            {
                AppCommon.ShowTips("M0018");
                return;
            }
            // M0017 asks before the defaults overwrite the current layout.
            if (AppCommon.ShowYesNoQuestion("M0017") != DialogResult.Yes)
                return;
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            DataTable dt = CSysMess.CurDevRow["defdt"] as DataTable;
            int i = 0;
            // Fetches the default layout rows for this product id from the database; the query
            // text is built from the proid value.
            DataTable outDef = CSysMess.DB.ExecSql("select * from OutDef where proid=" + CSysMess.CurDevRow["proid"]);
            // Every key containing "Out" must also have an OutSetDt row, an OutSource control, and
            // HpfList and LpfList entries of the same name.
            foreach (string o_Key0 in mess.DelayList.Keys)
            {
                // Only delay keys containing "Out" are outputs.
                if (!o_Key0.Contains("Out"))
                    continue;
                // Each parameter has one row, and the column named after the output holds its
                // value. For Out2, column Out2 of the Unused1 row is its site.
                DataRow[] siteRows = outDef.Select("mdname='DELAY' and parmname='Unused1' ");
                DataRow[] sideRows = outDef.Select("mdname='DELAY' and parmname='Unused2' ");
                DataRow[] spkRows = outDef.Select("mdname='DELAY' and parmname='Unused3' ");
                mess.DelayList[o_Key0].Delay.Unused1 = Convert.ToByte(siteRows[0][o_Key0].ToString());
                mess.DelayList[o_Key0].Delay.Unused2 = Convert.ToByte(sideRows[0][o_Key0].ToString());
                mess.DelayList[o_Key0].Delay.Unused3 = Convert.ToByte(spkRows[0][o_Key0].ToString());
                // The delay frame goes out before the display and the filter defaults are updated.
                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.DelayList[o_Key0], 5, false);
                i++;
                DataRow[] drs = AppCommon.OutSetDt.Select("chn='" + o_Key0 + "'");
                // The restored spk/site/side triple must match an OutNameDt row. That row's
                // FiledName then selects the filter defaults below.
                DataRow[] drss = AppCommon.OutNameDt.Select("spk=" + mess.DelayList[o_Key0].Delay.Unused3 + " and site=" + mess.DelayList[o_Key0].Delay.Unused1 + " and side=" + mess.DelayList[o_Key0].Delay.Unused2);
                // Looks the control up by key; a delay key with no matching control gives null,
                // and the next line throws.
                OutSource out0 = pnl.Controls[o_Key0] as OutSource;
                out0.ZSite = mess.DelayList[o_Key0].Delay.Unused1;
                out0.XSide = mess.DelayList[o_Key0].Delay.Unused2;
                out0.Spk = mess.DelayList[o_Key0].Delay.Unused3;
                // drss[0] must exist: the restored position has to match an OutNameDt row.
                out0.FiledName = drss[0]["FiledName"].ToString();
                drs[0]["spk"] = out0.Spk;
                drs[0]["FiledName"] = out0.FiledName;
                drs[0]["site"] = out0.ZSite;
                drs[0]["side"] = out0.XSide;
                // The caption is rebuilt only after all four fields are written.
                drs[0]["text"] = AppCommon.SetOutName(drs[0]);
                out0.OutText = drs[0]["text"].ToString();

                // Looks OutNameDt up again by FiledName to get the filter defaults for that band.
                DataRow[] drw = AppCommon.OutNameDt.Select("filedname='" + out0.FiledName + "'");
                byte htype = Convert.ToByte(drw[0]["htype"].ToString());
                mess.HpfList[o_Key0].Hlpf.Type = htype;
                mess.HpfList[o_Key0].Hlpf.Bypass = Convert.ToByte(drw[0]["hbp"].ToString());
                mess.HpfList[o_Key0].Hlpf.Fc = Convert.ToUInt32(drw[0]["hfc"].ToString());
                byte ltype = Convert.ToByte(drw[0]["ltype"].ToString());
                mess.LpfList[o_Key0].Hlpf.Type = ltype;
                mess.LpfList[o_Key0].Hlpf.Bypass = Convert.ToByte(drw[0]["lbp"].ToString());
                mess.LpfList[o_Key0].Hlpf.Fc = Convert.ToUInt32(drw[0]["lfc"].ToString());

                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.HpfList[o_Key0], 5, false);
                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.LpfList[o_Key0], 5, false);
            }
            // Runs once after every output is restored, so each pair sees both sides' final
            // values.
            SetLink();
            Frm001 frm = AppCommon.OpenForm["Frm001"] as Frm001;
            frm.RefreshForm();
        }

        /// <summary>
        /// Both locking and unlocking ask first, then apply to every output.
        /// </summary>
        private void btn_Lock_Click(object sender, EventArgs e)
        {
            // The decision rests on currOut's flag alone.
            if (currOut.IsLock)
            {
                if (AppCommon.ShowYesNoQuestion("M0020") != DialogResult.Yes)
                    return;
                // Unlocking changes only the controls' IsLock flags; nothing is written to DevMess
                // and no frame is built.
                foreach (Control item in pnl.Controls)
                {
                    if (!(item is OutSource))
                        continue;
                    OutSource os = item as OutSource;
                    os.IsLock = false;
                }
                // C0044 is the unlocked caption and C0045 the locked one, matching SetLanguage.
                btn_Lock.Text = AppCommon.GetText("C0044");
            }
            else
            {
                if (AppCommon.ShowYesNoQuestion("M0019") != DialogResult.Yes)
                    return;
                foreach (Control item in pnl.Controls)
                {
                    if (!(item is OutSource))
                        continue;
                    OutSource os = item as OutSource;
                    os.IsLock = true;
                }
                btn_Lock.Text = AppCommon.GetText("C0045");
            }
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Filter = "xml files(*.xml)|*.xml";
                sfd.FilterIndex = 2;
                sfd.RestoreDirectory = true;
                if (sfd.ShowDialog() != DialogResult.OK)
                    return;
                // Used as given when it already contains ".xml"; otherwise the extension is added
                // below.
                string path = sfd.FileName;
                // A path that already contains ".xml" anywhere is left as it is.
                if (!path.Contains(".xml"))
                {
                    path += ".xml";
                }
                DataSet ds = new DataSet();

                // Naming the table after proid stores the product id in the file; btn_Load rejects
                // a table with a blank name.
                AppCommon.OutSetDt.TableName = CSysMess.CurDevRow["proid"].ToString();
                // A DataTable can belong to only one DataSet, so a copy is added instead of the
                // live table.
                ds.Tables.Add(AppCommon.OutSetDt.Copy());
                // WriteXml with only a path writes data and no schema, so on load every column is
                // read back as text.
                ds.WriteXml(path);
                AppCommon.ShowTips("M0021");
            }
            catch (Exception err)
            {
                // Shows the full exception text, including failed file access.
                AppCommon.ShowTips(err.ToString());
            }
        }

        private void btn_Load_Click(object sender, EventArgs e)
        {
            try
            {
                // The lock check runs before the confirmation, so a locked layout is never
                // overwritten from a file.
                if (currOut.IsLock)
                {
                    AppCommon.ShowTips("M0018");
                    return;
                }
                if (AppCommon.ShowYesNoQuestion("M0024") != DialogResult.Yes)
                    return;
                OpenFileDialog sfd = new OpenFileDialog();
                sfd.Filter = "xml files(*.xml)|*.xml";
                sfd.FilterIndex = 2;
                sfd.RestoreDirectory = true;
                if (sfd.ShowDialog() != DialogResult.OK)
                    return;

                DataSet ds = new DataSet();
                XmlReaderSettings settings = new XmlReaderSettings();
                // DTDs are refused and no resolver is set, so reading the file resolves no outside
                // entities.
                settings.DtdProcessing = DtdProcessing.Prohibit;
                settings.XmlResolver = null;
                using (XmlReader reader = XmlReader.Create(sfd.FileName, settings))
                {
                    // With no schema in the file, ReadXml infers string columns. That is why every
                    // value below goes through ToString and Convert.
                    ds.ReadXml(reader);
                }
                // A file with no table shows M0022 and changes nothing.
                if (ds.Tables.Count == 0)
                {
                    AppCommon.ShowTips("M0022");
                    return;
                }
                // A proid that is not an unsigned integer throws here, and the catch below shows
                // the error.
                uint proid = uint.Parse(CSysMess.CurDevRow["proid"].ToString());
                uint fileProid;
                // A file saved with proid 12 has a table named "12", so loading it on a device
                // with proid 15 shows M0023.
                if (ds.Tables[0].TableName == "" || !uint.TryParse(ds.Tables[0].TableName, out fileProid) || fileProid != proid)
                {
                    AppCommon.ShowTips("M0023");
                    return;
                }

                // The file's table replaces OutSetDt wholesale. Each row's chn must name both a
                // DelayList entry and an output control.
                AppCommon.OutSetDt = ds.Tables[0];
                DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
                // OutSetDt is already replaced, so an exception partway through leaves the new
                // table in place and the earlier outputs already built.
                foreach (DataRow dr in AppCommon.OutSetDt.Rows)
                {
                    string chn = dr["chn"].ToString();
                    // "Site" and "Side" reach the site and side columns because DataTable column
                    // lookup falls back to a case-insensitive match.
                    mess.DelayList[chn].Delay.Unused1 = Convert.ToByte(dr["Site"].ToString());
                    mess.DelayList[chn].Delay.Unused2 = Convert.ToByte(dr["Side"].ToString());
                    mess.DelayList[chn].Delay.Unused3 = Convert.ToByte(dr["spk"].ToString());
                    FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.DelayList[chn], 5, false);

                    OutSource out0 = pnl.Controls[chn] as OutSource;
                    out0.ZSite = mess.DelayList[chn].Delay.Unused1;
                    out0.XSide = mess.DelayList[chn].Delay.Unused2;
                    out0.Spk = mess.DelayList[chn].Delay.Unused3;
                    // FiledName and the caption are taken from the file as they stand, not rebuilt
                    // with SetOutName.
                    out0.FiledName = dr["FiledName"].ToString();
                    out0.OutText = dr["text"].ToString();
                    // Each FiledName in the file must match an OutNameDt row, because drs[0] is
                    // used without a check.
                    DataRow[] drs = AppCommon.OutNameDt.Select("filedname='" + out0.FiledName + "'");
                    byte htype = Convert.ToByte(drs[0]["htype"].ToString());
                    mess.HpfList[chn].Hlpf.Type = htype;
                    mess.HpfList[chn].Hlpf.Bypass = Convert.ToByte(drs[0]["hbp"].ToString());
                    mess.HpfList[chn].Hlpf.Fc = Convert.ToUInt32(drs[0]["hfc"].ToString());
                    byte ltype = Convert.ToByte(drs[0]["ltype"].ToString());
                    mess.LpfList[chn].Hlpf.Type = ltype;
                    mess.LpfList[chn].Hlpf.Bypass = Convert.ToByte(drs[0]["lbp"].ToString());
                    mess.LpfList[chn].Hlpf.Fc = Convert.ToUInt32(drs[0]["lfc"].ToString());

                    FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.HpfList[chn], 5, false);
                    FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.LpfList[chn], 5, false);
                }
                // Link numbers follow the loaded sides, and Frm001 is refreshed after the whole
                // file is applied.
                SetLink();
                Frm001 frm = AppCommon.OpenForm["Frm001"] as Frm001;
                frm.RefreshForm();
            }
            catch (Exception err)
            {
                // Any failure, including a malformed file, ends here and is shown as text.
                AppCommon.ShowTips(err.ToString());
            }
        }

        /// <summary>
        /// Turning the link on needs confirmation in Frm007a; turning it off does not.
        /// </summary>
        private void btn_RLToget_Click(object sender, EventArgs e)
        {
            if (!AppCommon.LrLink)
            {
                Frm007a frm = new Frm007a();
                // The form is not reused; a new confirmation dialog is created on each switch-on.
                frm.ShowDialog();
                if (frm.DialogResult != DialogResult.OK)
                    return;
            }
            // Reached when turning the link off, or when turning it on after the dialog returned
            // OK.
            AppCommon.LrLink = AppCommon.LrLink ? false : true;
            btn_RLToget.Text = AppCommon.LrLink ? AppCommon.GetText("C0032") : AppCommon.GetText("C0031");
            // SetLink uses the new LrLink value, and Frm001 is refreshed to match.
            SetLink();
            Frm001 frm0 = AppCommon.OpenForm["Frm001"] as Frm001;
            frm0.RefreshForm();
        }

        /// <summary>
        /// Numbers the left/right pairs. Every Link is cleared first. When linking is on, each
        /// side-0 row whose GetLrOtherChn partner is nonempty shares a number with that partner,
        /// counting from 1. A row with no partner uses no number, so two partnered rows get 1 and
        /// 2.
        /// </summary>
        private void SetLink()
        {
            // Clearing comes first, so an output that is no longer paired loses its old number.
            foreach (Control item in pnl.Controls)
            {
                if (!(item is OutSource))
                    continue;
                OutSource os = item as OutSource;
                os.Link = 0;
            }
            if (!AppCommon.LrLink)
                return;
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            // Only side-0 rows start a pair, so each pair is numbered once, from its side-0
            // member.
            DataRow[] drs = AppCommon.OutSetDt.Select("side=0");
            int i = 1;
            foreach (DataRow dr in drs)
            {
                string chn = dr["chn"].ToString();
                string lrchn = AppCommon.GetLrOtherChn(chn);
                if (lrchn == "")
                    continue;
                (pnl.Controls[chn] as OutSource).Link = i;
                (pnl.Controls[lrchn] as OutSource).Link = i;
                i++;
            }
        }

        /// <summary>
        /// Prepares a submenu before it opens. Parent names are ts_&lt;site&gt;_&lt;side&gt;, so
        /// ts_0_1 gives site 0 and side 1. A child is checked when some output already holds that
        /// slot. It is enabled only if that output is the current one or the slot is free.
        /// </summary>
        private void item_MouseEnter(object sender, EventArgs e)
        {
            // Only parent items are hooked in the constructor, so sender always has a three-part
            // name.
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            string[] nsp = item.Name.Split(new char[] { '_' });
            byte site = Byte.Parse(nsp[1]);
            byte side = Byte.Parse(nsp[2]);
            DataRow[] drss;
            string chn;
            foreach (ToolStripMenuItem item1 in item.DropDownItems)
            {
                // Under ts_3_6 the second number is speaker code 6 and each child's Tag is the
                // side, so the query swaps the side and spk roles.
                if (site == 3 && side == 6)
                {
                    // Hovering ts_3_6 with child rsw, Tag 1, gives the filter "site=3 and side=1
                    // and spk=6".
                    DataRow[] drs = AppCommon.OutSetDt.Select("site=" + site + " and side=" + item1.Tag.ToString() + " and spk=" + side);
                    if (drs.Length > 0)
                    {
                        chn = drs[0]["chn"].ToString();
                        // Only the first matching row decides. If that slot belongs to another
                        // output, the child is disabled.
                        item1.Enabled = chn == currOut.Name ? true : false;
                    }
                    else
                        item1.Enabled = true;
                    item1.Checked = drs.Length > 0 ? true : false;
                    continue;
                }
                // Hovering ts_0_0 with child flhfc, Tag 3, gives the filter "site=0 and side=0 and
                // spk=3".
                DataRow[] dr = AppCommon.OutSetDt.Select("site=" + site + " and side=" + side + " and spk=" + item1.Tag.ToString());
                if (dr.Length > 0)
                {
                    chn = dr[0]["chn"].ToString();
                    item1.Enabled = chn == currOut.Name ? true : false;
                }
                else
                    item1.Enabled = true;
                item1.Checked = dr.Length > 0 ? true : false;
            }
            // side0 is the opposite side for front and rear: 0 maps to 1, anything else to 0.
            byte side0 = 0;
            if (side == 0)
                side0 = 1;
            // The SetLimit passes below must follow the loop above, which sets Enabled outright
            // and would undo earlier disabling. For the center, bands held by other center outputs
            // restrict the rest.
            if (side == 2)
            {
                DataView dv = new DataView(AppCommon.OutSetDt);
                dv.RowFilter = "site=" + site + " and side=" + side + " and chn<>'" + currOut.Name + "'";
                // Rows of other center outputs restrict the menu. If one holds spk 3, SetLimit
                // disables ffc, band 5; ts_2_2 has no band-4 child.
                DataTable dt = dv.ToTable();
                foreach (System.Data.DataRow dtr in dt.Rows)
                {
                    byte Fc = Convert.ToByte(dtr["spk"].ToString());
                    SetLimit(item, Fc);
                }
            }
            else if (site == 3)
            {
                // Subwoofer exclusivity applies only when the current output is not already a
                // subwoofer. A mono sub (side 2) rules out the left and right subs. Two left/right
                // subs rule out everything, and one rules out the mono sub.
                if (currOut.ZSite != 3)
                {
                    // A mono subwoofer already exists somewhere in the layout.
                    drss = AppCommon.OutSetDt.Select("site=3 and spk=6 and side=2");
                    if (drss.Length > 0)
                    {
                        lsw.Enabled = false;
                        rsw.Enabled = false;
                    }
                    // Counts left and right subwoofers. One present disables only sw; two disable
                    // all three children.
                    DataRow[] drsr = AppCommon.OutSetDt.Select("site=3 and spk=6 and side<>2");
                    if (drsr.Length > 1)
                    {
                        lsw.Enabled = false;
                        rsw.Enabled = false;
                        sw.Enabled = false;
                    }
                    else if (drsr.Length > 0)
                    {
                        sw.Enabled = false;
                    }
                }
            }
            else
            {
                // Front and rear: bands on the opposite side of the same site restrict the choice.
                // So do bands on this side held by outputs whose FiledName is nonempty and differs
                // from currOut's.
                DataView dv = new DataView(AppCommon.OutSetDt);
                // Hovering ts_0_0 while another output holds site 0, side 1, spk 2: SetLimit(..,
                // 2) disables 5, 1, 4 and 7 and leaves 3 and 2.
                dv.RowFilter = "site=" + site + " and side=" + side0;
                DataTable dt = dv.ToTable();
                foreach (System.Data.DataRow dtr in dt.Rows)
                {
                    byte Fc = Convert.ToByte(dtr["spk"].ToString());
                    SetLimit(item, Fc);
                }
                DataView dv1 = new DataView(AppCommon.OutSetDt);
                // An output whose FiledName equals currOut's is skipped as well, and so are
                // unassigned rows with an empty FiledName.
                dv1.RowFilter = "site=" + site + " and side=" + side + " and filedname<>'" + currOut.FiledName + "' and filedname<>''";
                DataTable dt1 = dv1.ToTable();
                foreach (System.Data.DataRow dtr in dt1.Rows)
                {
                    byte Fc = Convert.ToByte(dtr["spk"].ToString());
                    SetLimit(item, Fc);
                }
            }
        }

        /// <summary>
        /// Disables sibling bands that cannot coexist with a band Fc already in use nearby. Band
        /// codes follow the child Tags: 5 full range, 3 high, 4 mid-high, 1 mid, 2 mid-low, 7 low.
        /// This method only ever disables; re-enabling comes from the first loop in
        /// item_MouseEnter. Example: Fc 3 disables 5 and 4 and leaves 1, 2 and 7 as they were.
        /// </summary>
        private void SetLimit(ToolStripMenuItem pitem, byte Fc)
        {
            // The loop walks the hovered parent's children; only their Enabled flags change.
            byte side;
            foreach (ToolStripMenuItem item in pitem.DropDownItems)
            {
                // Here side holds the child item's band code, not a side.
                side = byte.Parse(item.Tag.ToString());
                // Codes with no case here, such as 0 for an undefined output or 6 for a subwoofer,
                // disable nothing.
                switch (Fc)
                {
                    case 0x3:
                        if (side == 0x5 || side == 0x4)
                            item.Enabled = false;
                        break;
                    // A full-range neighbour leaves only full range selectable.
                    case 0x5:
                        if (side != 0x5)
                            item.Enabled = false;
                        break;
                    // A mid-high neighbour, band 4, leaves only mid-high and low, bands 4 and 7.
                    case 0x4:
                        if ((side == 0x3) || (side == 0x1) || (side == 0x2) || (side == 0x5))
                            item.Enabled = false;
                        break;
                    // A mid neighbour, band 1, disables 4, 2 and 5 and leaves high, mid and low.
                    case 0x1:
                        if ((side == 0x4) || (side == 0x2) || (side == 0x5))
                            item.Enabled = false;
                        break;
                    // A mid-low neighbour, band 2, leaves only high and mid-low, bands 3 and 2.
                    case 0x2:
                        if ((side == 0x1) || (side == 0x4) || (side == 0x7) || (side == 0x5))
                            item.Enabled = false;
                        break;
                    // A low neighbour, band 7, disables 2 and 5 and leaves 3, 4, 1 and 7.
                    case 0x7:
                        if ((side == 0x2) || (side == 0x5))
                            item.Enabled = false;
                        break;
                }
            }
        }
        #region 增益设置
        /// <summary>
        /// Same as mix_Click, and also sends the frame for the route's CurrKey.
        /// </summary>
        private void mix_ItemDoubleClick(object sender, EventArgs e)
        {
            // Does the same selection as mix_Click, and then builds one mixer frame.
            RouteControl rc = sender as RouteControl;
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            foreach (Control item in pnl_Mix.Controls)
            {
                if (!(item is RouteControl))
                    continue;
                RouteControl mf = item as RouteControl;
                mf.Actived = false;
            }
            foreach (Control item in pnl.Controls)
            {
                if (!(item is OutSource))
                    continue;
                OutSource os = item as OutSource;
                // Selects the output whose name equals the row's OutChannel, so a double click on
                // mix_4 highlights Out4.
                os.IsSelect = os.Name == rc.OutChannel ? true : false;
            }
            // Unlike outs_Click, currOut is not changed here, so the band menu still acts on the
            // last clicked output.
            currRoute = rc;
            rc.Actived = true;
            foreach (Control item in pnl_Gain.Controls)
            {
                if (!(item is ValueBar))
                    continue;
                ValueBar vb = item as ValueBar;
                string m_Key = vb.Name + "-" + rc.OutChannel;
                vb.Value = mess.MixerList[m_Key].Mixer.Gain;
                vb.Enabled = mess.MixerList[m_Key].Mixer.Mute == 0 ? true : false;
            }
            // rc.CurrKey must be a key in MixerList, or the lookup throws.
            FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.MixerList[rc.CurrKey], 5, false);
        }

        private void mix_Click(object sender, EventArgs e)
        {
            // Selecting a mixer row highlights its output and loads that output's six gains into
            // the bars, as outs_Click does.
            RouteControl rc = sender as RouteControl;
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            foreach (Control item in pnl_Mix.Controls)
            {
                if (!(item is RouteControl))
                    continue;
                RouteControl mf = item as RouteControl;
                mf.Actived = false;
            }
            foreach (Control item in pnl.Controls)
            {
                if (!(item is OutSource))
                    continue;
                OutSource os = item as OutSource;
                os.IsSelect = os.Name == rc.OutChannel ? true : false;
            }
            currRoute = rc;
            rc.Actived = true;
            foreach (Control item in pnl_Gain.Controls)
            {
                if (!(item is ValueBar))
                    continue;
                ValueBar vb = item as ValueBar;
                string m_Key = vb.Name + "-" + rc.OutChannel;
                vb.Value = mess.MixerList[m_Key].Mixer.Gain;
                vb.Enabled = mess.MixerList[m_Key].Mixer.Mute == 0 ? true : false;
            }
        }

        /// <summary>
        /// The model and the route display update at once, while the device send waits for tm
        /// (interval 150). tm.Channel holds one key, the last one changed.
        /// </summary>
        private void bar_ValueChanged(object sender, EventArgs e)
        {
            ValueBar vb = sender as ValueBar;
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            // The key pairs the moved bar with the active row, e.g. In2 on mix_5 gives "In2-Out5".
            string m_Key = vb.Name + "-" + currRoute.OutChannel;
            // The model is written before SetValue, so the route display and any later frame use
            // the new gain.
            mess.MixerList[m_Key].Mixer.Gain = vb.Value;
            currRoute.SetValue(m_Key, vb.Value);
            tm.Channel = m_Key;
            // Only this handler enables tm here, so tm.Channel always holds a key set below before
            // tm_Elapsed reads it.
            tm.Enabled = true;
        }

        /// <summary>
        /// tm's SynchronizingObject is this form, so this handler runs on the UI thread. ReadVu is
        /// off while the frame is built. Disabling tm makes each enable fire once.
        /// </summary>
        private void tm_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            this.ReadVu = false;
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            // Builds the frame from the gain stored in MixerList when the timer fires, not from
            // the value at the time of the change.
            FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.MixerList[tm.Channel], 5, false);
            tm.Enabled = false;
            this.ReadVu = true;
        }
        #endregion
        /// <summary>
        /// Parent items named ts_&lt;site&gt;_&lt;side&gt; get a position label. ts_7 splits into
        /// two parts and gets the undefined text. 10 matches no switch case, so it leaves that part
        /// of a label out.
        /// </summary>
        private void SetMenuText()
        {
            // 10 matches no case in SetMenuName or SetName, so it stands for "no part".
            byte site = 10;
            byte side = 10;
            byte spk = 10;
            foreach (ToolStripMenuItem item in Menu_Fc.Items)
            {
                string[] nsp = item.Name.Split(new char[] { '_' });
                // Only ts_7 splits into fewer than three parts, so it gets C0020, the same
                // undefined text that outputs show after a clear.
                if (nsp.Length < 3)
                {
                    item.Text = AppCommon.GetText("C0020");
                    continue;
                }
                else
                {
                    //更改父级按钮
                    site = Convert.ToByte(nsp[1]);
                    side = Convert.ToByte(nsp[2]);
                    // spk is reset, because the parent label uses only site and side.
                    spk = 10;
                    item.Text = SetMenuName(site, side);
                    foreach (ToolStripMenuItem item1 in item.DropDownItems)
                    {
                        // Children get no site text; their labels show only side and band.
                        site = 10;
                        // side is re-read for each child, because the previous child may have
                        // overwritten it with its Tag.
                        side = Convert.ToByte(nsp[2]);
                        // Sub children use speaker code 6 and take the side from the Tag; other
                        // children take only the band from the Tag.
                        if (side == 6)
                        {
                            // rsw, Tag 1, gets SetName(10, 1, 6), which gives C0011, then a space,
                            // then C0018.
                            spk = side;
                            side = Convert.ToByte(item1.Tag.ToString());
                        }
                        else
                        {
                            // flhfc, Tag 3, gets SetName(10, 10, 3), which gives only C0012.
                            side = 10;
                            spk = Convert.ToByte(item1.Tag.ToString());
                        }
                        item1.Text = SetName(site, side, spk);
                    }
                }
            }
        }

        private string SetMenuName(byte site, byte side)
        {
            // (0, 1) gives C0048 + " " + C0052. (2, 2) and (3, 6) give the site text plus a
            // trailing space, because side 2 and side 6 match no case.
            string name = "";
            switch (site)
            {
                case 0:
                    name += AppCommon.GetText("C0048");
                    break;
                case 2:
                    name += AppCommon.GetText("C0050");
                    break;
                case 1:
                    name += AppCommon.GetText("C0049");
                    break;
                case 3:
                    name += AppCommon.GetText("C0018");//超低
                    break;
            }
            // The space is added only when a site text was found, so an unknown site yields only
            // the side text.
            if (name != "")
                name += " ";
            switch (side)
            {
                case 0:
                    name += AppCommon.GetText("C0051");
                    break;
                case 1:
                    name += AppCommon.GetText("C0052");
                    break;
            }
            return name;
        }

        /// <summary>
        /// Both site 3 and spk 6 yield C0018. spk 6 adds a space when text precedes it.
        /// </summary>
        private string SetName(byte site, byte side, byte spk)
        {
            // In this class only SetMenuText calls it, always with site 10, so the site switch
            // adds nothing there.
            string name = "";
            switch (site)
            {
                case 0:
                    name += AppCommon.GetText("C0007");
                    break;
                case 2:
                    name += AppCommon.GetText("C0008");
                    break;
                case 1:
                    name += AppCommon.GetText("C0009");
                    break;
                case 3:
                    name += AppCommon.GetText("C0018");//超低
                    break;
            }
            // Side codes other than 0 and 1, including 2 and 10, add no text.
            switch (side)
            {
                case 0:
                    name += AppCommon.GetText("C0010");
                    break;
                case 1:
                    name += AppCommon.GetText("C0011");
                    break;
            }
            // Band codes follow the menu Tags: 5, 3, 4, 1, 2 and 7, plus 6 for a subwoofer.
            switch (spk)
            {
                case 0x5:
                    name += AppCommon.GetText("C0017");//全频
                    break;
                case 0x1:
                    name += AppCommon.GetText("C0013");//中频
                    break;
                case 0x4:
                    name += AppCommon.GetText("C0015");//中高频
                    break;
                case 0x2:
                    name += AppCommon.GetText("C0016");//中低频
                    break;
                case 0x3:
                    name += AppCommon.GetText("C0012");//高频
                    break;
                case 0x7:
                    name += AppCommon.GetText("C0014");//低频
                    break;
                case 0x6:
                    if (name != "")
                        name += " ";
                    name += AppCommon.GetText("C0018");//超低
                    break;
            }
            return name;
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer component container before the base form disposes its
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Menu item names and Tags set here are parsed at run time. Parent names follow
        /// ts_&lt;site&gt;_&lt;side&gt;; child Tags are band codes, or the side for the ts_3_6
        /// children. fc_Click, item_MouseEnter and SetMenuText depend on both.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm007));
            this.Menu_Fc = new AppControl.MyContextMenuStrip();
            this.ts_7 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_0_0 = new System.Windows.Forms.ToolStripMenuItem();
            this.flffc = new System.Windows.Forms.ToolStripMenuItem();
            this.flhfc = new System.Windows.Forms.ToolStripMenuItem();
            this.flchfc = new System.Windows.Forms.ToolStripMenuItem();
            this.flcfc = new System.Windows.Forms.ToolStripMenuItem();
            this.flclfc = new System.Windows.Forms.ToolStripMenuItem();
            this.fllfc = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_0_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.frffc = new System.Windows.Forms.ToolStripMenuItem();
            this.frhfc = new System.Windows.Forms.ToolStripMenuItem();
            this.frchfc = new System.Windows.Forms.ToolStripMenuItem();
            this.frcfc = new System.Windows.Forms.ToolStripMenuItem();
            this.frclfc = new System.Windows.Forms.ToolStripMenuItem();
            this.frlfc = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_1_0 = new System.Windows.Forms.ToolStripMenuItem();
            this.rlffc = new System.Windows.Forms.ToolStripMenuItem();
            this.rlhfc = new System.Windows.Forms.ToolStripMenuItem();
            this.rllfc = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_1_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.rrffc = new System.Windows.Forms.ToolStripMenuItem();
            this.rrhfc = new System.Windows.Forms.ToolStripMenuItem();
            this.rrlfc = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_2_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ffc = new System.Windows.Forms.ToolStripMenuItem();
            this.hfc = new System.Windows.Forms.ToolStripMenuItem();
            this.lfc = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_3_6 = new System.Windows.Forms.ToolStripMenuItem();
            this.sw = new System.Windows.Forms.ToolStripMenuItem();
            this.lsw = new System.Windows.Forms.ToolStripMenuItem();
            this.rsw = new System.Windows.Forms.ToolStripMenuItem();
            this.pnl_Left = new AppControl.MyPanel();
            this.pnl_Mix = new AppControl.MyPanel();
            this.mix_7 = new RouteControl();
            this.mix_6 = new RouteControl();
            this.mix_5 = new RouteControl();
            this.mix_4 = new RouteControl();
            this.mix_3 = new RouteControl();
            this.mix_2 = new RouteControl();
            this.mix_1 = new RouteControl();
            this.mix_0 = new RouteControl();
            this.myPanel1 = new AppControl.MyPanel();
            this.myImageButton6 = new AppControl.MyImageButton();
            this.myImageButton5 = new AppControl.MyImageButton();
            this.myImageButton4 = new AppControl.MyImageButton();
            this.myImageButton3 = new AppControl.MyImageButton();
            this.myImageButton2 = new AppControl.MyImageButton();
            this.myImageButton1 = new AppControl.MyImageButton();
            this.pnl_Gain = new AppControl.MyPanel();
            this.In0 = new AppControl.ValueBar();
            this.In1 = new AppControl.ValueBar();
            this.In2 = new AppControl.ValueBar();
            this.In3 = new AppControl.ValueBar();
            this.In4 = new AppControl.ValueBar();
            this.In5 = new AppControl.ValueBar();
            this.pnl_btn = new AppControl.MyPanel();
            this.myImageButton7 = new AppControl.MyImageButton();
            this.pnl = new AppControl.MyPanel();
            this.Out7 = new OutSource();
            this.Out6 = new OutSource();
            this.Out5 = new OutSource();
            this.Out4 = new OutSource();
            this.Out3 = new OutSource();
            this.Out2 = new OutSource();
            this.Out1 = new OutSource();
            this.Out0 = new OutSource();
            this.myPanel2 = new AppControl.MyPanel();
            this.btn_Save = new CFreqSelect();
            this.btn_Load = new CFreqSelect();
            this.btn_RLToget = new CFreqSelect();
            this.btn_Reset = new CFreqSelect();
            this.btn_Clear = new CFreqSelect();
            this.btn_Lock = new CFreqSelect();
            this.tm = new AppControl.MyTimer();
            this.Menu_Fc.SuspendLayout();
            this.pnl_Left.SuspendLayout();
            this.pnl_Mix.SuspendLayout();
            this.myPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton1)).BeginInit();
            this.pnl_Gain.SuspendLayout();
            this.pnl_btn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton7)).BeginInit();
            this.pnl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Out7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out0)).BeginInit();
            this.myPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Save)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Load)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_RLToget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Reset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Clear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Lock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm)).BeginInit();
            this.SuspendLayout();
            // 
            // Menu_Fc
            // 
            this.Menu_Fc.Arrow = System.Drawing.Color.Black;
            this.Menu_Fc.Back = System.Drawing.Color.FromArgb(37, 75, 117);
            this.Menu_Fc.BackRadius = 4;
            this.Menu_Fc.Base = System.Drawing.Color.FromArgb(105, 200, 254);
            this.Menu_Fc.DropDownImageSeparator = System.Drawing.Color.FromArgb(197, 197, 197);
            this.Menu_Fc.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Menu_Fc.Fore = System.Drawing.Color.White;
            this.Menu_Fc.HoverFore = System.Drawing.Color.White;
            this.Menu_Fc.ItemAnamorphosis = false;
            this.Menu_Fc.ItemBorder = System.Drawing.Color.FromArgb(60, 148, 212);
            this.Menu_Fc.ItemBorderShow = true;
            this.Menu_Fc.ItemHover = System.Drawing.Color.FromArgb(60, 148, 212);
            this.Menu_Fc.ItemPressed = System.Drawing.Color.FromArgb(60, 148, 212);
            this.Menu_Fc.ItemRadius = 4;
            this.Menu_Fc.ItemRadiusStyle = AppControl.RoundStyle.None;
            this.Menu_Fc.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_7,
            this.ts_0_0,
            this.ts_0_1,
            this.ts_1_0,
            this.ts_1_1,
            this.ts_2_2,
            this.ts_3_6});
            this.Menu_Fc.ItemSplitter = System.Drawing.Color.FromArgb(60, 148, 212);
            this.Menu_Fc.Name = "Menu";
            this.Menu_Fc.RadiusStyle = AppControl.RoundStyle.None;
            this.Menu_Fc.Size = new System.Drawing.Size(113, 158);
            this.Menu_Fc.TitleAnamorphosis = true;
            this.Menu_Fc.TitleColor = System.Drawing.Color.FromArgb(29, 60, 92);
            this.Menu_Fc.TitleRadius = 4;
            this.Menu_Fc.TitleRadiusStyle = AppControl.RoundStyle.None;
            // 
            // ts_7
            // 
            this.ts_7.Name = "ts_7";
            this.ts_7.Size = new System.Drawing.Size(112, 22);
            this.ts_7.Text = "未定义";
            this.ts_7.Click += new System.EventHandler(this.ts_7_Click);
            // 
            // ts_0_0
            // 
            this.ts_0_0.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.flffc,
            this.flhfc,
            this.flchfc,
            this.flcfc,
            this.flclfc,
            this.fllfc});
            this.ts_0_0.Name = "ts_0_0";
            this.ts_0_0.Size = new System.Drawing.Size(112, 22);
            this.ts_0_0.Text = "前左";
            // 
            // flffc
            // 
            this.flffc.Name = "flffc";
            this.flffc.Size = new System.Drawing.Size(112, 22);
            this.flffc.Tag = "5";
            this.flffc.Text = "全频";
            // 
            // flhfc
            // 
            this.flhfc.Name = "flhfc";
            this.flhfc.Size = new System.Drawing.Size(112, 22);
            this.flhfc.Tag = "3";
            this.flhfc.Text = "高频";
            // 
            // flchfc
            // 
            this.flchfc.Name = "flchfc";
            this.flchfc.Size = new System.Drawing.Size(112, 22);
            this.flchfc.Tag = "4";
            this.flchfc.Text = "中高频";
            // 
            // flcfc
            // 
            this.flcfc.Name = "flcfc";
            this.flcfc.Size = new System.Drawing.Size(112, 22);
            this.flcfc.Tag = "1";
            this.flcfc.Text = "中频";
            // 
            // flclfc
            // 
            this.flclfc.Name = "flclfc";
            this.flclfc.Size = new System.Drawing.Size(112, 22);
            this.flclfc.Tag = "2";
            this.flclfc.Text = "中低频";
            // 
            // fllfc
            // 
            this.fllfc.Name = "fllfc";
            this.fllfc.Size = new System.Drawing.Size(112, 22);
            this.fllfc.Tag = "7";
            this.fllfc.Text = "低频";
            // 
            // ts_0_1
            // 
            this.ts_0_1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.frffc,
            this.frhfc,
            this.frchfc,
            this.frcfc,
            this.frclfc,
            this.frlfc});
            this.ts_0_1.Name = "ts_0_1";
            this.ts_0_1.Size = new System.Drawing.Size(112, 22);
            this.ts_0_1.Text = "前右";
            // 
            // frffc
            // 
            this.frffc.Name = "frffc";
            this.frffc.Size = new System.Drawing.Size(112, 22);
            this.frffc.Tag = "5";
            this.frffc.Text = "全频";
            // 
            // frhfc
            // 
            this.frhfc.Name = "frhfc";
            this.frhfc.Size = new System.Drawing.Size(112, 22);
            this.frhfc.Tag = "3";
            this.frhfc.Text = "高频";
            // 
            // frchfc
            // 
            this.frchfc.Name = "frchfc";
            this.frchfc.Size = new System.Drawing.Size(112, 22);
            this.frchfc.Tag = "4";
            this.frchfc.Text = "中高频";
            // 
            // frcfc
            // 
            this.frcfc.Name = "frcfc";
            this.frcfc.Size = new System.Drawing.Size(112, 22);
            this.frcfc.Tag = "1";
            this.frcfc.Text = "中频";
            // 
            // frclfc
            // 
            this.frclfc.Name = "frclfc";
            this.frclfc.Size = new System.Drawing.Size(112, 22);
            this.frclfc.Tag = "2";
            this.frclfc.Text = "中低频";
            // 
            // frlfc
            // 
            this.frlfc.Name = "frlfc";
            this.frlfc.Size = new System.Drawing.Size(112, 22);
            this.frlfc.Tag = "7";
            this.frlfc.Text = "低频";
            // 
            // ts_1_0
            // 
            this.ts_1_0.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rlffc,
            this.rlhfc,
            this.rllfc});
            this.ts_1_0.Name = "ts_1_0";
            this.ts_1_0.Size = new System.Drawing.Size(112, 22);
            this.ts_1_0.Text = "后左";
            // 
            // rlffc
            // 
            this.rlffc.Name = "rlffc";
            this.rlffc.Size = new System.Drawing.Size(100, 22);
            this.rlffc.Tag = "5";
            this.rlffc.Text = "全频";
            // 
            // rlhfc
            // 
            this.rlhfc.Name = "rlhfc";
            this.rlhfc.Size = new System.Drawing.Size(100, 22);
            this.rlhfc.Tag = "3";
            this.rlhfc.Text = "高频";
            // 
            // rllfc
            // 
            this.rllfc.Name = "rllfc";
            this.rllfc.Size = new System.Drawing.Size(100, 22);
            this.rllfc.Tag = "7";
            this.rllfc.Text = "低频";
            // 
            // ts_1_1
            // 
            this.ts_1_1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rrffc,
            this.rrhfc,
            this.rrlfc});
            this.ts_1_1.Name = "ts_1_1";
            this.ts_1_1.Size = new System.Drawing.Size(112, 22);
            this.ts_1_1.Text = "后右";
            // 
            // rrffc
            // 
            this.rrffc.Name = "rrffc";
            this.rrffc.Size = new System.Drawing.Size(100, 22);
            this.rrffc.Tag = "5";
            this.rrffc.Text = "全频";
            // 
            // rrhfc
            // 
            this.rrhfc.Name = "rrhfc";
            this.rrhfc.Size = new System.Drawing.Size(100, 22);
            this.rrhfc.Tag = "3";
            this.rrhfc.Text = "高频";
            // 
            // rrlfc
            // 
            this.rrlfc.Name = "rrlfc";
            this.rrlfc.Size = new System.Drawing.Size(100, 22);
            this.rrlfc.Tag = "7";
            this.rrlfc.Text = "低频";
            // 
            // ts_2_2
            // 
            this.ts_2_2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ffc,
            this.hfc,
            this.lfc});
            this.ts_2_2.Name = "ts_2_2";
            this.ts_2_2.Size = new System.Drawing.Size(112, 22);
            this.ts_2_2.Text = "中置";
            // 
            // ffc
            // 
            this.ffc.Name = "ffc";
            this.ffc.Size = new System.Drawing.Size(100, 22);
            this.ffc.Tag = "5";
            this.ffc.Text = "全频";
            // 
            // hfc
            // 
            this.hfc.Name = "hfc";
            this.hfc.Size = new System.Drawing.Size(100, 22);
            this.hfc.Tag = "3";
            this.hfc.Text = "高频";
            // 
            // lfc
            // 
            this.lfc.Name = "lfc";
            this.lfc.Size = new System.Drawing.Size(100, 22);
            this.lfc.Tag = "7";
            this.lfc.Text = "低频";
            // 
            // ts_3_6
            // 
            this.ts_3_6.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sw,
            this.lsw,
            this.rsw});
            this.ts_3_6.Name = "ts_3_6";
            this.ts_3_6.Size = new System.Drawing.Size(112, 22);
            this.ts_3_6.Text = "超低";
            // 
            // sw
            // 
            this.sw.Name = "sw";
            this.sw.Size = new System.Drawing.Size(112, 22);
            this.sw.Tag = "2";
            this.sw.Text = "超低";
            // 
            // lsw
            // 
            this.lsw.Name = "lsw";
            this.lsw.Size = new System.Drawing.Size(112, 22);
            this.lsw.Tag = "0";
            this.lsw.Text = "左超低";
            // 
            // rsw
            // 
            this.rsw.Name = "rsw";
            this.rsw.Size = new System.Drawing.Size(112, 22);
            this.rsw.Tag = "1";
            this.rsw.Text = "右超低";
            // 
            // pnl_Left
            // 
            this.pnl_Left.Border3DStyle = AppControl.MyPanel.BorderMode.Etched;
            this.pnl_Left.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.pnl_Left.BorderWith = 0F;
            this.pnl_Left.Controls.Add(this.pnl_Mix);
            this.pnl_Left.Controls.Add(this.myPanel1);
            this.pnl_Left.Controls.Add(this.pnl_Gain);
            this.pnl_Left.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnl_Left.Location = new System.Drawing.Point(3, 0);
            this.pnl_Left.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_Left.MouseWheelScroll = true;
            this.pnl_Left.Name = "pnl_Left";
            this.pnl_Left.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Left.Size = new System.Drawing.Size(397, 622);
            this.pnl_Left.TabIndex = 89;
            // 
            // pnl_Mix
            // 
            this.pnl_Mix.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Mix.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pnl_Mix.Border3DStyle = AppControl.MyPanel.BorderMode.Etched;
            this.pnl_Mix.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.pnl_Mix.BorderWith = 0F;
            this.pnl_Mix.Controls.Add(this.mix_7);
            this.pnl_Mix.Controls.Add(this.mix_6);
            this.pnl_Mix.Controls.Add(this.mix_5);
            this.pnl_Mix.Controls.Add(this.mix_4);
            this.pnl_Mix.Controls.Add(this.mix_3);
            this.pnl_Mix.Controls.Add(this.mix_2);
            this.pnl_Mix.Controls.Add(this.mix_1);
            this.pnl_Mix.Controls.Add(this.mix_0);
            this.pnl_Mix.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Mix.Location = new System.Drawing.Point(0, 38);
            this.pnl_Mix.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_Mix.MouseWheelScroll = true;
            this.pnl_Mix.Name = "pnl_Mix";
            this.pnl_Mix.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Mix.Size = new System.Drawing.Size(396, 312);
            this.pnl_Mix.TabIndex = 9;
            // 
            // mix_7
            // 
            this.mix_7.Actived = false;
            this.mix_7.BackColor = System.Drawing.Color.FromArgb(20, 31, 47);
            this.mix_7.InputNum = 6;
            this.mix_7.Location = new System.Drawing.Point(12, 267);
            this.mix_7.Name = "mix_7";
            this.mix_7.OutChannel = "Out7";
            this.mix_7.Size = new System.Drawing.Size(382, 18);
            this.mix_7.Space = 17;
            this.mix_7.TabIndex = 15;
            this.mix_7.Text = "OUT8";
            this.mix_7.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            // 
            // mix_6
            // 
            this.mix_6.Actived = false;
            this.mix_6.BackColor = System.Drawing.Color.FromArgb(20, 31, 47);
            this.mix_6.InputNum = 6;
            this.mix_6.Location = new System.Drawing.Point(12, 230);
            this.mix_6.Name = "mix_6";
            this.mix_6.OutChannel = "Out6";
            this.mix_6.Size = new System.Drawing.Size(382, 18);
            this.mix_6.Space = 17;
            this.mix_6.TabIndex = 14;
            this.mix_6.Text = "OUT7";
            this.mix_6.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            // 
            // mix_5
            // 
            this.mix_5.Actived = false;
            this.mix_5.BackColor = System.Drawing.Color.FromArgb(20, 31, 47);
            this.mix_5.InputNum = 6;
            this.mix_5.Location = new System.Drawing.Point(12, 193);
            this.mix_5.Name = "mix_5";
            this.mix_5.OutChannel = "Out5";
            this.mix_5.Size = new System.Drawing.Size(382, 18);
            this.mix_5.Space = 17;
            this.mix_5.TabIndex = 13;
            this.mix_5.Text = "OUT6";
            this.mix_5.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            // 
            // mix_4
            // 
            this.mix_4.Actived = false;
            this.mix_4.BackColor = System.Drawing.Color.FromArgb(20, 31, 47);
            this.mix_4.InputNum = 6;
            this.mix_4.Location = new System.Drawing.Point(12, 156);
            this.mix_4.Name = "mix_4";
            this.mix_4.OutChannel = "Out4";
            this.mix_4.Size = new System.Drawing.Size(382, 18);
            this.mix_4.Space = 17;
            this.mix_4.TabIndex = 12;
            this.mix_4.Text = "OUT5";
            this.mix_4.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            // 
            // mix_3
            // 
            this.mix_3.Actived = false;
            this.mix_3.BackColor = System.Drawing.Color.FromArgb(20, 31, 47);
            this.mix_3.InputNum = 6;
            this.mix_3.Location = new System.Drawing.Point(12, 119);
            this.mix_3.Name = "mix_3";
            this.mix_3.OutChannel = "Out3";
            this.mix_3.Size = new System.Drawing.Size(382, 18);
            this.mix_3.Space = 17;
            this.mix_3.TabIndex = 11;
            this.mix_3.Text = "OUT4";
            this.mix_3.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            // 
            // mix_2
            // 
            this.mix_2.Actived = false;
            this.mix_2.BackColor = System.Drawing.Color.FromArgb(20, 31, 47);
            this.mix_2.InputNum = 6;
            this.mix_2.Location = new System.Drawing.Point(12, 82);
            this.mix_2.Name = "mix_2";
            this.mix_2.OutChannel = "Out2";
            this.mix_2.Size = new System.Drawing.Size(382, 18);
            this.mix_2.Space = 17;
            this.mix_2.TabIndex = 10;
            this.mix_2.Text = "OUT3";
            this.mix_2.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            // 
            // mix_1
            // 
            this.mix_1.Actived = false;
            this.mix_1.BackColor = System.Drawing.Color.FromArgb(20, 31, 47);
            this.mix_1.InputNum = 6;
            this.mix_1.Location = new System.Drawing.Point(12, 45);
            this.mix_1.Name = "mix_1";
            this.mix_1.OutChannel = "Out1";
            this.mix_1.Size = new System.Drawing.Size(382, 18);
            this.mix_1.Space = 17;
            this.mix_1.TabIndex = 9;
            this.mix_1.Text = "OUT2";
            this.mix_1.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            // 
            // mix_0
            // 
            this.mix_0.Actived = true;
            this.mix_0.BackColor = System.Drawing.Color.FromArgb(20, 31, 47);
            this.mix_0.InputNum = 6;
            this.mix_0.Location = new System.Drawing.Point(12, 8);
            this.mix_0.Name = "mix_0";
            this.mix_0.OutChannel = "Out0";
            this.mix_0.Size = new System.Drawing.Size(382, 18);
            this.mix_0.Space = 17;
            this.mix_0.TabIndex = 8;
            this.mix_0.Text = "OUT1";
            this.mix_0.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            // 
            // myPanel1
            // 
            this.myPanel1.Border3DStyle = AppControl.MyPanel.BorderMode.Etched;
            this.myPanel1.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.myPanel1.Controls.Add(this.myImageButton6);
            this.myPanel1.Controls.Add(this.myImageButton5);
            this.myPanel1.Controls.Add(this.myImageButton4);
            this.myPanel1.Controls.Add(this.myImageButton3);
            this.myPanel1.Controls.Add(this.myImageButton2);
            this.myPanel1.Controls.Add(this.myImageButton1);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.MouseWheelScroll = true;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel1.Size = new System.Drawing.Size(396, 38);
            this.myPanel1.TabIndex = 10;
            // 
            // myImageButton6
            // 
            this.myImageButton6.BackColor = System.Drawing.Color.FromArgb(20, 31, 47);
            this.myImageButton6.DialogResult = System.Windows.Forms.DialogResult.None;
            this.myImageButton6.DisEnableImage = null;
            this.myImageButton6.DownImage = null;
            this.myImageButton6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myImageButton6.FontColor = System.Drawing.Color.White;
            this.myImageButton6.HoverImage = null;
            this.myImageButton6.IsEnabled = true;
            this.myImageButton6.Location = new System.Drawing.Point(283, 15);
            this.myImageButton6.Name = "myImageButton6";
            this.myImageButton6.NormalImage = null;
            this.myImageButton6.Size = new System.Drawing.Size(45, 22);
            this.myImageButton6.TabIndex = 105;
            this.myImageButton6.TabStop = false;
            this.myImageButton6.Text = "IN F";
            this.myImageButton6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myImageButton6.ToolTipText = null;
            // 
            // myImageButton5
            // 
            this.myImageButton5.BackColor = System.Drawing.Color.FromArgb(20, 31, 47);
            this.myImageButton5.DialogResult = System.Windows.Forms.DialogResult.None;
            this.myImageButton5.DisEnableImage = null;
            this.myImageButton5.DownImage = null;
            this.myImageButton5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myImageButton5.FontColor = System.Drawing.Color.White;
            this.myImageButton5.HoverImage = null;
            this.myImageButton5.IsEnabled = true;
            this.myImageButton5.Location = new System.Drawing.Point(228, 15);
            this.myImageButton5.Name = "myImageButton5";
            this.myImageButton5.NormalImage = null;
            this.myImageButton5.Size = new System.Drawing.Size(45, 22);
            this.myImageButton5.TabIndex = 104;
            this.myImageButton5.TabStop = false;
            this.myImageButton5.Text = "IN E";
            this.myImageButton5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myImageButton5.ToolTipText = null;
            // 
            // myImageButton4
            // 
            this.myImageButton4.BackColor = System.Drawing.Color.FromArgb(20, 31, 47);
            this.myImageButton4.DialogResult = System.Windows.Forms.DialogResult.None;
            this.myImageButton4.DisEnableImage = null;
            this.myImageButton4.DownImage = null;
            this.myImageButton4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myImageButton4.FontColor = System.Drawing.Color.White;
            this.myImageButton4.HoverImage = null;
            this.myImageButton4.IsEnabled = true;
            this.myImageButton4.Location = new System.Drawing.Point(173, 15);
            this.myImageButton4.Name = "myImageButton4";
            this.myImageButton4.NormalImage = null;
            this.myImageButton4.Size = new System.Drawing.Size(45, 22);
            this.myImageButton4.TabIndex = 103;
            this.myImageButton4.TabStop = false;
            this.myImageButton4.Text = "IN D";
            this.myImageButton4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myImageButton4.ToolTipText = null;
            // 
            // myImageButton3
            // 
            this.myImageButton3.BackColor = System.Drawing.Color.FromArgb(20, 31, 47);
            this.myImageButton3.DialogResult = System.Windows.Forms.DialogResult.None;
            this.myImageButton3.DisEnableImage = null;
            this.myImageButton3.DownImage = null;
            this.myImageButton3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myImageButton3.FontColor = System.Drawing.Color.White;
            this.myImageButton3.HoverImage = null;
            this.myImageButton3.IsEnabled = true;
            this.myImageButton3.Location = new System.Drawing.Point(118, 15);
            this.myImageButton3.Name = "myImageButton3";
            this.myImageButton3.NormalImage = null;
            this.myImageButton3.Size = new System.Drawing.Size(45, 22);
            this.myImageButton3.TabIndex = 102;
            this.myImageButton3.TabStop = false;
            this.myImageButton3.Text = "IN C";
            this.myImageButton3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myImageButton3.ToolTipText = null;
            // 
            // myImageButton2
            // 
            this.myImageButton2.BackColor = System.Drawing.Color.FromArgb(20, 31, 47);
            this.myImageButton2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.myImageButton2.DisEnableImage = null;
            this.myImageButton2.DownImage = null;
            this.myImageButton2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myImageButton2.FontColor = System.Drawing.Color.White;
            this.myImageButton2.HoverImage = null;
            this.myImageButton2.IsEnabled = true;
            this.myImageButton2.Location = new System.Drawing.Point(63, 15);
            this.myImageButton2.Name = "myImageButton2";
            this.myImageButton2.NormalImage = null;
            this.myImageButton2.Size = new System.Drawing.Size(45, 22);
            this.myImageButton2.TabIndex = 101;
            this.myImageButton2.TabStop = false;
            this.myImageButton2.Text = "IN B";
            this.myImageButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myImageButton2.ToolTipText = null;
            // 
            // myImageButton1
            // 
            this.myImageButton1.BackColor = System.Drawing.Color.FromArgb(20, 31, 47);
            this.myImageButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.myImageButton1.DisEnableImage = null;
            this.myImageButton1.DownImage = null;
            this.myImageButton1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myImageButton1.FontColor = System.Drawing.Color.White;
            this.myImageButton1.HoverImage = null;
            this.myImageButton1.IsEnabled = true;
            this.myImageButton1.Location = new System.Drawing.Point(8, 15);
            this.myImageButton1.Name = "myImageButton1";
            this.myImageButton1.NormalImage = null;
            this.myImageButton1.Size = new System.Drawing.Size(45, 22);
            this.myImageButton1.TabIndex = 100;
            this.myImageButton1.TabStop = false;
            this.myImageButton1.Text = "IN A";
            this.myImageButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myImageButton1.ToolTipText = null;
            // 
            // pnl_Gain
            // 
            this.pnl_Gain.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Gain.Border3DStyle = AppControl.MyPanel.BorderMode.Etched;
            this.pnl_Gain.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.pnl_Gain.Controls.Add(this.In0);
            this.pnl_Gain.Controls.Add(this.In1);
            this.pnl_Gain.Controls.Add(this.In2);
            this.pnl_Gain.Controls.Add(this.In3);
            this.pnl_Gain.Controls.Add(this.In4);
            this.pnl_Gain.Controls.Add(this.In5);
            this.pnl_Gain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_Gain.Location = new System.Drawing.Point(0, 350);
            this.pnl_Gain.MouseWheelScroll = true;
            this.pnl_Gain.Name = "pnl_Gain";
            this.pnl_Gain.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Gain.Size = new System.Drawing.Size(396, 271);
            this.pnl_Gain.TabIndex = 8;
            // 
            // In0
            // 
            this.In0.BackColor = System.Drawing.Color.Transparent;
            this.In0.Increment = 0.1F;
            this.In0.Location = new System.Drawing.Point(6, 31);
            this.In0.MaxValue = 6F;
            this.In0.MinValue = -60F;
            this.In0.Name = "In0";
            this.In0.Places = 1;
            this.In0.Size = new System.Drawing.Size(50, 224);
            this.In0.TabIndex = 28;
            this.In0.TickFrequency = 12;
            this.In0.Unit = "dB";
            this.In0.Value = 0F;
            this.In0.ValueBackColor = System.Drawing.SystemColors.Window;
            this.In0.ValueColor = System.Drawing.SystemColors.ControlText;
            this.In0.ValueFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // 
            // In1
            // 
            this.In1.BackColor = System.Drawing.Color.Transparent;
            this.In1.Increment = 0.1F;
            this.In1.Location = new System.Drawing.Point(61, 31);
            this.In1.MaxValue = 6F;
            this.In1.MinValue = -60F;
            this.In1.Name = "In1";
            this.In1.Places = 1;
            this.In1.Size = new System.Drawing.Size(50, 224);
            this.In1.TabIndex = 27;
            this.In1.TickFrequency = 12;
            this.In1.Unit = "dB";
            this.In1.Value = 0F;
            this.In1.ValueBackColor = System.Drawing.SystemColors.Window;
            this.In1.ValueColor = System.Drawing.SystemColors.ControlText;
            this.In1.ValueFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // 
            // In2
            // 
            this.In2.BackColor = System.Drawing.Color.Transparent;
            this.In2.Increment = 0.1F;
            this.In2.Location = new System.Drawing.Point(116, 31);
            this.In2.MaxValue = 6F;
            this.In2.MinValue = -60F;
            this.In2.Name = "In2";
            this.In2.Places = 1;
            this.In2.Size = new System.Drawing.Size(50, 224);
            this.In2.TabIndex = 26;
            this.In2.TickFrequency = 12;
            this.In2.Unit = "dB";
            this.In2.Value = 0F;
            this.In2.ValueBackColor = System.Drawing.SystemColors.Window;
            this.In2.ValueColor = System.Drawing.SystemColors.ControlText;
            this.In2.ValueFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // 
            // In3
            // 
            this.In3.BackColor = System.Drawing.Color.Transparent;
            this.In3.Increment = 0.1F;
            this.In3.Location = new System.Drawing.Point(171, 31);
            this.In3.MaxValue = 6F;
            this.In3.MinValue = -60F;
            this.In3.Name = "In3";
            this.In3.Places = 1;
            this.In3.Size = new System.Drawing.Size(50, 224);
            this.In3.TabIndex = 25;
            this.In3.TickFrequency = 12;
            this.In3.Unit = "dB";
            this.In3.Value = 0F;
            this.In3.ValueBackColor = System.Drawing.SystemColors.Window;
            this.In3.ValueColor = System.Drawing.SystemColors.ControlText;
            this.In3.ValueFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // 
            // In4
            // 
            this.In4.BackColor = System.Drawing.Color.Transparent;
            this.In4.Increment = 0.1F;
            this.In4.Location = new System.Drawing.Point(226, 31);
            this.In4.MaxValue = 6F;
            this.In4.MinValue = -60F;
            this.In4.Name = "In4";
            this.In4.Places = 1;
            this.In4.Size = new System.Drawing.Size(50, 224);
            this.In4.TabIndex = 24;
            this.In4.TickFrequency = 12;
            this.In4.Unit = "dB";
            this.In4.Value = 0F;
            this.In4.ValueBackColor = System.Drawing.SystemColors.Window;
            this.In4.ValueColor = System.Drawing.SystemColors.ControlText;
            this.In4.ValueFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // 
            // In5
            // 
            this.In5.BackColor = System.Drawing.Color.Transparent;
            this.In5.Increment = 0.1F;
            this.In5.Location = new System.Drawing.Point(281, 31);
            this.In5.MaxValue = 6F;
            this.In5.MinValue = -60F;
            this.In5.Name = "In5";
            this.In5.Places = 1;
            this.In5.Size = new System.Drawing.Size(50, 224);
            this.In5.TabIndex = 23;
            this.In5.TickFrequency = 12;
            this.In5.Unit = "dB";
            this.In5.Value = 0F;
            this.In5.ValueBackColor = System.Drawing.SystemColors.Window;
            this.In5.ValueColor = System.Drawing.SystemColors.ControlText;
            this.In5.ValueFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // 
            // pnl_btn
            // 
            this.pnl_btn.BackColor = System.Drawing.Color.Transparent;
            this.pnl_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnl_btn.Border3DStyle = AppControl.MyPanel.BorderMode.Etched;
            this.pnl_btn.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.pnl_btn.BorderWith = 0F;
            this.pnl_btn.Controls.Add(this.myImageButton7);
            this.pnl_btn.Controls.Add(this.pnl);
            this.pnl_btn.Controls.Add(this.myPanel2);
            this.pnl_btn.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnl_btn.Location = new System.Drawing.Point(400, 0);
            this.pnl_btn.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_btn.MouseWheelScroll = true;
            this.pnl_btn.Name = "pnl_btn";
            this.pnl_btn.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_btn.Size = new System.Drawing.Size(147, 622);
            this.pnl_btn.TabIndex = 88;
            // 
            // myImageButton7
            // 
            this.myImageButton7.BackColor = System.Drawing.Color.FromArgb(20, 31, 47);
            this.myImageButton7.DialogResult = System.Windows.Forms.DialogResult.None;
            this.myImageButton7.DisEnableImage = null;
            this.myImageButton7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myImageButton7.DownImage = null;
            this.myImageButton7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myImageButton7.FontColor = System.Drawing.Color.White;
            this.myImageButton7.HoverImage = null;
            this.myImageButton7.IsEnabled = true;
            this.myImageButton7.Location = new System.Drawing.Point(0, 16);
            this.myImageButton7.Name = "myImageButton7";
            this.myImageButton7.NormalImage = null;
            this.myImageButton7.Size = new System.Drawing.Size(146, 22);
            this.myImageButton7.TabIndex = 106;
            this.myImageButton7.TabStop = false;
            this.myImageButton7.Text = "输出模式";
            this.myImageButton7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myImageButton7.ToolTipText = null;
            // 
            // pnl
            // 
            this.pnl.Border3DStyle = AppControl.MyPanel.BorderMode.Etched;
            this.pnl.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.pnl.Controls.Add(this.Out7);
            this.pnl.Controls.Add(this.Out6);
            this.pnl.Controls.Add(this.Out5);
            this.pnl.Controls.Add(this.Out4);
            this.pnl.Controls.Add(this.Out3);
            this.pnl.Controls.Add(this.Out2);
            this.pnl.Controls.Add(this.Out1);
            this.pnl.Controls.Add(this.Out0);
            this.pnl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl.Location = new System.Drawing.Point(0, 38);
            this.pnl.MouseWheelScroll = true;
            this.pnl.Name = "pnl";
            this.pnl.Padding = new System.Windows.Forms.Padding(0);
            this.pnl.Size = new System.Drawing.Size(146, 319);
            this.pnl.TabIndex = 65;
            // 
            // Out7
            // 
            this.Out7.BackColor = System.Drawing.Color.Transparent;
            this.Out7.FcIden = 1;
            this.Out7.FiledName = "sw";
            this.Out7.HFc = 150U;
            this.Out7.HotTextColor = System.Drawing.Color.FromArgb(158, 190, 239);
            this.Out7.Image = ((System.Drawing.Image)(resources.GetObject("Out7.Image")));
            this.Out7.IsLock = true;
            this.Out7.IsSelect = false;
            this.Out7.LFc = 20U;
            this.Out7.Link = 0;
            this.Out7.Location = new System.Drawing.Point(1, 264);
            this.Out7.MdIndex = 0U;
            this.Out7.Mode = 0U;
            this.Out7.Name = "Out7";
            this.Out7.OutText = "超低频";
            this.Out7.OutTextColor = System.Drawing.Color.FromArgb(157, 167, 173);
            this.Out7.OutTextFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Out7.Size = new System.Drawing.Size(136, 25);
            this.Out7.Spk = 0;
            this.Out7.TabIndex = 80;
            this.Out7.TabStop = false;
            this.Out7.Text = "未定义";
            this.Out7.TextColor = System.Drawing.Color.FromArgb(249, 241, 129);
            this.Out7.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Out7.XSide = 0;
            this.Out7.ZSite = 0;
            // 
            // Out6
            // 
            this.Out6.BackColor = System.Drawing.Color.Transparent;
            this.Out6.FcIden = 4;
            this.Out6.FiledName = "ffc";
            this.Out6.HFc = 20000U;
            this.Out6.HotTextColor = System.Drawing.Color.FromArgb(158, 190, 239);
            this.Out6.Image = ((System.Drawing.Image)(resources.GetObject("Out6.Image")));
            this.Out6.IsLock = true;
            this.Out6.IsSelect = false;
            this.Out6.LFc = 20U;
            this.Out6.Link = 0;
            this.Out6.Location = new System.Drawing.Point(1, 227);
            this.Out6.MdIndex = 0U;
            this.Out6.Mode = 0U;
            this.Out6.Name = "Out6";
            this.Out6.OutText = "中置全频";
            this.Out6.OutTextColor = System.Drawing.Color.FromArgb(157, 167, 173);
            this.Out6.OutTextFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Out6.Size = new System.Drawing.Size(136, 25);
            this.Out6.Spk = 0;
            this.Out6.TabIndex = 79;
            this.Out6.TabStop = false;
            this.Out6.Text = "未定义";
            this.Out6.TextColor = System.Drawing.Color.FromArgb(249, 241, 129);
            this.Out6.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Out6.XSide = 0;
            this.Out6.ZSite = 0;
            // 
            // Out5
            // 
            this.Out5.BackColor = System.Drawing.Color.Transparent;
            this.Out5.FcIden = 4;
            this.Out5.FiledName = "rrffc";
            this.Out5.HFc = 20000U;
            this.Out5.HotTextColor = System.Drawing.Color.FromArgb(158, 190, 239);
            this.Out5.Image = ((System.Drawing.Image)(resources.GetObject("Out5.Image")));
            this.Out5.IsLock = true;
            this.Out5.IsSelect = false;
            this.Out5.LFc = 20U;
            this.Out5.Link = 0;
            this.Out5.Location = new System.Drawing.Point(1, 190);
            this.Out5.MdIndex = 0U;
            this.Out5.Mode = 0U;
            this.Out5.Name = "Out5";
            this.Out5.OutText = "后置右全频";
            this.Out5.OutTextColor = System.Drawing.Color.FromArgb(157, 167, 173);
            this.Out5.OutTextFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Out5.Size = new System.Drawing.Size(136, 25);
            this.Out5.Spk = 0;
            this.Out5.TabIndex = 78;
            this.Out5.TabStop = false;
            this.Out5.Text = "未定义";
            this.Out5.TextColor = System.Drawing.Color.FromArgb(249, 241, 129);
            this.Out5.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Out5.XSide = 0;
            this.Out5.ZSite = 0;
            // 
            // Out4
            // 
            this.Out4.BackColor = System.Drawing.Color.Transparent;
            this.Out4.FcIden = 4;
            this.Out4.FiledName = "rlffc";
            this.Out4.HFc = 20000U;
            this.Out4.HotTextColor = System.Drawing.Color.FromArgb(158, 190, 239);
            this.Out4.Image = ((System.Drawing.Image)(resources.GetObject("Out4.Image")));
            this.Out4.IsLock = true;
            this.Out4.IsSelect = false;
            this.Out4.LFc = 20U;
            this.Out4.Link = 0;
            this.Out4.Location = new System.Drawing.Point(1, 153);
            this.Out4.MdIndex = 0U;
            this.Out4.Mode = 0U;
            this.Out4.Name = "Out4";
            this.Out4.OutText = "后置左全频";
            this.Out4.OutTextColor = System.Drawing.Color.FromArgb(157, 167, 173);
            this.Out4.OutTextFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Out4.Size = new System.Drawing.Size(136, 25);
            this.Out4.Spk = 0;
            this.Out4.TabIndex = 77;
            this.Out4.TabStop = false;
            this.Out4.Text = "未定义";
            this.Out4.TextColor = System.Drawing.Color.FromArgb(249, 241, 129);
            this.Out4.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Out4.XSide = 0;
            this.Out4.ZSite = 0;
            // 
            // Out3
            // 
            this.Out3.BackColor = System.Drawing.Color.Transparent;
            this.Out3.FcIden = 3;
            this.Out3.FiledName = "frclfc";
            this.Out3.HFc = 500U;
            this.Out3.HotTextColor = System.Drawing.Color.FromArgb(158, 190, 239);
            this.Out3.Image = ((System.Drawing.Image)(resources.GetObject("Out3.Image")));
            this.Out3.IsLock = true;
            this.Out3.IsSelect = false;
            this.Out3.LFc = 20U;
            this.Out3.Link = 0;
            this.Out3.Location = new System.Drawing.Point(1, 116);
            this.Out3.MdIndex = 0U;
            this.Out3.Mode = 0U;
            this.Out3.Name = "Out3";
            this.Out3.OutText = "前置右中低频";
            this.Out3.OutTextColor = System.Drawing.Color.FromArgb(157, 167, 173);
            this.Out3.OutTextFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Out3.Size = new System.Drawing.Size(136, 25);
            this.Out3.Spk = 0;
            this.Out3.TabIndex = 76;
            this.Out3.TabStop = false;
            this.Out3.Text = "未定义";
            this.Out3.TextColor = System.Drawing.Color.FromArgb(249, 241, 129);
            this.Out3.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Out3.XSide = 0;
            this.Out3.ZSite = 0;
            // 
            // Out2
            // 
            this.Out2.BackColor = System.Drawing.Color.Transparent;
            this.Out2.FcIden = 3;
            this.Out2.FiledName = "frhfc";
            this.Out2.HFc = 20000U;
            this.Out2.HotTextColor = System.Drawing.Color.FromArgb(158, 190, 239);
            this.Out2.Image = ((System.Drawing.Image)(resources.GetObject("Out2.Image")));
            this.Out2.IsLock = true;
            this.Out2.IsSelect = false;
            this.Out2.LFc = 5000U;
            this.Out2.Link = 0;
            this.Out2.Location = new System.Drawing.Point(1, 79);
            this.Out2.MdIndex = 0U;
            this.Out2.Mode = 0U;
            this.Out2.Name = "Out2";
            this.Out2.OutText = "前置右高频";
            this.Out2.OutTextColor = System.Drawing.Color.FromArgb(157, 167, 173);
            this.Out2.OutTextFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Out2.Size = new System.Drawing.Size(136, 25);
            this.Out2.Spk = 0;
            this.Out2.TabIndex = 75;
            this.Out2.TabStop = false;
            this.Out2.Text = "未定义";
            this.Out2.TextColor = System.Drawing.Color.FromArgb(249, 241, 129);
            this.Out2.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Out2.XSide = 0;
            this.Out2.ZSite = 0;
            // 
            // Out1
            // 
            this.Out1.BackColor = System.Drawing.Color.Transparent;
            this.Out1.FcIden = 3;
            this.Out1.FiledName = "flclfc";
            this.Out1.HFc = 500U;
            this.Out1.HotTextColor = System.Drawing.Color.FromArgb(158, 190, 239);
            this.Out1.Image = ((System.Drawing.Image)(resources.GetObject("Out1.Image")));
            this.Out1.IsLock = true;
            this.Out1.IsSelect = false;
            this.Out1.LFc = 20U;
            this.Out1.Link = 0;
            this.Out1.Location = new System.Drawing.Point(1, 42);
            this.Out1.MdIndex = 0U;
            this.Out1.Mode = 0U;
            this.Out1.Name = "Out1";
            this.Out1.OutText = "前置左中低频";
            this.Out1.OutTextColor = System.Drawing.Color.FromArgb(157, 167, 173);
            this.Out1.OutTextFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Out1.Size = new System.Drawing.Size(136, 25);
            this.Out1.Spk = 0;
            this.Out1.TabIndex = 74;
            this.Out1.TabStop = false;
            this.Out1.Text = "未定义";
            this.Out1.TextColor = System.Drawing.Color.FromArgb(249, 241, 129);
            this.Out1.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Out1.XSide = 0;
            this.Out1.ZSite = 0;
            // 
            // Out0
            // 
            this.Out0.BackColor = System.Drawing.Color.Transparent;
            this.Out0.FcIden = 3;
            this.Out0.FiledName = "flhfc";
            this.Out0.HFc = 20000U;
            this.Out0.HotTextColor = System.Drawing.Color.FromArgb(158, 190, 239);
            this.Out0.Image = ((System.Drawing.Image)(resources.GetObject("Out0.Image")));
            this.Out0.IsLock = true;
            this.Out0.IsSelect = true;
            this.Out0.LFc = 5000U;
            this.Out0.Link = 0;
            this.Out0.Location = new System.Drawing.Point(1, 5);
            this.Out0.MdIndex = 0U;
            this.Out0.Mode = 0U;
            this.Out0.Name = "Out0";
            this.Out0.OutText = "前置左高频";
            this.Out0.OutTextColor = System.Drawing.Color.FromArgb(157, 167, 173);
            this.Out0.OutTextFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Out0.Size = new System.Drawing.Size(136, 25);
            this.Out0.Spk = 0;
            this.Out0.TabIndex = 73;
            this.Out0.TabStop = false;
            this.Out0.Text = "未定义";
            this.Out0.TextColor = System.Drawing.Color.FromArgb(249, 241, 129);
            this.Out0.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Out0.XSide = 0;
            this.Out0.ZSite = 0;
            // 
            // myPanel2
            // 
            this.myPanel2.Border3DStyle = AppControl.MyPanel.BorderMode.Etched;
            this.myPanel2.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.myPanel2.Controls.Add(this.btn_Save);
            this.myPanel2.Controls.Add(this.btn_Load);
            this.myPanel2.Controls.Add(this.btn_RLToget);
            this.myPanel2.Controls.Add(this.btn_Reset);
            this.myPanel2.Controls.Add(this.btn_Clear);
            this.myPanel2.Controls.Add(this.btn_Lock);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanel2.Location = new System.Drawing.Point(0, 357);
            this.myPanel2.MouseWheelScroll = true;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel2.Size = new System.Drawing.Size(146, 264);
            this.myPanel2.TabIndex = 94;
            // 
            // btn_Save
            // 
            this.btn_Save.BackColor = System.Drawing.Color.Transparent;
            this.btn_Save.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Save.DisEnableImage = null;
            this.btn_Save.DownImage = null;
            this.btn_Save.FcId = 0;
            this.btn_Save.FiledName = "sw";
            this.btn_Save.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Save.FontColor = System.Drawing.Color.White;
            this.btn_Save.Freq = "";
            this.btn_Save.Hbp = 0;
            this.btn_Save.HFc = 0U;
            this.btn_Save.HoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Save.HoverImage")));
            this.btn_Save.HType = 0;
            this.btn_Save.IsEnabled = true;
            this.btn_Save.IsSelect = false;
            this.btn_Save.Lbp = 0;
            this.btn_Save.LFc = 0U;
            this.btn_Save.Location = new System.Drawing.Point(1, 109);
            this.btn_Save.LR = "";
            this.btn_Save.LType = 0;
            this.btn_Save.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Save.MdIndex = 0U;
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Save.NormalImage")));
            this.btn_Save.Place = "";
            this.btn_Save.Size = new System.Drawing.Size(136, 25);
            this.btn_Save.TabIndex = 38;
            this.btn_Save.TabStop = false;
            this.btn_Save.Text = "保存配置";
            this.btn_Save.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Save.ToolTipText = null;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_Load
            // 
            this.btn_Load.BackColor = System.Drawing.Color.Transparent;
            this.btn_Load.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Load.DisEnableImage = null;
            this.btn_Load.DownImage = null;
            this.btn_Load.FcId = 0;
            this.btn_Load.FiledName = "sw";
            this.btn_Load.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Load.FontColor = System.Drawing.Color.White;
            this.btn_Load.Freq = "";
            this.btn_Load.Hbp = 0;
            this.btn_Load.HFc = 0U;
            this.btn_Load.HoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Load.HoverImage")));
            this.btn_Load.HType = 0;
            this.btn_Load.IsEnabled = true;
            this.btn_Load.IsSelect = false;
            this.btn_Load.Lbp = 0;
            this.btn_Load.LFc = 0U;
            this.btn_Load.Location = new System.Drawing.Point(1, 147);
            this.btn_Load.LR = "";
            this.btn_Load.LType = 0;
            this.btn_Load.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Load.MdIndex = 0U;
            this.btn_Load.Name = "btn_Load";
            this.btn_Load.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Load.NormalImage")));
            this.btn_Load.Place = "";
            this.btn_Load.Size = new System.Drawing.Size(136, 25);
            this.btn_Load.TabIndex = 40;
            this.btn_Load.TabStop = false;
            this.btn_Load.Text = "载入配置";
            this.btn_Load.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Load.ToolTipText = null;
            this.btn_Load.Click += new System.EventHandler(this.btn_Load_Click);
            // 
            // btn_RLToget
            // 
            this.btn_RLToget.BackColor = System.Drawing.Color.Transparent;
            this.btn_RLToget.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_RLToget.DisEnableImage = null;
            this.btn_RLToget.DownImage = null;
            this.btn_RLToget.FcId = 0;
            this.btn_RLToget.FiledName = "sw";
            this.btn_RLToget.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_RLToget.FontColor = System.Drawing.Color.White;
            this.btn_RLToget.Freq = "";
            this.btn_RLToget.Hbp = 0;
            this.btn_RLToget.HFc = 0U;
            this.btn_RLToget.HoverImage = ((System.Drawing.Image)(resources.GetObject("btn_RLToget.HoverImage")));
            this.btn_RLToget.HType = 0;
            this.btn_RLToget.IsEnabled = true;
            this.btn_RLToget.IsSelect = false;
            this.btn_RLToget.Lbp = 0;
            this.btn_RLToget.LFc = 0U;
            this.btn_RLToget.Location = new System.Drawing.Point(1, 223);
            this.btn_RLToget.LR = "";
            this.btn_RLToget.LType = 0;
            this.btn_RLToget.Margin = new System.Windows.Forms.Padding(0);
            this.btn_RLToget.MdIndex = 0U;
            this.btn_RLToget.Name = "btn_RLToget";
            this.btn_RLToget.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_RLToget.NormalImage")));
            this.btn_RLToget.Place = "";
            this.btn_RLToget.Size = new System.Drawing.Size(136, 25);
            this.btn_RLToget.TabIndex = 41;
            this.btn_RLToget.TabStop = false;
            this.btn_RLToget.Text = "左右联调";
            this.btn_RLToget.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_RLToget.ToolTipText = null;
            this.btn_RLToget.Click += new System.EventHandler(this.btn_RLToget_Click);
            // 
            // btn_Reset
            // 
            this.btn_Reset.BackColor = System.Drawing.Color.Transparent;
            this.btn_Reset.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Reset.DisEnableImage = null;
            this.btn_Reset.DownImage = null;
            this.btn_Reset.FcId = 0;
            this.btn_Reset.FiledName = "sw";
            this.btn_Reset.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Reset.FontColor = System.Drawing.Color.White;
            this.btn_Reset.Freq = "";
            this.btn_Reset.Hbp = 0;
            this.btn_Reset.HFc = 0U;
            this.btn_Reset.HoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Reset.HoverImage")));
            this.btn_Reset.HType = 0;
            this.btn_Reset.IsEnabled = true;
            this.btn_Reset.IsSelect = false;
            this.btn_Reset.Lbp = 0;
            this.btn_Reset.LFc = 0U;
            this.btn_Reset.Location = new System.Drawing.Point(0, 185);
            this.btn_Reset.LR = "";
            this.btn_Reset.LType = 0;
            this.btn_Reset.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Reset.MdIndex = 0U;
            this.btn_Reset.Name = "btn_Reset";
            this.btn_Reset.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Reset.NormalImage")));
            this.btn_Reset.Place = "";
            this.btn_Reset.Size = new System.Drawing.Size(136, 25);
            this.btn_Reset.TabIndex = 42;
            this.btn_Reset.TabStop = false;
            this.btn_Reset.Text = "恢复默认";
            this.btn_Reset.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Reset.ToolTipText = null;
            this.btn_Reset.Click += new System.EventHandler(this.btn_Reset_Click);
            // 
            // btn_Clear
            // 
            this.btn_Clear.BackColor = System.Drawing.Color.Transparent;
            this.btn_Clear.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Clear.DisEnableImage = null;
            this.btn_Clear.DownImage = null;
            this.btn_Clear.FcId = 0;
            this.btn_Clear.FiledName = "sw";
            this.btn_Clear.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Clear.FontColor = System.Drawing.Color.White;
            this.btn_Clear.Freq = "";
            this.btn_Clear.Hbp = 0;
            this.btn_Clear.HFc = 0U;
            this.btn_Clear.HoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Clear.HoverImage")));
            this.btn_Clear.HType = 0;
            this.btn_Clear.IsEnabled = true;
            this.btn_Clear.IsSelect = false;
            this.btn_Clear.Lbp = 0;
            this.btn_Clear.LFc = 0U;
            this.btn_Clear.Location = new System.Drawing.Point(0, 33);
            this.btn_Clear.LR = "";
            this.btn_Clear.LType = 0;
            this.btn_Clear.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Clear.MdIndex = 0U;
            this.btn_Clear.Name = "btn_Clear";
            this.btn_Clear.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Clear.NormalImage")));
            this.btn_Clear.Place = "";
            this.btn_Clear.Size = new System.Drawing.Size(136, 25);
            this.btn_Clear.TabIndex = 37;
            this.btn_Clear.TabStop = false;
            this.btn_Clear.Text = "清空配置";
            this.btn_Clear.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Clear.ToolTipText = null;
            this.btn_Clear.Click += new System.EventHandler(this.btn_Clear_Click);
            // 
            // btn_Lock
            // 
            this.btn_Lock.BackColor = System.Drawing.Color.Transparent;
            this.btn_Lock.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Lock.DisEnableImage = null;
            this.btn_Lock.DownImage = null;
            this.btn_Lock.FcId = 0;
            this.btn_Lock.FiledName = "sw";
            this.btn_Lock.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Lock.FontColor = System.Drawing.Color.White;
            this.btn_Lock.Freq = "";
            this.btn_Lock.Hbp = 0;
            this.btn_Lock.HFc = 0U;
            this.btn_Lock.HoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Lock.HoverImage")));
            this.btn_Lock.HType = 0;
            this.btn_Lock.IsEnabled = true;
            this.btn_Lock.IsSelect = false;
            this.btn_Lock.Lbp = 0;
            this.btn_Lock.LFc = 0U;
            this.btn_Lock.Location = new System.Drawing.Point(1, 71);
            this.btn_Lock.LR = "";
            this.btn_Lock.LType = 0;
            this.btn_Lock.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Lock.MdIndex = 0U;
            this.btn_Lock.Name = "btn_Lock";
            this.btn_Lock.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Lock.NormalImage")));
            this.btn_Lock.Place = "";
            this.btn_Lock.Size = new System.Drawing.Size(136, 25);
            this.btn_Lock.TabIndex = 39;
            this.btn_Lock.TabStop = false;
            this.btn_Lock.Text = "解锁配置";
            this.btn_Lock.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Lock.ToolTipText = null;
            this.btn_Lock.Click += new System.EventHandler(this.btn_Lock_Click);
            // 
            // tm
            // 
            this.tm.Channel = null;
            this.tm.EqIndex = 0;
            this.tm.HlpfType = "0";
            this.tm.Interval = 150D;
            this.tm.SynchronizingObject = this;
            this.tm.Tag = null;
            // 
            // Frm007
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.ClientSize = new System.Drawing.Size(547, 622);
            this.Controls.Add(this.pnl_Left);
            this.Controls.Add(this.pnl_btn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm007";
            this.Text = "Frm007";
            this.Load += new System.EventHandler(this.Frm007_Load);
            this.Menu_Fc.ResumeLayout(false);
            this.pnl_Left.ResumeLayout(false);
            this.pnl_Mix.ResumeLayout(false);
            this.myPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton1)).EndInit();
            this.pnl_Gain.ResumeLayout(false);
            this.pnl_btn.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton7)).EndInit();
            this.pnl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Out7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out0)).EndInit();
            this.myPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btn_Save)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Load)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_RLToget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Reset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Clear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Lock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
