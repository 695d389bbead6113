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
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public frmMainTests()
        {
            Directory.CreateDirectory(folder);
            Settings.filePath = Path.Combine(folder, "settings.xml");
            File.Delete(Tools.AppPath("list.txt"));
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        private static frmMain shownForm(params string[] args)
        {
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
                form.txtDownloadPath.Text = folder;
                form.btnDownload.PerformClick();

                string file = Path.Combine(folder, "clip.mp4");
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
        public void WithoutSettingsTheFoldersAreTheDocumentsFolder()
        {
            using (frmMain form = shownForm())
            {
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
                form.Close();
            }

            using (frmMain form = shownForm())
            {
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
