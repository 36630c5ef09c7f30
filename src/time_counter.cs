/*
 * Builds a fixed-size modal dialog that lists one check box per label, each ticked from the
 * matching entry of checks, in a scrolling top-down panel above an OK button that closes it with
 * DialogResult.OK.
 */
using System.Windows.Forms;

namespace FenreNo
{
    /// <summary>
    /// Lets the user tick which thresholds drive a counter: one check box per label, in the
    /// order given, and nothing else inside flowLayoutPanel1.
    /// </summary>
    public class time_counter : Form
    {
        internal FlowLayoutPanel flowLayoutPanel1;

        /// <summary>
        /// checks must be at least as long as labels, or checks[i] throws IndexOutOfRangeException;
        /// extra entries are ignored. Because the panel holds only the check boxes, their order in
        /// its Controls is the order of labels.
        /// </summary>
        public time_counter(string[] labels, bool[] checks, string caption)
        {
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.flowLayoutPanel1.Dock = DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = FlowDirection.TopDown;
            this.flowLayoutPanel1.AutoScroll = true;
            for (int i = 0; i < labels.Length; i++)
            {
                CheckBox cb = new CheckBox();
                cb.Text = labels[i];
                cb.Checked = checks[i];
                cb.AutoSize = true;
                this.flowLayoutPanel1.Controls.Add(cb);
            }
            Button ok_button = new Button();
            ok_button.Text = "OK";
            ok_button.Dock = DockStyle.Bottom;
            ok_button.DialogResult = DialogResult.OK;
            // The Fill panel is added before the bottom-docked button. Docking lays out the later
            // control first, so the button takes the bottom strip and the panel fills what is
            // left. In the other order, the panel would cover the button.
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(ok_button);
            this.AcceptButton = ok_button;
            this.Text = caption;
            this.ClientSize = new System.Drawing.Size(320, 480);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
