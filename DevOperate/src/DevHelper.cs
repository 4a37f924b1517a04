/*
 * Builds the in-memory model of a DSP device project from per-model XML tables. InlitTable puts
 * empty project and group tables on CSysMess, and LoadModuleDt and LoadDefValueDt parse each
 * model's layout and default-parameter XML into DataTables keyed by model name. InlitDevMess takes
 * one model's layout table and defaults table and builds a DevMess. For each distinct module name
 * in the layout it calls a private initialiser, which selects its layout rows by module and reads
 * defaults by module, chntype and parmname. InitlRoute later reads that DevMess back from a
 * project row and writes the active mixer routes into the same row, while GetValidValue adjusts a
 * gain so it survives a round trip through an integer step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using AppHelper;
using AppControl;
using System.Globalization;
namespace DevOperate
{
    /// <summary>
    /// Every member is static, so the class keeps no state of its own. Shared state lives in
    /// CSysMess.ProjectDt and CSysMess.GroupDt, and otherwise in the tables and rows the callers
    /// pass in.
    /// </summary>
    public class DevHelper
    {
        /// <summary>
        /// 初始化项目表
        /// </summary>
        public static void InlitTable()
        {
            // The columns of the project table. InlitDevMess and InitlRoute write to inputnum,
            // outputnum, inputlist, outputlist and routelist by name, so those names must stay as
            // they are.
            DataTable dt = new DataTable();
            dt.Columns.Add("guid", typeof(string));
            dt.Columns.Add("proid", typeof(uint));
            dt.Columns.Add("cpuid", typeof(string));
            dt.Columns.Add("addr", typeof(ushort));
            dt.Columns.Add("xh", typeof(int));
            dt.Columns.Add("devname", typeof(string));
            dt.Columns.Add("unit", typeof(string));
            // The dt and defdt columns each hold a whole DataTable per project row, so one row can
            // carry its own layout and defaults alongside the device.
            dt.Columns.Add("dt", typeof(DataTable));
            dt.Columns.Add("defdt", typeof(DataTable));
            // The mess column holds the DevMess built by InlitDevMess. InitlRoute reads it back
            // with an as-cast, so it must hold a DevMess before routing is initialised.
            dt.Columns.Add("mess", typeof(DevMess));
            dt.Columns.Add("inputnum", typeof(int));
            dt.Columns.Add("outputnum", typeof(int));
            dt.Columns.Add("ingains",typeof(string));
            dt.Columns.Add("outgains", typeof(string));
            // inputlist, outputlist and routelist hold List<string> objects, not text. InitlRoute
            // assigns fresh lists to them on each call.
            dt.Columns.Add("inputlist", typeof(List<string>));
            dt.Columns.Add("outputlist", typeof(List<string>));
            dt.Columns.Add("routelist", typeof(List<string>));
            dt.Columns.Add("eqshownum", typeof(List<int>));
            // A new DataTable is assigned here, so rows added to an earlier project table are not
            // carried into this one.
            CSysMess.ProjectDt = dt;
            // The group table uses a subset of the project columns plus a keys column. Its mess
            // and unit columns have the same types as the project table's.
            DataTable groupDt = new DataTable();
            groupDt.Columns.Add("guid", typeof(string));
            groupDt.Columns.Add("keys", typeof(string));
            groupDt.Columns.Add("mess", typeof(DevMess));
            groupDt.Columns.Add("unit", typeof(string));
            groupDt.Columns.Add("inputnum", typeof(int));
            groupDt.Columns.Add("outputnum", typeof(int));
            CSysMess.GroupDt = groupDt;
        }
        /// <summary>
        /// 装载模块配置信息表
        /// </summary>
        public static Dictionary<string, DataTable> LoadModuleDt()
        {
            // Each call makes a new dictionary and parses all ten layout XML strings again.
            Dictionary<string, DataTable> dts = new Dictionary<string, DataTable>();
            // Models are keyed by name. Adding a duplicate key throws, so each model can appear
            // only once.
            DataTable dt = CCommon.XmlStrToDt(ModuleTable.DA3013A);
            // The key is the same text as the ModuleTable member name. LoadDefValueDt uses the
            // same ten keys, so one model name finds both its layout table and its defaults table.
            dts.Add("DA3013A", dt);

            DataTable dt1 = CCommon.XmlStrToDt(ModuleTable.DA3022A);
            dts.Add("DA3022A", dt1);

            DataTable dt2 = CCommon.XmlStrToDt(ModuleTable.DA3024A);
            dts.Add("DA3024A", dt2);

            DataTable dt3 = CCommon.XmlStrToDt(ModuleTable.DA3013B);
            dts.Add("DA3013B", dt3);

            DataTable dt4 = CCommon.XmlStrToDt(ModuleTable.DA3022B);
            dts.Add("DA3022B", dt4);

            DataTable dt5 = CCommon.XmlStrToDt(ModuleTable.DA3024B);
            dts.Add("DA3024B", dt5);

            DataTable dt6 = CCommon.XmlStrToDt(ModuleTable.DA3044);
            dts.Add("DA3044", dt6);

            DataTable dt7 = CCommon.XmlStrToDt(ModuleTable.DA3046);
            dts.Add("DA3046", dt7);

            DataTable dt8 = CCommon.XmlStrToDt(ModuleTable.DA3048);
            dts.Add("DA3048", dt8);

            DataTable dt9 = CCommon.XmlStrToDt(ModuleTable.DA3088);
            dts.Add("DA3088", dt9);
            // Ten entries are returned, one per model listed above. A failure in any XmlStrToDt
            // call leaves the caller with no dictionary at all.
            return dts;
        }
        /// <summary>
        /// 装载参数默认值表
        /// </summary>
        public static Dictionary<string, DataTable> LoadDefValueDt()
        {
            // Builds the defaults counterpart of LoadModuleDt from DevDefParmTable. The entries
            // are added in a different order, which does not matter because lookups are by key.
            Dictionary<string, DataTable> dts = new Dictionary<string, DataTable>();
            DataTable dt = CCommon.XmlStrToDt(DevDefParmTable.DA3013A);
            dts.Add("DA3013A", dt);

            DataTable dt1 = CCommon.XmlStrToDt(DevDefParmTable.DA3013B);
            dts.Add("DA3013B", dt1);

            DataTable dt2 = CCommon.XmlStrToDt(DevDefParmTable.DA3022A);
            dts.Add("DA3022A", dt2);

            DataTable dt3 = CCommon.XmlStrToDt(DevDefParmTable.DA3022B);
            dts.Add("DA3022B", dt3);

            DataTable dt4 = CCommon.XmlStrToDt(DevDefParmTable.DA3024A);
            dts.Add("DA3024A", dt4);

            DataTable dt5 = CCommon.XmlStrToDt(DevDefParmTable.DA3024B);
            dts.Add("DA3024B", dt5);

            DataTable dt6 = CCommon.XmlStrToDt(DevDefParmTable.DA3044);
            dts.Add("DA3044", dt6);

            DataTable dt7 = CCommon.XmlStrToDt(DevDefParmTable.DA3046);
            dts.Add("DA3046", dt7);

            DataTable dt8 = CCommon.XmlStrToDt(DevDefParmTable.DA3048);
            dts.Add("DA3048", dt8);

            DataTable dt9 = CCommon.XmlStrToDt(DevDefParmTable.DA3088);
            dts.Add("DA3088", dt9);
            // The caller pairs an entry from this dictionary with the entry of the same key from
            // LoadModuleDt when calling InlitDevMess.
            return dts;
        }
       /// <summary>
       /// 初始化一个新的设备实例
       /// </summary>
       /// <param name="mdDt">模块配置信息表</param>
       /// <param name="defVarDt">参数默认值表</param>
        public static DevMess InlitDevMess(DataTable mdDt, DataTable defVarDt,DataRow curRow)
        {
            // Any DevMess field whose module is absent from the layout keeps whatever value the
            // DevMess constructor gives it.
            DevMess dm = new DevMess();
            // keys collects the distinct values of the module column. mdDt must therefore have a
            // module column, and every initialiser also expects channel and mdindex columns.
            List<string> keys = new List<string>();
            foreach (DataRow dr in mdDt.Rows)
            {
                // List.Contains keeps first-appearance order while dropping repeats. A layout with
                // ten GAIN rows therefore adds "GAIN" once, and InlitGain handles all ten rows in
                // one call.
                if(!keys.Contains(dr["module"].ToString()))
                {
                    keys.Add(dr["module"].ToString());
                }
            }
            // These are plain locals, reset to 0 inside their own case before being passed by ref.
            int inNum, outNum,peqIn,peqOut;
            // Modules are processed in the order they first appear in the module table. A module
            // name not listed in the switch is skipped, and its DevMess field is left as it was.
            foreach(string md in keys)
            {
                // The case labels are compared exactly and case-sensitively, so "gain" or "Gain"
                // in the layout would be skipped.
                switch(md)
                {
                    case "GAIN":
                        inNum = 0;
                        outNum = 0;
                        // The input and output counts are counted inside InlitGain, so they come
                        // only from the GAIN rows. The name dictionaries are filled as a side
                        // effect. InlitGain calls Add, so running it twice on the same DevMess
                        // would throw on a duplicate key.
                        dm.GainList = InlitGain(mdDt, defVarDt, ref inNum, ref outNum, dm.InputNames, dm.OutputNames);
                        dm.InputNum = inNum;
                        dm.OutputNum = outNum;
                        // The counts are also written back into the project row. This requires
                        // curRow to come from a table that has inputnum and outputnum columns, as
                        // built in InlitTable.
                        curRow["inputnum"] = inNum;
                        curRow["outputnum"] = outNum;
                        break;
                    // InlitPeq reports band counts through peqIn and peqOut. They are stored on
                    // the device but, unlike the gain counts, are not written to curRow.
                    case "PEQ":
                        peqIn = 0;
                        peqOut = 0;
                        dm.PeqList = InlitPeq(mdDt, defVarDt, ref peqIn, ref peqOut);
                        dm.InPeqCount = peqIn;
                        dm.OutPeqCount = peqOut;
                        break;
                    case "HPF":
                       dm.HpfList = InlitHPF(mdDt, defVarDt);
                       break;
                    case "LPF":
                       dm.LpfList = InlitLPF(mdDt, defVarDt);
                       break;
                    // RMS_DRC layout rows fill the compressor list. Their defaults are read under
                    // a different module name inside InlitComp.
                    case "RMS_DRC":
                        dm.CompList = InlitComp(mdDt, defVarDt);
                        break;
                    case "PEAK_DRC":
                       dm.ClipList = InlitClip(mdDt, defVarDt);
                       break;
                    case "PEAK_DRC_BPS":
                       dm.ClipBypassList = InlitClipBp(mdDt, defVarDt);
                       break;
                    case "COMP_BPS":
                       dm.CompBypassList = InlitCompBp(mdDt, defVarDt);
                       break;
                    // Noise gates are stored in NoiseGateList using the same object type as the
                    // compressor list.
                    case "NG":
                       dm.NoiseGateList = InlitNg(mdDt, defVarDt);
                       break;
                    case "NG_BPS":
                       dm.NgBypassList = InlitNgBp(mdDt, defVarDt);
                       break;
                    // InitlRoute reads MixerList later. For a layout with no MIXER rows, that read
                    // depends on what DevMess sets this field to by default.
                    case "MIXER":
                       dm.MixerList = InlitMixer(mdDt, defVarDt);
                       break;
                    case "DELAY":
                       dm.DelayList = InlitDelay(mdDt, defVarDt);
                       break;
                    // Filling InputModeList here decides whether InitiMdList puts an InputMode
                    // entry first in ModuleList.
                    case "IN_MODE":
                       dm.InputModeList = InlitInMode(mdDt, defVarDt);
                       break;
                    case "VU":
                       dm.DspVuList = InlitVu(mdDt, defVarDt);
                       break;
                    // The test-signal, mode and source cases from here down each set a single
                    // object rather than a per-channel dictionary, and read only the first
                    // matching layout row.
                    case "SINE_WAVE":
                       dm.DevSineWave = InlitSineWave(mdDt, defVarDt);
                       break;
                    case "PINK_NOISE":
                       dm.DevPinkNoise = InlitPinkNoise(mdDt, defVarDt);
                       break;
                    case "WHITE_NOISE":
                       dm.DevWhiteNoise = InlitWhiteNoise(mdDt, defVarDt);
                       break;
                    case "MODE":
                       dm.RouteMode = InlitRouteMode(mdDt, defVarDt);
                       break;
                    case "SOURCE_SELECT":
                       dm.InSrcMode = InlitInSrc(mdDt, defVarDt);
                       break;
                    case "HIMODE":
                       dm.HiLevelMode = InlitHiLevel(mdDt, defVarDt);
                       break;
                    case "AUXMODE":
                       dm.AuxMode = InlitAuxMode(mdDt, defVarDt);
                       break;
                    case "OUTMODE":
                       dm.OutModeList = InlitOutMode(mdDt, defVarDt);
                       break;
                    case "MIX":
                       dm.InSrcMix = InlitSrcMix(mdDt, defVarDt);
                       break;
                    case "SPDIFMODE":
                        dm.SPDIFMd = InlitSpdifMd(mdDt, defVarDt);
                        break;
                }
            }
            // This runs after the switch so that InputModeList has already been filled when
            // IN_MODE is present.
            dm.ModuleList = InitiMdList(dm);
            // 32 archive slots are created empty, with a matching array of names. Each slot starts
            // as null.
            dm.Aarhive = new DevArchive[32];
            // The names array always has the same length as Aarhive, so an index into one is valid
            // for the other.
            dm.ArchiveNames = new string[dm.Aarhive.Length];
            // The result is not stored in curRow here. InitlRoute reads dr["mess"], so the caller
            // has to put this DevMess into that column before routing is initialised.
            return dm;
        }
       /// <summary>
       /// 对设备路由状况进行初始化
       /// </summary>
        public static void InitlRoute(DataRow dr)
        {
            // The three lists are built fresh on every call and replace the row's previous lists
            // at the end.
            List<string> inputList = new List<string>();
            List<string> outputList = new List<string>();
            List<string> routeList = new List<string>();
            inputList.Clear();
            outputList.Clear();
            routeList.Clear();
            // The as-cast gives null when the column holds anything other than a DevMess, such as
            // DBNull, and the loop below would then throw on dm.MixerList.
            DevMess dm=dr["mess"] as DevMess;
            // routeList follows the order in which MixerList enumerates its keys.
            foreach(string key in dm.MixerList.Keys)
            {
                // Muted crosspoints are left out, so the lists below only describe routes that are
                // active.
                if(dm.MixerList[key].Mixer.Mute==1)
                {
                    continue;
                }
                // The mixer keys are taken to be "input-output". A key without a '-' would make
                // routes[1] go past the end of the array.
                string[] routes = key.Split('-');
                // For the key "In0-Out1", routes[0] is "In0" and routes[1] is "Out1". Each input
                // or output is listed once, however many active routes use it.
                if(!inputList.Contains(routes[0]))
                {
                    inputList.Add(routes[0]);
                }
                if (!outputList.Contains(routes[1]))
                {
                    outputList.Add(routes[1]);
                }
                // Every active key is added with no duplicate check, because dictionary keys are
                // already unique.
                routeList.Add(key);
            }
            // The input and output lists are sorted as plain strings, so "In10" sorts before
            // "In2". The route list keeps the mixer's own order.
            inputList.Sort();
            outputList.Sort();
            // Writing the lists into typed List<string> columns means a later reader casts them
            // back from the row.
            dr["inputlist"] = inputList;
            dr["outputlist"] = outputList;
            dr["routelist"] = routeList;
        }
        #region 初始化设备实例
       /// <summary>
       /// 初始化增益列表
       /// </summary>
        static Dictionary<string, ProGain> InlitGain(DataTable mdDt,DataTable defVarDt,ref int inputNum,ref int outputNum,Dictionary<string,string> inputNames,Dictionary<string,string> outputNames)
        {
            // Invariant culture makes "." the decimal separator, so a default such as "-6.5"
            // parses the same on any system locale.
            CultureInfo cul = CultureInfo.InvariantCulture;
            Dictionary<string, ProGain> gainList = new Dictionary<string, ProGain>();
            // Only the GAIN layout rows are visited. The order of these rows fixes which letter
            // and which number each channel's display name gets.
            DataRow[] gainRows = mdDt.Select("module='GAIN'");
            // These 26 letters are indexed by inputNum, so they supply the suffix for the first
            // through twenty-sixth input name.
            List<string> inputs = new List<string> { "A", "B", "C", "D", "E", "F", "G", "H","I","J","K","L","M","N","O",
                "P","Q","R","S","T","U","V","W","X","Y","Z"};
            foreach(DataRow dr in gainRows)
            {
                // One ProGain is created per layout row, and its Gain is set here before the
                // default values are written into it.
                ProGain gain=new ProGain();
                gain.Gain=new Gain();
                // 通道
                string wt = "In";
                // Any channel whose name contains "In" counts as an input, and everything else
                // counts as an output. The same test is used by the other per-channel
                // initialisers.
                if(dr["channel"].ToString().Contains("In"))
                {
                    // wt selects the chntype used in the default lookups below, so inputs and
                    // outputs can have different default values.
                    wt = "In";
                    // Input display names use letters by position: In0 becomes "In A", In1 becomes
                    // "In B". More than 26 input gain rows would go past the end of the letter
                    // list. Output names count from 1 instead: Out0 becomes "Out 1".
                    inputNames.Add("In" + inputNum, "In " + inputs[inputNum]);
                    // inputNum both counts inputs and chooses the next name. It starts from
                    // whatever the caller passes, and InlitDevMess always passes 0.
                    inputNum++;
                }
                else 
                {
                    wt = "Out"; 
                    // For the third output row, outputNum is 2, which gives the key "Out2" and the
                    // display name "Out 3".
                    outputNames.Add("Out" + outputNum, "Out " + (outputNum + 1));
                    outputNum++;
                }
                // mdindex is parsed as UInt16, so a value above 65535 throws OverflowException and
                // non-numeric text throws FormatException. The same parse is used in every
                // initialiser.
                gain.DevModule.Index = Convert.ToUInt16(dr["mdindex"].ToString());
                // For an input row this builds the filter "module='GAIN' and chntype='In'", and
                // the parmname test is appended to it for each parameter.
                string groupKey = "module='GAIN' and chntype='" + wt + "'";
                
                // All inputs share one set of defaults and all outputs share another. The defaults
                // are looked up again for every channel, even though the result depends only on
                // wt.
                DataRow[] muteRows = defVarDt.Select(groupKey + " and parmname='Mute'");
                // Convert.ToByte rejects values above 255 and non-integer text, so Mute and Phase
                // defaults must be small whole numbers.
                gain.Gain.Mute=Convert.ToByte(muteRows[0]["defvalue"].ToString());
                DataRow[] phaseRows = defVarDt.Select(groupKey + " and parmname='Phase'");
                 gain.Gain.Phase=Convert.ToByte(phaseRows[0]["defvalue"].ToString());
                DataRow[] gainValRows = defVarDt.Select(groupKey + " and parmname='Gain'");
                 // The default is parsed as decimal and then narrowed to float, so "0" becomes 0f
                 // and "-12.5" becomes -12.5f.
                 gain.Gain.Value=(float)Convert.ToDecimal(gainValRows[0]["defvalue"].ToString(), cul);
                 // The dictionary is keyed by the layout's channel text. Two GAIN rows with the
                 // same channel would throw ArgumentException on Add.
                 gainList.Add(dr["channel"].ToString(), gain);
            }
            return gainList;
        }
       /// <summary>
       /// 初始化PEQ列表
       /// </summary>
        static Dictionary<string, ProPeq[]> InlitPeq(DataTable mdDt,DataTable defVarDt,ref int inPeqCount,ref int outPeqCount)
        {
            // The result maps each PEQ channel to an array of bands, indexed by each band's xh
            // value.
            Dictionary<string, ProPeq[]> peqList = new Dictionary<string, ProPeq[]>();
            DataRow[] PeqRows = mdDt.Select("module='PEQ'");
            // peqNames keeps each PEQ channel once, in order of first appearance, because the
            // layout has one row per band.
            List<string> peqNames = new List<string>();
            foreach(DataRow dr in PeqRows)
            {
                if(!peqNames.Contains(dr["channel"].ToString()))
                {
                    peqNames.Add(dr["channel"].ToString());
                }
            }
            // The Fc defaults are read once for the whole call. For example, a defvalue of
            // "100,200,400" gives fcIn[1] = "200", which is used by the band whose xh is 1.
            DataRow[] fcInRows=defVarDt.Select("module='PEQ' and chntype='In' and parmname='Fc'");
            // Only the first matching default row is used. With no row for Fc, indexing [0]
            // throws, and the same holds for every Select(...)[0] in this file.
            string[] fcIn=fcInRows[0]["defvalue"].ToString().Split(',');
            DataRow[] fcOutRows = defVarDt.Select("module='PEQ' and chntype='Out' and parmname='Fc'");
            string[] fcOut = fcOutRows[0]["defvalue"].ToString().Split(',');
            CultureInfo cul = CultureInfo.InvariantCulture;
            foreach(string key in peqNames)
            {
                string peqWt = "In";
                // The same "In" substring test as in InlitGain decides which Fc list and which
                // defaults group a channel uses.
                if(key.Contains("In"))
                {
                    peqWt = "In";
                }
                else
                {
                    peqWt = "Out";
                }
                // The layout is queried again per channel to collect every band row belonging to
                // that channel.
                DataRow[] rows = mdDt.Select("module='PEQ' and channel='" + key + "'");
                // The array size is the number of PEQ rows for this channel. InPeqCount and
                // OutPeqCount end up holding the size from the last In channel and the last Out
                // channel seen, not a total.
                ProPeq[] keyPeqs = new ProPeq[rows.Length];
                if(peqWt=="In")
                {
                    inPeqCount = keyPeqs.Length;
                }
                else
                {
                    outPeqCount = keyPeqs.Length;
                }
                // For an output channel this is "module='PEQ' and chntype='Out'".
                string peqGroupKey = "module='PEQ' and chntype='" + peqWt + "'";
                foreach(DataRow dr in rows)
                {
                    ProPeq peq = new ProPeq();
                    peq.DevModule.Index = Convert.ToUInt16(dr["mdindex"].ToString());
                    // Bypass, Gain, Q and Type come from a single default row per chntype, so
                    // every band on every channel of that side starts with the same values. Only
                    // Fc differs by band.
                    DataRow[] pqByps = defVarDt.Select(peqGroupKey + " and parmname='Bypass'");
                    peq.Peq.Bypass=Convert.ToByte(pqByps[0]["defvalue"].ToString());
                    if(peqWt=="In")
                    {
                        // The Fc default for a band is the entry at position xh in a
                        // comma-separated list. The In and Out lists need at least as many entries
                        // as the highest xh plus one.
                        peq.Peq.Fc = uint.Parse(fcIn[Convert.ToInt32(dr["xh"].ToString())]);
                        
                    }
                    else
                    {
                        // uint.Parse rejects negative or fractional text, so the Fc lists must
                        // hold whole, non-negative numbers.
                        peq.Peq.Fc = uint.Parse(fcOut[Convert.ToInt32(dr["xh"].ToString())]);
                    }
                    DataRow[] pqGains = defVarDt.Select(peqGroupKey + " and parmname='Gain'");
                    // Gain and Q use invariant culture in the same way as InlitGain.
                    peq.Peq.Gain = (float)Convert.ToDecimal(pqGains[0]["defvalue"].ToString(), cul);
                    DataRow[] pqQs = defVarDt.Select(peqGroupKey + " and parmname='Q'");
                    peq.Peq.Q = (float)Convert.ToDecimal(pqQs[0]["defvalue"].ToString(), cul);
                    DataRow[] pqTypes = defVarDt.Select(peqGroupKey + " and parmname='Type'");
                    peq.Peq.Type=Convert.ToByte(pqTypes[0]["defvalue"].ToString());
                    // Each PEQ band is placed by its "xh" value, not by row order. If two rows
                    // share an xh, the later one overwrites the earlier. If an xh is greater than
                    // or equal to the row count, an index error is thrown. Any slot that no row
                    // fills stays null.
                    keyPeqs[Convert.ToInt32(dr["xh"].ToString())] = peq;
                }
                // A PEQ channel name that repeated across peqNames is impossible because of the
                // check above, so this Add is reached once per distinct channel.
                peqList.Add(key, keyPeqs);
            }
            return peqList;
            
        }
       /// <summary>
       /// 初始化HPF列表
       /// </summary>
        static Dictionary<string, ProHlpf> InlitHPF(DataTable mdDt,DataTable defVarDt)
        {
            // HPF entries are keyed by channel and share ProHlpf with the LPF list.
            Dictionary<string, ProHlpf> hpfList = new Dictionary<string, ProHlpf>();
            DataRow[] hpfRows = mdDt.Select("module='HPF'");
            // Every HPF takes the output-channel defaults, whatever its channel is.
            string hpGroupKeys = "module='HPF' and chntype='Out'";
            // Each HPF row becomes one entry, and all entries get identical default values.
            foreach(DataRow dr in hpfRows)
            {
                ProHlpf hpf = new ProHlpf();
                hpf.DevModule.Index = Convert.ToUInt16(dr["mdindex"].ToString());
                DataRow[] hpfByps = defVarDt.Select(hpGroupKeys + " and parmname='Bypass'");
                hpf.Hlpf.Bypass=Convert.ToByte(hpfByps[0]["defvalue"].ToString());
                DataRow[] hpfFcs = defVarDt.Select(hpGroupKeys + " and parmname='Fc'");
                 // Fc is parsed with Convert.ToUInt32, so a default with a fractional part such as
                 // "20.5" throws FormatException.
                 hpf.Hlpf.Fc=Convert.ToUInt32(hpfFcs[0]["defvalue"].ToString());
                DataRow[] hpfTypes = defVarDt.Select(hpGroupKeys + " and parmname='Type'");
                hpf.Hlpf.Type = Convert.ToByte(hpfTypes[0]["defvalue"].ToString());
                // The channel key must be unique among HPF rows, or Add throws.
                hpfList.Add(dr["channel"].ToString(), hpf);
            }
            return hpfList;
        }
       /// <summary>
       /// 初始化LPF列表
       /// </summary>
        static Dictionary<string, ProHlpf> InlitLPF(DataTable mdDt, DataTable defVarDt)
        {
            // Same procedure as InlitHPF, reading LPF layout rows and LPF defaults.
            Dictionary<string, ProHlpf> lpfList = new Dictionary<string, ProHlpf>();
            DataRow[] lpfRows = mdDt.Select("module='LPF'");
            // As with HPF, only the Out defaults are read, so an LPF row on an input channel also
            // gets output defaults.
            string lpGroupKeys = "module='LPF' and chntype='Out'";
            foreach (DataRow dr in lpfRows)
            {
                ProHlpf lpf = new ProHlpf();
                lpf.DevModule.Index = Convert.ToUInt16(dr["mdindex"].ToString());
                DataRow[] lpfByps = defVarDt.Select(lpGroupKeys + " and parmname='Bypass'");
                lpf.Hlpf.Bypass = Convert.ToByte(lpfByps[0]["defvalue"].ToString());
                DataRow[] lpfFcs = defVarDt.Select(lpGroupKeys + " and parmname='Fc'");
                lpf.Hlpf.Fc = Convert.ToUInt32(lpfFcs[0]["defvalue"].ToString());
                DataRow[] lpfTypes = defVarDt.Select(lpGroupKeys + " and parmname='Type'");
                lpf.Hlpf.Type = Convert.ToByte(lpfTypes[0]["defvalue"].ToString());
                // HPF and LPF keep separate dictionaries, so the same channel can appear in both.
                lpfList.Add(dr["channel"].ToString(), lpf);
            }
            return lpfList;
        }
       /// <summary>
       /// 初始化压限器列表
       /// </summary>
        static Dictionary<string, ProRmsDrc> InlitComp(DataTable mdDt, DataTable defVarDt)
        {
            // Reads six compressor parameters per channel from the defaults table, chosen by
            // whether the channel is an input or an output.
            CultureInfo cul = CultureInfo.InvariantCulture;
            Dictionary<string, ProRmsDrc> compList = new Dictionary<string, ProRmsDrc>();
            DataRow[] compRows = mdDt.Select("module='RMS_DRC'");
            foreach (DataRow dr in compRows)
            {
                ProRmsDrc comp = new ProRmsDrc();
                // wt is "In" for any channel whose name contains "In", otherwise "Out", matching
                // the test in InlitGain.
                string wt = "In";
                if (dr["channel"].ToString().Contains("In"))
                {
                    wt = "In";
                }
                else
                {
                    wt = "Out";
                }

                // Compressor defaults are stored under module COMP, not under the layout name
                // RMS_DRC.
                string groupKey = "module='COMP' and chntype='" + wt + "'";

                // The index comes from the layout row, while every parameter below comes from the
                // defaults table.
                comp.DevModule.Index = Convert.ToUInt16(dr["mdindex"].ToString());
                DataRow[] attackRows = defVarDt.Select(groupKey + " and parmname='Attack'");
                // Attack, Hold, Knee and Release are whole-number UInt32 values, while Ratio and
                // Thrd are parsed as decimal and stored as float.
                comp.RmsDrc.Attack =Convert.ToUInt32(attackRows[0]["defvalue"].ToString());
                DataRow[] holdRows = defVarDt.Select(groupKey + " and parmname='Hold'");
                comp.RmsDrc.Hold=Convert.ToUInt32(holdRows[0]["defvalue"].ToString());
                DataRow[] kneeRows = defVarDt.Select(groupKey + " and parmname='Knee'");
                comp.RmsDrc.Knee =Convert.ToUInt32(kneeRows[0]["defvalue"].ToString());
                DataRow[] ratioRows = defVarDt.Select(groupKey + " and parmname='Ratio'");
                comp.RmsDrc.Ratio =(float) Convert.ToDecimal(ratioRows[0]["defvalue"].ToString(),cul);
                DataRow[] releaseRows = defVarDt.Select(groupKey + " and parmname='Release'");
                comp.RmsDrc.Release = Convert.ToUInt32(releaseRows[0]["defvalue"].ToString());
                DataRow[] thrdRows = defVarDt.Select(groupKey + " and parmname='Thrd'");
                comp.RmsDrc.Thrd=(float) Convert.ToDecimal(thrdRows[0]["defvalue"].ToString(),cul);
                // Keyed by channel. A duplicate RMS_DRC channel throws on Add.
                compList.Add(dr["channel"].ToString(), comp);
            }
            return compList;
        }
       /// <summary>
       /// 初始化限幅器
       /// </summary>
        static Dictionary<string, ProPeakDrc> InlitClip(DataTable mdDt, DataTable defVarDt)
        {
            // Builds limiter settings per PEAK_DRC row. Unlike InlitComp, no Attack default is
            // read, so Attack keeps its constructed value.
            CultureInfo cul = CultureInfo.InvariantCulture;
            Dictionary<string, ProPeakDrc> clipList = new Dictionary<string, ProPeakDrc>();
            DataRow[] clipRows = mdDt.Select("module='PEAK_DRC'");
            foreach (DataRow dr in clipRows)
            {
                ProPeakDrc clip = new ProPeakDrc();
                string wt = "In";
                if (dr["channel"].ToString().Contains("In"))
                {
                    wt = "In";
                }
                else
                {
                    wt = "Out";
                }

                // Limiter defaults are stored under module CLIP, not under PEAK_DRC.
                string groupKey = "module='CLIP' and chntype='" + wt + "'";

                clip.DevModule.Index = Convert.ToUInt16(dr["mdindex"].ToString());
                DataRow[] holdRows = defVarDt.Select(groupKey + " and parmname='Hold'");
                // Each lookup needs at least one matching CLIP row for the channel's chntype, or
                // the [0] index throws.
                clip.PeakDrc.Hold=Convert.ToUInt32(holdRows[0]["defvalue"].ToString());
                DataRow[] kneeRows = defVarDt.Select(groupKey + " and parmname='Knee'");
                clip.PeakDrc.Knee=Convert.ToUInt32(kneeRows[0]["defvalue"].ToString());
                DataRow[] ratioRows = defVarDt.Select(groupKey + " and parmname='Ratio'");
                clip.PeakDrc.Ratio =(float) Convert.ToDecimal(ratioRows[0]["defvalue"].ToString(), cul);
                DataRow[] releaseRows = defVarDt.Select(groupKey + " and parmname='Release'");
                clip.PeakDrc.Release = Convert.ToUInt32(releaseRows[0]["defvalue"].ToString());
                DataRow[] thrdRows = defVarDt.Select(groupKey + " and parmname='Thrd'");
                clip.PeakDrc.Thrd = (float)Convert.ToDecimal(thrdRows[0]["defvalue"].ToString(), cul);
                // The limiter list is keyed by the same channel text as the layout row.
                clipList.Add(dr["channel"].ToString(), clip);
            }
            return clipList;
        }
       /// <summary>
       /// 初始化限幅器旁路
       /// </summary>
        static Dictionary<string, ProBypass> InlitClipBp(DataTable mdDt, DataTable defVarDt)
        {
            // Each PEAK_DRC_BPS layout row becomes one bypass entry with a single BpValue.
            Dictionary<string, ProBypass> clipBpList = new Dictionary<string, ProBypass>();
            DataRow[] clipRows = mdDt.Select("module='PEAK_DRC_BPS'");
            foreach (DataRow dr in clipRows)
            {
                ProBypass clip = new ProBypass();
                string wt = "In";
                if (dr["channel"].ToString().Contains("In"))
                {
                    wt = "In";
                }
                else
                {
                    wt = "Out";
                }
                clip.DevModule.Index = Convert.ToUInt16(dr["mdindex"].ToString());
                // Limiter bypass defaults are stored under CLIP_BPS, while the layout rows use
                // PEAK_DRC_BPS.
                string groupKey = "module='CLIP_BPS' and chntype='" + wt + "'";
                DataRow[] clipBps = defVarDt.Select(groupKey + "and parmname='Bypass'");
                // BpValue is parsed as UInt32 from the first matching CLIP_BPS default.
                clip.Bypass.BpValue = Convert.ToUInt32(clipBps[0]["defvalue"].ToString());
                clipBpList.Add(dr["channel"].ToString(), clip);
            }
            return clipBpList;
        }
       /// <summary>
       /// 初始化压限器旁路
       /// </summary>
        static Dictionary<string, ProBypass> InlitCompBp(DataTable mdDt, DataTable defVarDt)
        {
            // Builds compressor bypass entries in the same way as InlitClipBp.
            Dictionary<string, ProBypass> compBpList = new Dictionary<string, ProBypass>();
            DataRow[] compRows = mdDt.Select("module='COMP_BPS'");
            foreach (DataRow dr in compRows)
            {
                ProBypass pro = new ProBypass();
                string wt = "In";
                if (dr["channel"].ToString().Contains("In"))
                {
                    wt = "In";
                }
                else
                {
                    wt = "Out";
                }
                pro.DevModule.Index = Convert.ToUInt16(dr["mdindex"].ToString());
                // Here the layout rows and the defaults both use COMP_BPS.
                string groupKey = "module='COMP_BPS' and chntype='" + wt + "'";
                DataRow[] compBps = defVarDt.Select(groupKey + "and parmname='Bypass'");
                // Every compressor bypass of one chntype starts with the same BpValue.
                pro.Bypass.BpValue = Convert.ToUInt32(compBps[0]["defvalue"].ToString());
                compBpList.Add(dr["channel"].ToString(), pro);
            }
            return compBpList;
        }
       /// <summary>
       /// 初始化噪声门
       /// </summary>
        static Dictionary<string, ProRmsDrc> InlitNg(DataTable mdDt, DataTable defVarDt)
        {
            CultureInfo cul = CultureInfo.InvariantCulture;
            // Noise gates reuse the compressor type ProRmsDrc and fill the same six parameters,
            // but from NG defaults.
            Dictionary<string, ProRmsDrc> ngList = new Dictionary<string, ProRmsDrc>();
            DataRow[] ngRows = mdDt.Select("module='NG'");
            foreach (DataRow dr in ngRows)
            {
                ProRmsDrc gate = new ProRmsDrc();
                string wt = "In";
                if (dr["channel"].ToString().Contains("In"))
                {
                    wt = "In";
                }
                else
                {
                    wt = "Out";
                }

                // For an input channel this is "module='NG' and chntype='In'".
                string groupKey = "module='NG' and chntype='" + wt + "'";

                gate.DevModule.Index = Convert.ToUInt16(dr["mdindex"].ToString());
                DataRow[] attackRows = defVarDt.Select(groupKey + " and parmname='Attack'");
                gate.RmsDrc.Attack = Convert.ToUInt32(attackRows[0]["defvalue"].ToString());
                DataRow[] holdRows = defVarDt.Select(groupKey + " and parmname='Hold'");
                gate.RmsDrc.Hold = Convert.ToUInt32(holdRows[0]["defvalue"].ToString());
                DataRow[] kneeRows = defVarDt.Select(groupKey + " and parmname='Knee'");
                gate.RmsDrc.Knee = Convert.ToUInt32(kneeRows[0]["defvalue"].ToString());
                DataRow[] ratioRows = defVarDt.Select(groupKey + " and parmname='Ratio'");
                gate.RmsDrc.Ratio = (float)Convert.ToDecimal(ratioRows[0]["defvalue"].ToString(), cul);
                DataRow[] releaseRows = defVarDt.Select(groupKey + " and parmname='Release'");
                gate.RmsDrc.Release = Convert.ToUInt32(releaseRows[0]["defvalue"].ToString());
                DataRow[] thrdRows = defVarDt.Select(groupKey + " and parmname='Thrd'");
                gate.RmsDrc.Thrd = (float)Convert.ToDecimal(thrdRows[0]["defvalue"].ToString(), cul);
                // A duplicate NG channel throws on Add.
                ngList.Add(dr["channel"].ToString(), gate);
            }
            return ngList;
        }
       /// <summary>
       /// 初始化噪声门旁路
       /// </summary>
        static Dictionary<string, ProBypass> InlitNgBp(DataTable mdDt, DataTable defVarDt)
        {
            // Builds noise-gate bypass entries from NG_BPS rows. The layout rows and defaults use
            // the same module name.
            Dictionary<string, ProBypass> ngBpList = new Dictionary<string, ProBypass>();
            DataRow[] ngRows = mdDt.Select("module='NG_BPS'");
            foreach (DataRow dr in ngRows)
            {
                ProBypass ng = new ProBypass();
                string wt = "In";
                if (dr["channel"].ToString().Contains("In"))
                {
                    wt = "In";
                }
                else
                {
                    wt = "Out";
                }
                ng.DevModule.Index = Convert.ToUInt16(dr["mdindex"].ToString());

                string groupKey = "module='NG_BPS' and chntype='" + wt + "'";
                DataRow[] ngBps = defVarDt.Select(groupKey + "and parmname='Bypass'");
                // BpValue is the first matching NG_BPS Bypass default, parsed as UInt32.
                ng.Bypass.BpValue = Convert.ToUInt32(ngBps[0]["defvalue"].ToString());
                ngBpList.Add(dr["channel"].ToString(), ng);
            }
            return ngBpList;
        }
       /// <summary>
       /// 初始化混音器
       /// </summary>
        static Dictionary<string, ProMixer> InlitMixer(DataTable mdDt, DataTable defVarDt)
        {
            CultureInfo cul = CultureInfo.InvariantCulture;
            // Each MIXER layout row is one crosspoint, keyed by its channel text, which InitlRoute
            // later splits at '-'.
            Dictionary<string, ProMixer> mixerList = new Dictionary<string, ProMixer>();
            DataRow[] mixerRows = mdDt.Select("module='MIXER'");
            foreach (DataRow dr in mixerRows)
            {
                ProMixer mixer = new ProMixer();
                mixer.DevModule.Index = Convert.ToUInt16(dr["mdindex"].ToString());
                // The fixed chntype "In-Out" means all crosspoints share one Gain and one Phase
                // default, whatever their channel.
                string wt = "In-Out";
                string groupKey = "module='MIXER' and chntype='" + wt + "'";
                // There is no space before "and" here. The filter still parses because the string
                // before it ends with a closing quote.
                DataRow[] gainRows = defVarDt.Select(groupKey + "and parmname='Gain'");
                // The crosspoint gain is parsed with invariant culture and narrowed to float.
                mixer.Mixer.Gain =(float) Convert.ToDecimal(gainRows[0]["defvalue"].ToString(), cul);
                DataRow[] muteRows = defVarDt.Select(groupKey + "and parmname='Mute'");
                // For example, with a Mute default of "In0-Out0,In1-Out1", the crosspoint
                // "In0-Out0" is found and starts at Mute 0, while "In0-Out1" is not found and
                // starts at Mute 1.
                string[] mutes = muteRows[0]["defvalue"].ToString().Split(',');
                // A mixer crosspoint starts unmuted only when its channel key appears in the
                // comma-separated Mute default list. Every other crosspoint starts muted (Mute =
                // 1).
                if (Array.IndexOf(mutes, dr["channel"].ToString())<0)
                {
                    mixer.Mixer.Mute = 1;
                }
                else
                {
                    mixer.Mixer.Mute = 0;
                }
                DataRow[] phaseRows = defVarDt.Select(groupKey + "and parmname='Phase'");
                // byte.Parse uses the current culture and rejects values above 255.
                mixer.Mixer.Phase = byte.Parse(phaseRows[0]["defvalue"].ToString());
                mixerList.Add(dr["channel"].ToString(), mixer);
            }
            return mixerList;
        }
       /// <summary>
       /// 初始化延时
       /// </summary>
        static Dictionary<string, ProDelay> InlitDelay(DataTable mdDt, DataTable defVarDt)
        {
            // Builds one delay entry per DELAY row, with Bypass and Time defaults chosen by the In
            // or Out side of the channel.
            CultureInfo cul = CultureInfo.InvariantCulture;
            Dictionary<string, ProDelay> delayList = new Dictionary<string, ProDelay>();
            DataRow[] delayRows = mdDt.Select("module='DELAY'");
            foreach (DataRow dr in delayRows)
            {
                ProDelay delay = new ProDelay();
                string wt = "In";
                if (dr["channel"].ToString().Contains("In"))
                {
                    wt = "In";
                }
                else
                {
                    wt = "Out";
                }
                delay.DevModule.Index = Convert.ToUInt16(dr["mdindex"].ToString());
                string groupKey = "module='DELAY' and chntype='" + wt + "'";
                DataRow[] bypRows = defVarDt.Select(groupKey + "and parmname='Bypass'");
                delay.Delay.Bypass = Convert.ToByte(bypRows[0]["defvalue"].ToString());
                DataRow[] timeRows = defVarDt.Select(groupKey + "and parmname='Time'");
                // Time is parsed as decimal with invariant culture, so fractional delays such as
                // "1.5" are kept.
                delay.Delay.Time =(float)Convert.ToDecimal(timeRows[0]["defvalue"].ToString(), cul);
                // A duplicate DELAY channel throws on Add.
                delayList.Add(dr["channel"].ToString(), delay);
            }
            return delayList;
        }
       /// <summary>
       /// 初始化输入模式
       /// </summary>
        static Dictionary<string, ProInputMode> InlitInMode(DataTable mdDt, DataTable defVarDt)
        {
            Dictionary<string, ProInputMode> inputModeList = new Dictionary<string, ProInputMode>();
            DataRow[] inputModeRows = mdDt.Select("module='IN_MODE'");
            // The Mode default is read once, with no chntype filter, and its first row applies to
            // every input-mode channel.
            DataRow[] modeRows = defVarDt.Select("module='IN_MODE' and parmname='Mode'");
            // With no IN_MODE layout rows the loop body never runs, so modeRows[0] is not read and
            // an empty dictionary is returned.
            foreach (DataRow dr in inputModeRows)
            {
                ProInputMode inputMode = new ProInputMode();
                inputMode.DevModule.Index = Convert.ToUInt16(dr["mdindex"].ToString());
                // The mode is parsed as UInt32 for each channel from the same shared default.
                inputMode.InputMode.Mode = Convert.ToUInt32(modeRows[0]["defvalue"].ToString());
                inputModeList.Add(dr["channel"].ToString(), inputMode);
            }
            return inputModeList;
        }
       /// <summary>
       /// 初始化VU表
       /// </summary>
        static Dictionary<string, ProDspVu> InlitVu(DataTable mdDt, DataTable defVarDt)
        {
            // One meter entry per VU layout row, keyed by channel. defVarDt is not consulted in
            // this method.
            Dictionary<string, ProDspVu> vuList = new Dictionary<string, ProDspVu>();
            DataRow[] window = mdDt.Select("module='VU'");
            foreach (DataRow dr in window)
            {
                ProDspVu vu = new ProDspVu();
                vu.DevModule.Index = Convert.ToUInt16(dr["mdindex"].ToString());
                // A VU meter starts at a fixed level of -500 and does not read any default row.
                vu.DspVu.Level = -500; 
                // A duplicate VU channel throws on Add.
                vuList.Add(dr["channel"].ToString(), vu);
            }
            return vuList;
        }
       /// <summary>
       /// 初始化正旋波
       /// </summary>
        static ProSineWave InlitSineWave(DataTable mdDt, DataTable defVarDt)
        {
            CultureInfo cul = CultureInfo.InvariantCulture;
            // The object is created before the layout check, so a non-null ProSineWave is returned
            // even with no SINE_WAVE row.
            ProSineWave sw = new ProSineWave();
            DataRow[] window = mdDt.Select("module='SINE_WAVE'");
            // The single-instance modules below keep a default-constructed object when the layout
            // has no row for them.
            if(window.Length>0)
            {
                // Only the first SINE_WAVE row supplies the index. Any further rows are ignored.
                sw.DevModule.Index = Convert.ToUInt16(window[0]["mdindex"].ToString());
                DataRow[] freqRows = defVarDt.Select("module='SINE_WAVE' and parmname='Freq'");
                // Freq must be a whole, non-negative number because it is parsed with
                // Convert.ToUInt32.
                sw.SineWave.Freq = Convert.ToUInt32(freqRows[0]["defvalue"].ToString());
                DataRow[] gainRows = defVarDt.Select("module='SINE_WAVE' and parmname='Gain'");
                sw.SineWave.Gain = (float)Convert.ToDecimal(gainRows[0]["defvalue"].ToString(), cul);
                DataRow[] onOffRows = defVarDt.Select("module='SINE_WAVE' and parmname='OnOff'");
                // OnOff is a byte, read from the first SINE_WAVE OnOff default.
                sw.SineWave.OnOff = Convert.ToByte(onOffRows[0]["defvalue"].ToString());
            }
            return sw;
        }
       /// <summary>
       /// 初始化粉红噪声
       /// </summary>
        static ProPinkNoise InlitPinkNoise(DataTable mdDt, DataTable defVarDt)
        {
            CultureInfo cul = CultureInfo.InvariantCulture;
            // Same pattern as the sine wave, with Gain and OnOff only.
            ProPinkNoise pn = new ProPinkNoise();
            DataRow[] window = mdDt.Select("module='PINK_NOISE'");
            if(window.Length>0)
            {
                // The first PINK_NOISE row's mdindex becomes the module index.
                pn.DevModule.Index = Convert.ToUInt16(window[0]["mdindex"].ToString());
                DataRow[] gainRows = defVarDt.Select("module='PINK_NOISE' and parmname='Gain'");
                pn.PinkNoise.Gain = (float)Convert.ToDecimal(gainRows[0]["defvalue"].ToString(), cul);
                DataRow[] onOffRows = defVarDt.Select("module='PINK_NOISE' and parmname='OnOff'");
                pn.PinkNoise.OnOff = Convert.ToByte(onOffRows[0]["defvalue"].ToString());
            }
            return pn;
        }
       /// <summary>
       /// 初始化白噪声
       /// </summary>
        static ProWhiteNoise InlitWhiteNoise(DataTable mdDt, DataTable defVarDt)
        {
            CultureInfo cul = CultureInfo.InvariantCulture;
            // Same pattern as the pink noise, reading WHITE_NOISE defaults.
            ProWhiteNoise wn = new ProWhiteNoise();
            DataRow[] window = mdDt.Select("module='WHITE_NOISE'");
            if(window.Length>0)
            {
                wn.DevModule.Index = Convert.ToUInt16(window[0]["mdindex"].ToString());
                DataRow[] gainRows = defVarDt.Select("module='WHITE_NOISE' and parmname='Gain'");
                wn.WhiteNoise.Gain = (float)Convert.ToDecimal(gainRows[0]["defvalue"].ToString(), cul);
                DataRow[] onOffRows = defVarDt.Select("module='WHITE_NOISE' and parmname='OnOff'");
                wn.WhiteNoise.OnOff = Convert.ToByte(onOffRows[0]["defvalue"].ToString());
            }
            return wn;
        }
       /// <summary>
       /// 初始化路由组合
       /// </summary>
        static ProRouteMode InlitRouteMode(DataTable mdDt, DataTable defVarDt)
        {
            // Reads the route mode from the first MODE row. Without one, the constructed
            // ProRouteMode is returned unchanged.
            ProRouteMode rm = new ProRouteMode();
            DataRow[] window = mdDt.Select("module='MODE'");
            if(window.Length>0)
            {
                rm.DevModule.Index = Convert.ToUInt16(window[0]["mdindex"].ToString());
                DataRow[] modeRows = defVarDt.Select("module='MODE' and parmname='Mode'");
                // uint.Parse uses the current culture and rejects negative or fractional text.
                rm.DevRoute.Mode = uint.Parse(modeRows[0]["defvalue"].ToString());
            }
            return rm;
        }
       /// <summary>
       /// 初始化输入源强制
       /// </summary>
        static ProInSrc InlitInSrc(DataTable mdDt, DataTable defVarDt)
        {
            // Reads the input source mode from the first SOURCE_SELECT row, when there is one.
            ProInSrc inSrc = new ProInSrc();
            DataRow[] window = mdDt.Select("module='SOURCE_SELECT'");
            if(window.Length>0)
            {
                inSrc.DevModule.Index = Convert.ToUInt16(window[0]["mdindex"].ToString());
                DataRow[] modeRows = defVarDt.Select("module='SOURCE_SELECT' and parmname='Mode'");
                // The mode is a byte here, so a default above 255 throws OverflowException.
                inSrc.InSrcMode.Mode = byte.Parse(modeRows[0]["defvalue"].ToString());
            }
            return inSrc;
        }
       /// <summary>
       /// 初始化spdif输入强制
       /// </summary>
        static ProSpdifMd InlitSpdifMd(DataTable mdDt, DataTable defVarDt)
        {
            // Same pattern as InlitInSrc, reading SPDIFMODE rows and defaults.
            ProSpdifMd spdif = new ProSpdifMd();
            DataRow[] window = mdDt.Select("module='SPDIFMODE'");
            if (window.Length > 0)
            {
                spdif.DevModule.Index = Convert.ToUInt16(window[0]["mdindex"].ToString());
                DataRow[] modeRows = defVarDt.Select("module='SPDIFMODE' and parmname='Mode'");
                // The mode is parsed as a byte from the first matching default.
                spdif.SpdifMode.Mode = byte.Parse(modeRows[0]["defvalue"].ToString());
            }
            return spdif;
        }
       /// <summary>
       /// 初始化强制重放
       /// </summary>
        static ProHiLevel InlitHiLevel(DataTable mdDt, DataTable defVarDt)
        {
            // Same pattern, with the HIMODE default parsed as uint.
            ProHiLevel hl = new ProHiLevel();
            DataRow[] window = mdDt.Select("module='HIMODE'");
            if(window.Length>0)
            {
                hl.DevModule.Index = Convert.ToUInt16(window[0]["mdindex"].ToString());
                DataRow[] modeRows = defVarDt.Select("module='HIMODE' and parmname='Mode'");
                // Only the first HIMODE Mode default is read.
                hl.HiLevelMode.Mode = uint.Parse(modeRows[0]["defvalue"].ToString());
            }
            return hl;
        }
       /// <summary>
       /// 初始化Aux强制静音
       /// </summary>
        static ProAuxMd InlitAuxMode(DataTable mdDt, DataTable defVarDt)
        {
            // Same pattern, with the AUXMODE default parsed as uint.
            ProAuxMd am = new ProAuxMd();
            DataRow[] window = mdDt.Select("module='AUXMODE'");
            if(window.Length>0)
            {
                am.DevModule.Index = Convert.ToUInt16(window[0]["mdindex"].ToString());
                DataRow[] modeRows = defVarDt.Select("module='AUXMODE' and parmname='Mode'");
                // Only the first AUXMODE Mode default is read.
                am.AuxMode.Mode = uint.Parse(modeRows[0]["defvalue"].ToString());
            }
            return am;
        }
       /// <summary>
       /// 初始化信号源自动优先模式
       /// </summary>
        static ProInSrcMix InlitSrcMix(DataTable mdDt, DataTable defVarDt)
        {
            CultureInfo cul = CultureInfo.InvariantCulture;
            // Reads the MIX mode and three float settings from the first MIX row's defaults. With
            // no MIX row, the constructed object is returned unchanged.
            ProInSrcMix plm = new ProInSrcMix();
            DataRow[] window = mdDt.Select("module='MIX'");
            if (window.Length > 0)
            {
                plm.DevModule.Index = Convert.ToUInt16(window[0]["mdindex"].ToString());
                DataRow[] modeRows = defVarDt.Select("module='MIX' and parmname='Mode'");
                // Mode is a whole number parsed with Convert.ToUInt32. The other three settings
                // are decimals read with invariant culture.
                plm.Mix.Mode = Convert.ToUInt32(modeRows[0]["defvalue"].ToString());
                DataRow[] sgthrdRows = defVarDt.Select("module='MIX' and parmname='SignalThreshold'");
                plm.Mix.SignalThreshold = (float)Convert.ToDecimal(sgthrdRows[0]["defvalue"].ToString(), cul);
                DataRow[] decayGainRows = defVarDt.Select("module='MIX' and parmname='MasterDecayGain'");
                plm.Mix.MasterDecayGain = (float)Convert.ToDecimal(decayGainRows[0]["defvalue"].ToString(), cul);
                DataRow[] decayTimeRows = defVarDt.Select("module='MIX' and parmname='DecayTime'");
                // DecayTime, like SignalThreshold and MasterDecayGain, is narrowed from decimal to
                // float.
                plm.Mix.DecayTime = (float)Convert.ToDecimal(decayTimeRows[0]["defvalue"].ToString(), cul);
            }
            return plm;
        }
       /// <summary>
       /// 初始化输出模式
       /// </summary>
        static Dictionary<string, ProOutMd> InlitOutMode(DataTable mdDt, DataTable defVarDt)
        {
            Dictionary<string, ProOutMd> outModeList = new Dictionary<string, ProOutMd>();
            DataRow[] window = mdDt.Select("module='OUTMODE'");
            // These lookups run before the loop, so the Site, Side and Speaker default rows must
            // exist as soon as this method is called.
            DataRow[] siteRows = defVarDt.Select("module='OUTMODE' and chntype='Out' and parmname='Site'");
            string[] sites = siteRows[0]["defvalue"].ToString().Split(',');
            DataRow[] sideRows = defVarDt.Select("module='OUTMODE' and chntype='Out' and parmname='Side'");
            string[] sides = sideRows[0]["defvalue"].ToString().Split(',');
            DataRow[] spRows = defVarDt.Select("module='OUTMODE' and chntype='Out' and parmname='Speaker'");
            string[] sps = spRows[0]["defvalue"].ToString().Split(',');
            // index advances once per OUTMODE row and selects the matching entry in each comma
            // list.
            int index = 0;
            foreach (DataRow dr in window)
            {
                ProOutMd om = new ProOutMd();
                om.DevModule.Index = Convert.ToUInt16(dr["mdindex"].ToString());
                // Chn is read with no chntype filter, and its first row gives every output the
                // same channel value.
                DataRow[] chnRows = defVarDt.Select("module='OUTMODE' and parmname='Chn'");
                om.OutMode.Chn=Convert.ToByte(chnRows[0]["defvalue"].ToString());
                // Site, Side and Speaker defaults are comma lists read in the order of the OUTMODE
                // rows. Each list needs at least as many entries as there are rows, or the index
                // goes past the end of the array.
                om.OutMode.Site=Convert.ToByte(sites[index]);
                om.OutMode.Side=Convert.ToByte(sides[index]);
                // Convert.ToByte on a list entry throws on a blank or non-numeric entry, such as
                // one left by a trailing comma.
                om.OutMode.Speaker=Convert.ToByte(sps[index]);
                outModeList.Add(dr["channel"].ToString(), om);
                // The counter is only advanced after a successful Add, so the list position always
                // equals the number of rows already stored.
                index++;
            }
            return outModeList;
        }
        /// <summary>
        /// 初始化模块显示状况列表
        /// </summary>
        /// <param name="dm">设备信息</param>
        static List<string> InitiMdList(DevMess dm)
        {
            
            // The default seven display modules, in the order they are returned.
            string[] mds = { "InputGain", "NoiseGate", "InputPeq", "Delay", "X-Over", "OutputGain", "Limiter" };
            // An "InputMode" entry is put first only when the device actually has input-mode
            // modules.
            if (dm.InputModeList != null)
            {
                // A null list and an empty list are treated alike. Both keep the seven-name
                // default.
                if (dm.InputModeList.Keys.Count > 0)
                {
                    mds = new string[] { "InputMode", "InputGain", "NoiseGate", "InputPeq", "Delay", "X-Over", "OutputGain", "Limiter" };
                }
            }
            // A new List is returned on each call, so the caller can change it without touching
            // these arrays.
            return mds.ToList();
        }
        #endregion
        /// <summary>
        /// 增益有效值
        /// </summary>
        /// <param name="value">增益值</param>
        /// <param name="symbol">增减符号</param>
        /// <returns>有效值</returns>
        public static float GetValidValue(float value, string symbol)
        {
            // mvLoca keeps the starting value for every comparison. value itself is the one that
            // moves on each pass.
            float mvLoca = value;
            // The loop ends only through one of the return statements below.
            while (true)
            {
                // Converts the gain to an integer step of 20000 / (value * ln 10), then the next line
                // converts that step back. For value 10 the step is round(20000 / 23.026) = 869,
                // and 20000 / (869 * 2.3026) rounds back to 10. The step is always rounded, so
                // large values map back to a nearby but different whole number.
                UInt32 dwGain = (UInt32)Math.Round(20000 / (value * Math.Log(10)));
                // The round trip divides by dwGain, so its result depends on how far rounding
                // moved the step. Nearby starting values can share one step and map back to the
                // same number.
                float vLoca = (Convert.ToSingle(Math.Round(20000 / (dwGain * Math.Log(10)))));
                // A round-tripped value that lands exactly one below or one above the starting
                // value is rejected. The loop then moves value in the direction of symbol and
                // tries again, so that a single step in the UI always lands on a value the step
                // conversion keeps.
                if (vLoca != mvLoca - 1 && vLoca != mvLoca + 1)
                {
                    // Tracing 206 with "+": the step is 42, which maps back to 207, one above the
                    // start. So value becomes 207, 208 and 209, which all map back to 207, then
                    // 210, whose step of 41 maps back to 212, which is returned.
                    return vLoca;
                }
                else
                {
                    // Any symbol other than "+", including null, is treated as stepping down.
                    // Tracing 206 with "-": 205 maps back to 207 and is rejected, then 204 has
                    // step 43, which maps back to 202, which is returned.
                    if (symbol == "+")
                    {
                        // value moves by one whole unit each pass, while mvLoca stays at the
                        // starting value.
                        value++;
                    }
                    else
                    {
                        // When stepping down, the loop stops once value goes below zero and
                        // returns the last round-tripped value. There is no such stop when
                        // stepping up, so the loop only ends once the one-away test above fails.
                        value--;
                        if (value < 0)
                        {
                            // The value returned here is the last round trip computed, even though
                            // it failed the one-away test.
                            return vLoca;
                        }
                    }
                }
            }

        }
    }
}
