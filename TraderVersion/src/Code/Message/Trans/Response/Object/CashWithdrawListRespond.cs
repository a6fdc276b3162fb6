/*
 * Decodes one cash withdrawal record from a response into CashWithdrawListRespondField.
 * AssignValue passes the split message to the base header step, keeps index 4 as a plain request
 * type string, and hands index 5 to ParseField. ParseField fills the record's properties from
 * numbered key/value pairs. Whenever the record's Status property is read, it turns the raw
 * ProcessStatus code into display text.
 */
using System;
using TraderVersion.Code.Message.Trans;
using TraderVersion.Utililty;

namespace TraderVersion.Code.Message.Trans.Response.Object
{
    public class CashWithdrawListRespondField
    {
        public String WithdrawID { get; set; }
        public String DateTime { get; set; }
        public string ClientAccountID { get; set; }
        public double Amount { get; set; }
        public string BankInfo { get; set; }
        public string RefNo { get; set; }
        public string Remark { get; set; }
        public string ExecuteDate { get; set; }
        public string ProcessStatus { get; set; }
        /// <summary>
        /// Computed on every read from ProcessStatus and never stored, so it always matches the
        /// most recently parsed code.
        /// </summary>
        public string Status
        {
            get
            {
                // Both null and an empty string give "Not Set", which is what a message without
                // key 8 produces, since ParseField starts from a new record.
                if (string.IsNullOrEmpty(ProcessStatus))
                    return "Not Set";

                // Matching is exact string equality: "1" gives "Processed", while "01" or " 1"
                // falls through to "Unknown".
                if (ProcessStatus == "0")
                    return "Submitted";
                else if (ProcessStatus == "1")
                    return "Processed";
                else if (ProcessStatus == "2")
                    return "Transferred";
                else if (ProcessStatus == "3")
                    return "Cancelled";
                return "Unknown";
            }
        }
        public string ProcessDate { get; set; }
        public string ClientAccountType { get; set; }
        public string ClientAccountName { get; set; }
    }

    public class CashWithdrawListRespond :TransactionMessage
    {

        private String requestType;
        private String msgFieldRaw;
        private CashWithdrawListRespondField field;

        public CashWithdrawListRespond()
        {
            field = new CashWithdrawListRespondField();
        }

        public void SetRequestType(String reqType)
        {
            this.requestType = reqType;
        }

        public void SetMsgFieldRaw(String raw)
        {
            this.msgFieldRaw = raw;
        }

        public String GeRequestType()
        {
            return this.requestType;
        }

        public String GetMsgFieldRaw()
        {
            return this.msgFieldRaw;
        }

        public CashWithdrawListRespondField GetFieldData()
        {
            return this.field;
        }

        public void SetFieldData(CashWithdrawListRespondField _field)
        {
            this.field = _field;
        }

        /// <summary>
        /// Unlike the flag-based responses, index 4 is stored as it is, with no mapping. arrData
        /// must hold at least six entries because these reads sit outside any try block. The method
        /// returns true whenever it does not throw.
        /// </summary>
        public Boolean AssignValue(String[] arrData)
        {
            AssignHeaderValue(arrData);
            SetRequestType(arrData[4]);
            SetMsgFieldRaw(arrData[5]);
            ParseField(GetMsgFieldRaw());
            return true;
        }

        public String MsgToString()
        {
            return "";
        }

        private void ParseField(String raw)
        {
            try
            {
                // Creating a new record on each call drops values from any earlier message. Pairs
                // are split on code hex 04, and key from value on code hex 03. Segments with no
                // value are skipped, and when a key appears twice the later value wins.
                field = new CashWithdrawListRespondField();
                String[] arrFieldData = raw.Split(Convert.ToChar(Convert.ToInt32("04", 16)));
                String[] keyValPair;
                foreach (String data in arrFieldData)
                {
                    keyValPair = data.Split(Convert.ToChar(Convert.ToInt32("03", 16)));
                    if (keyValPair.Length > 1)
                    {
                        switch (keyValPair[0])
                        {
                            case "0":
                                field.WithdrawID = keyValPair[1];
                                break;

                            case "1":
                                field.DateTime = keyValPair[1];
                                break;

                            case "2":
                                field.ClientAccountID = keyValPair[1];
                                break;

                            case "3":
                                field.Amount = keyValPair[1].ToDouble();
                                break;

                            case "4":
                                field.BankInfo = keyValPair[1];
                                break;

                            case "5":
                                field.RefNo = keyValPair[1];
                                break;

                            case "6":
                                field.Remark = keyValPair[1];
                                break;

                            case "7":
                                field.ExecuteDate = keyValPair[1];
                                break;

                            case "8":
                                // Stored raw; the Status property maps it to text when read.
                                field.ProcessStatus = keyValPair[1];
                                break;

                            case "9":
                                field.ProcessDate = keyValPair[1];
                                break;

                            case "10":
                                field.ClientAccountType = keyValPair[1];
                                break;

                            case "11":
                                field.ClientAccountName = keyValPair[1];
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }
    }
}
