using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AppControl;

/// <summary>
/// User actions on the Delay and Advance pages and on the unit itself that the harness has no
/// member for.
/// </summary>
public static class AdvanceSteps
{
    /// <summary>
    /// A mouse click on c: its OnClick, which controls such as SpeakButton override (their
    /// PerformClick skips it).
    /// </summary>
    public static void Click(this ProgramFixture app, Control c)
    {
        app.Ui(() => c.GetType().GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty }));
    }

    /// <summary>
    /// Types text into the box and leaves it, which commits the entry.
    /// </summary>
    public static void Type(this ProgramFixture app, MyUpDownText box, string text)
    {
        app.Ui(() =>
        {
            TextBox entry = box.Controls.OfType<TextBox>().Single();
            entry.Text = text;
            typeof(Control).GetMethod("OnValidated", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(entry, new object[] { EventArgs.Empty });
        });
    }

    /// <summary>
    /// Clicks the item named name of the context menu that is shown.
    /// </summary>
    public static void PickMenu(this ProgramFixture app, string name)
    {
        app.Ui(() =>
        {
            List<WeakReference> strips = (List<WeakReference>)typeof(ToolStripManager).GetField("toolstrips", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            MyContextMenuStrip menu = strips.Select(w => w.Target).OfType<MyContextMenuStrip>().Single(m => m.Visible);
            menu.Items[name].PerformClick();
            menu.Close();
        });
    }

    /// <summary>
    /// Gives the outputs their default speaker roles on the Home page as a user does: unlock,
    /// restore the defaults, lock again, each answered Yes.
    /// </summary>
    public static void DefaultRoles(this ProgramFixture app)
    {
        app.Press("btn_Home");
        foreach (string button in new[] { "btn_Lock", "btn_Reset", "btn_Lock" })
        {
            app.Answering(d => d.DialogResult = DialogResult.Yes);
            app.Ui(() => ((MyImageButton)app.Page.Controls.Find(button, true)[0]).PerformClick());
        }
    }

    /// <summary>
    /// Stops the stand-in unit (it answers nothing) or lets it run on.
    /// </summary>
    public static void UnitAnswers(this ProgramFixture app, bool answers)
    {
        Process unit = (Process)typeof(ProgramFixture).GetField("_unit", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(app);
        Process.Start("kill", (answers ? "-CONT " : "-STOP ") + unit.Id).WaitForExit();
    }
}
