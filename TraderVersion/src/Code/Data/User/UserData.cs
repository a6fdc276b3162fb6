/*
 * The logged-in user, in one shared instance. The login centre's reply fills the identity and
 * banners; the user's parameters (session length, disclaimer, auto split limits) and access
 * entries are kept here for the screens to read.
 */
using System.Collections;

namespace TraderVersion.Code.Data.User
{
    public class UserData
    {
        private static UserData cls;

        public static UserData Instance
        {
            get
            {
                if (cls == null)
                {
                    cls = new UserData();
                }
                return cls;
            }
        }

        private string userID = "";
        private string userName = "";
        private string userFullName = "";
        /// <summary>
        /// "C" for a client, "U" for a dealer user; callers compare ignoring case.
        /// </summary>
        private string userType = "";
        private string userLevel = "";
        private string status = "";
        private string userSession = "";
        private string keySession = "";

        private UserData()
        {
        }

        public string GetUserID() { return userID; }
        public void SetUserID(string userID) { this.userID = userID; }

        public string GetUserName() { return userName; }
        public void SetUserName(string userName) { this.userName = userName; }

        public string GetUserFullName() { return userFullName; }
        public void SetUserFullName(string userFullName) { this.userFullName = userFullName; }

        public string GetUserType() { return userType; }
        public void SetUserType(string userType) { this.userType = userType; }

        public string GetUserLevel() { return userLevel; }
        public void SetUserLevel(string userLevel) { this.userLevel = userLevel; }

        public string GetStatus() { return status; }
        public void SetStatus(string status) { this.status = status; }

        /// <summary>
        /// The login session the gateways and relogin requests carry.
        /// </summary>
        public string GetUserSession() { return userSession; }
        public void SetUserSession(string userSession) { this.userSession = userSession; }

        /// <summary>
        /// The key the login centre sent before the login request.
        /// </summary>
        public string GetKeySession() { return keySession; }
        public void SetKeySession(string keySession) { this.keySession = keySession; }

        public int TotalUserAccount { get; set; }

        public string Banner1 { get; set; }
        public string Banner2 { get; set; }
        public string Banner3 { get; set; }

        /// <summary>
        /// Idle minutes before the session is closed.
        /// </summary>
        public int SessionInMinute { get; set; }

        /// <summary>
        /// 0 means the disclaimer has not been accepted yet, and the rule order screens show it
        /// first.
        /// </summary>
        public int Disclaimer1 { get; set; }

        public bool AllowAutoSplit { get; set; }
        public long MaxOrderAutoSplit { get; set; }
        public long MaxOrderRG_Shares { get; set; }

        /// <summary>
        /// The server's access entries (UserAccessLevelListRespond values). Readers and writers
        /// lock on the table itself.
        /// </summary>
        public Hashtable MapAccessLevel { get; } = new Hashtable();
    }
}
