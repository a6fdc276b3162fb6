/*
 * Turns one split server response into a broker ranking record for a single date, user, broker and
 * board. A caller hands AssignValue the already-split string array. AssignValue first lets the
 * base message read its header values, then copies positions 3 to 17 into the private fields
 * through the setters, converting the numeric ones with StringUtil.ToLong. The getters expose the
 * stored values. Nothing else in the class changes them, so the object holds whatever the last
 * AssignValue call put in.
 */
using System;
using TraderVersion.Utililty;


namespace TraderVersion.Message.History.Response.Object
{
    public class HistBrokerRankRespond : Market.MarketMessage
    {
        private String date;
        private String userID;
        private String brokerCode;
        private String boardCode;
        private String brokerName;
        /// <summary>
        /// The ten long fields from here down hold the counts and amounts read from positions 8 to
        /// 17. They stay at zero until AssignValue runs.
        /// </summary>
        private long totalFreq;
        private long totalVolume;
        private long totalValue;
        private long buyerVolume;
        private long buyerValue;
        private long sellerVolume;
        private long sellerValue;
        private long buyerFreq;
        private long sellerFreq;
        private long nettValue;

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

        public String GetBoardCode()
        {
            return boardCode;
        }

        public void SetBoardCode(String boardCode)
        {
            this.boardCode = boardCode;
        }

        public String GetBrokerName()
        {
            return brokerName;
        }

        public void SetBrokerName(String brokerName)
        {
            this.brokerName = brokerName;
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

        /// <summary>
        /// The array needs at least 18 elements, since the last read is index 17. A shorter array
        /// throws IndexOutOfRangeException partway through, after the earlier setters have already
        /// stored their values, so a failed call can leave a half-filled record. The method has no
        /// path that returns false, so callers learn of bad input only through exceptions.
        /// </summary>
        public bool AssignValue(String[] arrData)
        {
            // The header is taken first from the same array. The fields below start at index 3, so
            // this method itself never reads indexes 0 to 2.
            AssignHeaderValue(arrData);
            SetDate(arrData[3]);
            SetUserID(arrData[4]);
            SetBrokerCode(arrData[5]);
            // The text fields at indexes 3 to 7 are stored exactly as given, with no conversion,
            // so a null or empty element is kept as it is.
            SetBoardCode(arrData[6]);
            SetBrokerName(arrData[7]);
            // From here every position goes through StringUtil.ToLong, in declaration order: total
            // freq, volume and value at 8 to 10, buyer volume and value at 11 and 12, seller
            // volume and value at 13 and 14, buyer and seller freq at 15 and 16, and nett value at
            // 17.
            SetTotalFreq(StringUtil.ToLong(arrData[8]));
            SetTotalVolume(StringUtil.ToLong(arrData[9]));
            SetTotalValue(StringUtil.ToLong(arrData[10]));
            SetBuyerVolume(StringUtil.ToLong(arrData[11]));
            SetBuyerValue(StringUtil.ToLong(arrData[12]));
            SetSellerVolume(StringUtil.ToLong(arrData[13]));
            SetSellerValue(StringUtil.ToLong(arrData[14]));
            SetBuyerFreq(StringUtil.ToLong(arrData[15]));
            SetSellerFreq(StringUtil.ToLong(arrData[16]));
            SetNettValue(StringUtil.ToLong(arrData[17]));
            return true;
        }
    }
}
