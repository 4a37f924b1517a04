using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using AppClient;
using DevOperate;
using Xunit;

/// <summary>
/// The program as Program.cs starts it. Program.Main runs once for the class; a timer in its message
/// loop does what a user does (waits for the Home page, presses the head buttons, connects to the
/// stand-in unit of stubs/DspUnit, started as a 2-in/4-out model) and notes what the window shows.
/// The tests check those notes. Opening the unit's pty needs the LD_PRELOAD shim, as in the CI.
/// </summary>
public class AppClientTests : IClassFixture<AppClientTests.Run>
{
    private readonly Run _run;

    public AppClientTests(Run run)
    {
        _run = run;
    }

    [Fact]
    public void Start_ShowsTheHomePageOfTheDefaultModel_WithNotConnectBlinking()
    {
        Assert.Null(_run.Error);
        Assert.Equal("Frm001", _run.HomePage);
        Assert.Equal("Frm006", _run.HomeLeftPanel);
        Assert.True(_run.NotConnectShown && _run.NotConnectBlank, "Not Connect blinks");
    }

    [Fact]
    public void HeadButtons_EachShowTheirPage()
    {
        Assert.Null(_run.Error);
        Assert.Equal(new Dictionary<string, string>
        {
            { "btn_Gain", "Frm003" }, { "btn_PEQ", "Frm009" }, { "btn_Delay", "Frm004" }, { "btn_Limit", "Frm010" },
            { "btn_Preset", "Frm011" }, { "btn_Advance", "Frm012" }, { "btn_Home", "Frm001" }
        }, _run.Pages);
    }

    [Fact]
    public void Connect_FindsTheUnit_AndReadsAllItsSettings()
    {
        Assert.Null(_run.Error);
        Assert.True(_run.ReadDone, "the unit is found and all its settings read (its pty opens only with the LD_PRELOAD shim)");
        Assert.Equal("Car DSP 2x4", _run.ConnectedUnit);
        Assert.Equal("Frm013", _run.ConnectedLeftPanel);
    }

    /// <summary>
    /// One run of the program, driven by a timer every 500 ms.
    /// </summary>
    public class Run : IDisposable
    {
        public string Error;
        public string HomePage;
        public string HomeLeftPanel;
        public bool NotConnectShown;
        public bool NotConnectBlank;
        public readonly Dictionary<string, string> Pages = new Dictionary<string, string>();
        public bool ReadDone;
        public string ConnectedUnit;
        public string ConnectedLeftPanel;

        private static readonly string[] Buttons = { "btn_Gain", "btn_PEQ", "btn_Delay", "btn_Limit", "btn_Preset", "btn_Advance", "btn_Home" };
        private readonly string _link = Path.Combine(Path.GetTempPath(), "appclient-tests-" + Process.GetCurrentProcess().Id);
        private readonly Process _unit;
        private int _tick;

        public Run()
        {
            string unit = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "stubs", "DspUnit", "dspunit.py");
            _unit = Process.Start(new ProcessStartInfo("python3", "\"" + unit + "\" \"" + _link + "\" --proid 0x01020317") { UseShellExecute = false });
            Timer tm = new Timer { Interval = 500 };
            tm.Tick += delegate
            {
                try
                {
                    if (Step())
                    {
                        tm.Stop();
                        AppCommon.OpenForm["FrmMain"].Close();
                    }
                }
                catch (Exception ex)
                {
                    tm.Stop();
                    Error = ex.ToString();
                    AppCommon.OpenForm["FrmMain"].Close();
                }
            };
            tm.Start();
            // As in a new process: the device rows of earlier tests are not the program's.
            CSysMess.ProjectDt = null;
            typeof(FrmMain).Assembly.GetType("AppClient.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            // The pages outlive the main window: their timers are stopped and they are disposed, so
            // nothing of the program sends to the link that later tests use.
            foreach (Form f in AppCommon.OpenForm.Values)
            {
                StopTimers(f);
                f.Dispose();
            }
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

        /// <summary>
        /// One step of the user; true when the run is over.
        /// </summary>
        private bool Step()
        {
            _tick++;
            FrmMain fm = (FrmMain)AppCommon.OpenForm["FrmMain"];
            Control head = fm.Controls["pnl_Head"];
            Control page = fm.Controls.Find("pnl_Main", false)[0].Controls[0];
            if (_tick <= 10)
            {
                // The splash closes after 2 s; "Not Connect" shows every other second.
                string text = fm.txtScr_Main.Text;
                NotConnectShown |= text == "Not Connect";
                NotConnectBlank |= _tick > 4 && text == "";
                HomePage = page.Name;
                HomeLeftPanel = page.Controls.Find("pnl_In", true)[0].Controls[0].Name;
                return false;
            }
            int b = _tick - 11;
            if (b < Buttons.Length)
            {
                ((HeadButton)head.Controls[Buttons[b]]).PerformClick();
                Pages[Buttons[b]] = fm.Controls.Find("pnl_Main", false)[0].Controls[0].Name;
                return false;
            }
            if (b == Buttons.Length)
            {
                // What FrmPortSelect's OK does; the broadcast timer then finds the unit.
                CSysMess.Port = _link;
                return !PortHelper.OpenComPort(CSysMess.Port, CSysMess.BaudRate, 8);
            }
            DevMess mess = (DevMess)CSysMess.CurDevRow["mess"];
            ReadDone = mess.Online && !CSysMess.IsConnecting && !fm.txtScr_Main.ShowBar && head.Controls["btn_Home"].Enabled;
            if (!ReadDone && b < Buttons.Length + 30)
            {
                return false;
            }
            ConnectedUnit = fm.txtScr_Main.TitleText;
            ConnectedLeftPanel = page.Controls.Find("pnl_In", true)[0].Controls[0].Name;
            return true;
        }

        public void Dispose()
        {
            PortHelper.CloseComPort();
            _unit.Kill();
            _unit.WaitForExit();
        }
    }
}
