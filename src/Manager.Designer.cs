using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using System.Net.Sockets;

namespace FenreNo
{
    /// <summary>
    /// Main Form.
    /// </summary>
    public partial class Manager : Form
    {
        /// <summary>
        /// Builds every control; control names and resource keys must match the .resx, or
        /// ApplyResources leaves controls unstyled.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Manager));
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series6 = new System.Windows.Forms.DataVisualization.Charting.Series();
            linearization_dataset = new System.Data.DataSet();
            linearization1 = new System.Data.DataTable();
            input_value = new System.Data.DataColumn();
            output_value = new System.Data.DataColumn();
            input_byte = new System.Data.DataColumn();
            output_byte = new System.Data.DataColumn();
            status_label = new System.Windows.Forms.Label();
            serial_read_timer = new System.Windows.Forms.Timer(components);
            serialPort1 = new System.IO.Ports.SerialPort(components);
            splash_openFileDialog = new System.Windows.Forms.OpenFileDialog();
            main_menu = new System.Windows.Forms.MenuStrip();
            fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            loadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            extrasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            autorefreshScreenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            loadDefaultSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            expertSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            forcebacklightcontrolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            connectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            xbee_pan_id_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            xbee_key_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            save_settings_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            reset_settings_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            infoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            status_radioButton = new System.Windows.Forms.RadioButton();
            status_checkbox_panel = new System.Windows.Forms.Panel();
            serial_send_timer = new System.Windows.Forms.Timer(components);
            USB_identify_timer = new System.Windows.Forms.Timer(components);
            settings_change_timer = new System.Windows.Forms.Timer(components);
            setting_openFileDialog = new System.Windows.Forms.OpenFileDialog();
            status_progressBar = new System.Windows.Forms.ProgressBar();
            data_tabpage = new System.Windows.Forms.TabPage();
            history_export_button = new System.Windows.Forms.Button();
            refresh_history_button = new System.Windows.Forms.Button();
            history_tab_label = new System.Windows.Forms.Label();
            history_chart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            torbebex_logo_pictureBox6 = new System.Windows.Forms.PictureBox();
            style_tabpage = new System.Windows.Forms.TabPage();
            order_label = new System.Windows.Forms.Label();
            modes_sort_listView = new System.Windows.Forms.ListView();
            modes_sort_name = new System.Windows.Forms.ColumnHeader();
            mode_up_button = new System.Windows.Forms.Button();
            mode_down_button = new System.Windows.Forms.Button();
            save_order_button = new System.Windows.Forms.Button();
            styles_listView = new System.Windows.Forms.ListView();
            Name_column = new System.Windows.Forms.ColumnHeader();
            styles_label = new System.Windows.Forms.Label();
            upload_style_button = new System.Windows.Forms.Button();
            style_tab_label = new System.Windows.Forms.Label();
            style_pictureBox = new System.Windows.Forms.PictureBox();
            frame_pictureBox4 = new System.Windows.Forms.PictureBox();
            torbebex_logo_pictureBox5 = new System.Windows.Forms.PictureBox();
            splash_tabpage = new System.Windows.Forms.TabPage();
            splash_pictureBox = new System.Windows.Forms.PictureBox();
            lighter_button = new System.Windows.Forms.Button();
            upload_image_button = new System.Windows.Forms.Button();
            splash_tab_label = new System.Windows.Forms.Label();
            select_image_button = new System.Windows.Forms.Button();
            frame_pictureBox3 = new System.Windows.Forms.PictureBox();
            torbebex_logo_pictureBox4 = new System.Windows.Forms.PictureBox();
            advanced_tabpage = new System.Windows.Forms.TabPage();
            network_display_options_groupBox = new System.Windows.Forms.GroupBox();
            show_remote_values_indicator_checkBox = new System.Windows.Forms.CheckBox();
            show_xbee_channel_checkBox = new System.Windows.Forms.CheckBox();
            show_xbee_role_checkBox = new System.Windows.Forms.CheckBox();
            show_network_status_checkBox = new System.Windows.Forms.CheckBox();
            modbus_com_groupBox = new System.Windows.Forms.GroupBox();
            tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            label43 = new System.Windows.Forms.Label();
            modbus_master_radioButton = new System.Windows.Forms.RadioButton();
            modbus_slave_radioButton = new System.Windows.Forms.RadioButton();
            modbus_baudrate_numericUpDown = new System.Windows.Forms.NumericUpDown();
            label45 = new System.Windows.Forms.Label();
            label44 = new System.Windows.Forms.Label();
            modbus_bitconfig_comboBox = new System.Windows.Forms.ComboBox();
            label46 = new System.Windows.Forms.Label();
            modbus_slave_numericUpDown = new System.Windows.Forms.NumericUpDown();
            swap_byte_checkBox = new System.Windows.Forms.CheckBox();
            swap_word32_checkBox = new System.Windows.Forms.CheckBox();
            swap_word16_checkBox = new System.Windows.Forms.CheckBox();
            label48 = new System.Windows.Forms.Label();
            modbus_master_delay_numericUpDown = new System.Windows.Forms.NumericUpDown();
            xbee_com_groupBox = new System.Windows.Forms.GroupBox();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            label15 = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            link_key_textBox = new System.Windows.Forms.TextBox();
            pan_id_textBox = new System.Windows.Forms.TextBox();
            xbee_coordinator_radioButton = new System.Windows.Forms.RadioButton();
            xbee_router_radioButton = new System.Windows.Forms.RadioButton();
            xbee_dynamic_radioButton = new System.Windows.Forms.RadioButton();
            advanced_general_groupBox = new System.Windows.Forms.GroupBox();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            fullSurfaceLog_checkBox = new System.Windows.Forms.CheckBox();
            unit_name_label = new System.Windows.Forms.Label();
            label_time_setting = new System.Windows.Forms.Label();
            name_textBox = new System.Windows.Forms.TextBox();
            time_comboBox1 = new System.Windows.Forms.ComboBox();
            measure_stream_checkBox1 = new System.Windows.Forms.CheckBox();
            start_animation_checkBox = new System.Windows.Forms.CheckBox();
            splash_label = new System.Windows.Forms.Label();
            contrast_label = new System.Windows.Forms.Label();
            backlight_on_checkBox = new System.Windows.Forms.CheckBox();
            pin_label = new System.Windows.Forms.Label();
            output1_label = new System.Windows.Forms.Label();
            output1_caption_textBox = new System.Windows.Forms.TextBox();
            pin_maskedTextBox = new System.Windows.Forms.MaskedTextBox();
            standard_color_button = new System.Windows.Forms.Button();
            standard_color_panel = new System.Windows.Forms.Panel();
            splash_duration_numericUpDown = new System.Windows.Forms.NumericUpDown();
            pointer_animation_numericUpDown = new System.Windows.Forms.NumericUpDown();
            label3 = new System.Windows.Forms.Label();
            multilog_checkBox = new System.Windows.Forms.CheckBox();
            measure_stream_time_setting_label = new System.Windows.Forms.Label();
            measure_stream_time_setting_comboBox = new System.Windows.Forms.ComboBox();
            contrast_numericUpDown = new System.Windows.Forms.NumericUpDown();
            decimalplace_label = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            output2_caption_textBox = new System.Windows.Forms.TextBox();
            time_settings_button = new System.Windows.Forms.Button();
            decimalplace_comboBox = new System.Windows.Forms.ComboBox();
            refresh_settings_button2 = new System.Windows.Forms.Button();
            save_general_settings_button = new System.Windows.Forms.Button();
            advanced_tab_label = new System.Windows.Forms.Label();
            torbebex_logo_pictureBox3 = new System.Windows.Forms.PictureBox();
            settings_tabpage = new System.Windows.Forms.TabPage();
            expert_settings_groupBox = new System.Windows.Forms.GroupBox();
            peak_numericUpDown = new System.Windows.Forms.NumericUpDown();
            peak_label = new System.Windows.Forms.Label();
            scale_base_label = new System.Windows.Forms.Label();
            adc_numericUpDown = new System.Windows.Forms.NumericUpDown();
            scale_top_numericUpDown = new System.Windows.Forms.NumericUpDown();
            scale_base_numericUpDown = new System.Windows.Forms.NumericUpDown();
            signal_type_label = new System.Windows.Forms.Label();
            measure_type_comboBox = new System.Windows.Forms.ComboBox();
            measure_type_label = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            bimetall_numericUpDown = new System.Windows.Forms.NumericUpDown();
            adc_label = new System.Windows.Forms.Label();
            signal_type_comboBox = new System.Windows.Forms.ComboBox();
            smoothing_label = new System.Windows.Forms.Label();
            DIP_label = new System.Windows.Forms.Label();
            scale_caption_groupBox = new System.Windows.Forms.GroupBox();
            label_caption1 = new System.Windows.Forms.Label();
            label_lower_value = new System.Windows.Forms.Label();
            label_upper_value = new System.Windows.Forms.Label();
            lower_value_numericUpDown = new System.Windows.Forms.NumericUpDown();
            upper_value_numericUpDown = new System.Windows.Forms.NumericUpDown();
            label_caption2 = new System.Windows.Forms.Label();
            caption1_textBox = new System.Windows.Forms.TextBox();
            caption2_textBox = new System.Windows.Forms.TextBox();
            limit_scaling_checkBox = new System.Windows.Forms.CheckBox();
            refresh_settings_button1 = new System.Windows.Forms.Button();
            panel1 = new System.Windows.Forms.Panel();
            screen_pictureBox1 = new System.Windows.Forms.PictureBox();
            frame_pictureBox1 = new System.Windows.Forms.PictureBox();
            label_mode = new System.Windows.Forms.Label();
            settings_tab_label = new System.Windows.Forms.Label();
            label_lower_input = new System.Windows.Forms.Label();
            mode_comboBox = new System.Windows.Forms.ComboBox();
            lower_input_numericUpDown = new System.Windows.Forms.NumericUpDown();
            label_upper_input = new System.Windows.Forms.Label();
            save_button1 = new System.Windows.Forms.Button();
            upper_input_numericUpDown = new System.Windows.Forms.NumericUpDown();
            DIP_pictureBox = new System.Windows.Forms.PictureBox();
            torbebex_logo_pictureBox2 = new System.Windows.Forms.PictureBox();
            connect_tabpage = new System.Windows.Forms.TabPage();
            connect_xbee_settings_panel = new System.Windows.Forms.Panel();
            xbee_reset_connection_settings_button = new System.Windows.Forms.Button();
            connect_link_key_label = new System.Windows.Forms.Label();
            connect_pan_id_label = new System.Windows.Forms.Label();
            connect_link_key_textBox = new System.Windows.Forms.TextBox();
            connect_pan_id_textBox = new System.Windows.Forms.TextBox();
            disconnect_button = new System.Windows.Forms.Button();
            modbus_radioButton = new System.Windows.Forms.RadioButton();
            pictureBox6 = new System.Windows.Forms.PictureBox();
            pictureBox4 = new System.Windows.Forms.PictureBox();
            pictureBox5 = new System.Windows.Forms.PictureBox();
            usb_radioButton = new System.Windows.Forms.RadioButton();
            xbee_radioButton = new System.Windows.Forms.RadioButton();
            listener_button = new System.Windows.Forms.Button();
            connect_button = new System.Windows.Forms.Button();
            refresh_button = new System.Windows.Forms.Button();
            connect_tab_label = new System.Windows.Forms.Label();
            torbebex_logo_pictureBox = new System.Windows.Forms.PictureBox();
            devices_listView = new System.Windows.Forms.ListView();
            port = new System.Windows.Forms.ColumnHeader();
            address = new System.Windows.Forms.ColumnHeader();
            status = new System.Windows.Forms.ColumnHeader();
            pcb = new System.Windows.Forms.ColumnHeader();
            name = new System.Windows.Forms.ColumnHeader();
            serial = new System.Windows.Forms.ColumnHeader();
            pcb_nr = new System.Windows.Forms.ColumnHeader();
            capability = new System.Windows.Forms.ColumnHeader();
            firmware = new System.Windows.Forms.ColumnHeader();
            tabs = new System.Windows.Forms.TabControl();
            thresholds_tabPage = new System.Windows.Forms.TabPage();
            use_thresholds_checkBox = new System.Windows.Forms.CheckBox();
            refresh_settings_button3 = new System.Windows.Forms.Button();
            panel2 = new System.Windows.Forms.Panel();
            screen_pictureBox2 = new System.Windows.Forms.PictureBox();
            frame_pictureBox2 = new System.Windows.Forms.PictureBox();
            label_mode2 = new System.Windows.Forms.Label();
            mode_comboBox2 = new System.Windows.Forms.ComboBox();
            save_button2 = new System.Windows.Forms.Button();
            threshold2_groupBox = new System.Windows.Forms.GroupBox();
            label4 = new System.Windows.Forms.Label();
            threshold2_color_panel = new System.Windows.Forms.Panel();
            threshold2_switch_comboBox = new System.Windows.Forms.ComboBox();
            thresh_backlight_2_comboBox = new System.Windows.Forms.ComboBox();
            hystersis_label2 = new System.Windows.Forms.Label();
            threshold2_numericUpDown = new System.Windows.Forms.NumericUpDown();
            hysteresis2_numericUpDown = new System.Windows.Forms.NumericUpDown();
            threshold2_type_comboBox = new System.Windows.Forms.ComboBox();
            threshold1_groupBox = new System.Windows.Forms.GroupBox();
            backlight_label1 = new System.Windows.Forms.Label();
            threshold1_color_panel = new System.Windows.Forms.Panel();
            threshold1_switch_comboBox = new System.Windows.Forms.ComboBox();
            thresh_backlight_1_comboBox = new System.Windows.Forms.ComboBox();
            hysteresis_label1 = new System.Windows.Forms.Label();
            hysteresis1_numericUpDown = new System.Windows.Forms.NumericUpDown();
            threshold1_numericUpDown = new System.Windows.Forms.NumericUpDown();
            button4 = new System.Windows.Forms.Button();
            threshold1_type_comboBox = new System.Windows.Forms.ComboBox();
            numericUpDown5 = new System.Windows.Forms.NumericUpDown();
            button3 = new System.Windows.Forms.Button();
            numericUpDown6 = new System.Windows.Forms.NumericUpDown();
            thresholds_tab_label = new System.Windows.Forms.Label();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            linearization_tabpage = new System.Windows.Forms.TabPage();
            linearizationblock_label = new System.Windows.Forms.Label();
            linearizationblock_comboBox = new System.Windows.Forms.ComboBox();
            linearizationdivider_label = new System.Windows.Forms.Label();
            linearizationdivider_comboBox = new System.Windows.Forms.ComboBox();
            linearization_dataGridView1 = new System.Windows.Forms.DataGridView();
            datagrid_input_value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            datagrid_output_value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            datagrid_input_byte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            datagrid_output_byte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            linearization_chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            save_linearization_button = new System.Windows.Forms.Button();
            get_linearization_button = new System.Windows.Forms.Button();
            linearization_tab_label = new System.Windows.Forms.Label();
            torbebex_logo_pictureBox7 = new System.Windows.Forms.PictureBox();
            counter_tabPage = new System.Windows.Forms.TabPage();
            get_counter_settings_button = new System.Windows.Forms.Button();
            save_counter_settings_button = new System.Windows.Forms.Button();
            groupBox2 = new System.Windows.Forms.GroupBox();
            tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            label30 = new System.Windows.Forms.Label();
            label25 = new System.Windows.Forms.Label();
            label26 = new System.Windows.Forms.Label();
            counter_type_comboBox_1 = new System.Windows.Forms.ComboBox();
            counter_type_comboBox_4 = new System.Windows.Forms.ComboBox();
            label31 = new System.Windows.Forms.Label();
            label28 = new System.Windows.Forms.Label();
            counter_type_comboBox_2 = new System.Windows.Forms.ComboBox();
            label29 = new System.Windows.Forms.Label();
            counter_type_comboBox_3 = new System.Windows.Forms.ComboBox();
            counter_reset_button1 = new System.Windows.Forms.Button();
            counter_reset_numericUpDown_1 = new System.Windows.Forms.NumericUpDown();
            counter_cfg_button1 = new System.Windows.Forms.Button();
            label32 = new System.Windows.Forms.Label();
            counter_reset_button2 = new System.Windows.Forms.Button();
            counter_reset_numericUpDown_2 = new System.Windows.Forms.NumericUpDown();
            counter_cfg_button2 = new System.Windows.Forms.Button();
            counter_reset_button3 = new System.Windows.Forms.Button();
            counter_reset_numericUpDown_3 = new System.Windows.Forms.NumericUpDown();
            counter_cfg_button3 = new System.Windows.Forms.Button();
            counter_reset_numericUpDown_4 = new System.Windows.Forms.NumericUpDown();
            counter_reset_button4 = new System.Windows.Forms.Button();
            counter_cfg_button4 = new System.Windows.Forms.Button();
            groupBox1 = new System.Windows.Forms.GroupBox();
            groupBox4 = new System.Windows.Forms.GroupBox();
            hi_trigger_numericUpDown_2 = new System.Windows.Forms.NumericUpDown();
            label22 = new System.Windows.Forms.Label();
            label23 = new System.Windows.Forms.Label();
            label24 = new System.Windows.Forms.Label();
            low_trigger_numericUpDown_2 = new System.Windows.Forms.NumericUpDown();
            polarity_comboBox_2 = new System.Windows.Forms.ComboBox();
            groupBox3 = new System.Windows.Forms.GroupBox();
            hi_trigger_numericUpDown_1 = new System.Windows.Forms.NumericUpDown();
            label21 = new System.Windows.Forms.Label();
            label20 = new System.Windows.Forms.Label();
            label19 = new System.Windows.Forms.Label();
            low_trigger_numericUpDown_1 = new System.Windows.Forms.NumericUpDown();
            polarity_comboBox_1 = new System.Windows.Forms.ComboBox();
            pulse_counter_type_comboBox = new System.Windows.Forms.ComboBox();
            label17 = new System.Windows.Forms.Label();
            pictureBox7 = new System.Windows.Forms.PictureBox();
            switches_tabPage = new System.Windows.Forms.TabPage();
            switches_groupbox = new System.Windows.Forms.GroupBox();
            tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            switch_bitshift_numericUpDown_6 = new System.Windows.Forms.NumericUpDown();
            switch_bitshift_numericUpDown_8 = new System.Windows.Forms.NumericUpDown();
            switch_bitshift_numericUpDown_7 = new System.Windows.Forms.NumericUpDown();
            switch_comboBox_6 = new System.Windows.Forms.ComboBox();
            switch_comboBox_8 = new System.Windows.Forms.ComboBox();
            switch_comboBox_7 = new System.Windows.Forms.ComboBox();
            label41 = new System.Windows.Forms.Label();
            label40 = new System.Windows.Forms.Label();
            label39 = new System.Windows.Forms.Label();
            label38 = new System.Windows.Forms.Label();
            label37 = new System.Windows.Forms.Label();
            label36 = new System.Windows.Forms.Label();
            label34 = new System.Windows.Forms.Label();
            label33 = new System.Windows.Forms.Label();
            label27 = new System.Windows.Forms.Label();
            label35 = new System.Windows.Forms.Label();
            label42 = new System.Windows.Forms.Label();
            switch_comboBox_2 = new System.Windows.Forms.ComboBox();
            switch_bitshift_numericUpDown_2 = new System.Windows.Forms.NumericUpDown();
            switch_bitshift_numericUpDown_1 = new System.Windows.Forms.NumericUpDown();
            switch_comboBox_1 = new System.Windows.Forms.ComboBox();
            switch_comboBox_4 = new System.Windows.Forms.ComboBox();
            switch_bitshift_numericUpDown_4 = new System.Windows.Forms.NumericUpDown();
            switch_comboBox_5 = new System.Windows.Forms.ComboBox();
            switch_bitshift_numericUpDown_5 = new System.Windows.Forms.NumericUpDown();
            switch_bitshift_numericUpDown_3 = new System.Windows.Forms.NumericUpDown();
            switch_comboBox_3 = new System.Windows.Forms.ComboBox();
            save_switches_button = new System.Windows.Forms.Button();
            get_switches_button = new System.Windows.Forms.Button();
            label11 = new System.Windows.Forms.Label();
            pictureBox8 = new System.Windows.Forms.PictureBox();
            modbus_remote_values_tabPage = new System.Windows.Forms.TabPage();
            save_modbus_master_button = new System.Windows.Forms.Button();
            get_modbus_master_button = new System.Windows.Forms.Button();
            modbus_master_dataGridView = new System.Windows.Forms.DataGridView();
            dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewComboBoxColumn1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            modbus_master_dataSet = new System.Data.DataSet();
            remote_values = new System.Data.DataTable();
            modbus_remote_value_index = new System.Data.DataColumn();
            modbus_remote_value_device_address = new System.Data.DataColumn();
            modbus_remote_value_address = new System.Data.DataColumn();
            modbus_remote_value_datatype = new System.Data.DataColumn();
            modbus_remote_value_action = new System.Data.DataColumn();
            modbus_remote_value_shuffle_bytes = new System.Data.DataColumn();
            modbus_remote_value_shuffle_word16 = new System.Data.DataColumn();
            modbus_remote_value_shuffle_word32 = new System.Data.DataColumn();
            modbus_remote_value_regtype = new System.Data.DataColumn();
            modbus_datatypes = new System.Data.DataTable();
            dataColumn1 = new System.Data.DataColumn();
            dataColumn2 = new System.Data.DataColumn();
            modbus_targets = new System.Data.DataTable();
            modbus_target_names = new System.Data.DataColumn();
            modbus_target_numbers = new System.Data.DataColumn();
            modbus_regtypes = new System.Data.DataTable();
            dataColumn4 = new System.Data.DataColumn();
            dataColumn3 = new System.Data.DataColumn();
            modbusremotevaluedeviceaddressDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            modbusremotevalueaddressDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            modbusremotevaluedatatypeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            modbusremotevalueshufflebytesDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            modbusremotevalueshuffleword16DataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            modbusremotevalueshuffleword32DataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            label47 = new System.Windows.Forms.Label();
            pictureBox9 = new System.Windows.Forms.PictureBox();
            xbee_remote_values_tabPage = new System.Windows.Forms.TabPage();
            save_remote_button = new System.Windows.Forms.Button();
            get_com_button = new System.Windows.Forms.Button();
            label5 = new System.Windows.Forms.Label();
            remote_values_groupbox = new System.Windows.Forms.GroupBox();
            xbee_panel = new System.Windows.Forms.Panel();
            xbee_tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            label6 = new System.Windows.Forms.Label();
            label_XBEE_source_value = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            remote_value_1_comboBox = new System.Windows.Forms.ComboBox();
            remote_address_1_comboBox = new System.Windows.Forms.ComboBox();
            label7 = new System.Windows.Forms.Label();
            remote_address_2_comboBox = new System.Windows.Forms.ComboBox();
            remote_value_2_comboBox = new System.Windows.Forms.ComboBox();
            label9 = new System.Windows.Forms.Label();
            remote_address_3_comboBox = new System.Windows.Forms.ComboBox();
            remote_value_3_comboBox = new System.Windows.Forms.ComboBox();
            label8 = new System.Windows.Forms.Label();
            remote_address_4_comboBox = new System.Windows.Forms.ComboBox();
            remote_value_4_comboBox = new System.Windows.Forms.ComboBox();
            pictureBox2 = new System.Windows.Forms.PictureBox();
            modbus_remote_value_write = new System.Data.DataColumn();
            toolTip1 = new System.Windows.Forms.ToolTip(components);
            colorDialog1 = new System.Windows.Forms.ColorDialog();
            colorDialog2 = new System.Windows.Forms.ColorDialog();
            colorDialog3 = new System.Windows.Forms.ColorDialog();
            styles_imageList_1 = new System.Windows.Forms.ImageList(components);
            DIP_imageList = new System.Windows.Forms.ImageList(components);
            serial_send_timeout = new System.Windows.Forms.Timer(components);
            remote_select_timer = new System.Windows.Forms.Timer(components);
            xbee_search_timer = new System.Windows.Forms.Timer(components);
            ((System.ComponentModel.ISupportInitialize)(linearization_dataset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(linearization1)).BeginInit();
            main_menu.SuspendLayout();
            status_checkbox_panel.SuspendLayout();
            data_tabpage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(history_chart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(torbebex_logo_pictureBox6)).BeginInit();
            style_tabpage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(style_pictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(frame_pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(torbebex_logo_pictureBox5)).BeginInit();
            splash_tabpage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(splash_pictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(frame_pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(torbebex_logo_pictureBox4)).BeginInit();
            advanced_tabpage.SuspendLayout();
            network_display_options_groupBox.SuspendLayout();
            modbus_com_groupBox.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(modbus_baudrate_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(modbus_slave_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(modbus_master_delay_numericUpDown)).BeginInit();
            xbee_com_groupBox.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            advanced_general_groupBox.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(splash_duration_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointer_animation_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(contrast_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(torbebex_logo_pictureBox3)).BeginInit();
            settings_tabpage.SuspendLayout();
            expert_settings_groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(peak_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(adc_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(scale_top_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(scale_base_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bimetall_numericUpDown)).BeginInit();
            scale_caption_groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(lower_value_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(upper_value_numericUpDown)).BeginInit();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(screen_pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(frame_pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lower_input_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(upper_input_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(DIP_pictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(torbebex_logo_pictureBox2)).BeginInit();
            connect_tabpage.SuspendLayout();
            connect_xbee_settings_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(torbebex_logo_pictureBox)).BeginInit();
            tabs.SuspendLayout();
            thresholds_tabPage.SuspendLayout();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(screen_pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(frame_pictureBox2)).BeginInit();
            threshold2_groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(threshold2_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(hysteresis2_numericUpDown)).BeginInit();
            threshold1_groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(hysteresis1_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(threshold1_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDown5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDown6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            linearization_tabpage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(linearization_dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(linearization_chart1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(torbebex_logo_pictureBox7)).BeginInit();
            counter_tabPage.SuspendLayout();
            groupBox2.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(counter_reset_numericUpDown_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(counter_reset_numericUpDown_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(counter_reset_numericUpDown_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(counter_reset_numericUpDown_4)).BeginInit();
            groupBox1.SuspendLayout();
            groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(hi_trigger_numericUpDown_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(low_trigger_numericUpDown_2)).BeginInit();
            groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(hi_trigger_numericUpDown_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(low_trigger_numericUpDown_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox7)).BeginInit();
            switches_tabPage.SuspendLayout();
            switches_groupbox.SuspendLayout();
            tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(switch_bitshift_numericUpDown_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(switch_bitshift_numericUpDown_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(switch_bitshift_numericUpDown_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(switch_bitshift_numericUpDown_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(switch_bitshift_numericUpDown_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(switch_bitshift_numericUpDown_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(switch_bitshift_numericUpDown_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(switch_bitshift_numericUpDown_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox8)).BeginInit();
            modbus_remote_values_tabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(modbus_master_dataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(modbus_master_dataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(remote_values)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(modbus_datatypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(modbus_targets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(modbus_regtypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox9)).BeginInit();
            xbee_remote_values_tabPage.SuspendLayout();
            remote_values_groupbox.SuspendLayout();
            xbee_panel.SuspendLayout();
            xbee_tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // linearization_dataset
            // 
            linearization_dataset.DataSetName = "linearization_dataset";
            linearization_dataset.Tables.AddRange(new System.Data.DataTable[] { linearization1 });
            // 
            // linearization1
            // 
            linearization1.Columns.AddRange(new System.Data.DataColumn[] { input_value, output_value, input_byte, output_byte });
            linearization1.TableName = "linearization1";
            // 
            // input_value
            // 
            input_value.ColumnName = "input_value";
            input_value.DataType = typeof(decimal);
            // 
            // output_value
            // 
            output_value.Caption = "output_value";
            output_value.ColumnName = "output_value";
            output_value.DataType = typeof(decimal);
            // 
            // input_byte
            // 
            input_byte.ColumnName = "input_byte";
            input_byte.DataType = typeof(byte);
            // 
            // output_byte
            // 
            output_byte.Caption = "output_byte";
            output_byte.ColumnName = "output_byte";
            output_byte.DataType = typeof(byte);
            // 
            // status_label
            // 
            resources.ApplyResources(status_label, "status_label");
            status_label.AutoEllipsis = true;
            status_label.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            status_label.Name = "status_label";
            // 
            // serial_read_timer
            // 
            serial_read_timer.Enabled = true;
            serial_read_timer.Interval = 10;
            serial_read_timer.Tick += new System.EventHandler(serial_read_timer_Tick);
            // 
            // serialPort1
            // 
            serialPort1.BaudRate = 19200;
            serialPort1.PortName = "none";
            serialPort1.ReadBufferSize = serial_read_buffer_size;
            serialPort1.ReadTimeout = 500;
            serialPort1.WriteBufferSize = 64000;
            serialPort1.WriteTimeout = 500;
            serialPort1.ErrorReceived += new System.IO.Ports.SerialErrorReceivedEventHandler(serialPort1_ErrorReceived);
            serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(serialPort1_DataReceived);
            // 
            // splash_openFileDialog
            // 
            splash_openFileDialog.DefaultExt = "bmp";
            splash_openFileDialog.FileName = "*";
            // 
            // main_menu
            // 
            resources.ApplyResources(main_menu, "main_menu");
            main_menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { fileToolStripMenuItem, extrasToolStripMenuItem, infoToolStripMenuItem });
            main_menu.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            main_menu.Name = "main_menu";
            // 
            // fileToolStripMenuItem
            // 
            fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { loadToolStripMenuItem, saveToolStripMenuItem, exitToolStripMenuItem });
            fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            resources.ApplyResources(fileToolStripMenuItem, "fileToolStripMenuItem");
            // 
            // loadToolStripMenuItem
            // 
            loadToolStripMenuItem.Name = "loadToolStripMenuItem";
            resources.ApplyResources(loadToolStripMenuItem, "loadToolStripMenuItem");
            loadToolStripMenuItem.Click += new System.EventHandler(loadToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            resources.ApplyResources(saveToolStripMenuItem, "saveToolStripMenuItem");
            saveToolStripMenuItem.Click += new System.EventHandler(saveToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            resources.ApplyResources(exitToolStripMenuItem, "exitToolStripMenuItem");
            exitToolStripMenuItem.Click += new System.EventHandler(exit_menu_Click);
            // 
            // extrasToolStripMenuItem
            // 
            extrasToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { autorefreshScreenToolStripMenuItem, loadDefaultSettingsToolStripMenuItem, expertSettingsToolStripMenuItem, forcebacklightcontrolToolStripMenuItem, connectionToolStripMenuItem, save_settings_ToolStripMenuItem, reset_settings_ToolStripMenuItem });
            extrasToolStripMenuItem.Name = "extrasToolStripMenuItem";
            resources.ApplyResources(extrasToolStripMenuItem, "extrasToolStripMenuItem");
            // 
            // autorefreshScreenToolStripMenuItem
            // 
            autorefreshScreenToolStripMenuItem.Checked = true;
            autorefreshScreenToolStripMenuItem.CheckOnClick = true;
            autorefreshScreenToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            autorefreshScreenToolStripMenuItem.Name = "autorefreshScreenToolStripMenuItem";
            resources.ApplyResources(autorefreshScreenToolStripMenuItem, "autorefreshScreenToolStripMenuItem");
            // 
            // loadDefaultSettingsToolStripMenuItem
            // 
            loadDefaultSettingsToolStripMenuItem.Name = "loadDefaultSettingsToolStripMenuItem";
            resources.ApplyResources(loadDefaultSettingsToolStripMenuItem, "loadDefaultSettingsToolStripMenuItem");
            // 
            // expertSettingsToolStripMenuItem
            // 
            expertSettingsToolStripMenuItem.CheckOnClick = true;
            expertSettingsToolStripMenuItem.Name = "expertSettingsToolStripMenuItem";
            resources.ApplyResources(expertSettingsToolStripMenuItem, "expertSettingsToolStripMenuItem");
            expertSettingsToolStripMenuItem.CheckedChanged += new System.EventHandler(expertSettingsToolStripMenuItem_CheckedChanged);
            // 
            // forcebacklightcontrolToolStripMenuItem
            // 
            forcebacklightcontrolToolStripMenuItem.CheckOnClick = true;
            forcebacklightcontrolToolStripMenuItem.Name = "forcebacklightcontrolToolStripMenuItem";
            resources.ApplyResources(forcebacklightcontrolToolStripMenuItem, "forcebacklightcontrolToolStripMenuItem");
            forcebacklightcontrolToolStripMenuItem.Click += new System.EventHandler(forcebacklightcontrolToolStripMenuItem_Click);
            // 
            // connectionToolStripMenuItem
            // 
            connectionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { xbee_pan_id_ToolStripMenuItem, xbee_key_ToolStripMenuItem });
            connectionToolStripMenuItem.Name = "connectionToolStripMenuItem";
            resources.ApplyResources(connectionToolStripMenuItem, "connectionToolStripMenuItem");
            // 
            // xbee_pan_id_ToolStripMenuItem
            // 
            xbee_pan_id_ToolStripMenuItem.Name = "xbee_pan_id_ToolStripMenuItem";
            resources.ApplyResources(xbee_pan_id_ToolStripMenuItem, "xbee_pan_id_ToolStripMenuItem");
            xbee_pan_id_ToolStripMenuItem.Click += new System.EventHandler(xbee_pan_id_ToolStripMenuItem_Click);
            // 
            // xbee_key_ToolStripMenuItem
            // 
            xbee_key_ToolStripMenuItem.Name = "xbee_key_ToolStripMenuItem";
            resources.ApplyResources(xbee_key_ToolStripMenuItem, "xbee_key_ToolStripMenuItem");
            xbee_key_ToolStripMenuItem.Click += new System.EventHandler(xbee_key_ToolStripMenuItem_Click);
            // 
            // save_settings_ToolStripMenuItem
            // 
            save_settings_ToolStripMenuItem.Name = "save_settings_ToolStripMenuItem";
            resources.ApplyResources(save_settings_ToolStripMenuItem, "save_settings_ToolStripMenuItem");
            save_settings_ToolStripMenuItem.Click += new System.EventHandler(save_settings_ToolStripMenuItem_Click);
            // 
            // reset_settings_ToolStripMenuItem
            // 
            reset_settings_ToolStripMenuItem.Name = "reset_settings_ToolStripMenuItem";
            resources.ApplyResources(reset_settings_ToolStripMenuItem, "reset_settings_ToolStripMenuItem");
            reset_settings_ToolStripMenuItem.Click += new System.EventHandler(reset_settings_ToolStripMenuItem_Click);
            // 
            // infoToolStripMenuItem
            // 
            infoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { aboutToolStripMenuItem });
            infoToolStripMenuItem.Name = "infoToolStripMenuItem";
            resources.ApplyResources(infoToolStripMenuItem, "infoToolStripMenuItem");
            // 
            // aboutToolStripMenuItem
            // 
            aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            resources.ApplyResources(aboutToolStripMenuItem, "aboutToolStripMenuItem");
            aboutToolStripMenuItem.Click += new System.EventHandler(aboutToolStripMenuItem_Click);
            // 
            // status_radioButton
            // 
            resources.ApplyResources(status_radioButton, "status_radioButton");
            status_radioButton.AutoCheck = false;
            status_radioButton.Name = "status_radioButton";
            status_radioButton.UseVisualStyleBackColor = false;
            // 
            // status_checkbox_panel
            // 
            resources.ApplyResources(status_checkbox_panel, "status_checkbox_panel");
            status_checkbox_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            status_checkbox_panel.Controls.Add(status_radioButton);
            status_checkbox_panel.Name = "status_checkbox_panel";
            // 
            // serial_send_timer
            // 
            serial_send_timer.Enabled = true;
            serial_send_timer.Interval = 1000;
            serial_send_timer.Tick += new System.EventHandler(serial_send_timer_Tick);
            // 
            // USB_identify_timer
            // 
            USB_identify_timer.Interval = 15000;
            USB_identify_timer.Tick += new System.EventHandler(USB_identify_timer_Tick);
            // 
            // settings_change_timer
            // 
            settings_change_timer.Interval = 1000;
            settings_change_timer.Tick += new System.EventHandler(settings_change_timer_Tick);
            // 
            // setting_openFileDialog
            // 
            resources.ApplyResources(setting_openFileDialog, "setting_openFileDialog");
            // 
            // status_progressBar
            // 
            resources.ApplyResources(status_progressBar, "status_progressBar");
            status_progressBar.BackColor = System.Drawing.SystemColors.Control;
            status_progressBar.MarqueeAnimationSpeed = 25;
            status_progressBar.Name = "status_progressBar";
            status_progressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            // 
            // data_tabpage
            // 
            data_tabpage.Controls.Add(history_export_button);
            data_tabpage.Controls.Add(refresh_history_button);
            data_tabpage.Controls.Add(history_tab_label);
            data_tabpage.Controls.Add(history_chart);
            data_tabpage.Controls.Add(torbebex_logo_pictureBox6);
            resources.ApplyResources(data_tabpage, "data_tabpage");
            data_tabpage.Name = "data_tabpage";
            data_tabpage.UseVisualStyleBackColor = true;
            // 
            // history_export_button
            // 
            resources.ApplyResources(history_export_button, "history_export_button");
            history_export_button.Name = "history_export_button";
            toolTip1.SetToolTip(history_export_button, resources.GetString("history_export_button.ToolTip"));
            history_export_button.UseVisualStyleBackColor = true;
            history_export_button.Click += new System.EventHandler(export_historic_data_button_Click);
            // 
            // refresh_history_button
            // 
            resources.ApplyResources(refresh_history_button, "refresh_history_button");
            refresh_history_button.Name = "refresh_history_button";
            toolTip1.SetToolTip(refresh_history_button, resources.GetString("refresh_history_button.ToolTip"));
            refresh_history_button.UseVisualStyleBackColor = true;
            refresh_history_button.Click += new System.EventHandler(refresh_history_button_Click);
            // 
            // history_tab_label
            // 
            resources.ApplyResources(history_tab_label, "history_tab_label");
            history_tab_label.Name = "history_tab_label";
            // 
            // history_chart
            // 
            resources.ApplyResources(history_chart, "history_chart");
            history_chart.BorderlineColor = System.Drawing.Color.Silver;
            history_chart.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            chartArea1.AxisX.Crossing = double.MinValue;
            chartArea1.AxisX.Interval = 30D;
            chartArea1.AxisX.IsMarginVisible = false;
            chartArea1.AxisX.LabelStyle.Enabled = false;
            chartArea1.AxisX.MajorGrid.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Auto;
            chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.LightGray;
            chartArea1.AxisY.Crossing = double.MinValue;
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.LightGray;
            chartArea1.Name = "ChartArea1";
            history_chart.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            history_chart.Legends.Add(legend1);
            history_chart.Name = "history_chart";
            history_chart.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Pastel;
            series1.BorderColor = System.Drawing.Color.DarkGray;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Range;
            series1.Color = System.Drawing.Color.DarkGray;
            series1.IsXValueIndexed = true;
            series1.Legend = "Legend1";
            series1.Name = "Min/Max";
            series1.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            series1.YValuesPerPoint = 2;
            series1.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            series2.BorderWidth = 2;
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series2.Color = System.Drawing.Color.FromArgb(0, 119, 190);
            series2.IsXValueIndexed = true;
            series2.Legend = "Legend1";
            series2.Name = "Average1";
            series3.BorderWidth = 2;
            series3.ChartArea = "ChartArea1";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series3.IsXValueIndexed = true;
            series3.Legend = "Legend1";
            series3.Name = "Average2";
            series4.BorderWidth = 2;
            series4.ChartArea = "ChartArea1";
            series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series4.IsXValueIndexed = true;
            series4.Legend = "Legend1";
            series4.Name = "Average3";
            series5.BorderWidth = 2;
            series5.ChartArea = "ChartArea1";
            series5.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series5.IsXValueIndexed = true;
            series5.Legend = "Legend1";
            series5.Name = "Average4";
            history_chart.Series.Add(series1);
            history_chart.Series.Add(series2);
            history_chart.Series.Add(series3);
            history_chart.Series.Add(series4);
            history_chart.Series.Add(series5);
            history_chart.TabStop = false;
            // 
            // torbebex_logo_pictureBox6
            // 
            resources.ApplyResources(torbebex_logo_pictureBox6, "torbebex_logo_pictureBox6");
            torbebex_logo_pictureBox6.Name = "torbebex_logo_pictureBox6";
            torbebex_logo_pictureBox6.TabStop = false;
            torbebex_logo_pictureBox6.Click += new System.EventHandler(torbebex_logo_pictureBox6_Click);
            // 
            // style_tabpage
            // 
            style_tabpage.Controls.Add(order_label);
            style_tabpage.Controls.Add(modes_sort_listView);
            style_tabpage.Controls.Add(mode_up_button);
            style_tabpage.Controls.Add(mode_down_button);
            style_tabpage.Controls.Add(save_order_button);
            style_tabpage.Controls.Add(styles_listView);
            style_tabpage.Controls.Add(styles_label);
            style_tabpage.Controls.Add(upload_style_button);
            style_tabpage.Controls.Add(style_tab_label);
            style_tabpage.Controls.Add(style_pictureBox);
            style_tabpage.Controls.Add(frame_pictureBox4);
            style_tabpage.Controls.Add(torbebex_logo_pictureBox5);
            resources.ApplyResources(style_tabpage, "style_tabpage");
            style_tabpage.Name = "style_tabpage";
            style_tabpage.UseVisualStyleBackColor = true;
            // 
            // order_label
            // 
            resources.ApplyResources(order_label, "order_label");
            order_label.Name = "order_label";
            // 
            // modes_sort_listView
            // 
            resources.ApplyResources(modes_sort_listView, "modes_sort_listView");
            modes_sort_listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { modes_sort_name });
            modes_sort_listView.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("modes_sort_listView.Items"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("modes_sort_listView.Items1"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("modes_sort_listView.Items2"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("modes_sort_listView.Items3"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("modes_sort_listView.Items4"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("modes_sort_listView.Items5"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("modes_sort_listView.Items6"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("modes_sort_listView.Items7")))});
            modes_sort_listView.MultiSelect = false;
            modes_sort_listView.Name = "modes_sort_listView";
            toolTip1.SetToolTip(modes_sort_listView, resources.GetString("modes_sort_listView.ToolTip"));
            modes_sort_listView.UseCompatibleStateImageBehavior = false;
            modes_sort_listView.View = System.Windows.Forms.View.List;
            // 
            // modes_sort_name
            // 
            resources.ApplyResources(modes_sort_name, "modes_sort_name");
            // 
            // mode_up_button
            // 
            resources.ApplyResources(mode_up_button, "mode_up_button");
            mode_up_button.Name = "mode_up_button";
            mode_up_button.UseVisualStyleBackColor = true;
            mode_up_button.Click += new System.EventHandler(mode_up_button_Click);
            // 
            // mode_down_button
            // 
            resources.ApplyResources(mode_down_button, "mode_down_button");
            mode_down_button.Name = "mode_down_button";
            toolTip1.SetToolTip(mode_down_button, resources.GetString("mode_down_button.ToolTip"));
            mode_down_button.UseVisualStyleBackColor = true;
            mode_down_button.Click += new System.EventHandler(mode_down_button_Click);
            // 
            // save_order_button
            // 
            resources.ApplyResources(save_order_button, "save_order_button");
            save_order_button.Name = "save_order_button";
            toolTip1.SetToolTip(save_order_button, resources.GetString("save_order_button.ToolTip"));
            save_order_button.UseVisualStyleBackColor = true;
            save_order_button.Click += new System.EventHandler(save_order_button_Click);
            // 
            // styles_listView
            // 
            styles_listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { Name_column });
            styles_listView.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            ((System.Windows.Forms.ListViewGroup)(resources.GetObject("styles_listView.Groups"))),
            ((System.Windows.Forms.ListViewGroup)(resources.GetObject("styles_listView.Groups1"))),
            ((System.Windows.Forms.ListViewGroup)(resources.GetObject("styles_listView.Groups2"))),
            ((System.Windows.Forms.ListViewGroup)(resources.GetObject("styles_listView.Groups3")))});
            styles_listView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            System.Windows.Forms.ListViewItem[] style_items = new System.Windows.Forms.ListViewItem[] {
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("styles_listView.Items"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("styles_listView.Items1"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("styles_listView.Items2"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("styles_listView.Items3"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("styles_listView.Items4"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("styles_listView.Items5"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("styles_listView.Items6"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("styles_listView.Items7"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("styles_listView.Items8"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("styles_listView.Items9"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("styles_listView.Items10"))),
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("styles_listView.Items11")))};
            // Mono deserializes each item with its own copy of its group: the items are put in the
            // list's groups of the same names (and the groups' own copies are dropped) before they are added.
            foreach (System.Windows.Forms.ListViewGroup group in styles_listView.Groups) group.Items.Clear();
            foreach (System.Windows.Forms.ListViewItem item in style_items) item.Group = styles_listView.Groups[item.Group.Name];
            styles_listView.Items.AddRange(style_items);
            resources.ApplyResources(styles_listView, "styles_listView");
            styles_listView.MultiSelect = false;
            styles_listView.Name = "styles_listView";
            styles_listView.TileSize = new System.Drawing.Size(168, 10);
            styles_listView.UseCompatibleStateImageBehavior = false;
            styles_listView.View = System.Windows.Forms.View.Details;
            styles_listView.SelectedIndexChanged += new System.EventHandler(styles_listView_SelectedIndexChanged);
            // 
            // Name_column
            // 
            resources.ApplyResources(Name_column, "Name_column");
            // 
            // styles_label
            // 
            resources.ApplyResources(styles_label, "styles_label");
            styles_label.Name = "styles_label";
            // 
            // upload_style_button
            // 
            resources.ApplyResources(upload_style_button, "upload_style_button");
            upload_style_button.Name = "upload_style_button";
            toolTip1.SetToolTip(upload_style_button, resources.GetString("upload_style_button.ToolTip"));
            upload_style_button.UseVisualStyleBackColor = true;
            upload_style_button.Click += new System.EventHandler(upload_style_button_Click);
            // 
            // style_tab_label
            // 
            resources.ApplyResources(style_tab_label, "style_tab_label");
            style_tab_label.Name = "style_tab_label";
            // 
            // style_pictureBox
            // 
            resources.ApplyResources(style_pictureBox, "style_pictureBox");
            style_pictureBox.Name = "style_pictureBox";
            style_pictureBox.TabStop = false;
            // 
            // frame_pictureBox4
            // 
            resources.ApplyResources(frame_pictureBox4, "frame_pictureBox4");
            frame_pictureBox4.Name = "frame_pictureBox4";
            frame_pictureBox4.TabStop = false;
            // 
            // torbebex_logo_pictureBox5
            // 
            resources.ApplyResources(torbebex_logo_pictureBox5, "torbebex_logo_pictureBox5");
            torbebex_logo_pictureBox5.Name = "torbebex_logo_pictureBox5";
            torbebex_logo_pictureBox5.TabStop = false;
            // 
            // splash_tabpage
            // 
            splash_tabpage.Controls.Add(splash_pictureBox);
            splash_tabpage.Controls.Add(lighter_button);
            splash_tabpage.Controls.Add(upload_image_button);
            splash_tabpage.Controls.Add(splash_tab_label);
            splash_tabpage.Controls.Add(select_image_button);
            splash_tabpage.Controls.Add(frame_pictureBox3);
            splash_tabpage.Controls.Add(torbebex_logo_pictureBox4);
            resources.ApplyResources(splash_tabpage, "splash_tabpage");
            splash_tabpage.Name = "splash_tabpage";
            splash_tabpage.UseVisualStyleBackColor = true;
            // 
            // splash_pictureBox
            // 
            resources.ApplyResources(splash_pictureBox, "splash_pictureBox");
            splash_pictureBox.Name = "splash_pictureBox";
            splash_pictureBox.TabStop = false;
            // 
            // lighter_button
            // 
            resources.ApplyResources(lighter_button, "lighter_button");
            lighter_button.Name = "lighter_button";
            toolTip1.SetToolTip(lighter_button, resources.GetString("lighter_button.ToolTip"));
            lighter_button.UseVisualStyleBackColor = true;
            lighter_button.Click += new System.EventHandler(lighter_button_Click);
            // 
            // upload_image_button
            // 
            resources.ApplyResources(upload_image_button, "upload_image_button");
            upload_image_button.Name = "upload_image_button";
            toolTip1.SetToolTip(upload_image_button, resources.GetString("upload_image_button.ToolTip"));
            upload_image_button.UseVisualStyleBackColor = true;
            upload_image_button.Click += new System.EventHandler(upload_image_button_Click);
            // 
            // splash_tab_label
            // 
            resources.ApplyResources(splash_tab_label, "splash_tab_label");
            splash_tab_label.Name = "splash_tab_label";
            // 
            // select_image_button
            // 
            resources.ApplyResources(select_image_button, "select_image_button");
            select_image_button.Name = "select_image_button";
            toolTip1.SetToolTip(select_image_button, resources.GetString("select_image_button.ToolTip"));
            select_image_button.UseVisualStyleBackColor = true;
            select_image_button.Click += new System.EventHandler(select_image_button_Click);
            // 
            // frame_pictureBox3
            // 
            resources.ApplyResources(frame_pictureBox3, "frame_pictureBox3");
            frame_pictureBox3.Name = "frame_pictureBox3";
            frame_pictureBox3.TabStop = false;
            // 
            // torbebex_logo_pictureBox4
            // 
            resources.ApplyResources(torbebex_logo_pictureBox4, "torbebex_logo_pictureBox4");
            torbebex_logo_pictureBox4.Name = "torbebex_logo_pictureBox4";
            torbebex_logo_pictureBox4.TabStop = false;
            // 
            // advanced_tabpage
            // 
            advanced_tabpage.Controls.Add(network_display_options_groupBox);
            advanced_tabpage.Controls.Add(modbus_com_groupBox);
            advanced_tabpage.Controls.Add(xbee_com_groupBox);
            advanced_tabpage.Controls.Add(advanced_general_groupBox);
            advanced_tabpage.Controls.Add(refresh_settings_button2);
            advanced_tabpage.Controls.Add(save_general_settings_button);
            advanced_tabpage.Controls.Add(advanced_tab_label);
            advanced_tabpage.Controls.Add(torbebex_logo_pictureBox3);
            resources.ApplyResources(advanced_tabpage, "advanced_tabpage");
            advanced_tabpage.Name = "advanced_tabpage";
            advanced_tabpage.UseVisualStyleBackColor = true;
            // 
            // network_display_options_groupBox
            // 
            resources.ApplyResources(network_display_options_groupBox, "network_display_options_groupBox");
            network_display_options_groupBox.Controls.Add(show_remote_values_indicator_checkBox);
            network_display_options_groupBox.Controls.Add(show_xbee_channel_checkBox);
            network_display_options_groupBox.Controls.Add(show_xbee_role_checkBox);
            network_display_options_groupBox.Controls.Add(show_network_status_checkBox);
            network_display_options_groupBox.Name = "network_display_options_groupBox";
            network_display_options_groupBox.TabStop = false;
            // 
            // show_remote_values_indicator_checkBox
            // 
            resources.ApplyResources(show_remote_values_indicator_checkBox, "show_remote_values_indicator_checkBox");
            show_remote_values_indicator_checkBox.Name = "show_remote_values_indicator_checkBox";
            toolTip1.SetToolTip(show_remote_values_indicator_checkBox, resources.GetString("show_remote_values_indicator_checkBox.ToolTip"));
            show_remote_values_indicator_checkBox.UseVisualStyleBackColor = true;
            show_remote_values_indicator_checkBox.CheckedChanged += new System.EventHandler(settings_changed);
            // 
            // show_xbee_channel_checkBox
            // 
            resources.ApplyResources(show_xbee_channel_checkBox, "show_xbee_channel_checkBox");
            show_xbee_channel_checkBox.Name = "show_xbee_channel_checkBox";
            toolTip1.SetToolTip(show_xbee_channel_checkBox, resources.GetString("show_xbee_channel_checkBox.ToolTip"));
            show_xbee_channel_checkBox.UseVisualStyleBackColor = true;
            show_xbee_channel_checkBox.CheckedChanged += new System.EventHandler(settings_changed);
            // 
            // show_xbee_role_checkBox
            // 
            resources.ApplyResources(show_xbee_role_checkBox, "show_xbee_role_checkBox");
            show_xbee_role_checkBox.Name = "show_xbee_role_checkBox";
            toolTip1.SetToolTip(show_xbee_role_checkBox, resources.GetString("show_xbee_role_checkBox.ToolTip"));
            show_xbee_role_checkBox.UseVisualStyleBackColor = true;
            show_xbee_role_checkBox.CheckedChanged += new System.EventHandler(settings_changed);
            // 
            // show_network_status_checkBox
            // 
            resources.ApplyResources(show_network_status_checkBox, "show_network_status_checkBox");
            show_network_status_checkBox.Name = "show_network_status_checkBox";
            toolTip1.SetToolTip(show_network_status_checkBox, resources.GetString("show_network_status_checkBox.ToolTip"));
            show_network_status_checkBox.UseVisualStyleBackColor = true;
            show_network_status_checkBox.CheckedChanged += new System.EventHandler(settings_changed);
            // 
            // modbus_com_groupBox
            // 
            resources.ApplyResources(modbus_com_groupBox, "modbus_com_groupBox");
            modbus_com_groupBox.Controls.Add(tableLayoutPanel3);
            modbus_com_groupBox.Name = "modbus_com_groupBox";
            modbus_com_groupBox.TabStop = false;
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(tableLayoutPanel3, "tableLayoutPanel3");
            tableLayoutPanel3.Controls.Add(label43, 0, 1);
            tableLayoutPanel3.Controls.Add(modbus_master_radioButton, 0, 0);
            tableLayoutPanel3.Controls.Add(modbus_slave_radioButton, 1, 0);
            tableLayoutPanel3.Controls.Add(modbus_baudrate_numericUpDown, 1, 1);
            tableLayoutPanel3.Controls.Add(label45, 0, 2);
            tableLayoutPanel3.Controls.Add(label44, 0, 4);
            tableLayoutPanel3.Controls.Add(modbus_bitconfig_comboBox, 1, 2);
            tableLayoutPanel3.Controls.Add(label46, 0, 5);
            tableLayoutPanel3.Controls.Add(modbus_slave_numericUpDown, 1, 4);
            tableLayoutPanel3.Controls.Add(swap_byte_checkBox, 1, 5);
            tableLayoutPanel3.Controls.Add(swap_word32_checkBox, 1, 7);
            tableLayoutPanel3.Controls.Add(swap_word16_checkBox, 2, 5);
            tableLayoutPanel3.Controls.Add(label48, 0, 3);
            tableLayoutPanel3.Controls.Add(modbus_master_delay_numericUpDown, 1, 3);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // label43
            // 
            resources.ApplyResources(label43, "label43");
            label43.Name = "label43";
            // 
            // modbus_master_radioButton
            // 
            resources.ApplyResources(modbus_master_radioButton, "modbus_master_radioButton");
            modbus_master_radioButton.Name = "modbus_master_radioButton";
            modbus_master_radioButton.UseVisualStyleBackColor = true;
            modbus_master_radioButton.CheckedChanged += new System.EventHandler(settings_changed);
            // 
            // modbus_slave_radioButton
            // 
            resources.ApplyResources(modbus_slave_radioButton, "modbus_slave_radioButton");
            modbus_slave_radioButton.Checked = true;
            modbus_slave_radioButton.Name = "modbus_slave_radioButton";
            modbus_slave_radioButton.TabStop = true;
            modbus_slave_radioButton.UseVisualStyleBackColor = true;
            modbus_slave_radioButton.CheckedChanged += new System.EventHandler(settings_changed);
            // 
            // modbus_baudrate_numericUpDown
            // 
            resources.ApplyResources(modbus_baudrate_numericUpDown, "modbus_baudrate_numericUpDown");
            modbus_baudrate_numericUpDown.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            modbus_baudrate_numericUpDown.Name = "modbus_baudrate_numericUpDown";
            modbus_baudrate_numericUpDown.Value = new decimal(new int[] { 19200, 0, 0, 0 });
            // 
            // label45
            // 
            resources.ApplyResources(label45, "label45");
            label45.Name = "label45";
            // 
            // label44
            // 
            resources.ApplyResources(label44, "label44");
            label44.Name = "label44";
            // 
            // modbus_bitconfig_comboBox
            // 
            tableLayoutPanel3.SetColumnSpan(modbus_bitconfig_comboBox, 2);
            modbus_bitconfig_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            modbus_bitconfig_comboBox.FormattingEnabled = true;
            modbus_bitconfig_comboBox.Items.AddRange(new object[] {
            resources.GetString("modbus_bitconfig_comboBox.Items"),
            resources.GetString("modbus_bitconfig_comboBox.Items1"),
            resources.GetString("modbus_bitconfig_comboBox.Items2"),
            resources.GetString("modbus_bitconfig_comboBox.Items3"),
            resources.GetString("modbus_bitconfig_comboBox.Items4")});
            resources.ApplyResources(modbus_bitconfig_comboBox, "modbus_bitconfig_comboBox");
            modbus_bitconfig_comboBox.Name = "modbus_bitconfig_comboBox";
            // 
            // label46
            // 
            resources.ApplyResources(label46, "label46");
            label46.Name = "label46";
            toolTip1.SetToolTip(label46, resources.GetString("label46.ToolTip"));
            // 
            // modbus_slave_numericUpDown
            // 
            resources.ApplyResources(modbus_slave_numericUpDown, "modbus_slave_numericUpDown");
            modbus_slave_numericUpDown.Maximum = new decimal(new int[] { 247, 0, 0, 0 });
            modbus_slave_numericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            modbus_slave_numericUpDown.Name = "modbus_slave_numericUpDown";
            modbus_slave_numericUpDown.Value = new decimal(new int[] { 72, 0, 0, 0 });
            // 
            // swap_byte_checkBox
            // 
            resources.ApplyResources(swap_byte_checkBox, "swap_byte_checkBox");
            swap_byte_checkBox.Name = "swap_byte_checkBox";
            swap_byte_checkBox.UseVisualStyleBackColor = true;
            // 
            // swap_word32_checkBox
            // 
            resources.ApplyResources(swap_word32_checkBox, "swap_word32_checkBox");
            swap_word32_checkBox.Name = "swap_word32_checkBox";
            swap_word32_checkBox.UseVisualStyleBackColor = true;
            // 
            // swap_word16_checkBox
            // 
            resources.ApplyResources(swap_word16_checkBox, "swap_word16_checkBox");
            swap_word16_checkBox.Name = "swap_word16_checkBox";
            swap_word16_checkBox.UseVisualStyleBackColor = true;
            // 
            // label48
            // 
            resources.ApplyResources(label48, "label48");
            label48.Name = "label48";
            toolTip1.SetToolTip(label48, resources.GetString("label48.ToolTip"));
            // 
            // modbus_master_delay_numericUpDown
            // 
            resources.ApplyResources(modbus_master_delay_numericUpDown, "modbus_master_delay_numericUpDown");
            modbus_master_delay_numericUpDown.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            modbus_master_delay_numericUpDown.Name = "modbus_master_delay_numericUpDown";
            // 
            // xbee_com_groupBox
            // 
            resources.ApplyResources(xbee_com_groupBox, "xbee_com_groupBox");
            xbee_com_groupBox.Controls.Add(tableLayoutPanel2);
            xbee_com_groupBox.Name = "xbee_com_groupBox";
            xbee_com_groupBox.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(tableLayoutPanel2, "tableLayoutPanel2");
            tableLayoutPanel2.Controls.Add(label15, 0, 2);
            tableLayoutPanel2.Controls.Add(label16, 0, 1);
            tableLayoutPanel2.Controls.Add(link_key_textBox, 1, 2);
            tableLayoutPanel2.Controls.Add(pan_id_textBox, 1, 1);
            tableLayoutPanel2.Controls.Add(xbee_coordinator_radioButton, 0, 0);
            tableLayoutPanel2.Controls.Add(xbee_router_radioButton, 1, 0);
            tableLayoutPanel2.Controls.Add(xbee_dynamic_radioButton, 2, 0);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // label15
            // 
            resources.ApplyResources(label15, "label15");
            label15.Name = "label15";
            toolTip1.SetToolTip(label15, resources.GetString("label15.ToolTip"));
            // 
            // label16
            // 
            resources.ApplyResources(label16, "label16");
            label16.Name = "label16";
            toolTip1.SetToolTip(label16, resources.GetString("label16.ToolTip"));
            // 
            // link_key_textBox
            // 
            tableLayoutPanel2.SetColumnSpan(link_key_textBox, 2);
            resources.ApplyResources(link_key_textBox, "link_key_textBox");
            link_key_textBox.Name = "link_key_textBox";
            link_key_textBox.TextChanged += new System.EventHandler(settings_changed);
            link_key_textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(hex_textBox_KeyPress);
            link_key_textBox.Leave += new System.EventHandler(hex_textBox_Leave);
            // 
            // pan_id_textBox
            // 
            tableLayoutPanel2.SetColumnSpan(pan_id_textBox, 2);
            resources.ApplyResources(pan_id_textBox, "pan_id_textBox");
            pan_id_textBox.Name = "pan_id_textBox";
            pan_id_textBox.TextChanged += new System.EventHandler(settings_changed);
            pan_id_textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(hex_textBox_KeyPress);
            pan_id_textBox.Leave += new System.EventHandler(hex_textBox_Leave);
            // 
            // xbee_coordinator_radioButton
            // 
            resources.ApplyResources(xbee_coordinator_radioButton, "xbee_coordinator_radioButton");
            xbee_coordinator_radioButton.Checked = true;
            xbee_coordinator_radioButton.Name = "xbee_coordinator_radioButton";
            xbee_coordinator_radioButton.TabStop = true;
            toolTip1.SetToolTip(xbee_coordinator_radioButton, resources.GetString("xbee_coordinator_radioButton.ToolTip"));
            xbee_coordinator_radioButton.UseVisualStyleBackColor = true;
            xbee_coordinator_radioButton.CheckedChanged += new System.EventHandler(settings_changed);
            // 
            // xbee_router_radioButton
            // 
            resources.ApplyResources(xbee_router_radioButton, "xbee_router_radioButton");
            xbee_router_radioButton.Name = "xbee_router_radioButton";
            toolTip1.SetToolTip(xbee_router_radioButton, resources.GetString("xbee_router_radioButton.ToolTip"));
            xbee_router_radioButton.UseVisualStyleBackColor = true;
            xbee_router_radioButton.CheckedChanged += new System.EventHandler(settings_changed);
            // 
            // xbee_dynamic_radioButton
            // 
            resources.ApplyResources(xbee_dynamic_radioButton, "xbee_dynamic_radioButton");
            xbee_dynamic_radioButton.Name = "xbee_dynamic_radioButton";
            toolTip1.SetToolTip(xbee_dynamic_radioButton, resources.GetString("xbee_dynamic_radioButton.ToolTip"));
            xbee_dynamic_radioButton.UseVisualStyleBackColor = true;
            xbee_dynamic_radioButton.CheckedChanged += new System.EventHandler(settings_changed);
            // 
            // advanced_general_groupBox
            // 
            resources.ApplyResources(advanced_general_groupBox, "advanced_general_groupBox");
            advanced_general_groupBox.Controls.Add(tableLayoutPanel1);
            advanced_general_groupBox.Name = "advanced_general_groupBox";
            advanced_general_groupBox.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(tableLayoutPanel1, "tableLayoutPanel1");
            tableLayoutPanel1.Controls.Add(fullSurfaceLog_checkBox, 0, 3);
            tableLayoutPanel1.Controls.Add(unit_name_label, 0, 0);
            tableLayoutPanel1.Controls.Add(label_time_setting, 0, 1);
            tableLayoutPanel1.Controls.Add(name_textBox, 1, 0);
            tableLayoutPanel1.Controls.Add(time_comboBox1, 1, 1);
            tableLayoutPanel1.Controls.Add(measure_stream_checkBox1, 0, 6);
            tableLayoutPanel1.Controls.Add(start_animation_checkBox, 0, 9);
            tableLayoutPanel1.Controls.Add(splash_label, 0, 10);
            tableLayoutPanel1.Controls.Add(contrast_label, 0, 11);
            tableLayoutPanel1.Controls.Add(backlight_on_checkBox, 0, 12);
            tableLayoutPanel1.Controls.Add(pin_label, 0, 13);
            tableLayoutPanel1.Controls.Add(output1_label, 0, 14);
            tableLayoutPanel1.Controls.Add(output1_caption_textBox, 1, 14);
            tableLayoutPanel1.Controls.Add(pin_maskedTextBox, 1, 13);
            tableLayoutPanel1.Controls.Add(standard_color_button, 1, 12);
            tableLayoutPanel1.Controls.Add(standard_color_panel, 2, 12);
            tableLayoutPanel1.Controls.Add(splash_duration_numericUpDown, 1, 10);
            tableLayoutPanel1.Controls.Add(pointer_animation_numericUpDown, 1, 8);
            tableLayoutPanel1.Controls.Add(label3, 0, 8);
            tableLayoutPanel1.Controls.Add(multilog_checkBox, 0, 2);
            tableLayoutPanel1.Controls.Add(measure_stream_time_setting_label, 0, 7);
            tableLayoutPanel1.Controls.Add(measure_stream_time_setting_comboBox, 1, 7);
            tableLayoutPanel1.Controls.Add(contrast_numericUpDown, 1, 11);
            tableLayoutPanel1.Controls.Add(decimalplace_label, 0, 20);
            tableLayoutPanel1.Controls.Add(label2, 0, 18);
            tableLayoutPanel1.Controls.Add(output2_caption_textBox, 1, 18);
            tableLayoutPanel1.Controls.Add(time_settings_button, 2, 1);
            tableLayoutPanel1.Controls.Add(decimalplace_comboBox, 1, 20);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // fullSurfaceLog_checkBox
            // 
            resources.ApplyResources(fullSurfaceLog_checkBox, "fullSurfaceLog_checkBox");
            fullSurfaceLog_checkBox.Name = "fullSurfaceLog_checkBox";
            toolTip1.SetToolTip(fullSurfaceLog_checkBox, resources.GetString("fullSurfaceLog_checkBox.ToolTip"));
            fullSurfaceLog_checkBox.UseVisualStyleBackColor = true;
            // 
            // unit_name_label
            // 
            resources.ApplyResources(unit_name_label, "unit_name_label");
            unit_name_label.Name = "unit_name_label";
            toolTip1.SetToolTip(unit_name_label, resources.GetString("unit_name_label.ToolTip"));
            // 
            // label_time_setting
            // 
            resources.ApplyResources(label_time_setting, "label_time_setting");
            label_time_setting.Name = "label_time_setting";
            toolTip1.SetToolTip(label_time_setting, resources.GetString("label_time_setting.ToolTip"));
            // 
            // name_textBox
            // 
            tableLayoutPanel1.SetColumnSpan(name_textBox, 2);
            resources.ApplyResources(name_textBox, "name_textBox");
            name_textBox.Name = "name_textBox";
            name_textBox.TextChanged += new System.EventHandler(settings_changed);
            // 
            // time_comboBox1
            // 
            time_comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            time_comboBox1.FormattingEnabled = true;
            time_comboBox1.Items.AddRange(new object[] {
            resources.GetString("time_comboBox1.Items"),
            resources.GetString("time_comboBox1.Items1"),
            resources.GetString("time_comboBox1.Items2"),
            resources.GetString("time_comboBox1.Items3"),
            resources.GetString("time_comboBox1.Items4"),
            resources.GetString("time_comboBox1.Items5"),
            resources.GetString("time_comboBox1.Items6"),
            resources.GetString("time_comboBox1.Items7"),
            resources.GetString("time_comboBox1.Items8"),
            resources.GetString("time_comboBox1.Items9"),
            resources.GetString("time_comboBox1.Items10"),
            resources.GetString("time_comboBox1.Items11"),
            resources.GetString("time_comboBox1.Items12")});
            resources.ApplyResources(time_comboBox1, "time_comboBox1");
            time_comboBox1.Name = "time_comboBox1";
            time_comboBox1.SelectedIndexChanged += new System.EventHandler(settings_changed);
            // 
            // measure_stream_checkBox1
            // 
            measure_stream_checkBox1.FlatAppearance.BorderColor = System.Drawing.Color.Blue;
            resources.ApplyResources(measure_stream_checkBox1, "measure_stream_checkBox1");
            measure_stream_checkBox1.Name = "measure_stream_checkBox1";
            toolTip1.SetToolTip(measure_stream_checkBox1, resources.GetString("measure_stream_checkBox1.ToolTip"));
            measure_stream_checkBox1.CheckedChanged += new System.EventHandler(settings_changed);
            // 
            // start_animation_checkBox
            // 
            start_animation_checkBox.FlatAppearance.BorderColor = System.Drawing.Color.Blue;
            resources.ApplyResources(start_animation_checkBox, "start_animation_checkBox");
            start_animation_checkBox.Name = "start_animation_checkBox";
            toolTip1.SetToolTip(start_animation_checkBox, resources.GetString("start_animation_checkBox.ToolTip"));
            start_animation_checkBox.CheckedChanged += new System.EventHandler(settings_changed);
            // 
            // splash_label
            // 
            resources.ApplyResources(splash_label, "splash_label");
            splash_label.Name = "splash_label";
            toolTip1.SetToolTip(splash_label, resources.GetString("splash_label.ToolTip"));
            // 
            // contrast_label
            // 
            resources.ApplyResources(contrast_label, "contrast_label");
            contrast_label.Name = "contrast_label";
            toolTip1.SetToolTip(contrast_label, resources.GetString("contrast_label.ToolTip"));
            // 
            // backlight_on_checkBox
            // 
            backlight_on_checkBox.FlatAppearance.BorderColor = System.Drawing.Color.Blue;
            resources.ApplyResources(backlight_on_checkBox, "backlight_on_checkBox");
            backlight_on_checkBox.Name = "backlight_on_checkBox";
            toolTip1.SetToolTip(backlight_on_checkBox, resources.GetString("backlight_on_checkBox.ToolTip"));
            backlight_on_checkBox.CheckedChanged += new System.EventHandler(settings_changed);
            // 
            // pin_label
            // 
            resources.ApplyResources(pin_label, "pin_label");
            pin_label.Name = "pin_label";
            toolTip1.SetToolTip(pin_label, resources.GetString("pin_label.ToolTip"));
            // 
            // output1_label
            // 
            resources.ApplyResources(output1_label, "output1_label");
            output1_label.Name = "output1_label";
            toolTip1.SetToolTip(output1_label, resources.GetString("output1_label.ToolTip"));
            // 
            // output1_caption_textBox
            // 
            tableLayoutPanel1.SetColumnSpan(output1_caption_textBox, 2);
            resources.ApplyResources(output1_caption_textBox, "output1_caption_textBox");
            output1_caption_textBox.Name = "output1_caption_textBox";
            output1_caption_textBox.TextChanged += new System.EventHandler(settings_changed);
            // 
            // pin_maskedTextBox
            // 
            tableLayoutPanel1.SetColumnSpan(pin_maskedTextBox, 2);
            pin_maskedTextBox.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            resources.ApplyResources(pin_maskedTextBox, "pin_maskedTextBox");
            pin_maskedTextBox.Name = "pin_maskedTextBox";
            pin_maskedTextBox.ResetOnSpace = false;
            pin_maskedTextBox.MaskInputRejected += new System.Windows.Forms.MaskInputRejectedEventHandler(pin_maskedTextBox_MaskInputRejected);
            pin_maskedTextBox.Click += new System.EventHandler(pin_maskedTextBox_Click);
            pin_maskedTextBox.TextChanged += new System.EventHandler(settings_changed);
            pin_maskedTextBox.Enter += new System.EventHandler(pin_maskedTextBox_Click);
            // 
            // standard_color_button
            // 
            resources.ApplyResources(standard_color_button, "standard_color_button");
            standard_color_button.Name = "standard_color_button";
            toolTip1.SetToolTip(standard_color_button, resources.GetString("standard_color_button.ToolTip"));
            standard_color_button.UseVisualStyleBackColor = true;
            standard_color_button.Click += new System.EventHandler(standard_color_button_Click);
            // 
            // standard_color_panel
            // 
            standard_color_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(standard_color_panel, "standard_color_panel");
            standard_color_panel.Name = "standard_color_panel";
            standard_color_panel.MouseClick += new System.Windows.Forms.MouseEventHandler(standard_color_panel_MouseClick);
            // 
            // splash_duration_numericUpDown
            // 
            tableLayoutPanel1.SetColumnSpan(splash_duration_numericUpDown, 2);
            resources.ApplyResources(splash_duration_numericUpDown, "splash_duration_numericUpDown");
            splash_duration_numericUpDown.Name = "splash_duration_numericUpDown";
            splash_duration_numericUpDown.Value = new decimal(new int[] { 3, 0, 0, 0 });
            splash_duration_numericUpDown.ValueChanged += new System.EventHandler(settings_changed);
            // 
            // pointer_animation_numericUpDown
            // 
            tableLayoutPanel1.SetColumnSpan(pointer_animation_numericUpDown, 2);
            resources.ApplyResources(pointer_animation_numericUpDown, "pointer_animation_numericUpDown");
            pointer_animation_numericUpDown.Name = "pointer_animation_numericUpDown";
            pointer_animation_numericUpDown.Value = new decimal(new int[] { 15, 0, 0, 0 });
            pointer_animation_numericUpDown.ValueChanged += new System.EventHandler(settings_changed);
            // 
            // label3
            // 
            resources.ApplyResources(label3, "label3");
            label3.Name = "label3";
            toolTip1.SetToolTip(label3, resources.GetString("label3.ToolTip"));
            // 
            // multilog_checkBox
            // 
            multilog_checkBox.FlatAppearance.BorderColor = System.Drawing.Color.Blue;
            resources.ApplyResources(multilog_checkBox, "multilog_checkBox");
            multilog_checkBox.Name = "multilog_checkBox";
            toolTip1.SetToolTip(multilog_checkBox, resources.GetString("multilog_checkBox.ToolTip"));
            multilog_checkBox.CheckedChanged += new System.EventHandler(settings_changed);
            // 
            // measure_stream_time_setting_label
            // 
            resources.ApplyResources(measure_stream_time_setting_label, "measure_stream_time_setting_label");
            measure_stream_time_setting_label.Name = "measure_stream_time_setting_label";
            // 
            // measure_stream_time_setting_comboBox
            // 
            tableLayoutPanel1.SetColumnSpan(measure_stream_time_setting_comboBox, 2);
            measure_stream_time_setting_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            measure_stream_time_setting_comboBox.FormattingEnabled = true;
            measure_stream_time_setting_comboBox.Items.AddRange(new object[] {
            resources.GetString("measure_stream_time_setting_comboBox.Items"),
            resources.GetString("measure_stream_time_setting_comboBox.Items1"),
            resources.GetString("measure_stream_time_setting_comboBox.Items2"),
            resources.GetString("measure_stream_time_setting_comboBox.Items3"),
            resources.GetString("measure_stream_time_setting_comboBox.Items4"),
            resources.GetString("measure_stream_time_setting_comboBox.Items5"),
            resources.GetString("measure_stream_time_setting_comboBox.Items6"),
            resources.GetString("measure_stream_time_setting_comboBox.Items7")});
            resources.ApplyResources(measure_stream_time_setting_comboBox, "measure_stream_time_setting_comboBox");
            measure_stream_time_setting_comboBox.Name = "measure_stream_time_setting_comboBox";
            measure_stream_time_setting_comboBox.SelectedIndexChanged += new System.EventHandler(settings_changed);
            // 
            // contrast_numericUpDown
            // 
            tableLayoutPanel1.SetColumnSpan(contrast_numericUpDown, 2);
            resources.ApplyResources(contrast_numericUpDown, "contrast_numericUpDown");
            contrast_numericUpDown.Maximum = new decimal(new int[] { 31, 0, 0, 0 });
            contrast_numericUpDown.Name = "contrast_numericUpDown";
            contrast_numericUpDown.ValueChanged += new System.EventHandler(settings_changed);
            // 
            // decimalplace_label
            // 
            resources.ApplyResources(decimalplace_label, "decimalplace_label");
            decimalplace_label.Name = "decimalplace_label";
            toolTip1.SetToolTip(decimalplace_label, resources.GetString("decimalplace_label.ToolTip"));
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";
            toolTip1.SetToolTip(label2, resources.GetString("label2.ToolTip"));
            // 
            // output2_caption_textBox
            // 
            tableLayoutPanel1.SetColumnSpan(output2_caption_textBox, 2);
            resources.ApplyResources(output2_caption_textBox, "output2_caption_textBox");
            output2_caption_textBox.Name = "output2_caption_textBox";
            output2_caption_textBox.TextChanged += new System.EventHandler(settings_changed);
            // 
            // time_settings_button
            // 
            time_settings_button.BackgroundImage = global::FenreNo.Properties.Resources.gear;
            resources.ApplyResources(time_settings_button, "time_settings_button");
            time_settings_button.Name = "time_settings_button";
            toolTip1.SetToolTip(time_settings_button, resources.GetString("time_settings_button.ToolTip"));
            time_settings_button.UseVisualStyleBackColor = true;
            time_settings_button.Click += new System.EventHandler(time_settings_button_Click);
            // 
            // decimalplace_comboBox
            // 
            tableLayoutPanel1.SetColumnSpan(decimalplace_comboBox, 2);
            decimalplace_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            decimalplace_comboBox.FormattingEnabled = true;
            decimalplace_comboBox.Items.AddRange(new object[] {
            resources.GetString("decimalplace_comboBox.Items"),
            resources.GetString("decimalplace_comboBox.Items1"),
            resources.GetString("decimalplace_comboBox.Items2"),
            resources.GetString("decimalplace_comboBox.Items3")});
            resources.ApplyResources(decimalplace_comboBox, "decimalplace_comboBox");
            decimalplace_comboBox.Name = "decimalplace_comboBox";
            decimalplace_comboBox.SelectedIndexChanged += new System.EventHandler(settings_changed);
            // 
            // refresh_settings_button2
            // 
            resources.ApplyResources(refresh_settings_button2, "refresh_settings_button2");
            refresh_settings_button2.Name = "refresh_settings_button2";
            toolTip1.SetToolTip(refresh_settings_button2, resources.GetString("refresh_settings_button2.ToolTip"));
            refresh_settings_button2.UseVisualStyleBackColor = true;
            refresh_settings_button2.Click += new System.EventHandler(refresh_settings_button1_Click);
            // 
            // save_general_settings_button
            // 
            resources.ApplyResources(save_general_settings_button, "save_general_settings_button");
            save_general_settings_button.Name = "save_general_settings_button";
            toolTip1.SetToolTip(save_general_settings_button, resources.GetString("save_general_settings_button.ToolTip"));
            save_general_settings_button.UseVisualStyleBackColor = true;
            save_general_settings_button.Click += new System.EventHandler(save_general_settings_button_Click);
            // 
            // advanced_tab_label
            // 
            resources.ApplyResources(advanced_tab_label, "advanced_tab_label");
            advanced_tab_label.Name = "advanced_tab_label";
            // 
            // torbebex_logo_pictureBox3
            // 
            resources.ApplyResources(torbebex_logo_pictureBox3, "torbebex_logo_pictureBox3");
            torbebex_logo_pictureBox3.Name = "torbebex_logo_pictureBox3";
            torbebex_logo_pictureBox3.TabStop = false;
            // 
            // settings_tabpage
            // 
            settings_tabpage.Controls.Add(expert_settings_groupBox);
            settings_tabpage.Controls.Add(DIP_label);
            settings_tabpage.Controls.Add(scale_caption_groupBox);
            settings_tabpage.Controls.Add(limit_scaling_checkBox);
            settings_tabpage.Controls.Add(refresh_settings_button1);
            settings_tabpage.Controls.Add(panel1);
            settings_tabpage.Controls.Add(label_mode);
            settings_tabpage.Controls.Add(settings_tab_label);
            settings_tabpage.Controls.Add(label_lower_input);
            settings_tabpage.Controls.Add(mode_comboBox);
            settings_tabpage.Controls.Add(lower_input_numericUpDown);
            settings_tabpage.Controls.Add(label_upper_input);
            settings_tabpage.Controls.Add(save_button1);
            settings_tabpage.Controls.Add(upper_input_numericUpDown);
            settings_tabpage.Controls.Add(DIP_pictureBox);
            settings_tabpage.Controls.Add(torbebex_logo_pictureBox2);
            resources.ApplyResources(settings_tabpage, "settings_tabpage");
            settings_tabpage.Name = "settings_tabpage";
            settings_tabpage.UseVisualStyleBackColor = true;
            // 
            // expert_settings_groupBox
            // 
            resources.ApplyResources(expert_settings_groupBox, "expert_settings_groupBox");
            expert_settings_groupBox.Controls.Add(peak_numericUpDown);
            expert_settings_groupBox.Controls.Add(peak_label);
            expert_settings_groupBox.Controls.Add(scale_base_label);
            expert_settings_groupBox.Controls.Add(adc_numericUpDown);
            expert_settings_groupBox.Controls.Add(scale_top_numericUpDown);
            expert_settings_groupBox.Controls.Add(scale_base_numericUpDown);
            expert_settings_groupBox.Controls.Add(signal_type_label);
            expert_settings_groupBox.Controls.Add(measure_type_comboBox);
            expert_settings_groupBox.Controls.Add(measure_type_label);
            expert_settings_groupBox.Controls.Add(label1);
            expert_settings_groupBox.Controls.Add(bimetall_numericUpDown);
            expert_settings_groupBox.Controls.Add(adc_label);
            expert_settings_groupBox.Controls.Add(signal_type_comboBox);
            expert_settings_groupBox.Controls.Add(smoothing_label);
            expert_settings_groupBox.Name = "expert_settings_groupBox";
            expert_settings_groupBox.TabStop = false;
            // 
            // peak_numericUpDown
            // 
            resources.ApplyResources(peak_numericUpDown, "peak_numericUpDown");
            peak_numericUpDown.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            peak_numericUpDown.Name = "peak_numericUpDown";
            // 
            // peak_label
            // 
            resources.ApplyResources(peak_label, "peak_label");
            peak_label.Name = "peak_label";
            toolTip1.SetToolTip(peak_label, resources.GetString("peak_label.ToolTip"));
            // 
            // scale_base_label
            // 
            resources.ApplyResources(scale_base_label, "scale_base_label");
            scale_base_label.Name = "scale_base_label";
            toolTip1.SetToolTip(scale_base_label, resources.GetString("scale_base_label.ToolTip"));
            // 
            // adc_numericUpDown
            // 
            resources.ApplyResources(adc_numericUpDown, "adc_numericUpDown");
            adc_numericUpDown.Maximum = new decimal(new int[] { 2, 0, 0, 0 });
            adc_numericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            adc_numericUpDown.Name = "adc_numericUpDown";
            adc_numericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            adc_numericUpDown.ValueChanged += new System.EventHandler(adc_numericUpDown_ValueChanged);
            // 
            // scale_top_numericUpDown
            // 
            resources.ApplyResources(scale_top_numericUpDown, "scale_top_numericUpDown");
            scale_top_numericUpDown.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
            scale_top_numericUpDown.Minimum = new decimal(new int[] { 9999999, 0, 0, -2147483648 });
            scale_top_numericUpDown.Name = "scale_top_numericUpDown";
            scale_top_numericUpDown.ValueChanged += new System.EventHandler(scale_top_numericUpDown_ValueChanged);
            // 
            // scale_base_numericUpDown
            // 
            resources.ApplyResources(scale_base_numericUpDown, "scale_base_numericUpDown");
            scale_base_numericUpDown.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
            scale_base_numericUpDown.Minimum = new decimal(new int[] { 9999999, 0, 0, -2147483648 });
            scale_base_numericUpDown.Name = "scale_base_numericUpDown";
            scale_base_numericUpDown.ValueChanged += new System.EventHandler(scale_base_numericUpDown_ValueChanged);
            // 
            // signal_type_label
            // 
            resources.ApplyResources(signal_type_label, "signal_type_label");
            signal_type_label.Name = "signal_type_label";
            toolTip1.SetToolTip(signal_type_label, resources.GetString("signal_type_label.ToolTip"));
            // 
            // measure_type_comboBox
            // 
            measure_type_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            measure_type_comboBox.FormattingEnabled = true;
            resources.ApplyResources(measure_type_comboBox, "measure_type_comboBox");
            measure_type_comboBox.Name = "measure_type_comboBox";
            measure_type_comboBox.SelectedIndexChanged += new System.EventHandler(measure_type_comboBox_SelectedIndexChanged);
            // 
            // measure_type_label
            // 
            resources.ApplyResources(measure_type_label, "measure_type_label");
            measure_type_label.Name = "measure_type_label";
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            toolTip1.SetToolTip(label1, resources.GetString("label1.ToolTip"));
            // 
            // bimetall_numericUpDown
            // 
            resources.ApplyResources(bimetall_numericUpDown, "bimetall_numericUpDown");
            bimetall_numericUpDown.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            bimetall_numericUpDown.Name = "bimetall_numericUpDown";
            bimetall_numericUpDown.ValueChanged += new System.EventHandler(settings_changed);
            // 
            // adc_label
            // 
            resources.ApplyResources(adc_label, "adc_label");
            adc_label.Name = "adc_label";
            toolTip1.SetToolTip(adc_label, resources.GetString("adc_label.ToolTip"));
            // 
            // signal_type_comboBox
            // 
            signal_type_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            signal_type_comboBox.FormattingEnabled = true;
            signal_type_comboBox.Items.AddRange(new object[] {
            resources.GetString("signal_type_comboBox.Items"),
            resources.GetString("signal_type_comboBox.Items1"),
            resources.GetString("signal_type_comboBox.Items2"),
            resources.GetString("signal_type_comboBox.Items3")});
            resources.ApplyResources(signal_type_comboBox, "signal_type_comboBox");
            signal_type_comboBox.Name = "signal_type_comboBox";
            signal_type_comboBox.SelectedIndexChanged += new System.EventHandler(signal_type_comboBox_SelectedIndexChanged);
            // 
            // smoothing_label
            // 
            resources.ApplyResources(smoothing_label, "smoothing_label");
            smoothing_label.Name = "smoothing_label";
            toolTip1.SetToolTip(smoothing_label, resources.GetString("smoothing_label.ToolTip"));
            // 
            // DIP_label
            // 
            resources.ApplyResources(DIP_label, "DIP_label");
            DIP_label.Name = "DIP_label";
            toolTip1.SetToolTip(DIP_label, resources.GetString("DIP_label.ToolTip"));
            // 
            // scale_caption_groupBox
            // 
            scale_caption_groupBox.Controls.Add(label_caption1);
            scale_caption_groupBox.Controls.Add(label_lower_value);
            scale_caption_groupBox.Controls.Add(label_upper_value);
            scale_caption_groupBox.Controls.Add(lower_value_numericUpDown);
            scale_caption_groupBox.Controls.Add(upper_value_numericUpDown);
            scale_caption_groupBox.Controls.Add(label_caption2);
            scale_caption_groupBox.Controls.Add(caption1_textBox);
            scale_caption_groupBox.Controls.Add(caption2_textBox);
            resources.ApplyResources(scale_caption_groupBox, "scale_caption_groupBox");
            scale_caption_groupBox.Name = "scale_caption_groupBox";
            scale_caption_groupBox.TabStop = false;
            // 
            // label_caption1
            // 
            resources.ApplyResources(label_caption1, "label_caption1");
            label_caption1.Name = "label_caption1";
            toolTip1.SetToolTip(label_caption1, resources.GetString("label_caption1.ToolTip"));
            // 
            // label_lower_value
            // 
            resources.ApplyResources(label_lower_value, "label_lower_value");
            label_lower_value.Name = "label_lower_value";
            toolTip1.SetToolTip(label_lower_value, resources.GetString("label_lower_value.ToolTip"));
            // 
            // label_upper_value
            // 
            resources.ApplyResources(label_upper_value, "label_upper_value");
            label_upper_value.Name = "label_upper_value";
            toolTip1.SetToolTip(label_upper_value, resources.GetString("label_upper_value.ToolTip"));
            // 
            // lower_value_numericUpDown
            // 
            lower_value_numericUpDown.DecimalPlaces = 2;
            resources.ApplyResources(lower_value_numericUpDown, "lower_value_numericUpDown");
            lower_value_numericUpDown.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            lower_value_numericUpDown.Minimum = new decimal(new int[] { 99999, 0, 0, -2147483648 });
            lower_value_numericUpDown.Name = "lower_value_numericUpDown";
            lower_value_numericUpDown.ValueChanged += new System.EventHandler(settings_changed);
            // 
            // upper_value_numericUpDown
            // 
            upper_value_numericUpDown.DecimalPlaces = 2;
            resources.ApplyResources(upper_value_numericUpDown, "upper_value_numericUpDown");
            upper_value_numericUpDown.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            upper_value_numericUpDown.Minimum = new decimal(new int[] { 99999, 0, 0, -2147483648 });
            upper_value_numericUpDown.Name = "upper_value_numericUpDown";
            upper_value_numericUpDown.ValueChanged += new System.EventHandler(settings_changed);
            // 
            // label_caption2
            // 
            resources.ApplyResources(label_caption2, "label_caption2");
            label_caption2.Name = "label_caption2";
            toolTip1.SetToolTip(label_caption2, resources.GetString("label_caption2.ToolTip"));
            // 
            // caption1_textBox
            // 
            resources.ApplyResources(caption1_textBox, "caption1_textBox");
            caption1_textBox.Name = "caption1_textBox";
            caption1_textBox.TextChanged += new System.EventHandler(settings_changed);
            // 
            // caption2_textBox
            // 
            resources.ApplyResources(caption2_textBox, "caption2_textBox");
            caption2_textBox.Name = "caption2_textBox";
            caption2_textBox.TextChanged += new System.EventHandler(settings_changed);
            // 
            // limit_scaling_checkBox
            // 
            resources.ApplyResources(limit_scaling_checkBox, "limit_scaling_checkBox");
            limit_scaling_checkBox.Name = "limit_scaling_checkBox";
            toolTip1.SetToolTip(limit_scaling_checkBox, resources.GetString("limit_scaling_checkBox.ToolTip"));
            limit_scaling_checkBox.UseVisualStyleBackColor = true;
            limit_scaling_checkBox.CheckedChanged += new System.EventHandler(settings_changed);
            // 
            // refresh_settings_button1
            // 
            resources.ApplyResources(refresh_settings_button1, "refresh_settings_button1");
            refresh_settings_button1.Name = "refresh_settings_button1";
            toolTip1.SetToolTip(refresh_settings_button1, resources.GetString("refresh_settings_button1.ToolTip"));
            refresh_settings_button1.UseVisualStyleBackColor = true;
            refresh_settings_button1.Click += new System.EventHandler(refresh_settings_button1_Click);
            // 
            // panel1
            // 
            resources.ApplyResources(panel1, "panel1");
            panel1.Controls.Add(screen_pictureBox1);
            panel1.Controls.Add(frame_pictureBox1);
            panel1.Name = "panel1";
            // 
            // screen_pictureBox1
            // 
            resources.ApplyResources(screen_pictureBox1, "screen_pictureBox1");
            screen_pictureBox1.Name = "screen_pictureBox1";
            screen_pictureBox1.TabStop = false;
            // 
            // frame_pictureBox1
            // 
            resources.ApplyResources(frame_pictureBox1, "frame_pictureBox1");
            frame_pictureBox1.Name = "frame_pictureBox1";
            frame_pictureBox1.TabStop = false;
            // 
            // label_mode
            // 
            resources.ApplyResources(label_mode, "label_mode");
            label_mode.Name = "label_mode";
            toolTip1.SetToolTip(label_mode, resources.GetString("label_mode.ToolTip"));
            // 
            // settings_tab_label
            // 
            resources.ApplyResources(settings_tab_label, "settings_tab_label");
            settings_tab_label.Name = "settings_tab_label";
            // 
            // label_lower_input
            // 
            resources.ApplyResources(label_lower_input, "label_lower_input");
            label_lower_input.Name = "label_lower_input";
            toolTip1.SetToolTip(label_lower_input, resources.GetString("label_lower_input.ToolTip"));
            // 
            // mode_comboBox
            // 
            mode_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            mode_comboBox.DropDownWidth = 197;
            mode_comboBox.Items.AddRange(new object[] {
            resources.GetString("mode_comboBox.Items"),
            resources.GetString("mode_comboBox.Items1"),
            resources.GetString("mode_comboBox.Items2"),
            resources.GetString("mode_comboBox.Items3"),
            resources.GetString("mode_comboBox.Items4"),
            resources.GetString("mode_comboBox.Items5"),
            resources.GetString("mode_comboBox.Items6"),
            resources.GetString("mode_comboBox.Items7")});
            resources.ApplyResources(mode_comboBox, "mode_comboBox");
            mode_comboBox.Name = "mode_comboBox";
            mode_comboBox.SelectedIndexChanged += new System.EventHandler(mode_comboBox_SelectedIndexChanged);
            // 
            // lower_input_numericUpDown
            // 
            lower_input_numericUpDown.DecimalPlaces = 2;
            resources.ApplyResources(lower_input_numericUpDown, "lower_input_numericUpDown");
            lower_input_numericUpDown.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            lower_input_numericUpDown.Minimum = new decimal(new int[] { 99999, 0, 0, -2147483648 });
            lower_input_numericUpDown.Name = "lower_input_numericUpDown";
            lower_input_numericUpDown.ValueChanged += new System.EventHandler(settings_changed);
            // 
            // label_upper_input
            // 
            resources.ApplyResources(label_upper_input, "label_upper_input");
            label_upper_input.Name = "label_upper_input";
            toolTip1.SetToolTip(label_upper_input, resources.GetString("label_upper_input.ToolTip"));
            // 
            // save_button1
            // 
            resources.ApplyResources(save_button1, "save_button1");
            save_button1.Name = "save_button1";
            toolTip1.SetToolTip(save_button1, resources.GetString("save_button1.ToolTip"));
            save_button1.UseVisualStyleBackColor = true;
            save_button1.Click += new System.EventHandler(save_button_Click);
            // 
            // upper_input_numericUpDown
            // 
            upper_input_numericUpDown.DecimalPlaces = 2;
            resources.ApplyResources(upper_input_numericUpDown, "upper_input_numericUpDown");
            upper_input_numericUpDown.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            upper_input_numericUpDown.Minimum = new decimal(new int[] { 99999, 0, 0, -2147483648 });
            upper_input_numericUpDown.Name = "upper_input_numericUpDown";
            upper_input_numericUpDown.ValueChanged += new System.EventHandler(settings_changed);
            // 
            // DIP_pictureBox
            // 
            resources.ApplyResources(DIP_pictureBox, "DIP_pictureBox");
            DIP_pictureBox.Name = "DIP_pictureBox";
            DIP_pictureBox.TabStop = false;
            // 
            // torbebex_logo_pictureBox2
            // 
            resources.ApplyResources(torbebex_logo_pictureBox2, "torbebex_logo_pictureBox2");
            torbebex_logo_pictureBox2.Name = "torbebex_logo_pictureBox2";
            torbebex_logo_pictureBox2.TabStop = false;
            // 
            // connect_tabpage
            // 
            connect_tabpage.Controls.Add(connect_xbee_settings_panel);
            connect_tabpage.Controls.Add(disconnect_button);
            connect_tabpage.Controls.Add(modbus_radioButton);
            connect_tabpage.Controls.Add(pictureBox6);
            connect_tabpage.Controls.Add(pictureBox4);
            connect_tabpage.Controls.Add(pictureBox5);
            connect_tabpage.Controls.Add(usb_radioButton);
            connect_tabpage.Controls.Add(xbee_radioButton);
            connect_tabpage.Controls.Add(listener_button);
            connect_tabpage.Controls.Add(connect_button);
            connect_tabpage.Controls.Add(refresh_button);
            connect_tabpage.Controls.Add(connect_tab_label);
            connect_tabpage.Controls.Add(torbebex_logo_pictureBox);
            connect_tabpage.Controls.Add(devices_listView);
            resources.ApplyResources(connect_tabpage, "connect_tabpage");
            connect_tabpage.Name = "connect_tabpage";
            connect_tabpage.UseVisualStyleBackColor = true;
            // 
            // connect_xbee_settings_panel
            // 
            resources.ApplyResources(connect_xbee_settings_panel, "connect_xbee_settings_panel");
            connect_xbee_settings_panel.Controls.Add(xbee_reset_connection_settings_button);
            connect_xbee_settings_panel.Controls.Add(connect_link_key_label);
            connect_xbee_settings_panel.Controls.Add(connect_pan_id_label);
            connect_xbee_settings_panel.Controls.Add(connect_link_key_textBox);
            connect_xbee_settings_panel.Controls.Add(connect_pan_id_textBox);
            connect_xbee_settings_panel.Name = "connect_xbee_settings_panel";
            // 
            // xbee_reset_connection_settings_button
            // 
            resources.ApplyResources(xbee_reset_connection_settings_button, "xbee_reset_connection_settings_button");
            xbee_reset_connection_settings_button.Name = "xbee_reset_connection_settings_button";
            toolTip1.SetToolTip(xbee_reset_connection_settings_button, resources.GetString("xbee_reset_connection_settings_button.ToolTip"));
            xbee_reset_connection_settings_button.UseVisualStyleBackColor = true;
            xbee_reset_connection_settings_button.Click += new System.EventHandler(xbee_reset_connection_settings_button_Click);
            // 
            // connect_link_key_label
            // 
            resources.ApplyResources(connect_link_key_label, "connect_link_key_label");
            connect_link_key_label.Name = "connect_link_key_label";
            toolTip1.SetToolTip(connect_link_key_label, resources.GetString("connect_link_key_label.ToolTip"));
            // 
            // connect_pan_id_label
            // 
            resources.ApplyResources(connect_pan_id_label, "connect_pan_id_label");
            connect_pan_id_label.Name = "connect_pan_id_label";
            toolTip1.SetToolTip(connect_pan_id_label, resources.GetString("connect_pan_id_label.ToolTip"));
            // 
            // connect_link_key_textBox
            // 
            resources.ApplyResources(connect_link_key_textBox, "connect_link_key_textBox");
            connect_link_key_textBox.Name = "connect_link_key_textBox";
            connect_link_key_textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(hex_textBox_KeyPress);
            connect_link_key_textBox.Leave += new System.EventHandler(hex_textBox_Leave);
            // 
            // connect_pan_id_textBox
            // 
            resources.ApplyResources(connect_pan_id_textBox, "connect_pan_id_textBox");
            connect_pan_id_textBox.Name = "connect_pan_id_textBox";
            connect_pan_id_textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(hex_textBox_KeyPress);
            connect_pan_id_textBox.Leave += new System.EventHandler(hex_textBox_Leave);
            // 
            // disconnect_button
            // 
            resources.ApplyResources(disconnect_button, "disconnect_button");
            disconnect_button.Name = "disconnect_button";
            toolTip1.SetToolTip(disconnect_button, resources.GetString("disconnect_button.ToolTip"));
            disconnect_button.UseVisualStyleBackColor = true;
            disconnect_button.Click += new System.EventHandler(disconnect_button_Click);
            // 
            // modbus_radioButton
            // 
            resources.ApplyResources(modbus_radioButton, "modbus_radioButton");
            modbus_radioButton.Name = "modbus_radioButton";
            modbus_radioButton.UseVisualStyleBackColor = true;
            modbus_radioButton.CheckedChanged += new System.EventHandler(communication_type_radioButton_CheckedChanged);
            // 
            // pictureBox6
            // 
            resources.ApplyResources(pictureBox6, "pictureBox6");
            pictureBox6.Image = global::FenreNo.Properties.Resources.modbus_gruen_200;
            pictureBox6.Name = "pictureBox6";
            pictureBox6.TabStop = false;
            // 
            // pictureBox4
            // 
            resources.ApplyResources(pictureBox4, "pictureBox4");
            pictureBox4.Name = "pictureBox4";
            pictureBox4.TabStop = false;
            // 
            // pictureBox5
            // 
            resources.ApplyResources(pictureBox5, "pictureBox5");
            pictureBox5.Image = global::FenreNo.Properties.Resources.xstick_weiss_200;
            pictureBox5.Name = "pictureBox5";
            pictureBox5.TabStop = false;
            // 
            // usb_radioButton
            // 
            usb_radioButton.Checked = true;
            resources.ApplyResources(usb_radioButton, "usb_radioButton");
            usb_radioButton.Name = "usb_radioButton";
            usb_radioButton.TabStop = true;
            usb_radioButton.UseVisualStyleBackColor = true;
            usb_radioButton.CheckedChanged += new System.EventHandler(communication_type_radioButton_CheckedChanged);
            // 
            // xbee_radioButton
            // 
            resources.ApplyResources(xbee_radioButton, "xbee_radioButton");
            xbee_radioButton.Name = "xbee_radioButton";
            xbee_radioButton.UseVisualStyleBackColor = true;
            xbee_radioButton.CheckedChanged += new System.EventHandler(communication_type_radioButton_CheckedChanged);
            // 
            // listener_button
            // 
            resources.ApplyResources(listener_button, "listener_button");
            listener_button.Name = "listener_button";
            toolTip1.SetToolTip(listener_button, resources.GetString("listener_button.ToolTip"));
            listener_button.UseVisualStyleBackColor = true;
            listener_button.Click += new System.EventHandler(listener_button_Click);
            // 
            // connect_button
            // 
            resources.ApplyResources(connect_button, "connect_button");
            connect_button.Name = "connect_button";
            toolTip1.SetToolTip(connect_button, resources.GetString("connect_button.ToolTip"));
            connect_button.UseVisualStyleBackColor = true;
            connect_button.Click += new System.EventHandler(connect_button_Click);
            // 
            // refresh_button
            // 
            resources.ApplyResources(refresh_button, "refresh_button");
            refresh_button.Name = "refresh_button";
            toolTip1.SetToolTip(refresh_button, resources.GetString("refresh_button.ToolTip"));
            refresh_button.UseVisualStyleBackColor = true;
            refresh_button.Click += new System.EventHandler(refresh_button_Click);
            // 
            // connect_tab_label
            // 
            resources.ApplyResources(connect_tab_label, "connect_tab_label");
            connect_tab_label.Name = "connect_tab_label";
            // 
            // torbebex_logo_pictureBox
            // 
            resources.ApplyResources(torbebex_logo_pictureBox, "torbebex_logo_pictureBox");
            torbebex_logo_pictureBox.Name = "torbebex_logo_pictureBox";
            torbebex_logo_pictureBox.TabStop = false;
            // 
            // devices_listView
            // 
            devices_listView.Activation = System.Windows.Forms.ItemActivation.OneClick;
            resources.ApplyResources(devices_listView, "devices_listView");
            devices_listView.BackColor = System.Drawing.SystemColors.Window;
            devices_listView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            devices_listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { port, address, status, pcb, name, serial, pcb_nr, capability, firmware });
            devices_listView.FullRowSelect = true;
            devices_listView.HideSelection = false;
            devices_listView.HoverSelection = true;
            devices_listView.MultiSelect = false;
            devices_listView.Name = "devices_listView";
            devices_listView.Sorting = System.Windows.Forms.SortOrder.Ascending;
            devices_listView.UseCompatibleStateImageBehavior = false;
            devices_listView.View = System.Windows.Forms.View.Details;
            // 
            // port
            // 
            resources.ApplyResources(port, "port");
            // 
            // address
            // 
            resources.ApplyResources(address, "address");
            // 
            // status
            // 
            resources.ApplyResources(status, "status");
            // 
            // pcb
            // 
            resources.ApplyResources(pcb, "pcb");
            // 
            // name
            // 
            resources.ApplyResources(name, "name");
            // 
            // serial
            // 
            resources.ApplyResources(serial, "serial");
            // 
            // pcb_nr
            // 
            resources.ApplyResources(pcb_nr, "pcb_nr");
            // 
            // capability
            // 
            resources.ApplyResources(capability, "capability");
            // 
            // firmware
            // 
            resources.ApplyResources(firmware, "firmware");
            // 
            // tabs
            // 
            resources.ApplyResources(tabs, "tabs");
            tabs.Controls.Add(connect_tabpage);
            tabs.Controls.Add(style_tabpage);
            tabs.Controls.Add(splash_tabpage);
            tabs.Controls.Add(settings_tabpage);
            tabs.Controls.Add(thresholds_tabPage);
            tabs.Controls.Add(linearization_tabpage);
            tabs.Controls.Add(data_tabpage);
            tabs.Controls.Add(counter_tabPage);
            tabs.Controls.Add(switches_tabPage);
            tabs.Controls.Add(modbus_remote_values_tabPage);
            tabs.Controls.Add(xbee_remote_values_tabPage);
            tabs.Controls.Add(advanced_tabpage);
            tabs.Name = "tabs";
            tabs.SelectedIndex = 0;
            tabs.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(tabs_Selecting);
            tabs.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(tabs_Deselecting);
            tabs.KeyDown += new System.Windows.Forms.KeyEventHandler(tabs_KeyDown);
            // 
            // thresholds_tabPage
            // 
            thresholds_tabPage.Controls.Add(use_thresholds_checkBox);
            thresholds_tabPage.Controls.Add(refresh_settings_button3);
            thresholds_tabPage.Controls.Add(panel2);
            thresholds_tabPage.Controls.Add(label_mode2);
            thresholds_tabPage.Controls.Add(mode_comboBox2);
            thresholds_tabPage.Controls.Add(save_button2);
            thresholds_tabPage.Controls.Add(threshold2_groupBox);
            thresholds_tabPage.Controls.Add(threshold1_groupBox);
            thresholds_tabPage.Controls.Add(thresholds_tab_label);
            thresholds_tabPage.Controls.Add(pictureBox1);
            resources.ApplyResources(thresholds_tabPage, "thresholds_tabPage");
            thresholds_tabPage.Name = "thresholds_tabPage";
            thresholds_tabPage.UseVisualStyleBackColor = true;
            // 
            // use_thresholds_checkBox
            // 
            resources.ApplyResources(use_thresholds_checkBox, "use_thresholds_checkBox");
            use_thresholds_checkBox.Name = "use_thresholds_checkBox";
            use_thresholds_checkBox.UseVisualStyleBackColor = true;
            // 
            // refresh_settings_button3
            // 
            resources.ApplyResources(refresh_settings_button3, "refresh_settings_button3");
            refresh_settings_button3.Name = "refresh_settings_button3";
            toolTip1.SetToolTip(refresh_settings_button3, resources.GetString("refresh_settings_button3.ToolTip"));
            refresh_settings_button3.UseVisualStyleBackColor = true;
            refresh_settings_button3.Click += new System.EventHandler(refresh_settings_button1_Click);
            // 
            // panel2
            // 
            resources.ApplyResources(panel2, "panel2");
            panel2.Controls.Add(screen_pictureBox2);
            panel2.Controls.Add(frame_pictureBox2);
            panel2.Name = "panel2";
            // 
            // screen_pictureBox2
            // 
            resources.ApplyResources(screen_pictureBox2, "screen_pictureBox2");
            screen_pictureBox2.Name = "screen_pictureBox2";
            screen_pictureBox2.TabStop = false;
            // 
            // frame_pictureBox2
            // 
            resources.ApplyResources(frame_pictureBox2, "frame_pictureBox2");
            frame_pictureBox2.Name = "frame_pictureBox2";
            frame_pictureBox2.TabStop = false;
            // 
            // label_mode2
            // 
            resources.ApplyResources(label_mode2, "label_mode2");
            label_mode2.Name = "label_mode2";
            toolTip1.SetToolTip(label_mode2, resources.GetString("label_mode2.ToolTip"));
            // 
            // mode_comboBox2
            // 
            mode_comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            mode_comboBox2.Items.AddRange(new object[] {
            resources.GetString("mode_comboBox2.Items"),
            resources.GetString("mode_comboBox2.Items1"),
            resources.GetString("mode_comboBox2.Items2"),
            resources.GetString("mode_comboBox2.Items3"),
            resources.GetString("mode_comboBox2.Items4"),
            resources.GetString("mode_comboBox2.Items5"),
            resources.GetString("mode_comboBox2.Items6"),
            resources.GetString("mode_comboBox2.Items7")});
            resources.ApplyResources(mode_comboBox2, "mode_comboBox2");
            mode_comboBox2.Name = "mode_comboBox2";
            mode_comboBox2.SelectedIndexChanged += new System.EventHandler(mode_comboBox2_SelectedIndexChanged);
            // 
            // save_button2
            // 
            resources.ApplyResources(save_button2, "save_button2");
            save_button2.Name = "save_button2";
            toolTip1.SetToolTip(save_button2, resources.GetString("save_button2.ToolTip"));
            save_button2.UseVisualStyleBackColor = true;
            save_button2.Click += new System.EventHandler(save_button_Click);
            // 
            // threshold2_groupBox
            // 
            resources.ApplyResources(threshold2_groupBox, "threshold2_groupBox");
            threshold2_groupBox.Controls.Add(label4);
            threshold2_groupBox.Controls.Add(threshold2_color_panel);
            threshold2_groupBox.Controls.Add(threshold2_switch_comboBox);
            threshold2_groupBox.Controls.Add(thresh_backlight_2_comboBox);
            threshold2_groupBox.Controls.Add(hystersis_label2);
            threshold2_groupBox.Controls.Add(threshold2_numericUpDown);
            threshold2_groupBox.Controls.Add(hysteresis2_numericUpDown);
            threshold2_groupBox.Controls.Add(threshold2_type_comboBox);
            threshold2_groupBox.Name = "threshold2_groupBox";
            threshold2_groupBox.TabStop = false;
            toolTip1.SetToolTip(threshold2_groupBox, resources.GetString("threshold2_groupBox.ToolTip"));
            // 
            // label4
            // 
            resources.ApplyResources(label4, "label4");
            label4.Name = "label4";
            // 
            // threshold2_color_panel
            // 
            threshold2_color_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(threshold2_color_panel, "threshold2_color_panel");
            threshold2_color_panel.Name = "threshold2_color_panel";
            threshold2_color_panel.MouseClick += new System.Windows.Forms.MouseEventHandler(threshold2_color_panel_MouseClick);
            // 
            // threshold2_switch_comboBox
            // 
            resources.ApplyResources(threshold2_switch_comboBox, "threshold2_switch_comboBox");
            threshold2_switch_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            threshold2_switch_comboBox.FormattingEnabled = true;
            threshold2_switch_comboBox.Items.AddRange(new object[] {
            resources.GetString("threshold2_switch_comboBox.Items"),
            resources.GetString("threshold2_switch_comboBox.Items1"),
            resources.GetString("threshold2_switch_comboBox.Items2")});
            threshold2_switch_comboBox.Name = "threshold2_switch_comboBox";
            threshold2_switch_comboBox.SelectedIndexChanged += new System.EventHandler(settings_changed);
            // 
            // thresh_backlight_2_comboBox
            // 
            thresh_backlight_2_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            thresh_backlight_2_comboBox.FormattingEnabled = true;
            thresh_backlight_2_comboBox.Items.AddRange(new object[] {
            resources.GetString("thresh_backlight_2_comboBox.Items"),
            resources.GetString("thresh_backlight_2_comboBox.Items1"),
            resources.GetString("thresh_backlight_2_comboBox.Items2")});
            resources.ApplyResources(thresh_backlight_2_comboBox, "thresh_backlight_2_comboBox");
            thresh_backlight_2_comboBox.Name = "thresh_backlight_2_comboBox";
            thresh_backlight_2_comboBox.SelectedIndexChanged += new System.EventHandler(thresh_backlight_2_comboBox_SelectedIndexChanged);
            // 
            // hystersis_label2
            // 
            resources.ApplyResources(hystersis_label2, "hystersis_label2");
            hystersis_label2.Name = "hystersis_label2";
            toolTip1.SetToolTip(hystersis_label2, resources.GetString("hystersis_label2.ToolTip"));
            // 
            // threshold2_numericUpDown
            // 
            resources.ApplyResources(threshold2_numericUpDown, "threshold2_numericUpDown");
            threshold2_numericUpDown.DecimalPlaces = 1;
            threshold2_numericUpDown.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            threshold2_numericUpDown.Minimum = new decimal(new int[] { 100000000, 0, 0, -2147483648 });
            threshold2_numericUpDown.Name = "threshold2_numericUpDown";
            threshold2_numericUpDown.ValueChanged += new System.EventHandler(settings_changed);
            // 
            // hysteresis2_numericUpDown
            // 
            resources.ApplyResources(hysteresis2_numericUpDown, "hysteresis2_numericUpDown");
            hysteresis2_numericUpDown.DecimalPlaces = 2;
            hysteresis2_numericUpDown.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            hysteresis2_numericUpDown.Name = "hysteresis2_numericUpDown";
            hysteresis2_numericUpDown.ValueChanged += new System.EventHandler(settings_changed);
            // 
            // threshold2_type_comboBox
            // 
            resources.ApplyResources(threshold2_type_comboBox, "threshold2_type_comboBox");
            threshold2_type_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            threshold2_type_comboBox.FormattingEnabled = true;
            threshold2_type_comboBox.Items.AddRange(new object[] {
            resources.GetString("threshold2_type_comboBox.Items"),
            resources.GetString("threshold2_type_comboBox.Items1")});
            threshold2_type_comboBox.Name = "threshold2_type_comboBox";
            threshold2_type_comboBox.SelectedIndexChanged += new System.EventHandler(settings_changed);
            // 
            // threshold1_groupBox
            // 
            threshold1_groupBox.Controls.Add(backlight_label1);
            threshold1_groupBox.Controls.Add(threshold1_color_panel);
            threshold1_groupBox.Controls.Add(threshold1_switch_comboBox);
            threshold1_groupBox.Controls.Add(thresh_backlight_1_comboBox);
            threshold1_groupBox.Controls.Add(hysteresis_label1);
            threshold1_groupBox.Controls.Add(hysteresis1_numericUpDown);
            threshold1_groupBox.Controls.Add(threshold1_numericUpDown);
            threshold1_groupBox.Controls.Add(button4);
            threshold1_groupBox.Controls.Add(threshold1_type_comboBox);
            threshold1_groupBox.Controls.Add(numericUpDown5);
            threshold1_groupBox.Controls.Add(button3);
            threshold1_groupBox.Controls.Add(numericUpDown6);
            resources.ApplyResources(threshold1_groupBox, "threshold1_groupBox");
            threshold1_groupBox.Name = "threshold1_groupBox";
            threshold1_groupBox.TabStop = false;
            toolTip1.SetToolTip(threshold1_groupBox, resources.GetString("threshold1_groupBox.ToolTip"));
            // 
            // backlight_label1
            // 
            resources.ApplyResources(backlight_label1, "backlight_label1");
            backlight_label1.Name = "backlight_label1";
            // 
            // threshold1_color_panel
            // 
            threshold1_color_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(threshold1_color_panel, "threshold1_color_panel");
            threshold1_color_panel.Name = "threshold1_color_panel";
            threshold1_color_panel.MouseClick += new System.Windows.Forms.MouseEventHandler(threshold1_color_panel_MouseClick);
            // 
            // threshold1_switch_comboBox
            // 
            threshold1_switch_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            threshold1_switch_comboBox.FormattingEnabled = true;
            threshold1_switch_comboBox.Items.AddRange(new object[] {
            resources.GetString("threshold1_switch_comboBox.Items"),
            resources.GetString("threshold1_switch_comboBox.Items1"),
            resources.GetString("threshold1_switch_comboBox.Items2")});
            resources.ApplyResources(threshold1_switch_comboBox, "threshold1_switch_comboBox");
            threshold1_switch_comboBox.Name = "threshold1_switch_comboBox";
            threshold1_switch_comboBox.SelectedIndexChanged += new System.EventHandler(settings_changed);
            // 
            // thresh_backlight_1_comboBox
            // 
            thresh_backlight_1_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            thresh_backlight_1_comboBox.FormattingEnabled = true;
            thresh_backlight_1_comboBox.Items.AddRange(new object[] {
            resources.GetString("thresh_backlight_1_comboBox.Items"),
            resources.GetString("thresh_backlight_1_comboBox.Items1"),
            resources.GetString("thresh_backlight_1_comboBox.Items2")});
            resources.ApplyResources(thresh_backlight_1_comboBox, "thresh_backlight_1_comboBox");
            thresh_backlight_1_comboBox.Name = "thresh_backlight_1_comboBox";
            thresh_backlight_1_comboBox.SelectedIndexChanged += new System.EventHandler(thresh_backlight_1_comboBox_SelectedIndexChanged);
            // 
            // hysteresis_label1
            // 
            resources.ApplyResources(hysteresis_label1, "hysteresis_label1");
            hysteresis_label1.Name = "hysteresis_label1";
            toolTip1.SetToolTip(hysteresis_label1, resources.GetString("hysteresis_label1.ToolTip"));
            // 
            // hysteresis1_numericUpDown
            // 
            hysteresis1_numericUpDown.DecimalPlaces = 2;
            resources.ApplyResources(hysteresis1_numericUpDown, "hysteresis1_numericUpDown");
            hysteresis1_numericUpDown.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            hysteresis1_numericUpDown.Name = "hysteresis1_numericUpDown";
            hysteresis1_numericUpDown.ValueChanged += new System.EventHandler(settings_changed);
            // 
            // threshold1_numericUpDown
            // 
            threshold1_numericUpDown.DecimalPlaces = 1;
            resources.ApplyResources(threshold1_numericUpDown, "threshold1_numericUpDown");
            threshold1_numericUpDown.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            threshold1_numericUpDown.Minimum = new decimal(new int[] { 100000000, 0, 0, -2147483648 });
            threshold1_numericUpDown.Name = "threshold1_numericUpDown";
            threshold1_numericUpDown.ValueChanged += new System.EventHandler(settings_changed);
            // 
            // button4
            // 
            resources.ApplyResources(button4, "button4");
            button4.Name = "button4";
            toolTip1.SetToolTip(button4, resources.GetString("button4.ToolTip"));
            button4.UseVisualStyleBackColor = true;
            // 
            // threshold1_type_comboBox
            // 
            threshold1_type_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            threshold1_type_comboBox.FormattingEnabled = true;
            threshold1_type_comboBox.Items.AddRange(new object[] {
            resources.GetString("threshold1_type_comboBox.Items"),
            resources.GetString("threshold1_type_comboBox.Items1")});
            resources.ApplyResources(threshold1_type_comboBox, "threshold1_type_comboBox");
            threshold1_type_comboBox.Name = "threshold1_type_comboBox";
            threshold1_type_comboBox.SelectedIndexChanged += new System.EventHandler(settings_changed);
            // 
            // numericUpDown5
            // 
            resources.ApplyResources(numericUpDown5, "numericUpDown5");
            numericUpDown5.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            numericUpDown5.Minimum = new decimal(new int[] { 1000, 0, 0, -2147483648 });
            numericUpDown5.Name = "numericUpDown5";
            // 
            // button3
            // 
            resources.ApplyResources(button3, "button3");
            button3.Name = "button3";
            toolTip1.SetToolTip(button3, resources.GetString("button3.ToolTip"));
            button3.UseVisualStyleBackColor = true;
            // 
            // numericUpDown6
            // 
            resources.ApplyResources(numericUpDown6, "numericUpDown6");
            numericUpDown6.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            numericUpDown6.Minimum = new decimal(new int[] { 1000, 0, 0, -2147483648 });
            numericUpDown6.Name = "numericUpDown6";
            // 
            // thresholds_tab_label
            // 
            resources.ApplyResources(thresholds_tab_label, "thresholds_tab_label");
            thresholds_tab_label.Name = "thresholds_tab_label";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(pictureBox1, "pictureBox1");
            pictureBox1.Name = "pictureBox1";
            pictureBox1.TabStop = false;
            // 
            // linearization_tabpage
            // 
            linearization_tabpage.Controls.Add(linearizationblock_label);
            linearization_tabpage.Controls.Add(linearizationblock_comboBox);
            linearization_tabpage.Controls.Add(linearizationdivider_label);
            linearization_tabpage.Controls.Add(linearizationdivider_comboBox);
            linearization_tabpage.Controls.Add(linearization_dataGridView1);
            linearization_tabpage.Controls.Add(linearization_chart1);
            linearization_tabpage.Controls.Add(save_linearization_button);
            linearization_tabpage.Controls.Add(get_linearization_button);
            linearization_tabpage.Controls.Add(linearization_tab_label);
            linearization_tabpage.Controls.Add(torbebex_logo_pictureBox7);
            resources.ApplyResources(linearization_tabpage, "linearization_tabpage");
            linearization_tabpage.Name = "linearization_tabpage";
            linearization_tabpage.UseVisualStyleBackColor = true;
            // 
            // linearizationblock_label
            // 
            resources.ApplyResources(linearizationblock_label, "linearizationblock_label");
            linearizationblock_label.Name = "linearizationblock_label";
            toolTip1.SetToolTip(linearizationblock_label, resources.GetString("linearizationblock_label.ToolTip"));
            // 
            // linearizationblock_comboBox
            // 
            linearizationblock_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(linearizationblock_comboBox, "linearizationblock_comboBox");
            linearizationblock_comboBox.Name = "linearizationblock_comboBox";
            linearizationblock_comboBox.SelectedIndexChanged += new System.EventHandler(linearizationblock_comboBox_SelectedIndexChanged);
            // 
            // linearizationdivider_label
            // 
            resources.ApplyResources(linearizationdivider_label, "linearizationdivider_label");
            linearizationdivider_label.Name = "linearizationdivider_label";
            toolTip1.SetToolTip(linearizationdivider_label, resources.GetString("linearizationdivider_label.ToolTip"));
            // 
            // linearizationdivider_comboBox
            // 
            linearizationdivider_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            linearizationdivider_comboBox.Items.AddRange(new object[] {
            resources.GetString("linearizationdivider_comboBox.Items"),
            resources.GetString("linearizationdivider_comboBox.Items1"),
            resources.GetString("linearizationdivider_comboBox.Items2"),
            resources.GetString("linearizationdivider_comboBox.Items3"),
            resources.GetString("linearizationdivider_comboBox.Items4")});
            resources.ApplyResources(linearizationdivider_comboBox, "linearizationdivider_comboBox");
            linearizationdivider_comboBox.Name = "linearizationdivider_comboBox";
            linearizationdivider_comboBox.SelectedIndexChanged += new System.EventHandler(linearizationdivider_comboBox_SelectedIndexChanged);
            // 
            // linearization_dataGridView1
            // 
            resources.ApplyResources(linearization_dataGridView1, "linearization_dataGridView1");
            linearization_dataGridView1.AutoGenerateColumns = false;
            linearization_dataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            linearization_dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            linearization_dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            linearization_dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { datagrid_input_value, datagrid_output_value, datagrid_input_byte, datagrid_output_byte });
            linearization_dataGridView1.DataMember = "linearization1";
            linearization_dataGridView1.DataSource = linearization_dataset;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            linearization_dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            linearization_dataGridView1.Name = "linearization_dataGridView1";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            linearization_dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            linearization_dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(linearization_dataGridView_CellEndEdit);
            linearization_dataGridView1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(linearization_dataGridView1_DataError);
            linearization_dataGridView1.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(linearization_dataGridView_UserAddedRow);
            // 
            // datagrid_input_value
            // 
            datagrid_input_value.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            datagrid_input_value.DataPropertyName = "input_value";
            dataGridViewCellStyle4.Format = "0.0";
            datagrid_input_value.DefaultCellStyle = dataGridViewCellStyle4;
            resources.ApplyResources(datagrid_input_value, "datagrid_input_value");
            datagrid_input_value.Name = "datagrid_input_value";
            // 
            // datagrid_output_value
            // 
            datagrid_output_value.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            datagrid_output_value.DataPropertyName = "output_value";
            dataGridViewCellStyle5.Format = "0.0";
            datagrid_output_value.DefaultCellStyle = dataGridViewCellStyle5;
            resources.ApplyResources(datagrid_output_value, "datagrid_output_value");
            datagrid_output_value.Name = "datagrid_output_value";
            // 
            // datagrid_input_byte
            // 
            datagrid_input_byte.DataPropertyName = "input_byte";
            resources.ApplyResources(datagrid_input_byte, "datagrid_input_byte");
            datagrid_input_byte.Name = "datagrid_input_byte";
            // 
            // datagrid_output_byte
            // 
            datagrid_output_byte.DataPropertyName = "output_byte";
            resources.ApplyResources(datagrid_output_byte, "datagrid_output_byte");
            datagrid_output_byte.Name = "datagrid_output_byte";
            // 
            // linearization_chart1
            // 
            resources.ApplyResources(linearization_chart1, "linearization_chart1");
            chartArea2.AxisX.LabelStyle.Format = "0.0";
            chartArea2.Name = "ChartArea1";
            linearization_chart1.ChartAreas.Add(chartArea2);
            linearization_chart1.Name = "linearization_chart1";
            series6.BorderWidth = 2;
            series6.ChartArea = "ChartArea1";
            series6.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series6.Color = System.Drawing.Color.FromArgb(0, 119, 190);
            series6.Name = "linearization";
            linearization_chart1.Series.Add(series6);
            // 
            // save_linearization_button
            // 
            resources.ApplyResources(save_linearization_button, "save_linearization_button");
            save_linearization_button.Name = "save_linearization_button";
            save_linearization_button.UseVisualStyleBackColor = true;
            save_linearization_button.Click += new System.EventHandler(save_linearization_button_Click);
            // 
            // get_linearization_button
            // 
            resources.ApplyResources(get_linearization_button, "get_linearization_button");
            get_linearization_button.Name = "get_linearization_button";
            get_linearization_button.UseVisualStyleBackColor = true;
            get_linearization_button.Click += new System.EventHandler(get_linearization_button_Click);
            // 
            // linearization_tab_label
            // 
            resources.ApplyResources(linearization_tab_label, "linearization_tab_label");
            linearization_tab_label.Name = "linearization_tab_label";
            // 
            // torbebex_logo_pictureBox7
            // 
            resources.ApplyResources(torbebex_logo_pictureBox7, "torbebex_logo_pictureBox7");
            torbebex_logo_pictureBox7.Name = "torbebex_logo_pictureBox7";
            torbebex_logo_pictureBox7.TabStop = false;
            // 
            // counter_tabPage
            // 
            counter_tabPage.Controls.Add(get_counter_settings_button);
            counter_tabPage.Controls.Add(save_counter_settings_button);
            counter_tabPage.Controls.Add(groupBox2);
            counter_tabPage.Controls.Add(groupBox1);
            counter_tabPage.Controls.Add(label17);
            counter_tabPage.Controls.Add(pictureBox7);
            resources.ApplyResources(counter_tabPage, "counter_tabPage");
            counter_tabPage.Name = "counter_tabPage";
            counter_tabPage.UseVisualStyleBackColor = true;
            // 
            // get_counter_settings_button
            // 
            resources.ApplyResources(get_counter_settings_button, "get_counter_settings_button");
            get_counter_settings_button.Name = "get_counter_settings_button";
            toolTip1.SetToolTip(get_counter_settings_button, resources.GetString("get_counter_settings_button.ToolTip"));
            get_counter_settings_button.UseVisualStyleBackColor = true;
            get_counter_settings_button.Click += new System.EventHandler(get_counter_settings_button_Click);
            // 
            // save_counter_settings_button
            // 
            resources.ApplyResources(save_counter_settings_button, "save_counter_settings_button");
            save_counter_settings_button.Name = "save_counter_settings_button";
            toolTip1.SetToolTip(save_counter_settings_button, resources.GetString("save_counter_settings_button.ToolTip"));
            save_counter_settings_button.UseVisualStyleBackColor = true;
            save_counter_settings_button.Click += new System.EventHandler(save_counter_settings_button_Click);
            // 
            // groupBox2
            // 
            resources.ApplyResources(groupBox2, "groupBox2");
            groupBox2.Controls.Add(tableLayoutPanel4);
            groupBox2.Name = "groupBox2";
            groupBox2.TabStop = false;
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(tableLayoutPanel4, "tableLayoutPanel4");
            tableLayoutPanel4.Controls.Add(label30, 0, 1);
            tableLayoutPanel4.Controls.Add(label25, 0, 0);
            tableLayoutPanel4.Controls.Add(label26, 1, 0);
            tableLayoutPanel4.Controls.Add(counter_type_comboBox_1, 1, 1);
            tableLayoutPanel4.Controls.Add(counter_type_comboBox_4, 1, 7);
            tableLayoutPanel4.Controls.Add(label31, 0, 5);
            tableLayoutPanel4.Controls.Add(label28, 0, 3);
            tableLayoutPanel4.Controls.Add(counter_type_comboBox_2, 1, 3);
            tableLayoutPanel4.Controls.Add(label29, 0, 7);
            tableLayoutPanel4.Controls.Add(counter_type_comboBox_3, 1, 5);
            tableLayoutPanel4.Controls.Add(counter_reset_button1, 4, 1);
            tableLayoutPanel4.Controls.Add(counter_reset_numericUpDown_1, 3, 1);
            tableLayoutPanel4.Controls.Add(counter_cfg_button1, 2, 1);
            tableLayoutPanel4.Controls.Add(label32, 3, 0);
            tableLayoutPanel4.Controls.Add(counter_reset_button2, 4, 3);
            tableLayoutPanel4.Controls.Add(counter_reset_numericUpDown_2, 3, 3);
            tableLayoutPanel4.Controls.Add(counter_cfg_button2, 2, 3);
            tableLayoutPanel4.Controls.Add(counter_reset_button3, 4, 5);
            tableLayoutPanel4.Controls.Add(counter_reset_numericUpDown_3, 3, 5);
            tableLayoutPanel4.Controls.Add(counter_cfg_button3, 2, 5);
            tableLayoutPanel4.Controls.Add(counter_reset_numericUpDown_4, 3, 7);
            tableLayoutPanel4.Controls.Add(counter_reset_button4, 4, 7);
            tableLayoutPanel4.Controls.Add(counter_cfg_button4, 2, 7);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // label30
            // 
            resources.ApplyResources(label30, "label30");
            label30.Name = "label30";
            // 
            // label25
            // 
            resources.ApplyResources(label25, "label25");
            label25.Name = "label25";
            // 
            // label26
            // 
            resources.ApplyResources(label26, "label26");
            label26.Name = "label26";
            // 
            // counter_type_comboBox_1
            // 
            counter_type_comboBox_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            counter_type_comboBox_1.FormattingEnabled = true;
            counter_type_comboBox_1.Items.AddRange(new object[] {
            resources.GetString("counter_type_comboBox_1.Items"),
            resources.GetString("counter_type_comboBox_1.Items1"),
            resources.GetString("counter_type_comboBox_1.Items2"),
            resources.GetString("counter_type_comboBox_1.Items3"),
            resources.GetString("counter_type_comboBox_1.Items4"),
            resources.GetString("counter_type_comboBox_1.Items5"),
            resources.GetString("counter_type_comboBox_1.Items6")});
            resources.ApplyResources(counter_type_comboBox_1, "counter_type_comboBox_1");
            counter_type_comboBox_1.Name = "counter_type_comboBox_1";
            counter_type_comboBox_1.SelectedIndexChanged += new System.EventHandler(counter_settings_changed);
            // 
            // counter_type_comboBox_4
            // 
            counter_type_comboBox_4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            counter_type_comboBox_4.FormattingEnabled = true;
            counter_type_comboBox_4.Items.AddRange(new object[] {
            resources.GetString("counter_type_comboBox_4.Items"),
            resources.GetString("counter_type_comboBox_4.Items1"),
            resources.GetString("counter_type_comboBox_4.Items2"),
            resources.GetString("counter_type_comboBox_4.Items3"),
            resources.GetString("counter_type_comboBox_4.Items4"),
            resources.GetString("counter_type_comboBox_4.Items5"),
            resources.GetString("counter_type_comboBox_4.Items6")});
            resources.ApplyResources(counter_type_comboBox_4, "counter_type_comboBox_4");
            counter_type_comboBox_4.Name = "counter_type_comboBox_4";
            counter_type_comboBox_4.SelectedIndexChanged += new System.EventHandler(counter_settings_changed);
            // 
            // label31
            // 
            resources.ApplyResources(label31, "label31");
            label31.Name = "label31";
            // 
            // label28
            // 
            resources.ApplyResources(label28, "label28");
            label28.Name = "label28";
            // 
            // counter_type_comboBox_2
            // 
            counter_type_comboBox_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            counter_type_comboBox_2.FormattingEnabled = true;
            counter_type_comboBox_2.Items.AddRange(new object[] {
            resources.GetString("counter_type_comboBox_2.Items"),
            resources.GetString("counter_type_comboBox_2.Items1"),
            resources.GetString("counter_type_comboBox_2.Items2"),
            resources.GetString("counter_type_comboBox_2.Items3"),
            resources.GetString("counter_type_comboBox_2.Items4"),
            resources.GetString("counter_type_comboBox_2.Items5"),
            resources.GetString("counter_type_comboBox_2.Items6")});
            resources.ApplyResources(counter_type_comboBox_2, "counter_type_comboBox_2");
            counter_type_comboBox_2.Name = "counter_type_comboBox_2";
            counter_type_comboBox_2.SelectedIndexChanged += new System.EventHandler(counter_settings_changed);
            // 
            // label29
            // 
            resources.ApplyResources(label29, "label29");
            label29.Name = "label29";
            // 
            // counter_type_comboBox_3
            // 
            counter_type_comboBox_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            counter_type_comboBox_3.FormattingEnabled = true;
            counter_type_comboBox_3.Items.AddRange(new object[] {
            resources.GetString("counter_type_comboBox_3.Items"),
            resources.GetString("counter_type_comboBox_3.Items1"),
            resources.GetString("counter_type_comboBox_3.Items2"),
            resources.GetString("counter_type_comboBox_3.Items3"),
            resources.GetString("counter_type_comboBox_3.Items4"),
            resources.GetString("counter_type_comboBox_3.Items5"),
            resources.GetString("counter_type_comboBox_3.Items6")});
            resources.ApplyResources(counter_type_comboBox_3, "counter_type_comboBox_3");
            counter_type_comboBox_3.Name = "counter_type_comboBox_3";
            counter_type_comboBox_3.SelectedIndexChanged += new System.EventHandler(counter_settings_changed);
            // 
            // counter_reset_button1
            // 
            resources.ApplyResources(counter_reset_button1, "counter_reset_button1");
            counter_reset_button1.Name = "counter_reset_button1";
            counter_reset_button1.UseVisualStyleBackColor = true;
            counter_reset_button1.Click += new System.EventHandler(counter_reset_button1_Click);
            // 
            // counter_reset_numericUpDown_1
            // 
            resources.ApplyResources(counter_reset_numericUpDown_1, "counter_reset_numericUpDown_1");
            counter_reset_numericUpDown_1.Maximum = new decimal(new int[] { -1, 2147483647, 0, 0 });
            counter_reset_numericUpDown_1.Minimum = new decimal(new int[] { -1, 2147483647, 0, -2147483648 });
            counter_reset_numericUpDown_1.Name = "counter_reset_numericUpDown_1";
            // 
            // counter_cfg_button1
            // 
            counter_cfg_button1.BackgroundImage = global::FenreNo.Properties.Resources.gear;
            resources.ApplyResources(counter_cfg_button1, "counter_cfg_button1");
            counter_cfg_button1.Name = "counter_cfg_button1";
            counter_cfg_button1.UseVisualStyleBackColor = true;
            counter_cfg_button1.Click += new System.EventHandler(counter_cfg_button1_Click);
            // 
            // label32
            // 
            resources.ApplyResources(label32, "label32");
            label32.Name = "label32";
            // 
            // counter_reset_button2
            // 
            resources.ApplyResources(counter_reset_button2, "counter_reset_button2");
            counter_reset_button2.Name = "counter_reset_button2";
            counter_reset_button2.UseVisualStyleBackColor = true;
            counter_reset_button2.Click += new System.EventHandler(counter_reset_button2_Click);
            // 
            // counter_reset_numericUpDown_2
            // 
            resources.ApplyResources(counter_reset_numericUpDown_2, "counter_reset_numericUpDown_2");
            counter_reset_numericUpDown_2.Maximum = new decimal(new int[] { -1, 2147483647, 0, 0 });
            counter_reset_numericUpDown_2.Minimum = new decimal(new int[] { -1, 2147483647, 0, -2147483648 });
            counter_reset_numericUpDown_2.Name = "counter_reset_numericUpDown_2";
            // 
            // counter_cfg_button2
            // 
            counter_cfg_button2.BackgroundImage = global::FenreNo.Properties.Resources.gear;
            resources.ApplyResources(counter_cfg_button2, "counter_cfg_button2");
            counter_cfg_button2.Name = "counter_cfg_button2";
            counter_cfg_button2.UseVisualStyleBackColor = true;
            counter_cfg_button2.Click += new System.EventHandler(counter_cfg_button2_Click);
            // 
            // counter_reset_button3
            // 
            resources.ApplyResources(counter_reset_button3, "counter_reset_button3");
            counter_reset_button3.Name = "counter_reset_button3";
            counter_reset_button3.UseVisualStyleBackColor = true;
            counter_reset_button3.Click += new System.EventHandler(counter_reset_button3_Click);
            // 
            // counter_reset_numericUpDown_3
            // 
            resources.ApplyResources(counter_reset_numericUpDown_3, "counter_reset_numericUpDown_3");
            counter_reset_numericUpDown_3.Maximum = new decimal(new int[] { -1, 2147483647, 0, 0 });
            counter_reset_numericUpDown_3.Minimum = new decimal(new int[] { -1, 2147483647, 0, -2147483648 });
            counter_reset_numericUpDown_3.Name = "counter_reset_numericUpDown_3";
            // 
            // counter_cfg_button3
            // 
            counter_cfg_button3.BackgroundImage = global::FenreNo.Properties.Resources.gear;
            resources.ApplyResources(counter_cfg_button3, "counter_cfg_button3");
            counter_cfg_button3.Name = "counter_cfg_button3";
            counter_cfg_button3.UseVisualStyleBackColor = true;
            counter_cfg_button3.Click += new System.EventHandler(counter_cfg_button3_Click);
            // 
            // counter_reset_numericUpDown_4
            // 
            resources.ApplyResources(counter_reset_numericUpDown_4, "counter_reset_numericUpDown_4");
            counter_reset_numericUpDown_4.Maximum = new decimal(new int[] { -1, 2147483647, 0, 0 });
            counter_reset_numericUpDown_4.Minimum = new decimal(new int[] { -1, 2147483647, 0, -2147483648 });
            counter_reset_numericUpDown_4.Name = "counter_reset_numericUpDown_4";
            // 
            // counter_reset_button4
            // 
            resources.ApplyResources(counter_reset_button4, "counter_reset_button4");
            counter_reset_button4.Name = "counter_reset_button4";
            counter_reset_button4.UseVisualStyleBackColor = true;
            counter_reset_button4.Click += new System.EventHandler(counter_reset_button4_Click);
            // 
            // counter_cfg_button4
            // 
            counter_cfg_button4.BackgroundImage = global::FenreNo.Properties.Resources.gear;
            resources.ApplyResources(counter_cfg_button4, "counter_cfg_button4");
            counter_cfg_button4.Name = "counter_cfg_button4";
            counter_cfg_button4.UseVisualStyleBackColor = true;
            counter_cfg_button4.Click += new System.EventHandler(counter_cfg_button4_Click);
            // 
            // groupBox1
            // 
            resources.ApplyResources(groupBox1, "groupBox1");
            groupBox1.Controls.Add(groupBox4);
            groupBox1.Controls.Add(groupBox3);
            groupBox1.Controls.Add(pulse_counter_type_comboBox);
            groupBox1.Name = "groupBox1";
            groupBox1.TabStop = false;
            // 
            // groupBox4
            // 
            groupBox4.Controls.Add(hi_trigger_numericUpDown_2);
            groupBox4.Controls.Add(label22);
            groupBox4.Controls.Add(label23);
            groupBox4.Controls.Add(label24);
            groupBox4.Controls.Add(low_trigger_numericUpDown_2);
            groupBox4.Controls.Add(polarity_comboBox_2);
            resources.ApplyResources(groupBox4, "groupBox4");
            groupBox4.Name = "groupBox4";
            groupBox4.TabStop = false;
            // 
            // hi_trigger_numericUpDown_2
            // 
            hi_trigger_numericUpDown_2.DecimalPlaces = 1;
            resources.ApplyResources(hi_trigger_numericUpDown_2, "hi_trigger_numericUpDown_2");
            hi_trigger_numericUpDown_2.Name = "hi_trigger_numericUpDown_2";
            // 
            // label22
            // 
            resources.ApplyResources(label22, "label22");
            label22.Name = "label22";
            toolTip1.SetToolTip(label22, resources.GetString("label22.ToolTip"));
            // 
            // label23
            // 
            resources.ApplyResources(label23, "label23");
            label23.Name = "label23";
            toolTip1.SetToolTip(label23, resources.GetString("label23.ToolTip"));
            // 
            // label24
            // 
            resources.ApplyResources(label24, "label24");
            label24.Name = "label24";
            toolTip1.SetToolTip(label24, resources.GetString("label24.ToolTip"));
            // 
            // low_trigger_numericUpDown_2
            // 
            low_trigger_numericUpDown_2.DecimalPlaces = 1;
            resources.ApplyResources(low_trigger_numericUpDown_2, "low_trigger_numericUpDown_2");
            low_trigger_numericUpDown_2.Name = "low_trigger_numericUpDown_2";
            // 
            // polarity_comboBox_2
            // 
            polarity_comboBox_2.FormattingEnabled = true;
            polarity_comboBox_2.Items.AddRange(new object[] {
            resources.GetString("polarity_comboBox_2.Items"),
            resources.GetString("polarity_comboBox_2.Items1")});
            resources.ApplyResources(polarity_comboBox_2, "polarity_comboBox_2");
            polarity_comboBox_2.Name = "polarity_comboBox_2";
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(hi_trigger_numericUpDown_1);
            groupBox3.Controls.Add(label21);
            groupBox3.Controls.Add(label20);
            groupBox3.Controls.Add(label19);
            groupBox3.Controls.Add(low_trigger_numericUpDown_1);
            groupBox3.Controls.Add(polarity_comboBox_1);
            resources.ApplyResources(groupBox3, "groupBox3");
            groupBox3.Name = "groupBox3";
            groupBox3.TabStop = false;
            // 
            // hi_trigger_numericUpDown_1
            // 
            hi_trigger_numericUpDown_1.DecimalPlaces = 1;
            resources.ApplyResources(hi_trigger_numericUpDown_1, "hi_trigger_numericUpDown_1");
            hi_trigger_numericUpDown_1.Name = "hi_trigger_numericUpDown_1";
            // 
            // label21
            // 
            resources.ApplyResources(label21, "label21");
            label21.Name = "label21";
            toolTip1.SetToolTip(label21, resources.GetString("label21.ToolTip"));
            // 
            // label20
            // 
            resources.ApplyResources(label20, "label20");
            label20.Name = "label20";
            toolTip1.SetToolTip(label20, resources.GetString("label20.ToolTip"));
            // 
            // label19
            // 
            resources.ApplyResources(label19, "label19");
            label19.Name = "label19";
            toolTip1.SetToolTip(label19, resources.GetString("label19.ToolTip"));
            // 
            // low_trigger_numericUpDown_1
            // 
            low_trigger_numericUpDown_1.DecimalPlaces = 1;
            resources.ApplyResources(low_trigger_numericUpDown_1, "low_trigger_numericUpDown_1");
            low_trigger_numericUpDown_1.Name = "low_trigger_numericUpDown_1";
            // 
            // polarity_comboBox_1
            // 
            polarity_comboBox_1.FormattingEnabled = true;
            polarity_comboBox_1.Items.AddRange(new object[] {
            resources.GetString("polarity_comboBox_1.Items"),
            resources.GetString("polarity_comboBox_1.Items1")});
            resources.ApplyResources(polarity_comboBox_1, "polarity_comboBox_1");
            polarity_comboBox_1.Name = "polarity_comboBox_1";
            // 
            // pulse_counter_type_comboBox
            // 
            pulse_counter_type_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            pulse_counter_type_comboBox.FormattingEnabled = true;
            pulse_counter_type_comboBox.Items.AddRange(new object[] {
            resources.GetString("pulse_counter_type_comboBox.Items"),
            resources.GetString("pulse_counter_type_comboBox.Items1"),
            resources.GetString("pulse_counter_type_comboBox.Items2"),
            resources.GetString("pulse_counter_type_comboBox.Items3")});
            resources.ApplyResources(pulse_counter_type_comboBox, "pulse_counter_type_comboBox");
            pulse_counter_type_comboBox.Name = "pulse_counter_type_comboBox";
            // 
            // label17
            // 
            resources.ApplyResources(label17, "label17");
            label17.Name = "label17";
            // 
            // pictureBox7
            // 
            resources.ApplyResources(pictureBox7, "pictureBox7");
            pictureBox7.Name = "pictureBox7";
            pictureBox7.TabStop = false;
            // 
            // switches_tabPage
            // 
            switches_tabPage.Controls.Add(switches_groupbox);
            switches_tabPage.Controls.Add(save_switches_button);
            switches_tabPage.Controls.Add(get_switches_button);
            switches_tabPage.Controls.Add(label11);
            switches_tabPage.Controls.Add(pictureBox8);
            resources.ApplyResources(switches_tabPage, "switches_tabPage");
            switches_tabPage.Name = "switches_tabPage";
            switches_tabPage.UseVisualStyleBackColor = true;
            // 
            // switches_groupbox
            // 
            resources.ApplyResources(switches_groupbox, "switches_groupbox");
            switches_groupbox.Controls.Add(tableLayoutPanel5);
            switches_groupbox.Name = "switches_groupbox";
            switches_groupbox.TabStop = false;
            // 
            // tableLayoutPanel5
            // 
            resources.ApplyResources(tableLayoutPanel5, "tableLayoutPanel5");
            tableLayoutPanel5.Controls.Add(switch_bitshift_numericUpDown_6, 2, 3);
            tableLayoutPanel5.Controls.Add(switch_bitshift_numericUpDown_8, 2, 1);
            tableLayoutPanel5.Controls.Add(switch_bitshift_numericUpDown_7, 2, 2);
            tableLayoutPanel5.Controls.Add(switch_comboBox_6, 1, 3);
            tableLayoutPanel5.Controls.Add(switch_comboBox_8, 1, 1);
            tableLayoutPanel5.Controls.Add(switch_comboBox_7, 1, 2);
            tableLayoutPanel5.Controls.Add(label41, 0, 8);
            tableLayoutPanel5.Controls.Add(label40, 0, 6);
            tableLayoutPanel5.Controls.Add(label39, 0, 7);
            tableLayoutPanel5.Controls.Add(label38, 0, 4);
            tableLayoutPanel5.Controls.Add(label37, 0, 5);
            tableLayoutPanel5.Controls.Add(label36, 0, 3);
            tableLayoutPanel5.Controls.Add(label34, 0, 1);
            tableLayoutPanel5.Controls.Add(label33, 1, 0);
            tableLayoutPanel5.Controls.Add(label27, 0, 0);
            tableLayoutPanel5.Controls.Add(label35, 0, 2);
            tableLayoutPanel5.Controls.Add(label42, 2, 0);
            tableLayoutPanel5.Controls.Add(switch_comboBox_2, 1, 8);
            tableLayoutPanel5.Controls.Add(switch_bitshift_numericUpDown_2, 2, 8);
            tableLayoutPanel5.Controls.Add(switch_bitshift_numericUpDown_1, 2, 7);
            tableLayoutPanel5.Controls.Add(switch_comboBox_1, 1, 7);
            tableLayoutPanel5.Controls.Add(switch_comboBox_4, 1, 6);
            tableLayoutPanel5.Controls.Add(switch_bitshift_numericUpDown_4, 2, 6);
            tableLayoutPanel5.Controls.Add(switch_comboBox_5, 1, 4);
            tableLayoutPanel5.Controls.Add(switch_bitshift_numericUpDown_5, 2, 4);
            tableLayoutPanel5.Controls.Add(switch_bitshift_numericUpDown_3, 2, 5);
            tableLayoutPanel5.Controls.Add(switch_comboBox_3, 1, 5);
            tableLayoutPanel5.Name = "tableLayoutPanel5";
            // 
            // switch_bitshift_numericUpDown_6
            // 
            resources.ApplyResources(switch_bitshift_numericUpDown_6, "switch_bitshift_numericUpDown_6");
            switch_bitshift_numericUpDown_6.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            switch_bitshift_numericUpDown_6.Name = "switch_bitshift_numericUpDown_6";
            // 
            // switch_bitshift_numericUpDown_8
            // 
            resources.ApplyResources(switch_bitshift_numericUpDown_8, "switch_bitshift_numericUpDown_8");
            switch_bitshift_numericUpDown_8.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            switch_bitshift_numericUpDown_8.Name = "switch_bitshift_numericUpDown_8";
            // 
            // switch_bitshift_numericUpDown_7
            // 
            resources.ApplyResources(switch_bitshift_numericUpDown_7, "switch_bitshift_numericUpDown_7");
            switch_bitshift_numericUpDown_7.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            switch_bitshift_numericUpDown_7.Name = "switch_bitshift_numericUpDown_7";
            // 
            // switch_comboBox_6
            // 
            switch_comboBox_6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(switch_comboBox_6, "switch_comboBox_6");
            switch_comboBox_6.Name = "switch_comboBox_6";
            // 
            // switch_comboBox_8
            // 
            switch_comboBox_8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(switch_comboBox_8, "switch_comboBox_8");
            switch_comboBox_8.Name = "switch_comboBox_8";
            // 
            // switch_comboBox_7
            // 
            switch_comboBox_7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(switch_comboBox_7, "switch_comboBox_7");
            switch_comboBox_7.Name = "switch_comboBox_7";
            // 
            // label41
            // 
            resources.ApplyResources(label41, "label41");
            label41.Name = "label41";
            // 
            // label40
            // 
            resources.ApplyResources(label40, "label40");
            label40.Name = "label40";
            // 
            // label39
            // 
            resources.ApplyResources(label39, "label39");
            label39.Name = "label39";
            // 
            // label38
            // 
            resources.ApplyResources(label38, "label38");
            label38.Name = "label38";
            // 
            // label37
            // 
            resources.ApplyResources(label37, "label37");
            label37.Name = "label37";
            // 
            // label36
            // 
            resources.ApplyResources(label36, "label36");
            label36.Name = "label36";
            // 
            // label34
            // 
            resources.ApplyResources(label34, "label34");
            label34.Name = "label34";
            // 
            // label33
            // 
            resources.ApplyResources(label33, "label33");
            label33.Name = "label33";
            // 
            // label27
            // 
            resources.ApplyResources(label27, "label27");
            label27.Name = "label27";
            // 
            // label35
            // 
            resources.ApplyResources(label35, "label35");
            label35.Name = "label35";
            // 
            // label42
            // 
            resources.ApplyResources(label42, "label42");
            label42.Name = "label42";
            // 
            // switch_comboBox_2
            // 
            switch_comboBox_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(switch_comboBox_2, "switch_comboBox_2");
            switch_comboBox_2.Name = "switch_comboBox_2";
            // 
            // switch_bitshift_numericUpDown_2
            // 
            resources.ApplyResources(switch_bitshift_numericUpDown_2, "switch_bitshift_numericUpDown_2");
            switch_bitshift_numericUpDown_2.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            switch_bitshift_numericUpDown_2.Name = "switch_bitshift_numericUpDown_2";
            // 
            // switch_bitshift_numericUpDown_1
            // 
            resources.ApplyResources(switch_bitshift_numericUpDown_1, "switch_bitshift_numericUpDown_1");
            switch_bitshift_numericUpDown_1.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            switch_bitshift_numericUpDown_1.Name = "switch_bitshift_numericUpDown_1";
            // 
            // switch_comboBox_1
            // 
            switch_comboBox_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(switch_comboBox_1, "switch_comboBox_1");
            switch_comboBox_1.Name = "switch_comboBox_1";
            // 
            // switch_comboBox_4
            // 
            switch_comboBox_4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(switch_comboBox_4, "switch_comboBox_4");
            switch_comboBox_4.Name = "switch_comboBox_4";
            // 
            // switch_bitshift_numericUpDown_4
            // 
            resources.ApplyResources(switch_bitshift_numericUpDown_4, "switch_bitshift_numericUpDown_4");
            switch_bitshift_numericUpDown_4.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            switch_bitshift_numericUpDown_4.Name = "switch_bitshift_numericUpDown_4";
            // 
            // switch_comboBox_5
            // 
            switch_comboBox_5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(switch_comboBox_5, "switch_comboBox_5");
            switch_comboBox_5.Name = "switch_comboBox_5";
            // 
            // switch_bitshift_numericUpDown_5
            // 
            resources.ApplyResources(switch_bitshift_numericUpDown_5, "switch_bitshift_numericUpDown_5");
            switch_bitshift_numericUpDown_5.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            switch_bitshift_numericUpDown_5.Name = "switch_bitshift_numericUpDown_5";
            // 
            // switch_bitshift_numericUpDown_3
            // 
            resources.ApplyResources(switch_bitshift_numericUpDown_3, "switch_bitshift_numericUpDown_3");
            switch_bitshift_numericUpDown_3.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            switch_bitshift_numericUpDown_3.Name = "switch_bitshift_numericUpDown_3";
            // 
            // switch_comboBox_3
            // 
            switch_comboBox_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(switch_comboBox_3, "switch_comboBox_3");
            switch_comboBox_3.Name = "switch_comboBox_3";
            // 
            // save_switches_button
            // 
            resources.ApplyResources(save_switches_button, "save_switches_button");
            save_switches_button.Name = "save_switches_button";
            save_switches_button.UseVisualStyleBackColor = true;
            save_switches_button.Click += new System.EventHandler(save_switches_button_Click);
            // 
            // get_switches_button
            // 
            resources.ApplyResources(get_switches_button, "get_switches_button");
            get_switches_button.Name = "get_switches_button";
            get_switches_button.UseVisualStyleBackColor = true;
            get_switches_button.Click += new System.EventHandler(get_switches_button_Click);
            // 
            // label11
            // 
            resources.ApplyResources(label11, "label11");
            label11.Name = "label11";
            // 
            // pictureBox8
            // 
            resources.ApplyResources(pictureBox8, "pictureBox8");
            pictureBox8.Name = "pictureBox8";
            pictureBox8.TabStop = false;
            // 
            // modbus_remote_values_tabPage
            // 
            modbus_remote_values_tabPage.Controls.Add(save_modbus_master_button);
            modbus_remote_values_tabPage.Controls.Add(get_modbus_master_button);
            modbus_remote_values_tabPage.Controls.Add(modbus_master_dataGridView);
            modbus_remote_values_tabPage.Controls.Add(label47);
            modbus_remote_values_tabPage.Controls.Add(pictureBox9);
            resources.ApplyResources(modbus_remote_values_tabPage, "modbus_remote_values_tabPage");
            modbus_remote_values_tabPage.Name = "modbus_remote_values_tabPage";
            modbus_remote_values_tabPage.UseVisualStyleBackColor = true;
            // 
            // save_modbus_master_button
            // 
            resources.ApplyResources(save_modbus_master_button, "save_modbus_master_button");
            save_modbus_master_button.Name = "save_modbus_master_button";
            save_modbus_master_button.UseVisualStyleBackColor = true;
            save_modbus_master_button.Click += new System.EventHandler(save_modbus_master_button_Click);
            // 
            // get_modbus_master_button
            // 
            resources.ApplyResources(get_modbus_master_button, "get_modbus_master_button");
            get_modbus_master_button.Name = "get_modbus_master_button";
            get_modbus_master_button.UseVisualStyleBackColor = true;
            get_modbus_master_button.Click += new System.EventHandler(get_modbus_master_button_Click);
            // 
            // modbus_master_dataGridView
            // 
            resources.ApplyResources(modbus_master_dataGridView, "modbus_master_dataGridView");
            modbus_master_dataGridView.AutoGenerateColumns = false;
            modbus_master_dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            modbus_master_dataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            modbus_master_dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            modbus_master_dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            dataGridViewTextBoxColumn1,
            dataGridViewComboBoxColumn1,
            modbusremotevaluedeviceaddressDataGridViewTextBoxColumn,
            dataGridViewTextBoxColumn2,
            modbusremotevalueaddressDataGridViewTextBoxColumn,
            modbusremotevaluedatatypeDataGridViewTextBoxColumn,
            modbusremotevalueshufflebytesDataGridViewCheckBoxColumn,
            modbusremotevalueshuffleword16DataGridViewCheckBoxColumn,
            modbusremotevalueshuffleword32DataGridViewCheckBoxColumn});
            modbus_master_dataGridView.DataMember = "remote_values";
            modbus_master_dataGridView.DataSource = modbus_master_dataSet;
            modbus_master_dataGridView.MultiSelect = false;
            modbus_master_dataGridView.Name = "modbus_master_dataGridView";
            modbus_master_dataGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(modbus_master_dataGridView_CellFormatting);
            modbus_master_dataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(modbus_master_dataGridView_DataError);
            modbus_master_dataGridView.EnabledChanged += new System.EventHandler(modbus_master_dataGridView_EnabledChanged);
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewTextBoxColumn1.DataPropertyName = "modbus_remote_value_index";
            dataGridViewTextBoxColumn1.FillWeight = 83.94669F;
            resources.ApplyResources(dataGridViewTextBoxColumn1, "dataGridViewTextBoxColumn1");
            dataGridViewTextBoxColumn1.MaxInputLength = 2;
            dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            dataGridViewTextBoxColumn1.ReadOnly = true;
            dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewComboBoxColumn1
            // 
            dataGridViewComboBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewComboBoxColumn1.DataPropertyName = "modbus_remote_value_action";
            dataGridViewComboBoxColumn1.DataSource = modbus_targets;
            dataGridViewComboBoxColumn1.DisplayMember = "name";
            dataGridViewComboBoxColumn1.FillWeight = 175F;
            resources.ApplyResources(dataGridViewComboBoxColumn1, "dataGridViewComboBoxColumn1");
            dataGridViewComboBoxColumn1.Name = "dataGridViewComboBoxColumn1";
            dataGridViewComboBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            dataGridViewComboBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            dataGridViewComboBoxColumn1.ValueMember = "number";
            // 
            // modbus_master_dataSet
            // 
            modbus_master_dataSet.DataSetName = "modbus_master_dataSet";
            modbus_master_dataSet.Tables.AddRange(new System.Data.DataTable[] { remote_values, modbus_datatypes, modbus_targets, modbus_regtypes });
            // 
            // remote_values
            // 
            remote_values.Columns.AddRange(new System.Data.DataColumn[] {
            modbus_remote_value_index,
            modbus_remote_value_device_address,
            modbus_remote_value_address,
            modbus_remote_value_datatype,
            modbus_remote_value_action,
            modbus_remote_value_shuffle_bytes,
            modbus_remote_value_shuffle_word16,
            modbus_remote_value_shuffle_word32,
            modbus_remote_value_regtype});
            remote_values.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] { "modbus_remote_value_index" }, true)});
            remote_values.PrimaryKey = new System.Data.DataColumn[] { modbus_remote_value_index };
            remote_values.TableName = "remote_values";
            // 
            // modbus_remote_value_index
            // 
            modbus_remote_value_index.AllowDBNull = false;
            modbus_remote_value_index.AutoIncrement = true;
            modbus_remote_value_index.ColumnName = "modbus_remote_value_index";
            modbus_remote_value_index.DataType = typeof(int);
            // 
            // modbus_remote_value_device_address
            // 
            modbus_remote_value_device_address.Caption = "Device";
            modbus_remote_value_device_address.ColumnName = "modbus_remote_value_device_address";
            modbus_remote_value_device_address.DataType = typeof(byte);
            modbus_remote_value_device_address.DefaultValue = ((byte)(72));
            // 
            // modbus_remote_value_address
            // 
            modbus_remote_value_address.Caption = "Value";
            modbus_remote_value_address.ColumnName = "modbus_remote_value_address";
            modbus_remote_value_address.DataType = typeof(ushort);
            modbus_remote_value_address.DefaultValue = ((ushort)(0));
            // 
            // modbus_remote_value_datatype
            // 
            modbus_remote_value_datatype.Caption = "Datatype";
            modbus_remote_value_datatype.ColumnName = "modbus_remote_value_datatype";
            modbus_remote_value_datatype.DataType = typeof(sbyte);
            modbus_remote_value_datatype.DefaultValue = ((sbyte)(3));
            // 
            // modbus_remote_value_action
            // 
            modbus_remote_value_action.ColumnName = "modbus_remote_value_action";
            modbus_remote_value_action.DataType = typeof(byte);
            modbus_remote_value_action.DefaultValue = ((byte)(0));
            // 
            // modbus_remote_value_shuffle_bytes
            // 
            modbus_remote_value_shuffle_bytes.Caption = "Swap bytes";
            modbus_remote_value_shuffle_bytes.ColumnName = "modbus_remote_value_shuffle_bytes";
            modbus_remote_value_shuffle_bytes.DataType = typeof(bool);
            modbus_remote_value_shuffle_bytes.DefaultValue = false;
            // 
            // modbus_remote_value_shuffle_word16
            // 
            modbus_remote_value_shuffle_word16.Caption = "Swap word16";
            modbus_remote_value_shuffle_word16.ColumnName = "modbus_remote_value_shuffle_word16";
            modbus_remote_value_shuffle_word16.DataType = typeof(bool);
            modbus_remote_value_shuffle_word16.DefaultValue = false;
            // 
            // modbus_remote_value_shuffle_word32
            // 
            modbus_remote_value_shuffle_word32.Caption = "Swap word32";
            modbus_remote_value_shuffle_word32.ColumnName = "modbus_remote_value_shuffle_word32";
            modbus_remote_value_shuffle_word32.DataType = typeof(bool);
            modbus_remote_value_shuffle_word32.DefaultValue = false;
            // 
            // modbus_remote_value_regtype
            // 
            modbus_remote_value_regtype.ColumnName = "modbus_remote_value_regtype";
            modbus_remote_value_regtype.DataType = typeof(byte);
            modbus_remote_value_regtype.DefaultValue = ((byte)(0));
            // 
            // modbus_datatypes
            // 
            modbus_datatypes.Columns.AddRange(new System.Data.DataColumn[] { dataColumn1, dataColumn2 });
            modbus_datatypes.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] { "number" }, true)});
            modbus_datatypes.PrimaryKey = new System.Data.DataColumn[] { dataColumn2 };
            modbus_datatypes.TableName = "modbus_datatypes";
            // 
            // dataColumn1
            // 
            dataColumn1.ColumnName = "name";
            // 
            // dataColumn2
            // 
            dataColumn2.AllowDBNull = false;
            dataColumn2.ColumnName = "number";
            dataColumn2.DataType = typeof(sbyte);
            // 
            // modbus_targets
            // 
            modbus_targets.Columns.AddRange(new System.Data.DataColumn[] { modbus_target_names, modbus_target_numbers });
            modbus_targets.TableName = "modbus_targets";
            // 
            // modbus_target_names
            // 
            modbus_target_names.ColumnName = "name";
            // 
            // modbus_target_numbers
            // 
            modbus_target_numbers.Caption = "number";
            modbus_target_numbers.ColumnName = "number";
            modbus_target_numbers.DataType = typeof(byte);
            // 
            // modbus_regtypes
            // 
            modbus_regtypes.Columns.AddRange(new System.Data.DataColumn[] { dataColumn4, dataColumn3 });
            modbus_regtypes.TableName = "modbus_regtypes";
            // 
            // dataColumn4
            // 
            dataColumn4.ColumnName = "name";
            // 
            // dataColumn3
            // 
            dataColumn3.ColumnName = "number";
            dataColumn3.DataType = typeof(byte);
            // 
            // modbusremotevaluedeviceaddressDataGridViewTextBoxColumn
            // 
            modbusremotevaluedeviceaddressDataGridViewTextBoxColumn.DataPropertyName = "modbus_remote_value_device_address";
            modbusremotevaluedeviceaddressDataGridViewTextBoxColumn.FillWeight = 83.94669F;
            resources.ApplyResources(modbusremotevaluedeviceaddressDataGridViewTextBoxColumn, "modbusremotevaluedeviceaddressDataGridViewTextBoxColumn");
            modbusremotevaluedeviceaddressDataGridViewTextBoxColumn.Name = "modbusremotevaluedeviceaddressDataGridViewTextBoxColumn";
            modbusremotevaluedeviceaddressDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            modbusremotevaluedeviceaddressDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn2
            // 
            dataGridViewTextBoxColumn2.DataPropertyName = "modbus_remote_value_regtype";
            dataGridViewTextBoxColumn2.DataSource = modbus_regtypes;
            dataGridViewTextBoxColumn2.DisplayMember = "name";
            dataGridViewTextBoxColumn2.FillWeight = 83.94669F;
            resources.ApplyResources(dataGridViewTextBoxColumn2, "dataGridViewTextBoxColumn2");
            dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            dataGridViewTextBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            dataGridViewTextBoxColumn2.ValueMember = "number";
            // 
            // modbusremotevalueaddressDataGridViewTextBoxColumn
            // 
            modbusremotevalueaddressDataGridViewTextBoxColumn.DataPropertyName = "modbus_remote_value_address";
            modbusremotevalueaddressDataGridViewTextBoxColumn.FillWeight = 83.94669F;
            resources.ApplyResources(modbusremotevalueaddressDataGridViewTextBoxColumn, "modbusremotevalueaddressDataGridViewTextBoxColumn");
            modbusremotevalueaddressDataGridViewTextBoxColumn.MaxInputLength = 5;
            modbusremotevalueaddressDataGridViewTextBoxColumn.Name = "modbusremotevalueaddressDataGridViewTextBoxColumn";
            modbusremotevalueaddressDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // modbusremotevaluedatatypeDataGridViewTextBoxColumn
            // 
            modbusremotevaluedatatypeDataGridViewTextBoxColumn.DataPropertyName = "modbus_remote_value_datatype";
            modbusremotevaluedatatypeDataGridViewTextBoxColumn.DataSource = modbus_datatypes;
            modbusremotevaluedatatypeDataGridViewTextBoxColumn.DisplayMember = "name";
            modbusremotevaluedatatypeDataGridViewTextBoxColumn.FillWeight = 83.94669F;
            resources.ApplyResources(modbusremotevaluedatatypeDataGridViewTextBoxColumn, "modbusremotevaluedatatypeDataGridViewTextBoxColumn");
            modbusremotevaluedatatypeDataGridViewTextBoxColumn.Name = "modbusremotevaluedatatypeDataGridViewTextBoxColumn";
            modbusremotevaluedatatypeDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            modbusremotevaluedatatypeDataGridViewTextBoxColumn.ValueMember = "number";
            // 
            // modbusremotevalueshufflebytesDataGridViewCheckBoxColumn
            // 
            modbusremotevalueshufflebytesDataGridViewCheckBoxColumn.DataPropertyName = "modbus_remote_value_shuffle_bytes";
            modbusremotevalueshufflebytesDataGridViewCheckBoxColumn.FillWeight = 83.94669F;
            resources.ApplyResources(modbusremotevalueshufflebytesDataGridViewCheckBoxColumn, "modbusremotevalueshufflebytesDataGridViewCheckBoxColumn");
            modbusremotevalueshufflebytesDataGridViewCheckBoxColumn.Name = "modbusremotevalueshufflebytesDataGridViewCheckBoxColumn";
            // 
            // modbusremotevalueshuffleword16DataGridViewCheckBoxColumn
            // 
            modbusremotevalueshuffleword16DataGridViewCheckBoxColumn.DataPropertyName = "modbus_remote_value_shuffle_word16";
            modbusremotevalueshuffleword16DataGridViewCheckBoxColumn.FillWeight = 83.94669F;
            resources.ApplyResources(modbusremotevalueshuffleword16DataGridViewCheckBoxColumn, "modbusremotevalueshuffleword16DataGridViewCheckBoxColumn");
            modbusremotevalueshuffleword16DataGridViewCheckBoxColumn.Name = "modbusremotevalueshuffleword16DataGridViewCheckBoxColumn";
            // 
            // modbusremotevalueshuffleword32DataGridViewCheckBoxColumn
            // 
            modbusremotevalueshuffleword32DataGridViewCheckBoxColumn.DataPropertyName = "modbus_remote_value_shuffle_word32";
            modbusremotevalueshuffleword32DataGridViewCheckBoxColumn.FillWeight = 83.94669F;
            resources.ApplyResources(modbusremotevalueshuffleword32DataGridViewCheckBoxColumn, "modbusremotevalueshuffleword32DataGridViewCheckBoxColumn");
            modbusremotevalueshuffleword32DataGridViewCheckBoxColumn.Name = "modbusremotevalueshuffleword32DataGridViewCheckBoxColumn";
            // 
            // label47
            // 
            resources.ApplyResources(label47, "label47");
            label47.Name = "label47";
            // 
            // pictureBox9
            // 
            resources.ApplyResources(pictureBox9, "pictureBox9");
            pictureBox9.Name = "pictureBox9";
            pictureBox9.TabStop = false;
            // 
            // xbee_remote_values_tabPage
            // 
            xbee_remote_values_tabPage.Controls.Add(save_remote_button);
            xbee_remote_values_tabPage.Controls.Add(get_com_button);
            xbee_remote_values_tabPage.Controls.Add(label5);
            xbee_remote_values_tabPage.Controls.Add(remote_values_groupbox);
            xbee_remote_values_tabPage.Controls.Add(pictureBox2);
            resources.ApplyResources(xbee_remote_values_tabPage, "xbee_remote_values_tabPage");
            xbee_remote_values_tabPage.Name = "xbee_remote_values_tabPage";
            xbee_remote_values_tabPage.UseVisualStyleBackColor = true;
            // 
            // save_remote_button
            // 
            resources.ApplyResources(save_remote_button, "save_remote_button");
            save_remote_button.Name = "save_remote_button";
            save_remote_button.UseVisualStyleBackColor = true;
            save_remote_button.Click += new System.EventHandler(save_remote_button_Click);
            // 
            // get_com_button
            // 
            resources.ApplyResources(get_com_button, "get_com_button");
            get_com_button.Name = "get_com_button";
            get_com_button.UseVisualStyleBackColor = true;
            get_com_button.Click += new System.EventHandler(get_remote_button_Click);
            // 
            // label5
            // 
            resources.ApplyResources(label5, "label5");
            label5.Name = "label5";
            // 
            // remote_values_groupbox
            // 
            resources.ApplyResources(remote_values_groupbox, "remote_values_groupbox");
            remote_values_groupbox.Controls.Add(xbee_panel);
            remote_values_groupbox.Name = "remote_values_groupbox";
            remote_values_groupbox.TabStop = false;
            // 
            // xbee_panel
            // 
            resources.ApplyResources(xbee_panel, "xbee_panel");
            xbee_panel.Controls.Add(xbee_tableLayoutPanel);
            xbee_panel.Name = "xbee_panel";
            // 
            // xbee_tableLayoutPanel
            // 
            resources.ApplyResources(xbee_tableLayoutPanel, "xbee_tableLayoutPanel");
            xbee_tableLayoutPanel.Controls.Add(label6, 0, 1);
            xbee_tableLayoutPanel.Controls.Add(label_XBEE_source_value, 3, 0);
            xbee_tableLayoutPanel.Controls.Add(label12, 0, 0);
            xbee_tableLayoutPanel.Controls.Add(label13, 2, 0);
            xbee_tableLayoutPanel.Controls.Add(remote_value_1_comboBox, 3, 1);
            xbee_tableLayoutPanel.Controls.Add(remote_address_1_comboBox, 2, 1);
            xbee_tableLayoutPanel.Controls.Add(label7, 0, 2);
            xbee_tableLayoutPanel.Controls.Add(remote_address_2_comboBox, 2, 2);
            xbee_tableLayoutPanel.Controls.Add(remote_value_2_comboBox, 3, 2);
            xbee_tableLayoutPanel.Controls.Add(label9, 0, 3);
            xbee_tableLayoutPanel.Controls.Add(remote_address_3_comboBox, 2, 3);
            xbee_tableLayoutPanel.Controls.Add(remote_value_3_comboBox, 3, 3);
            xbee_tableLayoutPanel.Controls.Add(label8, 0, 4);
            xbee_tableLayoutPanel.Controls.Add(remote_address_4_comboBox, 2, 4);
            xbee_tableLayoutPanel.Controls.Add(remote_value_4_comboBox, 3, 4);
            xbee_tableLayoutPanel.Name = "xbee_tableLayoutPanel";
            // 
            // label6
            // 
            resources.ApplyResources(label6, "label6");
            label6.Name = "label6";
            // 
            // label_XBEE_source_value
            // 
            resources.ApplyResources(label_XBEE_source_value, "label_XBEE_source_value");
            label_XBEE_source_value.Name = "label_XBEE_source_value";
            toolTip1.SetToolTip(label_XBEE_source_value, resources.GetString("label_XBEE_source_value.ToolTip"));
            // 
            // label12
            // 
            resources.ApplyResources(label12, "label12");
            label12.Name = "label12";
            // 
            // label13
            // 
            resources.ApplyResources(label13, "label13");
            label13.Name = "label13";
            // 
            // remote_value_1_comboBox
            // 
            remote_value_1_comboBox.FormattingEnabled = true;
            remote_value_1_comboBox.Items.AddRange(new object[] {
            resources.GetString("remote_value_1_comboBox.Items"),
            resources.GetString("remote_value_1_comboBox.Items1"),
            resources.GetString("remote_value_1_comboBox.Items2"),
            resources.GetString("remote_value_1_comboBox.Items3"),
            resources.GetString("remote_value_1_comboBox.Items4"),
            resources.GetString("remote_value_1_comboBox.Items5"),
            resources.GetString("remote_value_1_comboBox.Items6"),
            resources.GetString("remote_value_1_comboBox.Items7"),
            resources.GetString("remote_value_1_comboBox.Items8")});
            resources.ApplyResources(remote_value_1_comboBox, "remote_value_1_comboBox");
            remote_value_1_comboBox.Name = "remote_value_1_comboBox";
            remote_value_1_comboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(hex_textBox_KeyPress);
            // 
            // remote_address_1_comboBox
            // 
            remote_address_1_comboBox.FormattingEnabled = true;
            resources.ApplyResources(remote_address_1_comboBox, "remote_address_1_comboBox");
            remote_address_1_comboBox.Name = "remote_address_1_comboBox";
            remote_address_1_comboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(hex_textBox_KeyPress);
            // 
            // label7
            // 
            resources.ApplyResources(label7, "label7");
            label7.Name = "label7";
            // 
            // remote_address_2_comboBox
            // 
            remote_address_2_comboBox.FormattingEnabled = true;
            resources.ApplyResources(remote_address_2_comboBox, "remote_address_2_comboBox");
            remote_address_2_comboBox.Name = "remote_address_2_comboBox";
            remote_address_2_comboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(hex_textBox_KeyPress);
            // 
            // remote_value_2_comboBox
            // 
            remote_value_2_comboBox.FormattingEnabled = true;
            remote_value_2_comboBox.Items.AddRange(new object[] {
            resources.GetString("remote_value_2_comboBox.Items"),
            resources.GetString("remote_value_2_comboBox.Items1"),
            resources.GetString("remote_value_2_comboBox.Items2"),
            resources.GetString("remote_value_2_comboBox.Items3"),
            resources.GetString("remote_value_2_comboBox.Items4"),
            resources.GetString("remote_value_2_comboBox.Items5"),
            resources.GetString("remote_value_2_comboBox.Items6"),
            resources.GetString("remote_value_2_comboBox.Items7"),
            resources.GetString("remote_value_2_comboBox.Items8")});
            resources.ApplyResources(remote_value_2_comboBox, "remote_value_2_comboBox");
            remote_value_2_comboBox.Name = "remote_value_2_comboBox";
            remote_value_2_comboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(hex_textBox_KeyPress);
            // 
            // label9
            // 
            resources.ApplyResources(label9, "label9");
            label9.Name = "label9";
            // 
            // remote_address_3_comboBox
            // 
            remote_address_3_comboBox.FormattingEnabled = true;
            resources.ApplyResources(remote_address_3_comboBox, "remote_address_3_comboBox");
            remote_address_3_comboBox.Name = "remote_address_3_comboBox";
            remote_address_3_comboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(hex_textBox_KeyPress);
            // 
            // remote_value_3_comboBox
            // 
            remote_value_3_comboBox.FormattingEnabled = true;
            remote_value_3_comboBox.Items.AddRange(new object[] {
            resources.GetString("remote_value_3_comboBox.Items"),
            resources.GetString("remote_value_3_comboBox.Items1"),
            resources.GetString("remote_value_3_comboBox.Items2"),
            resources.GetString("remote_value_3_comboBox.Items3"),
            resources.GetString("remote_value_3_comboBox.Items4"),
            resources.GetString("remote_value_3_comboBox.Items5"),
            resources.GetString("remote_value_3_comboBox.Items6"),
            resources.GetString("remote_value_3_comboBox.Items7"),
            resources.GetString("remote_value_3_comboBox.Items8")});
            resources.ApplyResources(remote_value_3_comboBox, "remote_value_3_comboBox");
            remote_value_3_comboBox.Name = "remote_value_3_comboBox";
            remote_value_3_comboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(hex_textBox_KeyPress);
            // 
            // label8
            // 
            resources.ApplyResources(label8, "label8");
            label8.Name = "label8";
            // 
            // remote_address_4_comboBox
            // 
            remote_address_4_comboBox.FormattingEnabled = true;
            resources.ApplyResources(remote_address_4_comboBox, "remote_address_4_comboBox");
            remote_address_4_comboBox.Name = "remote_address_4_comboBox";
            remote_address_4_comboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(hex_textBox_KeyPress);
            // 
            // remote_value_4_comboBox
            // 
            remote_value_4_comboBox.FormattingEnabled = true;
            remote_value_4_comboBox.Items.AddRange(new object[] {
            resources.GetString("remote_value_4_comboBox.Items"),
            resources.GetString("remote_value_4_comboBox.Items1"),
            resources.GetString("remote_value_4_comboBox.Items2"),
            resources.GetString("remote_value_4_comboBox.Items3"),
            resources.GetString("remote_value_4_comboBox.Items4"),
            resources.GetString("remote_value_4_comboBox.Items5"),
            resources.GetString("remote_value_4_comboBox.Items6"),
            resources.GetString("remote_value_4_comboBox.Items7"),
            resources.GetString("remote_value_4_comboBox.Items8")});
            resources.ApplyResources(remote_value_4_comboBox, "remote_value_4_comboBox");
            remote_value_4_comboBox.Name = "remote_value_4_comboBox";
            remote_value_4_comboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(hex_textBox_KeyPress);
            // 
            // pictureBox2
            // 
            resources.ApplyResources(pictureBox2, "pictureBox2");
            pictureBox2.Name = "pictureBox2";
            pictureBox2.TabStop = false;
            // 
            // modbus_remote_value_write
            // 
            modbus_remote_value_write.Caption = "Write";
            modbus_remote_value_write.ColumnName = "modbus_remote_value_write";
            modbus_remote_value_write.DataType = typeof(bool);
            // 
            // toolTip1
            // 
            toolTip1.AutoPopDelay = 10000;
            toolTip1.InitialDelay = 500;
            toolTip1.IsBalloon = true;
            toolTip1.ReshowDelay = 100;
            toolTip1.ShowAlways = true;
            toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            toolTip1.ToolTipTitle = "Info";
            // 
            // colorDialog1
            // 
            colorDialog1.Color = System.Drawing.Color.White;
            // 
            // colorDialog2
            // 
            colorDialog2.Color = System.Drawing.Color.White;
            // 
            // colorDialog3
            // 
            colorDialog3.Color = System.Drawing.Color.White;
            // 
            // styles_imageList_1
            // 
            styles_imageList_1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("styles_imageList_1.ImageStream")));
            styles_imageList_1.TransparentColor = System.Drawing.Color.Transparent;
            styles_imageList_1.Images.SetKeyName(0, "DPM72_screen_standard.png");
            styles_imageList_1.Images.SetKeyName(1, "DPM72_screen_standard_small.png");
            styles_imageList_1.Images.SetKeyName(2, "DPM72_screen_horizontal.png");
            styles_imageList_1.Images.SetKeyName(3, "DPM72_screen_vertical.png");
            styles_imageList_1.Images.SetKeyName(4, "DPM72_screen_combo.png");
            styles_imageList_1.Images.SetKeyName(5, "DPM72_screen_tacho.png");
            styles_imageList_1.Images.SetKeyName(6, "DPM72_screen_tachosmall.png");
            styles_imageList_1.Images.SetKeyName(7, "DPM72_screen_horizontal_dual.png");
            styles_imageList_1.Images.SetKeyName(8, "DPM72_screen_triple.png");
            styles_imageList_1.Images.SetKeyName(9, "DPM72_screen_triple_bar.png");
            styles_imageList_1.Images.SetKeyName(10, "DPM72_screen_one_bar_two_quarter_gauges.png");
            styles_imageList_1.Images.SetKeyName(11, "DPM72_screen_quattro.png");
            // 
            // DIP_imageList
            // 
            DIP_imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("DIP_imageList.ImageStream")));
            DIP_imageList.TransparentColor = System.Drawing.Color.Transparent;
            DIP_imageList.Images.SetKeyName(0, "DIP0.png");
            DIP_imageList.Images.SetKeyName(1, "DIP1.png");
            DIP_imageList.Images.SetKeyName(2, "DIP2.png");
            DIP_imageList.Images.SetKeyName(3, "DIP3.png");
            DIP_imageList.Images.SetKeyName(4, "DIP4.png");
            DIP_imageList.Images.SetKeyName(5, "DIP5.png");
            DIP_imageList.Images.SetKeyName(6, "DIP6.png");
            DIP_imageList.Images.SetKeyName(7, "DIP7.png");
            // 
            // serial_send_timeout
            // 
            serial_send_timeout.Interval = 5000;
            serial_send_timeout.Tick += new System.EventHandler(serial_send_timeout_Tick);
            // 
            // xbee_search_timer
            // 
            xbee_search_timer.Interval = 1000;
            xbee_search_timer.Tick += new System.EventHandler(xbee_search_timer_Tick);
            // 
            // Manager
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(status_checkbox_panel);
            this.Controls.Add(main_menu);
            this.Controls.Add(status_progressBar);
            this.Controls.Add(tabs);
            this.Controls.Add(status_label);
            this.Name = "Manager";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(Manager_FormClosing);
            this.Load += new System.EventHandler(Manager_Load);
            ((System.ComponentModel.ISupportInitialize)(linearization_dataset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(linearization1)).EndInit();
            main_menu.ResumeLayout(false);
            main_menu.PerformLayout();
            status_checkbox_panel.ResumeLayout(false);
            status_checkbox_panel.PerformLayout();
            data_tabpage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(history_chart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(torbebex_logo_pictureBox6)).EndInit();
            style_tabpage.ResumeLayout(false);
            style_tabpage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(style_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(frame_pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(torbebex_logo_pictureBox5)).EndInit();
            splash_tabpage.ResumeLayout(false);
            splash_tabpage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(splash_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(frame_pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(torbebex_logo_pictureBox4)).EndInit();
            advanced_tabpage.ResumeLayout(false);
            advanced_tabpage.PerformLayout();
            network_display_options_groupBox.ResumeLayout(false);
            network_display_options_groupBox.PerformLayout();
            modbus_com_groupBox.ResumeLayout(false);
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(modbus_baudrate_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(modbus_slave_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(modbus_master_delay_numericUpDown)).EndInit();
            xbee_com_groupBox.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            advanced_general_groupBox.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(splash_duration_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointer_animation_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(contrast_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(torbebex_logo_pictureBox3)).EndInit();
            settings_tabpage.ResumeLayout(false);
            settings_tabpage.PerformLayout();
            expert_settings_groupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(peak_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(adc_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(scale_top_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(scale_base_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bimetall_numericUpDown)).EndInit();
            scale_caption_groupBox.ResumeLayout(false);
            scale_caption_groupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(lower_value_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(upper_value_numericUpDown)).EndInit();
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(screen_pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(frame_pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lower_input_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(upper_input_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(DIP_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(torbebex_logo_pictureBox2)).EndInit();
            connect_tabpage.ResumeLayout(false);
            connect_tabpage.PerformLayout();
            connect_xbee_settings_panel.ResumeLayout(false);
            connect_xbee_settings_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(torbebex_logo_pictureBox)).EndInit();
            tabs.ResumeLayout(false);
            thresholds_tabPage.ResumeLayout(false);
            thresholds_tabPage.PerformLayout();
            panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(screen_pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(frame_pictureBox2)).EndInit();
            threshold2_groupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(threshold2_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(hysteresis2_numericUpDown)).EndInit();
            threshold1_groupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(hysteresis1_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(threshold1_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDown5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(numericUpDown6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            linearization_tabpage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(linearization_dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(linearization_chart1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(torbebex_logo_pictureBox7)).EndInit();
            counter_tabPage.ResumeLayout(false);
            counter_tabPage.PerformLayout();
            groupBox2.ResumeLayout(false);
            tableLayoutPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(counter_reset_numericUpDown_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(counter_reset_numericUpDown_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(counter_reset_numericUpDown_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(counter_reset_numericUpDown_4)).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(hi_trigger_numericUpDown_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(low_trigger_numericUpDown_2)).EndInit();
            groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(hi_trigger_numericUpDown_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(low_trigger_numericUpDown_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox7)).EndInit();
            switches_tabPage.ResumeLayout(false);
            switches_tabPage.PerformLayout();
            switches_groupbox.ResumeLayout(false);
            tableLayoutPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(switch_bitshift_numericUpDown_6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(switch_bitshift_numericUpDown_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(switch_bitshift_numericUpDown_7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(switch_bitshift_numericUpDown_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(switch_bitshift_numericUpDown_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(switch_bitshift_numericUpDown_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(switch_bitshift_numericUpDown_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(switch_bitshift_numericUpDown_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox8)).EndInit();
            modbus_remote_values_tabPage.ResumeLayout(false);
            modbus_remote_values_tabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(modbus_master_dataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(modbus_master_dataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(remote_values)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(modbus_datatypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(modbus_targets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(modbus_regtypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox9)).EndInit();
            xbee_remote_values_tabPage.ResumeLayout(false);
            xbee_remote_values_tabPage.PerformLayout();
            remote_values_groupbox.ResumeLayout(false);
            xbee_panel.ResumeLayout(false);
            xbee_tableLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
