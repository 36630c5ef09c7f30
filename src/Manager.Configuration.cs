/*
 * Sets up the form's lookup tables and defaults, reads local settings, and turns control values
 * into semicolon-separated commands queued for the connected device. The constructor fills fixed
 * tables, runs InitializeComponent, and copies the designer's style list into saved_styles so that
 * setup_ui_elements_according_capability can rebuild the visible list from it.
 * load_fenreno_settings parses the settings file with get_setting_from_string and then refreshes
 * the communication controls. The upload_* methods build parameter strings and pass them to
 * queue_command, which adds rows to the backend's "queue" table and calls start_action. command_id
 * and frame_nr are shared counters that queue_command advances and wraps back to 1.
 */
using System;
using System.Data;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using FenreNo.Resources;
using System.Diagnostics;
using System.Linq;
using System.Globalization;
using System.Collections;
using System.Collections.Generic;

using Console = System.Console;
using File = System.IO.File;
using Math = System.Math;

namespace FenreNo
{
	public partial class Manager : Form
	{
		public Manager()
		{
			this.backend = new Debug();

			this.strings_modbus_datatype_names = new String[] { "int8", "uint8", "int16", "uint16", "int32", "uint32", "int64", "uint64", "float32" };

			//						Wri	INT	INT	INT	DEC	DEC	DEC	DEC	DEC	DEC
			this.modbus_action_write_bits = new int[] { 0, 0, 0, 0, 0, 1, 1, 1, 1, 1 };

			//				IRG	IRG	IRG	IRG	INT	HRG	HRG	HRG	HRG	INT
			this.modbus_action_targets = new int[] { 0, 1, 2, 3, 4, 0, 1, 2, 3, 4 };
			this.strings_modbus_register_types = new String[] { "Input register", "Holding register" };

			this.warning_color = Color.FromKnownColor(KnownColor.Orange);
			this.ok_color = Color.FromKnownColor(KnownColor.Control);
			this.serial_port_index = -1;

			this.connected_device_name = "";
			this.xbee_port = "";
			this.xbee_pan_id = "1A2B3C";
			this.xbee_key = "0000000";
			this.xbee_firmwares = Constants.xbee_firmwares;
			this.capability_container = new CapablilityContainerType();

			// One slot per DIP mode; both arrays are sized by number_of_dip_modes.
			this.mode_config_strings = new String[number_of_dip_modes];
			this.mode_config_pos = new Int32[number_of_dip_modes];

			this.switchmap_commands = new Int32[16];
			this.switchmap_bitshifts = new Int32[16];
			// Ten command names are listed here and ten numbers on the next line; the value sets
			// that follow number seven.
			this.switchmap_selectable_commands = new String[] { "show_splash", "set_minmax", "alternate_view", "manual_mode", "actual_mode", "autoscale", "reset_value", "hold", "com_config", "bl_off" };
			this.switchmap_selectable_numbers = new int[] { 3, 6, 7, 8, 15, 23, 31, 33, 34, 35 };
			this.switchmap_selectable_values = new String[][] { new String[] { "1" }, new String[] { "1" }, new String[] { "1" }, new String[] { "1", "2", "3" }, new String[] { "1", "2", "3", "4", "5", "6", "7" }, new String[] { "1" }, new String[] { "1" } };

			// Lowercase hex digits, so the character at index n is the digit for the value n
			// (0–15).
			this.hex_chars = "0123456789abcdef";

			this.save_file_string = new StringBuilder();
			this.save_filename = "";
			this.dpm72_found_name = "";
			this.dpm72_found_serial = "";

			this.saved = true;
			this.order_saved = true;

			this.measure_stream_export_filename = "vallavia_measure_data.csv";
			this.measure_history_export_filename = "vallavia_history_data.csv";
			this.protocol_export_filename = "vallavia_debug_log.txt";
			this.time_settings = new List<TimeSetting>();
			this.counter_config_threshold_maps = new Int32[4];
			this.counter_resets_backup = new decimal[4];

			this.remote_values_map = new ushort[] { 0xffff, 0xc000, 0xc001, 0xc002, 0xc003, 0x8000, 0x8001, 0x8002, 0x8003 };

			// Both counters start at 1, and queue_command wraps them from 255 back to 1, so
			// neither takes the value 0 after it wraps.
			this.command_id = 0x01;
			this.frame_nr = 0x01;
			this.pcbs = new String[] { "DPM72-AV", "DPM72-AVP", "DPM72-PP", "DPM72-MPN", "DPM72-MP", "DPM72-MPP", "DPM72-MPPV", "DPM72-MPPA", "DPM72-AV2" };
			this.models = new string[] { "DPM72-AV", "DPM72-AVP", "DPM72-PP", "DPM72-MPN", "DPM72-MP", "DPM72-MPP", "DPM72-MPPV", "DPM72-MPPA", "DPM72-AV2", "DPM72-MPN+", "DPM72-MP+" };
			this.mode_names = new string[64];
			// Nine rows of two unit labels, the same count as the entries in pcbs.
			this.measure_adc_names = new string[,] {
				{ "V", "A" },
				{ "V", "A" },
				{ "mV", "mA" },
				{ "V", "mV" },
				{ "V", "A" },
				{ "V", "mA" },
				{ "V (U1)", "V (U2)" },
				{ "mA (I1)", "mA (I2)" },
				{ "V", "A" }
			};
			this.measure_rms_names = new string[] {
				"DC", "AC"
			};
			// Twenty flags in two rows of ten.
			this.measure_types_scaled = new bool[]
			{
				false,  true,   false,  true,   true,   true,   false,  true,   false,  true,
				false,  true,   true,   true,   true,   true,   true,   true,   true,   true
			};

			this.threshold_type_map = new byte[] { 0, 1, 3 };
			// upload_mode_configuration sends threshold_switch_map[switch index] + type index * 2,
			// and the eight-entry reverse map below returns the switch index for that sum: switch
			// index 2 and type index 1 give 5 + 2 = 7, and threshold_switch_map_reverse[7] is 2.
			this.threshold_switch_map = new byte[] { 0, 1, 5 };
			this.threshold_switch_map_reverse = new byte[] { 0, 1, 0, 1, 0, 2, 0, 2 };
			this.switch_bitmask = 0xffff;

			this.serial_read_buffer = new byte[serial_read_buffer_size];
			this.command_incoming = "";
			this.slavecom_error_texts = new String[] { "ok", "unitialized", "invalid command", "invalid status", "invalid crc", "invalid slave", "invalid interface", "communication failed", "buffer overflow",
													"invalid address" };
			this.image_buffer = new byte[0x7800 + 2];
			this.dpm72_linearization_array = new byte[DPM72_NUMBER_OF_LINEARIZATION_POINTS, 2];

			// Eleven status numbers and eleven names, of equal length.
			this.xbee3_modem_status_numbers = new Int32[] { 0, 1, 2, 3, 6, 7, 13, 17, 50, 51, 0x80 };
			this.xbee3_modem_status_names = new String[] { "Hardware reset", "Watchdog timer reset", "Joined network", "Disassociated", "Coordinator started",
																"Network security key was updated", "Voltage supply limit exceeded", "Modem configuration changed while join in progress", "BLE Connect", "BLE Disconnect", "Stack error" };
			// The designer controls exist only after this call, so the style snapshot below has to
			// come after it.
			InitializeComponent();
			//not applicable for Designer
			//===========================

			this.saved_styles = new ListView();
			// saved_styles keeps a copy of every style item the designer created; the visible list
			// is cleared and refilled from it whenever capabilities are applied. Each designer
			// item must have a group, or item.Group.Name throws.
			foreach (ListViewItem item in this.styles_listView.Items)
			{
				// Mono's Clone drops the group, so the copy gets one of the same name.
				ListViewItem saved_item = (ListViewItem) item.Clone();
				saved_item.Group = new ListViewGroup(item.Group.Name, item.Group.Header);
				this.saved_styles.Items.Add(saved_item);
			}
		}

