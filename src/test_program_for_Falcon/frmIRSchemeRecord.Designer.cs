namespace test_program_for_Falcon
{
    partial class FrmIRSchemeRecord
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
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.btn_OK = new System.Windows.Forms.Button();
            this.Column_Select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column_IRShemeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_IRID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_IRDevName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_MyIRID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_Select,
            this.Column_IRShemeID,
            this.Column_IRID,
            this.Column_IRDevName,
            this.Column_MyIRID});
            this.dataGridView1.Location = new System.Drawing.Point(57, 8);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(774, 263);
            this.dataGridView1.TabIndex = 0;
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(330, 281);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 29);
            this.btn_OK.TabIndex = 1;
            this.btn_OK.Text = "确定";
            this.btn_OK.UseVisualStyleBackColor = true;
            // 
            // Column_Select
            // 
            this.Column_Select.HeaderText = "选择";
            this.Column_Select.Name = "Column_Select";
            // 
            // Column_IRShemeID
            // 
            this.Column_IRShemeID.HeaderText = "红外方案编号";
            this.Column_IRShemeID.Name = "Column_IRShemeID";
            this.Column_IRShemeID.Visible = false;
            // 
            // Column_IRID
            // 
            this.Column_IRID.HeaderText = "红外学习码ID";
            this.Column_IRID.Name = "Column_IRID";
            this.Column_IRID.Width = 200;
            // 
            // Column_IRDevName
            // 
            this.Column_IRDevName.HeaderText = "红外编码名称";
            this.Column_IRDevName.Name = "Column_IRDevName";
            this.Column_IRDevName.Width = 300;
            // 
            // Column_MyIRID
            // 
            this.Column_MyIRID.HeaderText = "红外编号";
            this.Column_MyIRID.Name = "Column_MyIRID";
            // 
            // FrmIRSchemeRecord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(854, 313);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.dataGridView1);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "FrmIRSchemeRecord";
            this.Text = "FrmIRSchemeRecord";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column_Select;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_IRShemeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_IRID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_IRDevName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_MyIRID;
        private System.Windows.Forms.Button btn_OK;
    }
}
