/*
 * Holds the settings for an updater: the SFTP transfer type, server names and credentials, the
 * names of the version files on the server and on disk, and the names of the two main executables.
 * Two computed properties do work on every read. LOCAL_FILE_MAIN_APP checks the disk to choose the
 * full executable over the lite one. ENC_LOCAL_MAIN_APP_PRIVATE_ARGS_KEY hashes a key together
 * with the current date and hour.
 */
using System;
using TraderVersion.Code.Utility;
using TraderVersion.Code.Utility.FTP;


namespace MireNia.Code.Const
{
    class AppConst
    {
        //==================== FTP info ==================================
        public const ITMFTP.FTP_TYPE E_FTP_TYPE = ITMFTP.FTP_TYPE.SFTP;
		/// <summary>
		/// These are static fields, not const, so the two server names can be reassigned at run
		/// time, unlike the const credentials below.
		/// </summary>
		public static string FTP_UPDATE_SERVER_1 = "update.example";
		public static string FTP_UPDATE_SERVER_2 = "update.example";
		public const string FTP_UPDATE_USER_1 = "update_user";
        public const string FTP_UPDATE_PASSWORD_1 = "PASSWORD_PLACEHOLDER";
        
        public const string FTP_UPDATE_USER_2 = "update_user";
        public const string FTP_UPDATE_PASSWORD_2 = "PASSWORD_PLACEHOLDER";

        public const string FTP_FILE_SERVER_VERSION_LITE = "svlite.qualefen";
        public const string FTP_FILE_SERVER_VERSION_FULL = "svfull.qualefen";
           
        public const string FTP_FILE_SERVER_HIST_PREFIX = "history_";
        public const string FTP_FILE_CLIENT_VERSION = "cv.qualefen";
        public const string FTP_FILE_HIST_VERSION = "histcv.qualefen";

        public const string LOCAL_UPDATE_DIRECTORY = "update";

        public const string LOCAL_FILE_VERSION = "updnew.qualefen";
        public const string LOCAL_FILE_VERSION_OLD = "upd.qualefen";
        public const string LOCAL_FILE_MAIN_APP_FULL = "TraderVersion.exe";
        public const string LOCAL_FILE_MAIN_APP_LITE = "LiteVersion.exe";

        /// <summary>
        /// This is evaluated again on every read. The full executable wins whenever its file
        /// exists, and the lite name is returned even when neither file exists.
        /// </summary>
        public static string LOCAL_FILE_MAIN_APP
        {
            get
            {
                FileUtil fileUtil = new FileUtil();
                if (fileUtil.IsFileExist(AppConst.LOCAL_FILE_MAIN_APP_FULL) == true)
                    return LOCAL_FILE_MAIN_APP_FULL;

                return LOCAL_FILE_MAIN_APP_LITE;
            }
        }

        public const string LOCAL_FILE_MAIN_APP_LIB_STRING = "RENBEVEX";

        public const string LOCAL_MAIN_APP_PRIVATE_ARGS_KEY = "<MAIN_APP_ARGS_KEY>";
        /// <summary>
        /// The hash input changes every hour. The "hh" format uses the 12-hour clock, so 3 AM and 3
        /// PM on the same day give the same value. A value computed just before the hour turns will
        /// not match one computed just after it.
        /// </summary>
        public static string ENC_LOCAL_MAIN_APP_PRIVATE_ARGS_KEY
        {
            get
            {
                FileUtil fUtil = new FileUtil();
                return fUtil.CalculateMD5Hash(LOCAL_MAIN_APP_PRIVATE_ARGS_KEY + DateTime.Now.ToString("yyyy-MM-dd hh"));
            }
        }

        public const string LOCAL_UPDATER_APP_PRIVATE_ARGS_KEY = "<UPDATER_APP_ARGS_KEY>";

        //==================Other===========================

		public const string FTP_PROTOCOL_PREFIX = "sftp://";

		public static int FTP_PORT_TO_TEST_CONNECTION =  2218;

        public const string TEMP_RUNNER_FILE_NAME = "__reliup.$tmp.exe";
        public const string FTP_BASE_PATH = "/opt";
    }
}
