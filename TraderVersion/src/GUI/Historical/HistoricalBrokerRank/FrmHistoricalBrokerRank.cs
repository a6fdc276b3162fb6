/*
 * Shows per-broker trading totals for one historical date in a grid ranked by frequency, value or
 * volume. A date change sends a request over the market-info connection and keeps the message
 * reference it returns. OnMessage may run off the UI thread: it collects matching rank replies
 * into a locked list, and when a matching list-identity reply with status "1" arrives it starts
 * the background worker. The worker posts UpdateList to the UI thread, which adds rows and sorts.
 * Sorting renumbers the first column. The socket listener is added on Load and removed on
 * FormClosed.
 */
using System;
using TraderVersion.Connectivity.Socket.Management.Interface;
using TraderVersion.Connectivity.Socket.Management.Event;
using TraderVersion.Message.History.Response.Object;
using System.Collections;
using EvteRio.Windows.iGridLib;
using TraderVersion.Code.Data.Broker;
using System.ComponentModel;
using TraderVersion.Code.Config;
using System.Drawing;
using TraderVersion.Code.Connectivity.MarketInfo;
using TraderVersion.Code.Utililty;
using TraderVersion.Code.Utililty.Controls;
using TraderVersion.Code.Utililty.ColumnSelector;
using System.Windows.Forms;

namespace TraderVersion.GUI.Historical.HistoricalBrokerRank {
    public partial class FrmHistoricalBrokerRank : Form, IGeneralSocket {
        private const ControlsColor.COLOR_MODE theme = ControlsColor.COLOR_MODE.LIGHT_WHITE;
        /// <summary>
        /// Static, so every instance of this form shares one attribute object; it is applied in the
        /// constructor and updated on close.
        /// </summary>
        private static FormAttribute formAttribute = new FormAttribute();

        private delegate void DelHistBrokerRankList();
        private DelHistBrokerRankList delHbrkList;

        private Form mdiParent;
        /// <summary>
        /// Filled by reference when a request is built; replies carrying any other reference are
        /// ignored, so replies to an earlier date's request are dropped once a new request is sent.
        /// </summary>
        private string lstmsgRef;
        /// <summary>
        /// Index of cboRanking: 0 ranks by total frequency, 1 by total value, 2 by total volume.
        /// </summary>
        private int preference;

        /// <summary>
        /// Written from OnMessage and read on the UI thread, so every access locks its SyncRoot.
        /// </summary>
        ArrayList lstHistBrokerRank = new ArrayList();

        /// <summary>
        /// Dates are held as "yyyyMMdd" text; oldDate starts empty, so the first ProcessDate call
        /// always sends a request.
        /// </summary>
        private string oldDate = "";
        private string newDate = "";

        private bool isDisposed;

        public FrmHistoricalBrokerRank(Form mdiParent) {
            InitializeComponent();

            this.Icon = LiteVersion.Properties.Resources.Icon;
            ControlsColor.ApplyColorToControls(this, theme);
            this.mdiParent = mdiParent;
            this.MdiParent = this.mdiParent;

            formAttribute.ApplyAttributeOnConstructor(this);
        }

