/*
 * Tests the upgrade dialog opened by the main window's upgrade button: downloading updater.exe
 * when the working folder has none, comparing versions when 升级 is pressed, and starting the
 * updater. The version used in the comparison is set through the softwareVersion table and
 * restored afterwards. Each test also restores the process working folder, which is shared with
 * the program's UI thread.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace OrderQuerytool.Tests
{
    /// <summary>The upgrade dialog works in the program's working folder: each test gives it a new one.</summary>
    [Collection("program")]
    public class UploadTests : IDisposable
    {
        readonly ProgramFixture program;
        /// <summary>
        /// Captured on construction and restored in Dispose, so later tests run in the folder they
        /// started in.
        /// </summary>
        readonly string before = Directory.GetCurrentDirectory();
        readonly string folder;

        public UploadTests(ProgramFixture program)
        {
            this.program = program;
            folder = Path.Combine(program.Temp, Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // Points the process-wide current folder, which the program also uses, at this test's
            // new folder.
            Directory.SetCurrentDirectory(folder);
        }

        public void Dispose()
        {
            Directory.SetCurrentDirectory(before);
        }

        upload Dialog()
        {
            upload dialog = null;
            // The newest upload form is the one the last click opened; OpenForms is read on the UI
            // thread.
            program.Ui(() => dialog = Application.OpenForms.OfType<upload>().Last());
            return dialog;
        }

        [Fact]
        public void Opening_the_dialog_without_a_local_updater_downloads_it()
        {
            program.Click(OrderQuerytool.Form, "btnUpload");
            // The dialog reports the missing updater and downloads it before the click returns, so
            // the file already exists when checked.
            Assert.Equal(new[] { "错误|升级文件缺失！自动下载" }, program.Messages);
            Assert.True(File.Exists(Path.Combine(folder, "updater.exe")));
        }

        /// <summary>
        /// Marks the local copy, so a download that replaces it shows up as a newer write time.
        /// </summary>
        static readonly DateTime old = new DateTime(2000, 1, 1);

        /// <summary>Puts updater.exe 1.0.0.0, dated 2000, in the folder, opens the dialog and presses 升级; returns its path.</summary>
        string Upgrade()
        {
            string local = Path.Combine(folder, "updater.exe");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "updater.exe"), local);
            File.SetLastWriteTime(local, old);
            program.Click(OrderQuerytool.Form, "btnUpload");
            // Opening the dialog with an updater present shows a box whose text is that updater's
            // version.
            Assert.Equal(new[] { "|1.0.0.0" }, program.Messages);

            upload dialog = Dialog();
            program.Click(dialog, "Getupload");
            // The updater runs as a separate process and writes updater.log in this folder, so the
            // test polls for up to 20 seconds.
            Assert.True(SpinWait.SpinUntil(() => File.Exists(Path.Combine(folder, "updater.log")), 20000), "updater.exe did not run");
            Assert.True(dialog.IsDisposed);
            return local;
        }

        [Fact]
        public void Upgrading_an_older_updater_downloads_the_newer_one_and_starts_it()
        {
            string local = Upgrade();
            Assert.True(File.GetLastWriteTime(local) > old);
        }

        [Fact]
        public void Upgrading_compares_the_versions_part_by_part()
        {
            // 0.12.0.0 is older than 1.0.0.0, though its digits run together (1200) make the larger number
            program.Execute("update softwareVersion set Major = 0, Minor = 12, Build = 0, revision = 0");
            try
            {
                string local = Upgrade();
                // The write time is unchanged, so nothing was downloaded, yet Upgrade has already
                // checked that the updater still ran.
                Assert.Equal(old, File.GetLastWriteTime(local));
            }
            finally
            {
                program.Execute("update softwareVersion set Major = 1, Minor = 0, Build = 0, revision = 1");
            }
        }

        [Fact]
        public void Upgrading_without_an_updater_while_the_server_is_unreachable_says_so_and_starts_nothing()
        {
            program.StopServer();
            try
            {
                program.Click(OrderQuerytool.Form, "btnUpload");
                upload dialog = Dialog();
                // This second Click clears the messages shown on opening, so only the message from
                // 升级 is checked below.
                program.Click(dialog, "Getupload");
                Assert.True(dialog.IsDisposed);
            }
            finally
            {
                program.StartServer();
            }
            Assert.Equal(new[] { "Error|网络不通！" }, program.Messages);
            Assert.False(File.Exists(Path.Combine(folder, "updater.exe")));
        }
    }
}
