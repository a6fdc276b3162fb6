/*
 * Which side FrmAdvertisingOrder opens on. The main window passes it as the form's load parameter and
 * the form takes it as its int side, so the values are the order side codes (1 buy, 2 sell).
 */
using TraderVersion.Code.Consts;

namespace TraderVersion.GUI.Transaction.AdvertisingOrder
{
    public static class EDisplayMode
    {
        public const int TYPE_BUY = OrderConst.ORDER_SIDE_CODE.SIDE_BUY;
        public const int TYPE_SELL = OrderConst.ORDER_SIDE_CODE.SIDE_SELL;
    }
}
