/*
 * Builds outgoing market gateway requests. Every MarketMessageWrapper method follows one recipe:
 * create a MarketInfoRequest (type "1" live, "4" historical), give it a new message reference,
 * the command, the current user ID from UserData.Instance and a request type (l / s / u), set the
 * parameters the command carries, and return MsgToString, which writes
 * ref|type|command|user|reqType|params. The command of each request is the code of the reply it
 * asks for. Overloads taking lastMsgRef hand the reference back, so a screen can match the reply
 * and the list end marker (ListIdentityRespond / HistListIdentityRespond) against it.
 */
using TraderVersion.Code.Data.User;
using TraderVersion.Code.Message.Market.Response.Object;
using TraderVersion.Code.Utililty;
using TraderVersion.Message.Market.Request.Object;

namespace TraderVersion.Code.Message.Market.Wrapper
{
    /// <summary>
    /// Request actions of a market request
    /// </summary>
    public static class MessageType
    {
        /// <summary>
        /// Only LIST is exposed here. It is the same string as MarketInfoRequest.RequestType.LIST,
        /// so a caller passing MessageType.RequestAction.LIST as reqType builds the request type
        /// that the remark and historical requests fix internally.
        /// </summary>
        public static class RequestAction
        {
            public const string LIST = MarketInfoRequest.RequestType.LIST;
        }
    }

    /// <summary>
    /// Used to wrap market messages ready to send to the market gateway
    /// </summary>
    public class MarketMessageWrapper
    {
        /// <summary>
        /// New request with reference, command, user and request type set; lastMsgRef gets the
        /// reference.
        /// </summary>
        private static MarketInfoRequest NewRequest(bool isHist, string command, string reqType, out string lastMsgRef)
        {
            // Runs on every call, so lastMsgRef is overwritten with a reference freshly produced
            // by AppUtil.GenerateNumber before anything else happens. Methods without a reference
            // parameter still send one, but they keep it in a local that is then dropped.
            lastMsgRef = AppUtil.GenerateNumber();

            // isHist goes straight to the constructor. Only the historical methods further down
            // pass true; every other method passes false.
            MarketInfoRequest mir = new MarketInfoRequest(isHist);
            mir.SetMessageRef(lastMsgRef);
            mir.SetReqCommand(command);
            mir.SetReqType(reqType);
            // The user ID is read from UserData when the request is built, not cached here, so a
            // request built after the logged-in user changes carries the new ID.
            mir.SetUserReq(UserData.Instance.GetUserID());
            return mir;
        }

        #region Quotes

        /// <summary>
        /// There is no lastMsgRef form. The reference stays in the local, so callers of the stock
        /// summary have no reference to match a reply against.
        /// </summary>
        public static string GetRequestMsgStockSummary(string reqType, string stock, string board)
        {
            string lastMsgRef;
            MarketInfoRequest mir = NewRequest(false, MarketInfoRequest.RequestCommand.STOCK_SUMMARY, reqType, out lastMsgRef);
            mir.SetStock(stock);
            mir.SetBoard(board);
            return mir.MsgToString();
        }

        /// <summary>
        /// Plain overload for callers that do not track replies. lastMsgRef starts as null only
        /// because a ref argument must be assigned first, and the generated reference is thrown
        /// away on return. The other plain and ref pairs below work the same way.
        /// </summary>
        public static string GetRequestMsgBidOffer(string reqType, string stock, string board)
        {
            string lastMsgRef = null;
            return GetRequestMsgBidOffer(reqType, stock, board, ref lastMsgRef);
        }

        /// <summary>
        /// Declared ref, but NewRequest assigns it through out before anything reads it, so the
        /// value passed in is ignored. After the call it holds this request's reference.
        /// </summary>
        public static string GetRequestMsgBidOffer(string reqType, string stock, string board, ref string lastMsgRef)
        {
            MarketInfoRequest mir = NewRequest(false, MarketInfoRequest.RequestCommand.BID_OFFER, reqType, out lastMsgRef);
            mir.SetStock(stock);
            mir.SetBoard(board);
            return mir.MsgToString();
        }

