using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AppClient;
using AppControl;
using DevOperate;
using Xunit;

/// <summary>
/// Presets in the unit and on the PC: the Preset page (Frm011 with Frm011a/b) and the factory
/// files of the Advance page (Frm012), as a user saves, loads and deletes them.
/// </summary>
[Collection("Program")]
public class PresetJobTests
{
    private const uint Proid = 0x01020B03;
    private readonly ProgramFixture _app;

    public PresetJobTests(ProgramFixture app)
    {
        _app = app;
    }

    /// <summary>
    /// Save the current setting in the unit, then load it or the factory Default.
    /// </summary>
    [Fact]
    public void UnitPreset_SavedThenChanged_LoadsBackTheSavedValues_AndDefaultLoadsTheDefaults()
    {
        Assert.True(_app.Connect(Proid));
        SetThreshold(-40);
        Save("btn_Hard", "Loud");
        Assert.Equal("Loud", _app.Ui(() => Tile("pnl_Save", "Save_2").Text));
        Assert.Equal("Loud", _app.Ui(() => Tile("pnl_Load", "Load_2").Text));
        Assert.Equal(new[] { "2 Loud" }, HeldPresets());
        SetThreshold(-70);
        Load("btn_Hard", "Load_2");
        Assert.Equal(-40, Threshold());
        Load("btn_Hard", "Default");
        Assert.Equal(-60, Threshold());
    }

    /// <summary>
    /// Delete a preset in the unit.
    /// </summary>
    [Fact]
    public void UnitPreset_Deleted_LeavesBothRowsAndTheUnit()
    {
        Assert.True(_app.Connect(Proid));
        Save("btn_Hard", "Gone");
        Delete("Save_2");
        Assert.Null(_app.Ui(() => Tile("pnl_Save", "Save_2")));
        Assert.Null(_app.Ui(() => Tile("pnl_Load", "Load_2")));
        Assert.Empty(HeldPresets());
    }

    /// <summary>
    /// Save the current setting as a PC preset file, send it to the unit,
    /// delete it.
    /// </summary>
    [Fact]
    public void PcPreset_SavedThenChanged_SendsTheSavedValuesToTheUnit_AndIsDeleted()
    {
        string file = Path.Combine(Application.StartupPath, "PcParameters", "JobTest.par");
        try
        {
            Assert.True(_app.Connect(Proid));
            SetThreshold(-40);
            Save("btn_Soft", "JobTest");
            Assert.True(File.Exists(file));
            Assert.Equal("JobTest", _app.Ui(() => Tile("pnl_Load", "JobTest").Text));
            SetThreshold(-70);
            Load("btn_Soft", "JobTest");
            Assert.Equal(-40, Threshold());
            ShowPresets("btn_Soft");
            Delete("JobTest");
            Assert.False(File.Exists(file));
            Assert.Null(_app.Ui(() => Tile("pnl_Load", "JobTest")));
        }
        finally
        {
            File.Delete(file);
        }
    }

    /// <summary>
    /// Export the unit's presets to a factory file, then import it into a new unit.
    /// </summary>
    [Fact]
    public void FactoryFile_Exported_IsImportedIntoAnEmptyUnit()
    {
        string file = Path.Combine(Path.GetTempPath(), "JobTest" + Guid.NewGuid().ToString("N") + ".Fac");
        try
        {
            Assert.True(_app.Connect(Proid));
            SetThreshold(-40);
            Save("btn_Hard", "Low");
            SetThreshold(-20);
            Save("btn_Hard", "High");
            AdvanceFile("btn_Make", file);
            Assert.True(File.Exists(file));
            Assert.Equal(-20, Threshold());
            // A new unit, without presets.
            Assert.True(_app.Connect(Proid));
            AdvanceFile("btn_Load", file);
            Assert.Equal(-60, Threshold());
            Assert.Equal(new[] { "2 Low", "3 High" }, HeldPresets());
            Load("btn_Hard", "Load_2");
            Assert.Equal(-40, Threshold());
            Load("btn_Hard", "Load_3");
            Assert.Equal(-20, Threshold());
        }
        finally
        {
            File.Delete(file);
        }
    }

    /// <summary>
    /// The Preset page shows its rows when it is opened again after another page (its full-size
    /// picture box covered them from the second time on, a moment after they had shown).
    /// </summary>
    [Fact]
    public void PresetPage_OpenedAgainAfterAnotherPage_ShowsItsRows()
    {
        Assert.True(_app.Connect(Proid));
        ShowPresets("btn_Hard");
        _app.Press("btn_Home");
        ShowPresets("btn_Hard");
        Thread.Sleep(2000);
        Assert.True(_app.WaitUntil(TileShown, 5000));
    }

