/*
 * A dialog that loads one row of the Order_management table, chosen by the ID string given to the
 * constructor, into text boxes and writes edited values back. On Load, edit_Load runs a
 * parameterized select and copies the customer fields and nine gain values (Medium, Warm and Cool
 * for red, green and blue) into the boxes. btnSavedata_Click fetches the same row into a DataSet,
 * overwrites its columns with the trimmed box text, and lets a SqlCommandBuilder generate the
 * update. It then calls Query_tool_Click on OrderQuerytool.Form.
 */
using Sql_Database;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace OrderQuerytool
{
    public class edit_WhiteBalance : Form
    {
        /// <summary>
        /// Set by the constructor, so it refers to the most recently constructed instance; each new
        /// dialog replaces it.
        /// </summary>
        public static edit_WhiteBalance Form;
        private Button btnSavedata;
        public TextBox Customercodetext;
        private Label label11;
        private TextBox CustomerOrdertext;
        private Label label2;
        private TextBox SONumbertext;
        private Label label1;
        private Label label14;
        private Label label13;
        private Label label12;
        private Label label3;
        private Label label10;
        private Label label9;
        private string SqlDataeditor = null;//定义传进来的sql语句
        private string Databasename = "Order-management"; //数据库连接名称
        /// <summary>
        /// Name of the DataSet table that the save handler fills and then updates.
        /// </summary>
        private string m_TableName = "Order_management";//数据表名称
        public TextBox CoolBlueGain;
        public TextBox WarmBlueGain;
        public TextBox MediumBlueGain;
        public TextBox CoolGreenGain;
        public TextBox WarmGreenGain;
        public TextBox MediumGreenGain;
        public TextBox CoolRedGain;
        public TextBox WarmRedGain;
        public TextBox MediumRedGain;
        private System.ComponentModel.IContainer components = null;

        public edit_WhiteBalance(string sql) //构造函数
        {
            InitializeComponent();

            SqlDataeditor = sql;
            Form = this;
            // Must follow InitializeComponent, which sets the title to "Edit WhiteBalance"; for
            // example, an ID of "15" gives the title "edit 15".
            this.Text = "edit " + SqlDataeditor;

        }

        private void EditSave_Click(object sender, EventArgs e) //编辑保存操作
        {

        }

        private void edit_Load(object sender, EventArgs e)
        {
            // 建立连接对象
            SqlConnection myconn = Database.CreateConnection(Databasename);
            // 打开SQL连接
            myconn.Open();
            SqlDataReader datareader;
            //创建检索DataReader以从数据库检索数据
            StringBuilder condition = new StringBuilder("select * from Order_management");
            //创建检索类型信息
            List<string> QueryCondition = new List<string>();
            //创建检索条件
            QueryCondition.Add(" ID = @ID");
            // The list holds exactly one entry here, so the query becomes "select * from
            // Order_management where  ID = @ID"; any further entries would be joined with " or ".
            if (QueryCondition.Count > 0)
            {
                string condistr = string.Join(" or ", QueryCondition.ToArray());
                condition.Append(" where " + condistr);
            }

            SqlDataAdapter m_sqldap;
            m_sqldap = new SqlDataAdapter(condition.ToString(), myconn);
            m_sqldap.SelectCommand.Parameters.AddWithValue("@ID", SqlDataeditor ?? string.Empty);
            datareader = m_sqldap.SelectCommand.ExecuteReader();
            // If no row matches, the boxes keep their designer defaults (for example 192 and 128);
            // if several rows match, the last one read wins.
            while (datareader.Read())
            {
                //获取有关的数据
                 Customercodetext.Text = datareader["Customercode"].ToString();
                SONumbertext.Text = datareader["SONumber"].ToString();
                CustomerOrdertext.Text = datareader["CustomerOrder"].ToString();
                MediumRedGain.Text = datareader["MediumRedGain"].ToString();
                MediumGreenGain.Text = datareader["MediumGreenGain"].ToString();
                MediumBlueGain.Text = datareader["MediumBlueGain"].ToString();
                WarmRedGain.Text = datareader["WarmRedGain"].ToString();
                WarmGreenGain.Text = datareader["WarmGreenGain"].ToString();
                WarmBlueGain.Text = datareader["WarmBlueGain"].ToString();
                CoolRedGain.Text = datareader["CoolRedGain"].ToString();
                CoolGreenGain.Text = datareader["CoolGreenGain"].ToString();
                CoolBlueGain.Text = datareader["CoolBlueGain"].ToString();
               

            }
            datareader.Close();
            myconn.Close();
        }

        private void btnSavedata_Click(object sender, EventArgs e)
        {
            //数据库连接
            // 建立连接对象
            SqlConnection myconn = Database.CreateConnection(Databasename);
            
            // If the connection cannot be opened, a message is shown and the handler returns
            // before the query and the refresh call.
            try
            {
                 myconn.Open();
            }
            catch(Exception) 
            {

                MessageBox.Show("网络不通！", "Error");
                return;
            }
            //数据库查找，并用DataSet进行储存
            string Sqlstr_update = "select * from Order_management where ID=@ID";
            SqlDataAdapter da = new SqlDataAdapter(Sqlstr_update, myconn);
            da.SelectCommand.Parameters.AddWithValue("@ID", SqlDataeditor ?? string.Empty);
            // The builder derives the UPDATE command from the select's result schema, which needs
            // a primary key or unique column on the table.
            SqlCommandBuilder builder = new SqlCommandBuilder(da);
            DataSet ds = new DataSet();
            //更改数据表格项并保存
            try
            {
                //填充DataSet
                da.Fill(ds, m_TableName);

                //更新各项内容
              
                ds.Tables[m_TableName].Rows[0]["Customercode"] = Customercodetext.Text.Trim();
                // Rows[0] throws when no row matched, and the catch below reports it; SONumber is
                // loaded but never written back.
                ds.Tables[m_TableName].Rows[0]["CustomerOrder"] = CustomerOrdertext.Text.Trim();
                ds.Tables[m_TableName].Rows[0]["MediumRedGain"] = MediumRedGain.Text.Trim();
                ds.Tables[m_TableName].Rows[0]["MediumGreenGain"] = MediumGreenGain.Text.Trim();
                ds.Tables[m_TableName].Rows[0]["MediumBlueGain"] = MediumBlueGain.Text.Trim();
                ds.Tables[m_TableName].Rows[0]["WarmRedGain"] = WarmRedGain.Text.Trim();
                ds.Tables[m_TableName].Rows[0]["WarmGreenGain"] = WarmGreenGain.Text.Trim();
                ds.Tables[m_TableName].Rows[0]["WarmBlueGain"] = WarmBlueGain.Text.Trim();
                ds.Tables[m_TableName].Rows[0]["CoolRedGain"] = CoolRedGain.Text.Trim();
                ds.Tables[m_TableName].Rows[0]["CoolGreenGain"] = CoolGreenGain.Text.Trim();
                ds.Tables[m_TableName].Rows[0]["CoolBlueGain"] = CoolBlueGain.Text.Trim();

                //使用DataSet 里的方法更新数据
                da.Update(ds, m_TableName);
                myconn.Close();
                 MessageBox.Show("修改成功！");

            }
            catch (Exception err)
            {
                // After a failed save the connection is closed and the error is shown, but control
                // still reaches the refresh call below.
                myconn.Close();
                MessageBox.Show(err.Message, "保存失败！");
            }

            // Runs after both a successful and a failed save, passing on this handler's sender and
            // event args.
            OrderQuerytool.Form.Query_tool_Click(sender, e);
          
        }
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose call, not from the
            // finalizer path.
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
            this.btnSavedata = new System.Windows.Forms.Button();
            this.Customercodetext = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.CustomerOrdertext = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.SONumbertext = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.CoolBlueGain = new System.Windows.Forms.TextBox();
            this.WarmBlueGain = new System.Windows.Forms.TextBox();
            this.MediumBlueGain = new System.Windows.Forms.TextBox();
            this.CoolGreenGain = new System.Windows.Forms.TextBox();
            this.WarmGreenGain = new System.Windows.Forms.TextBox();
            this.MediumGreenGain = new System.Windows.Forms.TextBox();
            this.CoolRedGain = new System.Windows.Forms.TextBox();
            this.WarmRedGain = new System.Windows.Forms.TextBox();
            this.MediumRedGain = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // btnSavedata
            // 
            this.btnSavedata.Location = new System.Drawing.Point(190, 233);
            this.btnSavedata.Name = "btnSavedata";
            this.btnSavedata.Size = new System.Drawing.Size(75, 23);
            this.btnSavedata.TabIndex = 102;
            this.btnSavedata.Text = "修改并保存";
            this.btnSavedata.UseVisualStyleBackColor = true;
            this.btnSavedata.Click += new System.EventHandler(this.btnSavedata_Click);
            // 
            // Customercodetext
            // 
            this.Customercodetext.Location = new System.Drawing.Point(121, 22);
            this.Customercodetext.Name = "Customercodetext";
            this.Customercodetext.ReadOnly = true;
            this.Customercodetext.Size = new System.Drawing.Size(113, 21);
            this.Customercodetext.TabIndex = 77;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(39, 26);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 97;
            this.label11.Text = "客户代号";
            // 
            // CustomerOrdertext
            // 
            this.CustomerOrdertext.Location = new System.Drawing.Point(122, 80);
            this.CustomerOrdertext.Name = "CustomerOrdertext";
            this.CustomerOrdertext.ReadOnly = true;
            this.CustomerOrdertext.Size = new System.Drawing.Size(120, 21);
            this.CustomerOrdertext.TabIndex = 79;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(27, 83);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 88;
            this.label2.Text = "客户订单号";
            // 
            // SONumbertext
            // 
            this.SONumbertext.Location = new System.Drawing.Point(121, 50);
            this.SONumbertext.Name = "SONumbertext";
            this.SONumbertext.ReadOnly = true;
            this.SONumbertext.Size = new System.Drawing.Size(113, 21);
            this.SONumbertext.TabIndex = 78;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(26, 53);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 12);
            this.label1.TabIndex = 87;
            this.label1.Text = "单据编号（SO）";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(230, 119);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(35, 12);
            this.label14.TabIndex = 144;
            this.label14.Text = "Cool ";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(167, 119);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(29, 12);
            this.label13.TabIndex = 143;
            this.label13.Text = "Warm";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(95, 119);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(47, 12);
            this.label12.TabIndex = 142;
            this.label12.Text = "Medium ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(26, 191);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 141;
            this.label3.Text = "blue Gain";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(26, 164);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 140;
            this.label10.Text = "Green Gain";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(26, 137);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 139;
            this.label9.Text = "Red Gain";
            // 
            // CoolBlueGain
            // 
            this.CoolBlueGain.Location = new System.Drawing.Point(227, 188);
            this.CoolBlueGain.Name = "CoolBlueGain";
            this.CoolBlueGain.Size = new System.Drawing.Size(38, 21);
            this.CoolBlueGain.TabIndex = 138;
            this.CoolBlueGain.Text = "192";
            // 
            // WarmBlueGain
            // 
            this.WarmBlueGain.Location = new System.Drawing.Point(161, 188);
            this.WarmBlueGain.Name = "WarmBlueGain";
            this.WarmBlueGain.Size = new System.Drawing.Size(38, 21);
            this.WarmBlueGain.TabIndex = 137;
            this.WarmBlueGain.Text = "128";
            // 
            // MediumBlueGain
            // 
            this.MediumBlueGain.Location = new System.Drawing.Point(97, 188);
            this.MediumBlueGain.Name = "MediumBlueGain";
            this.MediumBlueGain.Size = new System.Drawing.Size(38, 21);
            this.MediumBlueGain.TabIndex = 136;
            this.MediumBlueGain.Text = "192";
            // 
            // CoolGreenGain
            // 
            this.CoolGreenGain.Location = new System.Drawing.Point(227, 161);
            this.CoolGreenGain.Name = "CoolGreenGain";
            this.CoolGreenGain.Size = new System.Drawing.Size(38, 21);
            this.CoolGreenGain.TabIndex = 135;
            this.CoolGreenGain.Text = "172";
            // 
            // WarmGreenGain
            // 
            this.WarmGreenGain.Location = new System.Drawing.Point(161, 161);
            this.WarmGreenGain.Name = "WarmGreenGain";
            this.WarmGreenGain.Size = new System.Drawing.Size(38, 21);
            this.WarmGreenGain.TabIndex = 134;
            this.WarmGreenGain.Text = "160";
            // 
            // MediumGreenGain
            // 
            this.MediumGreenGain.Location = new System.Drawing.Point(97, 161);
            this.MediumGreenGain.Name = "MediumGreenGain";
            this.MediumGreenGain.Size = new System.Drawing.Size(38, 21);
            this.MediumGreenGain.TabIndex = 133;
            this.MediumGreenGain.Text = "192";
            // 
            // CoolRedGain
            // 
            this.CoolRedGain.Location = new System.Drawing.Point(227, 134);
            this.CoolRedGain.Name = "CoolRedGain";
            this.CoolRedGain.Size = new System.Drawing.Size(38, 21);
            this.CoolRedGain.TabIndex = 132;
            this.CoolRedGain.Text = "172";
            // 
            // WarmRedGain
            // 
            this.WarmRedGain.Location = new System.Drawing.Point(161, 134);
            this.WarmRedGain.Name = "WarmRedGain";
            this.WarmRedGain.Size = new System.Drawing.Size(38, 21);
            this.WarmRedGain.TabIndex = 131;
            this.WarmRedGain.Text = "192";
            // 
            // MediumRedGain
            // 
            this.MediumRedGain.Location = new System.Drawing.Point(97, 134);
            this.MediumRedGain.Name = "MediumRedGain";
            this.MediumRedGain.Size = new System.Drawing.Size(38, 21);
            this.MediumRedGain.TabIndex = 130;
            this.MediumRedGain.Text = "192";
            // 
            // edit_WhiteBalance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(303, 274);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.CoolBlueGain);
            this.Controls.Add(this.WarmBlueGain);
            this.Controls.Add(this.MediumBlueGain);
            this.Controls.Add(this.CoolGreenGain);
            this.Controls.Add(this.WarmGreenGain);
            this.Controls.Add(this.MediumGreenGain);
            this.Controls.Add(this.CoolRedGain);
            this.Controls.Add(this.WarmRedGain);
            this.Controls.Add(this.MediumRedGain);
            this.Controls.Add(this.btnSavedata);
            this.Controls.Add(this.Customercodetext);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.CustomerOrdertext);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.SONumbertext);
            this.Controls.Add(this.label1);
            this.Name = "edit_WhiteBalance";
            this.Text = "Edit WhiteBalance";
            this.Load += new System.EventHandler(this.edit_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


    }
}
