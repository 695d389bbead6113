using System.Drawing;
using System.Windows.Forms;

namespace CalipsoBazar
{
    partial class frmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip = new MenuStrip();
            this.mnuTools = new ToolStripMenuItem();
            this.mnuYoutubeDlVersion = new ToolStripMenuItem();
            this.mnuYoutubeDlUpdate = new ToolStripMenuItem();
            this.mnuMpvVersion = new ToolStripMenuItem();
            this.mnuFfmpegVersion = new ToolStripMenuItem();
            this.mnuCheckForUpdates = new ToolStripMenuItem();
            this.lblLink = new Label();
            this.txtLink = new TextBox();
            this.tabControl = new TabControl();
            this.tabDownload = new TabPage();
            this.lblDownloadFormat = new Label();
            this.cmbDownloadFormat = new ComboBox();
            this.chkMp3 = new CheckBox();
            this.lblDownloadSpeedLimit = new Label();
            this.nudDownloadSpeedLimit = new NumericUpDown();
            this.chkCloseAfterOpeningLinkDownload = new CheckBox();
            this.lblDownloadPath = new Label();
            this.txtDownloadPath = new TextBox();
            this.btnDownloadPath = new Button();
            this.btnDownload = new Button();
            this.btnAddToList = new Button();
            this.lblListQuantity = new Label();
            this.btnDownloadList = new Button();
            this.btnDownloadListOneByOne = new Button();
            this.tabPlay = new TabPage();
            this.lblPlayFormat = new Label();
            this.cmbPlayFormat = new ComboBox();
            this.chkCloseAfterOpeningLinkPlay = new CheckBox();
            this.btnPlay = new Button();
            this.btnOpenPlayer = new Button();
            this.tabConvert = new TabPage();
            this.lblInputPath = new Label();
            this.txtInputPath = new TextBox();
            this.btnInputPath = new Button();
            this.lblOutputPath = new Label();
            this.txtOutputPath = new TextBox();
            this.btnOutputPath = new Button();
            this.cmbConvertFormat = new ComboBox();
            this.btnConvert = new Button();
            this.cmbRotation = new ComboBox();
            this.btnRotate = new Button();
            this.btnJoin = new Button();
            this.btnThumbnails = new Button();
            this.notifyIcon = new NotifyIcon(this.components);
            this.cmsNotifyIcon = new ContextMenuStrip(this.components);
            this.mnuStopDownloads = new ToolStripMenuItem();
            this.folderBrowserDialog = new FolderBrowserDialog();
            this.menuStrip.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabDownload.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDownloadSpeedLimit)).BeginInit();
            this.tabPlay.SuspendLayout();
            this.tabConvert.SuspendLayout();
            this.cmsNotifyIcon.SuspendLayout();
            this.SuspendLayout();
            this.menuStrip.Items.AddRange(new ToolStripItem[] {
            this.mnuTools});
            this.menuStrip.Location = new Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new Size(484, 24);
            this.mnuTools.DropDownItems.AddRange(new ToolStripItem[] {
            this.mnuYoutubeDlVersion,
            this.mnuYoutubeDlUpdate,
            this.mnuMpvVersion,
            this.mnuFfmpegVersion,
            this.mnuCheckForUpdates});
            this.mnuTools.Image = global::CalipsoBazar.Properties.MyResources.fa_Settings;
            this.mnuTools.Name = "mnuTools";
            this.mnuTools.Text = "Tools";
            this.mnuYoutubeDlVersion.Image = global::CalipsoBazar.Properties.Resources.faVersion;
            this.mnuYoutubeDlVersion.Name = "mnuYoutubeDlVersion";
            this.mnuYoutubeDlVersion.Text = "youtube-dl Version";
            this.mnuYoutubeDlVersion.Click += new System.EventHandler(this.mnuYoutubeDlVersion_Click);
            this.mnuYoutubeDlUpdate.Image = global::CalipsoBazar.Properties.Resources.faUpdate;
            this.mnuYoutubeDlUpdate.Name = "mnuYoutubeDlUpdate";
            this.mnuYoutubeDlUpdate.Text = "Update youtube-dl";
            this.mnuYoutubeDlUpdate.Click += new System.EventHandler(this.mnuYoutubeDlUpdate_Click);
            this.mnuMpvVersion.Image = global::CalipsoBazar.Properties.Resources.faVersion;
            this.mnuMpvVersion.Name = "mnuMpvVersion";
            this.mnuMpvVersion.Text = "mpv Version";
            this.mnuMpvVersion.Click += new System.EventHandler(this.mnuMpvVersion_Click);
            this.mnuFfmpegVersion.Image = global::CalipsoBazar.Properties.Resources.faVersion;
            this.mnuFfmpegVersion.Name = "mnuFfmpegVersion";
            this.mnuFfmpegVersion.Text = "ffmpeg Version";
            this.mnuFfmpegVersion.Click += new System.EventHandler(this.mnuFfmpegVersion_Click);
            this.mnuCheckForUpdates.Image = global::CalipsoBazar.Properties.Resources.faRefresh;
            this.mnuCheckForUpdates.Name = "mnuCheckForUpdates";
            this.mnuCheckForUpdates.Text = "Check for updates";
            this.mnuCheckForUpdates.Click += new System.EventHandler(this.mnuCheckForUpdates_Click);
            this.lblLink.AutoSize = true;
            this.lblLink.Location = new Point(12, 35);
            this.lblLink.Name = "lblLink";
            this.lblLink.Text = "Link";
            this.txtLink.Location = new Point(60, 32);
            this.txtLink.Name = "txtLink";
            this.txtLink.Size = new Size(412, 20);
            this.tabControl.Controls.Add(this.tabDownload);
            this.tabControl.Controls.Add(this.tabPlay);
            this.tabControl.Controls.Add(this.tabConvert);
            this.tabControl.Location = new Point(12, 62);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new Size(460, 226);
            this.tabDownload.Controls.Add(this.lblDownloadFormat);
            this.tabDownload.Controls.Add(this.cmbDownloadFormat);
            this.tabDownload.Controls.Add(this.chkMp3);
            this.tabDownload.Controls.Add(this.lblDownloadSpeedLimit);
            this.tabDownload.Controls.Add(this.nudDownloadSpeedLimit);
            this.tabDownload.Controls.Add(this.chkCloseAfterOpeningLinkDownload);
            this.tabDownload.Controls.Add(this.lblDownloadPath);
            this.tabDownload.Controls.Add(this.txtDownloadPath);
            this.tabDownload.Controls.Add(this.btnDownloadPath);
            this.tabDownload.Controls.Add(this.btnDownload);
            this.tabDownload.Controls.Add(this.btnAddToList);
            this.tabDownload.Controls.Add(this.lblListQuantity);
            this.tabDownload.Controls.Add(this.btnDownloadList);
            this.tabDownload.Controls.Add(this.btnDownloadListOneByOne);
            this.tabDownload.Name = "tabDownload";
            this.tabDownload.Text = "Download";
            this.lblDownloadFormat.AutoSize = true;
            this.lblDownloadFormat.Location = new Point(6, 13);
            this.lblDownloadFormat.Name = "lblDownloadFormat";
            this.lblDownloadFormat.Text = "Format";
            this.cmbDownloadFormat.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbDownloadFormat.Items.AddRange(new object[] {
            "youtube-dl's choice",
            "18 (mp4 360p)",
            "At most 480p",
            "22 (mp4 720p)"});
            this.cmbDownloadFormat.Location = new Point(110, 10);
            this.cmbDownloadFormat.Name = "cmbDownloadFormat";
            this.cmbDownloadFormat.Size = new Size(200, 21);
            this.chkMp3.AutoSize = true;
            this.chkMp3.Location = new Point(320, 12);
            this.chkMp3.Name = "chkMp3";
            this.chkMp3.Text = "mp3";
            this.lblDownloadSpeedLimit.AutoSize = true;
            this.lblDownloadSpeedLimit.Location = new Point(6, 43);
            this.lblDownloadSpeedLimit.Name = "lblDownloadSpeedLimit";
            this.lblDownloadSpeedLimit.Text = "Speed limit (KB/s)";
            this.nudDownloadSpeedLimit.Location = new Point(110, 40);
            this.nudDownloadSpeedLimit.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudDownloadSpeedLimit.Name = "nudDownloadSpeedLimit";
            this.nudDownloadSpeedLimit.Size = new Size(80, 20);
            this.chkCloseAfterOpeningLinkDownload.AutoSize = true;
            this.chkCloseAfterOpeningLinkDownload.Location = new Point(200, 41);
            this.chkCloseAfterOpeningLinkDownload.Name = "chkCloseAfterOpeningLinkDownload";
            this.chkCloseAfterOpeningLinkDownload.Text = "Close after opening the link";
            this.lblDownloadPath.AutoSize = true;
            this.lblDownloadPath.Location = new Point(6, 73);
            this.lblDownloadPath.Name = "lblDownloadPath";
            this.lblDownloadPath.Text = "Download folder";
            this.txtDownloadPath.Location = new Point(110, 70);
            this.txtDownloadPath.Name = "txtDownloadPath";
            this.txtDownloadPath.Size = new Size(290, 20);
            this.btnDownloadPath.Image = global::CalipsoBazar.Properties.Resources.faFolderOpen;
            this.btnDownloadPath.Location = new Point(406, 68);
            this.btnDownloadPath.Name = "btnDownloadPath";
            this.btnDownloadPath.Size = new Size(40, 24);
            this.btnDownloadPath.Click += new System.EventHandler(this.btnDownloadPath_Click);
            this.btnDownload.Image = global::CalipsoBazar.Properties.Resources.faDownload;
            this.btnDownload.Location = new Point(6, 105);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new Size(140, 30);
            this.btnDownload.Text = "Download";
            this.btnDownload.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            this.btnAddToList.Image = global::CalipsoBazar.Properties.Resources.faFileText;
            this.btnAddToList.Location = new Point(152, 105);
            this.btnAddToList.Name = "btnAddToList";
            this.btnAddToList.Size = new Size(140, 30);
            this.btnAddToList.Text = "Add to list";
            this.btnAddToList.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnAddToList.Click += new System.EventHandler(this.btnAddToList_Click);
            this.lblListQuantity.AutoSize = true;
            this.lblListQuantity.Location = new Point(300, 114);
            this.lblListQuantity.Name = "lblListQuantity";
            this.btnDownloadList.Image = global::CalipsoBazar.Properties.Resources.faDownload;
            this.btnDownloadList.Location = new Point(6, 145);
            this.btnDownloadList.Name = "btnDownloadList";
            this.btnDownloadList.Size = new Size(140, 30);
            this.btnDownloadList.Text = "Download list";
            this.btnDownloadList.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnDownloadList.Click += new System.EventHandler(this.btnDownloadList_Click);
            this.btnDownloadListOneByOne.Image = global::CalipsoBazar.Properties.Resources.faDownload;
            this.btnDownloadListOneByOne.Location = new Point(152, 145);
            this.btnDownloadListOneByOne.Name = "btnDownloadListOneByOne";
            this.btnDownloadListOneByOne.Size = new Size(200, 30);
            this.btnDownloadListOneByOne.Text = "Download list one by one";
            this.btnDownloadListOneByOne.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnDownloadListOneByOne.Click += new System.EventHandler(this.btnDownloadListOneByOne_Click);
            this.tabPlay.Controls.Add(this.lblPlayFormat);
            this.tabPlay.Controls.Add(this.cmbPlayFormat);
            this.tabPlay.Controls.Add(this.chkCloseAfterOpeningLinkPlay);
            this.tabPlay.Controls.Add(this.btnPlay);
            this.tabPlay.Controls.Add(this.btnOpenPlayer);
            this.tabPlay.Name = "tabPlay";
            this.tabPlay.Text = "Play";
            this.lblPlayFormat.AutoSize = true;
            this.lblPlayFormat.Location = new Point(6, 13);
            this.lblPlayFormat.Name = "lblPlayFormat";
            this.lblPlayFormat.Text = "Format";
            this.cmbPlayFormat.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPlayFormat.Items.AddRange(new object[] {
            "Default",
            "22 (mp4 720p)"});
            this.cmbPlayFormat.Location = new Point(110, 10);
            this.cmbPlayFormat.Name = "cmbPlayFormat";
            this.cmbPlayFormat.Size = new Size(200, 21);
            this.chkCloseAfterOpeningLinkPlay.AutoSize = true;
            this.chkCloseAfterOpeningLinkPlay.Location = new Point(110, 41);
            this.chkCloseAfterOpeningLinkPlay.Name = "chkCloseAfterOpeningLinkPlay";
            this.chkCloseAfterOpeningLinkPlay.Text = "Close after opening the link";
            this.btnPlay.Image = global::CalipsoBazar.Properties.Resources.faPlay;
            this.btnPlay.Location = new Point(6, 75);
            this.btnPlay.Name = "btnPlay";
            this.btnPlay.Size = new Size(140, 30);
            this.btnPlay.Text = "Play";
            this.btnPlay.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnPlay.Click += new System.EventHandler(this.btnPlay_Click);
            this.btnOpenPlayer.Image = global::CalipsoBazar.Properties.Resources.faShare;
            this.btnOpenPlayer.Location = new Point(152, 75);
            this.btnOpenPlayer.Name = "btnOpenPlayer";
            this.btnOpenPlayer.Size = new Size(140, 30);
            this.btnOpenPlayer.Text = "Open player";
            this.btnOpenPlayer.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnOpenPlayer.Click += new System.EventHandler(this.btnOpenPlayer_Click);
            this.tabConvert.Controls.Add(this.lblInputPath);
            this.tabConvert.Controls.Add(this.txtInputPath);
            this.tabConvert.Controls.Add(this.btnInputPath);
            this.tabConvert.Controls.Add(this.lblOutputPath);
            this.tabConvert.Controls.Add(this.txtOutputPath);
            this.tabConvert.Controls.Add(this.btnOutputPath);
            this.tabConvert.Controls.Add(this.cmbConvertFormat);
            this.tabConvert.Controls.Add(this.btnConvert);
            this.tabConvert.Controls.Add(this.cmbRotation);
            this.tabConvert.Controls.Add(this.btnRotate);
            this.tabConvert.Controls.Add(this.btnJoin);
            this.tabConvert.Controls.Add(this.btnThumbnails);
            this.tabConvert.Name = "tabConvert";
            this.tabConvert.Text = "Convert";
            this.lblInputPath.AutoSize = true;
            this.lblInputPath.Location = new Point(6, 13);
            this.lblInputPath.Name = "lblInputPath";
            this.lblInputPath.Text = "Input folder";
            this.txtInputPath.Location = new Point(110, 10);
            this.txtInputPath.Name = "txtInputPath";
            this.txtInputPath.Size = new Size(290, 20);
            this.btnInputPath.Image = global::CalipsoBazar.Properties.Resources.faFolderOpen;
            this.btnInputPath.Location = new Point(406, 8);
            this.btnInputPath.Name = "btnInputPath";
            this.btnInputPath.Size = new Size(40, 24);
            this.btnInputPath.Click += new System.EventHandler(this.btnInputPath_Click);
            this.lblOutputPath.AutoSize = true;
            this.lblOutputPath.Location = new Point(6, 43);
            this.lblOutputPath.Name = "lblOutputPath";
            this.lblOutputPath.Text = "Output folder";
            this.txtOutputPath.Location = new Point(110, 40);
            this.txtOutputPath.Name = "txtOutputPath";
            this.txtOutputPath.Size = new Size(290, 20);
            this.btnOutputPath.Image = global::CalipsoBazar.Properties.Resources.faFolderClose;
            this.btnOutputPath.Location = new Point(406, 38);
            this.btnOutputPath.Name = "btnOutputPath";
            this.btnOutputPath.Size = new Size(40, 24);
            this.btnOutputPath.Click += new System.EventHandler(this.btnOutputPath_Click);
            this.cmbConvertFormat.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbConvertFormat.Items.AddRange(new object[] {
            "mp4",
            "mp4 (second audio track)",
            "mp3 320k"});
            this.cmbConvertFormat.Location = new Point(6, 78);
            this.cmbConvertFormat.Name = "cmbConvertFormat";
            this.cmbConvertFormat.Size = new Size(200, 21);
            this.btnConvert.Image = global::CalipsoBazar.Properties.Resources.faSync;
            this.btnConvert.Location = new Point(212, 73);
            this.btnConvert.Name = "btnConvert";
            this.btnConvert.Size = new Size(120, 30);
            this.btnConvert.Text = "Convert";
            this.btnConvert.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnConvert.Click += new System.EventHandler(this.btnConvert_Click);
            this.cmbRotation.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbRotation.Items.AddRange(new object[] {
            "90° clockwise",
            "180°",
            "270° clockwise"});
            this.cmbRotation.Location = new Point(6, 114);
            this.cmbRotation.Name = "cmbRotation";
            this.cmbRotation.Size = new Size(200, 21);
            this.btnRotate.Image = global::CalipsoBazar.Properties.Resources.faRefresh;
            this.btnRotate.Location = new Point(212, 109);
            this.btnRotate.Name = "btnRotate";
            this.btnRotate.Size = new Size(120, 30);
            this.btnRotate.Text = "Rotate";
            this.btnRotate.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnRotate.Click += new System.EventHandler(this.btnRotate_Click);
            this.btnJoin.Location = new Point(6, 150);
            this.btnJoin.Name = "btnJoin";
            this.btnJoin.Size = new Size(120, 30);
            this.btnJoin.Text = "Join";
            this.btnJoin.Click += new System.EventHandler(this.btnJoin_Click);
            this.btnThumbnails.Location = new Point(132, 150);
            this.btnThumbnails.Name = "btnThumbnails";
            this.btnThumbnails.Size = new Size(120, 30);
            this.btnThumbnails.Text = "Thumbnails";
            this.btnThumbnails.Click += new System.EventHandler(this.btnThumbnails_Click);
            this.notifyIcon.ContextMenuStrip = this.cmsNotifyIcon;
            this.notifyIcon.Icon = SystemIcons.Application;
            this.notifyIcon.Text = "CalipsoBazar";
            this.cmsNotifyIcon.Items.AddRange(new ToolStripItem[] {
            this.mnuStopDownloads});
            this.cmsNotifyIcon.Name = "cmsNotifyIcon";
            this.mnuStopDownloads.Image = global::CalipsoBazar.Properties.Resources.faClose;
            this.mnuStopDownloads.Name = "mnuStopDownloads";
            this.mnuStopDownloads.Text = "Stop downloads";
            this.mnuStopDownloads.Click += new System.EventHandler(this.mnuStopDownloads_Click);
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(484, 300);
            this.Controls.Add(this.menuStrip);
            this.Controls.Add(this.lblLink);
            this.Controls.Add(this.txtLink);
            this.Controls.Add(this.tabControl);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuStrip;
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.Text = "CalipsoBazar";
            this.FormClosing += new FormClosingEventHandler(this.frmMain_FormClosing);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tabDownload.ResumeLayout(false);
            this.tabDownload.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDownloadSpeedLimit)).EndInit();
            this.tabPlay.ResumeLayout(false);
            this.tabPlay.PerformLayout();
            this.tabConvert.ResumeLayout(false);
            this.tabConvert.PerformLayout();
            this.cmsNotifyIcon.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MenuStrip menuStrip;
        private ToolStripMenuItem mnuTools;
        private ToolStripMenuItem mnuYoutubeDlVersion;
        private ToolStripMenuItem mnuYoutubeDlUpdate;
        private ToolStripMenuItem mnuMpvVersion;
        private ToolStripMenuItem mnuFfmpegVersion;
        private ToolStripMenuItem mnuCheckForUpdates;
        private Label lblLink;
        internal TextBox txtLink;
        private TabControl tabControl;
        private TabPage tabDownload;
        private Label lblDownloadFormat;
        internal ComboBox cmbDownloadFormat;
        internal CheckBox chkMp3;
        private Label lblDownloadSpeedLimit;
        internal NumericUpDown nudDownloadSpeedLimit;
        internal CheckBox chkCloseAfterOpeningLinkDownload;
        private Label lblDownloadPath;
        internal TextBox txtDownloadPath;
        private Button btnDownloadPath;
        internal Button btnDownload;
        internal Button btnAddToList;
        internal Label lblListQuantity;
        private Button btnDownloadList;
        private Button btnDownloadListOneByOne;
        private TabPage tabPlay;
        private Label lblPlayFormat;
        internal ComboBox cmbPlayFormat;
        internal CheckBox chkCloseAfterOpeningLinkPlay;
        private Button btnPlay;
        private Button btnOpenPlayer;
        private TabPage tabConvert;
        private Label lblInputPath;
        internal TextBox txtInputPath;
        private Button btnInputPath;
        private Label lblOutputPath;
        internal TextBox txtOutputPath;
        private Button btnOutputPath;
        private ComboBox cmbConvertFormat;
        private Button btnConvert;
        private ComboBox cmbRotation;
        private Button btnRotate;
        private Button btnJoin;
        private Button btnThumbnails;
        private NotifyIcon notifyIcon;
        private ContextMenuStrip cmsNotifyIcon;
        private ToolStripMenuItem mnuStopDownloads;
        private FolderBrowserDialog folderBrowserDialog;
    }
}
