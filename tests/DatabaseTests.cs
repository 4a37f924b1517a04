/*
 * Checks the shipped data file with the program's own queries. Each product's module and default
 * rows build a device whose archive does not follow later edits, each output's delay defaults
 * match exactly one output role, and each language gives its own text for a shared id. Every test
 * opens its own connection through Open.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using AppClient;
using DevOperate;
using Xunit;

/// <summary>
/// The program's data file (data\data.mdb beside the exe, built from AppClient/data/data.sql)
/// read through the database helper with the program's own queries.
/// </summary>
public class DatabaseTests
{
    /// <summary>
    /// Opens the data file as Program.cs does.
    /// </summary>
    static AppHelper.DbOleCtrl Open()
    {
        string file = Application.StartupPath + "\\data\\data.mdb";
        return new AppHelper.DbOleCtrl(AppHelper.DbOpt.GetDBTypeString("", file, "", "", AppHelper.DataBaseUseType.DbOle));
    }

    [Fact]
    public void StartupReads_GiveEveryProductADevice_WhoseArchiveKeepsItsValues()
    {
        AppHelper.DbOleCtrl db = Open();
        // InlitTable sets up CSysMess.ProjectDt, whose NewRow is used below.
        DevHelper.InlitTable();
        foreach (DataRow product in db.ExecSql("select * from DevList").Rows)
        {
            uint proid = Convert.ToUInt32(product["proId"].ToString());
            // Both queries run in one call: Tables[0] holds the module rows and Tables[1] the
            // default rows, the order InlitDevMess takes them in.
            DataSet ds = db.ExecSqlList(new List<string>
            {
                "select * from ModIndex where proId=" + proid, "select * from Param where proId=" + proid
            });
            DataRow dr = CSysMess.ProjectDt.NewRow();
            DevMess dm = DevHelper.InlitDevMess(ds.Tables[0], ds.Tables[1], dr);
            dr["mess"] = dm;
            // Counts are compared as text, so the column's stored type does not matter.
            Assert.Equal(product["incount"].ToString(), dm.InputNames.Count.ToString());
            Assert.Equal(product["outcount"].ToString(), dm.OutputNames.Count.ToString());
            dm.InputNum = dm.InputNames.Count;
            dm.OutputNum = dm.OutputNames.Count;

            DevArchive archive = AppCommon.BuildArchive(dr);
            dm.GainList["Out0"].Gain.Value = -12;
            dm.PeqList["In0"][0].Peq.Fc = 12345;
            Assert.Equal(0f, archive.OutGainList[0].Gain.Value);
            Assert.NotEqual(12345u, archive.InPeqList[0, 0].Peq.Fc);
            Assert.Equal(dm.PeqList["In0"][0].DevModule.Index, archive.InPeqList[0, 0].DevModule.Index);
        }
    }

    [Fact]
    public void OutputDefaults_AreRolesTheOutputMenusKnow()
    {
        AppHelper.DbOleCtrl db = Open();
        foreach (DataRow product in db.ExecSql("select * from DevList").Rows)
        {
            string proid = product["proId"].ToString();
            DataTable names = db.ExecSql("select * from OutName where proid=" + proid);
            DataTable defaults = db.ExecSql("select * from OutDef where proid=" + proid);
            Assert.Equal(24, names.Rows.Count);
            // The lambda below is called within the same pass, so it reads this pass's i and looks
            // in the matching Out0, Out1 … column.
            for (int i = 0; i < Convert.ToInt32(product["outcount"]); i++)
            {
                // As the output pages' reset finds a role back from an output's default.
                Func<string, string> delayDefault = p => defaults.Select("mdname='DELAY' and parmname='" + p + "' ")[0]["Out" + i].ToString();
                // The Unused3, Unused1 and Unused2 values of the output's DELAY defaults give
                // speaker, site and side, and exactly one of the 24 names must match them.
                Assert.Single(names.Select("spk=" + delayDefault("Unused3") + " and site=" + delayDefault("Unused1") + " and side=" + delayDefault("Unused2")));
            }
        }
    }

    [Fact]
    public void TextIds_ResolveInEachLanguage()
    {
        AppHelper.DbOleCtrl db = Open();
        DataTable languages = db.ExecSql("select * from LangType");
        Assert.Equal("L001", languages.Rows[0]["langid"]);
        HashSet<string> undefined = new HashSet<string>();
        foreach (DataRow language in languages.Rows)
        {
            // Loads one language's text rows into the shared table that GetText reads.
            CSysMess.TextDt = db.ExecSql("select * from SysLang where langid='" + language["langid"] + "'", true);
            undefined.Add(AppCommon.GetText("C0020"));
            Assert.NotEqual("", AppCommon.GetText("FrmMessBox", "M0001"));
        }
        // The set keeps distinct texts only, so a count equal to the language count means each
        // language gives C0020 a different text.
        Assert.Equal(languages.Rows.Count, undefined.Count);
        Assert.DoesNotContain("", undefined);
    }
}
