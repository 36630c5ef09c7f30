/*
 * Lets the user pick a file name and which optional parts to save, disabling checkboxes that the
 * Manager's state cannot fill. Browse fills the read-only name box, and only the Save button keeps
 * it, since any other close empties the name.
 */
using System;
using System.Windows.Forms;

namespace FenreNo
{
    public partial class Save : Form
    {
        public Save()
        {
            InitializeComponent();
            if (!Program.Manager.splash_used)
            {
                this.save_splash_checkBox.Enabled = false;
            }
            if(Program.Manager.styles_listView.SelectedItems.Count==0)
            {
                this.save_style_checkBox.Enabled = false;
            }
        }

        void browse_button_Click(object sender, EventArgs e)
        {
            // A cancelled dialog leaves the file name as it was.
            if (this.saveFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            this.filename_textBox.Text = this.saveFileDialog1.FileName;
            // The dialog's default extension may be added to a name that already ends in it, so
            // a.dpm72.dat can come back as a.dpm72.dpm72.dat and is cut back to a.dpm72.dat.
            if (this.filename_textBox.Text.Contains(".dpm72.dpm72.dat"))
            {
                this.filename_textBox.Text = this.filename_textBox.Text.Substring(0,this.filename_textBox.Text.IndexOf(".dpm72.dpm72.dat"))+".dpm72.dat";
            }
        }
        private bool file_selected = false;
        void save_button_Click(object sender, EventArgs e)
        {
            file_selected = true;
            this.Close();
        }

        void Save_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!file_selected)
            {
                this.filename_textBox.Text = "";
            }
        }
    }
}
