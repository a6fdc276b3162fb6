/*
 * Keeps a live, ranked grid of stock rows fed by market-info socket messages. OnMessage buffers
 * each StockRankRespond into a locked hashtable keyed by stock code and raises a flag; the
 * one-second stockRankTimer drains that table into the grid, adding or updating rows, and re-sorts
 * it. The ranking combo picks the sort column and direction, and every sort renumbers the No
 * column. List requests are sent on load, on Reload, by the optional auto-reload timer, and after
 * a "strk" command with flag 0, which also clears the grid. Grid changes are made only from timer
 * ticks, UI events or BeginInvoke, never directly inside OnMessage.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using EvteRio.Windows.iGridLib;

using TraderVersion.Utililty;
using TraderVersion.Code.Utility;
using TraderVersion.Code.Utililty;
using TraderVersion.Code.Utililty.ColumnSelector;
using TraderVersion.Code.Utililty.Controls;

using TraderVersion.Code.Data.Stock;
using TraderVersion.Code.Data.BidOffer;
using TraderVersion.Code.Connectivity.MarketInfo;
using TraderVersion.Code.Message.Market.Wrapper;
using TraderVersion.Code.Message.Market.Response.Object;

using TraderVersion.GUI.Main;
using TraderVersion.GUI.Trade;

using TraderVersion.Connectivity.Socket.Management.Interface;
using TraderVersion.Connectivity.Socket.Management.Event;
using TraderVersion.Message.Market;
using TraderVersion.Message.Market.Response.Object;

namespace TraderVersion.GUI.Ranking
{
    public partial class FrmStockRank : Form, IGeneralSocket
    {
        #region var
        /// <summary>
        /// Pending updates keyed by stock code, shared between OnMessage and
        /// UpdateGridFromHashTable and only touched while holding a Monitor lock on this same
        /// object. A newer message for the same stock replaces the older one, so a burst for one
        /// stock costs a single grid update.
        /// </summary>
        private Hashtable frameViewStockRank = new Hashtable();
        private List<StockRankRespond> lstOnMessageStockRank = new List<StockRankRespond>();
        /// <summary>
        /// Fixed theme passed to every color helper, so the color lookups in this form all use the
        /// same mode.
        /// </summary>
        private const ControlsColor.COLOR_MODE theme = Code.Utililty.ControlsColor.COLOR_MODE.AUTO;
        /// <summary>
        /// Index of the selected ranking item; SortStockRank maps 0 to 4 to the combo items in
        /// order. It starts at 0, matching the Top Gainer sort.
        /// </summary>
        private int preference;

        private Form mdiParent;
        /// <summary>
        /// Filled through the ref argument of GetRequestMsgStockRank on each list request and
        /// compared with the reference in ListIdentityRespond.
        /// </summary>
        private string lstmsgRef;
        /// <summary>
        /// Set under the lock in OnMessage and cleared by the timer before it drains the table, so
        /// data that arrives during a drain sets it again and is picked up on the next tick.
        /// </summary>
        private bool bHasNewFrameViewData;

        private delegate void DelStockRank(StockRankRespond strk);

        /// <summary>
        /// Static, so one instance is shared by every FrmStockRank; it is applied in the
        /// constructor and updated when the form closes.
        /// </summary>
        private static FormAttribute formAttribute = new FormAttribute();
        #endregion

        /// <summary>
        /// OpenStockTransForm later casts MdiParent to FrmMain, so the form passed here must be an
        /// FrmMain for double-click to work.
        /// </summary>
        public FrmStockRank(Form mdiParent)
        {
            InitializeComponent();
            this.Icon = LiteVersion.Properties.Resources.Icon;
            // Must follow InitializeComponent, because the colors are applied to controls that
            // exist only after it runs.
            ControlsColor.ApplyColorToControls(this, theme);
            this.mdiParent = mdiParent;
            this.MdiParent = this.mdiParent;

            formAttribute.ApplyAttributeOnConstructor(this);
        }

        private void FrmStockRank_Load(object sender, EventArgs e)
        {
            // The instance is not stored; it is built only from the grid reference.
            new ColumnSelector(this.gridStockRank);

            stockRankTimer.Interval = 1000;
            clearHighlightTimer.Interval = Code.Consts.AppConst.HIGHLIGHT_INTERVAL_TIMER;

            iGCellStyle cellStyleIntComma = new iGCellStyle();
            cellStyleIntComma.FormatString = "{0:n0}";
            cellStyleIntComma.TextAlign = iGContentAlignment.TopRight;
            // Columns other than index 1 (Code) and 2 (Name) each get their own clone of the
            // "{0:n0}" right-aligned style, replacing the designer styles. With separate clones,
            // setting ForeColor on one column below does not change the others; 1234567 shows as
            // 1,234,567 in a culture that uses commas.
            foreach (iGCol item in gridStockRank.Cols)
            {
                if (item.Index != 1 && item.Index != 2)
                {
                    iGCellStyle cs = new iGCellStyle();
                    cs.CloneProperties(cellStyleIntComma);
                    item.CellStyle = cs;
                }
            }

            iGCellStyle cellStyleValuePecentage = new iGCellStyle();
            cellStyleValuePecentage.CloneProperties(cellStyleIntComma);
            cellStyleValuePecentage.FormatString = "{0:n2}";
            // Same alignment but two decimals, so a change of 3.456 shows as 3.46.
            gridStockRank.Cols["ChgPersen"].CellStyle = cellStyleValuePecentage;

            gridStockRank.Cols["Freq"].CellStyle.ForeColor = ColorTranslator.FromHtml(TraderVersion.Code.Config.AppConfig.ConfigColor.GeneralFreq);
            gridStockRank.Cols["Val"].CellStyle.ForeColor = ColorTranslator.FromHtml(TraderVersion.Code.Config.AppConfig.ConfigColor.GeneralValue);
            gridStockRank.Cols["Vol"].CellStyle.ForeColor = ColorTranslator.FromHtml(TraderVersion.Code.Config.AppConfig.ConfigColor.GeneralVolume);

            // preference is still 0 here, so the sort built next is the Top Gainer order whether
            // or not the combo event has already run.
            cboRanking.SelectedIndex = 0;
            SortStockRank();
            // The listener is registered before the first request so the reply to it reaches
            // OnMessage.
            SocketEvent.Instance.AddEventListener(SocketConnType.MARKET_INFO, this);
            RequestListStockRank();
      
            cboRanking.Focus();

            // Setting SelectedIndex inside fires cboSecond_SelectedIndexChanged, but ckReload
            // starts unchecked, so tmrRefresh stays off.
            RefreshComboSeconds();
        }

        #region Define
        public void OnConnected(Object data, SocketConnType sockType)
        {
        }

        public void OnMessage(Object data, SocketConnType sockType)
        {
            if (data == null) return;

            // Types are compared exactly with GetType, so a subclass of a handled message type
            // would fall through every branch.
            if (data.GetType() == typeof(StockRankRespond))
            {
                StockRankRespond obj = (StockRankRespond)data;

                bool pocket = false;
                try
                {
                    // The ref overload sets pocket only when the lock is actually taken, so the
                    // finally block exits only a lock it holds.
                    System.Threading.Monitor.Enter(this.frameViewStockRank, ref pocket);
                    this.frameViewStockRank[obj.GetStock()] = obj;
                    this.bHasNewFrameViewData = true;
                }
                finally
                {
                    if (pocket) System.Threading.Monitor.Exit(this.frameViewStockRank);
                }
            }
            else if (data.GetType() == typeof(TraderVersion.Code.Message.Market.Response.Object.ListIdentityRespond))
            {
                TraderVersion.Code.Message.Market.Response.Object.ListIdentityRespond respond = (TraderVersion.Code.Message.Market.Response.Object.ListIdentityRespond)data;

                if (respond.GetMsgRef() == this.lstmsgRef && respond.GetStatus_list() == "1")
                {
                    return;
                }
            }
            else if (data.GetType() == typeof(TraderVersion.Message.Market.Response.Object.LastIdentityCommandRespond))
            {
                TraderVersion.Message.Market.Response.Object.LastIdentityCommandRespond respond = (TraderVersion.Message.Market.Response.Object.LastIdentityCommandRespond)data;
                // The command name is matched case-insensitively; BeginInvoke moves the grid clear
                // and the resend onto the UI thread and returns at once.
                if ((string.Equals(respond.MessageCommand, "strk", StringComparison.InvariantCultureIgnoreCase)) &&
                    (respond.Flag == 0))
                {
                    this.BeginInvoke(new MethodInvoker(ReRequestList));
                }
            }
        }

        public void OnDisconnected(Object data, SocketConnType sockType)
        {
        }

        public void OnError(Object data, SocketConnType sockType)
        {
        }
        #endregion

        /// <summary>
        /// Rows are cleared first so GetIndexGridStockRankFromStockCode and row numbering start
        /// from an empty grid. The "u" request goes first, then the "l" request, which also
        /// refreshes lstmsgRef.
        /// </summary>
        private void ReRequestList()
        {
            this.gridStockRank.Rows.Clear();

            string request = MarketMessageWrapper.GetRequestMsgStockRank("u", "*", "RG");
            MarketInfoConnection.Instance.WriteSocketData(request);

            request = MarketMessageWrapper.GetRequestMsgStockRank("l", "*", "RG", ref this.lstmsgRef);
            MarketInfoConnection.Instance.WriteSocketData(request);
        }

        /// <summary>
        /// Finds the stock's row or appends one, writes every column from the message, then sets
        /// cell colors. Any exception skips the rest of that stock's update for this drain.
        /// </summary>
        private void UpdateData(StockRankRespond data)
        {
            try
            {
                int index = GetIndexGridStockRankFromStockCode(data.GetStock());

                if (index < 0)
                {
                    //add row
                    index = this.gridStockRank.Rows.Count;
                    // The new row's index equals the old count: with 10 rows, the new row is index
                    // 10.
                    this.gridStockRank.Rows.Add();
                }

                if (gridStockRank.Rows[index] == null)
                {
                    return;
                }

                string stockname = "";
                // Stocks missing from StockTable keep an empty name but still get a row.
                if (StockTable.Instance.GetStock(data.GetStock()) != null)
                {
                    stockname = StockTable.Instance.GetStock(data.GetStock()).GetStockName();
                }

                // This number is provisional; the sort after each drain rewrites No from the final
                // row order.
                this.gridStockRank.Rows[index].Cells["No"].Value = (index + 1);
                this.gridStockRank.Rows[index].Cells["Code"].Value = data.GetStock();
                this.gridStockRank.Rows[index].Cells["Name"].Value = stockname;

                this.gridStockRank.Rows[index].Cells["Prev"].Value = data.GetPrev();
                this.gridStockRank.Rows[index].Cells["Open"].Value = data.GetOpen();
                this.gridStockRank.Rows[index].Cells["High"].Value = data.GetHigh();
                this.gridStockRank.Rows[index].Cells["Low"].Value = data.GetLow();
                this.gridStockRank.Rows[index].Cells["Last"].Value = data.GetLast();
                this.gridStockRank.Rows[index].Cells["Chg"].Value = data.GetChange();
                this.gridStockRank.Rows[index].Cells["ChgPersen"].Value = data.GetChangePersen();
                this.gridStockRank.Rows[index].Cells["Freq"].Value = data.GetFreq();
                this.gridStockRank.Rows[index].Cells["Vol"].Value = data.GetVol();
                this.gridStockRank.Rows[index].Cells["Val"].Value = data.GetVal();

                //SET COLOR
                IGridHelper.SetIGVCellStyleByStock(this.gridStockRank.Rows[index].Cells["Code"], data.GetStock(), theme);
                IGridHelper.SetIGVCellStyleByStock(this.gridStockRank.Rows[index].Cells["Name"], data.GetStock(), theme);
                IGridHelper.SetIGVCellPositiveColor(this.gridStockRank.Rows[index].Cells["Prev"], data.GetPrev(), data.GetPrev());
                // Open, High, Low and Last are each colored against Prev as the reference price,
                // while Chg and Chg% are colored from their own values.
                IGridHelper.SetIGVCellPositiveColor(this.gridStockRank.Rows[index].Cells["Open"], data.GetPrev(), data.GetOpen());
                IGridHelper.SetIGVCellPositiveColor(this.gridStockRank.Rows[index].Cells["High"], data.GetPrev(), data.GetHigh());
                IGridHelper.SetIGVCellPositiveColor(this.gridStockRank.Rows[index].Cells["Low"], data.GetPrev(), data.GetLow());
                IGridHelper.SetIGVCellPositiveColor(this.gridStockRank.Rows[index].Cells["Last"], data.GetPrev(), data.GetLast());
                IGridHelper.SetIGVCellPositiveColor(this.gridStockRank.Rows[index].Cells["Chg"], data.GetChange());
                IGridHelper.SetIGVCellPositiveColor(this.gridStockRank.Rows[index].Cells["ChgPersen"], data.GetChangePersen());
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// A linear scan over all rows by the Code value, run once per updated stock; it returns -1
        /// when no row matches.
        /// </summary>
        private int GetIndexGridStockRankFromStockCode(String stock)
        {
            int row = -1;
            for (int i = 0; i < gridStockRank.Rows.Count; i++)
            {
                if (gridStockRank.Rows[i].Cells["Code"] != null &&
                    gridStockRank.Rows[i].Cells["Code"].Value.Equals(stock))
                {
                    return gridStockRank.Rows[i].Index;
                }
            }

            return row;
        }

        private void UpdateGridFromHashTable()
        {
            Hashtable clonedReferenceFrameViewData;

            bool locked = false;
            try
            {
                // Clone and clear happen together under the lock, so the socket side waits only
                // for a shallow copy, and the slower grid work runs on the copy after the lock is
                // released.
                System.Threading.Monitor.Enter(this.frameViewStockRank, ref locked);
                clonedReferenceFrameViewData = (Hashtable)this.frameViewStockRank.Clone();
                this.frameViewStockRank.Clear();
            }
            finally
            {
                if (locked) System.Threading.Monitor.Exit(this.frameViewStockRank);
            }

            if (clonedReferenceFrameViewData.Count > 0)
            {
                foreach (DictionaryEntry s in clonedReferenceFrameViewData)
                {
                    StockRankRespond data = (StockRankRespond)s.Value;
                    this.UpdateData(data);
                }

                // The grid is sorted only when something was updated; the sort raises
                // AfterContentsSorted, which renumbers the rows.
                this.gridStockRank.Sort();
            }
        }

        private void FrmStockRank_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Removing the listener stops market messages from reaching a closed form; errors
                // during cleanup are ignored so closing still completes.
                SocketEvent.Instance.RemoveEventListener(SocketConnType.MARKET_INFO, this);

                formAttribute.UpdateAttributeOnClosed(this);
            }
            catch (Exception ex)
            {
            }
        }

        private void SetTimer(bool enabled)
        {
            if (enabled)
            {
                this.clearHighlightTimer.Enabled = enabled;
            }
        }

        private void stockRankTimer_Tick(object sender, EventArgs e)
        {
            // Checking the flag first lets idle ticks skip the lock and the clone entirely.
            if (this.bHasNewFrameViewData)
            {
                this.bHasNewFrameViewData = false;
                this.UpdateGridFromHashTable();
            }
        }

        /// <summary>
        /// The saved index is read by SortStockRank, so it must be set before that call.
        /// </summary>
        private void cboRanking_SelectedValueChanged(object sender, EventArgs e)
        {
            preference = cboRanking.SelectedIndex;
            SortStockRank();
        }

        /// <summary>
        /// Resets the background of six columns to the theme grid color, then turns itself off, so
        /// each enable gives one clear after the interval.
        /// </summary>
        private void clearHighlightTimer_Tick(object sender, EventArgs e)
        {
            foreach (iGRow r in gridStockRank.Rows)
            {
                r.Cells["Code"].BackColor = ControlsColor.GetColorGridBG(theme);
                r.Cells["Name"].BackColor = ControlsColor.GetColorGridBG(theme);
                r.Cells["ChgPersen"].BackColor = ControlsColor.GetColorGridBG(theme);
                r.Cells["Freq"].BackColor = ControlsColor.GetColorGridBG(theme);
                r.Cells["Vol"].BackColor = ControlsColor.GetColorGridBG(theme);
                r.Cells["Val"].BackColor = ControlsColor.GetColorGridBG(theme);
            }
            this.clearHighlightTimer.Enabled = false;
        }

        private void SortStockRank()
        {
            // The sort keys are cleared first so only one key is active. Gainer sorts Chg%
            // descending and Loser sorts it ascending; Freq, Vol and Val sort descending. A
            // preference outside 0 to 4 leaves no key.
            gridStockRank.SortObject.Clear();
            switch (preference)
            {
                case 0: gridStockRank.SortObject.Add("ChgPersen", iGSortOrder.Descending, iGSortType.ByValue); break;
                case 1: gridStockRank.SortObject.Add("ChgPersen", iGSortOrder.Ascending, iGSortType.ByValue); break;
                case 2: gridStockRank.SortObject.Add("Freq", iGSortOrder.Descending, iGSortType.ByValue); break;
                case 3: gridStockRank.SortObject.Add("Vol", iGSortOrder.Descending, iGSortType.ByValue); break;
                case 4: gridStockRank.SortObject.Add("Val", iGSortOrder.Descending, iGSortType.ByValue); break;
            }
            gridStockRank.Sort();
        }

        /// <summary>
        /// Renumbers No from the visual order after any sort, so the row that ends up at the top
        /// shows 1.
        /// </summary>
        private void gridStockRank_AfterContentsSorted(object sender, EventArgs e)
        {
            iGrid grid = (iGrid)sender;
            foreach (iGRow item in grid.Rows)
            {
                item.Cells["No"].Value = (item.Index + 1);
            }
        }

        private void FrmStockRank_LocationChanged(object sender, EventArgs e)
        {
            // The location is adjusted only when the FormMagnify setting is on.
            if (TraderVersion.Code.Config.AppSetting.SettingOrder.FormMagnify)
            {
                FormUtil.MagnifyFormLocation(mdiParent, this);
            }
        }

        private void gridStockRank_DoubleClick(object sender, EventArgs e)
        {
            iGRow row = gridStockRank.CurRow;
            if (row == null)
            {
                return;
            }

            // The detail form opens only when the double-click lands on a selected Code or Name
            // cell, so clicks on price columns are ignored.
            if (row.Cells["Code"].Selected == false && row.Cells["Name"].Selected == false)
            {
                return;
            }

            // The variable holds the Code cell's value; the board "RG" matches the board used in
            // every request this form sends.
            string brokerCode = StringUtil.CastToString(row.Cells["Code"].Value);
            if (!String.IsNullOrEmpty(brokerCode))
            {
                OpenStockTransForm(brokerCode, "RG");
            }
        }

        private void OpenStockTransForm(String brokerCode, String board)
        {
            FrmMain mdiParent = (FrmMain)this.MdiParent;
            // GetFormStart returns the form cast here to FrmStockTransactionAnalysis, and that
            // form is then subscribed to the chosen code and board.
            FrmStockTransactionAnalysis form = (FrmStockTransactionAnalysis)mdiParent.GetFormStart(typeof(FrmStockTransactionAnalysis), null, -1, -1, true, -1, -1);
            form.SetSubscribeForm(brokerCode, board);
        }

        private void FrmStockRank_SizeChanged(object sender, EventArgs e)
        {
            // Maximizing is undone right away and instead switches Dock between None and Fill, so
            // each maximize toggles filling the parent; any other Dock value is left unchanged.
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

        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            // Escape closes the form wherever focus is inside it, and returning true stops the key
            // from going any further.
            if ((keyData & Keys.KeyCode) == Keys.Escape)
            {
                this.Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// The labels are parsed by SetTimerInterval, which reads the number before the first
        /// space, so new items must keep that "N second(s)" shape. Index 2 selects 30 seconds.
        /// </summary>
        private void RefreshComboSeconds()
        {
            cboSecond.Items.Clear();
            cboSecond.Items.Add("5 second(s)");
            cboSecond.Items.Add("15 second(s)");
            cboSecond.Items.Add("30 second(s)");
            cboSecond.SelectedIndex = 2;
        }

        private void ckReload_CheckedChanged(object sender, EventArgs e)
        {
            SetTimerEnabled();
        }

        private void tmrRefresh_Tick(object sender, EventArgs e)
        {
            RequestListStockRank();
        }

        private void btnReload_Click(object sender, EventArgs e)
        {
            RequestListStockRank();
        }

        /// <summary>
        /// Sends only the list request; through the ref argument lstmsgRef is replaced with the
        /// reference of this latest request.
        /// </summary>
        private void RequestListStockRank()
        {
            string request;
            request = MarketMessageWrapper.GetRequestMsgStockRank("l", "*", "RG", ref this.lstmsgRef);
                
            MarketInfoConnection.Instance.WriteSocketData(request);
        }

        private void cboSecond_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetTimerEnabled();
        }

        /// <summary>
        /// The reload timer runs only when the box is checked and a positive interval was parsed;
        /// every other case turns it off.
        /// </summary>
        private void SetTimerEnabled()
        {
            if (ckReload.Checked)
            {
                if (SetTimerInterval())
                {
                    this.tmrRefresh.Enabled = true;
                }
                else
                {
                    this.tmrRefresh.Enabled = false;
                }
            }
            else
            {
                this.tmrRefresh.Enabled = false;
            }
        }

        /// <summary>
        /// "15 second(s)" splits to "15", which gives an interval of 15000 ms. A non-positive
        /// result returns false and leaves the previous interval unchanged.
        /// </summary>
        private bool SetTimerInterval()
        {
            if (!String.IsNullOrEmpty(cboSecond.SelectedItem.ToString()))
            {
                String stringValue = cboSecond.SelectedItem.ToString().Split(' ')[0];
                if (StringUtil.ToInt(stringValue) > 0)
                {
                    this.tmrRefresh.Interval = StringUtil.ToInt(stringValue) * 1000;
                    return true;
                }
            }
            return false;
        }
    }
}
