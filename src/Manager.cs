using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace FenreNo {
	/// <summary>
	/// class manager defines the main program
	/// </summary>
	public partial class Manager: Form {

		/// <summary>
		/// Holds the designer-created timers, tooltip and dialogs. It can stay null when none were
		/// added, which is why Dispose checks it before use.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Timer serial_read_timer;
		private OpenFileDialog splash_openFileDialog;
		private Label status_label;
		private MenuStrip main_menu;
		private ToolStripMenuItem fileToolStripMenuItem;
		private ToolStripMenuItem infoToolStripMenuItem;
		private RadioButton status_radioButton;
		private Panel status_checkbox_panel;
		private System.Windows.Forms.Timer serial_send_timer;
		private System.Windows.Forms.Timer USB_identify_timer;
		private ToolStripMenuItem loadToolStripMenuItem;
		private ToolStripMenuItem saveToolStripMenuItem;
		private ToolStripMenuItem exitToolStripMenuItem;
		private ToolStripMenuItem aboutToolStripMenuItem;
		private System.Windows.Forms.Timer settings_change_timer;
		private OpenFileDialog setting_openFileDialog;
		private ProgressBar status_progressBar;
		private TabPage data_tabpage;
		private Button history_export_button;
		private Button refresh_history_button;
		private Label history_tab_label;
		private Chart history_chart;
		private PictureBox torbebex_logo_pictureBox6;
		private TabPage style_tabpage;
		private Label styles_label;
		private PictureBox style_pictureBox;
		private Button upload_style_button;
		private Label style_tab_label;
		private PictureBox frame_pictureBox4;
		private PictureBox torbebex_logo_pictureBox5;
		private TabPage splash_tabpage;
		private PictureBox splash_pictureBox;
		private Button lighter_button;
		private Button upload_image_button;
		private Label splash_tab_label;
		private Button select_image_button;
		private PictureBox frame_pictureBox3;
		private PictureBox torbebex_logo_pictureBox4;
		private TabPage advanced_tabpage;
		private Label splash_label;
		private NumericUpDown splash_duration_numericUpDown;
		private Label unit_name_label;
		private TextBox name_textBox;
		private Button refresh_settings_button2;
		private Label contrast_label;
		private NumericUpDown contrast_numericUpDown;
		private CheckBox backlight_on_checkBox;
		private CheckBox measure_stream_checkBox1;
		private CheckBox start_animation_checkBox;
		private Label label_time_setting;
		private Button save_general_settings_button;
		private ComboBox time_comboBox1;
		private Label advanced_tab_label;
		private PictureBox torbebex_logo_pictureBox3;
		private TabPage settings_tabpage;
		private CheckBox limit_scaling_checkBox;
		private Button refresh_settings_button1;
		private Panel panel1;
		private PictureBox frame_pictureBox1;
		private Label label_mode;
		private TextBox caption2_textBox;
		private TextBox caption1_textBox;
		private Label settings_tab_label;
		private Label label_lower_input;
		private ComboBox mode_comboBox;
		private NumericUpDown lower_input_numericUpDown;
		private Label label_upper_input;
		private Button save_button1;
		private Label label_caption2;
		private NumericUpDown upper_input_numericUpDown;
		private Label label_caption1;
		private NumericUpDown upper_value_numericUpDown;
		private NumericUpDown lower_value_numericUpDown;
		private Label label_upper_value;
		private Label label_lower_value;
		private PictureBox torbebex_logo_pictureBox2;
		private TabPage connect_tabpage;
		private Button connect_button;
		private Button refresh_button;
		private Label connect_tab_label;
		private PictureBox torbebex_logo_pictureBox;
		private ListView devices_listView;
		private ColumnHeader port;
		private ColumnHeader status;
		private ColumnHeader name;
		private ColumnHeader serial;
		private TabControl tabs;
		private ColumnHeader Name_column;
		private ColumnHeader pcb;
		private GroupBox scale_caption_groupBox;
		private MaskedTextBox pin_maskedTextBox;
		private Label pin_label;
		private ToolTip toolTip1;
		/// <summary>
		/// Internal, unlike the other controls, so other classes in this assembly can reach the
		/// port.
		/// </summary>
		internal SerialPort serialPort1;
		/// <summary>
		/// Internal so that code outside this form in the same assembly can read the style list.
		/// </summary>
		internal ListView styles_listView;
		private ToolStripMenuItem autorefreshScreenToolStripMenuItem;
		private Label decimalplace_label;
		private Label output1_label;
		private TextBox output2_caption_textBox;
		private TextBox output1_caption_textBox;
		private Button listener_button;
		private PictureBox screen_pictureBox1;
		private TabPage linearization_tabpage;
		private Button save_linearization_button;
		private Button get_linearization_button;
		private Label linearization_tab_label;
		private PictureBox torbebex_logo_pictureBox7;
		private DataSet linearization_dataset;
		private DataTable linearization1;
		private DataColumn input_value;
		private DataColumn output_value;
		private DataColumn input_byte;
		private DataColumn output_byte;
		private TableLayoutPanel tableLayoutPanel1;
		private GroupBox advanced_general_groupBox;
		private Label label2;
		private ComboBox decimalplace_comboBox;
		private DataGridView linearization_dataGridView1;
		private Chart linearization_chart1;
		private Label linearizationblock_label;
		private ComboBox linearizationblock_comboBox;
		private Label linearizationdivider_label;
		private ComboBox linearizationdivider_comboBox;
		private Button standard_color_button;
		private ColorDialog colorDialog1;
		private ColorDialog colorDialog2;
		private ColorDialog colorDialog3;
		private ColumnHeader pcb_nr;
		private Panel standard_color_panel;
		private DataGridViewTextBoxColumn datagrid_input_value;
		private DataGridViewTextBoxColumn datagrid_output_value;
		private DataGridViewTextBoxColumn datagrid_input_byte;
		private DataGridViewTextBoxColumn datagrid_output_byte;
		private TabPage thresholds_tabPage;
		private Label thresholds_tab_label;
		private PictureBox pictureBox1;
		private NumericUpDown adc_numericUpDown;
		private ComboBox measure_type_comboBox;
		private Label adc_label;
		private ComboBox signal_type_comboBox;
		private Label measure_type_label;
		private NumericUpDown scale_top_numericUpDown;
		private Label signal_type_label;
		private NumericUpDown bimetall_numericUpDown;
		private Label smoothing_label;
		private Label scale_base_label;
		private Label label1;
		private NumericUpDown scale_base_numericUpDown;
		private GroupBox threshold2_groupBox;
		private Panel threshold2_color_panel;
		private ComboBox threshold2_switch_comboBox;
		private ComboBox thresh_backlight_2_comboBox;
		private Label hystersis_label2;
		private NumericUpDown threshold2_numericUpDown;
		private NumericUpDown hysteresis2_numericUpDown;
		private ComboBox threshold2_type_comboBox;
		private GroupBox threshold1_groupBox;
		private Panel threshold1_color_panel;
		private ComboBox threshold1_switch_comboBox;
		private ComboBox thresh_backlight_1_comboBox;
		private Label hysteresis_label1;
		private NumericUpDown hysteresis1_numericUpDown;
		private NumericUpDown threshold1_numericUpDown;
		private Button button4;
		private ComboBox threshold1_type_comboBox;
		private NumericUpDown numericUpDown5;
		private Button button3;
		private NumericUpDown numericUpDown6;
		private Button save_button2;
		private Label label_mode2;
		private ComboBox mode_comboBox2;
		private ImageList styles_imageList_1;
		private Button mode_up_button;
		private Button mode_down_button;
		private Panel panel2;
		private PictureBox screen_pictureBox2;
		private PictureBox frame_pictureBox2;
		private Label label4;
		private Label backlight_label1;
		private Button refresh_settings_button3;
		private ToolStripMenuItem extrasToolStripMenuItem;
		private ToolStripMenuItem expertSettingsToolStripMenuItem;
		private ToolStripMenuItem loadDefaultSettingsToolStripMenuItem;
		private PictureBox DIP_pictureBox;
		private ImageList DIP_imageList;
		private Label DIP_label;
		private GroupBox expert_settings_groupBox;
		private Button save_order_button;
		private ListView modes_sort_listView;
		private ColumnHeader modes_sort_name;
		private CheckBox use_thresholds_checkBox;
		private ToolStripMenuItem forcebacklightcontrolToolStripMenuItem;
		private Label peak_label;
		private NumericUpDown peak_numericUpDown;
		private CheckBox multilog_checkBox;
		private NumericUpDown pointer_animation_numericUpDown;
		private Label label3;
		private System.Windows.Forms.Timer serial_send_timeout;
		private TabPage xbee_remote_values_tabPage;
		private PictureBox pictureBox2;
		private Label label5;
		private GroupBox remote_values_groupbox;
		private TableLayoutPanel xbee_tableLayoutPanel;
		private Label label7;
		private Label label6;
		private Label label_XBEE_source_value;
		private System.Windows.Forms.Timer remote_select_timer;
		private Label label8;
		private Label label9;
		private Button save_remote_button;
		private Button get_com_button;
		private Panel xbee_panel;
		private Label label12;
		private Label label13;
		private PictureBox pictureBox4;
		private PictureBox pictureBox6;
		private PictureBox pictureBox5;
		private RadioButton modbus_radioButton;
		private RadioButton xbee_radioButton;
		private RadioButton usb_radioButton;
		private System.Windows.Forms.Timer xbee_search_timer;
		private ToolStripMenuItem connectionToolStripMenuItem;
		private ToolStripMenuItem xbee_pan_id_ToolStripMenuItem;
		private ToolStripMenuItem xbee_key_ToolStripMenuItem;
		private ToolStripMenuItem save_settings_ToolStripMenuItem;
		private ToolStripMenuItem reset_settings_ToolStripMenuItem;
		private ColumnHeader address;
		private GroupBox xbee_com_groupBox;
		private TableLayoutPanel tableLayoutPanel2;
		private Label label15;
		private Label label16;
		private TextBox pan_id_textBox;
		private TextBox link_key_textBox;
		private GroupBox modbus_com_groupBox;
		private TableLayoutPanel tableLayoutPanel3;
		private RadioButton xbee_coordinator_radioButton;
		private RadioButton xbee_router_radioButton;
		private RadioButton xbee_dynamic_radioButton;
		private GroupBox network_display_options_groupBox;
		private CheckBox show_xbee_channel_checkBox;
		private CheckBox show_xbee_role_checkBox;
		private CheckBox show_network_status_checkBox;
		private CheckBox show_remote_values_indicator_checkBox;
		private Label measure_stream_time_setting_label;
		private ComboBox measure_stream_time_setting_comboBox;
		private TabPage counter_tabPage;
		private GroupBox groupBox1;
		private Label label17;
		private PictureBox pictureBox7;
		private GroupBox groupBox2;
		private GroupBox groupBox4;
		private NumericUpDown hi_trigger_numericUpDown_2;
		private Label label22;
		private Label label23;
		private Label label24;
		private NumericUpDown low_trigger_numericUpDown_2;
		private ComboBox polarity_comboBox_2;
		private GroupBox groupBox3;
		private NumericUpDown hi_trigger_numericUpDown_1;
		private Label label21;
		private Label label20;
		private Label label19;
		private NumericUpDown low_trigger_numericUpDown_1;
		private ComboBox polarity_comboBox_1;
		private ComboBox pulse_counter_type_comboBox;
		private TableLayoutPanel tableLayoutPanel4;
		private Label label30;
		private Label label31;
		private Label label29;
		private Label label28;
		private Label label25;
		private Label label26;
		private ComboBox counter_type_comboBox_1;
		private Label label32;
		private ComboBox counter_type_comboBox_2;
		private ComboBox counter_type_comboBox_3;
		private ComboBox counter_type_comboBox_4;
		private NumericUpDown counter_reset_numericUpDown_1;
		private NumericUpDown counter_reset_numericUpDown_2;
		private NumericUpDown counter_reset_numericUpDown_3;
		private NumericUpDown counter_reset_numericUpDown_4;
		private ComboBox remote_value_4_comboBox;
		private ComboBox remote_value_3_comboBox;
		private ComboBox remote_value_2_comboBox;
		private ComboBox remote_value_1_comboBox;
		private ComboBox remote_address_1_comboBox;
		private ComboBox remote_address_2_comboBox;
		private ComboBox remote_address_3_comboBox;
		private ComboBox remote_address_4_comboBox;
		private Button get_counter_settings_button;
		private Button save_counter_settings_button;
		private TabPage switches_tabPage;
		private Button save_switches_button;
		private Button get_switches_button;
		private TableLayoutPanel tableLayoutPanel5;
		private Label label11;
		private PictureBox pictureBox8;
		private Label label41;
		private Label label40;
		private Label label39;
		private Label label38;
		private Label label37;
		private Label label36;
		private Label label34;
		private Label label33;
		private Label label27;
		private Label label35;
		private Label label42;
		private NumericUpDown switch_bitshift_numericUpDown_1;
		private NumericUpDown switch_bitshift_numericUpDown_2;
		private NumericUpDown switch_bitshift_numericUpDown_3;
		private NumericUpDown switch_bitshift_numericUpDown_4;
		private NumericUpDown switch_bitshift_numericUpDown_5;
		private NumericUpDown switch_bitshift_numericUpDown_6;
		private NumericUpDown switch_bitshift_numericUpDown_7;
		private NumericUpDown switch_bitshift_numericUpDown_8;
		private ComboBox switch_comboBox_1;
		private ComboBox switch_comboBox_2;
		private ComboBox switch_comboBox_3;
		private ComboBox switch_comboBox_4;
		private ComboBox switch_comboBox_5;
		private ComboBox switch_comboBox_6;
		private ComboBox switch_comboBox_7;
		private ComboBox switch_comboBox_8;
		private GroupBox switches_groupbox;
		private Button counter_reset_button1;
		private Button counter_reset_button2;
		private Button counter_reset_button3;
		private Button counter_reset_button4;
		private Button counter_cfg_button1;
		private Button counter_cfg_button2;
		private Button counter_cfg_button3;
		private Button counter_cfg_button4;
		private Button disconnect_button;
		private Label label44;
		private NumericUpDown modbus_baudrate_numericUpDown;
		private Label label43;
		private RadioButton modbus_master_radioButton;
		private RadioButton modbus_slave_radioButton;
		private Label label45;
		private ComboBox modbus_bitconfig_comboBox;
		private Label label46;
		private NumericUpDown modbus_slave_numericUpDown;
		private CheckBox swap_byte_checkBox;
		private CheckBox swap_word16_checkBox;
		private CheckBox swap_word32_checkBox;
		private TabPage modbus_remote_values_tabPage;
		private Label label47;
		private PictureBox pictureBox9;
		private DataSet modbus_master_dataSet;
		private DataTable remote_values;
		private DataColumn modbus_remote_value_write;
		private DataColumn modbus_remote_value_device_address;
		private DataColumn modbus_remote_value_address;
		private DataColumn modbus_remote_value_datatype;
		private DataColumn modbus_remote_value_shuffle_bytes;
		private DataColumn modbus_remote_value_shuffle_word16;
		private DataColumn modbus_remote_value_shuffle_word32;
		private DataGridView modbus_master_dataGridView;
		private DataTable modbus_datatypes;
		private DataColumn dataColumn1;
		private DataColumn dataColumn2;
		private DataColumn modbus_remote_value_index;
		private DataColumn modbus_remote_value_action;
		private DataTable modbus_targets;
		private DataColumn modbus_target_names;
		private DataColumn modbus_target_numbers;
		private Button save_modbus_master_button;
		private Button get_modbus_master_button;
		private DataColumn modbus_remote_value_regtype;
		private DataTable modbus_regtypes;
		private DataColumn dataColumn3;
		private DataColumn dataColumn4;
		private Label label48;
		private NumericUpDown modbus_master_delay_numericUpDown;
		private ColumnHeader capability;
		private ColumnHeader firmware;
		private CheckBox fullSurfaceLog_checkBox;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
		private DataGridViewComboBoxColumn dataGridViewComboBoxColumn1;
		private DataGridViewTextBoxColumn modbusremotevaluedeviceaddressDataGridViewTextBoxColumn;
		private DataGridViewComboBoxColumn dataGridViewTextBoxColumn2;
		private DataGridViewTextBoxColumn modbusremotevalueaddressDataGridViewTextBoxColumn;
		private DataGridViewComboBoxColumn modbusremotevaluedatatypeDataGridViewTextBoxColumn;
		private DataGridViewCheckBoxColumn modbusremotevalueshufflebytesDataGridViewCheckBoxColumn;
		private DataGridViewCheckBoxColumn modbusremotevalueshuffleword16DataGridViewCheckBoxColumn;
		private DataGridViewCheckBoxColumn modbusremotevalueshuffleword32DataGridViewCheckBoxColumn;
		private Button time_settings_button;
		private Label order_label;
		private Label connect_link_key_label;
		private Label connect_pan_id_label;
		private TextBox connect_link_key_textBox;
		private TextBox connect_pan_id_textBox;
		private Panel connect_xbee_settings_panel;
		private Button xbee_reset_connection_settings_button;


		/// <summary>
		/// reference to debug object
		/// </summary>
		readonly Debug backend;

		/// <summary>
		/// reference to messages and strings containing modbus data
		/// </summary>
		public string[] strings_modbus_datatype_names;
		/// <summary>
		/// Public and not readonly, so the array references can be replaced from outside this
		/// class.
		/// </summary>
		public int[] modbus_action_write_bits;
		public int[] modbus_action_targets;
		public string[] strings_modbus_register_types;

		/// <summary>
		/// checksum and generation of id
		/// </summary>
		internal const short generate_checksum = -1;

		/// <summary>
		/// DIP mode 
		/// </summary>
		const byte number_of_dip_modes = 8;
		ushort mode_before_save = 0;
		bool show_debug_info;

		/// <summary>
		/// max number of points in trend chart
		/// </summary>
		const int maximum_displayed_points = 500;

		/// <summary>
		/// names usend in config xml file for PCB definition supported
		/// </summary>
		const byte pcb_av = 0;
		/// <summary>
		/// The pcb_ values are consecutive from 0, so they can be used directly as array indices,
		/// for example into pcbs.
		/// </summary>
		const byte pcb_avp = 1;
		const byte pcb_pp = 2;
		const byte pcb_mpn = 3;
		const byte pcb_mp = 4;
		const byte pcb_mpp = 5;
		const byte pcb_mppv = 6;
		const byte pcb_mppa = 7;
		const byte pcb_av2 = 8;
		/// <summary>
		/// This is a count, not a board id: it is one more than the highest pcb_ constant (pcb_av2
		/// = 8). Any array sized by it must grow together with a new pcb_ constant.
		/// </summary>
		const byte number_of_pcbs = 9;



		/// <summary>
		/// standard color written at the beginning and after reboot
		/// </summary>
		ushort backlight_standard_color = 0;

		/// <summary>
		/// Readonly, so status colouring always uses these two fixed colours.
		/// </summary>
		readonly Color warning_color = Color.Red;
		readonly Color ok_color = Color.Blue;
		byte communication_type;
		/// <summary>
		/// array containing the names of all serial ports
		/// </summary>
		string[] serial_ports;

		/// <summary>
		/// last serial port index
		/// </summary>
		int serial_port_index;

		/// <summary>
		/// temporary timestamp of the last displayed warning
		/// </summary>
		DateTime timeOfLastDisplayedWarning = new DateTime(0L);
		/// This object stores the warning level of the most recent warning that has been displayed.
		WarningLevel warningLevelOfLastDisplayedWarning = WarningLevel.Info;

		/// <summary>
		/// size of the serial port read buffer
		/// </summary>
		const int serial_read_buffer_size = 64000; // increase when receiving timeouts

		/// <summary>
		/// pcb names available
		/// </summary>
		string[] pcbs;


		/// <summary>
		/// models found in config file
		/// </summary>
		string[] models;

		/// <summary>
		/// number of xbee adress
		/// </summary>
		public ulong connected_address;

		/// <summary>
		/// name of the connected device
		/// </summary>
		public string connected_device_name;

		/// <summary>
		/// actual fitted pcb => changes with battery module
		/// </summary>
		byte actual_pcb;

		/// <summary>
		/// saved styles
		/// </summary>
		ListView saved_styles;

		/// <summary>
		/// xbee port name
		/// </summary>
		string xbee_port;

		/// <summary>
		/// xbee pan id
		/// </summary>
		internal string xbee_pan_id;

		/// <summary>
		/// xbee link key
		/// </summary>
		internal string xbee_key;

		/// <summary>
		/// list of all xbee firmwares
		/// </summary>
		List<int> xbee_firmwares;

		/// <summary>
		/// status of capbility container saved
		/// </summary>
		readonly CapablilityContainerType capability_container;

		/// <summary>
		/// mode names
		/// </summary>
		string[] mode_names;

		/// <summary>
		/// texts for adc unter switch
		/// </summary>
		string[,] measure_adc_names;

		/// <summary>
		/// text for rms measures under switch
		/// </summary>
		string[] measure_rms_names;

		/// <summary>
		/// stores the information if a measure is scaled or freely adjustable
		/// </summary>
		bool[] measure_types_scaled;

		/// <summary>
		/// current dip mode
		/// </summary>
		ushort dip_mode = 0;

		/// <summary>
		/// text strings for the mode configuration
		/// </summary>
		string[] mode_config_strings;

		/// <summary>
		/// position of configbits inside mode byte (4 bit per entry)
		/// </summary>
		int[] mode_config_pos;

		/// <summary>
		/// lookup table fot threshold switches
		/// </summary>
		byte[] threshold_type_map;
		byte[] threshold_switch_map;
		byte[] threshold_switch_map_reverse;

		/// <summary>
		/// switch bitmask
		/// </summary>
		ushort switch_bitmask;

		/// <summary>
		/// available switch commands which can be mapped to switches
		/// </summary>
		int[] switchmap_commands;

		/// <summary>
		/// switch map bit shifts
		/// </summary>
		int[] switchmap_bitshifts;

		/// <summary>
		/// list of switch commands to display for selection 
		/// </summary>
		string[] switchmap_selectable_commands;
		int[] switchmap_selectable_numbers;

		/// <summary>
		/// the resolution divider depends on the measured resolution
		/// </summary>
		ushort linearization_divider;

		/// <summary>
		/// selectable values for each command
		/// </summary>
		string[][] switchmap_selectable_values;

		/// <summary>
		/// flag what messages have been received to send datarequest if not all have been received during timeout
		/// </summary>
		bool mode_settings_received;
		/// <summary>
		/// One flag per message group, matching the description above.
		/// </summary>
		bool general_settings_received;
		bool switchmap_received;
		bool counter_received;
		bool modbus_master_received;
		bool remote_received;
		bool com_config_received;
		bool mode_type_changed;
		bool data_received;

		/// <summary>
		/// buffer size must be little higher tahn receiving otherwise there will be data loss
		/// </summary>
		byte[] serial_read_buffer;

		/// <summary>
		/// buffer read and write positions
		/// </summary>
		int serial_read_buffer_write_pos;
		/// <summary>
		/// Both positions index into serial_read_buffer.
		/// </summary>
		int serial_read_buffer_read_pos;
		string command_incoming;
		/// <summary>
		/// A nibble value indexes its hex digit directly, for example 0xA gives 'A' and 0xF gives
		/// 'F'.
		/// </summary>
		string hex_chars = "0123456789ABCDEF";

		/// <summary>
		/// indicator what screen is displayed
		/// </summary>
		int runlevel;
		bool receiving;
		public bool action;

		/// <summary>
		/// variables for save and load as text to hard disk
		/// </summary>
		StringBuilder save_file_string;
		string save_filename;

		/// <summary>
		/// the dedicated slave com error strings
		/// </summary>
		string[] slavecom_error_texts;

		/// <summary>
		/// dpm72 detection floags
		/// </summary>
		bool dpm72_found_on_port;
		bool dpm72_found;
		string dpm72_found_name;
		string dpm72_found_serial;
		byte dpm72_found_pcb;


		/// <summary>
		/// size of the downloaded splash picture or 0 if no splash is used
		/// </summary>
		int splash_size;

		/// <summary>
		/// buffer for splash picture
		/// </summary>
		byte[] image_buffer;

		int[] xbee3_modem_status_numbers;
		string[] xbee3_modem_status_names;

		/// <summary>
		/// flag if data is saved, if not status flag is shown orange
		/// </summary>
		bool saved;
		bool order_saved;
		/// <summary>
		/// flag if splash is used
		/// </summary>
		internal bool splash_used;

		/// <summary>
		/// linearization data
		/// </summary>
		byte[,] dpm72_linearization_array;
		/// <summary>
		/// Fixed number of linearization points; dpm72_linearization_array is indexed per point.
		/// </summary>
		private const int DPM72_NUMBER_OF_LINEARIZATION_POINTS = 36;

		/// <summary>
		/// export files
		/// </summary>
		readonly string measure_stream_export_filename;
		/// <summary>
		/// Readonly, so these names can only be assigned in a constructor. protocol_export_filename
		/// below stays writable.
		/// </summary>
		readonly string measure_history_export_filename;
		internal string protocol_export_filename;

		/// <summary>
		/// shows if the current page is empty and another page write has to be started
		/// </summary>
		int page_adress;

		/// <summary>
		/// shows if the buffer is empty and must be downloaded another 256 bytes from device
		/// </summary>
		int buffer_adress;


		/// <summary>
		/// start time for history
		/// </summary>
		DateTime History_time;

		List<TimeSetting> time_settings;

		/// <summary>
		/// counter threshold config map for t2 output of counter
		/// </summary>
		public int[] counter_config_threshold_maps;

		/// <summary>
		/// Private, so only this form reads or writes it.
		/// </summary>
		decimal[] counter_resets_backup;
		/// <summary>
		/// Public arrays in this class may be replaced or changed by any caller, while these stay
		/// private.
		/// </summary>
		ushort[] remote_values_map;

		/// <summary>
		/// the id for failsafe serial scan
		/// </summary>
		uint command_id;

		/// <summary>
		/// current frame number
		/// </summary>
		byte frame_nr;

		/// <summary>
		/// defines the size of picture and transfer buffer
		/// </summary>
		const int dpm72_picture_space = 4096;
		/// <summary>
		/// With 4096 bytes of picture space and 256-byte transfers, a full picture takes 4096 / 256
		/// = 16 transfer blocks.
		/// </summary>
		const int dpm72_transfer_buffer_size = 256;
		/// <summary>
		/// The page size equals the transfer buffer size, so one transfer fills exactly one page.
		/// </summary>
		const int dpm72_transfer_buffer_page_size = 256;

		short autorange_1;
		short autorange_2;

		bool send_timer_busy;
		int send_timer_timeout_count;

		bool new_queue_item_pending;
		string pending_command;

		/// <summary>
		/// Releases the designer-created components only when called from Dispose(), not from the
		/// finalizer. base.Dispose always runs so the form's own handles are freed either way.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
