/*
 * Process-wide store of client notifications, kept as two dictionaries keyed by client account ID,
 * one for type "mc" and one for type "fs", matched case-insensitively.
 * UpdateClientNotificationTable is the write path. A DELETE response removes the account's entry
 * of that type; anything else inserts or replaces it, so each account has at most one notification
 * per type. Every read copies values or looks them up under the same dictionary lock the writers
 * take.
 */
using System;
using System.Collections.Generic;
using TraderVersion.Code.Message.Trans;
using TraderVersion.Code.Message.Trans.Response.Object;

namespace TraderVersion.Code.Data.ClientNotification
{
    public class ClientNotificationTable
    {
        private static ClientNotificationTable cls;
        /// <summary>
        /// Guards creation, so concurrent first calls to Instance build a single table.
        /// </summary>
        private static readonly object instanceLock = new object();
        private Dictionary<string, ClientNotificationRespond> marginCallTable = new Dictionary<string, ClientNotificationRespond>();
        private Dictionary<string, ClientNotificationRespond> forcedSellTable = new Dictionary<string, ClientNotificationRespond>();
        public static ClientNotificationTable Instance
        {
            get
            {
                lock (instanceLock)
                {
                    if (cls == null)
                    {
                        cls = new ClientNotificationTable();
                    }
                }

                return cls;
            }
        }

        /// <summary>
        /// The snapshot is copied under the lock, so callers can enumerate it while updates
        /// continue.
        /// </summary>
        public List<ClientNotificationRespond> GetListMarginCallNotification()
        {
            List<ClientNotificationRespond> marginCallList = new List<ClientNotificationRespond>();

            lock (marginCallTable)
            {
                marginCallList = new List<ClientNotificationRespond>(marginCallTable.Values);
            }

            return marginCallList;
        }

        /// <summary>
        /// Returns null when the account has no stored "mc" notification.
        /// </summary>
        public ClientNotificationRespond GetMarginCallNotificationFromAccountID(string accountID)
        {
            ClientNotificationRespond notification = null;

            lock (marginCallTable)
            {
                marginCallTable.TryGetValue(accountID, out notification);
            }

            return notification;
        }

        /// <summary>
        /// Types other than "mc" and "fs" fall through both branches and are dropped.
        /// </summary>
        private void InsertNotification(ClientNotificationRespond respond)
        {
            // MC
            if (respond.GetFieldData().NotificationType.Equals("mc", StringComparison.InvariantCultureIgnoreCase))
            {
                lock (marginCallTable)
                {
                    marginCallTable[respond.GetFieldData().ClientAccID] = respond;
                }
            }

            // FS
            else if (respond.GetFieldData().NotificationType.Equals("fs", StringComparison.InvariantCultureIgnoreCase))
            {
                lock (forcedSellTable)
                {
                    forcedSellTable[respond.GetFieldData().ClientAccID] = respond;
                }
            }
        }

        /// <summary>
        /// A delete for an account with no stored entry, or for another type, changes nothing.
        /// </summary>
        private void DeleteNotification(ClientNotificationRespond respond)
        {
            // MC
            if (respond.GetFieldData().NotificationType.Equals("mc", StringComparison.InvariantCultureIgnoreCase))
            {
                lock (marginCallTable)
                {
                    if (marginCallTable.ContainsKey(respond.GetFieldData().ClientAccID))
                    {
                        marginCallTable.Remove(respond.GetFieldData().ClientAccID);
                    }
                }
            }

            // FS
            else if (respond.GetFieldData().NotificationType.Equals("fs", StringComparison.InvariantCultureIgnoreCase))
            {
                lock (forcedSellTable)
                {
                    if (forcedSellTable.ContainsKey(respond.GetFieldData().ClientAccID))
                    {
                        forcedSellTable.Remove(respond.GetFieldData().ClientAccID);
                    }
                }
            }
        }

        /// <summary>
        /// Every response type other than DELETE, not only inserts, is treated as an insert or
        /// replace.
        /// </summary>
        public void UpdateClientNotificationTable(ClientNotificationRespond respond)
        {
            if (respond.GetResponseType() == TransactionMessage.ResponseFlagType.DELETE)
            {
                DeleteNotification(respond);
            }
            else
            {
                InsertNotification(respond);
            }
        }

        public List<ClientNotificationRespond> GetListForcedSellNotification()
        {
            List<ClientNotificationRespond> forcedSellList = new List<ClientNotificationRespond>();

            lock (forcedSellTable)
            {
                forcedSellList = new List<ClientNotificationRespond>(forcedSellTable.Values);
            }

            return forcedSellList;
        }

        /// <summary>
        /// Returns null when the account has no stored "fs" notification.
        /// </summary>
        public ClientNotificationRespond GetForcedSellNotificationFromAccountID(string accountID)
        {
            ClientNotificationRespond notification = null;

            lock (forcedSellTable)
            {
                forcedSellTable.TryGetValue(accountID, out notification);
            }

            return notification;
        }

        /// <summary>
        /// An unrecognised type returns the empty list created above rather than null.
        /// </summary>
        public List<ClientNotificationRespond> GetAllNotificationByType(string notificationType)
        {
            List<ClientNotificationRespond> notificationList = new List<ClientNotificationRespond>();

            // MC
            if (notificationType.Equals("mc", StringComparison.InvariantCultureIgnoreCase))
            {
                lock (marginCallTable)
                {
                    notificationList = new List<ClientNotificationRespond>(marginCallTable.Values);
                }
            }

            // FS
            else if (notificationType.Equals("fs", StringComparison.InvariantCultureIgnoreCase))
            {
                lock (forcedSellTable)
                {
                    notificationList = new List<ClientNotificationRespond>(forcedSellTable.Values);
                }
            }

            return notificationList;
        }
    }
}