        public static string GetRequestMsgIndexTicker(string reqType, string indexCode)
        {
            // idxt carries no parameter on the wire; the index code is kept on the request only.
            string lastMsgRef;
            MarketInfoRequest mir = NewRequest(false, MarketInfoRequest.RequestCommand.INDEX_TRICKER, reqType, out lastMsgRef);
            mir.SetIndexCode(indexCode);
            return mir.MsgToString();
        }

        /// <summary>
        /// Same shape as the ticker request, with the index update command. The index code is the
        /// only parameter set.
        /// </summary>
        public static string GetRequestMsgIndexUpdate(string reqType, string indexCode)
        {
            string lastMsgRef;
            MarketInfoRequest mir = NewRequest(false, MarketInfoRequest.RequestCommand.INDEX_UPDATE, reqType, out lastMsgRef);
            mir.SetIndexCode(indexCode);
            return mir.MsgToString();
        }

        /// <summary>
        /// The fixed list is also keyed by an index code only, with no stock or board.
        /// </summary>
        public static string GetRequestMsgFixedList(string reqType, string indexCode)
        {
            string lastMsgRef;
            MarketInfoRequest mir = NewRequest(false, MarketInfoRequest.RequestCommand.FIXED_LIST, reqType, out lastMsgRef);
            mir.SetIndexCode(indexCode);
            return mir.MsgToString();
        }

        /// <summary>
        /// Lists every stock of one remark type; the command is the remark type's code.
        /// </summary>
        public static string GetRequestMsgRemarkInfo(ERemarkInfoType remarkInfoType)
        {
            // The enum's short names share the four values, so ERemarkInfoType.Marginable or
            // MARGINABLE lands in the same case as REMARK_INFO_MARGINABLE_STOCK and sends the same
            // command.
            string command = null;
            switch (remarkInfoType)
            {
                case ERemarkInfoType.REMARK_INFO_MARGINABLE_STOCK:
                    command = MarketInfoRequest.RequestCommand.REMARK_INFO_MARGINABLE;
                    break;
                case ERemarkInfoType.REMARK_INFO_UNMARGINABLE_STOCK:
                    command = MarketInfoRequest.RequestCommand.REMARK_INFO_UNMARGINABLE;
                    break;
                case ERemarkInfoType.REMARK_INFO_FIRST_BOARD:
                    command = MarketInfoRequest.RequestCommand.REMARK_INFO_FIRST_BOARD;
                    break;
                case ERemarkInfoType.REMARK_INFO_SECONDARY_BOARD:
                    command = MarketInfoRequest.RequestCommand.REMARK_INFO_SECONDARY_BOARD;
                    break;
            }

            string lastMsgRef;
            // There is no reqType parameter here: the request type is fixed to LIST and the
            // reference is dropped.
            MarketInfoRequest mir = NewRequest(false, command, MarketInfoRequest.RequestType.LIST, out lastMsgRef);
            mir.SetStock("*");
            return mir.MsgToString();
        }

        public static string GetRequestMsgCorporateAction(string reqType, string stock)
        {
            string lastMsgRef = null;
            return GetRequestMsgCorporateAction(reqType, stock, ref lastMsgRef);
        }

        /// <summary>
        /// Corporate actions are requested per stock with no board. The caller's lastMsgRef
        /// receives the new reference.
        /// </summary>
        public static string GetRequestMsgCorporateAction(string reqType, string stock, ref string lastMsgRef)
        {
            MarketInfoRequest mir = NewRequest(false, MarketInfoRequest.RequestCommand.CORPORATE_ACTION, reqType, out lastMsgRef);
            mir.SetStock(stock);
            return mir.MsgToString();
        }

        #endregion

        #region Order

        /// <summary>
        /// Trade done takes stock then board, like the quote requests, and has no form that returns
        /// the reference.
        /// </summary>
        public static string GetRequestMsgTradeDone(string reqType, string stock, string board)
        {
            string lastMsgRef;
            MarketInfoRequest mir = NewRequest(false, MarketInfoRequest.RequestCommand.TRADE_DONE, reqType, out lastMsgRef);
            mir.SetStock(stock);
            mir.SetBoard(board);
            return mir.MsgToString();
        }

