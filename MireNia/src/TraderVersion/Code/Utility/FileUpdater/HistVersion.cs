/*
 * Reads and writes a version-history text file made of a fixed header line followed by one
 * fixed-width line per version. The constructor parses the file into ListVersion and sets
 * ValidFile. AddNewVersionList appends entries after a case-insensitive duplicate check, and
 * GetVersionFromHistory finds entries with the same comparison. SaveToFile writes the list back in
 * the layout the constructor expects.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.IO;


namespace TraderVersion.Code.Utility.FileUpdater
{
    class HistVersion
    {
        /// <summary>
        /// The first line must equal this text exactly; the constructor compares it
        /// case-sensitively and without trimming.
        /// </summary>
        private const string HistVersionHeader = "[QUALEFENUpdater::HistVersionHeader]";

        public List<FieldOfVersion> ListVersion = new List<FieldOfVersion>();
        public Boolean ValidFile { get; set; }

        public Boolean SaveToFile(string strFileTarget)
        {
            Boolean isSuccess = false;
            try
            {
                // Each entry line holds the name in columns 0–15, Y or N in column 16, the date in
                // columns 17–24, and the log in the rest of the line.
                String strHistData = HistVersionHeader + "\r\n";

                for (int idx = 0; idx < ListVersion.Count; idx++)
                {
                    FieldOfVersion field = ListVersion[idx];
                    // The entries in ListVersion are changed in place, so after a save their names
                    // carry padding. For example, "1.2" becomes "1.2" followed by 13 spaces.
                    // Lookups trim names, so they still match.
                    if (field.VersionName.Length > 16)
                    {
                        field.VersionName = field.VersionName.Substring(0, 16);
                    }
                    else
                    {
                        field.VersionName = (field.VersionName + "                       ").Substring(0, 16);
                    }

                    strHistData += field.VersionName;
                    strHistData += (field.IsMandatory) ? "Y" : "N";
                    // VersionDate must be exactly 8 characters for the reader's fixed offsets to
                    // line up with the log column.
                    strHistData += field.VersionDate;
                    // CRLF pairs are removed so each log stays on its own line in the file.
                    strHistData += field.LogVersion.Replace("\r\n", "");
                    strHistData += "\r\n";
                }
                System.IO.File.WriteAllText(strFileTarget, strHistData);
                isSuccess = true;
            }
            catch (Exception)
            {
                isSuccess = false;
            }
            return isSuccess;
        }

        public FieldOfVersion GetVersionFromHistory(String strVersionName)
        {
            foreach (FieldOfVersion Field in ListVersion)
            {
                // Comparing trimmed, upper-cased names makes "v1.0 " match "V1.0".
                if (Field.VersionName.Trim().ToUpper() == strVersionName.Trim().ToUpper())
                {
                    return Field;
                }
            }
            return null;
        }

        public Boolean AddNewVersionList(string strVersionName, Boolean isMandatory, String strLog, String yyyyMMdd)
        {
            // The name is cut to 16 characters before the duplicate check. Two names that differ
            // only after the 16th character therefore count as the same version.
            if (strVersionName.Length > 16)
            {
                strVersionName = strVersionName.Substring(0, 16);
            }

            foreach (FieldOfVersion field in ListVersion)
            {
                if (field.VersionName.Trim().ToUpper() == strVersionName.Trim().ToUpper())
                {
                    // Returns false on a duplicate and leaves the list unchanged.
                    return false;
                }
            }
            FieldOfVersion newField = new FieldOfVersion();
            newField.VersionName = strVersionName;
            newField.IsMandatory = isMandatory;
            newField.VersionDate = yyyyMMdd;
            newField.LogVersion = strLog;
            ListVersion.Add(newField);
            return true;
        }

        public HistVersion(string strHistVersionFile)
        {
            try
            {
                if (ListVersion != null) ListVersion.Clear();

                string[] strArrLines = File.ReadAllLines(strHistVersionFile);
                // An empty file is marked invalid.
                if (strArrLines.Length < 1)
                {
                    this.ValidFile = false;
                    return;
                }
                if (!strArrLines[0].Equals(HistVersionHeader))
                {
                    this.ValidFile = false;
                    return;
                }

                for (int idx = 1; idx < strArrLines.Length; idx++)
                {
                    string line = strArrLines[idx];
                    // A line needs 25 characters: 16 for the name, 1 for the flag and 8 for the
                    // date. Shorter lines are skipped silently, and a line of exactly 25
                    // characters gets an empty log.
                    if (line.Length >= 25)
                    {
                        FieldOfVersion fieldVersion = new FieldOfVersion();

                        fieldVersion.VersionName = line.Substring(0, 16).Trim();
                        fieldVersion.IsMandatory = (line.Substring(16, 1).Trim().ToUpper() == "Y") ? true : false;
                        fieldVersion.VersionDate = line.Substring(17, 8).Trim().ToUpper();
                        fieldVersion.LogVersion = line.Substring(25).Trim();

                        this.ListVersion.Add(fieldVersion);
                    }
                }
                this.ValidFile = true;

            }
            catch (Exception)
            {
                // An exception, such as one from a missing file, marks the file invalid.
                this.ValidFile = false;
            }
        }
    }
}
