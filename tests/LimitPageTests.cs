using System;
using System.Reflection;
using System.Windows.Forms;
using AppControl;
using DevOperate;
using Xunit;

/// <summary>
/// The Limit page (Frm010 with Frm015 or Frm016) sets the outputs' limiters and compressors.
/// </summary>
[Collection("Program")]
public class LimitPageTests
{
    private readonly ProgramFixture _app;

    public LimitPageTests(ProgramFixture app)
    {
        _app = app;
    }

    [Fact]
    public void LimitPage_OfEachProduct_SetsTheLastOutputsLimiterAndCompressor_AndTheUnitHoldsThem()
    {
        foreach (uint proid in new uint[] { 0x01020B03, 0x01020701, 0x01020317 })
        {
            Assert.True(_app.Connect(proid));
            _app.Press("btn_Limit");
            DevMess mess = _app.Mess;
            string chn = "Out" + (mess.OutputNum - 1);
            Control page = _app.Page;
            _app.Ui(() =>
            {
                Control strip = page.Controls.Find(chn, true)[0];
                // A new unit holds the default table's values: limiter 0 dB, 200 ms, on;
                // compressor ratio 2.
                Wheel(strip.Controls[0].Controls.Find("txt_Thrd", true)[0], -6);
                Wheel(strip.Controls[0].Controls.Find("txt_Release", true)[0], 5);
                ((Button)strip.Controls[0].Controls.Find("btn_ByPass", true)[0]).PerformClick();
                Wheel(strip.Controls[1].Controls.Find("txt_Ratio", true)[0], 3);
                // The compressor starts bypassed.
                ((Button)strip.Controls[1].Controls.Find("btn_ByPass", true)[0]).PerformClick();
            });

            PeakDrc clip = _app.Held<PeakDrc>(mess.ClipList[chn]);
            Assert.Equal(-6f, clip.Thrd);
            Assert.Equal(205u, clip.Release);
            Assert.Equal(1u, _app.Held<Bypass>(mess.ClipBypassList[chn]).BpValue);
            Assert.Equal(2.3, _app.Held<RmsDrc>(mess.CompList[chn]).Ratio, 3);
            Assert.Equal(0u, _app.Held<Bypass>(mess.CompBypassList[chn]).BpValue);
        }

        // After the unit (the 2 x 4, connected last) comes back, the program reads its settings
        // afresh into a new device model: the compressor of its last output is shown on.
        DevMess before = _app.Mess;
        _app.UnitAnswers(false);
        try
        {
            Assert.True(_app.WaitUntil(() => !CSysMess.Connected));
        }
        finally
        {
            _app.UnitAnswers(true);
        }
        Assert.True(_app.WaitUntil(() => CSysMess.CurDevRow["mess"] != before && !CSysMess.IsConnecting && !_app.Main.txtScr_Main.ShowBar, 60000));
        _app.Press("btn_Limit");
        Assert.False(_app.Ui(() => ((MyDrcControl)_app.Page.Controls.Find("Out3", true)[0].Controls[1]).IsByPass));
    }

    /// <summary>
    /// Turns the mouse wheel over a box by notches (down when negative), as a user does.
    /// </summary>
    private static void Wheel(Control box, int notches)
    {
        MethodInfo onWheel = typeof(Control).GetMethod("OnMouseWheel", BindingFlags.Instance | BindingFlags.NonPublic);
        for (int i = 0; i < Math.Abs(notches); i++)
        {
            onWheel.Invoke(box, new object[] { new MouseEventArgs(MouseButtons.None, 0, 0, 0, Math.Sign(notches) * 120) });
        }
    }
}
