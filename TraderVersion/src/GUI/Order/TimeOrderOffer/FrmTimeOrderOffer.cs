/*
 * Lists, in a grid, the orders the price-info socket reports for one stock, board and offer price.
 * Load formats the grid, adds the form as a PriceInfo listener and writes a list request. A
 * ListIdentityRespond carrying lstmsgRef and status "1" makes the form send a subscribe request.
 * Matching TimeAndOrderByOfferPriceRespond messages are handed to the UI thread with Invoke, and
 * each one updates or adds a row keyed by its order number. When the form closes it unsubscribes
 * and stops listening.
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

namespace TraderVersion.GUI.Order.TimeOrderOffer
{
    public partial class FrmTimeOrderOffer : Form, IGeneralSocket
    {
        /// <summary>
        /// Colour mode applied to all controls in the constructor.
        /// </summary>
        private const ControlsColor.COLOR_MODE theme = ControlsColor.COLOR_MODE.DARK_DARK;
        private List<TimeAndOrderByOfferPriceRespond> lstData = new List<TimeAndOrderByOfferPriceRespond>();
        private Form mdiParent;
        /// <summary>
        /// Set once in the constructor; used to filter messages in OnMessage and as the parameters
        /// of list, subscribe and unsubscribe requests.
        /// </summary>
        private readonly string board;
        private readonly string stock;
        private readonly double price;
        /// <summary>
        /// Given by ref to each wrapper call, which may overwrite it; a list reply counts only if
        /// its reference equals this value.
        /// </summary>
        private string lstmsgRef;


        /// <summary>
        /// Assigning MdiParent turns the form into an MDI child. The title is extended with the
        /// filter; price 1500 shows as "1,500" in a culture that groups with commas.
        /// </summary>
        public FrmTimeOrderOffer(Form mdiParent, string stock, string board, double price)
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
        /// Cols[6] and Cols[8] are Price and Vol by the designer's column order and get
        /// right-aligned "{0:n0}" formatting. Listening starts before the list request goes out, so
        /// an early reply is not lost.
        /// </summary>
        private void FrmTimeOrderOffer_Load(object sender, EventArgs e)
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


            // Subscribe TimeOrderByStockOfferOffer
            SocketEvent.Instance.AddEventListener(SocketConnType.PriceInfo, this);

            // Request Async TimeOrderByStockOfferOffer
            RequestListTimeOrderByOfferPrice(stock, board, price);
        }

        /// <summary>
        /// Order numbers are used as row keys, so this finds the row for an order or returns -1 if
        /// none exists.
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
        /// Delegate type used with Control.Invoke to run WriteTimeOrderByOfferPrice on the UI
        /// thread.
        /// </summary>
        private delegate void DelTimeOrderByOfferPrice(TimeAndOrderByOfferPriceRespond tobop);
        /// <summary>
        /// Writes one order into the grid, reusing the row with the same order number or appending
        /// one. The grid is re-sorted by Number afterwards and the last row selected.
        /// </summary>
        private void WriteTimeOrderByOfferPrice(TimeAndOrderByOfferPriceRespond obj)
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

            // A new row's Index is the last position, so a fourth row shows 4; the sort further
            // down renumbers all rows through AfterContentsSorted.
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

            // The key makes later messages for this order number land on this row rather than
            // create another.
            row.Key = obj.GetOrderNumberID();

            IGridHelper.SetIGVCellValueAndColorBSType(row.Cells["BS"], obj.GetSide());
            IGridHelper.SetIGVCellSymbolColor(row.Cells["Symbol"], obj.GetChangeType());
            IGridHelper.SetIGVCellSymbolColor(row.Cells["Price"], obj.GetChangeType());
            IGridHelper.SetIGVCellStyleByInvestor(row.Cells["Inv"], obj.GetInvestorType());
            IGridHelper.SetIGVCellStyleByBroker(row.Cells["Side"], obj.GetBrokerCode());

            // The re-sort fires AfterContentsSorted, which realigns the No column with the sorted
            // order.
            gridTimeOrderByStock.Cols["Number"].DoDefaultSort(Keys.Return);
            SetSelectedRowToLast(gridTimeOrderByStock);
        }

        public void OnConnected(object data, SocketConnType sockType)
        {
        }

        /// <summary>
        /// Type checks are exact, so subclasses and every other message type fall through
        /// untouched; null is ignored up front.
        /// </summary>
        public void OnMessage(object data, SocketConnType sockType)
        {
            if (data == null)
                return;
            // TimeOrderByStockOffer
            if (data.GetType() == typeof(TimeAndOrderByOfferPriceRespond))
            {
                TimeAndOrderByOfferPriceRespond tOBOP = (TimeAndOrderByOfferPriceRespond)data;
                // The listener gets all PriceInfo messages, so those for other stocks, boards or
                // prices are skipped.
                if (CheckFilter(tOBOP.GetStockCode(), tOBOP.GetBoardCode(), tOBOP.GetPrice(), stock, board, price))
                {
                    DelTimeOrderByOfferPrice dele = new DelTimeOrderByOfferPrice(WriteTimeOrderByOfferPrice);
                    try
                    {
                        // The socket-side thread waits here until the UI thread has written the
                        // row.
                        this.Invoke(dele, tOBOP);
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

                // Reading the object as a MarketMessage gives access to its message reference.
                MarketMessage abc = (MarketMessage)data;

                // Subscribing happens only for the reply to this form's list request with status
                // "1"; with any other status no subscription is made.
                if ((abc.GetMsgRef() == lstmsgRef) && (resQuoteFundamental.GetStatus_list() == "1"))
                {
                    RequestSubscribeTimeOrderByOfferPrice(stock, board, price);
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
        /// Stock and board codes have null mapped to empty, so null matches "". Price equality is
        /// exact, e.g. 2500.0 matches only 2500.0.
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
        /// Written once during Load; a successful reply leads to
        /// RequestSubscribeTimeOrderByOfferPrice.
        /// </summary>
        private void RequestListTimeOrderByOfferPrice(string stock, string board, double price)
        {
            string data = MarketMessageWrapper.GetRequestTimeOrderByOfferPrice(
                MarketMessage.LIST_COMMAND, stock, board, price,ref lstmsgRef);
            MarketInfoConnection.Instance.WriteSocketData(data);
        }
        /// <summary>
        /// Sent only from OnMessage after the list reply passes its checks.
        /// </summary>
        private void RequestSubscribeTimeOrderByOfferPrice(string stock, string board, double price)
        {
            string data = MarketMessageWrapper.GetRequestTimeOrderByOfferPrice(
                MarketMessage.SUBSCRIBE_COMMAND,stock,board,price,ref lstmsgRef);
            MarketInfoConnection.Instance.WriteSocketData(data);
        }
        /// <summary>
        /// Sent on close with the same stock, board and price used when subscribing.
        /// </summary>
        private void RequestUnsubscribeTimeOrderByOfferPrice(string stock, string board, double price)
        {
            string data = MarketMessageWrapper.GetRequestTimeOrderByOfferPrice(
                MarketMessage.UNSUBSCRIBE_COMMAND, stock, board, price, ref lstmsgRef);
            MarketInfoConnection.Instance.WriteSocketData(data);
        }



        #endregion


        /// <summary>
        /// The unsubscribe goes out before the listener is removed, so no further messages arrive
        /// at the closed form.
        /// </summary>
        private void FrmTimeOrderOffer_FormClosed(object sender, FormClosedEventArgs e)
        {
            RequestUnsubscribeTimeOrderByOfferPrice(stock, board, price);
            SocketEvent.Instance.RemoveEventListener(SocketConnType.PriceInfo, this);
        }

        /// <summary>
        /// After each sort, No is rewritten to 1..n in display order.
        /// </summary>
        private void gridTimeOrderByStock_AfterContentsSorted(object sender, EventArgs e)
        {
            for (int i = 0; i < gridTimeOrderByStock.Rows.Count; i++)
            {
                gridTimeOrderByStock.Rows[i].Cells["No"].Value = i + 1;
            }
        }

        /// <summary>
        /// A maximize request is reverted to Normal and flips Dock between None and Fill instead;
        /// other Dock values stay as they are.
        /// </summary>
        private void FrmTimeOrderOffer_SizeChanged(object sender, EventArgs e)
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
        /// Escape closes the form and returning true stops further processing of the key.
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
        /// Moves the scroll bar to its maximum and selects the last row. Exceptions are swallowed,
        /// e.g. when an empty grid makes Rows[-1] throw.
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
