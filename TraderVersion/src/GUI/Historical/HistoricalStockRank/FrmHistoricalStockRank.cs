/*
 * Fetches a historical stock ranking for a chosen date over the market-info socket and shows it in
 * a grid sorted by the chosen ranking. Load, and later a date picked in the calendar, call
 * ProcessDate, which clears the buffer and grid, sends a request and keeps its message reference
 * in lstmsgRef. OnMessage buffers each HistStockRankRespond carrying that reference; a
 * HistListIdentityRespond with the same reference and status "1" starts the background worker. The
 * worker posts UpdateList to the UI thread, which adds one grid row per buffered response and
 * sorts by the chosen ranking, after which the No column is renumbered. The form listens on the
 * socket from Load until FormClosed.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TraderVersion.Code.Utililty;
using TraderVersion.Code.Utililty.Controls;
using TraderVersion.Connectivity.Socket.Management.Interface;
using TraderVersion.Connectivity.Socket.Management.Event;
using TraderVersion.Message.Market;
using TraderVersion.Message.History.Response.Object;
using TraderVersion.Code.Connectivity.MarketInfo;
using TraderVersion.Code.Data.Stock;
using TraderVersion.Code.Message.Market.Wrapper;
using TraderVersion.Code.Utility;
using EvteRio.Windows.iGridLib;
using TraderVersion.Code.Utililty.ColumnSelector;

namespace TraderVersion.GUI.Historical.HistoricalStockRank
{
    public partial class FrmHistoricalStockRank : Form, IGeneralSocket
    {
        /// <summary>
        /// Theme shared by the control colouring in the constructor and the stock cell styling in
        /// UpdateData.
        /// </summary>
        private const ControlsColor.COLOR_MODE theme = ControlsColor.COLOR_MODE.GUNMETAL;
        /// <summary>
        /// Static, so every instance of this form shares one attribute object; it is applied in the
        /// constructor and updated on close.
        /// </summary>
        private static FormAttribute formAttribute = new FormAttribute();

        /// <summary>
        /// Holds the responses for the current request and doubles as the lock object, so appends
        /// in OnMessage, reads in UpdateList and clearing in ProcessDate never overlap.
        /// </summary>
        private ArrayList lstHistStockRank = new ArrayList();
        private delegate void DelHistStockRankList();

        private DelHistStockRankList delHsrkList;
        /// <summary>
        /// Both dates use yyyyMMdd; oldDate starts empty, so the first ProcessDate call always
        /// sends a request.
        /// </summary>
        private string oldDate = "";
        private string newDate = "";
        /// <summary>
        /// Index into cboRanking's items, used by SortHistStockRank; 0 matches the Top Gainer entry
        /// selected on Load.
        /// </summary>
        private int preference;
        private Form mdiParent;
        /// <summary>
        /// Set by the request builder in ProcessDate; replies with any other reference, such as
        /// those to a date asked for earlier, are dropped in OnMessage.
        /// </summary>
        private String lstmsgRef;

        /// <summary>
        /// Set on close so a worker that starts afterwards does not BeginInvoke on the closed form.
        /// </summary>
        private bool isDisposed = false;

        public FrmHistoricalStockRank(Form mdiParent)
        {
            InitializeComponent();
            this.Icon = LiteVersion.Properties.Resources.Icon;
            ControlsColor.ApplyColorToControls(this, theme);

            this.mdiParent = mdiParent;
            this.MdiParent = this.mdiParent;
            formAttribute.ApplyAttributeOnConstructor(this);
        }


        private void FrmHistoricalStockRank_Load(object sender, EventArgs e)
        {
            ColumnSelector colSel = new ColumnSelector(gridStockRank);

            try
            {
                // Set Cell Style
                iGCellStyle style = new iGCellStyle();
                style.FormatString = "{0:n0}";
                style.TextAlign = iGContentAlignment.TopRight;
                foreach (iGCol col in gridStockRank.Cols)
                {
                    // The No, Code and Name columns keep their designer styles; each other column
                    // gets its own clone so the per-column ForeColor changes below affect only
                    // that column.
                    if ((col.Index != 0) && (col.Index != 1) && (col.Index != 2))
                    {
                        iGCellStyle cs = new iGCellStyle();
                        cs.CloneProperties(style);
                        col.CellStyle = cs;
                    }
                }

                gridStockRank.Cols["Freq"].CellStyle.ForeColor = ColorTranslator.FromHtml
                    (TraderVersion.Code.Config.AppConfig.ConfigColor.GeneralFreq);
                gridStockRank.Cols["Val"].CellStyle.ForeColor = ColorTranslator.FromHtml
                    (TraderVersion.Code.Config.AppConfig.ConfigColor.GeneralValue);
                gridStockRank.Cols["Vol"].CellStyle.ForeColor = ColorTranslator.FromHtml
                    (TraderVersion.Code.Config.AppConfig.ConfigColor.GeneralVolume);
                // Chg% shows two decimal places, where the shared style shows none, so 1.5 reads
                // 1.50 and not 2.
                iGCellStyle chgstyle = new iGCellStyle();
                chgstyle.CloneProperties(style);
                chgstyle.FormatString = "{0:n2}";
                gridStockRank.Cols["ChgPersen"].CellStyle = chgstyle;

                cboRanking.SelectedIndex = 0;
                // Registering before the first request means its replies reach OnMessage.
                SocketEvent.Instance.AddEventListener(SocketConnType.MARKET_INFO_TRUST, this);

                // oldDate is still empty here, so ProcessDate sends the request for the picker's
                // starting date.
                newDate = dateSelectDate.Value.ToString("yyyyMMdd");
                ProcessDate();

                cboRanking.Focus();
            }
            catch (Exception)
            {
            }
        }

        #region IGeneralSocket Members

        public void OnConnected(object data, SocketConnType sockType)
        {
        }

        /// <summary>
        /// Responses are matched by exact type; only those carrying the current lstmsgRef are kept.
        /// </summary>
        public void OnMessage(object data, SocketConnType sockType)
        {
            if (data == null)
            {
                return;
            }
            if (data.GetType() == typeof(HistStockRankRespond))
            {
                HistStockRankRespond hsrkList = (HistStockRankRespond)data;
                lock (lstHistStockRank)
                {
                    if (hsrkList.GetMsgRef().Equals(lstmsgRef))
                        lstHistStockRank.Add((HistStockRankRespond)data);
                }
            }
            else if ((data.GetType() == (typeof(TraderVersion.Code.Message.History.Response.HistListIdentityRespond))))
            {
                TraderVersion.Code.Message.History.Response.HistListIdentityRespond data_receive = (TraderVersion.Code.Message.History.Response.HistListIdentityRespond)data;
                if (data_receive.GetMsgRef() == lstmsgRef)
                {
                    // Only a status of "1" for the current reference triggers the grid fill; any
                    // other status leaves the buffer waiting.
                    if (data_receive.GetStatus_list() == "1")
                    {
                        helperBGWorker.RunWorkerAsync();
                    }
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

        /// <summary>
        /// Runs on the UI thread via BeginInvoke; it appends rows for every buffered response, then
        /// applies the current ranking sort.
        /// </summary>
        private void UpdateList()        
        {
            lock (lstHistStockRank)
            {
                for (int i = 0; i < lstHistStockRank.Count; i++)
                {
                    HistStockRankRespond data = (HistStockRankRespond)lstHistStockRank[i];

                    UpdateData(data);
                }
            }

            SortHistStockRank();
        }

        private void UpdateData(HistStockRankRespond data)
        {
            // index equals the current row count, so each call appends one row at the end of the
            // grid.
            int index = gridStockRank.Rows.Count;
            string stockName = "";
            string stockCode = (Convert.ToString(data.GetStock()));
            // A code missing from StockTable leaves the Name cell empty.
            if (StockTable.Instance.GetStock(stockCode) != null)
            {
                stockName = StockTable.Instance.GetStock(stockCode).GetStockName();
            }
            if (gridStockRank.Rows.Count <= index)
            {
                gridStockRank.Rows.Add();
            }
            if (gridStockRank.Rows[index] != null)
            {
                // This is arrival order; gridStockRank_AfterContentsSorted replaces it with the
                // rank after sorting.
                gridStockRank.Rows[index].Cells["No"].Value = (index + 1);
                gridStockRank.Rows[index].Cells["Code"].Value = data.GetStock();
                gridStockRank.Rows[index].Cells["Name"].Value = stockName;
                gridStockRank.Rows[index].Cells["Prev"].Value = data.GetPrev();
                gridStockRank.Rows[index].Cells["Open"].Value = data.GetOpen();
                gridStockRank.Rows[index].Cells["High"].Value = data.GetHigh();
                gridStockRank.Rows[index].Cells["Low"].Value = data.GetLow();
                gridStockRank.Rows[index].Cells["Last"].Value = data.GetLast();
                gridStockRank.Rows[index].Cells["Chg"].Value = data.GetChange();
                gridStockRank.Rows[index].Cells["ChgPersen"].Value = data.GetChangePersen();
                gridStockRank.Rows[index].Cells["Freq"].Value = data.GetFreq();
                gridStockRank.Rows[index].Cells["Vol"].Value = data.GetVol();
                gridStockRank.Rows[index].Cells["Val"].Value = data.GetVal();
                // Cells[1] is the Code column, styled by stock like Name.
                IGridHelper.SetIGVCellStyleByStock(gridStockRank.Rows[index].Cells[1], data.GetStock(), theme);
                IGridHelper.SetIGVCellStyleByStock(gridStockRank.Rows[index].Cells["Name"], data.GetStock(), theme);
                // Price cells are coloured against Prev, while Chg and Chg% below are coloured by
                // their own value alone.
                IGridHelper.SetIGVCellPositiveColor(gridStockRank.Rows[index].Cells["Prev"],
                    data.GetPrev(), data.GetPrev());
                IGridHelper.SetIGVCellPositiveColor(gridStockRank.Rows[index].Cells["Open"],
                    data.GetPrev(), data.GetOpen());
                IGridHelper.SetIGVCellPositiveColor(gridStockRank.Rows[index].Cells["High"],
                    data.GetPrev(), data.GetHigh());
                IGridHelper.SetIGVCellPositiveColor(gridStockRank.Rows[index].Cells["Low"],
                    data.GetPrev(), data.GetLow());
                IGridHelper.SetIGVCellPositiveColor(gridStockRank.Rows[index].Cells["Last"],
                    data.GetPrev(), data.GetLast());
                IGridHelper.SetIGVCellPositiveColor(gridStockRank.Rows[index].Cells["Chg"],
                    data.GetChange());
                IGridHelper.SetIGVCellPositiveColor(gridStockRank.Rows[index].Cells["ChgPersen"],
                    data.GetChangePersen());
            }
        }

        private void FrmHistoricalStockRank_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Flagged first so a worker that starts while closing exits early.
                isDisposed = true;
                SocketEvent.Instance.RemoveEventListener(SocketConnType.MARKET_INFO_TRUST, this);

                formAttribute.UpdateAttributeOnClosed(this);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs on a worker thread; it does no grid work itself but queues UpdateList on the UI
        /// thread and returns without waiting.
        /// </summary>
        private void helperBGWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            if (isDisposed)
            {
                return;
            }
            delHsrkList = new DelHistStockRankList(UpdateList);
            this.BeginInvoke(delHsrkList);
        }

        /// <summary>
        /// Nothing happens when the date is unchanged, so reopening the calendar and keeping the
        /// same day sends no new request. The clear, request and new lstmsgRef happen under the
        /// buffer lock so OnMessage cannot add a stale item in between.
        /// </summary>
        private void ProcessDate()
        {
            if (!(oldDate.Equals(newDate)))
            {
                lock (lstHistStockRank)
                {
                    lstHistStockRank.Clear();
                    gridStockRank.Rows.Clear();
                    String request = MarketMessageWrapper.GetRequestMsgHistStockRank("*", "RG", newDate, out lstmsgRef);
                    MarketInfoConnection.Instance.WriteSocketData(request);
                }

                oldDate = newDate;
            }
        }

        private void dateSelectDate_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key is swallowed, so the date changes only through the drop-down calendar,
            // whose CloseUp sends the request.
            e.SuppressKeyPress = true;
        }

        private void dateSelectDate_CloseUp(object sender, EventArgs e)
        {
            DateTime tempTime = dateSelectDate.Value;

            newDate = dateSelectDate.Value.ToString("yyyyMMdd");
            ProcessDate();
        }

        /// <summary>
        /// The previous sort key is cleared first so only one ranking applies; a preference outside
        /// 0 to 4 adds no key.
        /// </summary>
        private void SortHistStockRank()
        {
            gridStockRank.SortObject.Clear();

            switch (preference)
            {
                case 0:  //Gainer
                    // Gainers sort Chg% high to low, so 5.2 ranks above 1.1 and above -3.0; Loser
                    // reverses this.
                    gridStockRank.SortObject.Add("ChgPersen", iGSortOrder.Descending, iGSortType.ByValue);                           
                    break;
                case 1: //Loser
                    gridStockRank.SortObject.Add("ChgPersen", iGSortOrder.Ascending, iGSortType.ByValue);
                    break;
                case 2: //Freq
                    gridStockRank.SortObject.Add("Freq", iGSortOrder.Descending, iGSortType.ByValue);
                    break;
                case 3: //Vol
                    gridStockRank.SortObject.Add("Vol", iGSortOrder.Descending, iGSortType.ByValue);
                    break;
                case 4: //Val
                    gridStockRank.SortObject.Add("Val", iGSortOrder.Descending, iGSortType.ByValue);
                    break;
            }

            gridStockRank.Sort();
        }

        /// <summary>
        /// After any sort the No column is rewritten as 1 to n in display order, so it shows the
        /// rank.
        /// </summary>
        private void gridStockRank_AfterContentsSorted(object sender, EventArgs e)
        {
            for (int i = 0; i < gridStockRank.Rows.Count; i++)
            {
                gridStockRank.Rows[i].Cells[0].Value = i + 1;
            }
        }
        /// <summary>
        /// Re-sorts the rows already shown; no new request is sent.
        /// </summary>
        private void cboRanking_SelectionChangeCommitted(object sender, EventArgs e)
        {
            preference = cboRanking.SelectedIndex;
            SortHistStockRank();
        }
        private void FrmHistoricalStockRank_LocationChanged(object sender, EventArgs e)
        {
            // The form location is passed to FormUtil.MagnifyFormLocation only when the
            // FormMagnify setting is on.
            if (TraderVersion.Code.Config.AppSetting.SettingOrder.FormMagnify)
                FormUtil.MagnifyFormLocation(mdiParent, this);
        }

        /// <summary>
        /// Maximizing is turned back into Normal and instead toggles filling the parent, so each
        /// click on maximize switches between docked and floating.
        /// </summary>
        private void FrmHistoricalStockRank_SizeChanged(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Maximized)
            {
                this.WindowState = FormWindowState.Normal;

                if (this.Dock == DockStyle.None)
                    this.Dock = DockStyle.Fill;
                else if (this.Dock == DockStyle.Fill)
                    this.Dock = DockStyle.None;
            }
        }

        /// <summary>
        /// Escape closes the form from any focused control; returning true stops the key from going
        /// further.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                this.Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