		/// <summary>
		/// Finds the first place the setting name occurs anywhere in alles, skips the name plus one
		/// separator character, and returns the text up to the next ';'. For "xbee_key=ABCD;" and
		/// "xbee_key", start is 0 and end is 13; 13 &gt; 9, so Substring(9, 4) returns "ABCD". It
		/// returns "" when the name is missing, no ';' follows it, or the value is empty, and
		/// callers treat "" as "not set".
		/// </summary>
		public String get_setting_from_string(String alles, String setting)
		{
			Int32 start = alles.IndexOf(setting);
			if (start != -1)
			{
				Int32 end = alles.IndexOf(";", start);
				if (end != -1)
				{
					if (end - start > setting.Length + 1)
					{
						return alles.Substring(start + setting.Length + 1, end - start - (setting.Length + 1));
					}
				}
			}
			return "";
		}

		public void update_communication_controls()
		{
			// The menu texts show the PAN ID and key with a 0x prefix; the text boxes hold the
			// bare hex strings.
			this.xbee_pan_id_ToolStripMenuItem.Text = Texts.xbee_pan_id + " (0x" + this.xbee_pan_id + ")";
			this.xbee_key_ToolStripMenuItem.Text = Texts.xbee_key + " (0x" + this.xbee_key + ")";
			this.connect_pan_id_textBox.Text = this.xbee_pan_id;
			this.connect_link_key_textBox.Text = this.xbee_key;

			switch (this.communication_type)
			{
				// Any communication_type other than XBEE and rs485 falls through to the USB
				// layout.
				default:
				case Constants.communication_type_USB:
					usb_radioButton.Checked = true;
					this.enableXBEEConnectionSettings(false);
					this.xbee_com_groupBox.Enabled = false;
					this.modbus_com_groupBox.Enabled = false;
					this.network_display_options_groupBox.Enabled = false;
					this.remote_values_groupbox.Enabled = false;
					this.save_remote_button.Enabled = false;
					this.get_com_button.Enabled = false;
					this.measure_stream_checkBox1.Enabled = true;
					this.save_remote_button.Enabled = true;
					this.get_com_button.Enabled = true;

					this.pictureBox6.Image = Properties.Resources.modbus_gruen_200;
					this.connect_xbee_settings_panel.Visible = false;
					break;
				case Constants.communication_type_XBEE:
					xbee_radioButton.Checked = true;
					this.enableXBEEConnectionSettings(true);
					this.xbee_com_groupBox.Enabled = true;
					this.remote_values_groupbox.Enabled = true;
					this.modbus_com_groupBox.Enabled = false;
					this.network_display_options_groupBox.Enabled = true;
					this.show_xbee_channel_checkBox.Enabled = true;
					this.show_xbee_role_checkBox.Enabled = true;
					this.measure_stream_checkBox1.Enabled = true;
					this.save_remote_button.Enabled = true;
					this.get_com_button.Enabled = true;

					this.pictureBox6.Image = Properties.Resources.modbus_gruen_200;
					this.connect_xbee_settings_panel.Visible = true;
					break;
				// The rs485 layout disables streaming, remote saving and fetching, and swaps in
				// the jumper image.
				case Constants.communication_type_rs485:
					modbus_radioButton.Checked = true;
					this.enableXBEEConnectionSettings(false);
					this.xbee_com_groupBox.Enabled = false;
					this.modbus_com_groupBox.Enabled = true;
					this.network_display_options_groupBox.Enabled = true;
					this.show_xbee_channel_checkBox.Enabled = false;
					this.show_xbee_role_checkBox.Enabled = false;
					this.remote_values_groupbox.Enabled = true;
					this.measure_stream_checkBox1.Enabled = false;
					this.save_remote_button.Enabled = false;
					this.get_com_button.Enabled = false;

					this.pictureBox6.Image = Properties.Resources.modbus_gruen_200_jumper;
					this.connect_xbee_settings_panel.Visible = false;
					break;
			}
		}




