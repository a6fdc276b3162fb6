/*
 * Holds one broker's trading summary on a board. AssignValue reads the header through the
 * inherited AssignHeaderValue, then the broker code and board at indices 3 and 4. Three groups of
 * three longs follow: volumes, frequencies and values.
 */
using System;
using TraderVersion.Utililty;


namespace TraderVersion.Message.Market.Response.Object
{
    public class BrokerSummaryRespond : MarketMessage
    {
        #region Attribute

        string brokerCode;
        string board;

        /// <summary>
        /// Each group lists buyer, seller, then a third figure. For volume and frequency that
        /// figure is the total, but for value it is net, so no total value is kept.
        /// </summary>
        long buyerVol;
        long sellerVol;
        long totalVol;

        long buyerFreq;
        long sellerFreq;
        long totalFreq;

        long buyerVal;
        long sellerVal;
        /// <summary>
        /// netVal is stored as received. For example, buyer value 900 and seller value 600 are not
        /// turned into 300 here; the server's own figure at index 13 is used.
        /// </summary>
        long netVal;

        #endregion

        #region BrokerSummaryRespond Constructor

        public BrokerSummaryRespond()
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

        public string GetBoard()
        {
            return board;
        }
        public void SetBoard(string board)
        {
            this.board = board;
        }

        public long GetBuyerVol()
        {
            return buyerVol;
        }
        public void SetBuyerVol(long buyerVol)
        {
            this.buyerVol = buyerVol;
        }

        public long GetSellerVol()
        {
            return sellerVol;
        }
        public void SetSellerVol(long sellerVol)
        {
            this.sellerVol = sellerVol;
        }

        public long GetTotalVol()
        {
            return totalVol;
        }
        public void SetTotalVol(long totalVol)
        {
            this.totalVol = totalVol;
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

        public long GetTotalFreq()
        {
            return totalFreq;
        }
        public void SetTotalFreq(long totalFreq)
        {
            this.totalFreq = totalFreq;
        }

        public long GetBuyerVal()
        {
            return buyerVal;
        }
        public void SetBuyerVal(long buyerVal)
        {
            this.buyerVal = buyerVal;
        }

        public long GetSellerVal()
        {
            return sellerVal;
        }
        public void SetSellerVal(long sellerVal)
        {
            this.sellerVal = sellerVal;
        }

        public long GetNetVal()
        {
            return netVal;
        }
        public void SetNetVal(long netVal)
        {
            this.netVal = netVal;
        }

        #endregion


        #region Cast message to object

        /// <summary>
        /// Needs at least fourteen elements, since index 13 is the last one read. The header is
        /// assigned before the body, so a short array leaves the object with its header and a
        /// partial body when IndexOutOfRangeException is thrown.
        /// </summary>
        public bool AssignValue(string[] arrData)
        {
            this.AssignHeaderValue(arrData);


            this.SetBrokerCode(arrData[3]);
            this.SetBoard(arrData[4]);

            this.SetBuyerVol(StringUtil.ToLong(arrData[5]));
            this.SetSellerVol(StringUtil.ToLong(arrData[6]));
            this.SetTotalVol(StringUtil.ToLong(arrData[7]));

            this.SetBuyerFreq(StringUtil.ToLong(arrData[8]));
            this.SetSellerFreq(StringUtil.ToLong(arrData[9]));
            this.SetTotalFreq(StringUtil.ToLong(arrData[10]));

            this.SetBuyerVal(StringUtil.ToLong(arrData[11]));
            this.SetSellerVal(StringUtil.ToLong(arrData[12]));
            this.SetNetVal(StringUtil.ToLong(arrData[13]));


            // The result never varies; failure shows only as an exception.
            return true;

        }

        #endregion


    }
}
