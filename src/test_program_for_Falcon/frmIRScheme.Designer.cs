namespace test_program_for_Falcon
{
    partial class FrmIRScheme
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
            this.dgv_IRScheme = new System.Windows.Forms.DataGridView();
            this.Column_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Mod = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Column_Delete = new System.Windows.Forms.DataGridViewButtonColumn();
            this.btn_Add = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_IRScheme)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv_IRScheme
            // 
            this.dgv_IRScheme.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgv_IRScheme.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv_IRScheme.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_IRScheme.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_ID,
            this.Column_Name,
            this.Column_Mod,
            this.Column_Delete});
            this.dgv_IRScheme.Location = new System.Drawing.Point(55, 51);
            this.dgv_IRScheme.Name = "dgv_IRScheme";
            this.dgv_IRScheme.RowHeadersVisible = false;
            this.dgv_IRScheme.RowTemplate.Height = 23;
            this.dgv_IRScheme.Size = new System.Drawing.Size(816, 283);
            this.dgv_IRScheme.TabIndex = 0;
            // 
            // Column_ID
            // 
            this.Column_ID.HeaderText = "ID";
            this.Column_ID.Name = "Column_ID";
            // 
            // Column_Name
            // 
            this.Column_Name.HeaderText = "名称";
            this.Column_Name.Name = "Column_Name";
            this.Column_Name.Width = 300;
            // 
            // Column_Mod
            // 
            this.Column_Mod.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Column_Mod.HeaderText = "修改";
            this.Column_Mod.Name = "Column_Mod";
            this.Column_Mod.Width = 150;
            // 
            // Column_Delete
            // 
            this.Column_Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Column_Delete.HeaderText = "删除";
            this.Column_Delete.Name = "Column_Delete";
            this.Column_Delete.Width = 150;
            // 
            // btn_Add
            // 
            this.btn_Add.Location = new System.Drawing.Point(14, 14);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Size = new System.Drawing.Size(87, 31);
            this.btn_Add.TabIndex = 1;
            this.btn_Add.Text = "添加";
            this.btn_Add.UseVisualStyleBackColor = true;
            // 
            // FrmIRScheme
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(885, 346);
            this.Controls.Add(this.btn_Add);
            this.Controls.Add(this.dgv_IRScheme);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "FrmIRScheme";
            this.Text = "FrmIRScheme";
            ((System.ComponentModel.ISupportInitialize)(this.dgv_IRScheme)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.DataGridView dgv_IRScheme;
        private System.Windows.Forms.Button btn_Add;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Name;
        private System.Windows.Forms.DataGridViewButtonColumn Column_Mod;
        private System.Windows.Forms.DataGridViewButtonColumn Column_Delete;
    }
}
