/*
 * Holds the parameters of one market-data request and turns them into a single delimited string
 * for the feed server. A caller creates the object, choosing live or historical through the
 * constructor, then sets a command from RequestCommand, a type from RequestType and whichever
 * parameters that command uses, and finally calls MsgToString. MsgToString always writes the same
 * five header fields. It then picks the parameter fields by comparing the stored command with the
 * constants, so a parameter the chosen command does not use is left out of the message. The object
 * keeps no state between serializations, so a caller can change setters and call MsgToString
 * again.
 */
using System;
using System.Globalization;
using TraderVersion.Message.Util;

namespace TraderVersion.Message.Market.Request.Object
{
    public class MarketInfoRequest
    {


        #region Request command

        /// <summary>
        /// Four-letter codes written as the third header field; MsgToString compares the stored
        /// command with these values to decide which parameter fields follow the header.
        /// LIST_IDENTITY, MIS_STATUS, MHS_STATUS, TRADING_STATUS, LAST_IDENTITY_COMMAND,
        /// HIST_LIST_IDENTITY, FORCE_CLOSE_CONNECTION, MIG_SIGNAL and ORDER_CLEAR have no branch
        /// there, so requests using them end after the request type. The comparison is by string
        /// value, so an equal literal works as well as the constant, but a code that differs only
        /// in case matches nothing and is sent header-only.
        /// </summary>
        public static class RequestCommand
        {
            public const string RUNNING_TRADE = "rntd";
            public const string BID_OFFER = "bdof";
            public const string TRADE_DONE = "trdn";
            public const string STOCK_SUMMARY = "stsm";
            public const string BROKER_SUMMARY = "brsm";
            public const string TRADE_DONE_BY_STOCK = "tdbs";
            public const string BROKER_NAME = "brnm";
            public const string STOCK_NAME = "stnm";
            public const string NEWS = "news";
            public const string BROKER_NEWS = "brnw";
            public const string STOCK_TRANSACTION_ANALYSIS = "stta";
            public const string BROKER_TRANSACTION_ANALYSIS = "brta";
            public const string STOCK_RANK = "strk";
            public const string BROKER_RANK_REGULAR = "brrk";
            public const string BROKER_RANK_ALL = "brra";
            public const string TIME_AND_ORDER_BY_STOCK = "tobs";
            public const string TIME_AND_ORDER_BY_BID_PRICE = "tobp";
            public const string TIME_AND_ORDER_BY_OFFER_PRICE = "toop";
            /// <summary>
            /// MsgToString matches this code but adds no parameter fields for it, so the request
            /// carries only the header.
            /// </summary>
            public const string INDEX_TRICKER = "idxt";
            public const string ORDER_TRACKING = "orth";
            public const string TRADING_SUMMARY = "trsm";
            public const string INDEX_UPDATE = "idxu";
            public const string HIST_STOCK_TRANSACTION_ANALYSIS = "hsta";
            public const string HIST_BROKER_TRANSACTION_ANALYSIS = "hbta";

            public const string LIST_IDENTITY = "list";
            public const string FIXED_LIST = "idxl";
            public const string MIS_STATUS = "msst";
            public const string MHS_STATUS = "mhst";
            public const string TRADING_STATUS = "post";
            public const string REMARK_INFO_MARGINABLE = "rims";
            public const string REMARK_INFO_UNMARGINABLE = "rius";
            public const string REMARK_INFO_FIRST_BOARD = "rifb";
            public const string REMARK_INFO_SECONDARY_BOARD = "risb";
            public const string BID_ORDER = "bdor";
            public const string OFFER_ORDER = "ofor";
            public const string NON_REGULAR_ORDER_LIST = "nrol";
            public const string CORPORATE_ACTION = "cpat";
            public const string COMPANY_PROFILE = "cppf";
            public const string RESEARCH = "rsac";
            public const string LAST_IDENTITY_COMMAND = "lidy";
            public const string HIST_STOCK_SUMMARY = "hsts";
            public const string HIST_BROKER_SUMMARY = "hbrs";
            public const string HIST_BROKER_RANK = "hbrk";
            public const string HIST_STOCK_RANK = "hsrk";
            public const string HIST_INDEX = "hidx";
            public const string HIST_STOCK_DAILY = "hstd";
            public const string HIST_TRADE = "htrd";
            public const string HIST_ORDER = "hord";
            public const string HIST_LIST_IDENTITY = "hlst";
            public const string HIST_STOCK_FOR_CHART = "hsfc";
            public const string HIST_INDICE_FOR_CHART = "hifc";
            public const string FORCE_CLOSE_CONNECTION = "fccn";
            public const string MIG_SIGNAL = "misr";
            public const string ORDER_CLEAR = "orcl";

        }

