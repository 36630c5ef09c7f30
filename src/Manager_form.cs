/*
 * Runs the outgoing command queue and the event handlers of the Manager form. On each
 * serial_send_timer tick, send_data scans the "queue" table in backend.vallavia_dataset and does
 * one of three things: holds while a blocking row on the open port still waits for its answer,
 * aborts the queue when send_timer_timeout_count runs out, or marks the first unsent row for that
 * port as sent and writes its bytes. Those bytes go straight to the UART, or on
 * communication_type_XBEE are written byte by byte or wrapped in a CRC-protected frame.
 * serialPort1_DataReceived appends incoming bytes to serial_read_buffer between its read and write
 * positions and sets data_received. The menu, button and grid handlers feed the queue through
 * queue_command, export history data, and check for unsent rows before the form closes.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO.Ports;
using System.IO;
using System.Diagnostics;
using FenreNo.Resources;
using System.Reflection;
using System.Drawing;

namespace FenreNo
{
    public partial class Manager : Form
    {
        #region Send_data
        /// <summary>
        /// Handles at most one queue row per call, so the timer moves the queue forward one step
        /// per tick. The row columns used are result, port, sent, transmitted, acknowledged,
        /// blocking, awaited_results, comm_frame_type, address, command_bytes, command and
        /// frame_nr. Rows with a non-empty result, or for a port other than serialPort1.PortName,
        /// are passed over. send_timer_busy is set true once the open port is confirmed and cleared
        /// again on the way out.
        /// </summary>
        private void send_data()
        {
            // Row index. After the scan, a value equal to Rows.Count means no row for this port is
            // ready to send.
            int i = 0;
            // Starts empty, so a frame type that matches neither case below writes zero bytes and
            // shows an empty string.
            byte[] command_bytes_out = new byte[0];
            string data_output = "";

            // Wait until all new data has been packed into the queue
            while (new_queue_item_pending);

            // Check if queue is empty
            if (backend.vallavia_dataset.Tables["queue"].Rows.Count == 0)
            {
                // An empty queue only clears the busy flag and returns, leaving the status text
                // unchanged.
                send_timer_busy = false;
                return;
            }

            // Refuse sending if port is closed
            if (serialPort1.IsOpen)
                send_timer_busy = true;
            else
            {
                // With the port closed, a connected session is dropped. This early return leaves
                // send_timer_busy as it was.
                if (runlevel == Constants.runlevel_connected)
                    disconnect(true);
                return;
            }

            ulong data_address;
            byte comm_frame_type;
            DataRow row;

            // The checks run in a fixed order for each row. The first three hold the whole queue
            // for this port while an earlier row is outstanding, and only the fourth picks a new
            // row. This order lets at most one such command be in flight per port. A row marked
            // sent but not transmitted blocks every later row for the same port.
            do
            {
                row = backend.vallavia_dataset.Tables["queue"].Rows[i];

                // If a blocking command was already sent to current port and not acknowledged yet then skip
                if (row["result"].ToString() == "" && serialPort1.PortName == row["port"].ToString() && System.Convert.ToBoolean(row["sent"]) && !System.Convert.ToBoolean(row["transmitted"]))
                {
                    send_timer_busy = false;
                    return;
                }

                // If a transmit command was already sent to current port, it was acknowledged and awaits result
                if (row["result"].ToString() == "" && serialPort1.PortName == row["port"].ToString() && System.Convert.ToBoolean(row["transmitted"]) && !System.Convert.ToBoolean(row["acknowledged"]) && System.Convert.ToBoolean(row["blocking"]))
                {
                    // send_timer_timeout_count is reset when a row is picked and drops by one on
                    // each waiting tick. For example, with a reset value of 3, the ticks that see
                    // 3, 2, 1 and 0 keep waiting, the count then reaches -1, and the fifth tick
                    // aborts the queue with a time-out status naming the command.
                    send_timer_busy = false;

                    // When command is still inside timeout wait in following sendchecks for results
                    if (send_timer_timeout_count >= 0)
                    {
                        send_timer_timeout_count--;

                        // Show the waiting activity
                        set_status(Texts.reading, WarningLevel.Info, true);

                        return;
                    }
                    // When command is timed out cancel all following commands and show error
                    else
                    {
                        abort_queue();
                        set_status(row["command"].ToString() + " " + Texts.time_out, WarningLevel.Error, false);
                        return;
                    }
                }

                // If a transmit command was already sent to current port, it was acknowledged and awaits result
                if (row["result"].ToString() == "" && serialPort1.PortName == row["port"].ToString() && System.Convert.ToBoolean(row["acknowledged"]) && System.Convert.ToBoolean(row["blocking"]) && System.Convert.ToInt16(row["awaited_results"]) != 0)
                {
                    // Rows written through the UART or AT branches are marked transmitted and
                    // acknowledged at once. For those rows this check, not the previous one, holds
                    // the queue while a blocking command still has awaited_results other than zero
                    // and no result.
                    send_timer_busy = false;

                    // When command is still inside timeout wait in following sendchecks for results
                    if (send_timer_timeout_count >= 0)
                    {
                        send_timer_timeout_count--;

                        // Show the waiting activity
                        set_status(Texts.reading, WarningLevel.Info, true);

                        return;
                    }
                    // When command is timed out cancel all following commands and show error
                    else
                    {
                        abort_queue();
                        set_status(row["command"].ToString() + " " + Texts.time_out, WarningLevel.Error, false);
                        return;
                    }
                }

                // If a command was found that is not sent yet and has the same port as the current sendport then start execution
                if (row["result"].ToString() == "" && serialPort1.PortName == row["port"].ToString() && !System.Convert.ToBoolean(row["sent"]))
                {
                    // A fresh timeout count is set only when a new row is picked, so each command
                    // gets its own full waiting window.
                    send_timer_timeout_count = Constants.serial_send_timeout_counter_value_reset;
                    break;
                }
                
                // Check next queue line
                i++;
            }
            while (i < backend.vallavia_dataset.Tables["queue"].Rows.Count);


            // Check if everything has been processed...
            if (i == backend.vallavia_dataset.Tables["queue"].Rows.Count)
            {

                // Nothing is left to send on this port. The activity display stops, and "ready" is
                // shown unless runlevel is runlevel_xbee_connect, so an error message shown during
                // XBEE connection is not overwritten.
                stop_action();
                send_timer_busy = false;

                // Show ready only if there was no error message just before the empty queue found
                if (runlevel != Constants.runlevel_xbee_connect)
                    set_status(Texts.ready, WarningLevel.Info, false);

                return;
            }

            // The row is marked sent before any write. The next tick therefore will not pick it
            // again, even if the write below throws.
            backend.vallavia_dataset.Tables["queue"].Rows[i]["sent"] = true;


            // Set type to reference
            comm_frame_type = System.Convert.ToByte(backend.vallavia_dataset.Tables["queue"].Rows[i]["comm_frame_type"]);
            // The address is used only by the framed XBEE branch, where it goes to
            // write_xbee_transmit_frame.
            data_address = System.Convert.ToUInt64(backend.vallavia_dataset.Tables["queue"].Rows[i]["address"]);

            // Convert command bytes to string again for backend display
            switch (comm_frame_type)
            {
                // Send ASCII frame to DPM72
                case Constants.communication_frame_type_command:
                    // Only this frame type sets pending_command. The log shows the bytes decoded
                    // as text with Encoding.Default.
                    command_bytes_out = (byte[])backend.vallavia_dataset.Tables["queue"].Rows[i]["command_bytes"];
                    pending_command = backend.vallavia_dataset.Tables["queue"].Rows[i]["command"].ToString();
                    data_output = System.Text.Encoding.Default.GetString(command_bytes_out);
                    break;

                // Send binary frame to DPM72
                case Constants.communication_frame_type_xbee_API_AT:
                case Constants.communication_frame_type_xbee_API_AT_QUEUE:
                    // AT frames are logged as the command name, a space and the bytes in hex. For
                    // example, bytes 0x41 and 0x0D give "name 0x410D".
                    command_bytes_out = (byte[])backend.vallavia_dataset.Tables["queue"].Rows[i]["command_bytes"];
                    data_output = data_output + backend.vallavia_dataset.Tables["queue"].Rows[i]["command"] + " ";

                    data_output = data_output + "0x";
                    foreach (byte one_byte in command_bytes_out)
                    {
                        data_output = data_output + one_byte.ToString("X2");
                    }
                    break;
            }


            // The port state is checked again because the write paths below need it open at this
            // point.
            if (serialPort1.IsOpen)
            {
                // Truncate displayed backend stream commands to a reasonable length
                string data_output_trunc = data_output;
                // Only the log copy is shortened. A 200-character string becomes its first 80
                // characters, "...", and its last 80 characters, for 163 in all. Strings of up to
                // 160 characters stay whole.
                if (data_output_trunc.Length > 160)
                {
                    data_output_trunc = data_output_trunc.Substring(0, 80) + "..." + 
                    data_output_trunc.Substring(data_output_trunc.Length - 80, 80);
                }

                // communication_type picks the physical path. A value matching no case sends
                // nothing but still reaches the scroll and busy-flag reset at the end.
                switch (communication_type)
                {
                    // UART Connections
                    case Constants.communication_type_USB:
                    case Constants.communication_type_rs485:

                        // Direct connection so send in one package
                        backend.inbox = backend.inbox + "Sending (" + serialPort1.PortName + ") -> " + data_output_trunc + "\r\n";
                        // Over UART the whole buffer goes out in one Write call. A failed write ends
                        // the connection, as in the wireless branch.
                        try { serialPort1.Write(command_bytes_out, 0, command_bytes_out.Length); }
                        catch
                        {
                            backend.inbox += ("Sending failed!\r\n");

                            if (runlevel == Constants.runlevel_connected)
                            {
                                disconnect(true);
                                set_status(Texts.serial_error, WarningLevel.Error, false);
                            }
                        }
                        // Both flags are set even when Write threw, so after a failed write the
                        // row moves on to the waiting checks and later times out, unless
                        // disconnect has already ended the session.
                        backend.vallavia_dataset.Tables["queue"].Rows[i]["transmitted"] = true;

                        // Even blocking commands are assumed to be acknowledged since there is no acknowledgement currently
                        backend.vallavia_dataset.Tables["queue"].Rows[i]["acknowledged"] = true;

                        break;
                    
                    // XBee/ZigBee connections
                    case Constants.communication_type_XBEE:

                        // On the XBEE type, the frame type picks between writing raw AT bytes and
                        // wrapping a command in a numbered, CRC-checked frame sent by
                        // XBEEConnector.
                        switch (comm_frame_type)
                        {
                            // Send ASCII command to DPM72, can be sent all together
                            // Also Show command frame
                            case Constants.communication_frame_type_xbee_API_AT:
                            case Constants.communication_frame_type_xbee_API_AT_QUEUE:

                                // Direct connection so send in one package
                                backend.inbox = backend.inbox + "Sending (" + serialPort1.PortName + ") -> " + data_output_trunc + "\r\n";

                                // Each byte goes out in its own Write call. Any exception stops
                                // the loop, so the bytes after the failing one are not sent.
                                try
                                {
                                    // Write text one byte at a time!
                                    // Send in one block to xbee does not work
                                    for (int g = 0; g < command_bytes_out.Length; g++ )
                                        serialPort1.Write(command_bytes_out, g, 1);
                                }
                                catch
                                {
                                    backend.inbox += ("Sending failed!\r\n");

                                    if (runlevel == Constants.runlevel_connected)
                                    {
                                        disconnect(true);
                                        set_status(Texts.serial_error, WarningLevel.Error, false);
                                    }
                                }

                                // As on the UART path, transmitted and acknowledged are set
                                // whether or not the write succeeded.
                                backend.vallavia_dataset.Tables["queue"].Rows[i]["transmitted"] = true;

                                // Even blocking commands are assumed to be acknowledged since there is no acknowledgement currently
                                backend.vallavia_dataset.Tables["queue"].Rows[i]["acknowledged"] = true;

                                break;

                            // Send binary frame to DPM72
                            case Constants.communication_frame_type_command:

                                // This log line has no line end yet. The debug hex below and the
                                // final "\r\n" finish it. The address is shown as at least two hex
                                // digits.
                                backend.inbox = backend.inbox + "Sending frame " + backend.vallavia_dataset.Tables["queue"].Rows[i]["frame_nr"].ToString() + " (" + serialPort1.PortName + ", 0x" + data_address.ToString("X2") + ") -> " + data_output_trunc;

                                // Reset result buffer before new command will get answered
                                command_incoming = "";

                                int datalen = command_bytes_out.Length;
                                // Frame layout: six header bytes, then the payload, then two CRC
                                // bytes, so the frame is datalen + 8 bytes long. For a 5-byte
                                // payload the frame has 13 bytes, the CRC covers bytes 0 to 10,
                                // and it sits in bytes 11 and 12.
                                byte[] frame = new byte[datalen + 8];
                                
                                // Frame 42, sequence 1, no address, no command, no length
                                frame[0] = 10;
                                // Byte 1 carries the row's frame_nr. Convert.ToByte throws for
                                // values above 255.
                                frame[1] = System.Convert.ToByte(backend.vallavia_dataset.Tables["queue"].Rows[i]["frame_nr"]);
                                frame[2] = 0;
                                frame[3] = 255;
                                // The payload length is stored low byte first in bytes 4 and 5.
                                // For example, 300 bytes gives 0x2C then 0x01. Only the lower 16
                                // bits of the length fit.
                                frame[4] = (byte)(command_bytes_out.Length & 255);
                                frame[5] = (byte)((command_bytes_out.Length >> 8) & 255);

                                for (int k = 0; k < datalen; k++)
                                    frame[6 + k] = command_bytes_out[k];

                                // Calculate and send crc16
                                ushort crc = crc16_calculate(ref frame, (ushort)(datalen + 6));
                                // The CRC is computed over the header and payload (datalen + 6
                                // bytes) and stored low byte first, right after the payload.
                                frame[datalen + 6] = ((byte)(crc & 255));
                                frame[datalen + 7] = ((byte)((crc >> 8) & 255));

                                // The same frame_nr is passed to write_xbee_transmit_frame as its
                                // transmit identifier. Unlike the other branches, this one does
                                // not set transmitted or acknowledged here.
                                byte transmit_identifier = System.Convert.ToByte(backend.vallavia_dataset.Tables["queue"].Rows[i]["frame_nr"]);
                                byte[] response = new byte[0];

                                // Transmit command frame to DPM 
                                try { XBEEConnector.write_xbee_transmit_frame(ref response, serialPort1, transmit_identifier, data_address, frame); }
                                catch
                                {
                                    backend.inbox += ("\r\nSending failed!\r\n");

                                    if (runlevel == Constants.runlevel_connected)
                                    {
                                        disconnect(true);
                                        set_status(Texts.serial_error, WarningLevel.Error, false);
                                    }
                                }

                                // Show command frame
                                if (show_debug_info)
                                {
                                    // Whatever write_xbee_transmit_frame left in response is shown
                                    // in hex. For example, bytes 0x01 and 0xA0 append " ->
                                    // 0x01A0".
                                    string command_frame = " -> 0x";
                                    for (int g = 0; g < response.Length; g++)
                                        command_frame = command_frame + response[g].ToString("X2");
                                    backend.inbox = backend.inbox + command_frame;
                                }
                                backend.inbox = backend.inbox + "\r\n";
                                break;
                        }
                        break;
                }
            }

            // Everything done, display debug stream and trigger next send command
            backend.console_textBox.ScrollToCaret();
            // Clearing the flag here ends the call after a row has been handled.
            send_timer_busy = false;
        }
        #endregion

        #region EventHandlers

        #region Serial port stuff
        // Timer for periodic handling of USB search
        // then sends commands (Normal sending timer)
        private void serial_send_timer_Tick(object sender, EventArgs e)
        {
            // Each tick runs one pass of send_data, so this timer's interval sets the pace of the
            // queue.
            send_data();
        }
        #endregion

        #region USB Port queries
        // Enumerate through all serial ports and open each 
        // and let next timer event send identification string
        private void enumerate_next_USB_port()
        {

            // The timer is stopped while ports are switched. It is turned on again only on the
            // paths that tried to open a port, and stays off once all ports have been tried.
            USB_identify_timer.Enabled = false;

            // Inform about port enumeration
            if (show_debug_info)
                backend.inbox = backend.inbox + "enumerate_next_USB_port()\r\n";

            // The port tested on the previous step is closed before the next name is assigned,
            // because PortName cannot change on an open SerialPort.
            if (serialPort1.IsOpen)
                serialPort1.Close();

            // Reset flag for dpm72 found for this port
            dpm72_found_on_port = false;

            // Following port is still available, so open it and write command
            if (serial_port_index + 1 < serial_ports.Length)
            {
                // The index moves one step per call. For example, with three ports, index 2 fails
                // the check above and the search ends in the else branch.
                serial_port_index++;

                // Choose next port
                serialPort1.PortName = serial_ports[serial_port_index];

                // Write backend stream entry
                backend.inbox += "Checking port " + serialPort1.PortName + "\r\n";

                // Open port and trigger USB_identify_timer in one second to
                // send identification message
                try { openSerialPort(); }
                catch 
                {
                    // If the port fails to open, the timer is turned on again with its current
                    // interval, so the next tick goes on to the following port.
                    USB_identify_timer.Enabled = true;
                    return; 
                }

                // Calculate timeout
                USB_identify_timer.Interval = Constants.USB_identify_timer_interval;

                // Trigger delayed write to port
                USB_identify_timer.Enabled = true;

                // Clear all contents in serial port receive buffer
                serialPort1.DiscardInBuffer();

                // Start activity display
                start_action();
            }
            // All following ports are not available then set message
            else
            {
                // If ports are available
                if (devices_listView.Items.Count > 0 && dpm72_found == true)
                {
                    // Connecting is offered only when the device list has entries and dpm72_found
                    // was set during the search. Otherwise the warning is shown and runlevel
                    // returns to runlevel_nothing.
                    connect_button.Enabled = true;
                    connect_button.Focus();
                    set_status(Texts.ready_to_connect, WarningLevel.Info, false);
                    runlevel = Constants.runlevel_ready_to_connect;
                }
                else
                {
                    set_status(Texts.no_devices_found, WarningLevel.Warning, false);
                    runlevel = Constants.runlevel_nothing;
                }

                // Stop port identification timer
                USB_identify_timer.Enabled = false;
            }
        }

        // Timer for identifying USB port 
        // with connected DPM72
        private void USB_identify_timer_Tick(object sender, EventArgs e)
        {
            // Each tick closes the port opened on the previous tick and opens the next one, so
            // every port stays open for about one timer interval.
            if (show_debug_info)
                backend.inbox = backend.inbox + "USB_identify_timer_Tick()\r\n";

            enumerate_next_USB_port();
        }
        #endregion

        #region DPM72 Controls
        /// <summary>
        /// A one-shot timer: its first tick turns it off, and nothing else happens here.
        /// </summary>
        private void settings_change_timer_Tick(object sender, EventArgs e)
        {
            settings_change_timer.Enabled = false;
        }

        /// <summary>
        /// enforce queues the request even when auto-refresh is off. The "screen" query is queued
        /// only for non-XBEE connections on devices with the DynamicColors capability, and
        /// status_refresh decides whether the status line reports it.
        /// </summary>
        private void get_screen(bool enforce, bool status_refresh)
        {
            if (autorefreshScreenToolStripMenuItem.Checked || enforce)
            {
                // If a wavetype is available that supports tracking
                if (communication_type != Constants.communication_type_XBEE && capability_container.has_capability(Constants.DpmCapability.DynamicColors))
                {
                    queue_command(0, 1, serialPort1.PortName, connected_address, "screen", '?', "", false, true, false, -1);
                    
                    if (status_refresh)
                        set_status(Texts.get_screen, WarningLevel.Info, true);
                }
            }
        }

        #endregion

        #region Menu events

        /// <summary>
        /// Reads lines of the form "name:length;argument". For example, "name:3;abc" queues command
        /// "name" with argument "abc" and length 3. Split with a limit of 2 keeps any further
        /// colons inside the argument. Lines without a colon are skipped. A missing ';' or a length
        /// that is not a number makes Substring or Convert throw, and the exception goes to the
        /// caller.
        /// </summary>
        private void load_file(StreamReader file)
        {
            // read all file lines, find command and arguement
            // and transmit it
            string data_line = "";
            string[] data_array;
            char[] split_identifier = new char[1] { ':' };
            
            while (!file.EndOfStream)
            {
                data_line = file.ReadLine();

                // Check if an entry was read
                if (data_line != null)
                {
                    data_array = data_line.Split(split_identifier, 2);

                    if (data_array.Length == 2)
                    {
                        // The length is read as a byte, so values above 255 throw
                        // OverflowException.
                        byte arguement_length = Convert.ToByte(data_array[1].Substring(0, data_array[1].IndexOf(";")));
                        queue_command(0, 1, serialPort1.PortName, connected_address, data_array[0], ':', 
                        data_array[1].Substring(data_array[1].IndexOf(";") + 1), false, true, false, arguement_length);
                    }
                }
            }

            // The status is set once all lines are queued. The commands themselves go out later,
            // one per send_data tick.
            set_status(Texts.settings_transmit, WarningLevel.Info, true);
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows fixed text plus Application.ProductVersion.
            MessageBox.Show("Sample Devices GmbH\r\nwww.sampledevices.example\r\nwww.sampleproduct.example\r\nVersion " + Application.ProductVersion);
        }

        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Loading needs a connected device, because the file's commands are queued to the
            // current port and address.
            if (runlevel != Constants.runlevel_connected)
                return;

            if (setting_openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // preserve_mode runs before queueing, and restore_mode(false) runs after the try
                // block whether loading succeeded or failed there.
                preserve_mode();

                // Opening the stream once checks that the file can be read before any commands are
                // queued. The stream it returns is not used, and closed at once.
                try { setting_openFileDialog.OpenFile().Dispose(); }
                catch 
                {
                    set_status(Texts.file_not_loaded, WarningLevel.Warning, false);
                    return;
                }

                try
                {
                    using (StreamReader file = new StreamReader(setting_openFileDialog.FileName, Encoding.Default))
                        load_file(file);
                    // The pcb_modes query is queued after the file's lines, and only if load_file
                    // did not throw.
                    queue_command(0, 8, serialPort1.PortName, connected_address, "pcb_modes", '?', "", false, true, false, -1);
                }
                catch { set_status(Texts.file_not_loaded, WarningLevel.Warning, false); }

                restore_mode(false);
            }
        }
        
        #endregion

        private void upload_style_button_Click(object sender, EventArgs e)
        {
            if (runlevel != Constants.runlevel_connected || styles_listView.SelectedItems.Count <= 0)
                return;
            
            // The resource name is built from the second column of the selected style. For
            // example, "Blue" gives "FenreNo.Resources.Styles.Blue.dpm72.dat". The file is queued
            // the same way as one loaded from disk.
            Stream reader_stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("FenreNo.Resources.Styles." + styles_listView.SelectedItems[0].SubItems[1].Text + ".dpm72.dat");
            StreamReader file = new StreamReader(reader_stream);

            load_file(file);
        }

        private void styles_listView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The list view and image list match by index, so a selection with no image at that
            // index leaves the picture unchanged.
            if (runlevel != Constants.runlevel_connected || styles_listView.SelectedItems.Count <= 0 || styles_listView.SelectedItems[0].Index >= styles_imageList_1.Images.Count)
                return;

            style_pictureBox.Image = styles_imageList_1.Images[styles_listView.SelectedItems[0].Index];
        }

        // Event that is called on incoming data from the serial port
        private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // If communication is pending restart timeout
            serial_send_timeout.Stop();
            // Stop followed by Start restarts serial_send_timeout, so its period counts from the
            // latest received data.
            serial_send_timeout.Start();

            // Only run read if serial port is still open. Prevents error when closed too fast.
            if (serialPort1.IsOpen)
            {
                // Read out number of bytes available on serial port
                int bytesread = serialPort1.BytesToRead;

                // Unread bytes lie between serial_read_buffer_read_pos and
                // serial_read_buffer_write_pos. For example, with a size of 1024, read 900, write
                // 1000 and 50 bytes incoming, 1050 >= 1024, so the 100 unread bytes move to the
                // start, write becomes 100 and read becomes 0, and 150 then fits. Because the test
                // uses >=, the last slot of the buffer is never filled.
                if (bytesread > 0)
                {
                    // Move receive buffer content to start and reset write index
                    // first check if buffer is about to overflow or read pos has overshot
                    if ((serial_read_buffer_write_pos + bytesread) >= serial_read_buffer_size)
                    {
                        if ((serial_read_buffer_read_pos > 0) && (serial_read_buffer_read_pos <= serial_read_buffer_write_pos))
                        {
                            // Move inbox data to start of buffer
                            for (int i = serial_read_buffer_read_pos; i < serial_read_buffer_write_pos; i++)
                                serial_read_buffer[i - serial_read_buffer_read_pos] = serial_read_buffer[i];

                            // Reset pointers
                            serial_read_buffer_write_pos = serial_read_buffer_write_pos - serial_read_buffer_read_pos;
                            serial_read_buffer_read_pos = 0;
                        }

                        // Check if buffer would overflow then discard inbox contents
                        if ((serial_read_buffer_write_pos + bytesread) >= serial_read_buffer_size)
                        {
                            // If the data still does not fit after compaction, both the port's
                            // input buffer and the local buffer are emptied. The return skips
                            // setting data_received.
                            if (serialPort1.IsOpen)
                            {
                                serialPort1.DiscardInBuffer();
                                clearSerialReadBuffer();
                            }
                            return;
                        }
                    }

                    // Read all available bytes to the serial receive buffer
                    if (serialPort1.IsOpen)
                        serialPort1.Read(serial_read_buffer, serial_read_buffer_write_pos, bytesread);
                    else
                        return;

                    // The write position moves by the requested count, which is the BytesToRead
                    // value taken above.
                    serial_read_buffer_write_pos = serial_read_buffer_write_pos + bytesread;
                }
            }

            // Also reached when the port was already closed or no bytes were waiting, so
            // data_received can be set with nothing new in the buffer.
            data_received = true;
    }

        /// <summary>
        /// While receiving is set, values filled in from the device do not mark the settings as
        /// unsaved. Only user changes set saved to false.
        /// </summary>
        private void trigger_save_question()
        {
            // If there were no changes made to the settings, no question
            // about saving shall be asked when closing
            if (!receiving)
                saved = false;
        }

        /// <summary>
        /// A shared change handler: it first updates the dependent controls through
        /// set_dynamic_elements, then marks the settings as unsaved.
        /// </summary>
        private void settings_changed(object sender, EventArgs e)
        {
            set_dynamic_elements();
            trigger_save_question();
        }

        private void export_live_data_button_Click_1(object sender, EventArgs e)
        {
            // Process.Start with a file name opens it in the program associated with its type. A
            // failure only shows a warning.
            try { Process.Start(measure_stream_export_filename); }
            catch
            {
                set_status(Texts.file_not_loaded, WarningLevel.Warning, false);
            }
        }

        private void export_historic_data_button_Click(object sender, EventArgs e)
        {
            // With multilog on, each point index writes up to four lines, one per series Average1
            // to Average4. Series j belongs to mode (dip_mode + j - 1) % number_of_dip_modes. For
            // example, with dip_mode 2 and 4 modes, j = 1..4 give modes 2, 3, 0, 1. A timestamp is
            // History_time shifted by (i - point count) * SavePeriod / 5 seconds, so every point
            // lies before History_time. With 100 points and SavePeriod 10, point 0 is 200 seconds
            // earlier.
            StringBuilder export = new StringBuilder();
          
            // Check if multi log was enabled
            if (multilog_checkBox.Checked)
            {
                // Add header
                export.AppendLine("counter;mode;mode_nr;value;timestamp");

                // All measurements to string
                for (int i = 0; i < history_chart.Series.FindByName("Average1").Points.Count; i++)
                    // Add all four modes
                    for (int j = 1; j < 5; j++)
                    {
                        String current_average = "Average" + (j).ToString();
                        int correct_mode = (dip_mode + j - 1) % number_of_dip_modes;

                        // Check only for avg1 length, rest is guaranteed to be less or equal 
                        if (i < history_chart.Series.FindByName(current_average).Points.Count)
                            export.AppendLine(i.ToString() + ';' + 
                            mode_names[correct_mode] + ';' +
                            correct_mode.ToString() + ';' + 
                            history_chart.Series.FindByName(current_average).Points[i].YValues[0].ToString() + ';' + 
                            History_time.AddSeconds((i - history_chart.Series.FindByName(current_average).Points.Count) * time_settings[time_comboBox1.SelectedIndex].SavePeriod / 5).ToString());
                    }
            }
            // No multi log enabled
            else
            {
                // Add header
                export.AppendLine("counter;mode;mode_nr;value;min-value;max-value;timestamp"); 

                // All measurements to string
                for (int i = 0; i < history_chart.Series.FindByName("Min/Max").Points.Count; i++)
                    export.AppendLine(i.ToString() + ';' + 
                    mode_names[dip_mode] + ';' +
                    dip_mode.ToString() + ';' + 
                    history_chart.Series.FindByName("Average1").Points[i].YValues[0].ToString() + ';' +
                    history_chart.Series.FindByName("Min/Max").Points[i].YValues[0].ToString() + ';' +
                    history_chart.Series.FindByName("Min/Max").Points[i].YValues[1].ToString() + ';' +
                    History_time.AddSeconds((i - history_chart.Series.FindByName("Average1").Points.Count) * time_settings[time_comboBox1.SelectedIndex].SavePeriod / 5).ToString());
            }

            // Write file
            try { File.WriteAllText(measure_history_export_filename, export.ToString()); }
            catch
            {
                // If writing the file fails, the method returns, so neither the success message
                // nor the viewer launch happens.
                set_status(Texts.history_export_failed, WarningLevel.Warning, false);
                return;
            }

            set_status(Texts.history_export_ok + " \"" + measure_history_export_filename + "\"", 
                WarningLevel.Info, false);
            
            // Start explorer and show exported file
            try { Process.Start(measure_history_export_filename); }
            catch
            {
                set_status(Texts.file_not_loaded, WarningLevel.Warning, false);
            }
        }

        /// <summary>
        /// A row counts as pending when it has not been transmitted and still expects more than
        /// zero results.
        /// </summary>
        private bool HasQueueUntransmittedRows()
        {
            DataTable queue = backend.vallavia_dataset.Tables["queue"];
            for (int i = 0; i < queue.Rows.Count; i++)
                if (!Convert.ToBoolean(queue.Rows[i]["transmitted"])
                    && Convert.ToInt16(queue.Rows[i]["awaited_results"]) > 0)
                    return true;

            return false;
        }

        /// <summary>
        /// Closing goes through up to two questions. If rows are still pending, anything but Yes
        /// keeps the form open. If settings or order are unsaved, Yes closes the form without
        /// uploading. Otherwise the settings are uploaded, or the order if the settings were
        /// already saved, and the close is cancelled.
        /// </summary>
        private void Manager_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Check if some settings are untransmitted
            if (HasQueueUntransmittedRows())
            {
                if (MessageBox.Show(Texts.close_untransmitted,
                Texts.close_untransmitted_caption,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    e.Cancel = true;
                    return;
                }
            }

            if (!saved || !order_saved)
            {
                switch (MessageBox.Show(Texts.close_unsaved, Texts.close_unsaved, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    case DialogResult.Yes:
                        return;
                }
                
                if (!saved)
                {
                    upload_all_basic_settings();
                    saved = true;
                }
                else if (!order_saved)
                {
                    upload_order();
                    order_saved = true;
                }

                // Refresh the display after uploading
                get_screen(false, true);

                // The close is cancelled so the uploads just queued can go out. A later close
                // attempt runs the checks again, can upload order after settings, and asks about
                // any rows still waiting.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Any rejected keystroke resets the PIN to "0000" instead of keeping a partial value.
        /// </summary>
        private void pin_maskedTextBox_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {
            // Set new pin not allowed
            pin_maskedTextBox.Text = "0000";
        }

        /// <summary>
        /// Builds save_file_string for a save: first the optional splash, then the optional style
        /// file text, then a run of device queries under runlevel_saving. The buffer is cleared
        /// first so text from an earlier save does not carry over.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Set to blank
            save_file_string.Clear();

            if (runlevel == Constants.runlevel_connected)
            {
                // Ask for file name
                Save savestream = new Save();
                // The dialog is modal. An empty file name counts as not saved, and nothing is
                // queued.
                savestream.ShowDialog();
                save_filename = savestream.filename_textBox.Text;
                
                if (save_filename.Length != 0)
                {
                    // Prepare splash for export
                    if (savestream.save_splash_checkBox.Checked == true)
                        export_splash(true);

                    // Prepare style for export
                    if (savestream.save_style_checkBox.Checked == true && styles_listView.SelectedItems.Count > 0)
                    {
                        Stream reader_stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("FenreNo.Resources.Styles." + styles_listView.SelectedItems[0].SubItems[1].Text + ".dpm72.dat");
                        StreamReader file = new StreamReader(reader_stream);

                        save_file_string.Append(file.ReadToEnd());
                        save_file_string.AppendLine();
                    }

                    // Query all modes
                    runlevel = Constants.runlevel_saving;
                    // Each mode is selected and then queried in that order, so every
                    // mode_configuration answer belongs to the mode just set. With 4 modes this
                    // queues 8 commands: actual_mode:0, mode_configuration?, actual_mode:1, and so
                    // on.
                    for (int i = 0; i < number_of_dip_modes; i++)
                    {
                        // Setting chosen mode requests mode settings
                        queue_command(0, 1, serialPort1.PortName, connected_address, "actual_mode", ':', i.ToString(), false, true, false, -1);

                        // Query mode configuration for mode
                        queue_command(0, 1, serialPort1.PortName, connected_address, "mode_configuration", '?', "", false, true, false, -1);
                    }

                    // Query linearization
                    queue_command(0, 1, serialPort1.PortName, connected_address, "linearization", '?', "", false, true, false, -1);
                    
                    // Query counter configuration
                    if (counter_received)
                        queue_command(0, 1, serialPort1.PortName, connected_address, "cnt_config", '?', "", false, true, false, -1);

                    // Query switchmap
                    if (switchmap_received)
                        queue_command(0, 1, serialPort1.PortName, connected_address, "switchmap", '?', "", false, true, false, -1);

                    // Query master settings
                    if (modbus_master_received)
                        queue_command(0, 64, serialPort1.PortName, connected_address, "modbus_master", '?', "", false, true, false, -1);

                    // Query slave PLC configuration
                    if (remote_received)
                        queue_command(0, 1, serialPort1.PortName, connected_address, "slavecom", '?', "", false, true, false, -1);

                    // Query COM1SET settings
                    if (com_config_received)
                        queue_command(0, 1, serialPort1.PortName, connected_address, "com_config", '?', "", false, true, false, -1);

                    // Query measure timing configuration
                    queue_command(0, 1, serialPort1.PortName, connected_address, "time_settings", '?', "", false, true, false, -1);


                    // Query general settings    - THIS MUST BE RECEIVED BEFORE WRITING BACK CAN START!
                    queue_command(0, 1, serialPort1.PortName, connected_address, "general_configuration", '?', "", false, true, false, -1);

                    // The status and preserve_mode come after all queries are queued. The queue
                    // itself sends them later.
                    set_status(Texts.saving, WarningLevel.Info, true);

                    preserve_mode();
                }
                else
                    set_status(Texts.not_saved, WarningLevel.Warning, false);

                // The dialog is disposed on both branches, after its text box and check boxes have
                // been read.
                savestream.Dispose();  
            }
        }

        private void pin_maskedTextBox_Click(object sender, EventArgs e)
        {
            // Clicking the PIN box places the caret at its first position, so typing fills the
            // mask from the start.
            pin_maskedTextBox.SelectionStart = 0;
        }

        private void listener_button_Click(object sender, EventArgs e)
        {
            // The listener opens only when ready to connect or connected. disconnect(false) frees
            // the serial port before the modal Listener window gets devices_listView, and the port
            // list is refreshed after it closes.
            if (runlevel != Constants.runlevel_ready_to_connect && runlevel != Constants.runlevel_connected)
                return;

            disconnect(false);

            Listener listener_form = new Listener(devices_listView);
            listener_form.ShowDialog();
            refresh_ports();
        }

        private void tabs_KeyDown(object sender, KeyEventArgs e)
        {
            // Enable backend
            if (e.Alt && e.Control && e.KeyCode == Keys.D) /* Ctrl-Alt-D */
            {
                // Ctrl+Alt+D puts the backend window on the right half of the working area and
                // this form on the left, each at 90% of the height. For example, a 1920×1040 area
                // gives two 960×936 windows, with the backend at x = 960.
                backend.Show();
                backend.Size = new Size(Screen.PrimaryScreen.WorkingArea.Width / 2, 
                    Screen.PrimaryScreen.WorkingArea.Height * 9 / 10);
                backend.Location = new Point(Screen.PrimaryScreen.WorkingArea.Width / 2, 0);
                Size = new Size(Screen.PrimaryScreen.WorkingArea.Width / 2, 
                    Screen.PrimaryScreen.WorkingArea.Height * 9 / 10);
                Location = new Point(0, 0);

                // Query unnecessary data for debugging
                if (autorefreshScreenToolStripMenuItem.Checked)
                    queue_command(0, 1, serialPort1.PortName, connected_address, 
                        "wave_sample", '?', "", false, false, false, -1);
            }
        }

        private void get_linearization_button_Click(object sender, EventArgs e)
        {
            // Queues a read of the device's linearization table.
            queue_command(0, 1, serialPort1.PortName, connected_address, "linearization", '?', "", true, true, false, -1);
        }

        private void save_linearization_button_Click(object sender, EventArgs e)
        {
            // EndEdit commits the cell being edited, so its value is included. Sorting DefaultView
            // by input_byte and calling ToTable gives an ordered copy without reordering the
            // grid's own table.
            linearization_dataGridView1.EndEdit();
            linearization1.DefaultView.Sort = "input_byte";
            DataTable sortedLin = linearization1.DefaultView.ToTable();

            // The data line is the divider followed by ";;;", then one "input;output;" pair for
            // every entry of dpm72_linearization_array. The whole array is sent, not just the
            // edited block.
            string data_line_out = linearization_divider.ToString() + ";;;";

            if (linearization_divider != 0)
            {
                int finish = 0;
                // The points are split into linearization_divider equal blocks, and the chosen
                // block index is taken modulo the divider. For example, with 36 points and divider
                // 3, block index 1 covers entries 12 to 23.
                int start = (DPM72_NUMBER_OF_LINEARIZATION_POINTS / linearization_divider) * (linearizationblock_comboBox.SelectedIndex % linearization_divider);
                finish = (DPM72_NUMBER_OF_LINEARIZATION_POINTS / linearization_divider) * ((linearizationblock_comboBox.SelectedIndex % linearization_divider) + 1);
                finish--;

                try
                {
                    // Set modified array section and fill rest with blank values
                    int k = 0;
                    // Sorted rows fill the block from its start. Entries past the last row are
                    // zeroed, and rows beyond the block size are ignored. If a conversion throws,
                    // entries already written stay changed, a message is shown, and nothing is
                    // queued.
                    for (int i = start; i <= finish; i++)
                    {
                        if (k < sortedLin.Rows.Count)
                        {
                            dpm72_linearization_array[i, 0] = Convert.ToByte(sortedLin.Rows[k]["input_byte"]);
                            dpm72_linearization_array[i, 1] = Convert.ToByte(sortedLin.Rows[k]["output_byte"]);
                        }
                        else
                        {
                            dpm72_linearization_array[i, 0] = 0;
                            dpm72_linearization_array[i, 1] = 0;
                        }
                        k++;
                    }
                }
                catch
                {
                    MessageBox.Show(Texts.linearization_error);
                    return;
                }

                // Write array to data line
                for (int i = 0; i < DPM72_NUMBER_OF_LINEARIZATION_POINTS; i++)
                {
                    data_line_out = data_line_out + dpm72_linearization_array[i, 0] + ";";
                    data_line_out = data_line_out + dpm72_linearization_array[i, 1] + ";";
                }
            }
            else
            {
                // A divider of 0 sends every pair as zeros.
                for (int i = 0; i < DPM72_NUMBER_OF_LINEARIZATION_POINTS; i++)
                {
                    data_line_out = data_line_out + "0" + ";";
                    data_line_out = data_line_out + "0" + ";";
                }
            }

            // The full table is queued as a write.
            queue_command(0, 1, serialPort1.PortName, connected_address, "linearization", ':', data_line_out, false, true, false, -1);
        }

        private void linearization_dataGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 belongs to the header, which has no cells to convert.
            if (e.RowIndex == -1)
                return;

            decimal input_byte;
            object input_value;
            decimal output_byte;
            object output_value;

            switch (e.ColumnIndex)
            {
                // Input Value
                case 0:
                    {
                        // An input value outside the scale range is cancelled if it is in the new
                        // row, or removes its row otherwise. A value inside the range maps to
                        // round((value - base) / (top - base) * 255). For example, with base 0 and
                        // top 100, 40 gives 102, and 50 gives 127.5, which decimal Math.Round
                        // takes to the even 128.
                        input_value = linearization_dataGridView1.Rows[e.RowIndex].Cells["datagrid_input_value"].Value;

                        if (!DBNull.Value.Equals(input_value))
                        {
                            // User tried to put an invalid value into new row
                            if (Convert.ToDecimal(input_value) < scale_base_numericUpDown.Value || Convert.ToDecimal(input_value) > scale_top_numericUpDown.Value)
                            {
                                // Cancel input if new row
                                if (linearization_dataGridView1.Rows[e.RowIndex].IsNewRow)
                                {
                                    linearization_dataGridView1.CancelEdit();
                                    return;
                                }
                                // Remove line if it was not new row
                                else
                                {
                                    linearization_dataGridView1.Rows.RemoveAt(e.RowIndex);
                                }
                            }
                            else
                            {
                                input_byte = Math.Round((Convert.ToDecimal(input_value) - scale_base_numericUpDown.Value) / (scale_top_numericUpDown.Value - scale_base_numericUpDown.Value) * 255);
                                linearization_dataGridView1.Rows[e.RowIndex].Cells["datagrid_input_byte"].Value = input_byte;
                            }
                        }

                        break;
                    }
                // Output value
                case 1:
                    {
                        output_value = linearization_dataGridView1.Rows[e.RowIndex].Cells["datagrid_output_value"].Value;
                        
                        if (!DBNull.Value.Equals(output_value))
                        {
                            // An output value below the lower input limit is set to that limit
                            // with byte 0. Other values map to round((value - lower) / (upper -
                            // lower) * 255). For example, with lower 4 and upper 20, 12 gives
                            // 127.5, which rounds to 128.
                            if (Convert.ToDecimal(output_value) < lower_input_numericUpDown.Value)
                            {
                                linearization_dataGridView1.Rows[e.RowIndex].Cells["datagrid_output_byte"].Value = 0;
                                linearization_dataGridView1.Rows[e.RowIndex].Cells["datagrid_output_value"].Value = lower_input_numericUpDown.Value;
                            }
                            else
                            {
                                output_byte = Math.Round((Convert.ToDecimal(output_value) - lower_input_numericUpDown.Value) / (upper_input_numericUpDown.Value - lower_input_numericUpDown.Value) * 255);
                                linearization_dataGridView1.Rows[e.RowIndex].Cells["datagrid_output_byte"].Value = output_byte;
                            }
                        }

                        break;
                    }
            }
        }

        // Prevent adding too many lines, user will only delete only if there are 36
        private void linearization_dataGridView_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            // Once the grid holds more than 35 rows, the new row's edit is cancelled.
            if (linearization_dataGridView1.Rows.Count > 35)
                linearization_dataGridView1.CancelEdit();
        }

        private void scale_top_numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // Keeps top above base. For example, with base 10, setting top to 10 or lower makes it
            // 11. Setting Value here raises this event once more, and that second call passes the
            // check.
            if (scale_top_numericUpDown.Value <= scale_base_numericUpDown.Value)
                scale_top_numericUpDown.Value = scale_base_numericUpDown.Value + 1;

            if (!receiving)
            {
                mode_type_changed = true;
                trigger_save_question();
            }
        }

        private void scale_base_numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // Raising base to or past top pushes top to base + 1, so the range always keeps a
            // width of at least 1 for the byte conversions.
            if (scale_base_numericUpDown.Value >= scale_top_numericUpDown.Value)
                scale_top_numericUpDown.Value = scale_base_numericUpDown.Value + 1;

            if (!receiving)
            {
                mode_type_changed = true;
                trigger_save_question();
            }
        }

        private void measure_type_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // measure_types_scaled, indexed by the selected type, shows or hides all five
            // input-range controls together.
            bool measure_linearized = measure_types_scaled[measure_type_comboBox.SelectedIndex];

            label_upper_input.Visible = measure_linearized;
            upper_input_numericUpDown.Visible = measure_linearized;
            label_lower_input.Visible = measure_linearized;
            lower_input_numericUpDown.Visible = measure_linearized;
            limit_scaling_checkBox.Visible = measure_linearized;

            if (!receiving)
            {
                mode_type_changed = true;
                trigger_save_question();
            }
        }

        // Resets to block 1 configuration
        private void linearizationdivider_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Remove all blocks
            linearizationblock_comboBox.Items.Clear();

            // Get necessary number of blocks
            for (int i = 0; i < linearizationdivider_comboBox.SelectedIndex; i++)
            {
                // The block list gets entries 1 to SelectedIndex, so index 3 gives blocks 1, 2 and
                // 3, and index 0 gives none. Setting SelectedIndex here fires the block handler,
                // which redraws the grid before the new divider is stored. The call below then
                // redraws it with the new divider.
                linearizationblock_comboBox.Items.Add(i + 1);
                linearizationblock_comboBox.SelectedIndex = 0;
            }

            // Set divider, index 0 stands for a linearization without divider
            linearization_divider = Convert.ToUInt16(linearizationdivider_comboBox.SelectedIndex);
            reset_linearization_datagrid();
        }

        // The block index has changed
        private void linearizationblock_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            reset_linearization_datagrid();
        }

        // The block configuration or divider has changed
        private void reset_linearization_datagrid()
        {
            // Remove old configuration
            linearization1.Rows.Clear();
            // The grid and chart are rebuilt from dpm72_linearization_array. The chart starts at
            // (scale base, lower input) only when a divider is set, and always ends at (scale top,
            // upper input).
            linearization_chart1.Series["linearization"].Points.Clear();

            if (linearization_divider != 0)
            {
                linearization_chart1.Series["linearization"].Points.AddXY(scale_base_numericUpDown.Value, lower_input_numericUpDown.Value);

                int finish = 0;
                int start = (DPM72_NUMBER_OF_LINEARIZATION_POINTS / linearization_divider) * (linearizationblock_comboBox.SelectedIndex % linearization_divider);
                finish = (DPM72_NUMBER_OF_LINEARIZATION_POINTS / linearization_divider) * ((linearizationblock_comboBox.SelectedIndex % linearization_divider) + 1);
                finish--;

                // Show only selected array section being not empty
                for (int i = start; i <= finish; i++)
                {
                    // An entry whose input byte is 0 counts as empty and is skipped. Others are
                    // converted back with base + (top - base) * byte / 255. For example, with base
                    // 0 and top 100, byte 102 shows as 40.
                    if (dpm72_linearization_array[i, 0] != 0)
                    {
                        decimal input_value = scale_base_numericUpDown.Value + (scale_top_numericUpDown.Value - scale_base_numericUpDown.Value) * ((decimal)dpm72_linearization_array[i, 0] / 255);
                        decimal output_value = lower_input_numericUpDown.Value + (upper_input_numericUpDown.Value - lower_input_numericUpDown.Value) * ((decimal)dpm72_linearization_array[i, 1] / 255);

                        linearization1.Rows.Add(input_value, output_value, dpm72_linearization_array[i, 0], dpm72_linearization_array[i, 1]);
                        linearization_chart1.Series["linearization"].Points.AddXY(input_value, output_value);
                    }
                }
            }

            linearization_chart1.Series["linearization"].Points.AddXY(scale_top_numericUpDown.Value, upper_input_numericUpDown.Value);
        }

        /// <summary>
        /// Color dialogs are blocked while device data is being received. Otherwise they need the
        /// OldTypes capability or the force-backlight menu item to be checked.
        /// </summary>
        private bool IsAllowedColorDialog()
        {
            if (receiving)
                return false;

            // Backlight must be supported
            // or command must be forced
            return capability_container.has_capability(Constants.DpmCapability.OldTypes) || forcebacklightcontrolToolStripMenuItem.Checked;
        }

        private void select_standard_color()
        {
            if (IsAllowedColorDialog())
            {
                // The panel takes colorDialog1.Color after the dialog closes, whichever button
                // closed it. A cancelled ColorDialog keeps its earlier color.
                colorDialog1.ShowDialog();
                standard_color_panel.BackColor = colorDialog1.Color;
                trigger_save_question();
            }
        }

        private void standard_color_button_Click(object sender, EventArgs e)
        {
            select_standard_color();
        }

        private void select_thresh_color_1()
        {
            if (IsAllowedColorDialog())
            {
                colorDialog2.ShowDialog();
                threshold1_color_panel.BackColor = colorDialog2.Color;
                trigger_save_question();
            }
        }

        private void thresh_backlight_1_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 opens no dialog, and any other choice opens the threshold 1 color dialog.
            // Each threshold has its own ColorDialog, so each one remembers its own last color.
            if (thresh_backlight_1_comboBox.SelectedIndex != 0)
                select_thresh_color_1();
        }

        private void select_thresh_color_2()
        {
            if (IsAllowedColorDialog())
            {
                colorDialog3.ShowDialog();
                threshold2_color_panel.BackColor = colorDialog3.Color;
                trigger_save_question();
            }
        }

        private void thresh_backlight_2_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (thresh_backlight_2_comboBox.SelectedIndex != 0)
                select_thresh_color_2();
        }
    }
}
#endregion
