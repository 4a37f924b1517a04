/*
 * Shows eight output channel strips and a panel of speaker buttons, and keeps them in step with
 * the gain, delay and mute values held in the current device's DevMess. The constructor wires the
 * events, and RefreshForm then loads values from CSysMess.CurDevRow and AppCommon.OutSetDt. It
 * hides strips that have no gain entry, maps each button to an output channel through its Tag
 * field names, and finishes with SetLink. Edits made on a strip or a button are written back into
 * DevMess and passed to FrameBuild.BuildFrame. VuTm requests VU frames while the send queue is
 * idle, and DspVuRefresh copies the returned levels onto the strips on the UI thread.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevOperate;
using AppControl;

namespace AppClient
{
    public partial class Frm005 : BaseForm, IForm, ILangForm
    {

        public Frm005()
        {
            InitializeComponent();
            // The timer starts running as soon as the form is built, but each tick does nothing
            // until ReadVu is set.
            VuTm.Elapsed += new System.Timers.ElapsedEventHandler(VuTm_Elapsed);
            DataReceive.DspVuEvents += DspVuRefresh;
            VuTm.AutoReset = true;
            VuTm.Enabled = true;
            // Assumes every child of pnl is a SpeakButton; any other control type would give a
            // null spk here.
            foreach (Control ctr in pnl.Controls)
            {
                SpeakButton spk = ctr as SpeakButton;
                spk.Click += new EventHandler(spk_Click);
                spk.MouseEnter += new EventHandler(spk_MouseEnter);
                spk.MouseLeave += new EventHandler(spk_MouseLeave);
            }

            // Only MyChannelView children of the form itself get ValueChanged, so their Name must
            // match the channel keys in GainList and DelayList.
            foreach (Control ctr in this.Controls)
            {
                if (!(ctr is MyChannelView))
                    continue;

                MyChannelView myChlView = ctr as MyChannelView;
                myChlView.ValueChanged += Out_ValueChanged;
            }
        }

        private void Frm005_Load(object sender, EventArgs e)
        {
            RefreshForm();
        }

        public void RefreshForm()
        {
            // Precondition: CurDevRow["mess"] holds a DevMess whose GainList and DelayList are
            // keyed by strip names such as "Out0".
            DevMess juMess = CSysMess.CurDevRow["mess"] as DevMess;
            foreach (Control ctr in this.Controls)
            {
                if (!(ctr is MyChannelView))
                    continue;

                MyChannelView oChl = ctr as MyChannelView;
                // A strip with no GainList entry is hidden and skipped, so none of its values are
                // loaded.
                if (!juMess.GainList.ContainsKey(oChl.Name))
                {
                    oChl.Visible = false;
                    continue;
                }

                oChl.Gain = juMess.GainList[oChl.Name].Gain.Value;
                oChl.Phase = juMess.GainList[oChl.Name].Gain.Phase;
                // Reads DelayList with the same key, so any channel in GainList must also exist in
                // DelayList.
                oChl.Delay = juMess.DelayList[oChl.Name].Delay.Time;
                oChl.Mute = juMess.GainList[oChl.Name].Gain.Mute;

                // The strip title is taken from the first OutSetDt row whose chn matches the strip
                // name.
                DataRow[] drOut = AppCommon.OutSetDt.Select("chn='" + oChl.Name + "'");
                oChl.Text = drOut[0]["text"].ToString();
            }

            DataTable dt = AppCommon.OutSetDt;
            // Runs after the loop above, so strips hidden there are still enabled or disabled
            // here; a row with an empty FiledName disables the strip named in its chn column.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (dt.Rows[i]["FiledName"].ToString() == "")
                {
                    String n = dt.Rows[i]["chn"].ToString();
                    MyChannelView oChl = this.Controls[n] as MyChannelView;
                    oChl.Enabled = false;
                }
                else
                {
                    String n = dt.Rows[i]["chn"].ToString();
                    MyChannelView oChl = this.Controls[n] as MyChannelView;
                    oChl.Enabled = true;
                }
            }
            #region 翻译按钮
            foreach (Control ctr in pnl.Controls)
            {
                // Tag lists one or more field names; for example, "lfc,ffc" tries lfc first, then
                // ffc.
                String[] fld = ctr.Tag.ToString().Split(',');
                if (fld.Length == 0)
                    continue;

                bool vis = false;
                foreach (String s in fld)
                {
                    // The first field name found in OutSetDt decides the button's Channel and ends
                    // the search; if none is found, the button is hidden.
                    DataRow[] drGainChn = AppCommon.OutSetDt.Select("filedname='" + s + "'");
                    if (drGainChn.Length > 0)
                    {
                        SpeakButton spk = ctr as SpeakButton;
                        spk.Channel = drGainChn[0]["chn"].ToString();
                        //同步静音信息
                        spk.Mute = juMess.GainList[spk.Channel].Gain.Mute;
                        // The tooltip number is the channel index plus one: chn "Out3" becomes
                        // "3", then 4, giving a tooltip such as "text/Out 4".
                        String szTooltip = "Out " + (int.Parse(drGainChn[0]["chn"].ToString().Replace("Out", ""))+1);
                        spk.ToolTipText = drGainChn[0]["text"].ToString() + "/" + szTooltip;
                        vis = true;
                        break;
                    }
                }

                ctr.Visible = vis;
            }
            #endregion
            // Link numbers are rebuilt on every refresh, so they always follow the current LrLink
            // setting.
            SetLink();
        }

        /// <summary>
        /// Takes the gain and delay limits from the first matching defdt row and applies them to
        /// every strip, so each query must return at least one row. The level meter range is then
        /// set equal to the gain range.
        /// </summary>
        public void InitiParam()
        {
            string filter = "module='GAIN' and chntype='Out'";
            DataTable paraDt = CSysMess.CurDevRow["defdt"] as DataTable;
            DataRow[] drGain = paraDt.Select(filter + " and parmname='Gain'");
            DataRow[] drDelay = paraDt.Select("module='Delay' and chntype='Out' and parmname='Time'");
            foreach (Control ctr in this.Controls)
            {
                if (!(ctr is MyChannelView))
                    continue;

                MyChannelView view = ctr as MyChannelView;
                view.MaxGainValue = float.Parse(drGain[0]["maxvalue"].ToString());
                view.MinGainValue = float.Parse(drGain[0]["minvalue"].ToString());
                view.MaxDelayValue = float.Parse(drDelay[0]["maxvalue"].ToString());
                view.MinDelayValue = float.Parse(drDelay[0]["minvalue"].ToString());
                view.LevelMaxValue = view.MaxGainValue;
                view.LevelMinValue = view.MinGainValue;
            }
        }

        #region 翻译
        public void SetLanguage()
        {
            // After the shared texts are set, strip titles and button tooltips are rebuilt from
            // OutSetDt in the current language.
            AppCommon.SetText(this);
            DevMess juMess = CSysMess.CurDevRow["mess"] as DevMess;

            foreach (Control ctr in this.Controls)
            {
                if (!(ctr is MyChannelView))
                    continue;

                MyChannelView chlViw = ctr as MyChannelView;
                DataRow[] drOut = AppCommon.OutSetDt.Select("chn='" + chlViw.Name + "'");
                chlViw.Text = drOut[0]["text"].ToString();
            }

            foreach (Control ctr in pnl.Controls)
            {
                if (!ctr.Visible)
                    continue;

                if (!(ctr is SpeakButton))
                    continue;

                // Buttons with no matching chn row, such as one whose Channel was never assigned,
                // keep their old tooltip.
                SpeakButton spk = ctr as SpeakButton;
                DataRow[] drGainChn = AppCommon.OutSetDt.Select("chn='" + spk.Channel + "'");
                if (drGainChn.Length == 0)
                    continue;
                String szTooltip = "Out " + (int.Parse(drGainChn[0]["chn"].ToString().Replace("Out","")) + 1);
                spk.ToolTipText = drGainChn[0]["text"].ToString() + "/" + szTooltip;
            }
        }
        #endregion
        private void VuTm_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // A new VU request is built only when reading is on, no connection is in progress, the
            // device has a frame queue and that queue is empty. Because of this, VU requests never
            // stack up behind pending frames.
            if (!ReadVu)
                return;

            if (CSysMess.IsConnecting)
                return;

            DevMess dspMess = CSysMess.CurDevRow["mess"] as DevMess;
            string guid = CSysMess.CurDevRow["guid"].ToString();
            if (!DataSend.DevFrameList.ContainsKey(guid))
                return;

            if (DataSend.DevFrameList[guid].Count > 0)
                return;

            FrameBuild.BuildVuFrame(CSysMess.CurDevRow);
        }

        #region 返回VU表数据事件
        /// <summary>
        /// Raised with a device key and may arrive off the UI thread, so the strip updates run
        /// through Invoke, which blocks until the UI thread has run them.
        /// </summary>
        private void DspVuRefresh(string key)
        {
            MethodInvoker method = null;
            if (!ReadVu)
                return;

            if (this.IsDisposed || !this.IsHandleCreated)
                return;
            try
            {
                if (method == null)
                    method = new MethodInvoker(delegate()
                    {
                        // The key is checked inside the delegate, so levels for any device other
                        // than the current one are ignored.
                        if (key != CSysMess.CurDevRow["guid"].ToString())
                            return;

                        DevMess dspMess = CSysMess.CurDevRow["mess"] as DevMess;
                        foreach (Control ctr in this.Controls)
                        {
                            if (!(ctr is MyChannelView))
                                continue;

                            MyChannelView cnlVew = ctr as MyChannelView;
                            if (!dspMess.DspVuList.ContainsKey(cnlVew.Name))
                            {
                                continue;
                            }
                            float fLvl = dspMess.DspVuList[cnlVew.Name].DspVu.Level;
                            // An infinite level is drawn as -70, below the strips' -60 level
                            // minimum.
                            if (float.IsInfinity(fLvl))
                                fLvl = -70;
                            cnlVew.LevelValue = fLvl;
                        }
                    });

                // Invoke can throw if the form is closed between the handle check and this call;
                // the empty catch absorbs that.
                this.Invoke(method);
            }
            catch { }
        }
        #endregion

        /// <summary>
        /// 点击按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void spk_Click(object sender, EventArgs e)
        {
            DevMess juMess = CSysMess.CurDevRow["mess"] as DevMess;
            SpeakButton spkCtl = sender as SpeakButton;              //获取当前点击的按钮
            // Copies the button's current Mute value into the channel's gain entry, then sends
            // that whole gain entry to the device.
            juMess.GainList[spkCtl.Channel].Gain.Mute = spkCtl.Mute;   //将按钮设定的 静音状态 保存到当前设备对应的输出通道
            FrameBuild.BuildFrame(CSysMess.CurDevRow, juMess.GainList[spkCtl.Channel], 5, false);

            // Searches all levels for the strip with the same name so that its mute display
            // matches the button; if none is found, only the device is updated.
            Control[] out1 = this.Controls.Find(spkCtl.Channel, true);
            if (out1.Length == 0)
                return;
            MyChannelView out2 = out1[0] as MyChannelView;
            out2.Mute = spkCtl.Mute;
        }

        /// <summary>
        /// Out调节控制项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Out_ValueChanged(object sender, EventArgs e)
        {
            MyChannelView mycChn = sender as MyChannelView;
            DevMess juMess = CSysMess.CurDevRow["mess"] as DevMess;
            // Any change other than "Delay" writes both Phase and Gain back, because the gain
            // entry carries both.
            if (mycChn.ChangeValue != "Delay")
            {
                juMess.GainList[mycChn.Name].Gain.Phase = mycChn.Phase;
                juMess.GainList[mycChn.Name].Gain.Value = mycChn.Gain;
                FrameBuild.BuildFrame(CSysMess.CurDevRow, juMess.GainList[mycChn.Name], 5, false);

                #region 声道联动
                // With left/right link on, only a Gain change is copied to the paired channel;
                // Phase and Delay stay per channel.
                if (AppCommon.LrLink && mycChn.ChangeValue == "Gain")   //增益变化时，开启联动后 同时,延时值不变
                {
                    String otherChn = AppCommon.GetLrOtherChn(mycChn.Name);
                    if (otherChn != "")
                    {
                        MyChannelView otChn = this.Controls[otherChn] as MyChannelView;
                        otChn.Gain = mycChn.Gain;
                        juMess.GainList[otherChn].Gain.Value = otChn.Gain;
                        FrameBuild.BuildFrame(CSysMess.CurDevRow, juMess.GainList[otherChn], 5, false);
                    }
                }
                #endregion
            }
            else
            {
                juMess.DelayList[mycChn.Name].Delay.Time = mycChn.Delay;
                FrameBuild.BuildFrame(CSysMess.CurDevRow, juMess.DelayList[mycChn.Name], 5, false);
            }
        }

        /// <summary>
        /// Highlights the strip that belongs to the hovered button; MouseLeave clears it again.
        /// </summary>
        private void spk_MouseEnter(object sender, EventArgs e)
        {
            DevMess juMess = CSysMess.CurDevRow["mess"] as DevMess;
            SpeakButton spkCtl = sender as SpeakButton;

            Control[] out1 = this.Controls.Find(spkCtl.Channel, true);
            if (out1.Length == 0)
                return;
            MyChannelView out2 = out1[0] as MyChannelView;
            out2.Selected = true;
        }

        private void spk_MouseLeave(object sender, EventArgs e)
        {
            DevMess juMess = CSysMess.CurDevRow["mess"] as DevMess;
            SpeakButton spkCtl = sender as SpeakButton;

            Control[] out1 = this.Controls.Find(spkCtl.Channel, true);
            if (out1.Length == 0)
                return;
            MyChannelView out2 = out1[0] as MyChannelView;
            out2.Selected = false;
        }

        private void SetLink()
        {
            // Every strip is reset to Link 0 first, so strips stay unlinked when LrLink is off.
            foreach (Control ctr in this.Controls)
            {
                if (!(ctr is MyChannelView))
                    continue;

                MyChannelView mycChn = ctr as MyChannelView;
                mycChn.Link = 0;
            }

            if (!AppCommon.LrLink)
                return;

            DevMess juMess = CSysMess.CurDevRow["mess"] as DevMess;
            // Only left-side rows start a pair, so each pair gets exactly one number. For example,
            // if the first left row has a partner, both strips get Link 1 and the next pair gets
            // 2. Left rows with no partner are skipped without using up a number.
            DataRow[] drGainLft = AppCommon.OutSetDt.Select("side=0"); //只取左声道设定
            int i = 1; //联动序列
            foreach (DataRow row in drGainLft)
            {
                String szLftChl = row["chn"].ToString();
                String szRitChl = AppCommon.GetLrOtherChn(szLftChl);
                if (szRitChl == "")
                    continue;

                MyChannelView chlView = this.Controls[szLftChl] as MyChannelView;  //左为偶数通道
                chlView.Link = i;
                MyChannelView chlView2 = this.Controls[szRitChl] as MyChannelView; //右为奇数通道
                chlView2.Link = i;
                i++;
            }
        }

    }
}
