namespace test_program_for_Falcon
{
    partial class Frm_NewOutputIRCodeDatabase

    {
        private System.Windows.Forms.Button Okbutton;
        private System.Windows.Forms.Button Cancelbutton;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbl_path;
        private System.Windows.Forms.Button Path_button;
        private System.Windows.Forms.TextBox txtPath;
        private System.Windows.Forms.Label Path_label;
        private System.Windows.Forms.Label NewPassword_label;
        private System.Windows.Forms.MaskedTextBox NewPasswordAgain__maskedTextBox;
        private System.Windows.Forms.MaskedTextBox NewPassword_maskedTextBox;
        public System.Windows.Forms.CheckBox SetPassword_checkBox;
        private System.Windows.Forms.Label NewPasswordAgain_label;
        private System.Windows.Forms.Label lbl_fileName;
        private System.Windows.Forms.TextBox DatabaseName_textBox;

        private System.Windows.Forms.FolderBrowserDialog FolderBrowserDialog;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel1;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.Okbutton = new System.Windows.Forms.Button();
            this.Cancelbutton = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.lbl_path = new System.Windows.Forms.Label();
            this.Path_button = new System.Windows.Forms.Button();
            this.txtPath = new System.Windows.Forms.TextBox();
            this.Path_label = new System.Windows.Forms.Label();
            this.NewPassword_label = new System.Windows.Forms.Label();
            this.NewPasswordAgain__maskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.NewPassword_maskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.SetPassword_checkBox = new System.Windows.Forms.CheckBox();
            this.NewPasswordAgain_label = new System.Windows.Forms.Label();
            this.lbl_fileName = new System.Windows.Forms.Label();
            this.DatabaseName_textBox = new System.Windows.Forms.TextBox();
            this.FolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Okbutton
            // 
            this.Okbutton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Okbutton.Location = new System.Drawing.Point(527, 15);
            this.Okbutton.Name = "Okbutton";
            this.Okbutton.Size = new System.Drawing.Size(129, 41);
            this.Okbutton.TabIndex = 10;
            this.Okbutton.Text = "确定";
            this.Okbutton.UseVisualStyleBackColor = true;
            this.Okbutton.Click += new System.EventHandler(this.Okbutton_Click);
            // 
            // Cancelbutton
            // 
            this.Cancelbutton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Cancelbutton.Location = new System.Drawing.Point(669, 15);
            this.Cancelbutton.Name = "Cancelbutton";
            this.Cancelbutton.Size = new System.Drawing.Size(129, 41);
            this.Cancelbutton.TabIndex = 11;
            this.Cancelbutton.Text = "取消";
            this.Cancelbutton.UseVisualStyleBackColor = true;
            this.Cancelbutton.Click += new System.EventHandler(this.Cancelbutton_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(675, 27);
            this.label2.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 14);
            this.label2.TabIndex = 35;
            this.label2.Text = ".IRCode";
            // 
            // lbl_path
            // 
            this.lbl_path.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_path.Location = new System.Drawing.Point(70, 82);
            this.lbl_path.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_path.Name = "lbl_path";
            this.lbl_path.Size = new System.Drawing.Size(171, 23);
            this.lbl_path.TabIndex = 34;
            this.lbl_path.Text = "路径:";
            this.lbl_path.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Path_button
            // 
            this.Path_button.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Path_button.Location = new System.Drawing.Point(677, 76);
            this.Path_button.Margin = new System.Windows.Forms.Padding(5);
            this.Path_button.Name = "Path_button";
            this.Path_button.Size = new System.Drawing.Size(54, 28);
            this.Path_button.TabIndex = 33;
            this.Path_button.Text = "...";
            this.Path_button.UseVisualStyleBackColor = true;
            this.Path_button.Click += new System.EventHandler(this.Path_button_Click);
            // 
            // txtPath
            // 
            this.txtPath.Location = new System.Drawing.Point(268, 79);
            this.txtPath.Margin = new System.Windows.Forms.Padding(5);
            this.txtPath.Name = "txtPath";
            this.txtPath.Size = new System.Drawing.Size(399, 23);
            this.txtPath.TabIndex = 32;
            // 
            // Path_label
            // 
            this.Path_label.AutoSize = true;
            this.Path_label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Path_label.Location = new System.Drawing.Point(-155, 79);
            this.Path_label.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.Path_label.Name = "Path_label";
            this.Path_label.Size = new System.Drawing.Size(35, 14);
            this.Path_label.TabIndex = 31;
            this.Path_label.Text = "路径";
            // 
            // NewPassword_label
            // 
            this.NewPassword_label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.NewPassword_label.Location = new System.Drawing.Point(60, 14);
            this.NewPassword_label.Name = "NewPassword_label";
            this.NewPassword_label.Size = new System.Drawing.Size(171, 23);
            this.NewPassword_label.TabIndex = 25;
            this.NewPassword_label.Text = "密码    :";
            this.NewPassword_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // NewPasswordAgain__maskedTextBox
            // 
            this.NewPasswordAgain__maskedTextBox.Location = new System.Drawing.Point(258, 55);
            this.NewPasswordAgain__maskedTextBox.Name = "NewPasswordAgain__maskedTextBox";
            this.NewPasswordAgain__maskedTextBox.Size = new System.Drawing.Size(206, 23);
            this.NewPasswordAgain__maskedTextBox.TabIndex = 26;
            this.NewPasswordAgain__maskedTextBox.UseSystemPasswordChar = true;
            // 
            // NewPassword_maskedTextBox
            // 
            this.NewPassword_maskedTextBox.Location = new System.Drawing.Point(258, 11);
            this.NewPassword_maskedTextBox.Name = "NewPassword_maskedTextBox";
            this.NewPassword_maskedTextBox.Size = new System.Drawing.Size(206, 23);
            this.NewPassword_maskedTextBox.TabIndex = 24;
            this.NewPassword_maskedTextBox.UseSystemPasswordChar = true;
            // 
            // SetPassword_checkBox
            // 
            this.SetPassword_checkBox.AutoSize = true;
            this.SetPassword_checkBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SetPassword_checkBox.Location = new System.Drawing.Point(268, 135);
            this.SetPassword_checkBox.Name = "SetPassword_checkBox";
            this.SetPassword_checkBox.Size = new System.Drawing.Size(138, 18);
            this.SetPassword_checkBox.TabIndex = 30;
            this.SetPassword_checkBox.Text = "设置密码（推荐）";
            this.SetPassword_checkBox.UseVisualStyleBackColor = true;
            this.SetPassword_checkBox.Visible = false;
            this.SetPassword_checkBox.CheckedChanged += new System.EventHandler(this.SetPassword_checkBox_CheckedChanged_1);
            // 
            // NewPasswordAgain_label
            // 
            this.NewPasswordAgain_label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.NewPasswordAgain_label.Location = new System.Drawing.Point(60, 58);
            this.NewPasswordAgain_label.Name = "NewPasswordAgain_label";
            this.NewPasswordAgain_label.Size = new System.Drawing.Size(171, 23);
            this.NewPasswordAgain_label.TabIndex = 27;
            this.NewPasswordAgain_label.Text = "密码确认:";
            this.NewPasswordAgain_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_fileName
            // 
            this.lbl_fileName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_fileName.Location = new System.Drawing.Point(70, 22);
            this.lbl_fileName.Name = "lbl_fileName";
            this.lbl_fileName.Size = new System.Drawing.Size(171, 23);
            this.lbl_fileName.TabIndex = 29;
            this.lbl_fileName.Text = "文件名:";
            this.lbl_fileName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DatabaseName_textBox
            // 
            this.DatabaseName_textBox.Location = new System.Drawing.Point(268, 22);
            this.DatabaseName_textBox.MaxLength = 255;
            this.DatabaseName_textBox.Name = "DatabaseName_textBox";
            this.DatabaseName_textBox.Size = new System.Drawing.Size(398, 23);
            this.DatabaseName_textBox.TabIndex = 28;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.groupBox1.Controls.Add(this.Okbutton);
            this.groupBox1.Controls.Add(this.Cancelbutton);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox1.Location = new System.Drawing.Point(0, 300);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(814, 62);
            this.groupBox1.TabIndex = 36;
            this.groupBox1.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.NewPasswordAgain__maskedTextBox);
            this.panel1.Controls.Add(this.NewPasswordAgain_label);
            this.panel1.Controls.Add(this.NewPassword_maskedTextBox);
            this.panel1.Controls.Add(this.NewPassword_label);
            this.panel1.Location = new System.Drawing.Point(8, 168);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(763, 100);
            this.panel1.TabIndex = 37;
            this.panel1.Visible = false;
            // 
            // Frm_NewOutputIRCodeDatabase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(814, 362);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lbl_path);
            this.Controls.Add(this.Path_button);
            this.Controls.Add(this.txtPath);
            this.Controls.Add(this.Path_label);
            this.Controls.Add(this.SetPassword_checkBox);
            this.Controls.Add(this.lbl_fileName);
            this.Controls.Add(this.DatabaseName_textBox);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_NewOutputIRCodeDatabase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "导出红外学习码";
            this.groupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
