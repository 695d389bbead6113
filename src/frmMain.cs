/*
 * Main window that connects the form's controls to a downloader, a player and a converter, each
 * given a back-reference to this form, and keeps the controls' state in a Settings object. The
 * constructor loads the settings file if one exists, or points all three folders at the user's
 * Documents folder, and then copies the values into the controls. Each handler that depends on
 * folders or options calls saveSettings first, then passes the paths from settings, not from the
 * text boxes, to its helper. Closing the form saves once more.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using CalipsoBazar.Controller;

namespace CalipsoBazar
{
    public partial class frmMain : Form
    {
        Downloader downloader = new Downloader();
        Player player = new Player();
        Converter converter = new Converter();
        Settings settings = new Settings();

        /// <summary>
        /// Only the first command-line argument is used, as the initial link; any others are
        /// ignored.
        /// </summary>
        public frmMain(string[] args)
        {
            InitializeComponent();

            Tools.appName = "CalipsoBazar";
            // The helpers receive the form before any click handler can run.
            downloader.form1 = this;
            player.form1 = this;
            converter.form1 = this;

            if (File.Exists(Settings.filePath))
            {
                // Load returns a new instance, which replaces the default one created with the
                // field.
                settings = settings.Load();
            }
            else
            {
                string documents = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                settings.DownloadPath = documents;
                settings.InputPath = documents;
                settings.OutputPath = documents;
            }
            loadSettings();
            // The convert format and rotation are not saved, so they start at their first items
            // each time: "mp4" and "90° clockwise".
            cmbConvertFormat.SelectedIndex = 0;
            cmbRotation.SelectedIndex = 0;

            // checkListQuantityOfLinks reads the list, so it must exist from the start.
            Tools.CreateTXT(Tools.AppPath("list.txt"));
            lblListQuantity.Text = downloader.checkListQuantityOfLinks();

            if (args.Length > 0) txtLink.Text = args[0];
        }

        // Missing values (no settings file yet) give 0 and false.
        private void loadSettings()
        {
            txtDownloadPath.Text = settings.DownloadPath;
            txtInputPath.Text = settings.InputPath;
            txtOutputPath.Text = settings.OutputPath;
            // A stored index has to fall within the combo's items, 0–3 for downloads and 0–1 for
            // play, or setting SelectedIndex throws.
            cmbDownloadFormat.SelectedIndex = Convert.ToInt32(settings.LastUsedDownloadFormat);
            cmbPlayFormat.SelectedIndex = Convert.ToInt32(settings.LastUsedPlayFormat);
            chkMp3.Checked = Convert.ToBoolean(settings.Mp3DownloadChecked);
            chkCloseAfterOpeningLinkDownload.Checked = Convert.ToBoolean(settings.CloseAfterOpeningLinkDownload);
            chkCloseAfterOpeningLinkPlay.Checked = Convert.ToBoolean(settings.CloseAfterOpeningLinkPlay);
            // The stored value has to lie in the control's range of 0 to 1000000 KB/s.
            nudDownloadSpeedLimit.Value = Convert.ToInt32(settings.DownloadSpeedLimit);
        }

        /// <summary>
        /// Every value is stored as a string. Booleans become "True" or "False", which
        /// Convert.ToBoolean in loadSettings reads back.
        /// </summary>
        private void saveSettings()
        {
            settings.DownloadPath = txtDownloadPath.Text;
            settings.InputPath = txtInputPath.Text;
            settings.OutputPath = txtOutputPath.Text;
            settings.LastUsedDownloadFormat = cmbDownloadFormat.SelectedIndex.ToString();
            settings.LastUsedPlayFormat = cmbPlayFormat.SelectedIndex.ToString();
            settings.Mp3DownloadChecked = chkMp3.Checked.ToString();
            settings.CloseAfterOpeningLinkDownload = chkCloseAfterOpeningLinkDownload.Checked.ToString();
            settings.CloseAfterOpeningLinkPlay = chkCloseAfterOpeningLinkPlay.Checked.ToString();
            settings.DownloadSpeedLimit = nudDownloadSpeedLimit.Value.ToString();
            settings.Save();
        }

        /// <summary>
        /// The download format index, the speed limit truncated to int and the mp3 flag are merged
        /// into one argument string by the downloader.
        /// </summary>
        private string downloadAditionalArgs()
        {
            return downloader.generateAditionalArgs(cmbDownloadFormat.SelectedIndex, (int)nudDownloadSpeedLimit.Value, chkMp3.Checked);
        }

        private void chooseFolder(TextBox txtPath)
        {
            // The dialog opens at the current folder. The text box changes only when the dialog is
            // confirmed.
            folderBrowserDialog.SelectedPath = txtPath.Text;
            if (Tools.FolderDialog(folderBrowserDialog)) txtPath.Text = Tools.FolderPath;
        }

        private void btnDownloadPath_Click(object sender, EventArgs e)
        {
            chooseFolder(txtDownloadPath);
        }

        private void btnInputPath_Click(object sender, EventArgs e)
        {
            chooseFolder(txtInputPath);
        }

        private void btnOutputPath_Click(object sender, EventArgs e)
        {
            chooseFolder(txtOutputPath);
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            saveSettings();
            // settings.DownloadPath matches txtDownloadPath here because saveSettings ran just
            // before.
            downloader.Download(txtLink.Text, downloadAditionalArgs(), settings.DownloadPath);
            // Close raises FormClosing, which saves the settings a second time.
            if (chkCloseAfterOpeningLinkDownload.Checked) Close();
        }

        private void btnAddToList_Click(object sender, EventArgs e)
        {
            // The count label is refreshed after each addition. Settings are not saved here.
            downloader.addToDownloadList(txtLink.Text);
            lblListQuantity.Text = downloader.checkListQuantityOfLinks();
        }

        private void btnDownloadList_Click(object sender, EventArgs e)
        {
            saveSettings();
            downloader.downloadListNative(Tools.AppPath("list.txt"), downloadAditionalArgs(), settings.DownloadPath, notifyIcon);
        }

        // The list runs on its own thread, so the tray icon's Stop downloads still answers.
        private void btnDownloadListOneByOne_Click(object sender, EventArgs e)
        {
            saveSettings();
            // The arguments are built here on the UI thread, so the worker thread never reads the
            // form's controls.
            string aditionalArgs = downloadAditionalArgs();
            new Thread(() => downloader.downloadListNotNative(Tools.AppPath("list.txt"), aditionalArgs, settings.DownloadPath, notifyIcon)).Start();
        }

        private void mnuStopDownloads_Click(object sender, EventArgs e)
        {
            downloader.KillYoutubeDl(notifyIcon);
        }

        private void mnuYoutubeDlVersion_Click(object sender, EventArgs e)
        {
            downloader.Version();
        }

        private void mnuYoutubeDlUpdate_Click(object sender, EventArgs e)
        {
            downloader.UpdateLibrary();
        }

        private void btnPlay_Click(object sender, EventArgs e)
        {
            saveSettings();
            // The play arguments come only from the play format index. The link is passed
            // separately.
            player.Play(player.generateAditionalArgs(cmbPlayFormat.SelectedIndex), txtLink.Text);
            if (chkCloseAfterOpeningLinkPlay.Checked) Close();
        }

        private void btnOpenPlayer_Click(object sender, EventArgs e)
        {
            player.Launch();
        }

        private void mnuMpvVersion_Click(object sender, EventArgs e)
        {
            player.Version();
        }

        private void btnConvert_Click(object sender, EventArgs e)
        {
            saveSettings();
            // Format indices 0–2 match the combo's order: mp4, mp4 with the second audio track,
            // mp3 320k.
            converter.Convert(cmbConvertFormat.SelectedIndex, settings.InputPath, settings.OutputPath);
        }

        private void btnJoin_Click(object sender, EventArgs e)
        {
            saveSettings();
            converter.Join(settings.InputPath, settings.OutputPath);
        }

        private void btnRotate_Click(object sender, EventArgs e)
        {
            saveSettings();
            // Rotation index 0 is 90° clockwise, 1 is 180° and 2 is 270° clockwise.
            converter.Rotate(cmbRotation.SelectedIndex, settings.InputPath, settings.OutputPath);
        }

        private void btnThumbnails_Click(object sender, EventArgs e)
        {
            saveSettings();
            // Thumbnails takes only the input folder, so the output folder is saved but not used
            // here.
            converter.Thumbnails(settings.InputPath);
        }

        private void mnuFfmpegVersion_Click(object sender, EventArgs e)
        {
            converter.Version();
        }

        private void mnuCheckForUpdates_Click(object sender, EventArgs e)
        {
            Updater.checkForNewVersion();
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The save runs on every close, including the closes triggered by the
            // close-after-opening checkboxes.
            saveSettings();
        }
    }
}
