/*
 * Shows live trade-done figures for one stock and board, one grid row per price. On load the form
 * registers as a MarketInfo socket listener and starts a background worker. OnMessage keeps only
 * TradeDoneRespond messages for the currently subscribed pair and queues them in lstData. The
 * worker drains that queue and marshals each item onto the UI thread, where WriteTradeDone updates
 * or adds the row for its price, highlights it and re-sorts. Choosing a stock or board runs
 * ProcessCBO, which sends the trade-done requests. Closing sends a "u" request, removes the
 * listener and sets isDisposed, which ends the worker loop.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;

using EvteRio.Windows.iGridLib;

using TraderVersion.Code.Data;
using TraderVersion.Code.Message.Market.Wrapper;
using TraderVersion.Code.Connectivity;
using TraderVersion.Code.Connectivity.MarketInfo;
using TraderVersion.Code.Data.Stock;
using TraderVersion.Code.Data.StockSummary;
using TraderVersion.Code.Utililty;
using TraderVersion.Code.Utility;
using TraderVersion.Code.Config;
using TraderVersion.Code.Utililty.Controls;
using TraderVersion.Code.Utililty.ColumnSelector;
using TraderVersion.Code.Utililty.ITMComboBox;

using TraderVersion.Message.Market.Response.Object;
using TraderVersion.GUI.Order.TradeDone;

using TraderVersion.Connectivity.Socket.Management.Event;
using TraderVersion.Connectivity.Socket.Management.Interface;

namespace TraderVersion.GUI.Order.TradeDone
{
    public partial class FrmTradeDone : Form, IGeneralSocket
    {
        /// <summary>
        /// Static, so one instance is shared by every open FrmTradeDone; it is applied in the
        /// constructor and updated on close.
        /// </summary>
        private static FormAttribute formAttribute = new FormAttribute();
        /// <summary>
        /// Fixed colour mode used when colouring the controls and when ClearHighlightTradeDone
        /// resets cell backgrounds.
        /// </summary>
        private const ControlsColor.COLOR_MODE theme = ControlsColor.COLOR_MODE.NORMAL;

        /// <summary>
        /// Queue shared by the socket thread (OnMessage adds at the end) and the worker thread
        /// (takes from the front), so items are handled in arrival order.
        /// </summary>
        private List<TradeDoneRespond> lstData = new List<TradeDoneRespond>();
        private delegate void DelTradeDone(TradeDoneRespond trdn);

        private FrmTradeDone.DelTradeDone delTradeDone;
        private string msg;
        /// <summary>
        /// The New fields hold the pending selection from the combos; the Old fields hold the pair
        /// last requested, which filtering, unsubscribing and GetSubscribeForm use.
        /// </summary>
        private string zStockNew;
        private string zStockOld;
        private string zMTypeNew;
        private string zMTypeOld;
        /// <summary>
        /// Refreshed from StockSummaryTable on each write when a summary exists; otherwise the last
        /// value, or 0.0 at first, is kept.
        /// </summary>
        private double prevPrice = 0.0;


        private Form mdiParent;
        /// <summary>
        /// Set in FormClosed and read by the worker thread as its stop signal.
        /// </summary>
        private bool isDisposed;
        public FrmTradeDone(Form mdiParent)
        {
            // Must run first, since the colouring, the MDI setup and the stock list all touch the
            // controls it creates.
            InitializeComponent();
            this.Icon = LiteVersion.Properties.Resources.Icon;

            ControlsColor.ApplyColorToControls(this, theme);

            this.mdiParent = mdiParent;
            this.MdiParent = this.mdiParent;

            // Binds the stock list before Load, leaving no stock selected.
            this.RefreshComboStockList();

            formAttribute.ApplyAttributeOnConstructor(this);
        }

        private void FrmTradeDone_Load(object sender, EventArgs e)
        {


            ColumnSelector columnSelector = new ColumnSelector(this.gridTradeDone);

            // Replaces the 600 ms interval set by the designer, so highlights last about 700 ms.
            this.tradeDoneTimer.Interval = 700;

            iGCellStyle genGridCellNum = new iGCellStyle();
            genGridCellNum.FormatString = "{0:n0}";
            genGridCellNum.TextAlign = iGContentAlignment.TopRight;
            // Each column gets its own copy of the numeric style ("{0:n0}", e.g. 1234567 shows
            // with group separators and no decimals), so the per-column ForeColor lines below
            // colour only their own column.
            foreach (iGCol col in this.gridTradeDone.Cols)
            {
                iGCellStyle c = new iGCellStyle();
                c.CloneProperties(genGridCellNum);
				col.CellStyle = c;
            }
            this.gridTradeDone.Cols["Value"].CellStyle.ForeColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.GeneralValue);
            this.gridTradeDone.Cols["BFreq"].CellStyle.ForeColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.GeneralBuy);
            this.gridTradeDone.Cols["BVol"].CellStyle.ForeColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.GeneralBuy);
            this.gridTradeDone.Cols["SFreq"].CellStyle.ForeColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.GeneralSell);
            this.gridTradeDone.Cols["SVol"].CellStyle.ForeColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.GeneralSell);

            // Orders rows by Price, highest first; WriteTradeDone calls Sort after each update to
            // keep rows in order.
            this.gridTradeDone.Cols[0].DoDefaultSort(System.Windows.Forms.Keys.Enter, iGSortOrder.Descending);

            // Selects the first board, "RG". Only zMTypeNew is set here, so nothing is requested
            // until a stock is chosen: ProcessCBO needs both New fields non-null.
            this.cboMarket.SelectedIndex = 0;
            this.zMTypeNew = this.cboMarket.Text;

            cboStock.Focus();

            //Add Event Listener...
            SocketEvent.Instance.AddEventListener(SocketConnType.MarketInfo, this);

            // Started after the listener is added; the loop runs until isDisposed turns true.
            this.tradeDoneBGWorker.RunWorkerAsync();

        }


        #region IGeneralSocket Members

        public void OnConnected(object data, SocketConnType sockType)
        {

        }

        public void OnMessage(object data, SocketConnType sockType)
        {
            if (data == null) return;

            // Exact type match, so only TradeDoneRespond itself is queued, not a subtype.
            if (data.GetType() == typeof(TradeDoneRespond))
            {

                TradeDoneRespond trdn = (TradeDoneRespond)data;
                // Filtering uses the Old pair, i.e. the one last requested, so trades for any
                // other pair are dropped.
                if (CheckFilter(trdn.GetStock(), trdn.GetBoard(), this.zStockOld, this.zMTypeOld))
                {
                    // Only queued here; the background worker moves each item to the UI thread
                    // with BeginInvoke before the grid is touched.
                    // The worker takes items off on its own thread, so both sides lock the list.
                    lock (this.lstData)
                        this.lstData.Add(trdn);
                }

            }
        }

        public void OnDisconnected(object data, SocketConnType sockType)
        {

        }

        public void OnError(object data, SocketConnType sockType)
        {

        }

        #endregion

        #region --[METHOD]--

        /// <summary>
        /// Target of the worker's delegate, so it and WriteTradeDone run on the UI thread.
        /// </summary>
        private void UpdateData(TradeDoneRespond data)
        {
            this.WriteTradeDone(data);
        }

        private void WriteTradeDone(TradeDoneRespond data)
        {
            // -1 means no row has this price yet; the new row is appended, and its index equals
            // the row count before the add.
            int zIndex = this.GetIndexGridTradeDone(data.GetPrice());
            if (zIndex == -1)
            {
                zIndex = this.gridTradeDone.Rows.Count;
                this.gridTradeDone.Rows.Add();
            }

            if (StockSummaryTable.Instance.GetStockSummary(this.zStockOld, this.zMTypeOld) != null)
            {
                this.prevPrice = StockSummaryTable.Instance.GetStockSummary(this.zStockOld, this.zMTypeOld).GetPrevPrice();
            }

            // The price goes in right after a row is added, because GetIndexGridTradeDone calls
            // Equals on every row's first cell value.
            this.gridTradeDone.Rows[zIndex].Cells["Price"].Value = data.GetPrice();
            this.gridTradeDone.Rows[zIndex].Cells["Value"].Value = data.GetValue();

            IGridHelper.SetCellValueAndBackColor(gridTradeDone.Rows[zIndex].Cells["BFreq"], data.GetBuyFreq(), TraderVersion.Code.Utililty.ControlsColor.CELLSTYLE_FORECOLOR_TYPE.GENERAL);
            IGridHelper.SetCellValueAndBackColor(gridTradeDone.Rows[zIndex].Cells["BVol"], data.GetBuyVol(), TraderVersion.Code.Utililty.ControlsColor.CELLSTYLE_FORECOLOR_TYPE.GENERAL);
            IGridHelper.SetCellValueAndBackColor(gridTradeDone.Rows[zIndex].Cells["SFreq"], data.GetSellFreq(), TraderVersion.Code.Utililty.ControlsColor.CELLSTYLE_FORECOLOR_TYPE.GENERAL);
            IGridHelper.SetCellValueAndBackColor(gridTradeDone.Rows[zIndex].Cells["SVol"], data.GetSellVol(), TraderVersion.Code.Utililty.ControlsColor.CELLSTYLE_FORECOLOR_TYPE.GENERAL);
            IGridHelper.SetCellValueAndBackColor(gridTradeDone.Rows[zIndex].Cells["TVol"], data.GetTotalVol(), TraderVersion.Code.Utililty.ControlsColor.CELLSTYLE_FORECOLOR_TYPE.GENERAL);
            // Compares this price with the previous price for the Price cell; when the helper
            // returns true, the cell also gets the CellFlip background.
            if (IGridHelper.SetCellValueAndBackColor(this.gridTradeDone.Rows[zIndex].Cells[0], this.prevPrice, data.GetPrice(), TraderVersion.Code.Utililty.ControlsColor.CELLSTYLE_FORECOLOR_TYPE.TENDENCY))
            {
                this.gridTradeDone.Rows[zIndex].Cells["Price"].BackColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.CellFlip);
            }

            // ClearHighlightTradeDone switches the timer off again after its first tick.
            this.tradeDoneTimer.Enabled = true;
            this.gridTradeDone.Sort();
        }

        #region -[METHOD - LOAD]-

        /// <summary>
        /// A failure while binding is shown in a message box rather than escaping the constructor.
        /// </summary>
        private void RefreshComboStockList()
        {
            try
            {
                this.cboStock.DisplayMember = "StockCode";
                this.cboStock.ValueMember = "StockCode";
                this.cboStock.DataSource = StockTable.Instance.GetStockDataTable();
                this.cboStock.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region -[METHOD - PROCESS]-

        /// <summary>
        /// Example: first pick of stock "A" on "RG" has no old pair, so only the "l" and "s"
        /// requests go out. Switching to "TN" then sends "u" for A/RG, clears the grid and requests
        /// A/TN. Re-picking A/TN fails the first check and sends nothing.
        /// </summary>
        private void ProcessCBO()
        {
            if (this.zMTypeNew != this.zMTypeOld || this.zStockNew != this.zStockOld)
            {
                if (this.zMTypeNew != null && this.zStockNew != null)
                {
                    if (this.zMTypeOld != null || this.zStockOld != null)
                    {
                        if (!this.zStockNew.Equals(this.zStockOld) || !this.zMTypeNew.Equals(this.zMTypeOld))
                        {
                            this.msg = MarketMessageWrapper.GetRequestMsgTradeDone("u", this.zStockOld, this.zMTypeOld);
                            MarketInfoConnection.Instance.WriteSocketData(msg);
                            // Clearing keeps rows of the old pair from mixing with the new one.
                            this.gridTradeDone.Rows.Clear();
                        }
                    }

                    // The old fields are what OnMessage filters on, so they take the new pair
                    // before its trades are asked for.
                    this.zStockOld = this.zStockNew;
                    this.zMTypeOld = this.zMTypeNew;

                    this.msg = MarketMessageWrapper.GetRequestMsgTradeDone("l", this.zStockNew, this.zMTypeNew);
                    MarketInfoConnection.Instance.WriteSocketData(msg);
                    this.msg = MarketMessageWrapper.GetRequestMsgTradeDone("s", this.zStockNew, this.zMTypeNew);
                    MarketInfoConnection.Instance.WriteSocketData(msg);

                }
            }
        }



        #endregion

        /// <summary>
        /// Nulls are passed through AppUtil.CastNullToEmptyString first. The string == is exact and
        /// case-sensitive, so "A"/"RG" does not match a filter of "A"/"rg".
        /// </summary>
        private bool CheckFilter(string stock, string board, string filterStock, string filterBoard)
        {
            stock = AppUtil.CastNullToEmptyString(stock);
            board = AppUtil.CastNullToEmptyString(board);
            filterStock = AppUtil.CastNullToEmptyString(filterStock);
            filterBoard = AppUtil.CastNullToEmptyString(filterBoard);

            if (stock == filterStock && board == filterBoard)
                return true;

            return false;
        }

        #endregion

        #region -[EVENT]-

        private void tradeDoneBGWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs until the form closes, whether or not anything is queued after that.
            while (!this.isDisposed)
            {
                Object queueData = null;

                // The count is read outside the lock; only taking the first item is locked.
                while (this.lstData.Count > 0)
                {
                    lock (this.lstData)
                    {
                        queueData = this.lstData[0];
                        lstData.RemoveAt(0);
                    }

                    if (queueData != null)
                    {
                        if (queueData.GetType() == typeof(TradeDoneRespond))
                        {
                            TradeDoneRespond trdn = (TradeDoneRespond)queueData;

                            // Runs on the worker thread; BeginInvoke queues UpdateData on the
                            // form's thread without waiting for it.
                            this.delTradeDone = new DelTradeDone(this.UpdateData);
                            // BeginInvoke must not run once the form has closed.
                            if (this.isDisposed)
                                return;
                            this.BeginInvoke(this.delTradeDone, trdn);
                        }
                    }
                }

                // The short sleep keeps the outer loop from spinning at full speed while the queue
                // is empty.
                Thread.Sleep(1);
            }
        }

        /// <summary>
        /// Resets the background of all seven columns in every row to the theme's grid colour, then
        /// stops the timer.
        /// </summary>
        private void ClearHighlightTradeDone()
        {
            foreach (iGRow row in this.gridTradeDone.Rows)
            {
                row.Cells["Price"].BackColor = ControlsColor.GetColorGridBG(theme);
                row.Cells["Value"].BackColor = ControlsColor.GetColorGridBG(theme);
                row.Cells["BFreq"].BackColor = ControlsColor.GetColorGridBG(theme);
                row.Cells["BVol"].BackColor = ControlsColor.GetColorGridBG(theme);
                row.Cells["SFreq"].BackColor = ControlsColor.GetColorGridBG(theme);
                row.Cells["SVol"].BackColor = ControlsColor.GetColorGridBG(theme);
                row.Cells["TVol"].BackColor = ControlsColor.GetColorGridBG(theme);
            }

            this.tradeDoneTimer.Enabled = false;
        }

        private void cboStock_SelectionChangeCommitted(object sender, EventArgs e)
        {
			// Only a non-null value updates the pending stock and triggers ProcessCBO.
			if (cboStock.GetValue != null)
			{
				this.zStockNew = cboStock.GetValue.ToString();
            	this.ProcessCBO();
			}
        }

        private void cboStock_Leave(object sender, EventArgs e)
        {
        }

        private void cboMarket_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (this.cboMarket.SelectedItem != null)
            {
                this.zMTypeNew = this.cboMarket.SelectedItem.ToString();
                this.ProcessCBO();
            }
        }

        /// <summary>
        /// Repeats the commit handler; if the pair has not changed, ProcessCBO sends nothing.
        /// </summary>
        private void cboMarket_Leave(object sender, EventArgs e)
        {
            if (this.cboMarket.SelectedItem != null)
            {
                this.zMTypeNew = this.cboMarket.SelectedItem.ToString();
                this.ProcessCBO();
            }
        }

        /// <summary>
        /// The "u" request uses the Old pair, the one last subscribed. Any exception is swallowed,
        /// and steps after the throwing one in the block do not run.
        /// </summary>
        private void FrmTradeDone_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                this.msg = MarketMessageWrapper.GetRequestMsgTradeDone("u", this.zStockOld, this.zMTypeOld);
                MarketInfoConnection.Instance.WriteSocketData(msg);

                //Remove Event Listener...
                SocketEvent.Instance.RemoveEventListener(SocketConnType.MarketInfo, this);

                this.isDisposed = true;
                formAttribute.UpdateAttributeOnClosed(this);
            }
            catch (Exception)
            {
            }
        }

        private void FrmTradeDone_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Linear scan of the rows. Matching uses object Equals against a boxed double, so only a
        /// stored double of the same value matches. Returns the row's Index, or -1.
        /// </summary>
        private int GetIndexGridTradeDone(double price)
        {
            foreach (iGRow row in this.gridTradeDone.Rows)
            {
                if (row.Cells[0].Value.Equals(price))
                    return row.Index;
            }

            return -1;
        }

        private void tradeDoneTimer_Tick(object sender, EventArgs e)
        {
            ClearHighlightTradeDone();
        }

        #endregion
        #region SubscribeForm
        /// <summary>
        /// Reads only the "Stock" and "Board" keys and ignores any others. The board is read back
        /// from the combo rather than the dictionary, then ProcessCBO requests the resulting pair.
        /// </summary>
        public void SetSubscribeForm(Dictionary<string, string> dictionary)
        {
            foreach (KeyValuePair<string, string>kvp in dictionary )
            {
                if (kvp.Key.Equals("Stock"))
                {
                    this.zStockNew = kvp.Value;
                    this.cboStock.SelectedValue = kvp.Value;
                }
                else if (kvp.Key.Equals("Board"))
                {
                    this.cboMarket.SelectedItem = kvp.Value;
                    
                }
            }

            if (this.cboMarket.SelectedItem !=null )
                this.zMTypeNew =this.cboMarket.SelectedItem.ToString();
            ProcessCBO();
        }
        /// <summary>
        /// Produces the keys SetSubscribeForm reads. Stock is the pair last requested and may be
        /// null; Board falls back to "" when no board is selected.
        /// </summary>
        public Dictionary<string, string> GetSubscribeForm()
        {

            Dictionary<string, string> result = new Dictionary<string, string>();
            result.Add("Stock", this.zStockOld);
        
            string board = "";
            if (this.cboMarket.SelectedItem != null)
                board = this.cboMarket.SelectedItem.ToString();
            result.Add("Board", board);
            return result;
        }


        #endregion

        private void FrmTradeDone_LocationChanged(object sender, EventArgs e)
        {
            if (TraderVersion.Code.Config.AppSetting.SettingOrder.FormMagnify)
                FormUtil.MagnifyFormLocation(this.mdiParent, this);
        }

        private void FrmTradeDone_SizeChanged(object sender, EventArgs e)
        {
            // A maximize is turned back to Normal and instead toggles Dock between None and Fill;
            // other Dock values are left unchanged.
            if (this.WindowState == FormWindowState.Maximized)
            {
                this.WindowState = FormWindowState.Normal;

                if (this.Dock == DockStyle.None)
                    this.Dock = DockStyle.Fill;
                else if (this.Dock == DockStyle.Fill)
                    this.Dock = DockStyle.None;
            }


        }

        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            // Escape closes the form; returning true marks the key as handled.
            if (keyData == Keys.Escape)
            {
                this.Close();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void cboStock_DropDownClosed(object sender, EventArgs e)
        {

            // Often fires alongside SelectionChangeCommitted; the second ProcessCBO call finds the
            // pair unchanged and sends nothing.
            if (cboStock.GetValue != null)
            {
                this.zStockNew = cboStock.GetValue.ToString();
                this.ProcessCBO();
            }
        }
    }
}
