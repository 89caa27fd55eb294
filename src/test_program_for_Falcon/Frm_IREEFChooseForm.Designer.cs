namespace test_program_for_Falcon
{
    partial class Frm_IREEFChooseForm
    {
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
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_IREEFChooseForm));
            this.Okbutton = new System.Windows.Forms.Button();
            this.Cancelbutton = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.Messagelabel1 = new System.Windows.Forms.Label();
            this.Messagelabel2 = new System.Windows.Forms.Label();
            this.CompletelyReplacecheckBox = new System.Windows.Forms.CheckBox();
            this.RenamecheckBox = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.AlwayscheckBox = new System.Windows.Forms.CheckBox();
            this.eeFunctiontextBox = new System.Windows.Forms.TextBox();
            this.Renamelabel = new System.Windows.Forms.Label();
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
            // CompletelyReplacecheckBox
            // 
            this.CompletelyReplacecheckBox.AutoCheck = false;
            resources.ApplyResources(this.CompletelyReplacecheckBox, "CompletelyReplacecheckBox");
            this.CompletelyReplacecheckBox.Checked = true;
            this.CompletelyReplacecheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CompletelyReplacecheckBox.Name = "CompletelyReplacecheckBox";
            this.CompletelyReplacecheckBox.UseVisualStyleBackColor = true;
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
            // eeFunctiontextBox
            // 
            resources.ApplyResources(this.eeFunctiontextBox, "eeFunctiontextBox");
            this.eeFunctiontextBox.Name = "eeFunctiontextBox";
            this.eeFunctiontextBox.ReadOnly = true;
            // 
            // Renamelabel
            // 
            resources.ApplyResources(this.Renamelabel, "Renamelabel");
            this.Renamelabel.Name = "Renamelabel";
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
            // Frm_IREEFChooseForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.AutomaticRenamecheckBox);
            this.Controls.Add(this.SkipcheckBox);
            this.Controls.Add(this.Renamelabel);
            this.Controls.Add(this.eeFunctiontextBox);
            this.Controls.Add(this.RenamecheckBox);
            this.Controls.Add(this.CompletelyReplacecheckBox);
            this.Controls.Add(this.Messagelabel2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.Messagelabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_IREEFChooseForm";
            this.Load += new System.EventHandler(this.IRChooseForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