        /// <summary>
        /// Parameters come board first, then stock, the reverse of GetRequestMsgTradeDone and the
        /// quote requests. Both are strings, so swapped arguments at a call site compile without
        /// warning.
        /// </summary>
        public static string GetRequestMsgBidOrder(string reqType, string board, string stock)
        {
            string lastMsgRef;
            MarketInfoRequest mir = NewRequest(false, MarketInfoRequest.RequestCommand.BID_ORDER, reqType, out lastMsgRef);
            mir.SetBoard(board);
            mir.SetStock(stock);
            return mir.MsgToString();
        }

        /// <summary>
        /// Same board-then-stock parameter order as GetRequestMsgBidOrder.
        /// </summary>
        public static string GetRequestMsgOfferOrder(string reqType, string board, string stock)
        {
            string lastMsgRef;
            MarketInfoRequest mir = NewRequest(false, MarketInfoRequest.RequestCommand.OFFER_ORDER, reqType, out lastMsgRef);
            mir.SetBoard(board);
            mir.SetStock(stock);
            return mir.MsgToString();
        }

        /// <summary>
        /// Keyed by order number alone, with no stock or board, and no reference is returned.
        /// </summary>
        public static string GetRequestMsgOrderTracking(string reqType, string orderNumber)
        {
            string lastMsgRef;
            MarketInfoRequest mir = NewRequest(false, MarketInfoRequest.RequestCommand.ORDER_TRACKING, reqType, out lastMsgRef);
            mir.SetOrderNumber(orderNumber);
            return mir.MsgToString();
        }

        public static string GetRequestMsgNonRegularOrderList(string reqType, string stock)
        {
            string lastMsgRef = null;
            return GetRequestMsgNonRegularOrderList(reqType, stock, ref lastMsgRef);
        }

        /// <summary>
        /// The non-regular order list is filtered by stock only, with no board parameter.
        /// </summary>
        public static string GetRequestMsgNonRegularOrderList(string reqType, string stock, ref string lastMsgRef)
        {
            MarketInfoRequest mir = NewRequest(false, MarketInfoRequest.RequestCommand.NON_REGULAR_ORDER_LIST, reqType, out lastMsgRef);
            mir.SetStock(stock);
            return mir.MsgToString();
        }

        public static string GetRequestMsgTimeOrderByStock(string reqType, string stock, string board,
            string time, string orderNumber, string rows)
        {
            string lastMsgRef = null;
            return GetRequestMsgTimeOrderByStock(reqType, stock, board, time, orderNumber, rows, ref lastMsgRef);
        }

        /// <summary>
        /// time, orderNumber and rows are strings handed to their setters unchanged. Nothing here
        /// parses, checks or defaults them, so the caller decides every value.
        /// </summary>
        public static string GetRequestMsgTimeOrderByStock(string reqType, string stock, string board,
            string time, string orderNumber, string rows, ref string lastMsgRef)
        {
            MarketInfoRequest mir = NewRequest(false, MarketInfoRequest.RequestCommand.TIME_AND_ORDER_BY_STOCK, reqType, out lastMsgRef);
            mir.SetStock(stock);
            mir.SetBoard(board);
            mir.SetTime(time);
            mir.SetOrderNumber(orderNumber);
            mir.SetRows(rows);
            return mir.MsgToString();
        }

        /// <summary>
        /// The price is taken as a double, and its formatting is left to SetPrice. Only a ref form
        /// exists, so every caller must provide a variable for the reference.
        /// </summary>
        public static string GetRequestTimeOrderByBidPrice(string reqType, string stock, string board,
            double price, ref string lastMsgRef)
        {
            MarketInfoRequest mir = NewRequest(false, MarketInfoRequest.RequestCommand.TIME_AND_ORDER_BY_BID_PRICE, reqType, out lastMsgRef);
            mir.SetStock(stock);
            mir.SetBoard(board);
            mir.SetPrice(price);
            return mir.MsgToString();
        }

        /// <summary>
        /// Mirror of the bid price request, using the offer price command, with the same parameters
        /// and the same ref-only form.
        /// </summary>
        public static string GetRequestTimeOrderByOfferPrice(string reqType, string stock, string board,
            double price, ref string lastMsgRef)
        {
            MarketInfoRequest mir = NewRequest(false, MarketInfoRequest.RequestCommand.TIME_AND_ORDER_BY_OFFER_PRICE, reqType, out lastMsgRef);
            mir.SetStock(stock);
            mir.SetBoard(board);
            mir.SetPrice(price);
            return mir.MsgToString();
        }

