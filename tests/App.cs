using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using FenreNo;
using Xunit;

/// <summary>
/// Starts the program once per test run as Program.Main does, on a UI thread of its own, with
/// the stand-in meter on /dev/ttyUSB7 (stubs/line.sh), and drives its windows through that
/// thread. The working directory is a fresh temporary folder, where the program keeps its files.
/// </summary>
static class App
{
    public const string Port = "/dev/ttyUSB7";
    public static readonly string Root = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(new Uri(typeof(App).Assembly.CodeBase).LocalPath), "../../../.."));
    static Manager window;
    static Process meter;

    public static Manager Window
    {
        get
        {
            if (window == null)
            {
                meter = Line(7);
                Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "fenreno-" + Guid.NewGuid().ToString("N"))).FullName;
                var main = typeof(Manager).Assembly.GetType("FenreNo.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
                var ui = new Thread(() => main.Invoke(null, null)) { IsBackground = true };
                ui.SetApartmentState(ApartmentState.STA);
                uiThread = ui;
                ui.Start();
                Wait(() => Program.Manager != null && Program.Manager.InvokeRequired && Program.Manager.Visible, "the main window", 60, false);
                window = Program.Manager;
                AppDomain.CurrentDomain.ProcessExit += (s, e) => { if (!meter.HasExited) meter.Kill(); };
            }
            return window;
        }
    }

    /// <summary>Starts a stand-in meter line on /dev/ttyUSB{n}; killing the process ends it.</summary>
    public static Process Line(int n, string options = "")
    {
        var line = Process.Start(new ProcessStartInfo("bash", $"stubs/line.sh {n} {options}") { WorkingDirectory = Root, UseShellExecute = false, RedirectStandardError = true });
        var log = new System.Text.StringBuilder();
        line.ErrorDataReceived += (s, e) => { lock (log) log.AppendLine(e.Data); };
        line.BeginErrorReadLine();
        var until = DateTime.Now.AddSeconds(60);
        while (!File.Exists("/dev/ttyUSB" + n) && !line.HasExited && DateTime.Now < until)
            Thread.Sleep(100);
        Assert.True(File.Exists("/dev/ttyUSB" + n), "stand-in line " + n + ": " + log);
        return line;
    }

    public static T Ui<T>(Func<T> f) => (T)Window.Invoke((Func<T>)(() => { if (Thread.CurrentThread != uiThread) throw new Exception("not on UI thread"); return f(); }));
    static Thread uiThread;
    public static void Ui(Action a) => Window.Invoke(a);

    /// <summary>A private field of the main window (its controls among them), read on the UI thread.</summary>
    public static T Get<T>(string name) => Ui(() => (T)Field(typeof(Manager), name).GetValue(Window));
    public static void Set(string name, object value) => Ui(() => Field(typeof(Manager), name).SetValue(Window, value));
    public static FieldInfo Field(Type type, string name) => type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
    public static object Call(string method, params object[] args) => Ui(() => typeof(Manager).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(Window, args));

    public static void Click(string button) => Ui(() => ((Button)Field(typeof(Manager), button).GetValue(Window)).PerformClick());
    public static void Menu(string item) => Ui(() => ((ToolStripMenuItem)Field(typeof(Manager), item).GetValue(Window)).PerformClick());

    /// <summary>Polls the condition on the UI thread until it holds.</summary>
    public static void Wait(Func<bool> condition, string what, int seconds = 30, bool onUi = true)
    {
        var until = DateTime.Now.AddSeconds(seconds);
        while (!(onUi ? Ui(condition) : condition()))
        {
            Assert.True(DateTime.Now < until, "timed out waiting for " + what);
            Thread.Sleep(100);
        }
    }

    /// <summary>Waits until the send queue has run dry (the send timer stopped) outside saving and sorting.</summary>
    public static void Idle(int seconds = 60)
    {
        Wait(() => !Get<bool>("action") && Get<int>("runlevel") != 7 && Get<int>("runlevel") != 8, "the queue to run dry", seconds);
    }

    /// <summary>Waits for a window other than the main one (a dialog or message box) and returns it.</summary>
    public static Form Dialog(Func<Form, bool> which, int seconds = 30)
    {
        Form found = null;
        Wait(() => (found = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && which(f))) != null, "a dialog", seconds);
        return found;
    }
}
