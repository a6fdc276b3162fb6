/*
 * Holds one broker's line in a broker ranking reply. AssignValue passes the array to the inherited
 * header reader, then takes the broker code and board from indices 3 and 4. Ten totals follow at
 * indices 5 to 14, each converted with StringUtil.ToLong. Nothing is computed locally: every
 * figure, including the net value, is exactly what the server sent.
 */
using System;
using TraderVersion.Utililty;


namespace TraderVersion.Message.Market.Response.Object
{
    public class BrokerRankRespond : MarketMessage
    {
        #region Attribute

        string brokerCode;
        /// <summary>
        /// Holds the board code read from index 4 and is reached through GetBoardcCode and
        /// SetBoardcCode under that exact spelling.
        /// </summary>
        string boardcCode;
        /// <summary>
        /// All counters are long, so totals beyond the int range are held without overflow once
        /// parsed.
        /// </summary>
        long totalFreq;
        long totalVolume;
        long totalValue;
        long buyerVolume;
        long buyerValue;
        long sellerVolume;
        long sellerValue;
        long buyerFreq;
        long sellerFreq;
        long nettValue;

        #endregion

        #region BrokerRankRespond Constructor

        public BrokerRankRespond()
        {
        }

        #endregion

        #region Accessor methods

        public string GetBrokerCode()
        {
            return brokerCode;
        }
        public void SetBrokerCode(string brokerCode)
        {
            this.brokerCode = brokerCode;
        }

        public string GetBoardcCode()
        {
            return boardcCode;
        }
        public void SetBoardcCode(string boardcCode)
        {
            this.boardcCode = boardcCode;
        }

        public long GetTotalFreq()
        {
            return totalFreq;
        }
        public void SetTotalFreq(long totalFreq)
        {
            this.totalFreq = totalFreq;
        }

        public long GetTotalVolume()
        {
            return totalVolume;
        }
        public void SetTotalVolume(long totalVolume)
        {
            this.totalVolume = totalVolume;
        }

        public long GetTotalValue()
        {
            return totalValue;
        }
        public void SetTotalValue(long totalValue)
        {
            this.totalValue = totalValue;
        }

        public long GetBuyerVolume()
        {
            return buyerVolume;
        }
        public void SetBuyerVolume(long buyerVolume)
        {
            this.buyerVolume = buyerVolume;
        }

        public long GetBuyerValue()
        {
            return buyerValue;
        }
        public void SetBuyerValue(long buyerValue)
        {
            this.buyerValue = buyerValue;
        }

        public long GetSellerVolume()
        {
            return sellerVolume;
        }
        public void SetSellerVolume(long sellerVolume)
        {
            this.sellerVolume = sellerVolume;
        }

        public long GetSellerValue()
        {
            return sellerValue;
        }
        public void SetSellerValue(long sellerValue)
        {
            this.sellerValue = sellerValue;
        }

        public long GetBuyerFreq()
        {
            return buyerFreq;
        }
        public void SetBuyerFreq(long buyerFreq)
        {
            this.buyerFreq = buyerFreq;
        }

        public long GetSellerFreq()
        {
            return sellerFreq;
        }
        public void SetSellerFreq(long sellerFreq)
        {
            this.sellerFreq = sellerFreq;
        }

        public long GetNettValue()
        {
            return nettValue;
        }
        public void SetNettValue(long nettValue)
        {
            this.nettValue = nettValue;
        }

        #endregion


        #region Cast message to object

        /// <summary>
        /// The columns are not grouped by side. Total frequency, volume and value come first, then
        /// buyer volume and value, then seller volume and value. Only after those come buyer and
        /// seller frequency, and net value ends the row at index 14. The array needs at least
        /// fifteen elements, and reordering these setters would put columns into the wrong totals.
        /// </summary>
        public bool AssignValue(string[] arrData)
        {
            this.AssignHeaderValue(arrData);


            this.SetBrokerCode(arrData[3]);
            this.SetBoardcCode(arrData[4]);
            this.SetTotalFreq(StringUtil.ToLong(arrData[5]));
            this.SetTotalVolume(StringUtil.ToLong(arrData[6]));
            this.SetTotalValue(StringUtil.ToLong(arrData[7]));
            this.SetBuyerVolume(StringUtil.ToLong(arrData[8]));
            this.SetBuyerValue(StringUtil.ToLong(arrData[9]));
            this.SetSellerVolume(StringUtil.ToLong(arrData[10]));
            this.SetSellerValue(StringUtil.ToLong(arrData[11]));
            this.SetBuyerFreq(StringUtil.ToLong(arrData[12]));
            this.SetSellerFreq(StringUtil.ToLong(arrData[13]));
            // Net value is taken as received, not derived from buyer and seller value, so nothing
            // checks it against them.
            this.SetNettValue(StringUtil.ToLong(arrData[14]));


            // Returns true for every array that does not throw.
            return true;

        }

        #endregion


    }
}
