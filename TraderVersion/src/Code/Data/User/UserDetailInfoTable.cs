/*
 * The bank accounts of the logged-in user's client accounts, kept from the server's user detail
 * info (CurrentUserDetailInfoRespond) in one shared instance, keyed by user account ID. The cash
 * withdrawal screen lists them as a DataTable: BankNameAndNo ("bank-account no") to show and
 * BankInfo ("bank^account no^beneficiary") as the value.
 */
using System.Collections.Generic;
using System.Data;
using TraderVersion.Code.Message.Trans.Response.Object;
using TraderVersion.Code.Message.Trans;

namespace TraderVersion.Code.Data.User
{
    public class UserDetailInfoTable
    {
        private static UserDetailInfoTable cls;

        public static UserDetailInfoTable Instance
        {
            get
            {
                if (cls == null)
                {
                    cls = new UserDetailInfoTable();
                }
                return cls;
            }
        }

        private readonly Dictionary<string, CurrentUserDetailInfoFieldRespond> details = new Dictionary<string, CurrentUserDetailInfoFieldRespond>();

        private UserDetailInfoTable()
        {
        }

        /// <summary>
        /// A delete removes the account's entry; anything else adds or replaces it.
        /// </summary>
        public void UpdateData(CurrentUserDetailInfoRespond data)
        {
            if (data == null || data.GetFieldData() == null || data.GetFieldData().GetUserAccountID() == null)
            {
                return;
            }

            lock (details)
            {
                if (data.GetResponseType() == TransactionMessage.ResponseFlagType.DELETE)
                {
                    details.Remove(data.GetFieldData().GetUserAccountID());
                }
                else
                {
                    details[data.GetFieldData().GetUserAccountID()] = data.GetFieldData();
                }
            }
        }

        /// <summary>
        /// One row per bank of the account that has a bank name; empty, with its columns, for an
        /// unknown account.
        /// </summary>
        public DataTable GetDataTableUserDetailInfo(string userAccountID)
        {
            DataTable dtbl = new DataTable();
            dtbl.Columns.Add("BankNameAndNo", typeof(string));
            dtbl.Columns.Add("BankInfo", typeof(string));

            CurrentUserDetailInfoFieldRespond f;
            lock (details)
            {
                if (userAccountID == null || !details.TryGetValue(userAccountID, out f))
                {
                    return dtbl;
                }
            }

            if (!string.IsNullOrEmpty(f.GetBank1Name()))
            {
                dtbl.Rows.Add(f.GetBank1Name() + "-" + f.GetBank1AccNo(), f.GetBankInfo1());
            }
            if (!string.IsNullOrEmpty(f.GetBank2Name()))
            {
                dtbl.Rows.Add(f.GetBank2Name() + "-" + f.GetBank2AccNo(), f.GetBankInfo2());
            }

            return dtbl;
        }
    }
}
