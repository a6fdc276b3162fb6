/*
 * Lists, in a read-only MDI child window, the stocks whose notation string contains the exact
 * token X, with number, code and name. GetListWatchlist filters StockTable's notation list, and
 * UpdateList rebuilds the grid from that result. The rebuild runs once on Load and again on each
 * Refresh click. The form registers as a MARKET socket listener on Load and unregisters on close,
 * but its four socket callbacks have empty bodies. Sorting renumbers the No column, and Escape
 * closes the window.
 */
using System;
using System.Windows.Forms;
using TraderVersion.Code.Data.Stock;
using EvteRio.Windows.iGridLib;
using static TraderVersion.Code.Config.AppSetting;
using TraderVersion.Code.Config;
using TraderVersion.Code.Data;
using System.Collections.Generic;
using TraderVersion.Code.Message.Market.Response.Object;
using TraderVersion.Code.Utility;
using TraderVersion.Connectivity.Socket.Management.Interface;
using TraderVersion.Connectivity.Socket.Management.Event;
using TraderVersion.Connectivity.Socket;
using TraderVersion.Code.Utililty.Controls;
using TraderVersion.Code.Utililty.ColumnSelector;
using System.Linq;
using TraderVersion.Code.Utililty;
using static TraderVersion.Code.Utililty.ControlsColor;

namespace TraderVersion.GUI.Quotes.RemarkInfo
{
    public partial class FrmListStockWatchlist : Form, IGeneralSocket
    {
        private const COLOR_MODE theme = COLOR_MODE.DEFAULT;
        /// <summary>
        /// Static, so every window of this form class shares one FormAttribute. It is applied in
        /// the constructor and updated on close.
        /// </summary>
        private static FormAttribute formAttribute = new FormAttribute();

        /// <summary>
        /// InitializeComponent must run before colours and attributes are applied so the controls
        /// exist. The parent is kept in a field because the location handler passes it on.
        /// </summary>
        public FrmListStockWatchlist(Form mdiParent)
        {
            InitializeComponent();
            this.Icon = LiteVersion.Properties.Resources.Icon;
            ControlsColor.ApplyColorToControls(this, theme);
            this.mdiParent = mdiParent;
            MdiParent = this.mdiParent;
            formAttribute.ApplyAttributeOnConstructor(this);
        }

