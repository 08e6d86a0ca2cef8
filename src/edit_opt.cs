/*
 * Edits one row of the Order_management table, picked by the ID string given to the constructor.
 * The Load handler reads that row into the text boxes. The save button fetches the row again by
 * the same ID, writes the trimmed box values into it, pushes the change back through a command
 * builder, then asks the main query form to rerun its query. The default-import button reads the
 * region combo box and copies one row of a fixed option table into the option boxes. The 4K/FHD
 * check box chooses which row supplies option 5 and the CRC, and the key combo box overwrites
 * option 4 alone.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using Sql_Database;
using System.Text;
using System.Data;

namespace OrderQuerytool
{
    public class edit_opt : Form
    {
        /// <summary>
        /// Set to the most recently constructed dialog, so other code can reach the open editor
        /// through the class without holding a reference.
        /// </summary>
        public static edit_opt Form = null;
        string SqlDataeditor = null;
        /// <summary>
        /// Default option values. Rows follow the area enum, with the five base regions at 0–4 and
        /// their _LVDS rows at 5–9. Columns follow the Tool_option enum, with option1–option6 at
        /// 0–5 and the CRC at 6. Every row holds "67" in the option4 column, the same code the key
        /// box gives for "Sevenkey".
        /// </summary>
        string[,] Tool_option_data = new string [10, 7]{{"394","22","2816","67","395633733","273910784","31759"},
                                                        {"394","22","2816","67","327476293","273910784","55919"},
                                                        {"394","22","2816","67","327476293","273910784","55919"},//拉美数据
                                                        {"394","22","2816","67","327476293","273714176","55653"},//北美数据
                                                        {"394","22","2816","67","327476293","273910784","55919"},//亚洲数据
                                                        {"394","22","2816","67","328524869","273910784","40425"},
                                                        {"394","22","2816","67","327476293","273910785","55919"},
                                                        {"394","22","2816","67","327476293","273910785","55919"},//拉美LVDS数据
                                                        {"394","22","2816","67","327476293","273714176","55653"},//北美LVDS数据
                                                        {"394","22","2816","67","327476293","273910785","55919"}//亚洲LVDS数据
                                                       };
        string Databasename="Order-management";
        string m_TableName="Order_management";
        /// <summary>
        /// Member order gives the column index into Tool_option_data, so a new option must take the
        /// same position in both.
        /// </summary>
        private enum Tool_option
        {
            option1, option2,option3,option4,option5,option6,Tool_CRC,
        }
        /// <summary>
        /// Member order gives the row index into Tool_option_data; each _LVDS member sits five rows
        /// after its base region.
        /// </summary>
        private enum area
        {
            Europe,MID_East,LatinAmerica,NorthAmerica,Asia, Europe_LVDS, MID_East_LVDS, LatinAmerica_LVDS, NorthAmerica_LVDS, Asia_LVDS,
        }
        private Button btnSavedata;
        public TextBox Customercodetext;
        private Label label11;
        private TextBox CustomerOrdertext;
        private Label label2;
        private TextBox SONumbertext;
        private Label label1;
        public TextBox Tool_CRC;
        public TextBox Tool_option6;
        public TextBox Tool_option5;
        public TextBox Tool_option4;
        public TextBox Tool_option3;
        public TextBox Tool_option2;
        private Label label7;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label3;
        private Label label8;
        private Label label9;
        public TextBox Tool_option1;
        private Button button2;
        public TextBox Area_Option;
        public TextBox Model_Name;
        private Button Get_Model_Name;
        private Button Import_Default_Option;
        private ComboBox region;
        private CheckBox Vby1LVDS;
        private ComboBox KEY_Box;
        private System.ComponentModel.IContainer components = null;
        public edit_opt(string sql)
        {
            InitializeComponent();
            SqlDataeditor = sql;
            // Overwrites any earlier instance held in the static field.
            Form = this;
            this.Text = "edit " + SqlDataeditor;

        }

        private void EditSave_Click(object sender, EventArgs e)
        {

        }

        private void edit_Load(object sender, EventArgs e)
        {
            SqlConnection conn;
            conn = Database.CreateConnection(Databasename);
            // Unlike the save handler, the open here has no catch, so a connection failure escapes
            // the Load event.
            conn.Open();
            {
                StringBuilder query = new StringBuilder("select * from Order_management");
                List<string> queryWhere = new List<string>();
                queryWhere.Add(" ID = @ID");
                // The list always holds exactly one condition here, so the where clause is always
                // appended, giving "... where ID = @ID".
                if (queryWhere.Count > 0)
                {
                    String sel = String.Join(" or ", queryWhere.ToArray());
                    query.Append(" where " + sel);
                }
                SqlDataAdapter Myda = new SqlDataAdapter(query.ToString(), conn);
                Myda.SelectCommand.Parameters.AddWithValue("@ID", SqlDataeditor ?? "");
                // The reader runs on the adapter's select command directly; the adapter itself
                // never fills a DataSet here.
                SqlDataReader reader = Myda.SelectCommand.ExecuteReader();
                // If several rows share the ID, the last one read wins. If none match, the boxes
                // keep their designer text: "Value" for the option and CRC boxes, empty for the
                // rest.
                while (reader.Read())
                {

                    Customercodetext.Text = reader["Customercode"].ToString();
                    SONumbertext.Text = reader["SONumber"].ToString();
                    CustomerOrdertext.Text = reader["CustomerOrder"].ToString();
                    Tool_option1.Text = reader["Tool_option1"].ToString();
                    Tool_option2.Text = reader["Tool_option2"].ToString();
                    Tool_option3.Text = reader["Tool_option3"].ToString();
                    Tool_option4.Text = reader["Tool_option4"].ToString();
                    Tool_option5.Text = reader["Tool_option5"].ToString();
                    Tool_option6.Text = reader["Tool_option6"].ToString();
                    Tool_CRC.Text = reader["Tool_CRC"].ToString();
                    Area_Option.Text = reader["Area_Option"].ToString();
                    Model_Name.Text = reader["Model_Name"].ToString();
                }
                reader.Close();
                conn.Close();
            }
        }

        private void btnSavedata_Click(object sender, EventArgs e)
        {
            SqlConnection conn;
            conn = Database.CreateConnection(Databasename);
            try
            {
                // A failed open reports an unreachable network and returns before any query or
                // refresh.
                conn.Open();
            }
            catch (Exception)
            {
                MessageBox.Show("网络不通！", "Error");
                return;
            }
            // The select must return the table's primary key, or the command builder below cannot
            // generate the update command that da.Update needs.
            String querystr = "select * from Order_management where ID=@ID";
            SqlDataAdapter da = new SqlDataAdapter(querystr, conn);
            da.SelectCommand.Parameters.AddWithValue("@ID", SqlDataeditor ?? "");
            SqlCommandBuilder sqlCommand = new SqlCommandBuilder(da);
            DataSet MyDataSet = new DataSet();
            try
            {
                // If no row has the ID, Rows[0] throws, and the catch below shows this as a failed
                // save. If several rows match, only the first is changed.
                da.Fill(MyDataSet, m_TableName);
                // Only these columns are written back, so SONumber and CustomerOrder keep their
                // database values even though they were loaded. The customer code is written
                // although its box is read-only.
                MyDataSet.Tables[m_TableName].Rows[0]["Customercode"] = Customercodetext.Text.Trim();
                MyDataSet.Tables[m_TableName].Rows[0]["Tool_option1"] = Tool_option1.Text.Trim();
                MyDataSet.Tables[m_TableName].Rows[0]["Tool_option2"] = Tool_option2.Text.Trim();
                MyDataSet.Tables[m_TableName].Rows[0]["Tool_option3"] = Tool_option3.Text.Trim();
                MyDataSet.Tables[m_TableName].Rows[0]["Tool_option4"] = Tool_option4.Text.Trim();
                MyDataSet.Tables[m_TableName].Rows[0]["Tool_option5"] = Tool_option5.Text.Trim();
                MyDataSet.Tables[m_TableName].Rows[0]["Tool_option6"] = Tool_option6.Text.Trim();
                MyDataSet.Tables[m_TableName].Rows[0]["Tool_CRC"] = Tool_CRC.Text.Trim();
                MyDataSet.Tables[m_TableName].Rows[0]["Area_Option"] = Area_Option.Text.Trim();
                MyDataSet.Tables[m_TableName].Rows[0]["Model_Name"] = Model_Name.Text.Trim();
                // Sends the modified row to the database through the update command the builder
                // derived from the select.
                da.Update(MyDataSet, m_TableName);
                conn.Close();
                MessageBox.Show("修改成功！");
            }
            catch (Exception ex)
            {
                conn.Close();
                MessageBox.Show(ex.Message, "保存失败！");
            }
            // Runs after both a successful and a failed save, but not when the connection could
            // not be opened, since that path returns early.
            OrderQuerytool.Form.Query_tool_Click(sender,e);
        }


        /// <summary>
        /// Called through Tool_option_reset for the Europe entry. With the check box clear, row 5
        /// gives option 5 "328524869" and CRC "40425"; with it checked, row 0 gives "395633733" and
        /// "31759".
        /// </summary>
        private void Europe_Click(object sender, EventArgs e)
        {
            Tool_option1.Text = Tool_option_data[(int)area.Europe,(int)Tool_option.option1];
            Tool_option2.Text = Tool_option_data[(int)area.Europe, (int)Tool_option.option2];
            Tool_option3.Text = Tool_option_data[(int)area.Europe, (int)Tool_option.option3];
            Tool_option4.Text = Tool_option_data[(int)area.Europe, (int)Tool_option.option4];
            // Checked (labelled "4K") reads the region's own row, and clear (labelled "FHD/HD")
            // reads its _LVDS row. Option 6 always comes from the base row. The four handlers
            // below follow the same pattern.
            if (Vby1LVDS.Checked == true)
            {
                Tool_option5.Text = Tool_option_data[(int)area.Europe, (int)Tool_option.option5];
                Tool_CRC.Text = Tool_option_data[(int)area.Europe, (int)Tool_option.Tool_CRC];
            }
            else
            {
                Tool_option5.Text = Tool_option_data[(int)area.Europe_LVDS, (int)Tool_option.option5];
                Tool_CRC.Text = Tool_option_data[(int)area.Europe_LVDS, (int)Tool_option.Tool_CRC];
            }
            Tool_option6.Text = Tool_option_data[(int)area.Europe, (int)Tool_option.option6];
        }

        /// <summary>
        /// Uses the MID_East rows; Tool_option_reset also routes the Australia entry here.
        /// </summary>
        private void MID_East_Click(object sender, EventArgs e)
        {
            Tool_option1.Text = Tool_option_data[(int)area.MID_East, (int)Tool_option.option1];
            Tool_option2.Text = Tool_option_data[(int)area.MID_East, (int)Tool_option.option2];
            Tool_option3.Text = Tool_option_data[(int)area.MID_East, (int)Tool_option.option3];
            Tool_option4.Text = Tool_option_data[(int)area.MID_East, (int)Tool_option.option4];
            if (Vby1LVDS.Checked == true)
            {
                Tool_option5.Text = Tool_option_data[(int)area.MID_East, (int)Tool_option.option5];
                Tool_CRC.Text = Tool_option_data[(int)area.MID_East, (int)Tool_option.Tool_CRC];
            }
            else
            {
                Tool_option5.Text = Tool_option_data[(int)area.MID_East_LVDS, (int)Tool_option.option5];
                Tool_CRC.Text = Tool_option_data[(int)area.MID_East_LVDS, (int)Tool_option.Tool_CRC];
            }
            Tool_option6.Text = Tool_option_data[(int)area.MID_East, (int)Tool_option.option6];
        }

        private void LatinAmerica_Click(object sender, EventArgs e)
        {
            Tool_option1.Text = Tool_option_data[(int)area.LatinAmerica, (int)Tool_option.option1];
            Tool_option2.Text = Tool_option_data[(int)area.LatinAmerica, (int)Tool_option.option2];
            Tool_option3.Text = Tool_option_data[(int)area.LatinAmerica, (int)Tool_option.option3];
            Tool_option4.Text = Tool_option_data[(int)area.LatinAmerica, (int)Tool_option.option4];
            if (Vby1LVDS.Checked == true)
            {
                Tool_option5.Text = Tool_option_data[(int)area.LatinAmerica, (int)Tool_option.option5];
                Tool_CRC.Text = Tool_option_data[(int)area.LatinAmerica, (int)Tool_option.Tool_CRC];
            }
            else
            {
                Tool_option5.Text = Tool_option_data[(int)area.LatinAmerica_LVDS, (int)Tool_option.option5];
                Tool_CRC.Text = Tool_option_data[(int)area.LatinAmerica_LVDS, (int)Tool_option.Tool_CRC];
            }
            Tool_option6.Text = Tool_option_data[(int)area.LatinAmerica, (int)Tool_option.option6];
        }

        /// <summary>
        /// The North America rows differ from the others in option 6 ("273714176") and CRC
        /// ("55653").
        /// </summary>
        private void NorthAmerica_Click(object sender, EventArgs e)
        {
            Tool_option1.Text = Tool_option_data[(int)area.NorthAmerica, (int)Tool_option.option1];
            Tool_option2.Text = Tool_option_data[(int)area.NorthAmerica, (int)Tool_option.option2];
            Tool_option3.Text = Tool_option_data[(int)area.NorthAmerica, (int)Tool_option.option3];
            Tool_option4.Text = Tool_option_data[(int)area.NorthAmerica, (int)Tool_option.option4];
            if (Vby1LVDS.Checked == true)
            {
                Tool_option5.Text = Tool_option_data[(int)area.NorthAmerica, (int)Tool_option.option5];
                Tool_CRC.Text = Tool_option_data[(int)area.NorthAmerica, (int)Tool_option.Tool_CRC];
            }
            else
            {
                Tool_option5.Text = Tool_option_data[(int)area.NorthAmerica_LVDS, (int)Tool_option.option5];
                Tool_CRC.Text = Tool_option_data[(int)area.NorthAmerica_LVDS, (int)Tool_option.Tool_CRC];
            }
            Tool_option6.Text = Tool_option_data[(int)area.NorthAmerica, (int)Tool_option.option6];
        }

        /// <summary>
        /// The region box's item list has no Asia entry, so this is reached only when that name is
        /// typed into the combo box.
        /// </summary>
        private void Asia_Click(object sender, EventArgs e)
        {
            Tool_option1.Text = Tool_option_data[(int)area.Asia, (int)Tool_option.option1];
            Tool_option2.Text = Tool_option_data[(int)area.Asia, (int)Tool_option.option2];
            Tool_option3.Text = Tool_option_data[(int)area.Asia, (int)Tool_option.option3];
            Tool_option4.Text = Tool_option_data[(int)area.Asia, (int)Tool_option.option4];
            if (Vby1LVDS.Checked == true)
            {
                Tool_option5.Text = Tool_option_data[(int)area.Asia, (int)Tool_option.option5];
                Tool_CRC.Text = Tool_option_data[(int)area.Asia, (int)Tool_option.Tool_CRC];
            }
            else
            {
                Tool_option5.Text = Tool_option_data[(int)area.Asia_LVDS, (int)Tool_option.option5];
                Tool_CRC.Text = Tool_option_data[(int)area.Asia_LVDS, (int)Tool_option.Tool_CRC];
            }
                Tool_option6.Text = Tool_option_data[(int)area.Asia, (int)Tool_option.option6];
        }

        /// <summary>
        /// Only relabels the box; the option values change on the next import, not when the box is
        /// toggled.
        /// </summary>
        private void Vby1LVDS_CheckedChanged(object sender, EventArgs e)
        {
            if (Vby1LVDS.Checked == true)
            {
                Vby1LVDS.Text = "4K";
            }
            else
            {
                Vby1LVDS.Text = "FHD/HD";
            }
        }

        /// <summary>
        /// Dispatches on the region box's displayed text, so the Chinese item strings must match
        /// these cases exactly. Any other text, including the initial prompt, shows an error and
        /// leaves the boxes unchanged.
        /// </summary>
        private void Tool_option_reset(object sender, EventArgs e)
        {
            switch (region.Text)
            {
                case "欧洲":
                    Europe_Click(sender, e);
                    break;
                case "中东":
                    MID_East_Click(sender, e);
                    break;
                case "拉美":
                    LatinAmerica_Click(sender, e);
                    break;
                case "北美":
                    NorthAmerica_Click(sender, e);
                    break;
                case "亚洲":
                    Asia_Click(sender, e);
                    break;
                case "澳洲":
                    MID_East_Click(sender, e);
                    break;
                default:
                    MessageBox.Show("Error：请选择地区！", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
            }
        }

        /// <summary>
        /// Wired to SelectedIndexChanged, so it runs only when a list item is picked; the starting
        /// text "Sevenkey" sets nothing by itself. An import rewrites option 4 with "67", so a key
        /// picked before importing is lost.
        /// </summary>
        private void Key_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (KEY_Box.Text)
            {
                case "Onekey":
                    Tool_option4.Text = "65";
                    break;
                case "Joystick":
                    Tool_option4.Text = "64";
                    break;
                case "Sevenkey":
                    Tool_option4.Text = "67";
                    break;
                case "Ninekey":
                    Tool_option4.Text = "66";
                    break;
                default:
                    MessageBox.Show("Error：参数不正确！", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
            }
        }

        /// <summary>
        /// Equivalent to running Tool_option_reset. The region text and check box state are read at
        /// the moment of the click.
        /// </summary>
        private void Import_Default_Option_Click(object sender, EventArgs e)
        {
            Tool_option_reset(sender, e);
            return;
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless the designer creates a container, so the check avoids
            // disposing nothing.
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
            this.btnSavedata = new System.Windows.Forms.Button();
            this.Customercodetext = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.CustomerOrdertext = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.SONumbertext = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Tool_CRC = new System.Windows.Forms.TextBox();
            this.Tool_option6 = new System.Windows.Forms.TextBox();
            this.Tool_option5 = new System.Windows.Forms.TextBox();
            this.Tool_option4 = new System.Windows.Forms.TextBox();
            this.Tool_option3 = new System.Windows.Forms.TextBox();
            this.Tool_option2 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.Tool_option1 = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.Area_Option = new System.Windows.Forms.TextBox();
            this.Model_Name = new System.Windows.Forms.TextBox();
            this.Get_Model_Name = new System.Windows.Forms.Button();
            this.Import_Default_Option = new System.Windows.Forms.Button();
            this.region = new System.Windows.Forms.ComboBox();
            this.Vby1LVDS = new System.Windows.Forms.CheckBox();
            this.KEY_Box = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // btnSavedata
            // 
            this.btnSavedata.Location = new System.Drawing.Point(554, 215);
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
            this.CustomerOrdertext.Location = new System.Drawing.Point(588, 23);
            this.CustomerOrdertext.Name = "CustomerOrdertext";
            this.CustomerOrdertext.ReadOnly = true;
            this.CustomerOrdertext.Size = new System.Drawing.Size(120, 21);
            this.CustomerOrdertext.TabIndex = 79;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(493, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 88;
            this.label2.Text = "客户订单号";
            // 
            // SONumbertext
            // 
            this.SONumbertext.Location = new System.Drawing.Point(351, 22);
            this.SONumbertext.Name = "SONumbertext";
            this.SONumbertext.ReadOnly = true;
            this.SONumbertext.Size = new System.Drawing.Size(113, 21);
            this.SONumbertext.TabIndex = 78;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(256, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 12);
            this.label1.TabIndex = 87;
            this.label1.Text = "单据编号（SO）";
            // 
            // Tool_CRC
            // 
            this.Tool_CRC.Location = new System.Drawing.Point(184, 217);
            this.Tool_CRC.Name = "Tool_CRC";
            this.Tool_CRC.Size = new System.Drawing.Size(105, 21);
            this.Tool_CRC.TabIndex = 116;
            this.Tool_CRC.Text = "Value";
            // 
            // Tool_option6
            // 
            this.Tool_option6.Location = new System.Drawing.Point(184, 190);
            this.Tool_option6.Name = "Tool_option6";
            this.Tool_option6.Size = new System.Drawing.Size(105, 21);
            this.Tool_option6.TabIndex = 115;
            this.Tool_option6.Text = "Value";
            // 
            // Tool_option5
            // 
            this.Tool_option5.Location = new System.Drawing.Point(184, 162);
            this.Tool_option5.Name = "Tool_option5";
            this.Tool_option5.Size = new System.Drawing.Size(105, 21);
            this.Tool_option5.TabIndex = 114;
            this.Tool_option5.Text = "Value";
            // 
            // Tool_option4
            // 
            this.Tool_option4.Location = new System.Drawing.Point(184, 135);
            this.Tool_option4.Name = "Tool_option4";
            this.Tool_option4.Size = new System.Drawing.Size(105, 21);
            this.Tool_option4.TabIndex = 113;
            this.Tool_option4.Text = "Value";
            // 
            // Tool_option3
            // 
            this.Tool_option3.Location = new System.Drawing.Point(184, 109);
            this.Tool_option3.Name = "Tool_option3";
            this.Tool_option3.Size = new System.Drawing.Size(105, 21);
            this.Tool_option3.TabIndex = 112;
            this.Tool_option3.Text = "Value";
            // 
            // Tool_option2
            // 
            this.Tool_option2.Location = new System.Drawing.Point(184, 80);
            this.Tool_option2.Name = "Tool_option2";
            this.Tool_option2.Size = new System.Drawing.Size(105, 21);
            this.Tool_option2.TabIndex = 111;
            this.Tool_option2.Text = "Value";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(39, 220);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 110;
            this.label7.Text = "Tool CRC";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(39, 193);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(143, 12);
            this.label6.TabIndex = 109;
            this.label6.Text = "ToolOPT6_Energy/Country";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(39, 165);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(119, 12);
            this.label5.TabIndex = 108;
            this.label5.Text = "ToolOPT5_JackID/Key";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(39, 138);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 12);
            this.label4.TabIndex = 107;
            this.label4.Text = "ToolOPT4_Etc";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(39, 112);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(107, 12);
            this.label3.TabIndex = 106;
            this.label3.Text = "ToolOPT3_PQ/Sound";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(39, 83);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(89, 12);
            this.label8.TabIndex = 105;
            this.label8.Text = "ToolOPT2_Power";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(39, 55);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(101, 12);
            this.label9.TabIndex = 104;
            this.label9.Text = "ToolOPT1_Product";
            // 
            // Tool_option1
            // 
            this.Tool_option1.Location = new System.Drawing.Point(184, 52);
            this.Tool_option1.Name = "Tool_option1";
            this.Tool_option1.Size = new System.Drawing.Size(105, 21);
            this.Tool_option1.TabIndex = 103;
            this.Tool_option1.Text = "Value";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(351, 52);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(79, 22);
            this.button2.TabIndex = 124;
            this.button2.Text = "区域码:";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // Area_Option
            // 
            this.Area_Option.Location = new System.Drawing.Point(437, 54);
            this.Area_Option.Name = "Area_Option";
            this.Area_Option.Size = new System.Drawing.Size(200, 21);
            this.Area_Option.TabIndex = 123;
            // 
            // Model_Name
            // 
            this.Model_Name.Location = new System.Drawing.Point(437, 80);
            this.Model_Name.Name = "Model_Name";
            this.Model_Name.Size = new System.Drawing.Size(200, 21);
            this.Model_Name.TabIndex = 121;
            // 
            // Get_Model_Name
            // 
            this.Get_Model_Name.Location = new System.Drawing.Point(351, 80);
            this.Get_Model_Name.Name = "Get_Model_Name";
            this.Get_Model_Name.Size = new System.Drawing.Size(76, 22);
            this.Get_Model_Name.TabIndex = 120;
            this.Get_Model_Name.Text = "Model name";
            this.Get_Model_Name.UseVisualStyleBackColor = true;
            // 
            // Import_Default_Option
            // 
            this.Import_Default_Option.Location = new System.Drawing.Point(554, 188);
            this.Import_Default_Option.Name = "Import_Default_Option";
            this.Import_Default_Option.Size = new System.Drawing.Size(98, 23);
            this.Import_Default_Option.TabIndex = 125;
            this.Import_Default_Option.Text = "导入默认参数";
            this.Import_Default_Option.UseVisualStyleBackColor = true;
            this.Import_Default_Option.Click += new System.EventHandler(this.Import_Default_Option_Click);
            // 
            // region
            // 
            this.region.FormattingEnabled = true;
            this.region.Items.AddRange(new object[] {
            "欧洲",
            "中东",
            "拉美",
            "北美",
            "澳洲"});
            this.region.Location = new System.Drawing.Point(351, 190);
            this.region.Name = "region";
            this.region.Size = new System.Drawing.Size(113, 20);
            this.region.TabIndex = 126;
            this.region.Text = "请选择";
            // 
            // Vby1LVDS
            // 
            this.Vby1LVDS.AutoSize = true;
            this.Vby1LVDS.Location = new System.Drawing.Point(470, 192);
            this.Vby1LVDS.Name = "Vby1LVDS";
            this.Vby1LVDS.Size = new System.Drawing.Size(36, 16);
            this.Vby1LVDS.TabIndex = 127;
            this.Vby1LVDS.Text = "FHD/HD";
            this.Vby1LVDS.UseVisualStyleBackColor = true;
            this.Vby1LVDS.CheckedChanged += new System.EventHandler(this.Vby1LVDS_CheckedChanged);
            // 
            // KEY_Box
            // 
            this.KEY_Box.FormattingEnabled = true;
            this.KEY_Box.Items.AddRange(new object[] {
            "Onekey",
            "Sevenkey",
            "Joystick",
            "Ninekey"});
            this.KEY_Box.Location = new System.Drawing.Point(351, 135);
            this.KEY_Box.Name = "KEY_Box";
            this.KEY_Box.Size = new System.Drawing.Size(113, 20);
            this.KEY_Box.TabIndex = 128;
            this.KEY_Box.Text = "Sevenkey";
            this.KEY_Box.SelectedIndexChanged += new System.EventHandler(this.Key_SelectedIndexChanged);
            // 
            // edit_opt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(739, 279);
            this.Controls.Add(this.KEY_Box);
            this.Controls.Add(this.Vby1LVDS);
            this.Controls.Add(this.region);
            this.Controls.Add(this.Import_Default_Option);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.Area_Option);
            this.Controls.Add(this.Model_Name);
            this.Controls.Add(this.Get_Model_Name);
            this.Controls.Add(this.Tool_CRC);
            this.Controls.Add(this.Tool_option6);
            this.Controls.Add(this.Tool_option5);
            this.Controls.Add(this.Tool_option4);
            this.Controls.Add(this.Tool_option3);
            this.Controls.Add(this.Tool_option2);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.Tool_option1);
            this.Controls.Add(this.btnSavedata);
            this.Controls.Add(this.Customercodetext);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.CustomerOrdertext);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.SONumbertext);
            this.Controls.Add(this.label1);
            this.Name = "edit_opt";
            this.Text = "Edit Option";
            this.Load += new System.EventHandler(this.edit_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
