/*
 * Lets the user assign each of four outputs to a position, side and band, route two inputs into
 * the selected output with a gain, and lock, clear, reset, save or load that output layout. Each
 * layout change is written in three places that must stay in step: the output's row in
 * AppCommon.OutSetDt, the OutSource control, and the DelayList entry's Unused1–Unused3 fields.
 * After that, delay, high-pass and low-pass frames are built through FrameBuild.BuildFrame, and
 * most layout handlers end by refreshing Frm001. currOut and currRoute track the selected output
 * and route, and gain edits reach the device through the tm timer. AppCommon.LrLink controls
 * whether SetLink numbers left/right output pairs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using AppControl;
using DevOperate;

namespace AppClient
{
    /// <summary>
    /// Out控制
    /// </summary>
    public class Frm013 : BaseForm, IForm, ILangForm
    {
        /// <summary>
        /// Holds the four OutSource controls. Several loops and name lookups treat its children as
        /// the output set.
        /// </summary>
        private AppControl.MyPanel pnl;
        /// <summary>
        /// Out0–Out3 are looked up by Name in OutSetDt, DelayList, HpfList and LpfList, so each
        /// control name must also be the channel key used there.
        /// </summary>
        private OutSource Out3;
        private OutSource Out2;
        private OutSource Out1;
        private OutSource Out0;
        /// <summary>
        /// Each CFreqSelect here is used only as a command button through its Click handler.
        /// </summary>
        private CFreqSelect btn_Save;
        private CFreqSelect btn_Clear;
        private CFreqSelect btn_Reset;
        private CFreqSelect btn_RLToget;
        private CFreqSelect btn_Load;
        private CFreqSelect btn_Lock;
        private AppControl.MyPanel pnl_btn;
        /// <summary>
        /// Top-level menu items are named "ts_site_side". fc_Click, item_MouseEnter and SetMenuText
        /// parse the two numbers out of the name, so renaming them changes behaviour.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem ts_0_0;
        private System.Windows.Forms.ToolStripMenuItem ts_0_1;
        private System.Windows.Forms.ToolStripMenuItem ts_1_0;
        private System.Windows.Forms.ToolStripMenuItem ts_1_1;
        private System.Windows.Forms.ToolStripMenuItem ts_2_2;
        private System.Windows.Forms.ToolStripMenuItem ts_3_6;
        private System.Windows.Forms.ToolStripMenuItem ts_7;
        private AppControl.MyPanel myPanel2;
        /// <summary>
        /// Band entries carry a band code in Tag, and their Name is stored as the output's
        /// FiledName. The subwoofer entries sw, lsw and rsw carry a side code in Tag instead.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem flffc;
        private System.Windows.Forms.ToolStripMenuItem flhfc;
        private System.Windows.Forms.ToolStripMenuItem flchfc;
        private System.Windows.Forms.ToolStripMenuItem flcfc;
        private System.Windows.Forms.ToolStripMenuItem flclfc;
        private System.Windows.Forms.ToolStripMenuItem fllfc;
        private System.Windows.Forms.ToolStripMenuItem frffc;
        private System.Windows.Forms.ToolStripMenuItem frhfc;
        private System.Windows.Forms.ToolStripMenuItem frchfc;
        private System.Windows.Forms.ToolStripMenuItem frcfc;
        private System.Windows.Forms.ToolStripMenuItem frclfc;
        private System.Windows.Forms.ToolStripMenuItem frlfc;
        private System.Windows.Forms.ToolStripMenuItem rlffc;
        private System.Windows.Forms.ToolStripMenuItem rlhfc;
        private System.Windows.Forms.ToolStripMenuItem rllfc;
        private System.Windows.Forms.ToolStripMenuItem rrffc;
        private System.Windows.Forms.ToolStripMenuItem rrhfc;
        private System.Windows.Forms.ToolStripMenuItem rrlfc;
        private System.Windows.Forms.ToolStripMenuItem ffc;
        private System.Windows.Forms.ToolStripMenuItem hfc;
        private System.Windows.Forms.ToolStripMenuItem lfc;
        private System.Windows.Forms.ToolStripMenuItem sw;
        private System.Windows.Forms.ToolStripMenuItem lsw;
        private System.Windows.Forms.ToolStripMenuItem rsw;
        /// <summary>
        /// Context menu opened under an output by outs_DownClick. Choosing an entry applies to
        /// currOut.
        /// </summary>
        private AppControl.MyContextMenuStrip Menu_Fc;
        private AppControl.MyPanel pnl_Left;
        private AppControl.MyPanel pnl_Mix;
        /// <summary>
        /// One route per output. OutChannel names the matching OutSource, and the control name
        /// "mix_N" is derived from "OutN" in outs_Click.
        /// </summary>
        private RouteControl mix_3;
        private RouteControl mix_2;
        private RouteControl mix_1;
        private RouteControl mix_0;
        private AppControl.MyPanel pnl_Gain;
        /// <summary>
        /// The bar names In0 and In1 form the first half of every MixerList key, so renaming a bar
        /// breaks the gain lookups.
        /// </summary>
        private AppControl.ValueBar In0;
        private AppControl.ValueBar In1;
        private AppControl.MyPanel myPanel1;
        /// <summary>
        /// Delays sending gain frames. bar_ValueChanged stores the latest mixer key in its Channel,
        /// and tm_Elapsed sends that key.
        /// </summary>
        private AppControl.MyTimer tm;
        private AppControl.MyImageButton myImageButton1;
        private AppControl.MyImageButton myImageButton2;
        private AppControl.MyImageButton myImageButton7;

        private IContainer components = null;
        /// <summary>
        /// Selected output. Its IsLock also decides whether layout-changing actions are allowed.
        /// </summary>
        private OutSource currOut = null;
        /// <summary>
        /// Selected route. Its OutChannel builds the mixer keys used by the gain bars.
        /// </summary>
        private RouteControl currRoute = null;

        /// <summary>
        /// Disposes the designer component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the two-column layout. The left column holds the input labels, the routes and the
        /// gain bars, and the right column holds the outputs and the command buttons. It also sets
        /// the designer defaults, with Out0 selected, mix_0 active and every output locked.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm013));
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
            this.myPanel1 = new AppControl.MyPanel();
            this.pnl_Gain = new AppControl.MyPanel();
            this.pnl_btn = new AppControl.MyPanel();
            this.pnl = new AppControl.MyPanel();
            this.myPanel2 = new AppControl.MyPanel();
            this.tm = new AppControl.MyTimer();
            this.myImageButton2 = new AppControl.MyImageButton();
            this.myImageButton1 = new AppControl.MyImageButton();
            this.myImageButton7 = new AppControl.MyImageButton();
            this.mix_3 = new RouteControl();
            this.mix_2 = new RouteControl();
            this.mix_1 = new RouteControl();
            this.mix_0 = new RouteControl();
            this.In0 = new AppControl.ValueBar();
            this.In1 = new AppControl.ValueBar();
            this.Out3 = new OutSource();
            this.Out2 = new OutSource();
            this.Out1 = new OutSource();
            this.Out0 = new OutSource();
            this.btn_Save = new CFreqSelect();
            this.btn_Load = new CFreqSelect();
            this.btn_RLToget = new CFreqSelect();
            this.btn_Reset = new CFreqSelect();
            this.btn_Clear = new CFreqSelect();
            this.btn_Lock = new CFreqSelect();
            this.Menu_Fc.SuspendLayout();
            this.pnl_Left.SuspendLayout();
            this.pnl_Mix.SuspendLayout();
            this.myPanel1.SuspendLayout();
            this.pnl_Gain.SuspendLayout();
            this.pnl_btn.SuspendLayout();
            this.pnl.SuspendLayout();
            this.myPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Save)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Load)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_RLToget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Reset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Clear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Lock)).BeginInit();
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
            this.pnl_Left.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnl_Left.Location = new System.Drawing.Point(0, 0);
            this.pnl_Left.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_Left.MouseWheelScroll = true;
            this.pnl_Left.Name = "pnl_Left";
            this.pnl_Left.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Left.Size = new System.Drawing.Size(270, 622);
            this.pnl_Left.TabIndex = 89;
            // 
            // pnl_Mix
            // 
            this.pnl_Mix.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Mix.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pnl_Mix.Border3DStyle = AppControl.MyPanel.BorderMode.Etched;
            this.pnl_Mix.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.pnl_Mix.BorderWith = 0F;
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
            this.pnl_Mix.Size = new System.Drawing.Size(269, 312);
            this.pnl_Mix.TabIndex = 9;
            // 
            // myPanel1
            // 
            this.myPanel1.Border3DStyle = AppControl.MyPanel.BorderMode.Etched;
            this.myPanel1.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.myPanel1.Controls.Add(this.myImageButton2);
            this.myPanel1.Controls.Add(this.myImageButton1);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.MouseWheelScroll = true;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel1.Size = new System.Drawing.Size(269, 38);
            this.myPanel1.TabIndex = 10;
            // 
            // pnl_Gain
            // 
            this.pnl_Gain.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Gain.Border3DStyle = AppControl.MyPanel.BorderMode.Etched;
            this.pnl_Gain.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.pnl_Gain.Controls.Add(this.In0);
            this.pnl_Gain.Controls.Add(this.In1);
            this.pnl_Gain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_Gain.Location = new System.Drawing.Point(0, 350);
            this.pnl_Gain.MouseWheelScroll = true;
            this.pnl_Gain.Name = "pnl_Gain";
            this.pnl_Gain.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Gain.Size = new System.Drawing.Size(269, 271);
            this.pnl_Gain.TabIndex = 8;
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
            this.pnl_btn.Location = new System.Drawing.Point(269, 0);
            this.pnl_btn.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_btn.MouseWheelScroll = true;
            this.pnl_btn.Name = "pnl_btn";
            this.pnl_btn.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_btn.Size = new System.Drawing.Size(201, 622);
            this.pnl_btn.TabIndex = 88;
            // 
            // pnl
            // 
            this.pnl.Border3DStyle = AppControl.MyPanel.BorderMode.Etched;
            this.pnl.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.pnl.Controls.Add(this.Out3);
            this.pnl.Controls.Add(this.Out2);
            this.pnl.Controls.Add(this.Out1);
            this.pnl.Controls.Add(this.Out0);
            this.pnl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl.Location = new System.Drawing.Point(0, 38);
            this.pnl.MouseWheelScroll = true;
            this.pnl.Name = "pnl";
            this.pnl.Padding = new System.Windows.Forms.Padding(0);
            this.pnl.Size = new System.Drawing.Size(200, 319);
            this.pnl.TabIndex = 65;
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
            this.myPanel2.Size = new System.Drawing.Size(200, 264);
            this.myPanel2.TabIndex = 94;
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
            this.myImageButton2.Location = new System.Drawing.Point(128, 15);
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
            this.myImageButton1.Location = new System.Drawing.Point(59, 15);
            this.myImageButton1.Name = "myImageButton1";
            this.myImageButton1.NormalImage = null;
            this.myImageButton1.Size = new System.Drawing.Size(45, 22);
            this.myImageButton1.TabIndex = 100;
            this.myImageButton1.TabStop = false;
            this.myImageButton1.Text = "IN A";
            this.myImageButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myImageButton1.ToolTipText = null;
            // 
            // myImageButton7
            // 
            this.myImageButton7.BackColor = System.Drawing.Color.FromArgb(20, 31, 47);
            this.myImageButton7.DialogResult = System.Windows.Forms.DialogResult.None;
            this.myImageButton7.DisEnableImage = null;
            this.myImageButton7.DownImage = null;
            this.myImageButton7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myImageButton7.FontColor = System.Drawing.Color.White;
            this.myImageButton7.HoverImage = null;
            this.myImageButton7.IsEnabled = true;
            this.myImageButton7.Location = new System.Drawing.Point(0, 16);
            this.myImageButton7.Name = "myImageButton7";
            this.myImageButton7.NormalImage = null;
            this.myImageButton7.Size = new System.Drawing.Size(137, 22);
            this.myImageButton7.TabIndex = 106;
            this.myImageButton7.TabStop = false;
            this.myImageButton7.Text = "输出模式";
            this.myImageButton7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myImageButton7.ToolTipText = null;
            // 
            // mix_3
            // 
            this.mix_3.Actived = false;
            this.mix_3.BackColor = System.Drawing.Color.FromArgb(20, 31, 47);
            this.mix_3.InputNum = 2;
            this.mix_3.Location = new System.Drawing.Point(62, 119);
            this.mix_3.Name = "mix_3";
            this.mix_3.OutChannel = "Out3";
            this.mix_3.Size = new System.Drawing.Size(206, 18);
            this.mix_3.Space = 32;
            this.mix_3.TabIndex = 11;
            this.mix_3.Text = "OUT4";
            this.mix_3.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            // 
            // mix_2
            // 
            this.mix_2.Actived = false;
            this.mix_2.BackColor = System.Drawing.Color.FromArgb(20, 31, 47);
            this.mix_2.InputNum = 2;
            this.mix_2.Location = new System.Drawing.Point(62, 82);
            this.mix_2.Name = "mix_2";
            this.mix_2.OutChannel = "Out2";
            this.mix_2.Size = new System.Drawing.Size(206, 18);
            this.mix_2.Space = 32;
            this.mix_2.TabIndex = 10;
            this.mix_2.Text = "OUT3";
            this.mix_2.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            // 
            // mix_1
            // 
            this.mix_1.Actived = false;
            this.mix_1.BackColor = System.Drawing.Color.FromArgb(20, 31, 47);
            this.mix_1.InputNum = 2;
            this.mix_1.Location = new System.Drawing.Point(62, 45);
            this.mix_1.Name = "mix_1";
            this.mix_1.OutChannel = "Out1";
            this.mix_1.Size = new System.Drawing.Size(206, 18);
            this.mix_1.Space = 32;
            this.mix_1.TabIndex = 9;
            this.mix_1.Text = "OUT2";
            this.mix_1.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            // 
            // mix_0
            // 
            this.mix_0.Actived = true;
            this.mix_0.BackColor = System.Drawing.Color.FromArgb(20, 31, 47);
            this.mix_0.InputNum = 2;
            this.mix_0.Location = new System.Drawing.Point(62, 8);
            this.mix_0.Name = "mix_0";
            this.mix_0.OutChannel = "Out0";
            this.mix_0.Size = new System.Drawing.Size(206, 18);
            this.mix_0.Space = 32;
            this.mix_0.TabIndex = 8;
            this.mix_0.Text = "OUT1";
            this.mix_0.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            // 
            // In0
            // 
            this.In0.BackColor = System.Drawing.Color.Transparent;
            this.In0.Increment = 0.1F;
            this.In0.Location = new System.Drawing.Point(56, 32);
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
            this.In1.Location = new System.Drawing.Point(126, 32);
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
            this.btn_Save.Location = new System.Drawing.Point(2, 109);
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
            this.btn_Load.Location = new System.Drawing.Point(2, 147);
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
            this.btn_RLToget.Location = new System.Drawing.Point(2, 223);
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
            this.btn_Reset.Location = new System.Drawing.Point(2, 185);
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
            this.btn_Clear.Location = new System.Drawing.Point(2, 33);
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
            this.btn_Lock.Location = new System.Drawing.Point(2, 71);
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
            // Frm013
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.ClientSize = new System.Drawing.Size(470, 622);
            this.Controls.Add(this.pnl_Left);
            this.Controls.Add(this.pnl_btn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm013";
            this.Text = "Frm013";
            this.Load += new System.EventHandler(this.Frm013_Load);
            this.Menu_Fc.ResumeLayout(false);
            this.pnl_Left.ResumeLayout(false);
            this.pnl_Mix.ResumeLayout(false);
            this.myPanel1.ResumeLayout(false);
            this.pnl_Gain.ResumeLayout(false);
            this.pnl_btn.ResumeLayout(false);
            this.pnl.ResumeLayout(false);
            this.myPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Save)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Load)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_RLToget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Reset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Clear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Lock)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Wires the runtime event handlers that the designer does not attach. Device data is
        /// loaded later in Frm013_Load.
        /// </summary>
        public Frm013()
        {
            // Must run first, because every loop below walks the controls it creates.
            this.InitializeComponent();
            // These match the designer defaults, where Out0 is selected and mix_0 is active.
            // Handlers dereference both fields, so they must never be null.
            currOut = this.Out0;
            currRoute = this.mix_0;

            #region 事件绑定

            // The loop casts every control in pnl, so pnl must hold only OutSource controls.
            foreach (OutSource outs in pnl.Controls)
            {
                // A plain click selects the output, and DownClick opens the band menu under it.
                outs.Click += new EventHandler(outs_Click);
                outs.DownClick += new EventHandler(outs_DownClick);
            }
            // "ts_7" already has its click handler from the designer. Only the position menus get
            // the hover check and band clicks.
            foreach (ToolStripMenuItem it in this.Menu_Fc.Items)
            {
                // ts_7 has no drop-down entries and already calls ts_7_Click, so it is left out of
                // the hover and band wiring.
                if (it.Name == "ts_7")
                {
                }
                else
                {
                    // The submenu's Enabled and Checked states are recomputed each time the
                    // pointer enters a position item, just before it opens.
                    it.MouseEnter += new EventHandler(item_MouseEnter);
                    foreach (ToolStripMenuItem ct in it.DropDownItems)
                    {
                        // Every band entry, including the subwoofer ones, goes through fc_Click.
                        ct.Click += new EventHandler(fc_Click);
                    }
                }
            }
            // Children of pnl_Mix that are not RouteControl are skipped, so other controls can
            // share the panel.
            foreach (var uic in pnl_Mix.Controls)
            {
                var uce = uic as Control;
                if (!(uce is RouteControl))
                    continue;

                var route = uce as RouteControl;
                // A double-click also sends the route's mixer frame, while a single click only
                // updates the display.
                route.ItemDoubleClick += new EventHandler(mix_ItemDoubleClick);
                route.Click += new EventHandler(mix_Click);
            }
            foreach (var ic in pnl_Gain.Controls)
            {
                var ce = ic as Control;
                if (!(ce is ValueBar))
                    continue;

                var bar = ce as ValueBar;
                // Every gain bar shares one handler, which works out the mixer key from the bar's
                // name.
                bar.ValueChanged += new EventHandler(bar_ValueChanged);
            }
            // Elapsed is the single place where a pending gain frame is sent.
            this.tm.Elapsed += new System.Timers.ElapsedEventHandler(tm_Elapsed);
            #endregion

        }

        /// <summary>
        /// Loads the current device's data into the controls when the form first loads.
        /// </summary>
        private void Frm013_Load(object sender, EventArgs e)
        {
            this.RefreshForm();
        }

        /// <summary>
        /// 界面刷新（切换界面时会调用本函数，用来加载设备参数）
        /// </summary>
        public void RefreshForm()
        {
            // CSysMess.CurDevRow must be set and hold a DevMess under "mess", because it is used
            // without a check.
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;

            #region 刷新音频输出回路

            // Copies each output's saved position, side, speaker code, band name and text from
            // OutSetDt onto its control.
            foreach (var ci in pnl.Controls)
            {
                var c = ci as Control;
                if (!(c is OutSource))
                    continue;

                var Out = c as OutSource;
                // Each output name must have a row in OutSetDt, because rows[0] is read without a
                // check.
                var rows = AppCommon.OutSetDt.Select("chn='" + Out.Name + "'");
                // Each value is converted through its string form, so a cell holding a number
                // outside 0–255 throws.
                Out.XSide = Convert.ToByte(rows[0]["side"].ToString());
                Out.ZSite = Convert.ToByte(rows[0]["site"].ToString());
                Out.Spk = Convert.ToByte(rows[0]["spk"].ToString());
                Out.FiledName = rows[0]["FiledName"].ToString();
                Out.OutText = rows[0]["text"].ToString();
            }

            #endregion

            #region 刷新Mix界面
            // Each route gets the device's MixerList itself, so it reads the same entries that
            // bar_ValueChanged updates.
            foreach (var ci in pnl_Mix.Controls)
            {
                var c = ci as Control;
                if (!(c is RouteControl))
                    continue;

                var mix = c as RouteControl;
                mix.MixerList = mess.MixerList;
            }

            #endregion

            #region 刷新音量值界面
            // The bars show the gains for currRoute only. The other routes' gains are loaded when
            // they are selected.
            foreach (var ci in pnl_Gain.Controls)
            {
                var c = ci as Control;
                if (!(c is ValueBar))
                    continue;

                var bar = c as ValueBar;
                // For example, bar In1 with currRoute mix_2, whose OutChannel is "Out2", gives the
                // key "In1-Out2".
                var key = bar.Name + "-" + currRoute.OutChannel;
                // Gains missing from MixerList are skipped here, and those bars keep their
                // previous value.
                if (!mess.MixerList.ContainsKey(key))
                    continue;
                bar.Value = mess.MixerList[key].Mixer.Gain;
                // A bar is disabled while its mixer entry is muted, meaning Mute is not 0.
                bar.Enabled = mess.MixerList[key].Mixer.Mute == 0 ? true : false;
            }
            #endregion

            // Pair numbers are rebuilt from the freshly loaded layout.
            SetLink();
        }

        /// <summary>
        /// Gives both input bars the gain range of the MIXER In-Out Gain default row. The row must
        /// exist.
        /// </summary>
        public void InitiParam()
        {
            // Limits and route data come from the current device row. "defdt" must hold the
            // default parameter table.
            DataTable dt = CSysMess.CurDevRow["defdt"] as DataTable;
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            #region 刷新Mix界面
            foreach (var ci in pnl_Mix.Controls)
            {
                var c = ci as Control;
                if (!(c is RouteControl))
                    continue;

                var mix = c as RouteControl;
                // Same reference hand-off as in RefreshForm, so routes share the device's mixer
                // entries.
                mix.MixerList = mess.MixerList;
            }
            #endregion

            // Only the first matching row is used. Both bars get the same maxvalue and minvalue.
            DataRow[] rows = dt.Select("module='MIXER' and chntype='In-Out' and parmname='Gain'");
            #region 刷新音量值界面
            foreach (var ci in pnl_Gain.Controls)
            {
                var c = ci as Control;
                if (!(c is ValueBar))
                    continue;

                var bar = c as ValueBar;
                // float.Parse uses the current culture, so the stored numbers must be in a form
                // that culture accepts.
                bar.MaxValue = float.Parse(rows[0]["maxvalue"].ToString());
                bar.MinValue = float.Parse(rows[0]["minvalue"].ToString());
            }
            #endregion

            // Only this flag is set. currRoute and the other routes' Actived values are left as
            // they were.
            mix_0.Actived = true;
        }

        /// <summary>
        /// Re-applies the texts for the current language, then rewrites the parts that depend on
        /// state.
        /// </summary>
        public void SetLanguage()
        {
            // Runs first because the lines below replace texts that this generic pass may have
            // set.
            AppCommon.SetText(this);
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            #region 刷新音频输出回路

            foreach (var ci in pnl.Controls)
            {
                var c = ci as Control;
                if (!(c is OutSource))
                    continue;

                var Out = c as OutSource;
                // Output texts are reloaded from OutSetDt, whose "text" column holds the name
                // SetOutName built.
                var rows = AppCommon.OutSetDt.Select("chn='" + Out.Name + "'");
                Out.OutText = rows[0]["text"].ToString();
            }
            // The lock button text follows currOut.IsLock, which is shared by all outputs.
            btn_Lock.Text = currOut.IsLock ? AppCommon.GetText("C0045") : AppCommon.GetText("C0044");
            // The link button text is chosen from the global LrLink flag, the same way
            // btn_RLToget_Click chooses it.
            btn_RLToget.Text = AppCommon.LrLink ? AppCommon.GetText("C0032") : AppCommon.GetText("C0031");
            #endregion

            // Menu entries are built from text codes rather than stored strings, so they are
            // rebuilt here.
            SetMenuText();
        }
        #region 菜单点击

        //Fc点击
        private void fc_Click(object sender, EventArgs e)
        {
            // With no current device there is nothing to update, so the click is ignored.
            if (CSysMess.CurDevRow == null) return;
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            ToolStripMenuItem cItem = sender as ToolStripMenuItem;
            // OwnerItem is the position item that opened this submenu. Its name supplies site and
            // side.
            ToolStripMenuItem pItem = cItem.OwnerItem as ToolStripMenuItem;
            // Only children of the "ts_site_side" items are bound to this handler, so the split
            // always has three parts. For example, flhfc under "ts_0_0" gives site 0, side 0 and
            // spk 3 from its Tag.
            var split = pItem.Name.Split(new char[] { '_' });
            byte site = byte.Parse(split[1]);
            byte side = byte.Parse(split[2]);
            // Reads the current output's OutSetDt row. The row must exist, because rows[0] is used
            // below without a check.
            var rows = AppCommon.OutSetDt.Select("chn='" + currOut.Name + "'");
            // While locked, only re-picking the band the output already holds gets through. Any
            // other choice shows tip M0018.
            if (currOut.IsLock && cItem.Name != rows[0]["FiledName"].ToString())
            {
                AppCommon.ShowTips("M0018");
                return;
            }
            // Subwoofer entries swap roles. The menu's side part (6) becomes spk and the Tag
            // becomes side, so lsw gives site 3, side 0, spk 6.
            if (cItem.Name.Contains("sw"))
            {
                rows[0]["spk"] = side;
                rows[0]["side"] = Convert.ToByte(cItem.Tag.ToString());
                currOut.XSide = Convert.ToByte(cItem.Tag.ToString());
                currOut.Spk = side;
            }
            else
            {
                // For normal bands the Tag's band code becomes spk and the menu's side part is
                // kept as the side. For example, frhfc under ts_0_1 gives side 1 and spk 3.
                rows[0]["spk"] = cItem.Tag;
                rows[0]["side"] = side;
                currOut.XSide = side;
                currOut.Spk = Convert.ToByte(cItem.Tag.ToString());
            }
            // All four layout columns are set before SetOutName, which builds the display text
            // from this row.
            rows[0]["FiledName"] = cItem.Name;
            rows[0]["site"] = site;
            rows[0]["text"] = AppCommon.SetOutName(rows[0]);
            currOut.ZSite = site;
            currOut.FiledName = cItem.Name;
            currOut.OutText = rows[0]["text"].ToString();
            // Across this form, Delay.Unused1 holds site, Unused2 holds side and Unused3 holds
            // spk. They must stay in step with the OutSetDt row.
            mess.DelayList[currOut.Name].Delay.Unused2 = currOut.XSide;
            mess.DelayList[currOut.Name].Delay.Unused1 = currOut.ZSite;
            mess.DelayList[currOut.Name].Delay.Unused3 = currOut.Spk;
            // The delay frame carries the new position codes to the device. The filter frames
            // follow further down.
            FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.DelayList[currOut.Name], 5, false);
            // Frm001 must already be registered in AppCommon.OpenForm. Its channel view is
            // refreshed after every layout change.
            Frm001 frm001 = AppCommon.OpenForm["Frm001"] as Frm001;
            frm001.RefreshForm();
            // The filter defaults for the chosen band come from the OutNameDt row with the same
            // filedname. The high-pass and low-pass frames are sent after the delay frame.
            var nrows = AppCommon.OutNameDt.Select("filedname='" + cItem.Name + "'");
            // Takes the first OutNameDt row for the chosen band. Filter type, bypass and corner
            // frequency for both filters come from it.
            byte htype = Convert.ToByte(nrows[0]["htype"].ToString());
            mess.HpfList[currOut.Name].Hlpf.Type = htype;
            mess.HpfList[currOut.Name].Hlpf.Bypass = Convert.ToByte(nrows[0]["hbp"].ToString());
            mess.HpfList[currOut.Name].Hlpf.Fc = Convert.ToUInt32(nrows[0]["hfc"].ToString());
            byte ltype = Convert.ToByte(nrows[0]["ltype"].ToString());
            mess.LpfList[currOut.Name].Hlpf.Type = ltype;
            mess.LpfList[currOut.Name].Hlpf.Bypass = Convert.ToByte(nrows[0]["lbp"].ToString());
            mess.LpfList[currOut.Name].Hlpf.Fc = Convert.ToUInt32(nrows[0]["lfc"].ToString());
            // High-pass is sent before low-pass. Both use the same arguments as the delay frame.
            FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.HpfList[currOut.Name], 5, false);
            FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.LpfList[currOut.Name], 5, false);

            // A new side or position can form or break left/right pairs, so pair numbers are
            // rebuilt.
            SetLink();
        }

        /// <summary>
        /// Sets the current output to undefined. Both filters are bypassed, with the high-pass at
        /// 20 and the low-pass at 22000.
        /// </summary>
        private void ts_7_Click(object sender, EventArgs e)
        {
            // Same lock rule as the band entries. While locked, nothing is changed.
            if (currOut.IsLock)
            {
                AppCommon.ShowTips("M0018");
                return;
            }
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            // The control's HFc and LFc are set to 0 here, while the filters sent below use 20 and
            // 22000.
            currOut.HFc = 0;
            currOut.LFc = 0;
            currOut.ZSite = 0;
            currOut.XSide = 0;
            currOut.Spk = 0;
            currOut.FiledName = "";
            currOut.OutText = AppCommon.GetText("C0020");
            // The OutSetDt row is reset to zeros, an empty FiledName and the undefined text, so
            // hover checks treat this output as free.
            var rows = AppCommon.OutSetDt.Select("chn='" + currOut.Name + "'");
            rows[0]["site"] = currOut.ZSite;
            rows[0]["side"] = currOut.XSide;
            rows[0]["spk"] = currOut.Spk;
            rows[0]["FiledName"] = currOut.FiledName;
            rows[0]["text"] = currOut.OutText;
            // Delay fields get the zeroed codes before the frame is built, keeping the device in
            // step with OutSetDt.
            mess.DelayList[currOut.Name].Delay.Unused2 = currOut.XSide;
            mess.DelayList[currOut.Name].Delay.Unused1 = currOut.ZSite;
            mess.DelayList[currOut.Name].Delay.Unused3 = currOut.Spk;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.DelayList[currOut.Name], 5, false);
            mess.HpfList[currOut.Name].Hlpf.Type = 0;
            mess.HpfList[currOut.Name].Hlpf.Bypass = 1;
            mess.HpfList[currOut.Name].Hlpf.Fc = 20;
            mess.LpfList[currOut.Name].Hlpf.Type = 0;
            mess.LpfList[currOut.Name].Hlpf.Bypass = 1;
            mess.LpfList[currOut.Name].Hlpf.Fc = 22000;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.HpfList[currOut.Name], 5, false);
            FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.LpfList[currOut.Name], 5, false);
            // Refreshes Frm001. Link numbers are not rebuilt here.
            Frm001 frm001 = AppCommon.OpenForm["Frm001"] as Frm001;
            frm001.RefreshForm();

        }
        #endregion

        #region OUT SELECT点击

        /// <summary>
        /// Makes the clicked output current, activates its route and loads that route's input gains
        /// into the bars.
        /// </summary>
        private void outs_Click(object sender, EventArgs e)
        {
            var s = sender as OutSource;
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            this.currOut = s;

            #region 刷新选择状态
            foreach (var ci in pnl.Controls)
            {
                var c = ci as Control;
                if (!(c is OutSource))
                    continue;

                var Out = c as OutSource;
                // Only the other outputs are deselected. The clicked output's IsSelect is not
                // changed by this code.
                if (Out.Name == s.Name) continue;
                Out.IsSelect = false;
            }
            #endregion

            #region 刷新Mix界面
            // The route is found by name, so "Out2" must have a matching "mix_2" in pnl_Mix.
            RouteControl curr = pnl_Mix.Controls[s.Name.Replace("Out", "mix_")] as RouteControl;
            // Every route is deactivated before the matching one is activated, so exactly one
            // route is active.
            foreach (var ci in pnl_Mix.Controls)
            {
                var c = ci as Control;
                if (!(c is RouteControl))
                    continue;

                RouteControl mix = c as RouteControl;
                mix.Actived = false;
            }
            // currRoute changes here, so later gain edits go to the newly selected output.
            this.currRoute = curr;
            curr.Actived = true;
            #endregion

            #region 刷新音量值界面
            foreach (var ci in pnl_Gain.Controls)
            {
                var c = ci as Control;
                if (!(c is ValueBar))
                    continue;

                var bar = c as ValueBar;
                var key = bar.Name + "-" + curr.OutChannel;
                // Unlike RefreshForm, this indexes MixerList directly, so every "In0/In1-OutN" key
                // must exist.
                bar.Value = mess.MixerList[key].Mixer.Gain;
                bar.Enabled = mess.MixerList[key].Mixer.Mute == 0 ? true : false;
            }
            #endregion
        }

        /// <summary>
        /// Shows the band menu for the clicked output. The menu entries then act on currOut, which
        /// this handler does not change.
        /// </summary>
        private void outs_DownClick(object sender, EventArgs e)
        {
            OutSource outs = sender as OutSource;
            // Opens the band menu just below the clicked output.
            Menu_Fc.Show(outs, 0, outs.Height + 1);
        }

        #endregion

        #region 其他功能按钮点击

        /// <summary>
        /// Clears every output to undefined after confirmation, unless the layout is locked. Pair
        /// numbers are zeroed without calling SetLink.
        /// </summary>
        private void btn_Clear_Click(object sender, EventArgs e)
        {
            // The check uses only currOut, which is enough because btn_Lock_Click sets every
            // output's IsLock together.
            if (currOut.IsLock)
            {
                AppCommon.ShowTips("M0018");
                return;
            }
            // Asks for confirmation with question M0016. Any answer other than Yes leaves
            // everything unchanged.
            if (AppCommon.ShowYesNoQuestion("M0016") != DialogResult.Yes) return;
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;

            #region 界面操作
            // Each output is cleared on screen, in OutSetDt and on the device, with the same
            // values ts_7_Click uses for a single output.
            foreach (var ci in pnl.Controls)
            {
                var c = ci as Control;
                if (!(c is OutSource))
                    continue;

                var Out = c as OutSource;
                Out.HFc = 0;
                Out.LFc = 0;
                Out.ZSite = 0;
                Out.XSide = 0;
                Out.Spk = 0;
                Out.FiledName = "";
                Out.OutText = AppCommon.GetText("C0020");
                var rows = AppCommon.OutSetDt.Select("chn='" + Out.Name + "'");
                // An output with no OutSetDt row keeps its cleared display, but nothing is written
                // or sent for it.
                if (rows.Length == 0)
                    continue;
                rows[0]["site"] = Out.ZSite;
                rows[0]["side"] = Out.XSide;
                rows[0]["spk"] = Out.Spk;
                rows[0]["FiledName"] = Out.FiledName;
                rows[0]["text"] = Out.OutText;
                mess.DelayList[Out.Name].Delay.Unused2 = Out.XSide;
                mess.DelayList[Out.Name].Delay.Unused1 = Out.ZSite;
                mess.DelayList[Out.Name].Delay.Unused3 = Out.Spk;
                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.DelayList[Out.Name], 5, false);
                mess.HpfList[Out.Name].Hlpf.Type = 0;
                mess.HpfList[Out.Name].Hlpf.Bypass = 1;
                mess.HpfList[Out.Name].Hlpf.Fc = 20;
                mess.LpfList[Out.Name].Hlpf.Type = 0;
                mess.LpfList[Out.Name].Hlpf.Bypass = 1;
                mess.LpfList[Out.Name].Hlpf.Fc = 22000;
                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.HpfList[Out.Name], 5, false);
                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.LpfList[Out.Name], 5, false);
            }
            // A separate pass zeroes every Link, including outputs that were skipped above for
            // lacking an OutSetDt row.
            foreach (var ci in pnl.Controls)
            {
                var c = ci as Control;
                if (!(c is OutSource))
                    continue;

                var Out = c as OutSource;
                Out.Link = 0;
            }
            #endregion

            #region 刷新设备通道图
            // Frm001 is refreshed once, after all outputs have been cleared.
            Frm001 frm001 = AppCommon.OpenForm["Frm001"] as Frm001;
            frm001.RefreshForm();
            #endregion
        }
        /// <summary>
        /// Restores every output's position, side and speaker code from the OutDef defaults for the
        /// current product, then resends the delay and filter frames.
        /// </summary>
        private void btn_Reset_Click(object sender, EventArgs e)
        {
            // Reset follows the same lock rule as clear and load.
            if (currOut.IsLock)
            {
                AppCommon.ShowTips("M0018");
                return;
            }
            if (AppCommon.ShowYesNoQuestion("M0017") != DialogResult.Yes) return;
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            // Loaded but not read in the code below, which takes its defaults from the OutDef
            // table instead.
            DataTable defdt = CSysMess.CurDevRow["defdt"] as DataTable;

            int index = 0;
            uint proid;
            // If proid cannot be parsed, it stays 0 and the query uses 0.
            uint.TryParse(CSysMess.CurDevRow["proid"].ToString(), out proid);
            // OutDef holds one column per output channel. The default for "Out2" is read from
            // column "Out2" of the DELAY/UnusedN rows.
            DataTable dt = CSysMess.DB.ExecSql("select * from OutDef where proid=" + proid);
            #region 界面操作
            // Walks DelayList keys rather than pnl controls, so each key containing "Out" must
            // also name a control in pnl.
            foreach (var key in mess.DelayList.Keys)
            {
                // Only delay entries whose key contains "Out" are output channels.
                if (!key.Contains("Out"))
                    continue;

                //读取默认值
                var rows = dt.Select("mdname='DELAY' and parmname='Unused1' ");
                var rows1 = dt.Select("mdname='DELAY' and parmname='Unused2' ");
                var rows2 = dt.Select("mdname='DELAY' and parmname='Unused3' ");
                // Columns are looked up by channel key. For "Out1", the defaults come from column
                // "Out1" of each DELAY row.
                mess.DelayList[key].Delay.Unused1 = Convert.ToByte(rows[0][key].ToString());
                mess.DelayList[key].Delay.Unused2 = Convert.ToByte(rows1[0][key].ToString());
                mess.DelayList[key].Delay.Unused3 = Convert.ToByte(rows2[0][key].ToString());
                // The restored codes are sent before the display and OutSetDt are updated.
                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.DelayList[key], 5, false);

                //设置界面值
                index++;
                var outsets_rows = AppCommon.OutSetDt.Select("chn='" + key + "'");
                // The FiledName for the restored combination is found from spk, site and side. At
                // least one OutNameDt row must match.
                var outNames_rows = AppCommon.OutNameDt.Select("spk=" + mess.DelayList[key].Delay.Unused3 + " and site=" +
                                                               mess.DelayList[key].Delay.Unused1 + " and side=" +
                                                               mess.DelayList[key].Delay.Unused2);
                // Gets the control by its name. A missing control gives null, and the next line
                // then throws.
                var Out = this.pnl.Controls[key] as OutSource;
                Out.ZSite = mess.DelayList[key].Delay.Unused1;
                Out.XSide = mess.DelayList[key].Delay.Unused2;
                Out.Spk = mess.DelayList[key].Delay.Unused3;
                Out.FiledName = outNames_rows[0]["FiledName"].ToString();
                outsets_rows[0]["spk"] = Out.Spk;
                outsets_rows[0]["FiledName"] = Out.FiledName;
                outsets_rows[0]["site"] = Out.ZSite;
                outsets_rows[0]["side"] = Out.XSide;
                // The text is rebuilt only after spk, FiledName, site and side are written to the
                // row.
                outsets_rows[0]["text"] = AppCommon.SetOutName(outsets_rows[0]);
                Out.OutText = outsets_rows[0]["text"].ToString();
                //读取默认值
                DataRow[] rows3 = AppCommon.OutNameDt.Select("filedname='" + Out.FiledName + "'");

                byte htype = Convert.ToByte(rows3[0]["htype"].ToString());
                mess.HpfList[key].Hlpf.Type = htype;
                mess.HpfList[key].Hlpf.Bypass = Convert.ToByte(rows3[0]["hbp"].ToString());
                mess.HpfList[key].Hlpf.Fc = Convert.ToUInt32(rows3[0]["hfc"].ToString());
                byte ltype = Convert.ToByte(rows3[0]["ltype"].ToString());
                mess.LpfList[key].Hlpf.Type = ltype;
                mess.LpfList[key].Hlpf.Bypass = Convert.ToByte(rows3[0]["lbp"].ToString());
                mess.LpfList[key].Hlpf.Fc = Convert.ToUInt32(rows3[0]["lfc"].ToString());
                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.HpfList[key], 5, false);
                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.LpfList[key], 5, false);
            }
            #endregion
            // Restored sides and positions may form pairs, so link numbers are rebuilt before
            // Frm001 is refreshed.
            SetLink();
            #region 刷新设备通道图
            Frm001 frm001 = AppCommon.OpenForm["Frm001"] as Frm001;
            frm001.RefreshForm();
            #endregion
        }
        /// <summary>
        /// Lock state is always set on all outputs together. currOut.IsLock therefore stands for
        /// the whole layout. The button shows C0045 while locked and C0044 while unlocked.
        /// </summary>
        private void btn_Lock_Click(object sender, EventArgs e)
        {
            // Lock and unlock each need their own confirmation, with question M0020 to unlock and
            // M0019 to lock.
            if (currOut.IsLock)
            {
                #region 解锁

                // Declining leaves every output and the button text unchanged.
                if (AppCommon.ShowYesNoQuestion("M0020") != DialogResult.Yes) return;
                foreach (var ci in pnl.Controls)
                {
                    var c = ci as Control;
                    if (!(c is OutSource))
                        continue;

                    var Out = c as OutSource;
                    Out.IsLock = false;
                }
                // Shows the unlocked text that SetLanguage also picks when currOut.IsLock is
                // false.
                btn_Lock.Text = AppCommon.GetText("C0044");
                #endregion

            }
            else
            {
                #region 锁定
                if (AppCommon.ShowYesNoQuestion("M0019") != DialogResult.Yes) return;
                foreach (var ci in pnl.Controls)
                {
                    var c = ci as Control;
                    if (!(c is OutSource))
                        continue;

                    var Out = c as OutSource;
                    // Locking blocks fc_Click, ts_7_Click, clear, reset and load until it is
                    // undone.
                    Out.IsLock = true;
                }
                btn_Lock.Text = AppCommon.GetText("C0045");
                #endregion
            }
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            try
            {
                // Saving is allowed while the layout is locked. Only OutSetDt is written, and no
                // gain or filter values are included.
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.Filter = "xml files(*.xml)|*.xml";
                dialog.FilterIndex = 2;
                dialog.RestoreDirectory = true;
                // Cancelling the dialog ends the save without a message.
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;
                string Fpath = dialog.FileName;
                // Appends ".xml" only when the chosen path contains ".xml" nowhere.
                if (!Fpath.Contains(".xml"))
                {
                    Fpath += ".xml";
                }
                // The DataSet holds a copy, so adding it does not move OutSetDt out of any set it
                // already belongs to.
                DataSet da = new DataSet();
                // The product id becomes the table name and is written into the file. This renames
                // AppCommon.OutSetDt itself, not just the copy.
                AppCommon.OutSetDt.TableName = CSysMess.CurDevRow["proid"].ToString();
                // Copy keeps the new table name, which is what btn_Load_Click later compares with
                // the product id.
                da.Tables.Add(AppCommon.OutSetDt.Copy());
                // WriteXml stores the rows without an inline schema.
                da.WriteXml(Fpath);
                AppCommon.ShowTips("M0021");
            }
            catch (Exception ex)
            {
                // Any failure, such as an unwritable path, is shown as the full exception text
                // instead of being thrown.
                AppCommon.ShowTips(ex.ToString());
            }
        }

        /// <summary>
        /// Replaces the whole output layout with the first table of a chosen XML file and sends
        /// every channel's delay and filter frames.
        /// </summary>
        private void btn_Load_Click(object sender, EventArgs e)
        {
            try
            {
                // Loading changes the layout, so it is refused while locked.
                if (currOut.IsLock)
                {
                    AppCommon.ShowTips("M0018");
                    return;
                }
                // The load must be confirmed with question M0024 before the file is chosen.
                if (AppCommon.ShowYesNoQuestion("M0024") != DialogResult.Yes) return;
                OpenFileDialog dialog = new OpenFileDialog();
                dialog.Filter = "xml files(*.xml)|*.xml";
                dialog.FilterIndex = 2;
                dialog.RestoreDirectory = true;
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;
                DataSet ds = new DataSet();
                XmlReaderSettings settings = new XmlReaderSettings();
                // DTDs are skipped and no external references are resolved while the file is read.
                settings.DtdProcessing = DtdProcessing.Ignore;
                settings.XmlResolver = null;
                using (XmlReader reader = XmlReader.Create(dialog.FileName, settings))
                {
                    // Without a schema in the file, ReadXml infers the tables and their columns
                    // from the elements.
                    ds.ReadXml(reader);
                }
                // A file that yields no tables shows tip M0022 and changes nothing.
                if (ds.Tables.Count == 0)
                {
                    AppCommon.ShowTips("M0022");
                    return;
                }
                // A proid that is not a valid unsigned number throws here, and the catch below
                // reports it.
                uint proid = uint.Parse(CSysMess.CurDevRow["proid"].ToString());
                // A file whose first table has an empty name, or a name other than the current
                // product id, is rejected with tip M0023.
                if (ds.Tables[0].TableName == "" || ds.Tables[0].TableName != proid.ToString())
                {
                    AppCommon.ShowTips("M0023");
                    return;
                }
                // OutSetDt is replaced before the rows are applied. Each row's "chn" must name
                // both a DelayList key and a control in pnl.
                AppCommon.OutSetDt = ds.Tables[0];
                DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
                // Each row is applied in file order. Channels missing from the file keep their
                // current settings.
                foreach (DataRow row in AppCommon.OutSetDt.Rows)
                {
                    string chn = row["chn"].ToString();
                    // "Site" and "Side" find the saved "site" and "side" columns because DataRow
                    // column lookup falls back to case-insensitive matching.
                    mess.DelayList[chn].Delay.Unused1 = Convert.ToByte(row["Site"].ToString());
                    mess.DelayList[chn].Delay.Unused2 = Convert.ToByte(row["Side"].ToString());
                    mess.DelayList[chn].Delay.Unused3 = Convert.ToByte(row["spk"].ToString());
                    // The delay frame for each channel is sent before its control and filters are
                    // updated.
                    FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.DelayList[chn], 5, false);

                    // The row's "chn" value is used as a control name. A name not found in pnl
                    // gives null.
                    var outs = this.pnl.Controls[chn] as OutSource;
                    outs.ZSite = mess.DelayList[chn].Delay.Unused1;
                    outs.XSide = mess.DelayList[chn].Delay.Unused2;
                    outs.Spk = mess.DelayList[chn].Delay.Unused3;
                    // FiledName and text come straight from the file, not rebuilt through
                    // SetOutName as in fc_Click.
                    outs.FiledName = row["FiledName"].ToString();
                    outs.OutText = row["text"].ToString();

                    //读取默认值
                    DataRow[] rows3 = AppCommon.OutNameDt.Select("filedname='" + outs.FiledName + "'");
                    var htype = Convert.ToByte(rows3[0]["htype"].ToString());
                    mess.HpfList[chn].Hlpf.Type = htype;
                    mess.HpfList[chn].Hlpf.Bypass = Convert.ToByte(rows3[0]["hbp"].ToString());
                    mess.HpfList[chn].Hlpf.Fc = Convert.ToUInt32(rows3[0]["hfc"].ToString());
                    var ltype = Convert.ToByte(rows3[0]["ltype"].ToString());
                    mess.LpfList[chn].Hlpf.Type = ltype;
                    mess.LpfList[chn].Hlpf.Bypass = Convert.ToByte(rows3[0]["lbp"].ToString());
                    mess.LpfList[chn].Hlpf.Fc = Convert.ToUInt32(rows3[0]["lfc"].ToString());
                    FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.HpfList[chn], 5, false);
                    FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.LpfList[chn], 5, false);
                }

                // Link numbers are rebuilt from the loaded sides once every row has been applied.
                SetLink();

                #region 刷新设备通道图
                Frm001 frm001 = AppCommon.OpenForm["Frm001"] as Frm001;
                frm001.RefreshForm();
                #endregion
            }
            catch (Exception ex)
            {
                // Any parse or lookup failure stops the loop where it happened. Channels already
                // applied keep the values that were sent.
                AppCommon.ShowTips(ex.ToString());
            }
        }

        private void btn_RLToget_Click(object sender, EventArgs e)
        {
            // Turning linking on needs the Frm007a dialog to return OK. Turning it off needs no
            // confirmation.
            if (!AppCommon.LrLink)
            {
                // Frm007a is shown modally, and its result decides whether linking is turned on.
                Frm007a frm007a = new Frm007a();
                frm007a.ShowDialog();
                // Any result other than OK leaves the flag and the button text unchanged.
                if (frm007a.DialogResult != DialogResult.OK)
                    return;
            }

            // The button shows C0032 while linked and C0031 otherwise.
            AppCommon.LrLink = AppCommon.LrLink ? false : true;
            // The text follows the new flag value, the same way SetLanguage sets it.
            btn_RLToget.Text = AppCommon.LrLink ? AppCommon.GetText("C0032") : AppCommon.GetText("C0031");
            // When linking turns on, pairs are numbered. When it turns off, SetLink only clears
            // them.
            SetLink();
            Frm001 frm001 = AppCommon.OpenForm["Frm001"] as Frm001;
            frm001.RefreshForm();
        }

        #endregion

        #region 设置联调
        /// <summary>
        /// 设置联调标志
        /// </summary>
        private void SetLink()
        {
            // Every Link is cleared first, so switching linking off or changing the layout leaves
            // no stale pair numbers.
            foreach (var ci in this.pnl.Controls)
            {
                // Children that are not OutSource are skipped, so only outputs get a Link value.
                var c = ci as Control;
                if (!(c is OutSource)) continue;
                var oc = c as OutSource;
                oc.Link = 0;
            }
            // Nothing more happens while linking is off, so every Link stays 0.
            if (!AppCommon.LrLink)
                return;
            // Read here but not used further in this method.
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            #region 设置联调标志
            // Pairs are counted from left-side rows (side 0) only, and each pair shares one
            // number. Two left outputs with partners get 1 and 2 on both members.
            var rows = AppCommon.OutSetDt.Select("side=0");
            // Numbers start at 1, because 0 means not linked.
            int link = 1;
            foreach (var row in rows)
            {
                string chn = row["chn"].ToString();
                // AppCommon.GetLrOtherChn decides the partner output. An empty string means none.
                string otherChn = AppCommon.GetLrOtherChn(chn);
                // A left output with no partner is skipped and does not use up a number.
                if (otherChn == "") continue;
                // Both names must be controls in pnl, because a missing one gives null and
                // assigning Link then throws.
                var oc = this.pnl.Controls[chn] as OutSource;
                oc.Link = link;
                var oout = this.pnl.Controls[otherChn] as OutSource;
                oout.Link = link;
                link++;
            }
            #endregion
        }
        #endregion

        #region 菜单

        /// <summary>
        /// Before a position submenu opens, this sets each band entry's Enabled and Checked state
        /// from OutSetDt. The parent name "ts_site_side" supplies site and side, so "ts_1_0" gives
        /// site 1, side 0.
        /// </summary>
        private void item_MouseEnter(object sender, EventArgs e)
        {
            // Runs for each position item except ts_7, as wired in the constructor.
            ToolStripMenuItem pItem = sender as ToolStripMenuItem;
            var split = pItem.Name.Split(new char[] { '_' });
            byte site = byte.Parse(split[1]);
            byte side = byte.Parse(split[2]);
            foreach (var ct in pItem.DropDownItems)
            {
                // Occupancy pass. An entry held by another output is disabled, and an entry held
                // by any output, including the current one, is checked.
                ToolStripMenuItem cItem = ct as ToolStripMenuItem;
                // The subwoofer menu "ts_3_6" keeps the speaker code 6 in the name's side part and
                // the left/mono/right side in each entry's Tag. Other menus keep the band code in
                // the Tag.
                if (site == 3 && side == 6)
                {
                    var rows =
                        AppCommon.OutSetDt.Select("site=" + site + " and side=" + cItem.Tag + " and spk=" + side);
                    if (rows.Length > 0)
                    {
                        string chn = rows[0]["chn"].ToString();
                        // Only the first matching row is looked at. An entry held by currOut
                        // itself stays enabled so it can be chosen again.
                        cItem.Enabled = chn == currOut.Name ? true : false;
                    }
                    else
                        cItem.Enabled = true;
                    // Checked marks an entry held by any output.
                    cItem.Checked = rows.Length > 0 ? true : false;
                }
                else
                {
                    // Example: currOut is Out0 holding flhfc (site 0, side 0, spk 3) and Out1
                    // holds flclfc (spk 2). On ts_0_0, flclfc is disabled and checked, and flhfc
                    // stays enabled and checked.
                    var rows =
                        AppCommon.OutSetDt.Select("site=" + site + " and side=" + side + " and spk=" + cItem.Tag);
                    if (rows.Length > 0)
                    {
                        string chn = rows[0]["chn"].ToString();
                        cItem.Enabled = chn == currOut.Name ? true : false;
                    }
                    else
                        cItem.Enabled = true;
                    cItem.Checked = rows.Length > 0 ? true : false;
                }
            }
            // sd is the opposite side for left and right. Side 0 gives 1, and side 1 leaves 0.
            byte sd = 0;
            // Centre (side 2) and subwoofer (side 6) also leave sd at 0, but both return before sd
            // is used.
            if (side == 0)
                sd = 1;
            //中置
            if (side == 2)
            {
                // Centre entries are limited by the bands that other channels already hold in the
                // same position. Nothing further is checked.
                DataView sd_dv = new DataView(AppCommon.OutSetDt);
                // Rows for the current output are excluded, so its own band does not restrict its
                // choices.
                sd_dv.RowFilter = "site=" + site + " and side=" + side + " and chn<>'" + currOut.Name + "'";
                DataTable sd_tb = sd_dv.ToTable();
                foreach (DataRow row in sd_tb.Rows)
                {
                    // The spk column holds the band code compared in SetLimit.
                    byte Fc = Convert.ToByte(row["spk"].ToString());
                    SetLimit(pItem, Fc);
                }
                // Returning here skips the opposite-side and same-side passes below, which apply
                // only to left and right.
                return;
            }
            //超低
            if (site == 3)
            {
                // The subwoofer limits apply only while the current output is not already a
                // subwoofer. A mono sub (side 2) blocks left and right subs. Two left/right subs
                // block everything. One left/right sub blocks the mono sub.
                if (currOut.ZSite != 3)
                {
                    // A mono subwoofer on another output turns off both the left and the right
                    // subwoofer entries.
                    var rows = AppCommon.OutSetDt.Select("site=3 and spk=6 and side=2");
                    if (rows.Length > 0)
                    {
                        lsw.Enabled = false;
                        rsw.Enabled = false;
                    }
                    // Counts the subwoofer rows that are left or right, meaning side is not 2.
                    var rows1 = AppCommon.OutSetDt.Select("site=3 and spk=6 and side<>2");
                    // Two side subwoofers already in place turn off all three subwoofer entries.
                    if (rows1.Length > 1)
                    {
                        lsw.Enabled = false;
                        rsw.Enabled = false;
                        sw.Enabled = false;
                    }
                    else if (rows1.Length > 0)
                    {
                        // A single side subwoofer turns off only the mono entry, so its partner
                        // side can still be taken.
                        sw.Enabled = false;
                    }
                }
                // Subwoofer menus use only the checks above. The band limits below do not apply.
                return;
            }
            // The bands held on the opposite side of the same position restrict this side's
            // choices.
            DataView dv = new DataView(AppCommon.OutSetDt);
            // Continuing the example, if Out2 holds frhfc (site 0, side 1, spk 3), SetLimit with 3
            // disables the full range and mid-high entries.
            dv.RowFilter = "site=" + site + " and side=" + sd;
            DataTable tb = dv.ToTable();
            foreach (DataRow row in tb.Rows)
            {
                byte Fc = Convert.ToByte(row["spk"].ToString());
                SetLimit(pItem, Fc);
            }
            // The bands held by other assigned outputs on this side also restrict the choices. The
            // current output's own band and unassigned rows with an empty filedname are excluded.
            DataView dv1 = new DataView(AppCommon.OutSetDt);
            // Continuing the example, Out1's flclfc (spk 2) passes this filter and SetLimit with 2
            // disables mid, mid-high, low and full range, which leaves only flhfc enabled.
            dv1.RowFilter = "site=" + site + " and side=" + side + " and filedname<>'" + currOut.FiledName +
                            "' and filedname<>''";
            DataTable tb1 = dv1.ToTable();
            foreach (DataRow row in tb1.Rows)
            {
                byte Fc1 = Convert.ToByte(row["spk"].ToString());
                SetLimit(pItem, Fc1);
            }
        }

        /// <summary>
        /// Disables the entries of pitem's submenu whose band cannot sit beside band code Fc
        /// already held elsewhere. Codes follow the designer tags: 5 full range, 3 high, 4
        /// mid-high, 1 mid, 2 mid-low, 7 low. For example, Fc 3 disables 5 and 4 and leaves 1, 2, 7
        /// and 3. Codes outside the switch, such as 6, disable nothing.
        /// </summary>
        private void SetLimit(ToolStripMenuItem pitem, byte Fc)
        {
            // Walks the entries of the submenu being opened. Every Tag must parse as a byte.
            foreach (var ci in pitem.DropDownItems)
            {
                ToolStripMenuItem cItem = ci as ToolStripMenuItem;
                // F is this entry's band code, and Fc is the code already in use.
                byte F = byte.Parse(cItem.Tag.ToString());
                // This only ever sets Enabled to false. Re-enabling is left to the occupancy pass
                // in item_MouseEnter, so that pass must run first.
                switch (Fc)
                {
                    case 3:
                        if (F == 5 || F == 4) cItem.Enabled = false;
                        break;
                    // Full range in use blocks every other band and leaves only other full-range
                    // entries enabled.
                    case 5:
                        if (F != 5) cItem.Enabled = false;
                        break;
                    // Mid-high in use leaves only high and low among the narrower bands.
                    case 4:
                        if (F == 3 || F == 1 || F == 2 || F == 5) cItem.Enabled = false;
                        break;
                    // Mid in use blocks mid-high, mid-low and full range, and leaves high and low.
                    case 1:
                        if (F == 4 || F == 2 || F == 5) cItem.Enabled = false;
                        break;
                    // Mid-low in use leaves only high.
                    case 2:
                        if (F == 1 || F == 4 || F == 7 || F == 5) cItem.Enabled = false;
                        break;
                    // Low in use blocks mid-low and full range.
                    case 7:
                        if (F == 2 || F == 5) cItem.Enabled = false;
                        break;
                }
            }
        }
        #endregion

        #region Route点击

        /// <summary>
        /// Selects the route and its output like mix_Click, then also sends the mixer frame for the
        /// route's CurrKey.
        /// </summary>
        private void mix_ItemDoubleClick(object sender, EventArgs e)
        {
            // Works like mix_Click, then also sends one frame to the device.
            RouteControl current = sender as RouteControl;
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;

            #region 刷新Mix界面
            foreach (var ci in pnl_Mix.Controls)
            {
                var c = ci as Control;
                if (!(c is RouteControl))
                    continue;

                var mix = c as RouteControl;
                // Routes are all cleared first so only the double-clicked one ends up active.
                mix.Actived = false;
            }
            #endregion

            #region 刷新OUT连线
            foreach (var ci in pnl.Controls)
            {
                var c = ci as Control;
                if (!(c is OutSource))
                    continue;

                var Out = c as OutSource;
                // The output whose name equals the route's OutChannel is selected. currOut is not
                // changed here, unlike in outs_Click.
                Out.IsSelect = Out.Name == current.OutChannel ? true : false;
            }
            #endregion

            this.currRoute = current;
            #region 界面刷新
            current.Actived = true;

            foreach (var ci in pnl_Gain.Controls)
            {
                var c = ci as Control;
                if (!(c is ValueBar))
                    continue;

                var bar = c as ValueBar;
                // Unlike RefreshForm, there is no ContainsKey check, so both "In0-OutN" and
                // "In1-OutN" must exist.
                var key = bar.Name + "-" + current.OutChannel;
                bar.Value = mess.MixerList[key].Mixer.Gain;
                bar.Enabled = mess.MixerList[key].Mixer.Mute == 0 ? true : false;


            }
            #endregion

            // Which mixer entry is sent is decided by the route's CurrKey, a RouteControl
            // property.
            FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.MixerList[current.CurrKey], 5, false);
        }

        /// <summary>
        /// Makes the clicked route current and selects its output. It loads the input gains and
        /// mute states into the bars but sends nothing to the device.
        /// </summary>
        private void mix_Click(object sender, EventArgs e)
        {

            // Same selection steps as mix_ItemDoubleClick, without the final frame.
            RouteControl current = sender as RouteControl;
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;

            #region 刷新Mix界面
            foreach (var ci in pnl_Mix.Controls)
            {
                var c = ci as Control;
                if (!(c is RouteControl))
                    continue;

                var mix = c as RouteControl;
                mix.Actived = false;
            }
            #endregion

            #region 刷新OUT连线
            foreach (var ci in pnl.Controls)
            {
                var c = ci as Control;
                if (!(c is OutSource))
                    continue;

                var Out = c as OutSource;
                // Selection follows the route's OutChannel, while currOut keeps whichever output
                // was last clicked.
                Out.IsSelect = Out.Name == current.OutChannel ? true : false;
            }
            #endregion

            this.currRoute = current;
            #region 界面刷新
            // Made active after every route is cleared, so one route stays active.
            current.Actived = true;

            foreach (var ci in pnl_Gain.Controls)
            {
                var c = ci as Control;
                if (!(c is ValueBar))
                    continue;

                var bar = c as ValueBar;
                var key = bar.Name + "-" + current.OutChannel;
                // Every "In0/In1-OutN" key for this route must exist in MixerList.
                bar.Value = mess.MixerList[key].Mixer.Gain;
                bar.Enabled = mess.MixerList[key].Mixer.Mute == 0 ? true : false;
            }
            #endregion
        }

        #endregion

        #region Value改变

        /// <summary>
        /// The gain is stored in mess and shown on the route at once. The frame goes out later from
        /// tm_Elapsed, after the 150 ms interval.
        /// </summary>
        private void bar_ValueChanged(object sender, EventArgs e)
        {
            // Any bar in pnl_Gain can raise this. Its Name forms the first half of the key.
            var s = sender as ValueBar;
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            // The mixer key is "<input bar>-<output>", for example "In1-Out2".
            var key = s.Name + "-" + currRoute.OutChannel;
            // The stored gain changes at once, so a route or a later RefreshForm shows the new
            // value before the frame is sent.
            mess.MixerList[key].Mixer.Gain = s.Value;
            // Updates the route's own display for this key.
            currRoute.SetValue(key, s.Value);
            // tm.Channel keeps only the most recent key. When it fires, the timer sends the mixer
            // entry for that key.
            tm.Channel = key;
            // Enabling the timer schedules the send. The designer sets Interval to 150 and
            // SynchronizingObject to this form.
            tm.Enabled = true;
        }
        /// <summary>
        /// Sends the pending gain frame and then stops the timer until the next value change.
        /// </summary>
        private void tm_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {

            // ReadVu is held false while the gain frame is built and set true again afterwards.
            ReadVu = false;
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            // Sends the mixer entry named by the last key stored. Earlier pending keys are not
            // sent separately.
            FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.MixerList[tm.Channel], 5, false);
            // Disabling the timer after one send means each burst of changes produces one frame.
            tm.Enabled = false;
            ReadVu = true;
        }
        #endregion

        #region 界面文字赋值

        /// <summary>
        /// Rebuilds the menu texts for the current language. Top-level names are split like
        /// "ts_site_side". The value 10 matches no case in SetMenuName or SetName, so it adds no
        /// word.
        /// </summary>
        private void SetMenuText()
        {
            // 10 stands for "no value" in every switch of SetMenuName and SetName.
            byte site = 10;
            byte side = 10;
            byte spk = 10;
            foreach (var ct in this.Menu_Fc.Items)
            {
                ToolStripMenuItem it = ct as ToolStripMenuItem;
                // Items are split the same way fc_Click splits them. "ts_0_1" gives parts "ts",
                // "0" and "1".
                string[] s = it.Name.Split(new char[] { '_' });
                // Only "ts_7" has fewer than three name parts. It gets the undefined text.
                if (s.Length < 3)
                {
                    // The undefined text C0020 is the same one ts_7_Click and btn_Clear_Click show
                    // on a cleared output.
                    it.Text = AppCommon.GetText("C0020");
                    continue;
                }
                site = Convert.ToByte(s[1]);
                side = Convert.ToByte(s[2]);
                spk = 10;
                // For example, "ts_1_0" gives site 1 and side 0 and reads as C0049, a space, then
                // C0051.
                it.Text = SetMenuName(site, side);
                foreach (var ict in it.DropDownItems)
                {
                    ToolStripMenuItem t = ict as ToolStripMenuItem;
                    // Child entries never show a position word, because site is forced to 10.
                    site = 10;
                    // The side is read again from the parent's name, because the branch below
                    // overwrites it for each child.
                    side = Convert.ToByte(s[2]);
                    // In the subwoofer menu the Tag is the side and spk is 6, so lsw (Tag 0) reads
                    // as the left word plus the subwoofer word. Elsewhere the Tag is the band code
                    // and no side word is added.
                    if (side == 6)
                    {
                        spk = side;
                        side = Convert.ToByte(t.Tag.ToString());
                    }
                    else
                    {
                        side = 10;
                        spk = Convert.ToByte(t.Tag.ToString());
                    }
                    // For example, flhfc (Tag 3) gives site 10, side 10 and spk 3, so it reads as
                    // C0012 alone.
                    t.Text = SetName(site, side, spk);
                }
            }
        }

        /// <summary>
        /// Builds "&lt;position&gt; &lt;side&gt;". Sides other than 0 and 1, such as 2 or 6, add no
        /// side word.
        /// </summary>
        private string SetMenuName(byte site, byte side)
        {
            // The site and side words come from different text codes than the ones SetName uses.
            string a = "";
            switch (site)
            {
                case 0:
                    a += AppCommon.GetText("C0048");
                    break;
                case 2:
                    a += AppCommon.GetText("C0050");
                    break;
                case 1:
                    a += AppCommon.GetText("C0049");
                    break;
                case 3:
                    a += AppCommon.GetText("C0018");
                    break;
            }
            // The space is added only when a position word was found. For example, ts_2_2 becomes
            // C0050 followed by a space, and the side switch adds nothing for side 2.
            if (a != "") a += " ";
            switch (side)
            {
                case 0:
                    a += AppCommon.GetText("C0051");
                    break;
                case 1:
                    a += AppCommon.GetText("C0052");
                    break;
            }
            return a;
        }

        /// <summary>
        /// Joins the position, side and band words with no separator except the one before the
        /// subwoofer word. For example, site 10, side 1, spk 6 gives C0011, a space, then C0018.
        /// </summary>
        private string SetName(byte site, byte side, byte spk)
        {
            string a = "";
            switch (site)
            {
                case 0:
                    a += AppCommon.GetText("C0007");
                    break;
                case 2:
                    a += AppCommon.GetText("C0008");
                    break;
                case 1:
                    a += AppCommon.GetText("C0009");
                    break;
                case 3:
                    a += AppCommon.GetText("C0018");
                    break;
            }
            // Only sides 0 and 1 add a word, so the mono subwoofer's side 2 adds none.
            switch (side)
            {
                case 0:
                    a += AppCommon.GetText("C0010");
                    break;
                case 1:
                    a += AppCommon.GetText("C0011");
                    break;
            }
            // Band codes match the designer tags and the codes in SetLimit. Code 6 stands for the
            // subwoofer.
            switch (spk)
            {
                case 5:
                    a += AppCommon.GetText("C0017");
                    break;
                case 1:
                    a += AppCommon.GetText("C0013");
                    break;
                case 4:
                    a += AppCommon.GetText("C0015");
                    break;
                case 2:
                    a += AppCommon.GetText("C0016");
                    break;
                case 3:
                    a += AppCommon.GetText("C0012");
                    break;
                case 7:
                    a += AppCommon.GetText("C0014");
                    break;
                // A space goes before the subwoofer word only when a side word comes first. The
                // mono "sw" entry (Tag 2) therefore reads as the subwoofer word alone.
                case 6:
                    if (a != "") a += " ";
                    a += AppCommon.GetText("C0018");
                    break;
            }
            return a;
        }
        #endregion
    }
}
