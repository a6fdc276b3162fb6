/*
 * Lists news categories, and RELI is an alias sharing RENBEVEX's value.
 */
namespace TraderVersion.GUI.News.MarketNews
{
    public enum NewsType
    {
        MARKET,
        RENBEVEX,
        ANNOUNCEMENT,
        RELI = RENBEVEX
    }
}
