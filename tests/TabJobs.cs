/*
 * Drives the tabs of the connected window for splash images, styles and mode order, the history
 * chart and export, linearization, counters and switches. Each is checked against the commands
 * queued and the values read back from the meter. Helpers open dialogs with App.Open, close them
 * with App.Answer and read controls inside App.Ui. Sent() decodes the queued command bytes so
 * tests can compare payloads. Most tests save, fetch again after App.Idle and compare, so a value
 * passes only if it made the round trip.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

public class TabJobs
{

    /// <summary>The payloads of the queued commands of that name, oldest first.</summary>
    static string[] Sent(string command) => App.Ui(() => App.Queue(command).Select(r => Encoding.ASCII.GetString((byte[])r["command_bytes"]).TrimEnd('\r').Split(new[] { ';' }, 3).Last()).ToArray());

    /// <summary>
    /// Returns the red channel of every pixel row by row, so index y * 192 + x is pixel (x, y); the
    /// image must be at least 192 by 160.
    /// </summary>
    static int[] Pixels(string pictureBox) => App.Ui(() =>
    {
        var image = (Bitmap)App.Get<PictureBox>(pictureBox).Image;
        return Enumerable.Range(0, 192 * 160).Select(i => (int)image.GetPixel(i % 192, i / 192).R).ToArray();
    });

    /// <summary>
    /// Makes an image of the kind and loads it as the splash open-file dialog's handler does (Mono's
    /// file dialog deadlocks on closing while it makes thumbnails of the images in the folder, so the
    /// file is not named as an image either: the other tests' file dialogs list this folder).
    /// </summary>
    static void SelectSplash(string kind)
    {
        App.Connect();
        var file = Path.GetFullPath(kind + Guid.NewGuid().ToString("N") + ".picture");
        // The fixed seed of 1 makes the noise image the same on every run.
        var random = new Random(1);
        using (var image = new Bitmap(192, 160))
        {
            using (var g = Graphics.FromImage(image))
            {
                // Every kind starts from the same picture: black, with a light grey disc centred
                // at (70, 70) and a dim grey bar over x 130-169, y 40-129.
                g.Clear(Color.Black);
                g.FillEllipse(new SolidBrush(Color.FromArgb(225, 225, 225)), 20, 20, 100, 100);
                g.FillRectangle(Brushes.DimGray, 130, 40, 40, 90);
            }
            // Blank makes every pixel black. For x > 140, rows above 120 are black and the rows
            // below form a 2 by 2 checker, white where x / 2 + y / 2 is even. Noise gives each
            // pixel three random channels.
            Func<int, int, Color> pixel = (x, y) => kind == "noise" ? Color.FromArgb(random.Next(256), random.Next(256), random.Next(256))
                : kind == "blank" || (x > 140 && (y < 120 || (x / 2 + y / 2) % 2 == 1)) ? Color.Black : Color.White;
            for (int x = 0; x < 192; x++)
                for (int y = 0; y < 160; y++)
                    if (kind != "shapes" && (kind != "checker" || x > 140))
                        image.SetPixel(x, y, pixel(x, y));
            image.Save(file);
        }
        App.Ui(() =>
        {
            var preview = App.Get<PictureBox>("splash_pictureBox");
            App.Show(preview);
            preview.Image = Image.FromFile(file);
        });
        // An image too large for the meter's 16 pages is refused with a message box.
        App.Open(() => App.Call("compress_splash"));
        // Only the noise image is too large, so only it raises the message box that must be
        // answered.
        if (kind == "noise")
            App.Answer("OK");
        App.Idle();
    }

    /// <summary>Uploads the splash; the meter's screen, read while it shows the splash, equals the preview.</summary>
    static void UploadSplash()
    {
        App.Click("upload_image_button");
        App.Idle();
        App.Call("get_screen", true, false);
        App.Idle();
        Assert.Equal(Pixels("splash_pictureBox"), Pixels("screen_pictureBox1"));
        var size = App.Get<int>("splash_size");
        // Each of the last 16 load_buffer_splash payloads is "page" or "page;data", and it becomes
        // "page" or "page length".
        var pages = Sent("load_buffer_splash").Reverse().Take(16).Reverse().Select(s => s.Split(';')).Select(f => f[0] + (f.Length > 1 ? " " + f[1].Length : ""));
        // A page carries 512 characters of data when p * 256 <= size and nothing otherwise. A size
        // of 300 gives data on pages 0 and 1 and bare numbers on pages 2 to 15; 16 pages of 256
        // match the 4096 limit checked below.
        Assert.Equal(Enumerable.Range(0, 16).Select(p => p * 256 > size ? p.ToString() : p + " 512"), pages);
    }

    [Fact]
    public void SplashMadeLighterIsWhatTheMeterShows()
    {
        SelectSplash("shapes");
        // Pixel (70, 70) lies in the disc drawn at 225; the preview shows 221 after compression
        // and 238 after one lighter step.
        Assert.Equal(221, Pixels("splash_pictureBox")[70 * 192 + 70]);
        App.Click("lighter_button");
        Assert.Equal(238, Pixels("splash_pictureBox")[70 * 192 + 70]);
        UploadSplash();
    }

    [Theory]
    [InlineData("blank", true)]
    [InlineData("checker", true)]
    [InlineData("noise", false)]
    public void SplashFitsItsSixteenPagesOrIsRefused(string kind, bool fits)
    {
        SelectSplash(kind);
        // An image fits exactly when its compressed size is at most 4096, and only then can it be
        // uploaded.
        Assert.Equal(fits, App.Get<int>("splash_size") <= 4096);
        Assert.Equal(fits, App.Ui(() => App.Get<Button>("upload_image_button").Enabled));
        if (fits)
            UploadSplash();
    }

    /// <summary>
    /// Drops the first three characters of each item, so the mode names can be compared after their
    /// places change.
    /// </summary>
    static string[] Modes() => App.Ui(() => App.Get<ListView>("modes_sort_listView").Items.Cast<ListViewItem>().Select(i => i.Text.Substring(3)).ToArray());

    static void Move(int index, string button)
    {
        App.Ui(() =>
        {
            var list = App.Get<ListView>("modes_sort_listView");
            // Clearing the selection first leaves exactly one selected item for the button to
            // move.
            list.SelectedIndices.Clear();
            list.Items[index].Selected = true;
        });
        App.Click(button);
    }

    [Fact]
    public void StyleUploadsAndModesSortOnTheMeter()
    {
        App.Connect();
        // The horizontal_dual style is found by its second column's text.
        App.Ui(() => App.Get<ListView>("styles_listView").Items.Cast<ListViewItem>().First(i => i.SubItems[1].Text == "horizontal_dual").Selected = true);
        App.Click("upload_style_button");
        App.Click("refresh_settings_button2");
        App.Idle();
        // After the style upload, the meter reports name DPM72, pointer animation 0 and multilog
        // ticked.
        Assert.Equal(("DPM72", 0m, true), App.Ui(() => (App.Get<TextBox>("name_textBox").Text, App.Get<NumericUpDown>("pointer_animation_numericUpDown").Value, App.Get<CheckBox>("multilog_checkBox").Checked)));
        App.Ui(() =>
        {
            App.Get<TextBox>("name_textBox").Text = "DPM72-1";
            App.Get<NumericUpDown>("pointer_animation_numericUpDown").Value = 15;
            App.Get<CheckBox>("multilog_checkBox").Checked = false;
        });
        App.Click("save_general_settings_button");

        var modes = Modes();
        Move(0, "mode_down_button");
        Move(7, "mode_up_button");
        App.Click("save_order_button");
        App.Idle();
        // Moving item 0 down swaps places 0 and 1, and moving item 7 up swaps 6 and 7, giving the
        // order 1, 0, 2, 3, 4, 5, 7, 6; the same two moves again restore the first order.
        Assert.Equal(new[] { 1, 0, 2, 3, 4, 5, 7, 6 }.Select(i => modes[i]), Modes());
        Move(0, "mode_down_button");
        Move(7, "mode_up_button");
        App.Click("save_order_button");
        App.Idle();
        Assert.Equal(modes, Modes());
    }

    [Fact]
    public void HistoryChartsAndExportsTheLog()
    {
        App.Connect();
        App.Click("refresh_history_button");
        App.Idle();
        // The averages are compared as strings, so the export must write each value as ToString()
        // gives it.
        var averages = App.Ui(() => App.Get<Chart>("history_chart").Series.FindByName("Average1").Points.Select(p => p.YValues[0].ToString()).ToArray());
        Assert.Equal(181, averages.Length);
        Assert.Equal(181, App.Ui(() => App.Get<Chart>("history_chart").Series.FindByName("Min/Max").Points.Count));
        // The old export is deleted first, so reading the file proves the click wrote it.
        File.Delete("vallavia_history_data.csv");
        App.Click("history_export_button");
        var lines = File.ReadAllLines("vallavia_history_data.csv");
        Assert.Equal("counter;mode;mode_nr;value;min-value;max-value;timestamp", lines[0]);
        Assert.Equal(averages, lines.Skip(1).Select(l => l.Split(';')[3]));

        // A single log whose min is no number is reported, and the queue goes on.
        var row = App.Ui(() =>
        {
            // The queued actual_mode command gives a row whose reply must still arrive after the
            // faulty log reply.
            App.Call("queue_command", (byte)0, (ushort)1, App.Port, 0UL, "actual_mode", '?', "", false, true, false, (short)-1);
            App.Call("stop_action");
            return App.Queue().Last();
        });
        // App.Open lets the reply's message box appear, and App.Answer closes it.
        App.Open(() => App.Call("receive_command", "measure_log:0;0;5;x;2;3", 0UL));
        App.Answer("OK");
        App.Wait(() => row["result"].ToString() != "", "the queued command's reply");
    }

    static string[] Points() => App.Ui(() => App.Get<DataTable>("linearization1").Rows.Cast<DataRow>().Select(r => r["input_byte"] + "/" + r["output_byte"]).ToArray());

    [Fact]
    public void LinearizationSavesAndReadsBackThirtySixPoints()
    {
        App.Connect();
        App.Click("get_linearization_button");
        App.Idle();
        App.Ui(() =>
        {
            App.Get<ComboBox>("linearizationdivider_comboBox").SelectedIndex = 1;
            var table = App.Get<DataTable>("linearization1");
            table.Rows.Clear();
            for (int i = 0; i < 36; i++)
            {
                // Each row gets input 2.5 (i + 1), from 2.5 to 90, and output i² / 130, with empty
                // byte columns. Calling the grid's CellEndEdit handler for both cells, as editing
                // them would, fills the input_byte and output_byte columns that Points() reads.
                table.Rows.Add(2.5m * (i + 1), i * i / 130m, DBNull.Value, DBNull.Value);
                App.Call("linearization_dataGridView_CellEndEdit", App.Get<DataGridView>("linearization_dataGridView1"), new DataGridViewCellEventArgs(0, i));
                App.Call("linearization_dataGridView_CellEndEdit", App.Get<DataGridView>("linearization_dataGridView1"), new DataGridViewCellEventArgs(1, i));
            }
        });
        var points = Points();
        App.Click("save_linearization_button");
        App.Click("get_linearization_button");
        App.Idle();
        // All 36 byte pairs differ, so a round trip that lost or merged points would show.
        Assert.Equal(36, points.Distinct().Count());
        Assert.Equal(points, Points());

        // A block with an empty cell is refused and nothing is sent.
        int sent = Sent("linearization").Length;
        // Emptying one input cell must make the save show a message and queue no linearization
        // command.
        App.Ui(() => App.Get<DataTable>("linearization1").Rows[0]["input_byte"] = DBNull.Value);
        App.Open(() => App.Click("save_linearization_button"));
        App.Answer("OK");
        Assert.Equal(sent, Sent("linearization").Length);
    }

    [Fact]
    public void LinearizationReplyAndWriteCarryAllThirtySixPoints()
    {
        App.Connect();
        // Point i is (7i + 6, 250 - 7i), running from (6, 250) to (251, 5); the reply's "0;0;2"
        // comes before the 36 pairs.
        var pairs = string.Concat(Enumerable.Range(0, 36).Select(i => ";" + (7 * i + 6) + ";" + (250 - 7 * i)));
        App.Call("receive_command", "linearization:0;0;2" + pairs, 0UL);
        // Block 1 shows points 18 to 35, the second half of the 36.
        App.Ui(() => App.Get<ComboBox>("linearizationblock_comboBox").SelectedIndex = 1);
        var block = Enumerable.Range(18, 18).Select(i => (7 * i + 6) + "/" + (250 - 7 * i));
        Assert.Equal(block, Points());
        App.Click("save_linearization_button");
        App.Idle();
        // The save writes all 36 pairs, not only the 18 the block shows.
        Assert.Equal("2;;" + pairs + ";", Sent("linearization").Last());
        App.Click("get_linearization_button");
        App.Idle();
        Assert.Equal(block, Points());
    }

    /// <summary>Opens counter 1's threshold map, ticks the boxes at the indexes (or reads them) and closes it.</summary>
    static int[] ThresholdMap(int[] ticks = null)
    {
        // ticked is set inside the dialog's answer callback and returned after the dialog closes.
        int[] ticked = null;
        App.Open(() => App.Click("counter_cfg_button1"));
        App.Answer("OK", f =>
        {
            var boxes = App.Controls(f).OfType<CheckBox>().ToArray();
            // With ticks null the loop does nothing, so the boxes are only read.
            for (int i = 0; ticks != null && i < boxes.Length; i++)
                boxes[i].Checked = ticks.Contains(i);
            ticked = Enumerable.Range(0, boxes.Length).Where(i => boxes[i].Checked).ToArray();
        });
        return ticked;
    }

    /// <summary>
    /// Joins name and counter number, so ("counter_type_comboBox_", 1) reaches
    /// counter_type_comboBox_1.
    /// </summary>
    static T Counter<T>(string name, int counter) => App.Get<T>(name + counter);

    [Fact]
    public void CounterSettingsSaveReadBackAndReset()
    {
        App.Connect();
        App.Click("get_counter_settings_button");
        App.Idle();
        App.Ui(() =>
        {
            Counter<ComboBox>("counter_type_comboBox_", 1).SelectedIndex = 3;
            Counter<ComboBox>("counter_type_comboBox_", 2).SelectedIndex = 1;
            Counter<NumericUpDown>("counter_reset_numericUpDown_", 1).Value = 120;
            Counter<NumericUpDown>("hi_trigger_numericUpDown_", 1).Value = 2.5m;
        });
        Assert.True(App.Ui(() => App.Get<Button>("counter_cfg_button1").Enabled));
        // Ticking boxes 0 and 3 gives map 0x201 in the assert below.
        ThresholdMap(new[] { 0, 3 });
        App.Click("save_counter_settings_button");
        App.Click("get_counter_settings_button");
        App.Idle();
        Assert.Equal((3, 1, 120m, 0x201, 2.5m), App.Ui(() => (Counter<ComboBox>("counter_type_comboBox_", 1).SelectedIndex, Counter<ComboBox>("counter_type_comboBox_", 2).SelectedIndex,
            Counter<NumericUpDown>("counter_reset_numericUpDown_", 1).Value, App.Get<int[]>("counter_config_threshold_maps")[0], Counter<NumericUpDown>("hi_trigger_numericUpDown_", 1).Value)));
        // The trigger goes out as a whole number of tenths.
        Assert.Equal("25", Sent("cnt_config").Last(s => s.Contains(';')).Split(';')[2]);
        App.Click("counter_reset_button2");
        App.Idle();
        Assert.Equal(new[] { "16", "32" }, Sent("reset_value").Reverse().Take(2).Reverse());
    }

    /// <summary>
    /// The expected maps fit box i setting bit i / 2 when i is even and bit 8 + i / 2 when i is
    /// odd. Boxes 1 and 2 give 0x100 + 0x2, boxes 14 and 15 give 0x8000 + 0x80, and box 3 gives the
    /// 0x200 seen in the counter test.
    /// </summary>
    [Theory]
    [InlineData(new[] { 0 }, 0x0001)]
    [InlineData(new[] { 1, 2 }, 0x0102)]
    [InlineData(new[] { 14, 15 }, 0x8080)]
    public void ThresholdMapTicksAreItsBits(int[] ticks, int map)
    {
        App.Connect();
        App.Click("get_counter_settings_button");
        App.Idle();
        App.Ui(() => Counter<ComboBox>("counter_type_comboBox_", 1).SelectedIndex = 4);
        ThresholdMap(ticks);
        App.Click("save_counter_settings_button");
        App.Click("get_counter_settings_button");
        App.Idle();
        // Field 8 of the last cnt_config that has fields holds the map in decimal; payloads
        // without ';' are skipped.
        Assert.Equal(map.ToString(), Sent("cnt_config").Last(s => s.Contains(';')).Split(';')[8]);
        // Opening the map again without ticks reads the boxes as loaded from the meter.
        Assert.Equal(ticks, ThresholdMap());
    }

    [Fact]
    public void SwitchesTabOpensWithTheDebugWindowAndSaves()
    {
        App.Connect();
        // Control+Alt+D on the tabs opens the debug window, and after reconnecting the switches
        // tab must be enabled.
        App.Call("tabs_KeyDown", App.Get<TabControl>("tabs"), new KeyEventArgs(Keys.Control | Keys.Alt | Keys.D));
        App.Click("disconnect_button");
        App.Connect();
        Assert.True(App.Ui(() => App.Get<TabPage>("switches_tabPage").Enabled));
        App.Click("get_switches_button");
        App.Idle();
        App.Ui(() =>
        {
            App.Get<ComboBox>("switch_comboBox_1").SelectedIndex = 2;
            App.Get<NumericUpDown>("switch_bitshift_numericUpDown_1").Value = 3;
            App.Get<ComboBox>("switch_comboBox_8").SelectedIndex = 9;
            App.Get<NumericUpDown>("switch_bitshift_numericUpDown_8").Value = 12;
        });
        App.Click("save_switches_button");
        App.Click("get_switches_button");
        App.Idle();
        // The debug window is hidden before the values are compared.
        App.Ui(() => App.Get<FenreNo.Debug>("backend").Hide());
        Assert.Equal((2, 3m, 9, 12m), App.Ui(() => (App.Get<ComboBox>("switch_comboBox_1").SelectedIndex, App.Get<NumericUpDown>("switch_bitshift_numericUpDown_1").Value,
            App.Get<ComboBox>("switch_comboBox_8").SelectedIndex, App.Get<NumericUpDown>("switch_bitshift_numericUpDown_8").Value)));
    }
}
