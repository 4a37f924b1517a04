/*
 * Tests the Advance page (Frm012) through the program that ProgramFixture runs: switching the
 * interface language, picking a model while offline, noise gate edits and the version labels. The
 * "Program" collection gives every test the same fixture, so the tests run one at a time and each
 * one inherits the pages, connection and files that earlier tests left behind. Controls are read
 * and clicked through _app.Ui, and each test changes pages with Press before looking up a control
 * on the page that is now shown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AppClient;
using AppControl;
using DevOperate;
using Xunit;

/// <summary>
/// The jobs of the Advance page (Frm012).
/// </summary>
[Collection("Program")]
public class AdvanceJobTests
{
    private readonly ProgramFixture _app;

    public AdvanceJobTests(ProgramFixture app)
    {
        _app = app;
    }

    private T Find<T>(string name) where T : Control
    {
        // Searches the current page and all its children on the UI thread and takes the first
        // match; a name with no match throws IndexOutOfRangeException.
        return _app.Ui(() => (T)_app.Page.Controls.Find(name, true)[0]);
    }

    [Fact]
    public void Language_ChangesTheTexts_AndIsKept()
    {
        string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SystemSet.dat");
        // Keeps the settings file's bytes, or null when it does not exist, so that finally can put
        // it back exactly or delete it.
        byte[] kept = File.Exists(file) ? File.ReadAllBytes(file) : null;
        string before = CSysMess.SysLang;
        // Chooses whichever of the two ids is not current, so the switch is always a real change;
        // for example, before "L002" gives "L001", which the asserts expect to show Chinese texts.
        string other = before == "L001" ? "L002" : "L001";
        // Car DSP 4x8, with left and right linked (Frm007a: OK).
        _app.Home(0x01020B03);
        CFreqSelect link = _app.Left().Get<CFreqSelect>("btn_RLToget");
        // The answer is registered before the click, so the confirmation dialog the link opens is
        // closed with OK.
        _app.Answering(d => d.Get<Button>("btn_Ok").PerformClick());
        _app.Ui(() => link.PerformClick());
        _app.Press("btn_Delay");
        // The Out0 caption in the old language; it is compared at the end of the try to show that
        // the Delay page also took the new texts.
        string caption = _app.Ui(() => _app.Page.Controls["Out0"].Text);
        _app.Press("btn_Advance");
        try
        {
            _app.Ui(() => Find<MyImageButton>("btn_Lang").PerformClick());
            _app.PickMenu(other);
            Assert.Contains(other == "L001" ? "日期" : "Date", Find<Control>("lbl_ver1").Text);
            Assert.Equal(other == "L001" ? "系统语言" : "Language", Find<Control>("myLable1").Text);
            Assert.Equal(other == "L001" ? "取消联调" : "L/R Unlink", _app.Ui(() => link.Text));
            // The chosen language is written to SystemSet.dat as soon as it is picked, not when
            // the program closes.
            Assert.Equal(other, ((SystemSet)ObjHelper.DeserializeObject(File.ReadAllBytes(file))).SysLang);
            _app.Press("btn_Delay");
            Assert.NotEqual(caption, _app.Ui(() => _app.Page.Controls["Out0"].Text));
        }
        finally
        {
            // Switches the language back and clicks the link again, so later tests in the
            // collection start from the state this one found.
            _app.Press("btn_Advance");
            _app.Ui(() => Find<MyImageButton>("btn_Lang").PerformClick());
            _app.PickMenu(before);
            _app.Ui(() => link.PerformClick());
            if (kept == null)
            {
                File.Delete(file);
            }
            else
            {
                File.WriteAllBytes(file, kept);
            }
        }
        Assert.Equal(before == "L001" ? "系统语言" : "Language", Find<Control>("myLable1").Text);
    }

    [Fact]
    public void ModelChosenOffline_IsEdited_AndAUnitConnectsAfterwards()
    {
        // The model can only be chosen while disconnected (pnl_Dev must be enabled), so an open
        // connection is closed first and its prompt is answered Yes.
        if (_app.Ui(() => CSysMess.Connected))
        {
            _app.Answering(d => d.DialogResult = DialogResult.Yes);
            _app.Press("btn_Connect");
        }
        _app.Press("btn_Advance");
        Assert.True(_app.Ui(() => Find<Control>("pnl_Dev").Enabled));
        _app.Ui(() => Find<MyImageButton>("btn_Dev").PerformClick());
        // 16909079 is 0x01020317 in decimal, the model that the connect test also titles "Car DSP
        // 2x4".
        _app.PickMenu("16909079");
        Assert.Equal("Car DSP 2x4", Find<Control>("txt_Dev").Text);
        _app.Press("btn_Home");
        Assert.Equal("Frm013", _app.Ui(() => _app.Page.Controls.Find("pnl_In", true)[0].Controls[0].Name));
        Assert.True(_app.Connect(0x01020B03));
    }

    [Fact]
    public void NoiseGate_OnOffAndThreshold_HeldForEveryInput()
    {
        Assert.True(_app.Connect(0x01020701));
        _app.Press("btn_Advance");
        // The bypass value is read before the toggle; for example, was 0 means every input must
        // then hold 1.
        uint was = _app.Mess.NgBypassList["In0"].Bypass.BpValue;
        _app.Ui(() => Find<MyImageButton>("btn_ngOn").PerformClick());
        _app.Type(Find<MyUpDownText>("txt_Thrd"), "-42");
        List<string> inputs = _app.Mess.NgBypassList.Keys.ToList();
        Assert.Equal(6, inputs.Count);
        foreach (string input in inputs)
        {
            Assert.Equal(1 - was, _app.Held<Bypass>(_app.Mess.NgBypassList[input]).BpValue);
            Assert.Equal(-42f, _app.Held<RmsDrc>(_app.Mess.NoiseGateList[input]).Thrd);
        }
    }

    [Fact]
    public void Versions_OfTheProgramAndTheUnit_AreShownWhenConnected()
    {
        Assert.True(_app.Connect(0x01020317));
        _app.Press("btn_Advance");
        Assert.StartsWith("1.03", Find<Control>("lbl_ver1").Text);
        string unit = Find<Control>("lbl_HwVer").Text;
        Assert.StartsWith("1.0.3", unit);
        Assert.EndsWith("2016-03-01", unit);
    }
}
