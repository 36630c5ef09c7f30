/*
 * Turns the Manager form's user actions into device commands: most handlers read controls, encode
 * them as semicolon-separated text and pass it to queue_command with the port name and
 * connected_address, while get buttons queue the matching '?' query. Shared state links the
 * handlers: receiving tells code-filled values apart from user edits, the *_received flags hold
 * uploads back until the device's settings have arrived, and runlevel records the connection
 * phase. The XBee search runs on xbee_search_timer, checking one serial port per tick and queuing
 * AT setup once an adapter port is known. Settings live in a plain key=value file named
 * FenreNo.settings in the working directory.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO;
using System.IO.Ports;
using System.Net.Sockets;
using FenreNo.Resources;

namespace FenreNo
{
  public partial class Manager : Form
  {
    void signal_type_comboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
      // While receiving is true the controls are being filled by code, so the change is not
      // counted. A user change marks the mode type as changed and asks whether to save.
      if (!receiving)
      {
        mode_type_changed = true;
        trigger_save_question();
      }
    }

    void adc_numericUpDown_ValueChanged(object sender, EventArgs e)
    {
      if (!receiving)
      {
        mode_type_changed = true;
        trigger_save_question();
      }
    }

    void mode_comboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
      // The DIP image list is indexed like the combo's entries, so it needs one image per mode in
      // the same order.
      change_mode(mode_comboBox.SelectedIndex);
      DIP_pictureBox.Image = DIP_imageList.Images[mode_comboBox.SelectedIndex];
    }

    void mode_comboBox2_SelectedIndexChanged(object sender, EventArgs e)
    {
      change_mode(mode_comboBox2.SelectedIndex);
    }

    void mode_up_button_Click(object sender, EventArgs e)
    {
      // Acts only when a row is selected and it is not the first. The same ListViewItem is removed
      // and inserted one place higher, for example from index 2 to 1, and the moved row is
      // selected again so repeated clicks keep moving it; order_saved is cleared until
      // upload_order runs.
      if (modes_sort_listView.SelectedIndices.Count > 0 && modes_sort_listView.SelectedIndices[0] > 0)
      {
        var moved_item = modes_sort_listView.SelectedItems[0];
        int old_index = modes_sort_listView.SelectedIndices[0];
        modes_sort_listView.Items.RemoveAt(old_index);
        modes_sort_listView.Items.Insert(old_index - 1, moved_item);
        modes_sort_listView.SelectedIndices.Clear();
        modes_sort_listView.SelectedIndices.Add(old_index - 1);
        order_saved = false;
      }
      modes_sort_listView.Focus();
    }

    void mode_down_button_Click(object sender, EventArgs e)
    {
      // Mirror of the up button: the guard stops at the last row, and the row moves one place
      // lower.
      if (modes_sort_listView.SelectedIndices.Count > 0 && modes_sort_listView.SelectedIndices[0] < modes_sort_listView.Items.Count - 1)
      {
        var moved_item = modes_sort_listView.SelectedItems[0];
        int old_index = modes_sort_listView.SelectedIndices[0];
        modes_sort_listView.Items.RemoveAt(old_index);
        modes_sort_listView.Items.Insert(old_index + 1, moved_item);
        modes_sort_listView.SelectedIndices.Clear();
        modes_sort_listView.SelectedIndices.Add(old_index + 1);
        order_saved = false;
      }
      modes_sort_listView.Focus();
    }

    void save_order_button_Click(object sender, EventArgs e)
    {
      upload_order();
    }

    void upload_order()
    {
      preserve_mode();
      runlevel = Constants.runlevel_sorting;

      set_status(FenreNo.Resources.Texts.sorting_modes, WarningLevel.Info, true);

      // For each DIP mode index i, column 1 of row i gives that mode's position, read as a 16-bit
      // integer (text that is not a number makes Convert throw). Mode i is then selected with
      // actual_mode and its mode_configuration queried. The list needs at least
      // number_of_dip_modes rows.
      for (int i = 0; i < number_of_dip_modes; i++)
      {
        mode_config_pos[i] = Convert.ToInt16(modes_sort_listView.Items[i].SubItems[1].Text);
        queue_command(0, 1, serialPort1.PortName, connected_address, "actual_mode", ':', i.ToString(), false, true, false, -1);
        queue_command(0, 1, serialPort1.PortName, connected_address, "mode_configuration", '?', "", true, true, false, -1);
      }
      // Set once the commands are queued, not when the device answers.
      order_saved = true;
    }

    void forcebacklightcontrolToolStripMenuItem_Click(object sender, EventArgs e)
    {
      set_dynamic_elements();
    }

    /// <summary>
    /// Having a handler, even an empty one, keeps the grid from showing its default error dialog,
    /// so bad cell input is dropped silently.
    /// </summary>
    void linearization_dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
    {

    }

    void serial_send_timeout_Tick(object sender, EventArgs e)
    {
      // Acts only once connected: if the send timer is still busy when this tick fires, the whole
      // queue is aborted and a time-out error is shown. At other run levels a busy send is left
      // alone.
      if (runlevel == Constants.runlevel_connected)
      {
        if (send_timer_busy)
        {
          abort_queue();
          set_status(FenreNo.Resources.Texts.time_out, WarningLevel.Error, false);
        }
      }
    }

    void Manager_Load(object sender, EventArgs e)
    {
      try
      {
        // ReadAllText is used as a presence test: a missing or unreadable flag file throws and the
        // empty catch skips the block. With the file present, the backend window sits beside the
        // main form, each half the working area wide and 90% of its height; on a 1920 px area each
        // is 960 px wide, the main form at x 0 and the backend at x 960.
        File.ReadAllText("torbebex.flag");
        autorefreshScreenToolStripMenuItem.Checked = false;
        expertSettingsToolStripMenuItem.Checked = true;
        backend.Show();
        backend.Size = new Size(Screen.PrimaryScreen.WorkingArea.Width / 2, Screen.PrimaryScreen.WorkingArea.Height * 9 / 10);
        backend.Location = new Point(Screen.PrimaryScreen.WorkingArea.Width / 2, 0);
        backend.tabs.SelectedIndex = 1;
        backend.command_textBox.Enabled = true;
        backend.wave_sample_tabpage.Enabled = true;
        Size = new Size(Screen.PrimaryScreen.WorkingArea.Width / 2, Screen.PrimaryScreen.WorkingArea.Height * 9 / 10);
        Location = new Point(0, 0);
      }
      catch
      {
      }

      try
      {
        // Same presence test, turning on show_debug_info.
        File.ReadAllText("develop.flag");
        show_debug_info = true;
      }
      catch
      {
      }

      // Settings are loaded before the lists below are filled.
      load_fenreno_settings();

      serial_send_timer.Interval = Constants.serial_send_timer_interval;
      // Entry i takes resource string id0 to id19, so a combo index equals the measure type
      // number.
      for (int i = 0; i < 20; i++)
      {
        measure_type_comboBox.Items.Add(FenreNo.Resources.Measure_types.ResourceManager.GetString("id" + i.ToString()));
      }
      // All eight switch combos get the same list in the same order, which
      // save_switches_button_Click relies on when it maps a SelectedIndex into
      // switchmap_selectable_numbers.
      foreach (var s in switchmap_selectable_commands)
      {
        switch_comboBox_1.Items.Add(s);
        switch_comboBox_2.Items.Add(s);
        switch_comboBox_3.Items.Add(s);
        switch_comboBox_4.Items.Add(s);
        switch_comboBox_5.Items.Add(s);
        switch_comboBox_6.Items.Add(s);
        switch_comboBox_7.Items.Add(s);
        switch_comboBox_8.Items.Add(s);
      }
      {
        // Each lookup row pairs a text with its position, counted from 0 separately for each
        // table, so an entry's number is its index in the source list.
        int i = 0;
        foreach (string s in strings_modbus_datatype_names)
        {
          modbus_master_dataSet.Tables["modbus_datatypes"].Rows.Add(new object[] { s, i });
          i++;
        }

        i = 0;
        for (; i < modbus_action_write_bits.Count(); i++)
        {
          // Names come from resources modbus_action_name0, modbus_action_name1 and so on, one per
          // entry of modbus_action_write_bits.
          modbus_master_dataSet.Tables["modbus_targets"].Rows.Add(new object[] { FenreNo.Resources.Texts.ResourceManager.GetString("modbus_action_name" + i), i });
        }

        i = 0;
        foreach (string s in strings_modbus_register_types)
        {
          modbus_master_dataSet.Tables["modbus_regtypes"].Rows.Add(new object[] { s, i });
          i++;
        }
      }
    }

    // Modbus master
    void sync_remote_value_entries()
    {
    }

    void get_remote_button_Click(object sender, EventArgs e)
    {
      queue_command(0, 1, serialPort1.PortName, connected_address, "slavecom", '?', "", false, true, false, -1);
    }

    /// <summary>
    /// Builds one slavecom set command: a leading 0, then for each of the four slots a 0, the eight
    /// address bytes and the value, 41 fields in all. saved is set before the command is even
    /// queued.
    /// </summary>
    void save_remote_button_Click(object sender, EventArgs e)
    {
      saved = true;
      string slavecom_string = "0";
      ulong v;
      ComboBox[] remote_address_comboBoxes = new ComboBox[4];
      remote_address_comboBoxes[0] = remote_address_1_comboBox;
      remote_address_comboBoxes[1] = remote_address_2_comboBox;
      remote_address_comboBoxes[2] = remote_address_3_comboBox;
      remote_address_comboBoxes[3] = remote_address_4_comboBox;
      ComboBox[] remote_value_comboBoxes = new ComboBox[4];
      remote_value_comboBoxes[0] = remote_value_1_comboBox;
      remote_value_comboBoxes[1] = remote_value_2_comboBox;
      remote_value_comboBoxes[2] = remote_value_3_comboBox;
      remote_value_comboBoxes[3] = remote_value_4_comboBox;
      for (int i = 0; i < 4; i++)
      {
        slavecom_string += ";0";
        // An empty address counts as 0, and text longer than 16 hex digits is cut to its first 16
        // so it fits a ulong; text that is not hex still makes Convert throw.
        if (remote_address_comboBoxes[i].Text == "")
        {
          remote_address_comboBoxes[i].Text = "0";
        }
        if (remote_address_comboBoxes[i].Text.Length > 16)
        {
          remote_address_comboBoxes[i].Text = remote_address_comboBoxes[i].Text.Substring(0, 16);
        }
        v = Convert.ToUInt64(remote_address_comboBoxes[i].Text, 16);
        for (int j = 0; j < 8; j++)
        {
          // Bytes go most significant first: j = 0 masks bits 56 to 63. Address 1A2B gives
          // 0;0;0;0;0;0;26;43.
          slavecom_string += ";" + ((v & (((ulong)255) << (7 - j) * 8)) >> (7 - j) * 8).ToString();
        }

        // A value left empty is saved as the list's first entry (none).
        if (remote_value_comboBoxes[i].Text == "")
        {
          remote_value_comboBoxes[i].SelectedIndex = 0;
        }
        // A listed entry is sent as its code from remote_values_map. Typed text (SelectedIndex -1)
        // is read as 16-bit hex and sent in decimal, so 1F becomes 31.
        if (remote_value_comboBoxes[i].SelectedIndex != -1)
        {
          slavecom_string += ";" + remote_values_map[remote_value_comboBoxes[i].SelectedIndex];
        }
        else
        {
          slavecom_string += ";" + Convert.ToUInt16(remote_value_comboBoxes[i].Text, 16);
        }

      }
      queue_command(0, 1, serialPort1.PortName, connected_address, "slavecom", ':', slavecom_string, true, true, false, -1);
    }

    private void expertSettingsToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
    {
      expert_settings_groupBox.Visible = expertSettingsToolStripMenuItem.Checked;
    }

    private void xbee_search_timer_Tick(object sender, EventArgs e)
    {
      // The timer is stopped on entry so no tick runs while a port is opening; only the port scan
      // branch starts it again. The interval returns to 1000 ms.
      xbee_search_timer.Enabled = false;
      xbee_search_timer.Interval = Constants.xbee_search_timer_interval;
      // An empty or zero PAN ID or key stops the search before any port is touched.
      if ((xbee_pan_id == "") || (xbee_pan_id == "0") || (xbee_key == "") || (xbee_key == "0"))
      {
        set_status(FenreNo.Resources.Texts.xbee_pan_id_or_key_empty_error, WarningLevel.Error, false);
        return;
      }
      // SerialPort.Open throws on a port that is already open, so the port is closed before either
      // branch opens it.
      if (serialPort1.IsOpen)
      {
        serialPort1.Close();
      }
      // Once an adapter port is known, its AT setup is queued. ID gets the PAN ID left-padded with
      // zeros to 16 hex digits and KY gets the key padded to 32, so ABC becomes 0000000000000ABC.
      if ((serial_port_index >= 0) && (serial_ports.Length > 0) && (xbee_port != ""))
      {
        queue_command(2, 1, xbee_port, 0, "R1", ' ', "", false, true, false, -1);
        queue_command(2, 1, xbee_port, 0, "BD", ' ', "07", false, true, false, -1);
        queue_command(2, 1, xbee_port, 0, "AP", ' ', "01", false, true, false, -1);
        queue_command(2, 1, xbee_port, 0, "NJ", ' ', "FF", false, true, false, -1);
        queue_command(2, 1, xbee_port, 0, "NW", ' ', "01", false, true, false, -1);
        queue_command(2, 1, xbee_port, 0, "EO", ' ', "02", false, true, false, -1);
        queue_command(2, 1, xbee_port, 0, "EE", ' ', "01", false, true, false, -1);
        queue_command(2, 1, xbee_port, 0, "ID", ' ', xbee_pan_id.PadLeft(16, '0'), false, true, false, -1);
        queue_command(2, 1, xbee_port, 0, "KY", ' ', xbee_key.PadLeft(32, '0'), false, true, false, -1);
        queue_command(2, 1, xbee_port, 0, "CE", ' ', "00", false, true, false, -1);
        queue_command(1, 1, xbee_port, 0, "NR", ' ', "", false, true, false, -1);

        runlevel = Constants.runlevel_xbee_connect;
        set_status(FenreNo.Resources.Texts.xbee_connect, WarningLevel.Info, true);
        try
        {
          serialPort1.Open();
        }
        catch
        {
          // If the port will not open, no action starts and the search ends with an error.
          runlevel = Constants.runlevel_nothing;
          set_status(FenreNo.Resources.Texts.failed_to_open_port + " " + serialPort1.PortName, WarningLevel.Error, false);
          return;
        }
        start_action();



      }
      else if (serial_port_index + 1 < serial_ports.Length)
      {
        serialPort1.Close();
        serial_port_index++;
        serialPort1.PortName = serial_ports[serial_port_index];
        backend.inbox += "Checking port " + serialPort1.PortName + "\r\n";
        try
        {
          serialPort1.Open();
        }
        catch
        {
          xbee_search_timer.Enabled = true;
          return;
        }
        xbee_search_timer.Enabled = true;
        start_action();
      }
      else
      {
        // With no port left, the search ends with a warning and run level nothing.
        runlevel = Constants.runlevel_nothing;
        set_status(FenreNo.Resources.Texts.no_xbee_adapter, WarningLevel.Warning, false);
        xbee_search_timer.Enabled = false;
      }
    }

    void save_settings_ToolStripMenuItem_Click(object sender, EventArgs e)
    {
      string prepared_config = "";
      prepared_config += "refresh_screen=" + autorefreshScreenToolStripMenuItem.Checked.ToString() + ";\r\n";
      prepared_config += "expert_settings=" + expertSettingsToolStripMenuItem.Checked.ToString() + ";\r\n";
      prepared_config += "force_backlight_settings=" + forcebacklightcontrolToolStripMenuItem.Checked.ToString() + ";\r\n";
      prepared_config += "communication_type=" + communication_type.ToString() + ";\r\n";
      prepared_config += "xbee_pan_id=" + xbee_pan_id.ToString() + ";\r\n";
      prepared_config += "xbee_key=" + xbee_key.ToString() + ";\r\n";
      // Each firmware value is written as two or more hex digits, joined by "-" and ended by ";"
      // as load_fenreno_settings reads them.
      prepared_config += "xbee_firmwares=";
      foreach (int xbee_firmware_value in xbee_firmwares)
      {
        prepared_config += xbee_firmware_value.ToString("X2") + "-";
      }
      // TrimEnd drops the last "-", so firmwares 0x1003 and 0x100A give xbee_firmwares=1003-100A;.
      // An empty list leaves xbee_firmwares=;.
      prepared_config = prepared_config.TrimEnd('-') + ";\r\n";
      // Any write failure only shows a bare error box, and the file keeps its old content.
      try
      {
        System.IO.File.WriteAllText("FenreNo.settings", prepared_config);
      }
      catch
      {
        MessageBox.Show("Error");
      }
    }

    void reset_settings_ToolStripMenuItem_Click(object sender, EventArgs e)
    {
      try
      {
        // File.Delete does not throw for a missing file, so the error box appears only for other
        // failures. Settings are reloaded either way.
        System.IO.File.Delete("FenreNo.settings");
      }
      catch
      {
        MessageBox.Show("Error");
      }
      load_fenreno_settings();
    }

    void xbee_pan_id_ToolStripMenuItem_Click(object sender, EventArgs e)
    {
      // The dialog's result is not checked: whatever is in the box when it closes becomes the PAN
      // ID, uppercased in place by hex_format_string and at most 16 characters long.
      HexValue hex_value_input = new HexValue();
      hex_value_input.textBox.MaxLength = 16;
      hex_value_input.textBox.Text = xbee_pan_id;
      hex_value_input.Text = FenreNo.Resources.Texts.enter_xbee_pan_id + " (Vallavia)";
      hex_value_input.value_label.Text = FenreNo.Resources.Texts.enter_xbee_pan_id;
      hex_value_input.ShowDialog();
      xbee_pan_id = hex_format_string(hex_value_input.textBox);
      update_communication_controls();
      hex_value_input.Dispose();
    }

    void xbee_key_ToolStripMenuItem_Click(object sender, EventArgs e)
    {
      // Same as the PAN ID dialog, with the key limited to 32 characters.
      HexValue hex_value_input = new HexValue();
      hex_value_input.textBox.MaxLength = 32;
      hex_value_input.textBox.Text = xbee_key;
      hex_value_input.Text = FenreNo.Resources.Texts.enter_xbee_key + " (Vallavia)";
      hex_value_input.value_label.Text = FenreNo.Resources.Texts.enter_xbee_key;
      hex_value_input.ShowDialog();
      xbee_key = hex_format_string(hex_value_input.textBox);
      update_communication_controls();
      hex_value_input.Dispose();
    }

    #region Communication
    void communication_type_radioButton_CheckedChanged(object sender, EventArgs e)
    {
      // CheckedChanged fires for the button being cleared as well as for the one being set, so
      // disconnect runs for both. Only the newly checked button sets the baud rate and link type.
      disconnect(true);
      if (sender is RadioButton)
      {
        if (((RadioButton)sender).Checked)
        {
          if (sender == usb_radioButton)
          {
            serialPort1.BaudRate = 19200;
            communication_type = Constants.communication_type_USB;
          }
          else if (sender == xbee_radioButton)
          {
            serialPort1.BaudRate = 115200;
            communication_type = Constants.communication_type_XBEE;
          }
          else if (sender == modbus_radioButton)
          {
            serialPort1.BaudRate = 57600;
            communication_type = Constants.communication_type_rs485;
          }
          update_communication_controls();
        }
      }
    }

    void torbebex_logo_pictureBox6_Click(object sender, EventArgs e)
    {
      // Fills chart series 1 with 49 random points. For x 1 to 24 it is a rising ramp of x × 30
      // plus up to 120 (x 10 gives 300 to 420); from 25 to 49 it is a level of 750 to 870. A Y
      // maximum of NaN returns the axis to automatic scaling.
      Random r = new Random();
      history_chart.Series[1].Points.Clear();
      for (int i = 1; i < 50; i++)
      {
        if (i < 25)
        {
          history_chart.Series[1].Points.AddXY(i, r.NextDouble() * 120.0 + i * 30.0);
        }
        else
        {
          history_chart.Series[1].Points.AddXY(i, r.NextDouble() * 120.0 + 750.0);
        }
      }
      history_chart.ChartAreas[0].AxisY.Maximum = double.NaN;
    }
    #endregion

    #region Counter
    void counter_settings_changed(object sender, EventArgs e)
    {
      // Threshold setup only applies to counter types 3 and 4, so the config button is enabled
      // just for those.
      counter_cfg_button1.Enabled = isThresholdCounter(counter_type_comboBox_1);
      counter_cfg_button2.Enabled = isThresholdCounter(counter_type_comboBox_2);
      counter_cfg_button3.Enabled = isThresholdCounter(counter_type_comboBox_3);
      counter_cfg_button4.Enabled = isThresholdCounter(counter_type_comboBox_4);
    }

    bool isThresholdCounter(ComboBox counter_type_comboBox)
    {
      return counter_type_comboBox.SelectedIndex == 3 || counter_type_comboBox.SelectedIndex == 4;
    }

    void save_counter_settings_button_Click(object sender, EventArgs e)
    {
      upload_counter_settings();
    }

    void upload_counter_settings()
    {
      // Nothing is sent until the counter settings have been received, so untouched defaults never
      // overwrite the device.
      if (!counter_received)
      {
        return;
      }

      string config = "";
      ComboBox[] config_type_comboboxes = new ComboBox[4];
      config_type_comboboxes[0] = this.counter_type_comboBox_1;
      config_type_comboboxes[1] = this.counter_type_comboBox_2;
      config_type_comboboxes[2] = this.counter_type_comboBox_3;
      config_type_comboboxes[3] = this.counter_type_comboBox_4;
      NumericUpDown[] counter_resets = new NumericUpDown[4];
      counter_resets[0] = this.counter_reset_numericUpDown_1;
      counter_resets[1] = this.counter_reset_numericUpDown_2;
      counter_resets[2] = this.counter_reset_numericUpDown_3;
      counter_resets[3] = this.counter_reset_numericUpDown_4;
      ComboBox[] polarity_cbs = new ComboBox[2];
      polarity_cbs[0] = this.polarity_comboBox_1;
      polarity_cbs[1] = this.polarity_comboBox_2;
      NumericUpDown[] low_triggers = new NumericUpDown[2];
      low_triggers[0] = this.low_trigger_numericUpDown_1;
      low_triggers[1] = this.low_trigger_numericUpDown_2;
      NumericUpDown[] hi_triggers = new NumericUpDown[2];
      hi_triggers[0] = this.hi_trigger_numericUpDown_1;
      hi_triggers[1] = this.hi_trigger_numericUpDown_2;

      // Layout: pulse counter type; then per input its polarity and its high and low trigger in
      // tenths (2.5 becomes 25); then per counter its type, threshold map and reset value as eight
      // bytes.
      config += pulse_counter_type_comboBox.SelectedIndex;

      for (int i = 0; i < 2; i++)
      {
        config += ";" + polarity_cbs[i].SelectedIndex;
        config += ";" + Convert.ToInt32(hi_triggers[i].Value * 10);
        config += ";" + Convert.ToInt32(low_triggers[i].Value * 10);
      }

      for (int i = 0; i < 4; i++)
      {
        config += ";" + config_type_comboboxes[i].SelectedIndex + ";" + counter_config_threshold_maps[i];

        // Convert.ToInt64 rounds the decimal to the nearest whole number.
        long reset_conv = Convert.ToInt64(counter_resets[i].Value);

        switch (config_type_comboboxes[i].SelectedIndex)
        {
          case 3:
          case 4:
            // Threshold types store five times the shown reset value, so 100 becomes 500.
            reset_conv *= 5;
            break;
        }

        for (int j = 0; j < 8; j++)
        {
          // BitConverter uses the machine's byte order, least significant first on little-endian
          // hosts, so 500 is sent as 244;1;0;0;0;0;0;0.
          config += ";" + BitConverter.GetBytes(reset_conv)[j];
        }
      }
      queue_command(0, 1, serialPort1.PortName, connected_address, "cnt_config", ':', config, false, true, false, -1);


      // After the upload, each counter whose reset value differs from counter_resets_backup gets a
      // reset command queued behind it.
      for (int i = 0; i < 4; i++)
      {
        if (counter_resets[i].Value != counter_resets_backup[i])
        {
          reset_counter(i);
        }
      }
    }

    void get_counter_settings_button_Click(object sender, EventArgs e)
    {
      queue_command(0, 1, serialPort1.PortName, connected_address, "cnt_config", '?', "", true, true, false, -1);
    }

    void get_switches_button_Click(object sender, EventArgs e)
    {
      queue_command(0, 1, serialPort1.PortName, connected_address, "switchmap", '?', "", true, true, false, -1);
    }

    void save_switches_button_Click(object sender, EventArgs e)
    {
      // Nothing is sent until the switch map has been received, since unchanged entries come from
      // the stored switchmap_commands and switchmap_bitshifts.
      if (!switchmap_received)
      {
        return;
      }
      ComboBox[] switch_command_inputs = new ComboBox[8];
      switch_command_inputs[0] = switch_comboBox_1;
      switch_command_inputs[1] = switch_comboBox_2;
      switch_command_inputs[2] = switch_comboBox_3;
      switch_command_inputs[3] = switch_comboBox_4;
      switch_command_inputs[4] = switch_comboBox_5;
      switch_command_inputs[5] = switch_comboBox_6;
      switch_command_inputs[6] = switch_comboBox_7;
      switch_command_inputs[7] = switch_comboBox_8;

      NumericUpDown[] switch_bitshift_numericUpDowns = new NumericUpDown[8];
      switch_bitshift_numericUpDowns[0] = switch_bitshift_numericUpDown_1;
      switch_bitshift_numericUpDowns[1] = switch_bitshift_numericUpDown_2;
      switch_bitshift_numericUpDowns[2] = switch_bitshift_numericUpDown_3;
      switch_bitshift_numericUpDowns[3] = switch_bitshift_numericUpDown_4;
      switch_bitshift_numericUpDowns[4] = switch_bitshift_numericUpDown_5;
      switch_bitshift_numericUpDowns[5] = switch_bitshift_numericUpDown_6;
      switch_bitshift_numericUpDowns[6] = switch_bitshift_numericUpDown_7;
      switch_bitshift_numericUpDowns[7] = switch_bitshift_numericUpDown_8;

      string config = "0";

      // Sixteen entries follow a leading 0. Entries 0 to 7 always keep the stored command and bit
      // shift. Entries 8 to 15 take switch combo i − 8 when it has a selection, mapped through
      // switchmap_selectable_numbers, and the stored values otherwise; entry 10, for instance,
      // reads switch_comboBox_3.
      for (int i = 0; i < 16; i++)
      {
        bool skip_default = false;
        if (i > 7)
        {
          if (switch_command_inputs[i - 8].SelectedIndex != -1)
          {
            config += ";" + switchmap_selectable_numbers[switch_command_inputs[i - 8].SelectedIndex];
            config += ";" + switch_bitshift_numericUpDowns[i - 8].Value;
            skip_default = true;
          }

        }
        if (!skip_default)
        {
          config += ";" + switchmap_commands[i];
          config += ";" + switchmap_bitshifts[i];
        }
      }

      queue_command(0, 1, serialPort1.PortName, connected_address, "switchmap", ':', config, false, true, false, -1);
    }

    void threshold1_color_panel_MouseClick(object sender, MouseEventArgs e)
    {
      select_thresh_color_1();
    }

    void threshold2_color_panel_MouseClick(object sender, MouseEventArgs e)
    {
      select_thresh_color_2();
    }

    void standard_color_panel_MouseClick(object sender, MouseEventArgs e)
    {
      select_standard_color();
    }

    void reset_counter(int counter)
    {
      string reset_command = "";
      // The argument is the counter's bit, 16 shifted left by its number, so counter 2 sends 64. A
      // number outside 0 to 3 queues nothing.
      switch (counter)
      {
        case 0:
          reset_command = "16";
          break;
        case 1:
          reset_command = "32";
          break;
        case 2:
          reset_command = "64";
          break;
        case 3:
          reset_command = "128";
          break;
      }
      if (reset_command != "")
      {
        queue_command(0, 1, serialPort1.PortName, connected_address, "reset_value", ':', reset_command, false, true, false, -1);
      }
    }

    void counter_reset_button1_Click(object sender, EventArgs e)
    {
      // The current settings are queued first, so the reset follows them in the queue.
      upload_counter_settings();
      reset_counter(0);
    }

    void counter_reset_button2_Click(object sender, EventArgs e)
    {
      upload_counter_settings();
      reset_counter(1);
    }

    void counter_reset_button3_Click(object sender, EventArgs e)
    {
      upload_counter_settings();
      reset_counter(2);
    }

    void counter_reset_button4_Click(object sender, EventArgs e)
    {
      upload_counter_settings();
      reset_counter(3);
    }

    int counter_cfg_map_dialog(int cnt_arg)
    {
      // Shows two check boxes per mode row, threshold 1 and threshold 2, each labelled with the
      // row text minus its first three characters. Since + binds tighter than <<, threshold 1 of
      // mode k is bit k and threshold 2 is bit k + 8; for i = 5 (mode 2, threshold 2) that is bit
      // 10, value 1024.
      string[] labels = new string[modes_sort_listView.Items.Count * 2];
      bool[] checks = new bool[modes_sort_listView.Items.Count * 2];

      int i = 0;
      foreach (ListViewItem item in modes_sort_listView.Items)
      {
        labels[i] = item.Text.Substring(3, item.Text.Length - 3) + " - " + FenreNo.Resources.Texts.threshold + " 1";
        checks[i] = (counter_config_threshold_maps[cnt_arg] & 1 << i / 2 + (i & 1) * 8) != 0;
        i++;
        labels[i] = item.Text.Substring(3, item.Text.Length - 3) + " - " + FenreNo.Resources.Texts.threshold + " 2";
        checks[i] = (counter_config_threshold_maps[cnt_arg] & 1 << i / 2 + (i & 1) * 8) != 0;
        i++;
      }

      // The dialog's result is not checked: the map is rebuilt from the boxes however the dialog
      // closes and replaces the stored one.
      time_counter tc = new time_counter(labels, checks, FenreNo.Resources.Texts.threshold_counter_map);
      tc.ShowDialog();

      i = 0;
      int map = 0;
      int j = 0;
      // Relies on the dialog's check boxes being in the same order as the labels array, alternating
      // threshold 1 and 2; j tracks which of the pair is current.
      foreach (CheckBox cb in tc.flowLayoutPanel1.Controls)
      {
        if (cb.Checked)
        {
          map += 1 << i / 2 + j * 8;
        }
        i++;
        j = (j + 1) % 2;
      }
      tc.Dispose();

      return map;
    }

    void counter_cfg_button1_Click(object sender, EventArgs e)
    {
      counter_config_threshold_maps[0] = counter_cfg_map_dialog(0);
    }

    void counter_cfg_button2_Click(object sender, EventArgs e)
    {
      counter_config_threshold_maps[1] = counter_cfg_map_dialog(1);
    }

    void counter_cfg_button3_Click(object sender, EventArgs e)
    {
      counter_config_threshold_maps[2] = counter_cfg_map_dialog(2);
    }

    void counter_cfg_button4_Click(object sender, EventArgs e)
    {
      counter_config_threshold_maps[3] = counter_cfg_map_dialog(3);
    }
    #endregion

    void disconnect_button_Click(object sender, EventArgs e)
    {
      disconnect_device();
    }

    void get_modbus_master_button_Click(object sender, EventArgs e)
    {
      queue_command(0, 64, serialPort1.PortName, connected_address, "modbus_master", '?', "", false, true, false, -1);
    }

    void save_modbus_master_button_Click(object sender, EventArgs e)
    {
      if (!modbus_master_received)
      {
        return;
      }
      // Sends one modbus_master command per row, numbered from 0, or a single 0 when the table is
      // empty. A final 64 follows in both cases.
      DataRowCollection rows = modbus_master_dataSet.Tables["remote_values"].Rows;
      string config;
      if (rows.Count == 0)
      {
        queue_command(0, 1, serialPort1.PortName, connected_address, "modbus_master", ':', "0", true, true, false, -1);
      }
      else
      {
        config = "";
        int lcv = 0;
        foreach (DataRow row in rows)
        {
          config = "";
          // The action field packs action / 5, regtype × 2 and (action % 5) × 16, so action 7 with
          // regtype 1 gives 1 + 2 + 32 = 35. The shuffle field inverts the byte flag into bit 0
          // and adds word16 × 2 and word32 × 4; flags 1, 1, 0 give 2. The regtype and action
          // columns must hold byte values, because the (byte) casts unbox.
          config += lcv.ToString() + ";" + row["modbus_remote_value_device_address"].ToString() + ";" + (Convert.ToInt16(row["modbus_remote_value_action"]) / 5 + Convert.ToInt16((byte)row["modbus_remote_value_regtype"] * 2) + ((byte)row["modbus_remote_value_action"] % 5) * 16).ToString() + ";" + row["modbus_remote_value_address"].ToString() + ";" + row["modbus_remote_value_datatype"].ToString() + ";" + (1 - Convert.ToByte(row["modbus_remote_value_shuffle_bytes"]) + Convert.ToByte(row["modbus_remote_value_shuffle_word16"]) * 2 + Convert.ToByte(row["modbus_remote_value_shuffle_word32"]) * 4).ToString();
          lcv++;
          queue_command(0, 1, serialPort1.PortName, connected_address, "modbus_master", ':', config, true, true, false, -1);
        }
      }
      queue_command(0, 1, serialPort1.PortName, connected_address, "modbus_master", ':', "64", true, true, false, -1);
    }

    void modbus_master_dataGridView_EnabledChanged(object sender, EventArgs e)
    {
      DataGridView dataGridView = sender as DataGridView;

      // Greys the grid when disabled. Setting CurrentCell to null drops the selection highlight,
      // and turning header visual styles off lets the header colours apply.
      if (!dataGridView.Enabled)
      {
        dataGridView.DefaultCellStyle.BackColor = SystemColors.Control;
        dataGridView.DefaultCellStyle.ForeColor = SystemColors.GrayText;
        dataGridView.ColumnHeadersDefaultCellStyle.BackColor = SystemColors.Control;
        dataGridView.ColumnHeadersDefaultCellStyle.ForeColor = SystemColors.GrayText;
        dataGridView.CurrentCell = null;
        dataGridView.ReadOnly = true;
        dataGridView.EnableHeadersVisualStyles = false;
      }
      else
      {
        dataGridView.DefaultCellStyle.BackColor = SystemColors.Window;
        dataGridView.DefaultCellStyle.ForeColor = SystemColors.ControlText;
        dataGridView.ColumnHeadersDefaultCellStyle.BackColor = SystemColors.Window;
        dataGridView.ColumnHeadersDefaultCellStyle.ForeColor = SystemColors.ControlText;
        dataGridView.ReadOnly = false;
        dataGridView.EnableHeadersVisualStyles = true;
      }
    }

    void modbus_master_dataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
    {
      // Mono's combo cells take the picked name itself as the value, which fails: store the picked
      // item's number instead (nothing picked leaves the cell as it was).
      DataGridView dataGridView = sender as DataGridView;
      // Only commit errors from a combo editor are handled; CancelEdit drops the failed value
      // before the number is written.
      if (e.Context == DataGridViewDataErrorContexts.Commit && dataGridView.EditingControl is ComboBox box)
      {
        object number = box.SelectedValue;
        dataGridView.CancelEdit();
        if (number != null)
          dataGridView.CurrentCell.Value = number;
      }
    }

    void modbus_master_dataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
    {
      // Mono's combo cells show the number itself: show the name it has in the column's list.
      DataTable list = ((sender as DataGridView).Columns[e.ColumnIndex] as DataGridViewComboBoxColumn)?.DataSource as DataTable;
      // Equals compares boxed values, so the cell value must have the same type as the list's
      // number column. A column that is not a combo column, or a value with no match, is left
      // unchanged.
      DataRow item = list?.Rows.Cast<DataRow>().FirstOrDefault(r => r["number"].Equals(e.Value));
      if (item != null)
      {
        e.Value = item["name"];
        e.FormattingApplied = true;
      }
    }

    void save_general_settings_button_Click(object sender, EventArgs e)
    {
      // saved is set once the configuration is queued.
      upload_general_configuration();
      saved = true;
    }

    void time_settings_button_Click(object sender, EventArgs e)
    {
      // The window works on time_settings itself; when it closes without saving, the combo is
      // refilled from the list.
      FenreNo_TimeSettingsWindow w = new FenreNo_TimeSettingsWindow(time_settings);
      w.ShowDialog();
      if (!w.Saved)
      {
        time_settings_fill_time_comboBox();
      }
      w.Dispose();
    }

    void time_settings_set_defaults()
    {
      // Thirteen default periods, each counted in 36-second steps: 1 h is 100 and 14 d is 14 × 24
      // × 100 = 33600.
      time_settings.Clear();

      time_settings.Add(new TimeSetting("14 d", 33600));
      time_settings.Add(new TimeSetting("7 d", 16800));
      time_settings.Add(new TimeSetting("72 h", 7200));
      time_settings.Add(new TimeSetting("48 h", 4800));
      time_settings.Add(new TimeSetting("24 h", 2400));
      time_settings.Add(new TimeSetting("12 h", 1200));
      time_settings.Add(new TimeSetting("6 h", 600));
      time_settings.Add(new TimeSetting("3 h", 300));
      time_settings.Add(new TimeSetting("1 h", 100));
      time_settings.Add(new TimeSetting("30 min", 50));
      time_settings.Add(new TimeSetting("15 min", 25));
      time_settings.Add(new TimeSetting("3 min", 5));
      time_settings.Add(new TimeSetting("36 s", 1));

      // receiving is raised around the refill so handlers that check it do not take the refill for
      // a user edit.
      receiving = true;
      time_settings_fill_time_comboBox();
      receiving = false;
    }

    void time_settings_fill_time_comboBox()
    {
      // The old index is applied to the new list, so it must be -1 or below the new count.
      int index = time_comboBox1.SelectedIndex;
      time_comboBox1.Items.Clear();
      time_comboBox1.Items.AddRange(time_settings.Select(s => s.Name).ToArray());
      time_comboBox1.SelectedIndex = index;
    }

    void hex_textBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      // Marking the key handled drops any character that HexValue.IsValid rejects.
      if (!HexValue.IsValid(e.KeyChar))
      {
        e.Handled = true;
      }
    }

    void hex_textBox_Leave(object sender, EventArgs e)
    {
      if (sender is TextBox)
      {
        // On leaving, the box text is uppercased and stored as the PAN ID or the key, depending on
        // which box it came from.
        string input = hex_format_string((TextBox)sender);
        if (sender == connect_pan_id_textBox)
        {
          xbee_pan_id = input;
          update_communication_controls();
        }
        else if (sender == connect_link_key_textBox)
        {
          xbee_key = input;
          update_communication_controls();
        }
      }
    }

    string hex_format_string(TextBox input)
    {
      // Only uppercases, writing back into the box; the digits are not checked here.
      input.Text = input.Text.ToUpper();
      return input.Text;
    }

    void xbee_reset_connection_settings_button_Click(object sender, EventArgs e)
    {
      // Restores the default PAN ID and key from Constants and refreshes the controls.
      xbee_pan_id = Constants.xbee_pan_id_string;
      xbee_key = Constants.xbee_key_string;
      update_communication_controls();
    }
  }
}
