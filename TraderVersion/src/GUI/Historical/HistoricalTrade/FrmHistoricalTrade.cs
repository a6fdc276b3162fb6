/*
 * Historical Trade screen. It gives FrmHistoricalDay the trade-history request command and nine
 * grid columns, then turns each HistTradeRespond reply into one row. Buyer and seller cells each
 * get their type appended, and price and change are coloured together by the change symbol.
 */
using System.Drawing;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using TraderVersion.Code.Utililty;
using TraderVersion.Message.History.Response.Object;
using TraderVersion.Message.Market.Request.Object;

namespace TraderVersion.GUI.Historical.HistoricalTrade
{
    /// <summary>
    /// Historical > Trade: the trades of one stock (or all, "*") on one board and day, from the
    /// market history server (htrd).
    /// </summary>
    public class FrmHistoricalTrade : FrmHistoricalDay<HistTradeRespond>
    {
        /// <summary>
        /// Static, so every Historical Trade window shares one FormAttribute, separate from the
        /// Historical Order screen's.
        /// </summary>
        private static FormAttribute formAttribute = new FormAttribute();

        public FrmHistoricalTrade(Form mdiParent)
            : base(mdiParent, formAttribute, MarketInfoRequest.RequestCommand.HIST_TRADE, "FrmHistoricalTrade", "Historical Trade", "gridHistTrade", new iGColPattern[] {
                new iGColPattern() { Key = "Time", Text = "Time", Width = 65 },
                new iGColPattern() { Key = "Stock", Text = "Stock", Width = 60 },
                new iGColPattern() { Key = "Board", Text = "Board", Width = 45 },
                new iGColPattern() { Key = "TradeNo", Text = "Trade No", Width = 75 },
                new iGColPattern() { Key = "Price", Text = "Price", Width = 65, CellStyle = new iGCellStyle() { FormatString = "{0:n0}", TextAlign = iGContentAlignment.TopRight } },
                new iGColPattern() { Key = "Chg", Text = "Chg", Width = 55, CellStyle = new iGCellStyle() { FormatString = "{0:n0}", TextAlign = iGContentAlignment.TopRight } },
                new iGColPattern() { Key = "Vol", Text = "Lot", Width = 65, CellStyle = new iGCellStyle() { FormatString = "{0:n0}", TextAlign = iGContentAlignment.TopRight } },
                new iGColPattern() { Key = "Buyer", Text = "Buyer", Width = 60 },
                new iGColPattern() { Key = "Seller", Text = "Seller", Width = 60 } })
        {
        }

        /// <summary>
        /// Cell keys here must match the column Keys given to the base constructor, e.g. "Vol", not
        /// "Volume".
        /// </summary>
        protected override void AddRow(HistTradeRespond htrd)
        {
            iGRow row = gridHist.Rows.Add();
            row.Cells["Time"].Value = htrd.GetTime();
            row.Cells["Stock"].Value = htrd.GetStock();
            row.Cells["Board"].Value = htrd.GetBoard();
            row.Cells["TradeNo"].Value = htrd.GetTradeNo();
            // Price, Chg and Vol stay numeric, and the "{0:n0}" column style formats them, e.g.
            // 1500 shows as "1,500" in the current culture.
            row.Cells["Price"].Value = htrd.GetPrice();
            row.Cells["Chg"].Value = htrd.GetChg();
            row.Cells["Vol"].Value = htrd.GetVol();
            // Buyer code and buyer type are joined with one space. The seller cell below is built
            // the same way.
            row.Cells["Buyer"].Value = htrd.GetBuy() + " " + htrd.GetBuyType();
            row.Cells["Seller"].Value = htrd.GetSell() + " " + htrd.GetSellType();
            // Change symbol "+" gives lime and "-" gives red. Anything else gives yellow.
            row.Cells["Price"].ForeColor = htrd.GetChgSymbol() == "+" ? Color.Lime : htrd.GetChgSymbol() == "-" ? Color.Red : Color.Yellow;
            // Copies the colour just set on Price, so it must stay after that line. Both cells
            // then follow the same symbol.
            row.Cells["Chg"].ForeColor = row.Cells["Price"].ForeColor;
        }
    }
}