		/// <summary>
		/// Enables or disables the connection menu and the connection settings panel together.
		/// </summary>
		public void enableXBEEConnectionSettings(bool enable)
		{
			this.connectionToolStripMenuItem.Enabled = enable;
			this.connect_xbee_settings_panel.Enabled = enable;
		}



		/// <summary>
		/// Reads FenreNo.settings from the working directory. Any exception, such as a missing file
		/// or an unparsable boolean, byte or hex value, jumps to the catch, which resets the PAN
		/// ID, key, communication type and the three menu checkboxes to defaults, overriding
		/// anything already read.
		/// </summary>
		public void load_fenreno_settings()
		{
			try
			{
				String alles = File.ReadAllText("FenreNo.settings");
				String value = this.get_setting_from_string(alles, "refresh_screen");
				if (value != "")
				{
					this.autorefreshScreenToolStripMenuItem.Checked = Convert.ToBoolean(value);
				}
				value = this.get_setting_from_string(alles, "expert_settings");
				if (value != "")
				{
					this.expertSettingsToolStripMenuItem.Checked = Convert.ToBoolean(value);
				}
				value = this.get_setting_from_string(alles, "force_backlight_settings");
				if (value != "")
				{
					this.forcebacklightcontrolToolStripMenuItem.Checked = Convert.ToBoolean(value);
				}
				value = this.get_setting_from_string(alles, "xbee_pan_id");
				// An absent or empty value restores the same defaults the constructor uses.
				if (value != "")
				{
					this.xbee_pan_id = value;
				}
				else
				{
					this.xbee_pan_id = "1A2B3C";
				}
				value = this.get_setting_from_string(alles, "xbee_key");
				if (value != "")
				{
					this.xbee_key = value;
				}
				else
				{
					this.xbee_key = "0000000";
				}
				value = this.get_setting_from_string(alles, "communication_type");
				byte communication_type;
				if (value != "")
				{
					communication_type = Convert.ToByte(value);
					// A number outside the range of known communication types leaves
					// communication_type as it was.
					if ((communication_type >= 0) && (communication_type < Constants.number_of_communication_types))
					{
						this.communication_type = communication_type;
					}
				}
				else
				{
					this.communication_type = Constants.communication_type_default;
				}
				value = this.get_setting_from_string(alles, "xbee_firmwares");
				if (value != "")
				{
					// Firmware values are '-'-separated hex numbers appended to xbee_firmwares;
					// "1009-100A" adds 0x1009 and 0x100A.
					foreach (string fw in value.Split('-'))
					{
						this.xbee_firmwares.Add(Convert.ToInt16(fw, 16));
					}
				}
				else
				{
					this.xbee_firmwares = Constants.xbee_firmwares;
				}
			}
			catch
			{
				this.xbee_pan_id = "1A2B3C";
				this.xbee_key = "0000000";
				this.communication_type = Constants.communication_type_default;
				this.forcebacklightcontrolToolStripMenuItem.Checked = false;
				this.autorefreshScreenToolStripMenuItem.Checked = true;
				this.expertSettingsToolStripMenuItem.Checked = false;
			}

			// Runs after both success and failure, so the controls always reflect the values that
			// ended up set.
			this.update_communication_controls();
			this.refresh_ports();
			this.tabs.SelectedIndex = 0;
		}


		public void set_dynamic_elements()
		{
			// The colour panels appear if the device reports OldTypes or the user forces backlight
			// control.
			Boolean show_screen = this.capability_container.has_capability(Constants.DpmCapability.OldTypes) || this.forcebacklightcontrolToolStripMenuItem.Checked;
			threshold1_color_panel.Visible = show_screen;
			threshold2_color_panel.Visible = show_screen;
			standard_color_button.Visible = show_screen;
			standard_color_panel.Visible = show_screen;

			this.measure_stream_time_setting_comboBox.Enabled = this.measure_stream_checkBox1.Enabled && this.measure_stream_checkBox1.Checked;
			this.measure_stream_time_setting_label.Enabled = this.measure_stream_time_setting_comboBox.Enabled;
			// The master delay applies only when not acting as slave, and the swap and
			// slave-address options only when acting as slave.
			this.modbus_master_delay_numericUpDown.Enabled = !this.modbus_slave_radioButton.Checked;
			this.swap_byte_checkBox.Enabled = this.modbus_slave_radioButton.Checked;
			this.swap_word16_checkBox.Enabled = this.modbus_slave_radioButton.Checked;
			this.swap_word32_checkBox.Enabled = this.modbus_slave_radioButton.Checked;
			this.modbus_slave_numericUpDown.Enabled = this.modbus_slave_radioButton.Checked;
			this.modbus_remote_values_tabPage.Enabled = this.modbus_master_radioButton.Enabled && this.modbus_master_radioButton.Checked;

			this.show_remote_values_indicator_checkBox.Enabled = this.show_network_status_checkBox.Checked;

			// Only in XBEE mode do the role and channel boxes follow the network-status box; in
			// the other modes they keep the state update_communication_controls gave them.
			if (this.communication_type == Constants.communication_type_XBEE)	//xbee
			{
				this.show_xbee_role_checkBox.Enabled = this.show_network_status_checkBox.Checked;
				this.show_xbee_channel_checkBox.Enabled = this.show_network_status_checkBox.Checked;
			}
		}

