/*
 * Holds the reference data for one stock read from a split market message: its code, name, status,
 * security type, sector type, shares per lot, and an optional notation with its description.
 * AssignValue fills these from the fields that follow the header. Each Get and Set pair only reads
 * or writes a single field.
 */
using System;
using TraderVersion.Utililty;

namespace TraderVersion.Message.Market.Response.Object
{
    public class StockNameRespond : MarketMessage
    {
        private string stock;
        private string stockName;
        private string securityStatus;
        private string securityType;
        private string sectorType;
        /// <summary>
        /// Parsed with StringUtil.ToInt from position 8 of the message.
        /// </summary>
        private int sharesPerLot;

        private string notation;
        private string notationDesc;

        public string GetStock()
        {
            return stock;
        }

        public void SetStock(string stock)
        {
            this.stock = stock;
        }

        public string GetStockName()
        {
            return stockName;
        }

        public void SetStockName(string stockName)
        {
            this.stockName = stockName;
        }

        public string GetSecurityStatus()
        {
            return securityStatus;
        }

        public void SetSecurityStatus(string securityStatus)
        {
            this.securityStatus = securityStatus;
        }

        public string GetSecurityType()
        {
            return securityType;
        }

        public void SetSecurityType(string securityType)
        {
            this.securityType = securityType;
        }

        public string GetSectorType()
        {
            return sectorType;
        }

        public void SetSectorType(string sectorType)
        {
            this.sectorType = sectorType;
        }

        public int GetSharesPerLot()
        {
            return sharesPerLot;
        }

        public void SetSharesPerLot(int sharesPerLot)
        {
            this.sharesPerLot = sharesPerLot;
        }

        public string GetNotation()
        {
            return notation;
        }

        public void SetNotation(string notation)
        {
            this.notation = notation;
        }

        public String GetNotationDesc()
        {
            return notationDesc;
        }

        public void SetNotationDesc(string notationDesc)
        {
            this.notationDesc = notationDesc;
        }

        /// <summary>
        /// Positions 3 to 8 are required, so the array needs at least 9 elements or indexing throws
        /// IndexOutOfRangeException. Positions 9 and 10 are optional.
        /// </summary>
        public Boolean AssignValue(string[] arrData)
        {
            AssignHeaderValue(arrData);
            SetStock(arrData[3]);
            SetStockName(arrData[3 + 1]);
            SetSecurityStatus(arrData[3 + 2]);
            SetSecurityType(arrData[3 + 3]);
            SetSectorType(arrData[3 + 4]);
            SetSharesPerLot(StringUtil.ToInt(arrData[3 + 5]));
            // The notation checks are nested. With 9 elements neither field is set, with 10 only
            // the notation is set, and with 11 or more both are set. A skipped field keeps its
            // earlier value, which is null on a new object.
            if ((arrData.Length) > (3 + 6))
            {
                SetNotation(arrData[3 + 6]);
                if ((arrData.Length) > (3 + 7))
                {
                    SetNotationDesc(arrData[3 + 7]);
                }
            }
            // True is returned on every completed call, so a failure surfaces only as an
            // exception.
            return true;
        }
    }
}
