/*
 * Drives each editor window through the running program. A test selects an order in the main
 * window, presses the button for its editor and checks the fields loaded from that order's seed
 * row. It then changes one field, presses save and reads the column back from the database. All
 * tests share the fixture's single program and database, so saved values persist into later tests;
 * the tests mostly work on different order IDs. Failure cases cover an ID with no row and a
 * stopped server.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace OrderQuerytool.Tests
{
    /// <summary>
    /// Joins the program collection, so the single ProgramFixture is shared with the other test
    /// classes and no two tests run at the same time.
    /// </summary>
    [Collection("program")]
    public class EditorTests
    {
        readonly ProgramFixture program;

        public EditorTests(ProgramFixture program)
        {
            this.program = program;
        }

        /// <summary>
        /// The six options and the CRC, in the order the assertions list them.
        /// </summary>
        static string[] Options(edit_opt form)
        {
            return new[] { form.Tool_option1.Text, form.Tool_option2.Text, form.Tool_option3.Text, form.Tool_option4.Text, form.Tool_option5.Text, form.Tool_option6.Text, form.Tool_CRC.Text };
        }

        void SetText(Form form, string box, string text)
        {
            // The text is set on the UI thread because the controls belong to it.
            program.Ui(() => ProgramFixture.Find<Control>(form, box).Text = text);
        }

        /// <summary>Presses the editor's 修改并保存 and checks that it says so and that the column holds the value.</summary>
        void Save(Form form, int id, string column, string expected)
        {
            program.Click(form, "btnSavedata");
            // Exactly one box, with an empty caption and the success text, must appear; Click
            // cleared Messages first, so nothing from earlier steps counts.
            Assert.Equal(new[] { "|修改成功！" }, program.Messages);
            // Stored returns the column as text, so numbers are compared as strings.
            Assert.Equal(expected, program.Stored(id, column));
        }

        [Fact]
        public void Edit_loads_the_order_with_the_customer_code_read_only_saves_and_refreshes_the_main_window()
        {
            program.OpenFromMainWindow("btnEdit", 4);
            edit form = edit.Form;
            // E4 and PN4 come from order 4's row in orders.sql.
            Assert.Equal("E4", form.Customercodetext.Text);
            Assert.Equal("PN4", ProgramFixture.Find<TextBox>(form, "ProductPNtext").Text);
            Assert.True(form.Customercodetext.ReadOnly);

            SetText(form, "Othertext", "改为海运");
            Save(form, 4, "Other", "改为海运");
            // The main window's grid must already hold the new value, so the save must refresh
            // that grid and not only the database.
            DataTable shown = (DataTable)ProgramFixture.Find<DataGridView>(OrderQuerytool.Form, "dataGridView1").DataSource;
            Assert.Equal("改为海运", shown.Rows.Cast<DataRow>().Single(row => (int)row["ID"] == 4)["Other"]);
        }

        [Fact]
        public void Edit_opt_loads_the_options_imports_a_preset_sets_the_key_type_and_saves()
        {
            program.OpenFromMainWindow("btnEditOption", 5);
            edit_opt form = edit_opt.Form;
            Assert.Equal(new[] { "151", "152", "153", "154", "155", "156", "CRC5" }, Options(form));
            Assert.Equal("AREA5", form.Area_Option.Text);
            Assert.Equal("M5", form.Model_Name.Text);

            program.Ui(() =>
            {
                // Both the region and the Vby1LVDS box feed the preset; with 欧洲 chosen and
                // Vby1LVDS checked, the seven fields become the values asserted next.
                ProgramFixture.Find<ComboBox>(form, "region").SelectedItem = "欧洲";
                ProgramFixture.Find<CheckBox>(form, "Vby1LVDS").Checked = true;
            });
            program.Click(form, "Import_Default_Option");
            Assert.Equal(new[] { "394", "22", "2816", "67", "395633733", "273910784", "31759" }, Options(form));
            // Choosing the Joystick key type sets option 4 to 64, while the CRC keeps 31759, as
            // the stored value confirms after saving.
            program.Ui(() => ProgramFixture.Find<ComboBox>(form, "KEY_Box").SelectedItem = "Joystick");
            Assert.Equal("64", form.Tool_option4.Text);

            Save(form, 5, "Tool_option4", "64");
            Assert.Equal("31759", program.Stored(5, "Tool_CRC"));
        }

        [Fact]
        public void Edit_WhiteBalance_loads_the_nine_gains_and_saves()
        {
            program.OpenFromMainWindow("btnWhiteBalance", 6);
            edit_WhiteBalance form = edit_WhiteBalance.Form;
            // Order 6's nine gains run from 206 to 286 in steps of ten: medium, warm, then cool,
            // with red, green and blue within each.
            Assert.Equal(new[] { "206", "216", "226", "236", "246", "256", "266", "276", "286" },
                new[] { form.MediumRedGain.Text, form.MediumGreenGain.Text, form.MediumBlueGain.Text, form.WarmRedGain.Text, form.WarmGreenGain.Text, form.WarmBlueGain.Text, form.CoolRedGain.Text, form.CoolGreenGain.Text, form.CoolBlueGain.Text });

            SetText(form, "WarmBlueGain", "130");
            Save(form, 6, "WarmBlueGain", "130");
        }

        [Fact]
        public void Displayinformation_loads_every_field_and_its_save_button_saves_the_basic_fields()
        {
            program.OpenFromMainWindow("btnDisplayinformation", 7);
            Displayinformation form = Displayinformation.Form;
            Assert.Equal("D7", form.Customercodetext.Text);
            Assert.Equal("SW7", ProgramFixture.Find<TextBox>(form, "SWtext").Text);
            Assert.Equal("CRC7", form.Tool_CRC.Text);
            // Displayinformation also shows option and white balance fields; order 7's cool blue
            // gain is 287, one more than order 6's 286.
            Assert.Equal("287", form.CoolBlueGain.Text);

            SetText(form, "Othertext", "加急发货");
            Save(form, 7, "Other", "加急发货");
        }

        [Fact]
        public void Edit_opt_preset_needs_a_region_and_without_4K_takes_option5_and_the_crc_from_the_LVDS_row()
        {
            program.OpenFromMainWindow("btnEditOption", 8);
            edit_opt form = edit_opt.Form;
            // With no region chosen, the import shows an error box and leaves the loaded 181 to
            // 186 and CRC8 unchanged.
            program.Click(form, "Import_Default_Option");
            Assert.Equal(new[] { "错误提示|Error：请选择地区！" }, program.Messages);
            Assert.Equal(new[] { "181", "182", "183", "184", "185", "186", "CRC8" }, Options(form));

            program.Ui(() => ProgramFixture.Find<ComboBox>(form, "region").SelectedItem = "欧洲");
            program.Click(form, "Import_Default_Option");
            // Same region as the earlier test, but with Vby1LVDS left unchecked: options 1 to 4
            // and 6 match, while option 5 and the CRC become 328524869 and 40425 instead of
            // 395633733 and 31759.
            Assert.Equal(new[] { "394", "22", "2816", "67", "328524869", "273910784", "40425" }, Options(form));
        }

        [Fact]
        public void Saving_an_ID_that_has_no_row_fails()
        {
            edit form = null;
            program.Ui(() =>
            {
                // Built directly rather than through the main window, because ID 999 is not in the
                // grid.
                form = new edit("999");
                form.Show();
            });
            program.Click(form, "btnSavedata");
            Assert.Single(program.Messages);
            // Only the caption is fixed; the text after the bar is whatever the failed save
            // reports.
            Assert.StartsWith("保存失败！|", program.Messages[0]);
        }

        [Fact]
        public void Saving_while_the_server_is_unreachable_says_the_network_is_down()
        {
            program.OpenFromMainWindow("btnWhiteBalance", 8);
            // Stopping the server after the window has loaded makes only the save fail.
            program.StopServer();
            try
            {
                program.Click(edit_WhiteBalance.Form, "btnSavedata");
            }
            finally
            {
                // Restarted in finally so that, even if the click throws, later tests still have a
                // server.
                program.StartServer();
            }
            Assert.Equal(new[] { "Error|网络不通！" }, program.Messages);
        }
    }
}