        #endregion

        #region Request type

        /// <summary>
        /// Values for the fifth header field, written straight after the user request field;
        /// MsgToString does not check that the stored type is one of these, so any string,
        /// including null, goes to the builder unchanged.
        /// </summary>
        public static class RequestType
        {
            public const string SUBSCRIBE = "s";
            public const string UNSUBSCRIBE = "u";
            public const string LIST = "l";
        }

        #endregion

        #region Attribute

        /// <summary>
        /// Every parameter except price is kept as a string and copied verbatim into the message,
        /// so no value is range-checked or reformatted here. No field is initialised, so a string
        /// that was never set stays null when it reaches the builder, and price starts at 0.
        /// </summary>
        private string messageRef;
        private string messageType;
        private string userReq;
        private string stock;
        /// <summary>
        /// The same board value is used by the live commands and, under the historical commands, in
        /// the position the code labels trade session code.
        /// </summary>
        private string board;
        private string brokerCode;
        private string news;
        private string orderNumber;
        private string indexCode;
        private string reqCommand;
        private string reqType;
        private string userID;
        /// <summary>
        /// Serves as the only date for HIST_BROKER_RANK, HIST_BROKER_SUMMARY, HIST_ORDER,
        /// HIST_STOCK_RANK, HIST_STOCK_SUMMARY, HIST_TRADE and both chart commands, and as the
        /// start of a range for the commands that also send toDate.
        /// </summary>
        private string date;
        private string time;
        private string tradeNo;
        /// <summary>
        /// Sent only by TRADE_DONE_BY_STOCK and TIME_AND_ORDER_BY_STOCK, always as their last
        /// field.
        /// </summary>
        private string rows;
        private string toDate;
        private double price;

        #endregion

        #region MarketInfoRequest Constructor

        /// <summary>
        /// A request built this way gets message type "1", the same as MarketInfoRequest(false).
        /// </summary>
        public MarketInfoRequest()
        {
            this.SetMessageType("1");
        }


        /// <summary>
        /// Chooses the message type written as the second header field: "4" when isHist is true,
        /// otherwise "1". The type is not tied to the command, so a historical command such as
        /// HIST_INDEX on an object built with isHist false still goes out with type "1" unless
        /// SetMessageType is called afterwards.
        /// </summary>
        public MarketInfoRequest(bool isHist)
        {

            if (isHist)
            {
                this.SetMessageType("4");
            }
            else
            {
                this.SetMessageType("1");
            }
            
        }

        #endregion

        #region Accessor methods

        public string GetMessageRef()
        {
            return messageRef;
        }


        /// <summary>
        /// The reference becomes the first field of every serialized request and is written exactly
        /// as given.
        /// </summary>
        public void SetMessageRef(string messageRef)
        {
            this.messageRef = messageRef;
        }


        public string GetMessageType()
        {
            return messageType;
        }


        public void SetMessageType(string messageType)
        {
            this.messageType = messageType;
        }


        public string GetUserReq()
        {
            return userReq;
        }


