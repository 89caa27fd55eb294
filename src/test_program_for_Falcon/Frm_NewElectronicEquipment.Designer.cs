namespace test_program_for_Falcon
{
    partial class Frm_NewElectronicEquipment
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_NewElectronicEquipment));
            this.OKbutton = new System.Windows.Forms.Button();
            this.Cancelbutton = new System.Windows.Forms.Button();
            this.EENamelabel = new System.Windows.Forms.Label();
            this.EENametextBox = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // OKbutton
            // 
            resources.ApplyResources(this.OKbutton, "OKbutton");
            this.OKbutton.Name = "OKbutton";
            this.OKbutton.UseVisualStyleBackColor = true;
            this.OKbutton.Click += new System.EventHandler(this.确定_button_Click);
            // 
            // Cancelbutton
            // 
            resources.ApplyResources(this.Cancelbutton, "Cancelbutton");
            this.Cancelbutton.Name = "Cancelbutton";
            this.Cancelbutton.UseVisualStyleBackColor = true;
            this.Cancelbutton.Click += new System.EventHandler(this.取消_button_Click);
            // 
            // EENamelabel
            // 
            this.EENamelabel.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.EENamelabel, "EENamelabel");
            this.EENamelabel.Name = "EENamelabel";
            // 
            // EENametextBox
            // 
            this.EENametextBox.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.EENametextBox, "EENametextBox");
            this.EENametextBox.Name = "EENametextBox";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.groupBox1.Controls.Add(this.OKbutton);
            this.groupBox1.Controls.Add(this.Cancelbutton);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // Frm_NewElectronicEquipment
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.EENamelabel);
            this.Controls.Add(this.EENametextBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_NewElectronicEquipment";
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button OKbutton;
        private System.Windows.Forms.Button Cancelbutton;
        private System.Windows.Forms.Label EENamelabel;
        private System.Windows.Forms.TextBox EENametextBox;
        private System.Windows.Forms.GroupBox groupBox1;
    }
}
