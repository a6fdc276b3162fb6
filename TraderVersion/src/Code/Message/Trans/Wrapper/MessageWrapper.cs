/*
 * Builds outgoing transaction-server messages and sends portfolio stock info requests when a
 * filter value changes. Every TransMessageWrapper method follows one recipe: create the request
 * object; give it a message reference, the current user ID from UserData.Instance and a request
 * type; attach a field object carrying the arguments; and return MsgToString.
 * PortfolioStockInfoRequester keeps a client ID, client account and stock as its filter. Whenever
 * a setter changes one of them, it calls GetPortfolioStockInfoRequestMessage and writes the result
 * to TransactionConnection.Instance, remembering the generated reference. Its checkFilter then
 * decides whether an incoming PortfolioStockInfoRespond belongs to that filter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TraderVersion.Code.Message.Trans.Request.Object;
using TraderVersion.Code.Data.User;
using TraderVersion.Code.Utililty;
using TraderVersion.Code.Message.Trans.Response.Object;
using TraderVersion.Code.Transaction.Connectivity;

namespace TraderVersion.Code.Message.Trans.Wrapper
{
    /// <summary>
    /// The three filter fields start null and change only through the Set methods, any of which may
    /// send a request. lastMessageRef holds the reference of the most recent request actually sent
    /// and stays null until the first send.
    /// </summary>
    public class PortfolioStockInfoRequester
    {
        string clientID = null;
        string clientAcc = null;
        string stock = null;
        string lastMessageRef = null;
        public string ClientID
        {
            get { return clientID; }
        }

        /// <summary>
        /// Sends a request when the ID is set for the first time or differs from the stored one.
        /// Passing the same ID again returns false without sending. The first assignment happens
        /// even for a null or empty ID; nothing is sent then, because RequestPortfolioStockInfo
        /// needs all three values. Example: SetClientID("C1") and SetClientAcc("A1") both return
        /// false while the stock is null, and SetStock("0005") then sends and returns true.
        /// </summary>
        public bool SetClientID(string clientID)
        {
            if (this.clientID == null)
            {
                this.clientID = clientID;
                return RequestPortfolioStockInfo();
            }
            else
            {
                // string.Equals here is ordinal and case-sensitive, so changing "abc" to "ABC"
                // resends even though checkFilter treats the two as equal. Passing null over a
                // stored ID stores null.
                if (this.clientID != null && !this.clientID.Equals(clientID))
                {
                    this.clientID = clientID;
                    return RequestPortfolioStockInfo();
                }
            }

            return false;
        }

        public string ClientAcc
        {
            get { return clientAcc; }
        }

        /// <summary>
        /// Return true if stock info raised for update
        /// </summary>
        /// <param name="newClientAcc"></param>
        /// <returns></returns>
        public bool SetClientAcc(string newClientAcc)
        {
            if (this.clientAcc == null)
            {
                this.clientAcc = newClientAcc;
                return RequestPortfolioStockInfo();
            }
            else
            {
                // Passing null over a stored account stores null, and the request that follows
                // returns false because the filter is now incomplete.
                if (this.clientAcc != null && !this.clientAcc.Equals(newClientAcc))
                {
                    this.clientAcc = newClientAcc;
                    return RequestPortfolioStockInfo();
                }
            }

            return false;
        }

        public string Stock
        {
            get { return stock; }
        }

        /// <summary>
        /// Uses the same first-set-or-changed rule as the other two setters, so the order of
        /// setting does not matter. Whichever setter completes the filter triggers the first send.
        /// </summary>
        public bool SetStock(string newStock)
        {
            if (this.stock == null)
            {
                this.stock = newStock;
                return RequestPortfolioStockInfo();
            }
            else
            {
                if (this.stock != null && !this.stock.Equals(newStock))
                {
                    this.stock = newStock;
                    return RequestPortfolioStockInfo();
                }
            }

            return false;
        }

        public string LastMessageRef
        {
            get { return lastMessageRef; }
        }

        public PortfolioStockInfoRequester()
        {
        }

        /// <summary>
        /// Request Portfolio Stock Info using ClientID, ClientAcc and Stock
        /// </summary>
        public bool RequestPortfolioStockInfo()
        {
            // Sends only when all three filter values are non-empty; otherwise it returns false
            // and leaves lastMessageRef unchanged. A direct call resends the current filter, and
            // each call gets a fresh reference.
            if (!String.IsNullOrEmpty(this.clientAcc)
                && !String.IsNullOrEmpty(this.clientID)
                && !String.IsNullOrEmpty(this.stock))
            {
                // The ref parameter writes the new reference straight into lastMessageRef before
                // the socket write. LastMessageRef therefore already holds the new value when the
                // message goes out.
                String msg = TransMessageWrapper.GetPortfolioStockInfoRequestMessage(
                    this.clientID, this.clientAcc, this.stock, ref this.lastMessageRef);

                TransactionConnection.Instance.WriteSocketData(msg);
                return true;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// Check whether the user match the current request filter or not
        /// Since we may receive many PortfolioStockInfo updated from
        /// trans. server and only need to judge the updated stockclientacc
        /// </summary>
        /// <param name="respond"></param>
        /// <returns></returns>
        public bool checkFilter(PortfolioStockInfoRespond respond)
        {
            // Each comparison ignores case under the invariant culture and calls Equals on the
            // response's value, so those response fields must be non-null. A null filter value
            // never matches. Stock is checked first, then account, then client ID, and the method
            // returns false at the first mismatch.
            if (!respond.GetFieldData().fStock.Equals(this.stock,
                StringComparison.InvariantCultureIgnoreCase))
            {
                return false;
            }

            if (!respond.GetFieldData().fClientAccID.Equals(this.clientAcc,
                StringComparison.InvariantCultureIgnoreCase))
            {
                return false;
            }

            if (!respond.GetFieldData().fClientID.Equals(this.clientID,
                StringComparison.InvariantCultureIgnoreCase))
            {
                return false;
            }

            return true;
        }
    }




    /// <summary>
    /// Used to wrap transaction messages ready to send to the server
    /// </summary>
    public class TransMessageWrapper
    {
        /// <summary>
        /// Get Pin2 Login request message
        /// </summary>
        /// <returns></returns>
        public static string GetPin2LoginRequestMessage(string inputPin2, Pin2LoginRequestField.Pin2LoginActionType action)
        {
            // The session is read from UserData.Instance when the message is built, unlike the
            // change-password builders, which take it as an argument.
            Pin2LoginRequest msg = new Pin2LoginRequest();
            msg.SetMsgRef(AppUtil.GenerateNumber());
            msg.SetUserRequest(UserData.Instance.GetUserID());
            msg.SetRequestType("r");

            Pin2LoginRequestField field = new Pin2LoginRequestField();
            field.SetAction(action);
            field.SetPin2(inputPin2);
            field.SetUserSession(UserData.Instance.GetUserSession());

            msg.SetFieldData(field);

            return msg.MsgToString();
        }

        /// <summary>
        /// The order ID is a string here and in the approval message, while both withdraw builders
        /// take a long.
        /// </summary>
        public static string GetOrderSendRequestMessage(string orderID)
        {
            OrderSendRequest msg = new OrderSendRequest();
            msg.SetMsgRef(AppUtil.GenerateNumber());
            msg.SetUserRequest(UserData.Instance.GetUserID());
            msg.SetRequestType("r");

            OrderSendField field = new OrderSendField();
            field.SetOrderID(orderID);
            msg.SetFieldData(field);
            return msg.MsgToString();
        }

        public static string GetOrderWithdrawRequestMessage(long orderID)
        {
            RegularOrderWithdrawRequest msg = new RegularOrderWithdrawRequest();
            msg.SetMsgRef(AppUtil.GenerateNumber());
            msg.SetUserRequest(UserData.Instance.GetUserID());
            msg.SetRequestType("r");

            RegularOrderWithdrawField field = new RegularOrderWithdrawField();
            field.SetOrderId(orderID);
            msg.SetFieldData(field);
            return msg.MsgToString();
        }

        public static string GetOrderApproveConfirmMessage(string orderID, string action)
        {
            // action is copied into the field as given, with no check here.
            OrderApprovalConfirmRequest msg = new OrderApprovalConfirmRequest();

            msg.SetMsgRef(AppUtil.GenerateNumber());
            msg.SetUserRequest(UserData.Instance.GetUserID());
            msg.SetRequestType("r");

            OrderApprovalConfirmField field = new OrderApprovalConfirmField();
            field.SetOrderID(orderID);
            field.SetAction(action);

            msg.SetFieldData(field);
            return msg.MsgToString();
        }

        /// <summary>
        /// Get TSStockData Request Message
        /// </summary>
        /// <returns></returns>
        public static string GetTSStockDataRequest()
        {
            return null;
        }

        /// <summary>
        /// Get TSStockData subscribe Message
        /// </summary>
        /// <returns></returns>
        public static string GetTSStockDataSubscribe()
        {
            // Uses request type s instead of the r used by most builders here, and attaches an
            // empty field object. Only the header distinguishes this message.
            TSStockDataRequest msg = new TSStockDataRequest();
            msg.SetMsgRef(AppUtil.GenerateNumber());
            msg.SetUserRequest(UserData.Instance.GetUserID());
            msg.SetRequestType("s");

            TSStockDataRequestField field = new TSStockDataRequestField();

            msg.SetFieldData(field);
            return msg.MsgToString();
        }

        /// <summary>
        /// Get Favourite Stock Request
        /// </summary>
        /// <param name="req">Request Type (r / u / d)</param>
        /// <param name="favStockReqField"></param>
        /// <returns></returns>
        public static string GetFavouriteStockRequest(string req, FavouriteStockRequestField favStockReqField)
        {
            // The caller supplies both the request type and a ready field object, and neither is
            // checked here. GetPreferenceRequest follows the same pattern.
            FavouriteStockRequest msg = new FavouriteStockRequest();
            msg.SetMsgRef(AppUtil.GenerateNumber());
            msg.SetUserRequest(UserData.Instance.GetUserID());
            msg.SetRequestType(req);

            msg.SetFieldData(favStockReqField);
            return msg.MsgToString();
        }

        public static string GetRuleOrderWithdrawRequestMessage(long orderID)
        {
            // Same steps as GetOrderWithdrawRequestMessage, but with the rule-order request and
            // field types.
            RuleOrderWithdrawRequest msg = new RuleOrderWithdrawRequest();
            msg.SetMsgRef(AppUtil.GenerateNumber());
            msg.SetUserRequest(UserData.Instance.GetUserID());
            msg.SetRequestType("r");

            RuleOrderWithdrawField field = new RuleOrderWithdrawField();
            field.SetOrderId(orderID);
            msg.SetFieldData(field);
            return msg.MsgToString();
        }

        public static string GetChangePassword1RequestMessage(string userSession, string oldPassword, string newPassword)
        {
            // The two change-password builders differ only in their request and field types. Both
            // take the session as a parameter rather than reading it from UserData.
            ChangePassword1Request msg = new ChangePassword1Request();
            msg.SetMsgRef(AppUtil.GenerateNumber());
            msg.SetUserRequest(UserData.Instance.GetUserID());
            msg.SetRequestType("r");

            ChangePassword1RequestField field = new ChangePassword1RequestField();
            field.SetUserSession(userSession);
            field.SetOldPassword(oldPassword);
            field.SetNewPassword(newPassword);
            msg.SetFieldData(field);
            return msg.MsgToString();
        }

        public static string GetChangePassword2RequestMessage(string userSession, string oldPassword, string newPassword)
        {
            ChangePassword2Request msg = new ChangePassword2Request();
            msg.SetMsgRef(AppUtil.GenerateNumber());
            msg.SetUserRequest(UserData.Instance.GetUserID());
            msg.SetRequestType("r");

            ChangePassword2RequestField field = new ChangePassword2RequestField();
            field.SetUserSession(userSession);
            field.SetOldPassword(oldPassword);
            field.SetNewPassword(newPassword);
            msg.SetFieldData(field);
            return msg.MsgToString();
        }

        public static string GetHistOrderRuleRequestMessage(string stock, string fromDate, string toDate, ref string lastMessageRef)
        {
            // The reference is generated first and handed back through lastMessageRef. The caller
            // thus holds the same value that is set on the outgoing message.
            lastMessageRef = AppUtil.GenerateNumber();
            HistOrderRuleRequest msg = new HistOrderRuleRequest();
            msg.SetMsgRef(lastMessageRef);
            msg.SetUserRequest(UserData.Instance.GetUserID());
            msg.SetRequestType("r");

            HistOrderRuleRequestField field = new HistOrderRuleRequestField();
            field.SetStock(stock);
            field.SetFromDate(fromDate);
            field.SetToDate(toDate);
            msg.SetFieldData(field);
            return msg.MsgToString();
        }

        public static string GetHistOrderRuleListRequestMessage(string orderRuleID,
            string orderDate, ref string lastMessageRef)
        {
            // Builds the same request type as GetHistOrderListRequestMessage below. This version
            // generates the reference and returns it, while the other takes one from the caller.
            lastMessageRef = AppUtil.GenerateNumber();
            HistOrderRuleListRequest msg = new HistOrderRuleListRequest();
            msg.SetMsgRef(lastMessageRef);
            msg.SetUserRequest(UserData.Instance.GetUserID());
            msg.SetRequestType("r");

            HistOrderRuleListRequestField field = new HistOrderRuleListRequestField();
            field.SetOrderRuleID(orderRuleID);
            field.SetOrderDate(orderDate);

            msg.SetFieldData(field);
            return msg.MsgToString();
        }

        /// <summary>
        /// Get Preference Request
        /// </summary>
        /// <param name="req">Request Type (r / u / d)</param>
        /// <param name="preferenceReqField"></param>
        /// <returns></returns>
        public static string GetPreferenceRequest(string req, PreferenceRequestField preferenceReqField)
        {
            PreferenceRequest msg = new PreferenceRequest();
            msg.SetMsgRef(AppUtil.GenerateNumber());
            msg.SetUserRequest(UserData.Instance.GetUserID());
            msg.SetRequestType(req);

            msg.SetFieldData(preferenceReqField);
            return msg.MsgToString();
        }

        /// <summary>
        /// Get Holiday List request message
        /// </summary>
        /// <returns></returns>
        public static string GetHolidayListRequestMessage(string reqType)
        {
            // The request type comes from the caller and the field object is empty, so the message
            // carries only header data. The order approval list builder below works the same way.
            HolidayListRequest msg = new HolidayListRequest();
            msg.SetMsgRef(AppUtil.GenerateNumber());
            msg.SetUserRequest(UserData.Instance.GetUserID());
            msg.SetRequestType(reqType);

            HolidayListRequestField field = new HolidayListRequestField();
            msg.SetFieldData(field);

            return msg.MsgToString();
        }

        /// <summary>
        /// Get Order Approval List Request Message
        /// </summary>
        /// <returns></returns>
        public static string GetOrderApprovalListRequestMessage(string reqType)
        {
            OrderApprovalListRequest msg = new OrderApprovalListRequest();
            msg.SetMsgRef(AppUtil.GenerateNumber());
            msg.SetUserRequest(UserData.Instance.GetUserID());
            msg.SetRequestType(reqType);

            OrderApprovalListField field = new OrderApprovalListField();
            msg.SetFieldData(field);

            return msg.MsgToString();
        }

        public static string GetPortfolioTradingLimitRequestMessage(
            string clientID, string clientAccID, string szStockCode, string lastMsgRef)
        {
            // Unlike most builders here, the reference comes from the caller instead of
            // AppUtil.GenerateNumber, so repeated calls with one value share a reference. The
            // detail and group info builders below do the same.
            PortfolioTradingLimitRequest msg = new PortfolioTradingLimitRequest();
            msg.SetMsgRef(lastMsgRef);
            msg.SetUserRequest(UserData.Instance.GetUserID());
            msg.SetRequestType("r");

            PortfolioTradingLimitRequestField field = new PortfolioTradingLimitRequestField();
            field.SetClientID(clientID);
            field.SetClientAccID(clientAccID);
            field.SetStockCode(szStockCode);

            msg.SetFieldData(field);
            return msg.MsgToString();
        }
        public static string GetPortfolioDetailRequestMessage(
            string clientID, string clientAccID, string lastMsgRef)
        {
            PortfolioDetailRequest msg = new PortfolioDetailRequest();
            msg.SetMsgRef(lastMsgRef);
            msg.SetUserRequest(UserData.Instance.GetUserID());
            msg.SetRequestType("r");

            PortfolioDetailRequestField field = new PortfolioDetailRequestField();
            field.SetClientID(clientID);
            field.SetClientAccID(clientAccID);

            msg.SetFieldData(field);
            return msg.MsgToString();
        }

        public static string GetPortfolioGroupInfoRequestMessage(
            string clientID, string clientAccID, string lastMsgRef)
        {
            PortfolioGroupInfoRequest msg = new PortfolioGroupInfoRequest();
            msg.SetMsgRef(lastMsgRef);
            msg.SetUserRequest(UserData.Instance.GetUserID());
            msg.SetRequestType("r");

            PortfolioGroupInfoRequestField field = new PortfolioGroupInfoRequestField();
            field.SetClientID(clientID);
            field.SetClientAccID(clientAccID);

            msg.SetFieldData(field);
            return msg.MsgToString();
        }

        /// <summary>
        /// Get History Order List Request Message
        /// </summary>
        public static string GetHistOrderListRequestMessage(string orderRuleID,
            string orderDate, string lastMsgRef)
        {
            // Produces exactly what GetHistOrderRuleListRequestMessage produces for the same
            // arguments, except that the reference is the caller's.
            HistOrderRuleListRequest msg = new HistOrderRuleListRequest();
            msg.SetMsgRef(lastMsgRef);
            msg.SetUserRequest(UserData.Instance.GetUserID());
            msg.SetRequestType("r");

            HistOrderRuleListRequestField field = new HistOrderRuleListRequestField();
            field.SetOrderRuleID(orderRuleID);
            field.SetOrderDate(orderDate);

            msg.SetFieldData(field);
            return msg.MsgToString();
        }

        public static string GetLinkRequestMessage()
        {
            // Attaches an empty field with request type r, so only the generated reference and
            // user ID vary between calls.
            LinkRequest msg = new LinkRequest();
            msg.SetMsgRef(AppUtil.GenerateNumber());
            msg.SetUserRequest(UserData.Instance.GetUserID());
            msg.SetRequestType("r");

            LinkRequestField field = new LinkRequestField();

            msg.SetFieldData(field);
            return msg.MsgToString();
        }

        public static string GetPortfolioStockInfoRequestMessage(string clientID, string clientAccID,
            string stock, ref string lastMsgRef)
        {
            // PortfolioStockInfoRequester.RequestPortfolioStockInfo passes its own lastMessageRef
            // field as the ref argument.
            lastMsgRef = AppUtil.GenerateNumber();

            PortfolioStockInfoRequest msg = new PortfolioStockInfoRequest();
            msg.SetMsgRef(lastMsgRef);
            msg.SetUserRequest(UserData.Instance.GetUserID());
            msg.SetRequestType("r");

            PortfolioStockInfoRequestField field = new PortfolioStockInfoRequestField();
            field.SetClientID(clientID);
            field.SetClientAccID(clientAccID);
            field.SetStock(stock);

            msg.SetFieldData(field);
            return msg.MsgToString();
        }


        public static string GetClientPositionRequestMessage(ref string lastMessageRef,
            string clientAccountType, string strTradingLimitMethod, string lqRatioRule)
        {
            // Here the reference is the first parameter. The three strings are set through
            // field properties rather than Set methods and are passed through unchanged.
            lastMessageRef = AppUtil.GenerateNumber();

            ClientPositionRequest msg = new ClientPositionRequest();
            msg.SetMsgRef(lastMessageRef);
            msg.SetUserRequest(UserData.Instance.GetUserID());
            msg.SetRequestType("r");

            ClientPositionRequestField field = new ClientPositionRequestField();
            field.AccountType = clientAccountType;
            field.TradeLimitMethod = strTradingLimitMethod;
            field.RatioLqRule = lqRatioRule;
            msg.SetFieldData(field);
            return msg.MsgToString();
        }
    }
}
