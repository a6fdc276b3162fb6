/*
 * Holds one received part of a report file. The type, part counters, lengths and payload are kept
 * as the strings the server sent. GetReportType is the only member that interprets a value: it
 * maps the type text to the EReportFileType enum.
 */
using System;

namespace TraderVersion.Code.Message.Trans.Response.Object
{
    public class FileReportRespondField
    {

        /// <summary>
        /// Null until SetReportType runs, and GetReportType throws NullReferenceException while it
        /// is null.
        /// </summary>
        private string reportType;
        /// <summary>
        /// Part numbers and data lengths are text, so they must be parsed before comparing or
        /// adding them; as strings, "10" sorts before "9".
        /// </summary>
        private string currentPartNumber;
        private string maxPartNumber;
        private string currentDataLength;
        private string maxDataLength;
        /// <summary>
        /// Kept exactly as received and not decoded; Convert.FromBase64String is needed to get the
        /// bytes.
        /// </summary>
        private string datContentBase64;
        public enum EReportFileType : int
        {
            RPT_PDF = 0,
            RPT_CSV = 1,
            RPT_XLS = 2
        }

        
        /// <summary>
        /// ToUpper makes the match case-insensitive, so "csv" gives RPT_CSV. Any other value,
        /// including "XLSX" or an empty string, falls back to RPT_PDF.
        /// </summary>
        public EReportFileType GetReportType()
        {
            switch (reportType.ToUpper())
            {
                case "PDF": return EReportFileType.RPT_PDF;
                case "CSV": return EReportFileType.RPT_CSV;
                case "XLS": return EReportFileType.RPT_XLS;
                default:    return EReportFileType.RPT_PDF;
            }

        }

        public void SetReportType(string reportType)
        {
            this.reportType = reportType;
        }

        public string GetCurrentPartNumber()
        {
            return currentPartNumber;
        }

        public void SetCurrentPartNumber(string currentPartNumber)
        {
            this.currentPartNumber = currentPartNumber;
        }

        public string GetMaxPartNumber()
        {
            return maxPartNumber;
        }

        public void SetMaxPartNumber(string maxPartNumber)
        {
            this.maxPartNumber = maxPartNumber;
        }

        public string GetCurrentDataLength()
        {
            return currentDataLength;
        }

        public void SetCurrentDataLength(string currentDataLength)
        {
            this.currentDataLength = currentDataLength;
        }

        public string GetMaxDataLength()
        {
            return maxDataLength;
        }

        public void SetMaxDataLength(string maxDataLength)
        {
            this.maxDataLength = maxDataLength;
        }

        public string GetDatContentBase64()
        {
            return datContentBase64;
        }

        public void SetDatContentBase64(string datContentBase64)
        {
            this.datContentBase64 = datContentBase64;
        }
    }
}
