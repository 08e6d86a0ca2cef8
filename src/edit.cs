/*
 * A WinForms dialog that loads one row of the Order_management table by its ID, shows its columns
 * in text boxes, combo boxes and date pickers, and writes the edited values back to that row. The
 * constructor stores the ID string, which load and save both read as the @ID parameter. On Load,
 * edit_Load queries the row, fills the controls and then calls
 * OrderQuerytool.Form.InI_Readonly_Option("edit"). Saving fills a DataSet with the same row,
 * overwrites its columns from the controls, lets SqlCommandBuilder generate the UPDATE, and then
 * calls OrderQuerytool.Form.Query_tool_Click.
 */
using OrderQuerytool;
using Sql_Database;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace OrderQuerytool
{
    public class edit : System.Windows.Forms.Form
    {
        /// <summary>
        /// Points at the most recently constructed instance; each new edit overwrites it.
        /// </summary>
        public static edit Form;
        /// <summary>
        /// ID value of the row being edited; a null value is sent to the database as an empty
        /// string.
        /// </summary>
        private string SqlDataeditor = null;
        private string Databasename = "Order-management";
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run before anything touches the controls; the title shows the
        /// ID, e.g. "edit 42".
        /// </summary>
        public edit(string sql)
        {
            InitializeComponent();
            SqlDataeditor=sql;
            Form = this;
            this.Text = "edit " + SqlDataeditor;
        }

        private void EditSave_Click(object sender, EventArgs e)
        {
         
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

       


        /// <summary>
        /// Creates and positions every control, wires btnSavedata to btnSavedata_Click and the
        /// form's Load event to edit_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnSavedata = new System.Windows.Forms.Button();
            this.Model_Name = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.engineer = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.Orderregiontext = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.Ownertext = new System.Windows.Forms.ComboBox();
            this.Customercodetext = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.Orderquantitytext = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.Producttypetext = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.ProductPNtext = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.CustomerOrdertext = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.SONumbertext = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.Deliverydate = new System.Windows.Forms.DateTimePicker();
            this.Othertext = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.SWtext = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.LGEtext = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnSavedata
            // 
            this.btnSavedata.Location = new System.Drawing.Point(588, 205);
            this.btnSavedata.Name = "btnSavedata";
            this.btnSavedata.Size = new System.Drawing.Size(75, 23);
            this.btnSavedata.TabIndex = 102;
            this.btnSavedata.Text = "修改并保存";
            this.btnSavedata.UseVisualStyleBackColor = true;
            this.btnSavedata.Click += new System.EventHandler(this.btnSavedata_Click);
            // 
            // Model_Name
            // 
            this.Model_Name.Location = new System.Drawing.Point(107, 100);
            this.Model_Name.Name = "Model_Name";
            this.Model_Name.Size = new System.Drawing.Size(113, 21);
            this.Model_Name.TabIndex = 121;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(27, 104);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(41, 12);
            this.label15.TabIndex = 122;
            this.label15.Text = "机型名";
            // 
            // engineer
            // 
            this.engineer.FormattingEnabled = true;
            this.engineer.Items.AddRange(new object[] {
            "李明"});
            this.engineer.Location = new System.Drawing.Point(576, 74);
            this.engineer.Name = "engineer";
            this.engineer.Size = new System.Drawing.Size(120, 20);
            this.engineer.TabIndex = 120;
            this.engineer.Text = "请选择";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(481, 77);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 119;
            this.label14.Text = "软件工程师";
            // 
            // Orderregiontext
            // 
            this.Orderregiontext.Location = new System.Drawing.Point(339, 74);
            this.Orderregiontext.Name = "Orderregiontext";
            this.Orderregiontext.Size = new System.Drawing.Size(113, 21);
            this.Orderregiontext.TabIndex = 117;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(244, 77);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 118;
            this.label13.Text = "地区/国家:";
            // 
            // Ownertext
            // 
            this.Ownertext.FormattingEnabled = true;
            this.Ownertext.Items.AddRange(new object[] {
            "陈刚",
            "刘洋",
            "赵磊",
            "孙静"});
            this.Ownertext.Location = new System.Drawing.Point(107, 47);
            this.Ownertext.Name = "Ownertext";
            this.Ownertext.Size = new System.Drawing.Size(113, 20);
            this.Ownertext.TabIndex = 116;
            this.Ownertext.Text = "请选择";
            // 
            // Customercodetext
            // 
            this.Customercodetext.Location = new System.Drawing.Point(107, 22);
            this.Customercodetext.Name = "Customercodetext";
            this.Customercodetext.Size = new System.Drawing.Size(113, 21);
            this.Customercodetext.TabIndex = 103;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(27, 26);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 115;
            this.label11.Text = "客户代号";
            // 
            // Orderquantitytext
            // 
            this.Orderquantitytext.Location = new System.Drawing.Point(107, 74);
            this.Orderquantitytext.Name = "Orderquantitytext";
            this.Orderquantitytext.Size = new System.Drawing.Size(113, 21);
            this.Orderquantitytext.TabIndex = 108;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(27, 78);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 114;
            this.label6.Text = "销售数量";
            // 
            // Producttypetext
            // 
            this.Producttypetext.Location = new System.Drawing.Point(576, 48);
            this.Producttypetext.Name = "Producttypetext";
            this.Producttypetext.Size = new System.Drawing.Size(120, 21);
            this.Producttypetext.TabIndex = 107;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(481, 51);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 113;
            this.label5.Text = "物料名称";
            // 
            // ProductPNtext
            // 
            this.ProductPNtext.Location = new System.Drawing.Point(339, 47);
            this.ProductPNtext.Name = "ProductPNtext";
            this.ProductPNtext.Size = new System.Drawing.Size(113, 21);
            this.ProductPNtext.TabIndex = 106;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(244, 50);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 112;
            this.label4.Text = "物料编码";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(27, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 111;
            this.label3.Text = "销售员";
            // 
            // CustomerOrdertext
            // 
            this.CustomerOrdertext.Location = new System.Drawing.Point(576, 23);
            this.CustomerOrdertext.Name = "CustomerOrdertext";
            this.CustomerOrdertext.Size = new System.Drawing.Size(120, 21);
            this.CustomerOrdertext.TabIndex = 105;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(481, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 110;
            this.label2.Text = "客户订单号";
            // 
            // SONumbertext
            // 
            this.SONumbertext.Location = new System.Drawing.Point(339, 22);
            this.SONumbertext.Name = "SONumbertext";
            this.SONumbertext.Size = new System.Drawing.Size(113, 21);
            this.SONumbertext.TabIndex = 104;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(244, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 12);
            this.label1.TabIndex = 109;
            this.label1.Text = "单据编号（SO）";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(107, 127);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(125, 21);
            this.dateTimePicker1.TabIndex = 132;
            // 
            // Deliverydate
            // 
            this.Deliverydate.Location = new System.Drawing.Point(337, 127);
            this.Deliverydate.Name = "Deliverydate";
            this.Deliverydate.Size = new System.Drawing.Size(130, 21);
            this.Deliverydate.TabIndex = 131;
            // 
            // Othertext
            // 
            this.Othertext.Location = new System.Drawing.Point(106, 206);
            this.Othertext.Name = "Othertext";
            this.Othertext.Size = new System.Drawing.Size(381, 21);
            this.Othertext.TabIndex = 125;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(27, 210);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(29, 12);
            this.label12.TabIndex = 130;
            this.label12.Text = "备注";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(248, 132);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 129;
            this.label10.Text = "交货日期";
            // 
            // SWtext
            // 
            this.SWtext.Location = new System.Drawing.Point(106, 178);
            this.SWtext.Name = "SWtext";
            this.SWtext.Size = new System.Drawing.Size(381, 21);
            this.SWtext.TabIndex = 124;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(27, 182);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 128;
            this.label9.Text = "软件情况";
            // 
            // LGEtext
            // 
            this.LGEtext.Location = new System.Drawing.Point(106, 153);
            this.LGEtext.Name = "LGEtext";
            this.LGEtext.Size = new System.Drawing.Size(322, 21);
            this.LGEtext.TabIndex = 123;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(27, 157);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 127;
            this.label8.Text = "LG提交情况";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(25, 134);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 126;
            this.label7.Text = "下单日期";
            // 
            // edit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(730, 240);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.Deliverydate);
            this.Controls.Add(this.Othertext);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.SWtext);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.LGEtext);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.Model_Name);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.engineer);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.Orderregiontext);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.Ownertext);
            this.Controls.Add(this.Customercodetext);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.Orderquantitytext);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.Producttypetext);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.ProductPNtext);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.CustomerOrdertext);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.SONumbertext);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnSavedata);
            this.Name = "edit";
            this.Text = "edit";
            this.Load += new System.EventHandler(this.edit_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        public Button btnSavedata;
        private TextBox Model_Name;
        private Label label15;
        private ComboBox engineer;
        private Label label14;
        private TextBox Orderregiontext;
        private Label label13;
        private ComboBox Ownertext;
        public TextBox Customercodetext;
        private Label label11;
        private TextBox Orderquantitytext;
        private Label label6;
        private TextBox Producttypetext;
        private Label label5;
        private TextBox ProductPNtext;
        private Label label4;
        private Label label3;
        private TextBox CustomerOrdertext;
        private Label label2;
        private TextBox SONumbertext;
        private Label label1;
        private DateTimePicker dateTimePicker1;
        private DateTimePicker Deliverydate;
        private TextBox Othertext;
        private Label label12;
        private Label label10;
        private TextBox SWtext;
        private Label label9;
        private TextBox LGEtext;
        private Label label8;
        private Label label7;

        public void edit_Load(object sender, EventArgs e)
        {
            this.Text = "edit "+SqlDataeditor;
            SqlConnection conn = Database.CreateConnection(Databasename);
            conn.Open();
            SqlDataReader reader;

            StringBuilder SQLStr = new StringBuilder("select * from Order_management");
            List<string> sw = new List<string>();

            sw.Add(" ID = @ID");
            SqlDataAdapter sda;
            if (sw.Count > 0)
            {
                // With a single entry, the " or " join adds nothing and yields just that
                // condition.
                string sZhunbei = string.Join(" or ", sw.ToArray());
                SQLStr.Append(" where " + sZhunbei);
            }
            sda = new SqlDataAdapter(SQLStr.ToString(), conn);
            sda.SelectCommand.Parameters.AddWithValue("@ID", SqlDataeditor ?? "");
            // Runs the adapter's SelectCommand directly as a reader; the adapter is never used to
            // fill a table here.
            reader = sda.SelectCommand.ExecuteReader();
            while (reader.Read())
            {
                Customercodetext.Text = reader["Customercode"].ToString();
                SONumbertext.Text = reader["SONumber"].ToString();
                CustomerOrdertext.Text = reader["CustomerOrder"].ToString();
                Ownertext.Text = reader["Owner"].ToString();
                ProductPNtext.Text = reader["ProductPN"].ToString();
                Producttypetext.Text = reader["Producttype"].ToString();
                Model_Name.Text = reader["Model_Name"].ToString();
                Orderquantitytext.Text = reader["Orderquantity"].ToString();
                // Setting a DateTimePicker's Text parses the stored string as a date.
                dateTimePicker1.Text = reader["orderdate"].ToString();
                Deliverydate.Text = reader["Deliverydate"].ToString();
                Orderregiontext.Text = reader["Orderregion"].ToString();
                engineer.Text = reader["engineer"].ToString();
                LGEtext.Text = reader["LGE"].ToString();
                SWtext.Text = reader["SW"].ToString();
                Othertext.Text = reader["Other"].ToString();
            }
            reader.Close();
            conn.Close();

            // Runs only after the controls are filled and the connection is closed.
            OrderQuerytool.Form.InI_Readonly_Option("edit");
        }

        /// <summary>
        /// Name of the DataTable inside the DataSet, matching the table in the SQL.
        /// </summary>
        private string m_TableName = "Order_management";
        /// <summary>
        /// A failed Open shows a message and returns before any query or refresh. If no row
        /// matches, Rows[0] throws and the catch shows the exception message, so nothing is
        /// written.
        /// </summary>
        private void btnSavedata_Click(object sender, EventArgs e)
        {
            SqlConnection conn = Database.CreateConnection(Databasename);
            try
            {
                conn.Open();
            }
            catch (Exception)
            {
                MessageBox.Show("网络不通！", "Error");
                return;
            }
            string strSql = "select * from Order_management where ID=@ID";
            SqlDataAdapter sda = new SqlDataAdapter(strSql, conn);
            sda.SelectCommand.Parameters.AddWithValue("@ID", SqlDataeditor ?? "");
            // The builder derives the UPDATE from the SELECT when sda.Update runs, which needs the
            // result to carry a primary key or unique column.
            SqlCommandBuilder builder = new SqlCommandBuilder(sda);

            DataSet ds = new DataSet();
            try
            {
                sda.Fill(ds, m_TableName);
                ds.Tables[m_TableName].Rows[0]["Customercode"] = Customercodetext.Text.Trim();
                ds.Tables[m_TableName].Rows[0]["SONumber"] = SONumbertext.Text.Trim();
                ds.Tables[m_TableName].Rows[0]["CustomerOrder"] = CustomerOrdertext.Text.Trim();
                // Owner is the one value stored without Trim.
                ds.Tables[m_TableName].Rows[0]["Owner"] = Ownertext.Text;
                ds.Tables[m_TableName].Rows[0]["ProductPN"] = ProductPNtext.Text.Trim();
                ds.Tables[m_TableName].Rows[0]["Producttype"] = Producttypetext.Text.Trim();
                ds.Tables[m_TableName].Rows[0]["Model_Name"] = Model_Name.Text.Trim();
                ds.Tables[m_TableName].Rows[0]["Orderquantity"] = Orderquantitytext.Text.Trim();
                ds.Tables[m_TableName].Rows[0]["orderdate"] = dateTimePicker1.Text.Trim();
                ds.Tables[m_TableName].Rows[0]["Deliverydate"] = Deliverydate.Text.Trim();
                ds.Tables[m_TableName].Rows[0]["Orderregion"] = Orderregiontext.Text.Trim();
                ds.Tables[m_TableName].Rows[0]["engineer"] = engineer.Text.Trim();
                ds.Tables[m_TableName].Rows[0]["LGE"] = LGEtext.Text.Trim();
                ds.Tables[m_TableName].Rows[0]["SW"] = SWtext.Text.Trim();
                ds.Tables[m_TableName].Rows[0]["Other"] = Othertext.Text.Trim();
                ds.Tables[m_TableName].Rows[0]["Model_Name"] = Model_Name.Text.Trim();
                
                // Sends only rows whose values changed since Fill.
                sda.Update(ds, m_TableName);

                conn.Close();
                MessageBox.Show("修改成功！");
            }
            catch (Exception ex)
            {
                conn.Close();
                MessageBox.Show(ex.Message, "保存失败！");
            }
            // Reached after both success and a save failure, but not after a failed Open.
            OrderQuerytool.Form.Query_tool_Click(sender, e);
        }

        public string Get_SqlDataeditor(object sender, EventArgs e)
        {
            return SqlDataeditor;
        }
        /// <summary>
        /// Changing the ID does not reload the controls; the next save writes them into the row
        /// with the new ID.
        /// </summary>
        public void Set_SqlDataeditor(string sql)
        {
            SqlDataeditor = sql;
        }
    }
}
