using System;
using TraderVersion.Message.Util;
using TraderVersion.Utililty;

namespace TraderVersion.Code.Message.Trans.Response.Object
{
    /// <summary>
    /// Filled only by ParseField; members stay null or zero for any key the payload leaves out.
    /// </summary>
    public class TSStockNameRespondField
    {

        //===================================
        // property
        //===================================
        private String fStock;
        private String fStockName;
        private String fSecurityStatus;
        private String fSecurityType;
        private String fSectorType;
        /// <summary>
        /// From key "5" through ToInt; 0 when absent.
        /// </summary>
        private int fSharesPerLot;
        /// <summary>
        /// Keys "6", "7" and "8" fill these three as raw text, with no check of their contents.
        /// </summary>
        private String fBoardRG;
        private String fBoardTN;
        private String fBoardNG; 
        private double fHaircut;
        private double fLiquidity;

        //===================================
        //===================================
        public String GetStock()
        {
            return fStock;
        }

        public void SetStock(String stock)
        {
            this.fStock = stock;
        }

        public String GetStockName()
        {
            return fStockName;
        }

        public void SetStockName(String stockName)
        {
            this.fStockName = stockName;
        }

        public String GetSecurityStatus()
        {
            return fSecurityStatus;
        }

        public void SetSecurityStatus(String securityStatus)
        {
            this.fSecurityStatus = securityStatus;
        }

        public String GetSecurityType()
        {
            return fSecurityType;
        }

        public void SetSecurityType(String securityType)
        {
            this.fSecurityType = securityType;
        }
        
        public String GetSectorType()
        {
            return fSectorType;
        }

        public void SetSectorType(String sectorType)
        {
            this.fSectorType = sectorType;
        }

        public int GetSharesPerLot()
        {
            return fSharesPerLot;
        }

        public void SetSharesPerLot(int sharesPerLot)
        {
            this.fSharesPerLot = sharesPerLot;
        }

        public String GetBoardRG()
        {
            return fBoardRG;
        }

        public void SetBoardRG(String boardRG)
        {
            this.fBoardRG = boardRG;
        }

        public String GetBoardTN()
        {
            return fBoardTN;
        }

        public void SetBoardTN(String boardTN)
        {
            this.fBoardTN = boardTN;
        }

        public String GetBoardNG()
        {
            return fBoardNG;
        }

        public void SetBoardNG(String boardNG)
        {
            this.fBoardNG = boardNG;
        }

        public double GetHaircut()
        {
            return fHaircut;
        }

        public void SetHaircut(double haircut)
        {
            this.fHaircut = haircut;
        }

        public double GetLiquidity()
        {
            return fLiquidity;
        }

        public void SetLiquidity(double liquidity)
        {
            this.fLiquidity = liquidity;
        }
    }

    public class TSStockNameRespond : TransactionMessage
    {
        private ResponseFlagType responseType;
        private String msgFieldRaw;

        /// <summary>
        /// Replaced by a fresh object on every parse, so earlier references from GetFieldData are
        /// not updated.
        /// </summary>
        private TSStockNameRespondField field;

        //===================================
        // constructor
        //===================================
        public TSStockNameRespond()
        {
            field = new TSStockNameRespondField();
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

        public TSStockNameRespondField GetFieldData()
        {
            return field;
        }

        public void SetFieldData(TSStockNameRespondField _field)
        {
            field = _field;
        }

        /// <summary>
        /// Needs at least six elements or it throws before parsing; otherwise it returns false
        /// when parsing the payload fails and true when it succeeds.
        /// </summary>
        public bool AssignValue(String[] arrData)
        {
            this.AssignHeaderValue(arrData);

            switch (arrData[4])
            {
                // An unrecognised flag is treated as INSERT, the same as "i".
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

            // Stored before parsing, so the original text stays available through GetMsgFieldRaw.
            this.SetMsgFieldRaw(arrData[5]);
            return ParseField(this.GetMsgFieldRaw());
        }

        public String MsgToString()
        {
            return "";
        }

        /// <summary>
        /// Each call discards earlier values. If a step throws, for example on a null payload or a
        /// failing conversion of key "5", "9" or "10", the exception is caught, parsing stops with
        /// only the earlier items set, and it returns false, which AssignValue passes on.
        /// </summary>
        private bool ParseField(String raw)
        {
            try
            {
                field = new TSStockNameRespondField();

                String[] itemList = raw.Split('\u0004');

                foreach (String item in itemList)
                {
                    String[] itemData = item.Split('\u0003');

                    if (itemData.Length > 1)
                    {
                        // Example: items "0"→"ABCD" and "5"→"100" set Stock to "ABCD" and
                        // SharesPerLot to the ToInt result. A repeated key keeps its last value,
                        // and unknown keys are ignored.
                        switch (itemData[0])
                        {
                            case "0":
                                field.SetStock(itemData[1]);
                                break;

                            case "1":
                                field.SetStockName(itemData[1]);
                                break;

                            case "2":
                                field.SetSecurityStatus(itemData[1]);
                                break;

                            case "3":
                                field.SetSecurityType(itemData[1]);
                                break;

                            case "4":
                                field.SetSectorType(itemData[1]);
                                break;

                            case "5":
                                field.SetSharesPerLot(itemData[1].ToInt());
                                break;

                            case "6":
                                field.SetBoardRG(itemData[1]);
                                break;

                            case "7":
                                field.SetBoardTN(itemData[1]);
                                break;

                            case "8":
                                field.SetBoardNG(itemData[1]);
                                break;

                            case "9":
                                field.SetHaircut(itemData[1].ToDouble());
                                break;

                            case "10":
                                field.SetLiquidity(itemData[1].ToDouble());
                                break;

                            default:
                                break;
                        }
                    }
                }
            }
            catch (Exception ex) { return false; }
            return true;
        }
    }
}