		/// <summary>
		/// Only "cnt_config" and "time_settings" depend on capabilities; every other command counts
		/// as supported.
		/// </summary>
		private Boolean IsCommandSupported(String command)
		{
			switch (command)
			{
				case "cnt_config":
					return this.capability_container.has_capability(Constants.DpmCapability.AccumulationCounter);
				case "time_settings":
					return this.capability_container.has_capability(Constants.DpmCapability.SavingPeriod);
				default:
					return true;
			}
		}

		/// <summary>
		/// Builds one command and either appends it to save_file_string or adds rows to the backend
		/// "queue" table, then starts sending. An unsupported command returns at once without
		/// touching counters or flags. When checksum equals generate_checksum the CRC is computed
		/// from value; the callers in this file pass -1.
		/// </summary>
		public void queue_command(Byte frame_type, UInt16 number_of_expected_results, String port, UInt64 address, String command, Char operator_ch, String value, Boolean refresh, Boolean blocking, Boolean send_to_file, Int16 checksum = generate_checksum)
		{
			// test if command is supported
			if (!this.IsCommandSupported(command))
				return;

			Byte crc = 0;

			// Spins until send_timer_busy is false; new_queue_item_pending stays true from here
			// until the end of the method on both the file and the queue path.
			do
			{
				//just waiting
			} while (this.send_timer_busy);
			new_queue_item_pending = true;
			if (checksum == generate_checksum)
			{
				crc = this.dpm72_calculate_checksum(value, 0, false);
			}
			else
			{
				// An explicit checksum must fit 0–255, or Convert.ToByte throws OverflowException.
				crc = Convert.ToByte(checksum);
			}

			if (send_to_file)
			{
				// File lines carry no command id and no "\r": command "mode_configuration", ':',
				// CRC 42 and value "1;2" give "mode_configuration:42;1;2". Nothing is queued, and
				// command_id does not advance.
				this.save_file_string.AppendLine(command + operator_ch + crc.ToString() + ";" + value);
			}
			else
			{
				String command_string = "";

				// get command string for non-AT commands
				switch (frame_type)
				{
					case Constants.communication_frame_type_command:
						String command_prefix = ";";
						if (value.Length == 0)
						{
							command_prefix = "";
						}
						// Command "pin_required", '?', id 5, CRC 17 and value "1234" give
						// "pin_required?5;17;1234\r"; with an empty value the second ';' is
						// dropped, giving "pin_required?5;17\r".
						command_string = command + operator_ch.ToString() + this.command_id + ";" + crc.ToString() + command_prefix + value + "\r";

						// if there is a dpm and (connected via usb or statusindicator), insert it in queue
						if (this.communication_type == Constants.communication_type_XBEE)
						{
							// Each row's text is allowed xbee_chunk_length minus 26 (8 + 18)
							// characters. If the limit were 100, pieces would be 74 characters
							// long, and a 200-character command gives 200 / 74 + 1 = 3 rows of 74,
							// 74 and 52 characters.
							Boolean blocking_temp = blocking;
							int pkt_length = command_string.Length + 8 + 18;
							int number_of_chunks = 1;
							Boolean chunked = false;
							int cmd_startindex = 0;
							int cmd_length_chunk = 0;
							if (pkt_length > Constants.xbee_chunk_length)
							{
								cmd_length_chunk = (Constants.xbee_chunk_length - 8 - 18);
								number_of_chunks = command_string.Length / cmd_length_chunk + 1;
								// Chunked sends start non-blocking; blocking_temp is switched back
								// to the caller's blocking value only when the remaining text fits
								// in one piece.
								blocking_temp = false;
								chunked = true;
							}
							else
							{
								number_of_chunks = 1;
								cmd_length_chunk = (pkt_length - 8 - 18);
							}

							while (number_of_chunks > 0)
							{
								DataRow item = backend.vallavia_dataset.Tables["queue"].NewRow();

								// The rows are tagged by how many chunks remain, not by position.
								// The final chunk (count 1) carries the expected result count.
								// The first of several chunks is tagged "1st", later ones "nth"
								// with no awaited results, or "last" once blocking_temp has been
								// switched back on.
								if (number_of_chunks == 1)
								{
									item["chunked"] = "1st";
									item["awaited_results"] = number_of_expected_results;
								}
								else if (chunked)
								{
									item["chunked"] = "1st";
									item["awaited_results"] = 0;
								}
								else if (blocking_temp)
								{
									item["chunked"] = "last";
									item["awaited_results"] = number_of_expected_results;
								}
								else
								{
									item["chunked"] = "nth";
									item["awaited_results"] = 0;
								}

								item["sent"] = false;
								item["transmitted"] = false;
								item["acknowledged"] = false;
								item["comm_frame_type"] = frame_type;
								item["frame_nr"] = this.frame_nr;
								item["id"] = this.command_id;
								item["port"] = port;
								item["address"] = address;
								item["command"] = command;
								item["command_string"] = command_string.Substring(cmd_startindex, cmd_length_chunk);
								item["command_bytes"] = Encoding.Default.GetBytes(command_string.Substring(cmd_startindex, cmd_length_chunk));
								item["refresh"] = refresh;
								item["blocking"] = blocking_temp;
								chunked = false;
								cmd_startindex += cmd_length_chunk;
								// When fewer characters remain than a full piece, the next piece
								// is shortened to the remainder.
								if (command_string.Length < cmd_startindex + cmd_length_chunk)
								{
									cmd_length_chunk = command_string.Length - cmd_startindex;
									if (blocking)
									{
										blocking_temp = true;
									}
								}
								number_of_chunks--;
								this.backend.vallavia_dataset.Tables["queue"].Rows.Add(item);

								// frame_nr advances once per row and wraps from 255 to 1.
								if (this.frame_nr == 255)
								{
									this.frame_nr = 1;
								}
								else
								{
									this.frame_nr++;
								}
							}

						}
						break;

					case Constants.communication_frame_type_xbee_API_AT:
					case Constants.communication_frame_type_xbee_API_AT_QUEUE:
						// The first two characters of command name the AT command, and value is
						// read as hex pairs: "0A1B" becomes {0x0A, 0x1B}; an odd trailing
						// character is ignored because the length is halved.
						String at_command = command.Substring(0, 2);
						Byte[] at_value = new Byte[value.Length / 2];
						for (int i = 0; i < at_value.Length; i++)
						{
							at_value[i] = Convert.ToByte(value.Substring(i * 2, 2), 16);
						}
						Byte[] frame = new Byte[0];
						// frame_type 2 is passed to the frame builder as true and frame_type 1 as
						// false. The frame number used is the one before the increment below; the
						// row records it from the frame (byte 4).
						XBEEConnector.xbee_build_AT_frame(ref frame, (frame_type == Constants.communication_frame_type_xbee_API_AT_QUEUE), this.frame_nr, at_command, at_value);
						// This string is only a readable label; the bytes actually sent are the
						// built frame.
						command_string = "XBEE-AT:" + command;
						if (this.frame_nr == 255)
						{
							this.frame_nr = 1;
						}
						else
						{
							this.frame_nr++;
						}
						DataRow item0 = backend.vallavia_dataset.Tables["queue"].NewRow();
						item0["chunked"] = "1st";
						item0["sent"] = false;
						item0["transmitted"] = false;
						item0["acknowledged"] = false;
						item0["comm_frame_type"] = frame_type;
						item0["frame_nr"] = frame[4];
						item0["id"] = this.command_id;
						item0["port"] = port;
						item0["address"] = address;
						item0["command"] = command;
						item0["command_string"] = command_string;
						item0["command_bytes"] = frame;
						item0["refresh"] = refresh;
						item0["blocking"] = blocking;
						item0["awaited_results"] = number_of_expected_results;
						this.backend.vallavia_dataset.Tables["queue"].Rows.Add(item0);
						break;
				}

				// On USB or rs485 one row holds the whole command string and its bytes, with
				// command_id also used as its frame number.
				if (this.communication_type == Constants.communication_type_USB || this.communication_type == Constants.communication_type_rs485)	// if local connection via usb or if connected via Modbus external is required
				{
					DataRow cmd_queue_item = backend.vallavia_dataset.Tables["queue"].NewRow();
					cmd_queue_item["chunked"] = "1st";
					cmd_queue_item["sent"] = false;
					cmd_queue_item["transmitted"] = false;
					cmd_queue_item["acknowledged"] = false;
					cmd_queue_item["comm_frame_type"] = frame_type;
					cmd_queue_item["frame_nr"] = this.command_id;
					cmd_queue_item["id"] = this.command_id;
					cmd_queue_item["port"] = port;
					cmd_queue_item["address"] = address;
					cmd_queue_item["command"] = command;
					cmd_queue_item["command_string"] = command_string;
					cmd_queue_item["command_bytes"] = Encoding.Default.GetBytes(command_string);
					cmd_queue_item["refresh"] = refresh;
					cmd_queue_item["blocking"] = blocking;
					cmd_queue_item["awaited_results"] = number_of_expected_results;
					this.backend.vallavia_dataset.Tables["queue"].Rows.Add(cmd_queue_item);
				}
				// start_action runs after the rows are in the table, so sending can pick them up.
				this.start_action();

				// command_id advances once per queued command and runs 1..255 before wrapping to
				// 1.
				this.command_id++;
				if (this.command_id >= 0x100)
				{
					this.command_id = 0x01;
				}
			}
			new_queue_item_pending = false;
			
		}



