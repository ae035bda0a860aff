namespace CAD
{
    partial class ModelessForm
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.d_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d_model = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.d_addr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InsertTable = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.d_name,
            this.d_model,
            this.d_addr});
            this.dataGridView1.Location = new System.Drawing.Point(12, 12);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(440, 300);
            this.dataGridView1.TabIndex = 0;
            // 
            // d_name
            // 
            this.d_name.HeaderText = "设备名称";
            this.d_name.Name = "d_name";
            this.d_name.Width = 130;
            // 
            // d_model
            // 
            this.d_model.HeaderText = "型号";
            this.d_model.Name = "d_model";
            this.d_model.Width = 110;
            // 
            // d_addr
            // 
            this.d_addr.HeaderText = "地址";
            this.d_addr.Name = "d_addr";
            this.d_addr.Width = 150;
            // 
            // InsertTable
            // 
            this.InsertTable.Location = new System.Drawing.Point(377, 322);
            this.InsertTable.Name = "InsertTable";
            this.InsertTable.Size = new System.Drawing.Size(75, 23);
            this.InsertTable.TabIndex = 1;
            this.InsertTable.Text = "插入表格";
            this.InsertTable.UseVisualStyleBackColor = true;
            this.InsertTable.Click += new System.EventHandler(this.InsertTable_Click);
            // 
            // ModelessForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 357);
            this.Controls.Add(this.InsertTable);
            this.Controls.Add(this.dataGridView1);
            this.Name = "ModelessForm";
            this.Text = "用户分配表";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn d_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn d_model;
        private System.Windows.Forms.DataGridViewTextBoxColumn d_addr;
        private System.Windows.Forms.Button InsertTable;
    }
}
