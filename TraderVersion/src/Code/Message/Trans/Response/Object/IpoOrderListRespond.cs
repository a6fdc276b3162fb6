using System;
using TraderVersion.Utililty;

namespace TraderVersion.Code.Message.Trans.Response.Object
{
    /// <summary>
    /// A plain holder. Any field not set by a message keeps its default: null for strings and zero
    /// for numbers.
    /// </summary>
    public class IpoOrderListRespondField {
        private String stockCode;
        private String dateInput;
        private int orderStatus;
        private int orderPeriod;
        private double orderPrice;
        private int orderVolume;
        /// <summary>
        /// Held as a long while volume is an int, so ParseField reads it with ToLong under key 6.
        /// </summary>
        private long orderAmount;
        private String datePeriod1;
        private String datePeriod2;
        private String refId;
        /// <summary>
        /// A second integer status beside orderStatus. This one is filled from key 10, while
        /// orderStatus comes from key 2.
        /// </summary>
        private int intStatus;
        private String statusMessage;
	private String accountID;
        private int stageID;
        /// <summary>
        /// Kept as an int, not a bool, and copied from key 14 without interpretation.
        /// </summary>
        private int isConfirmed;
        private double offeringPrice;
	
        public String GetStockCode()
        {
            return stockCode;
        }

        public void SetStockCode(String stockCode)
        {
            this.stockCode = stockCode;
        }

        public String GetDateInput()
        {
            return dateInput;
        }

        public void SetDateInput(String dateInput)
        {
            this.dateInput = dateInput;
        }

        public int GetOrderStatus()
        {
            return orderStatus;
        }

        public void SetOrderStatus(int orderStatus)
        {
            this.orderStatus = orderStatus;
        }

        public int GetOrderPeriod()
        {
            return orderPeriod;
        }

        public void SetOrderPeriod(int orderPeriod)
        {
            this.orderPeriod = orderPeriod;
        }

        public double GetOrderPrice()
        {
            return orderPrice;
        }

        public void SetOrderPrice(double orderPrice)
        {
            this.orderPrice = orderPrice;
        }

        public int GetOrderVolume()
        {
            return orderVolume;
        }

        public void SetOrderVolume(int orderVolume)
        {
            this.orderVolume = orderVolume;
        }

        public long GetOrderAmount()
        {
            return orderAmount;
        }

        public void SetOrderAmount(long orderAmount)
        {
            this.orderAmount = orderAmount;
        }

        public String GetDatePeriod1()
        {
            return datePeriod1;
        }

        public void SetDatePeriod1(String datePeriod1)
        {
            this.datePeriod1 = datePeriod1;
        }

        public String GetDatePeriod2()
        {
            return datePeriod2;
        }

        public void SetDatePeriod2(String datePeriod2)
        {
            this.datePeriod2 = datePeriod2;
        }

        public String GetRefID()
        {
            return refId;
        }

        public void SetRefID(String refId)
        {
            this.refId = refId;
        }

        public int GetIntStatus()
        {
            return intStatus;
        }

        public void SetIntStatus(int intStatus)
        {
            this.intStatus = intStatus;
        }

        public String GetStatusMessage()
        {
            return statusMessage;
        }

        public void SetStatusMessage(String statusMessage)
        {
            this.statusMessage = statusMessage;
        }

	 public String GetAccountID() {
            return accountID;
        }

        public void SetAccountID(String accountID) {
            this.accountID = accountID;
        }

        public int GetStageID() {
            return stageID;
        }

        public void SetStageID(int stageID) {
            this.stageID = stageID;
        }

        public int GetIsConfirmed() {
            return isConfirmed;
        }

        public void SetIsConfirmed(int isConfirmed) {
            this.isConfirmed = isConfirmed;
        }

        public double GetOfferingPrice() {
            return offeringPrice;
        }

        public void SetOfferingPrice(double offeringPrice) {
            this.offeringPrice = offeringPrice;
        }
    }

    public class IpoOrderListRespond : TransactionMessage
    {
        private ResponseFlagType responseType;
        private String msgFieldRaw;
        private IpoOrderListRespondField field;

        public IpoOrderListRespond()
        {
            field = new IpoOrderListRespondField();
        }

        public void SetResponseType(ResponseFlagType reqType)
        {
            this.responseType = reqType;
        }

