/*
 * Connects the Manager form over a serial port to the device selected in devices_listView, and
 * disconnects from it. connect reads the port name, address, status, capability, PCB number and
 * device name from that row's subitems, opens serialPort1, starts the read timer and requests the
 * device's settings and screen. disconnect resets runlevel, the received flags and the UI and
 * closes the port, while disconnect_device only returns the form to ready_to_connect. The file
 * also holds the send-timer controls, two checksum routines, mode save and restore through queued
 * commands, and the matching of incoming answers against rows of the "queue" table.
 */
using System;
using System.Data;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.IO.Ports;
using System.Xml.Serialization;
using System.Threading;

namespace FenreNo
{
    public partial class Manager : Form
    {
        private void openSerialPort()
        {
            serialPort1.Open();
            // The calling thread, here the UI thread, blocks for 100 ms after a successful Open;
            // if Open throws, the pause is skipped and the exception reaches the caller.
            System.Threading.Thread.Sleep(100);
        }

        /// <summary>
        /// Returns false unless runlevel is ready_to_connect or xbee_device_enumeration, a row is
        /// selected, its status subitem reads "OK" or connected, and the port opens. Subitems used:
        /// 0 port name, 1 hex address, 2 status, 4 device name, 6 PCB number, 7 capability.
        /// </summary>
        private bool connect()
        {
            if ((runlevel != Constants.runlevel_ready_to_connect) && (runlevel != Constants.runlevel_xbee_device_enumeration)) return false;

            // Queue processing, the send timer and USB identification polling are stopped before
            // the port is switched.
            abort_queue();
            stop_action();
            USB_identify_timer.Enabled = false;

            if (devices_listView.SelectedItems.Count > 0)
            {
                if (devices_listView.SelectedItems[0].SubItems[2].Text != "OK" &&
                    devices_listView.SelectedItems[0].SubItems[2].Text != Resources.Texts.status_connected) return false;

                set_status(Resources.Texts.status_connecting, WarningLevel.Info, true);

                // SerialPort throws InvalidOperationException if PortName is changed while the
                // port is open, so it is closed first.
                if (serialPort1.IsOpen) serialPort1.Close();

                // serial port settings
                serialPort1.PortName = devices_listView.SelectedItems[0].Text;

                // The first two characters of the address text are dropped and the rest is parsed
                // as hex, e.g. "0x1A2B" becomes "1A2B", which gives 6699; other communication
                // types use address 0.
                if (communication_type == Constants.communication_type_XBEE)
                    connected_address = Convert.ToUInt64(devices_listView.SelectedItems[0].SubItems[1].Text.Substring(2), 16);
                else connected_address = 0;

                // Open errors are swallowed; success is judged only by IsOpen below, and on
                // failure disconnect(true) also clears the device list.
                try
                {
                    if (!serialPort1.IsOpen) openSerialPort();
                }
                catch { }
                if (!serialPort1.IsOpen)
                {
                    set_status(Resources.Texts.failed_to_open_port, WarningLevel.Error, false);
                    disconnect(true);
                    return false;
                }

                status_radioButton.Checked = true;

                // Subitem 7 must hold a decimal integer, otherwise Convert throws and the
                // connection is left half set up.
                capability_container.value = Convert.ToInt32(devices_listView.SelectedItems[0].SubItems[7].Text);

                setup_ui_elements_according_capability();

                serial_read_timer.Enabled = true;

                runlevel = Constants.runlevel_connected;

                set_status(Resources.Texts.connected, WarningLevel.Info, false);
                devices_listView.SelectedItems[0].SubItems[2].Text = Resources.Texts.status_connected;
                connect_button.Enabled = false;
                disconnect_button.Enabled = true;
                enableXBEEConnectionSettings(false);

                get_all_settings();

                // Convert.ToByte throws on text outside 0 to 255.
                actual_pcb = Convert.ToByte(devices_listView.SelectedItems[0].SubItems[6].Text);
                get_screen(false, true);

                connected_device_name = devices_listView.SelectedItems[0].SubItems[4].Text;

                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns 1 on every path. With clear_list true the device list is emptied, so nothing
        /// stays selectable until devices are found again.
        /// </summary>
        private int disconnect(bool clear_list)
        {
            splash_used = false;
            saved = true;

            USB_identify_timer.Enabled = false;
            xbee_search_timer.Enabled = false;
            stop_action();

            runlevel = Constants.runlevel_nothing;

            // The received flags are reset so that no settings from the previous device count as
            // received.
            general_settings_received = false;
            mode_settings_received = false;
            switchmap_received = false;
            counter_received = false;
            modbus_master_received = false;
            remote_received = false;
            com_config_received = false;

            capability_container.value = 0;
            disable_ui_elements();

            // Errors from the status and list updates are ignored so that the port is still closed
            // below.
            try
            {
                set_status(Resources.Texts.not_connected, WarningLevel.Info, false);
                if (clear_list) devices_listView.Items.Clear();
                status_radioButton.Checked = false;
            }
            catch{ }
            
            connect_button.Enabled = false;
            disconnect_button.Enabled = false;
            enableXBEEConnectionSettings(true);
            upload_image_button.Enabled = false;
            lighter_button.Enabled = false;

            if (serialPort1.IsOpen)
            {
                try
                {
                    serialPort1.Close();
                }
                catch { ;}
            }

            // Only the read and write positions are reset; the buffer contents are left in place.
            clearSerialReadBuffer();

            connected_device_name = "";

            return 1;
        }

        /// <summary>
        /// Unlike disconnect, this keeps the device list and the received flags. Only USB and RS485
        /// close the port here; other communication types leave it open.
        /// </summary>
        private void disconnect_device()
        {
            switch (communication_type)
            {
                case Constants.communication_type_USB:
                case Constants.communication_type_rs485:
                    serialPort1.Close();
                    break;
            }

            set_status(Resources.Texts.ready_to_connect, WarningLevel.Info, false);
            status_radioButton.Checked = false;
            connect_button.Enabled = true;
            disconnect_button.Enabled = false;
            enableXBEEConnectionSettings(true);

            runlevel = Constants.runlevel_ready_to_connect;

            // Connected rows go back to "OK" so that connect's status check accepts them again.
            foreach (ListViewItem item in devices_listView.Items)
            {
                if (item.SubItems[2].Text == Resources.Texts.status_connected)
                    item.SubItems[2].Text = "OK";
            }
        }

        /// <summary>
        /// Free space in read serial buffer. Set indexes to default.
        /// </summary>
        private void clearSerialReadBuffer()
        {
            serial_read_buffer_write_pos = 0;
            serial_read_buffer_read_pos = 0;
        }

        public void start_action()
        {
            // Stopping before starting restarts the send timer's interval. Each call also reloads
            // the timeout timer with the constant interval.
            serial_send_timer.Stop();
            action = true;
            serial_send_timer.Start();

            serial_send_timeout.Interval = Constants.serial_send_timeout_interval;
            serial_send_timeout.Start();
        }

        public void stop_action()
        {
            action = false;
            serial_send_timer.Stop();
        }

        /// <summary>
        /// Sums the characters from pos to the end of the string, each XORed with 0x55 for output
        /// or 0xAA for input, wrapping modulo 256. For example, 'A' (0x41) adds 0x14 for output and
        /// 0xEB for input. A negative pos returns 0, and casting char to byte keeps only the low 8
        /// bits.
        /// </summary>
        private byte dpm72_calculate_checksum(string input_string, short pos, bool output)
        {
            byte cks = 0;
            byte data = 0;

            if (pos >= 0)
            {
                for (; pos < input_string.Length; pos++)
                {
                    data = (byte)input_string[pos];
                    if (output) data ^= (byte)85;
                    else data ^= (byte)170;
                    cks += data;
                }
            }

            return cks;
        }

        // CRC
        private ushort crc16(ushort crc, ushort data)
        {
            // This is a reflected CRC-16 with polynomial 0xA001, the CRC-16/MODBUS algorithm when
            // started at 0xFFFF.
            ushort oldbit, i;
            // The high byte of crc is kept and its low byte is XORed with the low byte of data,
            // e.g. crc 0xFFFF with data 0x01 gives 0xFFFE.
            crc = (ushort)((((crc ^ data) | 0xff00) & (crc | 0x00ff)));
            for (i = 0; i < 8; i++) 
            { 
                oldbit = (ushort)(crc & 0x0001); 
                crc = (ushort)(crc >> 1); 
                if (oldbit > 0) crc = (ushort)(crc ^ 0xa001); 
            } 
            return crc; 
        }
        /// <summary>
        /// Processes the first uart_buffer_size bytes, so a size larger than the buffer throws
        /// IndexOutOfRangeException; a size of 0 returns 0xFFFF.
        /// </summary>
        private ushort crc16_calculate(ref byte[] buffer, ushort uart_buffer_size)
        {
            ushort crc = 0xFFFF;

            for (ushort i = 0; i < uart_buffer_size; i++)
                crc = crc16(crc, buffer[i]);

            return crc;
        }
        // end CRC

        public void preserve_mode()
        {
            mode_before_save = dip_mode;
        }
        /// <summary>
        /// First queues a write of actual_mode with the saved value, then a '?' query of
        /// mode_configuration, so the read-back follows the change; the screen refresh comes last.
        /// </summary>
        public void restore_mode(bool status_refresh)
        {
            dip_mode = mode_before_save;
            queue_command(0, 1, serialPort1.PortName, connected_address, "actual_mode", ':', Convert.ToString(dip_mode), false, true, false, -1);
            queue_command(0, 1, serialPort1.PortName, connected_address, "mode_configuration", '?', "", true, true, false, -1);
            get_screen(false, status_refresh);
        }

        /// <summary>
        /// If given command is in queue, counter of "awaited_results" subtracts one and if result become 0, then answer valuse are
        /// added into the queue
        /// </summary>
        /// <param name="sender_address">Address of the sending device</param>
        /// <param name="command">Command to be recognized in the queue</param>
        /// <param name="input">Input string value</param>
        /// <param name="value">Parsed/modified value from "input"</param>
        private void check_queue(int current_command_id, ulong sender_address, string command, string input, string value)
        {
            // Every row matching the port, a non-zero id and the command is updated, with no early
            // exit. An answer with id 0 never matches and can only be added as a new row. input is
            // used only to detect expiry.
            bool found_command = false;

            for (int i = 0; i < backend.vallavia_dataset.Tables["queue"].Rows.Count; i++)
            {
                if ((backend.vallavia_dataset.Tables["queue"].Rows[i]["port"].ToString() == serialPort1.PortName) &&
                    (Convert.ToInt32(backend.vallavia_dataset.Tables["queue"].Rows[i]["id"]) == current_command_id) &&
                    current_command_id != 0)
                {
                    if (command == backend.vallavia_dataset.Tables["queue"].Rows[i]["command"].ToString())
                    {
                        found_command = true;

                        // check if timeout has been received
                        if (input.StartsWith("id_expired"))
                        {
                            backend.vallavia_dataset.Tables["queue"].Rows[i]["awaited_results"] = 0;
                            backend.vallavia_dataset.Tables["queue"].Rows[i]["result"] = "expired";
                        }
                        else
                        {
                            // awaited_results counts down without going below 0, and result is
                            // written when it reaches 0. For example, 2 awaited answers: the first
                            // leaves 1 and no result, the second stores value. Any later answers
                            // overwrite result.
                            if (Convert.ToInt16(backend.vallavia_dataset.Tables["queue"].Rows[i]["awaited_results"]) != 0)
                            {
                                backend.vallavia_dataset.Tables["queue"].Rows[i]["awaited_results"] = 
                                    Convert.ToInt16(backend.vallavia_dataset.Tables["queue"].Rows[i]["awaited_results"]) - 1;
                            }
                            if (Convert.ToInt16(backend.vallavia_dataset.Tables["queue"].Rows[i]["awaited_results"]) == 0)
                            {
                                backend.vallavia_dataset.Tables["queue"].Rows[i]["result"] = value;
                            }
                        }
                    }
                }
            }

            // An unmatched answer is logged, only when the checkbox is ticked, as a row already
            // sent, transmitted and acknowledged.
            if ((!found_command) && (backend.AddAllToQueueCheckBox.Checked))
            {
                DataRow row = backend.vallavia_dataset.Tables["queue"].NewRow();

                row["sent"] = true;
                row["transmitted"] = true;
                row["acknowledged"] = true;
                row["id"] = current_command_id;
                row["port"] = serialPort1.PortName;
                row["address"] = sender_address;
                row["command"] = command;
                row["result"] = value;
                row["frame_nr"] = 0;
                row["blocking"] = false;
                row["comm_frame_type"] = Constants.communication_frame_type_command;

                backend.vallavia_dataset.Tables["queue"].Rows.Add(row);
            }
        }

        private void receive_command(string input, ulong sender_adress)
        {
            // receiving is true only while do_receive_command runs.
            receiving = true;
            do_receive_command(input, sender_adress);
            receiving = false;
        }
    }
}
