/*
 * Feeds raw lines to MsgProcessor and checks which reply object comes back and what it reads out.
 * DefineMessageMarket takes pipe-separated market lines. DefineMessageTrans takes transaction
 * lines whose last field is a body of key/value pairs, split by Inner within a pair and by Inter
 * between pairs.
 */
using TraderVersion.Code.Message.Market.Response.Object;
using TraderVersion.Code.Message.Trans;
using TraderVersion.Code.Message.Trans.Response.Object;
using TraderVersion.Message.Market;
using TraderVersion.Message.Market.Response.Object;
using TraderVersion.Message.Trans.Response.Object;
using TraderVersion.Message.Util;
using Xunit;

namespace Tests.Protocol
{
    public class MsgProcessorTests
    {
        /// <summary>
        /// Separates a key from its value in a transaction body.
        /// </summary>
        private const char Inner = (char)3;
        /// <summary>
        /// Separates one key/value pair from the next.
        /// </summary>
        private const char Inter = (char)4;

        [Fact]
        public void MarketLineBecomesItsReplyWithHeaderAndFields()
        {
            // After reference, type, command, stock and board come two single-letter fields, then
            // price 1250, volume 300 and frequency 2.
            MarketMessage msg = new MsgProcessor().DefineMessageMarket("17|1|BDOF|BBCA|RG|B|I|1250|300|2");

            BidOfferRespond bdof = Assert.IsType<BidOfferRespond>(msg);
            Assert.Equal("17", bdof.GetMsgRef());
            Assert.Equal("BDOF", bdof.GetMsgCommand());
            Assert.Equal("BBCA", bdof.GetStock());
            Assert.Equal("RG", bdof.GetBoard());
            Assert.Equal(1250, bdof.GetPrice());
            Assert.Equal(300, bdof.GetVol());
            Assert.Equal(2, bdof.GetFreq());
        }

        [Fact]
        public void ListEndMarkerCarriesTheRequestReference()
        {
            // A "list" line names the command it closes (bdof), its stock and board, and a status
            // of "1".
            ListIdentityRespond end = Assert.IsType<ListIdentityRespond>(
                new MsgProcessor().DefineMessageMarket("17|1|list|bdof|BBCA.RG|1"));

            Assert.Equal("17", end.GetMsgRef());
            Assert.Equal("bdof", end.GetMsg_command_request());
            Assert.Equal("1", end.GetStatus_list());
        }

        [Fact]
        public void UnknownOrShortLinesGiveNull()
        {
            MsgProcessor mp = new MsgProcessor();

            // An unknown command and a one-field line give null, and so does a transaction line
            // with only two fields. "ping_gw" is still recognised with no reference or type in
            // front.
            Assert.Null(mp.DefineMessageMarket("1|1|zzzz|x"));
            Assert.Null(mp.DefineMessageMarket("ping"));
            Assert.Null(mp.DefineMessageTrans("1|2"));
            Assert.IsType<PingMarketGetawayRespond>(mp.DefineMessageMarket("ping_gw|1000"));
        }

        [Fact]
        public void TransactionLineBecomesItsReplyWithBodyKeys()
        {
            // Body keys 0, 2 and 14 map to order ID 123, security code BBCA and a share quantity
            // of 500.
            string line = "9|2|odlr|U001|i|0" + Inner + "123" + Inter + "2" + Inner + "BBCA" + Inter + "14" + Inner + "500";

            OrderListRespond order = Assert.IsType<OrderListRespond>(new MsgProcessor().DefineMessageTrans(line));

            Assert.Equal("9", order.GetMsgRef());
            Assert.Equal("U001", order.GetUserRequest());
            Assert.Equal(TransactionMessage.ResponseFlagType.INSERT, order.GetResponseType());
            Assert.Equal("123", order.GetFieldData().GetOrderID());
            Assert.Equal("BBCA", order.GetFieldData().GetSecurityCode());
            Assert.Equal(500, order.GetFieldData().GetQtyShares());
        }

        [Fact]
        public void ClientNoticeKeepsAFractionalMarketValue()
        {
            ClientNotificationRespond notice = Assert.IsType<ClientNotificationRespond>(
                new MsgProcessor().DefineMessageTrans("0|2|clnf|U001|i|2" + Inner + "A01" + Inter + "9" + Inner + "1500.5"));

            Assert.Equal(1500.5, notice.GetFieldData().MarketValue);
        }

        /// <summary>
        /// The "x" case shows that an unknown flag falls back to INSERT.
        /// </summary>
        [Theory]
        [InlineData("i", TransactionMessage.ResponseFlagType.INSERT)]
        [InlineData("u", TransactionMessage.ResponseFlagType.UPDATE)]
        [InlineData("d", TransactionMessage.ResponseFlagType.DELETE)]
        [InlineData("x", TransactionMessage.ResponseFlagType.INSERT)]
        public void ResponseFlagIsReadFromField4(string flag, TransactionMessage.ResponseFlagType expected)
        {
            OrderListRespond order = (OrderListRespond)new MsgProcessor().DefineMessageTrans("9|2|odlr|U001|" + flag + "|0" + Inner + "1");

            Assert.Equal(expected, order.GetResponseType());
        }

        [Fact]
        public void TransactionListEndMarkerNamesItsCommand()
        {
            MsgProcessor mp = new MsgProcessor();

            // Key 0 gives the list boundary, 0 for START and 1 for END, and key 1 names the
            // command the list belongs to.
            TsListIdentityRespond start = (TsListIdentityRespond)mp.DefineMessageTrans("4|2|lsst|U001|i|0" + Inner + "0" + Inter + "1" + Inner + "clps");
            TsListIdentityRespond end = (TsListIdentityRespond)mp.DefineMessageTrans("4|2|lsst|U001|i|0" + Inner + "1" + Inter + "1" + Inner + "clps");

            Assert.Equal(TsListIdentityField.EIdentityFlag.START, start.GetFieldData().GetIdentityFlag());
            Assert.Equal(TsListIdentityField.EIdentityFlag.END, end.GetFieldData().GetIdentityFlag());
            Assert.Equal("clps", end.GetFieldData().GetMsgCommandID());
        }
    }
}
