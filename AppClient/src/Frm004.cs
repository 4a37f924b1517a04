/*
 * Keeps this form's output delay views (Out0..Out7) and the speaker buttons in pnl in step with
 * the DelayList of the current device's DevMess. Editing a delay view stores the new time and
 * starts the 150 ms tm timer, and its tick builds a frame for that one channel. Clicking a speaker
 * button writes its Mute into Bypass, sends a frame at once and mirrors the value onto the
 * matching delay view. RefreshForm links each button to a channel through AppCommon.OutSetDt. The
 * online-test timer, started on Load, queues a test frame only while the device is online and
 * nothing is waiting to be sent. Apart from RefreshForm, InitiParam and the online-test tick, the
 * handlers expect CSysMess.CurDevRow to be set.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevOperate;

namespace AppClient
{
    public partial class Frm004 : BaseForm, IForm, ILangForm
    {
        #region 构造函数
        public Frm004()
        {
            this.InitializeComponent();
            this.tm.Elapsed += new System.Timers.ElapsedEventHandler(this.tm_Elapsed);
            FrmMain main = AppCommon.OpenForm["FrmMain"] as FrmMain;
            // FrmMain must already be registered in AppCommon.OpenForm, because its SetState is
            // bound here to the online-state event.
            DataReceive.OnLineState += new DataReceive.RecEvents(main.SetState);
            this.tm_OnlineTest.Elapsed += new System.Timers.ElapsedEventHandler(this.tm_OnlineTest_Elapsed);
            foreach (Control ctl in this.Controls) //为要处理的控件绑定事件
            {
                if (!(ctl is MyDelayView))
                    continue;
                MyDelayView delay = ctl as MyDelayView;
                delay.ValueChanged += new EventHandler(this.delay_ValueChanged);
            }

            // Each control in pnl is cast to SpeakButton, so pnl should hold only speaker buttons.
            foreach (Control ctl in this.pnl.Controls) //为要处理的控件绑定事件
            {
                SpeakButton spk = ctl as SpeakButton;
                spk.Click += new EventHandler(this.spk_Click);
                spk.MouseEnter += new EventHandler(this.spk_MouseEnter);
                spk.MouseLeave += new EventHandler(this.spk_MouseLeave);
            }
        }
        #endregion

        #region 窗口载入函数
        private void Frm004_Load(object sender, EventArgs e)
        {
            this.RefreshForm();
            //-------------------------------------------------------------
            this.tm_OnlineTest.AutoReset = true;
            // The designer leaves this timer non-repeating, and this line turns it on. Setting
            // AutoReset true just above makes it tick every 1500 ms for as long as the form lives.
            this.tm_OnlineTest.Enabled = true;
        }

        /// <summary>
        /// 初始化DSP参数
        /// </summary>
        public void RefreshForm()
        {
            if (CSysMess.CurDevRow == null) return;
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;

            foreach (Control ctl in this.Controls) //获取参数值
            {
                if (!(ctl is MyDelayView))
                    continue;
                MyDelayView OutCtl = ctl as MyDelayView;
                // Views whose Name is not a DelayList key keep their designer values.
                if (!mess.DelayList.ContainsKey(OutCtl.Name))
                    continue;

                OutCtl.Value = mess.DelayList[OutCtl.Name].Delay.Time;
                OutCtl.Bypass = mess.DelayList[OutCtl.Name].Delay.Bypass;
                // setRows[0] requires OutSetDt to have a row whose chn equals each matched view's
                // Name.
                DataRow[] setRows = AppCommon.OutSetDt.Select("chn='" + OutCtl.Name + "'");
                OutCtl.Text = setRows[0]["text"].ToString();
            }

            foreach (Control ctl in this.pnl.Controls)
            {
                // A Tag such as "frcfc,frchfc,frclfc,frffc" gives four field names. The first one
                // found in OutSetDt's filedname column decides the button's channel.
                string[] freqs = ctl.Tag.ToString().Split(',');
                if (freqs.Length == 0) continue;
                bool isVisiable = false;
                foreach (string row in freqs)
                {

                    DataRow[] setRows = AppCommon.OutSetDt.Select("filedname='" + row + "'");
                    if (setRows.Length > 0)
                    {
                        SpeakButton _spk = ctl as SpeakButton;
                        _spk.Channel = setRows[0]["chn"].ToString();
                        // The channel taken from OutSetDt must also be a DelayList key.
                        _spk.Mute = mess.DelayList[_spk.Channel].Delay.Bypass;
                        // The row's chn is turned into a 1-based label. For example, "Out3"
                        // becomes "3", then 4, so the tooltip reads "<text>/Out 4".
                        string chnName = "Out " + (int.Parse(setRows[0]["chn"].ToString().Replace("Out", "")) + 1).ToString();
                        _spk.ToolTipText = setRows[0]["text"].ToString() + "/" + chnName;
                        isVisiable = true;
                        break;
                    }
                }
                // Buttons with no matching field stay hidden, and SetLanguage later skips them.
                ctl.Visible = isVisiable;
            }
        }
        /// <summary>
        /// 参数赋初值
        /// </summary>
        public void InitiParam()
        {
            if (CSysMess.CurDevRow == null) return;

            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            DataTable defDt = CSysMess.CurDevRow["defdt"] as DataTable;
            // The minimum and maximum for every visible view come from the first default row for
            // the Delay Out Time parameter.
            DataRow[] defRows = defDt.Select("module='Delay' and chntype='Out' and parmname='Time'");
            int newNum = 0;
            foreach (Control ctl in this.Controls) //获取参数值
            {
                if (!(ctl is MyDelayView))
                    continue;
                MyDelayView OutCtl = ctl as MyDelayView;
                if (!mess.DelayList.ContainsKey(OutCtl.Name))
                {
                    OutCtl.Visible = false;
                    continue;
                }
                OutCtl.Visible = true;
                OutCtl.MinValue = float.Parse(defRows[0]["minvalue"].ToString());
                OutCtl.MaxValue = float.Parse(defRows[0]["maxvalue"].ToString());
                newNum++;

            }
            // The views sit in two columns, so eight visible views make four rows. The spare panel
            // height is split into row + 1 equal gaps.
            int row = newNum / 2;
            // Example with 8 views: (502 - 97*4) / 5 = 22 after integer division.
            int topWidth = (this.pnl.Height - this.Out0.Height * row) / (row + 1);
            for (int i = 0; i < newNum; i++)
            {
                int trow = i / 2;
                // Assumes the visible views are named Out0 to Out(newNum-1) with no gaps.
                MyDelayView myView = (MyDelayView)this.Controls["Out" + i];
                // With the example numbers, Out5 is in row 2, so its Top is 60 + 22 + (97 + 22) *
                // 2 = 320.
                myView.Top = this.pnl.Top + topWidth + (myView.Height + topWidth) * trow;
            }
        }
        #endregion

        #region 多国语言
        public void SetLanguage()
        {
            AppCommon.SetText(this);
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;

            foreach (Control ctl in this.Controls) //获取参数值
            {
                if (!(ctl is MyDelayView))
                    continue;
                MyDelayView delay = ctl as MyDelayView;
                DataRow[] setRows = AppCommon.OutSetDt.Select("chn='" + delay.Name + "'");
                if (setRows.Length == 0)
                    continue;
                delay.Text = setRows[0]["text"].ToString();
            }

            foreach (Control ctl in this.pnl.Controls)
            {
                if (!ctl.Visible)
                    continue;
                if (!(ctl is SpeakButton))
                    continue;
                SpeakButton spk = ctl as SpeakButton;
                // Each button is found by the Channel that RefreshForm assigned to it.
                DataRow[] setRows = AppCommon.OutSetDt.Select("chn='" + spk.Channel + "'");
                if (setRows.Length == 0)
                    continue;
                string chnName = "Out " + (int.Parse(setRows[0]["chn"].ToString().Replace("Out", "")) + 1).ToString();
                spk.ToolTipText = setRows[0]["text"].ToString() + "/" + chnName;
            }
        }
        #endregion

        #region 时间到后下发数据至设备
        private void tm_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            // Sends the DelayList entry for tm.Channel with the same 0x05 code that spk_Click
            // uses.
            FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.DelayList[this.tm.Channel], 0x05,false);
            // Turning the timer off here makes each run of edits produce a send, instead of
            // resending every 150 ms.
            this.tm.Enabled = false;
        }

        private void delay_ValueChanged(object sender, EventArgs e)
        {
            MyDelayView viewCtl = sender as MyDelayView;
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            mess.DelayList[viewCtl.Name].Delay.Time = viewCtl.Value;
            // tm.Channel holds only one name, so the tick sends the view that changed last.
            // Earlier edits remain stored in DelayList.
            this.tm.Channel = viewCtl.Name;
            //改变值之后，启动定时器，定时发送数据到设备
            this.tm.Enabled = true;
        }
        #endregion

        #region 判断设备是否在线
        private void tm_OnlineTest_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (CSysMess.CurDevRow == null) return;
            DevMess mm = CSysMess.CurDevRow["mess"] as DevMess;
            if (!mm.Online)
                return;
            string guid = CSysMess.CurDevRow["guid"].ToString();
            // While frames for this device are still queued, no test frame is added, so tests do
            // not pile up behind pending data.
            if (DataSend.DevFrameList[guid].Count > 0) return;
            DataFrame frame = FrameBuild.OnlineTest(CSysMess.CurDevRow);
            DataSend.DevFrameList[guid].Enqueue(frame);
        }
        #endregion
        #region  speakBtn事件

        private void spk_Click(object sender, System.EventArgs e)
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            SpeakButton spk = sender as SpeakButton;
            //设置旁路值和发送给设备
            mess.DelayList[spk.Channel].Delay.Bypass = spk.Mute;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.DelayList[spk.Channel], 0x05,false);
            //设置画面延时控件值
            Control[] ctls = Controls.Find(spk.Channel, true);
            if (ctls.Length == 0)
                return;
            MyDelayView delayView = ctls[0] as MyDelayView;
            delayView.Bypass = spk.Mute;
        }

        private void spk_MouseEnter(object sender, System.EventArgs e)
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            SpeakButton spk = sender as SpeakButton;
            Control[] ctls = Controls.Find(spk.Channel, true);
            if (ctls.Length == 0)
                return;
            MyDelayView delayView = ctls[0] as MyDelayView;
            // Hovering a button highlights its delay view, and spk_MouseLeave clears the
            // highlight.
            delayView.Selected = true;
        }

        private void spk_MouseLeave(object sender, System.EventArgs e)
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            SpeakButton spk = sender as SpeakButton;
            Control[] ctls = Controls.Find(spk.Channel, true);
            if (ctls.Length == 0)
                return;
            MyDelayView delayView = ctls[0] as MyDelayView;
            delayView.Selected = false;
        }
        #endregion
    }
}
