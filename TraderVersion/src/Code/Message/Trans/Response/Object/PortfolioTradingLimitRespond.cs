/*
 * Turns a trading-limit message into a PortfolioTradingLimitRespondField, which holds an account's
 * limit method, margins, ratios and limits. AssignValue reads the common header, keeps the string
 * in element 4 as it is, stores element 5 and parses it with ParseField. The body uses pairs split
 * on U+0004, with key and value split on U+0003, and numeric keys 0 to 18 pick the property. The
 * field class keeps the raw values in settable auto-properties and exposes read-only views. Three
 * of those views reshape the value: the method letter becomes an enum, and two amounts become
 * absolute values.
 */
using System;
using TraderVersion.Utililty;

namespace TraderVersion.Code.Message.Trans.Response.Object
{
    /// <summary>
    /// Raw values are public and settable so ParseField can fill them. The read-only properties
    /// below are computed from them on every read, so a change to a raw value shows at once.
    /// </summary>
    public class PortfolioTradingLimitRespondField
    {
        /// <summary>
        /// Only two outcomes exist; TradeLimitMethod below decides which one a letter maps to.
        /// </summary>
        public enum TradingLimitMethod
        {
            COLLATERAL,
            RATIO
        }

        public string fClientID { get; set; }
        public string fClientAccID { get; set; }
        public string fTradeLimitMethod { get; set; }
        public double fCashMargin { get; set; }
        public double fStockMargin { get; set; }
        public double fMinTradeLimit { get; set; }
        public double fAdjustedLimit { get; set; }
        public double fMarginRatio { get; set; }
        public double fTopupRatio { get; set; }
        public double fForcedSellRatio { get; set; }
        public double fCreditLimit { get; set; }
        public double fTradingLimit { get; set; }
        public double fRatioMP { get; set; }
        public double fRatioLQ { get; set; }
        public double fForcedSell { get; set; }
        public double fMaxTradeLimit { get; set; }
        public double fTopupLQ { get; set; }
        public double fForcedSellLQ { get; set; }
        public int fAdjustedLimitType { get; set; }

        /// <summary>
        /// Compares after upper-casing, so both "c" and "C" give COLLATERAL. Every other value,
        /// such as "R" or an empty string, gives RATIO.
        /// </summary>
        public TradingLimitMethod TradeLimitMethod { get { return ((StringUtil.CastToString(fTradeLimitMethod).ToUpper() == "C") ? TradingLimitMethod.COLLATERAL : TradingLimitMethod.RATIO); } }
        public double CashMargin { get { return fCashMargin; } }
        public double StockMargin { get { return fStockMargin; } }
        public double MinTradeLimit { get { return fMinTradeLimit; } }
        public double AdjustedLimit { get { return fAdjustedLimit; } }
        /// <summary>
        /// Returns the int from key 18 widened to double, so 2 reads as 2.0.
        /// </summary>
        public double AdjustedLimitType { get { return fAdjustedLimitType; } }
        public double MarginRatio { get { return fMarginRatio; } }
        public double TopupRatio { get { return fTopupRatio; } }
        public double ForcedSellRatio { get { return fForcedSellRatio; } }
        public double CreditLimit { get { return fCreditLimit; } }
        public double TradingLimit { get { return fTradingLimit; } }
        public double RatioMP { get { return fRatioMP; } }
        public double RatioLQ { get { return fRatioLQ; } }
        public double ForcedSell { get { return fForcedSell; } }
        /// <summary>
        /// The sign is dropped on read: a raw -1500.5 reads as 1500.5 here, while fTopupLQ still
        /// holds -1500.5. ForcedSellLQ below works the same way on fForcedSellLQ.
        /// </summary>
        public double TopupLQ { get { return Math.Abs(fTopupLQ); } }
        public double ForcedSellLQ { get { return Math.Abs(fForcedSellLQ); } }
    }

    public class PortfolioTradingLimitRespond : TransactionMessage
    {
        #region -- Attributes and Constructor --

        /// <summary>
        /// Unlike the flag in the other responses, element 4 is kept here as the raw string, such
        /// as "u". It is not mapped and gets no fallback.
        /// </summary>
        private string requestType;
        private string msgFieldRaw;
        private PortfolioTradingLimitRespondField field;

        public PortfolioTradingLimitRespond()
        {
            // An empty record from the start means GetFieldData returns an object even before
            // AssignValue runs.
            field = new PortfolioTradingLimitRespondField();
        }

        public void SetRequestType(string reqType)
        {
            this.requestType = reqType;
        }