        #endregion

        #region Trade

        /// <summary>
        /// The running trade is filtered by stock only, with no board, and the reference is
        /// dropped.
        /// </summary>
        public static string GetRequestMsgRunningTrade(string reqType, string stock)
        {
            string lastMsgRef;
            MarketInfoRequest mir = NewRequest(false, MarketInfoRequest.RequestCommand.RUNNING_TRADE, reqType, out lastMsgRef);
            mir.SetStock(stock);
            return mir.MsgToString();
        }

        /// <summary>
        /// Parallels GetRequestMsgTimeOrderByStock, with tradeNo in place of orderNumber. Unlike
        /// it, there is no overload that hides the reference.
        /// </summary>
        public static string GetRequestMsgTradeDoneByStock(string reqType, string stock, string board,
            string time, string tradeNo, string rows, ref string lastMsgRef)
        {
            MarketInfoRequest mir = NewRequest(false, MarketInfoRequest.RequestCommand.TRADE_DONE_BY_STOCK, reqType, out lastMsgRef);
            mir.SetStock(stock);
            mir.SetBoard(board);
            mir.SetTime(time);
            mir.SetTradeNo(tradeNo);
            mir.SetRows(rows);
            return mir.MsgToString();
        }

        /// <summary>
        /// The trading summary needs only a board, and its reference is dropped.
        /// </summary>
        public static string GetRequestMsgTradingSummary(string reqType, string board)
        {
            string lastMsgRef;
            MarketInfoRequest mir = NewRequest(false, MarketInfoRequest.RequestCommand.TRADING_SUMMARY, reqType, out lastMsgRef);
            mir.SetBoard(board);
            return mir.MsgToString();
        }

        /// <summary>
        /// Takes broker code and board and drops the reference, whereas the broker transaction
        /// analysis below also has a ref form.
        /// </summary>
        public static string GetRequestMsgBrokerSummary(string reqType, string brokerCode, string board)
        {
            string lastMsgRef;
            MarketInfoRequest mir = NewRequest(false, MarketInfoRequest.RequestCommand.BROKER_SUMMARY, reqType, out lastMsgRef);
            mir.SetBrokerCode(brokerCode);
            mir.SetBoard(board);
            return mir.MsgToString();
        }

        public static string GetRequestMsgBrokerTransAna(string reqType, string brokerCode, string board)
        {
            string lastMsgRef = null;
            return GetRequestMsgBrokerTransAna(reqType, brokerCode, board, ref lastMsgRef);
        }

        /// <summary>
        /// Same parameters as the broker summary, but the reference is handed back through
        /// lastMsgRef.
        /// </summary>
        public static string GetRequestMsgBrokerTransAna(string reqType, string brokerCode, string board, ref string lastMsgRef)
        {
            MarketInfoRequest mir = NewRequest(false, MarketInfoRequest.RequestCommand.BROKER_TRANSACTION_ANALYSIS, reqType, out lastMsgRef);
            mir.SetBrokerCode(brokerCode);
            mir.SetBoard(board);
            return mir.MsgToString();
        }

        public static string GetRequestMsgStockTransAna(string reqType, string stock, string board)
        {
            string lastMsgRef = null;
            return GetRequestMsgStockTransAna(reqType, stock, board, ref lastMsgRef);
        }

        /// <summary>
        /// The stock-side counterpart of the broker transaction analysis: stock replaces broker
        /// code, and the board is kept.
        /// </summary>
        public static string GetRequestMsgStockTransAna(string reqType, string stock, string board, ref string lastMsgRef)
        {
            MarketInfoRequest mir = NewRequest(false, MarketInfoRequest.RequestCommand.STOCK_TRANSACTION_ANALYSIS, reqType, out lastMsgRef);
            mir.SetStock(stock);
            mir.SetBoard(board);
            return mir.MsgToString();
        }

        #endregion

        #region Ranking

        public static string GetRequestMsgStockRank(string reqType, string stock, string board)
        {
            string lastMsgRef = null;
            return GetRequestMsgStockRank(reqType, stock, board, ref lastMsgRef);
        }

