/*
 * Process-wide store, created on first use through Instance, for broker news, announcements,
 * running-text messages and daily alerts. News and announcements sit in two hashtables keyed by
 * news ID. Running texts and alerts are appended to lists in arrival order and rendered as single
 * ticker strings joined with " | ".
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace TraderVersion.Code.Data.BrokerNews
{
    public class BrokerNewsTable
    {
        public static BrokerNewsTable cls;
        public static BrokerNewsTable Instance
        {
            get
            {
                if (cls == null)
                {
                    cls = new BrokerNewsTable();
                }

                return cls;
            }
        }

        private Hashtable htBrokerNews = new Hashtable();
        private Hashtable htAnnouncement = new Hashtable();
        private ArrayList lstRunningTextRespond = new ArrayList();
        private ArrayList lstDailyAlertRespond = new ArrayList();

        private BrokerNewsTable()
        {

        }

        public void AddBrokerNews(BrokerNewsData brokerNewsData)
        {
            // The match is case-sensitive: only "n" goes to news, while "N" or any other type goes
            // to announcements. An existing ID in the chosen table is replaced.
            if (brokerNewsData.GetNewsType().Equals("n"))
            {
                htBrokerNews[brokerNewsData.GetNewsID()] = brokerNewsData;
            }
            else
            {
                htAnnouncement[brokerNewsData.GetNewsID()] = brokerNewsData;
            }
        }

        public void AddRunningText(TraderVersion.Code.Message.Trans.Response.Object.RunningTextRespond runningText)
        {
            lstRunningTextRespond.Add(runningText);
        }

        public ArrayList GetRunningTextRespond()
        {
            return lstRunningTextRespond;
        }

        /// <summary>
        /// Joins each running text as the first 19 characters of its time, then " - ", its content
        /// and " | "; for example, two items give "T1 - C1 | T2 - C2 | ". If an item throws, the
        /// catch returns the text joined before that item.
        /// </summary>
        public string GetRuningTextString() 
        {
            string strRunningText = "";
            try
            {
                lock (lstRunningTextRespond)
                {
                    for (int i = 0; i < lstRunningTextRespond.Count; i++)
                    {
                        TraderVersion.Code.Message.Trans.Response.Object.RunningTextRespond objRunningText = (TraderVersion.Code.Message.Trans.Response.Object.RunningTextRespond)lstRunningTextRespond[i];

                        strRunningText = strRunningText + objRunningText.GetFieldData().RTTime.Substring(0, 19) + " - " + objRunningText.GetFieldData().RTContent + " | ";
                    }
                }
                
            }
            catch (Exception)
            {
            }

            return strRunningText;
        }

        public void AddDailyAlert(TraderVersion.Code.Message.Trans.Response.Object.DailyAlertRespond dailyAlert)
        {
            lstDailyAlertRespond.Add(dailyAlert);
        }

        /// <summary>
        /// Same format as the running text, but it uses the full alert time and has no catch.
        /// </summary>
        public string GetDailyAlertString()
        {
            string strDailyAlert = "";
            lock (lstDailyAlertRespond)
            {
                for (int i = 0; i < lstDailyAlertRespond.Count; i++)
                {
                    TraderVersion.Code.Message.Trans.Response.Object.DailyAlertRespond objDailyAlert = (TraderVersion.Code.Message.Trans.Response.Object.DailyAlertRespond)lstDailyAlertRespond[i];

                    strDailyAlert = strDailyAlert + objDailyAlert.GetFieldData().AlertTime + " - " + objDailyAlert.GetFieldData().AlertContent + " | ";
                }
            }

            return strDailyAlert;
        }

        public ArrayList GetDailyAlertRespond()
        {
            return lstDailyAlertRespond;
        }

        /// <summary>
        /// Removes the ID from both tables, so the caller need not know which one holds it.
        /// </summary>
        public void RemoveBrokerNews(int newsID)
        {
            htBrokerNews.Remove(newsID);
            htAnnouncement.Remove(newsID);
        }

        /// <summary>
        /// Running texts and daily alerts are not cleared here.
        /// </summary>
        public void ClearTable()
        {
            htBrokerNews.Clear();
            htAnnouncement.Clear();
        }

        /// <summary>
        /// Returns a shallow clone: "n" selects news, and every other value, including null,
        /// selects announcements.
        /// </summary>
        public Hashtable GetBrokerList(string tipe)
        {
            if (tipe == "n")
            {
                return (Hashtable)htBrokerNews.Clone();
            }
            else
            {
                return (Hashtable)htAnnouncement.Clone();
            }
        }
    }
}
