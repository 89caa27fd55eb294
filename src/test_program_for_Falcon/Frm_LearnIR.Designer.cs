namespace test_program_for_Falcon
{
    partial class Frm_LearnIR
    {
        private System.Windows.Forms.Label EENamelabel;
        private System.Windows.Forms.Label EENameValuelabel;
        private System.Windows.Forms.Label IRCodeNamelabel;
        private System.Windows.Forms.TextBox IRCodeNametextBox;
        private System.Windows.Forms.Label Numberlabel;
        private System.Windows.Forms.TextBox NumbertextBox;
        private System.Windows.Forms.Label Statelabel;
        private System.Windows.Forms.Button Learnbutton;
        private System.Windows.Forms.Button Testbutton;
        private System.Windows.Forms.Button Okbutton;
        private System.Windows.Forms.Button Cancelbutton;
        private System.Windows.Forms.GroupBox groupBox1;

        private System.ComponentModel.IContainer components = null;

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
            this.EENamelabel = new System.Windows.Forms.Label();
            this.EENameValuelabel = new System.Windows.Forms.Label();
            this.IRCodeNamelabel = new System.Windows.Forms.Label();
            this.IRCodeNametextBox = new System.Windows.Forms.TextBox();
            this.Numberlabel = new System.Windows.Forms.Label();
            this.NumbertextBox = new System.Windows.Forms.TextBox();
            this.Statelabel = new System.Windows.Forms.Label();
            this.Learnbutton = new System.Windows.Forms.Button();
            this.Testbutton = new System.Windows.Forms.Button();
            this.Okbutton = new System.Windows.Forms.Button();
            this.Cancelbutton = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // EENamelabel
            // 
            this.EENamelabel.Location = new System.Drawing.Point(12, 20);
            this.EENamelabel.Name = "EENamelabel";
            this.EENamelabel.Size = new System.Drawing.Size(110, 23);
            this.EENamelabel.TabIndex = 0;
            this.EENamelabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // EENameValuelabel
            // 
            this.EENameValuelabel.Location = new System.Drawing.Point(130, 20);
            this.EENameValuelabel.Name = "EENameValuelabel";
            this.EENameValuelabel.Size = new System.Drawing.Size(260, 23);
            this.EENameValuelabel.TabIndex = 1;
            this.EENameValuelabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // IRCodeNamelabel
            // 
            this.IRCodeNamelabel.Location = new System.Drawing.Point(12, 56);
            this.IRCodeNamelabel.Name = "IRCodeNamelabel";
            this.IRCodeNamelabel.Size = new System.Drawing.Size(110, 23);
            this.IRCodeNamelabel.TabIndex = 2;
            this.IRCodeNamelabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // IRCodeNametextBox
            // 
            this.IRCodeNametextBox.Location = new System.Drawing.Point(130, 56);
            this.IRCodeNametextBox.Name = "IRCodeNametextBox";
            this.IRCodeNametextBox.Size = new System.Drawing.Size(260, 23);
            this.IRCodeNametextBox.TabIndex = 3;
            this.IRCodeNametextBox.MaxLength = 255;
            // 
            // Numberlabel
            // 
            this.Numberlabel.Location = new System.Drawing.Point(12, 92);
            this.Numberlabel.Name = "Numberlabel";
            this.Numberlabel.Size = new System.Drawing.Size(110, 23);
            this.Numberlabel.TabIndex = 4;
            this.Numberlabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // NumbertextBox
            // 
            this.NumbertextBox.Location = new System.Drawing.Point(130, 92);
            this.NumbertextBox.Name = "NumbertextBox";
            this.NumbertextBox.Size = new System.Drawing.Size(100, 23);
            this.NumbertextBox.TabIndex = 5;
            // 
            // Statelabel
            // 
            this.Statelabel.Location = new System.Drawing.Point(130, 128);
            this.Statelabel.Name = "Statelabel";
            this.Statelabel.Size = new System.Drawing.Size(260, 23);
            this.Statelabel.TabIndex = 6;
            this.Statelabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Learnbutton
            // 
            this.Learnbutton.Location = new System.Drawing.Point(12, 15);
            this.Learnbutton.Name = "Learnbutton";
            this.Learnbutton.Size = new System.Drawing.Size(100, 41);
            this.Learnbutton.TabIndex = 7;
            this.Learnbutton.UseVisualStyleBackColor = true;
            this.Learnbutton.Click += new System.EventHandler(this.Learnbutton_Click);
            // 
            // Testbutton
            // 
            this.Testbutton.Location = new System.Drawing.Point(12, 15);
            this.Testbutton.Name = "Testbutton";
            this.Testbutton.Size = new System.Drawing.Size(100, 41);
            this.Testbutton.TabIndex = 8;
            this.Testbutton.UseVisualStyleBackColor = true;
            this.Testbutton.Click += new System.EventHandler(this.Testbutton_Click);
            // 
            // Okbutton
            // 
            this.Okbutton.Location = new System.Drawing.Point(130, 15);
            this.Okbutton.Name = "Okbutton";
            this.Okbutton.Size = new System.Drawing.Size(129, 41);
            this.Okbutton.TabIndex = 9;
            this.Okbutton.UseVisualStyleBackColor = true;
            this.Okbutton.Click += new System.EventHandler(this.Okbutton_Click);
            // 
            // Cancelbutton
            // 
            this.Cancelbutton.Location = new System.Drawing.Point(272, 15);
            this.Cancelbutton.Name = "Cancelbutton";
            this.Cancelbutton.Size = new System.Drawing.Size(129, 41);
            this.Cancelbutton.TabIndex = 10;
            this.Cancelbutton.UseVisualStyleBackColor = true;
            this.Cancelbutton.Click += new System.EventHandler(this.Cancelbutton_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.groupBox1.Controls.Add(this.Learnbutton);
            this.groupBox1.Controls.Add(this.Testbutton);
            this.groupBox1.Controls.Add(this.Okbutton);
            this.groupBox1.Controls.Add(this.Cancelbutton);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox1.Location = new System.Drawing.Point(0, 166);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(420, 62);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            // 
            // Frm_LearnIR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 228);
            this.Controls.Add(this.EENamelabel);
            this.Controls.Add(this.EENameValuelabel);
            this.Controls.Add(this.IRCodeNamelabel);
            this.Controls.Add(this.IRCodeNametextBox);
            this.Controls.Add(this.Numberlabel);
            this.Controls.Add(this.NumbertextBox);
            this.Controls.Add(this.Statelabel);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_LearnIR";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
