/*
 * Drives the connected window over the RS485 link and checks what it sends to and reads back from
 * the meter for the Modbus settings and the Modbus master table. Master() puts the window in the
 * state the table tests need. SaveTable() writes rows into the bound DataTable and saves them, and
 * Rows() reads them back in the same semicolon form. Sent() pulls the payloads of the queued
 * commands so tests can compare the text on the wire. Every read or write of controls and tables
 * goes through App.Ui, and App.Idle follows each click whose result comes from the meter.
 */
using System;
using System.Data;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using FenreNo;
using Xunit;

/// <summary>The RS485/Modbus link: com_config in its Modbus form and the Modbus master table.</summary>
public class Rs485Jobs
{
    /// <summary>
    /// Looked up anew on each use, so it always reaches the table the dataset holds at that moment.
    /// </summary>
    static DataTable Table => App.Get<DataSet>("modbus_master_dataSet").Tables["remote_values"];

    /// <summary>The table's columns in the order Rows() gives them.</summary>
    static readonly string[] Columns = { "action", "device_address", "regtype", "address", "datatype", "shuffle_bytes", "shuffle_word16", "shuffle_word32" };

    /// <summary>Connects over RS485, saves the meter as master (which enables the Modbus remote values tab) and reads the table.</summary>
    static void Master()
    {
        App.Connect(2);
        App.Ui(() =>
        {
            App.Show(App.Get<RadioButton>("modbus_master_radioButton"));
            App.Get<RadioButton>("modbus_master_radioButton").Checked = true;
        });
        // Saving the general settings with the master radio button ticked is what enables the
        // remote values tab, which is checked before the table is fetched.
        App.Click("save_general_settings_button");
        App.Idle();
        Assert.True(App.Ui(() => App.Get<TabPage>("modbus_remote_values_tabPage").Enabled));
        App.Click("get_modbus_master_button");
        App.Idle();
    }

    /// <summary>The rows behind the grid: action, device, register type, register, data type and the three swaps.</summary>
    static string[] Rows() => App.Ui(() => Table.Rows.Cast<DataRow>().Select(r => string.Join(";", Columns.Select(c => r["modbus_remote_value_" + c]))).ToArray());

    /// <summary>Replaces the table by rows given as Rows() shows them and saves it.</summary>
    static void SaveTable(params string[] rows)
    {
        App.Ui(() =>
        {
            // Clearing first makes the table hold exactly the given rows; called with no rows, it
            // saves an empty table.
            Table.Rows.Clear();
            foreach (var row in rows)
            {
                var added = Table.NewRow();
                // Fields go to Columns by position, so "0;1;0;10;0;False;False;False" sets action
                // 0, device 1, register 10 and all three swaps false. A row with fewer than eight
                // fields leaves the rest at their defaults, and one with more runs past Columns
                // and throws.
                var values = row.Split(';');
                for (int i = 0; i < values.Length; i++)
                    added["modbus_remote_value_" + Columns[i]] = values[i];
                Table.Rows.Add(added);
            }
        });
        App.Click("save_modbus_master_button");
        App.Idle();
    }

    /// <summary>The payloads of the commands sent under the name, oldest first.</summary>
    static string[] Sent(string command) => App.Ui(() => App.Queue(command).Select(r => (string)r["command_string"]).Where(c => c.StartsWith(command + ":")).Select(c => c.Split(new[] { ';' }, 3)[2]).ToArray());

    /// <summary>
    /// After connecting, the name and baud rate come from the meter. The Modbus group is enabled
    /// while the XBee group and the measure stream box are not, and both the com_config and
    /// modbus_master replies have arrived.
    /// </summary>
    [Fact]
    public void RefreshFindsTheMeterAndConnectFillsThePages()
    {
        App.Connect(2);
        Assert.Equal(("DPM72-1", 57600, true, false, false), App.Ui(() => (App.Get<TextBox>("name_textBox").Text, App.Get<SerialPort>("serialPort1").BaudRate,
            App.Get<GroupBox>("modbus_com_groupBox").Enabled, App.Get<GroupBox>("xbee_com_groupBox").Enabled, App.Get<CheckBox>("measure_stream_checkBox1").Enabled)));
        Assert.True(App.Get<bool>("com_config_received") && App.Get<bool>("modbus_master_received"));
    }

