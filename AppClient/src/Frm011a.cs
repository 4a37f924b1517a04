/*
 * Lets the user name and save the current device state into a preset slot, or delete that slot.
 * The caller sets ArcIndex and, optionally, ArcName before showing the form. On load the label
 * shows a hint followed by ArcIndex - 1, and the text box is filled with the current name. Saving
 * and deleting each update the slot in the current device's DevMess arrays, send a frame through
 * FrameBuild, then return DialogResult.OK.
 */
using AppControl;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using DevOperate;


namespace AppClient
{
    /// <summary>
    /// 存档名称输入
    /// </summary>
    public class Frm011a : Win8Form
    {
        private System.ComponentModel.IContainer components = null;
        private MyBaseButton btn_Ok;
        private MyBaseButton btn_Close;
        private ImageList img;
        private MyTextBox txt_name;
        private Label lbl;
        private MyPanel pnl;
        private MyBaseButton btn_Del;
        /// <summary>
        /// Starts empty so the box is blank when no name is passed in. It is replaced by the typed
        /// name after a successful save, so the caller can read it back through ArcName.
        /// </summary>
        private string _arcname = "";
        /// <summary>
        /// Used as the index into the PresetFlag, Aarhive and ArchiveNames arrays, so it must be
        /// set before the form loads or a button is clicked.
        /// </summary>
        private int _arcindex;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm011a));
            this.img = new ImageList(this.components);
            this.btn_Ok = new MyBaseButton();
            this.btn_Close = new MyBaseButton();
            this.txt_name = new MyTextBox();
            this.lbl = new Label();
            this.pnl = new MyPanel();
            this.btn_Del = new MyBaseButton();
            this.pnl.SuspendLayout();
            this.SuspendLayout();
            // 
            // img
            // 
            this.img.ImageStream = (ImageListStreamer)resources.GetObject("img.ImageStream");
            this.img.TransparentColor = Color.Transparent;
            this.img.Images.SetKeyName(0, "normal.png");
            this.img.Images.SetKeyName(1, "move.png");
            // 
            // btn_Ok
            // 
            this.btn_Ok.ForeColor = Color.White;
            this.btn_Ok.Location = new Point(140, 109);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.RoundStyle = RoundStyle.None;
            this.btn_Ok.ShowNice = true;
            this.btn_Ok.Size = new Size(75, 23);
            this.btn_Ok.TabIndex = 2;
            this.btn_Ok.Text = "Save";
            this.btn_Ok.UseVisualStyleBackColor = true;
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            // 
            // btn_Close
            // 
            this.btn_Close.ForeColor = Color.White;
            this.btn_Close.Location = new Point(234, 109);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.RoundStyle = RoundStyle.None;
            this.btn_Close.ShowNice = true;
            this.btn_Close.Size = new Size(75, 23);
            this.btn_Close.TabIndex = 3;
            this.btn_Close.Text = "Close";
            this.btn_Close.UseVisualStyleBackColor = true;
            this.btn_Close.Click += new EventHandler(this.btn_Close_Click);
            // 
            // txt_name
            // 
            this.txt_name.BackColor = Color.Transparent;
            this.txt_name.DownButtonIcon = (Image)resources.GetObject("txt_name.DownButtonIcon");
            this.txt_name.InputTypeSet = MyBaseTextBox.Inputtype.NoChinese;
            this.txt_name.IsPasswordChat = '\0';
            this.txt_name.IsSystemPasswordChar = false;
            this.txt_name.Lines = new string[0];
            this.txt_name.Location = new Point(105, 16);
            this.txt_name.MaxLength = 20;
            this.txt_name.MinimumSize = new Size(20, 24);
            this.txt_name.Multiline = false;
            this.txt_name.Name = "txt_name";
            this.txt_name.ReadOnly = false;
            this.txt_name.ScrollBars = ScrollBars.None;
            this.txt_name.ShowDownButton = false;
            this.txt_name.Size = new Size(183, 24);
            this.txt_name.TabIndex = 5;
            this.txt_name.TextAlign = HorizontalAlignment.Left;
            this.txt_name.WaterColor = Color.DarkGray;
            this.txt_name.WaterText = "";
            this.txt_name.WordWrap = true;
            // 
            // lbl
            // 
            this.lbl.AutoSize = true;
            this.lbl.ForeColor = Color.White;
            this.lbl.Location = new Point(22, 22);
            this.lbl.Name = "lbl";
            this.lbl.Size = new Size(77, 12);
            this.lbl.TabIndex = 6;
            this.lbl.Text = "Memory No:11";
            // 
            // pnl
            // 
            this.pnl.Border3DStyle = MyPanel.BorderMode.Single;
            this.pnl.BorderColor = Color.FromArgb(180, 180, 180);
            this.pnl.Controls.Add(this.lbl);
            this.pnl.Controls.Add(this.txt_name);
            this.pnl.Location = new Point(21, 39);
            this.pnl.MouseWheelScroll = true;
            this.pnl.Name = "pnl";
            this.pnl.Padding = new Padding(2);
            this.pnl.Size = new Size(311, 55);
            this.pnl.TabIndex = 7;
            // 
            // btn_Del
            // 
            this.btn_Del.ForeColor = Color.White;
            this.btn_Del.Location = new Point(46, 109);
            this.btn_Del.Name = "btn_Del";
            this.btn_Del.RoundStyle = RoundStyle.None;
            this.btn_Del.ShowNice = true;
            this.btn_Del.Size = new Size(75, 23);
            this.btn_Del.TabIndex = 7;
            this.btn_Del.Text = "Delete";
            this.btn_Del.UseVisualStyleBackColor = true;
            this.btn_Del.Click += new EventHandler(this.btn_Del_Click);
            // 
            // Frm011a
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(37, 75, 117);
            this.BorderWidth = 8;
            this.CanResize = false;
            this.CaptionHeight = 25;
            this.ClientSize = new Size(354, 156);
            this.ControlBox = false;
            this.ControlBoxOffset = new Point(8, 0);
            this.Controls.Add(this.btn_Del);
            this.Controls.Add(this.btn_Ok);
            this.Controls.Add(this.pnl);
            this.Controls.Add(this.btn_Close);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm011a";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Please enter the archive name";
            this.Load += new EventHandler(this.Frm011a_Load);
            this.pnl.ResumeLayout(false);
            this.pnl.PerformLayout();
            this.ResumeLayout(false);
        }

        public Frm011a()
        {
            InitializeComponent();
            // Must come after InitializeComponent, because it writes to the buttons created there.
            SetColor();
        }

        /// <summary>
        /// 存档索引
        /// </summary>
        public int ArcIndex { get=>_arcindex;set=>_arcindex=value; }

        /// <summary>
        /// 存档名称
        /// </summary>
        public string ArcName
        {
            get
            {
                return _arcname;
            }
            set
            {
                _arcname = value;
            }
        }

        private void Frm011a_Load(object sender, EventArgs e)
        {
            AppCommon.InitilSystemSet(this);
            string HintName = AppCommon.GetText("C0006");
            // The shown number is one less than the slot index. For example, ArcIndex 12 shows the
            // hint text followed by 11.
            lbl.Text = HintName + (ArcIndex - 1).ToString();
            txt_name.Text = _arcname;
            txt_name.Select();
        }

        /// <summary>
        /// 确定按钮事件
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            //检查输入正确
            if (txt_name.Text.Trim() == "")
            {
                AppCommon.ShowTips("M0005");
                return;
            }
            // The range covers the CJK unified ideographs block. A single such character anywhere
            // in the name rejects it, even though the box's input type already restricts input.
            string pattern = @"[\u4e00-\u9fa5]";
            Regex r = new Regex(pattern);
            Match m = r.Match(txt_name.Text);
            if (m.Success)
            {
                AppCommon.ShowTips("M0006");
                return;
            }
            // Built before the overwrite question, so it is discarded if the user declines.
            DevArchive archive = AppCommon.BuildArchive(CSysMess.CurDevRow);

            //如果该通道已有存档，那么提示
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            // A flag of 1 marks an occupied slot, so the user must confirm before it is
            // overwritten.
            if (mess.PresetFlag[ArcIndex] == 1)
            {
                if (AppCommon.ShowYesNoQuestion("M0007") != DialogResult.Yes)
                {
                    return;
                }
            }
            mess.Aarhive[ArcIndex] = archive;
            mess.ArchiveNames[ArcIndex] = txt_name.Text;
            _arcname = txt_name.Text;
            mess.PresetFlag[ArcIndex] = 1;
            ProPresetSave pd = new ProPresetSave();
            pd.PresetNo = (uint)ArcIndex;
            // Padded with spaces to the box's MaxLength of 20. For example, "Live" becomes 4
            // letters followed by 16 spaces.
            pd.PresetName = txt_name.Text.PadRight(20, ' ').ToArray();
            FrameBuild.BuildFrame(CSysMess.CurDevRow, pd, 0x0009, true);
            DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 关闭窗体
        /// </summary>
        private void btn_Close_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close(); 
        }

        /// <summary>
        /// 设置皮肤颜色
        /// </summary>
        public void SetColor()
        {
            Color style = ControlMess.AppColor;
            btn_Close.BaseColor= style;
            btn_Ok.BaseColor = style;
            btn_Del.BaseColor = style;
            ColorTable.CaptionActive = style;
            ColorTable.CaptionText = Color.White;
        }

        //删除存档按钮事件
        private void btn_Del_Click(object sender, EventArgs e)
        {
            // Nothing is changed unless the user confirms the deletion.
            if (AppCommon.ShowYesNoQuestion("M0009") != DialogResult.Yes)
            {
                return;
            }
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;            
            ProDelPreset pd = new ProDelPreset();
            mess.ArchiveNames[ArcIndex] = "";
            mess.Aarhive[ArcIndex] = null;
            mess.PresetFlag[ArcIndex] = 0;
            // Sets one bit for the slot. For example, ArcIndex 3 gives 1u << 3 = 8 (binary 1000).
            pd.Valid = 1u << ArcIndex;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, pd, 0x0012, true);
            AppCommon.ShowTips("M0010");
            // Deleting also returns OK, so the caller cannot tell a save from a delete by
            // DialogResult alone.
            DialogResult = DialogResult.OK;
            this.Close();
        }
    }

}