        public static string GetRequestMsgStockRank(string reqType, string stock, string board, ref string lastMsgRef)
        {
            MarketInfoRequest mir = NewRequest(false, MarketInfoRequest.RequestCommand.STOCK_RANK, reqType, out lastMsgRef);
            mir.SetStock(stock);
            mir.SetBoard(board);
            return mir.MsgToString();
        }

        /// <summary>
        /// Uses out instead of ref, so callers need not initialise lastMsgRef. The only other out
        /// form is GetRequestMsgHistStockRank.
        /// </summary>
        public static string GetRequestMsgBrokerRankAll(string reqType, string brokerCode, string board, out string lastMsgRef)
        {
            MarketInfoRequest mir = NewRequest(false, MarketInfoRequest.RequestCommand.BROKER_RANK_ALL, reqType, out lastMsgRef);
            mir.SetBrokerCode(brokerCode);
            mir.SetBoard(board);
            return mir.MsgToString();
        }

        #endregion

        #region News

        /// <summary>
        /// The news string goes to SetNews. Market news has no form that returns the reference,
        /// unlike broker news below.
        /// </summary>
        public static string GetRequestMsgMarketNews(string reqType, string news)
        {
            string lastMsgRef;
            MarketInfoRequest mir = NewRequest(false, MarketInfoRequest.RequestCommand.NEWS, reqType, out lastMsgRef);
            mir.SetNews(news);
            return mir.MsgToString();
        }

        public static string GetRequestMsgBrokerNews(string reqType, string news)
        {
            string lastMsgRef = null;
            return GetRequestMsgBrokerNews(reqType, news, ref lastMsgRef);
        }

        public static string GetRequestMsgBrokerNews(string reqType, string news, ref string lastMsgRef)
        {
            MarketInfoRequest mir = NewRequest(false, MarketInfoRequest.RequestCommand.BROKER_NEWS, reqType, out lastMsgRef);
            mir.SetNews(news);
            return mir.MsgToString();
        }

        /// <summary>
        /// Research is requested by stock, and only a ref form exists.
        /// </summary>
        public static string GetRequestMsgResearch(string reqType, string stock, ref string lastMsgRef)
        {
            MarketInfoRequest mir = NewRequest(false, MarketInfoRequest.RequestCommand.RESEARCH, reqType, out lastMsgRef);
            mir.SetStock(stock);
            return mir.MsgToString();
        }

        #endregion

        #region Historical (type "4", request type "l")

        /// <summary>
        /// fromDate and toDate are strings passed through unchanged. This method neither parses nor
        /// orders them, so a reversed range is sent as given.
        /// </summary>
        public static string GetRequestMsgHistStock(string stock, string board, string fromDate, string toDate, ref string lastMsgRef)
        {
            MarketInfoRequest mir = NewRequest(true, MarketInfoRequest.RequestCommand.HIST_STOCK_DAILY, MarketInfoRequest.RequestType.LIST, out lastMsgRef);
            mir.SetStock(stock);
            mir.SetBoard(board);
            mir.SetDate(fromDate);
            mir.SetToDate(toDate);
            return mir.MsgToString();
        }

        public static string GetRequestMsgHistStockTrans(string stock, string board, string fromDate, string toDate, ref string lastMsgRef)
        {
            MarketInfoRequest mir = NewRequest(true, MarketInfoRequest.RequestCommand.HIST_STOCK_TRANSACTION_ANALYSIS, MarketInfoRequest.RequestType.LIST, out lastMsgRef);
            mir.SetStock(stock);
            mir.SetBoard(board);
            mir.SetDate(fromDate);
            mir.SetToDate(toDate);
            return mir.MsgToString();
        }

        /// <summary>
        /// The broker counterpart of the historical stock transaction analysis: broker code
        /// replaces stock, with the same board and date range.
        /// </summary>
        public static string GetRequestMsgHistBrokerTrans(string brokerCode, string board, string fromDate, string toDate, ref string lastMsgRef)
        {
            MarketInfoRequest mir = NewRequest(true, MarketInfoRequest.RequestCommand.HIST_BROKER_TRANSACTION_ANALYSIS, MarketInfoRequest.RequestType.LIST, out lastMsgRef);
            mir.SetBrokerCode(brokerCode);
            mir.SetBoard(board);
            mir.SetDate(fromDate);
            mir.SetToDate(toDate);
            return mir.MsgToString();
        }

