/*
 * Reads and writes an update manifest. It has four header lines (version, date, log and update
 * path), a separator, a column-title line, and then one comma-separated line per file. The
 * constructor parses a manifest into the properties and a list of FileUpdate entries, and it
 * swallows any error, so a missing file yields empty values. SaveToFile writes the same layout
 * back. On disk, line breaks in the log are stored as "//".
 */
using System;
using System.Security.Cryptography;
using System.IO;
using System.Collections.Generic;

namespace TraderVersion.Code.Utility.FileUpdater
{
    class ListFileUpdate
    {
        private string log;
        /// <summary>
        /// Log
        /// </summary>
        public string Log
        {
            get
            {
                if (string.IsNullOrEmpty(log))
                    return "";

                // For example, "a//b" is returned as "a", CRLF, "b". The setter stores its value
                // unchanged, and SaveToFile turns CRLF back into "//".
                string ret = log.Replace("//", "\r\n");
                return ret;
            }
            set
            {
                log = value;
            }
        }

        private string version;
        /// <summary>
        /// 버전
        /// </summary>
        public string Version
        {
            get
            {
                if (version != null)
                    return version;

                return "";
            }
            set
            {
                version = value;
            }
        }

        private string updatePath;
        /// <summary>
        /// 업데이트 경로
        /// </summary>
        public string UpdatePath
        {
            get
            {
                if (updatePath != null)
                    return updatePath;

                return "";
            }
            set
            {
                updatePath = value;
            }
        }

        public Boolean SaveToFile(String strFile)
        {
            try
            {
                string contents = "";
                // The line order here must match the indexes the constructor reads: version, date,
                // log (after the 6-character "Log : " prefix), path, separator, column titles,
                // then one line per file.
                contents = "Update Version : " + this.Version + Environment.NewLine;
                contents += "Date : " + this.DateListFileUpdate.ToString("yyyy-MM-dd") + Environment.NewLine;
                contents += "Log : " + this.Log.Replace("\r\n", "//") + Environment.NewLine;
                contents += "Update Path : " + this.UpdatePath + Environment.NewLine;
                contents += "-------------------------------------------" + Environment.NewLine;
                contents += "File,Size,Hash,Version,Mandatory,LastUpdate" + Environment.NewLine;
                foreach (FileUpdate fileUpdate in this.ListDetailFileUpdate)
                {
                    string fileLine = "";
                    // Backslashes become forward slashes and leading slashes are trimmed, so
                    // "\bin\app.dll" is written as "bin/app.dll". Fields are not quoted, so every
                    // comma in a value counts as a separator when the file is read back.
                    fileLine = fileUpdate.File.Replace("\\", "/").TrimStart(new char[] { '/' }) + ",";
                    fileLine += fileUpdate.Size + ",";
                    fileLine += fileUpdate.Hash + ",";
                    fileLine += fileUpdate.Version + ",";
                    fileLine += fileUpdate.Mandatory ? "Y," : "N,";
                    // A LastUpdate that was never set is written as "0001-01-01".
                    fileLine += fileUpdate.LastUpdate.ToString("yyyy-MM-dd") + Environment.NewLine;

                    contents += fileLine;
                }

                try
                {
                    // Errors from Delete are ignored. WriteAllText replaces the file in any case,
                    // and a failure there returns false.
                    File.Delete(strFile);
                }
                catch(Exception)
                {
                    // SKIP EXCEPTION
                }

                File.WriteAllText(strFile, contents);
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        private DateTime dateListFileUpdate;
        public DateTime DateListFileUpdate
        {
            get { return dateListFileUpdate; }
            set { dateListFileUpdate = value; }
        }

        private List<FileUpdate> listDetailFileUpdate = new List<FileUpdate>();
        /// <summary>
        /// 파일 리스트
        /// </summary>
        public List<FileUpdate> ListDetailFileUpdate
        {
            get { return listDetailFileUpdate; }
            set { listDetailFileUpdate = value; }
        }

        public ListFileUpdate(string fileName)
        {
            try
            {
                string[] Lines = File.ReadAllLines(fileName);
                // Each header field is read only when the file has at least one more line after
                // it. For example, the version needs two or more lines.
                if (Lines.Length > 1)
                {
                    // Splits on every colon, so a version containing a colon is not read and keeps
                    // its default.
                    string[] splits = Lines[0].Split(new char[] { ':' });
                    if (splits.Length == 2)
                    {
                        this.version = splits[1].Trim();
                    }
                }
                if (Lines.Length > 2)
                {
                    string[] splits = Lines[1].Split(new char[] { ':' });
                    if (splits.Length == 2)
                    {
                        string strDate = splits[1].Trim();
                        // If parsing fails, TryParseExact leaves the date at DateTime.MinValue.
                        DateTime.TryParseExact(strDate, "yyyy-MM-dd",
                             System.Globalization.CultureInfo.InvariantCulture,
                             System.Globalization.DateTimeStyles.None, out this.dateListFileUpdate);
                    }
                }

                if (Lines.Length > 3 )
                {
                    // Removes the 6-character "Log : " prefix. The length check guards Remove, so
                    // "Log : a//b" becomes "a//b".
                    if (Lines[2].Length > 5)
                        this.log = Lines[2].Remove(0, 6);
                }
                if (Lines.Length > 4)
                {
                    string[] splits = Lines[3].Split(new char[] { ':' }, 2);
                    if (splits.Length == 2)
                    {
                        this.UpdatePath = splits[1].Trim();
                    }
                }

                // File lines start at index 6, after the separator and the column-title line. A
                // line with fewer than six comma-separated fields is skipped, and the whole field
                // array is passed to FileUpdate.
                if (Lines.Length > 6)
                {
                    for (int i = 6; i < Lines.Length; i++)
                    {
                        string[] splits = Lines[i].Split(new char[] { ',' });
                        if (splits.Length > 5)
                        {
                            FileUpdate fileUpdater = new FileUpdate(splits);
                            this.listDetailFileUpdate.Add(fileUpdater);
                        }
                    }
                }
            }
            catch(Exception)
            {
                //INGORE EXCEPTION
            }
        }
    }
}