        public void SetMsgFieldRaw(String raw)
        {
            this.msgFieldRaw = raw;
        }

        public ResponseFlagType GetResponseType()
        {
            return this.responseType;
        }

        public String GetMsgFieldRaw()
        {
            return this.msgFieldRaw;
        }

        public IpoOrderListRespondField GetFieldData()
        {
            return this.field;
        }

        public void SetFieldData(IpoOrderListRespondField _field)
        {
            this.field = _field;
        }

        /// <summary>
        /// Requires at least six entries in arrData. The reads at indexes 4 and 5 sit outside any
        /// try block, so a short array throws out of this method, while failures inside ParseField
        /// are caught. The method returns true whenever it does not throw.
        /// </summary>
        public Boolean AssignValue(String[] arrData)
        {
            AssignHeaderValue(arrData);
            // Exact lowercase 'i', 'u' and 'd' select insert, update and delete. Every other
            // value, including an empty string, falls to INSERT.
            switch (arrData[4])
            {//0-Insert, 1-Update, 2-Delete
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
            SetMsgFieldRaw(arrData[5]);
            ParseField(GetMsgFieldRaw());
            return true;
        }

        public String MsgToString()
        {
            return "";
        }

        /// <summary>
        /// Starts from a new record so that no value from a previous message survives. Pairs are
        /// split on the character with code hex 04, and key from value on code hex 03. For example,
        /// "0"+(char)3+"ABC"+(char)4+"5"+(char)3+"100" gives stock code "ABC" and volume 100, with
        /// everything else at its default.
        /// </summary>
        private void ParseField(String raw)
        {
            try
            {
                field = new IpoOrderListRespondField();
                String[] arrFieldData = raw.Split(Convert.ToChar(Convert.ToInt32("04", 16)));
                String[] keyValPair;
                foreach (String data in arrFieldData)
                {
                    keyValPair = data.Split(Convert.ToChar(Convert.ToInt32("03", 16)));
                    // Segments without a value, such as an empty one from a trailing separator,
                    // are skipped. Extra hex 03 parts after the value are ignored, and a repeated
                    // key overwrites the earlier one.
                    if (keyValPair.Length > 1)
                    {
                        switch (keyValPair[0])
                        {
                            case "0":
                                field.SetStockCode(keyValPair[1]);
                                break;

                            case "1":
                                field.SetDateInput(keyValPair[1]);
                                break;

                            case "2":
                                // Within the loop, only the numeric keys (2, 3, 4, 5, 6, 10, 13,
                                // 14, 15) can throw during conversion. A throw ends the loop, so
                                // keys after it stay at their defaults while earlier ones remain
                                // set.
                                field.SetOrderStatus(keyValPair[1].ToInt());
                                break;

                            case "3":
                                field.SetOrderPeriod(keyValPair[1].ToInt());
                                break;

                            case "4":
                                field.SetOrderPrice(keyValPair[1].ToDouble());
                                break;

                            case "5":
                                field.SetOrderVolume(keyValPair[1].ToInt());
                                break;

                            case "6":
                                field.SetOrderAmount(keyValPair[1].ToLong());
                                break;

                            case "7":
                                field.SetDatePeriod1(keyValPair[1]);
                                break;

                            case "8":
                                field.SetDatePeriod2(keyValPair[1]);
                                break;

                            case "9":
                                field.SetRefID(keyValPair[1]);
                                break;

                            case "10":
                                field.SetIntStatus(keyValPair[1].ToInt());
                                break;

                            case "11":
                                field.SetStatusMessage(keyValPair[1]);
                                break;
				
                            // Keys 12 to 15 are handled the same way as the earlier keys. Their
                            // position in the message does not matter, because each pair is
                            // matched by its key.
                            case "12":
                                    field.SetAccountID(keyValPair[1]);
                                    break;
			                
                           case "13":
                                    field.SetStageID(keyValPair[1].ToInt());
                                    break;

                            case "14":
                                    field.SetIsConfirmed(keyValPair[1].ToInt());
                                    break;

                            case "15":
                                    field.SetOfferingPrice(keyValPair[1].ToDouble());
                                    break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are only printed to the console. The partly filled record stays in place,
                // and the caller is not told.
                Console.WriteLine(ex.Message.ToString());
            }
        }
    }
}
