using System.Globalization;
using System.Threading;
using TraderVersion.Utililty;
using Xunit;

namespace Tests.Core
{
    public class StringUtilTests
    {
        // Message fields and cells arrive empty, missing or garbled; the screens expect 0 / "" back, never an exception.
        [Fact]
        public void BadInputGivesZeroOrEmpty()
        {
            Assert.Equal(0, "abc".ToInt());
            Assert.Equal(0, ((object)null).ToInt());
            Assert.Equal(0L, "".ToLong());
            Assert.Equal(0L, "99999999999999999999".ToLong());
            Assert.Equal(0d, "1.2.3".ToDouble());
            Assert.Equal(0m, "x".ToDecimal());
            Assert.Equal(0m, double.NaN.ToDecimal());
            Assert.Equal("", ((object)null).CastToString());
            Assert.Equal("", StringUtil.ToString(null));
            Assert.Equal("", StringUtil.ReplacePipeLine(null));
        }

        // The UI thread runs with id-ID (',' decimal point), yet wire and invariant text uses '.'.
        [Fact]
        public void DecimalTextIsReadWithPointWhateverTheCulture()
        {
            CultureInfo before = Thread.CurrentThread.CurrentCulture;
            try
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("id-ID");
                Assert.Equal(1500.5, "1500.5".ToDouble());
                Assert.Equal(1500.5m, "1500.5".ToDecimal());
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = before;
            }
        }

        // A '|' in free text would shift every later column of the outgoing message.
        [Fact]
        public void PipeInFreeTextIsReplaced()
        {
            Assert.Equal("BCA - 123-x", StringUtil.ReplacePipeLine("BCA | 123|x"));
        }

        // The historical summary reply carries the from-date of the "from#to" choice.
        [Fact]
        public void DateGroupGivesItsFromDate()
        {
            Assert.Equal("20240102", StringUtil.StringDateFormat("20240102#20240105"));
        }
    }
}
