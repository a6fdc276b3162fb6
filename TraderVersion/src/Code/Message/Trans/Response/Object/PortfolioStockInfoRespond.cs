/*
 * Turns one portfolio-holding message into a PortfolioStockInfoRespondField record plus an insert,
 * update or delete flag. AssignValue reads the common header first, maps the flag in element 4,
 * keeps element 5 as the raw body and hands it to ParseField, which rebuilds the record from
 * scratch. The body is a list of key/value pairs: pairs are separated by character U+0004, and key
 * and value by U+0003. Each numeric key selects one property. Because the record is replaced on
 * every parse, a reference taken earlier from GetFieldData keeps the old values.
 */
using System;
using TraderVersion.Utililty;

namespace TraderVersion.Code.Message.Trans.Response.Object
{
    public class PortfolioStockInfoRespond : TransactionMessage
    {
        #region -- Attributes and Constructor --

        /// <summary>
        /// Set only from the flag in element 4 by AssignValue; until that runs it holds the enum's
        /// default value.
        /// </summary>
        private ResponseFlagType responseType;
        /// <summary>
        /// Body text exactly as received; ParseField reads it but never alters it.
        /// </summary>
        private string msgFieldRaw;
        private PortfolioStockInfoRespondField field;

        /// <summary>
        /// Creating an empty record here means GetFieldData returns an object even before any
        /// message is assigned, unless SetFieldData is given null.
        /// </summary>
        public PortfolioStockInfoRespond()
        {
            field = new PortfolioStockInfoRespondField();
        }

        public void SetResponseType(ResponseFlagType reqType)
        {
            this.responseType = reqType;
        }

        public void SetMsgFieldRaw(string raw)
        {
            this.msgFieldRaw = raw;
        }

        public ResponseFlagType GetResponseType()
        {
            return this.responseType;
        }

        public string GetMsgFieldRaw()
        {
            return this.msgFieldRaw;
        }

        /// <summary>
        /// Returns the live object, not a copy, so a caller's changes show in this message until
        /// the next AssignValue replaces it.
        /// </summary>
        public PortfolioStockInfoRespondField GetFieldData()
        {
            return this.field;
        }

        public void SetFieldData(PortfolioStockInfoRespondField _field)
        {
            this.field = _field;
        }

        #endregion


        #region -- Implements of the abstract class - MessageElement --

        /// <summary>
        /// Expects at least six elements, because only ParseField catches errors; fewer makes the
        /// element 4 or 5 lookup throw IndexOutOfRangeException out of this method. It always
        /// returns true, so a body that fails to parse is not reported here.
        /// </summary>
        public bool AssignValue(string[] arrData)
        {
            // Must call at first
            AssignHeaderValue(arrData);

            // Add Body Fields
            switch (arrData[4])
            {
                // Flag matching is case-sensitive: only the lower-case "i", "u" and "d" are
                // recognised.
                case "i":
                    SetResponseType(ResponseFlagType.INSERT);
                    break;
                case "u":
                    SetResponseType(ResponseFlagType.UPDATE);
                    break;
                case "d":
                    SetResponseType(ResponseFlagType.DELETE);
                    break;
                // Any other flag, such as an upper-case "U" or an empty string, is treated as
                // INSERT, so the type is never left unset.
                default:
                    SetResponseType(ResponseFlagType.INSERT);
                    break;
            }

            // The body is stored before parsing, so GetMsgFieldRaw returns it even when parsing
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
        /// A null body makes Split throw, and the outer catch swallows it, leaving a fresh empty
        /// record. Keys not listed are ignored, a repeated key overwrites the earlier value, and
        /// properties whose keys are absent keep their defaults.
        /// </summary>
        private void ParseField(string raw)
        {
            try
            {
                // A new record each time keeps values from a previous message from leaking into
                // this one.
                this.field = new PortfolioStockInfoRespondField();

                //merge fiekd;
                string[] mf = raw.Split('\u0004');
                string[] mff;

                foreach (string strField in mf)
                {
                    mff = strField.Split('\u0003');
                    if (mff.Length > 1)
                    {
                        // Each pair has its own try, so a value that fails to convert loses only
                        // that one property. The error text goes to the console and the loop
                        // carries on with the next pair.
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
                                    this.field.fStock = mff[1];
                                    break;
                                case "3":
                                    // Share counts in keys 3 to 7 and 14 to 18 are read as long,
                                    // prices and amounts in keys 8 to 12, 19 and 20 as double, and
                                    // key 13 as int.
                                    this.field.fBalanceShares = StringUtil.ToLong(mff[1]);
                                    break;
                                case "4":
                                    this.field.fBuyTodayShares = StringUtil.ToLong(mff[1]);
                                    break;
                                case "5":
                                    this.field.fSellTodayShares = StringUtil.ToLong(mff[1]);
                                    break;
                                case "6":
                                    this.field.fBidTodayShares = StringUtil.ToLong(mff[1]);
                                    break;
                                case "7":
                                    this.field.fOfferTodayShares = StringUtil.ToLong(mff[1]);
                                    break;
                                case "8":
                                    this.field.fMarketPrice = StringUtil.ToDouble(mff[1]);
                                    break;
                                case "9":
                                    this.field.fClosePrice = StringUtil.ToDouble(mff[1]);
                                    break;
                                case "10":
                                    this.field.fAvgPrice = StringUtil.ToDouble(mff[1]);
                                    break;
                                case "11":
                                    this.field.fLiquidity = StringUtil.ToDouble(mff[1]);
                                    break;
                                case "12":
                                    this.field.fHaircut = StringUtil.ToDouble(mff[1]);
                                    break;
                                case "13":
                                    this.field.fSharePerlot = StringUtil.ToInt(mff[1]);
                                    break;
                                case "14":
                                    this.field.fLPP = StringUtil.ToLong(mff[1]);
                                    break;
                                case "15":
                                    this.field.fBidTNTodayShares = StringUtil.ToLong(mff[1]);
                                    break;
                                case "16":
                                    this.field.fOfferTNTodayShares = StringUtil.ToLong(mff[1]);
                                    break;
                                case "17":
                                    this.field.fBuyTNTodayShares = StringUtil.ToLong(mff[1]);
                                    break;
                                case "18":
                                    this.field.fSellTNTodayShares = StringUtil.ToLong(mff[1]);
                                    break;
                                case "19":
                                    this.field.fCommission = StringUtil.ToDouble(mff[1]);
                                    break;
                                case "20":
                                    this.field.fCapitalGainTax = StringUtil.ToDouble(mff[1]);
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
