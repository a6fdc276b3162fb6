/*
 * Turns one server message about a negotiated deal into a NegDealListRespond that holds a change
 * type and a filled NegDealListRespondField. AssignValue is the entry point: it lets the base
 * class read the header, maps the flag in element 4 to insert, update or delete, stores element 5
 * as the raw body and hands that body to ParseField. ParseField builds a fresh field object from
 * tag and value pairs, so each call replaces the previous record instead of merging into it.
 * Callers read the result through GetResponseType and GetFieldData after AssignValue returns.
 */
using System;
using TraderVersion.Utililty;

namespace TraderVersion.Code.Message.Trans.Response.Object
{
    /// <summary>
    /// Plain holder for one negotiated deal. ParseField fills it from text and converts only price
    /// and qtyShares, so a tag missing from the message leaves its member null, or 0 for those two
    /// numbers.
    /// </summary>
    public class NegDealListRespondField
    {

        #region Member Variable

        private string negDealID;
        private string orderID;
        private string jastNegDealTime;
        private string jatsDealNo;
        private string jatsContraBroker;
        private string jatsContraTrader;
        private double price;
        private long qtyShares;
        private string securityCode;
        private string side;
        private string account;
        private string dealStatus;
        private string msgText;
        private string customerName;
        private string settleDate;
        /// <summary>
        /// Holds the raw code from tag 15; GetInstruction turns it into a label instead of
        /// returning it.
        /// </summary>
        private string instruction;

        #endregion

        #region Public Function

        public string GetNegDealID() { return negDealID; }
        public void SetNegDealID(string negDealID) { this.negDealID = negDealID; }
        public string GetOrderID() { return orderID; }
        public void SetOrderID(string orderID) { this.orderID = orderID; }
        public string GetJastNegDealTime() { return jastNegDealTime; }
        public void SetJastNegDealTime(string jastNegDealTime) { this.jastNegDealTime = jastNegDealTime; }
        public string GetJatsDealNo() { return jatsDealNo; }
        public void SetJatsDealNo(string jatsDealNo) { this.jatsDealNo = jatsDealNo; }
        public string GetJatsContraBroker() { return jatsContraBroker; }
        public void SetJatsContraBroker(string jatsContraBroker) { this.jatsContraBroker = jatsContraBroker; }
        public string GetJatsContraTrader() { return jatsContraTrader; }
        public void SetJatsContraTrader(string jatsContraTrader) { this.jatsContraTrader = jatsContraTrader; }
        public double GetPrice() { return price; }
        public void SetPrice(double price) { this.price = price; }
        public long GetQtyShares() { return qtyShares; }
        public void SetQtyShares(long qtyShares) { this.qtyShares = qtyShares; }
        public string GetSecurityCode() { return securityCode; }
        public void SetSecurityCode(string securityCode) { this.securityCode = securityCode; }
        public string GetSide() { return side; }
        public void SetSide(string side) { this.side = side; }
        public string GetAccount() { return account; }
        public void SetAccount(string account) { this.account = account; }
        public string GetDealStatus() { return dealStatus; }
        public void SetDealStatus(string dealStatus) { this.dealStatus = dealStatus; }
        public string GetMsgText() { return msgText; }
        public void SetMsgText(string msgText) { this.msgText = msgText; }
        public string GetCustomerName() { return customerName; }
        public void SetCustomerName(string customerName) { this.customerName = customerName; }
        public string GetSettleDate() { return settleDate; }
        public void SetSettleDate(string settleDate) { this.settleDate = settleDate; }
        /// <summary>
        /// Only the exact code "0" gives "VP"; anything else gives "FOP", including null when tag
        /// 15 never arrived. The raw code cannot be read back through this class.
        /// </summary>
        public string GetInstruction() 
        { 
            if(this.instruction == "0")
                return "VP";
            return "FOP";
        }
        public void SetInstruction(string instruction) { this.instruction = instruction; }

        #endregion

     }

    public class NegDealListRespond : TransactionMessage
    {
        #region Member Variable
        private ResponseFlagType responseType;
        /// <summary>
        /// Body text exactly as received in element 5, so GetMsgFieldRaw can return it after
        /// parsing.
        /// </summary>
        private string msgFieldRaw;
        /// <summary>
        /// Starts as an empty record from the constructor, so GetFieldData does not return null
        /// before the first AssignValue; ParseField swaps in a new object on each call.
        /// </summary>
        private NegDealListRespondField field;
        #endregion

