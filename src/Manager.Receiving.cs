/*
 * Finds devices on the serial ports, reads and routes their replies, and prepares splash images
 * for upload. refresh_ports fills the command queue table and starts a search timer.
 * serial_read_timer_Tick then cuts the ring buffer into carriage-return lines for USB and RS485,
 * or into XBee API frames. Those frames pass through receive_xbee_frame and, for received packets,
 * receive_slavecom_frame before reaching receive_command. Replies update rows of the "queue" table
 * through their result, sent, transmitted, acknowledged and awaited_results columns.
 * compress_splash must run before export_splash, which reads image_buffer and splash_size.
 */
using System;
using System.IO.Ports;
using System.Text;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using FenreNo.Resources;
using System.Windows.Forms.DataVisualization.Charting;

namespace FenreNo
{
    public partial class Manager : Form
    {
        #region Version comparison
        /// <summary>
        /// Compares the two dot-separated strings part by part, for as many parts as the minimum
        /// has, and the first part that differs decides. Two numeric parts compare as integers; two
        /// non-numeric parts compare by ordinal, case-insensitive text. Examples: "2.10" against
        /// "2.9" gives true since 10 &gt; 9; "1.2.3" against "1.2" gives true because extra current
        /// parts are never looked at; "2" against "2.0" gives false.
        /// </summary>
        private bool IsFirmwareVersionMinimum(string minimumVersion, string currentFirmwareVersion)
        {
            string[] currentVersion = currentFirmwareVersion.Split('.');
            string[] desiredMinimumVersion = minimumVersion.Split('.');
            for (int i = 0; i < desiredMinimumVersion.Length; ++i)
            {
                // A current version with fewer parts than the minimum fails at once, even when the
                // missing part would be zero.
                if (currentVersion.Length <= i)
                {
                    return false;
                }

                int a, b;
                bool aIsNumeric = int.TryParse(currentVersion[i], out a);
                bool bIsNumeric = int.TryParse(desiredMinimumVersion[i], out b);
                // When the current part is numeric and the minimum part is not, neither branch
                // runs and the part counts as equal.
                if (aIsNumeric && bIsNumeric)
                {
                    if (a != b)
                    {
                        return a > b;
                    }
                }
                else if (!aIsNumeric)
                {
                    // A non-numeric current part against a numeric minimum part always counts as
                    // lower.
                    if (bIsNumeric)
                    {
                        return false;
                    }
                    int result = string.Compare(currentVersion[i], desiredMinimumVersion[i], StringComparison.OrdinalIgnoreCase);
                    if (result != 0)
                    {
                        return result > 0;
                    }
                }
            }
            // Every compared part was equal, so the minimum is met.
            return true;
        }
        #endregion

        #region Communication methods

        #region Open device

