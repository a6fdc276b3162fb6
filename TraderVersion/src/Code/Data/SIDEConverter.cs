/*
 * The negotiated-deal ticket's names for an order's side and for the account kinds of its
 * combo boxes. The sides are OrderConst's side codes; an account kind is matched by its name
 * (OrderConst.ORDER_ACCOUNT holds the letters sent for them).
 */
using TraderVersion.Code.Consts;

namespace TraderVersion.Code.Data
{
    public static class SIDEConverter
    {
        public enum SIDE { BUY = OrderConst.ORDER_SIDE_CODE.SIDE_BUY, SELL = OrderConst.ORDER_SIDE_CODE.SIDE_SELL }
    }

    public static class UserAccountConverter
    {
        public enum UserAccount { INDONESIA, ASING }
    }
}