        /// <summary>
        /// Index history carries no board, only the index code and the date range.
        /// </summary>
        public static string GetRequestMsgHistIndex(string indexCode, string fromDate, string toDate, ref string lastMsgRef)
        {
            MarketInfoRequest mir = NewRequest(true, MarketInfoRequest.RequestCommand.HIST_INDEX, MarketInfoRequest.RequestType.LIST, out lastMsgRef);
            mir.SetIndexCode(indexCode);
            mir.SetDate(fromDate);
            mir.SetToDate(toDate);
            return mir.MsgToString();
        }

        /// <summary>
        /// A single-date request: only SetDate is called, and no SetToDate.
        /// </summary>
        public static string GetRequestMsgHistBrokerRank(string brokerCode, string board, string date, ref string lastMsgRef)
        {
            MarketInfoRequest mir = NewRequest(true, MarketInfoRequest.RequestCommand.HIST_BROKER_RANK, MarketInfoRequest.RequestType.LIST, out lastMsgRef);
            mir.SetBrokerCode(brokerCode);
            mir.SetBoard(board);
            mir.SetDate(date);
            return mir.MsgToString();
        }

        /// <summary>
        /// Same parameters as the historical broker rank, but the reference stays in the local and
        /// is dropped.
        /// </summary>
        public static string GetRequestMsgHistBrokerSum(string brokerCode, string board, string date)
        {
            string lastMsgRef;
            MarketInfoRequest mir = NewRequest(true, MarketInfoRequest.RequestCommand.HIST_BROKER_SUMMARY, MarketInfoRequest.RequestType.LIST, out lastMsgRef);
            mir.SetBrokerCode(brokerCode);
            mir.SetBoard(board);
            mir.SetDate(date);
            return mir.MsgToString();
        }

        public static string GetRequestMsgHistStockRank(string stock, string board, string date, out string lastMsgRef)
        {
            MarketInfoRequest mir = NewRequest(true, MarketInfoRequest.RequestCommand.HIST_STOCK_RANK, MarketInfoRequest.RequestType.LIST, out lastMsgRef);
            mir.SetStock(stock);
            mir.SetBoard(board);
            mir.SetDate(date);
            return mir.MsgToString();
        }

        /// <summary>
        /// Same parameters as GetRequestMsgHistStockRank, but the reference is not returned.
        /// </summary>
        public static string GetRequestMsgHistStockSum(string stock, string board, string date)
        {
            string lastMsgRef;
            MarketInfoRequest mir = NewRequest(true, MarketInfoRequest.RequestCommand.HIST_STOCK_SUMMARY, MarketInfoRequest.RequestType.LIST, out lastMsgRef);
            mir.SetStock(stock);
            mir.SetBoard(board);
            mir.SetDate(date);
            return mir.MsgToString();
        }

        /// <summary>
        /// Chart data takes one date rather than a from and to range.
        /// </summary>
        public static string GetRequestMsgHistStockForChart(string stock, string board, string date, ref string lastMsgRef)
        {
            MarketInfoRequest mir = NewRequest(true, MarketInfoRequest.RequestCommand.HIST_STOCK_FOR_CHART, MarketInfoRequest.RequestType.LIST, out lastMsgRef);
            mir.SetStock(stock);
            mir.SetBoard(board);
            mir.SetDate(date);
            return mir.MsgToString();
        }

        /// <summary>
        /// The index counterpart of the stock chart request: an index code and one date, with no
        /// board.
        /// </summary>
        public static string GetRequestMsgHistIndiceForChart(string indexCode, string date, ref string lastMsgRef)
        {
            MarketInfoRequest mir = NewRequest(true, MarketInfoRequest.RequestCommand.HIST_INDICE_FOR_CHART, MarketInfoRequest.RequestType.LIST, out lastMsgRef);
            mir.SetIndexCode(indexCode);
            mir.SetDate(date);
            return mir.MsgToString();
        }

        #endregion
    }
}