        public void SetMsgFieldRaw(string raw)
        {
            this.msgFieldRaw = raw;
        }

        public string GetRequestType()
        {
            return this.requestType;
        }

        public string GetMsgFieldRaw()
        {
            return this.msgFieldRaw;
        }

        /// <summary>
        /// Returns the live object, not a copy; the next AssignValue replaces it with a new one.
        /// </summary>
        public PortfolioTradingLimitRespondField GetFieldData()
        {
            return this.field;
        }

        public void SetFieldData(PortfolioTradingLimitRespondField _field)
        {
            this.field = _field;
        }

        #endregion


        #region -- Implements of the abstract class - MessageElement --

        /// <summary>
        /// Expects at least six elements; a shorter array throws out of this method on the element
        /// 4 or 5 lookup. It always returns true, whatever ParseField manages to read.
        /// </summary>
        public bool AssignValue(string[] arrData)
        {
            // Must call at first
            AssignHeaderValue(arrData);

            // Add Body Fields
            SetRequestType(arrData[4]);
            // The body is stored before parsing, so GetMsgFieldRaw still returns it if parsing
            // stops part-way.
            SetMsgFieldRaw(arrData[5]);

            ParseField(GetMsgFieldRaw());

            return true;
        }

        public string MsgToString()
        {
            return "";
        }

        #endregion


        #region -- Private Functions --

        /// <summary>
        /// A null body makes Split throw, and the outer catch leaves the fresh empty record.
        /// Unknown keys are ignored, a repeated key keeps the last value, and absent keys leave
        /// their defaults.
        /// </summary>
        private void ParseField(string raw)
        {
            try
            {
                // Rebuilt for every message so no value from an earlier message survives.
                this.field = new PortfolioTradingLimitRespondField();

                //merge fiekd;
                string[] mf = raw.Split('\u0004');
                string[] mff;

                foreach (string strField in mf)
                {
                    mff = strField.Split('\u0003');
                    if (mff.Length > 1)
                    {
                        // A conversion error on one pair is written to the console and affects
                        // only that property; the loop goes on with the next pair.
                        try
                        {
                            switch (mff[0])
                            {
                                case "0":
                                    this.field.fClientID = mff[1];
                                    break;
                                case "1":
                                    this.field.fClientAccID = mff[1];
                                    break;
                                case "2":
                                    // Kept as text; only the TradeLimitMethod property interprets
                                    // the letter.
                                    this.field.fTradeLimitMethod = mff[1];
                                    break;
                                case "3":
                                    this.field.fCashMargin = StringUtil.ToDouble(mff[1]);
                                    break;
                                case "4":
                                    this.field.fStockMargin = StringUtil.ToDouble(mff[1]);
                                    break;
                                case "5":
                                    this.field.fMinTradeLimit = StringUtil.ToDouble(mff[1]);
                                    break;
                                case "6":
                                    this.field.fAdjustedLimit = StringUtil.ToDouble(mff[1]);
                                    break;
                                case "7":
                                    this.field.fMarginRatio = StringUtil.ToDouble(mff[1]);
                                    break;
                                case "8":
                                    this.field.fTopupRatio = StringUtil.ToDouble(mff[1]);
                                    break;
                                case "9":
                                    this.field.fForcedSellRatio = StringUtil.ToDouble(mff[1]);
                                    break;
                                case "10":
                                    this.field.fCreditLimit = StringUtil.ToDouble(mff[1]);
                                    break;
                                case "11":
                                    this.field.fTradingLimit = StringUtil.ToDouble(mff[1]);
                                    break;
                                case "12":
                                    this.field.fRatioMP = StringUtil.ToDouble(mff[1]);
                                    break;
                                case "13":
                                    this.field.fRatioLQ = StringUtil.ToDouble(mff[1]);
                                    break;
                                case "14":
                                    this.field.fForcedSell = StringUtil.ToDouble(mff[1]);
                                    break;
                                case "15":
                                    this.field.fMaxTradeLimit = StringUtil.ToDouble(mff[1]);
                                    break;
                                case "16":
                                    this.field.fTopupLQ = StringUtil.ToDouble(mff[1]);
                                    break;
                                case "17":
                                    this.field.fForcedSellLQ = StringUtil.ToDouble(mff[1]);
                                    break;
                                case "18":
                                    // Key 18 is the only integer amount; every other numeric key
                                    // from 3 to 17 is read as double.
                                    this.field.fAdjustedLimitType = StringUtil.ToInt(mff[1]);
                                    break;
                            }
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(ex.Message);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion

    }
}
