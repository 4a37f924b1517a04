using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AppClient;
using DevOperate;
using DevOperate.ProDefine;
using Xunit;

/// <summary>
/// The tests that drive the program share one run of it.
/// </summary>
[CollectionDefinition("Program")]
public class ProgramCollection : ICollectionFixture<ProgramFixture>
{
}

/// <summary>
/// One run of the program as Program.cs starts it, on a thread of its own; the tests act on its
/// windows through Ui, as a user would. Connect starts the stand-in unit of stubs/DspUnit on a
/// pseudo-terminal (Mono opens it only with the LD_PRELOAD shim, as in the CI).
/// </summary>
public class ProgramFixture : IDisposable
{
    public FrmMain Main;
    /// <summary>
    /// What the window showed after the start, before any test acted.
    /// </summary>
    public readonly bool NotConnectBlinked;
    public readonly string StartPage;
    public readonly string StartLeftPanel;
    /// <summary>
    /// The unit's port: a name that Mono's SerialPort.GetPortNames lists, so the port dialog
    /// offers it (making it needs root, as the CI has).
    /// </summary>
    private readonly string _link = "/dev/ttyUSB" + Process.GetCurrentProcess().Id;
    private readonly Thread _ui;
    private Process _unit;
    /// <summary>
    /// SystemSet.dat as it was before the run: connecting saves the port in it.
    /// </summary>
    private readonly string _settings = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SystemSet.dat");
    private readonly byte[] _savedSettings;
    /// <summary>
    /// The answers waiting for a dialog.
    /// </summary>
    private readonly List<System.Windows.Forms.Timer> _answers = new List<System.Windows.Forms.Timer>();
    /// <summary>
    /// True from a call into the window that timed out until the window runs calls again.
    /// </summary>
    private volatile bool _stuck;

    public ProgramFixture()
    {
        // As in a new process: the device rows of earlier tests are not the program's.
        CSysMess.ProjectDt = null;
        _savedSettings = File.Exists(_settings) ? File.ReadAllBytes(_settings) : null;
        ManualResetEvent shown = new ManualResetEvent(false);
        _ui = new Thread(() =>
        {
            System.Windows.Forms.Timer tm = new System.Windows.Forms.Timer { Interval = 100 };
            tm.Tick += delegate
            {
                tm.Stop();
                Main = (FrmMain)AppCommon.OpenForm["FrmMain"];
                shown.Set();
            };
            tm.Start();
            typeof(FrmMain).Assembly.GetType("AppClient.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            // The pages outlive the main window: their timers are stopped and they are disposed,
            // so nothing of the program sends to the link that later tests use.
            foreach (Form f in AppCommon.OpenForm.Values)
            {
                StopTimers(f);
                f.Dispose();
            }
        });
        _ui.SetApartmentState(ApartmentState.STA);
        _ui.IsBackground = true;
        _ui.Start();
        Assert.True(shown.WaitOne(30000), "the main window shows");
        NotConnectBlinked = WaitUntil(() => Main.txtScr_Main.Text == "Not Connect") && WaitUntil(() => Main.txtScr_Main.Text == "");
        StartPage = Page.Name;
        StartLeftPanel = Ui(() => Page.Controls.Find("pnl_In", true)[0].Controls[0].Name);
    }

    /// <summary>
    /// Runs f on the program's UI thread.
    /// </summary>
    public T Ui<T>(Func<T> f)
    {
        if (!Main.InvokeRequired)
        {
            return f();
        }
        for (int waited = 0; _stuck; waited += 100)
        {
            if (waited >= 10000)
            {
                throw new TimeoutException("the program's window is still busy");
            }
            Thread.Sleep(100);
        }
        IAsyncResult call = Main.BeginInvoke(f);
        if (!call.AsyncWaitHandle.WaitOne(60000))
        {
            // A dialog that no answer reached is cancelled, so that later tests go on.
            _stuck = true;
            Main.BeginInvoke((Action)(() =>
            {
                CancelDialogs();
                _stuck = false;
            }));
            throw new TimeoutException("the program's window did not answer within 60 s: " + LinkState());
        }
        return (T)Main.EndInvoke(call);
    }

    public void Ui(Action a)
    {
        Ui<object>(() =>
        {
            a();
            return null;
        });
    }

    /// <summary>
    /// Drops the answers still waiting and cancels the dialogs that are open, each named on the
    /// error output.
    /// </summary>
    private void CancelDialogs()
    {
        foreach (System.Windows.Forms.Timer answer in _answers)
        {
            answer.Stop();
        }
        _answers.Clear();
        foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(d => d.Modal && d.Visible).ToList())
        {
            Console.Error.WriteLine("dialog left open: " + dialog.GetType().Name + " " + dialog.Text);
            dialog.DialogResult = DialogResult.Cancel;
        }
    }