        public NegDealListRespond()
        {
            field = new NegDealListRespondField();
        }

        public void SetResponseType(ResponseFlagType reqType) { this.responseType = reqType; }
        public void SetMsgFieldRaw(string raw) { this.msgFieldRaw = raw; }
        public ResponseFlagType GetResponseType() { return this.responseType; }
        public string GetMsgFieldRaw() { return this.msgFieldRaw; }
        public NegDealListRespondField GetFieldData() { return this.field; }
        public void SetFieldData(NegDealListRespondField _field) { this.field = _field; }

        /// <summary>
        /// Expects at least six elements, with the change flag at index 4 and the body at index 5.
        /// A shorter array throws IndexOutOfRangeException here, outside ParseField's catch; once
        /// past the indexing the method always returns true.
        /// </summary>
        public bool AssignValue(string[] arrData)
        {
            //Assign Response Type (insert: i, update: u, delete: d)
            AssignHeaderValue(arrData);
            // The match is case-sensitive, so a flag such as "U", "x" or an empty string falls to
            // the default and is treated as an insert.
            switch (arrData[4])
            {
                case "i":
                    SetResponseType(ResponseFlagType.INSERT);
                    break;
                case "u":
                    SetResponseType(ResponseFlagType.UPDATE);
                    break;
                case "d":
                    SetResponseType(ResponseFlagType.DELETE);
                    break;
                default:
                    SetResponseType(ResponseFlagType.INSERT);
                    break;
            }

            // The raw body is stored before parsing, so it stays available even when ParseField
            // stops early.
            SetMsgFieldRaw(arrData[5]);
            ParseField(this.GetMsgFieldRaw());

            return true;
        }

        public string MsgToString()
        {
            return "";
        }

        /// <summary>
        /// The body is a list of entries separated by character code 4, and each entry is a tag and
        /// a value separated by code 3. For example, an entry of 6, code 3, 1250 sets price to 1250
        /// through tag 6.
        /// </summary>
        private void ParseField(string raw)
        {
            // Any exception is caught and discarded, including the NullReferenceException from a
            // null body. The field keeps the values set before the exception, and AssignValue
            // still returns true.
            try
            {
                // Starting from a new object means fields missing from this message end up null or
                // 0 rather than keeping values from an earlier message.
                field = new NegDealListRespondField();
                // Entries are handled in order, so a tag sent twice keeps its last value.
                foreach (string var in raw.Split((char)4))
                {
                    // Only element 1 is used as the value, so any further code 3 inside an entry,
                    // and the text after it, is dropped.
                    string[] arrEachField = var.Split((char)3);
                    // Entries with no code 3 are skipped, including the empty piece after a
                    // trailing code 4.
                    if (arrEachField.Length > 1)
                    {
                        // Tags are matched as exact strings; a tag this switch does not list is
                        // ignored without error.
                        switch (arrEachField[0])
                        {
                            case "0":
                                field.SetNegDealID(arrEachField[1]);
                                break;
                            case "1":
                                field.SetOrderID(arrEachField[1]);
                                break;
                            case "2":
                                field.SetJastNegDealTime(arrEachField[1]);
                                break;
                            case "3":
                                field.SetJatsDealNo(arrEachField[1]);
                                break;
                            case "4":
                                field.SetJatsContraBroker(arrEachField[1]);
                                break;
                            case "5":
                                field.SetJatsContraTrader(arrEachField[1]);
                                break;
                            case "6":
                                field.SetPrice(StringUtil.ToDouble(arrEachField[1]));
                                break;
                            case "7":
                                field.SetQtyShares(StringUtil.ToLong(arrEachField[1]));
                                break;
                            case "8":
                                field.SetSecurityCode(arrEachField[1]);
                                break;
                            case "9":
                                field.SetSide(arrEachField[1]);
                                break;
                            case "10":
                                field.SetAccount(arrEachField[1]);
                                break;
                            case "11":
                                field.SetDealStatus(arrEachField[1]);
                                break;
                            case "12":
                                field.SetMsgText(arrEachField[1]);
                                break;
                            case "13":
                                field.SetCustomerName(arrEachField[1]);
                                break;
                            case "14":
                                field.SetSettleDate(arrEachField[1]);
                                break;
                            case "15":
                                field.SetInstruction(arrEachField[1]);
                                break;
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
