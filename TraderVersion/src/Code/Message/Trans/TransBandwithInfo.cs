/*
 * Keeps process-wide byte counters in one lazily created instance, reachable only through Instance
 * because the constructor is private. Callers read and update the counters directly through the
 * setters.
 */
namespace TraderVersion.Code.Message.Trans
{
    public class TransBandwithInfo
    {
        private long totalUploadData = 0;
        private long totalDownloadData = 0;
        private long totalDownloadDataSeq = 0;

        private static TransBandwithInfo cls = null;

        private TransBandwithInfo()
        {
        }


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

        public long TotalDownloadDataSeq
        {
            get { return totalDownloadDataSeq; }
            set { totalDownloadDataSeq = value; }
        }

        /// <summary>
        /// Sums upload and download only and leaves TotalDownloadDataSeq out: 1000 uploaded and
        /// 4000 downloaded report 5000.
        /// </summary>
        public long TotalTransferData
        {
            get { return totalUploadData + totalDownloadData; }
        }

        public static TransBandwithInfo Instance
        {
            get {
                // The instance is created on the first Instance read and returned on every later
                // read.
                if (cls == null)
                {
                    cls = new TransBandwithInfo();
                }
                return cls; 
            }            
        }
    }
}
