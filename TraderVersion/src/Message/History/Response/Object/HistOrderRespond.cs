using System;
using TraderVersion.Utililty;

namespace TraderVersion.Message.History.Response.Object
{
    public class HistOrderRespond : Market.MarketMessage
    {
        private String date;
        private String userID;
        private String stock;
        private String time;
        private String board;
        private String orderNo;
        /// <summary>
        /// Side is kept as the integer parsed from index 9. This class does not map it to any named
        /// value.
        /// </summary>
        private int side;
        private String investorType;
        private double price;
        private String symbol;
        /// <summary>
        /// Volume is a double here, unlike the long volumes in the broker records.
        /// </summary>
        private double volume;
        private String status;
        private String broker;

        public String GetStock()
        {
            return stock;
        }

        public void SetStock(String stock)
        {
            this.stock = stock;
        }

        public String GetDate()
        {
            return date;
        }

        public void SetDate(String date)
        {
            this.date = date;
        }

        public String GetUserID()
        {
            return userID;
        }

        public void SetUserID(String userID)
        {
            this.userID = userID;
        }

        public String GetTime()
        {
            return time;
        }

        public void SetTime(String time)
        {
            this.time = time;
        }

        public String GetBoard()
        {
            return board;
        }

        public void SetBoard(String board)
        {
            this.board = board;
        }

        public String GetOrderNo()
        {
            return orderNo;
        }

        public void SetOrderNo(String orderNo)
        {
            this.orderNo = orderNo;
        }

        public int GetSide()
        {
            return side;
        }

        public void SetSide(int side)
        {
            this.side = side;
        }

        public String GetInvestorType()
        {
            return investorType;
        }

        public void SetInvestorType(String investorType)
        {
            this.investorType = investorType;
        }

        public double GetPrice()
        {
            return price;
        }

        public void SetPrice(double price)
        {
            this.price = price;
        }

        public String GetSymbol()
        {
            return symbol;
        }

        public void SetSymbol(String symbol)
        {
            this.symbol = symbol;
        }

        public double GetVolume()
        {
            return volume;
        }

        public void SetVolume(double volume)
        {
            this.volume = volume;
        }

        public String GetStatus()
        {
            return status;
        }

        public void SetStatus(String status)
        {
            this.status = status;
        }

        public String GetBroker()
        {
            return broker;
        }

        public void SetBroker(String broker)
        {
            this.broker = broker;
        }

        /// <summary>
        /// The array needs at least 16 elements, as broker at index 15 is the last read. With
        /// fewer, an IndexOutOfRangeException is thrown after the earlier setters have run. The
        /// method returns true whenever it completes.
        /// </summary>
        public bool AssignValue(String[] arrData)
        {
            AssignHeaderValue(arrData);
            SetDate(arrData[3]);
            SetUserID(arrData[4]);
            SetStock(arrData[5]);
            SetTime(arrData[6]);
            SetBoard(arrData[7]);
            SetOrderNo(arrData[8]);
            // Only three of the thirteen positions are converted: side at 9 to int, and price at
            // 11 and volume at 13 to double. The rest, including order number and time, stay
            // strings.
            SetSide(StringUtil.ToInt(arrData[9]));
            SetInvestorType(arrData[10]);
            SetPrice(StringUtil.ToDouble(arrData[11]));
            // Symbol at index 12 is a separate text field from the stock at index 5. Both are
            // stored as given.
            SetSymbol(arrData[12]);
            SetVolume(StringUtil.ToDouble(arrData[13]));
            SetStatus(arrData[14]);
            SetBroker(arrData[15]);

            return true;
        }
    }
}
