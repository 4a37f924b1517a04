/*
 * Drives the Home page's jobs end to end on the shared ProgramFixture. Each test connects as one
 * product with Home, acts on the left and right panels through HomeSteps inside Ui calls, and
 * checks the result on screen and in the values read back with Held from the device model's lists.
 * Message boxes that a click opens are answered by handlers armed with Answering before that
 * click; for chained dialogs, each handler arms the next from inside itself. Reply and
 * PressAnswering share _shown, so an assertion on it reads the box answered most recently.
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
using static HomeSteps;

/// <summary>
/// The jobs of the Home page as a user does them: levels, gain, polarity and delay on the channel
/// strips and muting through the speaker map (Frm005/Frm014); an output's role, clearing,
/// restoring and locking the roles, saving and loading a roles file, the left/right link and the
/// mixer's crosspoints (Frm006/Frm007/Frm013). Each job is driven on one product; another
/// product's panel only where its code differs.
/// </summary>
[Collection("Program")]
public class HomeJobTests
{
    /// <summary>
    /// Product ids handed to Home. As the tests use them, Car4x8 has outputs up to Out7 and Car2x4
    /// has four outputs, Out0 to Out3.
    /// </summary>
    private const uint Car4x8 = 0x01020B03;
    private const uint Car6x8 = 0x01020701;
    private const uint Car2x4 = 0x01020317;
    private readonly ProgramFixture _app;
    /// <summary>
    /// The text of the last message box answered by Reply.
    /// </summary>
    private string _shown;

    public HomeJobTests(ProgramFixture app)
    {
        _app = app;
    }

    private DevMess Mess
    {
        get { return _app.Mess; }
    }

    private MyChannelView Strip(string output)
    {
        Form right = _app.Right();
        return _app.Ui(() => (MyChannelView)right.Controls[output]);
    }

    /// <summary>
    /// The answer to a message box: result, keeping its text in _shown.
    /// </summary>
    private Action<Form> Reply(DialogResult result)
    {
        // Cleared when the answer is armed, so a box that never opens leaves _shown null rather
        // than an earlier box's text.
        _shown = null;
        return d =>
        {
            // The text is read before DialogResult is set, because setting it on a modal form
            // closes that form.
            _shown = Message(d);
            d.DialogResult = result;
        };
    }

    /// <summary>
    /// Presses a button of the left panel, answers the message box it shows with result and
    /// returns the box's text.
    /// </summary>
    private string PressAnswering(Form left, string button, DialogResult result)
    {
        // Armed before the click, because the box opens while the click is being handled and must
        // find its answer already in place; _shown holds the box's text once the click returns.
        _app.Answering(Reply(result));
        _app.Ui(() => left.Get<CFreqSelect>(button).PerformClick());
        return _shown;
    }

    /// <summary>
    /// Unlocks the roles (the panels start locked): Yes to M0020.
    /// </summary>
    private void Unlock(Form left)
    {
        // Presses btn_Lock only while Out0's tile reports IsLock; on an unlocked panel the same
        // button locks instead, with M0019, as the Lock test shows.
        if (_app.Ui(() => left.Get<OutSource>("Out0").IsLock))
        {
            PressAnswering(left, "btn_Lock", DialogResult.Yes);
        }
    }

    /// <summary>
    /// Restores the product's default roles.
    /// </summary>
    private void ResetRoles(Form left)
    {
        Unlock(left);
        PressAnswering(left, "btn_Reset", DialogResult.Yes);
    }

    /// <summary>
    /// Loads a roles file with the Load button: Yes to M0024, then the file; answer answers the
    /// message that follows, if one is expected.
    /// </summary>
    private void Load(Form left, string file, Action<Form> answer = null)
    {
        // The answers are nested: the question's handler arms the file dialog's answer, and that
        // one arms the optional follow-up, so each answer is in place before its dialog opens.
        _app.Answering(question =>
        {
            _app.Answering(d =>
            {
                PickFile(d, file);
                if (answer != null)
                {
                    _app.Answering(answer);
                }
            });
            // Yes is set last, after the file dialog's answer is armed, since closing the question
            // lets the program go on to open that dialog.
            question.DialogResult = DialogResult.Yes;
        });
        _app.Ui(() => left.Get<CFreqSelect>("btn_Load").PerformClick());
    }

    /// <summary>
    /// The role is held in the Delay entry's Unused1, Unused2 and Unused3 as site, side and
    /// speaker; choosing ts_0_1 then frhfc on Out2 expects 0, 1, 3.
    /// </summary>
    private void AssertHeldRole(string output, byte site, byte side, byte spk)
    {
        Delay held = _app.Held<Delay>(Mess.DelayList[output]);
        Assert.Equal(new[] { site, side, spk }, new[] { held.Unused1, held.Unused2, held.Unused3 });
    }

    /// <summary>
    /// Each filter is compared as Type/Bypass/Fc, so "5/0/3500" means type 5, not bypassed, at
    /// 3500, and "0/1/20" means type 0, bypassed, at 20.
    /// </summary>
    private void AssertHeldFilters(string output, string hpf, string lpf)
    {
        Hlpf h = _app.Held<Hlpf>(Mess.HpfList[output]);
        Hlpf l = _app.Held<Hlpf>(Mess.LpfList[output]);
        Assert.Equal(hpf, h.Type + "/" + h.Bypass + "/" + h.Fc);
        Assert.Equal(lpf, l.Type + "/" + l.Bypass + "/" + l.Fc);
    }

    [Fact]
    public void Levels_MoveTheMetersOfTheStrips()
    {
        _app.Home(Car4x8);
        MyChannelView strip = Strip("Out0");
        List<float> seen = new List<float>();
        // A level counts only above the meter's floor and only when it has not been seen before,
        // so three different readings are needed; a meter stuck on one value fails.
        Assert.True(_app.WaitUntil(() =>
        {
            float level = strip.LevelValue;
            if (level > strip.LevelMinValue && !seen.Contains(level))
            {
                seen.Add(level);
            }
            return seen.Count >= 3;
        }), "the meter of Out0 shows the unit's changing level");
    }

    [Theory]
    [InlineData(Car4x8)]
    [InlineData(Car2x4)]
    public void StripEdits_SetGainPolarityAndDelayInTheUnit(uint proid)
    {
        _app.Home(proid);
        ResetRoles(_app.Left());
        MyChannelView strip = Strip("Out1");
        // The reset leaves Out1 with a role, so its strip is enabled; an undefined output's strip
        // is disabled, as the Role test checks.
        Assert.True(_app.Ui(() => strip.Enabled));
        // Gain and delay are typed through each label's editor and Enter; one click on the phase
        // label is expected to leave the held phase at 1.
        _app.Ui(() =>
        {
            TypeValue(strip, "lbl_GainValue", "-12.5");
            Click(strip.Controls.Find("lbl_PhaseValue", true)[0]);
            TypeValue(strip, "lbl_DelayValue", "3.25");
        });
        Gain gain = _app.Held<Gain>(Mess.GainList["Out1"]);
        Assert.Equal(-12.5f, gain.Value);
        Assert.Equal(1, gain.Phase);
        Assert.Equal(3.25f, _app.Held<Delay>(Mess.DelayList["Out1"]).Time);
    }

    [Fact]
    public void SpeakerMap_MutesAndUnmutesTheOutput()
    {
        _app.Home(Car4x8);
        Form left = _app.Left();
        ResetRoles(left);
        Form right = _app.Right();
        // Out0 has the front-left high role by default; its speaker is hlspk.
        SpeakButton speaker = right.Get<SpeakButton>("hlspk");
        MyChannelView strip = Strip("Out0");
        Assert.Equal("Out0", _app.Ui(() => speaker.Channel));
        // The first click mutes Out0 in both the held gain and the strip; the second click,
        // further down, unmutes both.
        _app.Ui(() => Click(speaker));
        Assert.Equal(1, _app.Held<Gain>(Mess.GainList["Out0"]).Mute);
        Assert.Equal(1, _app.Ui(() => strip.Mute));
        Assert.True(_app.WaitUntil(() => strip.LevelValue == strip.LevelMinValue), "the meter falls to its floor: the unit silences the output");
        _app.Ui(() => Click(speaker));
        Assert.Equal(0, _app.Held<Gain>(Mess.GainList["Out0"]).Mute);
        Assert.Equal(0, _app.Ui(() => strip.Mute));
    }

    [Fact]
    public void Role_ReachesTheUnitWithItsFilters_AndUndefinedClearsIt()
    {
        _app.Home(Car4x8);
        Form left = _app.Left();
        Unlock(left);
        OutSource tile = left.Get<OutSource>("Out2");
        MyChannelView strip = Strip("Out2");
        // Front ▸ right ▸ high.
        _app.Ui(() => ChooseRole(left, "Out2", "ts_0_1", "frhfc"));
        AssertHeldRole("Out2", 0, 1, 3);
        AssertHeldFilters("Out2", "5/0/3500", "0/1/20000");
        // The role's text comes from AppCommon.OutSetDt's row for Out2; it must differ from C0020,
        // the undefined text, and must match both the tile and the strip.
        string role = _app.Ui(() => AppCommon.OutSetDt.Select("chn='Out2'")[0]["text"].ToString());
        Assert.NotEqual(AppCommon.GetText("C0020"), role);
        Assert.Equal(role, _app.Ui(() => tile.OutText));
        Assert.Equal(role, _app.Ui(() => strip.Text));
        Assert.True(_app.Ui(() => strip.Enabled));
        Assert.Equal("Out2", _app.Ui(() => _app.Right().Get<SpeakButton>("btn_Connect").Channel));

        // ts_7 is undefined: the role returns to 0, 0, 0, both filters are bypassed, at 20 and
        // 20000 on this product, and the strip is disabled.
        _app.Ui(() => ChooseRole(left, "Out2", "ts_7"));
        AssertHeldRole("Out2", 0, 0, 0);
        AssertHeldFilters("Out2", "0/1/20", "0/1/20000");
        Assert.Equal(AppCommon.GetText("C0020"), _app.Ui(() => tile.OutText));
        Assert.False(_app.Ui(() => strip.Enabled));
    }

    [Fact]
    public void Undefined_OnTheFourOutputPanel_OpensTheLpfTo22000()
    {
        // On the 2x4 panel, the undefined output's low-pass opens to 22000 rather than the 20000
        // of the 4x8.
        _app.Home(Car2x4);
        Form left = _app.Left();
        Unlock(left);
        _app.Ui(() => ChooseRole(left, "Out3", "ts_7"));
        AssertHeldFilters("Out3", "0/1/20", "0/1/22000");
    }

    [Fact]
    public void ClearAll_UndefinesEveryOutputInTheUnit()
    {
        _app.Home(Car6x8);
        Form left = _app.Left();
        ResetRoles(left);
        Assert.Equal(Text("M0016"), PressAnswering(left, "btn_Clear", DialogResult.Yes));
        // The keys of DelayList that start with Out give the unit's outputs, so the loop checks
        // every output of the 6x8, which also expects the low-pass at 22000.
        foreach (string output in Mess.DelayList.Keys.Where(k => k.StartsWith("Out")).ToList())
        {
            AssertHeldRole(output, 0, 0, 0);
            AssertHeldFilters(output, "0/1/20", "0/1/22000");
            Assert.Equal(AppCommon.GetText("C0020"), _app.Ui(() => left.Get<OutSource>(output).OutText));
            Assert.False(_app.Ui(() => Strip(output).Enabled));
        }
    }

    [Fact]
    public void Reset_RestoresTheDefaultRolesOfTheProduct()
    {
        _app.Home(Car2x4);
        Form left = _app.Left();
        Unlock(left);
        Assert.Equal(Text("M0017"), PressAnswering(left, "btn_Reset", DialogResult.Yes));
        // OutDef of the 2x4 product: front high left/right, front mid left/right.
        AssertHeldRole("Out0", 0, 0, 3);
        AssertHeldRole("Out3", 0, 1, 1);
        AssertHeldFilters("Out3", "5/0/300", "5/0/3500");
        Assert.True(_app.Ui(() => Strip("Out3").Enabled));
        Assert.Equal(_app.Ui(() => AppCommon.OutSetDt.Select("chn='Out3'")[0]["text"]), _app.Ui(() => left.Get<OutSource>("Out3").OutText));
    }

    [Fact]
    public void Lock_RefusesAnotherRoleUntilUnlocked()
    {
        _app.Home(Car4x8);
        Form left = _app.Left();
        CFreqSelect lockButton = left.Get<CFreqSelect>("btn_Lock");
        Unlock(left);
        // On the unlocked panel, btn_Lock asks M0019 and locks; the button then offers Unlock, in
        // English when SysLang is L002 and in Chinese otherwise.
        Assert.Equal(Text("M0019"), PressAnswering(left, "btn_Lock", DialogResult.Yes));
        Assert.Equal(CSysMess.SysLang == "L002" ? "Unlock" : "解锁配置", _app.Ui(() => lockButton.Text));
        // Armed for the refusal box M0018, which a role chosen while locked shows; it is answered
        // OK.
        _app.Answering(Reply(DialogResult.OK));
        _app.Ui(() => ChooseRole(left, "Out4", "ts_1_0", "rlhfc"));
        Assert.Equal(Text("M0018"), _shown);
        AssertHeldRole("Out4", 0, 0, 0);
        Assert.Equal("", _app.Ui(() => left.Get<OutSource>("Out4").FiledName));

        Assert.Equal(Text("M0020"), PressAnswering(left, "btn_Lock", DialogResult.Yes));
        Assert.Equal(CSysMess.SysLang == "L002" ? "Lock" : "锁定配置", _app.Ui(() => lockButton.Text));
        _app.Ui(() => ChooseRole(left, "Out4", "ts_1_0", "rlhfc"));
        AssertHeldRole("Out4", 1, 0, 3);

        // Undefined is refused while locked, too.
        PressAnswering(left, "btn_Lock", DialogResult.Yes);
        _app.Answering(Reply(DialogResult.OK));
        _app.Ui(() => ChooseRole(left, "Out4", "ts_7"));
        Assert.Equal(Text("M0018"), _shown);
        AssertHeldRole("Out4", 1, 0, 3);
    }

    [Fact]
    public void RolesFile_SavedAndLoadedBack_SetsTheUnit_AndAnotherProductsFileIsRefused()
    {
        _app.Home(Car4x8);
        Form left = _app.Left();
        ResetRoles(left);
        // A fresh temp name for each run; other is a copy of the saved file, marked as another
        // product's file.
        string file = Path.Combine(Path.GetTempPath(), "HomeJobTests-" + Guid.NewGuid().ToString("N") + ".xml");
        string other = file.Replace(".xml", "-other.xml");
        try
        {
            // The save dialog gets the path, then its handler arms OK for the M0021 box that
            // follows.
            _app.Answering(d =>
            {
                PickFile(d, file);
                _app.Answering(Reply(DialogResult.OK));
            });
            _app.Ui(() => left.Get<CFreqSelect>("btn_Save").PerformClick());
            Assert.Equal(Text("M0021"), _shown);
            System.Data.DataSet set = new System.Data.DataSet();
            set.ReadXml(file);
            // The copy's first table is renamed to the decimal form of Car2x4's id; the 4x8 panel
            // refuses that file with M0023, and Out7 stays cleared.
            set.Tables[0].TableName = Car2x4.ToString();
            set.WriteXml(other);

            PressAnswering(left, "btn_Clear", DialogResult.Yes);
            Load(left, other, Reply(DialogResult.OK));
            Assert.Equal(Text("M0023"), _shown);
            AssertHeldRole("Out7", 0, 0, 0);
            Assert.Equal("", _app.Ui(() => left.Get<OutSource>("Out7").FiledName));

            Load(left, file);
            // The default roles again: Out7 is the right subwoofer.
            AssertHeldRole("Out7", 3, 1, 6);
            AssertHeldFilters("Out7", "0/1/20", "5/0/80");
            Assert.Equal("rsw", _app.Ui(() => left.Get<OutSource>("Out7").FiledName));
            Assert.True(_app.Ui(() => Strip("Out7").Enabled));

            // The 4 x 8 file is another product's for the panels of the 6 x 8 and the 2 x 4.
            foreach (uint proid in new[] { Car6x8, Car2x4 })
            {
                _app.Home(proid);
                Form panel = _app.Left();
                Unlock(panel);
                PressAnswering(panel, "btn_Clear", DialogResult.Yes);
                Load(panel, file, Reply(DialogResult.OK));
                Assert.Equal(Text("M0023"), _shown);
                AssertHeldRole("Out0", 0, 0, 0);
            }
        }
        finally
        {
            // Both files are removed even when an assertion fails; File.Delete does nothing for a
            // file that was never written.
            File.Delete(file);
            File.Delete(other);
        }
    }

    [Fact]
    public void LrLink_CopiesTheLeftChannelsToTheRight_AndLinksTheirGain()
    {
        _app.Home(Car2x4);
        Form left = _app.Left();
        ResetRoles(left);
        MyChannelView strip = Strip("Out0");
        _app.Ui(() =>
        {
            TypeValue(strip, "lbl_GainValue", "-6");
            // The first EQ band of the left channel, as the EQ page sets it.
            Mess.PeqList["Out0"][0].Peq.Gain = 4;
            // Sends the changed band, so Out0's band 0 holds gain 4 before the link copies it to
            // Out1.
            FrameBuild.BuildFrame(CSysMess.CurDevRow, Mess.PeqList["Out0"][0], 5, false);
        });
        CFreqSelect link = left.Get<CFreqSelect>("btn_RLToget");
        // Frm007a: left to right is checked; OK sends the copies one per ack and closes.
        _app.Answering(d => d.Get<Button>("btn_Ok").PerformClick());
        _app.Ui(() => link.PerformClick());
        try
        {
            Assert.True(AppCommon.LrLink);
            Assert.Equal(-6f, _app.Held<Gain>(Mess.GainList["Out1"]).Value);
            Assert.Equal(4f, _app.Held<Peq>(Mess.PeqList["Out1"][0]).Gain);
            // Link numbers pair the outputs: Out0 and Out1 share 1, and Out2 and Out3 share 2.
            Assert.Equal(new[] { 1, 1, 2, 2 }, _app.Ui(() => new[] { "Out0", "Out1", "Out2", "Out3" }.Select(o => left.Get<OutSource>(o).Link).ToArray()));
            Assert.Equal(1, _app.Ui(() => Strip("Out1").Link));
            _app.Ui(() => TypeValue(strip, "lbl_GainValue", "-9"));
            Assert.Equal(-9f, _app.Held<Gain>(Mess.GainList["Out1"]).Value);
        }
        finally
        {
            // The second press unlinks, in finally, so the shared program is not left linked; the
            // checks after it expect LrLink off and Out1 unlinked.
            _app.Ui(() => link.PerformClick());
        }
        Assert.False(AppCommon.LrLink);
        Assert.Equal(0, _app.Ui(() => left.Get<OutSource>("Out1").Link));
    }

    [Fact]
    public void Crosspoint_DoubleClickRoutesTheInput_AndItsBarSetsTheGain()
    {
        _app.Home(Car6x8);
        Form left = _app.Left();
        RouteControl row = left.Get<RouteControl>("mix_0");
        ValueBar bar = left.Get<ValueBar>("In3");
        // The crosspoint from In3 to Out0 is the child of row mix_0 named In3-Out0; its bar stays
        // disabled until the crosspoint is routed.
        HeadButton cross = _app.Ui(() => (HeadButton)row.Controls["In3-Out0"]);
        Assert.False(_app.Ui(() => bar.Enabled));
        // A double-click routes the input: the mixer entry's Mute goes to 0, the crosspoint is
        // selected and the bar is enabled; a second double-click reverses all three.
        _app.Ui(() => DoubleClick(cross));
        Assert.Equal(0, _app.Held<Mixer>(Mess.MixerList["In3-Out0"]).Mute);
        Assert.True(_app.Ui(() => cross.Selected && bar.Enabled));

        // Drag scrolls the track to the value times 100, here -2000, and the test then waits for
        // the panel's tm timer to stop before reading the held gain.
        _app.Ui(() => Drag(bar, -20));
        Assert.True(_app.WaitUntil(() => !left.Get<System.Timers.Timer>("tm").Enabled));
        Assert.Equal(-20f, _app.Held<Mixer>(Mess.MixerList["In3-Out0"]).Gain);
        Assert.Equal("-20.0dB", _app.Ui(() => cross.Text));

        _app.Ui(() => DoubleClick(cross));
        Assert.Equal(1, _app.Held<Mixer>(Mess.MixerList["In3-Out0"]).Mute);
        Assert.False(_app.Ui(() => bar.Enabled));
    }
}
