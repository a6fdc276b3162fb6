/*
 * The basket order list's filter dialog: the order list's, handing the filter back to the
 * basket list.
 */
using TraderVersion.Code.Message.Trans.Filter;

namespace TraderVersion.GUI.Transaction.Order
{
    public class FrmBasketOrderFilter : FrmOrderFilter
    {
        public FrmBasketOrderFilter(FrmBasketOrderList parent, OrderListFilter filter) : base(parent.ApplyFilter, filter)
        {
            this.Name = "FrmBasketOrderFilter";
        }
    }
}
