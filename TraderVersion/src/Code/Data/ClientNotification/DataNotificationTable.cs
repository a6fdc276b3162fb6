/*
 * Process-wide map of data notifications keyed by their DataType, created on first use through
 * Instance. Adding a notification replaces any earlier one with the same DataType, so only the
 * latest per type is kept. GetListNotification returns a new list of those values in the
 * dictionary's enumeration order.
 */
using System.Collections.Generic;
using TraderVersion.Code.Message.Trans.Response.Object;

namespace TraderVersion.Code.Data.ClientNotification
{
    public class DataNotificationTable
    {
        private static DataNotificationTable cls;
        private Dictionary<string, DataNotificationRespond> dictDataNotification = new Dictionary<string, DataNotificationRespond>();

        public static DataNotificationTable Instance
        {
            get
            {
                if (cls == null)
                {
                    cls = new DataNotificationTable();
                }

                return cls;
            }
        }

        public void AddNotification(DataNotificationRespond respond)
        {
            dictDataNotification[respond.GetFieldData().DataType] = respond;
        }

        public void ClearNotification()
        {
            dictDataNotification.Clear();
        }

        public List<DataNotificationRespond> GetListNotification()
        {
            List<DataNotificationRespond> list = new List<DataNotificationRespond>();
            list.AddRange(dictDataNotification.Values);
            return list;
        }
    }
}
