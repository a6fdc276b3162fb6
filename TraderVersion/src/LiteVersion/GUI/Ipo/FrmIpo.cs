/*
 * Shows a list of IPOs fetched over the transaction socket and keeps it up to date. On load the
 * form registers as a socket listener and sends one list request. Each IpoListRespond reply is
 * stored in the shared static ilrData dictionary, keyed by the JSON "code" field, and the hasdata
 * flag is raised. Every tick of tmrDraw (1000 ms in the designer), the cached replies are copied
 * under a lock, filtered by the checked radio button's status_id, and inserted into or updated in
 * grid rows keyed by the same code. Clicks on the Buy or Detail cells look that code up in ilrData
 * again and pass the reply to FrmMain to open the matching form.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using TraderVersion.Code.Data.User;
using TraderVersion.Code.Message.Trans.Request.Object;
using TraderVersion.Code.Message.Trans.Response.Object;
using TraderVersion.Code.Transaction.Connectivity;
using TraderVersion.Code.Utililty;
using TraderVersion.Utililty;
using TraderVersion.Connectivity.Socket.Management.Event;
using TraderVersion.Connectivity.Socket.Management.Interface;
using TraderVersion.GUI.Main;

namespace LiteVersion.GUI.Ipo {
    public partial class FrmIpo : Form, IGeneralSocket {
        /// <summary>
        /// The cell-click handler casts this to FrmMain, so the parent passed to the constructor
        /// must be of that type for Buy and Detail to work.
        /// </summary>
        private Form mdiParent;
        private string lastMsgRef;
        /// <summary>
        /// Holds the latest IpoDetailRespond that OnMessage received; FillIpoDetailByRespond reads
        /// it.
        /// </summary>
        private IpoDetailRespond idr = null;
        /// <summary>
        /// Dirty flag for the timer. OnMessage and the radio handlers set it, and the timer clears
        /// it when it takes a snapshot, so the grid is redrawn only after new data or a filter
        /// change.
        /// </summary>
        private bool hasdata = false;
        /// <summary>
        /// Static, so every FrmIpo instance shares one cache, and requestFormList on any instance
        /// clears it for all. Access is guarded by locking the dictionary itself. A later reply
        /// with the same code replaces the earlier one.
        /// </summary>
        public static Dictionary<string, IpoListRespond> ilrData = new Dictionary<string, IpoListRespond>();
        /// <summary>
        /// Snapshot of the cached replies, so that grid updates run outside the lock.
        /// </summary>
        List<IpoListRespond> listTemp = new List<IpoListRespond>();
        /// <summary>
        /// Setting MdiParent makes the form open as a child window of the given parent.
        /// </summary>
        public FrmIpo(Form mdiParent) {
            InitializeComponent();
            this.Icon = global::LiteVersion.Properties.Resources.Icon;
            ControlsColor.ApplyColorToControls(this, ControlsColor.COLOR_MODE.COLOR1);
            this.mdiParent = mdiParent;
            this.MdiParent = this.mdiParent;
        }

        /// <summary>
        /// The listener is added before the request is sent, so the list replies that come back on
        /// the transaction socket are routed to OnMessage.
        /// </summary>
        private void FrmIpo_Load(object sender, EventArgs e) {
            SocketEvent.Instance.AddEventListener(SocketConnType.TRANSACTION, this);
            requestFormList();
        }
        /// <summary>
        /// Empties both the cache and the grid before asking again, so only rows from the new
        /// replies appear. The request uses type "s" and status field -1.
        /// </summary>
        private void requestFormList() {
            lock (ilrData) {
                ilrData.Clear();
            }
            gridIpoList.Rows.Clear();
            IpoListRequest syrMsg = new IpoListRequest();
            syrMsg.SetMsgRef(AppUtil.GenerateNumber());
            syrMsg.SetUserRequest(UserData.Instance.GetUserID());
            syrMsg.SetRequestType("s");
            IpoListRequestField fld = new IpoListRequestField();
            fld.SetStatus(-1);
            syrMsg.SetFieldData(fld);
            string s = syrMsg.MsgToString();
            TransactionConnection.Instance.WriteSocketData(s);
        }

        /// <summary>
        /// Touches no controls. It only stores data, and the timer draws it. Dispatch uses exact
        /// type equality, so subclasses of the response types fall through.
        /// </summary>
        public void OnMessage(Object data, SocketConnType sockType) {
            if (data == null)
                return;
            if (data.GetType() == typeof(IpoListRespond)) {
                IpoListRespond syr = (IpoListRespond)data;
                IpoListRespondField qr = syr.GetFieldData();
                JObject j = JObject.Parse(qr.GetData());
                lock (ilrData) {
                    // The JSON is parsed only to obtain the key. A reply without "code" gives null
                    // + "" = "", so all such replies share the empty key.
                    ilrData[j["code"] + ""] = syr;
                    hasdata = true;
                }
            } else if (data.GetType() == typeof(IpoDetailRespond)) {
                idr = (IpoDetailRespond)data;
            }
        }
        public void OnConnected(Object data, SocketConnType sockType) {

        }
        public void OnDisconnected(object data, SocketConnType sockType) {
        }
        public void OnError(Object data, SocketConnType sockType) {
        }

        /// <summary>
        /// Each radio check is tested on its own against status_id: Book Building needs "2",
        /// Offering "3", Allotment "4". For example, a reply with status_id "3" is drawn only while
        /// Offering is checked. When no radio is checked, every cached reply passes. Rows are only
        /// added or updated here, so a filter change depends on the radio handlers clearing the
        /// grid first.
        /// </summary>
        private void tmrDraw_Tick(object sender, EventArgs e) {
            if (ilrData.Count > 0 && hasdata == true) {
                lock (ilrData) {
                    listTemp = ilrData.Values.ToList();
                    hasdata = false;
                }
                for (int i = 0; i < listTemp.Count; i++) {
                    bool weHaveData = false;
                    if (rdBookBuilding.Checked == true) {
                        JObject j = JObject.Parse(listTemp[i].GetFieldData().GetData());
                        string status = j["status_id"] + "";
                        if (status == "2") {
                            weHaveData = true;
                        }
                    }
                    if (rdOffering.Checked == true) {
                        JObject j = JObject.Parse(listTemp[i].GetFieldData().GetData());
                        string status = j["status_id"] + "";
                        if (status == "3") {
                            weHaveData = true;
                        }
                    }
                    if (rdAllotment.Checked == true) {
                        JObject j = JObject.Parse(listTemp[i].GetFieldData().GetData());
                        string status = j["status_id"] + "";
                        if (status == "4") {
                            weHaveData = true;
                        }
                    }
                    if (rdBookBuilding.Checked == false && rdAllotment.Checked == false && rdOffering.Checked == false) {
                        weHaveData = true;
                    }

                    if (weHaveData == true) {
                        UpdateData(listTemp[i]);
                    }
                }
            }
        }

        /// <summary>
        /// Maps status codes "0" to "8" to display labels. Any other value is returned unchanged,
        /// so "9" is shown as "9". UpdateData compares these labels to decide whether to offer Buy.
        /// </summary>
        private string GetStatus(string status) {
            switch (status) {
                case "0":
                    status = "Initiation";
                    break;
                case "1":
                    status = "Pre-Effective";
                    break;
                case "2":
                    status = "Book Building";
                    break;
                case "3":
                    status = "Offering";
                    break;
                case "4":
                    status = "Allotment";
                    break;
                case "5":
                    status = "Closed";
                    break;
                case "6":
                    status = "Pending";
                    break;
                case "7":
                    status = "Canceled";
                    break;
                case "8":
                    status = "Waiting-Offering";
                    break;
            }
            return status;
        }

        /// <summary>
        /// Upserts one grid row whose key is the IPO code. Every field is parsed before the grid is
        /// touched, so a bad date or bad JSON throws into the catch and that reply is skipped
        /// without any row change.
        /// </summary>
        private void UpdateData(IpoListRespond data) {
            try {
                JObject j = JObject.Parse(data.GetFieldData().GetData());
                // Counted before any Add, so a new row's No is the old count plus one. With 3
                // rows, the new row gets 4.
                int total = gridIpoList.Rows.Count;

                string code = StringUtil.CastToString(j["code"]);
                string status = GetStatus(StringUtil.CastToString(j["status_id"]));
                // Price and lots are later formatted with "N0", giving culture-dependent digit
                // grouping and no decimals.
                int price = StringUtil.ToInt(StringUtil.CastToString(j["offering_price"]));
                int lots = StringUtil.ToInt(StringUtil.CastToString(j["target_lots"]));

                string dbBuilding = "";
                // An empty field leaves the cell blank. Otherwise DateTime.Parse reads the value
                // with the current culture, and it is re-shown as day-month-year.
                if (StringUtil.CastToString(j["book_period_start"]) != "") {
                    DateTime comp = DateTime.Parse(j["book_period_start"] + "");
                    dbBuilding = comp.ToString("dd-MM-yyyy");
                }

                string offering = "";
                if (StringUtil.CastToString(j["book_period_end"]) != "") {
                    DateTime offr = DateTime.Parse(j["book_period_end"] + "");
                    offering = offr.ToString("dd-MM-yyyy");
                }

                string allotment = "";
                if (StringUtil.CastToString(j["allotment_date"]) != "") {
                    DateTime allo = DateTime.Parse(j["allotment_date"] + "");
                    allotment = allo.ToString("dd-MM-yyyy");
                }

                string listing = "";
                if (StringUtil.CastToString(j["listing_date"]) != "") {
                    listing = DateTime.Parse(j["listing_date"] + "").ToString("dd-MM-yyyy");
                }

                // Updating an existing row leaves its No cell unchanged, so numbering stays as set
                // on insert or by the last sort.
                if (gridIpoList.Rows.KeyExists(code)) {
                    iGRow i = this.gridIpoList.Rows[code];
                    i.Cells["Emiten"].Value = code.ToString();
                    i.Cells["Status"].Value = status.ToString();
                    i.Cells["Price"].Value = price.ToString("N0");
                    i.Cells["Volume"].Value = lots.ToString("N0");
                    i.Cells["DBookBuilding"].Value = dbBuilding.ToString();
                    i.Cells["DOffering"].Value = offering.ToString();
                    i.Cells["DAllotment"].Value = allotment.ToString();
                    i.Cells["DListing"].Value = listing.ToString();
                    // Buy is reset to empty first, so a row whose status moves out of Book
                    // Building or Offering loses its Buy text.
                    i.Cells["Buy"].Value = "";
                    if (status == "Book Building" || status == "Offering") {
                        i.Cells["Buy"].Value = "Buy";
                        i.Cells["Buy"].BackColor = System.Drawing.Color.Red;
                    }
                    i.Cells["Detail"].Value = "Detail";
                    i.Key = code;
                } else {
                    // Rows.Add appends at the end. The key assigned below lets later replies find
                    // this row through KeyExists.
                    iGRow i = this.gridIpoList.Rows.Add();
                    i.Cells["No"].Value = total + 1;
                    i.Cells["Emiten"].Value = code.ToString();
                    i.Cells["Status"].Value = status.ToString();
                    i.Cells["Price"].Value = price.ToString("N0");
                    i.Cells["Volume"].Value = lots.ToString("N0");
                    i.Cells["DBookBuilding"].Value = dbBuilding.ToString();
                    i.Cells["DOffering"].Value = offering.ToString();
                    i.Cells["DAllotment"].Value = allotment.ToString();
                    i.Cells["DListing"].Value = listing.ToString();
                    i.Cells["Buy"].Value = "";
                    if (status == "Book Building" || status == "Offering") {
                        i.Cells["Buy"].Value = "Buy";
                        i.Cells["Buy"].BackColor = System.Drawing.Color.Red;
                    }
                    i.Cells["Detail"].Value = "Detail";
                    i.Key = code;
                }
            } catch (Exception er) {

            }
        }

        /// <summary>
        /// Signature used by FillIpoDetail to marshal itself onto the UI thread.
        /// </summary>
        private delegate void ControlFillIpoDetail(IpoDetailRespond idrRespond);

        /// <summary>
        /// Unregistering stops the socket from calling OnMessage on a closed form.
        /// </summary>
        private void FrmIpo_FormClosed(object sender, FormClosedEventArgs e) {
            SocketEvent.Instance.RemoveEventListener(SocketConnType.TRANSACTION, this);
        }

        /// <summary>
        /// Maximizing is intercepted. The window returns to Normal and Dock toggles between Fill
        /// and None, so the maximize button switches between filling the parent area and free size.
        /// </summary>
        private void FrmIpo_SizeChanged(object sender, EventArgs e) {
            if (this.WindowState == FormWindowState.Maximized) {
                this.WindowState = FormWindowState.Normal;
                if (this.Dock == DockStyle.None) {
                    this.Dock = DockStyle.Fill;
                } else if (this.Dock == DockStyle.Fill) {
                    this.Dock = DockStyle.None;
                }
            }
        }

        /// <summary>
        /// Works from the grid's current cell rather than the event arguments. The row key is the
        /// IPO code set in UpdateData and is used to find the cached reply. A code missing from
        /// ilrData, for example after another instance cleared it, shows a message instead.
        /// </summary>
        private void gridIpoList_CellClick(object sender, iGCellClickEventArgs e) {
            try {
                // Only rows in Book Building or Offering carry "Buy" text, so only those rows open
                // the new-order form.
                if (gridIpoList.SelectedCells.Grid.CurCell.ColKey == "Buy" && gridIpoList.SelectedCells.Grid.CurCell.Value == "Buy") {
                    string code = gridIpoList.SelectedCells.Grid.CurCell.RowKey;
                    IpoListRespond ilr;
                    ilrData.TryGetValue(code, out ilr);
                    if (ilr != null) {
                        ((FrmMain)mdiParent).OpenIpoNewOrder_Toolbar(ilr);
                    } else {
                        MessageBox.Show("Invalid Order Data");
                    }
                }
                // Every drawn row has "Detail" text, so any row can open the detail form.
                if (gridIpoList.SelectedCells.Grid.CurCell.ColKey == "Detail") {
                    string code = gridIpoList.SelectedCells.Grid.CurCell.RowKey;
                    IpoListRespond ilr;
                    ilrData.TryGetValue(code, out ilr);
                    if (ilr != null) {
                        ((FrmMain)mdiParent).OpenIpoDetail_Toolbar(ilr);
                    } else {
                        MessageBox.Show("Invalid Order Data");
                    }
                }
            } catch (Exception er) {

            }
        }

        /// <summary>
        /// Builds a detail request of type "r" for one code. Its reply arrives in OnMessage as
        /// IpoDetailRespond and is stored in idr.
        /// </summary>
        private void requestIpoDetail(string code) {
            TraderVersion.Code.Message.Trans.Request.Object.IpoDetailRequest idr = new TraderVersion.Code.Message.Trans.Request.Object.IpoDetailRequest();
            idr.SetMsgRef(TraderVersion.Code.Utililty.AppUtil.GenerateNumber());
            idr.SetUserRequest(TraderVersion.Code.Data.User.UserData.Instance.GetUserID());
            idr.SetRequestType("r");
            TraderVersion.Code.Message.Trans.Request.Object.IpoDetailRequestField fld = new TraderVersion.Code.Message.Trans.Request.Object.IpoDetailRequestField();
            fld.SetCode(code);
            idr.SetFieldData(fld);
            string s = idr.MsgToString();
            TraderVersion.Code.Transaction.Connectivity.TransactionConnection.Instance.WriteSocketData(s);
        }

        /// <summary>
        /// Returns the first selected row, or null when no row is selected.
        /// </summary>
        private iGRow GetFocusedSelectedRow() {
            iGRow row = null;
            if (this.gridIpoList.SelectedRows.Count > 0 && this.gridIpoList.SelectedRows[0] != null) {
                row = this.gridIpoList.SelectedRows[0];
            }
            return row;
        }

        /// <summary>
        /// When called off the UI thread, it re-invokes itself through Invoke and returns, so
        /// FillIpoDetailByRespond always runs on the UI thread.
        /// </summary>
        private void FillIpoDetail(IpoDetailRespond idrRespond) {
            if (this.InvokeRequired) {
                this.Invoke(new ControlFillIpoDetail(FillIpoDetail), new object[] { idrRespond });
                return;
            } else {
                FillIpoDetailByRespond(idrRespond);
            }
        }

        /// <summary>
        /// Reads the stored idr field rather than its argument.
        /// </summary>
        private void FillIpoDetailByRespond(IpoDetailRespond idrRespond) {
            IpoDetailRespond respond = idr;
        }

        /// <summary>
        /// Renumbers No by display position after a sort, so the first row shows 1 whatever its
        /// code.
        /// </summary>
        private void gridIpoList_AfterContentsSorted(object sender, EventArgs e) {
            foreach (iGRow row1 in this.gridIpoList.Rows) {
                row1.Cells["No"].Value = row1.Index + 1;
            }
        }

        /// <summary>
        /// CheckedChanged fires both for the button that loses the check and for the one that gains
        /// it. Each handler clears the grid and raises hasdata, so the next tick redraws from the
        /// cache with the new filter without a new request.
        /// </summary>
        private void rdBookBuilding_CheckedChanged(object sender, EventArgs e) {
            gridIpoList.Rows.Clear();
            hasdata = true;
        }

        private void rdOffering_CheckedChanged(object sender, EventArgs e) {
            gridIpoList.Rows.Clear();
            hasdata = true;
        }

        private void rdAllotment_CheckedChanged(object sender, EventArgs e) {
            gridIpoList.Rows.Clear();
            hasdata = true;
        }
    }
}
