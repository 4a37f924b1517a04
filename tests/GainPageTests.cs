/*
 * Drives the outputs' Gain page of the running program for product 0x01020B03. It turns the Out1
 * fader one wheel notch down, then clicks its mute and phase buttons, and checks each step both in
 * the value read back with Held and on the bar's level meter. Last, the IN/OUT buttons swap this
 * page with the inputs' page and back. The steps must run in the order written, since each check
 * builds on the state the one before left.
 */
using System.Reflection;
using System.Windows.Forms;
using AppClient;
using AppControl;
using DevOperate;
using Xunit;

/// <summary>
/// The Gain page of the outputs (Frm003) and its IN/OUT switch with the inputs' page (Frm002).
/// </summary>
[Collection("Program")]
public class GainPageTests
{
    private readonly ProgramFixture _app;

    public GainPageTests(ProgramFixture app)
    {
        _app = app;
    }

    [Fact]
    public void OutputFader_MuteAndPhase_ReachTheUnitAndItsLevels_AndInOutSwitchThePages()
    {
        Assert.True(_app.Connect(0x01020B03));
        _app.Press("btn_Gain");
        BaseForm page = (BaseForm)_app.Page;
        Assert.Equal("Frm003", page.Name);
        MyTextBar bar = _app.Ui(() => (MyTextBar)page.Controls.Find("Out1", true)[0]);
        ProGain held = _app.Mess.GainList["Out1"];
        // Phase is read before the click, so the expected 1 - phase holds from either start: a
        // phase of 0 is expected to become 1, and 1 to become 0.
        byte phase = held.Gain.Phase;

        // One notch of the wheel down on the fader, as a user turns it: -0.5 dB (the step).
        _app.Ui(() => typeof(Control).GetMethod("OnMouseWheel", BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(bar.TkBar, new object[] { new MouseEventArgs(MouseButtons.None, 0, 5, 5, -120) }));
        Assert.True(_app.WaitUntil(() => page.ReadVu), "the move is sent and the levels read again");
        Assert.Equal(-0.5f, _app.Held<Gain>(held).Value);
        Assert.True(_app.WaitUntil(() => bar.LevelValue > bar.LevelMinValue), "the output's level shows");

        _app.Ui(() => ((MyImageButton)bar.Controls.Find("btn_Mute", true)[0]).PerformClick());
        _app.Ui(() => ((MyImageButton)bar.Controls.Find("btn_Phase", true)[0]).PerformClick());
        Gain gain = _app.Held<Gain>(held);
        Assert.Equal(new[] { 1, 1 - phase }, new[] { (int)gain.Mute, gain.Phase });
        Assert.True(_app.WaitUntil(() => bar.LevelValue == bar.LevelMinValue), "the muted output's level falls");

        _app.Ui(() => ((MyImageButton)page.Controls.Find("btn_Input", true)[0]).PerformClick());
        Assert.Equal("Frm002", _app.Page.Name);
        _app.Ui(() => ((MyImageButton)_app.Page.Controls.Find("btn_Output", true)[0]).PerformClick());
        Assert.Equal("Frm003", _app.Page.Name);
    }
}
