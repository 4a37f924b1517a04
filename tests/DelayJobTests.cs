/*
 * Drives the Delay page in the running program through the shared fixture. Each test connects,
 * opens the page and acts on it, then checks both the page's view and the value the fixture
 * reports the unit holding.
 */
using System.Linq;
using System.Reflection;
using AppClient;
using AppControl;
using DevOperate;
using Xunit;

/// <summary>
/// The jobs of the Delay page (Frm004).
/// </summary>
[Collection("Program")]
public class DelayJobTests
{
    private readonly ProgramFixture _app;

    public DelayJobTests(ProgramFixture app)
    {
        _app = app;
    }

    [Fact]
    public void DelayInCm_TheUnitHoldsItInMs()
    {
        Assert.True(_app.Connect(0x01020B03));
        _app.Press("btn_Delay");
        MyDelayView view = _app.Ui(() => (MyDelayView)_app.Page.Controls["Out1"]);
        _app.Type(_app.Ui(() => (MyUpDownText)view.Controls.Find("txt_Cm", true)[0]), "68");
        // 68 typed in centimetres must show as 2 ms on the view, within two decimal places.
        Assert.Equal(2f, _app.Ui(() => view.Value), 2);
        // The page's private timer tm is read by reflection, and the test waits until it is
        // disabled before comparing the held value.
        System.Timers.Timer send = (System.Timers.Timer)typeof(Frm004).GetField("tm", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_app.Page);
        Assert.True(_app.WaitUntil(() => !send.Enabled));
        Assert.Equal(view.Value, _app.Held<Delay>(_app.Mess.DelayList["Out1"]).Time);
    }

    [Fact]
    public void SpeakerClick_BypassesThatOutputsDelay()
    {
        Assert.True(_app.Connect(0x01020B03));
        // A new unit's outputs have no speaker role: the default roles give the map its speakers.
        _app.DefaultRoles();
        _app.Press("btn_Delay");
        SpeakButton spk = _app.Ui(() => _app.Page.Controls["pnl"].Controls.OfType<SpeakButton>().First(s => s.Visible));
        _app.Click(spk);
        MyDelayView view = _app.Ui(() => (MyDelayView)_app.Page.Controls[spk.Channel]);
        Assert.Equal(1, _app.Ui(() => view.Bypass));
        Assert.Equal(1, _app.Held<Delay>(_app.Mess.DelayList[spk.Channel]).Bypass);
        // A second click on the same speaker clears the bypass again.
        _app.Click(spk);
        Assert.Equal(0, _app.Held<Delay>(_app.Mess.DelayList[spk.Channel]).Bypass);
    }
}
