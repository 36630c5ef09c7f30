/*
 * Turns one text reply from a connected device into screen updates, save-file lines or follow-up
 * requests. Each reply is logged to backend.inbox, checked for its "command:id;" framing, split
 * into id and payload, and handed to check_queue before a switch on the command name handles it.
 * The shared runlevel decides what most cases do: in the connected state they fill the form and
 * backend controls, in the saving state they append a line to save_file_string, and in the sorting
 * state mode_configuration replies reorder the modes. Flags such as general_settings_received and
 * fields such as pending_command, time_settings and the switchmap arrays carry the results to the
 * rest of the form. Most paths end in start_action; the error paths call abort_queue instead.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms.DataVisualization.Charting;
       
namespace FenreNo
{
    public partial class Manager : Form
    {
       /// <summary>
       /// Handles one device reply of the form "command:id;checksum;payload". It checks the
       /// framing, passes the reply to check_queue, then updates the screens or the save file
       /// depending on the command and on runlevel. Every path either calls start_action or
       /// abort_queue, except the flash-error return at the end.
       /// </summary>
       private void do_receive_command(String input, UInt64 sender_adress)
       {
            // Shared by every case below; each case assigns it by splitting its own payload on ';'
            // before reading fields.
            String[] array;
            int reply_id = 0;
            String command = "";
            // Only newline, carriage return and NUL are trimmed, and only from the two ends; any
            // inside the reply stay until the payload steps below.
            input = input.Trim(new char[] { '\n', '\r', '\0' });
            // A separate copy is shortened for the log, so the reply that is parsed is never cut.
            String debuginput = input;
            String payload;

            // Replies over 160 characters are logged as their first 80, "...", and their last 80,
            // so a 500-character screen reply becomes a 163-character log line; at 160 or fewer
            // the two halves would overlap, so those are logged whole.
            if (debuginput.Length > 160) debuginput = debuginput.Substring(0, 80) + "..." + debuginput.Substring(debuginput.Length - 80, 80);
            // Every reply is logged with its port name, including replies that the checks below
            // reject.
            backend.inbox += "(" + serialPort1.PortName + ") " + debuginput + "\r\n";

            // A reply without both separators can't be framed; it is dropped silently and the next
            // queued action starts.
            if ((!input.Contains(':')) || (!input.Contains(';')))
            {
                start_action();
                return;
            }

            // A ';' before the first ':' (for example "a;b:c") means the id field can't be
            // located; without this check the Substring length computed below would be negative.
            if (input.IndexOf(';') < input.IndexOf(':'))
            {
                start_action();
                return;
            }

            // The command is everything before the first ':', so "identify:3;..." gives
            // "identify".
            command = input.Remove(input.IndexOf(':'), input.Length - input.IndexOf(':'));

            try
            {
                // The id field sits between the first ':' and the first ';'. A non-numeric
                // value, or one outside the Int16 range, aborts the whole queue instead of
                // skipping the reply.
                reply_id = Convert.ToInt16(input.Substring(input.IndexOf(':') + 1, input.IndexOf(';') - input.IndexOf(':') - 1));
            }
            catch
            {
                set_status(Resources.Texts.receive_error, WarningLevel.Warning);
                abort_queue();
                return;
            }

            try
            {
                // These steps strip "command:id;" and the numeric field that follows, leaving
                // only the payload. For "general_configuration:0;123;a;b" the result is "a;b".
                // Convert.ToByte only checks that the skipped field is a number from 0 to 255; if
                // it is not, or if no second ';' exists, the reply is skipped.
                payload = input.Remove(0, input.IndexOf(';'));
                payload = payload.TrimStart(new char[] { '\n', '\r', ':', '\0', ';' });
                Convert.ToByte(payload.Substring(0, payload.IndexOf(';')));
                payload = payload.Remove(0, payload.IndexOf(';'));
                // Line breaks inside the payload become NUL characters, so the trims below can
                // strip them from either end; any in the middle stay as NUL.
                payload = payload.Replace('\n', '\0');
                payload = payload.Replace('\r', '\0');
                payload = payload.TrimStart(new char[] { '\n', '\r', ':', '\0', ';' });
                // ';' is not in this trim set, so a trailing empty field survives: "a;b;" still
                // splits into three fields.
                payload = payload.TrimEnd(new char[] { '\n', '\r', ':', '\0' });
            }
            catch
            {
                start_action();
                return;
            }

            // check_queue is called for every reply that got this far, before any command is
            // handled; its result, if any, is not used here.
            check_queue(reply_id, sender_adress, command, input, payload);

            // Cases set this after they have already shown an error status; it only suppresses the
            // transmit_ok status at the end and does not stop start_action.
            bool abort_do_receive = false;

            // Unknown commands reach default and then only the flash-error and status checks after
            // the switch.
            switch (command)
            {
                case "command_error": // 0
                    // Errors are acted on only while connected; in other runlevels the reply falls
                    // through to the final checks.
                    if (runlevel == Constants.runlevel_connected)
                    {
                        array = payload.Split(new char[] { ';' });
                        string error_code = array[0];
                        // Error code "4" and every other code both abort the queue; they differ
                        // only in the status text shown.
                        if (error_code == "4")
                        {
                            abort_queue();
                            set_status(Resources.Texts.id_expired, WarningLevel.Warning);
                            abort_do_receive = true;
                        }
                        else
                        {
                            abort_queue();
                            set_status(Resources.Texts.serial_error, WarningLevel.Warning);
                            abort_do_receive = true;
                        }
                    }
                    break;

                case "identify": // 1
                    // Only identify replies that contain this banner are handled; any other
                    // identify reply just falls through.
                    if (payload.Contains("TDE DPM72 ready"))
                    {
                        dpm72_found_on_port = true;
                        dpm72_found = true;
                        // Fields read below: [1] name, [2] index into pcbs, [3] shown in list
                        // column 8, [4] manual-mode flag, [5] serial, and, when present, [6]
                        // capability and [7] model index.
                        array = payload.Split(new char[] { ';' });
                        dpm72_found_pcb = Convert.ToByte(array[2]);
                        String dpm72_found_pcb_name = pcbs[dpm72_found_pcb];
                        int dpm72_capability = 0;
                        // Replies with eight or more fields carry capability and model; a
                        // capability of 0 only raises a warning and processing goes on.
                        if (array.Length >= 8)
                        {
                            dpm72_capability = Convert.ToInt32(array[6]);
                            if (dpm72_capability == 0) set_status(Resources.Texts.no_capability, WarningLevel.Warning);
                            // "255" in field [7] keeps the name from pcbs; any other value selects
                            // a models entry by that number.
                            if (array[7] != "255") dpm72_found_pcb_name = models[Convert.ToInt16(array[7])];
                        }
                        else //older firmware will not transfer it's current capability status so just to be sure we will try to estimate it
                        {
                            // For short replies bit 1 is set for every board, and 28 adds bits 2,
                            // 3 and 4 for the listed boards: pcb_mp gives 2 | 28 = 30, any other
                            // board gives 2.
                            dpm72_capability |= 2;
                            byte[] pcbs_without_strom = { pcb_mp, pcb_mpn, pcb_mpp, pcb_mppa, pcb_mppv };
                            if (pcbs_without_strom.Contains(dpm72_found_pcb))
                            {
                                dpm72_capability |= 28;
                            }
                        }

                        // The runlevel decides how the reply is matched to a row of
                        // devices_listView.
                        switch (runlevel)
                        {
                            case Constants.runlevel_xbee_device_enumeration: //search devices for bluetooth products in range without vcom
                                // In XBee enumeration rows are matched by column 1 against the
                                // sender address as 16 upper-case hex digits, so 0x1A is compared
                                // as "000000000000001A".
                                foreach (ListViewItem li in devices_listView.Items)
                                {
                                    if (li.SubItems[1].Text == sender_adress.ToString("X16"))
                                    {
                                        dpm72_found_name = array[1];
                                        dpm72_found_pcb = Convert.ToByte(array[2]);
                                        dpm72_found_serial = array[5];
                                        // Columns 2 to 8 hold status, board name, device name,
                                        // serial, board number, capability and field [3]; the
                                        // direct-port branch below fills them the same way.
                                        li.SubItems[2].Text = "OK";
                                        li.SubItems[3].Text = dpm72_found_pcb_name;
                                        li.SubItems[4].Text = dpm72_found_name;
                                        li.SubItems[5].Text = dpm72_found_serial;
                                        li.SubItems[6].Text = dpm72_found_pcb.ToString();
                                        li.SubItems[7].Text = dpm72_capability.ToString();
                                        li.SubItems[8].Text = array[3];
                                        // Unlike the direct-port branch, this branch leaves
                                        // runlevel unchanged.
                                        li.Selected = true;
                                        connect_button.Enabled = true;
                                        connect_button.Focus();
                                        set_status(Resources.Texts.ready_to_connect, WarningLevel.Info);
                                    }
                                }
                                break;

                            case Constants.runlevel_identify:
                            case Constants.runlevel_ready_to_connect: //search for directly connected devices
                                // Directly connected devices are matched by port name in column 0,
                                // and each matching row also moves runlevel to ready_to_connect.
                                foreach (ListViewItem li in devices_listView.Items)
                                {
                                    if (li.SubItems[0].Text == serialPort1.PortName)
                                    {
                                        dpm72_found_name = array[1];
                                        dpm72_found_pcb = Convert.ToByte(array[2]);
                                        dpm72_found_serial = array[5];
                                        li.SubItems[2].Text = "OK";
                                        li.SubItems[3].Text = dpm72_found_pcb_name;
                                        li.SubItems[4].Text = dpm72_found_name;
                                        li.SubItems[5].Text = dpm72_found_serial;
                                        li.SubItems[6].Text = dpm72_found_pcb.ToString();
                                        li.SubItems[7].Text = dpm72_capability.ToString();
                                        li.SubItems[8].Text = array[3];
                                        li.Selected = true;
                                        connect_button.Enabled = true;
                                        connect_button.Focus();
                                        set_status(Resources.Texts.ready_to_connect, WarningLevel.Info);
                                        runlevel = Constants.runlevel_ready_to_connect;
                                    }
                                }
                                break;

                            case Constants.runlevel_connected:
                                {
                                    // While connected, field [4] "1" shows a modal message and
                                    // then queues a mode_configuration request with '?' and an
                                    // empty payload, the same form the other follow-up requests in
                                    // this file use.
                                    if (array[4] == "1")
                                    {
                                        System.Windows.Forms.MessageBox.Show(Resources.Texts.manual_mode);
                                        queue_command(0, 1, serialPort1.PortName, connected_address, "mode_configuration", '?', "", true, true, false);
                                    }
                                }
                                break;
                        }
                    }
                    break;

                case "pin_required": // 2
                    // Only payload "1" starts the PIN prompt; the queue is aborted first so queued
                    // commands are not sent before the PIN is known.
                    if (payload == "1")
                    {
                        abort_queue();
                        set_status(Resources.Texts.pin_required, WarningLevel.Warning);
                        Pin pin_dialog = new Pin();
                        // ShowDialog blocks until the dialog closes; the PIN is copied out of the
                        // dialog's box before the dialog is disposed, so this order matters.
                        pin_dialog.ShowDialog();
                        pin_maskedTextBox.Text = pin_dialog.pin_maskedTextBox.Text;

                        pin_dialog.Dispose();

                        // With "0000" no PIN is sent and no settings are uploaded; the actual_mode
                        // request below is queued in either case.
                        if (pin_maskedTextBox.Text != "0000")
                        {
                            queue_command(0, 1, serialPort1.PortName, connected_address, "pin_required", ':', pin_maskedTextBox.Text, false, true, false);
                            upload_all_basic_settings();
                            set_status(Resources.Texts.ready, WarningLevel.Info, true);//to the queue
                        }
                        queue_command(0, 1, serialPort1.PortName, connected_address, "actual_mode", '?', "", false, true, false);
                    }
                    break;

                case "pcb_modes": // 3
                    // Handled only when there is at least one ';'; field [0] is the mode index,
                    // [1] the bitfield, [2] and [3] the range bounds.
                    if (payload.IndexOf(';') != -1)
                    {
                        array = payload.Split(new char[] { ';' });
                        String mode_str = "?";
                        // Bits of field [1]: bits 0–1 are div10mode, bit 4 is rms, bits 8–15 are
                        // tipus. For example 0x0211 gives div10mode 1, rms 1 and tipus 2.
                        byte div10mode = (byte)(Convert.ToUInt16(array[1]) & 0x3);
                        byte rms = (byte)(Convert.ToUInt16(array[1]) >> 4 & 0x1);
                        byte tipus = (byte)((Convert.ToUInt16(array[1]) >> 8) & 0xFF);

                        // The name combines the rms name with the Measure_types resource "id" plus
                        // tipus, for example "id2"; field [0] must index inside mode_names.
                        mode_names[Convert.ToByte(array[0])] = measure_rms_names[rms] + " " + Resources.Measure_types.ResourceManager.GetObject("id" + tipus);

                        // tipus 2 to 11 show the stored name, 12 to 19 show only the resource
                        // string, and any other value (0, 1 or above 19) builds a range label from
                        // fields [2] and [3].
                        switch (tipus)
                        {
                            case 2:
                            case 3:
                            case 4:
                            case 5:
                            case 6:
                            case 7:
                            case 8:
                            case 9:
                            case 10:
                            case 11:
                                mode_str = mode_names[Convert.ToByte(array[0])];
                                break;

                            case 12:
                            case 13:
                            case 14:
                            case 15:
                            case 16:
                            case 17:
                            case 18:
                            case 19:
                                mode_str = Resources.Measure_types.ResourceManager.GetString("id" + tipus); 
                                break;

                            default:
                                // A lower bound of "0" is left out: [2]="0", [3]="10" gives "10"
                                // plus unit plus name, while [2]="-5" gives "-5-10" plus unit plus
                                // name.
                                if (array[2] == "0")
                                {
                                    // measure_adc_names is indexed by the board found at identify
                                    // time and by div10mode, so identify must have run before.
                                    mode_str = array[3] + measure_adc_names[dpm72_found_pcb, div10mode] + " " + mode_names[Convert.ToByte(array[0])];
                                }
                                else
                                {
                                    mode_str = array[2] + "-" + array[3] + measure_adc_names[dpm72_found_pcb, div10mode] + " " + mode_names[Convert.ToByte(array[0])];
                                }
                                break;
                        }

                        // Labels are 1-based, so field [0] "3" writes "4. ..." into slot 3 of both
                        // combo boxes and of the sort list.
                        mode_comboBox.Items[Convert.ToByte(array[0])] = (Convert.ToInt16(array[0]) + 1).ToString() + ". " + mode_str;
                        mode_comboBox2.Items[Convert.ToByte(array[0])] = (Convert.ToInt16(array[0]) + 1).ToString() + ". " + mode_str;
                        modes_sort_listView.Items[Convert.ToByte(array[0])].SubItems[0].Text = (Convert.ToInt16(array[0]) + 1).ToString() + ". " + mode_str;
                        // The sort list keeps the 0-based mode index in column 1 next to the
                        // label.
                        modes_sort_listView.Items[Convert.ToByte(array[0])].SubItems[1].Text = array[0];
                        // The reply for mode 7 leaves pending_command equal to "pcb_modes", so the
                        // final check skips transmit_ok for it; every other mode clears
                        // pending_command.
                        if (array[0] == "7") pending_command = "pcb_modes"; else pending_command = "";
                    }
                    break;

                case "general_configuration": // 4
                    // Connected fills the controls, saving writes the file, and any other runlevel
                    // ignores the reply.
                    if (runlevel == Constants.runlevel_connected)
                    {
                        array = payload.Split(new char[] { ';' });
                        // At least 13 fields are needed; field [12] is not read, and field [13] is
                        // optional.
                        if (array.Length >= 13)
                        {
                            general_settings_received = true;
                            // Bit 0 of field [0] is the stream switch and the bits from 4 up are
                            // the time index: 0x31 (49) gives checked and index 3.
                            measure_stream_checkBox1.Checked = (Convert.ToInt16(array[0]) & 1) == 1;
                            measure_stream_time_setting_comboBox.SelectedIndex = Convert.ToInt16(array[0]) >> 4;
                            // Bit 0 of field [1] set means the backlight is off, so the box shows
                            // the inverse.
                            backlight_on_checkBox.Checked = !((Convert.ToInt32(array[1]) & 1) == 1);

                            // Each 4-bit colour nibble becomes a byte with 15 in the low nibble:
                            // field [1] 0xF0A0 gives r 0xFF, g 0x0F, b 0xAF.
                            UInt16 r = (UInt16)((((Convert.ToUInt16(array[1]) >> 12) & 15) << 4) | 15);
                            UInt16 g = (UInt16)((((Convert.ToUInt16(array[1]) >> 8) & 15) << 4) | 15);
                            UInt16 b = (UInt16)((((Convert.ToUInt16(array[1]) >> 4) & 15) << 4) | 15);

                            if (r > 255) r = 255;
                            if (g > 255) g = 255;
                            if (b > 255) b = 255;

                            colorDialog1.Color = Color.FromArgb(r, g, b);
                            standard_color_panel.BackColor = Color.FromArgb(r, g, b);

                            // Field [2] is used directly as an index, so it must be a valid item
                            // of time_comboBox1.
                            time_comboBox1.SelectedIndex = Convert.ToByte(array[2]);

                            // NumericUpDown values must lie in each control's Minimum to Maximum
                            // range, or setting Value throws.
                            pointer_animation_numericUpDown.Value = Convert.ToInt16(array[3]);
                            start_animation_checkBox.Checked = array[4] == "1";

                            splash_duration_numericUpDown.Value = Convert.ToUInt16(array[5]);

                            contrast_numericUpDown.Value = Convert.ToInt32(array[6]);

                            // Kept in a field instead of a control, as the raw 16-bit value.
                            switch_bitmask = Convert.ToUInt16(array[7]);

                            decimalplace_comboBox.SelectedIndex = Convert.ToByte(array[8]);

                            name_textBox.Text = array[9];
                            // Moves the caret to the end of the name without selecting any text.
                            name_textBox.Select(name_textBox.Text.Length, 0);

                            output1_caption_textBox.Text = array[10];

                            output2_caption_textBox.Text = array[11];

                            // With a 14th field, bit 0 sets multilog and bit 4 (0x10) sets
                            // full-surface logging; without it both are cleared so settings from
                            // an earlier device do not remain.
                            if (array.Length > 13)
                            {
                                multilog_checkBox.Checked = (Convert.ToInt16(array[13]) & 0x1) == 0x1;
                                fullSurfaceLog_checkBox.Checked = (Convert.ToInt16(array[13]) & 0x10) == 0x10;
                            }
                            else
                            {
                                multilog_checkBox.Checked = false;
                                fullSurfaceLog_checkBox.Checked = false;
                            }
                        }
                    }
                    else if (runlevel == Constants.runlevel_saving)
                    {
                        // Each saved line is rebuilt as command, ':', checksum of the payload,
                        // ';', payload; in the saving state general_configuration is the only
                        // reply that writes the file, so it has to be the last one requested.
                        save_file_string.AppendLine(command + ":" + dpm72_calculate_checksum(payload, 0, false) + ";" + payload);

                        try
                        {
                            // The file is replaced with everything collected since the save
                            // started.
                            System.IO.File.WriteAllText(save_filename, save_file_string.ToString(), System.Text.Encoding.Default);
                            set_status(Resources.Texts.saved, WarningLevel.Info);
                        }
                        catch
                        {
                            set_status(Resources.Texts.not_saved, WarningLevel.Error);
                            abort_do_receive = true;
                        }

                        // The buffer is cleared and the runlevel returns to connected even after a
                        // failed write, so the collected lines are then lost.
                        save_file_string.Clear();
                        runlevel = Constants.runlevel_connected;
                        restore_mode(false);
                    }
                    break;

                case "time_settings": //5
                    if (runlevel == Constants.runlevel_connected)
                    {
                        array = payload.Split(new char[] { ';' });
                        // Exactly 27 fields: field [0] is not read, then 13 pairs of number and
                        // text; i = 0 reads [1] and [2], i = 12 reads [25] and [26].
                        if (array.Length == 27)
                        {
                            // Clearing first means a repeated reply replaces the list instead of
                            // adding to it.
                            time_settings.Clear();

                            for (int i = 0; i < 13; i++)
                            {
                                time_settings.Add(new TimeSetting(array[i * 2 + 2], Convert.ToInt32(array[i * 2 + 1])));
                            }

                            // Refreshes the time combo box from the rebuilt list.
                            time_settings_fill_time_comboBox();
                        }
                    }
                    else if (runlevel == Constants.runlevel_saving)
                    {
                        save_file_string.AppendLine(command + ":" + dpm72_calculate_checksum(payload, 0, false) + ";" + payload);
                    }
                    break;

                case "mode_configuration": // 6
                    if (runlevel == Constants.runlevel_connected)
                    {
                        array = payload.Split(new char[] { ';' });
                        bool has_peak = false;
                        // 23 fields carry a peak value; 22 are handled without it; fewer are
                        // ignored, and more than 23 are handled but without peak.
                        if (array.Length == 23) has_peak = true;
                        if (array.Length >= 22)
                        {
                            mode_settings_received = true;
                            mode_comboBox.SelectedIndex = Convert.ToByte(array[0]);
                            mode_comboBox2.SelectedIndex = Convert.ToByte(array[0]);

                            // Field [1] 0x0112 gives ADC 3 (bits 0–1 are 2, shown 1-based), signal
                            // type 1 (bit 4 is the low bit and bit 6 the high bit), and measure
                            // type 1 (bits 8–15).
                            adc_numericUpDown.Value = (Byte)(Convert.ToUInt16(array[1]) & 0x3) + 1;
                            signal_type_comboBox.SelectedIndex = ((Convert.ToUInt16(array[1]) >> 4) & 0x1) | ((Convert.ToUInt16(array[1]) >> 6) & 0x1) << 1;
                            measure_type_comboBox.SelectedIndex = (Byte)((Convert.ToUInt16(array[1]) >> 8) & 0xFF);

                            scale_base_numericUpDown.Value = Convert.ToInt32(array[2]);
                            scale_top_numericUpDown.Value = Convert.ToInt32(array[3]);

                            // The "en" culture parses '.' as the decimal point whatever the PC's
                            // locale; under a German locale the default parse would read "1.5" as
                            // 15.
                            CultureInfo uk = new CultureInfo("en", false);
                            lower_value_numericUpDown.Value = Convert.ToDecimal(array[4], uk);
                            upper_value_numericUpDown.Value = Convert.ToDecimal(array[5], uk);

                            // The two autorange values are kept in fields, not shown in controls.
                            autorange_1 = Convert.ToInt16(array[6]);
                            autorange_2 = Convert.ToInt16(array[7]);

                            lower_input_numericUpDown.Value = Convert.ToDecimal(array[8], uk);
                            upper_input_numericUpDown.Value = Convert.ToDecimal(array[9], uk);

                            // The caption is written only when it differs, and the caret is then
                            // put at the end.
                            if (caption1_textBox.Text != array[10]) caption1_textBox.Text = array[10];
                            caption1_textBox.Select(caption1_textBox.Text.Length, 0);

                            if (caption2_textBox.Text != array[11]) caption2_textBox.Text = array[11];
                            caption2_textBox.Select(caption2_textBox.Text.Length, 0);

                            limit_scaling_checkBox.Checked = array[12] == "1";

                            bimetall_numericUpDown.Value = Convert.ToInt32(array[13]);

                            // Thresholds arrive in tenths and hysteresis in hundredths: 125 gives
                            // 12.5, and 250 gives 2.5.
                            threshold1_numericUpDown.Value = (Convert.ToDecimal(array[14])) / 10;
                            // Bit 1 of field [15] picks the threshold type (0x2 gives 1); the
                            // whole value is looked up in threshold_switch_map_reverse, so it must
                            // be a valid index there.
                            threshold1_type_comboBox.SelectedIndex = (Convert.ToInt32(array[15]) & 0x2) / 2;
                            threshold1_switch_comboBox.SelectedIndex = threshold_switch_map_reverse[Convert.ToInt32(array[15])];

                            hysteresis1_numericUpDown.Value = Convert.ToDecimal(array[16]) / 100;

                            // The low two bits of field [17] pick the backlight mode; the colour
                            // nibbles are expanded as for the general configuration.
                            thresh_backlight_1_comboBox.SelectedIndex = Convert.ToInt32(array[17]) & 3;
                            UInt16 r = (UInt16)((((Convert.ToUInt16(array[17]) >> 12) & 15) << 4) | 15);
                            UInt16 g = (UInt16)((((Convert.ToUInt16(array[17]) >> 8) & 15) << 4) | 15);
                            UInt16 b = (UInt16)((((Convert.ToUInt16(array[17]) >> 4) & 15) << 4) | 15);
                            if (r > 255) r = 255;
                            if (g > 255) g = 255;
                            if (b > 255) b = 255;
                            colorDialog2.Color = Color.FromArgb(r, g, b);
                            threshold1_color_panel.BackColor = Color.FromArgb(r, g, b);

                            threshold2_numericUpDown.Value = (Convert.ToDecimal(array[18])) / 10;
                            threshold2_type_comboBox.SelectedIndex = (Convert.ToInt32(array[19]) & 0x2) / 2;
                            threshold2_switch_comboBox.SelectedIndex = threshold_switch_map_reverse[Convert.ToInt32(array[19])];

                            hysteresis2_numericUpDown.Value = Convert.ToDecimal(array[20]) / 100;

                            thresh_backlight_2_comboBox.SelectedIndex = Convert.ToInt32(array[21]) & 3;

                            // Only the low nibble is used: 0x0023 gives 3.
                            if (has_peak)
                            {
                                peak_numericUpDown.Value = (Convert.ToUInt16(array[22]) & 0x000F);
                            }

                            // r, g and b are reused for the second threshold colour, taken from
                            // field [21].
                            r = (UInt16)((((Convert.ToUInt16(array[21]) >> 12) & 15) << 4) | 15);
                            g = (UInt16)((((Convert.ToUInt16(array[21]) >> 8) & 15) << 4) | 15);
                            b = (UInt16)((((Convert.ToUInt16(array[21]) >> 4) & 15) << 4) | 15);

                            if (r > 255) r = 255;
                            if (g > 255) g = 255;
                            if (b > 255) b = 255;

                            colorDialog3.Color = Color.FromArgb(r, g, b);
                            threshold2_color_panel.BackColor = Color.FromArgb(r, g, b);
                        }
                    }
                    else if (runlevel == Constants.runlevel_saving)
                    {
                        save_file_string.AppendLine(command + ":" + dpm72_calculate_checksum(payload, 0, false) + ";" + payload);
                    }
                    else if (runlevel == Constants.runlevel_sorting)
                    {
                        // In the sorting state each reply is stored whole, index field included,
                        // under its mode number.
                        array = payload.Split(new char[] { ';' });
                        mode_config_strings[Convert.ToInt16(array[0])] = payload;

                        // The reply for mode "7" starts the rewrite, so all eight modes must have
                        // arrived, with 7 last.
                        if (array[0] == "7")
                        {
                            for (int i = 0; i < number_of_dip_modes; i++)
                            {
                                int m = mode_config_pos[i];
                                // Mode i receives the configuration stored for mode_config_pos[i];
                                // Remove(0, 1) drops the one-digit index, so with pos[0] = 5 the
                                // stored "5;..." is sent as "0;...".
                                String str = i.ToString() + mode_config_strings[m].Remove(0, 1);
                                queue_command(0, 1, serialPort1.PortName, connected_address, "mode_configuration", ':', str, true, true, false);
                            }
                            // After the rewrite the mode is restored, the mode names are requested
                            // again so the lists show the new order, and the runlevel returns to
                            // connected.
                            restore_mode(false);
                            queue_command(0, 8, serialPort1.PortName, connected_address, "pcb_modes", '?', "", false, true, false);
                            runlevel = Constants.runlevel_connected;
                        }
                    }
                    break;

                case "slavecom": //7
                    if (runlevel == Constants.runlevel_connected)
                    {
                        array = payload.Split(new char[] { ';' });
                        // Exactly 41 fields: field [0] is not read, then four blocks of ten
                        // starting at 1; in block j, field [1+10j] is not read, [2+10j]..[9+10j]
                        // are the address bytes, most significant first, and [10+10j] is the
                        // value.
                        if (array.Length == 41)
                        {
                            ComboBox[] remote_comboBoxes_address = new[] { remote_address_1_comboBox, remote_address_2_comboBox, remote_address_3_comboBox, remote_address_4_comboBox };
                            ComboBox[] remote_comboBoxes_values = new[] { remote_value_1_comboBox, remote_value_2_comboBox, remote_value_3_comboBox, remote_value_4_comboBox };
                            ulong remote_address = 0, temp = 1;

                            for (int j = 0; j < 4; j++)
                            {
                                remote_address = 0;
                                temp = 1;

                                // Walking from the last byte with a factor that grows by 256 puts
                                // field [9+10j] in the lowest byte and [2+10j] in the highest;
                                // bytes 0,0,0,0,0,0,1,2 give 0x102.
                                for (int i = 7; i >= 0; i--)
                                {
                                    remote_address += temp * ulong.Parse(array[(1 + j * 10) + 1 + i]);
                                    temp *= 256;
                                }

                                // "X1" means at least one digit, so 0x102 shows as "102" without
                                // leading zeros.
                                remote_comboBoxes_address[j].Text = remote_address.ToString("X1");

                                UInt16 remote_value = Convert.ToUInt16(array[(1 + j * 10) + 9]);
                                bool remote_value_found = false;

                                // The first matching entry of remote_values_map selects that item;
                                // if none matches, the value is shown as four hex digits, so 300
                                // shows as "012C".
                                for (int i = 0; i < remote_values_map.Length; i++)
                                {
                                    if (remote_value == remote_values_map[i])
                                    {
                                        remote_comboBoxes_values[j].SelectedIndex = i;
                                        remote_value_found = true;
                                        break;
                                    }
                                }

                                if (!remote_value_found)
                                {
                                    remote_comboBoxes_values[j].Text = Convert.ToUInt16(array[(1 + j * 10) + 9]).ToString("X4");
                                }
                            }

                            // Called once, after all four slots have been filled.
                            sync_remote_value_entries();

                            remote_received = true;
                        }
                    }
                    else if (runlevel == Constants.runlevel_saving)
                    {
                        save_file_string.AppendLine(command + ":" + dpm72_calculate_checksum(payload, 0, false) + ";" + payload);
                    }
                    break;

                case "actual_mode": // 8
                    array = payload.Split(new char[] { ';' });
                    // Only a single-field reply is used; it selects the same mode in both combo
                    // boxes.
                    if (array.Length == 1)
                    {
                        dip_mode = Convert.ToUInt16(array[0]);
                        mode_comboBox.SelectedIndex = dip_mode;
                        mode_comboBox2.SelectedIndex = dip_mode;
                    }

                    break;

                case "screen": // 9
                    {
                        int x = 0;
                        int y = 0;
                        int pixels = 0;
                        // The payload is run-length coded in groups of four hex digits: two give a
                        // count of pixel pairs, then one grey level for each pixel of the pair.
                        Bitmap target = new Bitmap(192, 160);

                        try
                        {
                            int i = 0;
                            // Decoding stops at the end of the payload or at the first character
                            // that is not in hex_chars; an empty payload or a short last group
                            // throws and ends up in the catch below.
                            while (hex_chars.Contains(payload[i]))
                            {
                                pixels = Byte.Parse(payload.Substring(i, 2), System.Globalization.NumberStyles.HexNumber);
                                // Multiplying by 17 spreads a 0–15 level over 0–255: 0xF gives 255
                                // and 0xA gives 170, so "03A5" paints six pixels alternating 170
                                // and 85.
                                byte gray1 = (byte)(Byte.Parse(payload.Substring(i + 2, 1), System.Globalization.NumberStyles.HexNumber) * 17);
                                byte gray2 = (byte)(Byte.Parse(payload.Substring(i + 3, 1), System.Globalization.NumberStyles.HexNumber) * 17);

                                // A count of 00 paints nothing, and the group is just skipped.
                                for (; pixels != 0; pixels--)
                                {
                                    target.SetPixel(x, y, Color.FromArgb(gray1, gray1, gray1));
                                    target.SetPixel(x + 1, y, Color.FromArgb(gray2, gray2, gray2));

                                    x += 2;

                                    if (x >= 192)
                                    {
                                        x = 0;
                                        y++;

                                        // Past the last row, drawing starts again at the top left,
                                        // so surplus data overwrites the image instead of
                                        // throwing.
                                        if (y >= 160)
                                        {
                                            y = 0;
                                            x = 0;
                                        }
                                    }
                                }

                                i += 4;
                                if (i >= payload.Length) break;
                            }

                            // All three boxes share the one new bitmap; the old image is disposed
                            // only after every box has let go of it.
                            Image previous = screen_pictureBox1.Image;
                            screen_pictureBox1.Image = target;
                            screen_pictureBox2.Image = target;
                            style_pictureBox.Image = target;
                            if (previous != null) previous.Dispose();
                        }
                        catch
                        {
                            // On a decoding error the new bitmap is freed and the boxes keep
                            // showing the previous screen.
                            target.Dispose();
                        }
                    }
                    break;

                case "measure_log": //10
                    array = payload.Split(new char[] { ';' });
                    // The time is updated for every measure_log reply, including ones that are
                    // ignored below.
                    History_time = DateTime.Now;

                    if (multilog_checkBox.Checked == true)
                    {
                        // In multilog mode 2 to 5 fields are used: field [0] is X and each further
                        // field goes to the series with the same number, so "12;1.5;2.0" adds (12,
                        // 1.5) to series 1 and (12, 2.0) to series 2.
                        if ((array.Length < 6) && (array.Length > 1))
                        {
                            CultureInfo uk = new CultureInfo("en", false);

                            for (int i = 1; i < array.Length; i++)
                                try
                                {
                                    history_chart.Series[i].Points.AddXY(Convert.ToInt32(array[0], uk), Convert.ToDouble(array[i], uk));
                                }
                                catch
                                {
                                    // Stopping the read timer while the message box is open keeps
                                    // its ticks from processing more replies until the box is
                                    // closed.
                                    serial_read_timer.Enabled = false;
                                    System.Windows.Forms.MessageBox.Show("Unable to Convert: " + array[0] + ";" + array[i] + " (" + i + ")");
                                    serial_read_timer.Enabled = true;
                                    abort_do_receive = true;
                                }

                            // NaN returns the Y-axis maximum to automatic scaling, so the axis
                            // grows with the new points.
                            history_chart.ChartAreas[0].AxisY.Maximum = Double.NaN;
                        }
                    }
                    else
                    {
                        // Single-log mode needs exactly four fields: X, minimum, maximum and
                        // average; the Min/Max series gets two Y values for one X.
                        if (array.Length == 4)
                        {

                            CultureInfo uk = new CultureInfo("en", false);

                            try
                            {
                                history_chart.Series.FindByName("Min/Max").Points.AddXY(Convert.ToInt32(array[0], uk), Convert.ToDouble(array[1], uk), Convert.ToDouble(array[2], uk));
                                history_chart.Series.FindByName("Average1").Points.AddXY(Convert.ToInt32(array[0], uk), Convert.ToDouble(array[3], uk));

                                // The axis is rescaled only when minimum or maximum is non-zero,
                                // so an all-zero sample keeps the current axis.
                                if ((Convert.ToDouble(array[1], uk) != 0) || (Convert.ToDouble(array[2], uk) != 0))
                                    history_chart.ChartAreas[0].AxisY.Maximum = Double.NaN;
                            }
                            catch
                            {
                                serial_read_timer.Enabled = false;
                                System.Windows.Forms.MessageBox.Show("Unable to Convert: " + array[0] + ";" + array[1] + ";" + array[2] + ";" + array[3]);
                                serial_read_timer.Enabled = true;
                                abort_do_receive = true;
                            }
                        }
                    }
                    break;

                case "wave_sample": //11
                    array = payload.Split(new char[] { ';' });
                    if (array.Length == 3)
                    {
                        CultureInfo uk = new CultureInfo("en", false);
                        // Sample index 0 clears all four series, so each wave starts empty; values
                        // are scaled from 0–65535 to 0–200, and 32768 gives about 100.0.
                        if (Convert.ToInt32(array[0]) == 0)
                        {
                            backend.wave_sample_chart.Series.FindByName("Voltage").Points.Clear();
                            backend.wave_sample_chart.Series.FindByName("Current").Points.Clear();
                            backend.wave_sample_chart2.Series.FindByName("Voltage").Points.Clear();
                            backend.wave_sample_chart2.Series.FindByName("Current").Points.Clear();
                        }

                        backend.wave_sample_chart.Series.FindByName("Voltage").Points.AddXY(Convert.ToInt32(array[0], uk), (Convert.ToDouble(array[1], uk) / 65535.0) * 200);
                        backend.wave_sample_chart.Series.FindByName("Current").Points.AddXY(Convert.ToInt32(array[0], uk), (Convert.ToDouble(array[2], uk) / 65535.0) * 200);
                        backend.wave_sample_chart2.Series.FindByName("Voltage").Points.AddXY(Convert.ToInt32(array[0], uk), (Convert.ToDouble(array[1], uk) / 65535.0) * 200);
                        backend.wave_sample_chart2.Series.FindByName("Current").Points.AddXY(Convert.ToInt32(array[0], uk), (Convert.ToDouble(array[2], uk) / 65535.0) * 200);

                        // Clearing pending_command after each sample lets the final check show
                        // transmit_ok.
                        pending_command = "";
                    }
                    else
                    {
                        // Any reply without three fields is taken as the end of the wave: the
                        // button colour and the status text are reset.
                        backend.wave_sample_button.BackColor = Color.Transparent;
                        set_status("", WarningLevel.Info);
                    }
                    break;

                case "block_display": //12
                    // Acknowledged without any handling; it only reaches the checks after the
                    // switch.
                    break;

                case "calibration_values": //13
                    array = payload.Split(new char[] { ';' });
                    // Exactly 33 fields: [0] autorange, then two channel blocks starting at 1 and
                    // 17, each with r, range index, six z/v pairs, the ADC text and the measured
                    // text.
                    if (array.Length == 33)
                    {
                        backend.autorange_checkBox.Checked = array[0] == "1";
                        backend.calibration_numericUpDown_r0.Value = Convert.ToInt32(array[1]);
                        backend.measure_range_comboBox0.SelectedIndex = Convert.ToInt32(array[2]);
                        // The six labels show r divided by 1, 2, 4, 8, 16 and 32: r = 3200 gives
                        // 3200, 1600, 800, 400, 200 and 100.
                        backend.label_range_01.Text = "0: " + Convert.ToString(backend.calibration_numericUpDown_r0.Value / 1);
                        backend.label_range_02.Text = "1: " + Convert.ToString(backend.calibration_numericUpDown_r0.Value / 2);
                        backend.label_range_03.Text = "2: " + Convert.ToString(backend.calibration_numericUpDown_r0.Value / 4);
                        backend.label_range_04.Text = "3: " + Convert.ToString(backend.calibration_numericUpDown_r0.Value / 8);
                        backend.label_range_05.Text = "4: " + Convert.ToString(backend.calibration_numericUpDown_r0.Value / 16);
                        backend.label_range_06.Text = "5: " + Convert.ToString(backend.calibration_numericUpDown_r0.Value / 32);
                        backend.calibration_numericUpDown_z01.Value = Convert.ToInt32(array[3]);
                        backend.calibration_numericUpDown_v01.Value = Convert.ToInt32(array[4]);
                        backend.calibration_numericUpDown_z02.Value = Convert.ToInt32(array[5]);
                        backend.calibration_numericUpDown_v02.Value = Convert.ToInt32(array[6]);
                        backend.calibration_numericUpDown_z03.Value = Convert.ToInt32(array[7]);
                        backend.calibration_numericUpDown_v03.Value = Convert.ToInt32(array[8]);
                        backend.calibration_numericUpDown_z04.Value = Convert.ToInt32(array[9]);
                        backend.calibration_numericUpDown_v04.Value = Convert.ToInt32(array[10]);
                        backend.calibration_numericUpDown_z05.Value = Convert.ToInt32(array[11]);
                        backend.calibration_numericUpDown_v05.Value = Convert.ToInt32(array[12]);
                        backend.calibration_numericUpDown_z06.Value = Convert.ToInt32(array[13]);
                        backend.calibration_numericUpDown_v06.Value = Convert.ToInt32(array[14]);
                        backend.adc_value_0_label.Text = array[15];
                        backend.measure_value_0_label.Text = array[16];
                        backend.calibration_numericUpDown_r1.Value = Convert.ToInt32(array[17]);
                        backend.measure_range_comboBox1.SelectedIndex = Convert.ToInt32(array[18]);
                        backend.label_range_11.Text = "0: " + Convert.ToString(backend.calibration_numericUpDown_r1.Value / 1);
                        backend.label_range_12.Text = "1: " + Convert.ToString(backend.calibration_numericUpDown_r1.Value / 2);
                        backend.label_range_13.Text = "2: " + Convert.ToString(backend.calibration_numericUpDown_r1.Value / 4);
                        backend.label_range_14.Text = "3: " + Convert.ToString(backend.calibration_numericUpDown_r1.Value / 8);
                        backend.label_range_15.Text = "4: " + Convert.ToString(backend.calibration_numericUpDown_r1.Value / 16);
                        backend.label_range_16.Text = "5: " + Convert.ToString(backend.calibration_numericUpDown_r1.Value / 32);
                        backend.calibration_numericUpDown_z11.Value = Convert.ToInt32(array[19]);
                        backend.calibration_numericUpDown_v11.Value = Convert.ToInt32(array[20]);
                        backend.calibration_numericUpDown_z12.Value = Convert.ToInt32(array[21]);
                        backend.calibration_numericUpDown_v12.Value = Convert.ToInt32(array[22]);
                        backend.calibration_numericUpDown_z13.Value = Convert.ToInt32(array[23]);
                        backend.calibration_numericUpDown_v13.Value = Convert.ToInt32(array[24]);
                        backend.calibration_numericUpDown_z14.Value = Convert.ToInt32(array[25]);
                        backend.calibration_numericUpDown_v14.Value = Convert.ToInt32(array[26]);
                        backend.calibration_numericUpDown_z15.Value = Convert.ToInt32(array[27]);
                        backend.calibration_numericUpDown_v15.Value = Convert.ToInt32(array[28]);
                        backend.calibration_numericUpDown_z16.Value = Convert.ToInt32(array[29]);
                        backend.calibration_numericUpDown_v16.Value = Convert.ToInt32(array[30]);
                        backend.adc_value_1_label.Text = array[31];
                        backend.measure_value_1_label.Text = array[32];

                        backend.read_button.BackColor = Color.Transparent;
                    }
                    break;

                case "linearization": // 14
                    if (runlevel == Constants.runlevel_connected)
                    {
                        array = payload.Split(new char[] { ';' });

                        // The axis range follows the scale controls for every linearization reply,
                        // even one with a wrong field count.
                        linearization_chart1.ChartAreas[0].AxisX.Minimum = Convert.ToDouble(scale_base_numericUpDown.Value);
                        linearization_chart1.ChartAreas[0].AxisX.Maximum = Convert.ToDouble(scale_top_numericUpDown.Value);

                        // 73 fields are the divider in field [0] plus 36 byte pairs. Only the low
                        // nibble of the divider is used.
                        if (array.Length == 73)
                        {
                            linearization_divider = Convert.ToUInt16(Convert.ToInt32(array[0]) & 0xF);

                            // Point i reads fields [2i+1] and [2i+2]; with 36 pairs the last point
                            // reads [71] and [72].
                            for (int i = 0; i < DPM72_NUMBER_OF_LINEARIZATION_POINTS; i++)
                            {
                                dpm72_linearization_array[i, 0] = Convert.ToByte(array[i * 2 + 1]);
                                dpm72_linearization_array[i, 1] = Convert.ToByte(array[i * 2 + 2]);
                            }

                            // The divider, 0 to 15, is used as an index, so it must be an item of
                            // the combo box.
                            linearizationdivider_comboBox.SelectedIndex = linearization_divider;
                        }

                        // The grid is rebuilt and sorted by input value even when the field count
                        // was wrong, from whatever the array then holds.
                        reset_linearization_datagrid();
                        linearization_dataGridView1.Sort(this.linearization_dataGridView1.Columns["datagrid_input_value"], ListSortDirection.Ascending);
                    }
                    else if (runlevel == Constants.runlevel_saving)
                    {
                        save_file_string.AppendLine(command + ":" + dpm72_calculate_checksum(payload, 0, false) + ";" + payload);
                    }
                    break;

                case "com_config": //15
                    // Split before the runlevel check, but used only in the connected state.
                    array = payload.Split(new char[] { ';' });
                    if (runlevel == Constants.runlevel_connected)
                    {
                        // communication_type decides which layout is parsed; USB parses nothing,
                        // yet com_config_received is still set below.
                        switch (communication_type)
                        {
                            case Constants.communication_type_rs485:
                                if (array.Length == 7)
                                {
                                    // RS485 needs exactly seven fields: [0] non-zero means master,
                                    // [1] display flags in bits 0–3, [2] baud rate, [3] bit
                                    // configuration index, [4] master delay, [5] slave address,
                                    // [6] byte order.
                                    modbus_master_radioButton.Checked = array[0] != "0";
                                    modbus_slave_radioButton.Checked = !modbus_master_radioButton.Checked;

                                    show_network_status_checkBox.Checked = ((Convert.ToInt16(array[1]) & 0x1) != 0);
                                    show_xbee_role_checkBox.Checked = ((Convert.ToInt16(array[1]) & 0x2) != 0);
                                    show_xbee_channel_checkBox.Checked = ((Convert.ToInt16(array[1]) & 0x4) != 0);
                                    show_remote_values_indicator_checkBox.Checked = ((Convert.ToInt16(array[1]) & 0x8) != 0);

                                    modbus_baudrate_numericUpDown.Value = Convert.ToUInt32(array[2]);

                                    modbus_bitconfig_comboBox.SelectedIndex = Convert.ToUInt16(array[3]);

                                    modbus_master_delay_numericUpDown.Value = Convert.ToByte(array[4]);

                                    modbus_slave_numericUpDown.Value = Convert.ToByte(array[5]);

                                    // Bit 0 is inverted while bits 1 and 2 are direct: field [6] 6
                                    // checks all three swap boxes.
                                    swap_byte_checkBox.Checked = (Convert.ToInt16(array[6]) & 0x1) == 0;
                                    swap_word16_checkBox.Checked = ((Convert.ToInt16(array[6]) & 0x2) != 0);
                                    swap_word32_checkBox.Checked = ((Convert.ToInt16(array[6]) & 0x4) != 0);

                                }

                                break;
                            case Constants.communication_type_XBEE:
                                // XBee needs exactly 27 fields; [2] holds the display flags and
                                // [3]..[10] the PAN id bytes.
                                if (array.Length == 27)
                                {
                                    // Field [0] holds the status flags tested below. Field [1] "0"
                                    // means router, "2" dynamic (as written); any other value means
                                    // coordinator.
                                    byte settings1 = Convert.ToByte(array[0]);
                                    if (array[1] == "0")
                                    {
                                        xbee_router_radioButton.Checked = true;
                                    }
                                    else if (array[1] == "2")
                                    {
                                        xbee_dynamic_radioButton.Checked = true;
                                    }
                                    else
                                    {
                                        xbee_coordinator_radioButton.Checked = true;
                                    }

                                    show_network_status_checkBox.Checked = ((Convert.ToInt16(array[2]) & 0x1) != 0);
                                    show_xbee_role_checkBox.Checked = ((Convert.ToInt16(array[2]) & 0x2) != 0);
                                    show_xbee_channel_checkBox.Checked = ((Convert.ToInt16(array[2]) & 0x4) != 0);
                                    show_remote_values_indicator_checkBox.Checked = ((Convert.ToInt16(array[2]) & 0x8) != 0);

                                    pan_id_textBox.Text = "";
                                    for (int i = 0; i < 8; i++)
                                    {
                                        pan_id_textBox.Text += Convert.ToByte(array[3 + i]).ToString("X2");
                                    }
                                    // The bytes are joined as hex and leading zeros are trimmed:
                                    // 0,0,0,0,0,0,0x12,0x34 gives "1234", and all zeros give an
                                    // empty box.
                                    pan_id_textBox.Text = pan_id_textBox.Text.TrimStart('0');

                                    bool is_disconnected_test = (settings1 & 0x01) != 0x00;
                                    bool is_pan_id_invalid = (settings1 & 0x02) != 0x00;
                                    bool is_key_invalid = (settings1 & 0x04) != 0x00;
                                    bool is_config_mode = (settings1 & 0x08) != 0x00;

                                    // The flags are checked in this order and only the first match
                                    // acts; the disconnected test asks whether to copy the
                                    // settings, and then always switches to the connect tab and
                                    // disconnects.
                                    if (is_disconnected_test)
                                    {
                                        if (System.Windows.Forms.MessageBox.Show(Resources.Texts.xbee_disconnected_copy_settings, Resources.Texts.xbee_disconnected, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                                        {
                                            xbee_pan_id = pan_id_textBox.Text;
                                            // The key is copied only when the key box is not
                                            // empty, so an empty box keeps the previous xbee_key.
                                            if (link_key_textBox.Text != "") xbee_key = link_key_textBox.Text;
                                            update_communication_controls();
                                        }
                                        tabs.SelectedTab = connect_tabpage;
                                        disconnect(true);
                                        refresh_button.Focus();
                                    }
                                    else if (is_pan_id_invalid)
                                    {
                                        set_status(Resources.Texts.xbee_com_config_pan_id_empty_error, WarningLevel.Error);
                                    }
                                    else if (is_key_invalid)
                                    {
                                        set_status(Resources.Texts.xbee_com_config_key_empty_error, WarningLevel.Error);
                                    }
                                    else if (xbee_pan_id == Constants.xbee_pan_id_string && xbee_key == Constants.xbee_key_string)
                                    {
                                        set_status(Resources.Texts.xbee_com_config_is_config_mode_warning, WarningLevel.Warning);
                                    }
                                    else if (is_config_mode)
                                    {
                                        set_status(Resources.Texts.xbee_com_config_is_config_mode_error, WarningLevel.Error);
                                    }
                                }

                                break;
                            case Constants.communication_type_USB:
                                break;
                        }
                        
                        // Set for every connected com_config reply, whatever its field count or
                        // communication type.
                        com_config_received = true;
                    }
                    else if (runlevel == Constants.runlevel_saving)
                    {
                        save_file_string.AppendLine(command + ":" + dpm72_calculate_checksum(payload, 0, false) + ";" + payload);
                    }
                    break;

                case "cnt_config": // 16
                    if (runlevel == Constants.runlevel_connected)
                    {
                        array = payload.Split(new char[] { ';' });
                        // Exactly 47 fields: [0] pulse counter type, [1]..[6] two triples of
                        // polarity, high and low trigger, then four blocks of ten from [7]: type,
                        // threshold map, one unread field, and eight value bytes.
                        if (array.Length == 47)
                        {
                            ComboBox[] remote_comboBoxes_counter = new[] { counter_type_comboBox_1, counter_type_comboBox_2, counter_type_comboBox_3, counter_type_comboBox_4 };
                            NumericUpDown[] remote_numericUpDowns_counter_threshold = new[] { counter_reset_numericUpDown_1, counter_reset_numericUpDown_2, counter_reset_numericUpDown_3, counter_reset_numericUpDown_4 };
                            Button[] remote_counter_cfg_buttons = new[] { counter_cfg_button1, counter_cfg_button2, counter_cfg_button3, counter_cfg_button4 };
                            ComboBox[] pulse_counter_trigger_comboBoxes = new[] { polarity_comboBox_1, polarity_comboBox_2 };
                            NumericUpDown[] pulse_counter_low_trigger_numericUpDowns = new[] { low_trigger_numericUpDown_1, low_trigger_numericUpDown_2 };
                            NumericUpDown[] pulse_counter_hi_trigger_numericUpDowns = new[] { hi_trigger_numericUpDown_1, hi_trigger_numericUpDown_2 };
                            pulse_counter_type_comboBox.SelectedIndex = Convert.ToByte(array[0]);

                            for (int i = 0; i < 2; i++)
                            {
                                pulse_counter_trigger_comboBoxes[i].SelectedIndex = Convert.ToByte(array[1 + i * 3]);
                                // Trigger levels arrive in tenths as signed 16-bit values: 125
                                // gives 12.5 and -30 gives -3.0.
                                pulse_counter_hi_trigger_numericUpDowns[i].Value = (Decimal)(Convert.ToInt16(array[1 + i * 3 + 1]) / 10.0);
                                pulse_counter_low_trigger_numericUpDowns[i].Value = (Decimal)(Convert.ToInt16(array[1 + i * 3 + 2]) / 10.0);
                            }

                            for (int i = 0; i < 4; i++)
                            {
                                remote_comboBoxes_counter[i].SelectedIndex = Convert.ToByte(array[7 + i * 10]);

                                byte[] value_bytes = new byte[8];
                                for (int j = 0; j < 8; j++)
                                {
                                    value_bytes[j] = Convert.ToByte(array[7 + i * 10 + j + 2]);
                                }
                                // BitConverter uses the machine's byte order, little-endian on
                                // common PCs, so bytes 0x10 and seven zeros give 16.
                                remote_numericUpDowns_counter_threshold[i].Value = BitConverter.ToInt64(value_bytes, 0);
                            
                                // Type 3 falls through to type 4, so both divide the value by 5
                                // (500 gives 100); other types keep it.
                                switch (remote_comboBoxes_counter[i].SelectedIndex)
                                {
                                    case 3:

                                    case 4:
                                        remote_numericUpDowns_counter_threshold[i].Value = remote_numericUpDowns_counter_threshold[i].Value / 5; 
                                        break;
                                    default: break;
                                }

                                // The backup holds the value after that division.
                                counter_resets_backup[i] = remote_numericUpDowns_counter_threshold[i].Value;

                                counter_config_threshold_maps[i] = Convert.ToUInt16(array[7 + i * 10 + 1]);

                                // A threshold map of 0 is stored as 65535.
                                if (counter_config_threshold_maps[i] == 0) counter_config_threshold_maps[i] = 65535;
                            }
                            counter_received = true;
                        }
                    }
                    else if (runlevel == Constants.runlevel_saving)
                    {
                        save_file_string.AppendLine(command + ":" + dpm72_calculate_checksum(payload, 0, false) + ";" + payload);
                    }
                    break;

                case "switchmap": //17
                    if (runlevel == Constants.runlevel_connected)
                    {
                        array = payload.Split(new char[] { ';' });
                        // Exactly 33 fields: [0] is not read, then 16 pairs of command and bit
                        // shift; all 16 are stored, and only entries 8 to 15 appear in the eight
                        // controls.
                        if (array.Length == 33)
                        {
                            ComboBox[] switch_comboboxes = new[] { switch_comboBox_1, switch_comboBox_2, switch_comboBox_3, switch_comboBox_4, switch_comboBox_5, switch_comboBox_6, switch_comboBox_7, switch_comboBox_8 };
                            NumericUpDown[] switch_numerics = new[] { switch_bitshift_numericUpDown_1, switch_bitshift_numericUpDown_2, switch_bitshift_numericUpDown_3, switch_bitshift_numericUpDown_4, switch_bitshift_numericUpDown_5, switch_bitshift_numericUpDown_6, switch_bitshift_numericUpDown_7, switch_bitshift_numericUpDown_8 };

                            for (int i = 0; i < 16; i++)
                            {
                                switchmap_commands[i] = Convert.ToByte(array[(i * 2) + 1]);
                                switchmap_bitshifts[i] = Convert.ToByte(array[(i * 2) + 2]);
                                if (i > 7)
                                {
                                    // A command not in switchmap_selectable_numbers clears the
                                    // selection, while its bit shift is still shown.
                                    if (switchmap_selectable_numbers.Contains(switchmap_commands[i]))
                                    {
                                        switch_comboboxes[i - 8].SelectedIndex = Array.IndexOf(switchmap_selectable_numbers, switchmap_commands[i]);
                                    }
                                    else
                                    {
                                        switch_comboboxes[i - 8].SelectedIndex = -1;
                                    }
                                    switch_numerics[i - 8].Value = switchmap_bitshifts[i];
                                }
                            }

                            switchmap_received = true;
                        }
                    }
                    else if (runlevel == Constants.runlevel_saving)
                    {
                        save_file_string.AppendLine(command + ":" + dpm72_calculate_checksum(payload, 0, false) + ";" + payload);
                    }
                    break;

                case "modbus_master": //18
                    if (runlevel == Constants.runlevel_connected)
                    {
                        array = payload.Split(new char[] { ';' });
                        // Exactly six fields: index, device address, action byte, register, data
                        // type and byte-order bits.
                        if (array.Length == 6)
                        {
                            byte index = Convert.ToByte(array[0]);
                            UInt16 device_address = Convert.ToUInt16(array[1]);
                            byte action_byte = Convert.ToByte(array[2]);
                            byte action1 = (byte)(action_byte & 1);
                            byte regtype = (byte)((action_byte & 2) >> 1);
                            byte action3 = (byte)(action_byte >> 4);
                            // Bit 0 of the action byte counts 5, the upper nibble is added, and
                            // bit 1 is the register type: 0x23 gives action 7 and regtype 1.
                            byte action = (byte)(action1 * 5 + action3);
                            UInt16 register = Convert.ToUInt16(array[3]);
                            byte datatype = Convert.ToByte(array[4]);
                            byte bit_config = Convert.ToByte(array[5]);
                            // Bit 0 is inverted here too, as in the RS485 byte order above.
                            bool shuffle_bytes = ((bit_config & 0x01) == 0);
                            bool shuffle_word16 = ((bit_config & 0x02) != 0);
                            bool shuffle_word32 = ((bit_config & 0x04) != 0);

                            // Index 0 empties the table, so a full read of all entries starts with
                            // no rows.
                            if (index == 0)
                            {
                                modbus_master_dataSet.Tables["remote_values"].Rows.Clear();
                            }

                            bool found = false;
                            // Every row whose index matches is overwritten.
                            foreach (System.Data.DataRow row in modbus_master_dataSet.Tables["remote_values"].Rows)
                            {
                                if (Convert.ToByte(row["modbus_remote_value_index"]) == index)
                                {
                                    row["modbus_remote_value_device_address"] = device_address;
                                    row["modbus_remote_value_action"] = action;
                                    row["modbus_remote_value_regtype"] = regtype;
                                    row["modbus_remote_value_address"] = register;
                                    row["modbus_remote_value_datatype"] = datatype;
                                    row["modbus_remote_value_shuffle_bytes"] = shuffle_bytes;
                                    row["modbus_remote_value_shuffle_word16"] = shuffle_word16;
                                    row["modbus_remote_value_shuffle_word32"] = shuffle_word32;

                                    found = true;
                                }
                            }

                            // A device address of 0 never adds a row; a new row gets the current
                            // row count as its index, not the received index, so if index 1 was
                            // skipped, index 2 is stored as 1.
                            if ((device_address != 0) && (!found))
                            {
                                System.Data.DataRow remote_row = modbus_master_dataSet.Tables["remote_values"].NewRow();
                                remote_row["modbus_remote_value_index"] = modbus_master_dataSet.Tables["remote_values"].Rows.Count;
                                remote_row["modbus_remote_value_device_address"] = device_address;
                                remote_row["modbus_remote_value_action"] = action;
                                remote_row["modbus_remote_value_regtype"] = regtype;
                                remote_row["modbus_remote_value_address"] = register;
                                remote_row["modbus_remote_value_datatype"] = datatype;
                                remote_row["modbus_remote_value_shuffle_bytes"] = shuffle_bytes;
                                remote_row["modbus_remote_value_shuffle_word16"] = shuffle_word16;
                                remote_row["modbus_remote_value_shuffle_word32"] = shuffle_word32;

                                // Mono's grid takes a first row added before its new row for one the user
                                // added there (and adds it again on the next click): hide the new row meanwhile.
                                modbus_master_dataGridView.AllowUserToAddRows = false;
                                modbus_master_dataSet.Tables["remote_values"].Rows.Add(remote_row);
                                modbus_master_dataGridView.AllowUserToAddRows = true;
                            }

                            modbus_master_received = true;
                        }
                    }
                    else if (runlevel == Constants.runlevel_saving)
                    {
                        save_file_string.AppendLine(command + ":" + dpm72_calculate_checksum(payload, 0, false) + ";" + payload);
                    }
                    break;

                default:
                    break;

            }

            // Checked after every command: a payload starting with "0;Flash error!" aborts the
            // queue and returns before transmit_ok and start_action.
            if (payload.StartsWith("0;Flash error!"))
            {
                abort_queue();
                set_status(Resources.Texts.flash_error, WarningLevel.Warning);
                abort_do_receive = true;
                return;
            }

            // transmit_ok appears only when the reply is not the pending command and no case
            // reported an error; the pcb_modes reply for mode 7 leaves the status unchanged.
            if ((pending_command != command) && !(abort_do_receive))
            {
                set_status(Resources.Texts.transmit_ok, WarningLevel.Info);
            }

            // Reached even when a case set abort_do_receive, so the next action still starts after
            // a reported error.
            start_action();


       }
    }
}
