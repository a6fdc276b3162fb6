/*
 * One account of a user the logged-in user may trade for, as the server's member list sent it.
 */
using TraderVersion.Code.Message.Trans.Response.Object;

namespace TraderVersion.Code.Data.User
{
    public class UserMemberData
    {
        private readonly MemberListField field;

        public UserMemberData(MemberListField field)
        {
            this.field = field;
        }

        public string GetUserid() { return field.GetUserid(); }

        public string GetUserAccountid() { return field.GetUserAccountId(); }

        public string GetUsername() { return field.GetUsername(); }

        public string GetFullname() { return field.GetFullname(); }

        /// <summary>
        /// "c" (any case) is a client.
        /// </summary>
        public string GetUserType() { return field.GetUserType(); }

        /// <summary>
        /// Regular, Netting or Margin (the member list turns the server's letter into the word).
        /// </summary>
        public string GetUserAccountType() { return field.GetUserAccountType(); }

        /// <summary>
        /// Trading account: "i" Indonesian, "a" foreign (OrderConst.ORDER_ACCOUNT).
        /// </summary>
        public string GetAccount() { return field.GetAccount(); }

        public string GetUserAccountName() { return field.GetUserAccountName(); }

        internal string GetIsActive() { return field.GetIsActive(); }
    }
}