        /// <summary>
        /// Clears all state from earlier connections and starts a fresh device search on every
        /// serial port present. The search is driven by timers. For USB and RS485 it runs at
        /// runlevel 4; for XBee it starts at runlevel 1, which marks an XBee search as active.
        /// </summary>
        private void refresh_ports()
        {
            disconnect(true);
            // The found flags, device name, port name and XBee port are reset so that nothing from
            // a previous search carries into the new one.
            serial_port_index = -1;
            dpm72_found_on_port = false;
            dpm72_found = false;
            dpm72_found_name = "";
            serialPort1.PortName = "none";
            xbee_port = "";
            // Queue rows from an earlier session are removed before the new identify or VR
            // commands are added below.
            backend.vallavia_dataset.Tables["queue"].Rows.Clear();
            backend.console_textBox.Clear();
            linearization1.Clear();
            linearization_chart1.Series["linearization"].Points.Clear();
            modbus_master_dataSet.Tables["remote_values"].Rows.Clear();

            if (serialPort1.IsOpen)
            {
                serialPort1.Close();
            }

            // GetPortNames gives a snapshot. With no ports the loops below add nothing, but the
            // runlevel and timer are still set.
            serial_ports = SerialPort.GetPortNames();

            devices_listView.Items.Clear();

            switch (communication_type)
            {
                case Constants.communication_type_USB:
                case Constants.communication_type_rs485:
                    {
                        for (int i = 0; i < serial_ports.Length; i++)
                        {
                            // Each port first appears with placeholder columns, in the column
                            // order fixed by AddDeviceToList.
                            AddDeviceToList(serial_ports[i], "-", "?", "?", "?", "?", "", "", "?");

                            // The connect button is enabled only if at least one port exists.
                            connect_button.Enabled = true;
                            // command_id is set back to 1 on every pass, before each port's
                            // commands are queued.
                            command_id = 1;
                            // The two identify commands for a port differ only in the ninth
                            // argument.
                            queue_command(0, 1, serial_ports[i], 0, "identify", '?', "", false, false, false, -1); // Controleer elke COM-poort 2 keer.
                            queue_command(0, 1, serial_ports[i], 0, "identify", '?', "", false, true, false, -1);
                        }
                        runlevel = Constants.runlevel_identify;

                        set_status(Texts.processing_ports, WarningLevel.Info, true);

                        // An interval of 1 ms lets the first tick follow almost at once.
                        USB_identify_timer.Interval = 1;
                        USB_identify_timer.Enabled = true;
                    }
                    break;
                case Constants.communication_type_XBEE:
                    {
                        for (int i = 0; i < serial_ports.Length; i++)
                        {
                            AddDeviceToList(serial_ports[i], "?", "?", "?", "?", "?", "", "", "?");

                            // Each port gets one VR query. receive_xbee_frame accepts the port
                            // whose reply carries a version listed in xbee_firmwares, but only
                            // while the runlevel set just below is still active.
                            queue_command(1, 1, serial_ports[i], 0, "VR", ' ', "", false, true, false, -1); // Controleer met elke COM-poort of er een XBee-module wordt gevonden.
                        }
                        runlevel = Constants.runlevel_xbee_port_enumeration;

                        set_status(Texts.search_xbee, WarningLevel.Info, true);

                        xbee_search_timer.Interval = 1;
                        xbee_search_timer.Enabled = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// Builds one row whose first column is the port, followed by eight subitems in a fixed
        /// order. receive_xbee_frame reads subitem 1 as the node address and subitem 2 as the
        /// status text, so this order must stay in step with those reads.
        /// </summary>
        private void AddDeviceToList(string comPort, string address, string status, string pcb, string name, string serial, string pcb_nr, string capability, string firmware)
        {
            ListViewItem item = new ListViewItem(comPort);
            item.SubItems.Add(address);
            item.SubItems.Add(status);
            item.SubItems.Add(pcb);
            item.SubItems.Add(name);
            item.SubItems.Add(serial);
            item.SubItems.Add(pcb_nr);
            item.SubItems.Add(capability);
            item.SubItems.Add(firmware);

            devices_listView.Items.Add(item);
        }

        #endregion

        #region Image transfer

        /// <summary>
        /// Scales the picture box image to 192×160, turns it into 16 grey levels and encodes it
        /// into image_buffer for export_splash. Each encoded byte holds two vertically adjacent
        /// pixels, the upper one in the high nibble. Bytes are produced column by column (x outer,
        /// y 0 to 79), so 192 × 80 = 15360 bytes go into the encoder. Runs of equal bytes become a
        /// count byte plus the value, and single bytes are gathered into literal blocks. The grey
        /// image replaces the shown one, so the preview matches the encoded data.
        /// </summary>
        private void compress_splash()
        {
            splash_used = false;

            int a;
            // Clearing the first 30722 bytes leaves the bytes after the new encoded data at zero
            // rather than holding data from an earlier image.
            for (a = 0; a < 30722; a++)
            {
                image_buffer[a] = 0;
            }

            Bitmap bitmap = new Bitmap(splash_pictureBox.Image, 192, 160);
            int x, y;
            byte pixel = 0;
            byte pixel_previous = 0;
            int buffer_write_pos = 0;
            // Holds the number of repeats of the pending byte beyond its first. It starts at -1 so
            // that the first pixel pair brings it to 0.
            int previous_control_byte_pos = -1;
            // Position of the control byte of the literal block that is currently open; it is only
            // meaningful while prev_waarde_nul is true.
            int previous_control_byte_value_pos = 0;
            byte value;
            bool prev_waarde_nul = false;

            for (x = 0; x < 192; x++)
            {
                for (y = 0; y < 80; y++)
                {
                    pixel_previous = pixel;

                    // GetBrightness gives 0 to 1. Times 15 and truncated, it becomes a level from
                    // 0 to 15, and times 17 both nibbles equal that level. Example: brightness 0.5
                    // gives level 7, so value 119 = 0x77 and the upper pixel contributes 0x70; a
                    // white lower pixel gives level 15 and value 255, adding low nibble 0x0F to
                    // make the byte 0x7F.
                    value = (byte)((((int)(bitmap.GetPixel(x, y * 2).GetBrightness() * 15)) * 17));
                    Color pixel_color = Color.FromArgb(value, value, value);
                    // The quantized grey is written back into the bitmap that later becomes the
                    // preview.
                    bitmap.SetPixel(x, y * 2, pixel_color);
                    pixel = (byte)(value & 0xF0);

                    value = (byte)((((int)(bitmap.GetPixel(x, y * 2 + 1).GetBrightness() * 15)) * 17));
                    pixel_color = Color.FromArgb(value, value, value);
                    bitmap.SetPixel(x, y * 2 + 1, pixel_color);
                    pixel |= (byte)((value >> 4) & 0x0F);

                    // Without this, the first pair would be compared with the initial 0. If it
                    // differed, the run branch would write a count byte of 0 from the count of -1.
                    if ((x == 0) && (y == 0))
                        pixel_previous = pixel;

                    // The pending byte is flushed when a different byte arrives or once it has 127
                    // occurrences, which keeps a run's count byte within 2 to 127. Example: 127
                    // equal bytes followed by one more equal byte give a run of 127, and the new
                    // byte starts the next pending run.
                    if ((pixel != pixel_previous) || (previous_control_byte_pos == 126))
                    {
                        // A pending byte seen more than once is written as count + 1 followed by
                        // the value; a count of 4 (five occurrences) gives the control byte 5.
                        if (previous_control_byte_pos != 0)
                        {
                            image_buffer[buffer_write_pos] = (byte)(previous_control_byte_pos + 1);
                            buffer_write_pos++;
                            image_buffer[buffer_write_pos] = pixel_previous;
                            previous_control_byte_pos = 0;
                            buffer_write_pos += 1;
                            prev_waarde_nul = false;
                        }
                        else
                        {
                            // A single byte joins the open literal block by lowering its control
                            // byte by one. That control byte holds 255 for one byte, 254 for two,
                            // and so on, until it reaches 127 after 129 bytes.
                            if (prev_waarde_nul && image_buffer[previous_control_byte_value_pos] != 127)
                            {
                                image_buffer[previous_control_byte_value_pos]--;
                                image_buffer[buffer_write_pos] = pixel_previous;
                                buffer_write_pos++;
                            }
                            else
                            {
                                // Otherwise a new literal block opens with control byte 255, and
                                // its position is kept for later decrements.
                                image_buffer[buffer_write_pos] = 255;
                                previous_control_byte_value_pos = buffer_write_pos;
                                buffer_write_pos += 1;
                                image_buffer[buffer_write_pos] = pixel_previous;
                                buffer_write_pos++;
                                prev_waarde_nul = true;
                            }
                        }
                    }
                    else
                    {
                        // Same byte again, so the pending value gains one more repeat.
                        previous_control_byte_pos++;
                    }
                }
            }

            // A last byte that does not repeat joins the open literal block, or starts one when
            // there is none or it is full.
            if (previous_control_byte_pos == 0)
            {
                if (prev_waarde_nul && image_buffer[previous_control_byte_value_pos] != 127)
                {
                    image_buffer[previous_control_byte_value_pos]--;
                }
                else
                {
                    image_buffer[buffer_write_pos] = 255;
                    buffer_write_pos++;
                }
                image_buffer[buffer_write_pos] = pixel;
                buffer_write_pos++;
            }

            // A pending run left at the end is written as count + 1 and value, and
            // buffer_write_pos stays on that value byte.
            if (previous_control_byte_pos != 0)
            {
                image_buffer[buffer_write_pos] = (byte)(previous_control_byte_pos + 1);
                buffer_write_pos++;
                image_buffer[buffer_write_pos] = pixel;
            }

            Image previous = splash_pictureBox.Image;
            splash_pictureBox.Image = bitmap;
            // The old image is disposed only after the new bitmap is shown in its place.
            previous.Dispose();
            // When the data ends in a run, buffer_write_pos sits on the last written byte rather
            // than past it, hence the added one.
            splash_size = buffer_write_pos + 1;
            // If the encoded data exceeds dpm72_picture_space, an error is shown and the upload
            // button is disabled; otherwise upload is enabled.
            if (buffer_write_pos > dpm72_picture_space)
            {
                set_status(string.Format(Texts.splash_image_failed + " {0:d} Bytes (max. 4096 Bytes)", splash_size), WarningLevel.Error, false);
                upload_image_button.Enabled = false;
                splash_used = true;
            }
            else
            {
                set_status(string.Format(Texts.splash_image_ok + " {0:d} Bytes (max. 4096 Bytes)", splash_size), WarningLevel.Info, false);
                upload_image_button.Enabled = true;
            }
            lighter_button.Enabled = true;
        }

        /// <summary>
        /// Queues the whole upload as a sequence of commands: a block_display with a 0% message,
        /// then one load_buffer_splash for each of the 16 pages, progress messages, and a closing
        /// "0;1" block_display. Each command receives write_to_file unchanged. page_adress and
        /// buffer_adress are fields, so the loop leaves page_adress at 16.
        /// </summary>
        private void export_splash(bool write_to_file)
        {
            queue_command(0, 1, serialPort1.PortName, connected_address, "block_display", ':', "1;1;Load splash: 0%", false, true, write_to_file, -1);

            for (page_adress = 0; page_adress < 16; page_adress++)
            {
                string characters;
                // A page that starts past splash_size gets only its number and no data.
                if ((page_adress * dpm72_transfer_buffer_page_size) > splash_size)
                {
                    characters = Convert.ToString(page_adress);
                    queue_command(0, 1, serialPort1.PortName, connected_address, "load_buffer_splash", ':', characters, false, true, write_to_file, -1);
                }
                else
                {
                    // This loop runs once, with buffer_adress 0, so each page carries the
                    // dpm72_transfer_buffer_size bytes at its start.
                    for (buffer_adress = 0; buffer_adress < 1; buffer_adress++)
                    {
                        // Bytes become lower-case hex with the dashes removed. Bytes 0x7F 0x0A
                        // become "7f0a", and page 3 is sent as "3;7f0a...".
                        characters = BitConverter.ToString(image_buffer, (page_adress * dpm72_transfer_buffer_page_size) + (buffer_adress * dpm72_transfer_buffer_size), dpm72_transfer_buffer_size).Replace("-", String.Empty).ToLower();
                        characters = page_adress.ToString() + ";" + characters;
                        queue_command(0, 1, serialPort1.PortName, connected_address, "load_buffer_splash", ':', characters, false, true, write_to_file, -1);
                    }
                }
                // Progress is posted after pages 2, 5, 8, 11 and 14. The decimal division keeps
                // the fraction until the cast, so page 2 gives 3 / 16 × 100 = 18.75, shown as 18%.
                if (page_adress % 3 == 2)
                {
                    queue_command(0, 1, serialPort1.PortName, connected_address, "block_display", ':', "1;1;Load splash: " + Convert.ToString((int)(((decimal)page_adress + 1) / 16 * 100)) + "%", false, true, write_to_file, -1);
                }
            }

            queue_command(0, 1, serialPort1.PortName, connected_address, "block_display", ':', "0;1", false, true, write_to_file, -1);

            set_status(Texts.splash_transmit, WarningLevel.Info, true);

            splash_used = true;
        }
        #endregion

        /// <summary>
        /// Marks every queue row that has no result yet as Aborted and sets awaited_results to 0 in
        /// every row, including rows that already had a result, before calling stop_action.
        /// </summary>
        public void abort_queue()
        {
            for (int i = 0; i < backend.vallavia_dataset.Tables["queue"].Rows.Count; i++)
            {
                if (backend.vallavia_dataset.Tables["queue"].Rows[i]["result"].ToString().Length == 0)
                {
                    backend.vallavia_dataset.Tables["queue"].Rows[i]["result"] = "Aborted";
                }
                backend.vallavia_dataset.Tables["queue"].Rows[i]["awaited_results"] = 0;
            }
            stop_action();
        }

        public void set_status(string status, WarningLevel warningLevel, bool running = false)
        {
            // A call at or below the level of the last shown Warning or Error is dropped for 3
            // seconds after it. For instance, a second Warning 1 s after the first leaves the
            // first on screen. Info messages never update that stored level or time.
            if (warningLevel <= warningLevelOfLastDisplayedWarning)
            {
                TimeSpan noAlarmTime = DateTime.Now.Subtract(timeOfLastDisplayedWarning);

                if (noAlarmTime < TimeSpan.FromSeconds(3))
                {
                    return;
                }
            }

            if (running)
            {
                status_progressBar.Style = ProgressBarStyle.Marquee;
            }
            else
            {
                status_progressBar.Style = ProgressBarStyle.Blocks;
            }

            status_label.Text = "Status: " + status;

            // The connected device name, when set, is appended to every message.
            if (connected_device_name != "")
            {
                status_label.Text = status_label.Text + " (" + connected_device_name + ")";
            }

            switch (warningLevel)
            {
                case WarningLevel.Info:
                    {
                        status_label.BackColor = ok_color;
                        break;
                    }

                case WarningLevel.Warning:
                    {
                        timeOfLastDisplayedWarning = DateTime.Now;
                        warningLevelOfLastDisplayedWarning = warningLevel;
                        status_label.BackColor = warning_color;
                        break;
                    }

                case WarningLevel.Error:
                    {
                        timeOfLastDisplayedWarning = DateTime.Now;
                        warningLevelOfLastDisplayedWarning = warningLevel;
                        status_label.BackColor = warning_color;
                        // An Error also opens a modal message box, which blocks the caller until
                        // it is closed. It uses the same background colour as a Warning.
                        MessageBox.Show(status, "Vallavia Error");
                        break;
                    }

            }

        }

        #endregion

        #region Form events

        private void select_image_button_Click(object sender, EventArgs e)
        {
            // Whatever FileName holds after the dialog closes is loaded. Any exception, for
            // example from an empty name, shows a warning and keeps the current image.
            splash_openFileDialog.ShowDialog();
            Image previous = splash_pictureBox.Image;
            try
            {
                splash_pictureBox.Image = Image.FromFile(splash_openFileDialog.FileName);
            }
            catch
            {
                set_status(Texts.splash_image_not_loaded, WarningLevel.Warning, false);
                return;
            }
            // The old image is disposed only after the new one has loaded, and the new one is
            // compressed at once.
            if (previous != null) previous.Dispose();
            compress_splash();
        }

        private void refresh_button_Click(object sender, EventArgs e)
        {
            refresh_ports();
        }

        /// <summary>
        /// Takes complete messages from the ring buffer between the read and write positions. USB
        /// and RS485 messages end with a carriage return (13), and XBee messages are API frames
        /// that start with 0x7E.
        /// </summary>
        private void serial_read_timer_Tick(object sender, EventArgs e)
        {
            // Mono's SerialPort never raises DataReceived, so waiting bytes are taken in here (a
            // line that has gone away throws, where the event would just not come).
            try
            {
                if (serialPort1.IsOpen && serialPort1.BytesToRead > 0)
                    serialPort1_DataReceived(serialPort1, null);
            }
            catch (System.IO.IOException) { }
            // Processing runs only on ticks where data_received is set. The flag is cleared before
            // the scan, so one set flag causes one pass.
            if (data_received)
            { data_received = false; }
            else
            { return; }

            // The scan goes straight from the read position to the write position; a message is
            // taken only once its terminator is inside that range.
            for (int i = serial_read_buffer_read_pos; i < serial_read_buffer_write_pos; i++)
            {
                switch (communication_type)
                {
                    case Constants.communication_type_USB:
                    case Constants.communication_type_rs485:
                        {
                            // A message ends at a carriage return or, when no terminator comes, at
                            // the last slot of the buffer.
                            if ((serial_read_buffer[i] == 13) || (i >= serial_read_buffer_size - 1))
                            {
                                if (i <= serial_read_buffer_read_pos) // Inhoud leeg.
                                    continue;
                                // Code page 1252 maps each byte to one character, so the text
                                // length equals the byte count. The terminator itself is left out.
                                var encoding = Encoding.GetEncoding(1252);
                                string bericht = encoding.GetString(serial_read_buffer, serial_read_buffer_read_pos, i - serial_read_buffer_read_pos);
                                // The read position moves past the terminator and wraps to 0 at
                                // the buffer end.
                                serial_read_buffer_read_pos = i + 1;
                                if (serial_read_buffer_read_pos == serial_read_buffer_size)
                                { serial_read_buffer_read_pos = 0; }
                                // Only replies shaped like "command:...;" are passed on; anything
                                // else is skipped.
                                if (!bericht.Contains(":") || !bericht.Contains(";"))
                                    continue;
                                // A reply whose first ';' comes before its first ':' is dropped as
                                // well, so "a;b:c" is skipped while "a:b;" goes through.
                                if (bericht.IndexOf(";") < bericht.IndexOf(":"))
                                    continue;
                                // USB and RS485 lines are handed on with address 0.
                                receive_command(bericht, 0);
                            }

                            break;
                        }

                    case Constants.communication_type_XBEE:
                        {
                            if (serial_read_buffer[i] == 126) // Detectie start van XBee-frame.
                            {
                                // Up to 1024 bytes from the start byte are copied, fewer when less
                                // data has arrived.
                                byte[] xbee_api_buffer = new byte[1024];

                                int beschikbaar = serial_read_buffer_write_pos - i;
                                if (xbee_api_buffer.Length < beschikbaar)
                                    beschikbaar = xbee_api_buffer.Length;
                                for (int j = 0; j < beschikbaar; j++)
                                {
                                    xbee_api_buffer[j] = serial_read_buffer[i + j];
                                }

                                if (XBEEConnector.xbee3_check_checksum(xbee_api_buffer))
                                {
                                    // The length is big-endian in bytes 1 and 2 and counts the
                                    // bytes between it and the checksum. Adding the start byte,
                                    // the two length bytes and the checksum gives the frame size.
                                    // Example: 7E 00 0A means 10 payload bytes and a 14-byte
                                    // frame.
                                    int xbee_payload_size = (xbee_api_buffer[1] * 256 + xbee_api_buffer[2]);
                                    int xbee_frame_size = xbee_payload_size + 4;
                                    if (beschikbaar < xbee_frame_size) // frame incompleet ontvangen; later opnieuw uitlezen.
                                    {
                                        backend.inbox += "API frame incomplete. Reading will be tried again later!\r\n";
                                        // Returning leaves the read position on the start byte, so
                                        // the frame is parsed again from there on a later tick
                                        // that has data_received set.
                                        return;
                                    }
                                    receive_xbee_frame(xbee_api_buffer, xbee_payload_size); // Frame correct ontvangen.
                                    int leespositie_nieuw = i + xbee_frame_size;
                                    // The read position moves past the frame only when the whole
                                    // frame lies inside the received data.
                                    if (leespositie_nieuw <= serial_read_buffer_write_pos)
                                        serial_read_buffer_read_pos = leespositie_nieuw;

                                    // Wis gelezen data uit buffer.
                                    for (int j = i; j < i + xbee_frame_size; j++)
                                    {
                                        // Zeroing the frame's bytes stops its start byte, or a
                                        // 0x7E inside it, from being taken as a new frame while
                                        // the loop goes on through them.
                                        serial_read_buffer[j] = 0;
                                    }
                                    // Wis tijdelijke buffer.
                                    for (int j = 0; j < xbee_frame_size; j++)
                                    {
                                        xbee_api_buffer[j] = 0;
                                    }
                                }
                            }

                            break;
                        }

                }
            }
        }

        /// <summary>
        /// Dispatches on the API frame type in byte 3. Byte 4 is the frame ID. In an AT response,
        /// bytes 5 and 6 name the command, byte 7 is its status and data starts at byte 8.
        /// </summary>
        private void receive_xbee_frame(byte[] xbee_api_buffer, int xbee_payload_size)
        {
            backend.inbox += "API frame received: 0x" + xbee_api_buffer[3].ToString("X2") + "\r\n";
            switch (xbee_api_buffer[3])
            {
                case 0x88: // AT command response
                    {
                        string AT_command = Convert.ToString((char)xbee_api_buffer[5]) + Convert.ToString((char)xbee_api_buffer[6]);
                        backend.inbox += "AT command response: " + AT_command + " with status " + xbee_api_buffer[7] + "\r\n";

                        switch (AT_command)
                        {
                            case "VR":
                                {
                                    // Bytes 8 and 9 form the version, high byte first.
                                    UInt16 version = (UInt16)(xbee_api_buffer[8] * 256 + (UInt16)xbee_api_buffer[9]);
                                    backend.inbox += "Version: 0x" + version.ToString("X2") + "\r\n";
                                    if (xbee_firmwares.Contains(version) && runlevel == Constants.runlevel_xbee_port_enumeration) // De ontvangen versie staat in de lijst van toegestane versies en verder zoeken is actief.
                                    {
                                        // The matching port becomes xbee_port, and the search
                                        // timer is restarted by switching it off and on, which
                                        // starts a fresh 1 ms countdown. The device list is then
                                        // reduced to that one port, marked with
                                        // Texts.xbee_connect. The runlevel is not changed here.
                                        xbee_port = serialPort1.PortName;
                                        xbee_search_timer.Enabled = false;
                                        xbee_search_timer.Interval = 1;
                                        xbee_search_timer.Enabled = true;
                                        devices_listView.Items.Clear();
                                        AddDeviceToList(serialPort1.PortName, "?", Texts.xbee_connect, "?", "?", "?", "", "", "?");
                                    }
                                    break;
                                }

                            case "ND":
                                {
                                    if (xbee_api_buffer[7] == 0) // Opdracht succesvol
                                    {
                                        // The 64-bit node address in bytes 10 to 17 becomes 16
                                        // upper-case hex digits, most significant byte first.
                                        string node_address = xbee_api_buffer[10].ToString("X2") + xbee_api_buffer[11].ToString("X2") + xbee_api_buffer[12].ToString("X2") + xbee_api_buffer[13].ToString("X2") + xbee_api_buffer[14].ToString("X2") + xbee_api_buffer[15].ToString("X2") + xbee_api_buffer[16].ToString("X2") + xbee_api_buffer[17].ToString("X2");
                                        if (runlevel == Constants.runlevel_xbee_device_enumeration) // Devices wissen als eerste bericht met node discovery binnenkomt.
                                        {
                                            // A list that still holds the xbee_connect placeholder
                                            // row is cleared once, so the first discovered node
                                            // replaces it.
                                            foreach (ListViewItem item in devices_listView.Items)
                                            {
                                                if (item.SubItems[2].Text == Resources.Texts.xbee_connect)
                                                {
                                                    devices_listView.Items.Clear();
                                                    break;
                                                }
                                            }

                                            bool found = false;
                                            foreach (ListViewItem item in devices_listView.Items) // Kijk of het device al bekend is, zodat het niet twee keer wordt toegevoegd.
                                            {
                                                if (item.SubItems[1].Text == node_address)
                                                {
                                                    found = true;
                                                }
                                            }
                                            if (!found)
                                            {
                                                AddDeviceToList(serialPort1.PortName, node_address, "?", "?", "?", "?", "", "", "?");
                                                connect_button.Enabled = true;
                                            }
                                        }

                                        backend.inbox += "Discovered: 0x" + node_address + "\r\n";
                                        // check_queue and the identify command below run on every
                                        // successful ND reply, whatever the runlevel.
                                        // Convert.ToUInt64 with base 16 turns the hex text back
                                        // into the address number.
                                        check_queue(xbee_api_buffer[4], Convert.ToUInt64(node_address, 16), "", "", node_address); // Bovenstaande bericht wordt als ack voor "identify" gezien; daarom moet die hier ook weggehaald worden uit de queue.
                                        // Directe vervolgactie starten.
                                        queue_command(0, 1, xbee_port, Convert.ToUInt64(node_address, 16), "identify", '?', "", false, false, false, -1);
                                    }
                                    break;
                                }
                        }
                        // After any AT response, including one with a non-zero status, every queue
                        // row on this port with the same command and no result gets OK and sent,
                        // and has one awaited result counted off.
                        for (int i = 0; i < backend.vallavia_dataset.Tables["queue"].Rows.Count; i++)
                        {
                            if (backend.vallavia_dataset.Tables["queue"].Rows[i]["port"].ToString() == serialPort1.PortName)
                            {
                                if ((backend.vallavia_dataset.Tables["queue"].Rows[i]["command"].ToString() == AT_command) && (backend.vallavia_dataset.Tables["queue"].Rows[i]["result"].ToString().Length == 0))
                                {
                                    backend.vallavia_dataset.Tables["queue"].Rows[i]["result"] = "OK";
                                    backend.vallavia_dataset.Tables["queue"].Rows[i]["command"] = AT_command;
                                    backend.vallavia_dataset.Tables["queue"].Rows[i]["sent"] = true;
                                    backend.vallavia_dataset.Tables["queue"].Rows[i]["awaited_results"] = Convert.ToInt16(backend.vallavia_dataset.Tables["queue"].Rows[i]["awaited_results"]) - 1;
                                }
                            }
                        }

                        break;
                    }

                case 0x8A: // Modem status
                    {
                        int status_byte = xbee_api_buffer[4];
                        backend.inbox += "Modem status: 0x" + status_byte.ToString("X2");
                        // The status byte is looked up in the parallel number and name arrays; an
                        // unknown number is logged without a name.
                        int i = Array.IndexOf(xbee3_modem_status_numbers, status_byte);
                        if (i >= 0)
                        {
                            backend.inbox += " \"" + xbee3_modem_status_names[i] + "\"";
                        }
                        backend.inbox += "\r\n";
                        if ((status_byte == 0x02) && (runlevel == Constants.runlevel_xbee_connect)) // Na de join tijdens het opstarten via ND (node discovery) naar devices zoeken.
                        {
                            queue_command(1, 1, xbee_port, 0, "ND", ' ', "", false, true, false, -1);
                            runlevel = Constants.runlevel_xbee_device_enumeration;
                            set_status(Texts.search_xbee_devices, WarningLevel.Info, true);
                        }
                        break;
                    }

                case 0x8B: // Transmit status
                    {
                        backend.inbox += "Transmit status: 0x" + xbee_api_buffer[8].ToString("X2") + "\r\n";

                        // Byte 8 holds the delivery status. A status of 0 marks as transmitted
                        // every sent row on this port that has this frame ID (byte 4) and no
                        // result yet.
                        int transmitStatus = xbee_api_buffer[8];
                        switch (transmitStatus)
                        {
                            case 0x00:
                                {
                                    for (int i = 0; i < backend.vallavia_dataset.Tables["queue"].Rows.Count; i++)
                                    {
                                        if (backend.vallavia_dataset.Tables["queue"].Rows[i]["port"].ToString() == serialPort1.PortName)
                                        {
                                            if ((Convert.ToInt32(backend.vallavia_dataset.Tables["queue"].Rows[i]["frame_nr"]) == xbee_api_buffer[4]) && (Convert.ToBoolean(backend.vallavia_dataset.Tables["queue"].Rows[i]["sent"])) && (backend.vallavia_dataset.Tables["queue"].Rows[i]["result"].ToString().Length == 0))
                                            {
                                                backend.vallavia_dataset.Tables["queue"].Rows[i]["transmitted"] = true;
                                            }
                                        }
                                    }
                                    break;
                                }

                            default:
                                {
                                    // Any other delivery status aborts the whole queue, not just
                                    // the failed frame.
                                    set_status(Texts.serial_error, WarningLevel.Warning, false);
                                    abort_queue();
                                    break;
                                }
                        }

                        break;
                    }

                case 0x90: // Receive packet (64 bit address)
                    {
                        UInt64 sender_address = 0;
                        byte[] slavecom_buffer = new byte[200]; // 6 + 128 payload + 2 checksum = 136 nodig; 200 laat wat marge.
                        for (int i = 0; i < 8; i++)
                        {
                            // Bytes 4 to 11 hold the sender address high byte first: byte 11 is
                            // multiplied by 2^0 and byte 4 by 2^56.
                            sender_address += (UInt64)xbee_api_buffer[4 + 7 - i] * ((UInt64)1 << 8 * i);
                        }

                        // The 12 bytes after the length field that come before the data are the
                        // frame type, the 64-bit address, the 16-bit address and the options byte,
                        // so data starts at index 3 + 12 = 15.
                        int xbee_data_size = xbee_payload_size - 12;
                        if (xbee_data_size > slavecom_buffer.Length)
                        {
                            backend.inbox += "Slavecom frame size error.\r\n";
                            break;
                        }

                        for (int i = 0; i < xbee_data_size; i++)
                        {
                            slavecom_buffer[i] = xbee_api_buffer[i + 3 + 12];
                        }

                        // Within the slavecom frame, byte 0 is the command, byte 1 the frame
                        // number and byte 2 the result. Bytes 4 and 5 give the payload length, low
                        // byte first, followed by the payload from byte 6 and a two-byte CRC.
                        int slavecom_payload_size = slavecom_buffer[4] + slavecom_buffer[5] * 256;
                        // The 6 header bytes plus the 2 CRC bytes and the payload must fit in the
                        // 200-byte buffer.
                        if (slavecom_payload_size + 8 > slavecom_buffer.Length)
                        {
                            backend.inbox += "Slavecom frame size error.\r\n";
                            break;
                        }

                        // The CRC covers the header and payload and is compared low byte first.
                        // Example: a 16-byte payload gives a CRC over 22 bytes, checked against
                        // bytes 22 and 23.
                        UInt16 CRC16_resultaat = crc16_calculate(ref slavecom_buffer, (ushort)(slavecom_payload_size + 6));
                        if ((slavecom_buffer[6 + slavecom_payload_size] != (byte)(CRC16_resultaat & 0xFF)) || (slavecom_buffer[6 + slavecom_payload_size + 1] != (byte)((CRC16_resultaat >> 8) & 0xFF))) // Verkeerd CRC-nummer.
                        {
                            backend.inbox += "Slavecom CRC error.\r\n";
                            break;
                        }
                        else
                        {
                            receive_slavecom_frame(sender_address, slavecom_buffer, slavecom_payload_size); // Correct frame ontvangen.
                        }

                        break;
                    }
            }
        }

        /// <summary>
        /// Handles a slavecom frame whose CRC has passed. A non-zero result byte returns matching
        /// transmitted rows to the unsent state. An ack marks rows as transmitted and acknowledged
        /// and collects payload text until a carriage return completes a command.
        /// </summary>
        private void receive_slavecom_frame(UInt64 sender_address, byte[] slavecom_buffer, int slavecom_payload_size)
        {
            backend.inbox += "Slavecom frame " + slavecom_buffer[1].ToString() + " received (" + slavecom_payload_size  + " bytes).\r\n";
            if (slavecom_buffer[2] != 0) // Foutresultaat.
            {
                // The result code is used directly as an index into slavecom_error_texts.
                backend.inbox += "Slavecom response from slave: " + slavecom_buffer[2].ToString() + " (" + slavecom_error_texts[slavecom_buffer[2]] + ")\r\n";

                for (int i = 0; i < backend.vallavia_dataset.Tables["queue"].Rows.Count; i++) // Zet 'sent' en 'transmitted' van het bericht terug.
                {
                    if (backend.vallavia_dataset.Tables["queue"].Rows[i]["port"].ToString() == serialPort1.PortName)
                    {
                        // Rows match on this port, the frame number in byte 1, an empty result and
                        // transmitted set.
                        if ((Convert.ToInt32(backend.vallavia_dataset.Tables["queue"].Rows[i]["frame_nr"]) == slavecom_buffer[1]) && (backend.vallavia_dataset.Tables["queue"].Rows[i]["result"].ToString().Length == 0) && (Convert.ToBoolean(backend.vallavia_dataset.Tables["queue"].Rows[i]["transmitted"])))
                        {
                            backend.vallavia_dataset.Tables["queue"].Rows[i]["sent"] = false;
                            backend.vallavia_dataset.Tables["queue"].Rows[i]["transmitted"] = false;
                        }
                    }
                }
                return; // Stoppen hierna, dus niet verdergaan met het verwerken van wat binnenkomt.
            }

            switch (slavecom_buffer[0])
            {
                case 0x8A: // Ack.
                    {
                        string payload = "";
                        for (int i = 0; i < slavecom_payload_size; i++)
                        {
                            // Each payload byte becomes the char with the same code.
                            payload += Convert.ToChar(slavecom_buffer[6 + i]);
                        }

                        for (int i = 0; i < backend.vallavia_dataset.Tables["queue"].Rows.Count; i++) // Set 'acknowledged' bit
                        {
                            if (backend.vallavia_dataset.Tables["queue"].Rows[i]["port"].ToString() == serialPort1.PortName)
                            {
                                // Here rows need sent set rather than transmitted, and both
                                // transmitted and acknowledged are then set.
                                if ((Convert.ToInt32(backend.vallavia_dataset.Tables["queue"].Rows[i]["frame_nr"]) == slavecom_buffer[1]) && (backend.vallavia_dataset.Tables["queue"].Rows[i]["result"].ToString().Length == 0) && (Convert.ToBoolean(backend.vallavia_dataset.Tables["queue"].Rows[i]["sent"])))
                                {
                                    backend.vallavia_dataset.Tables["queue"].Rows[i]["transmitted"] = true;
                                    backend.vallavia_dataset.Tables["queue"].Rows[i]["acknowledged"] = true; // De acknowledge is ontvangen.
                                }
                            }
                        }

                        if (slavecom_payload_size == 0) // Geen data ontvangen, maar wel ack.
                        {
                            backend.inbox += "Slavecom ack.\r\n";
                        }
                        else
                        {
                            // command_incoming is one buffer for all senders. Chunks build up
                            // until a carriage return appears, and the whole text, terminator
                            // included, goes to receive_command with the address of the frame that
                            // completed it.
                            command_incoming += payload;
                            backend.inbox += "Command chunk: " + payload + "\r\n";

                            if (command_incoming.Contains("\r")) // Commando volledig ontvangen.
                            {
                                backend.inbox += "Command: " + command_incoming + "\r\n";
                                receive_command(command_incoming, sender_address);
                                command_incoming = "";
                            }
                        }

                        break;
                    }

                default:
                    {
                        backend.inbox += "Unhandled slavecom command: " + slavecom_buffer[0].ToString() + "\r\n";
                        break;
                    }
            }
        }

        /// <summary>
        /// Queues the reads that fill the settings. com_config is read only for XBee or RS485,
        /// slavecom only for XBee and modbus_master only for RS485. switchmap and linearization are
        /// read only when the initialised capability is present.
        /// </summary>
        private void get_all_settings()
        {
            // Time settings get their defaults before time_settings is requested.
            time_settings_set_defaults();
            queue_command(0, 1, serialPort1.PortName, connected_address, "time_settings", '?', "", true, true, false, -1);
            queue_command(0, 1, serialPort1.PortName, connected_address, "general_configuration", '?', "", true, true, false, -1);
            if ((communication_type == Constants.communication_type_XBEE) || (communication_type == Constants.communication_type_rs485)) // Alleen bij XBee of RS485
            {
                // receiving is true while the link key box is cleared; this is the same flag that
                // makes change_mode do nothing.
                receiving = true;
                link_key_textBox.Text = "";
                receiving = false;
                queue_command(0, 1, serialPort1.PortName, connected_address, "com_config", '?', "", true, true, false, -1);
                if (communication_type == Constants.communication_type_XBEE) // Alleen bij XBee
                {
                    queue_command(0, 1, serialPort1.PortName, connected_address, "slavecom", '?', "", false, true, false, -1);
                }
                if (communication_type == Constants.communication_type_rs485) // Alleen bij RS485
                {
                    queue_command(0, 0x0040, serialPort1.PortName, connected_address, "modbus_master", '?', "", false, true, false, -1);
                }
            }
            queue_command(0, 8, serialPort1.PortName, connected_address, "pcb_modes", '?', "", false, true, false, -1);
            queue_command(0, 1, serialPort1.PortName, connected_address, "actual_mode", '?', "", true, true, false, -1);
            queue_command(0, 1, serialPort1.PortName, connected_address, "mode_configuration", '?', "", true, true, false, -1);
            if (capability_container.has_capability(CapablilityContainerType.initialised))
            {
                queue_command(0, 1, serialPort1.PortName, connected_address, "switchmap", '?', "", false, true, false, -1);
                queue_command(0, 1, serialPort1.PortName, connected_address, "linearization", '?', "", false, true, false, -1);
            }
            queue_command(0, 1, serialPort1.PortName, connected_address, "cnt_config", '?', "", true, true, false, -1);
        }

        private void serialPort1_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
        }
        #endregion

        private void connect_button_Click(object sender, EventArgs e)
        {
            // Moves to the second tab only when connect reports success.
            if (connect())
            {
                tabs.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// Skipped while receiving is set. Before switching, unsaved settings may be uploaded after
        /// a prompt, and saved is set either way, so the prompt is not repeated. The prompt names
        /// the entry at dip_mode, not mode_number.
        /// </summary>
        private void change_mode(int mode_number)
        {
            if (!receiving)
            {
                string value = mode_comboBox.Items[dip_mode].ToString();
                if (!saved)
                {
                    if ((MessageBox.Show(Texts.save_mode + " " + value + "?", Texts.save_mode + " ?", MessageBoxButtons.YesNo, MessageBoxIcon.Question)) == DialogResult.Yes)
                    {
                        upload_all_basic_settings();
                    }
                    saved = true;
                }
                queue_command(0, 1, serialPort1.PortName, connected_address, "actual_mode", ':', Convert.ToString(mode_number), false, true, false, -1);
                // The calling thread sleeps 200 ms between queuing the mode switch and queuing the
                // read of its configuration.
                System.Threading.Thread.Sleep(200);
                queue_command(0, 1, serialPort1.PortName, connected_address, "mode_configuration", '?', "", true, true, false, -1);
            }
        }

        private void refresh_settings_button1_Click(object sender, EventArgs e)
        {
            get_all_settings();
            get_screen(true, true);
        }

        private void save_button_Click(object sender, EventArgs e)
        {
            upload_mode_configuration();
            if (mode_type_changed) // Lees dan opnieuw het modusoverzicht uit.
            {
                // pcb_modes is read again only when mode_type_changed was set, and the flag is
                // cleared first.
                mode_type_changed = false;
                queue_command(0, 8, serialPort1.PortName, connected_address, "pcb_modes", '?', "", false, true, false, -1);
            }
            get_screen(false, true);
            // Once saved is true, change_mode and tab changes no longer ask to save settings.
            saved = true;
        }



        private void lighter_button_Click(object sender, EventArgs e)
        {
            // Spreads each colour channel away from 127 by a factor of 1.2, clamps it to 0..255,
            // then re-encodes. Examples: 200 gives 73 × 1.2 = 87.6, truncated to 87, so 214; 50
            // gives −92.4, truncated toward zero to −92, so 35; 250 gives 274, clamped to 255.
            Bitmap bitmap = new Bitmap(splash_pictureBox.Image, 192, 160);
            for (int y = 0; y < 160; y++)
            {
                for (int x = 0; x < 192; x++)
                {
                    Color pixel_color = bitmap.GetPixel(x, y);
                    int r = (int)((pixel_color.R - 127) * 1.2) + 127;
                    int g = (int)((pixel_color.G - 127) * 1.2) + 127;
                    int b = (int)((pixel_color.B - 127) * 1.2) + 127;
                    if (r > 255) { r = 255; } else if (r < 0) { r = 0; };
                    if (g > 255) { g = 255; } else if (g < 0) { g = 0; };
                    if (b > 255) { b = 255; } else if (b < 0) { b = 0; };
                    pixel_color = Color.FromArgb(r, g, b);
                    bitmap.SetPixel(x, y, pixel_color);
                }
            }
            Image previous = splash_pictureBox.Image;
            splash_pictureBox.Image = bitmap;
            previous.Dispose();
            // compress_splash quantizes the result again, so each click stretches the already
            // quantized greys further.
            compress_splash();
        }

        private void exit_menu_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void upload_image_button_Click(object sender, EventArgs e)
        {
            export_splash(false);
        }

        private void tabs_Selecting(object sender, TabControlCancelEventArgs e)
        {
            if ((e.TabPageIndex != 0) && (communication_type != Constants.communication_type_XBEE)) // Buiten het eerste tabje verbinden, behalve bij XBee.
            {
                connect();
            }
            if (runlevel == Constants.runlevel_connected) // Alleen bij een volwaardige verbinding met de DPM72.
            {
                // The settings prompt and the order prompt are each shown once, until their flags
                // are cleared again, and both use Texts.save as text and title.
                if (!saved)
                {
                    if ((MessageBox.Show(Texts.save, Texts.save, MessageBoxButtons.YesNo, MessageBoxIcon.Question)) == DialogResult.Yes)
                    {
                        upload_all_basic_settings();
                    }
                    saved = true;
                }
                if (!order_saved)
                {
                    if ((MessageBox.Show(Texts.save, Texts.save, MessageBoxButtons.YesNo, MessageBoxIcon.Question)) == DialogResult.Yes)
                    {
                        upload_order();
                    }
                    order_saved = true;
                }
                // show_splash 1 here and show_splash 0 in tabs_Deselecting both depend on the tab
                // Name splash_tabpage.
                if (tabs.SelectedTab.Name == "splash_tabpage")
                {
                    queue_command(0, 1, serialPort1.PortName, connected_address, "show_splash", ':', "1", true, true, false, -1);
                }
            }

        }

        private void tabs_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            if ((runlevel == Constants.runlevel_connected) && (tabs.SelectedTab.Name == "splash_tabpage")) // Wissel van Splash-tabje? Verberg dan het splash-scherm.
            {
                queue_command(0, 1, serialPort1.PortName, connected_address, "show_splash", ':', "0", true, true, false, -1);
            }
        }

        private void refresh_history_button_Click(object sender, EventArgs e)
        {
            get_all_settings();
            queue_command(0, 0x00B5, serialPort1.PortName, connected_address, "measure_log", '?', "", false, true, false, -1);
            // The history chart's five series are emptied, and its Y axis upper limit follows
            // upper_value_numericUpDown.
            history_chart.Series.FindByName("Min/Max").Points.Clear();
            history_chart.Series.FindByName("Average1").Points.Clear();
            history_chart.Series.FindByName("Average2").Points.Clear();
            history_chart.Series.FindByName("Average3").Points.Clear();
            history_chart.Series.FindByName("Average4").Points.Clear();
            history_chart.ChartAreas[0].AxisY.Maximum = (double)upper_value_numericUpDown.Value;
        }
    }

}