		private void upload_mode_configuration()
		{
			// Nothing is sent until the device's mode settings have been received.
			if (mode_settings_received)
			{
				// Semicolons are stripped from the captions because ';' separates the fields of
				// the parameter string.
				while (this.caption1_textBox.Text.IndexOf(';') >= 0)
				{
					this.caption1_textBox.Text = this.caption1_textBox.Text.Remove(this.caption1_textBox.Text.IndexOf(';'), 1);
				}
				while (this.caption2_textBox.Text.IndexOf(';') >= 0)
				{
					this.caption2_textBox.Text = this.caption2_textBox.Text.Remove(this.caption2_textBox.Text.IndexOf(';'), 1);
				}

				// Keeps the top four bits of each channel: red goes to bits 12–15, green to 8–11,
				// blue to 4–7, and bits 0–3 stay zero. R 0xFF, G 0x80, B 0x10 give 0xF000 | 0x0800
				// | 0x0010 = 0xF810.
				var backlight_color1 = (UInt16) (((this.colorDialog2.Color.R & 0xf0) << 8) | ((this.colorDialog2.Color.G & 0xf0) << 4) | (this.colorDialog2.Color.B & 0xf0));
				var backlight_color2 = (UInt16) (((this.colorDialog3.Color.R & 0xf0) << 8) | ((this.colorDialog3.Color.G & 0xf0) << 4) | (this.colorDialog3.Color.B & 0xf0));

				// Bit 0 of the signal-type index becomes col and bit 1 becomes gnd. With ADC 3,
				// signal index 3 and measure type 2, mode = 2 + 16 + 64 + 512 = 594.
				Int32 col = Convert.ToUInt16(this.signal_type_comboBox.SelectedIndex & 1);
				UInt16 gnd = Convert.ToUInt16((this.signal_type_comboBox.SelectedIndex & 2) >> 1);
				UInt16 mode = Convert.ToUInt16(Convert.ToInt32(this.adc_numericUpDown.Value - 1) + (col * 16) + (gnd * 64) + (this.measure_type_comboBox.SelectedIndex * 256));

				// The "en" culture makes these decimals use '.' whatever the local Windows culture
				// is.
				var cultureInfo = new CultureInfo("en", false);
				// Field order is fixed. Thresholds are sent times 10 (12.5 becomes "125.0") and
				// hysteresis times 100 as an integer (0.25 becomes 25). The backlight index is
				// added into the free low four bits of the packed colour, so index 2 with 0xF810
				// gives 0xF812.
				String params_string = this.dip_mode.ToString() + ";" + Convert.ToString(mode) + ";" + this.scale_base_numericUpDown.Value.ToString(cultureInfo) + ";" + this.scale_top_numericUpDown.Value.ToString(cultureInfo) + ";" +
										this.lower_value_numericUpDown.Value.ToString(cultureInfo) + ";" + this.upper_value_numericUpDown.Value.ToString(cultureInfo) + ";" + this.autorange_1.ToString() + ";" +
										this.autorange_2.ToString() + ";" + this.lower_input_numericUpDown.Value.ToString(cultureInfo) + ";" + this.upper_input_numericUpDown.Value.ToString(cultureInfo) + ";" +
										this.caption1_textBox.Text + ";" + this.caption2_textBox.Text + ";" + Convert.ToInt32(this.limit_scaling_checkBox.Checked) + ";" + this.bimetall_numericUpDown.Value.ToString(cultureInfo) + ";" +
										Convert.ToString(this.threshold1_numericUpDown.Value * 10, cultureInfo) + ";" +
										Convert.ToString(this.threshold_switch_map[this.threshold1_switch_comboBox.SelectedIndex] + (this.threshold1_type_comboBox.SelectedIndex * 2)) + ";" +
										Convert.ToInt32(this.hysteresis1_numericUpDown.Value * 100) + ";" + Convert.ToInt32(this.thresh_backlight_1_comboBox.SelectedIndex + backlight_color1).ToString() + ";" +
										Convert.ToString(this.threshold2_numericUpDown.Value * 10, cultureInfo) + ";" + Convert.ToString(threshold_switch_map[threshold2_switch_comboBox.SelectedIndex] + (threshold2_type_comboBox.SelectedIndex * 2)) + ";" +
										Convert.ToInt32(this.hysteresis2_numericUpDown.Value * 100) + ";" + Convert.ToInt32(this.thresh_backlight_2_comboBox.SelectedIndex + backlight_color2).ToString() + ";" +
										Convert.ToUInt16(this.peak_numericUpDown.Value);
				// Queued as a blocking command with refresh, expecting one result.
				this.queue_command(0, 1, this.serialPort1.PortName, this.connected_address, "mode_configuration", ':', params_string, true, true, false, -1);
			}
		}




