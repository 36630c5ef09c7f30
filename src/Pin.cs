/*
 * Dialog whose button, also its accept button, only closes it.
 */
using System;
using System.Windows.Forms;

namespace FenreNo
{
    public partial class Pin : Form
    {
        public Pin()
        {
            InitializeComponent();
        }

        private void pin_button_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void pin_maskedTextBox_Click(object sender, EventArgs e)
        {
            // Caret at zero so overwrite typing starts from the first mask slot.
            pin_maskedTextBox.SelectionStart = 0;
        }
    }
}
