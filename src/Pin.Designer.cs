namespace FenreNo
{
    partial class Pin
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Pin));
            this.pin_maskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.pin_button = new System.Windows.Forms.Button();
            this.pin_label = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // pin_maskedTextBox
            // 
            this.pin_maskedTextBox.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            resources.ApplyResources(this.pin_maskedTextBox, "pin_maskedTextBox");
            this.pin_maskedTextBox.Name = "pin_maskedTextBox";
            this.pin_maskedTextBox.ResetOnSpace = false;
            this.pin_maskedTextBox.Click += new System.EventHandler(this.pin_maskedTextBox_Click);
            this.pin_maskedTextBox.Enter += new System.EventHandler(this.pin_maskedTextBox_Click);
            // 
            // pin_button
            // 
            resources.ApplyResources(this.pin_button, "pin_button");
            this.pin_button.Name = "pin_button";
            this.pin_button.UseVisualStyleBackColor = true;
            this.pin_button.Click += new System.EventHandler(this.pin_button_Click);
            // 
            // pin_label
            // 
            resources.ApplyResources(this.pin_label, "pin_label");
            this.pin_label.Name = "pin_label";
            // 
            // Pin
            // 
            this.AcceptButton = this.pin_button;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pin_label);
            this.Controls.Add(this.pin_button);
            this.Controls.Add(this.pin_maskedTextBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Pin";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.MaskedTextBox pin_maskedTextBox;
        private System.Windows.Forms.Button pin_button;
        private System.Windows.Forms.Label pin_label;
    }
}