		private void upload_general_configuration()
		{
			// Nothing is sent until the general settings have been received; the packed colour is
			// also stored in backlight_standard_color.
			if (this.general_settings_received)
			{
				var standard_bg_color = (UInt16) (((this.colorDialog1.Color.R & 0xf0) << 8) | ((this.colorDialog1.Color.G & 0xf0) << 4) | (this.colorDialog1.Color.B & 0xf0));

				this.backlight_standard_color = standard_bg_color;

				while (this.name_textBox.Text.IndexOf(';') >= 0)
				{
					this.name_textBox.Text = this.name_textBox.Text.Remove(this.name_textBox.Text.IndexOf(';'), 1);
				}


				// First field: stream enable in bit 0 plus the interval index shifted by 4, so
				// enabled with index 3 gives 1 + 48 = 49. Second field: bit 0 is set when the
				// backlight is off, ORed with the colour, whose bit 0 is always zero. The PIN must
				// parse as 0–65535, or Convert.ToUInt16 throws before anything here is queued. The
				// last field has multilog in bit 0 and full-surface log in bit 4.
				this.queue_command(0, 1, this.serialPort1.PortName, this.connected_address, "general_configuration", ':',
									Convert.ToInt32(this.measure_stream_checkBox1.Checked) + (this.measure_stream_time_setting_comboBox.SelectedIndex << 4) + ";" +
									(Convert.ToInt32(!this.backlight_on_checkBox.Checked) | standard_bg_color).ToString() + ";" + this.time_comboBox1.SelectedIndex + ";" +
									Convert.ToInt32(this.pointer_animation_numericUpDown.Value) + ";" + Convert.ToInt32(this.start_animation_checkBox.Checked) + ";" +
									this.splash_duration_numericUpDown.Value + ";" + this.contrast_numericUpDown.Value + ";" + Convert.ToString(this.switch_bitmask) + ";" +
									Convert.ToString(this.decimalplace_comboBox.SelectedIndex) + ";" + this.name_textBox.Text + ";" + this.output1_caption_textBox.Text + ";" +
									this.output2_caption_textBox.Text + ";" + Convert.ToUInt16(this.pin_maskedTextBox.Text) + ";" +
									(Convert.ToInt16(this.multilog_checkBox.Checked) + (Convert.ToInt16(this.fullSurfaceLog_checkBox.Checked) << 4)), true, true, false, -1);

				// A leading "0" is followed by a period;name pair per entry; an empty list sends
				// just "0", and queue_command drops this command on devices without SavingPeriod.
				var params_string = "0";
				for (var i = 0; i < this.time_settings.Count; i++)
				{
					params_string += ";" + this.time_settings[i].SavePeriod + ";" + this.time_settings[i].Name;
				}
				this.queue_command(0, 1, this.serialPort1.PortName, this.connected_address, "time_settings", ':', params_string, true, true, false, -1);

				switch (this.communication_type)
				{
					case Constants.communication_type_XBEE:
						try
						{
							// build pan id string from input
							String pan_id_string = "";
							// An empty PAN ID is written back to the box as "0" before parsing.
							if (this.pan_id_textBox.Text == "")
							{
								this.pan_id_textBox.Text = "0";
							}
							var pan_id = Convert.ToUInt64(this.pan_id_textBox.Text, 16);

							// Sends the 64-bit PAN ID as eight decimal bytes, most significant
							// first: 0x1A2B3C gives ";0;0;0;0;0;26;43;60".
							for (var i = 0; i < 8; i++)
							{
								pan_id_string += ";" + ((pan_id & ((ulong) 0xff << (7 - i) * 8)) >> (7 - i) * 8).ToString();
							}

							// build pre_shared_key string from input
							var enc_key_string = "";
							String link_key;
							// An empty link-key box falls back to the stored xbee_key.
							if (this.link_key_textBox.Text == "")
							{
								link_key = this.xbee_key;
							}
							else
							{
								link_key = this.link_key_textBox.Text;
							}

							// if link key is shorter than the key length (0x10) zeros are added on the left
							link_key = link_key.PadLeft(32, '0');

							// Sixteen decimal byte fields come from the first 32 hex characters; a
							// non-hex character throws into the catch below, so com_config is not
							// queued, although the general and time settings already are.
							for (var i = 0; i < 16; i++)
							{
								enc_key_string += ";" + Convert.ToByte(link_key.Substring(i * 2, 2), 16).ToString();
							}

							// build security options
							var security_options = 0x00;

							// Coordinator gives 1, dynamic gives 2, and any other role gives 0.
							if (this.xbee_coordinator_radioButton.Checked)
							{
								security_options = 0x01;
							}
							else if (this.xbee_dynamic_radioButton.Checked)
							{
								security_options = 0x02;
							}

							// build general communication option

							var com_options = Convert.ToInt16(this.show_network_status_checkBox.Checked) + (Convert.ToInt16(this.show_xbee_role_checkBox.Checked) << 1) + (Convert.ToInt16(this.show_xbee_channel_checkBox.Checked) << 2) +
													(Convert.ToInt16(this.show_remote_values_indicator_checkBox.Checked) << 3);

							// combine all parameters to final string and queue command
							this.queue_command(0, 1, this.serialPort1.PortName, this.connected_address, "com_config", ':',
													"0;" + security_options + ";" + com_options + pan_id_string + enc_key_string, true, true, false, -1);
						}
						catch
						{
							this.set_status(Texts.xbee_com_config_format_error, WarningLevel.Error, false);
						}
						break;
					case Constants.communication_type_rs485:
						// build general communication option

						var data_format = 1 - Convert.ToInt16(this.swap_byte_checkBox.Checked) + Convert.ToInt16(this.swap_word16_checkBox.Checked) * 2 + Convert.ToInt16(this.swap_word32_checkBox.Checked) * 4;
						var modbus_com_options = Convert.ToInt16(this.show_network_status_checkBox.Checked) + (Convert.ToInt16(this.show_xbee_role_checkBox.Checked) << 1) + (Convert.ToInt16(this.show_xbee_channel_checkBox.Checked) << 2) +
												(Convert.ToInt16(this.show_remote_values_indicator_checkBox.Checked) << 3);
						// combine all parameters to final string and queue command
						this.queue_command(0, 1, this.serialPort1.PortName, this.connected_address, "com_config", ':',
												Convert.ToInt16(this.modbus_master_radioButton.Checked).ToString() + ";" + modbus_com_options.ToString() + ";" + this.modbus_baudrate_numericUpDown.Value.ToString() + ";" +
												this.modbus_bitconfig_comboBox.SelectedIndex.ToString() + ";" + this.modbus_master_delay_numericUpDown.Value.ToString() + ";" + this.modbus_slave_numericUpDown.Value.ToString() + ";" + data_format.ToString(), true, true, false, -1);
						break;
					default:
						break;
				}
			}
		}

