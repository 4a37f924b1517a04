/*
 * Lets the user assign each of eight device outputs to a speaker position, side and frequency
 * band, and set the gain from each of four inputs to the selected output. Each assignment is kept
 * in three places at once: the OutSource control, its row in AppCommon.OutSetDt (found by the
 * control Name), and the Unused1 to Unused3 fields of the device's delay record. That delay
 * record, together with the HPF and LPF records whose settings come from AppCommon.OutNameDt by
 * FiledName, is passed to FrameBuild.BuildFrame. The handlers share currOut and currRoute, check
 * the outputs' common lock before changing an assignment, rebuild left/right link numbers through
 * SetLink, and refresh Frm001 afterwards. Hovering a band menu recomputes which entries may still
 * be picked, and gain edits are stored at once but handed on by the timer.
 */
namespace AppClient
{
    #region 导入命名空间
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Windows.Forms;
    using System.Xml;

    using AppControl;
    using AppHelper;

    using DevOperate;

    #endregion 导入命名空间

    /// <summary> Frm006 · 输出设置
    /// </summary>
    public class Frm006 : BaseForm, IForm, ILangForm
    {
        #region 窗体控件

        /// <summary>
        /// Holds the eight output selectors. Handlers find an output here by its control Name, as
        /// in Controls["Out3"], so the names must match the chn values in OutSetDt.
        /// </summary>
        private AppControl.MyPanel pnl;
        /// <summary>
        /// Output selectors Out0 to Out7. Each Name is also the key into DelayList, HpfList and
        /// LpfList. The designer marks Out0 as selected at start.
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
        /// Command buttons. InitializeComponent wires each one to its Click handler, and later code
        /// changes only the Text of the lock and link buttons.
        /// </summary>
        private CFreqSelect btn_Save;
        private CFreqSelect btn_Clear;
        private CFreqSelect btn_Reset;
        private CFreqSelect btn_RLToget;
        private CFreqSelect btn_Load;
        private CFreqSelect btn_Lock;
        private AppControl.MyPanel pnl_btn;
        /// <summary>
        /// Parent items of the band menu. Names have the form "ts_&lt;site&gt;_&lt;side&gt;", and
        /// fc_Click, item_MouseEnter and SetMenuText split them to get both numbers. ts_7 instead
        /// clears the current output.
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
        /// Band sub-items. The Name is stored as the output's FiledName and looked up in OutNameDt.
        /// The Tag is the band code that SetLimit and SetName switch on.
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
        /// <summary>
        /// Subwoofer sub-items under ts_3_6. Their Tags 2, 0 and 1 are sides, not bands, and
        /// item_MouseEnter disables them directly through these fields.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem sw;
        private System.Windows.Forms.ToolStripMenuItem lsw;
        private System.Windows.Forms.ToolStripMenuItem rsw;
        /// <summary>
        /// Shown by outs_DownClick. The constructor walks its items to attach handlers.
        /// </summary>
        private AppControl.MyContextMenuStrip Menu_Fc;
        private AppControl.MyPanel pnl_Left;
        private AppControl.MyPanel pnl_Mix;
        /// <summary>
        /// Mixer rows. mix_n has OutChannel "Outn", and outs_Click relies on that pairing to find
        /// the row for an output.
        /// </summary>
        private RouteControl mix_7;
        private RouteControl mix_6;
        private RouteControl mix_5;
        private RouteControl mix_4;
        private RouteControl mix_3;
        private RouteControl mix_2;
        private RouteControl mix_1;
        private RouteControl mix_0;
        private AppControl.MyPanel pnl_Gain;
        /// <summary>
        /// Gain bars for inputs In0 to In3. The bar Name, a dash and the selected row's OutChannel
        /// form the MixerList key, e.g. "In1-Out0".
        /// </summary>
        private AppControl.ValueBar In0;
        private AppControl.ValueBar In1;
        private AppControl.ValueBar In2;
        private AppControl.ValueBar In3;
        private AppControl.MyPanel myPanel1;
        /// <summary>
        /// Holds back gain frames. bar_ValueChanged stores the key in Channel and enables the
        /// timer, and tm_Elapsed hands on that entry and disables it.
        /// </summary>
        private AppControl.MyTimer tm;
        /// <summary>
        /// Caption buttons above the gain bars and the output list. No handlers are attached to
        /// them in this form.
        /// </summary>
        private AppControl.MyImageButton myImageButton1;
        private AppControl.MyImageButton myImageButton4;
        private AppControl.MyImageButton myImageButton3;
        private AppControl.MyImageButton myImageButton2;
        private AppControl.MyImageButton myImageButton7;

        #endregion 窗体控件

        #region 成员变量

        private System.ComponentModel.IContainer components = null;

        /// <summary> 当前选中的输出分组
        /// </summary>
        private OutSource currOut = null;

        /// <summary> 当前选中的混音器分组
        /// </summary>
        private RouteControl currRoute = null;

        #endregion 成员变量

        #region 构造函数
        /// <summary>
        /// Wiring runs after InitializeComponent, so every child control already exists. No device
        /// data is read here; that waits for RefreshForm on Load.
        /// </summary>
        public Frm006()
        {
            this.InitializeComponent();

            // Selection starts on Out0 and mix_0, matching the IsSelect and Actived values set in
            // the designer.
            this.currOut = this.Out0;
            this.currRoute = this.mix_0;

            // The foreach casts each control, so pnl must hold only OutSource controls or this
            // throws InvalidCastException.
            foreach (OutSource oitem in this.pnl.Controls)
            {
                // A plain click makes the output current. DownClick opens the band menu under it.
                oitem.Click += this.outs_Click;
                oitem.DownClick += this.outs_DownClick;
            }

            foreach (object item in this.Menu_Fc.Items)
            {
                // Every item in Menu_Fc is a ToolStripMenuItem, so this as-cast gives a usable
                // item.
                ToolStripMenuItem oitem = item as ToolStripMenuItem;

                // ts_7 has no sub-items and its own Click handler, which clears the current
                // output.
                if (oitem.Name != "ts_7")
                {
                    // MouseEnter on the parent recomputes which sub-items are enabled before the
                    // user can pick one.
                    oitem.MouseEnter += this.item_MouseEnter;

                    foreach (ToolStripMenuItem ppitem in oitem.DropDownItems)
                    {
                        // All band and subwoofer sub-items share fc_Click, which tells them apart
                        // by Name, Tag and parent name.
                        ppitem.Click += this.fc_Click;
                    }
                }
            }

            // Mixer的ItemDoubleClick事件
            foreach (Control item in this.pnl_Mix.Controls)
            {
                if (item is RouteControl)
                {
                    var ppitem = (item as RouteControl);

                    // A double-click selects the row and also sends a mixer entry. A single click
                    // only selects.
                    ppitem.ItemDoubleClick += this.mix_ItemDoubleClick;
                    ppitem.Click += this.mix_Click;
                }
            }

            foreach (Control item in this.pnl_Gain.Controls)
            {
                if (item is ValueBar)
                {
                    var ppitem = (item as ValueBar);

                    // Every bar change goes through bar_ValueChanged and the timer.
                    ppitem.ValueChanged += this.bar_ValueChanged;
                }
            }

            // Attached here after InitializeComponent has set up tm with its interval and
            // SynchronizingObject.
            this.tm.Elapsed += this.tm_Elapsed;
        }
        #endregion 构造函数

