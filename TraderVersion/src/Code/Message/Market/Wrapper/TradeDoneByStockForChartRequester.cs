/*
 * Sends trade-done-by-stock requests for one stock and board pair through the MarketInfoConnection
 * socket. Each message is built by MarketMessageWrapper with a one-letter action: "l" from
 * RequestTradeDoneByStockForChart, "s" from Subscribe, and "u" from Unsubscribe or from a request
 * that replaces a subscription. SetStock and SetBoard store the new value and trigger a request
 * themselves. Subscribe records the pair in prevStock and prevBoard and sets isSubscribe, and the
 * next Request sends "u" for that recorded pair before its own "l". Nothing is sent while stock or
 * board is empty.
 */
using System;
using TraderVersion.Code.Connectivity.MarketInfo;

namespace TraderVersion.Code.Message.Market.Wrapper
{
    public class TradeDoneByStockForChartRequester
    {
        private string msg = "";
        private bool isSubscribe = false;

        /// <summary>
        /// Passed unchanged to every message; nothing in this class assigns them.
        /// </summary>
        private string time = "";
        private string tradeNo = "";
        private string rows = "";

        private string stock;
        public string Stock
        {
            get { return stock; }
        }

        /// <summary>
        /// The pair the last Subscribe sent "s" for; Request uses it to send the matching "u".
        /// </summary>
        private string prevStock;

        /// <summary>
        /// Every branch assigns newStock and returns the result of RequestTradeDoneByStockForChart,
        /// so even the same stock is requested again. A null or empty newStock is stored as well,
        /// and the request then returns false without sending.
        /// </summary>
        public bool SetStock(string newStock)
        {
            if (string.IsNullOrEmpty(stock))
            {
                stock = newStock;
                return RequestTradeDoneByStockForChart();
            }
            else if (!stock.Equals(newStock))
            {
                stock = newStock;
                return RequestTradeDoneByStockForChart();
            }
            else if (stock.Equals(newStock))
            {
                stock = newStock;
                return RequestTradeDoneByStockForChart();
            }
            return false;
        }

        private string board;
        public string Board
        {
            get { return board; }
        }

        private string prevBoard;
        /// <summary>
        /// Compares without case: with board "RG", a call with "rg" returns false, sends nothing
        /// and keeps "RG". Only a different board is stored and requested.
        /// </summary>
        public bool SetBoard(string newBoard)
        {
            if (string.IsNullOrEmpty(board))
            {
                board = newBoard;
                return RequestTradeDoneByStockForChart();
            }
            else if (!board.Equals(newBoard, StringComparison.InvariantCultureIgnoreCase))
            {
                board = newBoard;
                return RequestTradeDoneByStockForChart();
            }
            return false;
        }

        private string lastMessageRef;
        public string LastMessageRef
        {
            get { return lastMessageRef; }
        }

        
        public bool RequestTradeDoneByStockForChart()
        {
            if (!string.IsNullOrEmpty(stock) && !string.IsNullOrEmpty(board))
            {

                // Sending "u" for the recorded pair and clearing isSubscribe keeps a replaced
                // subscription from being left open. prevStock and prevBoard are not updated here.
                if (isSubscribe && !string.IsNullOrEmpty(prevStock) && !string.IsNullOrEmpty(prevBoard))
                {
                    // lastMessageRef is passed by ref, so the builder can replace it;
                    // LastMessageRef exposes whatever the latest call left.
                    msg = MarketMessageWrapper.GetRequestMsgTradeDoneByStock("u", prevStock, prevBoard, time, tradeNo, rows, ref lastMessageRef);
                    MarketInfoConnection.Instance.WriteSocketData(msg);
                    isSubscribe = false;
                }

                msg = MarketMessageWrapper.GetRequestMsgTradeDoneByStock("l", stock, board, time, tradeNo, rows, ref lastMessageRef);
                MarketInfoConnection.Instance.WriteSocketData(msg);
                return true;
            }
            return false;
        }

        public bool SubscribeTradeDoneByStockForChart()
        {
            if (!string.IsNullOrEmpty(stock) && !string.IsNullOrEmpty(board))
            {

                msg = MarketMessageWrapper.GetRequestMsgTradeDoneByStock("s", stock, board, time, tradeNo, rows, ref lastMessageRef);
                MarketInfoConnection.Instance.WriteSocketData(msg);

                prevBoard = board;
                prevStock = stock;
                isSubscribe = true;

                return true;
            }
            return false;
        }

        /// <summary>
        /// Unsubscribes the current stock and board, not the pair recorded by Subscribe.
        /// </summary>
        public bool UnsubscribeTradeDoneByStockForChart()
        {
            if (!string.IsNullOrEmpty(stock) && !string.IsNullOrEmpty(board))
            {

                msg = MarketMessageWrapper.GetRequestMsgTradeDoneByStock("u", stock, board, time, tradeNo, rows, ref lastMessageRef);
                MarketInfoConnection.Instance.WriteSocketData(msg);
                isSubscribe = false;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Board starts as "RG". The request this triggers returns false because stock is still
        /// empty.
        /// </summary>
        public TradeDoneByStockForChartRequester()
        {
            SetBoard("RG");
        }
    }
}
