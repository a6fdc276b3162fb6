/*
 * Fills a broker summary record from one split response line. AssignValue lets the base message
 * take the header, then stores date, user, broker code, board and broker name from indexes 3 to 7
 * and nine long counters from indexes 8 to 16. The getters and setters are plain field access, so
 * the record holds what the last call stored. The empty constructor leaves the strings null and
 * the numbers zero until AssignValue runs.
 */
using System;
using TraderVersion.Message.Market;
using TraderVersion.Utililty;

namespace TraderVersion.Message.History.Response.Object
{
    public class HistBrokerSummaryRespond : MarketMessage
    {
        private String date;
        private String userID;
        private String brokerCode;
        private String board;
        private String brokerName;
        private long buyerVol;
        private long sellerVol;
        private long totalVol;
        private long buyerFreq;
        private long sellerFreq;
        private long totalFreq;
        private long buyerVal;
        private long sellerVal;
        private long netVal;

        public HistBrokerSummaryRespond()
        {
        }

        public String GetDate()
        {
            return date;
        }

        public void SetDate(String date)
        {
            this.date = date;
        }

        public String GetUserID()
        {
            return userID;
        }

        public void SetUserID(String userID)
        {
            this.userID = userID;
        }

        public String GetBrokerCode()
        {
            return brokerCode;
        }

        public void SetBrokerCode(String brokerCode)
        {
            this.brokerCode = brokerCode;
        }

        public String GetBoard()
        {
            return board;
        }

        public void SetBoard(String board)
        {
            this.board = board;
        }

        public String GetBrokerName()
        {
            return brokerName;
        }

        public void SetBrokerName(String brokerName)
        {
            this.brokerName = brokerName;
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

        /// <summary>
        /// The array needs at least 17 elements, as index 16 is the last one read. With fewer, an
        /// IndexOutOfRangeException stops the method after the earlier fields have been set,
        /// leaving a partly filled record. The method has no false path: it returns true whenever
        /// it finishes.
        /// </summary>
        public bool AssignValue(String[] arrData)
        {
            AssignHeaderValue(arrData);
            SetDate(arrData[3]);
            SetUserID(arrData[4]);
            SetBrokerCode(arrData[5]);
            SetBoard(arrData[6]);
            // Only the broker name passes through StringUtil.ToString. The other text fields at
            // indexes 3 to 6 are stored untouched.
            SetBrokerName(StringUtil.ToString(arrData[7]));
            // The numbers are grouped by kind rather than by side: volumes at 8 to 10 (buyer,
            // seller, total), then frequencies at 11 to 13 in the same order, then buyer, seller
            // and net values at 14 to 16. HistBrokerRankRespond lays out its numeric fields
            // differently, so the two index maps cannot be swapped.
            SetBuyerVol(StringUtil.ToLong(arrData[8]));
            SetSellerVol(StringUtil.ToLong(arrData[9]));
            SetTotalVol(StringUtil.ToLong(arrData[10]));
            SetBuyerFreq(StringUtil.ToLong(arrData[11]));
            SetSellerFreq(StringUtil.ToLong(arrData[12]));
            SetTotalFreq(StringUtil.ToLong(arrData[13]));
            SetBuyerVal(StringUtil.ToLong(arrData[14]));
            SetSellerVal(StringUtil.ToLong(arrData[15]));
            SetNetVal(StringUtil.ToLong(arrData[16]));
            return true;
        }

    }
}
