/*
 * Shows live stock-summary quotes for one favorite group on one board (RG, TN or NG) in an iGrid.
 * When the user picks a group or board, the form sends unsubscribe messages for the old stock
 * codes on the market connection, clears the grid, pauses, sends request and subscribe messages
 * for the new codes, then fills the grid from StockSummaryTable. The groupName and board fields
 * hold the current choice, and every method reads them. Timers set in the designer keep things
 * current: one re-syncs the group combo with FavouriteStockTable every 5 s, one redraws rows from
 * the cached summaries every 1 s, and UpdateData starts a third that clears cell highlights.
 * GetSubscribeForm and SetSubscribeForm save and restore the group and board.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using EvteRio.Windows.iGridLib;

using LiteVersion.Properties;
using TraderVersion.Code.Config;
using TraderVersion.Code.Connectivity.MarketInfo;
using TraderVersion.Code.Data.FavouriteStock;
using TraderVersion.Code.Data.Stock;
using TraderVersion.Code.Data.StockSummary;
using TraderVersion.Code.Message.Market.Wrapper;
using TraderVersion.Code.Message.Trans.Request.Object;
using TraderVersion.Code.Message.Trans.Wrapper;
using TraderVersion.Code.Transaction.Connectivity;
using TraderVersion.Code.Utililty;
using TraderVersion.Code.Utililty.Controls;
using TraderVersion.Code.Utility;
using TraderVersion.Utililty;

namespace TraderVersion.GUI.Quotes.FavoriteStock
{
    public partial class FrmFavoriteStock : Form
    {
        /// <summary>
        /// Static, so all instances share it; the constructor applies stored size and location, and
        /// FormClosed writes them back.
        /// </summary>
        private static FormAttribute formAttribute = new FormAttribute();

        private Form mdiParent;
        private string groupName;
        private string board;
        /// <summary>
        /// Names listed here stay in the combo even when FavouriteStockTable does not list them,
        /// and they disable Edit and Delete. The request and refresh methods treat "(ALL)", in any
        /// letter case, as every stock.
        /// </summary>
        private List<string> reserveGroupName = new List<string>() { "(ALL)" };  //<= 'MUST' reserve

        public FrmFavoriteStock(Form mdiParent)
        {
            // The controls must exist before the icon, colors, parent and stored attributes are
            // applied below.
            InitializeComponent();

            //-- apply icon
            this.Icon = Resources.Icon;

            ControlsColor.ApplyColorToControls(this);

            //-- Set parent form
            this.mdiParent = mdiParent;
            // MdiParent is set before formAttribute runs, so stored locations apply inside the MDI
            // client area.
            this.MdiParent = this.mdiParent;

            //-- Resize and relocate form and controls
            formAttribute.ApplyAttributeOnConstructor(this);
        }

        //------------------------------------------------------------------------------------------
        private void FrmFavoriteStock_Load(object sender, EventArgs e)
        {
            new TraderVersion.Code.Utililty.ColumnSelector.ColumnSelector(gridFavoriteStock);

            try
            {
                // Set before any data arrives, so the first UpdateData starts the clear-highlight
                // timer with the configured interval.
                this.timerClearHighlight.Interval = Code.Consts.AppConst.HIGHLIGHT_INTERVAL_TIMER;

                // Fills the group combo now instead of waiting up to 5 s for the first timer tick.
                this.RefreshComboBoxFavStock();

                // One style is shared by every numeric column, with thousands separators and no
                // decimals; for example, 1234.56 shows as 1,235.
                iGCellStyle cellStyle = new iGCellStyle();
                cellStyle.FormatString = "{0:n0}";
                cellStyle.TextAlign = iGContentAlignment.TopRight;

                // Code is the only designer column whose ValueType is string, so it keeps its own
                // style. Every other column whose type is not string gets the shared style.
                foreach (iGCol col in this.gridFavoriteStock.Cols)
                    if (col.CellStyle.ValueType != typeof(string))
                        col.CellStyle = cellStyle;

                {
                    // ChgPrc gets a copy so that switching to two decimals does not change the
                    // shared style; for example, 1.234 shows as 1.23.
                    iGCellStyle chgPrcCellStyle = new iGCellStyle();
                    chgPrcCellStyle.CloneProperties(cellStyle);
                    chgPrcCellStyle.FormatString = "{0:n2}";
                    this.gridFavoriteStock.Cols["ChgPrc"].CellStyle = chgPrcCellStyle ;
                }

                // The board field is set alongside the combo because a selection made in code does
                // not raise SelectionChangeCommitted.
                this.cboMarket.SelectedItem = "RG";
                this.board = "RG";

                this.cboFavStock.Focus();
            }
            catch (Exception) { }
        }

        private void FrmFavoriteStock_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Unsubscribes only when a group was chosen; the codes are sent with the current
            // board.
            if (string.IsNullOrEmpty(this.groupName) == false)
                this.UnSubscribeFavoriteStock(this.groupName, this.board);

            formAttribute.UpdateAttributeOnClosed(this);
        }

        private void FrmFavoriteStock_LocationChanged(object sender, EventArgs e)
        {
            // Only snaps the location to the MDI parent when the FormMagnify setting is on.
            if (AppSetting.SettingOrder.FormMagnify)
                FormUtil.MagnifyFormLocation(this.mdiParent, this);
        }

        private void FrmFavoriteStock_SizeChanged(object sender, EventArgs e)
        {
            // Maximize is turned back to Normal and flips Dock between None and Fill, so each
            // maximize request toggles between filling the parent and floating.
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
            // Returning true marks Escape as handled, so no other control gets it after the form
            // closes.
            if (keyData == Keys.Escape)
            {
                this.Close();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        //-- Private Method
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The "i" mode with no group name opens the dialog for a new group. The combo shows
            // the new group only after a later RefreshComboBoxFavStock finds it in
            // FavouriteStockTable.
            FrmAddStockGroup frm = new FrmAddStockGroup("i", null);
            frm.ShowDialog(this.mdiParent.Parent);
        }

        private void timerFavStockCbo_Tick(object sender, EventArgs e)
        {
            this.RefreshComboBoxFavStock();
        }
        
        /// <summary>
        /// Makes the combo items match the FavouriteStockTable keys, keeping reserved names.
        /// Removals are collected first because removing from Items while the foreach enumerates it
        /// would throw.
        /// </summary>
        private void RefreshComboBoxFavStock()
        {
            Hashtable hashTable = FavouriteStockTable.Instance.GetFavStockList();
            List<string> toRemoveGroupName = new List<string>();

            //-- add new group to combo
            foreach (object item in hashTable.Keys)
            {
                if (item == null)
                    continue;

                string _groupName = item.ToString();
                if (cboFavStock.Items.Contains(_groupName) == false)
                    cboFavStock.Items.Add(_groupName);
            }

            //-- remove dead groupname from combo
            foreach (object item in cboFavStock.Items)
            {
                if (item == null)
                    continue;

                string _groupName = item.ToString();
                // A combo item is dropped only when the table does not list it and it is not
                // reserved; for example, a deleted group "Tech" is removed, but "(ALL)" stays.
                if (!hashTable.ContainsKey(_groupName) && !this.reserveGroupName.Contains(_groupName))
                    toRemoveGroupName.Add(_groupName);
            }

            for (int i = 0; i < toRemoveGroupName.Count; i++)
                cboFavStock.Items.Remove(toRemoveGroupName[i]);

            //-- nothing selected >> no group
            if (cboFavStock.SelectedItem == null)
                this.groupName = null;
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (this.cboFavStock.SelectedItem != null)
            {
                // The "u" mode passes the selected group name so the dialog edits that group.
                FrmAddStockGroup frm = new FrmAddStockGroup("u", this.cboFavStock.SelectedItem.ToString());
                frm.ShowDialog(this.mdiParent.Parent);
            }
        }

        private void cboFavStock_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Commit and Leave both call ChangeFavStockCbo. It does nothing when the selection
            // equals groupName, so leaving the combo without changing it sends no messages.
            this.ChangeFavStockCbo();
        }

        private void cboFavStock_Leave(object sender, EventArgs e)
        {
            this.ChangeFavStockCbo();
        }

        /// <summary>
        /// A name counts as reserved when, after trimming, it is wrapped in square brackets; for
        /// example, " [Top] " gives true and "[Top" gives false.
        /// </summary>
        private bool isReserveGroupName(string groupName)
        {
            groupName = groupName.Trim();
            if (groupName.StartsWith("[") && groupName.EndsWith("]"))
                return true;
            return false;
        }

        /// <summary>
        /// Order matters here: unsubscribe the old group, switch the name, clear the rows, wait,
        /// subscribe the new group, then draw from the cache. On the first selection groupName is
        /// null, so the unsubscribe call only clears the grid.
        /// </summary>
        private void ChangeFavStockCbo()
        {
            if (this.cboFavStock.SelectedItem != null)
            {
                if (string.IsNullOrEmpty(this.groupName) || !this.groupName.Equals(cboFavStock.SelectedItem))
                {
                    this.UnSubscribeFavoriteStock(this.groupName, this.board);
                    this.groupName = cboFavStock.SelectedItem.ToString();
                    this.gridFavoriteStock.Rows.Clear();

                    // The pause runs on the UI thread, so the form does not respond for one second
                    // between the unsubscribe and the subscribe.
                    try { System.Threading.Thread.Sleep(1000); }
                    catch (Exception) { }

                    this.RequestAndSubscribeFavoriteStock(this.groupName, this.board);
                    this.RefreshFavouriteStockList();
                    
                    // Reserved groups, either listed or bracketed, cannot be edited or deleted, so
                    // both buttons follow the chosen group.
                    if (this.reserveGroupName.Contains(this.groupName) ||isReserveGroupName(this.groupName))
                    {
                        this.btnEdit.Enabled = false;
                        this.btnDelete.Enabled = false;
                    }
                    else
                    {
                        this.btnEdit.Enabled = true;
                        this.btnDelete.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Sends no messages; it only reads cached summaries and adds or updates rows. Rows are
        /// never removed here, except that the whole grid is cleared when no group or board is set.
        /// </summary>
        private void RefreshFavouriteStockList()
        {
            try
            {
                if (this.groupName != null && this.board != null)
                {
                    if (this.groupName.Equals("(ALL)", StringComparison.InvariantCultureIgnoreCase))
                    {
                        Dictionary<string, StockSummaryData> stockList = null;

                        // A board outside RG, NG and TN leaves stockList null and draws nothing.
                        if (this.board == "RG")
                            stockList = StockSummaryTable.Instance.GetStockRGList();
                        else if (this.board == "NG")
                            stockList = StockSummaryTable.Instance.GetStockNGList();
                        else if (this.board == "TN")
                            stockList = StockSummaryTable.Instance.GetStockTNList();

                        if (stockList != null)
                        {
                            foreach (StockSummaryData data in stockList.Values)
                            {
                                if (data != null)
                                    this.UpdateData(data);
                            }
                        }
                    }
                    else if (FavouriteStockTable.Instance.GetFavStock(groupName) != null)
                    {
                        // The group's stocks are one comma-separated string; for example,
                        // "AAA,BBB" gives two lookups on the current board. Codes with no summary
                        // are skipped.
                        string stockString = FavouriteStockTable.Instance.GetFavStock(groupName).GetStockList();
                        string[] stockArray = stockString.Split(',');
                        for (int i = 0; i < stockArray.Length; i++)
                        {
                            if (stockArray[i] != null)
                            {
                                StockSummaryData data = StockSummaryTable.Instance.GetStockSummary(stockArray[i], this.board);
                                if (data != null)
                                    this.UpdateData(data);
                            }
                        }
                    }
                }
                else
                {
                    this.gridFavoriteStock.Rows.Clear();
                }
            }
            catch (Exception ex) { Console.WriteLine(ex.Message); }
        }

        /// <summary>
        /// The board in the null check and in each message is the board field, so callers must
        /// unsubscribe before changing that field.
        /// </summary>
        private void UnSubscribeFavoriteStock(string groupName, string boad)
        {
            try
            {
                if (groupName != null && this.board != null)
                {
                    // For "(ALL)", one "u" message is written for every code in StockTable, not
                    // only for the rows shown.
                    if (groupName.Equals("(ALL)", StringComparison.InvariantCultureIgnoreCase))
                    {
                        DataTable stockTable = null;
                        stockTable = StockTable.Instance.GetStockDataTable();
                        if (stockTable != null)
                        {
                            for (int i = 0; i < stockTable.Rows.Count; i++)
                            {
                                DataRow row = stockTable.Rows[i];
                                if (row != null)
                                {
                                    string stockCode = StringUtil.CastToString(row["StockCode"]);
                                    if (!string.IsNullOrEmpty(stockCode))
                                    {
                                        string message = MarketMessageWrapper.GetRequestMsgStockSummary("u", stockCode, board);
                                        MarketInfoConnection.Instance.WriteSocketData(message);
                                    }
                                }
                            }
                        }
                    }
                    else if (FavouriteStockTable.Instance.GetFavStock(groupName) != null)
                    {
                        string stockString = FavouriteStockTable.Instance.GetFavStock(groupName).GetStockList();
                        string[] stockArray = stockString.Split(',');
                        for (int i = 0; i < stockArray.Length; i++)
                        {
                            if (stockArray[i] != null)
                            {
                                string stockCode = StringUtil.CastToString(stockArray[i]);
                                if (!string.IsNullOrEmpty(stockCode))
                                {
                                    string message = MarketMessageWrapper.GetRequestMsgStockSummary("u", stockCode, board);
                                    MarketInfoConnection.Instance.WriteSocketData(message);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // With no group or board there is nothing to unsubscribe, so the grid is just
                    // cleared.
                    this.gridFavoriteStock.Rows.Clear();
                }
            }
            catch (Exception ex) { Console.WriteLine(ex.Message); }
        }

        /// <summary>
        /// Like UnSubscribeFavoriteStock, this uses the board field. It writes two messages per
        /// code, "l" then "s"; for example, group "AAA,BBB" gives four writes.
        /// </summary>
        private void RequestAndSubscribeFavoriteStock(string groupName, string boad)
        {
            try
            {
                if (groupName != null && this.board != null)
                {
                    if (groupName.Equals("(ALL)", StringComparison.InvariantCultureIgnoreCase))
                    {
                        DataTable stockTable = null;
                        stockTable = StockTable.Instance.GetStockDataTable();
                        if (stockTable != null)
                        {
                            for (int i = 0; i < stockTable.Rows.Count; i++)
                            {
                                DataRow row = stockTable.Rows[i];
                                if (row != null)
                                {
                                    string stockCode = StringUtil.CastToString(row["StockCode"]);
                                    if (!string.IsNullOrEmpty(stockCode))
                                    {
                                        string message = MarketMessageWrapper.GetRequestMsgStockSummary("l", stockCode, board);
                                        MarketInfoConnection.Instance.WriteSocketData(message);
                                        message = MarketMessageWrapper.GetRequestMsgStockSummary("s", stockCode, board);
                                        MarketInfoConnection.Instance.WriteSocketData(message);
                                    }
                                }
                            }
                        }
                    }
                    else if (FavouriteStockTable.Instance.GetFavStock(groupName) != null)
                    {
                        string stockString = FavouriteStockTable.Instance.GetFavStock(groupName).GetStockList();
                        string[] stockArray = stockString.Split(',');
                        for (int i = 0; i < stockArray.Length; i++)
                        {
                            if (stockArray[i] != null)
                            {
                                string stockCode = StringUtil.CastToString(stockArray[i]);
                                if (!string.IsNullOrEmpty(stockCode))
                                {
                                    string message = MarketMessageWrapper.GetRequestMsgStockSummary("l", stockCode, board);
                                    MarketInfoConnection.Instance.WriteSocketData(message);
                                    message = MarketMessageWrapper.GetRequestMsgStockSummary("s", stockCode, board);
                                    MarketInfoConnection.Instance.WriteSocketData(message);
                                }
                            }
                        }
                    }
                }
                else
                {
                    this.gridFavoriteStock.Rows.Clear();
                }
            }
            catch (Exception ex) { Console.WriteLine(ex.Message); }
        }

        private void UpdateData(StockSummaryData data)
        {
            // Each stock code has at most one row: an existing row is reused, otherwise a new row
            // is added at the end and its index is the old row count.
            int index = this.GetIndexGrid(data.GetStockCode());
            
            if (index < 0)
            {
                index = this.gridFavoriteStock.Rows.Count;
                this.gridFavoriteStock.Rows.Add();
            }

            this.gridFavoriteStock.Rows[index].Cells["Code"].Value = data.GetStockCode();
            IGridHelper.SetIGVCellStyleByStock(this.gridFavoriteStock.Rows[index].Cells["Code"], data.GetStockCode());
            // Price cells pass the previous price with the new value so the helper can compare
            // them. Prev is compared with itself.
            IGridHelper.SetCellValueAndBackColor(gridFavoriteStock.Rows[index].Cells["Prev"], data.GetPrevPrice(), data.GetPrevPrice());
            IGridHelper.SetCellValueAndBackColor(gridFavoriteStock.Rows[index].Cells["Open"], data.GetPrevPrice(), data.GetOpen());
            IGridHelper.SetCellValueAndBackColor(gridFavoriteStock.Rows[index].Cells["High"], data.GetPrevPrice(), data.GetHigh());
            IGridHelper.SetCellValueAndBackColor(gridFavoriteStock.Rows[index].Cells["Low"], data.GetPrevPrice(), data.GetLow());
            IGridHelper.SetCellValueAndBackColor(gridFavoriteStock.Rows[index].Cells["Last"], data.GetPrevPrice(), data.GetLast());
            IGridHelper.SetCellValueAndBackColor(gridFavoriteStock.Rows[index].Cells["Freq"], data.GetFreq());
            IGridHelper.SetCellValueAndBackColor(gridFavoriteStock.Rows[index].Cells["Chg"], data.GetChg());
            IGridHelper.SetCellValueAndBackColor(gridFavoriteStock.Rows[index].Cells["ChgPrc"], data.GetChgPercent());
            IGridHelper.SetCellValueAndBackColor(gridFavoriteStock.Rows[index].Cells["BestBid"], data.GetPrevPrice(), data.GetBestBidPrice());
            IGridHelper.SetCellValueAndBackColor(gridFavoriteStock.Rows[index].Cells["BestOffer"], data.GetPrevPrice(), data.GetBestOfferPrice());
            // The volume cells are set with no forecolor type, and the next two lines give them
            // the configured volume color.
            IGridHelper.SetCellValueAndBackColor(gridFavoriteStock.Rows[index].Cells["BVol"], data.GetBestBidVolume(), ControlsColor.CELLSTYLE_FORECOLOR_TYPE.NONE);
            IGridHelper.SetCellValueAndBackColor(gridFavoriteStock.Rows[index].Cells["OVol"], data.GetBestOfferVolume(), ControlsColor.CELLSTYLE_FORECOLOR_TYPE.NONE);

            this.gridFavoriteStock.Rows[index].Cells["BVol"].ForeColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.GeneralVolume);
            this.gridFavoriteStock.Rows[index].Cells["OVol"].ForeColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.GeneralVolume);

            // Setting Enabled to true on a running WinForms timer does not restart it, so
            // highlights clear one interval after the timer was first enabled.
            this.timerClearHighlight.Enabled = true;
        }

        /// <summary>
        /// Scans the rows in order and returns the Index of the first row whose Code equals the
        /// stock; it returns -1 when no row matches. Rows with an empty Code are skipped.
        /// </summary>
        private int GetIndexGrid(string stock)
        {
            int res = -1;
            for (int i = 0; i < this.gridFavoriteStock.Rows.Count; i++)
            {
                if (this.gridFavoriteStock.Rows[i].Cells["Code"].Value != null)
                {
                    if (this.gridFavoriteStock.Rows[i].Cells["Code"].Value.Equals(stock))
                    {
                        return this.gridFavoriteStock.Rows[i].Index;
                    }
                }
            }
            return res;
        }

        private void timerGridFavStock_Tick(object sender, EventArgs e)
        {
            // The grid shows summary changes only on these 1 s ticks, not as messages arrive.
            this.RefreshFavouriteStockList();
        }

        private void cboMarket_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The board changes only when a group is already chosen and the new board differs.
            // Otherwise the combo shows the new value while the board field keeps the old one.
            if (this.cboMarket.SelectedItem != null && !string.IsNullOrEmpty(this.board) && !string.IsNullOrEmpty(this.groupName)
                && !this.board.Equals(this.cboMarket.SelectedItem))
            {
                // Must run before the board field is reassigned, because the unsubscribe messages
                // read that field.
                this.UnSubscribeFavoriteStock(this.groupName, this.board);
                this.board = this.cboMarket.SelectedItem.ToString();
                this.gridFavoriteStock.Rows.Clear();

                try { System.Threading.Thread.Sleep(1000); }
                catch (Exception) { }

                this.RequestAndSubscribeFavoriteStock(this.groupName, this.board);
                this.RefreshFavouriteStockList();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (this.cboFavStock.SelectedItem == null)
                return;

            // Asks to delete the selected group on the transaction connection. The combo drops the
            // group only when a later refresh no longer finds it in FavouriteStockTable.
            FavouriteStockRequestField requestField = new FavouriteStockRequestField();
            requestField.SetGroupName(this.cboFavStock.SelectedItem.ToString());
            requestField.SetOperationType("d");

            string message = TransMessageWrapper.GetFavouriteStockRequest("r", requestField);

            TransactionConnection.Instance.WriteSocketData(message);
        }

        private void timerClearHighlight_Tick(object sender, EventArgs e)
        {
            // Clears the highlights and then stops the timer, so it fires once for each time
            // UpdateData enables it.
            IGridHelper.ClearHighLight(this.gridFavoriteStock);
            this.timerClearHighlight.Enabled = false;
        }

        public void SetSelectedGroupName(string _groupName)
        {
            if (string.IsNullOrEmpty(_groupName))
                return;

            try
            {
                // Setting SelectedItem in code raises no SelectionChangeCommitted, so
                // ChangeFavStockCbo is called directly.
                this.cboFavStock.SelectedItem = _groupName;
                this.ChangeFavStockCbo();
            }
            catch (Exception) { }
        }

        public string GetSelectedGroup()
        {
            return this.groupName;
        }

        /// <summary>
        /// The "Stock" key holds the group name, not a stock code, and either value may be null.
        /// </summary>
        public Dictionary<string, string> GetSubscribeForm()
        {
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            dictionary["Stock"] = this.groupName;
            dictionary["Board"] = this.board;

            return dictionary;
        }

        public void SetSubscribeForm(Dictionary<string, string> dictionary)
        {
            foreach (KeyValuePair<string, string> entry in dictionary)
            {
                if (entry.Key.Equals("Stock"))
                {
                    // groupName is set before the selection, so ChangeFavStockCbo finds them equal
                    // and skips its subscribe. The subscribe call after the loop does that work.
                    this.groupName = entry.Value;
                    this.SetSelectedGroupName(this.groupName);
                }
                else if (entry.Key.Equals("Board"))
                {
                    this.board = entry.Value;
                    // This does not raise SelectionChangeCommitted, so no messages are sent for
                    // the board here.
                    this.cboMarket.SelectedItem = this.board;
                }
            }

            // Subscribes with whichever group and board the dictionary supplied. The grid fills on
            // the next 1 s refresh tick.
            this.RequestAndSubscribeFavoriteStock(this.groupName, this.board);
        }

    }
}
