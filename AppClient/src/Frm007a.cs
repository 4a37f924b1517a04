/*
 * Copies every channel's settings on one side to its paired channel, then, when the device is
 * online, sends the resulting frames one by one, each after an acknowledgement. btn_Ok_Click
 * overwrites the partner's local objects, queues one frame per parameter group in `_tempDic` and
 * sends only the first. ReadForAck is subscribed to DataReceive.RecAckEvents in the constructor
 * and moves onto the UI thread. There it advances an embedded progress form and sends the next
 * frame. When the queue is empty it refreshes the open forms and closes the dialog with OK.
 * `_loading` blocks both buttons while sending.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using AppControl;
using AppHelper;
using DevOperate;

namespace AppClient
{
    public class Frm007a:Win8Form
    {
        private MyBaseButton btn_Ok;
        private MyBaseButton btn_Close;
        private MyLable myLable1;
        /// <summary>
        /// Frames still to send, filled by btn_Ok_Click and drained one per acknowledgement by
        /// ReadForAck.
        /// </summary>
        private Queue<DataFrame> _tempDic = new Queue<DataFrame>();
        /// <summary>
        /// Set on OK, so further OK or Close clicks are ignored; only ReadForAck's finishing branch
        /// sets it back to false.
        /// </summary>
        private bool _loading = false;
        private MyRadioButton rb_LtoR;
        private MyRadioButton rb_RtoL;
        private IContainer components = null;

        public Frm007a()
        {
            InitializeComponent();
            // The handler may be raised off the UI thread, which is why ReadForAck goes through
            // Invoke.
            DataReceive.RecAckEvents += ReadForAck;  //订阅事件
        }


        private void Frm007a_Load(object sender, EventArgs e)
        {
            AppCommon.InitilSystemSet(this);
            SetColor();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (_loading) return;
            _loading = true;
            // The source side is 0 unless rb_RtoL is checked, and only rows whose side column
            // matches it are copied.
            byte side = 0;
            if (rb_RtoL.Checked) side = 1;
            DataRow[] rows = AppCommon.OutSetDt.Select("side=" + side);
            DevMess DevMess = CSysMess.CurDevRow["mess"] as DevMess;
            foreach (DataRow dr in rows)
            {
                string chn = dr["chn"].ToString();
                string oChn = AppCommon.GetLrOtherChn(chn);
                // A channel with no paired channel is skipped.
                if (oChn == "") continue;
                //增益
                DevMess.GainList[oChn].Gain.Value = DevMess.GainList[chn].Gain.Value;
                // The partner's object is updated first, so the frame built from it carries the
                // copied values; later groups assign a Clone() rather than sharing the source
                // reference.
                DataFrame dataframe = FrameBuild.BuildFrame(CSysMess.CurDevRow, DevMess.GainList[oChn], 5);
                _tempDic.Enqueue(dataframe);
                //hpf
                DevMess.HpfList[oChn].Hlpf = (Hlpf)DevMess.HpfList[chn].Hlpf.Clone();
                DataFrame hpfFrame = FrameBuild.BuildFrame(CSysMess.CurDevRow, DevMess.HpfList[oChn], 5);
                _tempDic.Enqueue(hpfFrame);
                //lpf
                DevMess.LpfList[oChn].Hlpf = (Hlpf)DevMess.LpfList[chn].Hlpf.Clone();
                DataFrame lpfFrame = FrameBuild.BuildFrame(CSysMess.CurDevRow, DevMess.LpfList[oChn], 5);
                _tempDic.Enqueue(lpfFrame);
                //clip
                DevMess.ClipList[oChn].PeakDrc = (PeakDrc)DevMess.ClipList[chn].PeakDrc.Clone();
                DataFrame clipFrame = FrameBuild.BuildFrame(CSysMess.CurDevRow, DevMess.ClipList[oChn], 5);
                _tempDic.Enqueue(clipFrame);
                //clipbypass
                DevMess.ClipBypassList[oChn].Bypass = (Bypass)DevMess.ClipBypassList[chn].Bypass.Clone();
                DataFrame clipbypassFrame = FrameBuild.BuildFrame(CSysMess.CurDevRow, DevMess.ClipBypassList[oChn], 5);
                _tempDic.Enqueue(clipbypassFrame);
                //comp
                if (DevMess.CompList.ContainsKey(oChn))
                {
                    // A comp frame is queued only when the partner has a CompList entry.
                    DevMess.CompList[oChn].RmsDrc = (RmsDrc) DevMess.CompList[chn].RmsDrc.Clone();
                    DataFrame compFrame = FrameBuild.BuildFrame(CSysMess.CurDevRow, DevMess.CompList[oChn], 5);
                    _tempDic.Enqueue(compFrame);
                }
                //peq
                for (int i = 0; i < DevMess.PeqList[chn].Length; i++)
                {
                    // One frame per PEQ band. For example, two pairs with comp and 10 bands each
                    // give 2 × (5 + 1 + 10) = 32 frames.
                    DevMess.PeqList[oChn][i].Peq = (Peq) DevMess.PeqList[chn][i].Peq.Clone();
                    DataFrame peqFrame = FrameBuild.BuildFrame(CSysMess.CurDevRow, DevMess.PeqList[oChn][i], 5);
                    _tempDic.Enqueue(peqFrame);
                }
            }
            // When offline, the local models keep the copied values and the dialog closes with OK
            // without sending.
            if (!DevMess.Online)
            {
                DialogResult = DialogResult.OK;
                Close();
                return;
            }
            if (_tempDic.Count == 0)
            {
                DialogResult = DialogResult.OK;
                Close();
                return;
            }
            FrmProcess frmProcess = new FrmProcess();
            frmProcess.ProStyle = FrmProcess.Style.ProcessBar;
            // The first frame is sent below without a bar step. For 32 frames the maximum is 31,
            // the next 31 acknowledgements each add 1, and the final acknowledgement sets the bar
            // to the maximum.
            frmProcess.Maximum = _tempDic.Count - 1;
            // A non-top-level form can be added to Controls and centred over this dialog.
            frmProcess.TopLevel = false;
            frmProcess.FormBorderStyle = FormBorderStyle.None;
            frmProcess.Show();
            frmProcess.Top = (this.Height - frmProcess.Height)/2;
            frmProcess.Left = (this.Width - frmProcess.Width) / 2;
            // ReadForAck finds this form by the key "FrmProcess", so the lookup succeeds only if
            // its Name matches.
            this.Controls.Add(frmProcess);
            frmProcess.BringToFront();
            // Only the first frame goes out here, into the current device's queue; later frames
            // are sent from ReadForAck.
            DataSend.DevFrameList[CSysMess.CurDevRow["guid"].ToString()].Enqueue(_tempDic.Dequeue());
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            if (_loading) return;
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void ReadForAck(string key, uint err)
        {
            // Invoke needs a window handle, so acknowledgements arriving before the handle exists
            // are dropped.
            if (!IsHandleCreated) return;
            Invoke((MethodInvoker)(() =>
            {
                FrmProcess frmProcess = this.Controls["FrmProcess"] as FrmProcess;
                // Acknowledgements that arrive while no progress form is shown are ignored.
                if (frmProcess == null) return;
                if (_tempDic.Count == 0)
                {
                    InitiRefresh();
                    frmProcess.BarValue = frmProcess.Maximum;
                    frmProcess.Close();
                    _loading = false;
                    DialogResult = DialogResult.OK;
                    Close();
                    return;
                }
                frmProcess.BarValue += 1;
                // The next frame goes to the queue named by the acknowledgement's key.
                DataSend.DevFrameList[key].Enqueue(_tempDic.Dequeue());
            })); 
        }

        /// <summary>
        /// 刷新所有界面
        /// </summary>
        static void InitiRefresh()
        {
            // Every open form that implements IForm is redrawn so that it shows the copied values.
            foreach (string guid in AppCommon.OpenForm.Keys)
            {
                if(!(AppCommon.OpenForm[guid] is IForm))continue;
                IForm frm = AppCommon.OpenForm[guid] as IForm;
                frm.RefreshForm();
            }
        }

        private void SetColor()
        {
            Color c = ControlMess.AppColor;
            btn_Close.BaseColor = c;
            btn_Ok.BaseColor = c;
            ColorTable.CaptionActive = c;
            ColorTable.CaptionText = Color.White;
        }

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Frm007a));
            myLable1 = new MyLable();
            btn_Ok = new MyBaseButton();
            btn_Close = new MyBaseButton();
            rb_LtoR = new MyRadioButton();
            rb_RtoL = new MyRadioButton();
            SuspendLayout();
            //
            // myLable1
            //
            myLable1.AutoSize = true;
            myLable1.Font = new Font("Calibri", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            myLable1.ForeColor = Color.White;
            myLable1.Location = new Point(27, 38);
            myLable1.Name = "myLable1";
            myLable1.Size = new Size(283, 14);
            myLable1.TabIndex = 0;
            myLable1.Text = "联调前需要同步左右通道的数据，请选择同步方式：";
            myLable1.TextAlign = ContentAlignment.MiddleRight;
            myLable1.TextStyle = TextStyle.Normal;
            //
            // btn_Ok
            //
            btn_Ok.ForeColor = Color.White;
            btn_Ok.Location = new Point(68, 138);
            btn_Ok.Name = "btn_Ok";
            btn_Ok.RoundStyle = RoundStyle.None;
            btn_Ok.ShowNice = true;
            btn_Ok.Size = new Size(75, 23);
            btn_Ok.TabIndex = 2;
            btn_Ok.Text = "确定";
            btn_Ok.UseVisualStyleBackColor = true;
            btn_Ok.Click += btn_Ok_Click;
            //
            // btn_Close
            //
            btn_Close.ForeColor = Color.White;
            btn_Close.Location = new Point(192, 138);
            btn_Close.Name = "btn_Close";
            btn_Close.RoundStyle = RoundStyle.None;
            btn_Close.ShowNice = true;
            btn_Close.Size = new Size(75, 23);
            btn_Close.TabIndex = 3;
            btn_Close.Text = "关闭";
            btn_Close.UseVisualStyleBackColor = true;
            btn_Close.Click += btn_Close_Click;
            //
            // rb_LtoR
            //
            rb_LtoR.AutoSize = true;
            rb_LtoR.BackColor = Color.Transparent;
            rb_LtoR.Checked = true;
            rb_LtoR.Font = new Font("Calibri", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            rb_LtoR.ForeColor = Color.White;
            rb_LtoR.Location = new Point(120, 70);
            rb_LtoR.Name = "rb_LtoR";
            rb_LtoR.Size = new Size(97, 18);
            rb_LtoR.TabIndex = 4;
            rb_LtoR.TabStop = true;
            rb_LtoR.Text = "从左复制到右";
            rb_LtoR.UseVisualStyleBackColor = false;
            //
            // rb_RtoL
            //
            rb_RtoL.AutoSize = true;
            rb_RtoL.BackColor = Color.Transparent;
            rb_RtoL.Font = new Font("Calibri", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            rb_RtoL.ForeColor = Color.White;
            rb_RtoL.Location = new Point(120, 101);
            rb_RtoL.Name = "rb_RtoL";
            rb_RtoL.Size = new Size(97, 18);
            rb_RtoL.TabIndex = 5;
            rb_RtoL.Text = "从右复制到左";
            rb_RtoL.UseVisualStyleBackColor = false;
            //
            // Frm007a
            //
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(37, 75, 117);
            BorderWidth = 8;
            CanResize = false;
            CaptionHeight = 25;
            ClientSize = new Size(335, 187);
            ControlBox = false;
            ControlBoxOffset = new Point(8, 0);
            Controls.Add(rb_RtoL);
            Controls.Add(rb_LtoR);
            Controls.Add(myLable1);
            Controls.Add(btn_Close);
            Controls.Add(btn_Ok);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Frm007a";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "左右通道数据同步";
            Load += Frm007a_Load;
            ResumeLayout(false);
            PerformLayout();
        }

    }
}
