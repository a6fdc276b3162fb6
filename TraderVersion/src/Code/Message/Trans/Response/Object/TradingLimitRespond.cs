using System;
using TraderVersion.Utililty;

namespace TraderVersion.Code.Message.Trans.Response.Object
{
    /// <summary>
    /// A plain holder filled by TradingLimitRespond.ParseField. Each private member below takes the
    /// key matching its position in declaration order, from fBrokerID at key "0" through fUseLimit2
    /// at key "10".
    /// </summary>
    public class TradingLimitRespondField
    {
        //===================================
        // property
        //===================================
        private String fBrokerID;
        /// <summary>
        /// Filled from key "1" through ToInt; stays 0 when the key is absent.
        /// </summary>
        private int fSeqNum;
        private String fCurrency;
        private String fDescription;
        private double fOpenCashBal;
        private double fCurrentCashPos;
        private double fPlannedCashPos;
        private double fLimit1;
        /// <summary>
        /// Kept as the raw text of key "8"; nothing in this file interprets it or links it to
        /// fLimit1.
        /// </summary>
        private String fUseLimit1;
        private double fLimit2;
        /// <summary>
        /// Likewise raw text, from key "10", stored beside fLimit2 from key "9".
        /// </summary>
        private String fUseLimit2;

        //===================================
        //===================================
        public String GetBrokerID()
        {
            return fBrokerID;
        }

        public void SetBrokerID(String fBrokerID)
        {
            this.fBrokerID = fBrokerID;
        }

        public int GetSeqNum()
        {
            return fSeqNum;
        }

        public void SetSeqNum(int fSeqNum)
        {
            this.fSeqNum = fSeqNum;
        }

        public String GetCurrency()
        {
            return fCurrency;
        }

        public void SetCurrency(String fCurrency)
        {
            this.fCurrency = fCurrency;
        }

        public String GetDescription()
        {
            return fDescription;
        }

        public void SetDescription(String fDescription)
        {
            this.fDescription = fDescription;
        }

        public double GetOpenCashBal()
        {
            return fOpenCashBal;
        }

        public void SetOpenCashBal(double fOpenCashBal)
        {
            this.fOpenCashBal = fOpenCashBal;
        }

        public double GetCurrentCashPos()
        {
            return fCurrentCashPos;
        }

        public void SetCurrentCashPos(double fCurrentCashPos)
        {
            this.fCurrentCashPos = fCurrentCashPos;
        }

        public double GetPlannedCashPos()
        {
            return fPlannedCashPos;
        }

        public void SetPlannedCashPos(double fPlannedCashPos)
        {
            this.fPlannedCashPos = fPlannedCashPos;
        }

        public double GetLimit1()
        {
            return fLimit1;
        }

        public void SetLimit1(double fLimit1)
        {
            this.fLimit1 = fLimit1;
        }

        public String GetUseLimit1()
        {
            return fUseLimit1;
        }

        public void SetUseLimit1(String fUseLimit1)
        {
            this.fUseLimit1 = fUseLimit1;
        }

        public double GetLimit2()
        {
            return fLimit2;
        }

        public void SetLimit2(double fLimit2)
        {
            this.fLimit2 = fLimit2;
        }

        public String GetUseLimit2()
        {
            return fUseLimit2;
        }

        public void SetUseLimit2(String fUseLimit2)
        {
            this.fUseLimit2 = fUseLimit2;
        }
    }

    public class TradingLimitRespond : TransactionMessage
    {
        private ResponseFlagType responseType;
        private String msgFieldRaw;

        /// <summary>
        /// Replaced on each parse, so a caller holding the object returned by GetFieldData keeps
        /// the old values after a new AssignValue.
        /// </summary>
        private TradingLimitRespondField field;

        //===================================
        // constructor
        //===================================
        public TradingLimitRespond()
        {
            field = new TradingLimitRespondField();
        }

        //===================================
        // set
        //===================================

        public void SetResponseType(ResponseFlagType reqType)
        {
            responseType = reqType;
        }

        public void SetMsgFieldRaw(String raw)
        {
            msgFieldRaw = raw;
        }


        //===================================
        // get
        //===================================

        public ResponseFlagType GetResponseType()
        {
            return responseType;
        }

        public String GetMsgFieldRaw()
        {
            return msgFieldRaw;
        }

        //===================================
        // implementation
        //===================================

        public TradingLimitRespondField GetFieldData()
        {
            return field;
        }

        public void SetFieldData(TradingLimitRespondField _field)
        {
            field = _field;
        }

        /// <summary>
        /// Needs at least six elements; indices 4 and 5 are read outside the try block, so a
        /// shorter array throws to the caller. Otherwise it returns false when the payload fails to
        /// parse, and true when it parses.
        /// </summary>
        public bool AssignValue(String[] arrData)
        {
            this.AssignHeaderValue(arrData);

            switch (arrData[4])
            {
                // Any flag other than "u" or "d", including an unknown letter, falls through to
                // INSERT.
                default:
                case "i":
                    this.SetResponseType(ResponseFlagType.INSERT);
                    break;

                case "u":
                    this.SetResponseType(ResponseFlagType.UPDATE);
                    break;

                case "d":
                    this.SetResponseType(ResponseFlagType.DELETE);
                    break;
            }

            this.SetMsgFieldRaw(arrData[5]);
            return ParseField(this.GetMsgFieldRaw());
        }

        public String MsgToString()
        {
            return "";
        }

        /// <summary>
        /// Starts from a fresh field, so absent keys reset to defaults. Any failure, such as a null
        /// payload or a conversion that throws, is caught and makes AssignValue return false, and
        /// field keeps only the items set before that point.
        /// </summary>
        private bool ParseField(String raw)
        {
            try
            {
                field = new TradingLimitRespondField();

                String[] itemList = raw.Split('\u0004');

                foreach (String item in itemList)
                {
                    String[] itemData = item.Split('\u0003');

                    if (itemData.Length > 1)
                    {
                        // Example: items "1"→"3" and "7"→"5000" give SeqNum 3 and Limit1 5000.0
                        // through the conversions, and all other members stay at their defaults. A
                        // repeated key keeps its last value, and unknown keys are ignored.
                        switch (itemData[0])
                        {
                            case "0":   // FBrokerId
                                field.SetBrokerID(itemData[1]);
                                break;

                            case "1":   // FSeqNum
                                field.SetSeqNum(itemData[1].ToInt());
                                break;

                            case "2":   // fCurrency
                                field.SetCurrency(itemData[1]);
                                break;

                            case "3":   // FDescription
                                field.SetDescription(itemData[1]);
                                break;

                            case "4":   // FOpenCashBal
                                field.SetOpenCashBal(itemData[1].ToDouble());
                                break;

                            case "5":   // FCurrentCashPos
                                field.SetCurrentCashPos(itemData[1].ToDouble());
                                break;

                            case "6":   // FPlannedCashPos
                                field.SetPlannedCashPos(itemData[1].ToDouble());
                                break;

                            case "7":   // FLimit1
                                field.SetLimit1(itemData[1].ToDouble());
                                break;

                            case "8":   // FUseLimit1
                                field.SetUseLimit1(itemData[1]);
                                break;

                            case "9":   // FLimit2
                                field.SetLimit2(itemData[1].ToDouble());
                                break;

                            case "10":  // FUseLimit2
                                field.SetUseLimit2(itemData[1]);
                                break;

                            default:
                                break;
                        }
                    }
                }
            }
            catch (Exception) { return false; }
            return true;
        }
    }
}
