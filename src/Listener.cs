using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.IO;

namespace FenreNo
{
    public partial class Listener : Form
    {
        /// <summary>
        /// Serial port that also carries the unit's name and serial, plus the text received so far
        /// that has not yet formed a complete line.
        /// </summary>
        public class vallavia_port : System.IO.Ports.SerialPort
        {
            internal string unit_name = "";
            internal string serial = "";
            /// <summary>
            /// Holds characters after the last '\r' between timer ticks, so a line split across two
            /// reads is joined before it is parsed.
            /// </summary>
            internal string received_text = "";

            internal vallavia_port(string c_portname, string c_unit_name, string c_serial) : base()
            {
                // name and spec
                this.PortName = c_portname;
                this.Parity = Parity.None;
                this.BaudRate = 19200;

                this.unit_name = c_unit_name;
                this.serial = c_serial;
            }
        }

        // constants
        const int maximum_displayed_points = 500;

        // for list-append mode:
        private List<vallavia_port> serialPorts = new List<vallavia_port>();
        private bool only_zeroes_received = true;
        private String measure_stream_export_filename = "vallavia_measure_data.csv";

        /// <summary>
        /// Listens only to rows whose status column (sub-item 2) is "OK" or the connected text.
        /// Sub-items 4 and 5 supply the unit name and serial.
        /// </summary>
        public Listener(ListView ports)
        {
            InitializeComponent();
            open_live_data_button.Select();

            for (int i = 0; i < ports.Items.Count; i++)
            {
                if (ports.Items[i].SubItems[2].Text == "OK" || ports.Items[i].SubItems[2].Text == Resources.Texts.status_connected)
                {
                    this.serialPorts.Add(new vallavia_port(ports.Items[i].Text, ports.Items[i].SubItems[4].Text, ports.Items[i].SubItems[5].Text));
                }
            }

            foreach (vallavia_port port in this.serialPorts)
            {
                try
                {
                    port.Open();
                }
                catch
                {
                    MessageBox.Show(Resources.Texts.failed_to_open_port + " " + port.PortName);
                    // Returning here leaves the timer off, so nothing is read. Ports opened before
                    // the failing one stay open until the form closes.
                    return;
                }
            }

            this.port_listen_timer.Enabled = true;
        }

        /// <summary>
        /// Setting NaN on the axis limits hands scaling back to the chart. The fixed -1..1 range
        /// applies only while every value so far was zero.
        /// </summary>
        public void fix_stream_chart_axis()
        {
            // Scale will only be fixated when only zeroes are received, else it will adjust after the measured values:
            if (this.only_zeroes_received)
            {
                // If pin values are undefined all the time, set AXIS fix from -1 to 1, because it will have no value anyways:
                stream_chart.ChartAreas[0].AxisY.Maximum = 1.0;
                stream_chart.ChartAreas[0].AxisY.Minimum = -1.0;
                stream_chart.ChartAreas[0].AxisY2.Maximum = 1.0;
                stream_chart.ChartAreas[0].AxisY2.Minimum = -1.0;
            }
            else
            {
                // Else remove those fix values from chart AXIS (adaptive view):
                stream_chart.ChartAreas[0].AxisY.Maximum = double.NaN;
                stream_chart.ChartAreas[0].AxisY.Minimum = double.NaN;
                stream_chart.ChartAreas[0].AxisY2.Maximum = double.NaN;
                stream_chart.ChartAreas[0].AxisY2.Minimum = double.NaN;
            }
        }

