/*
 * Tests the program as it starts and moves between pages: the first page shown, the page each head
 * button opens, and connecting to a unit. All tests share the fixture.
 */
using System.Collections.Generic;
using AppClient;
using DevOperate;
using Xunit;

/// <summary>
/// The program as Program.cs starts it: the Home page, the head buttons, connecting to a unit.
/// </summary>
[Collection("Program")]
public class AppClientTests
{
    private readonly ProgramFixture _app;

    public AppClientTests(ProgramFixture app)
    {
        _app = app;
    }

    [Fact]
    public void Start_ShowsTheHomePageOfTheDefaultModel_WithNotConnectBlinking()
    {
        // The fixture records these values at start-up, before any test presses a button.
        Assert.True(_app.NotConnectBlinked);
        Assert.Equal("Frm001", _app.StartPage);
        Assert.Equal("Frm006", _app.StartLeftPanel);
    }

    [Fact]
    public void HeadButtons_EachShowTheirPage()
    {
        Dictionary<string, string> pages = new Dictionary<string, string>();
        // The list ends with btn_Home, so the program is left on the Home page.
        foreach (string button in new[] { "btn_Gain", "btn_PEQ", "btn_Delay", "btn_Limit", "btn_Preset", "btn_Advance", "btn_Home" })
        {
            _app.Press(button);
            pages[button] = _app.Page.Name;
        }
        Assert.Equal(new Dictionary<string, string>
        {
            { "btn_Gain", "Frm003" }, { "btn_PEQ", "Frm009" }, { "btn_Delay", "Frm004" }, { "btn_Limit", "Frm010" },
            { "btn_Preset", "Frm011" }, { "btn_Advance", "Frm012" }, { "btn_Home", "Frm001" }
        }, pages);
    }

    [Fact]
    public void Connect_FindsTheUnit_AndReadsAllItsSettings()
    {
        Assert.True(_app.Connect(0x01020317), "the unit is found and all its settings read (its pty opens only with the LD_PRELOAD shim)");
        Assert.Equal("Car DSP 2x4", _app.Ui(() => _app.Main.txtScr_Main.TitleText));
        _app.Press("btn_Home");
        // Once connected, the Home page's input panel holds Frm013 as its first child.
        Assert.Equal("Frm013", _app.Ui(() => _app.Page.Controls.Find("pnl_In", true)[0].Controls[0].Name));
    }
}
