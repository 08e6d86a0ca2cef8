/*
 * Checks that the program's main window opened and that its query shows the right orders, by
 * reading back the IDs of the rows bound to the grid.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace OrderQuerytool.Tests
{
    [Collection("program")]
    public class MainWindowTests
    {
        readonly ProgramFixture program;

        public MainWindowTests(ProgramFixture program)
        {
            this.program = program;
        }

        /// <summary>
        /// Fills two search boxes, empties the third, presses query and returns the shown IDs
        /// sorted, all within one UI-thread call; PerformClick runs the query synchronously, so the
        /// grid's DataSource is already the new table when it is read.
        /// </summary>
        int[] Query(string customercode, string soNumber)
        {
            OrderQuerytool main = OrderQuerytool.Form;
            int[] ids = null;
            program.Ui(() =>
            {
                ProgramFixture.Find<TextBox>(main, "Customercodetext").Text = customercode;
                ProgramFixture.Find<TextBox>(main, "SONumbertext").Text = soNumber;
                ProgramFixture.Find<TextBox>(main, "CustomerOrdertext").Text = "";
                ProgramFixture.Find<Button>(main, "Query_tool").PerformClick();
                DataTable shown = (DataTable)ProgramFixture.Find<DataGridView>(main, "dataGridView1").DataSource;
                ids = shown.Rows.Cast<DataRow>().Select(row => (int)row["ID"]).OrderBy(id => id).ToArray();
            });
            return ids;
        }

        [Fact]
        public void Program_start_opens_the_main_window()
        {
            OrderQuerytool main = OrderQuerytool.Form;
            Assert.True(main.Visible);
            Assert.Contains(main, Application.OpenForms.Cast<Form>());
        }

        [Fact]
        public void Query_by_customer_code_shows_that_customers_orders_and_conditions_join_with_or()
        {
            Assert.Equal(new[] { 1, 2 }, Query("Q1", ""));
            // Q1 alone gives orders 1 and 2; adding SO-3 brings in order 3 instead of narrowing
            // the result, which shows that the conditions are joined with or.
            Assert.Equal(new[] { 1, 2, 3 }, Query("Q1", "SO-3"));
        }

        [Fact]
        public void Query_with_nothing_typed_shows_every_order()
        {
            // Blank boxes add no where clause, so all eight seeded orders, IDs 1 to 8, come back.
            Assert.Equal(Enumerable.Range(1, 8).ToArray(), Query("", ""));
        }
    }
}
