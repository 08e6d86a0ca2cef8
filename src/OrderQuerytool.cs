/*
 * Main order-lookup window. Its query button builds a parameterized select over the
 * Order_management table from whichever of the three search boxes are filled, then binds the
 * result to the grid. The other buttons read the ID of the grid's current row and open a detail or
 * editor window for it, or open the upgrade window. The constructor publishes the instance in the
 * static Form field so that those windows, and the tests, can reach it.
 */
using Sql_Database;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;

namespace OrderQuerytool
{
    public partial class OrderQuerytool : System.Windows.Forms.Form
    {
        /// <summary>
        /// Set by the constructor, so it is null until the first window is built; the test fixture
        /// waits on it to know that the program has started.
        /// </summary>
        public static OrderQuerytool Form;//主窗口实例，编辑窗口保存后由此刷新
        /// <summary>
        /// Name of the connection string entry passed to Database.CreateConnection; it must exist
        /// in the configuration, otherwise every query throws before connecting.
        /// </summary>
        string Databasename = "Order-management";

        public OrderQuerytool()
        {
            InitializeComponent();
            Form = this;
        }

        /// <summary>
        /// 查询：按填写的条件查询订单，条件都为空时显示全部订单
        /// </summary>
        public void Query_tool_Click(object sender, EventArgs e)
        {
            SqlConnection conn = Database.CreateConnection(Databasename);
            // A failed Open shows the network message and returns, so the grid keeps whatever it
            // showed before.
            try
            {
                conn.Open();
            }
            catch (Exception)
            {
                MessageBox.Show("网络不通！", "Error");
                return;
            }
            StringBuilder sb = new StringBuilder("select * from Order_management");
            List<string> conditions = new List<string>();//保存条件
            SqlDataAdapter sda = new SqlDataAdapter("", conn);
            // boxes and columns are parallel arrays: box i filters on column i, so both must keep
            // the same order.
            TextBox[] boxes = { Customercodetext, SONumbertext, CustomerOrdertext };
            string[] columns = { "Customercode", "SONumber", "CustomerOrder" };
            for (int i = 0; i < boxes.Length; i++)
            {
                if (boxes[i].Text.Trim() != "")
                {
                    // Each filled box adds one equality condition; its trimmed value goes in as a
                    // parameter rather than into the SQL text, and it is trimmed the same way as
                    // in the emptiness check.
                    conditions.Add(" " + columns[i] + " = @" + columns[i]);
                    sda.SelectCommand.Parameters.AddWithValue("@" + columns[i], boxes[i].Text.Trim());
                }
            }
            if (conditions.Count > 0)//条件不为空
            {
                // Conditions are joined with or, so a row that matches any one box is shown:
                // Customercode Q1 plus SONumber SO-3 gives where Customercode = @Customercode or
                // SONumber = @SONumber, which returns the Q1 orders plus the SO-3 one; with all
                // boxes blank no where clause is added and every order is listed.
                sb.Append(" where " + string.Join(" or ", conditions.ToArray()));
            }
            // The adapter was created with empty text so that parameters could be added while
            // looping; the final SQL is set only once all conditions are known.
            sda.SelectCommand.CommandText = sb.ToString();
            DataTable table = new DataTable();
            sda.Fill(table);
            conn.Close();
            // Binding a new DataTable replaces the grid's previous rows, and with them the current
            // row that SelectedID reads.
            dataGridView1.DataSource = table;
        }

        /// <summary>
        /// 编辑窗口加载完成后设置只读项
        /// </summary>
        public void InI_Readonly_Option(string name)
        {
            // Only the name edit has an effect, making the edit window's customer code box
            // read-only; any other name does nothing.
            if (name == "edit")
            {
                edit.Form.Customercodetext.ReadOnly = true;
            }
        }

        /// <summary>
        /// 当前选中订单的 ID，未选中时为 null
        /// </summary>
        private string SelectedID()
        {
            // Reads the ID cell of the grid's current row as text; with no current row, for
            // example before any query, it returns null, and that null is passed on to the window
            // being opened.
            return dataGridView1.CurrentRow == null ? null : dataGridView1.CurrentRow.Cells["ID"].Value.ToString();
        }

        /// <summary>
        /// Each row button opens a new non-modal window for the selected ID, so pressing it twice
        /// opens two windows.
        /// </summary>
        private void btnDisplayinformation_Click(object sender, EventArgs e)
        {
            new Displayinformation(SelectedID()).Show();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            new edit(SelectedID()).Show();
        }

        private void btnEditOption_Click(object sender, EventArgs e)
        {
            new edit_opt(SelectedID()).Show();
        }

        private void btnWhiteBalance_Click(object sender, EventArgs e)
        {
            new edit_WhiteBalance(SelectedID()).Show();
        }

        private void btnUpload_Click(object sender, EventArgs e)
        {
            // The upgrade window is the one window that takes no order ID.
            new upload().Show();
        }
    }
}
