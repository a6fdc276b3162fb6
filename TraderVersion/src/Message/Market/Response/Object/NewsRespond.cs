/*
 * Holds one news item. AssignValue lets the base class take the header, then stores the date,
 * time, headline and body text as strings taken straight from the split message.
 */
using System;

namespace TraderVersion.Message.Market.Response.Object
{
    public class NewsRespond : MarketMessage
    {
        private String date;
        private String time;
        private String headline;
        private String content;
        private int newsType;


        public string GetDate()
        {
            return date;
        }

        public void SetDate(string date)
        {
            this.date = date;
        }

        public string GetTime()
        {
            return time;
        }

        public void SetTime(string time)
        {
            this.time = time;
        }

        public string GetHeadline()
        {
            return headline;
        }

        public void SetHeadline(string headline)
        {
            this.headline = headline;
        }

        public string GetContent()
        {
            return content;
        }

        public void SetContent(string content)
        {
            this.content = content;
        }

        public int GetNewsType()
        {
            return newsType;
        }

        public void SetNewsType(int newsType)
        {
            this.newsType = newsType;
        }

        /// <summary>
        /// Reads fields 4, 5, 8 and 9 and passes over positions 3, 6 and 7. The array needs at
        /// least ten elements or indexing throws, and the method always returns true.
        /// </summary>
        public bool AssignValue(String[] arrData)
        {
            AssignHeaderValue(arrData);

            SetDate(arrData[4]);
            SetTime(arrData[5]);
            SetHeadline(arrData[8]);
            SetContent(arrData[9]);

            return true;
        }
    }   
}