        /// <summary>
        /// Written as the fourth header field for every command, between the command and the
        /// request type.
        /// </summary>
        public void SetUserReq(string userReq)
        {
            this.userReq = userReq;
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


        public string GetBrokerCode()
        {
            return brokerCode;
        }


        public void SetBrokerCode(string brokerCode)
        {
            this.brokerCode = brokerCode;
        }

        public string GetReqCommand()
        {
            return reqCommand;
        }


        /// <summary>
        /// Must be set before MsgToString, because this value alone decides which parameter fields
        /// follow the header; if it is null or matches no constant, only the five header fields are
        /// produced.
        /// </summary>
        public void SetReqCommand(string reqCommand)
        {
            this.reqCommand = reqCommand;
        }


        public string GetReqType()
        {
            return reqType;
        }


        public void SetReqType(string reqType)
        {
            this.reqType = reqType;
        }


        public string GetNews()
        {
            return news;
        }


        /// <summary>
        /// Read by both NEWS and BROKER_NEWS, each of which sends it as its only parameter field.
        /// </summary>
        public void SetNews(string news)
        {
            this.news = news;
        }


        public string GetOrderNumber()
        {
            return orderNumber;
        }


        /// <summary>
        /// TIME_AND_ORDER_BY_STOCK sends this between time and rows, and ORDER_TRACKING sends it as
        /// its only parameter.
        /// </summary>
        public void SetOrderNumber(string orderNumber)
        {
            this.orderNumber = orderNumber;
        }


        public string GetIndexCode()
        {
            return indexCode;
        }


        /// <summary>
        /// Used by INDEX_UPDATE, FIXED_LIST, HIST_INDEX and HIST_INDICE_FOR_CHART; no stock or
        /// board is sent alongside it.
        /// </summary>
        public void SetIndexCode(string indexCode)
        {
            this.indexCode = indexCode;
        }


        public string GetUserID()
        {
            return userID;
        }


        public void SetUserID(string userID)
        {
            this.userID = userID;
        }


        public string GetDate()
        {
            return date;
        }


        public void SetDate(string date)
        {
            this.date = date;
        }


        public string GetTime()
        {
            return time;
        }


        /// <summary>
        /// Sent by TRADE_DONE_BY_STOCK and TIME_AND_ORDER_BY_STOCK, directly after the board.
        /// </summary>
        public void SetTime(string time)
        {
            this.time = time;
        }


        public string GetTradeNo()
        {
            return tradeNo;
        }


        /// <summary>
        /// Only TRADE_DONE_BY_STOCK sends this value, between the time and the row count.
        /// </summary>
        public void SetTradeNo(string trno)
        {
            this.tradeNo = trno;
        }


        public string GetRows()
        {
            return rows;
        }


        public void SetRows(string rows)
        {
            this.rows = rows;
        }


        public string GetToDate()
        {
            return toDate;
        }


        /// <summary>
        /// Sent only as the end of a date range, always right after date, by
        /// HIST_STOCK_TRANSACTION_ANALYSIS, HIST_BROKER_TRANSACTION_ANALYSIS, HIST_INDEX and
        /// HIST_STOCK_DAILY.
        /// </summary>
        public void SetToDate(string toDate)
        {
            this.toDate = toDate;
        }

        /// <summary>
        /// Formats with the invariant culture, so the decimal separator is always a dot whatever
        /// the machine's regional settings. For example, 1250.5 becomes "1250.5", never "1250,5",
        /// and a price that was never set gives "0". Only the two time-and-order-by-price commands
        /// call this during serialization.
        /// </summary>
        public string GetPrice()
        {
            return price.ToString( CultureInfo.InvariantCulture);
        }


        /// <summary>
        /// Stores the raw double and leaves formatting to GetPrice, so the text sent is based on
        /// whatever value is held when MsgToString runs.
        /// </summary>
        public void SetPrice(double price)
        {
            this.price = price;
        }

        #endregion

        #region Message building

        /// <summary>
        /// Builds the request in a fixed order: message reference, message type, request command,
        /// user request and request type, then the parameter fields for the command. The command is
        /// tested with an if/else chain of string equality checks, so at most one branch runs, and
        /// the order of its AddData calls is the order the fields are written. For example, a
        /// STOCK_SUMMARY request with stock "ABC" and board "RG" gives the five header fields, then
        /// "ABC", then "RG". A command added to RequestCommand without a branch here is sent
        /// header-only.
        /// </summary>
        public string MsgToString()
        {
            // The builder is created with a pipe as its separator, and each AddData call adds the
            // next field. Moving or removing a call therefore shifts the position of every later
            // field.
            MsgBuilder msgBuilder = new MsgBuilder("|");

            //MESSAGE REFERENCE
            msgBuilder.AddData(this.GetMessageRef());

            //MESSAGE TYPE
            msgBuilder.AddData(this.GetMessageType());

            //REQUEST COMMAND
            msgBuilder.AddData(this.GetReqCommand());

            //USER REQ
            msgBuilder.AddData(this.GetUserReq());

            //REQUEST TYPE
            msgBuilder.AddData(this.GetReqType());

            // Commands that share a layout are still listed in separate branches. BID_OFFER,
            // TRADE_DONE, STOCK_SUMMARY, STOCK_TRANSACTION_ANALYSIS and STOCK_RANK send stock then
            // board, while BROKER_SUMMARY, BROKER_TRANSACTION_ANALYSIS and both broker rank
            // commands send broker code then board. RUNNING_TRADE sends the stock alone, with no
            // board.
            if (this.GetReqCommand() == TraderVersion.Message.Market.Request.Object.MarketInfoRequest.RequestCommand.BID_OFFER)
            {
                //STOCK
                msgBuilder.AddData(this.GetStock());

                //BOARD
                msgBuilder.AddData(this.GetBoard());
            }
            else if (this.GetReqCommand() == TraderVersion.Message.Market.Request.Object.MarketInfoRequest.RequestCommand.RUNNING_TRADE)
            {
                //STOCK
                msgBuilder.AddData(this.GetStock());
            }
            else if (this.GetReqCommand() == TraderVersion.Message.Market.Request.Object.MarketInfoRequest.RequestCommand.TRADE_DONE)
            {
                //STOCK
                msgBuilder.AddData(this.GetStock());

                //BOARD
                msgBuilder.AddData(this.GetBoard());
            }
            else if (this.GetReqCommand() == TraderVersion.Message.Market.Request.Object.MarketInfoRequest.RequestCommand.STOCK_SUMMARY)
            {
                //STOCK
                msgBuilder.AddData(this.GetStock());

                //BOARD
                msgBuilder.AddData(this.GetBoard());
            }
            else if (this.GetReqCommand() == TraderVersion.Message.Market.Request.Object.MarketInfoRequest.RequestCommand.BROKER_SUMMARY)
            {
                //BROKER CODE
                msgBuilder.AddData(this.GetBrokerCode());

                //BOARD
                msgBuilder.AddData(this.GetBoard());
            }
            else if (this.GetReqCommand() == TraderVersion.Message.Market.Request.Object.MarketInfoRequest.RequestCommand.TRADE_DONE_BY_STOCK)
            {
                //STOCK
                msgBuilder.AddData(this.GetStock());

                //BOARD
                msgBuilder.AddData(this.GetBoard());

                //TIME
                msgBuilder.AddData(this.GetTime());

                //TRADENO
                msgBuilder.AddData(this.GetTradeNo());

                //ROWS
                msgBuilder.AddData(this.GetRows());
            }
            else if (this.GetReqCommand() == TraderVersion.Message.Market.Request.Object.MarketInfoRequest.RequestCommand.BROKER_NAME)
            {
                //BROKER CODE
                msgBuilder.AddData(this.GetBrokerCode());
            }
            else if (this.GetReqCommand() == TraderVersion.Message.Market.Request.Object.MarketInfoRequest.RequestCommand.STOCK_NAME)
            {
                //STOCK
                msgBuilder.AddData(this.GetStock());
            }
            else if (this.GetReqCommand() == TraderVersion.Message.Market.Request.Object.MarketInfoRequest.RequestCommand.NEWS)
            {
                //NEWS
                msgBuilder.AddData(this.GetNews());
            }
            else if (this.GetReqCommand() == TraderVersion.Message.Market.Request.Object.MarketInfoRequest.RequestCommand.STOCK_TRANSACTION_ANALYSIS)
            {
                //STOCK
                msgBuilder.AddData(this.GetStock());

                //BOARD
                msgBuilder.AddData(this.GetBoard());
            }
            else if (this.GetReqCommand() == TraderVersion.Message.Market.Request.Object.MarketInfoRequest.RequestCommand.BROKER_TRANSACTION_ANALYSIS)
            {
                //BROKER
                msgBuilder.AddData(this.GetBrokerCode());

                //BOARD
                msgBuilder.AddData(this.GetBoard());
            }
            else if (this.GetReqCommand() == TraderVersion.Message.Market.Request.Object.MarketInfoRequest.RequestCommand.STOCK_RANK)
            {
                //STOCK
                msgBuilder.AddData(this.GetStock());

                //BOARD
                msgBuilder.AddData(this.GetBoard());
            }
            else if (this.GetReqCommand() == TraderVersion.Message.Market.Request.Object.MarketInfoRequest.RequestCommand.BROKER_RANK_REGULAR)
            {
                //BROKER CODE
                msgBuilder.AddData(this.GetBrokerCode());

                //BOARD
                msgBuilder.AddData(this.GetBoard());
            }
            else if (this.GetReqCommand() == TraderVersion.Message.Market.Request.Object.MarketInfoRequest.RequestCommand.BROKER_RANK_ALL)
            {
                //BROKER CODE
                msgBuilder.AddData(this.GetBrokerCode());

                //BOARD
                msgBuilder.AddData(this.GetBoard());
            }
            else if (this.GetReqCommand() == TraderVersion.Message.Market.Request.Object.MarketInfoRequest.RequestCommand.TIME_AND_ORDER_BY_STOCK)
            {
                //STOCK
                msgBuilder.AddData(this.GetStock());

                //BOARD
                msgBuilder.AddData(this.GetBoard());

                //TIME
                msgBuilder.AddData(this.GetTime());

                //ORDERNUMBER
                msgBuilder.AddData(this.GetOrderNumber());

                //ROWS
                msgBuilder.AddData(this.GetRows());
            }
            else if (this.GetReqCommand() == TraderVersion.Message.Market.Request.Object.MarketInfoRequest.RequestCommand.TIME_AND_ORDER_BY_BID_PRICE)
            {
                //STOCK
                msgBuilder.AddData(this.GetStock());

                //BOARD
                msgBuilder.AddData(this.GetBoard());

                //PRICE
                msgBuilder.AddData(this.GetPrice());
            }
            else if (this.GetReqCommand() == TraderVersion.Message.Market.Request.Object.MarketInfoRequest.RequestCommand.TIME_AND_ORDER_BY_OFFER_PRICE)
            {
                //STOCK
                msgBuilder.AddData(this.GetStock());

                //BOARD
                msgBuilder.AddData(this.GetBoard());

                //PRICE
                msgBuilder.AddData(this.GetPrice());
            }
            else if (this.GetReqCommand() == TraderVersion.Message.Market.Request.Object.MarketInfoRequest.RequestCommand.INDEX_TRICKER)
            {
                //This request command is denpreciated.
            }
            else if (this.GetReqCommand() == TraderVersion.Message.Market.Request.Object.MarketInfoRequest.RequestCommand.ORDER_TRACKING)
            {
                //ORDERNUMBER
                msgBuilder.AddData(this.GetOrderNumber());
            }
            else if (this.GetReqCommand() == TraderVersion.Message.Market.Request.Object.MarketInfoRequest.RequestCommand.TRADING_SUMMARY)
            {
                //BOARD
                msgBuilder.AddData(this.GetBoard());
            }
            else if (this.GetReqCommand() == TraderVersion.Message.Market.Request.Object.MarketInfoRequest.RequestCommand.INDEX_UPDATE)
            {
                //INDEXCODE
                msgBuilder.AddData(this.GetIndexCode());
                // The index code is added a second time, so an INDEX_UPDATE request carries it in
                // two consecutive fields after the header.
                msgBuilder.AddData(this.GetIndexCode());
            }
            else if (this.GetReqCommand() == TraderVersion.Message.Market.Request.Object.MarketInfoRequest.RequestCommand.HIST_STOCK_TRANSACTION_ANALYSIS)
            {
                //STOCK
                msgBuilder.AddData(this.GetStock());

                //BOARD
                msgBuilder.AddData(this.GetBoard());

                //FROM DATE
                msgBuilder.AddData(this.GetDate());

                //TO DATE
                msgBuilder.AddData(this.GetToDate());
            }
            else if (this.GetReqCommand() == TraderVersion.Message.Market.Request.Object.MarketInfoRequest.RequestCommand.HIST_BROKER_TRANSACTION_ANALYSIS)
            {
                //BROKER CODE
                msgBuilder.AddData(this.GetBrokerCode());

                //BOARD
                msgBuilder.AddData(this.GetBoard());

                //FROM DATE
                msgBuilder.AddData(this.GetDate());

                //TO DATE
                msgBuilder.AddData(this.GetToDate());
            }
            else if (this.GetReqCommand() == TraderVersion.Message.Market.Request.Object.MarketInfoRequest.RequestCommand.FIXED_LIST)
            {
                //INDEXCODE
                msgBuilder.AddData(this.GetIndexCode());

            }
            else if (this.GetReqCommand() == TraderVersion.Message.Market.Request.Object.MarketInfoRequest.RequestCommand.REMARK_INFO_FIRST_BOARD)
            {
                //STOCK
                msgBuilder.AddData(this.GetStock());
            }
            else if (this.GetReqCommand() == TraderVersion.Message.Market.Request.Object.MarketInfoRequest.RequestCommand.REMARK_INFO_SECONDARY_BOARD)
            {
                //STOCK
                msgBuilder.AddData(this.GetStock());
            }
            else if (this.GetReqCommand() == TraderVersion.Message.Market.Request.Object.MarketInfoRequest.RequestCommand.REMARK_INFO_MARGINABLE)
            {
                //STOCK
                msgBuilder.AddData(this.GetStock());
            }
            else if (this.GetReqCommand() == TraderVersion.Message.Market.Request.Object.MarketInfoRequest.RequestCommand.REMARK_INFO_UNMARGINABLE)
            {
                //STOCK
                msgBuilder.AddData(this.GetStock());
            }
            else if (this.GetReqCommand() == TraderVersion.Message.Market.Request.Object.MarketInfoRequest.RequestCommand.HIST_BROKER_RANK)
            {

                //BROKER
                msgBuilder.AddData(this.GetBrokerCode());

                //TRADESESSION CODE
                msgBuilder.AddData(this.GetBoard());

                //DATE
                msgBuilder.AddData(this.GetDate());

            }
            else if (this.GetReqCommand() == TraderVersion.Message.Market.Request.Object.MarketInfoRequest.RequestCommand.HIST_BROKER_SUMMARY)
            {

                //BROKER
                msgBuilder.AddData(this.GetBrokerCode());

                //TRADE SESSION
                msgBuilder.AddData(this.GetBoard());

                //DATE
                msgBuilder.AddData(this.GetDate());

            }
            else if (this.GetReqCommand() == TraderVersion.Message.Market.Request.Object.MarketInfoRequest.RequestCommand.HIST_INDEX)
            {

                //INDEX
                msgBuilder.AddData(this.GetIndexCode());

                //FROM DATE
                msgBuilder.AddData(this.GetDate());

                //TO DATE
                msgBuilder.AddData(this.GetToDate());

            }
            else if (this.GetReqCommand() == TraderVersion.Message.Market.Request.Object.MarketInfoRequest.RequestCommand.HIST_ORDER)
            {

                //STOCK
                msgBuilder.AddData(this.GetStock());

                //TRADESESSION CODE
                msgBuilder.AddData(this.GetBoard());

                //DATE
                msgBuilder.AddData(this.GetDate());

            }
            else if (this.GetReqCommand() == TraderVersion.Message.Market.Request.Object.MarketInfoRequest.RequestCommand.HIST_STOCK_DAILY)
            {

                //STOCK
                msgBuilder.AddData(this.GetStock());

                //TRADESESSION CODE
                msgBuilder.AddData(this.GetBoard());

                //FROM DATE
                msgBuilder.AddData(this.GetDate());

                //TO DATE
                msgBuilder.AddData(this.GetToDate());

            }
            else if (this.GetReqCommand() == TraderVersion.Message.Market.Request.Object.MarketInfoRequest.RequestCommand.HIST_STOCK_RANK)
            {

                //STOCK
                msgBuilder.AddData(this.GetStock());

                //TRADESESSION CODE
                msgBuilder.AddData(this.GetBoard());

                //DATE
                msgBuilder.AddData(this.GetDate());

            }
            else if (this.GetReqCommand() == TraderVersion.Message.Market.Request.Object.MarketInfoRequest.RequestCommand.HIST_STOCK_SUMMARY)
            {

                //STOCK
                msgBuilder.AddData(this.GetStock());

                //TRADESESSION CODE
                msgBuilder.AddData(this.GetBoard());

                //DATE
                msgBuilder.AddData(this.GetDate());

            }
            else if (this.GetReqCommand() == TraderVersion.Message.Market.Request.Object.MarketInfoRequest.RequestCommand.HIST_TRADE)
            {

                //STOCK
                msgBuilder.AddData(this.GetStock());

                //TRADESESSION CODE
                msgBuilder.AddData(this.GetBoard());

                //DATE
                msgBuilder.AddData(this.GetDate());

            }
            else if (this.GetReqCommand() == TraderVersion.Message.Market.Request.Object.MarketInfoRequest.RequestCommand.BID_ORDER)
            {

                // Unlike the other commands that send both a stock and a board, BID_ORDER writes
                // the board first and the stock second; swapping these two calls would exchange
                // their positions in the message.
                msgBuilder.AddData(this.GetBoard());

                msgBuilder.AddData(this.GetStock());

            }
            else if (this.GetReqCommand() == TraderVersion.Message.Market.Request.Object.MarketInfoRequest.RequestCommand.OFFER_ORDER)
            {

                // OFFER_ORDER uses the same board-then-stock order as BID_ORDER.
                msgBuilder.AddData(this.GetBoard());

                msgBuilder.AddData(this.GetStock());

            }
            else if (this.GetReqCommand() == TraderVersion.Message.Market.Request.Object.MarketInfoRequest.RequestCommand.NON_REGULAR_ORDER_LIST)
            {

                // NON_REGULAR_ORDER_LIST sends only the stock, with no board, like the four
                // remark-info commands above.
                msgBuilder.AddData(this.GetStock());

            }
            else if (this.GetReqCommand() == TraderVersion.Message.Market.Request.Object.MarketInfoRequest.RequestCommand.BROKER_NEWS)
            {

                // BROKER_NEWS reads the news field, not the broker code, so SetNews supplies its
                // parameter.
                msgBuilder.AddData(this.GetNews());

            }
            else if (this.GetReqCommand() == TraderVersion.Message.Market.Request.Object.MarketInfoRequest.RequestCommand.CORPORATE_ACTION)
            {

                // CORPORATE_ACTION, COMPANY_PROFILE and RESEARCH each send only the stock code.
                msgBuilder.AddData(this.GetStock());
            }
            else if (this.GetReqCommand() == TraderVersion.Message.Market.Request.Object.MarketInfoRequest.RequestCommand.COMPANY_PROFILE)
            {

                msgBuilder.AddData(this.GetStock());
            }
            else if (this.GetReqCommand() == TraderVersion.Message.Market.Request.Object.MarketInfoRequest.RequestCommand.RESEARCH)
            {

                msgBuilder.AddData(this.GetStock());

            }
            else if (this.GetReqCommand() == TraderVersion.Message.Market.Request.Object.MarketInfoRequest.RequestCommand.HIST_STOCK_FOR_CHART)
            {

                //STOCK
                msgBuilder.AddData(this.GetStock());

                //TRADESESSION CODE
                msgBuilder.AddData(this.GetBoard());

                //DATE
                msgBuilder.AddData(this.GetDate());

            }
            else if (this.GetReqCommand() == TraderVersion.Message.Market.Request.Object.MarketInfoRequest.RequestCommand.HIST_INDICE_FOR_CHART)
            {

                //INDEX
                msgBuilder.AddData(this.GetIndexCode());


                //DATE
                msgBuilder.AddData(this.GetDate());

            }

            // For a null or unmatched command, this returns only the five header fields. The chart
            // commands send a single date: HIST_STOCK_FOR_CHART after stock and board, and
            // HIST_INDICE_FOR_CHART directly after the index code with no board.
            return msgBuilder.ToString();

        }

        #endregion
    }
}