    /// <summary>
    /// Sets every Modbus control and saves. It then disconnects and sets them all to other values,
    /// so the reconnect can only show the saved values if they came from the meter.
    /// </summary>
    [Fact]
    public void ModbusGroupIsSavedAndReadBack()
    {
        App.Connect(2);
        Func<object[]> group = () => App.Ui(() => new object[] { App.Get<RadioButton>("modbus_master_radioButton").Checked, App.Get<NumericUpDown>("modbus_baudrate_numericUpDown").Value,
            App.Get<ComboBox>("modbus_bitconfig_comboBox").SelectedIndex, App.Get<NumericUpDown>("modbus_master_delay_numericUpDown").Value, App.Get<NumericUpDown>("modbus_slave_numericUpDown").Value,
            App.Get<CheckBox>("swap_byte_checkBox").Checked, App.Get<CheckBox>("swap_word16_checkBox").Checked, App.Get<CheckBox>("swap_word32_checkBox").Checked });
        Action<bool, int, int, int, int, bool, bool, bool> edit = (master, baud, bits, delay, slave, swapByte, word16, word32) => App.Ui(() =>
        {
            // The slave radio button is ticked first so the slave address and byte swap can be
            // set; the assert after the edit shows they are disabled once master is chosen.
            App.Get<RadioButton>("modbus_slave_radioButton").Checked = true;
            App.Get<NumericUpDown>("modbus_slave_numericUpDown").Value = slave;
            App.Get<CheckBox>("swap_byte_checkBox").Checked = swapByte;
            App.Get<CheckBox>("swap_word16_checkBox").Checked = word16;
            App.Get<CheckBox>("swap_word32_checkBox").Checked = word32;
            App.Get<RadioButton>("modbus_master_radioButton").Checked = master;
            App.Get<NumericUpDown>("modbus_baudrate_numericUpDown").Value = baud;
            App.Get<ComboBox>("modbus_bitconfig_comboBox").SelectedIndex = bits;
            App.Get<NumericUpDown>("modbus_master_delay_numericUpDown").Value = delay;
        });
        App.Ui(() => App.Show(App.Get<RadioButton>("modbus_slave_radioButton")));
        edit(true, 38400, 2, 25, 17, false, true, true);
        Assert.False(App.Ui(() => App.Get<CheckBox>("swap_byte_checkBox").Enabled || App.Get<NumericUpDown>("modbus_slave_numericUpDown").Enabled));
        var saved = group();
        App.Click("save_general_settings_button");
        App.Idle();
        // Between a leading 1 and a closing 7 the payload carries baud 38400, bit index 2, delay
        // 25 and slave 17, with any number in the second field. Sent keeps the trailing carriage
        // return, hence the \r before $.
        Assert.Matches(@"^1;\d+;38400;2;25;17;7\r$", Sent("com_config").Last());
        App.Click("disconnect_button");
        // These values are set while disconnected and must be replaced by the meter's on the next
        // connect.
        edit(false, 9600, 0, 0, 1, true, false, false);
        App.Connect(2);
        Assert.Equal(saved, group());
    }

