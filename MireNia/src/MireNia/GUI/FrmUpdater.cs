/*
 * Runs one update on the UI thread when the window is shown. It connects, reads the server's list
 * and history, then decides whether to update. It downloads every differing file into the update
 * folder before any file is replaced, so a failed download leaves the installed files untouched.
 * Every path ends in Finish, which may start the main app, and the window then closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MireNia.Code.Const;
using MireNia.Code.Utility;
using TraderVersion.Code.Utility;
using TraderVersion.Code.Utility.FileUpdater;

namespace MireNia.GUI
{
    /// <summary>
    /// The updater's window: a status line, the download progress and the version log. It runs the
    /// update once shown and closes when done.
    /// </summary>
    class FrmUpdater : Form
    {
        private Label lblStatus;
        private ProgressBar progressBar;
        private TextBox txtLog;

        /// <summary>
        /// True when opened from the main app's menu, false at start-up.
        /// </summary>
        private bool isMenuCall;
        private UpdateUtil updater;
        private FileUtil fileUtil = new FileUtil();

        public FrmUpdater(bool isMenuCall)
        {
            this.isMenuCall = isMenuCall;
            InitializeComponent();
            // The window closes as soon as RunUpdate returns, whatever the outcome.
            this.Shown += (sender, e) =>
            {
                RunUpdate();
                Close();
            };
        }

        private void InitializeComponent()
        {
            lblStatus = new Label { Location = new Point(12, 12), Size = new Size(460, 20) };
            progressBar = new ProgressBar { Location = new Point(12, 36), Size = new Size(460, 20) };
            txtLog = new TextBox { Location = new Point(12, 64), Size = new Size(460, 160), Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };

            Text = "MireNia - Update";
            ClientSize = new Size(484, 236);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Controls.AddRange(new Control[] { lblStatus, progressBar, txtLog });
        }

        private void SetStatus(string text)
        {
            lblStatus.Text = text;
            FileUtil.AddLog("Info", text);
            // RunUpdate blocks the UI thread, so DoEvents lets the label and progress bar repaint.
            Application.DoEvents();
        }

        /// <summary>
        /// A start-up call always ends by starting the main app; a menu call, whose main app is
        /// still open, shows the outcome and starts it only after an update.
        /// </summary>
        private void Finish(string message, bool updated)
        {
            SetStatus(message);
            if (isMenuCall)
                MessageBox.Show(message, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);

            // A start-up call with no update still starts the main app; a menu call with updated
            // false does not.
            if ((updated || !isMenuCall) && !UpdateUtil.StartMainApp())
                MessageBox.Show("File : " + AppConst.LOCAL_FILE_MAIN_APP + " start error.", Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
        }

        private void RunUpdate()
        {
            SetStatus("Connecting to the update server ...");
            updater = new UpdateUtil();
            if (!updater.Connect())
            {
                Finish("Cannot connect to the update server.", false);
                return;
            }
            if (!updater.ReadServerInfo())
            {
                // Each exit after a successful Connect disconnects first.
                updater.Disconnect();
                Finish("Cannot read the update list from the update server.", false);
                return;
            }

            string version = updater.ServerList.Version;
            txtLog.Text = updater.ServerList.Log;
            foreach (FieldOfVersion field in updater.History.ListVersion)
                txtLog.AppendText(Environment.NewLine + field.VersionName + " (" + field.VersionDate + (field.IsMandatory ? ", mandatory" : "") + ") " + field.LogVersion);

            if (!updater.IsNewVersion)
            {
                updater.Disconnect();
                Finish("Version " + version + " is up to date.", false);
                return;
            }
            SetStatus("Version " + version + " is available.");
            if (!updater.IsMandatory)
            {
                // A start-up call skips a version skipped before without asking; a menu call
                // always asks. Answering No records the version as skipped, and a mandatory
                // version bypasses both.
                if ((!isMenuCall && updater.IsSkippedVersion)
                    || MessageBox.Show("Version " + version + " is available. Update now ?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    updater.LocalVersion.UpdateSkipVersion(version, DateTime.Now.ToString("yyyy-MM-dd"));
                    updater.Disconnect();
                    Finish("Version " + version + " skipped.", false);
                    return;
                }
            }

            List<FileUpdate> files = updater.GetFilesToUpdate(updater.ServerList);
            long total = 0, done = 0;
            foreach (FileUpdate fileUpdate in files)
                total += fileUpdate.Size;
            // Progress counts files, not bytes; the maximum stays at least 1 even when no file
            // differs.
            progressBar.Maximum = Math.Max(files.Count, 1);

            foreach (FileUpdate fileUpdate in files)
            {
                SetStatus("Downloading " + fileUpdate.File + " (" + fileUtil.FormatSize(done) + " / " + fileUtil.FormatSize(total) + ")");
                if (!updater.Download(fileUpdate))
                {
                    updater.Disconnect();
                    Finish("Download of " + fileUpdate.File + " failed.", false);
                    return;
                }
                done += fileUpdate.Size;
                progressBar.Value++;
            }

            foreach (FileUpdate fileUpdate in files)
            {
                // Asks again until the target can be written or the user cancels.
                while (!fileUtil.IsFileEnableToWrite(UpdateUtil.LocalPath(fileUpdate.File)))
                {
                    if (MessageBox.Show(fileUpdate.File + " is in use. Close it and press Retry.", Text, MessageBoxButtons.RetryCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                    {
                        updater.Disconnect();
                        Finish("Update to version " + version + " cancelled.", false);
                        return;
                    }
                }
                SetStatus("Installing " + fileUpdate.File);
                if (!updater.PutInPlace(fileUpdate))
                {
                    updater.Disconnect();
                    Finish("Cannot replace " + fileUpdate.File + ".", false);
                    return;
                }
            }

            // The new version is recorded only after every file has been put in place.
            updater.Complete();
            Finish("Updated to version " + version + ".", true);
        }
    }
}