        private void FrmHistoricalBrokerRank_Load(object sender, EventArgs e) {
            new ColumnSelector(this.gridBrokerRank);

            try {
                // Columns from index 3 onward each get their own copy of a thousands-separated,
                // no-decimal style, so 1234567 shows as "1,234,567" in an English culture; this
                // replaces the designer styles on those columns, NetBS included.
                iGCellStyle curStyle = new iGCellStyle();
                curStyle.FormatString = "{0:n0}";
                curStyle.TextAlign = iGContentAlignment.TopRight;

                foreach (iGCol column in this.gridBrokerRank.Cols) {
                    if (column.Index != 0 && column.Index != 1 && column.Index != 2) {
                        iGCellStyle curStyle1 = new iGCellStyle();
                        curStyle1.CloneProperties(curStyle);
                        column.CellStyle = curStyle1;
                    }
                }

                // Setting the index raises SelectedValueChanged, which stores preference 0 and
                // sorts the still empty grid.
                this.cboRanking.SelectedIndex = 0;

                IGridHelper.ApplyColorToIGVColumn(this.gridBrokerRank.Cols["BuyVol"], ColorTranslator.FromHtml(AppConfig.ConfigColor.GeneralBuy));
                IGridHelper.ApplyColorToIGVColumn(this.gridBrokerRank.Cols["BuyVal"], ColorTranslator.FromHtml(AppConfig.ConfigColor.GeneralBuy));
                IGridHelper.ApplyColorToIGVColumn(this.gridBrokerRank.Cols["BFreq"], ColorTranslator.FromHtml(AppConfig.ConfigColor.GeneralFreq));
                IGridHelper.ApplyColorToIGVColumn(this.gridBrokerRank.Cols["SellVol"], ColorTranslator.FromHtml(AppConfig.ConfigColor.GeneralSell));
                IGridHelper.ApplyColorToIGVColumn(this.gridBrokerRank.Cols["SellVal"], ColorTranslator.FromHtml(AppConfig.ConfigColor.GeneralSell));
                IGridHelper.ApplyColorToIGVColumn(this.gridBrokerRank.Cols["SFreq"], Color.Red);

                // The listener is registered before the request below is sent, so replies to it
                // can be received.
                SocketEvent.Instance.AddEventListener(SocketConnType.MARKET_INFO, this);

                // An exception at any step here skips the steps after it without notice.
                this.newDate = this.dateDate.Value.ToString("yyyyMMdd");
                this.ProcessDate();
                this.SortHistBrokerRank();
                this.cboRanking.Focus();
            }
            catch (Exception) {
            }
        }

        public void OnConnected(object data, SocketConnType sockType) {
        }

        public void OnMessage(object data, SocketConnType sockType) {
            if (data == null) {
                return;
            }

            if (data.GetType() == typeof(HistBrokerRankRespond)) {
                HistBrokerRankRespond resp = (HistBrokerRankRespond)data;

                // Only replies to the current request are kept.
                if (resp.GetMsgRef().Equals(this.lstmsgRef)) {
                    lock (this.lstHistBrokerRank.SyncRoot) {
                        this.lstHistBrokerRank.Add(resp);
                    }
                }
            }
            else if (data.GetType() == typeof(Code.Message.History.Response.HistListIdentityRespond)) {
                Code.Message.History.Response.HistListIdentityRespond resp = (Code.Message.History.Response.HistListIdentityRespond)data;

                if (resp.GetMsgRef() == this.lstmsgRef) {
                    // Only status "1" starts the worker that moves the collected replies into the
                    // grid.
                    if (resp.GetStatus_list() == "1") {
                        this.helperBGWorker.RunWorkerAsync();
                    }
                }
            }
        }

        public void OnDisconnected(object data, SocketConnType sockType) {
        }

        public void OnError(object data, SocketConnType sockType) {
        }

        /// <summary>
        /// Runs on the UI thread via BeginInvoke; holds the lock while it adds one row per
        /// collected reply, then sorts by the current ranking.
        /// </summary>
        private void UpdateList() {
            lock (this.lstHistBrokerRank.SyncRoot) {
                for (int i = 0; i < this.lstHistBrokerRank.Count; i++) {
                    HistBrokerRankRespond data = (HistBrokerRankRespond)this.lstHistBrokerRank[i];

                    this.Update(data);
                }

                this.SortHistBrokerRank();
            }
        }

