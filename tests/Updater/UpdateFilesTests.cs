/*
 * Tests that parse updater metadata files written to temporary files: a server list with a header
 * block and comma-separated rows, a fixed-width version history that needs a header line, and the
 * local version file saved and reread through ClientVersion. The list test expects "//" in the log
 * to become a line break and the two-field row to be dropped. The history test expects the "short"
 * line to be skipped and lookups to ignore surrounding spaces.
 */
using System;
using System.IO;
using MireNia.Code.Const;
using TraderVersion.Code.Utility.FileUpdater;
using Xunit;

namespace Tests.Updater
{
    /// <summary>
    /// Tests in one xUnit collection run one after another, which matters because these share
    /// AppConst statics and local files.
    /// </summary>
    [Collection("Updater")]
    public class UpdateFilesTests
    {
        /// <summary>
        /// Temporary files created here are left on disk after the test.
        /// </summary>
        private static string Write(string text)
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, text);
            return path;
        }

        [Fact]
        public void ServerListReadsHeaderAndRows()
        {
            // The "broken,row" line has two fields instead of six, so only two rows are expected.
            ListFileUpdate list = new ListFileUpdate(Write("Update Version : 2.0.0.3\r\nDate : 2024-05-06\r\nLog : first//second\r\nUpdate Path : 2.0.0.3\r\n"
                + "-------------------------------------------\r\nFile,Size,Hash,Version,Mandatory,LastUpdate\r\n"
                + "Skin/a.vssf,1234,abcdef,2.0.0.3,Y,2024-05-01\r\nconfig.xml,10,0f,1.0,N,2024-04-30\r\nbroken,row\r\n"));

            Assert.Equal(("2.0.0.3", new DateTime(2024, 5, 6), "first\r\nsecond", "2.0.0.3"), (list.Version, list.DateListFileUpdate, list.Log, list.UpdatePath));
            Assert.Equal(2, list.ListDetailFileUpdate.Count);
            FileUpdate row = list.ListDetailFileUpdate[0];
            // A "Y" flag is expected to map to Mandatory true and "N" to false.
            Assert.Equal(("Skin/a.vssf", 1234, "abcdef", "2.0.0.3", true, new DateTime(2024, 5, 1)), (row.File, row.Size, row.Hash, row.Version, row.Mandatory, row.LastUpdate));
            Assert.False(list.ListDetailFileUpdate[1].Mandatory);
        }

        [Fact]
        public void HistoryReadsFixedWidthRecordsUnderItsHeader()
        {
            // Each record is a space-padded version, a Y/N flag, an eight-digit date and the log
            // text.
            HistVersion hist = new HistVersion(Write("[QUALEFENUpdater::HistVersionHeader]\r\n2.0.0.2         N20240401old\r\nshort\r\n2.0.0.3         Y20240506new one\r\n"));

            Assert.True(hist.ValidFile);
            Assert.Equal(2, hist.ListVersion.Count);
            FieldOfVersion version = hist.GetVersionFromHistory(" 2.0.0.3 ");
            Assert.Equal((true, "20240506", "new one"), (version.IsMandatory, version.VersionDate, version.LogVersion));
            Assert.False(hist.GetVersionFromHistory("2.0.0.2").IsMandatory);
            // The same record without the header line makes the file invalid.
            Assert.False(new HistVersion(Write("2.0.0.3         Y20240506no header\r\n")).ValidFile);
        }

        [Fact]
        public void LocalVersionRoundTrips()
        {
            try
            {
                // Separate instances for each write and the read show that values persist through
                // the file, not the object.
                new ClientVersion().UpdateCurrentVersion("2.0.0.3", "2024-05-06");
                new ClientVersion().UpdateSkipVersion("2.0.0.4", "2024-05-07");

                ClientVersion read = new ClientVersion();
                Assert.Equal(("2.0.0.3", "2024-05-06", "2.0.0.4", "2024-05-07", AppConst.FTP_FILE_SERVER_VERSION_LITE),
                    (read.CurrentVersion, read.CurrentVersionDate, read.SkipVersion, read.SkipVersionDate, read.FileServerInfo));
            }
            finally
            {
                // Deleting the file in finally keeps stored versions from leaking into other
                // tests.
                File.Delete(AppConst.LOCAL_FILE_VERSION);
            }
        }
    }
}
