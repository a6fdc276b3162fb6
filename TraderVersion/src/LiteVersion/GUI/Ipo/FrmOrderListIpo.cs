/*
 * Shows a client's IPO orders in a grid that is fed by transaction socket messages. On load the
 * form registers itself as a transaction listener, binds the client combo box and sends an
 * order-list subscribe request. OnMessage caches each order response by RefID in OrderListData and
 * raises flags, and the one-second tmrDraw timer reads those flags to redraw the grid through
 * FillDataOrderList and UpdateData. The client combo box and FilterGrid both limit which cached
 * orders become rows. The context-menu actions read the selected row's key, look the order up in
 * the cache, and either open an amend screen, send a cancel request or send a prospectus
 * confirmation.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TraderVersion.Code.Data.User;
using TraderVersion.Code.Message.Trans.Request.Object;
using TraderVersion.Code.Message.Trans.Response.Object;
using TraderVersion.Code.Transaction.Connectivity;
using TraderVersion.Code.Utililty;
using TraderVersion.Connectivity.Socket.Management.Event;
using TraderVersion.Connectivity.Socket.Management.Interface;
using TraderVersion.GUI.Main;
using EvteRio.Windows.iGridLib;
using TraderVersion.Code.Message.Trans;
using TraderVersion.Utililty;
using TraderVersion.Code.Utility;
using LiteVersion.Properties;

namespace LiteVersion.GUI.Ipo
{
    public partial class FrmOrderListIpo : Form, IGeneralSocket
    {
        /// <summary>
        /// Kept so AmendSelectedIpoOrder can cast it to FrmMain and open the amend screen.
        /// </summary>
        private readonly Form mdiParent;
        /// <summary>
        /// Holds the latest response for each order, keyed by RefID, so a new message for the same
        /// order replaces the old one. Socket callbacks and UI handlers both use it, and every
        /// access locks on the dictionary itself.
        /// </summary>
        private Dictionary<string, IpoOrderListRespond> OrderListData = new Dictionary<string, IpoOrderListRespond>();
        /// <summary>
        /// Every incoming order response that passes FilterGrid is appended here. There is no check
        /// by RefID, so one order can appear more than once.
        /// </summary>
        private List<IpoOrderListRespond> listData = new List<IpoOrderListRespond>();
        /// <summary>
        /// Open orders in the Offering stage whose prospectus is not yet confirmed, kept to one
        /// entry per RefID. It is changed while the OrderListData lock is held and emptied by
        /// RefreshOrderList.
        /// </summary>
        private List<IpoOrderListRespond> listProspectus = new List<IpoOrderListRespond>();
        /// <summary>
        /// Reference of the latest subscribe request. OnMessage checks identity replies against it
        /// before it prompts for prospectus confirmation.
        /// </summary>
        private string msgRef;
        /// <summary>
        /// Lets CheckProspectus marshal MsgBoxConfirmProspectus onto the form's thread through
        /// Invoke.
        /// </summary>
        private delegate void DelConfirmPros(List<IpoOrderListRespond> lstolr);

        /// <summary>
        /// Active filter criteria, read by OnMessage, FillDataOrderList and ApplyFilter.
        /// ApplyFilter replaces it.
        /// </summary>
        public TraderVersion.Code.Message.Trans.Filter.IpoOrderFilter FilterGrid
        {
            get { return filterGrid; }
            set { filterGrid = value; }
        }
        TraderVersion.Code.Message.Trans.Filter.IpoOrderFilter filterGrid = new TraderVersion.Code.Message.Trans.Filter.IpoOrderFilter();
       
        /// <summary>
        /// The parent must be an MDI container, because it becomes this form's MdiParent.
        /// AmendSelectedIpoOrder also casts it to FrmMain.
        /// </summary>
        public FrmOrderListIpo(Form mdiParent)
        {
            InitializeComponent();
            this.mdiParent = mdiParent;
            MdiParent = this.mdiParent;


            Icon = Resources.Icon;

            ControlsColor.ApplyColorToControls(this, ControlsColor.COLOR_MODE.DARK);
        }

        /// <summary>
        /// Registers as a listener before the subscribe request is written, so replies to that
        /// request can reach OnMessage.
        /// </summary>
        private void FrmOrderListIpo_Load(object sender, EventArgs e)
        {
            SocketEvent.Instance.AddEventListener(SocketConnType.TRANSACTION, this);

            // Ends in ChangeClient, which clears the grid and redraws it from the cache. That
            // cache is still empty at this point.
            RefreshComboBoxClient();

            SubscribeOrderList();

            

        }

        /// <summary>
        /// Stops this closed form from receiving further transaction messages.
        /// </summary>
        private void FrmOrderListIpo_FormClosed(object sender, FormClosedEventArgs e)
        {
            SocketEvent.Instance.RemoveEventListener(SocketConnType.TRANSACTION, this);
        }

        public void OnConnected(object data, SocketConnType sockType)
        {

        }

        /// <summary>
        /// Dispatches on the exact runtime type, so subclasses of the handled response types fall
        /// through all three branches.
        /// </summary>
        public void OnMessage(object data, SocketConnType sockType)
        {
            if (data == null)
                return;

            if (data.GetType() == typeof(IpoOrderListRespond))
            {
                IpoOrderListRespond IpoOrderList = (IpoOrderListRespond)data;
                lock (OrderListData)
                {
                    // UpdateData only adds or updates rows and never deletes them. An unsubscribed
                    // order therefore sets hasRemovedData, so the next tick clears the grid and
                    // rebuilds it without that order.
                    if (IpoOrderList.GetResponseType() == TransactionMessage.ResponseFlagType.Unsubscribed)
                    {
                        if (OrderListData.ContainsKey(IpoOrderList.GetFieldData().GetRefID()))
                            OrderListData.Remove(IpoOrderList.GetFieldData().GetRefID());
                        hasRemovedData = true;
                        hasDataToWrite = true;
                    }
                    else
                    {
                        // The indexer inserts or overwrites, so a repeated update for one RefID
                        // leaves a single cached entry.
                        OrderListData[IpoOrderList.GetFieldData().GetRefID()] = IpoOrderList;
                        hasDataToWrite = true;
                    }
                    // Example: IsConfirmed 0, StageID 3 (shown as "Offering" by GetStatus) and
                    // IntStatus 1 (shown as "OPEN") add the order. RemoveAll first drops any older
                    // copy with the same RefID.
                    if (IpoOrderList.GetFieldData().GetIsConfirmed() == 0 && IpoOrderList.GetFieldData().GetStageID() == 3 && IpoOrderList.GetFieldData().GetIntStatus() == 1)
                    {
                        listProspectus.RemoveAll(o => o.GetFieldData().GetRefID() == IpoOrderList.GetFieldData().GetRefID());
                        listProspectus.Add(IpoOrderList);
                    }
                }
                // listData has its own lock, separate from the OrderListData lock above.
                lock (listData)
                {
                    if (TraderVersion.Code.Utility.FilterIpo.ApplyFilterOrderList(IpoOrderList, FilterGrid))
                    {
                        listData.Add(IpoOrderList);
                        hasDataToWrite = true;
                    }
                }
            }
            else if (data.GetType() == typeof(TsListIdentityRespond))
            {
                TsListIdentityRespond tlid = (TsListIdentityRespond)data;
                // Only an identity reply that carries the subscribe request's msgRef and is
                // flagged Authorized opens the prospectus prompt.
                if (tlid.GetMsgRef() == msgRef && tlid.GetFieldData().GetIdentityFlag() == TsListIdentityField.EIdentityFlag.Authorized)
                {
                    CheckProspectus();
                    return;
                }
            }
            else if (data.GetType() == typeof(IpoCancelOrderRespond))
            {
                IpoCancelOrderRespond obj = (IpoCancelOrderRespond)data;
                
            }
        }

        public void OnDisconnected(object data, SocketConnType sockType)
        {

        }

      
        public void OnError(object data, SocketConnType sockType)
        {

        }

        /// <summary>
        /// Turns an order status code into its label, with "0" mapped to an empty string. Codes
        /// outside 0 to 5 come back unchanged, so "9" is shown as "9".
        /// </summary>
        private string GetIntStatus(string status)
        {
            switch (status)
            {
                case "0":
                    status = "";
                    break;
                case "1":
                    status = "OPEN";
                    break;
                case "2":
                    status = "FAIL";
                    break;
                case "3":
                    status = "CANCEL";
                    break;
                case "4":
                    status = "AMEND";
                    break;
                case "5":
                    status = "DONE";
                    break;
            }

            return status;
        }

        /// <summary>
        /// Turns a stage code into a stage name. ConfirmSelectedIpoOrder relies on "3" becoming
        /// "Offering". Unknown codes come back unchanged.
        /// </summary>
        private string GetStatus(string status)
        {
            switch (status)
            {
                case "0": status = "Initiation"; break;
                case "1": status = "Pre-Effective"; break;
                case "2": status = "Book Building"; break;
                case "3": status = "Offering"; break;
                case "4": status = "Allotment"; break;
                case "5": status = "Closed"; break;
                case "6": status = "Pending"; break;
                case "7": status = "Canceled"; break;
            }
            return status;
        }


        /// <summary>
        /// Sends request type "s" with empty field data. The new reference is stored in msgRef so a
        /// later identity reply can be matched to this subscription.
        /// </summary>
        private void SubscribeOrderList()
        {
            msgRef = AppUtil.GenerateNumber();
            IpoOrderListRequest ol = new IpoOrderListRequest();
            ol.SetMsgRef(msgRef);
            ol.SetUserRequest(UserData.Instance.GetUserID());
            ol.SetRequestType("s");

            IpoOrderListRequestField field = new IpoOrderListRequestField();
            ol.SetFieldData(field);

            string data = ol.MsgToString();

            TransactionConnection.Instance.WriteSocketData(data);
        }

        /// <summary>
        /// Sends request type "u". Its reference is not stored, so msgRef still holds the last
        /// subscribe reference.
        /// </summary>
        private void UnSubscribeOrderList()
        {
            IpoOrderListRequest ol = new IpoOrderListRequest();
            ol.SetMsgRef(AppUtil.GenerateNumber());
            ol.SetUserRequest(UserData.Instance.GetUserID());
            ol.SetRequestType("u");

            IpoOrderListRequestField Field = new IpoOrderListRequestField();
            ol.SetFieldData(Field);

            string data = ol.MsgToString();

            TransactionConnection.Instance.WriteSocketData(data);
        }

        /// <summary>
        /// Invoke blocks the caller until the dialog closes. It passes the shared listProspectus
        /// itself, not a copy.
        /// </summary>
        private void CheckProspectus()
        {
            DelConfirmPros del = new DelConfirmPros(MsgBoxConfirmProspectus);
            Invoke(del, new object[] { listProspectus });
        }

        /// <summary>
        /// Does nothing for an empty list. With two pending stocks the text lists "1. " and "2. "
        /// lines followed by the question. Yes sends one request per entry, with type "r",
        /// IsConfirmed 1 and OrderID set to the RefID. Neither answer clears the list.
        /// </summary>
        private void MsgBoxConfirmProspectus(List<IpoOrderListRespond> lst)
        {
            if(lst.Count > 0)
            {
                String listProspectusout = "Prospectus is not Confirmed" + Environment.NewLine;
                for (int i = 0; i < lst.Count; i++)
                {
                    int no = i + 1;
                    string nameConf = listProspectus[i].GetFieldData().GetStockCode().ToString();
                    listProspectusout = listProspectusout + no + ". " + nameConf + Environment.NewLine;
                }
                listProspectusout = listProspectusout + Environment.NewLine + "Do you want to confirm the prospectus on this stock?";
                DialogResult response = MessageBox.Show(listProspectusout, "Confirm Prospectus", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                if (response == DialogResult.Yes)
                {
                    for (int i = 0; i < lst.Count; i++)
                    {
                        ConfirmProspectusRequest cpr = new ConfirmProspectusRequest();
                        cpr.SetMsgRef(AppUtil.GenerateNumber());
                        cpr.SetUserRequest(UserData.Instance.GetUserID());
                        cpr.SetRequestType("r");
                        ConfirmProspectusRequestField cprf = new ConfirmProspectusRequestField();
                        cprf.SetOrderID(lst[i].GetFieldData().GetRefID());
                        cprf.SetIsConfirmed(1);
                        cpr.SetFieldData(cprf);
                        string data = cpr.MsgToString();
                        TransactionConnection.Instance.WriteSocketData(data);
                    }
                }
            }
        }

        /// <summary>
        /// Stops a real maximize: the form returns to Normal, and each maximize attempt toggles
        /// Dock. The first attempt fills the parent with Fill and the second returns to None.
        /// </summary>
        private void FrmOrderListIpo_SizeChanged(object sender, EventArgs e)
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

        /// <summary>
        /// Opens the filter dialog modally and hands it this form and the current filter object.
        /// </summary>
        private void btnFilter_Click(object sender, EventArgs e)
        {
            FrmOrderListIpoFilter form = new FrmOrderListIpoFilter(this, filterGrid);
            form.ShowDialog();
        }

        /// <summary>
        /// Unsubscribes, then wipes the cache, the grid rows and the pending-prospectus list under
        /// one lock, and subscribes again. The new subscription gets a new msgRef.
        /// </summary>
        private void RefreshOrderList()
        {
            UnSubscribeOrderList();
            lock (OrderListData)
            {
                OrderListData.Clear();
                gridOrderListIpo.Rows.Clear();
                listProspectus.Clear();
            }
            SubscribeOrderList();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshOrderList();
        }

        /// <summary>
        /// Raised by OnMessage and reset inside FillDataOrderList to the value of withClear. A
        /// clearing pass therefore leaves the flag set, which causes one more non-clearing pass on
        /// the next tick before the flag drops.
        /// </summary>
        private bool hasDataToWrite = false;
        /// <summary>
        /// Tells the next tick to clear the grid first, because stale rows cannot be removed one at
        /// a time.
        /// </summary>
        private bool hasRemovedData = false;
        /// <summary>
        /// Copies the cached values under the lock and works on that snapshot, so socket callbacks
        /// are not held up while rows are written. Each order must pass FilterGrid, and UpdateData
        /// then applies the account check.
        /// </summary>
        private void FillDataOrderList(bool withClear = false)
        {
            try
            {
                List<IpoOrderListRespond> r;
                hasDataToWrite = withClear;
                if (withClear)
                {
                    gridOrderListIpo.Rows.Clear();
                }
                lock (OrderListData)
                {
                    r = OrderListData.Values.ToList();
                }
                for (int i = 0; i < r.Count; i++)
                    if (TraderVersion.Code.Utility.FilterIpo.ApplyFilterOrderList(r[i], FilterGrid))
                        UpdateData(r[i]);

            }
            catch (Exception exception)
            {
                // Any exception is written to the console, and rows already written stay in the
                // grid.
                Console.Write(exception);

            }
        }

        /// <summary>
        /// hasRemovedData is copied and reset before the redraw, so a removal that arrives during
        /// the redraw is caught on a later tick.
        /// </summary>
        private void tmrDraw_Tick(object sender, EventArgs e)
        {
            if (hasDataToWrite)
            {
                bool clear = hasRemovedData;
                hasRemovedData = false;
                FillDataOrderList(clear);
            }
        }

        /// <summary>
        /// With no member matching the combo text, acc stays 0 and every account's orders are
        /// shown. Otherwise only orders whose AccountID equals acc as text are shown. Rows are
        /// found by the RefID key. For example, with 3 rows present a new order gets No 4.
        /// </summary>
        private void UpdateData(IpoOrderListRespond data)
        {
            try
            {
                int acc = 0;
                UserMemberData member = UserMemberTable.Instance.GetMemberDataByAccountName(cboClient.Text);
                if (member != null)
                {
                    acc = StringUtil.ToInt(member.GetUserAccountid());
                }

                IpoOrderListRespondField Field = data.GetFieldData();
                int count = gridOrderListIpo.Rows.Count;
                

                if ((Field.GetAccountID() == acc.ToString() || acc == 0))
                {
                    iGRow row;
                    if (gridOrderListIpo.Rows.KeyExists(Field.GetRefID()))
                        row = gridOrderListIpo.Rows[Field.GetRefID()];
                    else
                    {
                        row = gridOrderListIpo.Rows.Add();
                        row.Cells["No"].Value = count + 1;
                    }

                    row.Cells["RefID"].Value = Field.GetRefID();
                    row.Cells["StockCode"].Value = Field.GetStockCode();
                    row.Cells["Status"].Value = GetIntStatus(StringUtil.CastToString(Field.GetIntStatus()));
                    // "N0" adds group separators and drops decimals, formatted in the current
                    // culture.
                    row.Cells["Price"].Value = Field.GetOrderPrice().ToString("N0");
                    row.Cells["Lot"].Value = Field.GetOrderVolume().ToString("N0");
                    row.Cells["Amount"].Value = Field.GetOrderAmount().ToString("N0");
                    row.Cells["Periode"].Value = GetStatus(StringUtil.CastToString(Field.GetStageID()));
                    // A date that will not parse throws into the catch below, leaving that row
                    // partly filled.
                    row.Cells["DEntry"].Value = DateTime.Parse(Field.GetDateInput()).ToString("dd-MM-yyyy");
                    // The range is shown only when both period dates are present, as "start s/d
                    // end".
                    if (String.IsNullOrEmpty(Field.GetDatePeriod1()) || String.IsNullOrEmpty(Field.GetDatePeriod2()))
                    {
                        row.Cells["DPeriode"].Value = "";
                    }
                    else
                    {
                        row.Cells["DPeriode"].Value = DateTime.Parse(Field.GetDatePeriod1()).ToString("dd-MM-yyyy") + " s/d " + DateTime.Parse(Field.GetDatePeriod2()).ToString("dd-MM-yyyy");
                    }
                    
                    if (Field.GetIsConfirmed() == 1)
                    {
                        row.Cells["Prospectus"].Value = "Confirmed";
                    }
                    else
                    {
                        row.Cells["Prospectus"].Value = "Not yet";
                    }
                    // The key is set last. Until then a new row cannot be found by KeyExists, so
                    // the next update for that order would add a second row.
                    row.Key = Field.GetRefID();
                }

            }
            catch (Exception exception)
            {
                Console.Write(exception);

            }


        }



        /// <summary>
        /// Binds the active client table, showing UserName and storing UserID. A logged-in user of
        /// type "c" (any case) is preselected. Any exception is discarded silently, including one
        /// from ChangeClient.
        /// </summary>
        private void RefreshComboBoxClient()
        {
            try
            {
                cboClient.DisplayMember = "UserName";
                cboClient.ValueMember = "UserID";
                cboClient.DataSource = UserMemberTable.Instance.GetActiveClientTable();

                UserMemberData data = UserMemberTable.Instance.GetUserMember(UserData.Instance.GetUserID());


                if (data != null)
                {
                    if (data.GetUserType() != null && data.GetUserType().Equals("c", StringComparison.InvariantCultureIgnoreCase))
                    {
                        cboClient.SelectedValue = data.GetUserid();
                    }
                }
                
                ChangeClient();

            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Shows the selected client's full name and upper-cased account type, then rebuilds the
        /// grid with a clear, so rows belonging to the previous account disappear.
        /// </summary>
        private void ChangeClient()
        {
            if (cboClient.GetValue != null)
            {
                string userId = cboClient.GetValue.ToString();
                UserMemberData d = UserMemberTable.Instance.GetUserMember(userId);
                if (d != null)
                {
                    txtName.Text = d.GetFullname();
                    txtType.Text = d.GetUserAccountType().ToUpper();
                }
            }
            FillDataOrderList(true);


        }

        /// <summary>
        /// Any committed selection redraws the grid for the newly chosen client.
        /// </summary>
        private void cboClient_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ChangeClient();
        }

        /// <summary>
        /// Closing the drop-down also redraws the grid for the client currently shown in the combo
        /// box.
        /// </summary>
        private void cboClient_DropDownClosed(object sender, EventArgs e)
        {
            ChangeClient();
        }

        /// <summary>
        /// Reports whether the transaction connection is still up. Withdraw and confirm check it
        /// before showing their dialogs.
        /// </summary>
        private bool IsTransConnected()
        {
            return TransactionConnection.Instance.IsStillConnected();
        }

        /// <summary>
        /// Returns the first selected row, or null when no row is selected. The grid selects whole
        /// rows because RowMode is on.
        /// </summary>
        private iGRow GetFocusedSelectedRow()
        {
            iGRow row = null;
            if (gridOrderListIpo.SelectedRows.Count > 0 && gridOrderListIpo.SelectedRows[0] != null)
            {
                row = gridOrderListIpo.SelectedRows[0];
            }
            return row;
        }

        /// <summary>
        /// The row key is the RefID. A missing cache entry shows "Invalid Amend Order". Only status
        /// 1 (OPEN) can be amended, and the cached response is handed to FrmMain.
        /// </summary>
        private void AmendSelectedIpoOrder()
        {
            iGRow row = GetFocusedSelectedRow();
            if (row != null)
            {
                string key = row.Key;
                IpoOrderListRespond ormOLR;
                lock (OrderListData)
                {
                    OrderListData.TryGetValue(key, out ormOLR);
                }
                if (ormOLR != null)
                {
                    if(ormOLR.GetFieldData().GetIntStatus() != 1)
                    {
                        MessageBox.Show("Can't Amend Order");
                        return;
                    }
                    ((FrmMain)mdiParent).OpenIpoAmend_Toolbar(ormOLR);
                }
                else
                {
                    MessageBox.Show("Invalid Amend Order");
                }
            }
        }

        /// <summary>
        /// Returns silently when the order is no longer cached. Only OPEN orders pass, and the
        /// connection is checked next. The OK/Cancel dialog defaults to Cancel. OK sends a cancel
        /// request of type "r" for the RefID, and the grid is not changed here.
        /// </summary>
        private void WithdrawSelectedIpoOrder()
        {
            iGRow row = GetFocusedSelectedRow();
            if (row != null)
            {
                string key = row.Key;
                IpoOrderListRespond ormOLR;
                lock (OrderListData)
                {
                    OrderListData.TryGetValue(key, out ormOLR);
                }
                if (ormOLR == null)
                    return;

                if (ormOLR.GetFieldData().GetIntStatus() != 1)
                {
                    MessageBox.Show("Can't Withdraw Data");
                    return;
                }

                if (!IsTransConnected())
                {
                    MessageBox.Show("Connection to Transaction gateway closed, please try again.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                string ss = "Withdraw Confirmation : " + Environment.NewLine + Environment.NewLine;
                ss = ss + "--------------------------------" + Environment.NewLine;
                ss = ss + "Stock Code \t : " + ormOLR.GetFieldData().GetStockCode() + Environment.NewLine;
                ss = ss + "Price \t\t : " + ormOLR.GetFieldData().GetOrderPrice().ToString("N0") + Environment.NewLine;
                ss = ss + "Lot \t\t : " + ormOLR.GetFieldData().GetOrderVolume().ToString("N0") + Environment.NewLine;
                ss = ss + "Amount \t\t : " + ormOLR.GetFieldData().GetOrderAmount().ToString("N0") + Environment.NewLine;
                ss = ss + "Periode \t\t : " + GetStatus(StringUtil.CastToString(ormOLR.GetFieldData().GetStageID())) + Environment.NewLine;
                ss = ss + "Date Entry \t : " + DateTime.Parse(ormOLR.GetFieldData().GetDateInput()).ToString("dd-MM-yyyy") + Environment.NewLine;
                ss = ss + "--------------------------------";


                DialogResult response = MessageBox.Show(ss, "IPO Order Withdraw", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2);
                
                if (response == DialogResult.OK)
                {
                    IpoCancelOrderRequest cod = new IpoCancelOrderRequest();
                    cod.SetMsgRef(AppUtil.GenerateNumber());
                    cod.SetUserRequest(UserData.Instance.GetUserID());
                    cod.SetRequestType("r");

                    IpoCancelOrderRequestField cancelField = new IpoCancelOrderRequestField();
                    cancelField.SetOrderID(ormOLR.GetFieldData().GetRefID());
                    cod.SetFieldData(cancelField);

                    string data = cod.MsgToString();

                    TransactionConnection.Instance.WriteSocketData(data);
                }
                
                
            }
        }

        /// <summary>
        /// The connection is checked before eligibility. Only an unconfirmed order whose stage
        /// label is "Offering" may be confirmed. OK sends one confirmation with the row key as
        /// OrderID, and anything else shows "Can't confirm this order!".
        /// </summary>
        public void ConfirmSelectedIpoOrder()
        {
            iGRow row = GetFocusedSelectedRow();
            if (row != null)
            {
                string key = row.Key;
                IpoOrderListRespond ormOLR;
                lock (OrderListData)
                {
                    OrderListData.TryGetValue(key, out ormOLR);
                }
                if (ormOLR == null)
                    return;

                 if (!IsTransConnected())
                 {
                     MessageBox.Show("Connection to Transaction gateway closed, please try again.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                     return;
                 }

                 if (ormOLR.GetFieldData().GetIsConfirmed() == 0 && GetStatus(StringUtil.CastToString(ormOLR.GetFieldData().GetStageID())) == "Offering")
                {
                    string ss = "Confirm Prospectus : " + Environment.NewLine + Environment.NewLine;
                    ss = ss + "--------------------------------" + Environment.NewLine;
                    ss = ss + "Stock Code \t : " + ormOLR.GetFieldData().GetStockCode() + Environment.NewLine;
                    ss = ss + "Price \t\t : " + ormOLR.GetFieldData().GetOrderPrice().ToString("N0") + Environment.NewLine;
                    ss = ss + "Lot \t\t : " + ormOLR.GetFieldData().GetOrderVolume().ToString("N0") + Environment.NewLine;
                    ss = ss + "Amount \t\t : " + ormOLR.GetFieldData().GetOrderAmount().ToString("N0") + Environment.NewLine;
                    ss = ss + "Periode \t\t : " + GetStatus(StringUtil.CastToString(ormOLR.GetFieldData().GetStageID())) + Environment.NewLine;
                    ss = ss + "Date Entry \t : " + DateTime.Parse(ormOLR.GetFieldData().GetDateInput()).ToString("dd-MM-yyyy") + Environment.NewLine;
                    ss = ss + "--------------------------------";

                    DialogResult response = MessageBox.Show(ss, "Confirm Prospectus", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2);

                    if (response == DialogResult.OK)
                    {
                        ConfirmProspectusRequest cpr = new ConfirmProspectusRequest();
                        cpr.SetMsgRef(AppUtil.GenerateNumber());
                        cpr.SetUserRequest(UserData.Instance.GetUserID());
                        cpr.SetRequestType("r");

                        ConfirmProspectusRequestField cprf = new ConfirmProspectusRequestField();
                        cprf.SetOrderID(key);
                        cprf.SetIsConfirmed(1);
                        cpr.SetFieldData(cprf);

                        string data = cpr.MsgToString();

                        TransactionConnection.Instance.WriteSocketData(data);
                    }
                }
                else
                {
                    MessageBox.Show("Can't confirm this order!");
                }
            }
        }

        /// <summary>
        /// Context-menu entry that amends the selected order.
        /// </summary>
        private void amendToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AmendSelectedIpoOrder();
        }

        /// <summary>
        /// Context-menu entry that withdraws the selected order.
        /// </summary>
        private void withdrawToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WithdrawSelectedIpoOrder();
        }

        /// <summary>
        /// Context-menu entry that confirms the prospectus of the selected order.
        /// </summary>
        private void confirmProspectusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ConfirmSelectedIpoOrder();
        }
        /// <summary>
        /// Renumbers No after sorting so it follows display order: the row at index 0 gets 1, the
        /// next row 2, and so on.
        /// </summary>
        private void gridOrderListIpo_AfterContentsSorted(object sender, EventArgs e)
        {
            foreach (iGRow row in gridOrderListIpo.Rows)
            {
                row.Cells["No"].Value = row.Index + 1;
            }
        }

        /// <summary>
        /// Stores the new filter, then rebuilds the grid from a snapshot of the cache. Account
        /// matching here compares the account IDs as strings, and UpdateData then applies its own
        /// integer-based account check to each row. The grid is cleared before any row is written,
        /// so only matching orders remain.
        /// </summary>
        public void ApplyFilter(TraderVersion.Code.Message.Trans.Filter.IpoOrderFilter filter)
        {
            FilterGrid = filter;
            List<IpoOrderListRespond> LOLR;
            List<IpoOrderListRespond> listResult = new List<IpoOrderListRespond>();
            lock (OrderListData)
            {
                LOLR = OrderListData.Values.ToList();
            }
            UserMemberData data = UserMemberTable.Instance.GetMemberDataByAccountName(cboClient.Text);
            for (int i = 0; i < LOLR.Count; i++)
            {
                if (TraderVersion.Code.Utility.FilterIpo.ApplyFilterOrderList(LOLR[i], FilterGrid))
                {
                    if (data == null || LOLR[i].GetFieldData().GetAccountID() == data.GetUserAccountid())
                    {
                        listResult.Add(LOLR[i]);
                    }
                }
            }

            gridOrderListIpo.Rows.Clear();

            for (int i = 0; i < listResult.Count; i++)
            {
                UpdateData(listResult[i]);
            }
            listResult.Clear();
        }
    }
}
