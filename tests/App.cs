using System;
using System.Data;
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
                ui.Start();
                Wait(() => Program.Manager != null && Program.Manager.InvokeRequired && Program.Manager.Visible, "the main window", 60, false);
                window = Program.Manager;
                // Killed, socat can't remove its link: the run removes it.
                EventHandler stop = (s, e) => { if (!meter.HasExited) meter.Kill(); File.Delete(Port); };
                AppDomain.CurrentDomain.ProcessExit += stop;
                AppDomain.CurrentDomain.DomainUnload += stop;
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

    /// <summary>
    /// Runs the code on the UI thread; fails when that thread is held for two minutes, and at once
    /// from then on (the later tests can't use the window).
    /// </summary>
    public static T Ui<T>(Func<T> f)
    {
        if (!Window.InvokeRequired)
            return f();
        Assert.False(held, "the window's thread was held by an earlier test");
        var call = Window.BeginInvoke(f);
        held = !call.AsyncWaitHandle.WaitOne(TimeSpan.FromMinutes(2));
        Assert.False(held, "the window's thread is held (a loop or an unanswered dialog)");
        return (T)Window.EndInvoke(call);
    }
    static bool held;
    public static void Ui(Action a) => Ui(() => { a(); return 0; });

    /// <summary>A private field of the main window (its controls among them), read on the UI thread.</summary>
    public static T Get<T>(string name) => Ui(() => (T)Field(typeof(Manager), name).GetValue(Window));
    public static void Set(string name, object value) => Ui(() => Field(typeof(Manager), name).SetValue(Window, value));
    public static FieldInfo Field(Type type, string name) => type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
    public static object Call(string method, params object[] args) => Ui(() => typeof(Manager).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(Window, args));

    /// <summary>Clicks a button of the main window, showing its tab first as the user would.</summary>
    public static void Click(string button)
    {
        Ui(() =>
        {
            var control = (Button)Field(typeof(Manager), button).GetValue(Window);
            Show(control);
            control.PerformClick();
        });
    }

    /// <summary>Selects the tab that holds the control.</summary>
    public static void Show(Control control)
    {
        for (var parent = control.Parent; parent != null; parent = parent.Parent)
            if (parent is TabPage page && parent.Parent is TabControl tabs && tabs.SelectedTab != page)
                tabs.SelectedTab = page;
    }
    public static void Menu(string item) => Ui(() => ((ToolStripMenuItem)Field(typeof(Manager), item).GetValue(Window)).PerformClick());

    /// <summary>
    /// Connects over the link (0 USB, 1 XBee, 2 RS485) as the user does on the Connect tab: the
    /// link's radio button, Refresh, the stand-in's row (on XBee the meter's address; another
    /// line's port), Connect; then waits until every settings page has been read. Nothing is done
    /// when so connected.
    /// </summary>
    public static void Connect(int link = 0, string address = null, string port = Port)
    {
        Func<ListViewItem, bool> row = i => i.Text == port && (address == null || i.SubItems[1].Text == address);
        // Edits a failed test left unsaved would make the next tab change ask whether to save them.
        Set("saved", true);
        if (Get<byte>("communication_type") == link && Get<int>("runlevel") == 6 && Ui(() => Get<ListView>("devices_listView").SelectedItems.Cast<ListViewItem>().Any(row)))
            return;
        Ui(() => ((RadioButton)Field(typeof(Manager), new[] { "usb_radioButton", "xbee_radioButton", "modbus_radioButton" }[link]).GetValue(Window)).Checked = true);
        Click("refresh_button");
        Wait(() => Get<ListView>("devices_listView").Items.Cast<ListViewItem>().Any(i => row(i) && i.SubItems[2].Text == "OK"), "the stand-in in the device list", 90);
        Ui(() => Get<ListView>("devices_listView").Items.Cast<ListViewItem>().First(row).Selected = true);
        Click("connect_button");
        Wait(() => Get<int>("runlevel") == 6, "the connection");
        Idle();
    }

    /// <summary>Polls the condition on the UI thread until it holds.</summary>
    public static void Wait(Func<bool> condition, string what, int seconds = 30, bool onUi = true)
    {
        var until = DateTime.Now.AddSeconds(seconds);
        while (!(onUi ? Ui(condition) : condition()))
        {
            Assert.True(DateTime.Now < until, "timed out waiting for " + what + Log());
            Thread.Sleep(100);
        }
    }

    /// <summary>Waits until the send queue has run dry (the send timer stopped) outside saving and sorting.</summary>
    public static void Idle(int seconds = 60)
    {
        Wait(() => !Get<bool>("action") && Get<int>("runlevel") != 7 && Get<int>("runlevel") != 8, "the queue to run dry", seconds);
    }

    /// <summary>The end of the program's protocol log (the Debug window's console).</summary>
    public static string Log() => window == null ? "" : "\nlog: " + Ui(() => { var b = Get<FenreNo.Debug>("backend"); var t = b.console_textBox.Text + b.inbox; return t.Substring(Math.Max(0, t.Length - 3000)); });

    /// <summary>Starts the code on the UI thread without waiting for it, for a handler that shows a modal dialog.</summary>
    public static void Open(Action a) => opened = Window.BeginInvoke(a);
    static IAsyncResult opened;

    /// <summary>The send queue's rows (of the command), oldest first, as the Debug window holds them.</summary>
    public static DataRow[] Queue(string command = null) => Ui(() => Get<FenreNo.Debug>("backend").vallavia_dataset.Tables["queue"].Rows.Cast<DataRow>().Where(r => command == null || (string)r["command"] == command).ToArray());

    /// <summary>
    /// Waits for a dialog (or message box) with the button, lets fill edit its controls, clicks the
    /// button and waits until the dialog has gone; returns the dialog.
    /// </summary>
    public static Form Answer(string button, Action<Form> fill = null)
    {
        Func<Form, Button> find = f => Controls(f).OfType<Button>().FirstOrDefault(b => b.Text == button);
        var dialog = Dialog(f => f != window && find(f) != null);
        Ui(() => { fill?.Invoke(dialog); find(dialog).PerformClick(); });
        Wait(() => !dialog.Visible, "the dialog to close");
        // Mono's modal loop may still run calls before it ends and the handler that showed the
        // dialog goes on: wait until that handler has returned or shown another dialog.
        Wait(() => opened == null || opened.IsCompleted || Application.OpenForms.Cast<Form>().Any(f => f != dialog && f.Modal && f.Visible), "the handler to go on");
        return dialog;
    }

    /// <summary>The control's controls, theirs and so on.</summary>
    public static System.Collections.Generic.IEnumerable<Control> Controls(Control c) => c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(Controls(k)));

    /// <summary>Waits for a window other than the main one (a dialog or message box) and returns it.</summary>
    public static Form Dialog(Func<Form, bool> which, int seconds = 30)
    {
        Form found = null;
        Wait(() => (found = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && which(f))) != null, "a dialog", seconds);
        return found;
    }
}
