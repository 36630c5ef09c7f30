/*
 * Shows an editor with one row per time setting in the given list: a name box, an amount picker
 * and a unit list, filled from each setting's time base. Row 0 of the table holds the header
 * labels, so setting i lives in row i + 1 and every method finds its controls by that position.
 * Any edit clears Saved. Clicking the validate button or closing the form writes the controls back
 * into the settings, then refills the controls from them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FenreNo
{
    public class FenreNo_TimeSettingsWindow : Form
    {
        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label1;
        private Label label2;
        private Label hint_label;
        /// <summary>
        /// The list given to the constructor. Its count fixes the number of rows, so rows and
        /// settings stay matched by index for the form's lifetime.
        /// </summary>
        public List<TimeSetting> TimeSettings;
        private Button validate_button;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FenreNo_TimeSettingsWindow));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.hint_label = new System.Windows.Forms.Label();
            this.validate_button = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.label1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.tableLayoutPanel1.SetColumnSpan(this.label1, 2);
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // hint_label
            // 
            resources.ApplyResources(this.hint_label, "hint_label");
            this.hint_label.Name = "hint_label";
            // 
            // validate_button
            // 
            resources.ApplyResources(this.validate_button, "validate_button");
            this.validate_button.Name = "validate_button";
            this.validate_button.UseVisualStyleBackColor = true;
            this.validate_button.Click += new System.EventHandler(this.validate_button_Click);
            // 
            // FenreNo_TimeSettingsWindow
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.validate_button);
            this.Controls.Add(this.hint_label);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "FenreNo_TimeSettingsWindow";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FenreNo_TimeSettingsWindow_FormClosing);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public bool Saved
        {
            set;
            get;
        }

        public FenreNo_TimeSettingsWindow(List<TimeSetting> timeSettings)
        {
            InitializeComponent();
            this.TimeSettings = timeSettings;
            for (int i = 0; i < this.TimeSettings.Count; i++)
            {
                TextBox textBox = new TextBox();
                // Offset by one because row 0 holds the header labels added in
                // InitializeComponent.
                this.tableLayoutPanel1.Controls.Add(textBox, 0, i + 1);
                textBox.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
                            | AnchorStyles.Left)
                            | AnchorStyles.Right));
                textBox.TextChanged += settings_changed;

                NumericUpDown numberPicker = new NumericUpDown();
                this.tableLayoutPanel1.Controls.Add(numberPicker, 1, i + 1);
                numberPicker.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
                            | AnchorStyles.Left)
                            | AnchorStyles.Right));
                // Raised from the default ceiling so any non-negative int amount fits, which also
                // keeps saveValues' cast to int within range.
                numberPicker.Maximum = Int32.MaxValue;
                numberPicker.ValueChanged += settings_changed;

                ComboBox timeUnitPicker = new ComboBox();
                this.tableLayoutPanel1.Controls.Add(timeUnitPicker, 2, i + 1);
                timeUnitPicker.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
                            | AnchorStyles.Left)
                            | AnchorStyles.Right));
                timeUnitPicker.DropDownStyle = ComboBoxStyle.DropDownList;
                timeUnitPicker.FormattingEnabled = true;
                
                // Item order must match TimeSettingUnit's numeric order, since updateControls
                // picks Items[(int)unit] and saveValues casts SelectedIndex back to a unit.
                timeUnitPicker.Items.AddRange(new object[] {
            Resources.Texts.TimeSettingUnit_days,
            Resources.Texts.TimeSettingUnit_hours,
            Resources.Texts.TimeSettingUnit_minutes,
            Resources.Texts.TimeSettingUnit_seconds});
                timeUnitPicker.SelectedValueChanged += settings_changed;
            }
            this.updateControls();
            // Set last because updateControls fills the controls, which can raise the change
            // handlers and clear Saved; setting it earlier would leave a freshly opened window
            // marked unsaved.
            this.Saved = true;
        }

        private void updateControls()
        {
            for (int i = 0; i < this.TimeSettings.Count; i++)
            {
                int amount;
                TimeSettingUnit unit;
                TimeSetting setting = this.TimeSettings[i];

                setting.GetTimeBase(out amount, out unit);

                TextBox textBox = (TextBox)this.tableLayoutPanel1.GetControlFromPosition(0, i + 1);
                textBox.Text = setting.Name;

                NumericUpDown numberPicker = (NumericUpDown)this.tableLayoutPanel1.GetControlFromPosition(1, i + 1);
                // Setting Value throws if amount lies below the picker's Minimum, which stays at
                // its default of zero.
                numberPicker.Value = amount;

                ComboBox timeUnitPicker = (ComboBox)this.tableLayoutPanel1.GetControlFromPosition(2, i + 1);
                timeUnitPicker.SelectedItem = timeUnitPicker.Items[(int)unit];
            }
        }

        private void saveValues()
        {
            for (int i = 0; i < this.TimeSettings.Count; i++)
            {
                TimeSetting setting = this.TimeSettings[i];

                TextBox name = (TextBox)this.tableLayoutPanel1.GetControlFromPosition(0, i + 1);
                NumericUpDown amount = (NumericUpDown)this.tableLayoutPanel1.GetControlFromPosition(1, i + 1);
                ComboBox timeUnit = (ComboBox)this.tableLayoutPanel1.GetControlFromPosition(2, i + 1);

                setting.Name = name.Text;
                // Value is a decimal, so it is rounded before the int cast; rounding away from
                // zero turns 2.5 into 3.
                setting.SetTimeBase((int)Math.Round(amount.Value, MidpointRounding.AwayFromZero), (TimeSettingUnit)timeUnit.SelectedIndex);
            }
            this.updateControls();
        }

        private void settings_changed(object sender, EventArgs e)
        {
            this.Saved = false;
        }

        /// <summary>
        /// Closing saves whatever the user has entered, so leaving the window keeps the edits just
        /// as the validate button does.
        /// </summary>
        private void FenreNo_TimeSettingsWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.saveValues();
        }

        private void validate_button_Click(object sender, EventArgs e)
        {
            this.saveValues();
        }
    }

}
