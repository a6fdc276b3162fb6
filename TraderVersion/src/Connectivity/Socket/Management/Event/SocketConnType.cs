namespace TraderVersion.Connectivity.Socket.Management.Event
{
    /// <summary>
    /// The gateway a socket event comes from: the market info gateway or the transaction gateway.
    /// The other names are the spellings the screens use; each stands for the gateway it means.
    /// </summary>
    public enum SocketConnType
    {
        Market = 0,
        Transaction = 1,

        // market info gateway
        MI = Market,
        MARKET = Market,
        MARKET_INFO = Market,
        MARKET_INFO_CONN_TYPE = Market,
        MARKET_INFO_SOCK_CONN = Market,
        MARKET_INFO_TRUST = Market,
        MarketInfo = Market,
        MarketInfoConn = Market,
        MarketMessage = Market,
        SOCK_MARKET_INFO = Market,
        SOCKET_TYPE_MARKET = Market,
        QC_MARKET = Market,
        PriceInfo = Market,
        OrderBook = Market,
        ON_WATCHLIST = Market,
        LITE = Market,
        SERVER_A = Market,
        THREAD_0 = Market,
        GENERAL_SOCKET = Market,
        BRTA = Market,

        // transaction gateway
        TS = Transaction,
        TRANS = Transaction,
        TRANSACTION = Transaction,
        TRANSACTION_SOCKET = Transaction,
        TRANS_SESSION = Transaction,
        SOCK_TRANS = Transaction,
        SOCK_TRANSACTION = Transaction,
        GATEWAY_TRANSACTION = Transaction,
        DCI_TRX_CONN = Transaction,
        Trading = Transaction,
        NotQOne = Transaction,
        FIX = Transaction,
        BROKER = Transaction,
        STOCK = Transaction
    }
}