        /// <summary>
        /// rowCount is read before any row is added, so the check below always adds a new row and
        /// each reply is written to the end of the grid. An unknown broker code leaves the name
        /// empty. The "No" value set here is replaced when the grid is sorted.
        /// </summary>
        private void Update(HistBrokerRankRespond data) {
            try {
                int rowCount = this.gridBrokerRank.Rows.Count;
                string brokerName = "";
                string brokerCode = Convert.ToString(data.GetBrokerCode());

                if (BrokerTable.Instance.GetBroker(brokerCode) != null) {
                    brokerName = BrokerTable.Instance.GetBroker(brokerCode).GetBrokerName();
                }

                if (this.gridBrokerRank.Rows.Count <= rowCount) {
                    this.gridBrokerRank.Rows.Add();
                }

                if (this.gridBrokerRank.Rows[rowCount] != null) {
                    this.gridBrokerRank.Rows[rowCount].Cells["No"].Value = rowCount + 1;
                    this.gridBrokerRank.Rows[rowCount].Cells["Code"].Value = data.GetBrokerCode();
                    this.gridBrokerRank.Rows[rowCount].Cells["Name"].Value = brokerName;
                    this.gridBrokerRank.Rows[rowCount].Cells["TFreq"].Value = data.GetTotalFreq();
                    this.gridBrokerRank.Rows[rowCount].Cells["TVol"].Value = data.GetTotalVolume();
                    this.gridBrokerRank.Rows[rowCount].Cells["TVal"].Value = data.GetTotalValue();
                    this.gridBrokerRank.Rows[rowCount].Cells["BuyVol"].Value = data.GetBuyerVolume();
                    this.gridBrokerRank.Rows[rowCount].Cells["BuyVal"].Value = data.GetBuyerValue();
                    this.gridBrokerRank.Rows[rowCount].Cells["SellVol"].Value = data.GetSellerVolume();
                    this.gridBrokerRank.Rows[rowCount].Cells["SellVal"].Value = data.GetSellerValue();
                    this.gridBrokerRank.Rows[rowCount].Cells["BFreq"].Value = data.GetBuyerFreq();
                    this.gridBrokerRank.Rows[rowCount].Cells["SFreq"].Value = data.GetSellerFreq();
                    this.gridBrokerRank.Rows[rowCount].Cells["NetBS"].Value = data.GetNettValue();                    

                    // Code and name cells are styled by broker code; the net cell is colored by
                    // the sign of the net value.
                    IGridHelper.SetIGVCellStyleByBroker(this.gridBrokerRank.Rows[rowCount].Cells["Code"], data.GetBrokerCode(), theme);
                    IGridHelper.SetIGVCellStyleByBroker(this.gridBrokerRank.Rows[rowCount].Cells["Name"], data.GetBrokerCode(), theme);
                    IGridHelper.SetIGVCellPositiveColor(this.gridBrokerRank.Rows[rowCount].Cells["NetBS"], data.GetNettValue());
                }
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// Removing the listener stops socket replies reaching a closed form.
        /// </summary>
        private void FrmHistoricalBrokerRank_FormClosed(object sender, FormClosedEventArgs e) {
            try {
                SocketEvent.Instance.RemoveEventListener(SocketConnType.MARKET_INFO, this);

                formAttribute.UpdateAttributeOnClosed(this);
            }
            catch (Exception) {
            }
        }

        private void cboRanking_SelectedValueChanged(object sender, EventArgs e) {
            // Changing the ranking only re-sorts existing rows; no new request is sent.
            this.preference = this.cboRanking.SelectedIndex;

            this.SortHistBrokerRank();
        }

        /// <summary>
        /// Runs on a worker thread; BeginInvoke queues UpdateList on the UI thread, since the grid
        /// must be changed there, and returns without waiting.
        /// </summary>
        private void helperBGWorker_DoWork(object sender, DoWorkEventArgs e) {
            if (isDisposed)
                return;
            
            this.delHbrkList = new DelHistBrokerRankList(this.UpdateList);
            this.BeginInvoke(this.delHbrkList);
        }

        private void dateDate_KeyDown(object sender, KeyEventArgs e) {
            // Every key press in the picker is suppressed, so the date can be changed only through
            // the drop-down calendar.
            e.SuppressKeyPress = true;
        }

        /// <summary>
        /// Does nothing when the date is unchanged, so repeated CloseUp and Leave events for one
        /// date send a single request. Otherwise it clears the collected replies and the grid, then
        /// requests all brokers for the new date; the new message reference makes replies to the
        /// old request ignored.
        /// </summary>
        private void ProcessDate() {
            if (!this.oldDate.Equals(this.newDate)) {
                lock (this.lstHistBrokerRank.SyncRoot) {
                    this.lstHistBrokerRank.Clear();
                }
                this.gridBrokerRank.Rows.Clear();

                string req = Code.Message.Market.Wrapper.MarketMessageWrapper.GetRequestMsgHistBrokerRank("*", "ALL", this.newDate, ref this.lstmsgRef);
                MarketInfoConnection.Instance.WriteSocketData(req);

                this.oldDate = this.newDate;
            }
        }

        /// <summary>
        /// Picking a date in the calendar triggers a request for it at once.
        /// </summary>
        private void dateDate_CloseUp(object sender, EventArgs e) {
            this.newDate = this.dateDate.Value.ToString("yyyyMMdd");
            this.ProcessDate();
        }

        private void FrmHistoricalBrokerRank_KeyDown(object sender, KeyEventArgs e) {
            // Enter is turned into Tab, moving focus to the next control.
            if (e.KeyData == Keys.Return) {
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Each ranking sorts descending by cell value, so the largest total is first; a preference
        /// outside 0 to 2 only clears the sort keys before Sort runs.
        /// </summary>
        private void SortHistBrokerRank() {
            this.gridBrokerRank.SortObject.Clear();

            switch (this.preference) {
                case 0:
                    this.gridBrokerRank.SortObject.Add("TFreq", iGSortOrder.Descending, iGSortType.ByValue);
                    break;
                case 1:
                    this.gridBrokerRank.SortObject.Add("TVal", iGSortOrder.Descending, iGSortType.ByValue);
                    break;
                case 2:
                    this.gridBrokerRank.SortObject.Add("TVol", iGSortOrder.Descending, iGSortType.ByValue);
                    break;            
            }
            
            this.gridBrokerRank.Sort();
        }

        private void gridBrokerRank_AfterContentsSorted(object sender, EventArgs e) {
            // Rewrites column 0 ("No") so the rank follows the sorted order: the top row gets 1,
            // the next 2, and so on.
            for (int i = 0; i < this.gridBrokerRank.Rows.Count; i++) {
                this.gridBrokerRank.Rows[i].Cells[0].Value = i + 1;
            }
        }

        private void dateDate_Leave(object sender, EventArgs e) {
            // Leaving the picker also applies its date, in case it was changed without a CloseUp.
            this.newDate = this.dateDate.Value.ToString("yyyyMMdd");
            this.ProcessDate();
        }

        private void FrmHistoricalBrokerRank_LocationChanged(object sender, EventArgs e) {
            // Repositions the form against the MDI parent only when the FormMagnify setting is on.
            if (Code.Config.AppSetting.SettingOrder.FormMagnify)
                Code.Utility.FormUtil.MagnifyFormLocation(this.mdiParent, this);
        }

        private void FrmHistoricalBrokerRank_SizeChanged(object sender, EventArgs e) {
            // prevent maximized of the form
            if (this.WindowState == FormWindowState.Maximized) {
                // Maximize is undone at once and instead toggles docking: an undocked form fills
                // its parent, a filled form is undocked.
                this.WindowState = FormWindowState.Normal;
                if (this.Dock == DockStyle.None) {
                    this.Dock = DockStyle.Fill;
                }
                else if (this.Dock == DockStyle.Fill) {
                    this.Dock = DockStyle.None;
                }
            }
        }

        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData) {
            // Escape closes the form from any focused control; returning true marks the key as
            // handled.
            if (keyData == Keys.Escape) {
                this.Close();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
