/*
 * Process-wide map of broker code to BrokerData, created on first use through Instance, plus a
 * builder that turns it into a two-column DataTable sorted by code. Adding under an existing code
 * replaces the previous broker, and lookups for unknown codes return null.
 */
using System;
using System.Collections;
using System.Data;
using System.Collections.Generic;

namespace TraderVersion.Code.Data.Broker
{
    public class BrokerTable
    {
        public static BrokerTable cls;

        public static BrokerTable Instance
        {
            get
            {
                if (cls == null)
                {
                    cls = new BrokerTable();
                }

                return cls;
            }
        }

        private Hashtable brokerList = new Hashtable();
        private BrokerTable()
        {

        }

        public void AddBroker(string brokerCode, BrokerData data)
        {
            brokerList[brokerCode] = data;
        }

        public BrokerData GetBroker(string brokerCode)
        {
            object data = brokerList[brokerCode];
            if (data != null)
                return (BrokerData)data;
            else
                return null;
        }

        public void RemoveBroker(string brokerCode)
        {
            brokerList.Remove(brokerCode);
        }

        public void ClearTable()
        {
            brokerList.Clear();
        }

        /// <summary>
        /// Returns a shallow clone, so callers can enumerate it without being affected by later
        /// adds or removes; the BrokerData objects themselves are shared.
        /// </summary>
        public Hashtable GetBrokerList()
        {
            Hashtable ht = (Hashtable)brokerList.Clone();

            return ht;
        }

        public DataTable GetBrokerDataTable()
        {
            DataTable dtbl = new DataTable();

            dtbl.Columns.Add("BrokerCode", typeof(string));
            dtbl.Columns.Add("BrokerName", typeof(string));

            Hashtable htBroker = BrokerTable.Instance.GetBrokerList();

            if (htBroker != null && htBroker.Count > 0)
            {
                foreach (BrokerData broker in htBroker.Values)
                {
                    string bCode = broker.GetBrokerCode();
                    string bName = broker.GetBrokerName();

                    bool isExist = false;

                    // Check duplicate row
                    foreach (DataRow dr in dtbl.Rows)
                    {
                        // Codes are compared case-insensitively, so keys such as "ab" and "AB"
                        // produce one row, taken from whichever one the hashtable enumerates
                        // first. The scan over existing rows is linear for each broker.
                        if (dr != null
                            && dr["BrokerCode"].ToString().Equals(bCode, StringComparison.InvariantCultureIgnoreCase))
                        {
                            isExist = true;
                            break;
                        }
                    }

                    if (!isExist)
                    {
                        DataRow row = dtbl.NewRow();
                        row["BrokerCode"] = bCode;
                        row["BrokerName"] = bName;

                        dtbl.Rows.Add(row);
                    }
                }
            }

            // Sorting is on a string column, so "10" comes before "9"; ToTable materialises the
            // sorted view as a new table.
            DataView dv = dtbl.DefaultView;
            dv.Sort = "BrokerCode ASC";

            dtbl = dv.ToTable();

            return dtbl;
        }
    }
}
