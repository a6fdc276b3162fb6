/*
 * Process-wide store of holiday responds keyed by a date string, created on first use through
 * Instance. Adding under an existing date replaces the earlier entry, and a lookup for an unknown
 * date returns null.
 */
using System.Collections;
using TraderVersion.Message.Trans.Response.Object;

namespace TraderVersion.Code.Data.Broker
{
    public class BrokerHolidayTable
    {
        public static BrokerHolidayTable cls;

        public static BrokerHolidayTable Instance
        {
            get
            {
                if (cls == null)
                {
                    cls = new BrokerHolidayTable();
                }

                return cls;
            }
        }

        private Hashtable brokerHolidayList = new Hashtable();
        private BrokerHolidayTable()
        {

        }

        public void AddBrokerHoliday(string strDate, HolidayListRespond data)
        {
            brokerHolidayList[strDate] = data;
        }

        public HolidayListRespond GetBrokerHoliday(string strDate)
        {
            object data = brokerHolidayList[strDate];
            if (data != null)
                return (HolidayListRespond)data;
            else
                return null;
        }

        public void RemoveBrokerHoliday(string strDate)
        {
            brokerHolidayList.Remove(strDate);
        }

        public void ClearTable()
        {
            brokerHolidayList.Clear();
        }

        /// <summary>
        /// Hands out the live Hashtable itself, not a copy, so any change a caller makes to it
        /// changes this table.
        /// </summary>
        public Hashtable GetBrokerHolidayList()
        {
            return brokerHolidayList;
        }
    }
}
