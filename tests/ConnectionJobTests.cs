using System.Threading;
using System.Windows.Forms;
using AppClient;
using DevOperate;
using Xunit;

/// <summary>
/// The program follows the unit going offline and back, and the user disconnects.
/// </summary>
[Collection("Program")]
public class ConnectionJobTests
{
    private readonly ProgramFixture _app;

    public ConnectionJobTests(ProgramFixture app)
    {
        _app = app;
    }

    /// <summary>
    /// Online or offline as the user sees it: the Connect button selected or not.
    /// </summary>
    private bool Shown(bool online)
    {
        HeadButton connect = (HeadButton)_app.Main.Controls["pnl_Head"].Controls["btn_Connect"];
        return CSysMess.Connected == online && connect.Selected == online;
    }

    /// <summary>
    /// Offline, with "Not Connect" blinking.
    /// </summary>
    private bool ShownOffline()
    {
        return Shown(false) && _app.Main.txtScr_Main.Text == "Not Connect";
    }

    [Fact]
    public void UnitStopsAnswering_ShownOffline_AndOnlineAgainWhenItAnswers()
    {
        Assert.True(_app.Connect(0x01020B03));
        _app.UnitAnswers(false);
        try
        {
            Assert.True(_app.WaitUntil(ShownOffline));
        }
        finally
        {
            _app.UnitAnswers(true);
        }
        Assert.True(_app.WaitUntil(() => Shown(true) && !_app.Main.txtScr_Main.ShowBar && _app.Main.Controls["pnl_Head"].Controls["btn_Home"].Enabled));
    }

    [Fact]
    public void Disconnect_GoesOffline_AndStaysOffline()
    {
        Assert.True(_app.Connect(0x01020B03));
        _app.Answering(d => d.DialogResult = DialogResult.Yes);
        _app.Press("btn_Connect");
        Assert.True(_app.WaitUntil(ShownOffline));
        Thread.Sleep(3000);
        Assert.True(_app.Ui(() => !PortHelper.ComPort.IsOpen && !_app.Mess.Online && Shown(false)));
    }
}