    /// <summary>
    /// The frame that the link thread has sent and not yet seen answered.
    /// </summary>
    private static DataFrame InFlight
    {
        get { return (DataFrame)typeof(DataSend).GetField("InFlight", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null); }
    }

    /// <summary>
    /// What the link was doing, for the message of a test that waited in vain.
    /// </summary>
    private static string LinkState()
    {
        return "link thread " + DataSend.SendThd.ThreadState + ", frames queued " + DataSend.DevFrameList.Values.Sum(q => q.Count)
            + (InFlight == null ? ", none" : ", one") + " in flight, connecting " + CSysMess.IsConnecting
            + ", dialogs " + string.Join(" ", Application.OpenForms.Cast<Form>().Where(f => f.Modal).Select(f => f.GetType().Name + " " + f.Text));
    }

    /// <summary>
    /// Waits until done (checked on the UI thread) is true; false after the time-out.
    /// </summary>
    public bool WaitUntil(Func<bool> done, int ms = 20000)
    {
        for (int waited = 0; waited < ms; waited += 100)
        {
            if (Ui(done))
            {
                return true;
            }
            Thread.Sleep(100);
        }
        Console.Error.WriteLine("waited in vain: " + LinkState());
        return false;
    }

    /// <summary>
    /// The page shown in the main panel.
    /// </summary>
    public Control Page
    {
        get { return Ui(() => Main.Controls.Find("pnl_Main", false)[0].Controls[0]); }
    }

    /// <summary>
    /// Presses a head button of the main window.
    /// </summary>
    public void Press(string button)
    {
        Ui(() => ((HeadButton)Main.Controls["pnl_Head"].Controls[button]).PerformClick());
    }

    public DevMess Mess
    {
        get { return Ui(() => (DevMess)CSysMess.CurDevRow["mess"]); }
    }