        private void FrmRemarkInfo_Load(object sender, EventArgs e)
        {
            ColumnSelector c = new ColumnSelector(gridRemarkInfo);
            try
            {
                // Focus starts on the Refresh button, so Enter or Space triggers a reload.
                btnRefresh.Focus();

                // Registration and the first fill share one try, so a failure in either is shown
                // in an error box rather than stopping the load.
                SocketEvent.Instance.AddEventListener(SocketConnType.MARKET, this);

                UpdateList();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public void OnConnected(object data, SocketConnType sockType)
        {

        }
        public void OnMessage(object data, SocketConnType sockType)
        {

        }

        public void OnDisconnected(object data, SocketConnType sockType)
        {
        }

        public void OnError(object data, SocketConnType sockType)
        {
        }

        private delegate void DelRemarkInfo(RemarkInfoRespond reinfo);

        /// <summary>
        /// Reads the row count before adding, so that count is the new row's index. Example: with 4
        /// rows, the new row has index 4 and No 5. Cell 1 is then styled by the stock code.
        /// </summary>
        private void UpdateData(RemarkInfoRespond data)
        {
            int row = gridRemarkInfo.Rows.Count;
            gridRemarkInfo.Rows.Add();
            gridRemarkInfo.Rows[row].Cells["No"].Value = row + 1;
            gridRemarkInfo.Rows[row].Cells["Code"].Value = data.GetStock();
            gridRemarkInfo.Rows[row].Cells["Description"].Value = data.GetDescription();

            IGridHelper.SetIGVCellStyleByStock(gridRemarkInfo.Rows[row].Cells[1], data.GetStock(), theme);
        }

        private void FrmRemarkInfo_FormClosed(object sender, FormClosedEventArgs e)
        {
            formAttribute.UpdateAttributeOnClosed(this);
            // Exceptions from removing the listener are caught and dropped so closing continues.
            // If that happens, isDisposed stays false.
            try
            {
                SocketEvent.Instance.RemoveEventListener(SocketConnType.MARKET, this);

                this.isDisposed = true;
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Only Load and this click fill the grid, because this form has no timer.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            gridRemarkInfo.Rows.Clear();
            UpdateList();
        }

        /// <summary>
        /// Clears the grid and adds one row per watchlist stock in GetListWatchlist's order. Row
        /// numbers start at 1 because the grid is emptied first. BeginUpdate/EndUpdate batch the
        /// redraw and are skipped when the list is empty.
        /// </summary>
        private void UpdateList()
        {
            gridRemarkInfo.Rows.Clear();

            List<StockData> stockList = GetListWatchlist();

            if (stockList.Count > 0)
            {
                gridRemarkInfo.BeginUpdate();
                foreach (StockData stockData in stockList)
                {
                    iGRow row = gridRemarkInfo.Rows.Add();
                    row.Cells["No"].Value = row.Index + 1;
                    row.Cells["Code"].Value = stockData.GetStockCode();
                    row.Cells["Name"].Value = stockData.GetStockName();
                }
                gridRemarkInfo.EndUpdate();
            }
        }

        /// <summary>
        /// Copies StockTable's notation list, splits each stock's notation on commas and keeps the
        /// stock if any piece equals X exactly. Example: "M,X" splits into M and X and is kept.
        /// "XM" and "M, X" are dropped, because pieces are neither trimmed nor partly matched.
        /// </summary>
        private List<StockData> GetListWatchlist()
        {
            List<StockData> stockList = new List<StockData>();
            List<StockData> watchlistStockList = new List<StockData>();
            stockList.AddRange(StockTable.Instance.GetListStockNotation());

            foreach (StockData stock in stockList)
            {
                string[] arrNot = stock.GetNotation().Split(',');
                string[] arrWatchList = (from x in arrNot where x == "X" select x).ToArray();
                if (arrWatchList.Length > 0 )
                {
                    watchlistStockList.Add(stock);
                }
            }

            return watchlistStockList;
        }

        /// <summary>
        /// Rewrites column 0 from each row's new index so the No values run 1..n in sorted order.
        /// </summary>
        private void gridRemarkInfo_AfterContentsSorted(object sender, EventArgs e)
        {
            iGrid grid = sender as iGrid;

            foreach (iGRow row in grid.Rows)
            {
                row.Cells[0].Value = row.Index + 1;
            }
        }
        private void FrmRemarkInfo_LocationChanged(object sender, EventArgs e)
        {
            // Repositioning happens only when the FormMagnify setting is on. The stored MDI parent
            // and the moved form are passed along.
            if (AppSetting.SettingOrder.FormMagnify)
            {
                FormUtil.MagnifyFormLocation(mdiParent, (Form)sender);
            }
        }

        private void FrmRemarkInfo_SizeChanged(object sender, EventArgs e)
        {
            // Maximizing is turned back into Normal and toggles Dock between None and Fill
            // instead, so the window fills or leaves the MDI client area. Any other Dock value is
            // left unchanged.
            if (this.WindowState == FormWindowState.Maximized)
            {
                this.WindowState = FormWindowState.Normal;

                if (this.Dock == DockStyle.None)
                {
                    this.Dock = DockStyle.Fill;
                }
                else if (this.Dock == DockStyle.Fill)
                {
                    this.Dock = DockStyle.None;
                }
            }
        }
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            // Returning true marks Escape as handled. Every other key goes to the base handler.
            if (keyData == Keys.Escape)
            {
                Close();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

    }
}
