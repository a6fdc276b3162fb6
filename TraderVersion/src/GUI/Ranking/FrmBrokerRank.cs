/*
 * Shows a table of per-broker trading totals that is filled from market-info socket responses and
 * re-sorted by the ranking chosen in the combo box. On load the form registers itself as a socket
 * listener and sends a list request; each BrokerRankRespond that arrives in OnMessage is stored,
 * keyed by broker code, in a locked hashtable, and a flag is raised. A one-second timer checks
 * that flag, moves the stored responses into the grid row by row, and then re-sorts, which in turn
 * renumbers the No column. Reloads can be triggered by hand or by an optional timer whose interval
 * comes from the seconds combo box.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using EvteRio.Windows.iGridLib;
using TraderVersion.Utililty;
using TraderVersion.Connectivity.Socket.Management.Event;
using TraderVersion.Connectivity.Socket.Management.Interface;
using TraderVersion.Code.Utililty.ColumnSelector;
using static TraderVersion.Code.Config.AppSetting;
using TraderVersion.Code.Data.Broker;
using TraderVersion.Code.Utililty;
using TraderVersion.Code.Utility;
using TraderVersion.Message.Market.Response.Object;
using TraderVersion.GUI.Main;
using TraderVersion.GUI.Trade;
using static TraderVersion.Code.Config.AppConfig;
using TraderVersion.Code.Config;
using TraderVersion.Code.Message.Market.Wrapper;
using TraderVersion.Code.Message.Market.Response;
using TraderVersion.Code.Connectivity.MarketInfo;
using TraderVersion.Code.Message.Market.Response.Object;
using TraderVersion.Code.Utililty.Controls;

namespace TraderVersion.GUI.Ranking
{
    public partial class FrmBrokerRank : Form, IGeneralSocket
    {

        /// <summary>
        /// Grid background theme used by ClearHighlight when it resets highlighted cells to the
        /// normal colour.
        /// </summary>
        private const ControlsColor.COLOR_MODE theme = ControlsColor.COLOR_MODE.Blue;


        /// <summary>
        /// Static, so every FrmBrokerRank instance shares one FormAttribute; it is applied in the
        /// constructor and updated again in FormClosed.
        /// </summary>
        private static FormAttribute formAttribute = new FormAttribute();
        Form mdiParent;

        #region Variables

        /// <summary>
        /// Latest response per broker code, written by OnMessage and drained by
        /// UpdateGridFromHashTable; a newer message for the same broker overwrites the older one
        /// before the grid sees it.
        /// </summary>
        private Hashtable frameViewBrokerRank = new Hashtable();
        /// <summary>
        /// Message reference returned when the list request is built, kept so responses can be
        /// matched against the request that produced them.
        /// </summary>
        private string lstmsgRef;
        /// <summary>
        /// Index of the chosen ranking (0 = Top Freq, 1 = Top Value, 2 = Top Volume), taken
        /// straight from cboRanking's item order.
        /// </summary>
        int preference = 0;
        /// <summary>
        /// Set by OnMessage and cleared by brokerRankTimer_Tick, so the grid is rebuilt at most
        /// once per timer tick however many messages arrive.
        /// </summary>
        bool bHasNewFrameViewData = false;

        #endregion
        #region Constructor

        /// <summary>
        /// The parent is kept in a field as well as in MdiParent because
        /// FormUtil.MagnifyFormLocation is given the field.
        /// </summary>
        public FrmBrokerRank(Form mdiParent)
        {
            InitializeComponent();
            Icon = LiteVersion.Properties.Resources.Icon;
            ControlsColor.ApplyColorToControls(this);
            this.mdiParent = mdiParent;
            MdiParent = mdiParent;

            formAttribute.ApplyAttributeOnConstructor(this);
        }

        #endregion


        #region Event Handler

        private void FrmBrokerRank_Load(object sender, EventArgs e)
        {
            // Re-sets the same 1000 ms as the designer, so the grid polls for new data once a
            // second.
            brokerRankTimer.Interval = 1000;
            clearHighlightTimer.Interval = Code.Consts.AppConst.HIGHLIGHT_INTERVAL_TIMER;

            // Template style: thousands separators with no decimals ("{0:n0}" shows 1234567.8 as
            // 1,234,568), aligned right.
            iGCellStyle cs = new iGCellStyle();

            cs.FormatString = "{0:n0}";
            cs.TextAlign = iGContentAlignment.TopRight;

            //Default one
            foreach (iGCol col in gridBrokerRank.Cols)
            {
                // Indexes 1 and 2 are Code and Name, the text columns, so they keep their
                // left-aligned designer styles; every other column, No included, gets its own
                // clone of the template so a later change to one column's style does not affect
                // the others.
                if (col.Index != 1 && col.Index != 2)
                {
                    iGCellStyle s = new iGCellStyle();
                    s.CloneProperties(cs);

                    col.CellStyle = s;
                }
            }

            // Index 0 is Top Freq, which matches the initial preference value of 0.
            cboRanking.SelectedIndex = 0;

            // Awal Color
            IGridHelper.ApplyColorToIGVColumn(gridBrokerRank.Cols["BuyVol"], System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColor.GeneralBuy));
            // Buy columns use the configured buy colour and sell columns the configured sell
            // colour, while the two frequency columns use fixed lime and red.
            IGridHelper.ApplyColorToIGVColumn(gridBrokerRank.Cols["BuyVal"], System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColor.GeneralBuy));
            IGridHelper.ApplyColorToIGVColumn(gridBrokerRank.Cols["BFreq"], System.Drawing.Color.Lime);

            IGridHelper.ApplyColorToIGVColumn(gridBrokerRank.Cols["SellVol"], System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColor.GeneralSell));
            IGridHelper.ApplyColorToIGVColumn(gridBrokerRank.Cols["SellVal"], System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColor.GeneralSell));
            IGridHelper.ApplyColorToIGVColumn(gridBrokerRank.Cols["SFreq"], System.Drawing.Color.Red);
            // Akhir Color

            new ColumnSelector(gridBrokerRank);
            // Listener registration comes before the first request so the response to that request
            // is not missed.
            cboRanking.Focus();

            SocketEvent.Instance.AddEventListener(SocketConnType.MarketInfo, this);
            RequestListBrokerRank();
            // Fills the seconds list; this runs SetTimerEnabled through the change handler, but
            // auto reload stays off until ckReload is checked.
            RefreshComboSeconds();
        }

        public void OnConnected(object data, SocketConnType sockType)
        {
        }
        /// <summary>
        /// Called for each incoming market-info message; it only stores data and raises a flag, and
        /// the grid itself is updated later on the UI timer.
        /// </summary>
        public void OnMessage(object data, SocketConnType sockType)
        {
            if (data == null)
            {
                return;
            }
            if (data.GetType() == typeof(BrokerRankRespond))
            {
                BrokerRankRespond msg = (BrokerRankRespond)data;
                // The same lock is taken in UpdateGridFromHashTable when it copies and empties the
                // table, so a message cannot land between that copy and the clear and be lost.
                lock (frameViewBrokerRank)
                {
                    frameViewBrokerRank[msg.GetBrokerCode()] = msg;
                }
                bHasNewFrameViewData = true;
            }
            else if (data.GetType() == typeof(TraderVersion.Code.Message.Market.Response.Object.ListIdentityRespond))
            {
                TraderVersion.Code.Message.Market.Response.Object.ListIdentityRespond res = (TraderVersion.Code.Message.Market.Response.Object.ListIdentityRespond)data;
                if (res.GetMsgRef() == lstmsgRef)
                {
                    if (res.GetStatus_list() == "1")
                    {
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



        private void UpdateFrameViewBrokerRank()
        {
            Hashtable temp;
            DataTable dt = new DataTable();

            dt.Columns.Add("BrokerCode", typeof(string));
            dt.Columns.Add("Preference", typeof(double));

            try
            {
                temp = (Hashtable)frameViewBrokerRank.Clone();

                foreach (DictionaryEntry row in temp)
                {
                    double pref = 0;
                    BrokerRankRespond curData = (BrokerRankRespond)row.Value;
                    switch (preference)
                    {
                        case 0:
                            pref = curData.GetTotalFreq();
                            break;
                        case 1:
                            pref = curData.GetTotalValue();
                            break;
                        case 2:
                            pref = curData.GetTotalVolume();
                            break;
                    }
                    dt.Rows.Add(new object[] { curData.GetBrokerCode(), pref });
                }
                dt.DefaultView.Sort = "Preference DESC";
                DataView dv = dt.DefaultView;
                dt = dv.ToTable();

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (dt.Rows[i][0] != null)
                    {
                        //Broker
                        string brokerName = "";
                        string brokerCode = Convert.ToString(dt.Rows[i][0]);
                        if (BrokerTable.Instance.GetBroker(brokerCode) != null)
                        {
                            brokerName = BrokerTable.Instance.GetBroker(brokerCode).GetBrokerName();
                        }

                        BrokerRankRespond curData = (BrokerRankRespond)temp[brokerCode];
                        temp.Remove(brokerCode);

                        if (gridBrokerRank.Rows.Count <= i)
                            gridBrokerRank.Rows.Add();
                        if (gridBrokerRank.Rows[i] != null)
                        {
                            bool refreshSetting = false;
                            gridBrokerRank.Rows[i].Cells["No"].Value = i + 1;
                            gridBrokerRank.Rows[i].Cells["Code"].Value = curData.GetBrokerCode();
                            gridBrokerRank.Rows[i].Cells["Name"].Value = brokerName;

                            switch (preference)
                            {
                                case 0:
                                    refreshSetting = IGridHelper.SetCellValueAndBackColor(gridBrokerRank.Rows[i].Cells["TFreq"], curData.GetTotalFreq());
                                    SetTimer(refreshSetting);
                                    break;
                                case 1:
                                    refreshSetting = IGridHelper.SetCellValueAndBackColor(gridBrokerRank.Rows[i].Cells["TVal"], curData.GetTotalValue());
                                    SetTimer(refreshSetting);
                                    break;
                                case 2:
                                    refreshSetting = IGridHelper.SetCellValueAndBackColor(gridBrokerRank.Rows[i].Cells["TVol"], curData.GetTotalVolume());
                                    SetTimer(refreshSetting);
                                    break;
                            }

                            // Here the background blink color is set
                            if (refreshSetting)
                            {
                                gridBrokerRank.Rows[i].Cells["Code"].BackColor = System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColor.CellFlip);
                                gridBrokerRank.Rows[i].Cells["Name"].BackColor = System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColor.CellFlip);
                            }

                            gridBrokerRank.Rows[i].Cells["TFreq"].Value = curData.GetTotalFreq();
                            gridBrokerRank.Rows[i].Cells["TVol"].Value = curData.GetTotalVolume();
                            gridBrokerRank.Rows[i].Cells["TVal"].Value = curData.GetTotalValue();
                            gridBrokerRank.Rows[i].Cells["BuyVol"].Value = curData.GetBuyerVolume();
                            gridBrokerRank.Rows[i].Cells["BuyVal"].Value = curData.GetBuyerValue();
                            gridBrokerRank.Rows[i].Cells["SellVol"].Value = curData.GetSellerVolume();
                            gridBrokerRank.Rows[i].Cells["SellVal"].Value = curData.GetSellerValue();
                            gridBrokerRank.Rows[i].Cells["BFreq"].Value = curData.GetBuyerFreq();
                            gridBrokerRank.Rows[i].Cells["SFreq"].Value = curData.GetSellerFreq();
                            gridBrokerRank.Rows[i].Cells["NetBS"].Value = curData.GetNettValue();

                            IGridHelper.SetIGVCellStyleByBroker(gridBrokerRank.Rows[i].Cells["Code"], curData.GetBrokerCode());
                            IGridHelper.SetIGVCellStyleByBroker(gridBrokerRank.Rows[i].Cells["Name"], curData.GetBrokerCode());

                            IGridHelper.SetIGVCellPositiveColor(gridBrokerRank.Rows[i].Cells["NetBS"], curData.GetNettValue());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Writes one broker's figures into the grid, reusing the row that already shows that
        /// broker code or appending a new one. The No value set here is provisional: after the
        /// batch UpdateGridFromHashTable sorts the grid, and gridBrokerRank_AfterContentsSorted
        /// renumbers every row. Any exception is swallowed, so that broker's row is left as it was.
        /// </summary>
        private void UpdateData(BrokerRankRespond data)
        {
            try
            {
                int r = GetIndexGridBrokerRankFromBrokerCode(data.GetBrokerCode());
                if (r < 0)
                {
                    // A new row goes at the end; its index equals the old row count, e.g. 12 rows
                    // gives r = 12, displayed as No 13 until the next sort.
                    r = gridBrokerRank.Rows.Count;
                    gridBrokerRank.Rows.Add();

                }

                if (gridBrokerRank.Rows[r] != null)
                {
                    //Broker
                    string brokerName = "";
                    // Brokers missing from BrokerTable are still shown, with an empty name.
                    if (BrokerTable.Instance.GetBroker(data.GetBrokerCode()) != null)
                    {
                        brokerName = BrokerTable.Instance.GetBroker(data.GetBrokerCode()).GetBrokerName();
                    }

                    gridBrokerRank.Rows[r].Cells["No"].Value = r + 1;
                    gridBrokerRank.Rows[r].Cells["Code"].Value = data.GetBrokerCode();
                    gridBrokerRank.Rows[r].Cells["Name"].Value = brokerName;
                    gridBrokerRank.Rows[r].Cells["TFreq"].Value = data.GetTotalFreq();
                    gridBrokerRank.Rows[r].Cells["TVol"].Value = data.GetTotalVolume();
                    gridBrokerRank.Rows[r].Cells["TVal"].Value = data.GetTotalValue();
                    gridBrokerRank.Rows[r].Cells["BuyVol"].Value = data.GetBuyerVolume();
                    gridBrokerRank.Rows[r].Cells["BuyVal"].Value = data.GetBuyerValue();
                    gridBrokerRank.Rows[r].Cells["SellVol"].Value = data.GetSellerVolume();
                    gridBrokerRank.Rows[r].Cells["SellVal"].Value = data.GetSellerValue();
                    gridBrokerRank.Rows[r].Cells["BFreq"].Value = data.GetBuyerFreq();
                    gridBrokerRank.Rows[r].Cells["SFreq"].Value = data.GetSellerFreq();
                    gridBrokerRank.Rows[r].Cells["NetBS"].Value = data.GetNettValue();

                    IGridHelper.SetIGVCellStyleByBroker(gridBrokerRank.Rows[r].Cells["Code"], data.GetBrokerCode());
                    IGridHelper.SetIGVCellStyleByBroker(gridBrokerRank.Rows[r].Cells["Name"], data.GetBrokerCode());

                    // The net buy/sell cell is coloured according to the sign of the net value,
                    // separately from the fixed column colours set on load.
                    IGridHelper.SetIGVCellPositiveColor(gridBrokerRank.Rows[r].Cells["NetBS"], data.GetNettValue());
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Linear scan of the grid for the row whose Code cell equals the given broker code;
        /// returns that row's index, or -1 when no row matches, which tells UpdateData to append.
        /// </summary>
        private int GetIndexGridBrokerRankFromBrokerCode(string brokerCode)
        {
            int r = -1;
            for (int i = 0; i < gridBrokerRank.Rows.Count; i++)
            {
                if (gridBrokerRank.Rows[i].Cells["Code"] != null && (gridBrokerRank.Rows[i].Cells["Code"].Value).Equals(brokerCode))
                {
                    return gridBrokerRank.Rows[i].Index;
                }
            }

            return r;
        }

        /// <summary>
        /// Runs on the UI thread from brokerRankTimer_Tick. The table is copied and emptied in one
        /// locked step, so only the copy is read while the grid is updated and later messages go
        /// into the next batch. Rows for brokers absent from this batch keep their previous values.
        /// Nothing is sorted when the batch is empty.
        /// </summary>
        private void UpdateGridFromHashTable()
        {
            Hashtable tempHash;
            lock (frameViewBrokerRank)
            {
                tempHash = (Hashtable)frameViewBrokerRank.Clone();
                frameViewBrokerRank.Clear();
            }
            if (tempHash.Count > 0)
            {
                foreach (DictionaryEntry row in tempHash)
                {
                    BrokerRankRespond curData = (BrokerRankRespond)row.Value;
                    UpdateData(curData);
                }
                // Sorts with whatever SortObject SortBrokerRank last set up, so the current
                // ranking order is restored after new values are written.
                gridBrokerRank.Sort();
            }
        }

        /// <summary>
        /// Removing the listener stops the socket layer from delivering messages to the closed
        /// form; errors here are ignored so closing always completes.
        /// </summary>
        private void FrmBrokerRank_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                SocketEvent.Instance.RemoveEventListener(SocketConnType.MarketInfo, this);
                formAttribute.UpdateAttributeOnClosed(this);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Changing the ranking re-sorts the rows already in the grid straight away, without
        /// sending a new request.
        /// </summary>
        private void cboRanking_SelectedValueChanged(object sender, EventArgs e)
        {
            preference = cboRanking.SelectedIndex;
            SortBrokerRank();
        }

        /// <summary>
        /// The flag is cleared before the update, so a message that arrives during the update
        /// raises it again and is handled on the next tick.
        /// </summary>
        private void brokerRankTimer_Tick(object sender, EventArgs e)
        {
            if (bHasNewFrameViewData)
            {
                bHasNewFrameViewData = false;
                UpdateGridFromHashTable();
            }
        }

        /// <summary>
        /// Only switches the highlight timer on; ClearHighlight switches it off, so each highlight
        /// lasts for one timer interval.
        /// </summary>
        private void SetTimer(bool enabled)
        {
            if (enabled)
            {
                clearHighlightTimer.Enabled = enabled;
            }
        }

        private void clearHighlightTimer_Tick(object sender, EventArgs e)
        {
            ClearHighlight();
        }

        /// <summary>
        /// Resets the background of the Code, Name and three total columns to the theme colour on
        /// every row, then stops its own timer, so one tick clears every highlight at once.
        /// </summary>
        private void ClearHighlight()
        {
            foreach (iGRow row in gridBrokerRank.Rows)
            {
                row.Cells["Code"].BackColor = ControlsColor.GetColorGridBG(theme);
                row.Cells["Name"].BackColor = ControlsColor.GetColorGridBG(theme);
                row.Cells["TFreq"].BackColor = ControlsColor.GetColorGridBG(theme);
                row.Cells["TVol"].BackColor = ControlsColor.GetColorGridBG(theme);
                row.Cells["TVal"].BackColor = ControlsColor.GetColorGridBG(theme);
            }
            clearHighlightTimer.Enabled = false;
        }

        /// <summary>
        /// Sort according to the preference value
        /// </summary>
        private void SortBrokerRank()
        {
            // The sort key is a column index, not a key: 3 is TFreq, 4 is TVol and 5 is TVal in
            // the designer's column order, so reordering those columns requires changing these
            // numbers.
            gridBrokerRank.SortObject.Clear();
            switch (preference)
            {
                case 0:
                    gridBrokerRank.SortObject.Add(3, iGSortOrder.Descending, iGSortType.ByValue);
                    break;
                // Preference 1 (Top Value) sorts by column 5, TVal.
                case 1:
                    gridBrokerRank.SortObject.Add(5, iGSortOrder.Descending, iGSortType.ByValue);
                    break;
                // Preference 2 (Top Volume) sorts by column 4, TVol.
                case 2:
                    gridBrokerRank.SortObject.Add(4, iGSortOrder.Descending, iGSortType.ByValue);
                    break;
            }

            gridBrokerRank.Sort();
        }

        /// <summary>
        /// After any sort, whether started in code or by the grid, No is rewritten as row position
        /// plus one, so the first row always shows 1.
        /// </summary>
        private void gridBrokerRank_AfterContentsSorted(object sender, EventArgs e)
        {
            iGrid grid = sender as iGrid;
            foreach (iGRow row in grid.Rows)
            {
                row.Cells["No"].Value = row.Index + 1;
            }
        }

        private void FrmBrokerRank_LocationChanged(object sender, EventArgs e)
        {
            // The magnify setting is read on every move, so changing it takes effect without
            // reopening the form.
            if (AppSetting.SettingOrder.FormMagnify)
                FormUtil.MagnifyFormLocation(this.mdiParent, this);
        }

        /// <summary>
        /// Only a double-click while the current row's Code or Name cell is selected opens the
        /// broker transaction form; clicks on the number columns are ignored.
        /// </summary>
        private void gridBrokerRank_DoubleClick(object sender, EventArgs e)
        {
            iGRow row = gridBrokerRank.CurRow;
            if (row == null) return;
            if (!row.Cells["Code"].Selected && !row.Cells["Name"].Selected)
                return;
            else
            {
                string brokerCode = StringUtil.CastToString(row.Cells["Code"].Value);
                // Rows whose code is empty or null do not open anything.
                if (!string.IsNullOrEmpty(brokerCode))
                    OpenBrokerTransForm(brokerCode, "RG");
            }
        }

        private void gridBrokerRank_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Asks the main MDI window for a FrmBrokerTransactionAnalysis instance and subscribes it
        /// to this broker on the board code passed in, which is "RG" from the double-click.
        /// </summary>
        private void OpenBrokerTransForm(string brokerCode, string board)
        {
            FrmMain frm = (FrmMain)MdiParent;
            FrmBrokerTransactionAnalysis frmbta = (FrmBrokerTransactionAnalysis)frm.GetFormStart(typeof(FrmBrokerTransactionAnalysis), null, -1, -1, true);
            frmbta.SetSubscribeForm(brokerCode, board);
        }

        /// <summary>
        /// Maximising is intercepted: the window is put back to Normal and the dock style flips
        /// instead, so the first maximise fills the parent (None to Fill) and the next one undocks
        /// it (Fill to None). Other dock styles are not changed, but the window is still restored.
        /// </summary>
        private void FrmBrokerRank_SizeChanged(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Maximized)
            {
                WindowState = FormWindowState.Normal;

                if (Dock == DockStyle.None)
                {
                    Dock = DockStyle.Fill;
                }
                else if (Dock == DockStyle.Fill)
                {
                    Dock = DockStyle.None;
                }
            }
        }
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            // Masking with KeyCode ignores modifier keys, so Escape closes the form even while
            // Shift or Ctrl is held.
            if ((keyData & Keys.KeyCode) == Keys.Escape)
            {
                this.Close();
                return true;
            }
            else
                return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Item text must begin with the number of seconds followed by a space, because
        /// SetTimerInterval reads the interval from that first word. Index 2 selects 30 seconds as
        /// the default.
        /// </summary>
        void RefreshComboSeconds()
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
            RequestListBrokerRank();
        }
        private void btnReload_Click(object sender, EventArgs e)
        {
            RequestListBrokerRank();
        }


        /// <summary>
        /// Requests the full broker ranking with the "*" and "ALL" arguments and keeps the new
        /// message reference in lstmsgRef; the replies arrive later through OnMessage.
        /// </summary>
        private void RequestListBrokerRank()
        {
            string msg = MarketMessageWrapper.GetRequestMsgBrokerRankAll(MessageType.RequestAction.LIST, "*", "ALL", out lstmsgRef);
            MarketInfoConnection.Instance.WriteSocketData(msg);
        }

        private void cboSecond_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetTimerEnabled();
        }

        /// <summary>
        /// The auto-reload timer runs only when the box is checked and the selected text gives a
        /// positive interval; in every other case it is stopped.
        /// </summary>
        private void SetTimerEnabled()
        {
            if (ckReload.Checked)
            {
                if (SetTimerInterval())
                {
                    tmrRefresh.Enabled = true;
                }
                else
                {
                    tmrRefresh.Enabled = false;
                }
            }
            else
            {
                tmrRefresh.Enabled = false;
            }
        }

        /// <summary>
        /// Takes the first space-separated word of the selected item as seconds, e.g. "15
        /// second(s)" splits to "15" and gives an interval of 15000 ms. Returns false, leaving the
        /// interval unchanged, when that word is not a positive number.
        /// </summary>
        private bool SetTimerInterval()
        {
            if (!string.IsNullOrEmpty(cboSecond.SelectedItem.ToString()))
            {
                string[] sec = cboSecond.SelectedItem.ToString().Split(' ');
                if (StringUtil.ToInt(sec[0]) > 0)
                {
                    tmrRefresh.Interval = StringUtil.ToInt(sec[0]) * 1000;
                    return true;
                }
            }
            return false;
        }

        #region END OF CODE
        #endregion
    }
}
