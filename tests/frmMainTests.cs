/*
 * Drives the main window end to end: each test builds and shows the form with command-line links,
 * works its controls as a user would and checks files on disk. Every test gets a fresh temporary
 * folder, used as the settings file location and as download and join target, and the shared
 * list.txt in the app folder is deleted first so counts start at zero. Downloads and joins run
 * outside the test thread, so those tests poll the disk every 200 ms for up to 60 seconds. The
 * join test needs ffmpeg on the path and starts the test executable itself as a separate process.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using Xunit;

namespace CalipsoBazar.Tests
{
    // The jobs as the window joins them; the app folder is the test output folder.
    public class frmMainTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test has its own folder, removed
        /// recursively in Dispose.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public frmMainTests()
        {
            Directory.CreateDirectory(folder);
            // Points saved settings into that folder, so a test never reads what another test
            // saved.
            Settings.filePath = Path.Combine(folder, "settings.xml");
            File.Delete(Tools.AppPath("list.txt"));
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        private static frmMain shownForm(params string[] args)
        {
            // Showing the form raises its Load event, so start-up work has run before any
            // assertion.
            frmMain form = new frmMain(args);
            form.Show();
            return form;
        }

        [Fact]
        public void DownloadSavesTheLinkIntoTheDownloadFolder()
        {
            using (LoopbackServer server = new LoopbackServer(Encoding.ASCII.GetBytes("clip bytes")))
            using (frmMain form = shownForm(server.Url + "clip.mp4"))
            {
                // The link comes in as the start argument; the saved file must take the name of
                // its last path segment, clip.mp4.
                form.txtDownloadPath.Text = folder;
                form.btnDownload.PerformClick();

                string file = Path.Combine(folder, "clip.mp4");
                // The download finishes in the background; if the file never appears, ReadAllText
                // throws and the test fails.
                Stopwatch waited = Stopwatch.StartNew();
                while (!File.Exists(file) && waited.Elapsed.TotalSeconds < 60) Thread.Sleep(200);
                Assert.Equal("clip bytes", File.ReadAllText(file));
            }
        }

        [Fact]
        public void AddToListAppendsTheLinkAndCountsIt()
        {
            using (frmMain form = shownForm("http://127.0.0.1/a"))
            {
                Assert.Equal("0 Videos", form.lblListQuantity.Text);

                form.btnAddToList.PerformClick();

                Assert.Equal("1 Videos", form.lblListQuantity.Text);
                Assert.Equal(new[] { "http://127.0.0.1/a" }, File.ReadAllLines(Tools.AppPath("list.txt")));
            }
        }

        [Fact]
        public void JoinWritesTheClipsOfTheInputFolderAsOneIntoTheOutputFolder()
        {
            string input = Directory.CreateDirectory(Path.Combine(folder, "in")).FullName;
            string output = Directory.CreateDirectory(Path.Combine(folder, "out")).FullName;
            // The apostrophe checks that a clip whose name holds a single quote is still joined.
            string clip = Path.Combine(input, "it's.mp4");
            // Makes a 2-second, 64x48 test pattern at 10 frames per second; -nostdin keeps ffmpeg
            // from reading the console, and the wait makes sure the clip is complete before it is
            // copied.
            Process.Start("ffmpeg", "-nostdin -loglevel error -f lavfi -i testsrc=duration=2:size=64x48:rate=10 -pix_fmt yuv420p \"" + clip + "\"").WaitForExit();
            File.Copy(clip, Path.Combine(input, "b.mp4"));

            // Both folders go in quotes because the temporary path can contain spaces.
            using (Process join = Process.Start(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CalipsoBazar.Tests.exe"), "\"" + input + "\" \"" + output + "\""))
            {
                // The list file is deleted once ffmpeg has ended; then the process waits on "Work Done".
                Stopwatch waited = Stopwatch.StartNew();
                while ((Directory.GetFiles(output, "*-joined.mp4").Length == 0 || File.Exists(Path.Combine(input, "list.txt"))) && waited.Elapsed.TotalSeconds < 60) Thread.Sleep(200);
                // Killed whether or not the wait timed out, so no process outlives the test.
                join.Kill();
            }

            string[] joined = Directory.GetFiles(output, "*-joined.mp4");
            Assert.Single(joined);
            // Two joined copies should be about twice one clip; the bound of one and a half in
            // integer arithmetic, for example 10000 * 3 / 2 = 15000 bytes, rules out a copy of a
            // single clip.
            Assert.True(new FileInfo(joined[0]).Length > new FileInfo(clip).Length * 3 / 2);
        }

        [Fact]
        public void WithoutSettingsTheFoldersAreTheDocumentsFolder()
        {
            using (frmMain form = shownForm())
            {
                // The fresh folder holds no settings file, so these are the defaults.
                string documents = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                Assert.Equal(documents, form.txtDownloadPath.Text);
                Assert.Equal(documents, form.txtInputPath.Text);
                Assert.Equal(documents, form.txtOutputPath.Text);
                Assert.Equal(0, form.cmbDownloadFormat.SelectedIndex);
            }
        }

        [Fact]
        public void SettingsAreSavedOnClosingAndShownAtTheNextStart()
        {
            using (frmMain form = shownForm())
            {
                form.txtDownloadPath.Text = "/d";
                form.txtInputPath.Text = "/i";
                form.txtOutputPath.Text = "/o";
                form.cmbDownloadFormat.SelectedIndex = 2;
                form.cmbPlayFormat.SelectedIndex = 1;
                form.chkMp3.Checked = true;
                form.chkCloseAfterOpeningLinkDownload.Checked = true;
                form.chkCloseAfterOpeningLinkPlay.Checked = true;
                form.nudDownloadSpeedLimit.Value = 500;
                // Closing is what saves the settings into the test folder's settings file.
                form.Close();
            }

            using (frmMain form = shownForm())
            {
                // The paths need not exist; they come back exactly as typed.
                Assert.Equal("/d", form.txtDownloadPath.Text);
                Assert.Equal("/i", form.txtInputPath.Text);
                Assert.Equal("/o", form.txtOutputPath.Text);
                Assert.Equal(2, form.cmbDownloadFormat.SelectedIndex);
                Assert.Equal(1, form.cmbPlayFormat.SelectedIndex);
                Assert.True(form.chkMp3.Checked);
                Assert.True(form.chkCloseAfterOpeningLinkDownload.Checked);
                Assert.True(form.chkCloseAfterOpeningLinkPlay.Checked);
                Assert.Equal(500, form.nudDownloadSpeedLimit.Value);
            }
        }
    }
}
