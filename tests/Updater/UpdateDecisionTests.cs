/*
 * Tests the updater's two decisions: which files a server list says to fetch, and whether the
 * server's version is new and mandatory. Each test writes a temporary list file for ListFileUpdate
 * and passes it to UpdateUtil. The first test places files in the startup folder and deletes them
 * afterwards. The second sets the local version through ClientVersion, adds a history file through
 * HistVersion, and removes the local version file at the end.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using MireNia.Code.Const;
using MireNia.Code.Utility;
using TraderVersion.Code.Utility.FileUpdater;
using Xunit;

namespace Tests.Updater
{
    [Collection("Updater")]
    public class UpdateDecisionTests
    {
        /// <summary>
        /// Gives the lowercase hex SHA-512 of the text's ASCII bytes with the dashes removed, which
        /// is the form the rows put in their Hash column.
        /// </summary>
        private static string Hash(string text)
        {
            return BitConverter.ToString(new SHA512Managed().ComputeHash(Encoding.ASCII.GetBytes(text))).Replace("-", "").ToLower();
        }

        /// <summary>
        /// Writes the header lines, the dashed separator and the CSV header, then appends the same
        /// LastUpdate value to each row, so the rows give only File,Size,Hash,Version,Mandatory.
        /// </summary>
        private static string WriteList(string version, params string[] rows)
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "Update Version : " + version + "\r\nDate : 2024-05-06\r\nLog : x\r\nUpdate Path : " + version + "\r\n-----\r\n"
                + "File,Size,Hash,Version,Mandatory,LastUpdate\r\n" + string.Join("", rows.Select(r => r + ",2024-05-06\r\n")));
            return path;
        }

        // Missing files are fetched; a mandatory file when its size or hash differs; a file that
        // is not mandatory is left as it is here.
        [Fact]
        public void FetchesMissingAndChangedMandatoryFiles()
        {
            string[] local = { "updtest-same.txt", "updtest-changed.txt", "updtest-kept.txt" };
            File.WriteAllText(Path.Combine(Application.StartupPath, local[0]), "same");
            File.WriteAllText(Path.Combine(Application.StartupPath, local[1]), "old!");
            File.WriteAllText(Path.Combine(Application.StartupPath, local[2]), "user's own");
            try
            {
                // Sizes are chosen against the local contents: "same" and "old!" are both 4
                // characters, so the changed file differs only by hash, while the kept file
                // differs in size and hash but is not mandatory.
                ListFileUpdate list = new ListFileUpdate(WriteList("2.0.0.3",
                    "updtest-same.txt,4," + Hash("same") + ",1,Y",
                    "updtest-changed.txt,4," + Hash("new!") + ",1,Y",
                    "updtest-kept.txt,3," + Hash("new") + ",1,N",
                    "updtest-missing.txt,3," + Hash("new") + ",1,N"));

                Assert.Equal(new[] { "updtest-changed.txt", "updtest-missing.txt" }, new UpdateUtil().GetFilesToUpdate(list).Select(f => f.File));
            }
            finally
            {
                foreach (string file in local)
                    File.Delete(Path.Combine(Application.StartupPath, file));
            }
        }

        // The server's version counts as new against the local one, and the history says whether
        // it may be skipped.
        [Fact]
        public void NewVersionAndMandatoryComeFromLocalVersionAndHistory()
        {
            string hist = Path.GetTempFileName();
            File.WriteAllText(hist, "[QUALEFENUpdater::HistVersionHeader]\r\n2.0.0.3         Y20240506x\r\n");
            try
            {
                new ClientVersion().UpdateCurrentVersion("2.0.0.2", "2024-05-01");
                UpdateUtil updater = new UpdateUtil { ServerList = new ListFileUpdate(WriteList("2.0.0.3")), History = new HistVersion(hist) };
                Assert.True(updater.IsNewVersion);
                Assert.True(updater.IsMandatory);

                updater = new UpdateUtil { ServerList = new ListFileUpdate(WriteList("2.0.0.2")), History = new HistVersion(hist) };
                Assert.False(updater.IsNewVersion);
                Assert.False(updater.IsMandatory);
            }
            finally
            {
                File.Delete(AppConst.LOCAL_FILE_VERSION);
            }
        }
    }
}
