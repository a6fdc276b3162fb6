/*
 * Shows corporate-action records for stocks in a read-only grid fed by the market-information
 * connection. On load it asks for the full list and buffers each record that arrives. A
 * list-identity reply with the matching message reference and status "1" marks the list complete;
 * the buffer is then painted on the UI thread and live records are subscribed and added one by
 * one. Every record is also kept in a hashtable by ID, so the grid can be rebuilt when the
 * favourite-group filter changes. Closing unsubscribes and stops further grid updates.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Linq;

using static TraderVersion.Code.Config.AppSetting;
using TraderVersion.Code.Connectivity.MarketInfo;
using TraderVersion.Code.Utility;
using TraderVersion.Code.Message.Market.Wrapper;
using TraderVersion.Code.Utililty;
using TraderVersion.Code.Utililty.ColumnSelector;
using TraderVersion.Code.Data.FavouriteStock;

using TraderVersion.Message.Market.Response.Object;

using TraderVersion.Connectivity.Socket.Management.Interface;
using TraderVersion.Connectivity.Socket.Management.Event;

using EvteRio.Windows.iGridLib;

namespace TraderVersion.GUI.Quotes.CorporateAction
{
    public partial class FrmCorporateAction : Form, IGeneralSocket
    {
        /// <summary>
        /// Shared by every instance of this form; applied in the constructor and updated on close.
        /// </summary>
        static FormAttribute formAttribute = new FormAttribute();

        #region MultiThreading Variables
        private DelCorpActionList delCorpActionList;
        private delegate void DelCorpActionList();
        private DelCorpActionSubscribe delCorpActionSubscribe;
        private delegate void DelCorpActionSubscribe(CorporateActionRespond corpActionRes);

        #endregion

        private Form mdiParent;
        /// <summary>
        /// Every record received, keyed by its ID, so a later record with the same ID replaces the
        /// earlier one; this is what the grid is rebuilt from.
        /// </summary>
        private Hashtable htCorpAction = new Hashtable();
        /// <summary>
        /// Records that arrive before the list is complete; painted once by UpdateList.
        /// </summary>
        private List<CorporateActionRespond> lstDataFromList = new List<CorporateActionRespond>();
        string msg;
        /// <summary>
        /// Filled through the ref argument of the list request in the Load handler and compared
        /// with the reference in the list-identity reply, so only the reply to this form's own
        /// request ends the buffering.
        /// </summary>
        string lastMsgRef;
        /// <summary>
        /// Set on close and checked before posting work to the form, so nothing is queued for a
        /// closed window.
        /// </summary>
        bool isDisposed = false;
        /// <summary>
        /// False while the initial list is arriving; once true, records go straight to the grid
        /// instead of the buffer.
        /// </summary>
        bool listDone = false;


        string groupName = null;
        /// <summary>
        /// Stocks allowed in the grid, or "*" for all. It starts empty, so UpdateData shows no rows
        /// until a group is chosen in the combo box.
        /// </summary>
        List<string> filterStock = new List<string>();
        /// <summary>
        /// Combo entries kept even though they are not favourite groups.
        /// </summary>
        private List<string> reserveGroupName = new List<string>(){"(ALL)"};


        public FrmCorporateAction(Form mdiParent)
        {
            InitializeComponent();
            this.Icon = LiteVersion.Properties.Resources.Icon;
            ControlsColor.ApplyColorToControls(this, ControlsColor.COLOR_MODE.BLACK);

            this.mdiParent = mdiParent;
            this.MdiParent = this.mdiParent;
            formAttribute.ApplyAttributeOnConstructor(this);
        }

        private void FrmCorporateAction_Load(object sender, EventArgs e)
        {
            ColumnSelector colSelector = new ColumnSelector(gridCorpAction);
            try
            {
                cboFavStock.Items.Add("(ALL)");
                RefreshComboBoxFavStock();

                // Registers this form for market-information messages, which arrive through
                // OnMessage.
                SocketEvent.Instance.AddEventListener(SocketConnType.MARKET_INFO, this);

                // Asks for the full list ("l") for all stocks ("*"); the wrapper writes the
                // message reference into lastMsgRef.
                msg = MarketMessageWrapper.GetRequestMsgCorporateAction("l", "*", ref lastMsgRef);
                MarketInfoConnection.Instance.WriteSocketData(msg);

                cboFavStock.Focus();

            }
            catch (Exception) { 
                /* Ignore */}
        }



        #region IGeneralSocket Members
        public void OnConnected(object data, SocketConnType sockType)
        {
        }

        public void OnMessage(object data, SocketConnType sockType)
        {
            if (data == null) return;

            if (data.GetType() == typeof(CorporateActionRespond))
            {
                var corpActionRes = (CorporateActionRespond)data;

                // Buffer until the list reply arrives, because the grid has not been painted yet;
                // afterwards each record is marshalled to the UI thread with BeginInvoke.
                if (!listDone)
                {
                    lstDataFromList.Add(corpActionRes);
                }
                else
                {
                    if (isDisposed) return;

                    delCorpActionSubscribe = this.UpdateData;
                    BeginInvoke(delCorpActionSubscribe, corpActionRes);
                }
                // Stored in both phases so a filter change can redraw everything. UpdateData
                // always appends a row, so a repeated ID appears twice in the grid until the next
                // rebuild, while the hashtable holds only the latest.
                lock (htCorpAction)
                    htCorpAction[corpActionRes.GetID()] = corpActionRes;
            }
            else if (data.GetType() == typeof(TraderVersion.Code.Message.Market.Response.Object.ListIdentityRespond))
            {
                var listIdentityRes = (TraderVersion.Code.Message.Market.Response.Object.ListIdentityRespond)data;

                // Only the reply to this form's list request, with status "1", completes the list.
                if ((lastMsgRef == listIdentityRes.GetMsgRef()) && listIdentityRes.GetStatus_list() == "1")
                {
                    // The worker only posts UpdateList to the UI thread, which paints
                    // lstDataFromList. The subscription ("s") for live records is sent next, and
                    // listDone is set so later records skip the buffer.
                    helperBGWorker.RunWorkerAsync();
                    msg = MarketMessageWrapper.GetRequestMsgCorporateAction("s", "*");
                    MarketInfoConnection.Instance.WriteSocketData(msg);
                    listDone = true;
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

        private void FrmCorporateAction_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Unsubscribes ("u") from live corporate actions for all stocks before detaching
                // the listener.
                msg = MarketMessageWrapper.GetRequestMsgCorporateAction("u", "*");
                MarketInfoConnection.Instance.WriteSocketData(msg);

                SocketEvent.Instance.RemoveEventListener(SocketConnType.MARKET_INFO, this);
                // Stops OnMessage and the background worker from posting to this form after close.
                isDisposed = true;

                formAttribute.UpdateAttributeOnClosed(this);
            }
            catch (Exception) { /* Ignore */}
        }

        private void cboStock_SelectionChangeCommitted(object sender, EventArgs e)
        {

        }

        private void helperBGWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a worker thread, so the grid is touched only through BeginInvoke onto the UI
            // thread.
            if (isDisposed) return;

            delCorpActionList = this.UpdateList;
            BeginInvoke(delCorpActionList);
        }

        /// <summary>
        /// Appends one row for a record if its stock passes filterStock, where "*" lets every stock
        /// through. Must run on the UI thread.
        /// </summary>
        private void UpdateData(CorporateActionRespond data)
        {
            if ((!filterStock.Contains("*")) && (!filterStock.Contains(data.GetStock()))) return;
            // The new row's index equals the count before adding; with 3 rows, the new row is
            // index 3.
            int row = gridCorpAction.Rows.Count;
            gridCorpAction.Rows.Add();
            gridCorpAction.Rows[row].Cells["Code"].Value        = data.GetStock();
            gridCorpAction.Rows[row].Cells["Type"].Value        = data.GetCorporateType();
            gridCorpAction.Rows[row].Cells["Amount"].Value      = data.GetAmount();
            gridCorpAction.Rows[row].Cells["Ratio1"].Value      = data.GetRatio1();
            gridCorpAction.Rows[row].Cells["Ratio2"].Value      = data.GetRatio2();
            gridCorpAction.Rows[row].Cells["CumDate"].Value     = data.GetCumDate();
            gridCorpAction.Rows[row].Cells["ExDate"].Value      = data.GetExDate();
            gridCorpAction.Rows[row].Cells["RecDate"].Value     = data.GetRecDate();
            gridCorpAction.Rows[row].Cells["DistDate"].Value    = data.GetDistDate();
            gridCorpAction.Rows[row].Cells["ID"].Value          = data.GetID();
        }

        /// <summary>
        /// Paints every buffered record in arrival order, each still subject to the filter.
        /// </summary>
        private void UpdateList()
        {
            for (int i = 0; i < lstDataFromList.Count; i++)
            {
                UpdateData(lstDataFromList[i]);
            }
        }

        private void ResetFilterGrid(List<string> newFilter)
        {
            // Replaces the filter and rebuilds the grid from htCorpAction.
            filterStock = newFilter;
            RefreshGridCorpAction();
        }

        private void RefreshGridCorpAction()
        {
            // Cleared first so the rebuild shows one row per stored ID; rows come out in hashtable
            // order, not arrival order.
            gridCorpAction.Rows.Clear();

            // Copied under the lock, as records keep arriving on the socket thread.
            ArrayList records;
            lock (htCorpAction)
                records = new ArrayList(htCorpAction.Values);
            foreach (var corpActionData in records)
            {
                var corpActionRecord = (TraderVersion.Message.Market.Response.Object.CorporateActionRespond)corpActionData;

                UpdateData(corpActionRecord);
            }
        }

        private bool isReserveGroupName(string groupName)
        {
            // Returns true when the trimmed name is wrapped in square brackets: " [Top] " gives
            // true and "Top" gives false.
            groupName = groupName.Trim();
            if (groupName.StartsWith("[")
                    && groupName.EndsWith("]"))
            {
                return true;
            }

            return false;
        }

        private void RefreshComboBoxFavStock()
        {
            // Adds new favourite groups to the combo box, then removes entries whose group no
            // longer exists, keeping reserved names such as "(ALL)".
            Hashtable lstFavStock = FavouriteStockTable.Instance.GetFavStockList();

            //Get new favourite stock
            foreach (var favStock in lstFavStock.Keys)
            {
                if (favStock == null) continue;
                string favGroupName = favStock.ToString();
                if (cboFavStock.Items.Contains(favGroupName) == false)
                {
                    cboFavStock.Items.Add(favGroupName);
                }
            }


            //[CHECK] to remove the removed favourite stock of user, from the list of groupbox 
            List<string> removedFavGroupName = new List<string>();
            foreach (var favStock in cboFavStock.Items)
            {
                if (favStock == null) continue;
                string favGroupName = favStock.ToString();
                if ((lstFavStock.ContainsKey(favGroupName) == false) && (reserveGroupName.Contains(favGroupName) == false))
                {
                    removedFavGroupName.Add(favGroupName);
                }
            }
            // Removals are collected first because the items collection cannot change while it is
            // being enumerated.
            for (int i = 0; i < removedFavGroupName.Count; i++)
            {
                cboFavStock.Items.Remove(removedFavGroupName[i]);
            }


            //[CHECK] to reset the Group name to all
            if (cboFavStock.SelectedItem == null)
            {
                // With nothing selected, groupName returns to null; the grid filter is left as it
                // is.
                this.groupName = null;
            }

        }

        private void ChangeFavStockCbo()  //Favourite Stock Method//
        {
            // Nothing happens when no item is selected.
            if (cboFavStock.SelectedItem != null)
            {
                List<string> lstFavStock = new List<string>();

                this.groupName = cboFavStock.SelectedItem.ToString();
                gridCorpAction.Rows.Clear();

                //[ALL] : Show all of the stock in the application
                if (groupName.Equals("(ALL)", StringComparison.InvariantCultureIgnoreCase))
                {
                    // The "(ALL)" entry, compared ignoring case, becomes the wildcard filter.
                    lstFavStock.Add("*");
                    ResetFilterGrid(lstFavStock);
                }
                else
                {
                    // A group missing from the table leaves the grid cleared and filterStock
                    // unchanged.
                    if (FavouriteStockTable.Instance.GetFavStock(groupName) != null)
                    {
                        string txtFavStock = FavouriteStockTable.Instance.GetFavStock(groupName).GetStockList();

                        // The group's stock list is comma-separated, so "A,B" gives the filter A
                        // and B. Entries are not trimmed, so "A, B" keeps a leading space on B,
                        // and that stock matches nothing.
                        string[] arr = txtFavStock.Split(',');
                        if (arr.Length > 0)
                        {
                            lstFavStock = arr.ToList();
                        }

                        ResetFilterGrid(lstFavStock);
                    }
                }
            }
        }

        private void cboFavStock_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ChangeFavStockCbo();
        }

        private void FrmCorporateAction_LocationChanged(object sender, EventArgs e)
        {
            // The location is adjusted against the MDI parent only when the magnify setting is on.
            if (SettingOrder.FormMagnify)
            {
                FormUtil.MagnifyFormLocation(mdiParent, this);
            }
        }

        private void FrmCorporateAction_SizeChanged(object sender, EventArgs e)
        {
            // Maximize is turned back into Normal and instead toggles docking to fill the parent:
            // the first maximize fills, the next one undocks.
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

        #region Keyboard Setting
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            // Escape closes the form and is marked handled; other keys go to the base handler.
            if (keyData == Keys.Escape)
            {
                this.Close();
                return true;
            }

            // Call the original
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

    }

}
