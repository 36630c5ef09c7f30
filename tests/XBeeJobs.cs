/*
 * Drives the program's window from test code to exercise the XBee link from end to end. The
 * helpers type into boxes, read list rows and menu texts, and push raw bytes into the serial
 * receive buffer. Each test then checks the AT frames queued, the settings saved or the values
 * shown after a reply. Frame here uses the same layout and checksum as the program's own frames,
 * so the replies fed through Receive pass the read timer's checks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using FenreNo;
using Xunit;

/// <summary>The XBee link: the stand-in as the radio module with two meters behind it.</summary>
public class XBeeJobs
{
    const string Meter1 = "0013A20041000001", Meter2 = "0013A20041000002";

    static FenreNo.Debug Backend => App.Get<FenreNo.Debug>("backend");

    /// <summary>Types into a text box and leaves it, as the user does.</summary>
    static void Type(string box, string text) => App.Ui(() =>
    {
        var control = App.Get<TextBox>(box);
        App.Show(control);
        control.Text = text;
        // Setting Text does not raise Leave, so the protected OnLeave is invoked through
        // reflection to run the handlers that act when the box is left.
        typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
    });

    static void Xbee() => App.Ui(() => App.Get<RadioButton>("xbee_radioButton").Checked = true);

    /// <summary>
    /// A ToolStripItem is not a Control, so menu items and controls need separate branches to read
    /// their text.
    /// </summary>
    static string Text(string item) => App.Ui(() => { var o = App.Field(typeof(Manager), item).GetValue(App.Window); return o is ToolStripItem t ? t.Text : ((Control)o).Text; });

    static string[][] Rows() => App.Ui(() => App.Get<ListView>("devices_listView").Items.Cast<ListViewItem>().Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToArray());

    /// <summary>The parameter bytes of the last AT frame the program queued for the command.</summary>
    static byte[] Sent(string at)
    {
        var frame = (byte[])App.Queue(at).Last()["command_bytes"];
        // Seven bytes are skipped: delimiter, two length bytes, type, id and the two command
        // letters. Taking Length-8 also drops the checksum; a 16-byte ID frame yields its 8
        // parameter bytes.
        return frame.Skip(7).Take(frame.Length - 8).ToArray();
    }

    /// <summary>Enters a value in the hex dialog the Extras -> Connection item opens.</summary>
    static void Hex(string item, string text)
    {
        App.Open(() => App.Menu(item));
        App.Answer("OK", f => ((HexValue)f).textBox.Text = text);
    }

    [Fact]
    public void RefreshJoinsWithTheConnectTabPairAndListsTheMeters()
    {
        Xbee();
        Type("connect_pan_id_textBox", "abc123");
        Type("connect_link_key_textBox", "5a5a");
        App.Click("refresh_button");
        // Column 2 holds the identify state, column 1 the address and column 4 the meter name.
        App.Wait(() => Rows().Count(r => r[2] == "OK") == 2, "both meters identified", 60);
        Assert.Equal(new[] { Meter1 + " DPM72-1", Meter2 + " DPM72-2" }, Rows().Select(r => r[1] + " " + r[4]).OrderBy(s => s));
        // The hex PAN id "abc123" goes out as eight big-endian bytes, left-padded with zeros.
        Assert.Equal(new byte[] { 0, 0, 0, 0, 0, 0xAB, 0xC1, 0x23 }, Sent("ID"));
        // The key "5a5a" is right-aligned in sixteen bytes, so fourteen zero bytes come first.
        Assert.Equal(new byte[14].Concat(new byte[] { 0x5A, 0x5A }), Sent("KY"));
    }

    [Fact]
    public void PanIdAndKeyAreEditedOnTheConnectTabAndInTheHexDialog()
    {
        Xbee();
        Type("connect_pan_id_textBox", "d16a1f");
        // Leaving the box uppercases the value and copies it into the menu item's caption.
        Assert.Equal("XBee PAN ID (0xD16A1F)", Text("xbee_pan_id_ToolStripMenuItem"));
        Hex("xbee_pan_id_ToolStripMenuItem", "77ab");
        // The dialog writes back into the Connect tab in upper case.
        Assert.Equal("77AB", Text("connect_pan_id_textBox"));
        Hex("xbee_key_ToolStripMenuItem", "");
        App.Click("refresh_button");
        // An empty key stops the refresh; the dialog is answered before the status text is read.
        App.Answer("OK");
        Assert.Contains("PAN ID or link key is empty.", Text("status_label"));
        App.Click("xbee_reset_connection_settings_button");
        // The reset button puts back these two default values in both the boxes and the menu
        // captions.
        Assert.Equal(("D16A10", "C077F16"), App.Ui(() => (App.Get<TextBox>("connect_pan_id_textBox").Text, App.Get<TextBox>("connect_link_key_textBox").Text)));
        Assert.Equal("XBee link key (0xC077F16)", Text("xbee_key_ToolStripMenuItem"));
    }

    [Fact]
    public void ConnectedMeterSavesItsRadioSettingsAndReadsThemBack()
    {
        App.Connect(1, Meter2);
        Assert.Equal("DPM72-2", Text("name_textBox"));
        App.Ui(() =>
        {
            App.Show(App.Get<TextBox>("pan_id_textBox"));
            App.Get<RadioButton>("xbee_dynamic_radioButton").Checked = true;
            App.Get<TextBox>("pan_id_textBox").Text = "BEEF42";
            App.Get<TextBox>("link_key_textBox").Text = "C0FFEE";
            foreach (var flag in new[] { "show_network_status_checkBox", "show_xbee_role_checkBox", "show_xbee_channel_checkBox", "show_remote_values_indicator_checkBox" })
                App.Get<CheckBox>(flag).Checked = flag == "show_network_status_checkBox";
        });
        App.Click("save_general_settings_button");
        // The settings go out in packets; only the last holds the queue for the reply.
        var parts = App.Ui(() => { var rows = App.Queue("general_configuration"); return rows.Where(r => r["id"].Equals(rows.Last()["id"])).Select(r => (bool)r["blocking"]).ToArray(); });
        Assert.Equal(new[] { false, true }, parts);
        App.Idle();
        App.Click("disconnect_button");
        // The boxes are spoiled after disconnecting, so the values checked after reconnecting must
        // come from the meter.
        App.Ui(() => { App.Get<RadioButton>("xbee_router_radioButton").Checked = true; App.Get<TextBox>("pan_id_textBox").Text = ""; App.Get<CheckBox>("show_network_status_checkBox").Checked = false; });
        App.Connect(1, Meter2);
        Assert.Equal((true, "BEEF42", true), App.Ui(() => (App.Get<RadioButton>("xbee_dynamic_radioButton").Checked, App.Get<TextBox>("pan_id_textBox").Text, App.Get<CheckBox>("show_network_status_checkBox").Checked)));
        // BEEF42 appears as 190;239;66 (0xBE, 0xEF, 0x42), and C0FFEE as 192;255;238, after
        // thirteen zeros that fill the sixteen key bytes.
        Assert.Matches(@"Command: com_config:\d+;\d+;0;2;1;0;0;0;0;0;190;239;66(;0){13};192;255;238\r", App.Ui(() => Backend.console_textBox.Text + Backend.inbox));
    }

    [Fact]
    public void RemoteValueFromTheOtherMeterIsSavedAndReadBack()
    {
        App.Connect(1, Meter1);
        var address = App.Get<ComboBox>("remote_address_1_comboBox");
        var value = App.Get<ComboBox>("remote_value_1_comboBox");
        App.Click("get_com_button");
        App.Idle();
        // Only the other meter is offered as a source, never the connected one.
        Assert.Equal(new object[] { Meter2 }, App.Ui(() => address.Items.Cast<object>().ToArray()));
        App.Ui(() => { address.SelectedIndex = 0; value.SelectedIndex = 2; });
        App.Click("save_remote_button");
        App.Idle();
        App.Ui(() => { address.Text = ""; value.SelectedIndex = -1; });
        App.Click("get_com_button");
        App.Idle();
        // The address box text is parsed as hex, so formatting differences do not matter.
        Assert.Equal((0x0013A20041000002UL, 2), App.Ui(() => (Convert.ToUInt64(address.Text, 16), value.SelectedIndex)));
        // A value left empty is saved as none.
        App.Ui(() => { value.SelectedIndex = -1; value.Text = ""; });
        App.Click("save_remote_button");
        App.Idle();
        App.Click("get_com_button");
        App.Idle();
        // The empty value comes back as index 0.
        Assert.Equal(0, App.Ui(() => value.SelectedIndex));
    }

    [Fact]
    public void ExtrasSaveSettingsKeepsTheLinkAndTheNetworkAcrossARestart()
    {
        Xbee();
        Type("connect_pan_id_textBox", "5EED");
        Type("connect_link_key_textBox", "F00D");
        var firmwares = App.Ui(() => App.Get<List<int>>("xbee_firmwares").ToArray());
        App.Menu("save_settings_ToolStripMenuItem");
        // A newer adapter's firmware added to the file by hand.
        File.WriteAllText("FenreNo.settings", File.ReadAllText("FenreNo.settings").Replace("100D;", "100D-1010;"));
        App.Ui(() => App.Get<RadioButton>("usb_radioButton").Checked = true);
        Type("connect_pan_id_textBox", "1");
        Type("connect_link_key_textBox", "2");
        App.Call("load_fenreno_settings");
        // The communication type 1 goes with the XBee radio button, and the pair typed before
        // saving replaces 1 and 2.
        Assert.Equal((1, true, "5EED", "F00D"), App.Ui(() => ((int)App.Get<byte>("communication_type"), App.Get<RadioButton>("xbee_radioButton").Checked, App.Get<TextBox>("connect_pan_id_textBox").Text, App.Get<TextBox>("connect_link_key_textBox").Text)));
        // The ids read are added to the list the program already holds.
        Assert.Equal(firmwares.Concat(firmwares).Concat(new[] { 0x1010 }), App.Ui(() => App.Get<List<int>>("xbee_firmwares").ToArray()));
        App.Menu("reset_settings_ToolStripMenuItem");
    }

    /// <summary>An API frame with the type and data.</summary>
    static byte[] Frame(params byte[] data) => new byte[] { 0x7E, (byte)(data.Length >> 8), (byte)data.Length }.Concat(data).Concat(new[] { (byte)(0xFF - data.Sum(b => b) % 256) }).ToArray();

    /// <summary>Puts bytes into the program's receive buffer as the port does and lets the read timer take what is complete.</summary>
    static void Receive(byte[] bytes) => App.Ui(() =>
    {
        int at = App.Get<int>("serial_read_buffer_write_pos");
        bytes.CopyTo(App.Get<byte[]>("serial_read_buffer"), at);
        // Advancing the write position marks the new bytes as unread for the timer.
        App.Set("serial_read_buffer_write_pos", at + bytes.Length);
        App.Set("data_received", true);
        // The tick is called directly, so the bytes are processed at once rather than waiting for
        // the timer.
        App.Call("serial_read_timer_Tick", null, EventArgs.Empty);
    });

    /// <summary>A Receive Packet from meter 1 with an inner ack frame carrying the text; bad spoils its CRC.</summary>
    static byte[] Packet(string text, bool bad = false)
    {
        var inner = new byte[] { 0x8A, 1, 0, 0xFF, (byte)text.Length, 0 }.Concat(Encoding.ASCII.GetBytes(text)).Concat(new byte[2]).ToArray();
        // The CRC covers all but the two trailing slots; XOR with 1 spoils it when bad is set.
        int crc = (ushort)App.Call("crc16_calculate", inner, (ushort)(inner.Length - 2)) ^ (bad ? 1 : 0);
        inner[inner.Length - 2] = (byte)crc;
        // The CRC is stored low byte first.
        inner[inner.Length - 1] = (byte)(crc >> 8);
        // The eight bytes after 0x90 are Meter1's address, followed by 0xFF 0xFE and an options
        // byte.
        return Frame(new byte[] { 0x90, 0, 0x13, 0xA2, 0, 0x41, 0, 0, 1, 0xFF, 0xFE, 1 }.Concat(inner).ToArray());
    }

    [Fact]
    public void AnswersAreMatchedChecksummedAndReassembled()
    {
        App.Connect(1, Meter1);
        App.Call("clearSerialReadBuffer");
        var example = new byte[] { 0x0A, 0x0E, 0, 0xFF, 13, 0 }.Concat(Encoding.ASCII.GetBytes("identify?3;0\r")).ToArray();
        // The 19 bytes are the 6 header bytes plus the 13 text characters.
        Assert.Equal((ushort)0xA552, App.Call("crc16_calculate", example, (ushort)19));

        App.Ui(() =>
        {
            foreach (var at in new[] { "SH", "SL" })
                App.Call("queue_command", (byte)1, (ushort)1, App.Port, 0UL, at, ' ', "", false, true, false, (short)-1);
            App.Call("stop_action");
        });
        Receive(Frame(0x88, 1, (byte)'S', (byte)'H', 0, 0, 0x13, 0xA2, 0));
        // Only the row whose command the response names gets the result.
        Assert.Equal(new[] { "OK", "" }, new[] { "SH", "SL" }.Select(c => App.Queue(c).Last()["result"].ToString()));
        var sl = App.Queue("SL").Last();
        byte id = App.Ui(() => { sl["sent"] = true; return Convert.ToByte(sl["frame_nr"]); });
        // The row holds the frame id its frame was built with.
        Assert.Equal(App.Ui(() => ((byte[])sl["command_bytes"])[4]), id);
        // A transmit status with another frame id leaves the row alone.
        Receive(Frame(0x8B, (byte)(id + 1), 0xFF, 0xFE, 0, 0, 0));
        Assert.False(App.Ui(() => (bool)sl["transmitted"]));
        Receive(Frame(0x8B, id, 0xFF, 0xFE, 0, 0, 0));
        Assert.True(App.Ui(() => (bool)sl["transmitted"]));
        App.Ui(() => sl["transmitted"] = false);
        // A nonzero delivery status (here 0x21) marks the row Aborted.
        Receive(Frame(0x8B, id, 0xFF, 0xFE, 0, 0x21, 0));
        Assert.Equal("Aborted", App.Ui(() => sl["result"]));

        // A slavecom reply pointing remote value 4 at 0x0102, in two inner frames, the first in two reads.
        var payload = "0" + string.Concat(Enumerable.Repeat(";0;0;0;0;0;0;0;0;0;65535", 3)) + ";0;0;0;0;0;0;0;1;2;65535";
        // The text is the checksum followed by the payload, ended by a carriage return.
        var text = "slavecom:0;" + App.Call("dpm72_calculate_checksum", payload, (short)0, false) + ";" + payload + "\r";
        var first = Packet(text.Substring(0, 70));
        Receive(first.Take(30).ToArray());
        // The first packet is split across two reads; the partial frame must be kept until the
        // rest arrives.
        Receive(first.Skip(30).ToArray());
        Receive(Packet(text.Substring(70), true));
        // The packet with a spoiled CRC is rejected, so the reply stays incomplete.
        Assert.NotEqual("102", Text("remote_address_4_comboBox"));
        Receive(Packet(text.Substring(70)));
        // The good second part completes the reply, and 1;2 in the fourth group shows as address
        // 102.
        Assert.Equal("102", Text("remote_address_4_comboBox"));
    }
}
