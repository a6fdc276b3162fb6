/*
 * The order tickets' other names for the codes OrderConst holds: board, send-to, expiry and side
 * under EnumOrder and EnumTrade, and the sides under OrdSideConst. Each member is the OrderConst
 * value it stands for.
 */
namespace TraderVersion.Code.Consts
{
    public static class EnumOrder
    {
        public enum eBoard { RG = OrderConst.ORDER_BOARD_CODE.BOARD_RG, TN = OrderConst.ORDER_BOARD_CODE.BOARD_TN }

        public enum eSendOrderTo { Market = OrderConst.ORDER_SEND_TO.JONEC, Basket = OrderConst.ORDER_SEND_TO.IN_BASKET }

        public enum eExpiredType { DayOrder = OrderConst.ORDER_TYPE_SESSION.DAY, Session = OrderConst.ORDER_TYPE_SESSION.SESSION }

        public enum eSendOrder { Buy = OrderConst.ORDER_SIDE_CODE.SIDE_BUY, Sell = OrderConst.ORDER_SIDE_CODE.SIDE_SELL }
    }

    public static class EnumTrade
    {
        public enum eSendOrder { Buy = EnumOrder.eSendOrder.Buy, Sell = EnumOrder.eSendOrder.Sell }
    }

    public static class OrdSideConst
    {
        public const int ORDER_BUY = OrderConst.ORDER_SIDE_CODE.SIDE_BUY;
        public const int ORDER_SELL = OrderConst.ORDER_SIDE_CODE.SIDE_SELL;
    }
}