    /// <summary>
    /// Types a noise gate threshold for all inputs on the Advance page, as a user does.
    /// </summary>
    private void SetThreshold(float value)
    {
        _app.Press("btn_Advance");
        _app.Ui(() =>
        {
            TextBox text = _app.Page.Controls.Find("txt_Thrd", true)[0].Controls.OfType<TextBox>().First();
            text.Text = value.ToString();
            typeof(Control).GetMethod("OnValidated", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(text, new object[] { EventArgs.Empty });
        });
        Assert.True(_app.WaitSent());
    }

    /// <summary>
    /// The threshold as the Advance page shows it, checked against the one the unit holds.
    /// </summary>
    private float Threshold()
    {
        _app.Press("btn_Advance");
        float shown = _app.Ui(() => ((MyUpDownText)_app.Page.Controls.Find("txt_Thrd", true)[0]).Value);
        Assert.Equal(shown, _app.Held<RmsDrc>(_app.Mess.NoiseGateList["In0"]).Thrd);
        return shown;
    }

    /// <summary>
    /// Shows the Preset page in its "Hardware" (btn_Hard) or "Software" (btn_Soft) view.
    /// </summary>
    private void ShowPresets(string view)
    {
        _app.Press("btn_Preset");
        _app.Ui(() => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(_app.Page.Controls.Find(view, true)[0], new object[] { EventArgs.Empty }));
    }

    /// <summary>
    /// True when the screen shows the "+" tile of the SAVE row: its centre is not the colour of
    /// the row beside it.
    /// </summary>
    private bool TileShown()
    {
        Control tile = Tile("pnl_Save", "ibtn");
        Rectangle r = tile.RectangleToScreen(tile.ClientRectangle);
        r.Inflate(4, 4);
        using (Bitmap shot = new Bitmap(r.Width, r.Height))
        {
            using (Graphics g = Graphics.FromImage(shot))
            {
                g.CopyFromScreen(r.Location, Point.Empty, r.Size);
            }
            return shot.GetPixel(r.Width / 2, r.Height / 2) != shot.GetPixel(r.Width - 1, r.Height / 2);
        }
    }

    private MyImageButton Tile(string row, string name)
    {
        return (MyImageButton)_app.Page.Controls.Find(row, true)[0].Controls[name];
    }

    /// <summary>
    /// Saves the current setting as a new preset of a view: "+" in the SAVE row, a name, Save.
    /// </summary>
    private void Save(string view, string name)
    {
        ShowPresets(view);
        _app.Answering(d =>
        {
            d.Controls.Find("txt_name", true)[0].Text = name;
            ((Button)d.Controls.Find("btn_Ok", true)[0]).PerformClick();
        });
        _app.Ui(() => Tile("pnl_Save", "ibtn").PerformClick());
        Assert.True(_app.WaitSent());
    }

    /// <summary>
    /// Deletes a preset through its tile in the SAVE row of the view shown: Delete in its dialog,
    /// Yes to the question, and the tip closed.
    /// </summary>
    private void Delete(string tile)
    {
        _app.Answering(d =>
        {
            _app.Answering(m =>
            {
                _app.Answering(t => t.DialogResult = DialogResult.OK);
                m.DialogResult = DialogResult.Yes;
            });
            ((Button)d.Controls.Find("btn_Del", true)[0]).PerformClick();
        });
        _app.Ui(() => Tile("pnl_Save", tile).PerformClick());
    }

    /// <summary>
    /// Loads a preset through its tile in the LOAD row of a view, answering Yes, and waits until
    /// the page is done.
    /// </summary>
    private void Load(string view, string tile)
    {
        ShowPresets(view);
        _app.Answering(d => d.DialogResult = DialogResult.Yes);
        _app.Ui(() => Tile("pnl_Load", tile).PerformClick());
        WaitDone();
    }

    /// <summary>
    /// Makes (btn_Make) or loads (btn_Load) a factory file on the Advance page: the file dialog
    /// gets the path, then Yes answers the question to load or closes the tip of a made file; waits
    /// until the page is done.
    /// </summary>
    private void AdvanceFile(string button, string path)
    {
        _app.Press("btn_Advance");
        _app.Answering(d =>
        {
            _app.Answering(m => m.DialogResult = DialogResult.Yes);
            d.ActiveControl.Text = path;
            d.AcceptButton.PerformClick();
        });
        _app.Ui(() => ((MyImageButton)_app.Page.Controls.Find(button, true)[0]).PerformClick());
        WaitDone();
    }

    /// <summary>
    /// Waits until the page has closed its progress bar and every frame is answered.
    /// </summary>
    private void WaitDone()
    {
        Assert.True(_app.WaitUntil(() => !_app.Page.Controls.ContainsKey("FrmProcess")));
        Assert.True(_app.WaitSent());
    }

    /// <summary>
    /// The presets that the unit holds from slot 2 on, as "slot name", read back through the
    /// link with the program's preset-info and preset-name frames.
    /// </summary>
    private string[] HeldPresets()
    {
        DevMess mess = _app.Mess;
        Assert.True(_app.WaitSent());
        _app.Ui(() => FrameBuild.BuildFrame(CSysMess.CurDevRow, new ProPresetInfoGet(), 8, false));
        Assert.True(_app.WaitSent());
        _app.Ui(() =>
        {
            for (uint i = 2; i < 32; i++)
            {
                if (mess.PresetFlag[i] == 1)
                {
                    FrameBuild.BuildFrame(CSysMess.CurDevRow, new ProPresetSave { PresetNo = i }, 17, false);
                }
            }
        });
        Assert.True(_app.WaitSent());
        return _app.Ui(() => Enumerable.Range(2, 30).Where(i => mess.PresetFlag[i] == 1).Select(i => i + " " + mess.ArchiveNames[i]).ToArray());
    }
}
