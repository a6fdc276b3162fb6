/*
 * Checks the request lines the market and transaction wrappers build: pipe-separated fields of
 * message reference, type, command, user, a single-letter field, then the parameters. The
 * reference goes in as null through the ref argument and comes back filled; the same value is the
 * line's first field.
 */
using TraderVersion.Code.Data.User;
using TraderVersion.Code.Message.Market.Wrapper;
using TraderVersion.Code.Message.Trans.Wrapper;
using Xunit;

namespace Tests.Protocol
{
    public class MessageWrapperTests
    {
        /// <summary>
        /// xUnit makes a new instance per test, so every test builds its line with user "U001".
        /// </summary>
        public MessageWrapperTests()
        {
            UserData.Instance.SetUserID("U001");
        }

        [Fact]
        public void MarketListRequestCarriesRefTypeCommandUserAndParams()
        {
            string lastMsgRef = null;

            string line = MarketMessageWrapper.GetRequestMsgBidOffer("l", "BBCA", "RG", ref lastMsgRef);

            Assert.False(string.IsNullOrEmpty(lastMsgRef));
            Assert.Equal(lastMsgRef + "|1|bdof|U001|l|BBCA|RG", line);
        }

        [Fact]
        public void HistoricalRequestIsType4List()
        {
            string lastMsgRef = null;

            string line = MarketMessageWrapper.GetRequestMsgHistStock("BBCA", "RG", "20240101", "20240131", ref lastMsgRef);

            // The historical request uses type 4 where the bid/offer request uses 1, with the date
            // range after the board.
            Assert.Equal(lastMsgRef + "|4|hstd|U001|l|BBCA|RG|20240101|20240131", line);
        }

        [Fact]
        public void TransactionRequestCarriesHeaderAndKeyValueBody()
        {
            string lastMsgRef = null;

            string line = TransMessageWrapper.GetPortfolioStockInfoRequestMessage("C1", "A1", "BBCA", ref lastMsgRef);

            Assert.Equal(lastMsgRef + "|2|prsi|U001|r|0\u0003C1\u00041\u0003A1\u00042\u0003BBCA", line);
        }
    }
}
