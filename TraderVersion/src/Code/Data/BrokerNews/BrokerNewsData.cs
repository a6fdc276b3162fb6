/*
 * Holder for one news or announcement item: type, numeric ID, date and time strings, headline and
 * content, each with a plain Get/Set pair. BrokerNewsTable uses the ID as the key and the type to
 * choose its store: exactly "n" files the item as news, and any other value files it as an
 * announcement.
 */
using System;

namespace TraderVersion.Code.Data.BrokerNews
{
    public class BrokerNewsData
    {
        private String newsType;
        private int newsID;
        private String date;
        private String time;
        private String headline;
        private String content;

        public int GetNewsID()
        {
            return newsID;
        }

        public void SetNewsID(int newsID)
        {
            this.newsID = newsID;
        }

        public String GetDate()
        {
            return date;
        }

        public void SetDate(String date)
        {
            this.date = date;
        }

        public String GetTime()
        {
            return time;
        }

        public void SetTime(String time)
        {
            this.time = time;
        }

        public String GetHeadline()
        {
            return headline;
        }

        public void SetHeadline(String headline)
        {
            this.headline = headline;
        }

        public String GetContent()
        {
            return content;
        }

        public void SetContent(String content)
        {
            this.content = content;
        }

        public String GetNewsType()
        {
            return newsType;
        }

        public void SetNewsType(String newsType)
        {
            this.newsType = newsType;
        }
    }
}
