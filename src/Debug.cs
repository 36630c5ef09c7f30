/*
 * Provides a debug window with four jobs: building, saving and restoring a semicolon-separated
 * calibration record for two ADC channels; adjusting zero and reference values from the readings
 * shown in its labels; sending typed console commands; and showing console text. All device
 * traffic goes through Program.Manager.queue_command, using the manager's serial port name and
 * connected address. This code only queues commands and reads the ADC and measure labels, never
 * setting them. Console text arrives through the public inbox field, which a timer drains into the
 * console box.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FenreNo
{
    public partial class Debug : Form
    {
        /// <summary>
        /// Pending console text. Anything assigned or appended here is shown by
        /// console_refresh_timer_Tick, which appends it to console_textBox and then resets it to
        /// empty.
        /// </summary>
        public string inbox = "";


        public Debug(){
            InitializeComponent();
            // The calibration tab starts disabled, so none of its buttons or label click handlers
            // can be used until tabs_KeyDown enables it.
            wave_sample_tabpage.Enabled= false;
        }

        /// <summary>
        /// Builds the 29-field record in this order: the autorange flag as "0" or "1"; channel 0's
        /// full range, range text, and six zero/reference pairs closed by ";;;"; then the same for
        /// channel 1. With every control at its designer default the result is
        /// "0;0;0;0;1;0;1;0;1;0;1;0;1;0;1;;;0;0;0;1;...;0;1;;;". The same layout is written to and
        /// restored from calibration.dat, so reordering fields changes that file format too.
        /// </summary>
        private string getCalibrationStringFromControls(){
            return Convert.ToString(Convert.ToByte(autorange_checkBox.Checked))+";" +
            // channel 0
            calibration_numericUpDown_r0.Value.ToString()+";" +
            measure_range_comboBox0.Text+";" +
            calibration_numericUpDown_z01.Value.ToString()+";" +
            calibration_numericUpDown_v01.Value.ToString()+";" +

            calibration_numericUpDown_z02.Value.ToString()+";" +
            calibration_numericUpDown_v02.Value.ToString()+";" +

            calibration_numericUpDown_z03.Value.ToString()+";" +
            calibration_numericUpDown_v03.Value.ToString()+";" +

            calibration_numericUpDown_z04.Value.ToString()+";" +
            calibration_numericUpDown_v04.Value.ToString()+";" +

            calibration_numericUpDown_z05.Value.ToString()+";" +
            calibration_numericUpDown_v05.Value.ToString()+";" +

            calibration_numericUpDown_z06.Value.ToString()+";" +
            calibration_numericUpDown_v06.Value.ToString()+";;;" +

            // channel 1
            calibration_numericUpDown_r1.Value.ToString()+";" +
            measure_range_comboBox1.Text+";" +
            calibration_numericUpDown_z11.Value.ToString()+";" +
            calibration_numericUpDown_v11.Value.ToString()+";" +

            calibration_numericUpDown_z12.Value.ToString()+";" +
            calibration_numericUpDown_v12.Value.ToString()+";" +

            calibration_numericUpDown_z13.Value.ToString()+";" +
            calibration_numericUpDown_v13.Value.ToString()+";" +

            calibration_numericUpDown_z14.Value.ToString()+";" +
            calibration_numericUpDown_v14.Value.ToString()+";" +

            calibration_numericUpDown_z15.Value.ToString()+";" +
            calibration_numericUpDown_v15.Value.ToString()+";" +

            calibration_numericUpDown_z16.Value.ToString()+";" +
            calibration_numericUpDown_v16.Value.ToString()+";;;";
        }


        private void sendCalibration()
        {
            sendCalibration(getCalibrationStringFromControls());
        }
        /// <summary>
        /// Takes a complete record string, either built from the controls or read back from the
        /// backup file.
        /// </summary>
        private void sendCalibration(string calibrationValues)
        {
            // This literal is exactly what getCalibrationStringFromControls returns for the
            // designer defaults. Such a record is refused with a message and nothing is queued.
            // Any other string, even a malformed one, is passed through unchecked.
            if (calibrationValues == "0;" +
                // channel 0
                "0;" +
                "0;" +
                "0;" +
                "1;" +

                "0;" +
                "1;" +

                "0;" +
                "1;" +

                "0;" +
                "1;" +

                "0;" +
                "1;" +

                "0;" +
                "1;;;" +

                // channel 1
                "0;" +
                "0;" +
                "0;" +
                "1;" +

                "0;" +
                "1;" +

                "0;" +
                "1;" +

                "0;" +
                "1;" +

                "0;" +
                "1;" +

                "0;" +
                "1;;;"){
                MessageBox.Show("Saving of dummy values is blocked!");
                return;
            }

                    // Queued as "calibration_values" with the ':' operator and the whole record as
                    // argument. readCalibration uses the same argument pattern.
                    Program.Manager.queue_command(0, 1, Program.Manager.serialPort1.PortName, Program.Manager.connected_address,
                    "calibration_values", ':', calibrationValues, false, true, false, -1);

        }

        /// <summary>
        /// Queues a '?' query of "calibration_values" with an empty argument; no reply is processed
        /// in this file.
        /// </summary>
        private void readCalibration()
        {
                    Program.Manager.queue_command(0, 1, Program.Manager.serialPort1.PortName, Program.Manager.connected_address,
                    "calibration_values", '?', "", false, true, false, -1);
        }

        private void wave_sample_button_Click(object sender, EventArgs e)
        {
            // The gold colour is set here and is not reset anywhere in this file.
            wave_sample_button.BackColor = System.Drawing.Color.Gold;
            readCalibration();
                // The calibration read is queued before the wave sample request; this call passes
                // 321 where the other calls pass 1.
                Program.Manager.queue_command(0, 321, Program.Manager.serialPort1.PortName, Program.Manager.connected_address,
                "wave_sample", '?', "", false, true, false, -1);

        }

        private void save_and_sample_button_Click(object sender, EventArgs e)
        {
            // Queue order is write, sample, read back. If sendCalibration refuses the default
            // record, the sample and read are still queued.
            sendCalibration();
            Program.Manager.queue_command(0, 1, Program.Manager.serialPort1.PortName, Program.Manager.connected_address, "wave_sample", '?', "", false, true, false, -1);
            readCalibration();
        }

        /// <summary>
        /// Adds the current channel 0 ADC reading to this zero point; for example, z01 = 100 and a
        /// label of "-20" give 80. Label text that is not an integer makes Convert.ToInt32 throw,
        /// and a sum outside ±65535 makes the NumericUpDown throw.
        /// </summary>
        private void zero_point_1_label_Click(object sender, EventArgs e)
        {
            calibration_numericUpDown_z01.Value += Convert.ToInt32(adc_value_0_label.Text);
        }

        private void zero_point_2_label_Click(object sender, EventArgs e)
        {
            calibration_numericUpDown_z02.Value += Convert.ToInt32(adc_value_0_label.Text);
        }

        private void zero_point_3_label_Click(object sender, EventArgs e)
        {
            calibration_numericUpDown_z03.Value += Convert.ToInt32(adc_value_0_label.Text);
        }
        /// <summary>
        /// This handler is wired to the channel 0 group's label, but it updates channel 1's first
        /// zero point from channel 1's ADC reading.
        /// </summary>
        private void zero_point_4_label_Click(object sender, EventArgs e)
        {
            calibration_numericUpDown_z11.Value += Convert.ToInt32(adc_value_1_label.Text);
        }


        /// <summary>
        /// Sets the reference to the absolute ADC reading, so "-3200" gives 3200 and "0" gives 0.
        /// </summary>
        private void reference_point_1_label_Click(object sender, EventArgs e)
        {
            calibration_numericUpDown_v01.Value = Math.Abs(Convert.ToInt32(adc_value_0_label.Text));
        }

        private void reference_point_2_label_Click(object sender, EventArgs e)
        {
            calibration_numericUpDown_v02.Value =  Math.Abs(Convert.ToInt32(adc_value_0_label.Text));
        }

        private void reference_point_3_label_Click(object sender, EventArgs e)
        {
            calibration_numericUpDown_v03.Value = Math.Abs(Convert.ToInt32(adc_value_0_label.Text));
        }

        /// <summary>
        /// Like zero_point_4_label_Click, this works on channel 1's first row and uses channel 1's
        /// reading.
        /// </summary>
        private void reference_point_4_label_Click(object sender, EventArgs e)
        {
            calibration_numericUpDown_v11.Value = Math.Abs(Convert.ToInt32(adc_value_1_label.Text));
        }

        private void command_textBox_KeyPress(object sender, KeyPressEventArgs e)
        {
        // Only Enter (character 13) acts. The pending queue is aborted before the line is parsed,
        // even when the line ends up queuing nothing.
        if (e.KeyChar == 13)
            {
                Program.Manager.abort_queue();
                if (command_textBox.Text.StartsWith("ATQ"))
                {
                    // "ATQ" must be tested before "AT" because every ATQ line also starts with AT.
                    // The two characters after the prefix become the command and the rest the
                    // argument; a line shorter than the prefix plus two characters is not sent.
                    if (command_textBox.Text.Length >= 5)
                        Program.Manager.queue_command(2, 1, Program.Manager.serialPort1.PortName, Program.Manager.connected_address, command_textBox.Text.Substring(3, 2), ' ', command_textBox.Text.Substring(5), false, true, false, -1);
                    return;
                                                                           
                }


                // "AT" plus two characters becomes the command and the rest the argument; for
                // example, "ATGV1" sends command "GV" with argument "1".
                if (command_textBox.Text.StartsWith("AT"))
                {
                    if (command_textBox.Text.Length >= 4)
                        Program.Manager.queue_command(1, 1, Program.Manager.serialPort1.PortName, Program.Manager.connected_address, command_textBox.Text.Substring(2, 2), ' ', command_textBox.Text.Substring(4), false, true, false, -1);
                    return;
                    
                }
                // A colon wins over '?': text is split at the first ':', so "gain:5" becomes
                // command "gain" with argument "5", and "a?b:c" becomes command "a?b".
                if (command_textBox.Text.IndexOf(':') >= 0)
                {
                    
                    Program.Manager.queue_command(0, 1, Program.Manager.serialPort1.PortName, Program.Manager.connected_address, command_textBox.Text.Remove(command_textBox.Text.IndexOf(':')), ':', command_textBox.Text.Substring(command_textBox.Text.IndexOf(':') + 1), false, true, false, -1);
                }
                else if (command_textBox.Text.IndexOf('?') >= 0)
                {
                    // Everything before the first '?' becomes the command with an empty argument,
                    // so "status?" sends "status". A line with neither ':' nor '?' queues nothing.
                    Program.Manager.queue_command(0, 1, Program.Manager.serialPort1.PortName, Program.Manager.connected_address, command_textBox.Text.Remove(command_textBox.Text.IndexOf('?')), '?', "", false, true, false, -1);
                }
            }
        }

        private void export_log_button_Click(object sender, EventArgs e)
        {
            System.Text.StringBuilder content = new System.Text.StringBuilder();
            // AppendLine adds a newline after every line, so the exported text always ends with
            // one.
            foreach (string lines in console_textBox.Lines)
            {
                content.AppendLine(lines);
            }

            // Any exception from writing is caught and reported as an error status naming the
            // target file; success is reported as info.
            try
            {
                System.IO.File.WriteAllText(Program.Manager.protocol_export_filename, content.ToString());
            }
            catch
            {
                Program.Manager.set_status(Resources.Texts.log_not_saved + " \"" + Program.Manager.protocol_export_filename + "\"", Manager.WarningLevel.Error,false);
                return;
            }
            Program.Manager.set_status(Resources.Texts.log_saved + " \"" + Program.Manager.protocol_export_filename + "\"", Manager.WarningLevel.Info,false);
        }

        private void tabs_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Alt+C is the only shown way to enable the command line and the calibration tab.
            if (e.Alt && e.Control && e.KeyCode == Keys.C){
            command_textBox.Enabled = true;
            wave_sample_tabpage.Enabled = true;
            }

        }

        /// <summary>
        /// Cycles the Y axis through three states on each click: ±10, then ±100, then automatic
        /// (NaN), then ±10 again. The designer starts it at ±100, so the first click switches to
        /// automatic scaling. Any maximum other than 10 or 100, including the automatic one, leads
        /// back to ±10.
        /// </summary>
        private void wave_sample_chart_Click(object sender, EventArgs e)
        {
            if ((wave_sample_chart.ChartAreas[0].AxisY.Maximum) == 10) 
            {
                wave_sample_chart.ChartAreas[0].AxisY.Maximum = 100;
                wave_sample_chart.ChartAreas[0].AxisY.Minimum = -100;
                return;
            }
            if ((wave_sample_chart.ChartAreas[0].AxisY.Maximum) == 100) 
            {
                wave_sample_chart.ChartAreas[0].AxisY.Maximum = System.Double.NaN;
                wave_sample_chart.ChartAreas[0].AxisY.Minimum = System.Double.NaN;
                return;
            }
            wave_sample_chart.ChartAreas[0].AxisY.Maximum = 10;
            wave_sample_chart.ChartAreas[0].AxisY.Minimum = -10;
        }

        private void save_and_read_button_Click(object sender, EventArgs e)
        {
            // Queues the write and then a read, so the device's stored values come back after the
            // save.
            sendCalibration();
            readCalibration();
        }

        private void read_button_Click(object sender, EventArgs e)
        {
            read_button.BackColor = System.Drawing.Color.Gold;
            readCalibration();
        }

        /// <summary>
        /// Steps channel 0's range down by one and copies it to channel 1, so "3" on channel 0
        /// becomes "2" on both. Channel 1's previous value is overwritten rather than decremented.
        /// At "0" nothing changes, and non-numeric text throws.
        /// </summary>
        private void switch_measure_range()
        {
            if (Convert.ToInt32(measure_range_comboBox0.Text) > 0)
            {
                measure_range_comboBox0.Text = (Convert.ToInt32(measure_range_comboBox0.Text) - 1).ToString();
                measure_range_comboBox1.Text = measure_range_comboBox0.Text;
            }
        }

        /// <summary>
        /// Each range row click adds both channels' current ADC readings to that row's zero points
        /// and then steps to the next lower range. With z01 = 10, z11 = 5 and readings "3" and
        /// "-2", it gives 13 and 3.
        /// </summary>
        private void label_range_01_Click(object sender, EventArgs e)
        {
            calibration_numericUpDown_z01.Value += Convert.ToInt32(adc_value_0_label.Text);
            calibration_numericUpDown_z11.Value += Convert.ToInt32(adc_value_1_label.Text);
            switch_measure_range();
        }

        private void label_range_02_Click(object sender, EventArgs e)
        {
            calibration_numericUpDown_z02.Value += Convert.ToInt32(adc_value_0_label.Text);
            calibration_numericUpDown_z12.Value += Convert.ToInt32(adc_value_1_label.Text);
            switch_measure_range();
        }

        private void label_range_03_Click(object sender, EventArgs e)
        {
            calibration_numericUpDown_z03.Value += Convert.ToInt32(adc_value_0_label.Text);
            calibration_numericUpDown_z13.Value += Convert.ToInt32(adc_value_1_label.Text);
            switch_measure_range();
        }

        private void label_range_04_Click(object sender, EventArgs e)
        {
            calibration_numericUpDown_z04.Value += Convert.ToInt32(adc_value_0_label.Text);
            calibration_numericUpDown_z14.Value += Convert.ToInt32(adc_value_1_label.Text);
            switch_measure_range();
        }


        private void label_range_05_Click(object sender, EventArgs e)
        {
            calibration_numericUpDown_z05.Value += Convert.ToInt32(adc_value_0_label.Text);
            calibration_numericUpDown_z15.Value += Convert.ToInt32(adc_value_1_label.Text);
            switch_measure_range();
        }

        private void label_range_06_Click(object sender, EventArgs e)
        {
            calibration_numericUpDown_z06.Value += Convert.ToInt32(adc_value_0_label.Text);
            calibration_numericUpDown_z16.Value += Convert.ToInt32(adc_value_1_label.Text);
            switch_measure_range();
        }

        private void backup_button_Click(object sender, EventArgs e)
        {
            string calibration = getCalibrationStringFromControls();
            // The relative path resolves against the process's current working directory.
            System.IO.File.WriteAllText("calibration.dat", calibration);
            // The file is read back and compared with the text just written before success is
            // reported.
            if (System.IO.File.ReadAllText("calibration.dat") == calibration)
            {
                MessageBox.Show("Backup OK.");
                return;
            }
            else
            {
                MessageBox.Show("Backup FAILED.");
            }

        }

        private void restore_button_Click(object sender, EventArgs e)
        {
            // The file text is sent unparsed and the controls are not updated. It still passes the
            // default-record check in sendCalibration.
            sendCalibration(System.IO.File.ReadAllText("calibration.dat"));
        }

        private void wave_sample_chart2_Click(object sender, EventArgs e)
        {
            if ((wave_sample_chart2.ChartAreas[0].AxisY.Maximum) == 10)
            {
                wave_sample_chart2.ChartAreas[0].AxisY.Maximum = 100;
                wave_sample_chart2.ChartAreas[0].AxisY.Minimum = -100;
                return;
            }
            if ((wave_sample_chart2.ChartAreas[0].AxisY.Maximum) == 100)
            {
                wave_sample_chart2.ChartAreas[0].AxisY.Maximum = System.Double.NaN;
                wave_sample_chart2.ChartAreas[0].AxisY.Minimum = System.Double.NaN;
                return;
            }
            wave_sample_chart2.ChartAreas[0].AxisY.Maximum = 10;
            wave_sample_chart2.ChartAreas[0].AxisY.Minimum = -10;
        }

        /// <summary>
        /// Rescales the reference of the selected channel 0 range by measured value divided by
        /// target value. For example, range index 2, measure label "10.5", target 10 and v03 = 2000
        /// give v03 = 2100.
        /// </summary>
        private void correction0_button_Click(object sender, EventArgs e)
        {
            // The "en" culture makes '.' the decimal separator when parsing the measure label,
            // whatever the system culture is.
            System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("en", false);

            // When no item is selected (SelectedIndex -1), no case matches and nothing changes.
            // The target's minimum of 1 prevents division by zero, but a result outside ±65535
            // makes the NumericUpDown throw.
            switch (measure_range_comboBox0.SelectedIndex)
            {
                case 0:
                    calibration_numericUpDown_v01.Value = (decimal)(Convert.ToDouble(measure_value_0_label.Text, ci) / Convert.ToDouble(correct_0_numericUpDown.Value) * (double)calibration_numericUpDown_v01.Value);
                    break;
                case 1:
                    calibration_numericUpDown_v02.Value = (decimal)(Convert.ToDouble(measure_value_0_label.Text, ci) / Convert.ToDouble(correct_0_numericUpDown.Value) * (double)calibration_numericUpDown_v02.Value);
                    break;
                case 2:
                    calibration_numericUpDown_v03.Value = (decimal)(Convert.ToDouble(measure_value_0_label.Text, ci) / Convert.ToDouble(correct_0_numericUpDown.Value) * (double)calibration_numericUpDown_v03.Value);
                    break;
                case 3:
                    calibration_numericUpDown_v04.Value = (decimal)(Convert.ToDouble(measure_value_0_label.Text, ci) / Convert.ToDouble(correct_0_numericUpDown.Value) * (double)calibration_numericUpDown_v04.Value);
                    break;
                case 4:
                    calibration_numericUpDown_v05.Value = (decimal)(Convert.ToDouble(measure_value_0_label.Text,ci) / (Convert.ToDouble(correct_0_numericUpDown.Value)) * (double)calibration_numericUpDown_v05.Value);
                    break;
                case 5:
                    calibration_numericUpDown_v06.Value = (decimal)(Convert.ToDouble(measure_value_0_label.Text, ci) / Convert.ToDouble(correct_0_numericUpDown.Value) * (double)calibration_numericUpDown_v06.Value);
                    break;
            }
        }

        /// <summary>
        /// Same scaling as correction0_button_Click, using channel 1's range, measure label, target
        /// and reference controls.
        /// </summary>
        private void correction1_button_Click(object sender, EventArgs e)
        {
            System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("en", false);

            switch (measure_range_comboBox1.SelectedIndex)
            {
                case 0:
                    calibration_numericUpDown_v11.Value = (decimal)(Convert.ToDouble(measure_value_1_label.Text, ci) / Convert.ToDouble(correct_1_numericUpDown.Value) * (double)calibration_numericUpDown_v11.Value);
                    break;
                case 1:
                    calibration_numericUpDown_v12.Value = (decimal)(Convert.ToDouble(measure_value_1_label.Text, ci) / Convert.ToDouble(correct_1_numericUpDown.Value) * (double)calibration_numericUpDown_v12.Value);
                    break;
                case 2:
                    calibration_numericUpDown_v13.Value = (decimal)(Convert.ToDouble(measure_value_1_label.Text, ci) / Convert.ToDouble(correct_1_numericUpDown.Value) * (double)calibration_numericUpDown_v13.Value);
                    break;
                case 3:
                    calibration_numericUpDown_v14.Value = (decimal)(Convert.ToDouble(measure_value_1_label.Text, ci) / Convert.ToDouble(correct_1_numericUpDown.Value) * (double)calibration_numericUpDown_v14.Value);
                    break;
                case 4:
                    calibration_numericUpDown_v15.Value = (decimal)(Convert.ToDouble(measure_value_1_label.Text, ci) / Convert.ToDouble(correct_1_numericUpDown.Value) * (double)calibration_numericUpDown_v15.Value);
                    break;
                case 5:
                    calibration_numericUpDown_v16.Value = (decimal)(Convert.ToDouble(measure_value_1_label.Text, ci) / Convert.ToDouble(correct_1_numericUpDown.Value) * (double)calibration_numericUpDown_v16.Value);
                    break;
            }
        }

        private void Debug_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled and the form is only hidden, so the same instance, with its
            // inbox and control values, can be shown again.
            this.Hide();
            e.Cancel = true;
        }

        /// <summary>
        /// The designer enables this Windows Forms timer without setting an interval, so it ticks
        /// on the UI thread at the default 100 ms.
        /// </summary>
        private void console_refresh_timer_Tick(object sender, EventArgs e)
        {
            if (inbox.Length > 0)
            {
                console_textBox.AppendText(inbox);
                inbox = "";
            }

        }



    }
}
