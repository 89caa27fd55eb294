using test_program_for_Falcon.Service;

namespace test_program_for_Falcon
{
    partial class Frm_NewIRConfigDatabase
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_NewIRConfigDatabase));
            this.Cancelbutton = new System.Windows.Forms.Button();
            this.Okbutton = new System.Windows.Forms.Button();
            this.DatabaseName_textBox = new System.Windows.Forms.TextBox();
            this.DatabaseName_label = new System.Windows.Forms.Label();
            this.SetPassword_checkBox = new System.Windows.Forms.CheckBox();
            this.NewPassword_label = new System.Windows.Forms.Label();
            this.NewPasswordAgain__maskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.NewPassword_maskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.NewPasswordAgain_label = new System.Windows.Forms.Label();
            this.Path_button = new System.Windows.Forms.Button();
            this.Path_textBox = new System.Windows.Forms.TextBox();
            this.Path_label = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.FolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cancelbutton
            // 
            resources.ApplyResources(this.Cancelbutton, "Cancelbutton");
            this.Cancelbutton.Name = "Cancelbutton";
            this.Cancelbutton.UseVisualStyleBackColor = true;
            this.Cancelbutton.Click += new System.EventHandler(this.Cancelbutton_Click);
            // 
            // Okbutton
            // 
            resources.ApplyResources(this.Okbutton, "Okbutton");
            this.Okbutton.Name = "Okbutton";
            this.Okbutton.UseVisualStyleBackColor = true;
            this.Okbutton.Click += new System.EventHandler(this.Okbutton_Click);
            // 
            // DatabaseName_textBox
            // 
            resources.ApplyResources(this.DatabaseName_textBox, "DatabaseName_textBox");
            this.DatabaseName_textBox.Name = "DatabaseName_textBox";
            // 
            // DatabaseName_label
            // 
            resources.ApplyResources(this.DatabaseName_label, "DatabaseName_label");
            this.DatabaseName_label.Name = "DatabaseName_label";
            // 
            // SetPassword_checkBox
            // 
            resources.ApplyResources(this.SetPassword_checkBox, "SetPassword_checkBox");
            this.SetPassword_checkBox.Name = "SetPassword_checkBox";
            this.SetPassword_checkBox.UseVisualStyleBackColor = true;
            this.SetPassword_checkBox.CheckedChanged += new System.EventHandler(this.SetPassword_checkBox_CheckedChanged);
            // 
            // NewPassword_label
            // 
            resources.ApplyResources(this.NewPassword_label, "NewPassword_label");
            this.NewPassword_label.Name = "NewPassword_label";
            // 
            // NewPasswordAgain__maskedTextBox
            // 
            resources.ApplyResources(this.NewPasswordAgain__maskedTextBox, "NewPasswordAgain__maskedTextBox");
            this.NewPasswordAgain__maskedTextBox.Name = "NewPasswordAgain__maskedTextBox";
            this.NewPasswordAgain__maskedTextBox.UseSystemPasswordChar = true;
            // 
            // NewPassword_maskedTextBox
            // 
            resources.ApplyResources(this.NewPassword_maskedTextBox, "NewPassword_maskedTextBox");
            this.NewPassword_maskedTextBox.Name = "NewPassword_maskedTextBox";
            this.NewPassword_maskedTextBox.UseSystemPasswordChar = true;
            // 
            // NewPasswordAgain_label
            // 
            resources.ApplyResources(this.NewPasswordAgain_label, "NewPasswordAgain_label");
            this.NewPasswordAgain_label.Name = "NewPasswordAgain_label";
            // 
            // Path_button
            // 
            resources.ApplyResources(this.Path_button, "Path_button");
            this.Path_button.Name = "Path_button";
            this.Path_button.UseVisualStyleBackColor = true;
            this.Path_button.Click += new System.EventHandler(this.Path_button_Click);
            // 
            // Path_textBox
            // 
            resources.ApplyResources(this.Path_textBox, "Path_textBox");
            this.Path_textBox.Name = "Path_textBox";
            // 
            // Path_label
            // 
            resources.ApplyResources(this.Path_label, "Path_label");
            this.Path_label.Name = "Path_label";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.groupBox1.Controls.Add(this.Okbutton);
            this.groupBox1.Controls.Add(this.Cancelbutton);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // Frm_NewIRConfigDatabase
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.Path_label);
            this.Controls.Add(this.Path_button);
            this.Controls.Add(this.Path_textBox);
            this.Controls.Add(this.NewPassword_label);
            this.Controls.Add(this.NewPasswordAgain__maskedTextBox);
            this.Controls.Add(this.NewPassword_maskedTextBox);
            this.Controls.Add(this.SetPassword_checkBox);
            this.Controls.Add(this.NewPasswordAgain_label);
            this.Controls.Add(this.DatabaseName_label);
            this.Controls.Add(this.DatabaseName_textBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_NewIRConfigDatabase";
            this.Load += new System.EventHandler(this.NewIRConfigDatabaseForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button Cancelbutton;
        private System.Windows.Forms.Button Okbutton;
        private System.Windows.Forms.TextBox DatabaseName_textBox;
        private System.Windows.Forms.Label DatabaseName_label;
        public System.Windows.Forms.CheckBox SetPassword_checkBox;
        private System.Windows.Forms.Label NewPassword_label;
        private System.Windows.Forms.MaskedTextBox NewPasswordAgain__maskedTextBox;
        private System.Windows.Forms.MaskedTextBox NewPassword_maskedTextBox;
        private System.Windows.Forms.Label NewPasswordAgain_label;
        private System.Windows.Forms.Button Path_button;
        private System.Windows.Forms.TextBox Path_textBox;
        private System.Windows.Forms.Label Path_label;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;

        private System.Windows.Forms.FolderBrowserDialog FolderBrowserDialog;
    }
}