		/// <summary>
		/// Queue order follows call order: the PIN query with the entered PIN first, then the
		/// general settings, then the mode settings.
		/// </summary>
		private void upload_all_basic_settings()
		{
			this.queue_command(0, 1, this.serialPort1.PortName, this.connected_address, "pin_required", '?', this.pin_maskedTextBox.Text, false, true, false, -1);

			this.upload_general_configuration();
			this.upload_mode_configuration();
		}


		/// <summary>
		/// Disables every device tab until capabilities are applied again.
		/// </summary>
		private void disable_ui_elements()
		{
			this.style_tabpage.Enabled = false;
			this.splash_tabpage.Enabled = false;
			this.settings_tabpage.Enabled = false;
			this.thresholds_tabPage.Enabled = false;
			this.linearization_tabpage.Enabled = false;
			this.data_tabpage.Enabled = false;
			this.counter_tabPage.Enabled = false;
			this.switches_tabPage.Enabled = false;
			this.modbus_remote_values_tabPage.Enabled = false;
			this.xbee_remote_values_tabPage.Enabled = false;
			this.advanced_tabpage.Enabled = false;
		}

		private void setup_ui_elements_according_capability()
		{
			this.style_tabpage.Enabled = true;
			// The splash page and the style list both require DynamicColors.
			this.splash_tabpage.Enabled = this.capability_container.has_capability(Constants.DpmCapability.DynamicColors);
			this.settings_tabpage.Enabled = true;
			this.thresholds_tabPage.Enabled = true;
			this.linearization_tabpage.Enabled = true;
			this.data_tabpage.Enabled = true;
			this.counter_tabPage.Enabled = this.capability_container.has_capability(Constants.DpmCapability.AccumulationCounter);
			// Virtual switches also require the backend form to be visible.
			this.switches_tabPage.Enabled = this.capability_container.has_capability(Constants.DpmCapability.VirtualSwitches) && backend.Visible;
			this.modbus_remote_values_tabPage.Enabled = this.capability_container.has_capability(Constants.DpmCapability.ModbusRemote);
			this.xbee_remote_values_tabPage.Enabled = this.capability_container.has_capability(Constants.DpmCapability.XbeeRemote);
			this.advanced_tabpage.Enabled = true;

			// ExpertMode can only turn the expert menu check on; it never clears it here.
			if (this.capability_container.has_capability(Constants.DpmCapability.ExpertMode))
			{
				this.expertSettingsToolStripMenuItem.Checked = true;
			}

			this.styles_listView.Enabled = this.capability_container.has_capability(Constants.DpmCapability.DynamicColors);
			this.styles_label.Enabled = this.styles_listView.Enabled;
			this.upload_style_button.Enabled = this.styles_listView.Enabled;

			// The visible list is rebuilt from saved_styles on each call and stays empty without
			// DynamicColors.
			this.styles_listView.Items.Clear();

			if (this.styles_listView.Enabled)
			{
				// Items in groups "2", "3" and "4" are skipped unless the device reports
				// StylesRestricted.
				var restrictedStyles = new[] { "2", "3", "4" };
				foreach (ListViewItem item in this.saved_styles.Items)
				{
					if (!this.capability_container.has_capability(Constants.DpmCapability.StylesRestricted) && restrictedStyles.Contains(item.Group.Name))
						continue;

					var clonedItem = (ListViewItem)item.Clone();
					// The clone is put in the group of the same name in the visible list (Mono's
					// Clone keeps no group).
					clonedItem.Group = this.styles_listView.Groups[item.Group.Name];
					this.styles_listView.Items.Add(clonedItem);
				}
			}

			// The frame image with screens is used without VirtualSwitches or with DynamicColors;
			// otherwise ModbusRemote picks the Modbus DIN image, and the remaining case picks the
			// XBEE DIN image, both with the screens hidden.
			if (!this.capability_container.has_capability(Constants.DpmCapability.VirtualSwitches) || this.capability_container.has_capability(Constants.DpmCapability.DynamicColors))
			{
				this.setVallaviaPictureBoxes(Properties.Resources.frame, true);
			}
			else if (this.capability_container.has_capability(Constants.DpmCapability.ModbusRemote))
			{
				this.setVallaviaPictureBoxes(Properties.Resources.Modbus_DIN_torbebex, false);
			}
			else
			{
				this.setVallaviaPictureBoxes(Properties.Resources.XBEE_DIN, false);
			}

			if (this.capability_container.has_capability(Constants.DpmCapability.XbeeRemote))
			{
				remote_address_1_comboBox.Items.Clear();
				remote_address_2_comboBox.Items.Clear();
				remote_address_3_comboBox.Items.Clear();
				remote_address_4_comboBox.Items.Clear();

				// Each combo box lists column 1 of every device except the selected one; a device
				// must be selected, or SelectedItems[0] throws.
				foreach (ListViewItem item in this.devices_listView.Items)
				{
					if (!ReferenceEquals(item, this.devices_listView.SelectedItems[0]))
					{
						this.remote_address_1_comboBox.Items.Add(item.SubItems[1].Text);
						this.remote_address_2_comboBox.Items.Add(item.SubItems[1].Text);
						this.remote_address_3_comboBox.Items.Add(item.SubItems[1].Text);
						this.remote_address_4_comboBox.Items.Add(item.SubItems[1].Text);
					}
				}
			}

			time_settings_button.Enabled = this.capability_container.has_capability(Constants.DpmCapability.SavingPeriod);

			// Called last so that the dependent enables reflect the capabilities just applied.
			this.set_dynamic_elements();

		}

		/// <summary>
		/// Puts the same frame image on all four frame boxes; visible screens are reset to the
		/// unknown_grey image.
		/// </summary>
		private void setVallaviaPictureBoxes(Image frameImage, Boolean showScreen)
		{
			this.frame_pictureBox1.Image = frameImage;
			this.frame_pictureBox2.Image = frameImage;
			this.frame_pictureBox3.Image = frameImage;
			this.frame_pictureBox4.Image = frameImage;
			this.style_pictureBox.Visible = showScreen;
			this.splash_pictureBox.Visible = showScreen;
			this.screen_pictureBox1.Visible = showScreen;
			this.screen_pictureBox2.Visible = showScreen;
			if (showScreen)
			{
				this.style_pictureBox.Image = Properties.Resources.unknown_grey;
				this.splash_pictureBox.Image = Properties.Resources.unknown_grey;
				this.screen_pictureBox1.Image = Properties.Resources.unknown_grey;
				this.screen_pictureBox2.Image = Properties.Resources.unknown_grey;
			}

		}
	}
}
