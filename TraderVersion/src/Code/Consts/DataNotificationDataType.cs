/*
 * String codes that tell notification data kinds apart; they are text, so compare them as strings.
 */
namespace TraderVersion.Code.Consts
{
    public class DataNotificationDataType
    {
        public const string MarketReview = "0";
        public const string MisaRia = "1";
        public const string Announcement = "2";
    }
}
