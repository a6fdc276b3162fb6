/*
 * Parses a client's cash portfolio reply and derives balances from it. PortfolioDetailRespond
 * splits the body at index 5 into key and value pairs and fills PortfolioDetailRespondField. The
 * computed properties of that object then build on each other. The fAcTx text gives three
 * movements, and those give debit and credit totals and running balances. The commission and tax
 * rates adjust today's buy, sell, bid and offer amounts. Nothing is cached, so every property read
 * recomputes from the stored raw values.
 */
using System;
using TraderVersion.Code.Message.Trans;
using TraderVersion.Message.Util;
using TraderVersion.Utililty;

namespace TraderVersion.Code.Message.Trans.Response.Object
{
    /// <summary>
    /// Raw values from the server carry an f prefix. The unprefixed properties are read-only
    /// results computed from them.
    /// </summary>
    public class PortfolioDetailRespondField
    {
        public String fClientID
        {
            get;
            set;
        }

        public String fClientAccID
        {
            get;
            set;
        }

        /// <summary>
        /// Starting cash amount. BeginBalance and every saldo property build on it.
        /// </summary>
        public double fAC
        {
            get;
            set;
        }

        public double fBidToday
        {
            get;
            set;
        }

        public double fOfferToday
        {
            get;
            set;
        }

        public double fBuyToday
        {
            get;
            set;
        }

        public double fSellToday
        {
            get;
            set;
        }

        /// <summary>
        /// Used as a fraction of the amount: a value of 0.0015 adds or removes 0.15 percent.
        /// </summary>
        public double fCommission
        {
            get;
            set;
        }

        public double fCapitalGainTax
        {
            get;
            set;
        }

        /// <summary>
        /// Text of up to three numbers separated by 0x5e. MutasiT0, MutasiT1 and MutasiT2 read them
        /// in that order.
        /// </summary>
        public String fAcTx
        {
            get;
            set;
        }

        public double fSaldoTN
        {
            get;
            set;
        }

        public double fBuyingPowerTN
        {
            get;
            set;
        }

        public double BeginBalance
        {
            get
            {
                return fAC;
            }
        }

        public double Debet
        {
            get
            {
                // Sums the size of negative movements only. Example: movements of -200, 50 and -30
                // give a Debet of 230 and a Credit of 50.
                double result = 0;
                
                if (MutasiT0 < 0)
                {
                    result = result + (MutasiT0 * -1);
                }

                if (MutasiT1 < 0)
                {
                    result = result + (MutasiT1 * -1);
                }

                if (MutasiT2 < 0)
                {
                    result = result + (MutasiT2 * -1);
                }

                return result;    
            }  
        }

        public double Credit
        {
            get
            {
                // Sums positive movements only. A zero movement counts toward neither this total
                // nor Debet.
                double result = 0;

                if (MutasiT0 > 0)
                {
                    result = result + (MutasiT0);
                }

                if (MutasiT1 > 0)
                {
                    result = result + (MutasiT1);
                }

                if (MutasiT2 > 0)
                {
                    result = result + (MutasiT2);
                }

                return result;
            }
        }

        public double NetBeginBalc
        {
            get
            {
                // Debet and Credit together split the three movements by sign, so this always
                // equals BeginBalance plus their sum, the same value as SaldoT2.
                return BeginBalance - Debet + Credit;
            }
        }

        public double BuyToday
        {
            get
            {
                return fBuyToday;
            }
        }

        public double BuyTodayWFee
        {
            get
            {
                // Example: a buy of 1,000,000 with a commission of 0.0015 gives 1,001,500.
                return fBuyToday + (fCommission * (fBuyToday));
            }
        }

        public double SellToday
        {
            get
            {
                return fSellToday;
            }
        }

        public double SellTodayWFee
        {
            get
            {
                // Sales lose both commission and tax. Example: 1,000,000 sold with rates 0.0015
                // and 0.001 gives 997,500.
                return fSellToday - ((fCommission + fCapitalGainTax) * (fSellToday));
            }
        }

        public double EndingBalc
        {
            get
            {
                // Equals NetBeginBalc, minus today's buys with fee, plus today's sales net of fee.
                // Bids and offers are not included.
                return BeginBalance - Debet - BuyTodayWFee + Credit + SellTodayWFee;
            }
        }

        public double BidToday
        {
            get
            {
                return fBidToday;
            }
        }

        public double BidTodayWFee
        {
            get
            {
                // Applies the same fee rule as BuyTodayWFee, to the bid amount.
                return fBidToday + (fCommission * (fBidToday));
            }
        }

        public double OfferToday
        {
            get
            {
                return fOfferToday;
            }
        }

        public double OfferTodayWFee
        {
            get
            {
                // Applies the same commission and tax rule as SellTodayWFee, to the offer amount.
                return fOfferToday - ((fCommission + fCapitalGainTax) * (fOfferToday));
            }
        }

