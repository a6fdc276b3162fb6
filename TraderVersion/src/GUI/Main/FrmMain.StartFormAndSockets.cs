/*
 * Connects the main window to the socket layer. StartForm opens or reuses child windows up to a
 * per-list cap. OnMessage, OnDisconnected and the other IGeneralSocket callbacks react to
 * market-info and transaction server traffic. OnMessage picks a branch by each message's exact
 * runtime type, stores results in shared singletons such as ServerData, and moves form display
 * onto the UI thread through Invoke helpers. Index ticker updates are conflated: OnMessage keeps
 * only the latest one, a background worker posts it to the grid once a second, and indexTimer
 * clears cell highlights. Disconnects mark servers offline and start relogin workers, and closing
 * the form unsubscribes and kills the process.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Xml.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using TraderVersion.Code.Message.Trans.Wrapper;
using TraderVersion.Code.Utililty.Helper;
using TraderVersion.Code.Utililty.Controls.Custom;
using TraderVersion.Code.Message.Market.Wrapper;
using TraderVersion.Code.Connectivity.MarketInfo;
using TraderVersion.Code.Message.Market.Response.Object;
using TraderVersion.GUI.Transaction.ApprovalList;
using TraderVersion.Code.Data.Pin2;
using TraderVersion.Code.Message.Trans.Response.Object;
using TraderVersion.GUI.News.Announcement;
using TraderVersion.Connectivity.Socket.Management.Event;
using TraderVersion.Connectivity.Socket.Management.Interface;
using TraderVersion.Code.Transaction.Connectivity;
using TraderVersion.Code.Data.Server;
using TraderVersion.Code.Utililty.Controls;
using TraderVersion.Code.Data.Broker;
using TraderVersion.Code.Data.ClientNotification;
using TraderVersion.GUI.Main;
using TraderVersion.Message.Market.Response.Object;
using TraderVersion.Message.Trans.Response.Object;
using TraderVersion.Code.Message.Trans.Request.Object;
using TraderVersion.Code.Message.Trans;
using TraderVersion.Code.Data.ApprovalList;
using TraderVersion.Code.Data.BrokerNews;
using TraderVersion.Code.Consts;
using TraderVersion.Code.Utililty;

namespace TraderVersion.GUI.Main
{
    public partial class FrmMain : Form,  IGeneralSocket
    {
        /// <summary>
        /// Used by indexTickerBGWorker_DoWork to marshal UpdateData onto the UI thread with the
        /// latest ticker message.
        /// </summary>
        private delegate void DelIndexTickerRespond(IndexTickerRespond msg);

        /// <summary>
        /// Returns the form it opened or reused, or null when the list is full and its first entry
        /// is still live-less, or when creation throws. The type must have a constructor taking
        /// this form, plus loadParam when one is given. Position and size are applied only to
        /// non-modal forms; leftPost of -1 keeps the default location, and wi or hi below zero
        /// keeps the default size.
        /// </summary>
        private Form StartForm(List<Form> formsList, int cMaxListCount, Type formObjectType, bool showModal = false, Object loadParam = null,
            int topPos = -1, int leftPost = -1, bool bShow = true, int wi = -1, int hi = -1)
        {
            Form form = null;

            try
            {
                // A null list is replaced only inside this call, so the new form is not recorded
                // anywhere the caller can see.
                if (formsList == null)
                {
                    formsList = new List<Form>();
                }

                int iCt = formsList.Count;
                // Below the cap a new instance is always created, so with cMaxListCount 3 and two
                // open forms a third one is added rather than an existing one being reused.
                if (iCt < cMaxListCount)
                {
                    if (loadParam == null)
                        form = (Form)Activator.CreateInstance(formObjectType, this);
                    else
                        form = (Form)Activator.CreateInstance(formObjectType, this, loadParam);
                    formsList.Add(form);
                }
                else
                {
                    // Only the first entry is ever examined: a live first form is reused, and a
                    // null or disposed one is removed. The immediate break after Remove keeps the
                    // foreach from advancing over the modified list, which would otherwise throw.
                    foreach (Form frm in formsList)
                    {
                        if (frm == null || frm.IsDisposed)
                        {
                            formsList.Remove(frm);
                            break;
                        }
                        else
                        {
                            form = frm;
                            break;
                        }
                    }

                    // Example with cMaxListCount 1: a disposed first form is removed, the count
                    // drops to 0, and a fresh form is created here; a live first form is reused
                    // and shown again instead.
                    if (form == null || form.IsDisposed)
                    {
                        iCt = formsList.Count;
                        if (iCt < cMaxListCount)
                        {
                            if (loadParam == null)
                                form = (Form)Activator.CreateInstance(formObjectType, this);
                            else
                                form = (Form)Activator.CreateInstance(formObjectType, this, loadParam);
                            formsList.Add(form);
                        }
                    }
                }

                if (form != null && !form.IsDisposed)
                {
                    if (showModal)
                    {
                        // ShowDialog blocks until the modal form closes, so the form returned to
                        // the caller is already closed by then.
                        form.ShowDialog();
                    }
                    else
                    {
                        // A maximized MDI child is resized to the client area, minus both scroll
                        // bars and the heights of panel1 and panel2, and moved to the origin
                        // before the new form appears.
                        if ((this.ActiveMdiChild != null) && (this.ActiveMdiChild.WindowState == FormWindowState.Maximized))
                        {
                            this.ActiveMdiChild.Size = new System.Drawing.Size(ClientSize.Width - SystemInformation.VerticalScrollBarWidth, ClientSize.Height - panel1.Height - panel2.Height - SystemInformation.HorizontalScrollBarHeight);
                            this.ActiveMdiChild.Location = new Point(0, 0);
                        }

                        // Manual start position is required, otherwise the Location set below
                        // would be overridden when the form is shown.
                        form.StartPosition = FormStartPosition.Manual;

                        if (leftPost > -1)
                        {
                            // Only leftPost is checked, so topPos is used as given, including -1.
                            form.Location = new Point(leftPost, topPos);
                        }
                        if (wi >= 0 && hi >= 0)
                        {
                            form.Size = new Size(wi, hi);
                        }

                        // With bShow false the form is created and sized but left hidden, for the
                        // caller to show later.
                        if (bShow)
                        {
                            form.Show();
                            form.BringToFront();
                            form.Focus();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a constructor mismatch in Activator.CreateInstance, is
                // reported to the user, and whatever form was obtained before the failure is still
                // returned.
                MessageBox.Show(ex.Message);
            }

            return form;
        }

        /// <summary>
        /// Tears down the subscriptions this form opened, then ends the whole process. Any
        /// exception along the way is swallowed, so a failed socket write can stop the later steps,
        /// including the kill.
        /// </summary>
        private void FrmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {

                RequestUnSubscribeOrderApprovalList();

                // The "u" request is the unsubscribe counterpart of the "l" and "s" index ticker
                // requests sent in LoadIndexTicker.
                msg = MarketMessageWrapper.GetRequestMsgIndexTicker("u", "*");
                MarketInfoConnection.Instance.WriteSocketData(msg);
                SocketEvent.Instance.RemoveEventListener(SocketConnType.MARKET_INFO, this);
                // Setting isDisposed stops the index ticker worker from posting BeginInvoke calls
                // to a closing form before the process is killed.
                isDisposed = true;
                // Killing the process also ends the endless index ticker loop and any socket
                // threads.
                System.Diagnostics.Process.GetCurrentProcess().Kill();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Required by IGeneralSocket; nothing is done on connect.
        /// </summary>
        public void OnConnected(object data, SocketConnType sockType)
        {
        }

        //handles the data received from the sockets by its message type
        public void OnMessage(object data, SocketConnType sockType)
        {
            // Runs on whichever thread raises socket events, so branches that touch forms go
            // through Invoke helpers. Matching uses exact GetType equality, so a subclass of a
            // listed message type falls through every branch and is ignored.
            try
            {
                if (data == null)
                    return;

                if (data.GetType() == typeof(IndexTickerRespond))
                {
                    // Only the newest ticker is kept; indexTickerBGWorker_DoWork reads this field
                    // once a second, so bursts of ticks produce at most one grid update per
                    // second.
                    obOnMessageIndexTicker = (IndexTickerRespond)data;
                }
                else if (data.GetType() == typeof(TradingStatusRespond))
                {
                    JalsaNor.Code.Data.TradingStatus.TradingStatusMemory.Instance.TradingStatus = (TradingStatusRespond)data;
                }
                else if (data.GetType() == typeof(MessageFromTsServer))
                {
                    MessageFromTsServer msg = (MessageFromTsServer)data;
                    // The message is queued and bFlagTimerMessageBox is set instead of showing a
                    // dialog on the socket thread.
                    lstMsgFromTs.Add(msg);
                    this.bFlagTimerMessageBox = true;
                }
                else if (data.GetType() == typeof(TsServerStatusRespond))
                {
                    TsServerStatusRespond msg = (TsServerStatusRespond)data;                                     
                    // The TsServerStatus message carries the status of several servers; its server
                    // type selects which ServerData field is updated.
                    if (msg.GetFieldData().GetServerType() == TsServerStatusField.EServerType.TS)
                    {
                        // When TS reports Online, the favourite stock, TS stock data, order
                        // approval and order list subscriptions are sent again, since the
                        // transaction server has just become available.
                        if (msg.GetFieldData().GetServerStatus() == TsServerStatusField.ETsServerStatus.Online)
                        {
                            FavouriteStockRequestField frsrf = new FavouriteStockRequestField();
                            string request = TransMessageWrapper.GetFavouriteStockRequest("s", frsrf);
                            TransactionConnection.Instance.WriteSocketData(request);
                            request = TransMessageWrapper.GetTSStockDataSubscribe();
                            TransactionConnection.Instance.WriteSocketData(request);
                            RequestSubscribeOrderApprovalList();
                            SubscribeOrderList();
                        }
                        // The status is stored for every TS update, online or not, before the
                        // colour and menu are refreshed from it.
                        ServerData.Instance.TsStatus = msg.GetFieldData().GetServerStatus();

                        SetTSStatusColor();
                        SetStatusMenuItemFromTsServerStatus();
                    }
                    else if (msg.GetFieldData().GetServerType() == TsServerStatusField.EServerType.MVE)
                    {
                        // MVE status is only stored; no indicator is refreshed for it here.
                        ServerData.Instance.MartinStatus = msg.GetFieldData().GetServerStatus();
                    }
                    else if (msg.GetFieldData().GetServerType() == TsServerStatusField.EServerType.JATS)
                    {
                        ServerData.Instance.JatsStatus = msg.GetFieldData().GetServerStatus();

                        SetJatsStatusColor();
                    }
                    else if (msg.GetFieldData().GetServerType() == TsServerStatusField.EServerType.TS_TradingStatus)
                    {
                        ServerData.Instance.TsTradingStatus = msg.GetFieldData().GetServerStatus();

                        SetTsTradingStatusColor();
                    }
                }
                else if (data.GetType() == typeof(MiServerStatusRespond))
                {
                    MiServerStatusRespond msg = (MiServerStatusRespond)data;
                    ServerData.Instance.MiStatus = msg.GetServerStatus();
                    // getStatus is assigned but not read in this branch.
                    MiServerStatusRespond.EMiServerStatus getStatus = msg.GetServerStatus();

                    SetMISStatusColor();
                    SetStatusMenuItemFromMISServerStatus();
                }
                else if (data.GetType() == typeof(MarketHistoricalServerStatusRespond))
                {
                    MarketHistoricalServerStatusRespond msg = (MarketHistoricalServerStatusRespond)data;
                    ServerData.Instance.MHStatus = msg.GetServerStatus();

                    SetMHStatusColor();
                    SetStatusMenuItemFromMHServerStatus();
                }
                else if (data.GetType() == typeof(TsTimeUpdateRespond))
                {
                    TsTimeUpdateRespond msg = (TsTimeUpdateRespond)data;
                    // The server clock received here replaces the application's shared time.
                    ServerTime.Instance.AppTime = new Code.Data.Server.Time(msg.GetFieldData().GetTime());
                }
                else if (data.GetType() == typeof(ForceCloseConnectionRespond))
                {
                    ForceCloseConnectionRespond msg = (ForceCloseConnectionRespond)data;
                    // isLogout is set before CloseAllConnection so the rest of the form can treat
                    // the coming disconnects as a forced logout.
                    this.isLogout = true;
                    CloseAllConnection();

                    DialogResult dr = MessageBox.Show(msg.GetMessage(), "Concurrent Login", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    if (dr == DialogResult.OK)
                    {
                        // After the user acknowledges, the relogin confirmation is shown on the UI
                        // thread through Invoke.
                        DelConfirmRelogin delConfirmRelogin = new DelConfirmRelogin(ShowConfirmBox);
                        this.Invoke(delConfirmRelogin, new object[] { "Relogin to Login center", "Relogin" });
                    }
                }
                else if (data.GetType() == typeof(OrderApprovalListRespond))
                {
                    OrderApprovalListRespond orderApprovalListRespond = (OrderApprovalListRespond)data;
                    // The table is updated for every response type; only the initial detail list
                    // response also opens the approval list form.
                    ApprovalListTable.Instance.UpdateListOrderApproval(orderApprovalListRespond);
                    if (orderApprovalListRespond.GetResponseType() == TransactionMessage.ResponseFlagType.RequestInitDetailList)
                    { //show the form only if it is in response from query request
                        InvokeShowFormByType(typeof(FrmApprovalList));
                    }
                }
                else if (data.GetType() == typeof(Pin2LoginRespond))
                {
                    Pin2LoginRespond msg = (Pin2LoginRespond)data;
                    Pin2Status.Instance.Data = msg;
                    SetStatusMenuItemFromPin2Login();
                    // On success the transaction-expiry counter is reset to 0. On expiry all
                    // transaction forms are closed. Any other status shows the server's own
                    // message as an error.
                    if (msg.GetFieldData().GetStatus() == Pin2LoginRespondField.Pin2LoginStatus.SUCCESSFUL)
                    {
                        TransactionExpired.SecondTicker = 0;
                        MsgBoxHelper.ShowMsgBox(this, "Pin2 login success - Transaction Allowed.", "Pin2", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else if (msg.GetFieldData().GetStatus() == Pin2LoginRespondField.Pin2LoginStatus.TRANSACTION_EXPIRED)
                    {
                        MsgBoxHelper.ShowMsgBox(this, "Transaction session expired - Transaction Disabled.", "Pin2", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        CloseAllTransactionForm();
                    }
                    else
                    {
                        MsgBoxHelper.ShowMsgBox(this, msg.GetFieldData().GetMessage(), "Pin2", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else if (data.GetType() == typeof(BrokerNewsRespond))
                {
                    BrokerNewsRespond msg = (BrokerNewsRespond)data;

                    // The response fields are copied one by one into a BrokerNewsData record
                    // before it is stored in the shared table.
                    BrokerNewsData bnd = new BrokerNewsData();
                    bnd.SetNewsType(msg.GetNewsType());
                    bnd.SetNewsID(msg.GetNewsID());
                    bnd.SetDate(msg.GetDate());
                    bnd.SetTime(msg.GetTime());
                    bnd.SetHeadline(msg.GetHeadline());
                    bnd.SetContent(msg.GetContent());
                    BrokerNewsTable.Instance.AddBrokerNews(bnd);
                }
                else if (data.GetType() == typeof(ListIdentityRespond))
                {
                    ListIdentityRespond msg = (ListIdentityRespond)data;
                    // Acts only on the list-identity reply to the broker news request tracked in
                    // lastMsgRefBrokerNews, and only when its list status is "1".
                    if (msg.GetMsgRef().Equals(lastMsgRefBrokerNews) && msg.GetStatus_list().Equals("1"))
                    {
                        //request all announcement
                        this.msg = MarketMessageWrapper.GetRequestMsgBrokerNews("s", "*");
                        MarketInfoConnection.Instance.WriteSocketData(this.msg);
                        // announListFinish is set right after the request for all broker news is
                        // written, without waiting for the news to arrive.
                        announListFinish = true;

                        //open announcement form if there is any announcement
                        Hashtable record = BrokerNewsTable.Instance.GetBrokerList("a");

                        // The count covers entries of type "a" already in the table when this line
                        // runs; if there are none, the announcement form is not opened.
                        if (record.Count > 0)
                        {
                            InvokeShowFormByType(typeof(FrmAnnouncement));
                        }

                    }


                }
                else if (data.GetType() == typeof(PingMarketGetawayRespond))
                {
                    PingMarketGetawayRespond msg = (PingMarketGetawayRespond)data;
                    // The calculated signal value is pushed to signalBar synchronously on the UI
                    // thread.
                    InvokeUpdateSignalStrength(msg.GetCalculatedSignal());
                }
                else if (data.GetType() == typeof(HolidayListRespond))
                {
                    HolidayListRespond msg = (HolidayListRespond)data;
                    // Holidays are stored keyed by the date carried in the message.
                    BrokerHolidayTable.Instance.AddBrokerHoliday(msg.GetFieldData().GetDate(), msg);
                }
                else if (data.GetType() == typeof(ClientNotificationRespond))
                {
                    ClientNotificationRespond msg = (ClientNotificationRespond)data;
                    ClientNotificationTable.Instance.UpdateClientNotificationTable(msg);
                }
                else if (data.GetType() == typeof(DataNotificationRespond))
                {
                    DataNotificationRespond msg = (DataNotificationRespond)data;
                    DataNotificationTable.Instance.AddNotification(msg);
                    // The notification is stored first, so the handler called next can already see
                    // it in DataNotificationTable.
                    DelHandleNewDataNotification();
                }

            }
            catch (Exception ex)
            {
                // Failures are only traced, so one bad message does not raise into the socket
                // layer or stop later messages.
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
        }



        /// <summary>
        /// Delegate used to marshal signal bar updates from the socket thread.
        /// </summary>
        private delegate void DelUpdateSignalStrength(Int32 signalStrength);
        /// <summary>
        /// Invoke is synchronous, so the socket thread waits until the UI thread has set the bar.
        /// </summary>
        private void InvokeUpdateSignalStrength(Int32 signalStrength)
        {
            DelUpdateSignalStrength dc = new DelUpdateSignalStrength(UpdateSignalStrength);
            this.Invoke(dc, new object[] { signalStrength });
        }

        private void UpdateSignalStrength(Int32 signalStrength)
        {
            // ProgressBar-style controls throw when Value is outside their Minimum to Maximum
            // range; the exception would surface in the OnMessage catch.
            signalBar.Value = signalStrength;
        }

        /// <summary>
        /// Delegate used to open a form on the UI thread from socket callbacks.
        /// </summary>
        private delegate void DelShowFormByType(Type formType);

        /// <summary>
        /// Lets OnMessage open the approval list and announcement forms, which must be created on
        /// the UI thread; the socket thread blocks until GetFormStart returns.
        /// </summary>
        private void InvokeShowFormByType(Type formType)
        {
            DelShowFormByType dc = new DelShowFormByType(ShowFormByType);
            this.Invoke(dc, new object[] { formType });
        }

        private void ShowFormByType(Type formType)
        {
            this.GetFormStart(formType);
        }


        #region Relogin

        /// <summary>
        /// Relogs into the market-info connection with the stored user ID and session. The
        /// connection's reader thread is restarted only on success, and false is returned
        /// otherwise.
        /// </summary>
        private bool ReloginMig()
        {
            MarketInfoConnection.LoginStatus ls;
            ls = MarketInfoConnection.Instance.DoRelogin(TraderVersion.Code.Data.User.UserData.Instance.GetUserID(), TraderVersion.Code.Data.User.UserData.Instance.GetUserSession());
            if (ls != MarketInfoConnection.LoginStatus.SUCCESSFUL)
            {
                return false;
            }
            else
            {
                MarketInfoConnection.Instance.StartThread();
                return true;
            }
        }

        /// <summary>
        /// Does the same for the transaction connection: relogin with the stored user ID and
        /// session, restarting its thread only when the status is SUCCESSFUL.
        /// </summary>
        private bool ReloginTG()
        {
            TransactionConnection.LoginStatus ls;
            ls = TransactionConnection.Instance.DoRelogin(TraderVersion.Code.Data.User.UserData.Instance.GetUserID(), TraderVersion.Code.Data.User.UserData.Instance.GetUserSession());
            if (ls != TransactionConnection.LoginStatus.SUCCESSFUL)
            {
                return false;
            }
            else
            {
                TransactionConnection.Instance.StartThread();

                return true;
            }
        }
        #endregion


        /// <summary>
        /// Can be raised from a socket thread, so the call re-posts itself onto the UI thread with
        /// BeginInvoke and returns at once. The labels and menu items below are then touched only
        /// on the UI thread. Socket types other than MI and TS are ignored.
        /// </summary>
        public void OnDisconnected(object data, SocketConnType sockType)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action<object, SocketConnType>(OnDisconnected), data, sockType);
                return;
            }
            if (sockType == SocketConnType.MI)
            {
                ServerData.Instance.MiStatus = MiServerStatusRespond.EMiServerStatus.OFFLINE;
                ServerData.Instance.MHStatus = MarketHistoricalServerStatusRespond.EMiHisStatus.OFFLINE;
                SetStatusMenuItemFromMHServerStatus();
                SetStatusMenuItemFromMISServerStatus();

                lblMIS.ForeColor = ColorConst.ServerColorIndicator.GETAWAY_OFFLINE;
                lblMH.ForeColor = ColorConst.ServerColorIndicator.GETAWAY_OFFLINE;


                // A relogin starts only when the worker is idle and bFlagRelogin is clear, so
                // repeated disconnect events do not call RunWorkerAsync on a busy worker, which
                // would throw.
                if (!migReloginBGWorker.IsBusy && !bFlagRelogin)
                {
                    migReloginBGWorker.RunWorkerAsync();
                }
            }
            else if (sockType == SocketConnType.TS)
            {
                // Both TS statuses are set offline, and the JATS label is greyed as well, because
                // they arrive over the same transaction socket.
                ServerData.Instance.TsStatus = TsServerStatusField.ETsServerStatus.Offline;
                ServerData.Instance.TsTradingStatus = TsServerStatusField.ETsServerStatus.Offline;
                SetStatusMenuItemFromTsServerStatus();

                lblTS.ForeColor = ColorConst.ServerColorIndicator.GETAWAY_OFFLINE;
                lblJats.ForeColor = ColorConst.ServerColorIndicator.GETAWAY_OFFLINE;
                lblTsTradingStatus.ForeColor = ColorConst.ServerColorIndicator.GETAWAY_OFFLINE;

                if (!tgReloginBGWorker.IsBusy && !bFlagRelogin)
                {
                    tgReloginBGWorker.RunWorkerAsync();
                }

            }
        }



        /// <summary>
        /// Required by IGeneralSocket; socket errors are not handled here.
        /// </summary>
        public void OnError(object data, SocketConnType sockType)
        {

        }

        /// <summary>
        /// Never returns. Each second it posts the latest stored ticker to UpdateData on the UI
        /// thread, even when no new tick has arrived since the last pass. BeginInvoke does not
        /// wait, so a slow UI cannot stall this loop.
        /// </summary>
        private void indexTickerBGWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            while (true)
            {
                try
                {
                    if (obOnMessageIndexTicker != null)
                    {
                        // The field is copied to a local so a tick replacing it mid-iteration
                        // cannot change what is posted.
                        IndexTickerRespond itr = obOnMessageIndexTicker;
                        delItr = new DelIndexTickerRespond(UpdateData);
                        if (!isDisposed)
                            this.BeginInvoke(delItr, new object[] { itr });
                    }
                }
                catch (Exception)
                {
                }
                // The one-second sleep sets the maximum grid refresh rate for index tickers.
                System.Threading.Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Prepares the index ticker grid and starts the feed. indexTimer_Tick and
        /// indexTickerBGWorker_DoWork rely on the column setup and the running worker set up here.
        /// Any exception, including RunWorkerAsync on an already busy worker, is swallowed.
        /// </summary>
        private void LoadIndexTicker()
        {
            try
            {

                // Sets indexTimer to 700 ms, the interval at which indexTimer_Tick clears
                // highlights and scrolls the ticker text.
                indexTimer.Interval = 700;

                EvteRio.Windows.iGridLib.iGCellStyle cs = new EvteRio.Windows.iGridLib.iGCellStyle();
                cs.FormatString = "{0:n3}";
                cs.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.TopRight;

                // Each non-string column gets its own copy of the three-decimal, right-aligned
                // style, so the per-column overrides below do not leak into other columns. For
                // example, 1234.5 shows as 1,234.500 with the n3 format.
                foreach (EvteRio.Windows.iGridLib.iGCol c in gridIndexTicker.Cols)
                {
                    if (c.CellStyle.ValueType != typeof(string))
                    {
                              EvteRio.Windows.iGridLib.iGCellStyle ss = new EvteRio.Windows.iGridLib.iGCellStyle();
                              ss.CloneProperties(cs);
                              c.CellStyle = ss;
                    }
                }

                // These columns switch to whole numbers with group separators, so 1234567 shows as
                // 1,234,567. Some also get fixed colours, which is why each column needed its own
                // style object above.
                gridIndexTicker.Cols[13].CellStyle.FormatString = "{0:n0}";
                gridIndexTicker.Cols[15].CellStyle.FormatString = "{0:n0}";
                gridIndexTicker.Cols[15].CellStyle.ForeColor = Color.Lime;
                gridIndexTicker.Cols[17].CellStyle.FormatString = "{0:n0}";
                gridIndexTicker.Cols[18].CellStyle.FormatString = "{0:n0}";
                gridIndexTicker.Cols[18].CellStyle.ForeColor = Color.Lime;
                gridIndexTicker.Cols[19].CellStyle.FormatString = "{0:n0}";
                gridIndexTicker.Cols[19].CellStyle.ForeColor = Color.Red;
                // C_MAX_FORM_FIXEDLIST is used here as a column index.
                gridIndexTicker.Cols[C_MAX_FORM_FIXEDLIST].CellStyle.FormatString = "{0:n0}";
                gridIndexTicker.Cols[C_MAX_FORM_FIXEDLIST].CellStyle.ForeColor = Color.Yellow;





                // The "l" request is sent before the "s" request for every index ("*");
                // FrmMain_FormClosed sends the matching "u" request.
                msg = MarketMessageWrapper.GetRequestMsgIndexTicker("l", "*");
                MarketInfoConnection.Instance.WriteSocketData(msg);
                msg = MarketMessageWrapper.GetRequestMsgIndexTicker("s", "*");
                MarketInfoConnection.Instance.WriteSocketData(msg);

                // After this registration OnMessage starts receiving market-info messages, and the
                // worker started next forwards the ticker ones to the grid.
                SocketEvent.Instance.AddEventListener(SocketConnType.MARKET_INFO, this);

                indexTickerBGWorker.RunWorkerAsync();

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Every 700 ms highlighted ticker cells are reset and the ticker text in column 2 is
        /// rotated.
        /// </summary>
        private void indexTimer_Tick(object sender, EventArgs e)
        {
            clearHighLightIndexTicker();
            MoveStringToBack(2);
        }

        /// <summary>
        /// Resets the background of row 0's value cells to the dark grid colour; the grid must
        /// already have a first row, or Rows[0] throws. Only the listed columns are reset, so any
        /// other highlighted cell keeps its colour.
        /// </summary>
        private void clearHighLightIndexTicker()
        {
            gridIndexTicker.Rows[0].Cells[1].BackColor = ControlsColor.GetColorGridBG(ControlsColor.COLOR_MODE.DARK);
            gridIndexTicker.Rows[0].Cells[2].BackColor = ControlsColor.GetColorGridBG(ControlsColor.COLOR_MODE.DARK);
            gridIndexTicker.Rows[0].Cells[3].BackColor = ControlsColor.GetColorGridBG(ControlsColor.COLOR_MODE.DARK);
            gridIndexTicker.Rows[0].Cells[5].BackColor = ControlsColor.GetColorGridBG(ControlsColor.COLOR_MODE.DARK);
            gridIndexTicker.Rows[0].Cells[7].BackColor = ControlsColor.GetColorGridBG(ControlsColor.COLOR_MODE.DARK);
            gridIndexTicker.Rows[0].Cells[9].BackColor = ControlsColor.GetColorGridBG(ControlsColor.COLOR_MODE.DARK);
            gridIndexTicker.Rows[0].Cells[11].BackColor = ControlsColor.GetColorGridBG(ControlsColor.COLOR_MODE.DARK);
            gridIndexTicker.Rows[0].Cells[13].BackColor = ControlsColor.GetColorGridBG(ControlsColor.COLOR_MODE.DARK);
            gridIndexTicker.Rows[0].Cells[15].BackColor = ControlsColor.GetColorGridBG(ControlsColor.COLOR_MODE.DARK);
            gridIndexTicker.Rows[0].Cells[17].BackColor = ControlsColor.GetColorGridBG(ControlsColor.COLOR_MODE.DARK);
            gridIndexTicker.Rows[0].Cells[18].BackColor = ControlsColor.GetColorGridBG(ControlsColor.COLOR_MODE.DARK);
            gridIndexTicker.Rows[0].Cells[19].BackColor = ControlsColor.GetColorGridBG(ControlsColor.COLOR_MODE.DARK);
            gridIndexTicker.Rows[0].Cells[C_MAX_FORM_FIXEDLIST].BackColor = ControlsColor.GetColorGridBG(ControlsColor.COLOR_MODE.DARK);
        }

    }
}
