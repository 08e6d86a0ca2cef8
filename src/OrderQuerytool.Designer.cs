namespace OrderQuerytool
{
    partial class OrderQuerytool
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.Customercodetext = new System.Windows.Forms.TextBox();
            this.SONumbertext = new System.Windows.Forms.TextBox();
            this.CustomerOrdertext = new System.Windows.Forms.TextBox();
            this.Query_tool = new System.Windows.Forms.Button();
            this.btnDisplayinformation = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnEditOption = new System.Windows.Forms.Button();
            this.btnWhiteBalance = new System.Windows.Forms.Button();
            this.btnUpload = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "客户代号";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(206, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "单据编号（SO）";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(436, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "客户订单号";
            // 
            // Customercodetext
            // 
            this.Customercodetext.Location = new System.Drawing.Point(71, 14);
            this.Customercodetext.Name = "Customercodetext";
            this.Customercodetext.Size = new System.Drawing.Size(113, 21);
            this.Customercodetext.TabIndex = 3;
            // 
            // SONumbertext
            // 
            this.SONumbertext.Location = new System.Drawing.Point(301, 14);
            this.SONumbertext.Name = "SONumbertext";
            this.SONumbertext.Size = new System.Drawing.Size(113, 21);
            this.SONumbertext.TabIndex = 4;
            // 
            // CustomerOrdertext
            // 
            this.CustomerOrdertext.Location = new System.Drawing.Point(507, 14);
            this.CustomerOrdertext.Name = "CustomerOrdertext";
            this.CustomerOrdertext.Size = new System.Drawing.Size(113, 21);
            this.CustomerOrdertext.TabIndex = 5;
            // 
            // Query_tool
            // 
            this.Query_tool.Location = new System.Drawing.Point(640, 12);
            this.Query_tool.Name = "Query_tool";
            this.Query_tool.Size = new System.Drawing.Size(82, 23);
            this.Query_tool.TabIndex = 6;
            this.Query_tool.Text = "查询";
            this.Query_tool.UseVisualStyleBackColor = true;
            this.Query_tool.Click += new System.EventHandler(this.Query_tool_Click);
            // 
            // btnDisplayinformation
            // 
            this.btnDisplayinformation.Location = new System.Drawing.Point(12, 412);
            this.btnDisplayinformation.Name = "btnDisplayinformation";
            this.btnDisplayinformation.Size = new System.Drawing.Size(82, 23);
            this.btnDisplayinformation.TabIndex = 7;
            this.btnDisplayinformation.Text = "订单信息";
            this.btnDisplayinformation.UseVisualStyleBackColor = true;
            this.btnDisplayinformation.Click += new System.EventHandler(this.btnDisplayinformation_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(100, 412);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(82, 23);
            this.btnEdit.TabIndex = 8;
            this.btnEdit.Text = "编辑";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnEditOption
            // 
            this.btnEditOption.Location = new System.Drawing.Point(188, 412);
            this.btnEditOption.Name = "btnEditOption";
            this.btnEditOption.Size = new System.Drawing.Size(82, 23);
            this.btnEditOption.TabIndex = 9;
            this.btnEditOption.Text = "编辑Option";
            this.btnEditOption.UseVisualStyleBackColor = true;
            this.btnEditOption.Click += new System.EventHandler(this.btnEditOption_Click);
            // 
            // btnWhiteBalance
            // 
            this.btnWhiteBalance.Location = new System.Drawing.Point(276, 412);
            this.btnWhiteBalance.Name = "btnWhiteBalance";
            this.btnWhiteBalance.Size = new System.Drawing.Size(82, 23);
            this.btnWhiteBalance.TabIndex = 10;
            this.btnWhiteBalance.Text = "白平衡";
            this.btnWhiteBalance.UseVisualStyleBackColor = true;
            this.btnWhiteBalance.Click += new System.EventHandler(this.btnWhiteBalance_Click);
            // 
            // btnUpload
            // 
            this.btnUpload.Location = new System.Drawing.Point(702, 412);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(82, 23);
            this.btnUpload.TabIndex = 11;
            this.btnUpload.Text = "升级";
            this.btnUpload.UseVisualStyleBackColor = true;
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(12, 45);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(772, 356);
            this.dataGridView1.TabIndex = 12;
            // 
            // OrderQuerytool
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(796, 447);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.btnUpload);
            this.Controls.Add(this.btnWhiteBalance);
            this.Controls.Add(this.btnEditOption);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnDisplayinformation);
            this.Controls.Add(this.Query_tool);
            this.Controls.Add(this.CustomerOrdertext);
            this.Controls.Add(this.SONumbertext);
            this.Controls.Add(this.Customercodetext);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "OrderQuerytool";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "订单查询";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox Customercodetext;
        private System.Windows.Forms.TextBox SONumbertext;
        private System.Windows.Forms.TextBox CustomerOrdertext;
        private System.Windows.Forms.Button Query_tool;
        private System.Windows.Forms.Button btnDisplayinformation;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnEditOption;
        private System.Windows.Forms.Button btnWhiteBalance;
        private System.Windows.Forms.Button btnUpload;
        private System.Windows.Forms.DataGridView dataGridView1;
    }
}
