/*
 * Builds the relogin message for the market-info server. It has the same layout as the market
 * login message but uses the command "rlgn". The constructor sets only the command. MsgToString
 * joins reference, type, command, requesting user, user ID and session with "|", so the caller
 * must set the reference, the type and the three user fields beforehand. Otherwise AddData
 * receives whatever those fields hold, which for an unset user field here is null.
 */
using System;
using TraderVersion.Message.Market;
using TraderVersion.Message.Util;

namespace TraderVersion.Code.Message.Market.Request.Object
{
    public class MarketInfoReloginRequest : MarketMessage
    {
        private const String RELOGIN_COMMAND = "rlgn";

        private String userReq;
        private String userID;
        private String userSession;

        public MarketInfoReloginRequest()
        {
            SetMsgCommand(RELOGIN_COMMAND);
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
            builder.AddData(GetMsgCommand()); //as relogin command
            builder.AddData(getUserReq());
            builder.AddData(getUserID());
            builder.AddData(getUserSession());
            return builder.ToString();
        }
    }
}
