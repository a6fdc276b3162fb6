/*
 * Plain record for one entry of the version-history file: name, mandatory flag, date text and log
 * text.
 */
using System;


namespace TraderVersion.Code.Utility.FileUpdater
{
    class FieldOfVersion
    {
        public string VersionName { get; set; }
        public Boolean IsMandatory { get; set; }
        public string VersionDate { get; set; }
        public string LogVersion { get; set; }
    }
}
