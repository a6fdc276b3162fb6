/*
 * Defines the values of a cash deposit confirmation and the request that carries them as a
 * transaction message. CashDepositConfirmRequest follows the same path as AdvertisingOrderRequest.
 * AssignValue fills the header, request type and raw body from a parts array and parses the body
 * into a new CashDepositConfirmField. MsgToString writes them back as one "|"-joined line, with
 * keys 0 to 5 in the body.
 */
using System;
using TraderVersion.Message.Util;
using TraderVersion.Utililty;

namespace TraderVersion.Code.Message.Trans.Request.Object
{
    /// <summary>
    /// Value holder; keys 0 to 5 map to clientID through executeDate in the order declared.
    /// </summary>
    public class CashDepositConfirmField
    {
        private string clientID;
        private string accountID;
        private double amount;
        private string bankInfo;
        private string refNo;
        private string executeDate;
        private string remark;
        public string GetClientID() { return clientID; }
        public void SetClientID(string clientID) { this.clientID = clientID; }
        public string GetAccountID() { return accountID; }
        public void SetAccountID(string accountID) { this.accountID = accountID; }
        public double GetAmount() { return amount; }
        public void SetAmount(double amount) { this.amount = amount; }
        public string GetBankInfo() { return bankInfo; }
        public void SetBankInfo(string bankInfo) { this.bankInfo = bankInfo; }
        public string GetRefNo() { return refNo; }
        public void SetRefNo(string refNo) { this.refNo = refNo; }
        public string GetExecuteDate() { return executeDate; }
        public void SetExecuteDate(string executeDate) { this.executeDate = executeDate; }
        public string GetRemark() { return remark; }
        public void SetRemark(string remark) { this.remark = remark; }
    }

    public class CashDepositConfirmRequest : TransactionMessage
    {
        private string requestType;
        private string msgFieldRaw;
        private CashDepositConfirmField field;

        /// <summary>
        /// The base constructor has already set message type "2". This adds command "dpsc", which
        /// AssignValue later overwrites from arrData[2].
        /// </summary>
        public CashDepositConfirmRequest()
        {
            SetMsgCommand("dpsc");
            field = new CashDepositConfirmField();
        }

        public void SetRequestType(string reqType) { this.requestType = reqType; }
        public void SetMsgFieldRaw(string raw) { this.msgFieldRaw = raw; }
        public string GetRequestType() { return requestType; }
        public string GetMsgFieldRaw() { return msgFieldRaw; }
        public CashDepositConfirmField GetFieldData() { return this.field; }
        public void SetFieldData(CashDepositConfirmField _field) { this.field = _field; }

        /// <summary>
        /// Needs at least six entries in arrData: indexes 0 to 3 are the header, 4 the request type
        /// and 5 the raw body. A short array throws, since nothing here catches.
        /// </summary>
        public bool AssignValue(string[] arrData)
        {
            // set header
            AssignHeaderValue(arrData);
            SetRequestType(arrData[4]);
            SetMsgFieldRaw(arrData[5]);

            ParseField(GetMsgFieldRaw());
            return true;
        }

        public string MsgToString()
        {
            MsgBuilder msgBuilder = new MsgBuilder("|");
            msgBuilder.AddData(GetMsgRef());
            msgBuilder.AddData(GetMsgType());
            msgBuilder.AddData(GetMsgCommand());
            msgBuilder.AddData(GetUserRequest());
            msgBuilder.AddData(GetRequestType());

            string msgFieldString = "";
            MsgFieldBuilder msgFieldBuilder = new MsgFieldBuilder("\x04", "\x03");
            msgFieldBuilder.AddData("0", GetFieldData().GetClientID());
            msgFieldBuilder.AddData("1", GetFieldData().GetAccountID());
            // Amount is written with the invariant culture, so the decimal separator is always a
            // dot; for example, 1500.5 gives "1500.5" whatever the user's culture.
            msgFieldBuilder.AddData("2", GetFieldData().GetAmount().ToString(System.Globalization.CultureInfo.InvariantCulture));
            msgFieldBuilder.AddData("3", GetFieldData().GetBankInfo());
            msgFieldBuilder.AddData("4", GetFieldData().GetRefNo());
            msgFieldBuilder.AddData("5", GetFieldData().GetExecuteDate());
            msgFieldString = msgFieldBuilder.ToString();

            msgBuilder.AddData(msgFieldString);

            return msgBuilder.ToString();
        }

        private void ParseField(String raw)
        {
            // A null raw, or a conversion that throws, is swallowed, leaving only the entries
            // parsed so far.
            try
            {
                // A new field replaces the old one first, so keys absent from raw fall back to
                // defaults.
                this.field = new CashDepositConfirmField();
                String[] msgBody = raw.Split('\x04');
                String[] msgField;
                foreach (String s in msgBody)
                {
                    msgField = s.Split('\x03');
                    // Only entries containing \x03 are read. Unknown keys are ignored, and a
                    // repeated key keeps its last value.
                    if (1 < msgField.Length)
                    { //berarti ada value-nya
                        switch (msgField[0])
                        {
                            case "0": field.SetClientID(msgField[1]); break;
                            case "1": field.SetAccountID(msgField[1]); break;
                            case "2": field.SetAmount(msgField[1].ToDouble()); break;
                            case "3": field.SetBankInfo(msgField[1]); break;
                            case "4": field.SetRefNo(msgField[1]); break;
                            case "5": field.SetExecuteDate(msgField[1]); break;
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
