/*
 * Loads one record from the Order_management table, selected by the ID string held in
 * SqlDataeditor, into the form's controls, and writes edited values back. The constructor stores
 * the ID. Load runs a parameterised select and copies each column into its control. The save
 * button refills a DataSet with the same row, overwrites selected columns from the controls, and
 * lets SqlCommandBuilder produce the UPDATE. It then calls OrderQuerytool.Form.Query_tool_Click.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace OrderQuerytool
    {
    public partial class Displayinformation : Form
        {
        string SqlDataeditor = null;
        /// <summary>
        /// Each constructor call overwrites this static field, so it refers to the most recently
        /// created instance.
        /// </summary>
        public static Displayinformation Form;//实例化窗体
		     string Databasename = "Order-management";
        /// <summary>
        /// Names the DataTable inside the DataSet used by the save handler; the SQL text spells out
        /// its table name separately.
        /// </summary>
        string m_TableName = "Order_management";//表名  从 Order_management

        /// <summary>
        /// InitializeComponent must run first so the controls exist; the title set here is replaced
        /// when Load runs.
        /// </summary>
        public Displayinformation(string sql)//构造函数
            {
            InitializeComponent();
            SqlDataeditor = sql;
            Form = this;//取得自己
            this.Text = "edit " + SqlDataeditor;
            }

        private void EditSave_Click(object sender, EventArgs e)
            {

            }
        public void Displayinformation_Load(object sender, EventArgs e)//窗口初始化加载函数
            {
            this.Text = "订单信息 " + SqlDataeditor;//窗口位置名
            SqlConnection conn = Sql_Database.Database.CreateConnection(Databasename);
            conn.Open();
            SqlDataReader sdr;
            StringBuilder sb = new StringBuilder("select * from Order_management");
            List<string> conditions = new List<string>();//保持条件
            conditions.Add(" ID = @ID");
            SqlDataAdapter sda;
            if (conditions.Count > 0)//条件不为空    选择查询语句
                {
                // With the single condition this yields " ID = @ID", giving "select * from
                // Order_management where  ID = @ID".
                string str = string.Join(" or ", conditions.ToArray());//查询符合条件的数据  将SQL语句的对应值写入
                sb.Append(" where " + str);
                sda = new SqlDataAdapter(sb.ToString(), conn);
                }
            else
                {
                sda = new SqlDataAdapter(sb.ToString(), conn);
                }
            // The parameter takes its type from the .NET string, so the ID is compared as text.
            sda.SelectCommand.Parameters.AddWithValue("@ID", SqlDataeditor ?? string.Empty);

            // The reader runs on the adapter's select command directly; the adapter itself is
            // never filled.
            sdr = sda.SelectCommand.ExecuteReader();
            // If several rows match, the last row's values stay in the controls; if none match,
            // every control keeps its designer default, such as 192 for MediumRedGain.
            while (sdr.Read())
                {                                                  
				Customercodetext.Text = sdr["Customercode"].ToString();
                SONumbertext.Text = sdr["SONumber"].ToString();
                CustomerOrdertext.Text = sdr["CustomerOrder"].ToString();
                Ownertext.Text = sdr["Owner"].ToString();
                ProductPNtext.Text = sdr["ProductPN"].ToString();
                Producttypetext.Text = sdr["Producttype"].ToString();
                Model_Name.Text = sdr["Model_Name"].ToString();  
                Orderquantitytext.Text = sdr["Orderquantity"].ToString();
                // The picker parses the column's string form into a date.
                dateTimePicker1.Text = sdr["orderdate"].ToString();
                Deliverydate.Text = sdr["Deliverydate"].ToString();
                Orderregiontext.Text = sdr["Orderregion"].ToString();
                engineer.Text = sdr["engineer"].ToString();
                LGEtext.Text = sdr["LGE"].ToString();
                SWtext.Text = sdr["SW"].ToString();
                Othertext.Text = sdr["Other"].ToString();

				Customercodetext.Text = sdr["Customercode"].ToString();
                SONumbertext.Text = sdr["SONumber"].ToString();
                CustomerOrdertext.Text = sdr["CustomerOrder"].ToString();
				Tool_option1.Text = sdr["Tool_option1"].ToString();
                Tool_option2.Text = sdr["Tool_option2"].ToString();
                Tool_option3.Text = sdr["Tool_option3"].ToString();
                Tool_option4.Text = sdr["Tool_option4"].ToString();
                Tool_option5.Text = sdr["Tool_option5"].ToString();
                Tool_option6.Text = sdr["Tool_option6"].ToString();
                Tool_CRC.Text = sdr["Tool_CRC"].ToString();
                Area_Option.Text = sdr["Area_Option"].ToString();

				Model_Name.Text = sdr["Model_Name"].ToString();
				Customercodetext.Text = sdr["Customercode"].ToString();
                SONumbertext.Text = sdr["SONumber"].ToString();
                CustomerOrdertext.Text = sdr["CustomerOrder"].ToString();
                //读取工厂色差默认参数范围
                MediumRedGain.Text  = sdr["MediumRedGain"].ToString(); 
                MediumGreenGain.Text = sdr["MediumGreenGain"].ToString();
                MediumBlueGain.Text  = sdr["MediumBlueGain"].ToString();
                WarmRedGain.Text     = sdr["WarmRedGain"].ToString();
                WarmGreenGain.Text   = sdr["WarmGreenGain"].ToString();
                WarmBlueGain.Text    = sdr["WarmBlueGain"].ToString();
                CoolRedGain.Text     = sdr["CoolRedGain"].ToString();
                CoolGreenGain.Text   = sdr["CoolGreenGain"].ToString();
                CoolBlueGain.Text    = sdr["CoolBlueGain"].ToString();
				}
            sdr.Close();
            conn.Close();
            }
        /// <summary>
        /// 保存修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSavedata_Click(object sender, EventArgs e)
            {
            // If opening fails, a message is shown and the method returns before any query or
            // refresh.
            SqlConnection conn = Sql_Database.Database.CreateConnection(Databasename);//链接数据库
            try
                {
                conn.Open();
                }
            catch (Exception)
                {
                MessageBox.Show("网络不通！", "Error");//当网口不通时报错
                return;
                }

            string sql = "select * from Order_management where ID=@ID";  
            SqlDataAdapter dataAdapter = new SqlDataAdapter(sql, conn);  //从数据库获取的数据
            dataAdapter.SelectCommand.Parameters.AddWithValue("@ID", SqlDataeditor ?? string.Empty);
            // The builder derives the UPDATE statement from the select's schema, which needs a
            // primary key or unique column in the result.
            SqlCommandBuilder sqlCommandBuilder = new SqlCommandBuilder(dataAdapter);
            System.Data.DataSet dataSet = new System.Data.DataSet();

            try
                {
                // Rows[0] below assumes a match; with no matching row the indexer throws and the
                // catch shows the exception message.
                dataAdapter.Fill(dataSet, m_TableName);//将数据填充到 m_TableName子中

                // Only these columns are written back; SONumber, the tool options, Tool_CRC,
                // Area_Option and the gain columns are loaded but left unchanged. Every value is
                // trimmed except Owner.
                dataSet.Tables[m_TableName].Rows[0]["Customercode"]=Customercodetext.Text.Trim();
                dataSet.Tables[m_TableName].Rows[0]["CustomerOrder"] =CustomerOrdertext.Text.Trim();
                dataSet.Tables[m_TableName].Rows[0]["Owner"]=Ownertext.Text;               
                dataSet.Tables[m_TableName].Rows[0]["ProductPN"] = ProductPNtext.Text.Trim();
                dataSet.Tables[m_TableName].Rows[0]["Producttype"] = Producttypetext.Text.Trim();
                dataSet.Tables[m_TableName].Rows[0]["Model_Name"] =Model_Name.Text.Trim();
                dataSet.Tables[m_TableName].Rows[0]["Orderquantity"] = Orderquantitytext.Text.Trim();
                dataSet.Tables[m_TableName].Rows[0]["orderdate"] =dateTimePicker1.Text.Trim();
                dataSet.Tables[m_TableName].Rows[0]["Deliverydate"] = Deliverydate.Text.Trim();
                dataSet.Tables[m_TableName].Rows[0]["Orderregion"] = Orderregiontext.Text.Trim(); 
                dataSet.Tables[m_TableName].Rows[0]["engineer"] =engineer.Text.Trim();

                dataSet.Tables[m_TableName].Rows[0]["LGE"] = LGEtext.Text.Trim();
                dataSet.Tables[m_TableName].Rows[0]["SW"] = SWtext.Text.Trim();
                dataSet.Tables[m_TableName].Rows[0]["Other"] = Othertext.Text.Trim();
                dataSet.Tables[m_TableName].Rows[0]["Model_Name"] =Model_Name.Text.Trim();
                // Only the modified row is sent, as a single UPDATE through the generated command.
                dataAdapter.Update(dataSet, m_TableName);   //更新数据 
            
                conn.Close();
                MessageBox.Show("修改成功！");
                }
            catch (Exception ex)
                {
                conn.Close();
                MessageBox.Show(ex.Message, "保存失败！");
                }
            // Reached after both success and failure of the update, but not after a failed
            // connection open.
            OrderQuerytool.Form.Query_tool_Click(sender, e);//刷新主窗口数据显示

            }
        /// <summary>
        /// Returns the stored ID; sender and e are ignored.
        /// </summary>
        public string Get_SqlDataeditor(object sender, EventArgs e)
            {
            return SqlDataeditor;
            }
        /// <summary>
        /// Changes which record later loads and saves target; values already shown in the controls
        /// are not reloaded.
        /// </summary>
        public void Set_SqlDataeditor(string sql)
            {
            SqlDataeditor = sql;//初始化的时候传递给参数值
            }
        }
    }
