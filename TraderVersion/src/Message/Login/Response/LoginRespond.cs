/*
 * Holds the login server's reply to a login request. AssignValue reads the shared header through
 * LoginMessage, then the fixed body fields, then up to three optional banner texts depending on
 * how many fields arrived. Callers compare GetLoginStatus with the status constants to decide what
 * happens next. The constants are strings while the status is stored as an int.
 */
using System;
using System.Collections.Generic;
using TraderVersion.Utililty;

namespace TraderVersion.Message.Login.Response
{
    public class LoginRespond : LoginMessage
    {
        /// <summary>
        /// These are status codes as text. Because loginStatus is an int, checking against them
        /// needs a conversion; for example, GetLoginStatus() == int.Parse(LOGIN_RESPONSE_ACCEPTED)
        /// holds when the status field arrived as "2".
        /// </summary>
        public const String LOGIN_RESPONSE_REJECTED = "0";
	    public const String LOGIN_RESPONSE_PASW_EXPIRED = "1";
	    public const String LOGIN_RESPONSE_ACCEPTED = "2";
	    public const String LOGIN_CONCURRENT_USER_REJECTED = "3";
	    public const String LOGIN_REJECTED_INVALID_VERSION = "4";
	    public const String LOGIN_USER_INACTIVE = "5";
	    public const String LOGIN_USER_NOT_ALLOW_MOCK = "6";
	    public const String LOGIN_STATUS_CONCURRENT_USER_ACCEPTED = "7";
	    public const String LOGIN_STATUS_USER_EXPIRED = "8";
	    public const String LOGIN_STATUS_USER_BLOCKED = "9";
	    public const String LOGIN_STATUS_NEED_CHANGE_PASS_1 = "10";
	    public const String LOGIN_STATUS_NEED_CHANGE_PASS_2 = "11";
	    public const String LOGIN_STATUS_NEED_CHANGE_PASS_1_AND_2 = "12";
	    public const String LOGIN_STATUS_SUCCESS_CHANGE_PASS = "13";

        private int loginStatus;
        private String loginSession;
        private String userID;
        private String message;
        private String userName;  
        private String userFullName;
        private String userType;
        private String userLevel;
        private String status;
        /// <summary>
        /// Parsed with StringUtil.ToInt from index 12. It is only a count; this class stores no
        /// account list.
        /// </summary>
        private int userAccountListCount;
        private String banner1;
        private String banner2;
        private String banner3;

        public LoginRespond ()
        {
        }

        public int GetLoginStatus()
        {
            return loginStatus;
        }

        public void SetLoginStatus(int loginStatus)
        {
            this.loginStatus = loginStatus;
        }

        public String GetLoginSession()
        {
            return loginSession;
        }

        public void SetLoginSession(String loginSession)
        {
            this.loginSession = loginSession;
        }

        public String GetUserID()
        {
            return userID;
        }

        public void SetUserID(String userID)
        {
            this.userID = userID;
        }

        public String GetMessage()
        {
            return message;
        }

        public void SetMessage(String message)
        {
            this.message = message;
        }

        public String GetUserName()
        {
            return userName;
        }

        public void SetUserName(String userName)
        {
            this.userName = userName;
        }

        public String GetUserFullName()
        {
            return userFullName;
        }

        public void SetUserFullName(String userFullName)
        {
            this.userFullName = userFullName;
        }

        public String GetUserType()
        {
            return userType;
        }

        public void SetUserType(String userType)
        {
            this.userType = userType;
        }

        public String GetUserLevel()
        {
            return userLevel;
        }

        public void SetUserLevel(String userLevel)
        {
            this.userLevel = userLevel;
        }

        public String GetStatus()
        {
            return status;
        }

        public void SetStatus(String status)
        {
            this.status = status;
        }

        public int GetUserAccountListCount()
        {
            return userAccountListCount;
        }

        public void SetUserAccountListCount(int userAccountListCount)
        {
            this.userAccountListCount = userAccountListCount;
        }

        public String GetBanner1()
        {
            return banner1;
        }

        public void SetBanner1(String banner1)
        {
            this.banner1 = banner1;
        }

        public String GetBanner2()
        {
            return banner2;
        }

        public void SetBanner2(String banner2)
        {
            this.banner2 = banner2;
        }

        public String GetBanner3()
        {
            return banner3;
        }

        public void SetBanner3(String banner3)
        {
            this.banner3 = banner3;
        }


        
        /// <summary>
        /// Needs at least 13 elements, indices 0 to 12, or IndexOutOfRangeException is thrown. The
        /// banners are optional: a 13-element array sets none, 14 elements set banner1 only, and 15
        /// set banner1 and banner2. An array of 16 or more sets all three and anything beyond index
        /// 15 is ignored. A banner that is not present keeps its previous value, which on a fresh
        /// instance is null. Always returns true.
        /// </summary>
        public bool AssignValue(String[] arrData)
        {
            AssignHeaderValue(arrData);
            // The status goes through StringUtil.ToInt; every other fixed field except the account
            // count is stored as received.
            SetLoginStatus(StringUtil.ToInt(arrData[3]));
            SetLoginSession(arrData[4]);
            SetUserID(arrData[5]);
            SetMessage(arrData[6]);
            SetUserName(arrData[7]);
            SetUserFullName(arrData[8]);
            SetUserType(arrData[9]);
            SetUserLevel(arrData[10]);
            SetStatus(arrData[11]);
            SetUserAccountListCount(StringUtil.ToInt(arrData[12]));
            if (arrData.Length > 13)
            {
                SetBanner1(arrData[13]);
            }
            if (arrData.Length > 14)
            {
                SetBanner2(arrData[14]);
            }
            if (arrData.Length > 15)
            {
                SetBanner3(arrData[15]);
            }

            return true;

            /*
             <MsgRef> | "0" | "lgin" | <LoginStatus> | <LoginSession> | <User ID> | <Message> |
             <User Name> | <User Full Name> | <User Type> | <User Level> | <Status> | <List Acc Count> | 
             <BANNER_1> | <BANNER_2> | <BANNER_3>
             */
        }

    }
}
