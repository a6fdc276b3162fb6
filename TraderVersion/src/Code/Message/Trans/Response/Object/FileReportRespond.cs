/*
 * Reads a server response row carrying one part of a report file. AssignValue hands the row to the
 * inherited AssignHeaderValue, maps element 4 to an insert, update or delete flag and stores
 * element 5 as raw text. ParseField splits that text into tagged entries and fills a fresh
 * FileReportRespondField, using tags 0 to 5 for the type, current part, maximum part, current
 * length, maximum length and base64 payload. Each row yields one part; nothing here combines
 * parts.
 */
using System;
using TraderVersion.Utililty;

namespace TraderVersion.Code.Message.Trans.Response.Object
{
    public class FileReportRespond : TransactionMessage
    {
        private ResponseFlagType responseType;

        private string msgFieldRaw;

        /// <summary>
        /// A new object per parse, so a part read earlier is not overwritten in place when the next
        /// row arrives.
        /// </summary>
        private FileReportRespondField field;

        public FileReportRespond()
        {
            field = new FileReportRespondField();
        }

        public void SetResponseType(ResponseFlagType reqType) { this.responseType = reqType; }

        public void SetMsgFieldRaw(string raw) { this.msgFieldRaw = raw; }

        public ResponseFlagType GetResponseType()
        {
            return responseType;
        }
        public string GetMsgFieldRaw()
        {
            return msgFieldRaw;
        }

        public FileReportRespondField GetFieldData() { return field; }

        public void SetFieldData(FileReportRespondField _field)
        {
            this.field = _field;
        }



        /// <summary>
        /// arrData must have at least six elements, because indexing beyond them throws
        /// IndexOutOfRangeException, which is not caught here. The method returns true whenever it
        /// finishes.
        /// </summary>
        public bool AssignValue(string[] arrData)
        {
            AssignHeaderValue(arrData);

            // Case-sensitive: only lower-case "i", "u" and "d" are told apart, and everything else
            // becomes INSERT.
            switch (arrData[4])
            {
                case "i":
                    {
                        SetResponseType(ResponseFlagType.INSERT);
                        break;
                    }
                case "u":
                    {
                        SetResponseType(ResponseFlagType.UPDATE);
                        break;
                    }
                case "d":
                    {
                        SetResponseType(ResponseFlagType.DELETE);
                        break;
                    }
                default:
                    {
                        SetResponseType(ResponseFlagType.INSERT);
                        break;
                    }
            }
            SetMsgFieldRaw(arrData[5]);
            ParseField(GetMsgFieldRaw());
            return true;
        }


        public string MsgToString()
        {
            return "";
        }

        private void ParseField(string raw)
        {
            // Exceptions during parsing are swallowed, so a bad row leaves a partly filled field
            // instead of failing.
            try
            {
                // A row missing tag 0 leaves the report type null here, and GetReportType then
                // throws when read.
                field = new FileReportRespondField();
                string[] raws = raw.Split('\u0004');

                foreach (string field_raw in raws)
                {
                    string[] sfield = field_raw.Split('\u0003');

                    // Pieces without a tag separator, such as an empty trailing entry, are
                    // ignored.
                    if (sfield.Length > 1)
                    {
                        // Unknown tags are skipped, and a repeated tag keeps the last value.
                        switch (sfield[0])
                        {
                            case "0": { field.SetReportType(sfield[1]); break; }
                            case "1": { field.SetCurrentPartNumber(sfield[1]); break; }
                            case "2": { field.SetMaxPartNumber(sfield[1]); break; }
                            case "3": { field.SetCurrentDataLength(sfield[1]); break; }
                            case "4": { field.SetMaxDataLength(sfield[1]); break; }
                            case "5": { field.SetDatContentBase64(sfield[1]); break; }

                        }

                    }
                }
            }
            catch (Exception)
            {

            }
        }
    }
}
