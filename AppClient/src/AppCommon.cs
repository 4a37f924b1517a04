/*
 * Shared static state and helpers for a client that edits audio-processor devices. Device rows (a
 * DataRow whose "mess" column holds a DevMess) flow through several paths: output channels get
 * display names from site, side and speaker codes; filters are copied and pasted between channels
 * through CopyDic; projects are saved and loaded by flattening each DevMess into a serializable
 * DevPreset and rebuilding it; and parameter sets are turned into queues of DataFrames. Forms get
 * localized text from CSysMess.TextDt. OutSetDt, OutNameDt and OutModeDt must be assigned before
 * the output-name and mode lookups run, and CSysMess.ModuleDt and DefValueDt must hold a product's
 * tables before its project rows can be rebuilt.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using AppHelper;
using DevOperate;
using System.IO;
using AppControl;
using System.Linq;

namespace AppClient
{
    class AppCommon
    { 

        public static int CWidth=95;
        public static int CHeight=385;
        public static Dictionary<string, Form> OpenForm = new Dictionary<string, Form>();
        /// <summary>
        /// 设备EQ复制
        /// </summary>
        public static Dictionary<string, object> CopyDic = new Dictionary<string, object>();
        /// <summary>
        /// 768x4通道名字
        /// </summary>
        public static Dictionary<uint, string> InNameList = new Dictionary<uint, string>();
        public static Dictionary<uint, string> InEqKeyList = new Dictionary<uint, string>();
        public static List<string> InList = new List<string>();
        public static List<string> MixInList = new List<string>();

        #region 下载状态
        /// <summary>
        /// 当前下载状态=true时 为下载Lr滤波器参数 否则下载lr系数
        /// </summary>
        static bool lrLink;
        public  static  bool LrLink
        {
            set
            {
                lrLink = value;
            }
            get
            {
                return lrLink;
            }
        }
        /// <summary>
        /// 模式模块时 是否显示输入增益
        /// </summary>
        static bool showInGain;
        public static bool ShowInGain
        {
            set
            {
                showInGain = value;
            }
            get
            {
                return showInGain;
            }
        }
        /// <summary>
        /// 模式模块时 是否显示输入均衡
        /// </summary>
        static bool showInEq;
        public static bool ShowInEq
        {
            set
            {
                showInEq = value;
            }
            get
            {
                return showInEq;
            }
        }
        /// <summary>
        /// Output setup table with one row per output channel, keyed by column chn, holding site,
        /// side and speaker codes plus FiledName and display text. RefreshOutMode rewrites these
        /// rows and GetLrOtherChn searches them; RefreshOutMode returns early while it is null, but
        /// GetLrOtherChn reads it without a check, so it must be set first.
        /// </summary>
        static DataTable outSetDt;
        public static DataTable OutSetDt
        {
            set
            {
                outSetDt = value;
            }
            get
            {
                return outSetDt;
            }
        }
        #endregion

        #region 输出模式

        /// <summary>
        /// Output mode rows are selected by their lowtype and route columns in GetOutMode and
        /// GetMixMode, and only the first match is used.
        /// </summary>
        static DataTable outModeDt;//输出模式获取
        public static DataTable OutModeDt
        {
            set
            {
                outModeDt = value;
            }
            get
            {
                return outModeDt;
            }
        }
        /// <summary>
        /// Name table searched by site, side and spk to find the FiledName of a speaker position
        /// during RefreshOutMode.
        /// </summary>
        static DataTable outNameDt;//输出名称获取
        public static DataTable OutNameDt
        {
            set
            {
                outNameDt = value;
            }
            get
            {
                return outNameDt;
            }
        }
        static DataTable inModeDt;//输入模式获取
        public static DataTable InModeDt
        {
            set
            {
                inModeDt = value;
            }
            get
            {
                return inModeDt;
            }
        }
        /// <summary>
        /// 刷新输出模式
        /// </summary>
        public static void RefreshOutMode(DataRow dr)
        {
            // Syncs every output row of OutSetDt with the placement codes stored in the device's
            // delay entries. Nothing is done until the setup table exists; OutNameDt must also be
            // set, since it is searched without a null check.
            if (OutSetDt==null)
            {
                return;
            }
            // The delay entries carry the output placement in their Unused1, Unused2 and Unused3
            // fields, used here as site, side and speaker code.
            DevMess dm = dr["mess"] as DevMess;
            // Delay entries exist for inputs too; only channel names containing "Out" are treated
            // as outputs.
            foreach (string chn in dm.DelayList.Keys)
            {
                if (!chn.Contains("Out"))
                {
                    continue;
                }
                // Each output channel must have a row in OutSetDt, because rows[0] is read without
                // a length check.
                DataRow[] rows = OutSetDt.Select("chn='" + chn + "'");
                // A speaker code of 0 means the output is unassigned: the row is cleared to zero
                // codes, an empty FiledName and the localized text for key C0020.
                if (dm.DelayList[chn].Delay.Unused3==0)
                {
                    rows[0]["Site"] = 0; 
                    rows[0]["Side"] = 0;
                    rows[0]["Spk"] =0;
                    rows[0]["FiledName"] = "";
                    rows[0]["text"] =GetText("C0020");
                    continue;
                }
                // Builds a numeric filter from the three codes; for example site 1, side 0 and
                // speaker 3 give "site=1 and side=0 and spk=3".
                DataRow[] rs = OutNameDt.Select("site=" + dm.DelayList[chn].Delay.Unused1 + " and side=" + dm.DelayList[chn].Delay.Unused2 + " and spk=" + dm.DelayList[chn].Delay.Unused3);
                // When the code combination is not in the name table, the setup row keeps whatever
                // it held before.
                if (rs.Length == 0)
                {
                    continue;
                }
                rows[0]["Site"] = dm.DelayList[chn].Delay.Unused1;
                rows[0]["Side"] = dm.DelayList[chn].Delay.Unused2;
                rows[0]["Spk"] = dm.DelayList[chn].Delay.Unused3;
                rows[0]["FiledName"] = rs[0]["FiledName"];
                // The display text is rebuilt from the codes just written into the row, so they
                // must be assigned before SetOutName is called.
                rows[0]["text"] = SetOutName(rows[0]);

            }
        }

        /// <summary>
        /// Builds an output display name by concatenating up to three localized fragments, one each
        /// for site, side and speaker code. Codes with no case add nothing; for example site 0,
        /// side 1 and speaker 3 give GetText("C0007") + GetText("C0011") + GetText("C0012").
        /// byte.Parse throws if a column holds text that is not a number from 0 to 255.
        /// </summary>
        public static string SetOutName(DataRow outrow)
        {
            string outName = "";
            byte site = byte.Parse(outrow["site"].ToString());
            byte side = byte.Parse(outrow["side"].ToString());
            byte spk = byte.Parse(outrow["spk"].ToString());
            // The cases are not in numeric order of their text keys: site 2 uses C0008 and site 1
            // uses C0009.
            switch (site)
            {
                case 0:
                    outName += GetText("C0007"); 
                    break;
                case 2:
                    outName +=  GetText("C0008");
                    break;
                case 1:
                    outName +=  GetText("C0009");
                    break;
               
            }

            switch (side)
            {
                case 0:
                    outName +=  GetText("C0010");
                    break;
                case 1:
                    outName +=  GetText("C0011");
                    break;
            }
            // Speaker codes 1 to 7 map to text keys out of sequence, for example code 3 to C0012
            // and code 7 to C0014.
            switch (spk)
            {
                case 5:  
                    outName +=  GetText("C0017");
                    break;
                case 1:
                    outName +=  GetText("C0013");
                    break;
                case 4:
                    outName +=  GetText("C0015");
                    break;
                case 2:
                    outName +=  GetText("C0016");
                    break;
                case 3:
                    outName +=  GetText("C0012");
                    break;
                case 7:
                    outName +=  GetText("C0014");
                    break;
                case 6:
                    outName +=  GetText("C0018");
                    break;
            }
            return outName;
        }
        /// <summary>
        /// Finds the output paired with schn on the opposite side: same site and speaker code, side
        /// flipped. For a row with site 1, side 0 and speaker 2 it searches "site=1 and side=1 and
        /// spk=2" and returns that row's chn. An empty string comes back for speaker code 7 or when
        /// no partner row exists.
        /// </summary>
        public static string GetLrOtherChn(string schn)
        {
            string otherChn = "";
            // schn must have a row in OutSetDt, since currSelect[0] is read without a length
            // check.
            DataRow[] currSelect = OutSetDt.Select("chn='" + schn + "'");

            byte site = System.Convert.ToByte(currSelect[0]["site"].ToString());
            byte side = System.Convert.ToByte(currSelect[0]["side"].ToString());
            byte spk = System.Convert.ToByte(currSelect[0]["spk"].ToString());
            if(spk == 7)
            return "";
            // Side 0 maps to 1 and every other side value maps to 0, so side 1 pairs with side 0.
            byte side1 = 0;
            if(side == 0)
            side1 = 1;
            DataRow[] RLDatas = OutSetDt.Select("site=" + site + " and side=" + side1 + " and spk=" + spk);
            if(RLDatas.Length > 0)
            otherChn = RLDatas[0]["chn"].ToString();
            return otherChn;
        }

        /// <summary>
        /// Picks the output mode row for the current device by filtering OutModeDt on lowtype and
        /// route, both derived from its mode settings. Returns null when no device is current or no
        /// row matches; OutModeDt itself must already be loaded.
        /// </summary>
        public static DataRow GetOutMode()
        {
            if (CSysMess.CurDevRow == null)
            {
                return null;
            }
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            string mode="";
              // Modes 0 and 2 use the input source mode for both columns, mode 1 takes route from
              // the high-level mode, and any other value takes route from the aux mode. For
              // example mode 1 with high-level mode 3 gives "lowtype='1' and route='3'".
              switch (dm.InSrcMode.InSrcMode.Mode)
              {
                  case 0:
                      mode = "lowtype='" + dm.InSrcMode.InSrcMode.Mode + "' and route='" + dm.InSrcMode.InSrcMode.Mode + "'";
                     break;
                  case 1:
                      mode = "lowtype='" + dm.InSrcMode.InSrcMode.Mode + "' and route='" + dm.HiLevelMode.HiLevelMode.Mode + "'";
                     break;
                  case 2:
                      mode = "lowtype='" + dm.InSrcMode.InSrcMode.Mode + "' and route='" + dm.InSrcMode.InSrcMode.Mode + "'";
                      break;
                  default:
                      mode = "lowtype='" + dm.InSrcMode.InSrcMode.Mode + "' and route='" + dm.AuxMode.AuxMode.Mode + "'";
                     break;
              }
            DataRow[] drs=OutModeDt.Select(mode);
            if (drs == null || drs.Length == 0)
            {
                return null;
            }
            return drs[0];
        }   
        /// <summary>
        /// Same lookup as GetOutMode, but driven by the input source mix mode; the route chosen for
        /// each case follows the same pattern.
        /// </summary>
        public static DataRow GetMixMode()
        {
            if (CSysMess.CurDevRow == null)
            {
                return null;
            }
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            string mode = "";
            switch (dm.InSrcMix.Mix.Mode)
            {
                case 0:
                    mode = "lowtype='" + dm.InSrcMix.Mix.Mode + "' and route='" + dm.InSrcMix.Mix.Mode + "'";
                    break;
                case 1:
                    mode = "lowtype='" + dm.InSrcMix.Mix.Mode + "' and route='" + dm.HiLevelMode.HiLevelMode.Mode + "'";
                    break;
                case 2:
                    mode = "lowtype='" + dm.InSrcMix.Mix.Mode + "' and route='" + dm.InSrcMix.Mix.Mode + "'";
                    break;
                default:
                    mode = "lowtype='" + dm.InSrcMix.Mix.Mode + "' and route='" + dm.AuxMode.AuxMode.Mode + "'";
                    break;
            }
            DataRow[] drs= OutModeDt.Select(mode);
            if (drs == null || drs.Length == 0)
            {
                return null;
            }
            return drs[0];
        }
        #endregion

        #region 复制滤波器
        /// <summary>
        /// 复制滤波器,包括高低通，参数均衡
        /// </summary>
        public static void CopyFilter(string Ex, DataRow dr, string chn)
        {
            // Snapshots a channel's high-pass, low-pass and PEQ settings into CopyDic, replacing
            // any earlier copy under the same key. The key uses CSysMess.CurDevRow's product id,
            // not dr's, so a current device must be selected.
            if (dr == null)
            {
                return;
            }
            DevMess dm = dr["mess"] as DevMess;
            string key = Ex + CSysMess.CurDevRow["proid"];
            List<object> filters = new List<object>();
            // A channel without a high-pass or low-pass entry stores a new ProHlpf instead, so the
            // list always has three items in fixed positions for PrasteFilter.
            ProHlpf hpf = new ProHlpf();
            if (dm.HpfList.ContainsKey(chn))
            {
                hpf = dm.HpfList[chn];
            }
            ProHlpf lpf = new ProHlpf();
            if (dm.LpfList.ContainsKey(chn))
            {
                lpf = dm.LpfList[chn];
            }
            // The stored items are the device's own filter objects and PEQ array, not clones, so
            // edits made to the source channel after copying are what a later paste applies.
            filters.Add(hpf);
            filters.Add(lpf);
            // PeqList must contain chn; unlike the two filters it has no ContainsKey check, so a
            // missing channel throws here.
            filters.Add(dm.PeqList[chn]);
            if (CopyDic.ContainsKey(key))
            {
                CopyDic[key] = filters;
            }
            else
            {
                CopyDic.Add(key, filters);
            }
        }

        public static void PrasteFilter(string Ex, DataRow dr, string chn)
        {
            // The key is rebuilt the same way as in CopyFilter; the dictionary indexer throws if
            // nothing was copied under this prefix and product id.
            string key = Ex + CSysMess.CurDevRow["proid"];
            List<object> filters = CopyDic[key] as List<object>;

            DevMess dm = dr["mess"] as DevMess;
            // Only Bypass, Fc and Type are copied, into the target's existing filter objects, so
            // references to those objects held elsewhere keep pointing at the updated values. A
            // frame is built after each filter change.
            if (dm.HpfList.ContainsKey(chn))
            {
                ProHlpf hpf = (ProHlpf)filters[0];
                dm.HpfList[chn].Hlpf.Bypass = hpf.Hlpf.Bypass;
                dm.HpfList[chn].Hlpf.Fc = hpf.Hlpf.Fc;
                dm.HpfList[chn].Hlpf.Type = hpf.Hlpf.Type;
                FrameBuild.BuildFrame(dr, dm.HpfList[chn], 5, false);
            }
            if (dm.LpfList.ContainsKey(chn))
            {
                ProHlpf hpf = (ProHlpf)filters[1];
                dm.LpfList[chn].Hlpf.Bypass = hpf.Hlpf.Bypass;
                dm.LpfList[chn].Hlpf.Fc = hpf.Hlpf.Fc;
                dm.LpfList[chn].Hlpf.Type = hpf.Hlpf.Type;
               FrameBuild.BuildFrame(dr, dm.LpfList[chn], 5, false);
            }
            // The loop runs over the copied array's length, so the target channel needs at least
            // as many PEQ bands as the source. Each band gets its five fields copied and then its
            // own frame.
            ProPeq[] eqs = (ProPeq[])(filters[2]);
            for (int i = 0; i < eqs.Length; i++)
            {
                dm.PeqList[chn][i].Peq.Bypass = eqs[i].Peq.Bypass;
                dm.PeqList[chn][i].Peq.Fc = eqs[i].Peq.Fc;
                dm.PeqList[chn][i].Peq.Gain = eqs[i].Peq.Gain;
                dm.PeqList[chn][i].Peq.Q = eqs[i].Peq.Q;
                dm.PeqList[chn][i].Peq.Type = eqs[i].Peq.Type;
               FrameBuild.BuildFrame(dr, dm.PeqList[chn][i], 5, false);
            }
        }
        #endregion

        #region 检查菜单
        /// <summary>
        /// Enables the paste item for each copy-buffer entry that belongs to dr's product. With key
        /// "CopyEq_123" the text becomes "PasteEq_123", splits into "PasteEq" and "123", and when
        /// dr's proid is 123 the item "cm_PasteEq" is enabled if the menu has it. Items are only
        /// enabled here; none are disabled.
        /// </summary>
        public static void CheckCMenu(MyContextMenuStrip CMenu, DataRow dr)
        {
            Control sourceCtr=CMenu.SourceControl;
            foreach (string key in CopyDic.Keys)
            {
                string[] keys = key.Replace("Copy", "Paste").Split('_');
                if (keys == null || keys.Length != 2)
                {
                    continue;
                }
                if (keys[1] != dr["proid"].ToString())
                {
                    continue;
                }
                string pasteKey = "cm_" + keys[0];
                if (CMenu.Items.ContainsKey(pasteKey))
                {
                    CMenu.Items[pasteKey].Enabled = true;
                }
            }
        }
        #endregion

        #region 窗体菜单
        /// <summary>
        /// 菜单初始化
        /// </summary>
        public static void InitilSystemSet(Form f)
        {
            // Only administrators get the maintenance context menu; every form, admin or not,
            // still gets its localized text through SetText at the end.
            if (CSysMess.IsAdmin)
            {
                if (!CSysMess.IsAdmin)  
                {
                    return;
                }
                // The five items share item_Click and carry the form in Tag; the handler
                // dispatches on each item's Name, so the Name strings here must match the ones it
                // tests.
                MyContextMenuStrip cMenu = new MyContextMenuStrip();
                cMenu.RadiusStyle = RoundStyle.None;
                cMenu.ItemRadiusStyle = RoundStyle.None;
                
                ToolStripMenuItem frmItem = new ToolStripMenuItem();
                frmItem.Name = "Form";
                frmItem.Text = "窗体语言设置";
                frmItem.Tag = f;
                frmItem.Click += item_Click;
                cMenu.Items.Add(frmItem);

                ToolStripMenuItem messBoxItem = new ToolStripMenuItem();
                messBoxItem.Name = "FrmMessBox";
                messBoxItem.Text = "提示语言设置";
                messBoxItem.Tag = f;
                messBoxItem.Click += item_Click;
                cMenu.Items.Add(messBoxItem);

                ToolStripMenuItem controlItem = new ToolStripMenuItem();
                controlItem.Name = "Control";
                controlItem.Text = "控件语言设置";
                controlItem.Tag = f;
                controlItem.Click += item_Click;
                cMenu.Items.Add(controlItem);

                ToolStripMenuItem indexItem = new ToolStripMenuItem();
                indexItem.Name = "ModIndex";
                indexItem.Text = "模块地址维护";
                indexItem.Tag = f;
                indexItem.Click += item_Click;
                cMenu.Items.Add(indexItem);

                ToolStripMenuItem paramItem = new ToolStripMenuItem();
                paramItem.Name = "Param";
                paramItem.Text = "默认参数维护";
                paramItem.Tag = f;
                paramItem.Click += item_Click;
                cMenu.Items.Add(paramItem);
                // Assigning ContextMenuStrip replaces any context menu the form already had.
                f.ContextMenuStrip=cMenu;
            }
            SetText(f);
        }
        static void item_Click(object sender, EventArgs e)
        {
            // Dispatches on the item Name: "Form" opens FrmLanguageSet for the tagged form,
            // "ModIndex" and "Param" open their editors, and "FrmMessBox" and "Control" both open
            // FrmLanguageSetb with the item name, differing only in caption. Every dialog is
            // modal, so the handler returns only once it is closed.
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            Form f = item.Tag as Form;
            if (item.Name == "Form")
            {
                FrmLanguageSet FLanguage = new FrmLanguageSet(f);
                FLanguage.ShowDialog();
            }
            else if (item.Name == "ModIndex")
            {
                FrmModIndex fmi = new FrmModIndex();
                fmi.ShowDialog();
            }
            else if (item.Name == "Param")
            {
                FrmParam fp = new FrmParam();
                fp.ShowDialog();
            }
            else
            {
                if (item.Name == "FrmMessBox")
                {
                    FrmLanguageSetb bFLanguage = new FrmLanguageSetb(item.Name);
                    bFLanguage.Text = "提示语言设置";
                    bFLanguage.ShowDialog();
                }
                else
                {
                    FrmLanguageSetb FLanguage = new FrmLanguageSetb(item.Name);
                    FLanguage.Text = "控件语言设置";
                    FLanguage.ShowDialog();
                }

            }
        }
        #endregion

        #region 当前语言
        /// <summary>
        /// 获取语言文本
        /// </summary>
        public static string GetText(string textIndex)
        {
            // Looks up control-level text: rows with frm 'Control', cname equal to textIndex and
            // texttype 2. Returns the first match's ctext, or an empty string when the text table
            // is not loaded or nothing matches.
            string sText="";
            if (CSysMess.TextDt == null)
            {
                return sText;
            }
            DataRow[] drs = CSysMess.TextDt.Select("frm='Control' and cname='" + textIndex + "' and texttype=2");
            if (drs.Length == 0)
            {
                return sText;
            }
            sText = drs[0]["ctext"].ToString();
            return sText;
        }
        public static string GetText(string frm, string textIndex)
        {
            // Same lookup as the one-argument overload, but with a caller-chosen frm value in
            // place of 'Control'.
            string sText = "";
            if (CSysMess.TextDt == null)
            {
                return sText;
            }
            DataRow[] drs = CSysMess.TextDt.Select("frm='"+frm+ "' and cname='" + textIndex + "' and texttype=2");
            if (drs.Length == 0)
            {
                return sText;
            }
            sText = drs[0]["ctext"].ToString();
            return sText;
        }
        /// <summary>
        /// 设置语言文本
        /// </summary>
        public static void SetText(Form frm)
        {
            // Text table column names: ctext holds the main text, tptext the tooltip and lbltext
            // the label text.
            string CH = "ctext";
            string TPH = "tptext";
            string LBLH = "lbltext";
            if (CSysMess.TextDt == null)
            {
                return;
            }
            // The row whose cname equals the form's own Name supplies the form caption.
            DataRow[] drs = CSysMess.TextDt.Select("frm='" + frm.Name + "' and cname='" + frm.Name + "'");
            if (drs.Length > 0)
            {
                frm.Text = drs[0][CH].ToString();
            }
            // Every row for this form is then matched by cname against controls anywhere in the
            // control tree, since Find searches all children. Rows with no matching control are
            // skipped, and only the first control found is updated.
            drs = CSysMess.TextDt.Select("frm='" + frm.Name + "'");
            foreach (DataRow dr in drs)
            {
                Control[] ct = frm.Controls.Find(dr["cname"].ToString(), true);
                if (ct.Length == 0)
                {
                    continue;
                }
                Control ctr = ct[0];
                // The type tests run in order and the first matching branch wins, so a
                // MyImageButton is handled before the IText, Button and Label branches and is the
                // only one that also gets a tooltip. Controls of any other type are left
                // unchanged.
                if (ctr is Form)
                {
                    Form cform = ctr as Form;
                    cform.Text = dr[CH].ToString();
                }
                else if (ctr is MyImageButton)
                {
                    MyImageButton MyImageButton = ctr as MyImageButton;
                    MyImageButton.Text = dr[CH].ToString();
                    MyImageButton.ToolTipText = dr[TPH].ToString();
                }
                else if (ctr is IText)
                {
                    IText Text = ctr as IText;
                    Text.Text = dr[CH].ToString();
                    Text.SetLableText(dr[LBLH].ToString());
                }
                else if (ctr is Button)
                {
                    Button Button = ctr as Button;
                    Button.Text = dr[CH].ToString();
                }
                else if (ctr is Label)
                {
                    Label Label = ctr as Label;
                    Label.Text = dr[CH].ToString();
                }
                else if (ctr is HeadButton)
                {
                    // Refresh forces an immediate repaint with the new text.
                    HeadButton Button = ctr as HeadButton;
                    Button.Text = dr[CH].ToString();
                    Button.Refresh();
                }
                else if (ctr is RichTextBox)
                {
                    RichTextBox RText = ctr as RichTextBox;
                    RText.Text = dr[CH].ToString();
                }
                else if (ctr is TextBox)
                {
                    TextBox RText = ctr as TextBox;
                    RText.Text = dr[CH].ToString();
                }
            }
        }
        #endregion

        #region 系统参数
        /// <summary>
        /// 系统初始化
        /// </summary>
        public static  void InitiSystemSet()
        {
            try
            {
                // Settings are stored in SystemSet.dat next to the executable. When the file
                // exists it is deserialized and its port, baud rate and language are copied into
                // CSysMess; otherwise defaults are built and written through
                // CCommon.SaveSystemSet, so the file exists on the next start. If the file holds
                // something other than a SystemSet, the cast yields null and the following read
                // throws into the catch, which only logs the error.
                string uPath = Application.StartupPath + "\\SystemSet.dat";
                if (File.Exists(uPath))
                {
                    using (FileStream FsRead = new FileStream(uPath, FileMode.Open, FileAccess.Read))
                    {
                        byte[] buffer = new byte[FsRead.Length];
                        FsRead.Read(buffer, 0, (int)FsRead.Length);
                        FsRead.Close();
                        object dm = ObjHelper.DeserializeObject(buffer);
                        CSysMess.SystemSet = dm as SystemSet;
                        CSysMess.Port = CSysMess.SystemSet.Port;
                        CSysMess.BaudRate=CSysMess.SystemSet.BaudRate;
                        CSysMess.SysLang = CSysMess.SystemSet.SysLang;
                    }
                }
                else
                {
                    // Defaults: automatic device scan on, auto save and reopening the last file
                    // off, 115200 baud, no port and language L001. The other fields are assigned
                    // without further use here.
                    CSysMess.SystemSet = new SystemSet();
                    CSysMess.SystemSet.AutoScanDevice = true;
                    CSysMess.SystemSet.AutoSave = false;
                    CSysMess.SystemSet.OpenLastFile = false;
                    CSysMess.SystemSet.BaudRate = 115200;
                    CSysMess.SystemSet.Port = "";
                    CSysMess.SystemSet.AppLanguage = 0;
                    CSysMess.SystemSet.PersonalColor = 12;
                    CSysMess.SystemSet.NetWorkColor = 0;
                    CSysMess.SystemSet.SysLang = "L001";
                    CSysMess.SysLang = CSysMess.SystemSet.SysLang;
                    CSysMess.BaudRate=CSysMess.SystemSet.BaudRate;
                    DevOperate.CCommon.SaveSystemSet();
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(CSysMess.DBConnectString, ex);
            }
        }
        #endregion

        #region 模块地址表
        /// <summary>
        /// Maps each product id to its module address table, parsed from an XML string in
        /// ModuleTable by CCommon.XmlStrToDt. Ids are written as hex strings and parsed in base 16,
        /// so "0x01020201" becomes 16908801. Each id is added once; a repeated id would make
        /// Dictionary.Add throw. ResolveRow looks these tables up by a preset's Proid through
        /// CSysMess.ModuleDt.
        /// </summary>
        public static Dictionary<uint, DataTable> LoadModuleDt()
        {
            Dictionary<uint, DataTable> dt = new Dictionary<uint, DataTable>();

            DataTable DA3013A = CCommon.XmlStrToDt(ModuleTable.DA3013A);
            dt.Add(Convert.ToUInt32("0x01020A02", 16), DA3013A);
            DataTable DA3022A = CCommon.XmlStrToDt(ModuleTable.DA3022A);
            dt.Add(Convert.ToUInt32("0x01020201", 16), DA3022A);
            DataTable DA3024A = CCommon.XmlStrToDt(ModuleTable.DA3024A);
            dt.Add(Convert.ToUInt32("0x01020301", 16), DA3024A);
            DataTable DA3013B = CCommon.XmlStrToDt(ModuleTable.DA3013B);
            dt.Add(Convert.ToUInt32("0x01020A01", 16), DA3013B);
            DataTable DA3022B = CCommon.XmlStrToDt(ModuleTable.DA3022B);
            dt.Add(Convert.ToUInt32("0x01020202", 16), DA3022B);
            DataTable DA3024B = CCommon.XmlStrToDt(ModuleTable.DA3024B);
            dt.Add(Convert.ToUInt32("0x01020302", 16), DA3024B);

            DataTable DA3044 = CCommon.XmlStrToDt(ModuleTable.DA3044);
            dt.Add(Convert.ToUInt32("0x01020401", 16), DA3044);
            DataTable DA3046 = CCommon.XmlStrToDt(ModuleTable.DA3046);
            dt.Add(Convert.ToUInt32("0x01020501", 16), DA3046);
            DataTable DA3048 = CCommon.XmlStrToDt(ModuleTable.DA3048);
            dt.Add(Convert.ToUInt32("0x01020B01", 16), DA3048);
            DataTable DA3088 = CCommon.XmlStrToDt(ModuleTable.DA3088);
            dt.Add(Convert.ToUInt32("0x01020601", 16), DA3088);
            return dt;
        }

        #endregion

        #region 默认参数表
        /// <summary>
        /// 加载默认设置
        /// </summary>
        public static Dictionary<uint, DataTable> LoadDefValueDt()
        {
            // Uses the same product ids as LoadModuleDt, mapped to default-parameter tables from
            // DevDefParmTable. Only the insertion order differs, which does not affect lookups by
            // key.
            Dictionary<uint, DataTable> dt = new Dictionary<uint, DataTable>();

            DataTable DA3013A = CCommon.XmlStrToDt(DevDefParmTable.DA3013A);
            dt.Add(Convert.ToUInt32("0x01020A02", 16), DA3013A);
            DataTable DA3013B = CCommon.XmlStrToDt(DevDefParmTable.DA3013B);
            dt.Add(Convert.ToUInt32("0x01020A01", 16), DA3013B);
            DataTable DA3022A = CCommon.XmlStrToDt(DevDefParmTable.DA3022A);
            dt.Add(Convert.ToUInt32("0x01020201", 16), DA3022A);
            DataTable DA3022B = CCommon.XmlStrToDt(DevDefParmTable.DA3022B);
            dt.Add(Convert.ToUInt32("0x01020202", 16), DA3022B);
            DataTable DA3024A = CCommon.XmlStrToDt(DevDefParmTable.DA3024A);
            dt.Add(Convert.ToUInt32("0x01020301", 16), DA3024A);
            DataTable DA3024B = CCommon.XmlStrToDt(DevDefParmTable.DA3024B);
            dt.Add(Convert.ToUInt32("0x01020302", 16), DA3024B);

            DataTable DA3044 = CCommon.XmlStrToDt(DevDefParmTable.DA3044);
            dt.Add(Convert.ToUInt32("0x01020401", 16), DA3044);
            DataTable DA3046 = CCommon.XmlStrToDt(DevDefParmTable.DA3046);
            dt.Add(Convert.ToUInt32("0x01020501", 16), DA3046);
            DataTable DA3048 = CCommon.XmlStrToDt(DevDefParmTable.DA3048);
            dt.Add(Convert.ToUInt32("0x01020B01", 16), DA3048);
            DataTable DA3088 = CCommon.XmlStrToDt(DevDefParmTable.DA3088);
            dt.Add(Convert.ToUInt32("0x01020601", 16), DA3088);
            return dt;
        }
        #endregion

        #region 文件读写
        /// <summary>
        /// Snapshots a device's current parameters into a DevArchive of arrays. Per-channel
        /// dictionaries are flattened into arrays indexed by each channel's position in InputNames
        /// or OutputNames, and every entry is cloned, so the archive shares no parameter objects
        /// with the live device. TbCurrPreset reads archives back by those same positions.
        /// </summary>
        public static DevArchive BuildArchive(DataRow dr)
        {
            DevMess dm = dr["mess"] as DevMess;
            DevArchive archive = new DevArchive();
            //特性模块
            archive.DevSineWave = dm.DevSineWave.Clone() as ProSineWave;
            archive.DevPinkNoise = dm.DevPinkNoise.Clone() as ProPinkNoise;
            archive.DevWhiteNoise = dm.DevWhiteNoise.Clone() as ProWhiteNoise;
            archive.RouteMode = dm.RouteMode.Clone() as ProRouteMode;
            // Mixer and input-mode names are stored so their arrays can later be read back in the
            // same key order.
            archive.InputModeNameList = dm.InputModeList.Keys.ToArray().Clone() as string[];
            archive.MixerNameList = dm.MixerList.Keys.ToArray().Clone() as string[];

            archive.PresetIndex = dm.PresetIndex;
            // InDelayList is allocated only when channel In0 has a delay. The input loop writes
            // into it for every input that has a delay, so input delays are expected either from
            // In0 on or not at all.
            if (dm.DelayList.ContainsKey("In0"))
            {
                archive.InDelayList = new ProDelay[dm.InputNum];
            }
            archive.OutDelayList = new ProDelay[dm.OutputNum];
            archive.InGainList = new ProGain[dm.InputNum];
            archive.OutGainList = new ProGain[dm.OutputNum];
            archive.InPeqCount = dm.InPeqCount;
            archive.InPeqList = new ProPeq[dm.InputNum, dm.InPeqCount];
            archive.OutPeqList = new ProPeq[dm.OutputNum, dm.OutPeqCount];
            archive.NgBypassList = new ProBypass[dm.InputNum];
            archive.NoiseGateList = new ProRmsDrc[dm.InputNum];
            archive.ClipList = new ProPeakDrc[dm.OutputNum];
            archive.ClipBypassList = new ProBypass[dm.OutputNum];
            archive.CompBypassList = new ProBypass[dm.OutputNum];
            // CompList is allocated only for devices with compressors, while CompBypassList is
            // always allocated; the output loop fills both only for channels that have a
            // compressor.
            if (dm.CompList.Keys.Count > 0)
            {
                archive.CompList = new ProRmsDrc[dm.OutputNum];
            }
            archive.HpfList = new ProHlpf[dm.OutputNum];
            archive.LpfList = new ProHlpf[dm.OutputNum];
            archive.MixerList = new ProMixer[archive.MixerNameList.Length];
            if (dm.InputModeList.Keys.Count > 0)
            {
                archive.InputModeList = new ProInputMode[dm.InputModeList.Keys.Count];
                archive.InputModeNameList = dm.InputModeList.Keys.ToArray().Clone() as string[];
                for (int i = 0; i < archive.InputModeNameList.Length; i++)
                {
                    archive.InputModeList[i] = ((dm.InputModeList[archive.InputModeNameList[i]] as ProInputMode).Clone() as ProInputMode);
                }
            }
            //输入参数
            for (int i = 0; i < dm.InputNames.Keys.Count; i++)
            {
                string chn = dm.InputNames.Keys.ToArray()[i];
                archive.InGainList[i] = dm.GainList[chn].Clone() as ProGain;
                archive.NgBypassList[i] = (dm.NgBypassList[chn].Clone() as ProBypass);
                archive.NoiseGateList[i] = dm.NoiseGateList[chn].Clone() as ProRmsDrc;
                if (dm.DelayList.ContainsKey(chn))
                {
                    archive.InDelayList[i] = dm.DelayList[chn].Clone() as ProDelay;
                }
                for (int j = 0; j < dm.InPeqCount; j++)
                {
                    archive.InPeqList[i, j] = dm.PeqList[chn][j].Clone() as ProPeq;
                }
            }
            //输出参数
            for (int i = 0; i < dm.OutputNames.Keys.Count; i++)
            {
                string chn = dm.OutputNames.Keys.ToArray()[i];
                archive.OutDelayList[i] = dm.DelayList[chn].Clone() as ProDelay;
                archive.OutGainList[i] = dm.GainList[chn].Clone() as ProGain;
                archive.ClipList[i] = dm.ClipList[chn].Clone() as ProPeakDrc;
                archive.ClipBypassList[i] = dm.ClipBypassList[chn].Clone() as ProBypass;
                if (dm.CompList.ContainsKey(chn))
                {
                    archive.CompList[i] = dm.CompList[chn].Clone() as ProRmsDrc;
                    archive.CompBypassList[i] = dm.CompBypassList[chn].Clone() as ProBypass;
                }
                archive.HpfList[i] = dm.HpfList[chn].Clone() as ProHlpf;
                archive.LpfList[i] = dm.LpfList[chn].Clone() as ProHlpf;
                for (int j = 0; j < dm.OutPeqCount; j++)
                {
                    archive.OutPeqList[i, j] = dm.PeqList[chn][j].Clone() as ProPeq;
                }
            }
            //混音器
            for (int i = 0; i < archive.MixerNameList.Length; i++)
            {
                archive.MixerList[i] = dm.MixerList[archive.MixerNameList[i]].Clone() as ProMixer;
            }
            return archive;
        }
    
        /// <summary>
        /// Converts a project row and its DevMess into a serializable DevPreset for project files.
        /// Unlike BuildArchive, most parameter objects are stored by reference rather than cloned;
        /// only the test signals, route mode and EQ preset bands are cloned. ResolveRow pairs
        /// ClipList, HpfList and similar arrays with OutChannelList by index, so each of these
        /// dictionaries must enumerate in the same channel order as OutputNames.
        /// </summary>
        public static DevPreset BuildDevSet(DataRow dr)
        {
            DevMess dm = dr["mess"] as DevMess;
            DevPreset ps = new DevPreset();
            ps.BootPreset = dm.BootPreset;
            ps.PresetFlag = dm.PresetFlag;
            ps.CurrentPreset = dm.CurrentPreset;
            ps.DevSineWave = dm.DevSineWave.Clone() as ProSineWave;
            ps.DevPinkNoise = dm.DevPinkNoise.Clone() as ProPinkNoise;
            ps.DevWhiteNoise = dm.DevWhiteNoise.Clone() as ProWhiteNoise;
            ps.RouteMode = dm.RouteMode.Clone() as ProRouteMode;
            ps.InChannelList = dm.InputNames.Keys.ToArray();
            ps.InNameList = dm.InputNames.Values.ToArray();
            ps.OutChannelList = dm.OutputNames.Keys.ToArray();
            ps.OutNameList = dm.OutputNames.Values.ToArray(); 
            ps.InputNum = ps.InChannelList.Length;
            ps.OutputNum = ps.OutChannelList.Length;
            ps.BaseMode = dm.BaseMode;
            ps.ClipBypassList = dm.ClipBypassList.Values.ToArray();
            ps.ClipList = dm.ClipList.Values.ToArray();
            ps.CompBypassList = dm.CompBypassList.Values.ToArray();
            ps.CompList = dm.CompList.Values.ToArray();
            ps.DevInf = dm.DevInf;
            ps.HpfList = dm.HpfList.Values.ToArray();
            ps.InputModeList = dm.InputModeList.Values.ToArray();
            ps.InputModeNameList = dm.InputModeList.Keys.ToArray();
            ps.LpfList = dm.LpfList.Values.ToArray();
            ps.MixerNameList = dm.MixerList.Keys.ToArray();
            ps.MixerList = dm.MixerList.Values.ToArray();
            ps.ModuleList = dm.ModuleList.ToArray();
            ps.NgBypassList = dm.NgBypassList.Values.ToArray();
            ps.NoiseGateList = dm.NoiseGateList.Values.ToArray();
            ps.PresetIndex = dm.PresetIndex;
            ps.Aarhive = dm.Aarhive;
            ps.AarhiveNames = dm.ArchiveNames;
            // These unboxing casts require the exact stored types, ushort for addr, uint for proid
            // and int for xh; any other type throws InvalidCastException.
            ps.Addr = (ushort)dr["addr"];
            ps.DevNmae = dr["devname"].ToString();
            ps.Guid = dr["guid"].ToString();
            ps.InGains = dr["ingains"].ToString();
            ps.InputList = ((List<string>)dr["inputlist"]).ToArray();
            ps.OutputList = ((List<string>)dr["outputlist"]).ToArray(); 
            ps.OutGains = dr["outgains"].ToString();
            ps.Proid = (uint)dr["proid"];
            ps.RouteList = ((List<string>)dr["routeList"]).ToArray();
            ps.Unit = dr["unit"].ToString();
            ps.Xh = (int)dr["xh"];
            ps.EqShowNum = ((List<int>)dr["eqshownum"]).ToArray();
            ps.CpuId = dr["cpuid"].ToString();
            // Preset arrays are laid out as [channel, preset slot, band], with
            // CSysMess.EqPresetCount slots per channel.
            ps.InEqPreset = new ProPeq[dm.InputNames.Keys.Count, CSysMess.EqPresetCount, dm.InPeqCount];
            ps.OutEqPreset = new ProPeq[dm.OutputNames.Keys.Count, CSysMess.EqPresetCount, dm.OutPeqCount];
            ps.HpfPreset = new ProHlpf[dm.OutputNames.Keys.Count, CSysMess.EqPresetCount];
            ps.LpfPreset = new ProHlpf[dm.OutputNames.Keys.Count, CSysMess.EqPresetCount];
            ps.InEqPresetNames = new string[dm.InputNames.Keys.Count,CSysMess.EqPresetCount];
            ps.OutEqPresetNames = new string[dm.OutputNames.Keys.Count, CSysMess.EqPresetCount];
            // Input delays are collected only for inputs that have one, so InDelayList is packed:
            // entry i matches input i only if every earlier input has a delay. For three inputs
            // where only In0 and In1 have delays, it has two entries.
            List<ProDelay> dl = new List<ProDelay>();
            ps.OutDelayList = new ProDelay[ps.OutputNum];
            ps.InGainList = new ProGain[ps.InputNum];
            ps.OutGainList = new ProGain[ps.OutputNum];
            ps.InPeqCount = dm.InPeqCount;
            ps.InPeqList = new ProPeq[ps.InputNum, ps.InPeqCount];
            ps.OutPeqCount = dm.OutPeqCount;
            ps.OutPeqList = new ProPeq[ps.OutputNum, ps.OutPeqCount];
            ps.InVuList = new ProDspVu[ps.InputNum];
            List<ProDspVu> rdvu = new List<ProDspVu>();
            for (int i = 0; i < ps.InChannelList.Length; i++)
            {
                string chn = ps.InChannelList[i];
                if (dm.DelayList.ContainsKey(chn))
                {
                    dl.Add(dm.DelayList[chn]);
                }
                ps.InGainList[i] = dm.GainList[chn];
                if (i < ps.InVuList.Length)
                {
                    // Every input must have a VU entry in DspVuList, since it is read without a
                    // ContainsKey check.
                    ps.InVuList[i] = dm.DspVuList[chn];
                }
                for (int j = 0; j < ps.InPeqCount; j++)
                {
                    ps.InPeqList[i,j] = dm.PeqList[chn][j];
                }
                for (int j = 0; j < CSysMess.EqPresetCount; j++)
                {
                    for (int k = 0; k < dm.InPeqCount; k++)
                    {
                        // Empty preset bands stay null in the preset array, and ResolveRow keeps
                        // them null when reading back.
                        if (dm.EqPreset[chn][j, k] != null)
                        {
                            ps.InEqPreset[i,j,k] = dm.EqPreset[chn][j, k].Clone() as ProPeq;
                        }
                    }
                    ps.InEqPresetNames[i, j] = dm.EqPresetNames[chn][j];
                }
            }
            for (int i = 0; i < ps.OutputNum; i++)
            {
                string chn = ps.OutChannelList[i];
                ps.OutDelayList[i] = dm.DelayList[chn];
                ps.OutGainList[i] = dm.GainList[chn];
                // Output VU entries are packed the same way as input delays, collected only for
                // outputs that have one.
                if (dm.DspVuList.ContainsKey(chn))
                {
                    rdvu.Add(dm.DspVuList[chn]);
                }
                for (int j = 0; j < ps.OutPeqCount;j++)
                {
                    ps.OutPeqList[i,j] = dm.PeqList[chn][j];
                }
                for (int j = 0; j < CSysMess.EqPresetCount; j++)
                {
                    for (int k = 0; k < dm.OutPeqCount; k++)
                    {
                        if (dm.EqPreset[chn][j, k] != null)
                        {
                            ps.OutEqPreset[i, j, k] = dm.EqPreset[chn][j, k].Clone() as ProPeq;
                        }
                    }
                    ps.HpfPreset[i, j] = dm.HpfPreset[chn][j];
                    ps.LpfPreset[i, j] = dm.LpfPreset[chn][j];
                    ps.OutEqPresetNames[i, j] = dm.EqPresetNames[chn][j];
                }
            }
            ps.OutVuList=rdvu.ToArray();
            ps.InDelayList = dl.ToArray();
            return ps;
        }

        /// <summary>
        /// Saves the whole project: each ProjectDt row becomes a DevPreset, and the presets are
        /// wrapped with the project mode in a SysPreset, serialized and written over the file at
        /// path. On success it marks the project saved with that path and returns true; on any
        /// exception it logs the error and returns false, leaving Saved and SavePath unchanged.
        /// </summary>
        public static bool PcSave(string path)
        {
            bool ok = false;
            try
            {
                // AcceptChanges commits pending edits and removes rows marked deleted from the
                // collection, so the loop below only reads rows whose values are accessible.
                CSysMess.ProjectDt.AcceptChanges();
                DevPreset[] pss = new DevPreset[CSysMess.ProjectDt.Rows.Count];
                for (int i = 0; i < CSysMess.ProjectDt.Rows.Count; i++)
                {
                    DevMess dm = CSysMess.ProjectDt.Rows[i]["mess"] as DevMess;
                    pss[i] = BuildDevSet(CSysMess.ProjectDt.Rows[i]);
                }
                SysPreset pc = new SysPreset();
                pc.ProMode = CSysMess.ProMode;
                pc.sPreset = pss;
                byte[] buffer = ObjHelper.SerializeObject(pc);
                FileStream dbFile = new FileStream(path, FileMode.Create);
                dbFile.Write(buffer, 0, buffer.Length);
                dbFile.Flush();
                dbFile.Close();
                CSysMess.Saved = true;
                CSysMess.SavePath = path;
                ok = true;
            }
            catch (Exception ex)
            {
                ok = false;
                LogHelper.WriteLog(CSysMess.DBConnectString, ex);
            }
            return ok;
        }
        /// <summary>
        /// 解析项目文件
        /// </summary>
        /// <param name="pcset"></param>
        public static void ResolvePcSave(SysPreset pcset)
        {
            // DevHelper.InlitTable is called before the loaded rows are added to
            // CSysMess.ProjectDt.
            DevHelper.InlitTable();//初始化设备表
            CSysMess.ProMode = pcset.ProMode;
            foreach (DevPreset ps in pcset.sPreset)
            {
                // ResolveRow only builds the row; it is added to the table here, one device per
                // preset, in file order.
                DataRow row = ResolveRow(ps);
                CSysMess.ProjectDt.Rows.Add(row);
            }
            // AcceptChanges marks the loaded rows unchanged. The first device becomes current;
            // with no rows CurDevRow is left as it was.
            CSysMess.ProjectDt.AcceptChanges();
            if (CSysMess.ProjectDt.Rows.Count > 0)
            {
                CSysMess.CurDevRow = CSysMess.ProjectDt.Rows[0];
            }
        }
        /// <summary>
        /// 解析设备模块
        /// </summary>
        public static DataRow ResolveRow(DevPreset ps)
        {
            // Reverses BuildDevSet: fills a new ProjectDt row and a fresh DevMess from the preset
            // and returns the row without adding it to the table.
            DataRow row = CSysMess.ProjectDt.NewRow();
            row["guid"] = ps.Guid;
            row["proid"] = ps.Proid;
            row["addr"] = ps.Addr;
            row["xh"] = ps.Xh;
            row["devname"] = ps.DevNmae;
            row["unit"] = ps.Unit;
            row["inputnum"] = ps.InputNum;
            row["outputnum"] = ps.OutputNum;
            row["ingains"] = ps.InGains;
            row["outgains"] = ps.OutGains;
            row["inputlist"] = ps.InputList.ToList<string>();
            row["outputlist"] = ps.OutputList.ToList<string>();
            row["routelist"] = ps.RouteList.ToList<string>();
            // CSysMess.ModuleDt and DefValueDt must hold ps.Proid, or the dictionary indexer
            // throws and the load fails.
            row["dt"] = CSysMess.ModuleDt[ps.Proid];
            row["defdt"] = CSysMess.DefValueDt[ps.Proid];
            row["eqshownum"] = ps.EqShowNum.ToList<int>();
            row["cpuid"] = ps.CpuId;
            DevMess dm = new DevMess();
            dm.BootPreset = ps.BootPreset;
            dm.CurrentPreset = ps.CurrentPreset;
            dm.PresetFlag = ps.PresetFlag;
            dm.DevPinkNoise = ps.DevPinkNoise.Clone() as ProPinkNoise;
            dm.DevSineWave = ps.DevSineWave.Clone() as ProSineWave;
            dm.DevWhiteNoise = ps.DevWhiteNoise.Clone() as ProWhiteNoise;
            dm.RouteMode = ps.RouteMode.Clone() as ProRouteMode;
            dm.BaseMode = ps.BaseMode;
            dm.DevInf = ps.DevInf;
            dm.InPeqCount = ps.InPeqCount;
            dm.InputNum = ps.InputNum;
            dm.ModuleList = ps.ModuleList.ToList<string>();
            // Loaded devices always start offline.
            dm.Online = false;
            dm.OutPeqCount = ps.OutPeqCount;
            dm.OutputNum = ps.OutputNum;
            dm.PresetIndex = ps.PresetIndex;
            dm.Aarhive = ps.Aarhive;
            dm.ArchiveNames = ps.AarhiveNames;
            //特性模块
            for (int i = 0; i < ps.InputModeList.Length; i++)
            {
                dm.InputModeList.Add(ps.InputModeNameList[i], ps.InputModeList[i]);
            }
            for (int i = 0; i < ps.MixerNameList.Length; i++)
            {
                dm.MixerList.Add(ps.MixerNameList[i], ps.MixerList[i]);
            }
            for (int i=0;i<ps.InputNum;i++)
            {
                string chn = ps.InChannelList[i];
                // Input delays come from the packed array by position, so in the three-input
                // example with only two stored delays, inputs 0 and 1 get them and input 2 gets
                // none.
                if (i < ps.InDelayList.Length)
                {
                    dm.DelayList.Add(chn, ps.InDelayList[i]);
                }
                dm.GainList.Add(chn, ps.InGainList[i]);
                dm.InputNames.Add(chn, ps.InNameList[i]);
                dm.NgBypassList.Add(chn, ps.NgBypassList[i]);
                dm.NoiseGateList.Add(chn, ps.NoiseGateList[i]);
                // VU entries are attached by position in the same way; inputs beyond the stored
                // count get no VU entry.
                if (i < ps.InVuList.Length)
                {
                    dm.DspVuList.Add(chn, ps.InVuList[i]);
                }
                ProPeq[] peqs = new ProPeq[ps.InPeqCount];
                for (int j = 0; j < ps.InPeqCount; j++)
                {
                    peqs[j] = ps.InPeqList[i, j];
                }
                dm.PeqList.Add(chn, peqs);
                // Presets are rebuilt as per-channel [slot, band] arrays; slots and names that
                // were null in the file stay null.
                ProPeq[,] pEqs = new ProPeq[CSysMess.EqPresetCount, dm.InPeqCount];
                string[] pNames = new string[CSysMess.EqPresetCount];
                for (int j = 0; j < CSysMess.EqPresetCount; j++)
                {
                    for (int k = 0; k < dm.InPeqCount; k++)
                    {
                        if (ps.InEqPreset[i,j,k] != null)
                        {
                            pEqs[j, k] = ps.InEqPreset[i,j,k];
                        }
                    }
                    if (ps.InEqPresetNames[i,j]!=null)
                    {
                        pNames[j] = ps.InEqPresetNames[i,j];
                    }
                }
                dm.EqPreset.Add(chn, pEqs);
                dm.EqPresetNames.Add(chn, pNames);
            }
            for (int i = 0; i < ps.OutputNum; i++)
            {
                dm.DelayList.Add(ps.OutChannelList[i], ps.OutDelayList[i]);
                dm.GainList.Add(ps.OutChannelList[i], ps.OutGainList[i]);
                dm.OutputNames.Add(ps.OutChannelList[i], ps.OutNameList[i]);
                dm.ClipBypassList.Add(ps.OutChannelList[i], ps.ClipBypassList[i]);
                dm.ClipList.Add(ps.OutChannelList[i], ps.ClipList[i]);
                // Compressors are matched to outputs by position: the first CompList.Length
                // outputs each receive one entry, in order.
                if (i < ps.CompList.Length)
                {
                    dm.CompList.Add(ps.OutChannelList[i], ps.CompList[i]);
                }
                dm.LpfList.Add(ps.OutChannelList[i], ps.LpfList[i]);
                dm.HpfList.Add(ps.OutChannelList[i], ps.HpfList[i]);
                if (i < ps.OutVuList.Length)
                {
                    dm.DspVuList.Add(ps.OutChannelList[i], ps.OutVuList[i]);
                }
                ProPeq[] peqs = new ProPeq[ps.OutPeqCount];
                for (int j = 0; j < ps.OutPeqCount; j++)
                {
                    peqs[j] = ps.OutPeqList[i,j];
                }
                dm.PeqList.Add(ps.OutChannelList[i], peqs);
                ProPeq[,] pEqs = new ProPeq[CSysMess.EqPresetCount, dm.OutPeqCount];
                ProHlpf[] pHpfs = new ProHlpf[CSysMess.EqPresetCount];
                ProHlpf[] pLpfs = new ProHlpf[CSysMess.EqPresetCount];
                string[] pNames = new string[CSysMess.EqPresetCount];
                for (int j = 0; j < CSysMess.EqPresetCount; j++)
                {
                    for (int k = 0; k < dm.OutPeqCount; k++)
                    {
                        if (ps.OutEqPreset[i,j, k] != null)
                        {
                            pEqs[j, k] = ps.OutEqPreset[i,j, k];
                        }
                    }
                    // A preset with no high-pass or low-pass preset arrays leaves those slots null
                    // instead of throwing.
                    if (ps.HpfPreset!=null && ps.HpfPreset[i, j] != null)
                    {
                        pHpfs[j] = ps.HpfPreset[i,j];
                    }
                    if (ps.LpfPreset != null && ps.LpfPreset[i, j] != null)
                    {
                        pLpfs[j] = ps.LpfPreset[i,j];
                    }
                    if (ps.OutEqPresetNames[i,j]!=null)
                    {
                        pNames[j] = ps.OutEqPresetNames[i,j];
                    }
                }
                dm.EqPreset.Add(ps.OutChannelList[i], pEqs);
                dm.EqPresetNames.Add(ps.OutChannelList[i], pNames);
                dm.HpfPreset.Add(ps.OutChannelList[i], pHpfs);
                dm.LpfPreset.Add(ps.OutChannelList[i], pLpfs);
            }
            // A nonzero boot preset overlays the archive at that index onto the values just built;
            // Aarhive must be long enough for that index, while a null entry is ignored by
            // TbCurrPreset.
            if (dm.BootPreset != 0)
            {
                TbCurrPreset(dm, dm.Aarhive[dm.BootPreset]);
            }
            row["mess"] = dm;
            return row;
        }

        /// <summary>
        /// 指定档案表显示
        /// </summary>
        public static void TbCurrPreset(DevMess dm, DevArchive arc)
        {
            // Applies an archive to the live device by replacing each object's inner parameter
            // block with a clone, not the wrapper objects themselves, so references to dm's
            // entries held elsewhere keep seeing the new values. A null archive leaves the device
            // unchanged.
            if (arc == null)
            {
                return;
            }
            // j follows the position of each channel in OutputNames, matching how BuildArchive
            // filled the output arrays; the input, mixer and input-mode loops below use their own
            // counters in the same way.
            int j = 0;
            foreach (string chn in dm.OutputNames.Keys)//输出通道
            {
                //限幅器
                dm.ClipBypassList[chn].Bypass = arc.ClipBypassList[j].Bypass.Clone() as Bypass;
                dm.ClipList[chn].PeakDrc = arc.ClipList[j].PeakDrc.Clone() as PeakDrc;
                //压限器参数
                if (dm.CompList.ContainsKey(chn))
                {
                    dm.CompList[chn].RmsDrc = arc.CompList[j].RmsDrc.Clone() as RmsDrc;
                    dm.CompBypassList[chn].Bypass = arc.CompBypassList[j].Bypass.Clone() as Bypass;
                }
                //时延
                dm.DelayList[chn].Delay = arc.OutDelayList[j].Delay.Clone() as Delay;
                //输出增益
                dm.GainList[chn].Gain = arc.OutGainList[j].Gain.Clone() as Gain;
                //高低通
                dm.HpfList[chn].Hlpf = arc.HpfList[j].Hlpf.Clone() as Hlpf;
                dm.LpfList[chn].Hlpf = arc.LpfList[j].Hlpf.Clone() as Hlpf;
                //参数均衡
                for (int i = 0; i < dm.OutPeqCount; i++)
                {
                    dm.PeqList[chn][i].Peq = arc.OutPeqList[j, i].Peq.Clone() as Peq;
                }
                j++;
            }
            int k = 0;
            foreach (string chn in dm.InputNames.Keys)//输入通道
            {
                // k advances for every input, and BuildArchive stored input delays at each input's
                // own index, so positions line up even when only some inputs have delays.
                if (dm.DelayList.ContainsKey(chn))
                {
                    dm.DelayList[chn].Delay = arc.InDelayList[k].Delay.Clone() as Delay;
                }
                //输入增益
                dm.GainList[chn].Gain = arc.InGainList[k].Gain.Clone() as Gain;
                //门限器
                dm.NgBypassList[chn].Bypass = arc.NgBypassList[k].Bypass.Clone() as Bypass;
                dm.NoiseGateList[chn].RmsDrc = arc.NoiseGateList[k].RmsDrc.Clone() as RmsDrc;
                //参数均衡
                for (int i = 0; i < dm.InPeqCount; i++)
                {
                    dm.PeqList[chn][i].Peq = arc.InPeqList[k, i].Peq.Clone() as Peq;
                }
                k++;
            }
                //混音器
            int h = 0;
            foreach (string chn in dm.MixerList.Keys)
            {
                dm.MixerList[chn].Mixer = arc.MixerList[h].Mixer.Clone() as Mixer;
                h++;
            }

            int p = 0;
            foreach (string chn in dm.InputModeList.Keys)
            {
                // For input modes only the mode value is copied, not the whole parameter block.
                dm.InputModeList[chn].InputMode.Mode = arc.InputModeList[p].InputMode.Mode;
                p++;
            }
            // Test signals and route mode are applied only when the archive has them; otherwise
            // the device keeps its current values.
            if (arc.DevPinkNoise != null)
            {
                dm.DevPinkNoise.PinkNoise = arc.DevPinkNoise.PinkNoise.Clone() as PinkNoise;
            }
            if (arc.DevSineWave != null)
            {
                dm.DevSineWave.SineWave = arc.DevSineWave.SineWave.Clone() as SineWave;
            }
            if (arc.DevWhiteNoise != null)
            {
                dm.DevWhiteNoise.WhiteNoise = arc.DevWhiteNoise.WhiteNoise.Clone() as WhiteNoise;
            }
            if (arc.RouteMode != null)
            {
                dm.RouteMode.DevRoute = arc.RouteMode.DevRoute.Clone() as RouteMode;
            }
        }
        #endregion

        #region 功能生成
        /// <summary>
        /// 生成设备指定参数档案功能队列
        /// </summary>
        public static Queue<DataFrame> GetDevParam(DataRow dr, ushort funIndex, byte presetIndex, bool getPresetNames)
        {
            // PresetIndex is set to presetIndex only while frames are built and reset to 0 at the
            // end. If BuildFrame throws, it stays at presetIndex. Frames are only queued, in this
            // order: preset names, clip bypass, clip, compressor, compressor bypass, delay, gain,
            // HPF, LPF, mixer, gate bypass, gate, PEQ, input modes, then sine, white and pink noise.
            DevMess dm = dr["mess"] as DevMess;
            // Frames are only built and queued here, in the order listed above; sending them is
            // left to the caller.
            Queue<DataFrame> func = new Queue<DataFrame>();
            dm.PresetIndex = presetIndex;

            if (getPresetNames)
            {
                ProPresetSave presetNames = new ProPresetSave();
                // Slot 0 is skipped. A name request is queued for each later slot whose flag is 1,
                // reusing one ProPresetSave object and giving it a new PresetNo each time.
                for (int i = 1; i < dm.PresetFlag.Length; i++)
                {
                    if (dm.PresetFlag[i] != 1)
                    {
                        continue;
                    }
                    presetNames.PresetNo = Convert.ToUInt32(i);
                    DataFrame pdfr = FrameBuild.BuildFrame(dr, presetNames, 17);
                    func.Enqueue(pdfr);
                }
            }
            //限幅器
            foreach (string chn in dm.ClipBypassList.Keys)
            {
                DataFrame dfr = FrameBuild.BuildFrame(dr, dm.ClipBypassList[chn], funIndex);
                func.Enqueue(dfr);
            }
            foreach (string chn in dm.ClipList.Keys)
            {
                DataFrame dfr = FrameBuild.BuildFrame(dr, dm.ClipList[chn], funIndex);
                func.Enqueue(dfr);
            }
            //压限器
            foreach (string chn in dm.CompList.Keys)
            {
                DataFrame dfr = FrameBuild.BuildFrame(dr, dm.CompList[chn], funIndex);
                func.Enqueue(dfr);
            }
            foreach (string chn in dm.CompBypassList.Keys)
            {
                DataFrame dfr = FrameBuild.BuildFrame(dr, dm.CompBypassList[chn], funIndex);
                func.Enqueue(dfr);
            }
            //时延
            foreach (string chn in dm.DelayList.Keys)
            {
                DataFrame dfr = FrameBuild.BuildFrame(dr, dm.DelayList[chn], funIndex);
                func.Enqueue(dfr);
            }
            //增益
            foreach (string chn in dm.GainList.Keys)
            {
                DataFrame dfr = FrameBuild.BuildFrame(dr, dm.GainList[chn], funIndex);
                func.Enqueue(dfr);
            }
            //高通
            foreach (string chn in dm.HpfList.Keys)
            {
                DataFrame dfr = FrameBuild.BuildFrame(dr, dm.HpfList[chn], funIndex);
                func.Enqueue(dfr);
            }
            //低通
            foreach (string chn in dm.LpfList.Keys)
            {
                DataFrame dfr = FrameBuild.BuildFrame(dr, dm.LpfList[chn], funIndex);
                func.Enqueue(dfr);
            }
            //混音
            foreach (string chn in dm.MixerList.Keys)
            {
                DataFrame dfr = FrameBuild.BuildFrame(dr, dm.MixerList[chn], funIndex);
                func.Enqueue(dfr);
            }
            //门限
            foreach (string chn in dm.NgBypassList.Keys)
            {
                DataFrame dfr = FrameBuild.BuildFrame(dr, dm.NgBypassList[chn], funIndex);
                func.Enqueue(dfr);
            }
            foreach (string chn in dm.NoiseGateList.Keys)
            {
                DataFrame dfr = FrameBuild.BuildFrame(dr, dm.NoiseGateList[chn], funIndex);
                func.Enqueue(dfr);
            }
            //参数均衡
            foreach (string chn in dm.PeqList.Keys)
            {
                ProPeq[] peqs = dm.PeqList[chn];
                foreach (ProPeq peq in peqs)
                {
                    DataFrame dfr = FrameBuild.BuildFrame(dr, peq, funIndex);
                    func.Enqueue(dfr);
                }
            }
            // Input-mode frames and the three test-signal frames are queued only for devices that
            // have input modes.
            if (dm.InputModeList.Keys.Count > 0)
            {
                foreach (string chn in dm.InputModeList.Keys)
                {
                    DataFrame dfr = FrameBuild.BuildFrame(dr, dm.InputModeList[chn], funIndex);
                    func.Enqueue(dfr);
                }
                DataFrame dfr1 = FrameBuild.BuildFrame(dr, dm.DevSineWave, funIndex);
                func.Enqueue(dfr1);
                DataFrame dfr2 = FrameBuild.BuildFrame(dr, dm.DevWhiteNoise, funIndex);
                func.Enqueue(dfr2);
                DataFrame dfr3 = FrameBuild.BuildFrame(dr, dm.DevPinkNoise, funIndex);
                func.Enqueue(dfr3);
            }
            dm.PresetIndex = 0;
            return func;
        }
        #endregion

        #region 自定义窗体
        /// <summary>
        /// Each Show helper opens a modal FrmMessBox with the message text key and a fixed title
        /// key: T0001 with the information icon, T0002 with question icons and T0003 with warning
        /// icons. It returns the button the user pressed.
        /// </summary>
        public static DialogResult ShowTips(string textNo)
        {
            FrmMessBox fm = new FrmMessBox(textNo, "T0001",MessageBoxButtons.OK, MessageBoxIcon.Information);
            return fm.ShowDialog();
        }
        public static DialogResult ShowWarning(string textNo)
        {
            FrmMessBox fm = new FrmMessBox(textNo, "T0003", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return fm.ShowDialog();
        }
        public static DialogResult ShowYesNoQuestion(string textNo)
        {
            FrmMessBox fm = new FrmMessBox(textNo, "T0002", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            return fm.ShowDialog();
        }
        public static DialogResult ShowYesNoWarning(string textNo)
        {
            FrmMessBox fm = new FrmMessBox(textNo, "T0003", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            return fm.ShowDialog();
        }
        public static DialogResult ShowYesNoCancelAndQuestion(string textNo)
        {
            FrmMessBox fm = new FrmMessBox(textNo, "T0002", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            return fm.ShowDialog();
        }
        public static DataTable LoadDataFromExcel()
        {
            try
            {
                // Only legacy .xls files are offered, since the Jet 4.0 provider used below reads
                // the Excel 97-2003 format.
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Filter = "Excel(*.xls)|*.xls"; //excel 2003
                ofd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                ofd.Multiselect = false;//不允许多选，如果需要，设置为true
                // Returns null when the user cancels instead of treating it as an error.
                if (ofd.ShowDialog() == DialogResult.Cancel)
                {
                    return null;
                }
                string path = ofd.FileName;
                string extension = Path.GetExtension(path);

                // A file name without an extension is rejected before any connection is opened.
                if (string.IsNullOrEmpty(extension) )
                {
                    return null;
                }
                // IMEX=1 makes the provider read mixed-type columns as text, and HDR is set so the
                // first sheet row is not taken as column names. The Jet 4.0 provider is only
                // available to 32-bit processes.
                string strConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + path + ";Extended Properties='Excel 8.0;HDR=False;IMEX=1'";
                OleDbConnection conn = new OleDbConnection(strConn);
                conn.Open();
               // Only the sheet named Sheet1 is read; a workbook without it fails in Fill and ends
               // in the catch.
               string strExcel = "SELECT * FROM  [Sheet1$]";
                OleDbDataAdapter myCommand = new OleDbDataAdapter(strExcel, conn);
                DataSet ds = new DataSet();
                myCommand.Fill(ds, "Sheet1");
                conn.Close();
                // Returns the first filled table, or null if the data set is empty.
                if (ds != null && ds.Tables.Count > 0)
                {
                    return ds.Tables[0];
                }
                return null;

            }
            catch (Exception ex)
            {
                // Any failure is shown to the user in a message box and reported to the caller as
                // null.
                MessageBox.Show("数据绑定Excel失败!失败原因：" + ex.Message, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }
        }
        #endregion
    }
}
