/*
 * Historical Order screen. It gives FrmHistoricalDay the order-history request command and nine
 * grid columns, then turns each HistOrderRespond reply into one row with a text side, a broker
 * plus investor type, and a price coloured by its symbol.
 */
using System.Drawing;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using TraderVersion.Code.Utililty;
using TraderVersion.Message.History.Response.Object;
using TraderVersion.Message.Market.Request.Object;

namespace TraderVersion.GUI.Historical.HistoricalOrder
{
    /// <summary>
    /// Historical > Order: the orders of one stock (or all, "*") on one board and day, from the
    /// market history server (hord).
    /// </summary>
    public class FrmHistoricalOrder : FrmHistoricalDay<HistOrderRespond>
    {
        /// <summary>
        /// Static, so every Historical Order window shares one FormAttribute, separate from the
        /// Historical Trade screen's.
        /// </summary>
        private static FormAttribute formAttribute = new FormAttribute();

        public FrmHistoricalOrder(Form mdiParent)
            : base(mdiParent, formAttribute, MarketInfoRequest.RequestCommand.HIST_ORDER, "FrmHistoricalOrder", "Historical Order", "gridHistOrder", new iGColPattern[] {
                new iGColPattern() { Key = "Time", Text = "Time", Width = 65 },
                new iGColPattern() { Key = "Stock", Text = "Stock", Width = 60 },
                new iGColPattern() { Key = "Board", Text = "Board", Width = 45 },
                new iGColPattern() { Key = "OrderNo", Text = "Order No", Width = 80 },
                new iGColPattern() { Key = "Side", Text = "B/S", Width = 40 },
                new iGColPattern() { Key = "Price", Text = "Price", Width = 65, CellStyle = new iGCellStyle() { FormatString = "{0:n0}", TextAlign = iGContentAlignment.TopRight } },
                new iGColPattern() { Key = "Volume", Text = "Lot", Width = 65, CellStyle = new iGCellStyle() { FormatString = "{0:n0}", TextAlign = iGContentAlignment.TopRight } },
                new iGColPattern() { Key = "Status", Text = "Status", Width = 50 },
                new iGColPattern() { Key = "Broker", Text = "Broker", Width = 60 } })
        {
        }

        /// <summary>
        /// Cell keys here must match the column Keys given to the base constructor, or the lookup
        /// fails.
        /// </summary>
        protected override void AddRow(HistOrderRespond hord)
        {
            iGRow row = gridHist.Rows.Add();
            row.Cells["Time"].Value = hord.GetTime();
            row.Cells["Stock"].Value = hord.GetStock();
            row.Cells["Board"].Value = hord.GetBoard();
            row.Cells["OrderNo"].Value = hord.GetOrderNo();
            // Side code 1 shows "Buy" and 2 shows "Sell". Any other code is shown as its number,
            // e.g. 3 gives "3".
            row.Cells["Side"].Value = hord.GetSide() == 1 ? "Buy" : hord.GetSide() == 2 ? "Sell" : hord.GetSide().ToString();
            // Price and Volume stay numeric, and the column style "{0:n0}" formats them, e.g.
            // 12500 shows as "12,500" in the current culture.
            row.Cells["Price"].Value = hord.GetPrice();
            row.Cells["Volume"].Value = hord.GetVolume();
            row.Cells["Status"].Value = hord.GetStatus();
            // Broker code and investor type are joined with one space. An empty type leaves a
            // trailing space.
            row.Cells["Broker"].Value = hord.GetBroker() + " " + hord.GetInvestorType();
            // Symbol "+" turns the price lime and "-" turns it red. Any other symbol, including
            // empty, gives yellow.
            row.Cells["Price"].ForeColor = hord.GetSymbol() == "+" ? Color.Lime : hord.GetSymbol() == "-" ? Color.Red : Color.Yellow;
        }
    }
}
