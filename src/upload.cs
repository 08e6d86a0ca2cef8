/*
 * Keeps updater.exe in the working directory up to date. On load and when the upgrade button is
 * pressed, the form reads the newest updater version and download URL from a database table. It
 * compares that version with the local file's version and downloads a new copy when the server's
 * is higher or the file is missing. The upgrade button then starts the updater and closes the
 * form. The file and softwareVersion fields are shared by the load handler and the update routine.
 */
using OrderQuerytool;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace OrderQuerytool
{
    public partial class upload : System.Windows.Forms.Form
    {
        /// <summary>
        /// The path is built from the current directory when the form is created, so it follows the
        /// working directory, which need not be the executable's folder.
        /// </summary>
        private string file = Directory.GetCurrentDirectory() + "\\updater.exe";
        System.Data.SqlClient.SqlConnection con;
        System.Data.SqlClient.SqlDataReader dtReader;
        string softwareVersion = null;
        string Databasename = "Order-management";

        public upload()
        {
            InitializeComponent();
        }

        private void upload_Load(object sender, EventArgs e)
        {
            if (!File.Exists(file))
            {
                // With no local updater there is no version to compare, so the update routine
                // downloads it directly.
                UpdatedataVersion();
                MessageBox.Show("升级文件缺失！自动下载", "错误");
            }
            else
            {
                FileVersionInfo info = FileVersionInfo.GetVersionInfo(file);
                MessageBox.Show(info.FileVersion);
                softwareVersion = info.FileVersion;
            }
        }



        /// <summary>
        /// 检查更新
        /// </summary>
        /// 
        private void Getupload_Click(object sender, EventArgs e)
        {
            UpdatedataVersion();
            string updaterPath = Directory.GetCurrentDirectory() + "\\updater.exe";
            if (File.Exists(updaterPath))
            {
                // This runs only if the download succeeded or the file already existed.
                Process.Start(updaterPath);
            }
            Close();

        }

        public void UpdatedataVersion()
        {
            string Versioninfo = null;
            string filepath = null;
            WebClient client = new WebClient();
            // If the connection fails to open, the check ends without downloading anything.
            con = Sql_Database.Database.CreateConnection(Databasename);
            try
            {
                con.Open();
            }
            catch (Exception)
            {
                MessageBox.Show("网络不通！", "Error");
                return;
            }
            StringBuilder str = new StringBuilder("select * from softwareVersion  where name='updater.exe'");
            System.Data.SqlClient.SqlDataAdapter dtAdapter = new System.Data.SqlClient.SqlDataAdapter(str.ToString(), con);
            dtReader = dtAdapter.SelectCommand.ExecuteReader();

            // If several rows match, the last row read supplies both the version and the URL; if
            // none match, both stay null.
            while (dtReader.Read())
            {
                Versioninfo = dtReader["Major"].ToString() + "." + dtReader["Minor"].ToString() + "." + dtReader["Build"].ToString() + "." + dtReader["revision"].ToString();
                filepath = dtReader["url"].ToString();
            }
            dtReader.Close();
            con.Close();
            if (!File.Exists(file))
            {
                try
                {
                    client.DownloadFile(filepath, Directory.GetCurrentDirectory() + "\\updater.exe");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "网络不通！");
                    Close();
                }
            }
            else
            {
                FileVersionInfo info = FileVersionInfo.GetVersionInfo(file);
                MessageBox.Show(info.FileVersion);
                softwareVersion = info.FileVersion;
                Version ServerVersion, localVersion;
                // With no matching row there is nothing to compare against, so the local file is
                // left as it is.
                if (Versioninfo == null)
                {
                    return;
                }
                ServerVersion = new Version(Versioninfo);
                localVersion = new Version(softwareVersion);
                if (ServerVersion > localVersion)
                {
                    try
                    {

                        client.DownloadFile(filepath, Directory.GetCurrentDirectory() + "\\updater.exe");
                    }
                    catch (Exception ex)
                    {
                        // A failed download shows the error and closes the form.
                        MessageBox.Show(ex.Message, "网络不通！");
                        Close();
                    }
                }

            }

        }

        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
