/*
 * Dialog that takes a hexadecimal value typed into its text box and blocks any other keystroke; it
 * closes when its button is clicked or Enter is pressed, since that button is the accept button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Linq;

namespace FenreNo
{
	public class HexValue : Form
	{
		public const string HexLetters = "0123456789abcdefABCDEF\b"; // valid hex characters

		private IContainer components;
		private Button pin_button;
		internal Label value_label;
		public TextBox textBox;

		public HexValue()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(HexValue));
			this.pin_button = new Button();
			this.value_label = new Label();
			this.textBox = new TextBox();
			this.SuspendLayout();
			// 
			// pin_button
			// 
			resources.ApplyResources(this.pin_button, "pin_button");
			this.pin_button.Name = "pin_button";
			this.pin_button.UseVisualStyleBackColor = true;
			this.pin_button.Click += new EventHandler(this.hex_value_button_Click);
			// 
			// value_label
			// 
			resources.ApplyResources(this.value_label, "value_label");
			this.value_label.Name = "value_label";
			// 
			// textBox
			// 
			resources.ApplyResources(this.textBox, "textBox");
			this.textBox.Name = "textBox";
			this.textBox.KeyPress += new KeyPressEventHandler(this.textBox_KeyPress);
			// 
			// HexValue
			// 
			this.AcceptButton = this.pin_button;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.textBox);
			this.Controls.Add(this.value_label);
			this.Controls.Add(this.pin_button);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "HexValue";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#region Form Event Handlers

		void hex_value_button_Click(object sender, EventArgs e)
		{
			Close();
		}
		
		#endregion

		public static bool IsValid(char c)
		{
			// Backspace is listed in HexLetters but would pass anyway as a control character; for
			// example 'F' passes and 'g' fails.
			return HexLetters.Contains(c) || Char.IsControl(c);
		}

		private void textBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!HexValue.IsValid(e.KeyChar))
				e.Handled = true;
		}
	}
}
