/*
 * Sends a chart-history request for one index to the market-info connection whenever the index or
 * the start date actually changes. Both setters store the new value and call
 * RequestHistoricalIndice. That method sends only once both values are non-empty; it builds the
 * body through MarketMessageWrapper and writes it to the shared MarketInfoConnection instance.
 */
using System;
using TraderVersion.Code.Message.Market.Wrapper;
using TraderVersion.Code.Connectivity.MarketInfo;

namespace TraderVersion.Code.Message.History.Wrapper
{
    public class HistoricalIndicesRequester
    {
        private String indice;
        private String fromDate;
        private String lastMessageRef;

        public String Indice
        {
            get { return indice; }
        }

        /// <summary>
        /// Returns true only when the value changed and a request was written. Setting the same
        /// index again, compared with case-sensitive Equals, sends nothing and returns false.
        /// </summary>
        public bool SetIndice(String newIndice)
        {
            if (String.IsNullOrEmpty(indice))
            {
                indice = newIndice;
                return RequestHistoricalIndice();
            }
            else
            {
                if (!indice.Equals(newIndice))
                {
                    indice = newIndice;
                    return RequestHistoricalIndice();
                }
            }
            return false;
        }

        public String FromDate
        {
            get { return fromDate; }
        }

        public bool SetFromDate(String newFromDate)
        {
            if (String.IsNullOrEmpty(fromDate))
            {
                fromDate = newFromDate;
                return RequestHistoricalIndice();
            }
            else
            {
                if (!fromDate.Equals(newFromDate))
                {
                    fromDate = newFromDate;
                    return RequestHistoricalIndice();
                }
            }
            return false;
        }

        public String LastMessageRef
        {
            get { return lastMessageRef; }
        }

        public HistoricalIndicesRequester()
        {
            // Defaults the start date to two years before the local current time, formatted as
            // eight digits for year, month and day. As a result only the index has to be set
            // before the first request goes out.
            DateTime now = DateTime.Now.AddYears(-2);
            fromDate = now.ToString("yyyyMMdd");
        }

        public bool RequestHistoricalIndice()
        {
            if (!String.IsNullOrEmpty(fromDate) && !String.IsNullOrEmpty(indice))
            {
                // lastMessageRef is passed by ref, so whatever the wrapper stores there is what
                // LastMessageRef returns afterwards.
                String bodyRequestHistIndex = MarketMessageWrapper.GetRequestMsgHistIndiceForChart(indice, fromDate, ref lastMessageRef);
                MarketInfoConnection.Instance.WriteSocketData(bodyRequestHistIndex);
                return true;
            }
            return false;
        }

    }
}