        /// <summary>
        /// Recreates the CSV with only its header. If that fails, the timer is paused while the
        /// modal box is shown, so ticks do not run behind it, and then left as it was. Bytes that
        /// arrived in the meantime are discarded.
        /// </summary>
        public void erase_live_data()
        {
            // erase graph
            foreach (System.Windows.Forms.DataVisualization.Charting.Series s in this.stream_chart.Series)
            {
                s.Points.Clear();
            }

            // Reset counters:
            this.only_zeroes_received = true;
            this.measure_stream_received_lines = 0;

            try
            {
                System.IO.File.Delete(measure_stream_export_filename);
                System.IO.File.WriteAllText(measure_stream_export_filename, "unit-name;counter;mode_nr;value;timestamp" + Environment.NewLine);
            }
            catch
            {
                bool listening = this.port_listen_timer.Enabled;
                this.port_listen_timer.Enabled = false;

                MessageBox.Show(Resources.Texts.delete_error, Resources.Texts.delete_error);
                this.clear_all_buffers();
                
                this.port_listen_timer.Enabled = listening;
            }
        }

        private void clear_all_buffers()
        {
            foreach (vallavia_port port in this.serialPorts)
            {
                port.DiscardInBuffer();
            }
        }

        private ulong measure_stream_received_lines = 0;
        // fetch time:
        private void port_listen_timer_Tick(object sender, EventArgs e)
        {
            // Taken once per tick, so every line parsed in this tick shares the same timestamp.
            System.DateTime timestamp = System.DateTime.Now;

            // Fetch characters until \r\n (CR+LF) is received:
            foreach (vallavia_port port in serialPorts)
            {
                if (port.BytesToRead > 0)
                {
                    int to_read = port.BytesToRead;
                    int j = 0;
                    Byte[] buffer = new Byte[64000];
                    int buffer_pos = 0;
                    decimal value = 0;

                    for (j = 0; j < to_read; j++)
                    {
                        if (port.IsOpen)
                        {
                            port.Read(buffer, buffer_pos, 1);
                        }
                        else
                        {
                            return;
                        }

                        buffer_pos++;
                    }

                    // Add characters read to buffer and check for "\r":
                    Encoding encoder = Encoding.GetEncoding(1252); // Ansi
                    string received_data = encoder.GetString(buffer, 0, buffer_pos);
                    port.received_text += received_data;

                    // Consumes complete lines only; whatever follows the last '\r' waits for the
                    // next tick.
                    while (port.received_text.Contains("\r"))
                    {
                        // A '\n' left from the previous line's CR+LF is not part of this line.
                        received_data = port.received_text.Substring(0, port.received_text.IndexOf('\r')).TrimStart('\n');

                        // separate received string into elements:
                        String[] received_data_elements = received_data.Split(';');
                        // Only lines that start with "value:" and have exactly five ';' fields, the
                        // mode and the value numbers, are plotted. Per the CSV header, field 2 is the
                        // counter, 3 the mode number and 4 the value. Any other line is dropped.
                        if (received_data_elements[0].IndexOf("value:") == 0 && received_data_elements.Length == 5
                            && short.TryParse(received_data_elements[3], System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out _)
                            && decimal.TryParse(received_data_elements[4], System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out _))
                        {
                            // Try to convert value to decimal:
                            System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo("en", false);

                            // The "en" culture makes '.' the decimal separator whatever the
                            // Windows locale is.
                            value = Convert.ToDecimal(received_data_elements[4], culture);

                            // If there was a value different than 0.000 received, cancel fixed proportions:
                            if (Convert.ToDecimal(received_data_elements[4], culture) != 0.000M)
                            {
                                this.only_zeroes_received = false;
                            }

                            // Get data series from chart and add point to it:
                            int mode = Convert.ToInt16(received_data_elements[3], culture) + 1;
                            System.String series_name = port.unit_name + "." + mode;
                            // A new series and its list item are added together, so list item i
                            // always matches chart series i. series_listView_ItemChecked relies on
                            // this.
                            if (stream_chart.Series.FindByName(series_name) == null)
                            {
                                System.Windows.Forms.DataVisualization.Charting.Series stream_series = new System.Windows.Forms.DataVisualization.Charting.Series(series_name);
                                stream_series.BorderWidth = 2;
                                stream_series.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
                                stream_series.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.DateTime;
                                stream_chart.Series.Add(stream_series);

                                this.series_listView.Items.Add(series_name);
                            }

                            // X is cut to whole seconds, e.g. 12:00:03.742 is plotted at
                            // 12:00:03.000.
                            stream_chart.Series.FindByName(series_name).Points.AddXY(timestamp.AddMilliseconds(-timestamp.Millisecond), value);
                            this.fix_stream_chart_axis();

                            // increment measurement stream lines:
                            measure_stream_received_lines++;

                            this.measure_stream_data_count_number_label.Text = measure_stream_received_lines.ToString();

                            // Also, save all plotted data points and let user edit them in csv:
                            String data_string = port.unit_name + ";" + received_data_elements[2] + ";" + received_data_elements[3] + ";" + value + ";" + timestamp.AddMilliseconds(-timestamp.Millisecond);
                            this.listener_console_textBox.AppendText(timestamp + ", " + Resources.Texts.unit_name + ":" + port.unit_name + ", "+ Resources.Texts.value + ":" + value + Environment.NewLine);
                            // also write into file:
                            try
                            {
                                System.IO.File.AppendAllText(measure_stream_export_filename, data_string + Environment.NewLine);
                            }
                            catch
                            {
                                // ask user to stop listening now:
                                this.port_listen_timer.Enabled = false;

                                // Yes leaves the timer off. No discards pending input, this line
                                // with it, and resumes. After Yes the return skips the line removal
                                // below, so this line stays in received_text.
                                if (MessageBox.Show(Resources.Texts.measure_stream_export_failed + " " + Resources.Texts.end_recording, Resources.Texts.measure_stream_export_failed, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                                {
                                    this.clear_all_buffers();
                                    port.received_text = "";
                                    this.port_listen_timer.Enabled = true;
                                    // The user will have to find a way to close the file that he may have had opened already.
                                }

                                return;
                            }
                        }

                        // remove read text from buffer:
                        try
                        {
                            // Drops everything up to and including the first '\r'.
                            port.received_text = port.received_text.Substring(port.received_text.IndexOf('\r') + 1, port.received_text.Length - port.received_text.IndexOf('\r') - 1);
                        }
                        catch
                        {
                            // no error handling needed
                        }
                    }
                }
            }
        }

        private void Listener_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.port_listen_timer.Enabled)
            {
                // The prompt appears only while recording; answering No cancels the close.
                if (MessageBox.Show(Resources.Texts.end_recording, Resources.Texts.end_recording, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
            }

            port_listen_timer.Enabled = false;
            foreach (vallavia_port port in this.serialPorts)
            {
                if (port.IsOpen)
                    port.Close();
            }
        }

        private void open_live_data_button_Click(object sender, EventArgs e)
        {
            // write a temp copy of the file and open it:
            try
            {
                // The user opens a copy, so a program holding it open does not block appends to
                // the original. true overwrites the previous copy.
                System.IO.File.Copy(this.measure_stream_export_filename, "temp_" + this.measure_stream_export_filename, true);
                System.Diagnostics.Process.Start("temp_" + this.measure_stream_export_filename);
            }
            catch
            {
                MessageBox.Show(Resources.Texts.file_not_loaded);
            }
        }

        private void reset_live_data_button_Click(object sender, EventArgs e)
        {
            this.erase_live_data();
        }

        private void series_listView_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // Checked series move to the secondary Y axis and Legend2. Unchecked ones go back to
            // the primary axis and Legend1.
            for(int i = 0; i < this.stream_chart.Series.Count; i++)
            {
                if(this.series_listView.Items[i].Checked)
                {
                    // move to other chart:
                    this.stream_chart.Series[i].YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;

                    this.stream_chart.Series[i].Legend = "Legend2";
                }
                else
                {
                    // move to other chart:
                    this.stream_chart.Series[i].YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Primary;

                    this.stream_chart.Series[i].Legend = "Legend1";
                }
            }
        }

        private void Listener_Load(object sender, EventArgs e)
        {

        }
    }
}