    /// <summary>
    /// Answers the next modal dialog that the program opens (on the UI thread, while it shows);
    /// a dialog that showed already, or is closing, is not that one.
    /// </summary>
    public void Answering(Action<Form> answer)
    {
        Ui(() =>
        {
            Form[] open = Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToArray();
            System.Windows.Forms.Timer tm = new System.Windows.Forms.Timer { Interval = 200 };
            tm.Tick += delegate
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && f.DialogResult == DialogResult.None && !open.Contains(f));
                if (dialog != null)
                {
                    tm.Stop();
                    _answers.Remove(tm);
                    answer(dialog);
                }
            };
            _answers.Add(tm);
            tm.Start();
        });
    }

    /// <summary>
    /// Starts the stand-in unit as product proid and connects to it as a user does: Connect (and
    /// Yes, to leave a unit that is connected), then its port in the port dialog and OK. True once
    /// the program has read all the unit's settings.
    /// </summary>
    public bool Connect(uint proid)
    {
        // What a failed test left open does not stand in the way of the next one.
        Ui(CancelDialogs);
        if (Ui(() => CSysMess.Connected))
        {
            Answering(d => d.DialogResult = DialogResult.Yes);
            Press("btn_Connect");
        }
        if (_unit != null)
        {
            StopUnit();
        }
        File.Delete(_link);
        string unit = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "stubs", "DspUnit", "dspunit.py");
        _unit = Process.Start(new ProcessStartInfo("python3", "\"" + unit + "\" " + _link + " --proid " + proid) { UseShellExecute = false });
        for (int i = 0; i < 100 && !File.Exists(_link); i++)
        {
            Thread.Sleep(100);
        }
        Answering(d =>
        {
            d.Controls.Find("cob_Port", true)[0].Text = _link;
            ((Button)d.Controls.Find("btn_Ok", true)[0]).PerformClick();
        });
        Press("btn_Connect");
        return WaitUntil(() =>
        {
            DevMess mess = (DevMess)CSysMess.CurDevRow["mess"];
            return mess.Online && (uint)CSysMess.CurDevRow["proid"] == proid && !CSysMess.IsConnecting
                && !Main.txtScr_Main.ShowBar && Main.Controls["pnl_Head"].Controls["btn_Home"].Enabled;
        }, 60000);
    }

    /// <summary>
    /// Waits until every frame queued for the current unit by now has been answered (the level
    /// requests that the pages keep sending may follow them).
    /// </summary>
    public bool WaitSent()
    {
        DataFrame[] sent = Ui(() => DataSend.DevFrameList[CSysMess.CurDevRow["guid"].ToString()].Concat(new[] { InFlight }).Where(f => f != null).ToArray());
        bool answered = WaitUntil(() => !DataSend.DevFrameList[CSysMess.CurDevRow["guid"].ToString()].Any(sent.Contains) && !sent.Contains(InFlight));
        // The link thread takes a frame off the queue just before it sends it, and writes a
        // reply's values into the device just after it marks the frame answered.
        Thread.Sleep(100);
        return answered;
    }

    /// <summary>
    /// The values that the unit holds for a module, read back through the link with the
    /// program's "read the current value" frame. The module keeps them.
    /// </summary>
    public T Held<T>(ProModule module)
    {
        FieldInfo value = Array.Find(module.GetType().GetFields(), f => f.FieldType == typeof(T));
        Assert.True(WaitSent());
        Ui(() =>
        {
            value.SetValue(module, Activator.CreateInstance(typeof(T)));
            FrameBuild.BuildFrame(CSysMess.CurDevRow, module, DeviceCode.AvcSystem, false);
        });
        Assert.True(WaitSent());
        return Ui(() => (T)value.GetValue(module));
    }

    private void StopUnit()
    {
        _unit.Kill();
        _unit.WaitForExit();
    }

    /// <summary>
    /// Disables the timers of every window in c, c included.
    /// </summary>
    private static void StopTimers(Control c)
    {
        foreach (FieldInfo field in c.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
        {
            System.Timers.Timer t = field.GetValue(c) as System.Timers.Timer;
            if (t != null)
            {
                t.Enabled = false;
            }
        }
        foreach (Control child in c.Controls)
        {
            StopTimers(child);
        }
    }

    public void Dispose()
    {
        Main.BeginInvoke((Action)(() =>
        {
            CancelDialogs();
            Main.Close();
        }));
        _ui.Join(30000);
        // As Exit does: the link thread stops and the port closes.
        DataSend.SendThreadClose();
        if ((DataSend.SendThd.ThreadState & System.Threading.ThreadState.Suspended) != 0)
        {
            DataSend.SendThd.Resume();
        }
        DataSend.SendThd.Join(10000);
        PortHelper.CloseComPort();
        if (_unit != null)
        {
            StopUnit();
            File.Delete(_link);
        }
        if (_savedSettings == null)
        {
            File.Delete(_settings);
        }
        else
        {
            File.WriteAllBytes(_settings, _savedSettings);
        }
    }
}
