/*
 * Runs the USB-link tests against the meter on App.Port, or on a second line that OnLine starts
 * with options and removes afterwards. They cover the window's layout, the device scan, connecting
 * and disconnecting, saving and reading back settings, PIN prompts, command framing and reply
 * matching. Edit and Read move values between controls and plain objects by control type, so a
 * test can set, save, refresh and compare, then pass the returned old values back to restore the
 * meter. Dialogs are driven with App.Open and App.Answer, and App.Idle waits for queued commands
 * before values are read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using FenreNo;
using FenreNo.Resources;
using Xunit;

/// <summary>The first jobs over the USB link, and the rules of the protocol they rest on.</summary>
public class UsbJobs
{
    [Fact]
    public void MainWindowOpensWithItsTabsAndMenus()
    {
        // Only pages with a caption are listed, and each menu's count skips items with empty text.
        Assert.Same(Program.Manager, App.Window);
        Assert.Equal(new[] { "connect_tabpage", "style_tabpage", "splash_tabpage", "settings_tabpage", "thresholds_tabPage", "linearization_tabpage", "data_tabpage", "counter_tabPage", "switches_tabPage", "modbus_remote_values_tabPage", "xbee_remote_values_tabPage", "advanced_tabpage" },
            App.Ui(() => App.Get<TabControl>("tabs").TabPages.Cast<TabPage>().Where(p => p.Text != "").Select(p => p.Name).ToArray()));
        Assert.Equal(new[] { "&File 3", "&Extras 7", "&Info 1" },
            App.Ui(() => App.Get<MenuStrip>("main_menu").Items.Cast<ToolStripMenuItem>().Select(m => m.Text + " " + m.DropDownItems.Cast<ToolStripItem>().Count(i => i.Text != "")).ToArray()));
    }

    [Fact]
    public void ScanListsTheStandIn()
    {
        App.Ui(() => App.Get<RadioButton>("usb_radioButton").Checked = true);
        App.Click("refresh_button");
        // Waits until the port's device row shows OK in its third column; the last argument raises
        // the wait limit for the scan.
        App.Wait(() => Row(App.Port).ElementAtOrDefault(2) == "OK", "the stand-in in the device list", 60);
        Assert.Equal(new[] { "DPM72-MP", "DPM72-1", "000001", "4", "2047", "1.0" }, App.Ui(() => Row(App.Port)).Skip(3));
    }

    [Fact]
    public void ConnectFillsThePagesTheCapabilityEnables()
    {
        // All but rgb, counter and xbee.
        OnLine("--cap 1883 --name Bench-", () =>
        {
            // The flags follow TabsEnabled's order, so the counter and XBee pages are the disabled
            // ones.
            Assert.Equal(new[] { true, true, true, true, true, true, false, false, true }, TabsEnabled());
            Assert.Equal(new object[] { "Bench-1", 16m, "M1", 100m, 50m, 0 }, Read("name_textBox", "contrast_numericUpDown", "caption1_textBox", "scale_top_numericUpDown", "threshold1_numericUpDown", "mode_comboBox"));
            Assert.Equal("14 d", App.Ui(() => App.Get<ComboBox>("time_comboBox1").Items[0]));
            // Each mode entry starts with its 1-based position, so entry 0 starts with "1. ".
            Assert.All(App.Ui(() => App.Get<ComboBox>("mode_comboBox").Items.Cast<string>().ToArray()), (m, i) => Assert.StartsWith(i + 1 + ". ", m));
            // The stand-in's screen: black, a white bar from the left edge in rows 60-99, a grey line in row 104.
            Assert.Equal(new[] { 0, 255, 136 }, App.Ui(() => new[] { 10, 80, 104 }.Select(y => (int)((Bitmap)App.Get<PictureBox>("screen_pictureBox1").Image).GetPixel(0, y).R).ToArray()));
            App.Click("disconnect_button");
            // After disconnecting, runlevel is 5, the port is closed, the line's device row still
            // reads OK and the status radio button is cleared.
            Assert.Equal(new object[] { 5, false, "OK", false }, App.Ui(() => new object[] { App.Get<int>("runlevel"), App.Get<System.IO.Ports.SerialPort>("serialPort1").IsOpen, Row(Line)[2], App.Get<RadioButton>("status_radioButton").Checked }));
            // A meter unplugged while connected ends the connection with an error.
            App.Connect(0, null, Line);
            // Killing the line's process while connected makes the next refresh fail; its error
            // box is answered, runlevel drops to 0 and the status label shows the serial error
            // text.
            line.Kill();
            line.WaitForExit();
            App.Click("refresh_settings_button1");
            App.Answer("OK");
            Assert.Equal(0, App.Get<int>("runlevel"));
            Assert.Contains(Texts.serial_error, App.Ui(() => App.Get<Label>("status_label").Text));
        });
    }

    [Fact]
    public void ModeSettingsAreSavedAndReadBack()
    {
        App.Connect();
        // The target is three places on from the current mode, wrapping at 8, so mode 6 goes to 1.
        int from = App.Get<ushort>("dip_mode"), to = (from + 3) % 8;
        Mode(to);
        string[] names = { "scale_top_numericUpDown", "scale_base_numericUpDown", "caption1_textBox", "caption2_textBox", "measure_type_comboBox", "signal_type_comboBox" };
        object[] edits = { 4321m, -123m, "Flow", "l/h", 13, 3 };
        // old keeps the values shown before the edit, so the meter can be set back afterwards.
        var old = Edit(names, edits);
        App.Click("save_button1");
        App.Click("refresh_settings_button1");
        App.Idle();
        Assert.Equal(edits, Read(names));
        // Measure type 13 also renames the mode's entry: when to is 1, it reads "2. " followed by
        // that type's resource text.
        Assert.Equal(new object[] { to, to + 1 + ". " + Measure_types.ResourceManager.GetString("id13") }, App.Ui(() => new object[] { App.Get<ComboBox>("mode_comboBox").SelectedIndex, App.Get<ComboBox>("mode_comboBox").Items[to] }));
        Edit(names, old);
        App.Click("save_button1");
        // Restoring the mode last returns the meter to the mode it started in.
        Mode(from);
    }

    [Fact]
    public void ThresholdsAndColoursAreSavedAndReadBack()
    {
        // A meter without rgb shows its colours only when backlight control is forced.
        OnLine("--cap 1883", () =>
        {
            // Shows the colour panel and reports whether it stays visible.
            Func<bool> shown = () => App.Ui(() => { var p = App.Get<Panel>("threshold1_color_panel"); App.Show(p); return p.Visible; });
            // Force backlight control is unticked first if it is on, so the panel starts hidden.
            if (App.Get<ToolStripMenuItem>("forcebacklightcontrolToolStripMenuItem").Checked) App.Menu("forcebacklightcontrolToolStripMenuItem");
            Assert.False(shown());
            App.Menu("forcebacklightcontrolToolStripMenuItem");
            Assert.True(shown());
            string[] names = { "threshold1_numericUpDown", "threshold1_type_comboBox", "threshold1_switch_comboBox", "hysteresis1_numericUpDown", "threshold2_numericUpDown", "threshold2_type_comboBox", "threshold2_switch_comboBox", "hysteresis2_numericUpDown" };
            object[] edits = { 12.5m, 1, 2, 1.25m, -7.5m, 0, 1, 0.5m };
            Edit(names, edits);
            Colour("thresh_backlight_1_comboBox", 1, Color.Red);
            Colour("thresh_backlight_2_comboBox", 2, Color.Blue);
            // Saved where the decimal separator is a comma.
            App.Ui(() =>
            {
                var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
                // de-DE writes decimals with a comma; finally puts the culture back even if the
                // save throws.
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
                try { App.Click("save_button2"); }
                finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
            });
            // Field 16 of the whole sent command, parsed with the invariant culture, must be 125,
            // so the comma culture does not reach the wire.
            Assert.Equal(125m, decimal.Parse(App.Ui(() => Encoding.ASCII.GetString((byte[])App.Queue("mode_configuration").Last()["command_bytes"])).Split(';')[16], System.Globalization.CultureInfo.InvariantCulture));
            App.Click("refresh_settings_button3");
            App.Idle();
            // Besides the edits, the two backlight options must read back as 1 and 2.
            Assert.Equal(edits.Concat(new object[] { 1, 2 }), Read(names.Concat(new[] { "thresh_backlight_1_comboBox", "thresh_backlight_2_comboBox" }).ToArray()));
            // The meter keeps the top four bits of each colour channel.
            Assert.Equal(new[] { Color.FromArgb(255, 15, 15).ToArgb(), Color.FromArgb(15, 15, 255).ToArgb() }, App.Ui(() => new[] { App.Get<Panel>("threshold1_color_panel").BackColor.ToArgb(), App.Get<Panel>("threshold2_color_panel").BackColor.ToArgb() }));
            // Unticks force backlight control again.
            App.Menu("forcebacklightcontrolToolStripMenuItem");
        });
    }

    [Fact]
    public void GeneralSettingsAndLogIntervalsAreSavedAndReadBack()
    {
        App.Connect();
        string[] names = { "name_textBox", "contrast_numericUpDown", "backlight_on_checkBox", "splash_duration_numericUpDown", "measure_stream_checkBox1", "measure_stream_time_setting_comboBox", "decimalplace_comboBox", "pin_maskedTextBox" };
        object[] edits = { "Bench-7", 25m, false, 42m, true, 3, 2, "0042" };
        var old = Edit(names, edits);
        // Thirteen rows named L0 to L12, with counts of 2 to 14 hours.
        var intervals = Enumerable.Range(0, 13).Select(i => ("L" + i, (decimal)i + 2, (int)TimeSettingUnit.Hours)).ToArray();
        var oldIntervals = LogIntervals(intervals);
        App.Click("save_general_settings_button");
        App.Click("refresh_settings_button2");
        App.Idle();
        // Only the first seven values are compared, because the PIN box is not filled from the
        // meter.
        Assert.Equal(edits.Take(7), Read(names).Take(7));
        // The window does not show the PIN it reads; the meter's reply holds it.
        Assert.Equal("42", App.Ui(() => App.Queue("general_configuration").Last()["result"].ToString().Split(';')[12]));
        // Each SavePeriod is count × 100, as one hour is 100 steps in RulesTests.
        Assert.Equal(intervals.Select(t => t.Item1 + " " + (t.Item2 * 100)), App.Ui(() => App.Get<List<TimeSetting>>("time_settings").Select(s => s.Name + " " + s.SavePeriod).ToArray()));
        Assert.Equal(intervals.Select(t => t.Item1), App.Ui(() => App.Get<ComboBox>("time_comboBox1").Items.Cast<string>().ToArray()));
        Edit(names, old);
        // Restoring the old rows and values leaves the meter as it was.
        LogIntervals(oldIntervals);
        App.Click("save_general_settings_button");
        App.Idle();
    }

    [Fact]
    public void EverySemicolonIsStrippedFromTheNameBeforeItIsSent()
    {
        App.Connect();
        string[] names = { "name_textBox", "output1_caption_textBox", "output2_caption_textBox" };
        var old = Read(names);
        // Both semicolons of ";Lab;" are dropped, so the name reads back as Lab while the two
        // captions stay.
        Edit(names, new object[] { ";Lab;", old[1], old[2] });
        App.Click("save_general_settings_button");
        App.Click("refresh_settings_button2");
        App.Idle();
        Assert.Equal(new[] { "Lab", old[1], old[2] }, Read(names));
        Edit(names, old);
        App.Click("save_general_settings_button");
        App.Idle();
    }

    [Fact]
    public void SaveAsksForThePinUntilItIsRight()
    {
        // The line is started so that saving needs PIN 1234.
        OnLine("--pin 1234", () =>
        {
            Edit(new[] { "name_textBox" }, new object[] { "Locked-1" });
            // Leaving the tab offers to save the change.
            App.Open(() => App.Get<TabControl>("tabs").SelectedIndex = 3);
            App.Answer("Yes");
            // The wrong PIN 9999 is refused and the PIN dialog opens again, where 1234 is
            // accepted.
            App.Answer("OK", d => ((Pin)d).pin_maskedTextBox.Text = "9999");
            App.Answer("OK", d => ((Pin)d).pin_maskedTextBox.Text = "1234");
            // A result of 0 on a general_configuration row marks the save the meter accepted.
            App.Wait(() => App.Queue("general_configuration").Any(r => r["result"].ToString() == "0"), "the saved name");
            App.Click("refresh_settings_button1");
            App.Idle();
            Assert.Equal("Locked-1", App.Ui(() => App.Get<TextBox>("name_textBox").Text));
        });
    }

    [Fact]
    public void CommandsGoOutAsNameOperatorIdChecksumAndValue()
    {
        App.Connect();
        // Setting the counter to 255 shows the wrap: the four commands carry ids 255, 1, 2 and 3.
        App.Set("command_id", 255u);
        // The checksum is the sum of the value's characters (low byte) each XOR 0xAA; ids run 1 to 255.
        Assert.Equal("block_display:255;198;0;1\r", Send("block_display", ':', "0;1"));
        Assert.Equal("screen?1;0\r", Send("screen", '?', ""));
        Assert.Equal("pin_required?2;104;0000\r", Send("pin_required", '?', "0000"));
        Assert.Equal("name:3;6;\u20ac\r", Send("name", ':', "\u20ac"));
    }

    /// <summary>
    /// Each reply is formatted with the queued id and the id after it; 154 is the checksum of "0".
    /// Only the first case, with the right name, id, checksum and field count, completes the
    /// command with result 0. A wrong id, id 0, another name, a bad or out-of-range checksum or a
    /// missing field leave it waiting, and a non-numeric id aborts it.
    /// </summary>
    [Theory]
    [InlineData("block_display:{0};154;0", "0")]
    [InlineData("block_display:{1};154;0", "")]
    [InlineData("block_display:0;154;0", "")]
    [InlineData("show_splash:{0};154;0", "")]
    [InlineData("block_display:{0};x;0", "")]
    [InlineData("block_display:{0};256;0", "")]
    [InlineData("block_display:{0};154", "")]
    [InlineData("block_display:x;154;0", "Aborted")]
    public void OnlyAReplyWithTheCommandsNameAndIdCompletesIt(string reply, string result)
    {
        App.Connect();
        var row = App.Ui(() =>
        {
            App.Call("queue_command", (byte)0, (ushort)1, App.Port, 0UL, "block_display", ':', "0;1", false, true, false, (short)-1);
            var queued = App.Queue().Last();
            int id = Convert.ToInt32(queued["id"]);
            App.Call("receive_command", string.Format(reply, id, id % 255 + 1), 0UL);
            return queued["result"] + " " + queued["awaited_results"];
        });
        // An empty result must come with one awaited reply still open, and any other result with
        // none.
        Assert.Equal(result + " " + (result == "" ? 1 : 0), row);
        App.Idle();
    }

    [Fact]
    public void RepliesWithTooFewFieldsLeaveThePagesUnchanged()
    {
        App.Connect();
        // Each call first sends the reply without its last field, then the full reply, whose shown
        // field is Short.
        Fields("general_configuration", "0;65520;4;15;1;3;16;65535;1;Short;OUT1;OUT2;0", () => App.Get<TextBox>("name_textBox").Text);
        Fields("mode_configuration", App.Get<ushort>("dip_mode") + ";0;0;100;0.00;100.00;0;0;0.00;10.00;Short;;0;0;500;0;100;61440;800;0;100;3840", () => App.Get<TextBox>("caption1_textBox").Text);
        // time_settings is 0 followed by thirteen "1;Short" pairs, so the cut removes only the
        // last Short.
        Fields("time_settings", "0" + string.Concat(Enumerable.Repeat(";1;Short", 13)), () => App.Get<List<TimeSetting>>("time_settings")[0].Name);
        App.Click("refresh_settings_button1");
        App.Idle();
    }

    /// <summary>
    /// Device path of the second line, used by OnLine and by the unplug case.
    /// </summary>
    const string Line = "/dev/ttyUSB5";
    /// <summary>
    /// The second line's process; the connect test kills it itself, which is why OnLine checks
    /// HasExited before killing it.
    /// </summary>
    static System.Diagnostics.Process line;

    /// <summary>Runs the job connected to another stand-in line started with the options.</summary>
    static void OnLine(string options, Action job)
    {
        // A connection to the line a failed job left would pass for one to the new line.
        App.Set("saved", true);
        App.Click("disconnect_button");
        line = App.Line(5, options);
        try
        {
            App.Connect(0, null, Line);
            job();
            App.Click("disconnect_button");
        }
        finally
        {
            // The line is always stopped and its device file deleted, even when the job fails.
            if (!line.HasExited) line.Kill();
            File.Delete(Line);
        }
    }

    /// <summary>
    /// Collects every column text of the device rows whose port matches; it is empty when the port
    /// is not listed.
    /// </summary>
    static string[] Row(string port) => App.Get<ListView>("devices_listView").Items.Cast<ListViewItem>().Where(i => i.Text == port).SelectMany(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text)).ToArray();

    static bool[] TabsEnabled() => App.Ui(() => new[] { "style_tabpage", "splash_tabpage", "settings_tabpage", "thresholds_tabPage", "linearization_tabpage", "data_tabpage", "counter_tabPage", "xbee_remote_values_tabPage", "advanced_tabpage" }.Select(t => App.Get<TabPage>(t).Enabled).ToArray());

    /// <summary>
    /// Numeric boxes give decimal, check boxes bool, combo boxes their SelectedIndex and any other
    /// control its Text. Edit casts its inputs to the same types, so values for numeric boxes must
    /// be decimals such as 4321m.
    /// </summary>
    static object Value(object c) => c is NumericUpDown n ? n.Value : c is CheckBox b ? b.Checked : c is ComboBox x ? x.SelectedIndex : (object)((Control)c).Text;

    static object[] Read(params string[] controls) => App.Ui(() => controls.Select(c => Value(App.Get<object>(c))).ToArray());

    /// <summary>
    /// Sets the controls' values on their tab as the user does (leaving a tab with unsaved edits
    /// asks whether to save them) and returns the values they had.
    /// </summary>
    static object[] Edit(string[] controls, object[] values) => App.Ui(() => controls.Select((name, i) =>
    {
        // The control is brought onto the screen before its old value is read and the new one set.
        App.Show(App.Get<Control>(name));
        var c = App.Get<object>(name);
        var old = Value(c);
        if (c is NumericUpDown n) n.Value = (decimal)values[i];
        else if (c is CheckBox b) b.Checked = (bool)values[i];
        else if (c is ComboBox x) x.SelectedIndex = (int)values[i];
        else ((Control)c).Text = (string)values[i];
        // Old values come back in the same order and types, so passing them to Edit again restores
        // the controls.
        return old;
    }).ToArray());

    static void Mode(int mode)
    {
        App.Ui(() => App.Get<ComboBox>("mode_comboBox").SelectedIndex = mode);
        App.Idle();
        // dip_mode must follow the selected mode once the queue is idle.
        Assert.Equal(mode, App.Get<ushort>("dip_mode"));
    }

    /// <summary>Chooses the backlight option, which opens the colour dialog, and picks the colour there.</summary>
    static void Colour(string combo, int option, Color colour)
    {
        App.Open(() => App.Get<ComboBox>(combo).SelectedIndex = option);
        // The colour dialog's swatches are a non-public WinForms type, so the type and its
        // InternalColor are reached by reflection.
        var swatch = typeof(Form).Assembly.GetType("System.Windows.Forms.ColorDialog+BaseColorControl+SmallColorControl");
        // The swatch whose colour has the wanted ARGB is clicked through its OnClick, then the
        // dialog is closed with OK; First throws if no swatch matches.
        App.Answer("OK", d => swatch.GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(
            App.Controls(d).First(c => c.GetType() == swatch && ((Color)swatch.GetProperty("InternalColor", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(c)).ToArgb() == colour.ToArgb()), new object[] { EventArgs.Empty }));
    }

    /// <summary>
    /// Opens the log intervals dialog with the gear button, enters each row's name, count and
    /// unit, applies and closes it; returns the rows it showed.
    /// </summary>
    static (string, decimal, int)[] LogIntervals((string, decimal, int)[] rows)
    {
        var gear = App.Get<Button>("time_settings_button");
        App.Open(() => { App.Show(gear); gear.PerformClick(); });
        var dialog = App.Dialog(f => f is FenreNo_TimeSettingsWindow);
        var shown = App.Ui(() =>
        {
            var table = (TableLayoutPanel)App.Field(dialog.GetType(), "tableLayoutPanel1").GetValue(dialog);
            var old = rows.Select((r, i) =>
            {
                // The dialog's table has a header row, so row i + 1 holds row i, with name, count
                // and unit in columns 0, 1 and 2.
                Control name = table.GetControlFromPosition(0, i + 1);
                var count = (NumericUpDown)table.GetControlFromPosition(1, i + 1);
                var unit = (ComboBox)table.GetControlFromPosition(2, i + 1);
                var was = (name.Text, count.Value, unit.SelectedIndex);
                name.Text = r.Item1;
                count.Value = r.Item2;
                unit.SelectedIndex = r.Item3;
                return was;
            }).ToArray();
            // The dialog's only button applies the rows, and then the dialog is closed.
            App.Controls(dialog).OfType<Button>().Single().PerformClick();
            dialog.Close();
            return old;
        });
        // Waits outside App.Ui until the dialog has gone.
        App.Wait(() => !dialog.Visible, "the log intervals dialog to close");
        return shown;
    }

    /// <summary>Queues the command for a port that is not open and returns the bytes its queue row holds.</summary>
    static string Send(string command, char op, string value) => App.Ui(() =>
    {
        // The port "unsent" is not open, so the command stays in the queue with its bytes, which
        // are then decoded with Encoding.Default.
        App.Call("queue_command", (byte)0, (ushort)1, "unsent", 0UL, command, op, value, false, true, false, (short)-1);
        return Encoding.Default.GetString((byte[])App.Queue().Last()["command_bytes"]);
    });

    /// <summary>The reply without its last field leaves what the page shows; with it, the page shows "Short".</summary>
    static void Fields(string command, string payload, Func<string> shown)
    {
        var before = App.Ui(shown);
        // Cutting at the last ';' drops the last field; the "0;0;" before the payload fills the
        // reply's id and checksum fields.
        App.Call("receive_command", command + ":0;0;" + payload.Substring(0, payload.LastIndexOf(';')), 0UL);
        Assert.Equal(before, App.Ui(shown));
        App.Call("receive_command", command + ":0;0;" + payload, 0UL);
        Assert.Equal("Short", App.Ui(shown));
    }
}
