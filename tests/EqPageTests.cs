/*
 * Drives the output PEQ page (Frm009) of the connected 4x8 unit through its own controls, raising
 * clicks, wheel notches, menu picks and context-menu messages by reflection, then reads what the
 * unit holds for each changed block through ProgramFixture.Held. Each dialog is answered by a
 * handler armed with _app.Answering before the step that opens it; a handler can arm the next one,
 * so a chain of dialogs is answered in order. Sent waits for the page's tm timer to stop before
 * the device model is read. Preset files go to the EQPresets folder and are deleted in finally
 * blocks.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AppClient;
using AppControl;
using DevOperate;
using Xunit;

/// <summary>
/// The PEQ pages (Frm009 outputs, Frm008 inputs) driven through their own controls, with the
/// stand-in unit as the proof of what was sent.
/// </summary>
[Collection("Program")]
public class EqPageTests
{
    private readonly ProgramFixture _app;

    public EqPageTests(ProgramFixture app)
    {
        _app = app;
    }

    [Fact]
    public void BandAndFilterEdits_AreHeldByTheUnit()
    {
        Control page = OutputPage();
        _app.Ui(() =>
        {
            Click(Find(page, "Out1"));
            Click(Find(page, "pnl_Eq").Controls.OfType<EqPoint>().Single(p => p.EqIndex == 2));
            MyEqControl band = (MyEqControl)Find(page, "eq_Band");
            // Spin sets each value and then adds one wheel notch, so 1500 becomes the 1501 and -6
            // becomes the -5.9 asserted below.
            Spin(band.Controls["txt_Freq"], 1500);
            Spin(band.Controls["txt_Gain"], -6);
            Spin(band.Controls["txt_Q"], 3);
            ((Button)band.Controls["btn_Bypass"]).PerformClick();
        });
        // Armed before the type pick, so a Yes answers any dialog that the pick opens.
        _app.Answering(d => d.DialogResult = DialogResult.Yes);
        _app.Ui(() => Pick(Find(page, "eq_Band").Controls["cob_Type"], "LSLV"));
        _app.Ui(() =>
        {
            MyHighLowTextBar hlpf = (MyHighLowTextBar)Find(page, "hlb_Hlpf");
            foreach (string filter in new[] { "hlp_Hpf", "hlp_Lpf" })
            {
                Click(Find(page, filter));
                // The HPF goes to 80 and the LPF to 8000, and one notch each makes them the 81 and
                // 8001 asserted below.
                Spin(hlpf.UpDownText, filter == "hlp_Hpf" ? 80 : 8000);
                Pick(hlpf.Controls["cob_Slope"], "Linkwitz 24dB");
                ((Button)hlpf.Controls["btn_Bypass"]).PerformClick();
            }
        });
        DevMess mess = Sent(page);

        // The band is read from the model's Out1 list at index 2, the EqPoint clicked above.
        Peq peq = _app.Held<Peq>(mess.PeqList["Out1"][2]);
        Assert.Equal(new object[] { 1501u, -5.9f, 0.71f, (byte)1, (byte)1 }, new object[] { peq.Fc, peq.Gain, peq.Q, peq.Type, peq.Bypass });
        Hlpf hpf = _app.Held<Hlpf>(mess.HpfList["Out1"]);
        Hlpf lpf = _app.Held<Hlpf>(mess.LpfList["Out1"]);
        Assert.Equal(new object[] { 81u, (byte)5, (byte)0, 8001u, (byte)5, (byte)0 },
            new object[] { hpf.Fc, hpf.Type, hpf.Bypass, lpf.Fc, lpf.Type, lpf.Bypass });
    }

    [Fact]
    public void Preset_StoredRecalledRenamedAndDeleted()
    {
        Control page = OutputPage();
        string dir = Path.Combine(Application.StartupPath, "EQPresets");
        // The gain box is fetched once, so the later Spin calls and the final read use the same
        // control.
        MyUpDownText gain = _app.Ui(() => (MyUpDownText)Find(page, "eq_Band").Controls["txt_Gain"]);
        try
        {
            _app.Ui(() =>
            {
                Click(Find(page, "Out0"));
                Click(Find(page, "pnl_Eq").Controls.OfType<EqPoint>().Single(p => p.EqIndex == 0));
                Spin(gain, 4);
            });
            Form refusal = null;
            // The first store uses a name containing a slash. OK in the name dialog opens a
            // message box, which is kept in refusal and closed with OK, and then the name dialog
            // is closed.
            OnPresetDialog(d =>
            {
                _app.Answering(name =>
                {
                    name.Controls.Find("txt_name", true)[0].Text = "EqTest A/B";
                    _app.Answering(box => { refusal = box; box.DialogResult = DialogResult.OK; });
                    Press(name, "btn_Ok");
                    Press(name, "btn_Close");
                });
                Press(d, "btn_Store");
                Press(d, "btn_Close");
            });
            Assert.NotNull(refusal);
            OnPresetDialog(d =>
            {
                // The OK answer is armed inside OnNameDialog's then, before btn_Ok, so it answers
                // the box that follows the store.
                OnNameDialog("EqTest", () => _app.Answering(ok => ok.DialogResult = DialogResult.OK));
                Press(d, "btn_Store");
                Press(d, "btn_Close");
            });
            Assert.Equal(new[] { "EqTest" }, Names(dir));
            _app.Ui(() => Spin(gain, -9));
            OnPresetDialog(d => Press(d, "btn_Recall"));
            // Gain was stored at 4 plus one notch (4.1) and then changed to -9 plus one notch. The
            // recall must bring back 4.1 both in the unit and in the box.
            Assert.Equal(4.1f, _app.Held<Peq>(Sent(page).PeqList["Out0"][0]).Gain);
            Assert.Equal(4.1f, _app.Ui(() => gain.Value));

            OnPresetDialog(d =>
            {
                OnNameDialog("EqTest2", () => { });
                Press(d, "btn_Rename");
                // Checked while the preset dialog is still open, right after the rename and before
                // the delete.
                Assert.Equal(new[] { "EqTest2" }, Names(dir));
                _app.Answering(ok => ok.DialogResult = DialogResult.OK);
                Press(d, "btn_Delete");
                Press(d, "btn_Close");
            });
            Assert.Empty(Names(dir));
        }
        finally
        {
            DeleteStored(dir);
        }
    }

    [Fact]
    public void Preset_OfAModelChosenOffline_IsStoredAndListed()
    {
        // Goes offline first, answering Yes to the disconnect question, so the model is picked
        // from the Advance page's device menu instead of the unit.
        if (_app.Ui(() => CSysMess.Connected))
        {
            _app.Answering(d => d.DialogResult = DialogResult.Yes);
            _app.Press("btn_Connect");
        }
        _app.Press("btn_Advance");
        _app.Ui(() => ((MyImageButton)Find(_app.Page, "btn_Dev")).PerformClick());
        // 16911107 is the decimal form of 0x01020B03, the product connected in the other tests.
        _app.PickMenu("16911107");
        _app.Press("btn_PEQ");
        string dir = Path.Combine(Application.StartupPath, "EQPresets");
        string listed = null;
        try
        {
            OnPresetDialog(d =>
            {
                OnNameDialog("EqTest", () => _app.Answering(ok => ok.DialogResult = DialogResult.OK));
                Press(d, "btn_Store");
                Press(d, "btn_Close");
            });
            OnPresetDialog(d =>
            {
                listed = ((ListView)d.Controls.Find("lv", true)[0]).Items[0].Text;
                Press(d, "btn_Close");
            });
        }
        finally
        {
            DeleteStored(dir);
        }
        // Asserted after the finally block, so the stored file is removed even if reading the list
        // fails.
        Assert.Equal("1:EqTest", listed);
    }

    [Fact]
    public void CopyOneOutput_PasteToAnother_TheUnitHoldsThePastedFilters()
    {
        Control page = OutputPage();
        _app.Ui(() =>
        {
            Click(Find(page, "Out2"));
            Click(Find(page, "pnl_Eq").Controls.OfType<EqPoint>().Single(p => p.EqIndex == 3));
            Spin(Find(page, "eq_Band").Controls["txt_Gain"], 7);
            Click(Find(page, "hlp_Hpf"));
            Spin(((MyHighLowTextBar)Find(page, "hlb_Hlpf")).UpDownText, 150);
            // Copy is taken from Out2 after a gain of 7 (7.1) on band 3 and an HPF of 150 (151).
            // The same values are expected on Out5 after the paste.
            MenuItem(page, "Out2", "cm_OutCopy").PerformClick();
        });
        _app.Ui(() =>
        {
            ToolStripItem paste = MenuItem(page, "Out5", "cm_OutPaste");
            // Paste must be enabled once a copy exists.
            Assert.True(paste.Enabled);
            paste.PerformClick();
        });
        DevMess mess = Sent(page);

        Assert.Equal(7.1f, _app.Held<Peq>(mess.PeqList["Out5"][3]).Gain);
        Assert.Equal(151u, _app.Held<Hlpf>(mess.HpfList["Out5"]).Fc);
    }

    /// <summary>
    /// Connects the 4x8 unit and shows the output EQ page through PEQ and its OUT button.
    /// </summary>
    private Control OutputPage()
    {
        Assert.True(_app.Connect(0x01020B03));
        _app.Press("btn_PEQ");
        _app.Ui(() => ((MyImageButton)Find(_app.Page, "btn_Output")).PerformClick());
        Assert.Equal("Frm009", _app.Page.Name);
        return _app.Page;
    }

    /// <summary>
    /// Waits until the page has sent its last change (its tm is off), then gives the device model.
    /// </summary>
    private DevMess Sent(Control page)
    {
        // tm is a private field of Frm009, read by reflection. While it is enabled the page still
        // has a change to send.
        System.Timers.Timer tm = (System.Timers.Timer)typeof(Frm009).GetField("tm", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page);
        Assert.True(_app.WaitUntil(() => !tm.Enabled));
        return _app.Mess;
    }

    /// <summary>
    /// Opens the preset dialog with the page's PRESET button; act runs in it.
    /// </summary>
    private void OnPresetDialog(Action<Form> act)
    {
        // The handler is armed before the PRESET click, which opens the dialog.
        _app.Answering(act);
        _app.Ui(() => ((MyImageButton)Find(_app.Page, "btn_Preset")).PerformClick());
    }

    /// <summary>
    /// Answers the next name dialog (FrmEqPreseta) with name and OK; then arms what follows.
    /// </summary>
    private void OnNameDialog(string name, Action then)
    {
        // then runs before btn_Ok is pressed, so any handler it arms answers the dialog that OK
        // opens.
        _app.Answering(d =>
        {
            d.Controls.Find("txt_name", true)[0].Text = name;
            then();
            Press(d, "btn_Ok");
        });
    }

    /// <summary>
    /// Deletes the preset files that the tests stored.
    /// </summary>
    private static void DeleteStored(string dir)
    {
        // Removes every file starting with EqTest, including one left by a failed run.
        foreach (string file in Directory.GetFiles(dir, "EqTest*"))
        {
            File.Delete(file);
        }
    }

    private static string[] Names(string dir)
    {
        // The name is the file name up to its first dot, so "EqTest2.x" gives "EqTest2".
        return Directory.GetFiles(dir, "EqTest*").Select(f => Path.GetFileName(f).Split('.')[0]).ToArray();
    }

    private static Control Find(Control page, string name)
    {
        // Searches all descendants. Indexing [0] throws if no control has the name.
        return page.Controls.Find(name, true)[0];
    }

    private static void Press(Form dialog, string button)
    {
        ((Button)dialog.Controls.Find(button, true)[0]).PerformClick();
    }

    /// <summary>
    /// A left click on a tile or button (its protected OnClick, as the window raises it).
    /// </summary>
    private static void Click(Control c)
    {
        // OnClick is looked up on the control's runtime type, so an override of it runs.
        c.GetType().GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
    }

    /// <summary>
    /// Types value into a spin box and turns the wheel one step up.
    /// </summary>
    private static void Spin(Control box, float value)
    {
        ((MyUpDownText)box).Value = value;
        // A delta of 120 is one wheel notch upward.
        box.GetType().GetMethod("OnMouseWheel", BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(box, new object[] { new MouseEventArgs(MouseButtons.None, 0, 5, 5, 120) });
    }

    /// <summary>
    /// Picks text from a combo box's drop-down list (the list item's click handler).
    /// </summary>
    private static void Pick(Control combo, string text)
    {
        // Calls MyComboBox's private handler with a new menu item carrying text, as a click in its
        // drop-down would.
        typeof(MyComboBox).GetMethod("item_Click", BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(combo, new object[] { new ToolStripMenuItem(text), EventArgs.Empty });
    }

    /// <summary>
    /// Right-clicks a channel button (the context-menu message the window sends) and gives the
    /// item of the menu that opens.
    /// </summary>
    private static ToolStripItem MenuItem(Control page, string channel, string item)
    {
        Control btn = Find(page, channel);
        // 0x007B is WM_CONTEXTMENU, and an lParam of -1 marks it as raised without a mouse
        // position. The button's WndProc handles it, which opens its ContextMenuStrip.
        typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(btn, new object[] { Message.Create(btn.Handle, 0x007B, btn.Handle, new IntPtr(-1)) });
        // The item is looked up by name in the strip's Items.
        return btn.ContextMenuStrip.Items[item];
    }
}
