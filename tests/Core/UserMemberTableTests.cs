/*
 * Feeds member-list messages through MsgProcessor into the UserMemberTable singleton and checks
 * the lookups the screens read. Receive builds and applies one message per account. The test
 * inserts four accounts, updates one and deletes another. The singleton is cleared at the start
 * and at the end, so other tests see an empty table.
 */
using System.Data;
using System.Linq;
using TraderVersion.Code.Data.User;
using TraderVersion.Code.Message.Trans.Response.Object;
using TraderVersion.Message.Util;
using Xunit;

namespace Tests.Core
{
    public class UserMemberTableTests
    {
        /// <summary>
        /// Separators in the message body: Inner joins a field number to its value, and Inter
        /// separates one field from the next.
        /// </summary>
        private const char Inner = (char)3;
        private const char Inter = (char)4;

        private static void Receive(string flag, string accId, string userId, string userName, string fullName, string accType, string isActive, string accName)
        {
            // The body holds fields 0, 1, 3, 4, 5, 6, 9, 10 and 11 in that order; fields 6 and 10
            // get fixed values that no assert reads.
            string body = string.Join(Inter.ToString(), new[]
            {
                "0" + Inner + accId, "1" + Inner + userId, "3" + Inner + userName, "4" + Inner + fullName,
                "5" + Inner + accType, "6" + Inner + "c", "9" + Inner + isActive, "10" + Inner + "i", "11" + Inner + accName
            });
            // IsType fails the test unless the text parses to a MemberListRespond, and it returns
            // the message typed for UpdateData.
            MemberListRespond member = Assert.IsType<MemberListRespond>(new MsgProcessor().DefineMessageTrans("1|2|mlst|U9|" + flag + "|" + body));
            UserMemberTable.Instance.UpdateData(member);
        }

        // The member list fills the client and account combos and the name lookups of the order screens.
        [Fact]
        public void MemberListFillsLookupsAndTables()
        {
            UserMemberTable table = UserMemberTable.Instance;
            table.Clear();
            Receive("i", "11", "C2", "zeta", "Zeta Z", "r", "1", "ZETA-R");
            Receive("i", "12", "C2", "zeta", "Zeta Z", "m", "1", "ZETA-M");
            Receive("i", "21", "C1", "alpha", "Alpha A", "r", "1", "ALPHA-R");
            // isActive is "0", so C3 counts in the all-clients table (3 rows) but not in the
            // active one.
            Receive("i", "31", "C3", "off", "Off O", "r", "0", "OFF-R");
            // Flag u for account 21 replaces its full name, which GetUserFullName shows below.
            Receive("u", "21", "C1", "alpha", "Alpha B", "r", "1", "ALPHA-R");

            DataTable active = table.GetActiveClientTable();
            // C1 is listed before C2 although C2 arrived first, so the active table comes back
            // ordered rather than in arrival order.
            Assert.Equal(new[] { "C1", "C2" }, active.Rows.Cast<DataRow>().Select(r => (string)r["UserID"]));
            Assert.Equal(3, table.GetAllClientTable().Rows.Count);

            DataTable accounts = table.GetUserAccTable("C2");
            Assert.Equal(new[] { "11", "12" }, accounts.Rows.Cast<DataRow>().Select(r => (string)r["AccountID"]));
            // The account type codes r and m come back as Regular and Margin.
            Assert.Equal(new[] { "Regular", "Margin" }, accounts.Rows.Cast<DataRow>().Select(r => (string)r["AccountType"]));
            Assert.Equal(0, table.GetUserAccTable(null).Rows.Count);

            Assert.Equal("Alpha B", table.GetUserFullName("C1"));
            Assert.Equal("ZETA-M", table.GetUserAccNameByClientIdAndUserAccId("12"));
            Assert.Equal("", table.GetUserAccNameByClientIdAndUserAccId("99"));
            // Name lookups ignore case: ZETA finds zeta, and zeta-m finds ZETA-M; "alpha" is
            // neither account name, yet it still finds account 21 of the user alpha.
            Assert.Equal("C2", table.GetUserIDByName("ZETA"));
            Assert.Equal("12", table.GetMemberDataByAccountName("zeta-m").GetUserAccountid());
            Assert.Equal("21", table.GetMemberDataByAccountName("alpha").GetUserAccountid());
            Assert.Null(table.GetUserMember("nobody"));

            // Flag d removes account 11, which leaves C2 with account 12 only.
            Receive("d", "11", "C2", "zeta", "Zeta Z", "r", "1", "ZETA-R");
            Assert.Equal(new[] { "12" }, table.GetMemberAccount("C2").Select(m => m.GetUserAccountid()));
            table.Clear();
        }
    }
}
