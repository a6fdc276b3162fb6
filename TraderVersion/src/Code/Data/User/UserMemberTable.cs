/*
 * The accounts of the users the logged-in user may trade for, kept from the server's member list
 * (mlst) in one shared instance. Each entry is one user account; a user with several accounts has
 * several entries with the same user ID. The screens read it as lookups and as DataTables for
 * their client and account combos.
 */
using System;
using System.Collections.Generic;
using System.Data;
using TraderVersion.Code.Message.Trans.Response.Object;
using TraderVersion.Utililty;
using TraderVersion.Message.Util;

namespace TraderVersion.Code.Data.User
{
    public class UserMemberTable
    {
        private static UserMemberTable cls;

        public static UserMemberTable Instance
        {
            get
            {
                if (cls == null)
                {
                    cls = new UserMemberTable();
                }
                return cls;
            }
        }

        /// <summary>
        /// In arrival order. Locked on itself, because the socket thread fills it while screens
        /// read it.
        /// </summary>
        private readonly List<UserMemberData> members = new List<UserMemberData>();

        private UserMemberTable()
        {
        }

        /// <summary>
        /// Applies one member-list reply: a delete command removes that user account, anything
        /// else adds it or replaces the entry with the same user ID and user account ID.
        /// </summary>
        public void UpdateData(MemberListRespond data)
        {
            if (data == null || data.GetFieldData() == null)
            {
                return;
            }

            UserMemberData member = new UserMemberData(data.GetFieldData());

            lock (members)
            {
                int index = members.FindIndex(m => m.GetUserid() == member.GetUserid() && m.GetUserAccountid() == member.GetUserAccountid());

                if (data.GeRequestType() == ValueUtil.MESSAGE_DELETE)
                {
                    if (index >= 0)
                    {
                        members.RemoveAt(index);
                    }
                }
                else if (index >= 0)
                {
                    members[index] = member;
                }
                else
                {
                    members.Add(member);
                }
            }
        }

        public void Clear()
        {
            lock (members)
            {
                members.Clear();
            }
        }

        /// <summary>
        /// The user's first account, or null for an unknown user.
        /// </summary>
        public UserMemberData GetUserMember(string userId)
        {
            lock (members)
            {
                return members.Find(m => m.GetUserid() == userId);
            }
        }

        /// <summary>
        /// All accounts of the user, empty for an unknown user.
        /// </summary>
        public List<UserMemberData> GetMemberAccount(string userId)
        {
            lock (members)
            {
                return members.FindAll(m => m.GetUserid() == userId);
            }
        }

        /// <summary>
        /// The account whose account name matches (ignoring case); failing that, the first account
        /// of the user with that user name, since the client combos show user names. Null when
        /// nothing matches.
        /// </summary>
        public UserMemberData GetMemberDataByAccountName(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return null;
            }

            lock (members)
            {
                return members.Find(m => string.Equals(m.GetUserAccountName(), name, StringComparison.InvariantCultureIgnoreCase))
                    ?? members.Find(m => string.Equals(m.GetUsername(), name, StringComparison.InvariantCultureIgnoreCase));
            }
        }

        /// <summary>
        /// The account name of a user account ID, "" when unknown.
        /// </summary>
        public string GetUserAccNameByClientIdAndUserAccId(string userAccId)
        {
            lock (members)
            {
                UserMemberData member = members.Find(m => m.GetUserAccountid() == userAccId);
                return member == null ? "" : StringUtil.CastToString(member.GetUserAccountName());
            }
        }

        /// <summary>
        /// "" when unknown.
        /// </summary>
        public string GetUserFullName(string userId)
        {
            UserMemberData member = GetUserMember(userId);
            return member == null ? "" : StringUtil.CastToString(member.GetFullname());
        }

        /// <summary>
        /// The user ID of the user with that user name (ignoring case), "" when unknown.
        /// </summary>
        public string GetUserIDByName(string userName)
        {
            lock (members)
            {
                UserMemberData member = members.Find(m => string.Equals(m.GetUsername(), userName, StringComparison.InvariantCultureIgnoreCase));
                return member == null ? "" : member.GetUserid();
            }
        }

        /// <summary>
        /// One row per active user (columns UserID, UserName, FullName), sorted by user name.
        /// </summary>
        public DataTable GetActiveClientTable()
        {
            return GetClientTable(true);
        }

        /// <summary>
        /// As GetActiveClientTable, inactive users included.
        /// </summary>
        public DataTable GetAllClientTable()
        {
            return GetClientTable(false);
        }

        /// <summary>
        /// The user's accounts (columns AccountID, AccountType); empty, with its columns, for an
        /// unknown or empty user ID.
        /// </summary>
        public DataTable GetUserAccTable(string userId)
        {
            DataTable dtbl = new DataTable();
            dtbl.Columns.Add("AccountID", typeof(string));
            dtbl.Columns.Add("AccountType", typeof(string));

            foreach (UserMemberData member in GetMemberAccount(userId))
            {
                dtbl.Rows.Add(member.GetUserAccountid(), member.GetUserAccountType());
            }

            return dtbl;
        }

        private DataTable GetClientTable(bool activeOnly)
        {
            DataTable dtbl = new DataTable();
            dtbl.Columns.Add("UserID", typeof(string));
            dtbl.Columns.Add("UserName", typeof(string));
            dtbl.Columns.Add("FullName", typeof(string));

            HashSet<string> added = new HashSet<string>();

            lock (members)
            {
                foreach (UserMemberData member in members)
                {
                    if (activeOnly && !IsActive(member))
                    {
                        continue;
                    }

                    if (member.GetUserid() != null && added.Add(member.GetUserid()))
                    {
                        dtbl.Rows.Add(member.GetUserid(), member.GetUsername(), member.GetFullname());
                    }
                }
            }

            DataView dv = dtbl.DefaultView;
            dv.Sort = "UserName ASC";
            return dv.ToTable();
        }

        /// <summary>
        /// The back office disables a user with "0", "n" or "false"; any other value, or none,
        /// counts as active.
        /// </summary>
        private static bool IsActive(UserMemberData member)
        {
            string isActive = StringUtil.CastToString(member.GetIsActive()).Trim();
            return !(isActive == "0"
                || isActive.Equals("n", StringComparison.InvariantCultureIgnoreCase)
                || isActive.Equals("false", StringComparison.InvariantCultureIgnoreCase));
        }
    }
}
