/*
 * Drives the running program's File, Extras and Info menus, its Listener and its Debug window the
 * way a user would, then checks the effects in written files, in the command queue and in the
 * controls. Every read or write of a control goes through App.Ui. The helpers at the top chain the
 * usual steps: start a click that opens a dialog, find the dialog, fill it, press its button, then
 * wait for the result. Tests that change device settings, the stream option or the mode put them
 * back before ending, so later tests start from the same device state.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using FenreNo;
using Xunit;

/// <summary>File, Extras and Info menus, the Listener and the Debug window, with the stand-in on USB.</summary>
public class MenuJobs
{
    /// <summary>
    /// The same Debug window object is returned on every call, so WithDebug shows and closes one
    /// shared instance.
    /// </summary>
    static FenreNo.Debug Backend => App.Get<FenreNo.Debug>("backend");

    /// <summary>Presses the button with this text on a dialog.</summary>
    static void Press(Form dialog, string button) => App.Ui(() => dialog.Controls.OfType<Button>().First(b => b.Text == button).PerformClick());

    /// <summary>Picks the file in the file dialog the click opens (Mono draws it as a form): its FileName, then its own Save/Open button.</summary>
    static void Pick(FileDialog dialog, string file, Action click, string button)
    {
        // FileName is set before the dialog opens so that it starts on this file. Pressing the
        // dialog's own button then accepts the name without any typing.
        App.Ui(() => dialog.FileName = file);
        App.Open(click);
        // The dialog is found among the open forms by its type name, because the click that showed
        // it is still blocked inside ShowDialog.
        Press(App.Dialog(f => f.GetType().Name == "DialogForm"), button);
    }

    /// <summary>Clicks a button of a window other than the main one, on its tab.</summary>
    static void Click(Button button) => App.Ui(() => { App.Show(button); button.PerformClick(); });

    /// <summary>Raises a key or key-press event on a control as the keyboard does.</summary>
    static void Key(Control control, EventArgs key) => App.Ui(() => typeof(Control).GetMethod(key is KeyPressEventArgs ? "OnKeyPress" : "OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { key }));

    /// <summary>A private field of another window.</summary>
    static T Field<T>(object window, string name) => (T)App.Field(window.GetType(), name).GetValue(window);

    /// <summary>File -> Save through the Save dialog and its Browse file dialog; returns the dialog's file name.</summary>
    internal static string SaveFile(string file, bool splash = false, bool style = false)
    {
        App.Open(() => App.Menu("saveToolStripMenuItem"));
        var save = (Save)App.Dialog(f => f is Save);
        // The options are offered once a splash has been uploaded or a style chosen.
        Assert.True(App.Ui(() => (!splash || save.save_splash_checkBox.Enabled) && (!style || save.save_style_checkBox.Enabled)));
        // browse_button and saveFileDialog1 are private fields of Save, so they are read by
        // reflection.
        var browse = (Button)App.Field(typeof(Save), "browse_button").GetValue(save);
        Pick((SaveFileDialog)App.Field(typeof(Save), "saveFileDialog1").GetValue(save), file, () => browse.PerformClick(), "Save");
        // The options are ticked only after Browse has filled the name box. The name read back
        // here is the one the program writes, which can differ from the file passed in.
        App.Wait(() => save.filename_textBox.Text != "", "the file name");
        var name = App.Ui(() => { save.save_splash_checkBox.Checked = splash; save.save_style_checkBox.Checked = style; return save.filename_textBox.Text; });
        Press(save, "Save");
        // The wait ends only when the file exists and the runlevel is 6, so the caller never reads
        // a half-finished save.
        App.Wait(() => File.Exists(name) && App.Get<int>("runlevel") == 6, "the saved file");
        App.Idle();
        return name;
    }

    internal static void LoadFile(string file)
    {
        // Rows are counted first, so the wait ends as soon as the loaded file has added at least
        // one row to the queue.
        int rows = App.Queue().Length;
        Pick(App.Get<OpenFileDialog>("setting_openFileDialog"), file, () => App.Menu("loadToolStripMenuItem"), "Open");
        App.Wait(() => App.Queue().Length > rows, "the file's lines in the queue");
        App.Idle();
    }

    /// <summary>Edits the Advanced tab as the user does and saves it to the device.</summary>
    static void SaveGeneral(Action edit)
    {
        // One control of the Advanced tab is shown first, so the edit happens on the visible tab,
        // as a user's would.
        App.Ui(() => { App.Show(App.Get<MaskedTextBox>("pin_maskedTextBox")); edit(); });
        App.Click("save_general_settings_button");
        App.Idle();
    }

    static void Rename(string name) => SaveGeneral(() => App.Get<TextBox>("name_textBox").Text = name);

    /// <summary>
    /// Settings are refreshed first, so the box shows the value the device holds and not an unsaved
    /// edit.
    /// </summary>
    static string Name() { App.Click("refresh_settings_button1"); App.Idle(); return App.Ui(() => App.Get<TextBox>("name_textBox").Text); }

    [Fact]
    public void FileSaveWritesTheDeviceSettingsAndFileLoadPutsThemBack()
    {
        App.Connect();
        var file = SaveFile(Path.GetFullPath("job7.dpm72.dpm72.dat"));
        // A doubled suffix collapses: "job7.dpm72.dpm72.dat" comes back as "job7.dpm72.dat".
        Assert.Equal(Path.GetFullPath("job7.dpm72.dat"), file);
        var lines = File.ReadAllLines(file);
        Assert.Equal(8, lines.Count(l => l.StartsWith("mode_configuration:")));
        Assert.Single(lines, l => l.StartsWith("linearization:"));
        Assert.StartsWith("general_configuration:", lines.Last());
        // The name is field index 10, the eleventh field, of the general_configuration line.
        // Renaming afterwards lets the load prove that it puts the saved name back.
        var name = lines.Last().Split(';')[10];
        Rename("Changed");
        Assert.Equal("Changed", Name());

        LoadFile(file);
        Assert.Equal(name, Name());
        // A save after the load must match the first file line for line, which shows that save and
        // load round-trip.
        Assert.Equal(lines, File.ReadAllLines(SaveFile(Path.GetFullPath("job7-again.dpm72.dat"))));
    }

    [Fact]
    public void FileLoadReplaysEverySavedLineWithItsChecksumSplashAndStyleIncluded()
    {
        App.Connect();
        // Not named .png: Mono's file dialog can deadlock closing while it makes thumbnails of listed images.
        var image = Path.GetFullPath("splash.picture");
        using (var b = new Bitmap(192, 160))
        {
            Graphics.FromImage(b).FillEllipse(Brushes.White, 40, 20, 100, 100);
            b.Save(image, System.Drawing.Imaging.ImageFormat.Png);
        }
        // The current image is kept so that the wait can notice when the selected file has
        // replaced it.
        var shown = App.Ui(() => App.Get<PictureBox>("splash_pictureBox").Image);
        Pick(App.Get<OpenFileDialog>("splash_openFileDialog"), image, () => App.Click("select_image_button"), "Open");
        App.Wait(() => App.Get<PictureBox>("splash_pictureBox").Image != shown, "the compressed splash");
        App.Click("upload_image_button");
        App.Idle();
        App.Ui(() => App.Get<ListView>("styles_listView").Items[0].Selected = true);
        // Only lines containing ':' are kept, so that each one matches one queued command when the
        // file is loaded.
        var lines = File.ReadAllLines(SaveFile(Path.GetFullPath("job7-full.dpm72.dat"), true, true)).Where(l => l.Contains(':')).ToArray();
        Assert.Equal(16, lines.Count(l => l.StartsWith("load_buffer_splash:")));
        Assert.Equal(2, lines.Count(l => l.StartsWith("general_configuration:")));

        int before = App.Queue().Length;
        LoadFile(Path.GetFullPath("job7-full.dpm72.dat"));
        // The loaded rows follow the rows that were already queued, in file order, one per kept
        // line.
        var rows = App.Queue().Skip(before).Take(lines.Length).ToArray();
        // The queued command carries an extra number after the colon and ends in "\r". For
        // example, "mode_configuration:57;1;2\r" becomes "mode_configuration:1;2\r" before it is
        // compared with the file line "mode_configuration:1;2".
        Assert.Equal(lines.Select(l => l + "\r"), rows.Select(r => Regex.Replace((string)r["command_string"], @"^(\w+):\d+;", "$1:")));
        Assert.All(rows, r => Assert.Equal("0", r["result"]));
    }

    [Fact]
    public void ExtrasMenuSettingsAreKeptInFenreNoSettingsAcrossARestart()
    {
        App.Connect();
        var items = new[] { "autorefreshScreenToolStripMenuItem", "expertSettingsToolStripMenuItem", "forcebacklightcontrolToolStripMenuItem" };
        Func<bool[]> ticks = () => App.Ui(() => items.Select(i => App.Get<ToolStripMenuItem>(i).Checked).ToArray());
        // A meter with the expert capability ticks Expert settings at connect.
        App.Ui(() => { foreach (var item in items) App.Get<ToolStripMenuItem>(item).Checked = item == items[0]; });

        // Each App.Menu call toggles its item. This one ticks Expert settings, which must show the
        // expert group box.
        App.Menu(items[1]);
        Assert.True(App.Ui(() => { var box = App.Get<GroupBox>("expert_settings_groupBox"); App.Show(box); return box.Visible; }));
        int screens = App.Queue("screen").Length;
        App.Click("save_button1");
        App.Idle();
        // With auto-refresh ticked, a save adds exactly one "screen" row. Once auto-refresh is
        // unticked, the next save adds none.
        Assert.Equal(screens + 1, App.Queue("screen").Length);
        App.Menu(items[0]);
        App.Click("save_button1");
        App.Idle();
        Assert.Equal(screens + 1, App.Queue("screen").Length);

        // After this toggle the ticks are false, true, true, which is what the settings file must
        // hold.
        App.Menu(items[2]);
        App.Menu("save_settings_ToolStripMenuItem");
        var text = File.ReadAllText("FenreNo.settings");
        Assert.Contains("refresh_screen=False;", text);
        Assert.Contains("expert_settings=True;", text);
        Assert.Contains("force_backlight_settings=True;", text);
        // Toggling all three gives true, false, false. Loading the file must then bring back
        // false, true, true, and a reset must delete the file and restore true, false, false.
        foreach (var item in items)
            App.Menu(item);
        Assert.Equal(new[] { true, false, false }, ticks());
        App.Call("load_fenreno_settings");
        Assert.Equal(new[] { false, true, true }, ticks());

        App.Menu("reset_settings_ToolStripMenuItem");
        Assert.False(File.Exists("FenreNo.settings"));
        Assert.Equal(new[] { true, false, false }, ticks());
    }

    [Theory]
    [InlineData("refresh_screen=True;\r\nexpert_settings=False;\r\n", "expert_settings", "False")]
    [InlineData("xbee_pan_id=1A2B3C;\r\nxbee_key=0000000;\r\n", "xbee_key", "0000000")]
    [InlineData("xbee_firmwares=1003-1004-100D;\r\n", "xbee_firmwares", "1003-1004-100D")]
    [InlineData("communication_type=;\r\n", "communication_type", "")]
    [InlineData("xbee_pan_id=1A2B3C", "xbee_pan_id", "")]
    [InlineData("refresh_screen=True;\r\n", "xbee_key", "")]
    public void SettingsAreReadAsNameEqualsValueUpToTheSemicolon(string file, string name, string value)
    {
        // The value is the text after "name=" up to the next ';'. A name with no ';' after its
        // value, or a name that is missing, gives "". For example, "xbee_pan_id=1A2B3C" without a
        // ';' gives "".
        Assert.Equal(value, App.Call("get_setting_from_string", file, name));
    }

    /// <summary>
    /// Gives "" while nothing has been recorded yet, so polling before the first record does not
    /// throw.
    /// </summary>
    static string Recorded() => File.Exists("vallavia_measure_data.csv") ? File.ReadAllText("vallavia_measure_data.csv") : "";

    /// <summary>Switches the stand-in's stream on, opens the Listener from the Connect tab, and closes it after the action, answering its question.</summary>
    static void WithListener(Action<Listener> use)
    {
        App.Connect();
        // Streaming is switched on through the Advanced tab save, with the first time setting.
        SaveGeneral(() => { App.Get<CheckBox>("measure_stream_checkBox1").Checked = true; App.Get<ComboBox>("measure_stream_time_setting_comboBox").SelectedIndex = 0; });
        App.Open(() => App.Click("listener_button"));
        var listener = (Listener)App.Dialog(f => f is Listener);
        try { use(listener); }
        finally
        {
            // Closing asks a question, which is answered Yes. Both steps sit in finally, so a
            // failed check still closes the Listener and the stream is switched off again.
            App.Open(() => listener.Close());
            App.Answer("Yes");
        }
        App.Connect();
        SaveGeneral(() => App.Get<CheckBox>("measure_stream_checkBox1").Checked = false);
    }

    [Fact]
    public void ListenerChartsLogsAndRecordsTheStreamedValues()
    {
        WithListener(listener =>
        {
            // Sums the points of all series in the Listener's private stream_chart.
            var points = (Func<int>)(() => App.Ui(() => Field<System.Windows.Forms.DataVisualization.Charting.Chart>(listener, "stream_chart").Series.Sum(s => s.Points.Count)));
            App.Wait(() => points() >= 3, "streamed values in the chart");
            Assert.Matches(@", Unit:[^,]+, Value:-?\d", App.Ui(() => listener.listener_console_textBox.Text));
            var record = File.ReadAllLines("vallavia_measure_data.csv").Last().Split(';');
            Assert.Equal(5, record.Length);
            // The list's first item is unit-name "." (mode_nr + 1). For example, unit "M" with
            // mode_nr 2 gives "M.3".
            Assert.Equal(App.Ui(() => Field<ListView>(listener, "series_listView").Items[0].Text), record[0] + "." + (int.Parse(record[2]) + 1));

            Assert.Equal("0 unit-name;counter;mode_nr;value;timestamp", App.Ui(() =>
            {
                // The reset and both reads happen in one App.Ui call, so no streamed value can
                // arrive between them. The chart must then be empty and the CSV must hold only its
                // header.
                Click(Field<Button>(listener, "reset_live_data_button"));
                return points() + " " + string.Join("|", File.ReadAllLines("vallavia_measure_data.csv"));
            }));
            App.Wait(() => File.ReadAllLines("vallavia_measure_data.csv").Length > 1, "recording after the reset");
        });
    }

    [Fact]
    public void ListenerDropsLinesThatAreNotValueWithFiveFields()
    {
        WithListener(listener =>
        {
            App.Ui(() =>
            {
                var port = (Listener.vallavia_port)((IList)App.Field(typeof(Listener), "serialPorts").GetValue(listener))[0];
                // The injected lines go ahead of the pending text. Only a "value:" line with
                // exactly five fields and numeric fourth and fifth fields is recorded. bad1 has
                // four fields, bad2 has six, bad3 has the wrong prefix, and bad4 and bad5 have
                // non-numeric fields.
                port.received_text = "value:0;0;bad1;0\rvalue:0;0;bad2;0;1.5;9\rlevel:0;0;bad3;0;1.5\r\nvalue:0;0;crlf;0;1.5\r\nvalue:0;0;bad4;x;1.5\rvalue:0;0;bad5;0;y\rvalue:0;0;good;0;2.5\r" + port.received_text;
            });
            App.Wait(() => Recorded().Contains(";good;0;2.5;"), "the well-formed line");
            // A line after CR+LF is read too.
            Assert.Contains(";crlf;0;1.5;", Recorded());
            Assert.DoesNotContain(";bad", Recorded());
        });
    }

    /// <summary>Shows the Debug window with Ctrl+Alt+D on the tab strip and unlocks it with Ctrl+Alt+C; hides it after the action.</summary>
    static void WithDebug(Action<FenreNo.Debug> use)
    {
        App.Connect();
        var debug = Backend;
        Key(App.Get<TabControl>("tabs"), new KeyEventArgs(Keys.Control | Keys.Alt | Keys.D));
        Key(debug.tabs, new KeyEventArgs(Keys.Control | Keys.Alt | Keys.C));
        // Ctrl+Alt+D on the main tabs shows the window, and Ctrl+Alt+C on its own tabs enables the
        // command box and the wave sample page. All three are checked together.
        Assert.Equal((true, true, true), App.Ui(() => (debug.Visible, debug.command_textBox.Enabled, debug.wave_sample_tabpage.Enabled)));
        try { use(debug); }
        finally { App.Ui(() => debug.Close()); }
    }

    [Fact]
    public void DebugConsoleLogsSendsTypedCommandsShowsTheQueueAndExportsTheLog()
    {
        WithDebug(debug =>
        {
            App.Wait(() => debug.console_textBox.Text.Contains("Sending (" + App.Port + ") -> general_configuration?"), "the protocol log");
            Action<string> type = line =>
            {
                App.Ui(() => debug.command_textBox.Text = line);
                Key(debug.command_textBox, new KeyPressEventArgs('\r'));
                App.Idle();
            };
            int mode = App.Get<ushort>("dip_mode");
            type("actual_mode:" + (mode + 1) % 8);
            type("actual_mode?");
            Assert.Equal((mode + 1) % 8, App.Ui(() => App.Get<ComboBox>("mode_comboBox").SelectedIndex));
            var rows = App.Queue("actual_mode").Reverse().Take(2).Reverse().ToArray();
            // With dip_mode 7, the new mode is (7 + 1) % 8 = 0. The set row must read
            // "actual_mode:n;n;0\r", the query row "actual_mode?n;0\r", and both results "0".
            Assert.Matches(@"^actual_mode:\d+;\d+;" + (mode + 1) % 8 + "\r$", (string)rows[0]["command_string"]);
            Assert.Matches(@"^actual_mode\?\d+;0\r$", (string)rows[1]["command_string"]);
            Assert.All(rows, r => Assert.Equal(((mode + 1) % 8).ToString(), r["result"]));
            // The new row, and under Mono at times a row not yet bound while the queue grows, have no DataRowView.
            Assert.Contains("actual_mode", App.Ui(() => { var grid = Field<DataGridView>(debug, "log_dataGridView"); App.Show(grid); return grid.Rows.Cast<DataGridViewRow>().Select(r => r.DataBoundItem).OfType<DataRowView>().Select(v => v["command"].ToString()).ToArray(); }));
            // The original mode is restored before the remaining checks.
            type("actual_mode:" + mode);
            // An AT line too short for its command is not sent.
            int queued = App.Queue().Length;
            type("AT");
            type("ATQ1");
            Assert.Equal(queued, App.Queue().Length);

            // The export writes vallavia_debug_log.txt and reports it in the main status label.
            Click(debug.export_log_button);
            Assert.Contains("actual_mode?", File.ReadAllText("vallavia_debug_log.txt"));
            Assert.Contains("Log saved to", App.Ui(() => App.Get<Label>("status_label").Text));
        });
    }

    [Fact]
    public void CalibrateTabReadsSavesBacksUpRestoresAndSamples()
    {
        WithDebug(debug =>
        {
            Func<decimal> zero = () => App.Ui(() => debug.calibration_numericUpDown_z01.Value);
            Action<decimal> save = value =>
            {
                App.Ui(() => debug.calibration_numericUpDown_z01.Value = value);
                Click(debug.save_and_read_button);
                App.Idle();
            };
            Click(debug.read_button);
            App.Idle();
            // 3200 is the r0 calibration value the connected device reports.
            Assert.Equal(3200, App.Ui(() => debug.calibration_numericUpDown_r0.Value));
            var backup = zero() + 5;
            save(backup);
            App.Ui(() => debug.calibration_numericUpDown_z01.Value = 0);
            Click(debug.read_button);
            App.Idle();
            // The box was zeroed locally, so reading back the saved value shows that the device
            // kept it.
            Assert.Equal(backup, zero());

            App.Open(() => Click(debug.backup_button));
            App.Answer("OK");
            // The split makes at most five parts, and the fourth part holds the backed-up value.
            Assert.Equal(backup + ";", File.ReadAllText("calibration.dat").Split(new[] { ';' }, 5)[3] + ";");
            save(backup + 1);
            Assert.Equal(backup + 1, zero());
            Click(debug.restore_button);
            Click(debug.read_button);
            App.Idle();
            // Restore writes the backup back, so the read shows the backup and not backup + 1.
            Assert.Equal(backup, zero());

            Click(debug.wave_sample_button);
            App.Idle();
            // A wave sample fills the "Voltage" series with 320 points and leaves the button's
            // back colour Transparent.
            Assert.Equal(320, App.Ui(() => debug.wave_sample_chart.Series["Voltage"].Points.Count));
            Assert.Equal(Color.Transparent, App.Ui(() => debug.wave_sample_button.BackColor));
        });
    }

    [Fact]
    public void AboutShowsTheVersion()
    {
        App.Connect();
        App.Open(() => App.Menu("aboutToolStripMenuItem"));
        var about = App.Answer("OK");
        // The version text is held in the About window's private string fields, so they are joined
        // and searched together.
        var text = App.Ui(() => string.Concat(about.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(about))));
        Assert.Contains("Version " + App.Ui(() => Application.ProductVersion), text);
    }

    [Fact]
    public void ExitWithUnsavedChangesAsksAndNoUploadsThemAndKeepsTheProgramOpen()
    {
        // A fresh connection, whose queue holds no rows an earlier job left untransmitted (Exit
        // would ask about those first).
        App.Click("disconnect_button");
        App.Connect();
        var name = Name();
        App.Ui(() => App.Get<TextBox>("name_textBox").Text = "Unsaved");
        // Typing into the name box clears the saved flag, which is why Exit asks its question.
        Assert.False(App.Get<bool>("saved"));
        App.Open(() => App.Menu("exitToolStripMenuItem"));
        var question = App.Answer("No");
        Assert.Equal("Unsaved changes will be lost. Close anyway?", App.Ui(() => question.Text));
        App.Idle();
        // Answering No keeps the window open and sets saved. The refreshed name below shows that
        // the edit reached the device.
        Assert.True(App.Ui(() => App.Window.Visible && App.Get<bool>("saved")));
        Assert.Equal("Unsaved", Name());
        // The original name is put back for later tests.
        Rename(name);
    }
}
