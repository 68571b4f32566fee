/*
 * Tests the version check against the Server's Version, the update window opened at the program's
 * start, and the download with its updater. Tests raise Version or set DownloadFile, and Dispose
 * restores 1.22 and null, which the first assertion expects to offer no update. The start test
 * runs Program.Main on a separate STA thread and reaches its windows through form.Invoke. The
 * other tests build a VersionUpdateForm over a new Denglu on the Ui thread.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace demo1.Tests
{
    /// <summary>The version check at the start, the download and the updater.</summary>
    public class VersionUpdateTests : IDisposable
    {
        public void Dispose()
        {
            Ui.CloseAll();
            Ui.Server.Version = 1.22;
            Ui.Server.DownloadFile = null;
        }

        [Fact]
        public void Start_OpensTheUpdateWindowOverTheLoginOnlyForAHigherVersion()
        {
            // With the Server at 1.22, no update is offered and no URL is returned.
            Assert.False(new VersionUpdate(null).IsUpdate(out _, out string url));
            Assert.Null(url);

            Ui.Server.Version = 1.3;
            // Main is static and non-public, so it is found by reflection and run on a new STA
            // thread.
            var main = typeof(Denglu).Assembly.GetType("demo1.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            var start = new Thread(() => main.Invoke(null, null));
            start.SetApartmentState(ApartmentState.STA);
            start.Start();

            VersionUpdateForm form = null;
            Ui.Until(() => (form = Application.OpenForms.OfType<VersionUpdateForm>().FirstOrDefault()) != null && form.Visible, "the update window");
            // The form belongs to the start thread, so it is read through form.Invoke rather than
            // Ui.Run.
            Assert.Equal("新版本 1.3：修正了若干问题。", (string)form.Invoke(new Func<string>(() => Ui.Find<Label>(form, "lbMessage").Text)));
            Assert.True((bool)form.Invoke(new Func<bool>(() => form.Owner is Denglu && form.Owner.Visible)));

            // closing the update window without updating ends the program
            form.BeginInvoke(new Action(() => Ui.Find<Button>(form, "btClose").PerformClick()));
            // Main must return within 20 seconds of the window closing.
            Assert.True(start.Join(20000));
        }

        [Fact]
        public void Update_DownloadsToTheEnd_ReleasesTheUpdater_AndTheUpdaterPutsTheDownloadInPlace()
        {
            // the program here is the test runner, so the download is a copy of it, put back in its own place
            string program = Application.ExecutablePath;
            // The program's bytes before the update, compared afterwards since the updater writes
            // the download over it.
            byte[] bytes = File.ReadAllBytes(program);
            Ui.Server.DownloadFile = program;
            Ui.Server.Version = 1.3;
            Assert.True(new VersionUpdate(null).IsUpdate(out string message, out string url));

            var denglu = Ui.Run(() => new Denglu());
            var form = Ui.Run(() => { var f = new VersionUpdateForm(denglu, message, url); f.Show(); return f; });
            Ui.Run(() => Ui.Find<Button>(form, "button1").PerformClick());
            // The window disposes itself after the download; 60 seconds allow for copying the
            // file.
            Ui.Until(() => form.IsDisposed, "the download to reach 100 and the window to close", 60);

            string updater = Path.Combine(Path.GetTempPath(), "UpdateApplication.exe");
            // The updater in the temp folder must match the embedded resource byte for byte.
            using (var embedded = typeof(Denglu).Assembly.GetManifestResourceStream("UpdateApplication.exe"))
            {
                var released = new MemoryStream();
                embedded.CopyTo(released);
                Assert.Equal(released.ToArray(), File.ReadAllBytes(updater));
            }
            // The updater has taken the download once updata.tmp is gone from the start folder.
            Ui.Until(() => !File.Exists(Path.Combine(Application.StartupPath, "updata.tmp")), "the updater to take the download", 30);
            // The download was a copy, so the program file is unchanged.
            Assert.Equal(bytes, File.ReadAllBytes(program));
            // The update also closes the login window it was given.
            Assert.True(denglu.IsDisposed);
        }

        [Fact]
        public void Update_ADownloadThatFailsIsShown_AndEndsWithoutTheUpdater()
        {
            var denglu = Ui.Run(() => new Denglu());
            // nothing listens on the port the stand-in had before it was stopped
            Ui.Server.Stop();
            try
            {
                // The URL points at the stopped Server, so the download fails.
                var form = Ui.Run(() => { var f = new VersionUpdateForm(denglu, "新版本", Ui.Server.BaseUrl + "download"); f.Show(); return f; });
                Ui.Run(() => Ui.Find<Button>(form, "button1").PerformClick());
                // The failure appears in a message box that starts with "下载失败！".
                Assert.StartsWith("下载失败！", Ui.AnswerMessageBox(seconds: 60));
                Ui.Until(() => form.IsDisposed && denglu.IsDisposed, "the window and the login to close");
            }
            finally
            {
                // Restarted in finally, so later tests still have a server.
                Ui.Server.Start();
            }
        }
    }
}
