/*
 * Turns one server message about an order waiting for approval into an OrderApprovalListRespond
 * that holds a change type and an OrderApprovalListResField. The flow matches the negotiated deal
 * parser. AssignValue reads the header through the base class, maps element 4 to insert, update or
 * delete, and passes element 5 to ParseField, which rebuilds the record from tag and value pairs.
 * Here the tags are sparse and unordered, and order ID, side and volume are converted to numbers,
 * so GetAmount can compute volume times price.
 */
using System;
using TraderVersion.Utililty;

namespace TraderVersion.Code.Message.Trans.Response.Object
{
    /// <summary>
    /// One pending order; text members stay null and numeric members stay 0 for any tag missing
    /// from the message.
    /// </summary>
    public class OrderApprovalListResField
    {

        #region Member Variable

        private string fOrderTime;
        /// <summary>
        /// Numeric here, converted from tag 0 with StringUtil.ToLong, unlike the string order IDs
        /// kept by the other record types.
        /// </summary>
        private long fOrderID;
        private string fStock; 
        private string fBoard; 
        private double fPrice;
        private string fClientUsername;
        private string fExecUserID;
        /// <summary>
        /// Side arrives as text in tag 10 and is stored as an int through StringUtil.ToInt.
        /// </summary>
        private int fSide;
        private string fStatus;
        /// <summary>
        /// Volume from tag 14; together with fPrice it gives GetAmount.
        /// </summary>
        private long fVol;
        private string fSession;
        private string fGroupSplit;
        private string fClientID;
        private string fUserAccountID;

        #endregion

        #region Public Function

        public string GetOrderTime() { return fOrderTime; }
        public void SetOrderTime(string fOrderTime) { this.fOrderTime = fOrderTime; }
        public long GetOrderID() { return fOrderID; }
        public void SetOrderID(long fOrderID) { this.fOrderID = fOrderID; }
        public string GetStock() { return fStock; }
        public void SetStock(string fStock) { this.fStock = fStock; }
        public string GetBoard() { return fBoard; }
        public void SetBoard(string fBoard) { this.fBoard = fBoard; }
        public double GetPrice() { return fPrice; }
        public void SetPrice(double fPrice) { this.fPrice = fPrice; }
        public string GetClientUsername() { return fClientUsername; }
        public void SetClientUsername(string fClientUsername) { this.fClientUsername = fClientUsername; }
        public string GetExecUserID() { return fExecUserID; }
        public void SetExecUserID(string fExecUserID) { this.fExecUserID = fExecUserID; }
        public int GetSide() { return fSide; }
        public void SetSide(int fSide) { this.fSide = fSide; }
        public string GetStatus() { return fStatus; }
        public void SetStatus(string fStatus) { this.fStatus = fStatus; }
        public long GetVolume() { return fVol; }
        public void SetVolume(long fVol) { this.fVol = fVol; }
        /// <summary>
        /// Computed on each call and never stored. The long volume is widened to double and
        /// multiplied by price, so 500 at 1250.5 gives 625250. The result is 0 whenever either tag
        /// was missing.
        /// </summary>
        public double GetAmount() { return fVol * fPrice; }
        public string GetSession() { return fSession; }
        public void SetSession(string fSession) { this.fSession = fSession; }
        public string GetGroupSplit() { return fGroupSplit; }
        public void SetGroupSplit(string fGroupSplit) { this.fGroupSplit = fGroupSplit; }
        public string GetClientID() { return fClientID; }
        public void SetClientID(string fClientID) { this.fClientID = fClientID; }
        public string GetUserAccountID() { return fUserAccountID; }
        public void SetUserAccountID(string fUserAccountID) { this.fUserAccountID = fUserAccountID; }
        #endregion

    }

    /// <summary>
    /// Holds the parsed result of one approval message. The same instance can be reused, since each
    /// AssignValue replaces the change type, the raw body and the field.
    /// </summary>
    public class OrderApprovalListRespond : TransactionMessage
    {
        #region Member Variable
        private ResponseFlagType responseType;
        private string msgFieldRaw;
        private OrderApprovalListResField field;
        #endregion

        public OrderApprovalListRespond()
        {
            field = new OrderApprovalListResField();
        }

        public void SetResponseType(ResponseFlagType reqType) { this.responseType = reqType; }
        public void SetMsgFieldRaw(string raw) { this.msgFieldRaw = raw; }
        public ResponseFlagType GetResponseType() { return this.responseType; }
        public string GetMsgFieldRaw() { return this.msgFieldRaw; }
        public OrderApprovalListResField GetFieldData() { return this.field; }
        public void SetFieldData(OrderApprovalListResField _field) { this.field = _field; }

        /// <summary>
        /// Needs at least six elements, with the flag at index 4 and the body at index 5. A shorter
        /// array throws before parsing starts; otherwise the method returns true even if parsing
        /// failed.
        /// </summary>
        public bool AssignValue(string[] arrData)
        {
            //Assign Response Type (insert: i, update: u, delete: d)
            AssignHeaderValue(arrData);
            // The match is case-sensitive, so "U" or an empty flag falls to the default and is
            // handled as an insert.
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

            // Stored first, so GetMsgFieldRaw returns the received body whatever ParseField
            // manages to read.
            SetMsgFieldRaw(arrData[5]);
            ParseField(this.GetMsgFieldRaw());

            return true;
        }

        public string MsgToString()
        {
            return "";
        }

        /// <summary>
        /// Splits the body into entries on character code 4, and each entry into tag and value on
        /// code 3. For example, the entries 14 then 500 and 15 then 1250.5 set volume to 500 and
        /// price to 1250.5.
        /// </summary>
        private void ParseField(string raw)
        {
            // A null body, or a conversion that throws, ends the loop; the exception is discarded
            // and field keeps the values assigned so far.
            try
            {
                // A new object is made on each call, so nothing carries over from the previous
                // message.
                field = new OrderApprovalListResField();
                foreach (string var in raw.Split((char)4))
                {
                    string[] arrEachField = var.Split((char)3);
                    // Entries that lack code 3 are skipped, and for a repeated tag the later entry
                    // wins.
                    if (arrEachField.Length > 1)
                    {
                        // Only the tags listed below are read; tags such as 3 to 6, 8 and 9 fall
                        // through and are ignored. The order of the cases has no effect on
                        // matching.
                        switch (arrEachField[0])
                        {
                            case "0":
                                field.SetOrderID(StringUtil.ToLong(arrEachField[1]));
                                break;
                            case "2":
                                field.SetStock(arrEachField[1]);
                                break;
                            case "13":
                                field.SetBoard(arrEachField[1]);
                                break;
                            case "15":
                                field.SetPrice(StringUtil.ToDouble(arrEachField[1]));
                                break;
                            case "1":
                                field.SetClientUsername(arrEachField[1]);
                                break;
                            case "69":
                                field.SetExecUserID(arrEachField[1]);
                                break;
                            case "7":
                                field.SetOrderTime(arrEachField[1]);
                                break;
                            case "10":
                                field.SetSide(StringUtil.ToInt(arrEachField[1]));
                                break;
                            case "11":
                                field.SetStatus(arrEachField[1]);
                                break;
                            case "14":
                                field.SetVolume(StringUtil.ToLong(arrEachField[1]));
                                break;
                            case "12":
                                field.SetSession(arrEachField[1]);
                                break;
                            case "40":
                                field.SetGroupSplit(arrEachField[1]);
                                break;
                            case "70":
                                field.SetClientID(arrEachField[1]);
                                break;
                            case "66":
                                field.SetUserAccountID(arrEachField[1]);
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
