/*
 * Holds one order-clear message for a stock on a board. AssignValue first passes the split field
 * array to the MarketMessage base for the header. It then copies fields 3 to 6 as raw strings into
 * time, order book, stock and board, and the getters return them unchanged.
 */
using System;
using TraderVersion.Message.Market;

namespace TraderVersion.Code.Message.Market.Response.Object
{
    public class OrderClearRespond : MarketMessage
    {
        private String time;
        private String orderBook;
        private String stock;
        private String board;

        public string GetTime()
        {
            return time;
        }

        public void SetTime(string time)
        {
            this.time = time;
        }

        public string GetOrderBook()
        {
            return orderBook;
        }

        public void SetOrderBook(string orderBook)
        {
            this.orderBook = orderBook;
        }

        public string GetStock()
        {
            return stock;
        }

        public void SetStock(string stock)
        {
            this.stock = stock;
        }

        public string GetBoard()
        {
            return board;
        }

        public void SetBoard(string board)
        {
            this.board = board;
        }

        /// <summary>
        /// The array needs at least seven elements or indexing throws IndexOutOfRangeException; the
        /// method always returns true.
        /// </summary>
        public bool AssignValue(String[] arrData)
        {
            AssignHeaderValue(arrData);

            SetTime(arrData[3]);
            SetOrderBook(arrData[4]);
            SetStock(arrData[5]);
            SetBoard(arrData[6]);

            return true;
        }

    }
    
}
