namespace FenreNo
{
    partial class Debug
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Debug));
            this.vallavia_dataset = new System.Data.DataSet();
            this.measure_stream = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.splash = new System.Data.DataTable();
            this.style = new System.Data.DataTable();
            this.queue = new System.Data.DataTable();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.blocking = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.chunked = new System.Data.DataColumn();
            this.command_bytes = new System.Data.DataColumn();
            this.frame_nr = new System.Data.DataColumn();
            this.sent = new System.Data.DataColumn();
            this.transmitted = new System.Data.DataColumn();
            this.command_string = new System.Data.DataColumn();
            this.awaited_results = new System.Data.DataColumn();
            this.acknowledged = new System.Data.DataColumn();
            this.wave_sample_tabpage = new System.Windows.Forms.TabPage();
            this.wave_sample_chart2 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.restore_button = new System.Windows.Forms.Button();
            this.backup_button = new System.Windows.Forms.Button();
            this.read_button = new System.Windows.Forms.Button();
            this.save_and_read_button = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.correct_1_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.correction1_button = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label_range_16 = new System.Windows.Forms.Label();
            this.calibration_numericUpDown_v16 = new System.Windows.Forms.NumericUpDown();
            this.calibration_numericUpDown_z16 = new System.Windows.Forms.NumericUpDown();
            this.measure_range_comboBox1 = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label_range_11 = new System.Windows.Forms.Label();
            this.label_range_12 = new System.Windows.Forms.Label();
            this.label_range_13 = new System.Windows.Forms.Label();
            this.label_range_14 = new System.Windows.Forms.Label();
            this.label_range_15 = new System.Windows.Forms.Label();
            this.calibration_numericUpDown_r1 = new System.Windows.Forms.NumericUpDown();
            this.calibration_numericUpDown_v15 = new System.Windows.Forms.NumericUpDown();
            this.calibration_numericUpDown_z15 = new System.Windows.Forms.NumericUpDown();
            this.calibration_numericUpDown_v14 = new System.Windows.Forms.NumericUpDown();
            this.calibration_numericUpDown_z14 = new System.Windows.Forms.NumericUpDown();
            this.calibration_numericUpDown_v11 = new System.Windows.Forms.NumericUpDown();
            this.measure_value_1_label = new System.Windows.Forms.Label();
            this.calibration_numericUpDown_z11 = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.adc_value_1_label = new System.Windows.Forms.Label();
            this.calibration_numericUpDown_z12 = new System.Windows.Forms.NumericUpDown();
            this.calibration_numericUpDown_v13 = new System.Windows.Forms.NumericUpDown();
            this.calibration_numericUpDown_z13 = new System.Windows.Forms.NumericUpDown();
            this.calibration_numericUpDown_v12 = new System.Windows.Forms.NumericUpDown();
            this.autorange_checkBox = new System.Windows.Forms.CheckBox();
            this.save_and_sample_button = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.correct_0_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.correction0_button = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label_range_06 = new System.Windows.Forms.Label();
            this.calibration_numericUpDown_v06 = new System.Windows.Forms.NumericUpDown();
            this.calibration_numericUpDown_z06 = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.label_range_05 = new System.Windows.Forms.Label();
            this.measure_range_comboBox0 = new System.Windows.Forms.ComboBox();
            this.label_range_04 = new System.Windows.Forms.Label();
            this.label_range_03 = new System.Windows.Forms.Label();
            this.label_range_02 = new System.Windows.Forms.Label();
            this.label_range_01 = new System.Windows.Forms.Label();
            this.calibration_numericUpDown_r0 = new System.Windows.Forms.NumericUpDown();
            this.calibration_numericUpDown_v05 = new System.Windows.Forms.NumericUpDown();
            this.calibration_numericUpDown_z05 = new System.Windows.Forms.NumericUpDown();
            this.calibration_numericUpDown_v04 = new System.Windows.Forms.NumericUpDown();
            this.calibration_numericUpDown_z04 = new System.Windows.Forms.NumericUpDown();
            this.calibration_numericUpDown_v01 = new System.Windows.Forms.NumericUpDown();
            this.measure_value_0_label = new System.Windows.Forms.Label();
            this.calibration_numericUpDown_z01 = new System.Windows.Forms.NumericUpDown();
            this.zero_point_4_label = new System.Windows.Forms.Label();
            this.reference_point_4_label = new System.Windows.Forms.Label();
            this.adc_value_0_label = new System.Windows.Forms.Label();
            this.calibration_numericUpDown_z02 = new System.Windows.Forms.NumericUpDown();
            this.calibration_numericUpDown_v03 = new System.Windows.Forms.NumericUpDown();
            this.calibration_numericUpDown_z03 = new System.Windows.Forms.NumericUpDown();
            this.calibration_numericUpDown_v02 = new System.Windows.Forms.NumericUpDown();
            this.wave_sample_label = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.wave_sample_button = new System.Windows.Forms.Button();
            this.log_tabPage = new System.Windows.Forms.TabPage();
            this.log_dataGridView = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewCheckBoxColumn3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.portDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comm_frame_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.command = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.resultDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn4 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.refreshDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.console_tabPage = new System.Windows.Forms.TabPage();
            this.export_log_button = new System.Windows.Forms.Button();
            this.command_textBox = new System.Windows.Forms.TextBox();
            this.console_textBox = new System.Windows.Forms.TextBox();
            this.sample_tabpage = new System.Windows.Forms.TabPage();
            this.button3 = new System.Windows.Forms.Button();
            this.wave_sample_chart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.tabs = new System.Windows.Forms.TabControl();
            this.console_refresh_timer = new System.Windows.Forms.Timer(this.components);
            this.AddAllToQueueCheckBox = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.vallavia_dataset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.measure_stream)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splash)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.style)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.queue)).BeginInit();
            this.wave_sample_tabpage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wave_sample_chart2)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.correct_1_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calibration_numericUpDown_v16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calibration_numericUpDown_z16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calibration_numericUpDown_r1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calibration_numericUpDown_v15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calibration_numericUpDown_z15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calibration_numericUpDown_v14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calibration_numericUpDown_z14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calibration_numericUpDown_v11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calibration_numericUpDown_z11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calibration_numericUpDown_z12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calibration_numericUpDown_v13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calibration_numericUpDown_z13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calibration_numericUpDown_v12)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.correct_0_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calibration_numericUpDown_v06)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calibration_numericUpDown_z06)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calibration_numericUpDown_r0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calibration_numericUpDown_v05)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calibration_numericUpDown_z05)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calibration_numericUpDown_v04)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calibration_numericUpDown_z04)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calibration_numericUpDown_v01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calibration_numericUpDown_z01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calibration_numericUpDown_z02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calibration_numericUpDown_v03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calibration_numericUpDown_z03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calibration_numericUpDown_v02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.log_tabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.log_dataGridView)).BeginInit();
            this.console_tabPage.SuspendLayout();
            this.sample_tabpage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wave_sample_chart)).BeginInit();
            this.tabs.SuspendLayout();
            this.SuspendLayout();
            // 
            // vallavia_dataset
            // 
            this.vallavia_dataset.DataSetName = "vallavia_dataset";
            this.vallavia_dataset.Tables.AddRange(new System.Data.DataTable[] {
            this.measure_stream,
            this.splash,
            this.style,
            this.queue});
            // 
            // measure_stream
            // 
            this.measure_stream.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4});
            this.measure_stream.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "counter",
                        "mode"}, true)});
            this.measure_stream.PrimaryKey = new System.Data.DataColumn[] {
        this.dataColumn1,
        this.dataColumn2};
            this.measure_stream.TableName = "measure_stream";
            // 
            // dataColumn1
            // 
            this.dataColumn1.AllowDBNull = false;
            this.dataColumn1.Caption = "counter";
            this.dataColumn1.ColumnName = "counter";
            this.dataColumn1.DataType = typeof(long);
            // 
            // dataColumn2
            // 
            this.dataColumn2.AllowDBNull = false;
            this.dataColumn2.Caption = "mode";
            this.dataColumn2.ColumnName = "mode";
            this.dataColumn2.DataType = typeof(short);
            // 
            // dataColumn3
            // 
            this.dataColumn3.Caption = "value";
            this.dataColumn3.ColumnName = "value";
            this.dataColumn3.DataType = typeof(decimal);
            // 
            // dataColumn4
            // 
            this.dataColumn4.Caption = "time_stamp";
            this.dataColumn4.ColumnName = "time_stamp";
            this.dataColumn4.DataType = typeof(System.DateTime);
            // 
            // splash
            // 
            this.splash.TableName = "splash";
            // 
            // style
            // 
            this.style.TableName = "style";
            // 
            // queue
            // 
            this.queue.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn11,
            this.dataColumn12,
            this.blocking,
            this.dataColumn14,
            this.dataColumn15,
            this.dataColumn16,
            this.chunked,
            this.command_bytes,
            this.frame_nr,
            this.sent,
            this.transmitted,
            this.command_string,
            this.awaited_results,
            this.acknowledged});
            this.queue.TableName = "queue";
            // 
            // dataColumn5
            // 
            this.dataColumn5.Caption = "id";
            this.dataColumn5.ColumnName = "id";
            this.dataColumn5.DataType = typeof(int);
            // 
            // dataColumn6
            // 
            this.dataColumn6.Caption = "port";
            this.dataColumn6.ColumnName = "port";
            // 
            // dataColumn7
            // 
            this.dataColumn7.Caption = "command";
            this.dataColumn7.ColumnName = "command";
            // 
            // dataColumn8
            // 
            this.dataColumn8.Caption = "operator";
            this.dataColumn8.ColumnName = "operator";
            this.dataColumn8.DataType = typeof(char);
            // 
            // dataColumn11
            // 
            this.dataColumn11.Caption = "result";
            this.dataColumn11.ColumnName = "result";
            // 
            // dataColumn12
            // 
            this.dataColumn12.Caption = "refresh";
            this.dataColumn12.ColumnName = "refresh";
            this.dataColumn12.DataType = typeof(bool);
            // 
            // blocking
            // 
            this.blocking.Caption = "blocking";
            this.blocking.ColumnName = "blocking";
            this.blocking.DataType = typeof(bool);
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "checksum";
            this.dataColumn14.DataType = typeof(byte);
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "comm_frame_type";
            this.dataColumn15.DataType = typeof(byte);
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "address";
            this.dataColumn16.DataType = typeof(ulong);
            // 
            // chunked
            // 
            this.chunked.Caption = "chunked";
            this.chunked.ColumnName = "chunked";
            // 
            // command_bytes
            // 
            this.command_bytes.Caption = "command_bytes";
            this.command_bytes.ColumnName = "command_bytes";
            this.command_bytes.DataType = typeof(byte[]);
            // 
            // frame_nr
            // 
            this.frame_nr.ColumnName = "frame_nr";
            this.frame_nr.DataType = typeof(byte);
            // 
            // sent
            // 
            this.sent.Caption = "sent";
            this.sent.ColumnName = "sent";
            this.sent.DataType = typeof(bool);
            // 
            // transmitted
            // 
            this.transmitted.Caption = "transmitted";
            this.transmitted.ColumnName = "transmitted";
            this.transmitted.DataType = typeof(bool);
            // 
            // command_string
            // 
            this.command_string.Caption = "command_string";
            this.command_string.ColumnName = "command_string";
            // 
            // awaited_results
            // 
            this.awaited_results.ColumnName = "awaited_results";
            this.awaited_results.DefaultValue = "0";
            // 
            // acknowledged
            // 
            this.acknowledged.ColumnName = "acknowledged";
            this.acknowledged.DataType = typeof(bool);
            // 
            // wave_sample_tabpage
            // 
            this.wave_sample_tabpage.Controls.Add(this.wave_sample_chart2);
            this.wave_sample_tabpage.Controls.Add(this.restore_button);
            this.wave_sample_tabpage.Controls.Add(this.backup_button);
            this.wave_sample_tabpage.Controls.Add(this.read_button);
            this.wave_sample_tabpage.Controls.Add(this.save_and_read_button);
            this.wave_sample_tabpage.Controls.Add(this.groupBox2);
            this.wave_sample_tabpage.Controls.Add(this.autorange_checkBox);
            this.wave_sample_tabpage.Controls.Add(this.save_and_sample_button);
            this.wave_sample_tabpage.Controls.Add(this.groupBox1);
            this.wave_sample_tabpage.Controls.Add(this.wave_sample_label);
            this.wave_sample_tabpage.Controls.Add(this.pictureBox1);
            this.wave_sample_tabpage.Controls.Add(this.wave_sample_button);
            this.wave_sample_tabpage.Location = new System.Drawing.Point(4, 22);
            this.wave_sample_tabpage.Name = "wave_sample_tabpage";
            this.wave_sample_tabpage.Size = new System.Drawing.Size(776, 560);
            this.wave_sample_tabpage.TabIndex = 10;
            this.wave_sample_tabpage.Text = "Calibrate";
            this.wave_sample_tabpage.UseVisualStyleBackColor = true;
            // 
            // wave_sample_chart2
            // 
            this.wave_sample_chart2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wave_sample_chart2.BorderlineColor = System.Drawing.Color.Silver;
            this.wave_sample_chart2.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            chartArea1.AxisX.Crossing = -1.7976931348623157E+308D;
            chartArea1.AxisX.Interval = 30D;
            chartArea1.AxisX.IsMarginVisible = false;
            chartArea1.AxisX.LabelStyle.Enabled = false;
            chartArea1.AxisX.MajorGrid.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Auto;
            chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.LightGray;
            chartArea1.AxisY.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea1.AxisY.LabelStyle.Format = "0.0\'%";
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.LightGray;
            chartArea1.AxisY.Maximum = 100D;
            chartArea1.AxisY.Minimum = -100D;
            chartArea1.Name = "ChartArea1";
            this.wave_sample_chart2.ChartAreas.Add(chartArea1);
            this.wave_sample_chart2.Cursor = System.Windows.Forms.Cursors.Default;
            legend1.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend1.Name = "Legend1";
            this.wave_sample_chart2.Legends.Add(legend1);
            this.wave_sample_chart2.Location = new System.Drawing.Point(6, 114);
            this.wave_sample_chart2.Name = "wave_sample_chart2";
            this.wave_sample_chart2.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Pastel;
            series1.BorderColor = System.Drawing.Color.DarkRed;
            series1.BorderWidth = 2;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StepLine;
            series1.Color = System.Drawing.Color.DarkRed;
            series1.Legend = "Legend1";
            series1.Name = "Current";
            series1.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Int32;
            series1.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Int32;
            series2.BorderWidth = 2;
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StepLine;
            series2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(119)))), ((int)(((byte)(190)))));
            series2.Legend = "Legend1";
            series2.Name = "Voltage";
            this.wave_sample_chart2.Series.Add(series1);
            this.wave_sample_chart2.Series.Add(series2);
            this.wave_sample_chart2.Size = new System.Drawing.Size(257, 307);
            this.wave_sample_chart2.TabIndex = 62;
            this.wave_sample_chart2.Click += new System.EventHandler(this.wave_sample_chart2_Click);
            // 
            // restore_button
            // 
            this.restore_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.restore_button.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.restore_button.Location = new System.Drawing.Point(641, 456);
            this.restore_button.Name = "restore_button";
            this.restore_button.Size = new System.Drawing.Size(120, 23);
            this.restore_button.TabIndex = 61;
            this.restore_button.Text = "Restore";
            this.restore_button.UseVisualStyleBackColor = true;
            this.restore_button.Click += new System.EventHandler(this.restore_button_Click);
            // 
            // backup_button
            // 
            this.backup_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.backup_button.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.backup_button.Location = new System.Drawing.Point(641, 427);
            this.backup_button.Name = "backup_button";
            this.backup_button.Size = new System.Drawing.Size(120, 23);
            this.backup_button.TabIndex = 60;
            this.backup_button.Text = "Backup";
            this.backup_button.UseVisualStyleBackColor = true;
            this.backup_button.Click += new System.EventHandler(this.backup_button_Click);
            // 
            // read_button
            // 
            this.read_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.read_button.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.read_button.Location = new System.Drawing.Point(143, 515);
            this.read_button.Name = "read_button";
            this.read_button.Size = new System.Drawing.Size(120, 23);
            this.read_button.TabIndex = 59;
            this.read_button.Text = "Read";
            this.read_button.UseVisualStyleBackColor = true;
            this.read_button.Click += new System.EventHandler(this.read_button_Click);
            // 
            // save_and_read_button
            // 
            this.save_and_read_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.save_and_read_button.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.save_and_read_button.Location = new System.Drawing.Point(515, 515);
            this.save_and_read_button.Name = "save_and_read_button";
            this.save_and_read_button.Size = new System.Drawing.Size(120, 23);
            this.save_and_read_button.TabIndex = 58;
            this.save_and_read_button.Text = "Save + read";
            this.save_and_read_button.UseVisualStyleBackColor = true;
            this.save_and_read_button.Click += new System.EventHandler(this.save_and_read_button_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.correct_1_numericUpDown);
            this.groupBox2.Controls.Add(this.correction1_button);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.label_range_16);
            this.groupBox2.Controls.Add(this.calibration_numericUpDown_v16);
            this.groupBox2.Controls.Add(this.calibration_numericUpDown_z16);
            this.groupBox2.Controls.Add(this.measure_range_comboBox1);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label_range_11);
            this.groupBox2.Controls.Add(this.label_range_12);
            this.groupBox2.Controls.Add(this.label_range_13);
            this.groupBox2.Controls.Add(this.label_range_14);
            this.groupBox2.Controls.Add(this.label_range_15);
            this.groupBox2.Controls.Add(this.calibration_numericUpDown_r1);
            this.groupBox2.Controls.Add(this.calibration_numericUpDown_v15);
            this.groupBox2.Controls.Add(this.calibration_numericUpDown_z15);
            this.groupBox2.Controls.Add(this.calibration_numericUpDown_v14);
            this.groupBox2.Controls.Add(this.calibration_numericUpDown_z14);
            this.groupBox2.Controls.Add(this.calibration_numericUpDown_v11);
            this.groupBox2.Controls.Add(this.measure_value_1_label);
            this.groupBox2.Controls.Add(this.calibration_numericUpDown_z11);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.adc_value_1_label);
            this.groupBox2.Controls.Add(this.calibration_numericUpDown_z12);
            this.groupBox2.Controls.Add(this.calibration_numericUpDown_v13);
            this.groupBox2.Controls.Add(this.calibration_numericUpDown_z13);
            this.groupBox2.Controls.Add(this.calibration_numericUpDown_v12);
            this.groupBox2.Location = new System.Drawing.Point(521, 105);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(240, 316);
            this.groupBox2.TabIndex = 57;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "ADC 1 (Ampere)";
            // 
            // correct_1_numericUpDown
            // 
            this.correct_1_numericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.correct_1_numericUpDown.DecimalPlaces = 3;
            this.correct_1_numericUpDown.Location = new System.Drawing.Point(154, 19);
            this.correct_1_numericUpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.correct_1_numericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.correct_1_numericUpDown.Name = "correct_1_numericUpDown";
            this.correct_1_numericUpDown.Size = new System.Drawing.Size(80, 20);
            this.correct_1_numericUpDown.TabIndex = 76;
            this.correct_1_numericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // correction1_button
            // 
            this.correction1_button.Location = new System.Drawing.Point(154, 43);
            this.correction1_button.Name = "correction1_button";
            this.correction1_button.Size = new System.Drawing.Size(78, 23);
            this.correction1_button.TabIndex = 75;
            this.correction1_button.Text = "Correct";
            this.correction1_button.UseVisualStyleBackColor = true;
            this.correction1_button.Click += new System.EventHandler(this.correction1_button_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 48);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(34, 13);
            this.label9.TabIndex = 74;
            this.label9.Text = "Amp.:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 21);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(56, 13);
            this.label10.TabIndex = 73;
            this.label10.Text = "Full range:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 280);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(81, 13);
            this.label11.TabIndex = 72;
            this.label11.Text = "Measure-Value:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 258);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(62, 13);
            this.label12.TabIndex = 71;
            this.label12.Text = "ADC-Value:";
            // 
            // label_range_16
            // 
            this.label_range_16.AutoSize = true;
            this.label_range_16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_range_16.Location = new System.Drawing.Point(6, 221);
            this.label_range_16.Name = "label_range_16";
            this.label_range_16.Size = new System.Drawing.Size(13, 13);
            this.label_range_16.TabIndex = 68;
            this.label_range_16.Text = "0";
            // 
            // calibration_numericUpDown_v16
            // 
            this.calibration_numericUpDown_v16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.calibration_numericUpDown_v16.Location = new System.Drawing.Point(154, 219);
            this.calibration_numericUpDown_v16.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.calibration_numericUpDown_v16.Minimum = new decimal(new int[] {
            65535,
            0,
            0,
            -2147483648});
            this.calibration_numericUpDown_v16.Name = "calibration_numericUpDown_v16";
            this.calibration_numericUpDown_v16.Size = new System.Drawing.Size(80, 20);
            this.calibration_numericUpDown_v16.TabIndex = 67;
            this.calibration_numericUpDown_v16.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // calibration_numericUpDown_z16
            // 
            this.calibration_numericUpDown_z16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.calibration_numericUpDown_z16.Location = new System.Drawing.Point(63, 219);
            this.calibration_numericUpDown_z16.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.calibration_numericUpDown_z16.Minimum = new decimal(new int[] {
            65535,
            0,
            0,
            -2147483648});
            this.calibration_numericUpDown_z16.Name = "calibration_numericUpDown_z16";
            this.calibration_numericUpDown_z16.Size = new System.Drawing.Size(80, 20);
            this.calibration_numericUpDown_z16.TabIndex = 66;
            // 
            // measure_range_comboBox1
            // 
            this.measure_range_comboBox1.FormattingEnabled = true;
            this.measure_range_comboBox1.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5"});
            this.measure_range_comboBox1.Location = new System.Drawing.Point(65, 45);
            this.measure_range_comboBox1.Name = "measure_range_comboBox1";
            this.measure_range_comboBox1.Size = new System.Drawing.Size(80, 21);
            this.measure_range_comboBox1.TabIndex = 65;
            this.measure_range_comboBox1.Text = "0";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(6, 70);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 14);
            this.label4.TabIndex = 64;
            this.label4.Text = "Range";
            this.label4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label_range_11
            // 
            this.label_range_11.AutoSize = true;
            this.label_range_11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_range_11.Location = new System.Drawing.Point(6, 89);
            this.label_range_11.Name = "label_range_11";
            this.label_range_11.Size = new System.Drawing.Size(13, 13);
            this.label_range_11.TabIndex = 63;
            this.label_range_11.Text = "0";
            // 
            // label_range_12
            // 
            this.label_range_12.AutoSize = true;
            this.label_range_12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_range_12.Location = new System.Drawing.Point(6, 115);
            this.label_range_12.Name = "label_range_12";
            this.label_range_12.Size = new System.Drawing.Size(13, 13);
            this.label_range_12.TabIndex = 62;
            this.label_range_12.Text = "0";
            // 
            // label_range_13
            // 
            this.label_range_13.AutoSize = true;
            this.label_range_13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_range_13.Location = new System.Drawing.Point(6, 141);
            this.label_range_13.Name = "label_range_13";
            this.label_range_13.Size = new System.Drawing.Size(13, 13);
            this.label_range_13.TabIndex = 61;
            this.label_range_13.Text = "0";
            // 
            // label_range_14
            // 
            this.label_range_14.AutoSize = true;
            this.label_range_14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_range_14.Location = new System.Drawing.Point(6, 167);
            this.label_range_14.Name = "label_range_14";
            this.label_range_14.Size = new System.Drawing.Size(13, 13);
            this.label_range_14.TabIndex = 60;
            this.label_range_14.Text = "0";
            // 
            // label_range_15
            // 
            this.label_range_15.AutoSize = true;
            this.label_range_15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_range_15.Location = new System.Drawing.Point(6, 193);
            this.label_range_15.Name = "label_range_15";
            this.label_range_15.Size = new System.Drawing.Size(13, 13);
            this.label_range_15.TabIndex = 59;
            this.label_range_15.Text = "0";
            // 
            // calibration_numericUpDown_r1
            // 
            this.calibration_numericUpDown_r1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.calibration_numericUpDown_r1.Location = new System.Drawing.Point(65, 19);
            this.calibration_numericUpDown_r1.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.calibration_numericUpDown_r1.Minimum = new decimal(new int[] {
            65535,
            0,
            0,
            -2147483648});
            this.calibration_numericUpDown_r1.Name = "calibration_numericUpDown_r1";
            this.calibration_numericUpDown_r1.Size = new System.Drawing.Size(80, 20);
            this.calibration_numericUpDown_r1.TabIndex = 58;
            // 
            // calibration_numericUpDown_v15
            // 
            this.calibration_numericUpDown_v15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.calibration_numericUpDown_v15.Location = new System.Drawing.Point(154, 191);
            this.calibration_numericUpDown_v15.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.calibration_numericUpDown_v15.Minimum = new decimal(new int[] {
            65535,
            0,
            0,
            -2147483648});
            this.calibration_numericUpDown_v15.Name = "calibration_numericUpDown_v15";
            this.calibration_numericUpDown_v15.Size = new System.Drawing.Size(80, 20);
            this.calibration_numericUpDown_v15.TabIndex = 56;
            this.calibration_numericUpDown_v15.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // calibration_numericUpDown_z15
            // 
            this.calibration_numericUpDown_z15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.calibration_numericUpDown_z15.Location = new System.Drawing.Point(63, 191);
            this.calibration_numericUpDown_z15.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.calibration_numericUpDown_z15.Minimum = new decimal(new int[] {
            65535,
            0,
            0,
            -2147483648});
            this.calibration_numericUpDown_z15.Name = "calibration_numericUpDown_z15";
            this.calibration_numericUpDown_z15.Size = new System.Drawing.Size(80, 20);
            this.calibration_numericUpDown_z15.TabIndex = 55;
            // 
            // calibration_numericUpDown_v14
            // 
            this.calibration_numericUpDown_v14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.calibration_numericUpDown_v14.Location = new System.Drawing.Point(154, 165);
            this.calibration_numericUpDown_v14.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.calibration_numericUpDown_v14.Minimum = new decimal(new int[] {
            65535,
            0,
            0,
            -2147483648});
            this.calibration_numericUpDown_v14.Name = "calibration_numericUpDown_v14";
            this.calibration_numericUpDown_v14.Size = new System.Drawing.Size(80, 20);
            this.calibration_numericUpDown_v14.TabIndex = 54;
            this.calibration_numericUpDown_v14.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // calibration_numericUpDown_z14
            // 
            this.calibration_numericUpDown_z14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.calibration_numericUpDown_z14.Location = new System.Drawing.Point(63, 165);
            this.calibration_numericUpDown_z14.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.calibration_numericUpDown_z14.Minimum = new decimal(new int[] {
            65535,
            0,
            0,
            -2147483648});
            this.calibration_numericUpDown_z14.Name = "calibration_numericUpDown_z14";
            this.calibration_numericUpDown_z14.Size = new System.Drawing.Size(80, 20);
            this.calibration_numericUpDown_z14.TabIndex = 53;
            // 
            // calibration_numericUpDown_v11
            // 
            this.calibration_numericUpDown_v11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.calibration_numericUpDown_v11.Location = new System.Drawing.Point(154, 87);
            this.calibration_numericUpDown_v11.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.calibration_numericUpDown_v11.Minimum = new decimal(new int[] {
            65535,
            0,
            0,
            -2147483648});
            this.calibration_numericUpDown_v11.Name = "calibration_numericUpDown_v11";
            this.calibration_numericUpDown_v11.Size = new System.Drawing.Size(80, 20);
            this.calibration_numericUpDown_v11.TabIndex = 4;
            this.calibration_numericUpDown_v11.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // measure_value_1_label
            // 
            this.measure_value_1_label.AutoSize = true;
            this.measure_value_1_label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.measure_value_1_label.Location = new System.Drawing.Point(153, 280);
            this.measure_value_1_label.Name = "measure_value_1_label";
            this.measure_value_1_label.Size = new System.Drawing.Size(13, 13);
            this.measure_value_1_label.TabIndex = 52;
            this.measure_value_1_label.Text = "0";
            // 
            // calibration_numericUpDown_z11
            // 
            this.calibration_numericUpDown_z11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.calibration_numericUpDown_z11.Location = new System.Drawing.Point(63, 87);
            this.calibration_numericUpDown_z11.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.calibration_numericUpDown_z11.Minimum = new decimal(new int[] {
            65535,
            0,
            0,
            -2147483648});
            this.calibration_numericUpDown_z11.Name = "calibration_numericUpDown_z11";
            this.calibration_numericUpDown_z11.Size = new System.Drawing.Size(80, 20);
            this.calibration_numericUpDown_z11.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(62, 70);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 14);
            this.label2.TabIndex = 6;
            this.label2.Text = "Zero point";
            this.label2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(151, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(123, 14);
            this.label3.TabIndex = 12;
            this.label3.Text = "Reference Point";
            this.label3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // adc_value_1_label
            // 
            this.adc_value_1_label.AutoSize = true;
            this.adc_value_1_label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.adc_value_1_label.Location = new System.Drawing.Point(153, 258);
            this.adc_value_1_label.Name = "adc_value_1_label";
            this.adc_value_1_label.Size = new System.Drawing.Size(13, 13);
            this.adc_value_1_label.TabIndex = 49;
            this.adc_value_1_label.Text = "0";
            // 
            // calibration_numericUpDown_z12
            // 
            this.calibration_numericUpDown_z12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.calibration_numericUpDown_z12.Location = new System.Drawing.Point(63, 113);
            this.calibration_numericUpDown_z12.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.calibration_numericUpDown_z12.Minimum = new decimal(new int[] {
            65535,
            0,
            0,
            -2147483648});
            this.calibration_numericUpDown_z12.Name = "calibration_numericUpDown_z12";
            this.calibration_numericUpDown_z12.Size = new System.Drawing.Size(80, 20);
            this.calibration_numericUpDown_z12.TabIndex = 5;
            // 
            // calibration_numericUpDown_v13
            // 
            this.calibration_numericUpDown_v13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.calibration_numericUpDown_v13.Location = new System.Drawing.Point(154, 139);
            this.calibration_numericUpDown_v13.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.calibration_numericUpDown_v13.Minimum = new decimal(new int[] {
            65535,
            0,
            0,
            -2147483648});
            this.calibration_numericUpDown_v13.Name = "calibration_numericUpDown_v13";
            this.calibration_numericUpDown_v13.Size = new System.Drawing.Size(80, 20);
            this.calibration_numericUpDown_v13.TabIndex = 8;
            this.calibration_numericUpDown_v13.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // calibration_numericUpDown_z13
            // 
            this.calibration_numericUpDown_z13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.calibration_numericUpDown_z13.Location = new System.Drawing.Point(63, 139);
            this.calibration_numericUpDown_z13.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.calibration_numericUpDown_z13.Minimum = new decimal(new int[] {
            65535,
            0,
            0,
            -2147483648});
            this.calibration_numericUpDown_z13.Name = "calibration_numericUpDown_z13";
            this.calibration_numericUpDown_z13.Size = new System.Drawing.Size(80, 20);
            this.calibration_numericUpDown_z13.TabIndex = 7;
            // 
            // calibration_numericUpDown_v12
            // 
            this.calibration_numericUpDown_v12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.calibration_numericUpDown_v12.Location = new System.Drawing.Point(154, 113);
            this.calibration_numericUpDown_v12.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.calibration_numericUpDown_v12.Minimum = new decimal(new int[] {
            65535,
            0,
            0,
            -2147483648});
            this.calibration_numericUpDown_v12.Name = "calibration_numericUpDown_v12";
            this.calibration_numericUpDown_v12.Size = new System.Drawing.Size(80, 20);
            this.calibration_numericUpDown_v12.TabIndex = 6;
            this.calibration_numericUpDown_v12.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // autorange_checkBox
            // 
            this.autorange_checkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.autorange_checkBox.AutoSize = true;
            this.autorange_checkBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.autorange_checkBox.Location = new System.Drawing.Point(686, 82);
            this.autorange_checkBox.Name = "autorange_checkBox";
            this.autorange_checkBox.Size = new System.Drawing.Size(75, 17);
            this.autorange_checkBox.TabIndex = 2;
            this.autorange_checkBox.Text = "Autorange";
            this.autorange_checkBox.UseVisualStyleBackColor = true;
            // 
            // save_and_sample_button
            // 
            this.save_and_sample_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.save_and_sample_button.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.save_and_sample_button.Location = new System.Drawing.Point(641, 515);
            this.save_and_sample_button.Name = "save_and_sample_button";
            this.save_and_sample_button.Size = new System.Drawing.Size(120, 23);
            this.save_and_sample_button.TabIndex = 12;
            this.save_and_sample_button.Text = "Save + sample";
            this.save_and_sample_button.UseVisualStyleBackColor = true;
            this.save_and_sample_button.Click += new System.EventHandler(this.save_and_sample_button_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.correct_0_numericUpDown);
            this.groupBox1.Controls.Add(this.correction0_button);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label_range_06);
            this.groupBox1.Controls.Add(this.calibration_numericUpDown_v06);
            this.groupBox1.Controls.Add(this.calibration_numericUpDown_z06);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label_range_05);
            this.groupBox1.Controls.Add(this.measure_range_comboBox0);
            this.groupBox1.Controls.Add(this.label_range_04);
            this.groupBox1.Controls.Add(this.label_range_03);
            this.groupBox1.Controls.Add(this.label_range_02);
            this.groupBox1.Controls.Add(this.label_range_01);
            this.groupBox1.Controls.Add(this.calibration_numericUpDown_r0);
            this.groupBox1.Controls.Add(this.calibration_numericUpDown_v05);
            this.groupBox1.Controls.Add(this.calibration_numericUpDown_z05);
            this.groupBox1.Controls.Add(this.calibration_numericUpDown_v04);
            this.groupBox1.Controls.Add(this.calibration_numericUpDown_z04);
            this.groupBox1.Controls.Add(this.calibration_numericUpDown_v01);
            this.groupBox1.Controls.Add(this.measure_value_0_label);
            this.groupBox1.Controls.Add(this.calibration_numericUpDown_z01);
            this.groupBox1.Controls.Add(this.zero_point_4_label);
            this.groupBox1.Controls.Add(this.reference_point_4_label);
            this.groupBox1.Controls.Add(this.adc_value_0_label);
            this.groupBox1.Controls.Add(this.calibration_numericUpDown_z02);
            this.groupBox1.Controls.Add(this.calibration_numericUpDown_v03);
            this.groupBox1.Controls.Add(this.calibration_numericUpDown_z03);
            this.groupBox1.Controls.Add(this.calibration_numericUpDown_v02);
            this.groupBox1.Location = new System.Drawing.Point(275, 105);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(240, 316);
            this.groupBox1.TabIndex = 44;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "ADC 0 (Voltage)";
            // 
            // correct_0_numericUpDown
            // 
            this.correct_0_numericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.correct_0_numericUpDown.DecimalPlaces = 3;
            this.correct_0_numericUpDown.Location = new System.Drawing.Point(152, 19);
            this.correct_0_numericUpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.correct_0_numericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.correct_0_numericUpDown.Name = "correct_0_numericUpDown";
            this.correct_0_numericUpDown.Size = new System.Drawing.Size(80, 20);
            this.correct_0_numericUpDown.TabIndex = 72;
            this.correct_0_numericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // correction0_button
            // 
            this.correction0_button.Location = new System.Drawing.Point(154, 43);
            this.correction0_button.Name = "correction0_button";
            this.correction0_button.Size = new System.Drawing.Size(78, 23);
            this.correction0_button.TabIndex = 71;
            this.correction0_button.Text = "Correct";
            this.correction0_button.UseVisualStyleBackColor = true;
            this.correction0_button.Click += new System.EventHandler(this.correction0_button_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 48);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(34, 13);
            this.label8.TabIndex = 70;
            this.label8.Text = "Amp.:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(5, 21);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 13);
            this.label7.TabIndex = 69;
            this.label7.Text = "Full range:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 280);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(81, 13);
            this.label6.TabIndex = 68;
            this.label6.Text = "Measure-Value:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(5, 258);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(62, 13);
            this.label5.TabIndex = 67;
            this.label5.Text = "ADC-Value:";
            // 
            // label_range_06
            // 
            this.label_range_06.AutoSize = true;
            this.label_range_06.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_range_06.Location = new System.Drawing.Point(6, 219);
            this.label_range_06.Name = "label_range_06";
            this.label_range_06.Size = new System.Drawing.Size(13, 13);
            this.label_range_06.TabIndex = 66;
            this.label_range_06.Text = "0";
            this.label_range_06.Click += new System.EventHandler(this.label_range_06_Click);
            // 
            // calibration_numericUpDown_v06
            // 
            this.calibration_numericUpDown_v06.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.calibration_numericUpDown_v06.Location = new System.Drawing.Point(154, 217);
            this.calibration_numericUpDown_v06.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.calibration_numericUpDown_v06.Minimum = new decimal(new int[] {
            65535,
            0,
            0,
            -2147483648});
            this.calibration_numericUpDown_v06.Name = "calibration_numericUpDown_v06";
            this.calibration_numericUpDown_v06.Size = new System.Drawing.Size(80, 20);
            this.calibration_numericUpDown_v06.TabIndex = 65;
            this.calibration_numericUpDown_v06.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // calibration_numericUpDown_z06
            // 
            this.calibration_numericUpDown_z06.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.calibration_numericUpDown_z06.Location = new System.Drawing.Point(63, 217);
            this.calibration_numericUpDown_z06.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.calibration_numericUpDown_z06.Minimum = new decimal(new int[] {
            65535,
            0,
            0,
            -2147483648});
            this.calibration_numericUpDown_z06.Name = "calibration_numericUpDown_z06";
            this.calibration_numericUpDown_z06.Size = new System.Drawing.Size(80, 20);
            this.calibration_numericUpDown_z06.TabIndex = 64;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(6, 70);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 14);
            this.label1.TabIndex = 63;
            this.label1.Text = "Range";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label_range_05
            // 
            this.label_range_05.AutoSize = true;
            this.label_range_05.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_range_05.Location = new System.Drawing.Point(6, 193);
            this.label_range_05.Name = "label_range_05";
            this.label_range_05.Size = new System.Drawing.Size(13, 13);
            this.label_range_05.TabIndex = 62;
            this.label_range_05.Text = "0";
            this.label_range_05.Click += new System.EventHandler(this.label_range_05_Click);
            // 
            // measure_range_comboBox0
            // 
            this.measure_range_comboBox0.FormattingEnabled = true;
            this.measure_range_comboBox0.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5"});
            this.measure_range_comboBox0.Location = new System.Drawing.Point(62, 45);
            this.measure_range_comboBox0.Name = "measure_range_comboBox0";
            this.measure_range_comboBox0.Size = new System.Drawing.Size(80, 21);
            this.measure_range_comboBox0.TabIndex = 1;
            this.measure_range_comboBox0.Text = "0";
            // 
            // label_range_04
            // 
            this.label_range_04.AutoSize = true;
            this.label_range_04.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_range_04.Location = new System.Drawing.Point(6, 167);
            this.label_range_04.Name = "label_range_04";
            this.label_range_04.Size = new System.Drawing.Size(13, 13);
            this.label_range_04.TabIndex = 61;
            this.label_range_04.Text = "0";
            this.label_range_04.Click += new System.EventHandler(this.label_range_04_Click);
            // 
            // label_range_03
            // 
            this.label_range_03.AutoSize = true;
            this.label_range_03.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_range_03.Location = new System.Drawing.Point(6, 141);
            this.label_range_03.Name = "label_range_03";
            this.label_range_03.Size = new System.Drawing.Size(13, 13);
            this.label_range_03.TabIndex = 60;
            this.label_range_03.Text = "0";
            this.label_range_03.Click += new System.EventHandler(this.label_range_03_Click);
            // 
            // label_range_02
            // 
            this.label_range_02.AutoSize = true;
            this.label_range_02.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_range_02.Location = new System.Drawing.Point(6, 115);
            this.label_range_02.Name = "label_range_02";
            this.label_range_02.Size = new System.Drawing.Size(13, 13);
            this.label_range_02.TabIndex = 59;
            this.label_range_02.Text = "0";
            this.label_range_02.Click += new System.EventHandler(this.label_range_02_Click);
            // 
            // label_range_01
            // 
            this.label_range_01.AutoSize = true;
            this.label_range_01.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_range_01.Location = new System.Drawing.Point(6, 89);
            this.label_range_01.Name = "label_range_01";
            this.label_range_01.Size = new System.Drawing.Size(13, 13);
            this.label_range_01.TabIndex = 58;
            this.label_range_01.Text = "0";
            this.label_range_01.Click += new System.EventHandler(this.label_range_01_Click);
            // 
            // calibration_numericUpDown_r0
            // 
            this.calibration_numericUpDown_r0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.calibration_numericUpDown_r0.Location = new System.Drawing.Point(62, 19);
            this.calibration_numericUpDown_r0.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.calibration_numericUpDown_r0.Minimum = new decimal(new int[] {
            65535,
            0,
            0,
            -2147483648});
            this.calibration_numericUpDown_r0.Name = "calibration_numericUpDown_r0";
            this.calibration_numericUpDown_r0.Size = new System.Drawing.Size(80, 20);
            this.calibration_numericUpDown_r0.TabIndex = 57;
            // 
            // calibration_numericUpDown_v05
            // 
            this.calibration_numericUpDown_v05.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.calibration_numericUpDown_v05.Location = new System.Drawing.Point(154, 191);
            this.calibration_numericUpDown_v05.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.calibration_numericUpDown_v05.Minimum = new decimal(new int[] {
            65535,
            0,
            0,
            -2147483648});
            this.calibration_numericUpDown_v05.Name = "calibration_numericUpDown_v05";
            this.calibration_numericUpDown_v05.Size = new System.Drawing.Size(80, 20);
            this.calibration_numericUpDown_v05.TabIndex = 56;
            this.calibration_numericUpDown_v05.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // calibration_numericUpDown_z05
            // 
            this.calibration_numericUpDown_z05.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.calibration_numericUpDown_z05.Location = new System.Drawing.Point(63, 191);
            this.calibration_numericUpDown_z05.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.calibration_numericUpDown_z05.Minimum = new decimal(new int[] {
            65535,
            0,
            0,
            -2147483648});
            this.calibration_numericUpDown_z05.Name = "calibration_numericUpDown_z05";
            this.calibration_numericUpDown_z05.Size = new System.Drawing.Size(80, 20);
            this.calibration_numericUpDown_z05.TabIndex = 55;
            // 
            // calibration_numericUpDown_v04
            // 
            this.calibration_numericUpDown_v04.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.calibration_numericUpDown_v04.Location = new System.Drawing.Point(154, 165);
            this.calibration_numericUpDown_v04.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.calibration_numericUpDown_v04.Minimum = new decimal(new int[] {
            65535,
            0,
            0,
            -2147483648});
            this.calibration_numericUpDown_v04.Name = "calibration_numericUpDown_v04";
            this.calibration_numericUpDown_v04.Size = new System.Drawing.Size(80, 20);
            this.calibration_numericUpDown_v04.TabIndex = 54;
            this.calibration_numericUpDown_v04.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // calibration_numericUpDown_z04
            // 
            this.calibration_numericUpDown_z04.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.calibration_numericUpDown_z04.Location = new System.Drawing.Point(62, 165);
            this.calibration_numericUpDown_z04.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.calibration_numericUpDown_z04.Minimum = new decimal(new int[] {
            65535,
            0,
            0,
            -2147483648});
            this.calibration_numericUpDown_z04.Name = "calibration_numericUpDown_z04";
            this.calibration_numericUpDown_z04.Size = new System.Drawing.Size(80, 20);
            this.calibration_numericUpDown_z04.TabIndex = 53;
            // 
            // calibration_numericUpDown_v01
            // 
            this.calibration_numericUpDown_v01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.calibration_numericUpDown_v01.Location = new System.Drawing.Point(154, 87);
            this.calibration_numericUpDown_v01.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.calibration_numericUpDown_v01.Minimum = new decimal(new int[] {
            65535,
            0,
            0,
            -2147483648});
            this.calibration_numericUpDown_v01.Name = "calibration_numericUpDown_v01";
            this.calibration_numericUpDown_v01.Size = new System.Drawing.Size(80, 20);
            this.calibration_numericUpDown_v01.TabIndex = 4;
            this.calibration_numericUpDown_v01.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // measure_value_0_label
            // 
            this.measure_value_0_label.AutoSize = true;
            this.measure_value_0_label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.measure_value_0_label.Location = new System.Drawing.Point(153, 280);
            this.measure_value_0_label.Name = "measure_value_0_label";
            this.measure_value_0_label.Size = new System.Drawing.Size(13, 13);
            this.measure_value_0_label.TabIndex = 52;
            this.measure_value_0_label.Text = "0";
            // 
            // calibration_numericUpDown_z01
            // 
            this.calibration_numericUpDown_z01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.calibration_numericUpDown_z01.Location = new System.Drawing.Point(63, 87);
            this.calibration_numericUpDown_z01.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.calibration_numericUpDown_z01.Minimum = new decimal(new int[] {
            65535,
            0,
            0,
            -2147483648});
            this.calibration_numericUpDown_z01.Name = "calibration_numericUpDown_z01";
            this.calibration_numericUpDown_z01.Size = new System.Drawing.Size(80, 20);
            this.calibration_numericUpDown_z01.TabIndex = 3;
            // 
            // zero_point_4_label
            // 
            this.zero_point_4_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zero_point_4_label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.zero_point_4_label.Location = new System.Drawing.Point(62, 70);
            this.zero_point_4_label.Name = "zero_point_4_label";
            this.zero_point_4_label.Size = new System.Drawing.Size(80, 14);
            this.zero_point_4_label.TabIndex = 6;
            this.zero_point_4_label.Text = "Zero point";
            this.zero_point_4_label.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.zero_point_4_label.Click += new System.EventHandler(this.zero_point_4_label_Click);
            // 
            // reference_point_4_label
            // 
            this.reference_point_4_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.reference_point_4_label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.reference_point_4_label.Location = new System.Drawing.Point(151, 70);
            this.reference_point_4_label.Name = "reference_point_4_label";
            this.reference_point_4_label.Size = new System.Drawing.Size(123, 14);
            this.reference_point_4_label.TabIndex = 12;
            this.reference_point_4_label.Text = "Reference Point";
            this.reference_point_4_label.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.reference_point_4_label.Click += new System.EventHandler(this.reference_point_4_label_Click);
            // 
            // adc_value_0_label
            // 
            this.adc_value_0_label.AutoSize = true;
            this.adc_value_0_label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.adc_value_0_label.Location = new System.Drawing.Point(153, 258);
            this.adc_value_0_label.Name = "adc_value_0_label";
            this.adc_value_0_label.Size = new System.Drawing.Size(13, 13);
            this.adc_value_0_label.TabIndex = 49;
            this.adc_value_0_label.Text = "0";
            this.adc_value_0_label.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // calibration_numericUpDown_z02
            // 
            this.calibration_numericUpDown_z02.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.calibration_numericUpDown_z02.Location = new System.Drawing.Point(63, 113);
            this.calibration_numericUpDown_z02.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.calibration_numericUpDown_z02.Minimum = new decimal(new int[] {
            65535,
            0,
            0,
            -2147483648});
            this.calibration_numericUpDown_z02.Name = "calibration_numericUpDown_z02";
            this.calibration_numericUpDown_z02.Size = new System.Drawing.Size(80, 20);
            this.calibration_numericUpDown_z02.TabIndex = 5;
            // 
            // calibration_numericUpDown_v03
            // 
            this.calibration_numericUpDown_v03.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.calibration_numericUpDown_v03.Location = new System.Drawing.Point(154, 139);
            this.calibration_numericUpDown_v03.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.calibration_numericUpDown_v03.Minimum = new decimal(new int[] {
            65535,
            0,
            0,
            -2147483648});
            this.calibration_numericUpDown_v03.Name = "calibration_numericUpDown_v03";
            this.calibration_numericUpDown_v03.Size = new System.Drawing.Size(80, 20);
            this.calibration_numericUpDown_v03.TabIndex = 8;
            this.calibration_numericUpDown_v03.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // calibration_numericUpDown_z03
            // 
            this.calibration_numericUpDown_z03.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.calibration_numericUpDown_z03.Location = new System.Drawing.Point(63, 139);
            this.calibration_numericUpDown_z03.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.calibration_numericUpDown_z03.Minimum = new decimal(new int[] {
            65535,
            0,
            0,
            -2147483648});
            this.calibration_numericUpDown_z03.Name = "calibration_numericUpDown_z03";
            this.calibration_numericUpDown_z03.Size = new System.Drawing.Size(80, 20);
            this.calibration_numericUpDown_z03.TabIndex = 7;
            // 
            // calibration_numericUpDown_v02
            // 
            this.calibration_numericUpDown_v02.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.calibration_numericUpDown_v02.Location = new System.Drawing.Point(154, 113);
            this.calibration_numericUpDown_v02.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.calibration_numericUpDown_v02.Minimum = new decimal(new int[] {
            65535,
            0,
            0,
            -2147483648});
            this.calibration_numericUpDown_v02.Name = "calibration_numericUpDown_v02";
            this.calibration_numericUpDown_v02.Size = new System.Drawing.Size(80, 20);
            this.calibration_numericUpDown_v02.TabIndex = 6;
            this.calibration_numericUpDown_v02.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // wave_sample_label
            // 
            this.wave_sample_label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.wave_sample_label.Location = new System.Drawing.Point(14, 14);
            this.wave_sample_label.Name = "wave_sample_label";
            this.wave_sample_label.Size = new System.Drawing.Size(328, 39);
            this.wave_sample_label.TabIndex = 20;
            this.wave_sample_label.Text = "Calibrate the ADCs.";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Image = global::FenreNo.Properties.Resources.logo;
            this.pictureBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox1.Location = new System.Drawing.Point(520, 14);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(240, 41);
            this.pictureBox1.TabIndex = 19;
            this.pictureBox1.TabStop = false;
            // 
            // wave_sample_button
            // 
            this.wave_sample_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.wave_sample_button.Cursor = System.Windows.Forms.Cursors.Default;
            this.wave_sample_button.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.wave_sample_button.Location = new System.Drawing.Point(17, 515);
            this.wave_sample_button.Name = "wave_sample_button";
            this.wave_sample_button.Size = new System.Drawing.Size(120, 23);
            this.wave_sample_button.TabIndex = 11;
            this.wave_sample_button.Text = "Wave sample";
            this.wave_sample_button.UseVisualStyleBackColor = true;
            this.wave_sample_button.Click += new System.EventHandler(this.wave_sample_button_Click);
            // 
            // log_tabPage
            // 
            this.log_tabPage.Controls.Add(this.AddAllToQueueCheckBox);
            this.log_tabPage.Controls.Add(this.log_dataGridView);
            this.log_tabPage.Location = new System.Drawing.Point(4, 22);
            this.log_tabPage.Name = "log_tabPage";
            this.log_tabPage.Padding = new System.Windows.Forms.Padding(3);
            this.log_tabPage.Size = new System.Drawing.Size(776, 560);
            this.log_tabPage.TabIndex = 11;
            this.log_tabPage.Text = "Queue";
            this.log_tabPage.UseVisualStyleBackColor = true;
            // 
            // log_dataGridView
            // 
            this.log_dataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.log_dataGridView.AutoGenerateColumns = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.log_dataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.log_dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.log_dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn1,
            this.dataGridViewCheckBoxColumn2,
            this.dataGridViewCheckBoxColumn3,
            this.dataGridViewTextBoxColumn1,
            this.idDataGridViewTextBoxColumn,
            this.dataGridViewTextBoxColumn2,
            this.portDataGridViewTextBoxColumn,
            this.address,
            this.comm_frame_type,
            this.dataGridViewTextBoxColumn3,
            this.command,
            this.dataGridViewTextBoxColumn4,
            this.resultDataGridViewTextBoxColumn,
            this.dataGridViewCheckBoxColumn4,
            this.refreshDataGridViewCheckBoxColumn});
            this.log_dataGridView.DataMember = "queue";
            this.log_dataGridView.DataSource = this.vallavia_dataset;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.log_dataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.log_dataGridView.Location = new System.Drawing.Point(8, 6);
            this.log_dataGridView.Name = "log_dataGridView";
            this.log_dataGridView.ReadOnly = true;
            this.log_dataGridView.Size = new System.Drawing.Size(760, 482);
            this.log_dataGridView.TabIndex = 0;
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.DataPropertyName = "sent";
            this.dataGridViewCheckBoxColumn1.HeaderText = "sent";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.ReadOnly = true;
            this.dataGridViewCheckBoxColumn1.Width = 20;
            // 
            // dataGridViewCheckBoxColumn2
            // 
            this.dataGridViewCheckBoxColumn2.DataPropertyName = "transmitted";
            this.dataGridViewCheckBoxColumn2.HeaderText = "transmitted";
            this.dataGridViewCheckBoxColumn2.Name = "dataGridViewCheckBoxColumn2";
            this.dataGridViewCheckBoxColumn2.ReadOnly = true;
            this.dataGridViewCheckBoxColumn2.Width = 20;
            // 
            // dataGridViewCheckBoxColumn3
            // 
            this.dataGridViewCheckBoxColumn3.DataPropertyName = "acknowledged";
            this.dataGridViewCheckBoxColumn3.HeaderText = "acknowledged";
            this.dataGridViewCheckBoxColumn3.Name = "dataGridViewCheckBoxColumn3";
            this.dataGridViewCheckBoxColumn3.ReadOnly = true;
            this.dataGridViewCheckBoxColumn3.Width = 20;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "awaited_results";
            this.dataGridViewTextBoxColumn1.HeaderText = "awaited_results";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.DataPropertyName = "id";
            this.idDataGridViewTextBoxColumn.HeaderText = "id";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.ReadOnly = true;
            this.idDataGridViewTextBoxColumn.Width = 30;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "frame_nr";
            this.dataGridViewTextBoxColumn2.HeaderText = "frame_nr";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // portDataGridViewTextBoxColumn
            // 
            this.portDataGridViewTextBoxColumn.DataPropertyName = "port";
            this.portDataGridViewTextBoxColumn.HeaderText = "port";
            this.portDataGridViewTextBoxColumn.Name = "portDataGridViewTextBoxColumn";
            this.portDataGridViewTextBoxColumn.ReadOnly = true;
            this.portDataGridViewTextBoxColumn.Width = 60;
            // 
            // address
            // 
            this.address.DataPropertyName = "address";
            this.address.HeaderText = "address";
            this.address.Name = "address";
            this.address.ReadOnly = true;
            // 
            // comm_frame_type
            // 
            this.comm_frame_type.DataPropertyName = "comm_frame_type";
            this.comm_frame_type.HeaderText = "comm_frame_type";
            this.comm_frame_type.Name = "comm_frame_type";
            this.comm_frame_type.ReadOnly = true;
            this.comm_frame_type.Width = 30;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "chunked";
            this.dataGridViewTextBoxColumn3.HeaderText = "chunked";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 30;
            // 
            // command
            // 
            this.command.DataPropertyName = "command";
            this.command.HeaderText = "command";
            this.command.Name = "command";
            this.command.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "command_string";
            this.dataGridViewTextBoxColumn4.HeaderText = "command_string";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // resultDataGridViewTextBoxColumn
            // 
            this.resultDataGridViewTextBoxColumn.DataPropertyName = "result";
            this.resultDataGridViewTextBoxColumn.HeaderText = "result";
            this.resultDataGridViewTextBoxColumn.Name = "resultDataGridViewTextBoxColumn";
            this.resultDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dataGridViewCheckBoxColumn4
            // 
            this.dataGridViewCheckBoxColumn4.DataPropertyName = "blocking";
            this.dataGridViewCheckBoxColumn4.HeaderText = "blocking";
            this.dataGridViewCheckBoxColumn4.Name = "dataGridViewCheckBoxColumn4";
            this.dataGridViewCheckBoxColumn4.ReadOnly = true;
            // 
            // refreshDataGridViewCheckBoxColumn
            // 
            this.refreshDataGridViewCheckBoxColumn.DataPropertyName = "refresh";
            this.refreshDataGridViewCheckBoxColumn.HeaderText = "refresh";
            this.refreshDataGridViewCheckBoxColumn.Name = "refreshDataGridViewCheckBoxColumn";
            this.refreshDataGridViewCheckBoxColumn.ReadOnly = true;
            // 
            // console_tabPage
            // 
            this.console_tabPage.Controls.Add(this.export_log_button);
            this.console_tabPage.Controls.Add(this.command_textBox);
            this.console_tabPage.Controls.Add(this.console_textBox);
            this.console_tabPage.Location = new System.Drawing.Point(4, 22);
            this.console_tabPage.Name = "console_tabPage";
            this.console_tabPage.Padding = new System.Windows.Forms.Padding(3);
            this.console_tabPage.Size = new System.Drawing.Size(776, 560);
            this.console_tabPage.TabIndex = 9;
            this.console_tabPage.Text = "Console";
            this.console_tabPage.UseVisualStyleBackColor = true;
            // 
            // export_log_button
            // 
            this.export_log_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.export_log_button.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.export_log_button.Location = new System.Drawing.Point(641, 525);
            this.export_log_button.Name = "export_log_button";
            this.export_log_button.Size = new System.Drawing.Size(119, 23);
            this.export_log_button.TabIndex = 29;
            this.export_log_button.Text = "Export log";
            this.export_log_button.UseVisualStyleBackColor = true;
            this.export_log_button.Click += new System.EventHandler(this.export_log_button_Click);
            // 
            // command_textBox
            // 
            this.command_textBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.command_textBox.Enabled = false;
            this.command_textBox.Location = new System.Drawing.Point(17, 38);
            this.command_textBox.Name = "command_textBox";
            this.command_textBox.Size = new System.Drawing.Size(743, 20);
            this.command_textBox.TabIndex = 28;
            this.command_textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.command_textBox_KeyPress);
            // 
            // console_textBox
            // 
            this.console_textBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.console_textBox.BackColor = System.Drawing.SystemColors.MenuText;
            this.console_textBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.console_textBox.ForeColor = System.Drawing.SystemColors.Window;
            this.console_textBox.Location = new System.Drawing.Point(17, 64);
            this.console_textBox.Multiline = true;
            this.console_textBox.Name = "console_textBox";
            this.console_textBox.ReadOnly = true;
            this.console_textBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.console_textBox.Size = new System.Drawing.Size(743, 455);
            this.console_textBox.TabIndex = 27;
            this.console_textBox.WordWrap = false;
            // 
            // sample_tabpage
            // 
            this.sample_tabpage.Controls.Add(this.button3);
            this.sample_tabpage.Controls.Add(this.wave_sample_chart);
            this.sample_tabpage.Location = new System.Drawing.Point(4, 22);
            this.sample_tabpage.Name = "sample_tabpage";
            this.sample_tabpage.Size = new System.Drawing.Size(776, 560);
            this.sample_tabpage.TabIndex = 12;
            this.sample_tabpage.Text = "Sample";
            this.sample_tabpage.UseVisualStyleBackColor = true;
            // 
            // button3
            // 
            this.button3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button3.Cursor = System.Windows.Forms.Cursors.Default;
            this.button3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button3.Location = new System.Drawing.Point(8, 534);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(120, 23);
            this.button3.TabIndex = 13;
            this.button3.Text = "Wave sample";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.wave_sample_button_Click);
            // 
            // wave_sample_chart
            // 
            this.wave_sample_chart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wave_sample_chart.BorderlineColor = System.Drawing.Color.Silver;
            this.wave_sample_chart.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            chartArea2.AxisX.Crossing = -1.7976931348623157E+308D;
            chartArea2.AxisX.Interval = 30D;
            chartArea2.AxisX.IsMarginVisible = false;
            chartArea2.AxisX.LabelStyle.Enabled = false;
            chartArea2.AxisX.MajorGrid.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Auto;
            chartArea2.AxisX.MajorGrid.LineColor = System.Drawing.Color.LightGray;
            chartArea2.AxisY.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea2.AxisY.LabelStyle.Format = "0.0\'%";
            chartArea2.AxisY.MajorGrid.LineColor = System.Drawing.Color.LightGray;
            chartArea2.AxisY.Maximum = 100D;
            chartArea2.AxisY.Minimum = -100D;
            chartArea2.Name = "ChartArea1";
            this.wave_sample_chart.ChartAreas.Add(chartArea2);
            this.wave_sample_chart.Cursor = System.Windows.Forms.Cursors.Default;
            legend2.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend2.Name = "Legend1";
            this.wave_sample_chart.Legends.Add(legend2);
            this.wave_sample_chart.Location = new System.Drawing.Point(8, 3);
            this.wave_sample_chart.Name = "wave_sample_chart";
            this.wave_sample_chart.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Pastel;
            series3.BorderColor = System.Drawing.Color.DarkRed;
            series3.BorderWidth = 2;
            series3.ChartArea = "ChartArea1";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StepLine;
            series3.Color = System.Drawing.Color.DarkRed;
            series3.Legend = "Legend1";
            series3.Name = "Current";
            series3.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Int32;
            series3.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Int32;
            series4.BorderWidth = 2;
            series4.ChartArea = "ChartArea1";
            series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StepLine;
            series4.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(119)))), ((int)(((byte)(190)))));
            series4.Legend = "Legend1";
            series4.Name = "Voltage";
            this.wave_sample_chart.Series.Add(series3);
            this.wave_sample_chart.Series.Add(series4);
            this.wave_sample_chart.Size = new System.Drawing.Size(765, 509);
            this.wave_sample_chart.TabIndex = 12;
            this.wave_sample_chart.Click += new System.EventHandler(this.wave_sample_chart_Click);
            // 
            // tabs
            // 
            this.tabs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabs.Controls.Add(this.sample_tabpage);
            this.tabs.Controls.Add(this.console_tabPage);
            this.tabs.Controls.Add(this.log_tabPage);
            this.tabs.Controls.Add(this.wave_sample_tabpage);
            this.tabs.Location = new System.Drawing.Point(0, 0);
            this.tabs.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.tabs.Name = "tabs";
            this.tabs.SelectedIndex = 0;
            this.tabs.Size = new System.Drawing.Size(784, 586);
            this.tabs.TabIndex = 5;
            this.tabs.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tabs_KeyDown);
            // 
            // console_refresh_timer
            // 
            this.console_refresh_timer.Enabled = true;
            this.console_refresh_timer.Tick += new System.EventHandler(this.console_refresh_timer_Tick);
            // 
            // AddAllToQueueCheckBox
            // 
            this.AddAllToQueueCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.AddAllToQueueCheckBox.AutoSize = true;
            this.AddAllToQueueCheckBox.Location = new System.Drawing.Point(8, 519);
            this.AddAllToQueueCheckBox.Name = "AddAllToQueueCheckBox";
            this.AddAllToQueueCheckBox.Size = new System.Drawing.Size(236, 17);
            this.AddAllToQueueCheckBox.TabIndex = 1;
            this.AddAllToQueueCheckBox.Text = "Debug: Add all incoming messages to queue";
            this.AddAllToQueueCheckBox.UseVisualStyleBackColor = true;
            // 
            // Debug
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 586);
            this.Controls.Add(this.tabs);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Debug";
            this.Text = "Debug (Vallavia)";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Debug_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.vallavia_dataset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.measure_stream)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splash)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.style)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.queue)).EndInit();
            this.wave_sample_tabpage.ResumeLayout(false);
            this.wave_sample_tabpage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wave_sample_chart2)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.correct_1_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calibration_numericUpDown_v16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calibration_numericUpDown_z16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calibration_numericUpDown_r1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calibration_numericUpDown_v15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calibration_numericUpDown_z15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calibration_numericUpDown_v14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calibration_numericUpDown_z14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calibration_numericUpDown_v11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calibration_numericUpDown_z11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calibration_numericUpDown_z12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calibration_numericUpDown_v13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calibration_numericUpDown_z13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calibration_numericUpDown_v12)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.correct_0_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calibration_numericUpDown_v06)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calibration_numericUpDown_z06)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calibration_numericUpDown_r0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calibration_numericUpDown_v05)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calibration_numericUpDown_z05)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calibration_numericUpDown_v04)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calibration_numericUpDown_z04)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calibration_numericUpDown_v01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calibration_numericUpDown_z01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calibration_numericUpDown_z02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calibration_numericUpDown_v03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calibration_numericUpDown_z03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calibration_numericUpDown_v02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.log_tabPage.ResumeLayout(false);
            this.log_tabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.log_dataGridView)).EndInit();
            this.console_tabPage.ResumeLayout(false);
            this.console_tabPage.PerformLayout();
            this.sample_tabpage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.wave_sample_chart)).EndInit();
            this.tabs.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        internal System.Data.DataSet vallavia_dataset;
        private System.Data.DataTable measure_stream;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataTable splash;
        private System.Data.DataTable style;
        private System.Data.DataTable queue;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn12;
        private System.Data.DataColumn blocking;
        private System.Data.DataColumn dataColumn14;
        private System.Data.DataColumn dataColumn15;
        private System.Data.DataColumn dataColumn16;
        private System.Data.DataColumn chunked;
        private System.Data.DataColumn command_bytes;
        private System.Data.DataColumn frame_nr;
        private System.Data.DataColumn sent;
        private System.Data.DataColumn transmitted;
        private System.Data.DataColumn command_string;
        internal System.Windows.Forms.TabPage wave_sample_tabpage;
        internal System.Windows.Forms.DataVisualization.Charting.Chart wave_sample_chart2;
        internal System.Windows.Forms.Button restore_button;
        internal System.Windows.Forms.Button backup_button;
        internal System.Windows.Forms.Button read_button;
        internal System.Windows.Forms.Button save_and_read_button;
        internal System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button correction1_button;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        internal System.Windows.Forms.Label label_range_16;
        internal System.Windows.Forms.NumericUpDown calibration_numericUpDown_v16;
        internal System.Windows.Forms.NumericUpDown calibration_numericUpDown_z16;
        internal System.Windows.Forms.ComboBox measure_range_comboBox1;
        internal System.Windows.Forms.Label label4;
        internal System.Windows.Forms.Label label_range_11;
        internal System.Windows.Forms.Label label_range_12;
        internal System.Windows.Forms.Label label_range_13;
        internal System.Windows.Forms.Label label_range_14;
        internal System.Windows.Forms.Label label_range_15;
        internal System.Windows.Forms.NumericUpDown calibration_numericUpDown_r1;
        internal System.Windows.Forms.NumericUpDown calibration_numericUpDown_v15;
        internal System.Windows.Forms.NumericUpDown calibration_numericUpDown_z15;
        internal System.Windows.Forms.NumericUpDown calibration_numericUpDown_v14;
        internal System.Windows.Forms.NumericUpDown calibration_numericUpDown_z14;
        internal System.Windows.Forms.NumericUpDown calibration_numericUpDown_v11;
        internal System.Windows.Forms.Label measure_value_1_label;
        internal System.Windows.Forms.NumericUpDown calibration_numericUpDown_z11;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.Label adc_value_1_label;
        internal System.Windows.Forms.NumericUpDown calibration_numericUpDown_z12;
        internal System.Windows.Forms.NumericUpDown calibration_numericUpDown_v13;
        internal System.Windows.Forms.NumericUpDown calibration_numericUpDown_z13;
        internal System.Windows.Forms.NumericUpDown calibration_numericUpDown_v12;
        internal System.Windows.Forms.CheckBox autorange_checkBox;
        internal System.Windows.Forms.Button save_and_sample_button;
        internal System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button correction0_button;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        internal System.Windows.Forms.Label label_range_06;
        internal System.Windows.Forms.NumericUpDown calibration_numericUpDown_v06;
        internal System.Windows.Forms.NumericUpDown calibration_numericUpDown_z06;
        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.Label label_range_05;
        internal System.Windows.Forms.ComboBox measure_range_comboBox0;
        internal System.Windows.Forms.Label label_range_04;
        internal System.Windows.Forms.Label label_range_03;
        internal System.Windows.Forms.Label label_range_02;
        internal System.Windows.Forms.Label label_range_01;
        internal System.Windows.Forms.NumericUpDown calibration_numericUpDown_r0;
        internal System.Windows.Forms.NumericUpDown calibration_numericUpDown_v05;
        internal System.Windows.Forms.NumericUpDown calibration_numericUpDown_z05;
        internal System.Windows.Forms.NumericUpDown calibration_numericUpDown_v04;
        internal System.Windows.Forms.NumericUpDown calibration_numericUpDown_z04;
        internal System.Windows.Forms.NumericUpDown calibration_numericUpDown_v01;
        internal System.Windows.Forms.Label measure_value_0_label;
        internal System.Windows.Forms.NumericUpDown calibration_numericUpDown_z01;
        internal System.Windows.Forms.Label zero_point_4_label;
        internal System.Windows.Forms.Label reference_point_4_label;
        internal System.Windows.Forms.Label adc_value_0_label;
        internal System.Windows.Forms.NumericUpDown calibration_numericUpDown_z02;
        internal System.Windows.Forms.NumericUpDown calibration_numericUpDown_v03;
        internal System.Windows.Forms.NumericUpDown calibration_numericUpDown_z03;
        internal System.Windows.Forms.NumericUpDown calibration_numericUpDown_v02;
        internal System.Windows.Forms.Label wave_sample_label;
        internal System.Windows.Forms.PictureBox pictureBox1;
        internal System.Windows.Forms.Button wave_sample_button;
        private System.Windows.Forms.TabPage log_tabPage;
        private System.Windows.Forms.DataGridView log_dataGridView;
        internal System.Windows.Forms.TabPage console_tabPage;
        internal System.Windows.Forms.Button export_log_button;
        internal System.Windows.Forms.TextBox command_textBox;
        internal System.Windows.Forms.TextBox console_textBox;
        private System.Windows.Forms.TabPage sample_tabpage;
        internal System.Windows.Forms.Button button3;
        internal System.Windows.Forms.DataVisualization.Charting.Chart wave_sample_chart;
        internal System.Windows.Forms.TabControl tabs;
        private System.Data.DataColumn awaited_results;
        private System.Data.DataColumn acknowledged;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn portDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn address;
        private System.Windows.Forms.DataGridViewTextBoxColumn comm_frame_type;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn command;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn resultDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn4;
        private System.Windows.Forms.DataGridViewCheckBoxColumn refreshDataGridViewCheckBoxColumn;
        internal System.Windows.Forms.NumericUpDown correct_1_numericUpDown;
        internal System.Windows.Forms.NumericUpDown correct_0_numericUpDown;
        private System.Windows.Forms.Timer console_refresh_timer;
        internal System.Windows.Forms.CheckBox AddAllToQueueCheckBox;
    }
}
