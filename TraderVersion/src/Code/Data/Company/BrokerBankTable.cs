/*
 * Process-wide map of bank ID to BrokerBankRespond, created on first use through Instance. It
 * offers lookups and a builder for a bank-account DataTable sorted by bank ID.
 */
using System;
using System.Collections;
using TraderVersion.Code.Message.Trans.Response.Object;
using System.Data;


namespace TraderVersion.Code.Data.Company
{
    public class BrokerBankTable
    {
        private static BrokerBankTable cls;
        public static BrokerBankTable Instance
        {
            get
            {
                if (cls == null)
                {
                    cls = new BrokerBankTable();
                }

                return cls;
            }
        }

        private Hashtable mapBrokerBankTable = new Hashtable();

        #region DATA ACCESS
        /// <summary>
        /// Hashtable.Add throws ArgumentException when the bank ID is already present, so a second
        /// insert for the same ID fails instead of replacing the first.
        /// </summary>
        public void InsertData(string bankID, BrokerBankRespond objData)
        {
            mapBrokerBankTable.Add(bankID, objData);
        }

        /// <summary>
        /// Returns null for an unknown ID.
        /// </summary>
        public BrokerBankRespond GetData(string bankID)
        {
            return (BrokerBankRespond)mapBrokerBankTable[bankID];
        }

        /// <summary>
        /// Never returns null: an unknown ID, or one stored with a null respond, gives a new empty
        /// field object.
        /// </summary>
        public BrokerBankRespondField GetBrokerBankByBankID(string bankID)
        {
            BrokerBankRespondField retData = new BrokerBankRespondField();

            if (mapBrokerBankTable.ContainsKey(bankID) && mapBrokerBankTable[bankID] != null)
            {
                retData = ((BrokerBankRespond)mapBrokerBankTable[bankID]).GetFieldData();
            }

            return retData;
        }


        public DataTable GetDataTableBrokerBank()
        {
            DataTable dt = new DataTable();

            dt.Columns.Add("BankID", typeof(string));
            dt.Columns.Add("BankCode", typeof(string));
            dt.Columns.Add("BankName", typeof(string));
            dt.Columns.Add("AccountNo", typeof(string));
            dt.Columns.Add("AccountName", typeof(string));
            dt.Columns.Add("BankNameAndAccNo", typeof(string));

            try
            {
                Hashtable ht = (Hashtable)mapBrokerBankTable.Clone();

                foreach (object data in ht.Values)
                {
                    BrokerBankRespond respond = (BrokerBankRespond)data;

                    if (respond != null)
                    {
                        DataRow row = dt.NewRow();
                        row["BankID"] = respond.GetFieldData().GetBankID();
                        row["BankCode"] = respond.GetFieldData().GetBankCode();
                        row["BankName"] = respond.GetFieldData().GetBankName();
                        row["AccountNo"] = respond.GetFieldData().GetAccountNo();
                        row["AccountName"] = respond.GetFieldData().GetAccountName();
                        // The display text is the bank code, " - " and the account number; for
                        // example, "B01 - 12345".
                        row["BankNameAndAccNo"] = respond.GetFieldData().GetBankCode() + " - " + respond.GetFieldData().GetAccountNo();

                        dt.Rows.Add(row);
                    }
                }

                // The sort is on a string column, so a BankID of "10" sorts before "9".
                DataView dv = dt.DefaultView;
                dv.Sort = "BankID ASC";

                dt = dv.ToTable();
            }
            catch (Exception)
            {
            }

            // After an exception the rows added so far come back unsorted; otherwise this is the
            // sorted copy.
            return dt;
        }
        #endregion
    }
}
