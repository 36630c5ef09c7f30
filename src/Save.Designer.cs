using System;
using System.Windows.Forms;

namespace FenreNo
{
    public partial class Save : Form
    {
        private System.ComponentModel.IContainer components = null;
        private SaveFileDialog saveFileDialog1;
        private Label filename_caption;
        internal TextBox filename_textBox;
        internal CheckBox save_splash_checkBox;
        private Button save_button;
        internal CheckBox save_style_checkBox;
        private Button browse_button;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Save));
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.filename_caption = new System.Windows.Forms.Label();
            this.filename_textBox = new System.Windows.Forms.TextBox();
            this.save_splash_checkBox = new System.Windows.Forms.CheckBox();
            this.save_style_checkBox = new System.Windows.Forms.CheckBox();
            this.save_button = new System.Windows.Forms.Button();
            this.browse_button = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "dpm72.dat";
            this.saveFileDialog1.FileName = "mySettings.dpm72.dat";
            resources.ApplyResources(this.saveFileDialog1, "saveFileDialog1");
            // 
            // filename_caption
            // 
            resources.ApplyResources(this.filename_caption, "filename_caption");
            this.filename_caption.Name = "filename_caption";
            // 
            // filename_textBox
            // 
            resources.ApplyResources(this.filename_textBox, "filename_textBox");
            this.filename_textBox.Name = "filename_textBox";
            this.filename_textBox.ReadOnly = true;
            // 
            // save_splash_checkBox
            // 
            resources.ApplyResources(this.save_splash_checkBox, "save_splash_checkBox");
            this.save_splash_checkBox.Name = "save_splash_checkBox";
            this.save_splash_checkBox.UseVisualStyleBackColor = true;
            // 
            // save_style_checkBox
            // 
            resources.ApplyResources(this.save_style_checkBox, "save_style_checkBox");
            this.save_style_checkBox.Name = "save_style_checkBox";
            this.save_style_checkBox.UseVisualStyleBackColor = true;
            // 
            // save_button
            // 
            resources.ApplyResources(this.save_button, "save_button");
            this.save_button.Name = "save_button";
            this.save_button.UseVisualStyleBackColor = true;
            this.save_button.Click += new System.EventHandler(this.save_button_Click);
            // 
            // browse_button
            // 
            resources.ApplyResources(this.browse_button, "browse_button");
            this.browse_button.Name = "browse_button";
            this.browse_button.UseVisualStyleBackColor = true;
            this.browse_button.Click += new System.EventHandler(this.browse_button_Click);
            // 
            // Save
            // 
            this.AcceptButton = this.save_button;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.browse_button);
            this.Controls.Add(this.save_button);
            this.Controls.Add(this.save_style_checkBox);
            this.Controls.Add(this.save_splash_checkBox);
            this.Controls.Add(this.filename_caption);
            this.Controls.Add(this.filename_textBox);
            this.MaximizeBox = false;
            this.Name = "Save";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Save_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