        #region 窗体设计
        /// <summary>
        /// Designer layout: a left panel with the mixer rows above the four gain bars, and a right
        /// panel with the outputs above the six command buttons. It also fills Menu_Fc, whose
        /// sub-item Names and Tags the handlers parse, and sets tm to 150 ms with the form as
        /// SynchronizingObject. The handlers look up the Name, Tag and OutChannel values set here,
        /// so renaming a control breaks those lookups.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm006));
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
            this.myImageButton4 = new AppControl.MyImageButton();
            this.myImageButton3 = new AppControl.MyImageButton();
            this.myImageButton2 = new AppControl.MyImageButton();
            this.myImageButton1 = new AppControl.MyImageButton();
            this.myImageButton7 = new AppControl.MyImageButton();
            this.mix_7 = new RouteControl();
            this.mix_6 = new RouteControl();
            this.mix_5 = new RouteControl();
            this.mix_4 = new RouteControl();
            this.mix_3 = new RouteControl();
            this.mix_2 = new RouteControl();
            this.mix_1 = new RouteControl();
            this.mix_0 = new RouteControl();
            this.In0 = new AppControl.ValueBar();
            this.In1 = new AppControl.ValueBar();
            this.In2 = new AppControl.ValueBar();
            this.In3 = new AppControl.ValueBar();
            this.Out7 = new OutSource();
            this.Out6 = new OutSource();
            this.Out5 = new OutSource();
            this.Out4 = new OutSource();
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
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out4)).BeginInit();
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

            // Menu_Fc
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

            // ts_7
            this.ts_7.Name = "ts_7";
            this.ts_7.Size = new System.Drawing.Size(112, 22);
            this.ts_7.Text = "未定义";
            this.ts_7.Click += new System.EventHandler(this.ts_7_Click);

            // ts_0_0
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
            this.flffc.Name = "flffc";
            this.flffc.Size = new System.Drawing.Size(112, 22);
            this.flffc.Tag = "5";
            this.flffc.Text = "全频";
            this.flhfc.Name = "flhfc";
            this.flhfc.Size = new System.Drawing.Size(112, 22);
            this.flhfc.Tag = "3";
            this.flhfc.Text = "高频";
            this.flchfc.Name = "flchfc";
            this.flchfc.Size = new System.Drawing.Size(112, 22);
            this.flchfc.Tag = "4";
            this.flchfc.Text = "中高频";
            this.flcfc.Name = "flcfc";
            this.flcfc.Size = new System.Drawing.Size(112, 22);
            this.flcfc.Tag = "1";
            this.flcfc.Text = "中频";
            this.flclfc.Name = "flclfc";
            this.flclfc.Size = new System.Drawing.Size(112, 22);
            this.flclfc.Tag = "2";
            this.flclfc.Text = "中低频";
            this.fllfc.Name = "fllfc";
            this.fllfc.Size = new System.Drawing.Size(112, 22);
            this.fllfc.Tag = "7";
            this.fllfc.Text = "低频";

            // ts_0_1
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
            this.frffc.Name = "frffc";
            this.frffc.Size = new System.Drawing.Size(112, 22);
            this.frffc.Tag = "5";
            this.frffc.Text = "全频";
            this.frhfc.Name = "frhfc";
            this.frhfc.Size = new System.Drawing.Size(112, 22);
            this.frhfc.Tag = "3";
            this.frhfc.Text = "高频";
            this.frchfc.Name = "frchfc";
            this.frchfc.Size = new System.Drawing.Size(112, 22);
            this.frchfc.Tag = "4";
            this.frchfc.Text = "中高频";
            this.frcfc.Name = "frcfc";
            this.frcfc.Size = new System.Drawing.Size(112, 22);
            this.frcfc.Tag = "1";
            this.frcfc.Text = "中频";
            this.frclfc.Name = "frclfc";
            this.frclfc.Size = new System.Drawing.Size(112, 22);
            this.frclfc.Tag = "2";
            this.frclfc.Text = "中低频";
            this.frlfc.Name = "frlfc";
            this.frlfc.Size = new System.Drawing.Size(112, 22);
            this.frlfc.Tag = "7";
            this.frlfc.Text = "低频";

            // ts_1_0
            this.ts_1_0.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.rlffc,
                this.rlhfc,
                this.rllfc});
            this.ts_1_0.Name = "ts_1_0";
            this.ts_1_0.Size = new System.Drawing.Size(112, 22);
            this.ts_1_0.Text = "后左";
            this.rlffc.Name = "rlffc";
            this.rlffc.Size = new System.Drawing.Size(100, 22);
            this.rlffc.Tag = "5";
            this.rlffc.Text = "全频";
            this.rlhfc.Name = "rlhfc";
            this.rlhfc.Size = new System.Drawing.Size(100, 22);
            this.rlhfc.Tag = "3";
            this.rlhfc.Text = "高频";
            this.rllfc.Name = "rllfc";
            this.rllfc.Size = new System.Drawing.Size(100, 22);
            this.rllfc.Tag = "7";
            this.rllfc.Text = "低频";

            // ts_1_1
            this.ts_1_1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.rrffc,
                this.rrhfc,
                this.rrlfc});
            this.ts_1_1.Name = "ts_1_1";
            this.ts_1_1.Size = new System.Drawing.Size(112, 22);
            this.ts_1_1.Text = "后右";
            this.rrffc.Name = "rrffc";
            this.rrffc.Size = new System.Drawing.Size(100, 22);
            this.rrffc.Tag = "5";
            this.rrffc.Text = "全频";
            this.rrhfc.Name = "rrhfc";
            this.rrhfc.Size = new System.Drawing.Size(100, 22);
            this.rrhfc.Tag = "3";
            this.rrhfc.Text = "高频";
            this.rrlfc.Name = "rrlfc";
            this.rrlfc.Size = new System.Drawing.Size(100, 22);
            this.rrlfc.Tag = "7";
            this.rrlfc.Text = "低频";

            // ts_2_2
            this.ts_2_2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.ffc,
                this.hfc,
                this.lfc});
            this.ts_2_2.Name = "ts_2_2";
            this.ts_2_2.Size = new System.Drawing.Size(112, 22);
            this.ts_2_2.Text = "中置";
            this.ffc.Name = "ffc";
            this.ffc.Size = new System.Drawing.Size(100, 22);
            this.ffc.Tag = "5";
            this.ffc.Text = "全频";
            this.hfc.Name = "hfc";
            this.hfc.Size = new System.Drawing.Size(100, 22);
            this.hfc.Tag = "3";
            this.hfc.Text = "高频";
            this.lfc.Name = "lfc";
            this.lfc.Size = new System.Drawing.Size(100, 22);
            this.lfc.Tag = "7";
            this.lfc.Text = "低频";

            // ts_3_6
            this.ts_3_6.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.sw,
                this.lsw,
                this.rsw});
            this.ts_3_6.Name = "ts_3_6";
            this.ts_3_6.Size = new System.Drawing.Size(112, 22);
            this.ts_3_6.Text = "超低";
            this.sw.Name = "sw";
            this.sw.Size = new System.Drawing.Size(112, 22);
            this.sw.Tag = "2";
            this.sw.Text = "超低";
            this.lsw.Name = "lsw";
            this.lsw.Size = new System.Drawing.Size(112, 22);
            this.lsw.Tag = "0";
            this.lsw.Text = "左超低";
            this.rsw.Name = "rsw";
            this.rsw.Size = new System.Drawing.Size(112, 22);
            this.rsw.Tag = "1";
            this.rsw.Text = "右超低";

            // pnl_Left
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
            this.pnl_Left.Size = new System.Drawing.Size(335, 622);
            this.pnl_Left.TabIndex = 89;

            // pnl_Mix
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
            this.pnl_Mix.Size = new System.Drawing.Size(334, 312);
            this.pnl_Mix.TabIndex = 9;

            // myPanel1
            this.myPanel1.Border3DStyle = AppControl.MyPanel.BorderMode.Etched;
            this.myPanel1.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.myPanel1.Controls.Add(this.myImageButton4);
            this.myPanel1.Controls.Add(this.myImageButton3);
            this.myPanel1.Controls.Add(this.myImageButton2);
            this.myPanel1.Controls.Add(this.myImageButton1);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.MouseWheelScroll = true;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel1.Size = new System.Drawing.Size(334, 38);
            this.myPanel1.TabIndex = 10;

            // pnl_Gain
            this.pnl_Gain.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Gain.Border3DStyle = AppControl.MyPanel.BorderMode.Etched;
            this.pnl_Gain.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.pnl_Gain.Controls.Add(this.In0);
            this.pnl_Gain.Controls.Add(this.In1);
            this.pnl_Gain.Controls.Add(this.In2);
            this.pnl_Gain.Controls.Add(this.In3);
            this.pnl_Gain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_Gain.Location = new System.Drawing.Point(0, 350);
            this.pnl_Gain.MouseWheelScroll = true;
            this.pnl_Gain.Name = "pnl_Gain";
            this.pnl_Gain.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Gain.Size = new System.Drawing.Size(334, 271);
            this.pnl_Gain.TabIndex = 8;

            // pnl_btn
            this.pnl_btn.BackColor = System.Drawing.Color.Transparent;
            this.pnl_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnl_btn.Border3DStyle = AppControl.MyPanel.BorderMode.Etched;
            this.pnl_btn.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.pnl_btn.BorderWith = 0F;
            this.pnl_btn.Controls.Add(this.myImageButton7);
            this.pnl_btn.Controls.Add(this.pnl);
            this.pnl_btn.Controls.Add(this.myPanel2);
            this.pnl_btn.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnl_btn.Location = new System.Drawing.Point(334, 0);
            this.pnl_btn.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_btn.MouseWheelScroll = true;
            this.pnl_btn.Name = "pnl_btn";
            this.pnl_btn.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_btn.Size = new System.Drawing.Size(167, 622);
            this.pnl_btn.TabIndex = 88;

            // pnl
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
            this.pnl.Size = new System.Drawing.Size(166, 319);
            this.pnl.TabIndex = 65;

            // myPanel2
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
            this.myPanel2.Size = new System.Drawing.Size(166, 264);
            this.myPanel2.TabIndex = 94;

            // tm
            this.tm.Channel = null;
            this.tm.EqIndex = 0;
            this.tm.HlpfType = "0";
            this.tm.Interval = 150D;
            this.tm.SynchronizingObject = this;
            this.tm.Tag = null;

            // myImageButton4
            this.myImageButton4.BackColor = System.Drawing.Color.FromArgb(20, 31, 47);
            this.myImageButton4.DialogResult = System.Windows.Forms.DialogResult.None;
            this.myImageButton4.DisEnableImage = null;
            this.myImageButton4.DownImage = null;
            this.myImageButton4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myImageButton4.FontColor = System.Drawing.Color.White;
            this.myImageButton4.HoverImage = null;
            this.myImageButton4.IsEnabled = true;
            this.myImageButton4.Location = new System.Drawing.Point(212, 18);
            this.myImageButton4.Name = "myImageButton4";
            this.myImageButton4.NormalImage = null;
            this.myImageButton4.Size = new System.Drawing.Size(45, 22);
            this.myImageButton4.TabIndex = 103;
            this.myImageButton4.TabStop = false;
            this.myImageButton4.Text = "IN D";
            this.myImageButton4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myImageButton4.ToolTipText = null;

            // myImageButton3
            this.myImageButton3.BackColor = System.Drawing.Color.FromArgb(20, 31, 47);
            this.myImageButton3.DialogResult = System.Windows.Forms.DialogResult.None;
            this.myImageButton3.DisEnableImage = null;
            this.myImageButton3.DownImage = null;
            this.myImageButton3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myImageButton3.FontColor = System.Drawing.Color.White;
            this.myImageButton3.HoverImage = null;
            this.myImageButton3.IsEnabled = true;
            this.myImageButton3.Location = new System.Drawing.Point(153, 15);
            this.myImageButton3.Name = "myImageButton3";
            this.myImageButton3.NormalImage = null;
            this.myImageButton3.Size = new System.Drawing.Size(45, 22);
            this.myImageButton3.TabIndex = 102;
            this.myImageButton3.TabStop = false;
            this.myImageButton3.Text = "IN C";
            this.myImageButton3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myImageButton3.ToolTipText = null;

            // myImageButton2
            this.myImageButton2.BackColor = System.Drawing.Color.FromArgb(20, 31, 47);
            this.myImageButton2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.myImageButton2.DisEnableImage = null;
            this.myImageButton2.DownImage = null;
            this.myImageButton2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myImageButton2.FontColor = System.Drawing.Color.White;
            this.myImageButton2.HoverImage = null;
            this.myImageButton2.IsEnabled = true;
            this.myImageButton2.Location = new System.Drawing.Point(94, 15);
            this.myImageButton2.Name = "myImageButton2";
            this.myImageButton2.NormalImage = null;
            this.myImageButton2.Size = new System.Drawing.Size(45, 22);
            this.myImageButton2.TabIndex = 101;
            this.myImageButton2.TabStop = false;
            this.myImageButton2.Text = "IN B";
            this.myImageButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myImageButton2.ToolTipText = null;

            // myImageButton1
            this.myImageButton1.BackColor = System.Drawing.Color.FromArgb(20, 31, 47);
            this.myImageButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.myImageButton1.DisEnableImage = null;
            this.myImageButton1.DownImage = null;
            this.myImageButton1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myImageButton1.FontColor = System.Drawing.Color.White;
            this.myImageButton1.HoverImage = null;
            this.myImageButton1.IsEnabled = true;
            this.myImageButton1.Location = new System.Drawing.Point(35, 15);
            this.myImageButton1.Name = "myImageButton1";
            this.myImageButton1.NormalImage = null;
            this.myImageButton1.Size = new System.Drawing.Size(45, 22);
            this.myImageButton1.TabIndex = 100;
            this.myImageButton1.TabStop = false;
            this.myImageButton1.Text = "IN A";
            this.myImageButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myImageButton1.ToolTipText = null;

            // myImageButton7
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

            // mix_7
            this.mix_7.Actived = false;
            this.mix_7.BackColor = System.Drawing.Color.FromArgb(20, 31, 47);
            this.mix_7.InputNum = 4;
            this.mix_7.Location = new System.Drawing.Point(39, 267);
            this.mix_7.Name = "mix_7";
            this.mix_7.OutChannel = "Out7";
            this.mix_7.Size = new System.Drawing.Size(294, 18);
            this.mix_7.Space = 21;
            this.mix_7.TabIndex = 15;
            this.mix_7.Text = "OUT8";
            this.mix_7.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);

            // mix_6
            this.mix_6.Actived = false;
            this.mix_6.BackColor = System.Drawing.Color.FromArgb(20, 31, 47);
            this.mix_6.InputNum = 4;
            this.mix_6.Location = new System.Drawing.Point(39, 230);
            this.mix_6.Name = "mix_6";
            this.mix_6.OutChannel = "Out6";
            this.mix_6.Size = new System.Drawing.Size(294, 18);
            this.mix_6.Space = 21;
            this.mix_6.TabIndex = 14;
            this.mix_6.Text = "OUT7";
            this.mix_6.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);

            // mix_5
            this.mix_5.Actived = false;
            this.mix_5.BackColor = System.Drawing.Color.FromArgb(20, 31, 47);
            this.mix_5.InputNum = 4;
            this.mix_5.Location = new System.Drawing.Point(39, 193);
            this.mix_5.Name = "mix_5";
            this.mix_5.OutChannel = "Out5";
            this.mix_5.Size = new System.Drawing.Size(294, 18);
            this.mix_5.Space = 21;
            this.mix_5.TabIndex = 13;
            this.mix_5.Text = "OUT6";
            this.mix_5.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);

            // mix_4
            this.mix_4.Actived = false;
            this.mix_4.BackColor = System.Drawing.Color.FromArgb(20, 31, 47);
            this.mix_4.InputNum = 4;
            this.mix_4.Location = new System.Drawing.Point(39, 156);
            this.mix_4.Name = "mix_4";
            this.mix_4.OutChannel = "Out4";
            this.mix_4.Size = new System.Drawing.Size(294, 18);
            this.mix_4.Space = 21;
            this.mix_4.TabIndex = 12;
            this.mix_4.Text = "OUT5";
            this.mix_4.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);

            // mix_3
            this.mix_3.Actived = false;
            this.mix_3.BackColor = System.Drawing.Color.FromArgb(20, 31, 47);
            this.mix_3.InputNum = 4;
            this.mix_3.Location = new System.Drawing.Point(39, 119);
            this.mix_3.Name = "mix_3";
            this.mix_3.OutChannel = "Out3";
            this.mix_3.Size = new System.Drawing.Size(294, 18);
            this.mix_3.Space = 21;
            this.mix_3.TabIndex = 11;
            this.mix_3.Text = "OUT4";
            this.mix_3.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);

            // mix_2
            this.mix_2.Actived = false;
            this.mix_2.BackColor = System.Drawing.Color.FromArgb(20, 31, 47);
            this.mix_2.InputNum = 4;
            this.mix_2.Location = new System.Drawing.Point(39, 82);
            this.mix_2.Name = "mix_2";
            this.mix_2.OutChannel = "Out2";
            this.mix_2.Size = new System.Drawing.Size(294, 18);
            this.mix_2.Space = 21;
            this.mix_2.TabIndex = 10;
            this.mix_2.Text = "OUT3";
            this.mix_2.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);

            // mix_1
            this.mix_1.Actived = false;
            this.mix_1.BackColor = System.Drawing.Color.FromArgb(20, 31, 47);
            this.mix_1.InputNum = 4;
            this.mix_1.Location = new System.Drawing.Point(39, 45);
            this.mix_1.Name = "mix_1";
            this.mix_1.OutChannel = "Out1";
            this.mix_1.Size = new System.Drawing.Size(294, 18);
            this.mix_1.Space = 21;
            this.mix_1.TabIndex = 9;
            this.mix_1.Text = "OUT2";
            this.mix_1.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);

            // mix_0
            this.mix_0.Actived = true;
            this.mix_0.BackColor = System.Drawing.Color.FromArgb(20, 31, 47);
            this.mix_0.InputNum = 4;
            this.mix_0.Location = new System.Drawing.Point(39, 8);
            this.mix_0.Name = "mix_0";
            this.mix_0.OutChannel = "Out0";
            this.mix_0.Size = new System.Drawing.Size(294, 18);
            this.mix_0.Space = 21;
            this.mix_0.TabIndex = 8;
            this.mix_0.Text = "OUT1";
            this.mix_0.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);

            // In0
            this.In0.BackColor = System.Drawing.Color.Transparent;
            this.In0.Increment = 0.1F;
            this.In0.Location = new System.Drawing.Point(32, 30);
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

            // In1
            this.In1.BackColor = System.Drawing.Color.Transparent;
            this.In1.Increment = 0.1F;
            this.In1.Location = new System.Drawing.Point(91, 30);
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

            // In2
            this.In2.BackColor = System.Drawing.Color.Transparent;
            this.In2.Increment = 0.1F;
            this.In2.Location = new System.Drawing.Point(150, 30);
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

            // In3
            this.In3.BackColor = System.Drawing.Color.Transparent;
            this.In3.Increment = 0.1F;
            this.In3.Location = new System.Drawing.Point(209, 30);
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

            // Out7
            this.Out7.BackColor = System.Drawing.Color.Transparent;
            this.Out7.FcIden = 1;
            this.Out7.FiledName = "sw";
            this.Out7.HFc = ((uint)(150u));
            this.Out7.HotTextColor = System.Drawing.Color.FromArgb(158, 190, 239);
            this.Out7.Image = ((System.Drawing.Image)(resources.GetObject("Out7.Image")));
            this.Out7.IsLock = true;
            this.Out7.IsSelect = false;
            this.Out7.LFc = ((uint)(20u));
            this.Out7.Link = 0;
            this.Out7.Location = new System.Drawing.Point(1, 264);
            this.Out7.MdIndex = ((uint)(0u));
            this.Out7.Mode = ((uint)(0u));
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

            // Out6
            this.Out6.BackColor = System.Drawing.Color.Transparent;
            this.Out6.FcIden = 4;
            this.Out6.FiledName = "ffc";
            this.Out6.HFc = ((uint)(20000u));
            this.Out6.HotTextColor = System.Drawing.Color.FromArgb(158, 190, 239);
            this.Out6.Image = ((System.Drawing.Image)(resources.GetObject("Out6.Image")));
            this.Out6.IsLock = true;
            this.Out6.IsSelect = false;
            this.Out6.LFc = ((uint)(20u));
            this.Out6.Link = 0;
            this.Out6.Location = new System.Drawing.Point(1, 227);
            this.Out6.MdIndex = ((uint)(0u));
            this.Out6.Mode = ((uint)(0u));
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

            // Out5
            this.Out5.BackColor = System.Drawing.Color.Transparent;
            this.Out5.FcIden = 4;
            this.Out5.FiledName = "rrffc";
            this.Out5.HFc = ((uint)(20000u));
            this.Out5.HotTextColor = System.Drawing.Color.FromArgb(158, 190, 239);
            this.Out5.Image = ((System.Drawing.Image)(resources.GetObject("Out5.Image")));
            this.Out5.IsLock = true;
            this.Out5.IsSelect = false;
            this.Out5.LFc = ((uint)(20u));
            this.Out5.Link = 0;
            this.Out5.Location = new System.Drawing.Point(1, 190);
            this.Out5.MdIndex = ((uint)(0u));
            this.Out5.Mode = ((uint)(0u));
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

            // Out4
            this.Out4.BackColor = System.Drawing.Color.Transparent;
            this.Out4.FcIden = 4;
            this.Out4.FiledName = "rlffc";
            this.Out4.HFc = ((uint)(20000u));
            this.Out4.HotTextColor = System.Drawing.Color.FromArgb(158, 190, 239);
            this.Out4.Image = ((System.Drawing.Image)(resources.GetObject("Out4.Image")));
            this.Out4.IsLock = true;
            this.Out4.IsSelect = false;
            this.Out4.LFc = ((uint)(20u));
            this.Out4.Link = 0;
            this.Out4.Location = new System.Drawing.Point(1, 153);
            this.Out4.MdIndex = ((uint)(0u));
            this.Out4.Mode = ((uint)(0u));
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

            // Out3
            this.Out3.BackColor = System.Drawing.Color.Transparent;
            this.Out3.FcIden = 3;
            this.Out3.FiledName = "frclfc";
            this.Out3.HFc = ((uint)(500u));
            this.Out3.HotTextColor = System.Drawing.Color.FromArgb(158, 190, 239);
            this.Out3.Image = ((System.Drawing.Image)(resources.GetObject("Out3.Image")));
            this.Out3.IsLock = true;
            this.Out3.IsSelect = false;
            this.Out3.LFc = ((uint)(20u));
            this.Out3.Link = 0;
            this.Out3.Location = new System.Drawing.Point(1, 116);
            this.Out3.MdIndex = ((uint)(0u));
            this.Out3.Mode = ((uint)(0u));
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

            // Out2
            this.Out2.BackColor = System.Drawing.Color.Transparent;
            this.Out2.FcIden = 3;
            this.Out2.FiledName = "frhfc";
            this.Out2.HFc = ((uint)(20000u));
            this.Out2.HotTextColor = System.Drawing.Color.FromArgb(158, 190, 239);
            this.Out2.Image = ((System.Drawing.Image)(resources.GetObject("Out2.Image")));
            this.Out2.IsLock = true;
            this.Out2.IsSelect = false;
            this.Out2.LFc = ((uint)(5000u));
            this.Out2.Link = 0;
            this.Out2.Location = new System.Drawing.Point(1, 79);
            this.Out2.MdIndex = ((uint)(0u));
            this.Out2.Mode = ((uint)(0u));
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

            // Out1
            this.Out1.BackColor = System.Drawing.Color.Transparent;
            this.Out1.FcIden = 3;
            this.Out1.FiledName = "flclfc";
            this.Out1.HFc = ((uint)(500u));
            this.Out1.HotTextColor = System.Drawing.Color.FromArgb(158, 190, 239);
            this.Out1.Image = ((System.Drawing.Image)(resources.GetObject("Out1.Image")));
            this.Out1.IsLock = true;
            this.Out1.IsSelect = false;
            this.Out1.LFc = ((uint)(20u));
            this.Out1.Link = 0;
            this.Out1.Location = new System.Drawing.Point(1, 42);
            this.Out1.MdIndex = ((uint)(0u));
            this.Out1.Mode = ((uint)(0u));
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

            // Out0
            this.Out0.BackColor = System.Drawing.Color.Transparent;
            this.Out0.FcIden = 3;
            this.Out0.FiledName = "flhfc";
            this.Out0.HFc = ((uint)(20000u));
            this.Out0.HotTextColor = System.Drawing.Color.FromArgb(158, 190, 239);
            this.Out0.Image = ((System.Drawing.Image)(resources.GetObject("Out0.Image")));
            this.Out0.IsLock = true;
            this.Out0.IsSelect = true;
            this.Out0.LFc = ((uint)(5000u));
            this.Out0.Link = 0;
            this.Out0.Location = new System.Drawing.Point(1, 5);
            this.Out0.MdIndex = ((uint)(0u));
            this.Out0.Mode = ((uint)(0u));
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

            // btn_Save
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
            this.btn_Save.HFc = ((uint)(0u));
            this.btn_Save.HoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Save.HoverImage")));
            this.btn_Save.HType = 0;
            this.btn_Save.IsEnabled = true;
            this.btn_Save.IsSelect = false;
            this.btn_Save.Lbp = 0;
            this.btn_Save.LFc = ((uint)(0u));
            this.btn_Save.Location = new System.Drawing.Point(1, 109);
            this.btn_Save.LR = "";
            this.btn_Save.LType = 0;
            this.btn_Save.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Save.MdIndex = ((uint)(0u));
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

            // btn_Load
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
            this.btn_Load.HFc = ((uint)(0u));
            this.btn_Load.HoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Load.HoverImage")));
            this.btn_Load.HType = 0;
            this.btn_Load.IsEnabled = true;
            this.btn_Load.IsSelect = false;
            this.btn_Load.Lbp = 0;
            this.btn_Load.LFc = ((uint)(0u));
            this.btn_Load.Location = new System.Drawing.Point(1, 147);
            this.btn_Load.LR = "";
            this.btn_Load.LType = 0;
            this.btn_Load.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Load.MdIndex = ((uint)(0u));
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

            // btn_RLToget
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
            this.btn_RLToget.HFc = ((uint)(0u));
            this.btn_RLToget.HoverImage = ((System.Drawing.Image)(resources.GetObject("btn_RLToget.HoverImage")));
            this.btn_RLToget.HType = 0;
            this.btn_RLToget.IsEnabled = true;
            this.btn_RLToget.IsSelect = false;
            this.btn_RLToget.Lbp = 0;
            this.btn_RLToget.LFc = ((uint)(0u));
            this.btn_RLToget.Location = new System.Drawing.Point(1, 223);
            this.btn_RLToget.LR = "";
            this.btn_RLToget.LType = 0;
            this.btn_RLToget.Margin = new System.Windows.Forms.Padding(0);
            this.btn_RLToget.MdIndex = ((uint)(0u));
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

            // btn_Reset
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
            this.btn_Reset.HFc = ((uint)(0u));
            this.btn_Reset.HoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Reset.HoverImage")));
            this.btn_Reset.HType = 0;
            this.btn_Reset.IsEnabled = true;
            this.btn_Reset.IsSelect = false;
            this.btn_Reset.Lbp = 0;
            this.btn_Reset.LFc = ((uint)(0u));
            this.btn_Reset.Location = new System.Drawing.Point(1, 185);
            this.btn_Reset.LR = "";
            this.btn_Reset.LType = 0;
            this.btn_Reset.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Reset.MdIndex = ((uint)(0u));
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

            // btn_Clear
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
            this.btn_Clear.HFc = ((uint)(0u));
            this.btn_Clear.HoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Clear.HoverImage")));
            this.btn_Clear.HType = 0;
            this.btn_Clear.IsEnabled = true;
            this.btn_Clear.IsSelect = false;
            this.btn_Clear.Lbp = 0;
            this.btn_Clear.LFc = ((uint)(0u));
            this.btn_Clear.Location = new System.Drawing.Point(1, 33);
            this.btn_Clear.LR = "";
            this.btn_Clear.LType = 0;
            this.btn_Clear.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Clear.MdIndex = ((uint)(0u));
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

            // btn_Lock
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
            this.btn_Lock.HFc = ((uint)(0u));
            this.btn_Lock.HoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Lock.HoverImage")));
            this.btn_Lock.HType = 0;
            this.btn_Lock.IsEnabled = true;
            this.btn_Lock.IsSelect = false;
            this.btn_Lock.Lbp = 0;
            this.btn_Lock.LFc = ((uint)(0u));
            this.btn_Lock.Location = new System.Drawing.Point(1, 71);
            this.btn_Lock.LR = "";
            this.btn_Lock.LType = 0;
            this.btn_Lock.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Lock.MdIndex = ((uint)(0u));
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

            // Frm006
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.ClientSize = new System.Drawing.Size(501, 622);
            this.Controls.Add(this.pnl_Left);
            this.Controls.Add(this.pnl_btn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm006";
            this.Text = "Frm006";
            this.Load += new System.EventHandler(this.Frm006_Load);
            this.Menu_Fc.ResumeLayout(false);
            this.pnl_Left.ResumeLayout(false);
            this.pnl_Mix.ResumeLayout(false);
            this.myPanel1.ResumeLayout(false);
            this.pnl_Gain.ResumeLayout(false);
            this.pnl_btn.ResumeLayout(false);
            this.pnl.ResumeLayout(false);
            this.myPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myImageButton7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out4)).EndInit();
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
        #endregion 窗体设计

        #region 控件事件
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                // Disposes the designer container only when it exists. base.Dispose then releases
                // the form itself.
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>Frm_Out_Load事件- 窗体初始化
        /// </summary>
        private void Frm006_Load(object sender, EventArgs e)
        {
            // Fills every control from the current device as soon as the form loads.
            this.RefreshForm();
        }

        /// <summary>刷新窗体
        /// </summary>
        public void RefreshForm()
        {
            // Assumes CSysMess.CurDevRow is set and holds a DevMess under "mess". Every loop below
            // reads from it.
            var mess = CSysMess.CurDevRow["mess"] as DevMess;

            // Restores each output's assignment from OutSetDt, so the controls match the table
            // rather than the designer defaults.
            foreach (Control item in this.pnl.Controls)
            {
                if (item is OutSource)
                {
                    var oitem = (item as OutSource);
                    // Each output's row in OutSetDt is found by the control's Name ("Out0" to
                    // "Out7"). A missing row throws at amrow[0].
                    var amrow = AppCommon.OutSetDt.Select("chn='" + oitem.Name + "'");

                    // Values are converted through strings, so a cell that is not a number from 0
                    // to 255 throws.
                    oitem.XSide = Convert.ToByte(amrow[0]["side"].ToString());
                    oitem.ZSite = Convert.ToByte(amrow[0]["site"].ToString());
                    oitem.Spk = Convert.ToByte(amrow[0]["spk"].ToString());
                    oitem.FiledName = amrow[0]["FiledName"].ToString();
                    oitem.OutText = amrow[0]["text"].ToString();
                }
            }

            foreach (Control item in this.pnl_Mix.Controls)
            {
                if (item is RouteControl)
                {
                    var oitem = (item as RouteControl);

                    // Every row gets the same MixerList of the device, so a gain written through
                    // one key is read back by any row using that key.
                    oitem.MixerList = mess.MixerList;
                }
            }

            // The gains shown are those of currRoute, which keeps its value across refreshes.
            foreach (Control item in this.pnl_Gain.Controls)
            {
                if (item is ValueBar)
                {
                    var oitem = (item as ValueBar);
                    // The bars show gains for the selected mixer row. A key missing from MixerList
                    // leaves that bar unchanged.
                    var key = oitem.Name + "-" + this.currRoute.OutChannel;

                    if (!mess.MixerList.ContainsKey(key))
                    {
                        continue;
                    }

                    oitem.Value = mess.MixerList[key].Mixer.Gain;
                    // A muted pair disables its bar.
                    oitem.Enabled = mess.MixerList[key].Mixer.Mute == 0;
                }
            }
            
            // Link numbers depend on the sides just restored, so they are rebuilt last.
            this.SetLink();
        }   

        /// <summary>初始化参数
        /// </summary>
        public void InitiParam()
        {
            #region 获取参数表

            // defdt holds the device's parameter limits, and dev holds its current values.
            var defdt = CSysMess.CurDevRow["defdt"] as DataTable;
            var dev = CSysMess.CurDevRow["mess"] as DevMess;

            #endregion 获取参数表

            foreach (Control item in this.pnl_Mix.Controls)
            {
                if (item is RouteControl)
                {
                    var oitem = (item as RouteControl);

                    // Same sharing of the device MixerList as in RefreshForm.
                    oitem.MixerList = dev.MixerList;
                }
            }

            // Needs at least one MIXER In-Out Gain row, or arow[0] throws.
            var arow = defdt.Select("module='MIXER' and chntype='In-Out' and parmname='Gain'");

            foreach (Control item in this.pnl_Gain.Controls)
            {
                if (item is ValueBar)
                {
                    var oitem = (item as ValueBar);

                    // All four bars take their range from the first matching row. The designer's
                    // -60 to 6 dB applies until this runs.
                    oitem.MaxValue = float.Parse(arow[0]["maxvalue"].ToString());
                    oitem.MinValue = float.Parse(arow[0]["minvalue"].ToString());
                }
            }

            // Marks the first mixer row active. currRoute is left as it was.
            this.mix_0.Actived = true;   
            this.SetMenuText();
        }

        /// <summary> 翻译
        /// </summary>
        public void SetLanguage()
        {
            // Translates the controls first, then overwrites the texts that depend on state and
            // that a plain translation would set wrongly.
            AppCommon.SetText(this);

            var dev = CSysMess.CurDevRow["mess"] as DevMess;

            foreach (Control item in this.pnl.Controls)
            {
                if (item is OutSource)
                {
                    var oitem = (item as OutSource);
                    // Output captions are reloaded from the text column of OutSetDt.
                    var amrow = AppCommon.OutSetDt.Select("chn='" + oitem.Name + "'");

                    oitem.OutText = amrow[0]["text"].ToString();
                }
            }

            // The button reads C0045 while locked and C0044 while unlocked.
            this.btn_Lock.Text = this.currOut.IsLock ? AppCommon.GetText("C0045") : AppCommon.GetText("C0044");
            this.btn_RLToget.Text =
                AppCommon.LrLink ? AppCommon.GetText("C0032") : AppCommon.GetText("C0031");
            // Menu texts are rebuilt in the new language.
            this.SetMenuText();
        }

        #region 输出分组事件
        /// <summary>fc_Click事件 - 频率选择
        /// </summary>
        private void fc_Click(object sender, EventArgs e)
        {
            // With no current device there is nothing to change.
            if (CSysMess.CurDevRow == null) return;

            // Applies the picked entry to the current output. It updates the output's OutSetDt row
            // and control, writes site, side and speaker into the delay record, sets both filters
            // from OutNameDt, and passes each record to FrameBuild.
            var mess = CSysMess.CurDevRow["mess"] as DevMess;
            var fitem = sender as ToolStripMenuItem;
            // OwnerItem is the parent menu item, whose name carries the site and side.
            var pitem = fitem.OwnerItem as ToolStripMenuItem;
            // The parent menu name encodes the group as "ts_<site>_<side>", so "ts_0_1" gives site
            // 0 and side 1. Only the six "ts_x_y" parents have sub-items wired to this handler, so
            // the split always has three parts here.
            var pnames = pitem.Name.Split('_');
            // byte.Parse throws if either name part is not a number.
            var site = byte.Parse(pnames[1]);
            var side = byte.Parse(pnames[2]);

            // The current output's row must exist. It is read by the lock check and written in
            // both branches.
            var amrow = AppCommon.OutSetDt.Select("chn='" + this.currOut.Name + "'");

            // While locked, picking the entry this output already holds is let through and sends
            // the same settings again. Any other choice is refused.
            if (this.currOut.IsLock && fitem.Name != amrow[0]["FiledName"].ToString())
            {
                AppCommon.ShowTips("M0018");
                return;
            }   
            else
            {
                // Sub-items of the subwoofer group (sw, lsw, rsw) swap the roles. The parent's
                // second number (6) is the speaker kind and the item Tag is the side. In every
                // other group the Tag is the band and the side comes from the parent name.
                if (fitem.Name.Contains("sw"))
                {
                    // Example: lsw (Tag 0) under ts_3_6 stores spk 6, side 0 and, below, site 3.
                    amrow[0]["spk"] = side;
                    amrow[0]["side"] = Convert.ToByte(fitem.Tag.ToString());
                    this.currOut.XSide = Convert.ToByte(fitem.Tag.ToString());
                    this.currOut.Spk = side;
                }
                else
                {
                    // Example: flhfc (Tag 3) under ts_0_0 stores spk 3, side 0 and, below, site 0.
                    amrow[0]["spk"] = fitem.Tag;
                    amrow[0]["side"] = side;
                    this.currOut.XSide = side;
                    this.currOut.Spk = Convert.ToByte(fitem.Tag.ToString());
                }
                
                // The row must be filled in before SetOutName is called, because the display text
                // is built from this row.
                amrow[0]["FiledName"] = fitem.Name;
                amrow[0]["site"] = site;
                // SetOutName reads site, side, spk and FiledName, and all four are in the row at
                // this point.
                amrow[0]["text"] = AppCommon.SetOutName(amrow[0]);
                this.currOut.ZSite = site;
                this.currOut.FiledName = fitem.Name;
                this.currOut.OutText = amrow[0]["text"].ToString();

                // The delay record carries the assignment to the device. Unused1 holds the site,
                // Unused2 the side and Unused3 the speaker kind. Reset and load read them back in
                // the same mapping.
                mess.DelayList[this.currOut.Name].Delay.Unused2 = this.currOut.XSide;
                mess.DelayList[this.currOut.Name].Delay.Unused1 = this.currOut.ZSite;
                mess.DelayList[this.currOut.Name].Delay.Unused3 = this.currOut.Spk;
                // Passed with the same arguments as every other record in this form.
                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.DelayList[this.currOut.Name], 5, false);

                var owin = AppCommon.OpenForm["Frm001"] as Frm001;

                // Frm001 must be registered in AppCommon.OpenForm. It is refreshed after the delay
                // record changes.
                owin.RefreshForm();

                // Filter settings come from the OutNameDt row whose filedname matches the chosen
                // item. A name with no such row throws at omrow[0].
                var omrow = AppCommon.OutNameDt.Select("filedname='" + fitem.Name + "'");
                // Types are read as bytes and cut-offs as UInt32, the sizes of the Hlpf fields
                // they go into.
                byte HType = Convert.ToByte(omrow[0]["htype"].ToString());
                
                mess.HpfList[this.currOut.Name].Hlpf.Type = HType;
                mess.HpfList[this.currOut.Name].Hlpf.Bypass = Convert.ToByte(omrow[0]["hbp"].ToString());
                mess.HpfList[this.currOut.Name].Hlpf.Fc = Convert.ToUInt32(omrow[0]["hfc"].ToString());

                byte LType = Convert.ToByte(omrow[0]["ltype"].ToString());

                mess.LpfList[this.currOut.Name].Hlpf.Type = LType;
                mess.LpfList[this.currOut.Name].Hlpf.Bypass = Convert.ToByte(omrow[0]["lbp"].ToString());
                mess.LpfList[this.currOut.Name].Hlpf.Fc = Convert.ToUInt32(omrow[0]["lfc"].ToString());

                // The filters are passed on after the delay record.
                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.HpfList[this.currOut.Name], 5, false);
                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.LpfList[this.currOut.Name], 5, false);

                // The side may have changed, so link numbers are rebuilt.
                this.SetLink();
            }

        }

        //  清空设置 
        private void ts_7_Click(object sender, EventArgs e)
        {
            // Like fc_Click, this shows tip M0018 and stops while the outputs are locked.
            if (this.currOut.IsLock)
            {
                AppCommon.ShowTips("M0018");
                return;
            }

            var mess = CSysMess.CurDevRow["mess"] as DevMess;
            // Only the current output is cleared here.
            this.currOut.HFc = 0;
            this.currOut.LFc = 0;
            this.currOut.ZSite = 0;
            this.currOut.XSide = 0;
            this.currOut.Spk = 0;
            this.currOut.FiledName = "";
            // C0020 is also the text SetMenuText gives ts_7, so the output shows the clear entry's
            // caption.
            this.currOut.OutText = AppCommon.GetText("C0020");

            // The row keeps site 0 and side 0 but gets spk 0, which matches no band Tag, and an
            // empty FiledName. So in item_MouseEnter it checks no entry and, through SetLimit,
            // disables none.
            var amrow = AppCommon.OutSetDt.Select("chn='" + this.currOut.Name + "'");
            
            amrow[0]["site"] = this.currOut.ZSite;
            amrow[0]["side"] = this.currOut.XSide;
            amrow[0]["spk"] = this.currOut.Spk;
            amrow[0]["FiledName"] = this.currOut.FiledName;
            amrow[0]["text"] = this.currOut.OutText;

            mess.DelayList[this.currOut.Name].Delay.Unused2 = this.currOut.XSide;
            mess.DelayList[this.currOut.Name].Delay.Unused1 = this.currOut.ZSite;
            mess.DelayList[this.currOut.Name].Delay.Unused3 = this.currOut.Spk;

            // The cleared delay record is passed on before the filters, in the same order as
            // fc_Click.
            DevOperate.FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.DelayList[this.currOut.Name], 5, false);

            // Both filters are set to bypass, with the HPF at 20 and the LPF at 20000.
            mess.HpfList[this.currOut.Name].Hlpf.Type = 0;
            mess.HpfList[this.currOut.Name].Hlpf.Bypass = 1;
            mess.HpfList[this.currOut.Name].Hlpf.Fc = 20;

            mess.LpfList[this.currOut.Name].Hlpf.Type = 0;
            mess.LpfList[this.currOut.Name].Hlpf.Bypass = 1;
            mess.LpfList[this.currOut.Name].Hlpf.Fc = 20000;

            DevOperate.FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.HpfList[this.currOut.Name], 5, false);
            DevOperate.FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.LpfList[this.currOut.Name], 5, false);

            var owin = AppCommon.OpenForm["Frm001"] as Frm001;

            // Frm001 is refreshed so it shows the cleared output.
            owin.RefreshForm();
        }
        #endregion 输出分组事件

        #region 混音分组事件

        #region outs_Click 事件 - 增益控制器指向
        /// <summary>outs_Click事件 - 增益控制器指向
        /// </summary>
        private void outs_Click(object sender, EventArgs e)
        {
            // The clicked output becomes current, and its mixer row and gains are shown.
            OutSource anow = sender as OutSource;
            var mess = CSysMess.CurDevRow["mess"] as DevMess;

            this.currOut = anow;

            // All other outputs lose their selection mark. The clicked one is not touched here.
            foreach (Control item in this.pnl.Controls)
            {
                if (item is OutSource)
                {
                    var oitem = (item as OutSource);

                    if (oitem.Name == anow.Name)
                    {
                        continue;
                    }

                    oitem.IsSelect = false;
                }
            }

            // This relies on naming: output "Out3" has its mixer row "mix_3".
            var mitem = this.pnl_Mix.Controls[anow.Name.Replace("Out", "mix_")] as RouteControl;

            foreach (Control item in this.pnl_Mix.Controls)
            {
                if (item is RouteControl)
                {
                    var oitem = (item as RouteControl);

                    // Every row is deactivated before the matching one is activated.
                    oitem.Actived = false;
                }
            }

            // currRoute follows the output, so later bar changes go to this row.
            this.currRoute = mitem;
            mitem.Actived = true;

            foreach (Control item in this.pnl_Gain.Controls)
            {
                if (item is ValueBar)
                {
                    var oitem = (item as ValueBar);
                    // Example: bar In2 with row mix_5 gives the key "In2-Out5".
                    var key = oitem.Name + "-" + mitem.OutChannel;

                    // Keys are not checked here, so every In-Out pair must exist in MixerList.
                    oitem.Value = mess.MixerList[key].Mixer.Gain;
                    oitem.Enabled = mess.MixerList[key].Mixer.Mute == 0;
                }
            }
        }
        #endregion 

        #region outs_DownClick 事件 - 频率选择
        /// <summary>outs_DownClick事件 - 频率选择
        /// </summary>
        private void outs_DownClick(object sender, EventArgs e)
        {
            OutSource anow = sender as OutSource;

            // The menu opens just below the clicked output.
            this.Menu_Fc.Show(anow, 0, anow.Height + 1);      // 频率选择(前左右、中后左右、中置、超低)
        }
        #endregion 

        #region btn_Clear_Click 事件 - 清空设置
        /// <summary>btn_Clear_Click 事件 - 清空设置
        /// </summary>
        private void btn_Clear_Click(object sender, EventArgs e)
        {
            // Clearing is refused while the outputs are locked.
            if (this.currOut.IsLock)
            {
                AppCommon.ShowTips("M0018");
                return;
            }

            // Any answer other than Yes to M0016 leaves everything unchanged.
            if (AppCommon.ShowYesNoQuestion("M0016") != DialogResult.Yes)  
            {
                return;
            }

            var dev = CSysMess.CurDevRow["mess"] as DevMess;

            // Resets every output on screen, in OutSetDt and in the device records, unlike
            // ts_7_Click, which resets only the current one.
            foreach (Control item in this.pnl.Controls)
            {
                if (item is OutSource)
                {
                    var oitem = (item as OutSource);

                    // HFc and LFc on the control are zeroed as well. The device filters are set
                    // separately below.
                    oitem.HFc = 0;
                    oitem.LFc = 0;
                    oitem.ZSite = 0;
                    oitem.XSide = 0;
                    oitem.Spk = 0;
                    oitem.FiledName = "";
                    oitem.OutText = AppCommon.GetText("C0020");

                    var amrow = AppCommon.OutSetDt.Select("chn='" + oitem.Name + "'");

                    // An output without a row in OutSetDt still has its display cleared but sends
                    // no frames.
                    if (amrow.Length == 0)
                    {
                        continue;
                    }

                    amrow[0]["site"] = oitem.ZSite;
                    amrow[0]["side"] = oitem.XSide;
                    amrow[0]["spk"] = oitem.Spk;
                    amrow[0]["FiledName"] = oitem.FiledName;
                    amrow[0]["text"] = oitem.OutText;

                    // The cleared site, side and spk go into the delay record using the same
                    // Unused mapping as fc_Click.
                    dev.DelayList[oitem.Name].Delay.Unused2 = oitem.XSide;
                    dev.DelayList[oitem.Name].Delay.Unused1 = oitem.ZSite;
                    dev.DelayList[oitem.Name].Delay.Unused3 = oitem.Spk;
                    DevOperate.FrameBuild.BuildFrame(
                        CSysMess.CurDevRow, dev.DelayList[oitem.Name], 5, false);

                    // Both filters are set to bypass, with the HPF at 20 and the LPF at 22000.
                    dev.HpfList[oitem.Name].Hlpf.Type = 0;
                    dev.HpfList[oitem.Name].Hlpf.Bypass = 1;
                    dev.HpfList[oitem.Name].Hlpf.Fc = 20;

                    dev.LpfList[oitem.Name].Hlpf.Type = 0;
                    dev.LpfList[oitem.Name].Hlpf.Bypass = 1;
                    dev.LpfList[oitem.Name].Hlpf.Fc = 22000;

                    DevOperate.FrameBuild.BuildFrame(CSysMess.CurDevRow, dev.HpfList[oitem.Name], 5, false);
                    DevOperate.FrameBuild.BuildFrame(CSysMess.CurDevRow, dev.LpfList[oitem.Name], 5, false);
                    
                }
            }

            // Link numbers are dropped after the loop, once every output has been cleared.
            foreach (Control item in this.pnl.Controls)
            {
                if (item is OutSource)
                {
                    var oitem = (item as OutSource);
                    
                    oitem.Link = 0;
                }
            }

            var owin = AppCommon.OpenForm["Frm001"] as Frm001;

            // Frm001 is refreshed once, after all outputs are cleared.
            owin.RefreshForm();
        }
        #endregion 

        #region btn_Reset_Click 事件 - 恢复默认
        /// <summary>btn_Reset_Click 事件 - 恢复默认
        /// </summary>
        private void btn_Reset_Click(object sender, EventArgs e)
        {
            // Refused while locked, like the other handlers that change assignments.
            if (this.currOut.IsLock)
            {
                AppCommon.ShowTips("M0018");
                return;
            }

            // Any answer other than Yes to M0017 leaves everything unchanged.
            if (AppCommon.ShowYesNoQuestion("M0017") != DialogResult.Yes)
            {
                return;
            }

            var dev = CSysMess.CurDevRow["mess"] as DevMess;
            var dt = CSysMess.CurDevRow["defdt"] as DataTable;

            int ocount = 0;

            // Defaults come from OutDef for this product, one column per channel. For example,
            // column "Out3" of the row with parmname 'Unused1' gives Out3's default site.
            var defdt = 
                CSysMess.DB.ExecSql("select * from OutDef where proid=" + uint.Parse(CSysMess.CurDevRow["proid"].ToString()));

            #region 恢复操作程序默认值
            // Loops over the device's delay records, so channels come in the dictionary's order,
            // not the panel's.
            foreach (var chn in dev.DelayList.Keys)
            {
                // Only keys containing "Out" have a column in OutDef and a control in pnl.
                if (!chn.Contains("Out")) continue;

                // Each Unused field needs a DELAY row in OutDef for this product. temprow[0]
                // throws if one is missing.
                var temprow = defdt.Select(
                    "mdname='DELAY' and parmname='" + "Unused1" + "' ");

                // Convert.ToByte throws on an empty cell or a value outside 0 to 255.
                dev.DelayList[chn].Delay.Unused1 = Convert.ToByte(temprow[0][chn].ToString());

                temprow = defdt.Select(
                    "mdname='DELAY' and parmname='" + "Unused2" + "' ");

                dev.DelayList[chn].Delay.Unused2 = Convert.ToByte(temprow[0][chn].ToString());

                temprow = defdt.Select(
                    "mdname='DELAY' and parmname='" + "Unused3" + "' ");

                dev.DelayList[chn].Delay.Unused3 = Convert.ToByte(temprow[0][chn].ToString());

                // The default delay record is passed on before the control and OutSetDt are
                // updated.
                DevOperate.FrameBuild.BuildFrame(
                    CSysMess.CurDevRow, dev.DelayList[chn], 5, false);

                ocount++;

                // The channel's OutSetDt row must exist, because chnrow[0] is written below.
                var chnrow = AppCommon.OutSetDt.Select("chn='" + chn + "'");

                // The FiledName is found back from the default spk, site and side. At least one
                // OutNameDt row must match, and the first is used.
                var outnamerow = AppCommon.OutNameDt.Select(
                    "spk=" + dev.DelayList[chn].Delay.Unused3 + " and " +
                    "site=" + dev.DelayList[chn].Delay.Unused1 + " and " +
                    "side=" + dev.DelayList[chn].Delay.Unused2);

                // The control is found by the same name as the dictionary key.
                var outsource = this.pnl.Controls[chn] as OutSource;

                outsource.ZSite = dev.DelayList[chn].Delay.Unused1;
                outsource.XSide = dev.DelayList[chn].Delay.Unused2;
                outsource.Spk = dev.DelayList[chn].Delay.Unused3;
                outsource.FiledName = outnamerow[0]["FiledName"].ToString();

                chnrow[0]["spk"] = outsource.Spk;
                chnrow[0]["FiledName"] = outsource.FiledName;
                chnrow[0]["site"] = outsource.ZSite;
                chnrow[0]["side"] = outsource.XSide;
                // The caption is rebuilt from the row just filled.
                chnrow[0]["text"] = AppCommon.SetOutName(chnrow[0]);
                outsource.OutText = chnrow[0]["text"].ToString();

                // 初始化HPF/LPF
                var filerow = AppCommon.OutNameDt.Select("filedname='" + outsource.FiledName + "'");

                // Filter settings for the default assignment come from the OutNameDt row that
                // matches the FiledName just found.
                byte HType = Convert.ToByte(filerow[0]["htype"].ToString());

                dev.HpfList[chn].Hlpf.Type = HType;
                dev.HpfList[chn].Hlpf.Bypass = Convert.ToByte(filerow[0]["hbp"].ToString());
                dev.HpfList[chn].Hlpf.Fc = Convert.ToUInt32(filerow[0]["hfc"].ToString());

                byte LType = Convert.ToByte(filerow[0]["ltype"].ToString());

                dev.LpfList[chn].Hlpf.Type = LType;
                dev.LpfList[chn].Hlpf.Bypass = Convert.ToByte(filerow[0]["lbp"].ToString());
                dev.LpfList[chn].Hlpf.Fc = Convert.ToUInt32(filerow[0]["lfc"].ToString());

                // 初始化HPF/LPF End

                DevOperate.FrameBuild.BuildFrame(CSysMess.CurDevRow, dev.HpfList[chn], 5, false);
                // Both filters are passed on for every channel, after its delay record.
                DevOperate.FrameBuild.BuildFrame(CSysMess.CurDevRow, dev.LpfList[chn], 5, false);
            }
            #endregion
            
            // Sides have changed, so link numbers are rebuilt before Frm001 refreshes.
            this.SetLink();

            var owin = AppCommon.OpenForm["Frm001"] as Frm001;

            owin.RefreshForm();
        }
        #endregion 

        #region btn_Lock_Click 事件 - 锁设置
        /// <summary>btn_Lock_Click 事件 - 锁设置
        /// </summary>
        private void btn_Lock_Click(object sender, EventArgs e)
        {
            // The lock is set on all outputs together, so the current output's flag stands for all
            // of them.
            if (this.currOut.IsLock)
            {
                // M0020 asks before unlocking. Any other answer leaves the lock on.
                if (AppCommon.ShowYesNoQuestion("M0020") != DialogResult.Yes)  
                {
                    return;
                }

                foreach (Control item in this.pnl.Controls)
                {
                    if (item is OutSource)
                    {
                        var oitem = (item as OutSource);

                        // Every output changes together, which keeps all lock flags equal.
                        oitem.IsLock = false;
                    }
                }
                
                // C0044 is shown while unlocked and C0045 while locked, as in SetLanguage.
                this.btn_Lock.Text = AppCommon.GetText("C0044");
            }
            else
            {
                // M0019 asks before locking.
                if (AppCommon.ShowYesNoQuestion("M0019") != DialogResult.Yes)  
                {
                    return;
                }

                foreach (Control item in this.pnl.Controls)
                {
                    if (item is OutSource)
                    {
                        var oitem = (item as OutSource);

                        oitem.IsLock = true;
                    }
                }

                // The button now offers unlocking.
                this.btn_Lock.Text = AppCommon.GetText("C0045");
            }        
        }
        #endregion 

        #region btn_Save_Click 事件 - 保存配置
        /// <summary>btn_Save_Click 事件 - 保存配置
        /// </summary>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog sf = new SaveFileDialog();
                // Only XML files are offered.
                sf.Filter = "xml files(*.xml)|*.xml";
                sf.FilterIndex = 2;                   
                sf.RestoreDirectory = true;

                // Cancelling saves nothing.
                if (sf.ShowDialog() != DialogResult.OK) return;

                var fpath = sf.FileName;

                // Any name containing ".xml" anywhere is kept as typed.
                if (!fpath.Contains(".xml"))
                {
                    fpath += ".xml";
                }

                DataSet ds = new DataSet();

                // The product id is written as the table name so that loading can reject a file
                // from another product. This renames the live table too.
                AppCommon.OutSetDt.TableName = CSysMess.CurDevRow["proid"].ToString();

                // A copy is added because a DataTable can belong to only one DataSet.
                ds.Tables.Add(AppCommon.OutSetDt.Copy());
			    
                // WriteXml without a mode writes data only, with no schema. The file carries no
                // column types, so a later load reads the values as text.
                ds.WriteXml(fpath);
                
                // M0021 reports success.
                AppCommon.ShowTips("M0021");
            }
            catch (Exception ex)
            {
                // Any failure, such as a write error, is shown as the full exception text.
                AppCommon.ShowTips(ex.ToString());
            }
        }  
        #endregion

        #region btn_Load_Click 事件 - 载入配置
        /// <summary>btn_Load_Click 事件 - 载入配置
        /// </summary>
        private void btn_Load_Click(object sender, EventArgs e)
        {
            try
            {
                // When locked, loading is refused before any dialog opens.
                if (this.currOut.IsLock)
                {
                    AppCommon.ShowTips("M0018");
                    return;
                }

                // M0024 asks before the file dialog opens.
                if (AppCommon.ShowYesNoQuestion("M0024") != DialogResult.Yes)  
                {
                    return;
                }

                OpenFileDialog fd = new OpenFileDialog();
                fd.Filter = "xml files(*.xml)|*.xml";
                fd.FilterIndex = 2;                  
                fd.RestoreDirectory = true;

                // Cancelling loads nothing.
                if (fd.ShowDialog() != DialogResult.OK) return;

                DataSet ds = new DataSet();

                var settings = new XmlReaderSettings();
                // DTDs are refused and no resolver is set, so reading the file pulls in no
                // external content.
                settings.DtdProcessing = DtdProcessing.Prohibit;
                settings.XmlResolver = null;

                // The reader is closed before the data is used.
                using (var reader = XmlReader.Create(fd.FileName, settings))
                {
                    // ReadXml builds tables from the elements, so the first table's name is the
                    // element name that Save wrote from the product id.
                    ds.ReadXml(reader);
                }
           
                // M0022: the file held no table.
                if (ds.Tables.Count == 0)
                {  
                    AppCommon.ShowTips("M0022");
                    return;
                }

                // An empty name is rejected here. A name that is not a number makes Convert throw,
                // which the catch below shows.
                if (ds.Tables[0].TableName == "" ||
                    Convert.ToUInt32(ds.Tables[0].TableName) != 
                    uint.Parse(CSysMess.CurDevRow["proid"].ToString()))
                {
                    // M0023: the file was saved for a different product.
                    AppCommon.ShowTips("M0023");
                    return;
                }

                // The loaded table replaces OutSetDt before any channel is applied. If a later row
                // fails, the table stays replaced and the channels already handled have already
                // been sent.
                AppCommon.OutSetDt = ds.Tables[0];

                var dev = CSysMess.CurDevRow["mess"] as DevMess;
                
                // Rows are applied in file order.
                foreach (DataRow row in AppCommon.OutSetDt.Rows)
                {
                    // chn names both the DelayList key and the control in pnl.
                    var chn = row["chn"].ToString();

                    // "Site" and "Side" reach the lower-case columns because DataRow lookup by
                    // name ignores case when no two columns differ only in case. Every chn in the
                    // file must exist in DelayList and as a control in pnl.
                    dev.DelayList[chn].Delay.Unused1 = Convert.ToByte(row["Site"].ToString());
                    dev.DelayList[chn].Delay.Unused2 = Convert.ToByte(row["Side"].ToString());
                    dev.DelayList[chn].Delay.Unused3 = Convert.ToByte(row["spk"].ToString());

                    // Each channel's delay record is passed on before its control and filters are
                    // updated.
                    FrameBuild.BuildFrame(CSysMess.CurDevRow, dev.DelayList[chn], 5, false);

                    var outsource = this.pnl.Controls[chn] as OutSource;

                    outsource.ZSite = dev.DelayList[chn].Delay.Unused1;
                    outsource.XSide = dev.DelayList[chn].Delay.Unused2;
                    outsource.Spk = dev.DelayList[chn].Delay.Unused3;
                    // FiledName and text are taken from the file as saved, not rebuilt with
                    // SetOutName.
                    outsource.FiledName = row["FiledName"].ToString();
                    outsource.OutText = row["text"].ToString();
                    
                    // The FiledName from the file must have a row in OutNameDt, or outnamerow[0]
                    // throws.
                    var outnamerow = AppCommon.OutNameDt.Select(
                    "filedname='" + outsource.FiledName + "'");

                    byte HType = Convert.ToByte(outnamerow[0]["htype"].ToString());

                    dev.HpfList[chn].Hlpf.Type = HType;
                    dev.HpfList[chn].Hlpf.Bypass = Convert.ToByte(outnamerow[0]["hbp"].ToString());
                    dev.HpfList[chn].Hlpf.Fc = Convert.ToUInt32(outnamerow[0]["hfc"].ToString());

                    byte LType = Convert.ToByte(outnamerow[0]["ltype"].ToString());

                    dev.LpfList[chn].Hlpf.Type = LType;
                    dev.LpfList[chn].Hlpf.Bypass = Convert.ToByte(outnamerow[0]["lbp"].ToString());
                    dev.LpfList[chn].Hlpf.Fc = Convert.ToUInt32(outnamerow[0]["lfc"].ToString());

                    FrameBuild.BuildFrame(CSysMess.CurDevRow, dev.HpfList[chn], 5, false);
                    FrameBuild.BuildFrame(CSysMess.CurDevRow, dev.LpfList[chn], 5, false);
                }
            
                // Link numbers follow the loaded sides.
                this.SetLink();
                
                var owin = AppCommon.OpenForm["Frm001"] as Frm001;
                owin.RefreshForm();
            }
            catch (Exception ex)
            {
                // Parse failures and lookup failures both end here and are shown as the full
                // exception text.
                AppCommon.ShowTips(ex.ToString());
            }
        }
        #endregion

        #region btn_RLToget_Click 事件 - 左右联调
        /// <summary>btn_RLToget_Click 事件 - 左右联调
        /// </summary>
        private void btn_RLToget_Click(object sender, EventArgs e)
        {
            // Turning linking on needs confirmation in Frm007a. Turning it off does not.
            if (!AppCommon.LrLink)
            {
                // Frm007a is shown as a modal dialog, and only OK lets linking turn on.
                Frm007a fm007 = new Frm007a();   

                fm007.ShowDialog();

                if (fm007.DialogResult != DialogResult.OK)
                {
                    return;
                }
            }      

            // Flips the shared flag that SetLink and SetLanguage read.
            AppCommon.LrLink = !AppCommon.LrLink;

            // C0032 is shown while linking is on and C0031 while it is off, as in SetLanguage.
            this.btn_RLToget.Text =
                AppCommon.LrLink ? AppCommon.GetText("C0032") : AppCommon.GetText("C0031");

            // Turning linking off leaves every Link at 0.
            this.SetLink(); 

            var fpnl = AppCommon.OpenForm["Frm001"] as Frm001;

            // Frm001 is refreshed to match the new link state.
            fpnl.RefreshForm();
        }
        #endregion

        #endregion 混音分组事件
        #endregion 控件事件

        #region 功能函数

        #region SetLink 函数 - 连接指示
        /// <summary> 连接指示
        /// </summary>
        private void SetLink()
        {
            // All links are cleared first, so a pair that no longer matches does not keep its
            // number.
            foreach (Control item in this.pnl.Controls)
            {
                if (item is OutSource)
                {
                    var oitem = (item as OutSource);

                    oitem.Link = 0;
                }
            }

            if (!AppCommon.LrLink) return;

            var dev = CSysMess.CurDevRow["mess"] as DevMess;
            // Pairs are found from the left (side 0) rows. Each left channel and its partner from
            // GetLrOtherChn get the same number, counting from 1. A channel with no partner ("")
            // is skipped and uses no number. With linking off, every Link stays 0.
            var arows = AppCommon.OutSetDt.Select("side=0");
            // Numbers rise only for left rows that have a partner. For example, left rows Out0
            // (with a partner), Out2 (without one) and Out4 (with a partner) get links 1 and 2.
            int i = 1;    

            foreach (var row in arows)
            {
                var chn = row["chn"].ToString();
                var lrchn = AppCommon.GetLrOtherChn(chn);

                if (lrchn == "") continue;
                
                // Both names must be controls in pnl, since they are looked up by Name.
                OutSource outsource = this.pnl.Controls[chn] as OutSource;

                outsource.Link = i;
                        
                OutSource lroutsource = this.pnl.Controls[lrchn] as OutSource;

                lroutsource.Link = i;

                i++;
            }       
        }
        #endregion

        #region item_MouseEnter 函数 - 菜单限制
        /// <summary>菜单限制
        /// </summary>
        private void item_MouseEnter(object sender, EventArgs e)
        {
            // sender is the parent item under the pointer. Its name gives the group in the same
            // way as in fc_Click.
            var item = sender as ToolStripMenuItem;
            var pnames = item.Name.Split('_');
            var site = byte.Parse(pnames[1]);
            var side = byte.Parse(pnames[2]);
            var amrow = new DataRow[] { };
                                    
            // This first pass sets every sub-item afresh. An entry held by another output is
            // disabled, and one held by the current output stays enabled. Checked marks any entry
            // that is already held. The limits applied after this only ever disable, so this pass
            // must run first.
            foreach (var itemi in item.DropDownItems)
            {
                if (site == 3 && side == 6)
                {   
                    // For the subwoofer group the Tag is the side and spk is fixed at 6, mirroring
                    // the swap in fc_Click.
                    amrow = AppCommon.OutSetDt.Select(
                        "site=" + site + " and side=" + (itemi as ToolStripMenuItem).Tag.ToString() +
                        " and spk=" + side);

                    if (amrow.Length > 0)
                    {
                        // If several rows hold the entry, only the first row's chn decides whether
                        // it stays enabled.
                        var ochn = amrow[0]["chn"].ToString();
                        
                        (itemi as ToolStripMenuItem).Enabled = ochn == this.currOut.Name;
                    }
                    else
                    {
                        (itemi as ToolStripMenuItem).Enabled = true;
                    }

                    (itemi as ToolStripMenuItem).Checked = amrow.Length > 0;
                }
                else
                {
                    // Example: while hovering ts_0_0, flhfc (Tag 3) is looked up as site=0 and
                    // side=0 and spk=3.
                    amrow = AppCommon.OutSetDt.Select(
                        "site=" + site + " and side=" + side +
                        " and spk=" + (itemi as ToolStripMenuItem).Tag.ToString());

                    if (amrow.Length > 0)
                    {
                        var ochn = amrow[0]["chn"].ToString();
                        
                        (itemi as ToolStripMenuItem).Enabled = ochn == this.currOut.Name;
                    }
                    else
                    {
                        (itemi as ToolStripMenuItem).Enabled = true;
                    }

                    (itemi as ToolStripMenuItem).Checked = amrow.Length > 0;
                }
            }
            
            // stemp is the opposite side: 1 for side 0, and 0 for side 1 or any other side. Bands
            // held on that side at the same position narrow this menu too.
            byte stemp = 0;

            if (side == 0)
                stemp = 1;

            // 左侧中频
            if (side == 2)
            {
                // Bands used by any other output at the same site and side narrow the choice.
                var dt1 = new DataView(AppCommon.OutSetDt);
                // Side 2 occurs only under ts_2_2, so its bands are narrowed by those held by
                // other outputs at that site and side.
                dt1.RowFilter = "site=" + site + " and side=" + side + 
                    " and chn<>'" + this.currOut.Name + "'";

                var typeDt = dt1.ToTable();

                foreach (DataRow item1 in typeDt.Rows)
                {
                    var fc1 = Convert.ToByte(item1["spk"].ToString());
                    this.SetLimit(item, fc1);
                }
            }
            // 中置
            else if (site == 3)
            {
                // 中频
                if (this.currOut.ZSite != 3)
                {
                    // Checked only when the current output is not already at site 3. An existing
                    // side-2 subwoofer rules out the left and right entries.
                    amrow = AppCommon.OutSetDt.Select("site=3 and spk=6 and side=2");

                    if (amrow.Length > 0)
                    {
                        // 左右
                        this.lsw.Enabled = false;
                        this.rsw.Enabled = false;
                    }

                    // Two or more side-0 or side-1 subwoofers rule out all three entries. Exactly
                    // one rules out only sw.
                    amrow = AppCommon.OutSetDt.Select("site=3 and spk=6 and side<>2");

                    if (amrow.Length > 1)
                    {
                        // 左右中
                        this.lsw.Enabled = false;
                        this.rsw.Enabled = false;
                        this.sw.Enabled = false;   
                    }
                    else if (amrow.Length > 0)
                    {
                        // 中
                        this.sw.Enabled = false;
                    }
                }
            }
            else
            {
                // Bands held at the same site on the opposite side also narrow the menu. Example:
                // hovering ts_0_0 while an output holds site 0, side 1, spk 2 disables bands 1, 4,
                // 7 and 5 here.
                var dt = new DataView(AppCommon.OutSetDt);
                dt.RowFilter = "site=" + site + " and side=" + stemp;
                var typeDt = dt.ToTable();
                
                foreach (DataRow row in typeDt.Rows)
                {
                    var fc = Convert.ToByte(row["spk"].ToString());
                    this.SetLimit(item, fc);
                }

                // Bands already used on this side by other assigned outputs narrow the choice.
                // Rows with an empty FiledName are unassigned and are left out.
                var dt1 = new DataView(AppCommon.OutSetDt);
                // Outputs that share the current output's FiledName are left out too, not only the
                // current output.
                dt1.RowFilter = "site=" + site + " and side=" + side + 
                    " and filedname<>'" + this.currOut.FiledName + "' and filedname<>''";

                typeDt = dt1.ToTable();

                foreach (DataRow item1 in typeDt.Rows)
                {
                    var fc1 = Convert.ToByte(item1["spk"].ToString());
                    this.SetLimit(item, fc1);
                }
            }
        }
        #endregion

        #region SetLimit 函数 - 菜单限制
        /// <summary>菜单限制
        /// </summary>
        private void SetLimit(ToolStripMenuItem pitem, byte Fc)
        {
            // Band table keyed by Tag: 5 full, 3 high, 4 mid-high, 1 mid, 2 mid-low, 7 low. A band
            // held elsewhere disables the bands that overlap it. For example, an output on high
            // (3) leaves 3, 1, 2 and 7 open, and one on full (5) leaves only 5.
            foreach (ToolStripMenuItem item in pitem.DropDownItems)
            {
                // byte.Parse throws if a sub-item's Tag is not a number.
                byte value = byte.Parse(item.Tag.ToString());

                // A value not listed here disables nothing.
                switch (Fc)
                {
                    case 3:  // 高频:禁用5,4
                        if (value == 5 || value == 4)
                            item.Enabled = false;
                        break;

                    case 5:  // 全频:只允许5
                        if (value != 5)
                            item.Enabled = false;
                        break;

                    case 4:  // 中高:禁用3,1,2,5
                        if (value == 3 || value == 1 ||
                            value == 2 || value == 5)
                            item.Enabled = false;
                        break;

                    case 1:  // 中频:禁用4,2,5
                        if (value == 4 || value == 2 || value == 5)
                            item.Enabled = false;
                        break;

                    case 2:  // 中低:禁用1,4,7,5
                        if (value == 1 || value == 4 ||
                            value == 7 || value == 5)
                            item.Enabled = false;
                        break;

                    case 7:  // 低频:禁用2,5
                        if (value == 2 || value == 5)
                            item.Enabled = false;
                        break;
                }
            }
        }
        #endregion 

        #region mix_ItemDoubleClick  事件 - 混音
        /// <summary>mix_ItemDoubleClick事件 - 混音
        /// </summary>
        private void mix_ItemDoubleClick(object sender, EventArgs e)
        {
            // Runs the same selection steps as mix_Click, then passes one mixer entry on.
            var oitem = sender as RouteControl;
            var dev = CSysMess.CurDevRow["mess"] as DevMess;

            foreach (Control item in this.pnl_Mix.Controls)
            {
                if (item is RouteControl)
                {
                    var iitem = (item as RouteControl);

                    iitem.Actived = false;
                }
            }
            
            foreach (Control item in this.pnl.Controls)
            {
                if (item is OutSource)
                {
                    var iitem = (item as OutSource);

                    // The output whose Name equals the row's OutChannel becomes selected, and all
                    // others are deselected.
                    iitem.IsSelect = iitem.Name == oitem.OutChannel;
                }
            }

            this.currRoute = oitem;
            oitem.Actived = true;

            foreach (Control item in this.pnl_Gain.Controls)
            {
                if (item is ValueBar)
                {
                    var iitem = (item as ValueBar);
                    var key = iitem.Name + "-" + oitem.OutChannel;

                    // Every In-Out key for this row must exist in MixerList.
                    iitem.Value = dev.MixerList[key].Mixer.Gain;
                    iitem.Enabled = dev.MixerList[key].Mixer.Mute == 0;
                }
            }

            // A double-click also sends the MixerList entry named by the control's CurrKey. A
            // single click only moves the selection.
            DevOperate.FrameBuild.BuildFrame(
                    CSysMess.CurDevRow, dev.MixerList[oitem.CurrKey], 5, false);
        }
        #endregion

        #region mix_Click 事件 - 通道选择
        /// <summary>mix_Click事件 - 通道选择
        /// </summary>
        private void mix_Click(object sender, EventArgs e)
        {
            // Selects the clicked row and shows its gains. Nothing is passed to the device.
            var oitem = sender as RouteControl;
            var dev = CSysMess.CurDevRow["mess"] as DevMess;

            foreach (Control item in this.pnl_Mix.Controls)
            {
                if (item is RouteControl)
                {
                    var iitem = (item as RouteControl);

                    iitem.Actived = false;
                }
            }

            foreach (Control item in this.pnl.Controls)
            {
                if (item is OutSource)
                {
                    var iitem = (item as OutSource);

                    iitem.IsSelect = iitem.Name == oitem.OutChannel;
                }
            }

            // currOut is not changed here, so lock checks and menu edits still act on the output
            // last clicked in pnl.
            this.currRoute = oitem;
            oitem.Actived = true;

            foreach (Control item in this.pnl_Gain.Controls)
            {
                if (item is ValueBar)
                {
                    var iitem = (item as ValueBar);
                    var key = iitem.Name + "-" + oitem.OutChannel;

                    // A muted pair's bar is disabled and cannot be moved.
                    iitem.Value = dev.MixerList[key].Mixer.Gain;
                    iitem.Enabled = dev.MixerList[key].Mixer.Mute == 0;
                }
            }
        }
        #endregion

        #region bar_ValueChanged 事件 - 增益
        /// <summary>bar_ValueChanged事件 - 增益
        /// </summary>
        private void bar_ValueChanged(object sender, EventArgs e)
        {
            var anow = sender as ValueBar;
            var dev = CSysMess.CurDevRow["mess"] as DevMess;
            
            // The key pairs the input bar with the selected output, e.g. "In2-Out5".
            var key = anow.Name + "-" + this.currRoute.OutChannel;

            // The gain is stored and shown at once. The frame is sent from tm_Elapsed after 150
            // ms, so dragging the bar does not send one frame per step.
            dev.MixerList[key].Mixer.Gain = anow.Value;
            // The row is given the new value under the same key, so its display matches before the
            // frame goes out.
            this.currRoute.SetValue(key, anow.Value);
            
            // Only the key set last before the timer fires is sent by it.
            this.tm.Channel = key;
            this.tm.Enabled = true;
        }
        #endregion

        #region tm_Elapsed 事件 - 时间到
        /// <summary>tm_Elapsed事件 - 时间到
        /// </summary>
        private void tm_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // ReadVu stays false for the whole send and is set again afterwards.
            this.ReadVu = false;
            // Reads mess on the UI thread, like the other handlers.
            var mess = CSysMess.CurDevRow["mess"] as DevMess;

            // SynchronizingObject is the form, so this handler runs on the UI thread and may touch
            // controls and MixerList.
            DevOperate.FrameBuild.BuildFrame(
                    CSysMess.CurDevRow, mess.MixerList[this.tm.Channel], 5, false);

            // Disabling after the send makes each burst of changes produce one frame.
            this.tm.Enabled = false;
            this.ReadVu = true;
        }
        #endregion
        #endregion 功能函数

        #region 翻译函数
        #region SetMenuText 函数 - 设置菜单的文本
        ///<summary>设置菜单的文本
        ///</summary>
        private void SetMenuText()
        {
            // 10 matches no case in SetMenuName or SetName, so it adds no text.
            byte site = 10, side = 10, spk = 10;

            foreach (var item in this.Menu_Fc.Items)
            {
                var menu = item as ToolStripMenuItem;
                var amrow = menu.Name.Split('_');

                // ts_7 splits into only two parts and gets the text C0020.
                if (amrow.Length < 3)
                {
                    menu.Text = AppCommon.GetText("C0020");
                    continue;
                }

                // Convert.ToByte throws if a parent name part is not a number.
                site = Convert.ToByte(amrow[1]);
                side = Convert.ToByte(amrow[2]);
                spk = 10;

                // Example: ts_0_1 gives site 0 and side 1, so the text is C0048, a space, then
                // C0052.
                menu.Text = this.SetMenuName(site, side);

                foreach (var ppitem in menu.DropDownItems)
                {
                    // Site 10 and side 10 match no case in SetName, so ordinary sub-items show
                    // only their band. For example, Tag "3" gives C0012 alone. In the subwoofer
                    // group the Tag is the side, so the text is the side text, a space, then
                    // C0018.
                    site = 10;
                    side = Convert.ToByte(amrow[2]);

                    if (side == 6)
                    {
                        spk = side;
                        // Here sw (Tag 2), lsw (Tag 0) and rsw (Tag 1) supply the side.
                        side = Convert.ToByte((ppitem as ToolStripMenuItem).Tag.ToString());
                    }
                    else
                    {
                        side = 10;
                        spk = Convert.ToByte((ppitem as ToolStripMenuItem).Tag.ToString());
                    }

                    (ppitem as ToolStripMenuItem).Text = this.SetName(site, side, spk);
                }
            }
        }

        /// <summary>SetMenuName
        /// </summary>
        private string SetMenuName(byte site, byte side)
        {
            string name = "";

            // Only sites 0 to 3 have texts. Any other site adds nothing, and then no space
            // follows.
            switch (site)
            {
                case 0: name += AppCommon.GetText("C0048");break;
                case 2: name += AppCommon.GetText("C0050");break; 
                case 1: name += AppCommon.GetText("C0049");break;
                case 3: name += AppCommon.GetText("C0018");break;
            }

            // A space separates position and side. For the subwoofer parent (side 6), no side text
            // follows it.
            if (name != "") name += " ";

             switch (side)
            {
                case 0: name += AppCommon.GetText("C0051");break;
                case 1: name += AppCommon.GetText("C0052");break;
            }

            // Example: ts_3_6 gives C0018 followed by a trailing space, since side 6 adds no text.
            return name;
        }

        /// <summary>SetName
        /// </summary>
        private string SetName(byte site, byte side, byte spk)
        {
            // Appends position, side and band texts with no separator, except a space before the
            // subwoofer text.
            string name = "";

            switch (site)
            {
                case 0: name += AppCommon.GetText("C0007"); break;
                case 2: name += AppCommon.GetText("C0008"); break;
                case 1: name += AppCommon.GetText("C0009"); break;
                case 3: name += AppCommon.GetText("C0018"); break;
            }

            switch (side)
            {
                case 0: name += AppCommon.GetText("C0010"); break;
                case 1: name += AppCommon.GetText("C0011"); break;
            }

            switch (spk)
            {
                case 5: name += AppCommon.GetText("C0017"); break;
                case 1: name += AppCommon.GetText("C0013"); break;
                case 4: name += AppCommon.GetText("C0015"); break;
                case 2: name += AppCommon.GetText("C0016"); break;
                case 3: name += AppCommon.GetText("C0012"); break;
                case 7: name += AppCommon.GetText("C0014"); break;
                // For sw (Tag 2), the side matches no case and the name is still empty, so no
                // space is added and the text is C0018 alone.
                case 6:
                    if (name != "") name += " ";
                    name += AppCommon.GetText("C0018");
                    break;
            }

            return name;
        }
        #endregion 
        #endregion 翻译函数
    }
}
