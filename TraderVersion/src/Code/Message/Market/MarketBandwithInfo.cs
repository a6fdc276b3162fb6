/*
 * Process-wide counters for market data traffic, reached through the lazily created Instance
 * singleton. The class only stores what callers assign; nothing here adds to the counters.
 * TotalTransferData is computed on each read as upload plus download; for example, 1200 and 3400
 * give 4600. The download sequence counter is not part of that sum.
 */
namespace TraderVersion.Code.Message.Market
{
    public class MarketBandwithInfo
    {
        private long totalUploadData;
        private long totalDownloadData;
        private long totalDownloadDataSeq;

        public long TotalUploadData
        {
            get { return totalUploadData; }
            set { totalUploadData = value; }
        }

        public long TotalDownloadData
        {
            get { return totalDownloadData; }
            set { totalDownloadData = value; }
        }

        public long TotalDownloadDataSequence
        {
            get { return totalDownloadDataSeq; }
            set { totalDownloadDataSeq = value; }
        }


        public long TotalTransferData
        {
            get { return totalUploadData + totalDownloadData; }
        }
        
        private static MarketBandwithInfo cls;
        public static MarketBandwithInfo Instance
        {
            get
            {
                if (cls == null)
                {
                    cls = new MarketBandwithInfo();
                }
                return cls;
            }
        }

        private MarketBandwithInfo() { }
    }
}
