using TraderVersion.Code.Consts;

namespace TraderVersion.Code.Data
{
    /// <summary>
    /// Order kinds as the filters compare them: the enum's number as text is the order type code
    /// (OrderConst.ORDER_TYPE_SESSION).
    /// </summary>
    public class OrderModel
    {
        public enum OrderType
        {
            DAY = OrderConst.ORDER_TYPE_SESSION.DAY,
            SESSION = OrderConst.ORDER_TYPE_SESSION.SESSION
        }
    }
}
