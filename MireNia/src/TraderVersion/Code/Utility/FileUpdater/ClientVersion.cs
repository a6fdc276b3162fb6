/*
 * Keeps the client's installed version, skipped version, their dates and the server version-file
 * name in a local file of eight lines, each encrypted through EncUtil. The constructor fills the
 * fields only when the line at index 7 decrypts to the format marker; otherwise the getters return
 * "". UpdateCurrentVersion and UpdateSkipVersion change two fields in memory and then rewrite all
 * eight lines, so the fields they do not touch are written back unchanged.
 */
using System;
using System.IO;
using MireNia.Code.Utility;


namespace TraderVersion.Code.Utility.FileUpdater
{
    class ClientVersion
    {
        /// <summary>
        /// Lines last read from or written to disk. The entries at indexes 2 and 5 are separators
        /// and are never parsed.
        /// </summary>
        private string[] arrLine;

        private string currentVersionDate;
        private string skipVersionDate;
        private string fileServerInfo;
        
        /// <summary>
        /// Only the two versions start as ""; the dates stay null until they are loaded or set, and
        /// the getters turn null into "".
        /// </summary>
        private string currentVersion = "";
        private string skipVersion = "";
        public string CurrentVersion 
        {
            get 
            {
                if (currentVersion != null)
                    return currentVersion;

                return "";
            }
        }

        public string CurrentVersionDate
        {
            get
            {
                if (currentVersionDate != null)
                    return currentVersionDate;

                return "";
            }
        }

        public string SkipVersion 
        {
            get  
            {
                if (skipVersion != null)
                    return skipVersion;

                return "";
            }
        }

        public string SkipVersionDate
        {
            get
            {
                if (skipVersionDate != null)
                    return skipVersionDate;

                return "";
            }
        }

        /// <summary>
        /// When no value was loaded, the name is chosen by whether the full executable exists. It
        /// is then cached in the field, so the next rewrite of the file keeps it.
        /// </summary>
        public string FileServerInfo
        {
            get
            {
                if (string.IsNullOrEmpty(fileServerInfo))
                {
                    FileUtil fUtil = new FileUtil();
                    if (fUtil.IsFileExist(MireNia.Code.Const.AppConst.LOCAL_FILE_MAIN_APP_FULL) == true)
                    {
                        fileServerInfo = MireNia.Code.Const.AppConst.FTP_FILE_SERVER_VERSION_FULL;
                    }
                    else
                    {
                        fileServerInfo = MireNia.Code.Const.AppConst.FTP_FILE_SERVER_VERSION_LITE;
                    }
                }
                return fileServerInfo;
            }
        }

        
        public ClientVersion()
        {
            try
            {
                // Any read failure, such as a missing file, returns early. All fields keep their
                // defaults and arrLine stays null.
                arrLine = File.ReadAllLines(MireNia.Code.Const.AppConst.LOCAL_FILE_VERSION);
            }
            catch (Exception)
            {
                return;
            }

            // At least eight lines are needed to reach the format marker at index 7.
            if(arrLine.Length > 7)
            {
                String strLine = EncUtil.DecryptString(arrLine[7]);
                if (!String.IsNullOrEmpty(arrLine[7]) && strLine == "New Format 1.0")
                {
                    // The indexes 0, 1, 3, 4 and 6 match the order in which UpdateClientVersion
                    // writes the lines.
                    currentVersion = GetValueFromPreDefineFormat(arrLine[0]);  
                    currentVersionDate = GetValueFromPreDefineFormat(arrLine[1]);

                    skipVersion = GetValueFromPreDefineFormat(arrLine[3]);
                    skipVersionDate = GetValueFromPreDefineFormat(arrLine[4]);

                    fileServerInfo = GetValueFromPreDefineFormat(arrLine[6]);
                }
            }
        }

        #region .. WORK

        private string GetValueFromPreDefineFormat(string encline)
        {
            String strDecLine = EncUtil.DecryptString(encline);
            // Splits on every colon. For example, "Current Version : 1.2" gives two parts and
            // returns "1.2". A value that itself contains a colon gives more than two parts and
            // returns "".
            string[] arrSingleLine = strDecLine.Split(new char[] { ':' });
            if (arrSingleLine.Length == 2)
                return arrSingleLine[1].Trim();

            return "";
        }
        private void UpdateClientVersion()
        {
            // This order must match the indexes the constructor reads. FileServerInfo is read
            // through the property, so a missing value gets its default before it is written.
            arrLine = new string[] { EncUtil.EncryptString("Current Version : " + currentVersion),
                                    EncUtil.EncryptString("Update Version Date : " + currentVersionDate),
                                    EncUtil.EncryptString("-----------------------------------"),
                                    EncUtil.EncryptString("Skip Version : " + skipVersion),
                                    EncUtil.EncryptString("Skip Version Date : " + skipVersionDate),
                                    EncUtil.EncryptString("-----------------------------------"),
                                    EncUtil.EncryptString("File Server Info : " + this.FileServerInfo),
                                    EncUtil.EncryptString("New Format 1.0")
            };
            try
            {
                // Write failures are ignored, but the in-memory fields have already been changed
                // by the caller.
                File.WriteAllLines(MireNia.Code.Const.AppConst.LOCAL_FILE_VERSION, arrLine);
            }
            catch(Exception)
            {
                // INGORE Exception
            }
        }

        public void UpdateCurrentVersion(string newVersion, string newDateVersion)
        {
            this.currentVersion = newVersion;
            this.currentVersionDate = newDateVersion;
            this.UpdateClientVersion();
        }

        public void UpdateSkipVersion(string newVersion, string newDateSkip)
        {
            this.skipVersion = newVersion;
            this.skipVersionDate = newDateSkip;
            this.UpdateClientVersion();
        }

        #endregion
    }
}
