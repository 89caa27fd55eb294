namespace test_program_for_Falcon
{
    partial class Frm_IREEChoose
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_IREEChoose));
            this.Okbutton = new System.Windows.Forms.Button();
            this.Cancelbutton = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.Messagelabel1 = new System.Windows.Forms.Label();
            this.Messagelabel2 = new System.Windows.Forms.Label();
            this.MergercheckBox = new System.Windows.Forms.CheckBox();
            this.RenamecheckBox = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.AlwayscheckBox = new System.Windows.Forms.CheckBox();
            this.EENametextBox = new System.Windows.Forms.TextBox();
            this.EENamelabel = new System.Windows.Forms.Label();
            this.SkipcheckBox = new System.Windows.Forms.CheckBox();
            this.AutomaticRenamecheckBox = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Okbutton
            // 
            resources.ApplyResources(this.Okbutton, "Okbutton");
            this.Okbutton.Name = "Okbutton";
            this.Okbutton.UseVisualStyleBackColor = true;
            this.Okbutton.Click += new System.EventHandler(this.Okbutton_Click);
            // 
            // Cancelbutton
            // 
            resources.ApplyResources(this.Cancelbutton, "Cancelbutton");
            this.Cancelbutton.Name = "Cancelbutton";
            this.Cancelbutton.UseVisualStyleBackColor = true;
            this.Cancelbutton.Click += new System.EventHandler(this.Cancelbutton_Click);
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // Messagelabel1
            // 
            resources.ApplyResources(this.Messagelabel1, "Messagelabel1");
            this.Messagelabel1.Name = "Messagelabel1";
            // 
            // Messagelabel2
            // 
            resources.ApplyResources(this.Messagelabel2, "Messagelabel2");
            this.Messagelabel2.Name = "Messagelabel2";
            // 
            // MergercheckBox
            // 
            this.MergercheckBox.AutoCheck = false;
            resources.ApplyResources(this.MergercheckBox, "MergercheckBox");
            this.MergercheckBox.Checked = true;
            this.MergercheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.MergercheckBox.Name = "MergercheckBox";
            this.MergercheckBox.UseVisualStyleBackColor = true;
            // 
            // RenamecheckBox
            // 
            this.RenamecheckBox.AutoCheck = false;
            resources.ApplyResources(this.RenamecheckBox, "RenamecheckBox");
            this.RenamecheckBox.Name = "RenamecheckBox";
            this.RenamecheckBox.UseVisualStyleBackColor = true;
            this.RenamecheckBox.CheckedChanged += new System.EventHandler(this.RenamecheckBox_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.groupBox1.Controls.Add(this.AlwayscheckBox);
            this.groupBox1.Controls.Add(this.Okbutton);
            this.groupBox1.Controls.Add(this.Cancelbutton);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // AlwayscheckBox
            // 
            resources.ApplyResources(this.AlwayscheckBox, "AlwayscheckBox");
            this.AlwayscheckBox.Name = "AlwayscheckBox";
            this.AlwayscheckBox.UseVisualStyleBackColor = true;
            // 
            // EENametextBox
            // 
            resources.ApplyResources(this.EENametextBox, "EENametextBox");
            this.EENametextBox.Name = "EENametextBox";
            this.EENametextBox.ReadOnly = true;
            // 
            // EENamelabel
            // 
            resources.ApplyResources(this.EENamelabel, "EENamelabel");
            this.EENamelabel.Name = "EENamelabel";
            // 
            // SkipcheckBox
            // 
            this.SkipcheckBox.AutoCheck = false;
            resources.ApplyResources(this.SkipcheckBox, "SkipcheckBox");
            this.SkipcheckBox.Name = "SkipcheckBox";
            this.SkipcheckBox.UseVisualStyleBackColor = true;
            // 
            // AutomaticRenamecheckBox
            // 
            resources.ApplyResources(this.AutomaticRenamecheckBox, "AutomaticRenamecheckBox");
            this.AutomaticRenamecheckBox.Checked = true;
            this.AutomaticRenamecheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AutomaticRenamecheckBox.Name = "AutomaticRenamecheckBox";
            this.AutomaticRenamecheckBox.UseVisualStyleBackColor = true;
            this.AutomaticRenamecheckBox.CheckedChanged += new System.EventHandler(this.AutomaticRenamecheckBox_CheckedChanged);
            // 
            // Frm_IREEChoose
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.AutomaticRenamecheckBox);
            this.Controls.Add(this.SkipcheckBox);
            this.Controls.Add(this.EENamelabel);
            this.Controls.Add(this.EENametextBox);
            this.Controls.Add(this.RenamecheckBox);
            this.Controls.Add(this.MergercheckBox);
            this.Controls.Add(this.Messagelabel2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.Messagelabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_IREEChoose";
            this.Load += new System.EventHandler(this.IRChooseForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public string SelectStr = "Merger";
        public bool IsOk = false;
        public string EEName = string.Empty;
        public bool AlwaysChoose=false;
        private System.Windows.Forms.Button Okbutton;
        private System.Windows.Forms.Button Cancelbutton;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label Messagelabel1;
       
        private System.Windows.Forms.Label Messagelabel2;
        private System.Windows.Forms.CheckBox MergercheckBox;
        private System.Windows.Forms.CheckBox RenamecheckBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox EENametextBox;
        private System.Windows.Forms.Label EENamelabel;
        private System.Windows.Forms.CheckBox SkipcheckBox;
        private System.Windows.Forms.CheckBox AutomaticRenamecheckBox;
        private System.Windows.Forms.CheckBox AlwayscheckBox;
        private string MessageStr = string.Empty;
        private string Rename = string.Empty;
        private string Lang_test = string.Empty;
    }
}