    [Fact]
    public void ModbusTableRowsAreSavedReadBackAndEmptied()
    {
        Master();
        // Every action 0-9 with both register types and the swap combinations.
        var rows = Enumerable.Range(0, 10).Select(a => a + ";" + (10 + a) + ";" + a % 2 + ";" + 100 * a + ";" + a % 9 + ";" + ((a & 1) == 1) + ";" + ((a & 2) == 2) + ";" + ((a & 4) == 4)).ToArray();
        // Row a is "a;10+a;a%2;100a;a%9;bit0;bit1;bit2", so a = 7 gives
        // "7;17;1;700;7;True;True;True", and a = 9 wraps back to data type 0.
        SaveTable(rows);
        var sent = Sent("modbus_master");
        // Each row goes out as its own modbus_master command, followed by a closing "64". With ten
        // rows, the fourth payload from the end is row 7's and the last is the closing one.
        Assert.Equal(new[] { "7;17;35;700;7;6\r", "64\r" }, new[] { sent[sent.Length - 4], sent.Last() });
        // The local table is cleared first, so the rows that come back must have been read from
        // the meter.
        App.Ui(() => Table.Rows.Clear());
        App.Click("get_modbus_master_button");
        App.Idle();
        Assert.Equal(rows, Rows());

        // Saving no rows sends "0" before the closing "64", and a fresh read then finds the table
        // empty.
        SaveTable();
        Assert.Equal(new[] { "0\r", "64\r" }, Sent("modbus_master").Reverse().Take(2).Reverse());
        App.Click("get_modbus_master_button");
        App.Idle();
        Assert.Empty(Rows());
    }

    [Fact]
    public void ModbusRowsTakeTheNamesPickedInTheGrid()
    {
        Master();
        // Two plain rows are saved and the window reconnects, so the grid is rebuilt from the
        // meter before its combo cells are edited.
        SaveTable("0;1;0;10;0;False;False;False", "0;2;0;20;0;False;False;False");
        App.Click("disconnect_button");
        App.Connect(2);
        // Action, register type and data type of each row, picked by name from the cells' lists.
        var picks = new[] { new[] { "Write remote value 2", "Holding register", "int32" }, new[] { "Read into internal value", "Input register", "float32" } };
        var grid = App.Get<DataGridView>("modbus_master_dataGridView");
        // Grid columns 1, 3 and 5 hold the action, register type and data type lists; column / 2
        // maps them to 0, 1 and 2 within each row of picks.
        foreach (var (row, column) in new[] { 0, 1 }.SelectMany(r => new[] { 1, 3, 5 }.Select(c => (r, c))))
            App.Ui(() =>
            {
                App.Show(grid);
                grid.CurrentCell = grid.Rows[row].Cells[column];
                // BeginEdit(true) makes the cell's combo box the EditingControl, FindStringExact
                // selects the entry by its shown text, and EndEdit commits it to the bound row.
                grid.BeginEdit(true);
                var box = (ComboBox)grid.EditingControl;
                box.SelectedIndex = box.FindStringExact(picks[row][column / 2]);
                grid.EndEdit();
            });
        App.Click("save_modbus_master_button");
        App.Idle();
        // The last three payloads are the two edited rows and the closing "64".
        Assert.Equal(new[] { "0;1;19;10;4;1\r", "1;2;64;20;8;1\r", "64\r" }, Sent("modbus_master").Reverse().Take(3).Reverse());
        App.Click("disconnect_button");
        App.Connect(2);
        // After another reconnect, each picked cell's FormattedValue must show the same names; the
        // grid's new-row line is skipped.
        Assert.Equal(picks, App.Ui(() => grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => new[] { 1, 3, 5 }.Select(c => (string)r.Cells[c].FormattedValue).ToArray()).ToArray()));
    }

    [Fact]
    public void FileSaveAndLoadCarryTheModbusTable()
    {
        Master();
        var rows = new[] { "7;12;1;300;4;True;False;True", "0;200;0;5;8;False;True;False" };
        SaveTable(rows);
        // MenuJobs.SaveFile returns the path it wrote; even with only two rows saved, the file
        // holds 64 modbus_master lines, the first of them for the first saved row.
        var file = MenuJobs.SaveFile(Path.GetFullPath("rs485.dpm72.dat"));
        var lines = File.ReadAllLines(file).Where(l => l.StartsWith("modbus_master:")).ToArray();
        Assert.Equal(64, lines.Length);
        Assert.EndsWith(";0;12;35;300;4;4", lines[0]);

        // The table is emptied on the meter, so after LoadFile the rows read back can only have
        // come from the file.
        SaveTable();
        MenuJobs.LoadFile(file);
        App.Click("get_modbus_master_button");
        App.Idle();
        Assert.Equal(rows, Rows());
    }
}
