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
        readonly string before = Directory.GetCurrentDirectory();
        readonly string folder;

        public UploadTests(ProgramFixture program)
        {
            this.program = program;
            folder = Path.Combine(program.Temp, Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Directory.SetCurrentDirectory(folder);
        }

        public void Dispose()
        {
            Directory.SetCurrentDirectory(before);
        }

        [Fact]
        public void Opening_the_dialog_without_a_local_updater_downloads_it()
        {
            program.Click(OrderQuerytool.Form, "btnUpload");
            Assert.Equal(new[] { "错误|升级文件缺失！自动下载" }, program.Messages);
            Assert.True(File.Exists(Path.Combine(folder, "updater.exe")));
        }

        [Fact]
        public void Upgrading_an_older_updater_downloads_the_newer_one_and_starts_it()
        {
            string local = Path.Combine(folder, "updater.exe");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "updater.exe"), local);
            DateTime old = new DateTime(2000, 1, 1);
            File.SetLastWriteTime(local, old);
            program.Click(OrderQuerytool.Form, "btnUpload");
            Assert.Equal(new[] { "|1.0.0.0" }, program.Messages);

            upload dialog = null;
            program.Ui(() => dialog = Application.OpenForms.OfType<upload>().Last());
            program.Click(dialog, "Getupload");
            Assert.True(File.GetLastWriteTime(local) > old);
            Assert.True(SpinWait.SpinUntil(() => File.Exists(Path.Combine(folder, "updater.log")), 20000), "updater.exe did not run");
            Assert.True(dialog.IsDisposed);
        }
    }
}
