namespace FenreNo
{
    partial class Listener
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Timer port_listen_timer;
        private System.Windows.Forms.DataVisualization.Charting.Chart stream_chart;
        internal System.Windows.Forms.TextBox listener_console_textBox;
        private System.Windows.Forms.Button reset_live_data_button;
        private System.Windows.Forms.Button open_live_data_button;
        private System.Windows.Forms.SplitContainer diagramm_log_splitContainer;
        private System.Windows.Forms.Label measure_stream_data_count_number_label;
        private System.Windows.Forms.Label measure_stream_data_count_label;
        private System.Windows.Forms.SplitContainer log_series_splitContainer;
        private System.Windows.Forms.ListView series_listView;
        private System.Windows.Forms.Label series_label;
        private System.Windows.Forms.SplitContainer top_splitContainer;
        private System.Windows.Forms.PictureBox torbebex_logo_pictureBox;
        private System.Windows.Forms.Label listener_label;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Listener));
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            this.diagramm_log_splitContainer = new System.Windows.Forms.SplitContainer();
            this.top_splitContainer = new System.Windows.Forms.SplitContainer();
            this.listener_label = new System.Windows.Forms.Label();
            this.torbebex_logo_pictureBox = new System.Windows.Forms.PictureBox();
            this.stream_chart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.log_series_splitContainer = new System.Windows.Forms.SplitContainer();
            this.listener_console_textBox = new System.Windows.Forms.TextBox();
            this.series_label = new System.Windows.Forms.Label();
            this.series_listView = new System.Windows.Forms.ListView();
            this.measure_stream_data_count_number_label = new System.Windows.Forms.Label();
            this.measure_stream_data_count_label = new System.Windows.Forms.Label();
            this.open_live_data_button = new System.Windows.Forms.Button();
            this.reset_live_data_button = new System.Windows.Forms.Button();
            this.port_listen_timer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.diagramm_log_splitContainer)).BeginInit();
            this.diagramm_log_splitContainer.Panel1.SuspendLayout();
            this.diagramm_log_splitContainer.Panel2.SuspendLayout();
            this.diagramm_log_splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.top_splitContainer)).BeginInit();
            this.top_splitContainer.Panel1.SuspendLayout();
            this.top_splitContainer.Panel2.SuspendLayout();
            this.top_splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.torbebex_logo_pictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stream_chart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.log_series_splitContainer)).BeginInit();
            this.log_series_splitContainer.Panel1.SuspendLayout();
            this.log_series_splitContainer.Panel2.SuspendLayout();
            this.log_series_splitContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // diagramm_log_splitContainer
            // 
            resources.ApplyResources(this.diagramm_log_splitContainer, "diagramm_log_splitContainer");
            this.diagramm_log_splitContainer.Name = "diagramm_log_splitContainer";
            // 
            // diagramm_log_splitContainer.Panel1
            // 
            this.diagramm_log_splitContainer.Panel1.Controls.Add(this.top_splitContainer);
            // 
            // diagramm_log_splitContainer.Panel2
            // 
            this.diagramm_log_splitContainer.Panel2.BackColor = System.Drawing.Color.White;
            this.diagramm_log_splitContainer.Panel2.Controls.Add(this.log_series_splitContainer);
            this.diagramm_log_splitContainer.Panel2.Controls.Add(this.measure_stream_data_count_number_label);
            this.diagramm_log_splitContainer.Panel2.Controls.Add(this.measure_stream_data_count_label);
            this.diagramm_log_splitContainer.Panel2.Controls.Add(this.open_live_data_button);
            this.diagramm_log_splitContainer.Panel2.Controls.Add(this.reset_live_data_button);
            // 
            // top_splitContainer
            // 
            this.top_splitContainer.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.top_splitContainer, "top_splitContainer");
            this.top_splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.top_splitContainer.Name = "top_splitContainer";
            // 
            // top_splitContainer.Panel1
            // 
            this.top_splitContainer.Panel1.BackColor = System.Drawing.Color.White;
            this.top_splitContainer.Panel1.Controls.Add(this.listener_label);
            this.top_splitContainer.Panel1.Controls.Add(this.torbebex_logo_pictureBox);
            // 
            // top_splitContainer.Panel2
            // 
            this.top_splitContainer.Panel2.Controls.Add(this.stream_chart);
            // 
            // listener_label
            // 
            resources.ApplyResources(this.listener_label, "listener_label");
            this.listener_label.Name = "listener_label";
            // 
            // torbebex_logo_pictureBox
            // 
            resources.ApplyResources(this.torbebex_logo_pictureBox, "torbebex_logo_pictureBox");
            this.torbebex_logo_pictureBox.Image = global::FenreNo.Properties.Resources.logo;
            this.torbebex_logo_pictureBox.Name = "torbebex_logo_pictureBox";
            this.torbebex_logo_pictureBox.TabStop = false;
            // 
            // stream_chart
            // 
            this.stream_chart.BorderlineColor = System.Drawing.Color.Silver;
            this.stream_chart.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            chartArea1.AxisX.IsMarginVisible = false;
            chartArea1.AxisX.IsStartedFromZero = false;
            chartArea1.AxisX.LabelStyle.Format = "HH:mm:ss";
            chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.LightGray;
            chartArea1.AxisX.ScaleView.Position = 0D;
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.LightGray;
            chartArea1.AxisY2.MajorGrid.LineColor = System.Drawing.Color.LightGray;
            chartArea1.Name = "ChartArea1";
            chartArea1.ShadowOffset = 2;
            this.stream_chart.ChartAreas.Add(chartArea1);
            this.stream_chart.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.stream_chart, "stream_chart");
            legend1.BackColor = System.Drawing.Color.Transparent;
            legend1.BorderColor = System.Drawing.Color.Silver;
            legend1.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Left;
            legend1.Name = "Legend1";
            legend1.ShadowOffset = 2;
            legend2.BorderColor = System.Drawing.Color.Silver;
            legend2.Name = "Legend2";
            legend2.ShadowOffset = 2;
            this.stream_chart.Legends.Add(legend1);
            this.stream_chart.Legends.Add(legend2);
            this.stream_chart.Name = "stream_chart";
            this.stream_chart.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Pastel;
            this.stream_chart.TabStop = false;
            // 
            // log_series_splitContainer
            // 
            resources.ApplyResources(this.log_series_splitContainer, "log_series_splitContainer");
            this.log_series_splitContainer.Name = "log_series_splitContainer";
            // 
            // log_series_splitContainer.Panel1
            // 
            this.log_series_splitContainer.Panel1.Controls.Add(this.listener_console_textBox);
            // 
            // log_series_splitContainer.Panel2
            // 
            this.log_series_splitContainer.Panel2.Controls.Add(this.series_label);
            this.log_series_splitContainer.Panel2.Controls.Add(this.series_listView);
            // 
            // listener_console_textBox
            // 
            this.listener_console_textBox.BackColor = System.Drawing.SystemColors.MenuText;
            resources.ApplyResources(this.listener_console_textBox, "listener_console_textBox");
            this.listener_console_textBox.ForeColor = System.Drawing.SystemColors.Window;
            this.listener_console_textBox.Name = "listener_console_textBox";
            // 
            // series_label
            // 
            resources.ApplyResources(this.series_label, "series_label");
            this.series_label.Name = "series_label";
            // 
            // series_listView
            // 
            resources.ApplyResources(this.series_listView, "series_listView");
            this.series_listView.CheckBoxes = true;
            this.series_listView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.series_listView.Name = "series_listView";
            this.series_listView.UseCompatibleStateImageBehavior = false;
            this.series_listView.View = System.Windows.Forms.View.List;
            this.series_listView.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.series_listView_ItemChecked);
            // 
            // measure_stream_data_count_number_label
            // 
            resources.ApplyResources(this.measure_stream_data_count_number_label, "measure_stream_data_count_number_label");
            this.measure_stream_data_count_number_label.Name = "measure_stream_data_count_number_label";
            // 
            // measure_stream_data_count_label
            // 
            resources.ApplyResources(this.measure_stream_data_count_label, "measure_stream_data_count_label");
            this.measure_stream_data_count_label.Name = "measure_stream_data_count_label";
            // 
            // open_live_data_button
            // 
            resources.ApplyResources(this.open_live_data_button, "open_live_data_button");
            this.open_live_data_button.Cursor = System.Windows.Forms.Cursors.Default;
            this.open_live_data_button.Name = "open_live_data_button";
            this.open_live_data_button.UseVisualStyleBackColor = true;
            this.open_live_data_button.Click += new System.EventHandler(this.open_live_data_button_Click);
            // 
            // reset_live_data_button
            // 
            resources.ApplyResources(this.reset_live_data_button, "reset_live_data_button");
            this.reset_live_data_button.Name = "reset_live_data_button";
            this.reset_live_data_button.UseVisualStyleBackColor = true;
            this.reset_live_data_button.Click += new System.EventHandler(this.reset_live_data_button_Click);
            // 
            // port_listen_timer
            // 
            this.port_listen_timer.Interval = 50;
            this.port_listen_timer.Tick += new System.EventHandler(this.port_listen_timer_Tick);
            // 
            // Listener
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.diagramm_log_splitContainer);
            this.Name = "Listener";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Listener_FormClosing);
            this.Load += new System.EventHandler(this.Listener_Load);
            this.diagramm_log_splitContainer.Panel1.ResumeLayout(false);
            this.diagramm_log_splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.diagramm_log_splitContainer)).EndInit();
            this.diagramm_log_splitContainer.ResumeLayout(false);
            this.top_splitContainer.Panel1.ResumeLayout(false);
            this.top_splitContainer.Panel1.PerformLayout();
            this.top_splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.top_splitContainer)).EndInit();
            this.top_splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.torbebex_logo_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stream_chart)).EndInit();
            this.log_series_splitContainer.Panel1.ResumeLayout(false);
            this.log_series_splitContainer.Panel1.PerformLayout();
            this.log_series_splitContainer.Panel2.ResumeLayout(false);
            this.log_series_splitContainer.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.log_series_splitContainer)).EndInit();
            this.log_series_splitContainer.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
