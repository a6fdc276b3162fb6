/*
 * Sends a chart-history request for one stock and board to the market-info connection whenever the
 * stock, the board or the start date changes. Each setter stores the value and calls
 * RequestHistoricalStock. That method sends only when all three values are non-empty, builds the
 * body with MarketMessageWrapper and writes it to MarketInfoConnection.Instance. lastMessageRef is
 * passed by ref, so whatever the wrapper stores there is what LastMessageRef exposes.
 */
using System;
using TraderVersion.Code.Message.Market.Wrapper;
using TraderVersion.Code.Connectivity.MarketInfo;

namespace TraderVersion.Code.Message.History.Wrapper
{
    public class HistoricalStockRequester
    {
        private String stock;
        private String board;
        private String fromDate;
        private String lastMessageRef;

        public String Stock
        {
            get { return stock; }
        }

        public bool SetStock(String newStock)
        {
            if (String.IsNullOrEmpty(stock))
            {
                stock = newStock;
                return RequestHistoricalStock();
            }
            else
            {
                if (!stock.Equals(newStock))
                {
                    stock = newStock;
                    return RequestHistoricalStock();
                }
            }
            return false;
        }

        public String Board
        {
            get { return board; }
        }

        public bool SetBoard(String newBoard)
        {
            if (String.IsNullOrEmpty(board))
            {
                board = newBoard;
                return RequestHistoricalStock();
            }
            else
            {
                // The board is compared ignoring case, unlike the stock and the date. Changing
                // from "RG" to "rg" sends nothing and leaves the stored board as "RG".
                if (!board.Equals(newBoard, StringComparison.InvariantCultureIgnoreCase))
                {
                    board = newBoard;
                    return RequestHistoricalStock();

                }
            }
            return false;
        }

        public String FromDate
        {
            get { return fromDate; }
        }

        public bool SetFromDate(String newFromDate)
        {
            if (String.IsNullOrEmpty(fromDate))
            {
                fromDate = newFromDate;
                return RequestHistoricalStock();
            }
            else
            {
                if (!fromDate.Equals(newFromDate))
                {
                    fromDate = newFromDate;
                    return RequestHistoricalStock();
                }
            }
            return false;
        }

        public String LastMessageRef
        {
            get { return lastMessageRef; }
        }

        /// <summary>
        /// The start date defaults to two years back and the board to "RG", so a request is sent as
        /// soon as SetStock receives a non-empty code.
        /// </summary>
        public HistoricalStockRequester()
        {
            DateTime now = DateTime.Now.AddYears(-2);
            fromDate = now.ToString("yyyyMMdd");
            board = "RG";
        }

        /// <summary>
        /// Returns true once the body has been handed to the connection; the result says nothing
        /// about any server reply.
        /// </summary>
        public bool RequestHistoricalStock()
        {
            if (!String.IsNullOrEmpty(fromDate) && !String.IsNullOrEmpty(stock) && !String.IsNullOrEmpty(board))
            {
                String bodyRequestHistStock = MarketMessageWrapper.GetRequestMsgHistStockForChart(stock, board, fromDate, ref lastMessageRef);
                MarketInfoConnection.Instance.WriteSocketData(bodyRequestHistStock);
                return true;
            }
            return false;
        }
    }

}
