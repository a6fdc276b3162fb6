using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using MireNia.Code.Const;
using TraderVersion.Code.Utility;
using TraderVersion.Code.Utility.FileUpdater;
using TraderVersion.Code.Utility.FTP;

namespace MireNia.Code.Utility
{
    /// <summary>
    /// One update run: the local version, the server's file list and version history read over
    /// SFTP, the files that differ, their download into the update folder and their copy into
    /// place. Relative paths are joined to the startup folder, as FileUtil does.
    /// </summary>
    class UpdateUtil
    {
        private FileUtil fileUtil = new FileUtil();
        private ITMFTP ftp;

        public ClientVersion LocalVersion = new ClientVersion();
        public ListFileUpdate ServerList;
        public HistVersion History;

        public static string LocalPath(string filePathRelative)
        {
            return Path.Combine(Application.StartupPath, filePathRelative.Replace('\\', Path.DirectorySeparatorChar).Replace('/', Path.DirectorySeparatorChar));
        }

        /// <summary>
        /// Takes the first of the two servers that answers on the port.
        /// </summary>
        public bool Connect()
        {
            if (FileUtil.TestConnection(AppConst.FTP_UPDATE_SERVER_1, AppConst.FTP_PORT_TO_TEST_CONNECTION))
                ftp = new ITMFTP(AppConst.FTP_UPDATE_SERVER_1, AppConst.FTP_PORT_TO_TEST_CONNECTION, AppConst.FTP_UPDATE_USER_1, AppConst.FTP_UPDATE_PASSWORD_1, AppConst.E_FTP_TYPE);
            else if (FileUtil.TestConnection(AppConst.FTP_UPDATE_SERVER_2, AppConst.FTP_PORT_TO_TEST_CONNECTION))
                ftp = new ITMFTP(AppConst.FTP_UPDATE_SERVER_2, AppConst.FTP_PORT_TO_TEST_CONNECTION, AppConst.FTP_UPDATE_USER_2, AppConst.FTP_UPDATE_PASSWORD_2, AppConst.E_FTP_TYPE);

            return ftp != null;
        }

        /// <summary>
        /// Fetches the file list and the version history into the update folder and reads them.
        /// </summary>
        public bool ReadServerInfo()
        {
            string listFile = LocalPath(AppConst.LOCAL_UPDATE_DIRECTORY + "\\" + LocalVersion.FileServerInfo);
            string histFile = LocalPath(AppConst.LOCAL_UPDATE_DIRECTORY + "\\" + AppConst.FTP_FILE_HIST_VERSION);
            Directory.CreateDirectory(LocalPath(AppConst.LOCAL_UPDATE_DIRECTORY));

            if (!ftp.Download(AppConst.FTP_BASE_PATH, LocalVersion.FileServerInfo, listFile))
                return false;
            ftp.Download(AppConst.FTP_BASE_PATH, AppConst.FTP_FILE_HIST_VERSION, histFile);

            ServerList = new ListFileUpdate(listFile);
            History = new HistVersion(histFile);
            return ServerList.Version != "";
        }

        public bool IsNewVersion
        {
            get { return !ServerList.Version.Equals(LocalVersion.CurrentVersion, StringComparison.OrdinalIgnoreCase); }
        }

        public bool IsSkippedVersion
        {
            get { return ServerList.Version.Equals(LocalVersion.SkipVersion, StringComparison.OrdinalIgnoreCase); }
        }

        /// <summary>
        /// A version the history marks mandatory cannot be skipped.
        /// </summary>
        public bool IsMandatory
        {
            get
            {
                FieldOfVersion version = History.GetVersionFromHistory(ServerList.Version);
                return version != null && version.IsMandatory;
            }
        }

        /// <summary>
        /// A listed file is fetched when it is missing here, or when it is mandatory and its size or
        /// hash differs; a file listed as not mandatory that is already here is left as it is.
        /// </summary>
        public List<FileUpdate> GetFilesToUpdate(ListFileUpdate list)
        {
            List<FileUpdate> files = new List<FileUpdate>();
            foreach (FileUpdate fileUpdate in list.ListDetailFileUpdate)
            {
                string relative = fileUpdate.File.Replace("/", "\\");
                if (!fileUtil.IsFileExist(relative))
                    files.Add(fileUpdate);
                else if (fileUpdate.Mandatory && (fileUtil.GetFileSize(relative) != fileUpdate.Size || fileUtil.GetHashFile(relative) != fileUpdate.Hash))
                    files.Add(fileUpdate);
            }
            return files;
        }

        /// <summary>
        /// Fetches one file from the list's update path into the update folder; it counts only
        /// when its hash matches the list, and for an exe or dll when it is a PE file.
        /// </summary>
        public bool Download(FileUpdate fileUpdate)
        {
            string relative = AppConst.LOCAL_UPDATE_DIRECTORY + "\\" + fileUpdate.File.Replace("/", "\\");
            Directory.CreateDirectory(Path.GetDirectoryName(LocalPath(relative)));

            if (!ftp.Download(AppConst.FTP_BASE_PATH + "/" + ServerList.UpdatePath, fileUpdate.File, LocalPath(relative)))
                return false;
            if (fileUtil.GetHashFile(relative) != fileUpdate.Hash)
                return false;

            string extension = Path.GetExtension(fileUpdate.File).ToLower();
            return (extension != ".exe" && extension != ".dll") || fileUtil.IsFilePE(relative);
        }

        public bool PutInPlace(FileUpdate fileUpdate)
        {
            string target = LocalPath(fileUpdate.File);
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            return fileUtil.CopyFile(LocalPath(AppConst.LOCAL_UPDATE_DIRECTORY + "\\" + fileUpdate.File), target);
        }

        /// <summary>
        /// Records the server's version as the local one and clears the update folder.
        /// </summary>
        public void Complete()
        {
            LocalVersion.UpdateCurrentVersion(ServerList.Version, ServerList.DateListFileUpdate.ToString("yyyy-MM-dd"));
            Disconnect();
            try
            {
                Directory.Delete(LocalPath(AppConst.LOCAL_UPDATE_DIRECTORY), true);
            }
            catch (Exception)
            {
                // the next run overwrites what is left
            }
        }

        public void Disconnect()
        {
            if (ftp != null)
                ftp.Disconnect("");
        }

        /// <summary>
        /// Starts the main app with the hourly key, so that it runs instead of handing over again.
        /// </summary>
        public static bool StartMainApp()
        {
            try
            {
                Process.Start(LocalPath(AppConst.LOCAL_FILE_MAIN_APP), AppConst.ENC_LOCAL_MAIN_APP_PRIVATE_ARGS_KEY);
                return true;
            }
            catch (Exception ex)
            {
                FileUtil.AddLog("Error", "Start " + AppConst.LOCAL_FILE_MAIN_APP + " Fail !.");
                FileUtil.AddLog("Error", ex.Message);
                return false;
            }
        }
    }
}
