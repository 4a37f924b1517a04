/*
 * Exercises the AppControl controls without real input: Mouse finds a control's non-public mouse
 * handler by reflection and invokes it with a left-button event, and Click pairs a down with an up
 * at one point. Each test then checks values, text, pixels and how many change events fired.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using AppControl;
using Xunit;

/// <summary>
/// The custom controls of AppControl as the pages use them: the spin box, the level meter, the
/// combo box drop-down and the channel fader strip.
/// </summary>
public class AppControlTests
{
    /// <summary>
    /// Raises a mouse event the way the window would, through the control's protected handler.
    /// </summary>
    static void Mouse(Control c, string handler, int x, int y, int delta = 0)
    {
        // The parameter list selects the overload taking MouseEventArgs, and NonPublic is needed
        // because the handlers are protected; if nothing matches, GetMethod returns null and
        // Invoke throws.
        MethodInfo m = c.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic, null,
            new[] { typeof(MouseEventArgs) }, null);
        m.Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, delta) });
    }

    static void Click(Control c, int x, int y)
    {
        Mouse(c, "OnMouseDown", x, y);
        Mouse(c, "OnMouseUp", x, y);
    }

    [Fact]
    public void UpDownText_SpinButtonsStepByIncrementAndStopAtTheLimits()
    {
        // Starting at -0.2 with step 0.5, one step up gives 0.3, which the maximum of 0 clamps to
        // 0. The second up click finds the value at the limit and raises no event.
        MyUpDownText ud = new MyUpDownText { MaxValue = 0, MinValue = -60, Increment = 0.5f, Places = 1, Value = -0.2f };
        int changed = 0;
        ud.ValueChanged += (s, e) => changed++;
        // 10 px in from the right edge lands on the spin buttons: y 4 hits the upper one and
        // Height - 4 the lower one.
        int spinX = ud.Width - 10;

        Click(ud, spinX, 4);
        Assert.Equal(0f, ud.Value);
        Assert.Equal(1, changed);
        Click(ud, spinX, 4);
        Assert.Equal(1, changed);

        Click(ud, spinX, ud.Height - 4);
        Assert.Equal(-0.5f, ud.Value);
        Assert.Equal("-0.5dB", ud.Text);
        Assert.Equal(2, changed);
    }

    [Fact]
    public void HorizontalLevel_LightsTheShareOfTheValueAndClampsToTheRange()
    {
        MyHorizontalLevel level = new MyHorizontalLevel { Width = 240, Height = 20, MinValue = -80, MaxValue = 0 };
        // -40 is halfway along -80..0, so 0.5 × 240 = 120 px are lit. Pixel 110 lies inside that
        // share and pixel 130 beyond it, and each has its own color.
        level.Value = -40;
        using (Bitmap bmp = new Bitmap(240, 20))
        {
            level.DrawToBitmap(bmp, new Rectangle(0, 0, 240, 20));
            Assert.Equal(Color.FromArgb(0x41, 0xDE, 0x30).ToArgb(), bmp.GetPixel(110, 10).ToArgb());
            Assert.Equal(Color.FromArgb(0x00, 0x7F, 0x00).ToArgb(), bmp.GetPixel(130, 10).ToArgb());
        }
        level.Value = 12;
        Assert.Equal(0f, level.Value);
    }

    [Fact]
    public void ComboBox_PickingFromTheDropDownSelectsAndReportsOnlyAChange()
    {
        using (Form form = new Form())
        {
            MyComboBox cb = new MyComboBox { Items = new[] { "Butter 12dB", "Bessel 12dB" } };
            form.Controls.Add(cb);
            // Showing the form creates the control's window handle before the drop-down is opened.
            form.Show();
            int changed = 0;
            cb.SelectIdChanged += (s, e) => changed++;

            Click(cb, cb.Width - 10, 8);
            ToolStripDropDown list = (ToolStripDropDown)typeof(MyComboBox)
                .GetField("dropDown", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(cb);
            Assert.Equal(2, list.Items.Count);
            list.Items[1].PerformClick();
            // Picking the already selected item again must not raise SelectIdChanged.
            list.Items[1].PerformClick();
            list.Close();

            Assert.Equal(1, cb.SelectedIndex);
            Assert.Equal("Bessel 12dB", cb.Text);
            Assert.Equal(1, changed);
            // Text that is not among Items clears both the selection and the text.
            cb.Text = "Linkwitz 24dB";
            Assert.Equal(-1, cb.SelectedIndex);
            Assert.Equal("", cb.Text);
        }
    }

    [Fact]
    public void TextBar_FaderWorksInHundredthsAndTheWheelStopsAtMaxValue()
    {
        MyTextBar bar = new MyTextBar { MaxValue = 6, MinValue = -60, SmallChange = 0.5f };
        int changed = 0;
        bar.ValueChanged += (s, e) => changed++;

        // The track bar works in hundredths, so -12.34 becomes -1234, while the spin box shows
        // -12.3.
        bar.Value = -12.34f;
        Assert.Equal(-1234, bar.TkBar.Value);
        Assert.Equal(-12.3f, bar.UpDownText.Value);

        bar.Value = 5.8f;
        // A 120 wheel notch steps by SmallChange: 5.8 + 0.5 = 6.3, which is clamped to 6 (600 on
        // the bar). The next notch finds the limit, so this first notch is the only ValueChanged,
        // and the Value assignments raised none.
        Mouse(bar.TkBar, "OnMouseWheel", 10, 10, 120);
        Assert.Equal(6f, bar.Value);
        Assert.Equal(600, bar.TkBar.Value);
        Mouse(bar.TkBar, "OnMouseWheel", 10, 10, 120);
        Assert.Equal(1, changed);

        // Lowering MaxValue below the current value pulls both the value and the bar down with it.
        bar.MaxValue = -20;
        Assert.Equal(-20f, bar.Value);
        Assert.Equal(-2000, bar.TkBar.Value);
    }
}
