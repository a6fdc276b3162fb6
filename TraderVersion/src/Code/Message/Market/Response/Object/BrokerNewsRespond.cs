/*
 * Holds one broker news item parsed from a split reply by AssignValue: after the inherited header,
 * type, numeric ID, date, time, headline and content are read from indices 3 to 8.
 */
using System;
using TraderVersion.Utililty;

namespace TraderVersion.Code.Message.Market.Response.Object
{
    public class BrokerNewsRespond : TraderVersion.Message.Market.MarketMessage
    {
        #region Attribute

        string newsType;
        /// <summary>
        /// The only numeric field, converted with StringUtil.ToInt; date and time stay as the
        /// strings the server sent.
        /// </summary>
        Int32 newsID;
        string date;
        string time;
        string headline;
        string content;


        #endregion

        #region Accessor methods

        public Int32 GetNewsID()
        {
            return newsID;
        }
        public void SetNewsID(Int32 newsID)
        {
            this.newsID = newsID;
        }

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

        public string GetNewsType()
        {
            return newsType;
        }
        public void SetNewsType(string newsType)
        {
            this.newsType = newsType;
        }

        #endregion

        #region Cast message to object

        public bool AssignValue(String[] arrData)
        {
            this.AssignHeaderValue(arrData);

            this.SetNewsType(arrData[3]);
            this.SetNewsID(StringUtil.ToInt(arrData[4]));
            this.SetDate(arrData[5]);
            this.SetTime(arrData[6]);
            this.SetHeadline(arrData[7]);
            // Content is taken from a single array element at index 8, so the array needs at least
            // nine elements. The result is true whenever no index is out of range.
            this.SetContent(arrData[8]);


            return true;

        }

        #endregion
    }

}
