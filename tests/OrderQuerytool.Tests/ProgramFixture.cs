/*
 * Shared fixture for every test class in the program collection. Tests act on the program only
 * through Ui, Click and OpenFromMainWindow, and check results through Messages, Stored and the
 * windows' controls. Click clears Messages, so after a click the list holds only what that click
 * produced. Test parallelization is disabled for the whole assembly because every test shares one
 * program, one UI thread, one database and one process working folder.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace OrderQuerytool.Tests
{
    /// <summary>
    /// Binds the name program to one ProgramFixture, which is created before the first test in the
    /// collection and disposed after the last.
    /// </summary>
    [CollectionDefinition("program")]
    public class ProgramCollection : ICollectionFixture<ProgramFixture> { }

    /// <summary>
    /// Starts the tests' own SQL Server stand-in on a fresh database made from orders.sql, the
    /// updater download over HTTP, and the program itself through Program.Main on one STA thread.
    /// Every message box the program shows is recorded as "caption|text" and closed, and so is
    /// every exception the program leaves unhandled, as "exception|message".
    /// </summary>
    public class ProgramFixture : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        /// <summary>
        /// Unique per run thanks to the GUID; it holds the served updater, the database file and
        /// the upload tests' working folders.
        /// </summary>
        public readonly string Temp = Path.Combine(Path.GetTempPath(), "orderquerytool-tests-" + Guid.NewGuid().ToString("N"));
        readonly string root = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// The port is the text after the comma in the connection string's Data Source, so that
        /// Data Source must have the form host,port; without a comma, indexing [1] throws.
        /// </summary>
        readonly int port = int.Parse(new SqlConnectionStringBuilder(ConfigurationManager.ConnectionStrings["Order-management"].ConnectionString).DataSource.Split(',')[1]);
        Process server, http;

        public ProgramFixture()
        {
            // Walks up from the test output folder to the folder holding OrderQuerytool.slnx;
            // TrimEnd drops a trailing slash, which would otherwise make GetDirectoryName return
            // the same folder.
            while (!File.Exists(Path.Combine(root, "OrderQuerytool.slnx")))
            {
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            }
            Directory.CreateDirectory(Path.Combine(Temp, "served"));
            // The updater is copied into served so the HTTP server started below can offer it for
            // download.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "updater.exe"), Path.Combine(Temp, "served", "updater.exe"));
            StartServer();
            // Python's built-in HTTP server, bound to loopback only, serves the served folder on
            // port 18080.
            http = Python("-m http.server 18080 --bind 127.0.0.1 --protocol HTTP/1.1 --directory \"" + Path.Combine(Temp, "served") + "\"", 18080);
            Thread ui = new Thread(() =>
            {
                Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
                // Attached on the UI thread before Main runs Application.Run, so unhandled
                // exceptions in event handlers are recorded instead of showing the Windows Forms
                // error dialog.
                Application.ThreadException += (sender, e) => Messages.Add("exception|" + e.Exception.Message);
                // Runs the program's Main through reflection; it blocks in Application.Run for the
                // life of this thread.
                typeof(OrderQuerytool).Assembly.EntryPoint.Invoke(null, null);
            });
            // Windows Forms needs a single-threaded apartment, and Main's STAThread attribute does
            // not apply when Main is called on a thread created here.
            ui.SetApartmentState(ApartmentState.STA);
            // A background thread does not keep the test process alive once the tests end.
            ui.IsBackground = true;
            ui.Start();
            // Invoke needs a created window handle, so the fixture waits up to 20 seconds for both
            // the Form field and its handle.
            Assert.True(SpinWait.SpinUntil(() => OrderQuerytool.Form != null && OrderQuerytool.Form.IsHandleCreated, 20000), "the main window did not open");
            Ui(() =>
            {
                // A Windows Forms timer ticks on the UI thread even while a modal message box runs
                // its own message loop, so each box is recorded and closed, and the click that
                // showed it can return.
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += CloseMessageBoxes;
                timer.Start();
            });
        }

        void CloseMessageBoxes(object sender, EventArgs e)
        {
            // Depends on message boxes appearing as open forms of a type named MessageBoxForm with
            // a private msgbox_text field; ToList takes a snapshot because closing a box changes
            // OpenForms.
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
            {
                string text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                lock (Messages)
                {
                    Messages.Add(box.Text + "|" + text);
                }
                box.Close();
            }
        }

        /// <summary>
        /// Starts python3 and waits up to 10 seconds until a TCP connection to the given port
        /// succeeds; it does not check whether the process exited.
        /// </summary>
        Process Python(string arguments, int listens)
        {
            Process process = Process.Start(new ProcessStartInfo("python3", arguments) { UseShellExecute = false });
            Assert.True(SpinWait.SpinUntil(() => Listening(listens), 10000), "nothing listens on port " + listens);
            return process;
        }

        static bool Listening(int port)
        {
            try
            {
                new TcpClient("127.0.0.1", port).Close();
                return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }

        public void StartServer()
        {
            // Starts tds_server.py on the configured port, with its database file under Temp and
            // orders.sql as the script argument; clearing the pools keeps the program from reusing
            // connections to an earlier server process.
            server = Python(string.Format("\"{0}/stubs/sqlserver/tds_server.py\" --port {1} --db \"{2}/orders.db\" \"{0}/tests/OrderQuerytool.Tests/orders.sql\"", root, port, Temp), port);
            SqlConnection.ClearAllPools();
        }

        public void StopServer()
        {
            server.Kill();
            // Waiting for exit ensures the server is really gone before the test continues, so the
            // next connection attempt fails.
            server.WaitForExit();
            SqlConnection.ClearAllPools();
        }

        /// <summary>Runs the action on the program's UI thread and waits for it.</summary>
        public void Ui(Action action)
        {
            // Control.Invoke is synchronous and rethrows on the test thread any exception the
            // action throws.
            OrderQuerytool.Form.Invoke(action);
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches all descendants; it throws if no control has the name, and the cast throws
            // if the control is of another type.
            return (T)parent.Controls.Find(name, true)[0];
        }

        public void Click(Control parent, string button)
        {
            Messages.Clear();
            Ui(() => Find<Button>(parent, button).PerformClick());
        }

        /// <summary>Shows every order in the main window, selects the one with this ID and presses the button.</summary>
        public void OpenFromMainWindow(string button, int id)
        {
            OrderQuerytool main = OrderQuerytool.Form;
            Ui(() =>
            {
                // Emptying all three boxes makes the query list every order, so any ID can be
                // selected.
                Find<TextBox>(main, "Customercodetext").Text = Find<TextBox>(main, "SONumbertext").Text = Find<TextBox>(main, "CustomerOrdertext").Text = "";
                Find<Button>(main, "Query_tool").PerformClick();
                DataGridView grid = Find<DataGridView>(main, "dataGridView1");
                // Value.Equals(id) compares with a boxed int, so the ID column must load as int;
                // making a cell of that row current is what SelectedID reads, and First throws if
                // the ID is absent.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(row => row.Cells["ID"].Value.Equals(id)).Cells[0];
            });
            // Click clears Messages, so anything shown by the query above is not counted.
            Click(main, button);
        }

        /// <summary>Reads one column of an order straight from the database.</summary>
        public string Stored(int id, string column)
        {
            // Uses the program's own helper and connection name, so it reads the same server the
            // program writes to.
            using (SqlConnection conn = Sql_Database.Database.CreateConnection("Order-management"))
            {
                conn.Open();
                SqlCommand command = new SqlCommand("select * from Order_management where ID = @ID", conn);
                command.Parameters.AddWithValue("@ID", id);
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    // The result of Read is not checked; if there is no row, the indexer below
                    // throws.
                    reader.Read();
                    return reader[column].ToString();
                }
            }
        }

        /// <summary>Runs one statement straight on the database.</summary>
        public void Execute(string sql)
        {
            using (SqlConnection conn = Sql_Database.Database.CreateConnection("Order-management"))
            {
                conn.Open();
                new SqlCommand(sql, conn).ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
            // Kills both helper processes; the UI thread, being a background thread, ends with the
            // test process.
            server.Kill();
            http.Kill();
        }
    }
}
