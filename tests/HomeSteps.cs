using System;
using System.Reflection;
using System.Windows.Forms;
using AppClient;
using AppControl;
using Xunit;

/// <summary>
/// The user's steps on the Home page (Frm001) for HomeJobTests: its two panels, and clicks, typing
/// and drags raised on their controls as the controls raise them. Call the control steps through
/// ProgramFixture.Ui.
/// </summary>
internal static class HomeSteps
{
    /// <summary>
    /// Connects to the unit as product proid and shows the Home page.
    /// </summary>
    public static void Home(this ProgramFixture app, uint proid)
    {
        Assert.True(app.Connect(proid), "the unit is connected and all its settings read");
        app.Press("btn_Home");
    }

    /// <summary>
    /// The left panel (Frm006, Frm007 or Frm013: roles, mixer) and the right one (Frm005 or
    /// Frm014: channel strips, speaker map).
    /// </summary>
    public static Form Left(this ProgramFixture app)
    {
        return app.Ui(() => (Form)((Form)app.Page).Get<Control>("pnl_In").Controls[0]);
    }

    public static Form Right(this ProgramFixture app)
    {
        return app.Ui(() => (Form)((Form)app.Page).Get<Control>("pnl").Controls[0]);
    }

    /// <summary>
    /// A control or menu item of a form, by its field name.
    /// </summary>
    public static T Get<T>(this Form panel, string name)
    {
        return (T)panel.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(panel);
    }

    /// <summary>
    /// Raises a control's protected On... event method, as a mouse or key does.
    /// </summary>
    public static void Raise(object control, string method, EventArgs e)
    {
        control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
    }

    public static void Click(Control c)
    {
        Raise(c, "OnClick", EventArgs.Empty);
    }

    /// <summary>
    /// A double-click: Click, then DoubleClick.
    /// </summary>
    public static void DoubleClick(Control c)
    {
        Click(c);
        Raise(c, "OnDoubleClick", EventArgs.Empty);
    }

    /// <summary>
    /// A click on the ▼ mark at the right end of an output tile: Click, then DownClick.
    /// </summary>
    public static void ClickDown(OutSource tile)
    {
        Raise(tile, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, tile.Width - 5, 5, 0));
        Click(tile);
    }

    /// <summary>
    /// Picks an entry of an output's ▼ menu: the items on the way (e.g. the position "ts_0_1")
    /// are hovered, the last one (a band, or "ts_7" for undefined) is clicked.
    /// </summary>
    public static void ChooseRole(Form left, string output, params string[] items)
    {
        ClickDown(left.Get<OutSource>(output));
        for (int i = 0; i < items.Length - 1; i++)
        {
            Raise(left.Get<ToolStripMenuItem>(items[i]), "OnMouseEnter", EventArgs.Empty);
        }
        left.Get<ToolStripMenuItem>(items[items.Length - 1]).PerformClick();
        left.Get<ContextMenuStrip>("Menu_Fc").Close();
    }

    /// <summary>
    /// Clicks a strip's value (lbl_GainValue or lbl_DelayValue), types text into the editor that
    /// opens and presses Enter.
    /// </summary>
    public static void TypeValue(MyChannelView strip, string label, string text)
    {
        Click(strip.Controls.Find(label, true)[0]);
        MyUpDownText editor = (MyUpDownText)strip.Controls[label.Replace("lbl", "txt")];
        TextBox box = (TextBox)typeof(MyUpDownText).GetField("BaseText", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(editor);
        box.Text = text;
        Raise(box, "OnKeyDown", new KeyEventArgs(Keys.Enter));
    }

    /// <summary>
    /// Drags a bar's slider to value, as the mouse moves it.
    /// </summary>
    public static void Drag(ValueBar bar, float value)
    {
        Control track = bar.Controls["tBar"];
        track.GetType().GetMethod("ScrollTo", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(track, new object[] { (int)(value * 100) });
    }

    /// <summary>
    /// Answers Mono's file dialog (a form of its own) as a user does: types the path into the
    /// file name box and presses Save or Open, the dialog's accept button.
    /// </summary>
    public static void PickFile(Form dialog, string path)
    {
        foreach (Control c in dialog.Controls)
        {
            ComboBox box = c as ComboBox;
            if (box != null && box.GetType() == typeof(ComboBox) && box.DropDownStyle == ComboBoxStyle.DropDown)
            {
                box.Text = path;
            }
        }
        dialog.AcceptButton.PerformClick();
    }

    /// <summary>
    /// The text of a FrmMessBox, and the text of a message id in the current language.
    /// </summary>
    public static string Message(Form box)
    {
        return box.Controls.Find("lbl_Text", true)[0].Text;
    }

    public static string Text(string id)
    {
        return AppCommon.GetText("FrmMessBox", id);
    }
}
