/*
 * Builds the login message sent to the market-info server, using the MarketMessage header. The
 * constructor sets only the command, to "lgin"; the reference and type come from whatever the base
 * or the caller sets. MsgToString joins reference, type, command, requesting user, user ID and
 * session with "|" in that order. The three body values therefore sit at positions 3 to 5.
 */
using System;
using TraderVersion.Message.Market;
using TraderVersion.Message.Util;

namespace TraderVersion.Code.Message.Market.Request.Object
{
    public class MarketInfoLoginRequest : MarketMessage
    {
        private const String LOGIN_COMMAND = "lgin";

        private String userReq;
        private String userID;
        private String userSession;

        public MarketInfoLoginRequest()
        {
            SetMsgCommand(LOGIN_COMMAND);
        }

        public String getUserReq()
        {
            return userReq;
        }

        public void setUserReq(String userReq)
        {
            this.userReq = userReq;
        }

        public String getUserID()
        {
            return userID;
        }

        public void setUserID(String userID)
        {
            this.userID = userID;
        }

        public String getUserSession()
        {
            return userSession;
        }

        public void setUserSession(String userSession)
        {
            this.userSession = userSession;
        }

        public String MsgToString()
        {
            MsgBuilder builder = new MsgBuilder("|");
            builder.AddData(GetMsgRef());
            builder.AddData(GetMsgType());
            builder.AddData(GetMsgCommand()); //as Login command
            builder.AddData(getUserReq());
            builder.AddData(getUserID());
            builder.AddData(getUserSession());
            return builder.ToString();
        }
        
        
    }
}
