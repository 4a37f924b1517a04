/*
 * Builds a small device from in-memory tables, not the database, and checks what DevHelper derives
 * from them. It then round-trips settings, EQ preset and archive data through the file and
 * serializer helpers. Table turns pipe-separated text into rows, and NewDevice feeds those rows to
 * InlitDevMess on a fresh ProjectDt row.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevOperate;
using Xunit;

/// <summary>
/// The device model of DevOperate: a device built from its module and default tables, its
/// routes, the settings and EQ preset files, and archive copies.
/// </summary>
public class DevOperateModelTests
{
    /// <summary>
    /// The first string names the columns and each further string is one row, both split at '|'.
    /// For example, "GAIN|In0|1|0" fills four columns.
    /// </summary>
    static DataTable Table(string columns, params string[] rows)
    {
        DataTable dt = new DataTable();
        foreach (string column in columns.Split('|'))
        {
            dt.Columns.Add(column);
        }
        foreach (string row in rows)
        {
            dt.Rows.Add(row.Split('|'));
        }
        return dt;
    }

    /// <summary>
    /// Two inputs and one output. The PEQ rows of In0 are listed out of band order, and the mixer
    /// default leaves only In0-Out0 unmuted.
    /// </summary>
    static DataRow NewDevice()
    {
        DataTable md = Table("module|channel|mdindex|xh",
            "GAIN|In0|1|0", "GAIN|In1|2|0", "GAIN|Out0|3|0",
            "PEQ|In0|11|1", "PEQ|In0|10|0", "PEQ|Out0|12|0",
            "MIXER|In0-Out0|20|0", "MIXER|In1-Out0|21|0");
        // Defaults are keyed by channel type (In, Out, In-Out), so both inputs take the In rows.
        DataTable def = Table("module|chntype|parmname|defvalue",
            "GAIN|In|Mute|0", "GAIN|In|Phase|0", "GAIN|In|Gain|-3.5",
            "GAIN|Out|Mute|0", "GAIN|Out|Phase|0", "GAIN|Out|Gain|0",
            "PEQ|In|Fc|100,1000", "PEQ|In|Bypass|0", "PEQ|In|Gain|0", "PEQ|In|Q|1.4", "PEQ|In|Type|0",
            "PEQ|Out|Fc|50", "PEQ|Out|Bypass|0", "PEQ|Out|Gain|0", "PEQ|Out|Q|1.4", "PEQ|Out|Type|0",
            "MIXER|In-Out|Gain|0", "MIXER|In-Out|Mute|In0-Out0", "MIXER|In-Out|Phase|0");
        // InlitTable creates CSysMess.ProjectDt, whose NewRow supplies the columns the device
        // fills.
        DevHelper.InlitTable();
        DataRow row = CSysMess.ProjectDt.NewRow();
        row["mess"] = DevHelper.InlitDevMess(md, def, row);
        return row;
    }

    [Fact]
    public void InlitDevMess_BuildsChannelsBandsAndMixerFromTheTables()
    {
        DataRow row = NewDevice();
        DevMess dm = (DevMess)row["mess"];
        Assert.Equal(new[] { "In A", "In B" }, dm.InputNames.Values);
        Assert.Equal("Out 1", dm.OutputNames["Out0"]);
        // InlitDevMess also writes the channel counts into the row.
        Assert.Equal(2, row["inputnum"]);
        Assert.Equal(1, row["outputnum"]);
        Assert.Equal(-3.5f, dm.GainList["In1"].Gain.Value);
        // Bands sit at their xh and take the Fc at xh in the default list.
        Assert.Equal(new ushort[] { 10, 11 }, dm.PeqList["In0"].Select(p => p.DevModule.Index));
        // The band with index 11 has xh 1, so it sits second and takes 1000 from "100,1000".
        Assert.Equal(1000u, dm.PeqList["In0"][1].Peq.Fc);
        Assert.Equal(2, dm.InPeqCount);
        Assert.Equal(1, dm.OutPeqCount);
        Assert.Equal(0, dm.MixerList["In0-Out0"].Mixer.Mute);
        Assert.Equal(1, dm.MixerList["In1-Out0"].Mixer.Mute);
    }

    [Fact]
    public void InitlRoute_ListsOnlyTheUnmutedCrosspoints()
    {
        DataRow row = NewDevice();
        // In1's only crosspoint is muted, so In1 is left out of the input list as well as the
        // route list.
        DevHelper.InitlRoute(row);
        Assert.Equal(new[] { "In0" }, (List<string>)row["inputlist"]);
        Assert.Equal(new[] { "Out0" }, (List<string>)row["outputlist"]);
        Assert.Equal(new[] { "In0-Out0" }, (List<string>)row["routelist"]);
    }

    [Fact]
    public void SaveSystemSet_WritesTheFileInitiSystemSetReads()
    {
        // The path and the read are those of AppCommon.InitiSystemSet.
        string path = Application.StartupPath + "\\SystemSet.dat";
        CSysMess.SystemSet = new SystemSet { Port = "COM3", BaudRate = 57600, SysLang = "L002" };
        try
        {
            // The file is deleted in finally, so no settings file is left behind whatever the
            // asserts find.
            CCommon.SaveSystemSet();
            SystemSet read = ObjHelper.DeserializeObject(File.ReadAllBytes(path)) as SystemSet;
            Assert.Equal("COM3", read.Port);
            Assert.Equal(57600, read.BaudRate);
            Assert.Equal("L002", read.SysLang);
        }
        finally
        {
            File.Delete(path);
        }
    }

    [Fact]
    public void EqPreset_ReadsBackWhatWasSavedAndAFailedSaveGivesFalse()
    {
        DevEqPreset eq = new DevEqPreset { Index = 3, InOrOut = 2, EqPreset = new[] { new ProPeq() }, HpfPreset = new ProHlpf() };
        eq.EqPreset[0].DevModule.Index = 12;
        eq.EqPreset[0].Peq.Fc = 1000;
        eq.HpfPreset.Hlpf.Fc = 80;
        // The file is deleted before the asserts, so a failed check leaves nothing behind.
        string path = Path.Combine(Path.GetTempPath(), "Vocal.EOut0UNIT");
        Assert.True(CCommon.SaveEqPreset(eq, path));
        DevEqPreset read = CCommon.ReadEqPreset(path);
        File.Delete(path);
        Assert.Equal(3, read.Index);
        Assert.Equal(12, read.EqPreset[0].DevModule.Index);
        Assert.Equal(1000u, read.EqPreset[0].Peq.Fc);
        Assert.Equal(80u, read.HpfPreset.Hlpf.Fc);
        // The file at path is gone, so no folder beneath it can exist; the save must report false
        // instead of throwing.
        Assert.False(CCommon.SaveEqPreset(eq, Path.Combine(path, "missing-folder")));
    }

    [Fact]
    public void Archive_ClonesKeepTheAddressIgnoreLaterEditsAndSurviveAPresetFile()
    {
        DevMess dm = (DevMess)NewDevice()["mess"];
        // Cloned the way AppCommon.BuildArchive clones, then stored the way a .Fac file is.
        DevArchive arc = new DevArchive { InPeqList = new ProPeq[1, 2] };
        // PeqList["In0"][1] is the band with index 11 and Fc 1000.
        arc.InPeqList[0, 1] = dm.PeqList["In0"][1].Clone() as ProPeq;
        arc.MixerList = new[] { dm.MixerList["In1-Out0"].Clone() as ProMixer };
        // These edits change the originals only; the clones are expected to keep Fc 1000 and Mute
        // 1.
        dm.PeqList["In0"][1].Peq.Fc = 5000;
        dm.MixerList["In1-Out0"].Mixer.Mute = 0;
        DevFactory fac = new DevFactory { Presets = new[] { arc } };
        // The serializer round trip must keep the clone's address and values.
        DevArchive read = ((DevFactory)ObjHelper.DeserializeObject(ObjHelper.SerializeObject(fac))).Presets[0];
        Assert.Equal(11, read.InPeqList[0, 1].DevModule.Index);
        Assert.Equal(1000u, read.InPeqList[0, 1].Peq.Fc);
        Assert.Equal(1, read.MixerList[0].Mixer.Mute);
    }
}