        public double MutasiT0
        {
            get
            {
                if (fAcTx != null)
                {
                    // The text is split again on every read. Example: "-200<0x5e>50" gives a T0 of
                    // -200, a T1 of 50, and a T2 of 0 because there is no third piece.
                    string[] arrSplitEx = fAcTx.Split((char)0x5e);
                    // Split always returns at least one element, so T0 is read whenever fAcTx is
                    // not null. A null fAcTx makes all three movements 0.
                    if (arrSplitEx.Length > 0)
                    {
                        return arrSplitEx[0].ToDouble();
                    }
                }
                return (double)0;
            }
        }

        public double MutasiT1
        {
            get
            {
                if (fAcTx != null)
                {
                    string[] arrSplitEx = fAcTx.Split((char)0x5e);
                    if (arrSplitEx.Length > 1)
                    {
                        return arrSplitEx[1].ToDouble();
                    }
                }
                return (double)0;
            }
        }

        public double MutasiT2
        {
            get
            {
                if (fAcTx != null)
                {
                    string[] arrSplitEx = fAcTx.Split((char)0x5e);
                    if (arrSplitEx.Length > 2)
                    {
                        return arrSplitEx[2].ToDouble();
                    }
                }
                return (double)0;
            }
        }

        public double SaldoT0
        {
            get
            {
                // Running totals: SaldoT1 adds T1 to SaldoT0, and SaldoT2 adds T2 to SaldoT1.
                return BeginBalance + MutasiT0;
            }
        }

        public double SaldoT1
        {
            get
            {
                return SaldoT0 + MutasiT1;
            }
        }

        public double SaldoT2
        {
            get
            {
                return SaldoT1 + MutasiT2;
            }
        }

    }
    public class PortfolioDetailRespond : TransactionMessage
    {
        /// <summary>
        /// Kept as received from index 4. The response flag is not interpreted here.
        /// </summary>
        private String requestType;
        private String msgFieldRaw;
        private PortfolioDetailRespondField field;
        
        // CONSTRUCTOR ////////////////////////////////////////////////////////
        public PortfolioDetailRespond()
        {
            this.field = new PortfolioDetailRespondField();
        }

        ///////////////////////////////////////////////////////////////////////
        // PUBLIC SETTER/GETTER ///////////////////////////////////////////////
        public void SetRequestType(String reqType)
        {
            this.requestType = reqType;
        }

        public void SetMsgFieldRaw(String raw)
        {
            this.msgFieldRaw = raw;
        }
        
        public String GetRequestType()
        {
            return this.requestType;
        }

        public String GetMsgFieldRaw()
        {
            return this.msgFieldRaw;
        }
        
        public PortfolioDetailRespondField GetFieldData()
        {
            return this.field;
        }

        public void SetFieldData(PortfolioDetailRespondField _field)
        {
            this.field = _field;
        }

        ///////////////////////////////////////////////////////////////////////
        // PUBLIC FUNCTION ////////////////////////////////////////////////////
        public Boolean AssignValue(String[] arrData)
        {
            // Requires at least six entries in arrData, because indexes 4 and 5 are read directly.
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
        
        /////////////////////////////////////////////////////////////////////////
        // PRIVATE FUNCTION /////////////////////////////////////////////////////
        private void ParseField(string raw)
        {
            try
            {
                // A fresh object per parse, so missing keys leave zeros or nulls instead of the
                // previous reply's values.
                this.field = new PortfolioDetailRespondField();
                string[] arrSplit = raw.Split((char)0x4);
                string[] arrSplit_field;

                foreach (string s in arrSplit)
                {
                    arrSplit_field = s.Split((char)0x3);

                    if (arrSplit_field.Length > 1)
                    {
                        // If one conversion throws, its message is written to the console and only
                        // that key is lost; the remaining pairs still parse.
                        try
                        {
                            switch (arrSplit_field[0])
                            {
                                case "0":
                                    this.field.fClientID = arrSplit_field[1];
                                    break;
                                case "1":
                                    this.field.fClientAccID = arrSplit_field[1];
                                    break;
                                case "2":
                                    this.field.fAC = arrSplit_field[1].ToDouble();
                                    break;
                                case "3":
                                    this.field.fBidToday = arrSplit_field[1].ToDouble();
                                    break;
                                case "4":
                                    this.field.fOfferToday = arrSplit_field[1].ToDouble();
                                    break;
                                case "5":
                                    this.field.fBuyToday = arrSplit_field[1].ToDouble();
                                    break;
                                case "6":
                                    this.field.fSellToday = arrSplit_field[1].ToDouble();
                                    break;
                                case "7":
                                    this.field.fCommission = arrSplit_field[1].ToDouble();
                                    break;
                                case "8":
                                    this.field.fCapitalGainTax = arrSplit_field[1].ToDouble();
                                    break;
                                case "9":
                                    // fAcTx is kept as text so the movement getters can split it
                                    // later.
                                    this.field.fAcTx = arrSplit_field[1].CastToString();
                                    break;
                                case "10":
                                    this.field.fSaldoTN = arrSplit_field[1].ToDouble();
                                    break;
                                case "11":
                                    this.field.fBuyingPowerTN = arrSplit_field[1].ToDouble();
                                    break;

                            }
                        }
                        catch (Exception foex)
                        {
                            Console.WriteLine(foex.Message);
                        }
                    }
                }
            }
            catch (Exception e)
            {
            }
        }
    }
}
