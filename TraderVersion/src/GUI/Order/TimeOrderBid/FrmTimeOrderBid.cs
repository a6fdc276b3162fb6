/*
 * Shows, in a grid, the orders the price-info socket reports for one stock, board and bid price.
 * On load it styles the grid, registers the form as a PriceInfo listener and sends a list request.
 * A ListIdentityRespond whose message reference equals lstmsgRef and whose status is "1" triggers
 * the subscribe request. Each matching TimeAndOrderByBidPriceRespond is passed to the UI thread
 * through Invoke and written into a row keyed by order number, either updating or adding. Closing
 * the form sends an unsubscribe and removes the listener.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using TraderVersion.Code.Connectivity.MarketInfo;
using TraderVersion.Code.Consts;
using TraderVersion.Code.Message.Market.Response.Object;
using TraderVersion.Code.Message.Market.Wrapper;
using TraderVersion.Code.Utililty;
using TraderVersion.Code.Utililty.Controls;
using TraderVersion.Code.Utililty.Helper;
using TraderVersion.Connectivity.Socket.Management.Event;
using TraderVersion.Connectivity.Socket.Management.Interface;
using TraderVersion.Message.Market;
using TraderVersion.Message.Market.Response.Object;

namespace TraderVersion.GUI.Order.TimeOrderBid
{
    public partial class FrmTimeOrderBid : Form, IGeneralSocket
    {
        /// <summary>
        /// Colour mode passed to ControlsColor.ApplyColorToControls in the constructor.
        /// </summary>
        private const ControlsColor.COLOR_MODE theme = ControlsColor.COLOR_MODE.DARK_DARK;
        private List<TimeAndOrderByBidPriceRespond> lstData = new List<TimeAndOrderByBidPriceRespond>();
        private Form mdiParent;
        /// <summary>
        /// stock, board and price are fixed by the constructor; they filter incoming messages and
        /// fill every request this form sends.
        /// </summary>
        private readonly string board;
        private readonly string stock;
        private readonly double price;
        /// <summary>
        /// Passed by ref to the wrapper on every request, so the wrapper can replace it; OnMessage
        /// compares the list reply's reference with it.
        /// </summary>
        private string lstmsgRef;

        /// <summary>
        /// Setting MdiParent makes this form a child of the given MDI form. The title gets the
        /// filter appended, e.g. price 1500 with comma grouping in the current culture adds
        /// "1,500".
        /// </summary>
        public FrmTimeOrderBid(Form mdiParent, string stock, string board, double price)
        {
            InitializeComponent();
            this.Icon = LiteVersion.Properties.Resources.Icon;
            ControlsColor.ApplyColorToControls(this, theme);
            this.mdiParent = mdiParent;
            this.MdiParent = this.mdiParent;
            this.stock = stock;
            this.board = board;
            this.price = price;
            this.Text = this.Text + " " + stock + " " + board + " " + price.ToString("N0");
        }

        /// <summary>
        /// Column indexes 6 and 8 are Price and Vol in the designer's column order, so both get
        /// right alignment and whole-number formatting. The listener is added before the list
        /// request is written, so a fast reply cannot arrive while the form is not yet listening.
        /// </summary>
        private void FrmTimeOrderBid_Load(object sender, EventArgs e)
        {
            // Summary:
            //      Init Grid Control
            iGCellStyle iGCellStyleRight = new iGCellStyle();
            iGCellStyleRight.FormatString = "{0:n0}";
            iGCellStyleRight.TextAlign = iGContentAlignment.MiddleRight;

            gridTimeOrderByStock.Cols[6].CellStyle = iGCellStyleRight;
            gridTimeOrderByStock.Cols[8].CellStyle = iGCellStyleRight;

            gridTimeOrderByStock.Cols["Time"].CellStyle.ForeColor = ColorConst.GENERAL_DEFAULT_COLOR;
            gridTimeOrderByStock.Cols["Board"].CellStyle.ForeColor = ColorConst.GENERAL_DEFAULT_COLOR;


            // Subscribe TimeOrderByStockBidOffer
            SocketEvent.Instance.AddEventListener(SocketConnType.PriceInfo, this);

            // Request Async TimeOrderByStockBidOffer
            RequestListTimeOrderByBidPrice(stock, board, price);
        }

        /// <summary>
        /// Looks a row up by its key, which WriteTimeOrderByBidPrice sets to the order number;
        /// returns -1 when no row has that key yet.
        /// </summary>
        private int GetIndexRowByOrderNumberID(string orderNumberID)
        {
            if (gridTimeOrderByStock.Rows.KeyExists(orderNumberID))
            {
                return gridTimeOrderByStock.Rows[orderNumberID].Index;
            }
            return -1;
        }

        /// <summary>
        /// Signature used to marshal WriteTimeOrderByBidPrice onto the UI thread through
        /// Control.Invoke.
        /// </summary>
        private delegate void DelTimeOrderByBidPrice(TimeAndOrderByBidPriceRespond tobbp);
        /// <summary>
        /// Upserts one order: an existing row with the same order number is overwritten in place,
        /// otherwise a new row is appended. The grid is then re-sorted by Number and the view
        /// scrolled to the last row.
        /// </summary>
        private void WriteTimeOrderByBidPrice(TimeAndOrderByBidPriceRespond obj)
        {
            iGRow row;
            int index = GetIndexRowByOrderNumberID(obj.GetOrderNumberID());
            if (index >= 0)
            {
                row = gridTimeOrderByStock.Rows[index];
            }
            else
            {
                row = gridTimeOrderByStock.Rows.Add();
            }

            // For a new row Index is the last position, so the third row gets 3; after the sort
            // below, AfterContentsSorted renumbers every row anyway.
            row.Cells["No"].Value = row.Index + 1;
            row.Cells["Time"].Value = obj.GetOrderTime();
            row.Cells["Board"].Value = obj.GetBoardCode();
            row.Cells["Number"].Value = obj.GetOrderNumberID();
            row.Cells["Inv"].Value = obj.GetInvestorType();
            row.Cells["Price"].Value = obj.GetPrice();
            row.Cells["Symbol"].Value = obj.GetChangeType().GetDataGridViewCellSymbol();
            row.Cells["Vol"].Value = obj.GetVolume();
            row.Cells["Status"].Value = ConverterHelper.ConvertStatusInOrderTrackingToDesc(obj.GetStatus());
            row.Cells["Side"].Value = obj.GetBrokerCode();

            // Keying the row by order number lets a later message for the same order update this
            // row instead of adding a duplicate.
            row.Key = obj.GetOrderNumberID();

            IGridHelper.SetIGVCellValueAndColorBSType(row.Cells["BS"], obj.GetSide());
            IGridHelper.SetIGVCellSymbolColor(row.Cells["Symbol"], obj.GetChangeType());
            IGridHelper.SetIGVCellSymbolColor(row.Cells["Price"], obj.GetChangeType());
            IGridHelper.SetIGVCellStyleByInvestor(row.Cells["Inv"], obj.GetInvestorType());
            IGridHelper.SetIGVCellStyleByBroker(row.Cells["Side"], obj.GetBrokerCode());

            // Sorting raises AfterContentsSorted, which rewrites the No column to match the new
            // order.
            gridTimeOrderByStock.Cols["Number"].DoDefaultSort(Keys.Return);
            SetSelectedRowToLast(gridTimeOrderByStock);
        }

        public void OnConnected(object data, SocketConnType sockType)
        {
        }

        /// <summary>
        /// Dispatches on the exact runtime type, so subclasses of either response type are ignored,
        /// as are null and all other messages.
        /// </summary>
        public void OnMessage(object data, SocketConnType sockType)
        {
            if (data == null)
                return;
            // TimeOrderByStockBid

            if (data.GetType() == typeof(TimeAndOrderByBidPriceRespond))
            {
                TimeAndOrderByBidPriceRespond tobbp = (TimeAndOrderByBidPriceRespond)data;
                // Drops messages for any other stock, board or price, since the listener receives
                // all PriceInfo traffic.
                if (CheckFilter(tobbp.GetStockCode(), tobbp.GetBoardCode(), tobbp.GetPrice(), stock, board, price))
                {
                    DelTimeOrderByBidPrice dele = new DelTimeOrderByBidPrice(WriteTimeOrderByBidPrice);
                    try
                    {
                        // Invoke blocks this thread until the row has been written on the UI
                        // thread.
                        this.Invoke(dele, tobbp);
                    }
                    catch (InvalidOperationException)
                    {
                        // The window may be closing; the message is dropped once its handle is gone.
                        if (!this.IsDisposed && this.IsHandleCreated)
                            throw;
                    }
                }
            }
            else if (data.GetType() == typeof(TraderVersion.Code.Message.Market.Response.Object.ListIdentityRespond))
            {
                TraderVersion.Code.Message.Market.Response.Object.ListIdentityRespond resQuoteFundamental = (TraderVersion.Code.Message.Market.Response.Object.ListIdentityRespond)data;

                // The same object is read as a MarketMessage to get its message reference.
                MarketMessage abc = (MarketMessage)data;

                // Only the reply to this form's own list request with status "1" starts the live
                // subscription; any other status leaves the form without one.
                if ((abc.GetMsgRef() == lstmsgRef) && (resQuoteFundamental.GetStatus_list() == "1"))
                {
                    RequestSubscribeTimeOrderByBidPrice(stock, board, price);
                }
            }
        }

        public void OnDisconnected(object data, SocketConnType sockType)
        {
        }

        public void OnError(object data, SocketConnType sockType)
        {
        }

        /// <summary>
        /// Null stock or board codes are treated as empty, so null and "" match each other. Prices
        /// must be exactly equal doubles, e.g. 1500.0 matches only 1500.0.
        /// </summary>
        private bool CheckFilter(string stock, string board, double price, string filterStock, string filterBoard, double filterPrice)
        {
            stock = AppUtil.CastNullToEmptyString(stock);
            board = AppUtil.CastNullToEmptyString(board);
            filterStock = AppUtil.CastNullToEmptyString(filterStock);
            filterBoard = AppUtil.CastNullToEmptyString(filterBoard);

            if (stock == filterStock && board == filterBoard && price == filterPrice)
                return true;

            return false;
        }


        #region Send Data
        /// <summary>
        /// Sent once from Load; its reply is what triggers RequestSubscribeTimeOrderByBidPrice.
        /// </summary>
        private void RequestListTimeOrderByBidPrice(string stock, string board, double price)
        {
            string data = MarketMessageWrapper.GetRequestTimeOrderByBidPrice(
                MarketMessage.LIST_COMMAND, stock, board, price,ref lstmsgRef);
            MarketInfoConnection.Instance.WriteSocketData(data);
        }
        /// <summary>
        /// Called only from OnMessage after a successful list reply.
        /// </summary>
        private void RequestSubscribeTimeOrderByBidPrice(string stock, string board, double price)
        {
            string data = MarketMessageWrapper.GetRequestTimeOrderByBidPrice(
                MarketMessage.SUBSCRIBE_COMMAND,stock,board,price,ref lstmsgRef);
            MarketInfoConnection.Instance.WriteSocketData(data);
        }
        /// <summary>
        /// Called from FormClosed with the same filter values used to subscribe.
        /// </summary>
        private void RequestUnsubscribeTimeOrderByBidPrice(string stock, string board, double price)
        {
            string data = MarketMessageWrapper.GetRequestTimeOrderByBidPrice(
                MarketMessage.UNSUBSCRIBE_COMMAND, stock, board, price, ref lstmsgRef);
            MarketInfoConnection.Instance.WriteSocketData(data);
        }


        
        #endregion


        /// <summary>
        /// Unsubscribes first, then stops listening, so nothing reaches this form after it closes.
        /// </summary>
        private void FrmTimeOrderBid_FormClosed(object sender, FormClosedEventArgs e)
        {
            RequestUnsubscribeTimeOrderByBidPrice(stock, board, price);
            SocketEvent.Instance.RemoveEventListener(SocketConnType.PriceInfo, this);
        }

        /// <summary>
        /// Renumbers No as 1..n in the current display order after any sort.
        /// </summary>
        private void gridTimeOrderByStock_AfterContentsSorted(object sender, EventArgs e)
        {
            for (int i = 0; i < gridTimeOrderByStock.Rows.Count; i++)
            {
                gridTimeOrderByStock.Rows[i].Cells["No"].Value = i + 1;
            }
        }

        /// <summary>
        /// Maximizing is undone and instead toggles Dock: None becomes Fill, Fill becomes None, and
        /// any other Dock value is left unchanged.
        /// </summary>
        private void FrmTimeOrderBid_SizeChanged(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Maximized)
            {
                this.WindowState = FormWindowState.Normal;

                if (this.Dock == DockStyle.None)
                {
                    this.Dock = DockStyle.Fill;
                }
                else
                {
                    if (this.Dock == DockStyle.Fill)
                    {
                        this.Dock = DockStyle.None;
                    }
                }

            }
        }

        /// <summary>
        /// Escape closes the form; returning true marks the key as handled.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            if (keyData == (Keys.Escape))
            {
                this.Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #region SetRowToLast
        /// <summary>
        /// Scrolls to the bottom and selects the last row. Any exception is swallowed, e.g. the one
        /// an empty grid throws at Rows[-1].
        /// </summary>
        protected void SetSelectedRowToLast(iGrid grid)
        {
            try
            {
                grid.VScrollBar.Value = grid.VScrollBar.Maximum;
                grid.Rows[grid.Rows.Count - 1].Selected = true;
            }
            catch (Exception ex)
            {
            }
        }
        #endregion
    }
}
