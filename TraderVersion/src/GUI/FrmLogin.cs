/*
 * Runs the login sequence and then, hidden, stays as the listener that files reference data for
 * the rest of the session. DoLogin works the login centre in a loop until it accepts or refuses,
 * asking for new passwords when told to. It then connects and logs in to the market gateway and
 * the transaction gateway at the addresses the login centre connection holds. After both are
 * accepted it registers as a transaction listener, starts both connection threads, sends the
 * reference-data requests and shows the main window. OnMessage sorts each incoming object by exact
 * type into the shared tables; any gateway failure closes both gateway connections and disposes
 * the unshown main window.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TraderVersion.Code.Config;
using TraderVersion.Code.Connectivity.LoginCenter;
using TraderVersion.Code.Connectivity.MarketInfo;
using TraderVersion.Code.Data.Broker;
using TraderVersion.Code.Data.BrokerNews;
using TraderVersion.Code.Data.Company;
using TraderVersion.Code.Data.FavouriteStock;
using TraderVersion.Code.Data.Link;
using TraderVersion.Code.Data.Stock;
using TraderVersion.Code.Data.StockSummary;
using TraderVersion.Code.Data.TradingLimit;
using TraderVersion.Code.Data.User;
using TraderVersion.Code.Message.Trans;
using TraderVersion.Code.Message.Trans.Response.Object;
using TraderVersion.Code.Message.Trans.Wrapper;
using TraderVersion.Code.Transaction.Connectivity;
using TraderVersion.Code.Utililty;
using TraderVersion.Connectivity.Socket.Management.Event;
using TraderVersion.Connectivity.Socket.Management.Interface;
using TraderVersion.GUI.Main;
using TraderVersion.Message.Market.Request.Object;
using TraderVersion.Message.Market.Response.Object;

namespace TraderVersion.GUI
{
    /// <summary>
    /// Login window. Logs in to the login centre, then to the market and transaction gateways,
    /// and opens the main window. It stays alive (hidden) for the whole session: it holds the
    /// skin styler the main window uses, and it is the listener that stores the reference data
    /// the gateways send (stocks, brokers, user parameters and details, members, access levels,
    /// links, favourites, banks, running text and daily alerts).
    /// </summary>
    public class FrmLogin : Form, IGeneralSocket
    {
        private IContainer components;
        /// <summary>
        /// Created with components as its container, so Dispose releases it with the rest of the
        /// form's components.
        /// </summary>
        public SkinSoft.VisualStyler.VisualStyler visualStyler1;
        private Label lblUserID;
        private Label lblPassword;
        private Label lblStatus;
        private TextBox txtUserID;
        private TextBox txtPassword;
        private Button btnLogin;
        private Button btnCancel;

        /// <summary>
        /// Keeps a repeated successful DoLogin on the same form from calling AddEventListener a
        /// second time.
        /// </summary>
        private bool isListening = false;

        public FrmLogin()
        {
            InitializeComponent();
            Icon = LiteVersion.Properties.Resources.Icon;

            // The skin chosen in the main window (setting.xml) is applied again at start.
            string skinFile = "Skin\\Skins\\" + AppSetting.Skin.file;
            // With no skin set, or the file absent under Skin\Skins, the styler is left at its
            // default.
            if (!string.IsNullOrEmpty(AppSetting.Skin.file) && System.IO.File.Exists(skinFile))
            {
                visualStyler1.LoadVisualStyle(skinFile);
            }
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            string message = "";
            // A login that stops with an empty message, such as a cancelled password dialog, shows
            // no box.
            if (!DoLogin(txtUserID.Text.Trim(), txtPassword.Text, ref message) && message.Length > 0)
            {
                MessageBox.Show(message, "Login", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The whole login: login centre (with the password changes it may ask for), market
        /// gateway, transaction gateway, then the main window. Returns false with the reason in
        /// message when the login stops.
        /// </summary>
        public bool DoLogin(string userID, string password, ref string message)
        {
            // Shared by the Connect calls of all three connections; each failure message takes its
            // current text.
            string err = "";
            LoginCenterConnection lc = LoginCenterConnection.Instance;
            lc.ServerIP = AppConfig.DefaultLogin.IP;
            lc.ServerPort = AppConfig.DefaultLogin.PORT;
            lc.SSLMode = AppConfig.DefaultLogin.SSL;
            lc.ApplicationVersionType = JalsaNor.Code.Config.AppType.AppTypeVersion;

            // Empty until the login centre asks for a change; both are passed on every Login call,
            // so the round after the dialog carries the new passwords.
            string newPassword1 = "";
            string newPassword2 = "";
            LoginCenterConnection.LoginStatus status;
            // Each round connects and logs in again, and the loop ends only by break on acceptance
            // or by return. If the server answers NEED_CHANGE_PASS_1, the dialog fills
            // newPassword1 and the next round sends it. A SUCCESS_CHANGE_PASS answer then sets
            // password to it and clears both, so the round after that is a plain login.
            while (true)
            {
                ShowStatus("Connecting to login server ...");
                // Connect runs at the start of every round, including the rounds that follow a
                // password change.
                if (!lc.Connect(ref err))
                {
                    message = "Can't connect to login server : " + err;
                    ShowStatus("");
                    return false;
                }
                // An exception from Login becomes the message, and the connection is closed before
                // returning.
                try
                {
                    status = lc.Login(userID, password, ref message, newPassword1, newPassword2);
                }
                catch (Exception ex)
                {
                    message = "Login server error : " + ex.Message;
                    lc.Close();
                    ShowStatus("");
                    return false;
                }

                // A concurrent-login acceptance also leaves the loop; its message is shown once
                // the loop ends.
                if (status == LoginCenterConnection.LoginStatus.ACCEPTED || status == LoginCenterConnection.LoginStatus.CONCURRENT_LOGIN_ACCEPTED)
                {
                    break;
                }
                else if (status == LoginCenterConnection.LoginStatus.NEED_CHANGE_PASS_1
                    || status == LoginCenterConnection.LoginStatus.NEED_CHANGE_PASS_2
                    || status == LoginCenterConnection.LoginStatus.NEED_CHANGE_PASS_1_AND_2)
                {
                    // Cancelling the dialog ends the login with an empty message, so
                    // btnLogin_Click shows nothing.
                    if (!AskNewPassword(status, message, ref newPassword1, ref newPassword2))
                    {
                        message = "";
                        lc.Close();
                        ShowStatus("");
                        return false;
                    }
                }
                else if (status == LoginCenterConnection.LoginStatus.SUCCESS_CHANGE_PASS)
                {
                    MessageBox.Show(message, "Login", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The login goes on with the new password.
                    if (newPassword1.Length > 0)
                    {
                        password = newPassword1;
                        txtPassword.Text = newPassword1;
                    }
                    // Cleared so the next round sends no change request.
                    newPassword1 = "";
                    newPassword2 = "";
                }
                else
                {
                    // Rejections (wrong password, concurrent login refused, old version,
                    // inactive, expired, password expired, ...) carry the server's message.
                    if (string.IsNullOrEmpty(message))
                    {
                        // Uses the status's enum name when the server sent no text.
                        message = "Login rejected (" + status + ")";
                    }
                    lc.Close();
                    ShowStatus("");
                    return false;
                }
            }

            // message still holds the login centre's text from the accepting round.
            if (status == LoginCenterConnection.LoginStatus.CONCURRENT_LOGIN_ACCEPTED)
            {
                MessageBox.Show(message, "Login", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // The main window is built before the gateway logins, so that it is listening by the
            // time the gateways send their first status lines.
            FrmMain frmMain = new FrmMain();

            ShowStatus("Login to market gateway ...");
            MarketInfoConnection mi = MarketInfoConnection.Instance;
            // The gateway addresses come from the login centre connection rather than from
            // AppConfig.
            mi.ServerIP = lc.MarketGatewayIP;
            mi.ServerPort = lc.MarketGatewayPort;
            // Shared by both gateway logins; it holds the detail appended to a rejection message.
            string refStatus = "";
            if (!mi.Connect(ref err))
            {
                message = "Can't connect to market gateway : " + err;
            }
            else if (mi.Login(UserData.Instance.GetUserID(), UserData.Instance.GetUserSession(), ref refStatus) != MarketInfoConnection.LoginStatus.ACCEPTED)
            {
                message = "Market gateway login rejected " + refStatus;
            }
            else
            {
                ShowStatus("Login to transaction gateway ...");
                TransactionConnection tg = TransactionConnection.Instance;
                tg.ServerIP = lc.TransactionGatewayIP;
                tg.ServerPort = lc.TransactionGatewayPort;
                if (!tg.Connect(ref err))
                {
                    message = "Can't connect to transaction gateway : " + err;
                }
                else if (tg.Login(UserData.Instance.GetUserID(), UserData.Instance.GetUserSession(), ref refStatus) != TransactionConnection.LoginStatus.ACCEPTED)
                {
                    message = "Transaction gateway login rejected " + refStatus;
                }
                else
                {
                    // The listener is added before the connection threads start, and only once for
                    // the life of this form.
                    if (!isListening)
                    {
                        SocketEvent.Instance.AddEventListener(SocketConnType.Transaction, this);
                        isListening = true;
                    }
                    mi.StartThread();
                    tg.StartThread();

                    // Sent only after both gateway logins are accepted and both threads are
                    // started.
                    RequestReferenceData();

                    ShowStatus("");
                    // The main window receives this form; the login form is hidden, not closed, so
                    // its styler and its OnMessage stay in use.
                    frmMain.SetFormLoginObject(this);
                    frmMain.Show();
                    Hide();
                    return true;
                }
            }
            // Reached from every gateway failure: both gateway connections are closed even when
            // only the market one was opened, and the main window built above is disposed without
            // being shown.
            mi.Close();
            TransactionConnection.Instance.Close();
            frmMain.Dispose();
            ShowStatus("");
            return false;
        }

        /// <summary>
        /// Lists nobody else asks for: stock and broker names (market gateway) and the web links
        /// (transaction gateway). Favourites and the transaction stock data are subscribed by the
        /// main window once the transaction server is online.
        /// </summary>
        private void RequestReferenceData()
        {
            // Each request gets its own generated reference; the stock list uses "*" as the stock
            // code and the LIST request type.
            MarketInfoRequest stockReq = new MarketInfoRequest();
            stockReq.SetMessageRef(AppUtil.GenerateNumber());
            stockReq.SetReqCommand(MarketInfoRequest.RequestCommand.STOCK_NAME);
            stockReq.SetUserReq(UserData.Instance.GetUserID());
            stockReq.SetReqType(MarketInfoRequest.RequestType.LIST);
            stockReq.SetStock("*");
            MarketInfoConnection.Instance.WriteSocketData(stockReq.MsgToString());

            MarketInfoRequest brokerReq = new MarketInfoRequest();
            brokerReq.SetMessageRef(AppUtil.GenerateNumber());
            brokerReq.SetReqCommand(MarketInfoRequest.RequestCommand.BROKER_NAME);
            brokerReq.SetUserReq(UserData.Instance.GetUserID());
            brokerReq.SetReqType(MarketInfoRequest.RequestType.LIST);
            // The broker list request takes the same form, with "*" as the broker code.
            brokerReq.SetBrokerCode("*");
            MarketInfoConnection.Instance.WriteSocketData(brokerReq.MsgToString());

            TransactionConnection.Instance.WriteSocketData(TransMessageWrapper.GetLinkRequestMessage());
        }

        private void ShowStatus(string text)
        {
            lblStatus.Text = text;
            // DoLogin runs its connect and login steps on the UI thread without returning in
            // between, so Refresh paints the label right away instead of waiting for the message
            // queue.
            lblStatus.Refresh();
        }

        /// <summary>
        /// Asks for the new login password and/or trading password (PIN) the login centre wants.
        /// </summary>
        private bool AskNewPassword(LoginCenterConnection.LoginStatus status, string message, ref string newPassword1, ref string newPassword2)
        {
            // NEED_CHANGE_PASS_1_AND_2 sets both flags, NEED_CHANGE_PASS_1 sets only need1, and
            // NEED_CHANGE_PASS_2 sets only need2.
            bool need1 = status != LoginCenterConnection.LoginStatus.NEED_CHANGE_PASS_2;
            bool need2 = status != LoginCenterConnection.LoginStatus.NEED_CHANGE_PASS_1;

            using (Form dlg = new Form())
            {
                dlg.Text = "Change Password";
                dlg.FormBorderStyle = FormBorderStyle.FixedDialog;
                dlg.StartPosition = FormStartPosition.CenterParent;
                dlg.MinimizeBox = false;
                dlg.MaximizeBox = false;
                dlg.ClientSize = new Size(330, 210);

                Label lblMessage = new Label() { Text = message, Location = new Point(12, 9), Size = new Size(306, 30) };
                dlg.Controls.Add(lblMessage);
                // Boxes 0 and 1 take the password and its confirmation, boxes 2 and 3 the PIN and
                // its confirmation; rows that are not needed are shown but disabled.
                TextBox[] boxes = new TextBox[4];
                string[] captions = { "New Password", "Confirm Password", "New PIN", "Confirm PIN" };
                int top = 45;
                for (int i = 0; i < 4; i++)
                {
                    bool used = i < 2 ? need1 : need2;
                    dlg.Controls.Add(new Label() { Text = captions[i], Location = new Point(12, top + 3), Size = new Size(110, 20), Enabled = used });
                    boxes[i] = new TextBox() { Name = "txt" + i, Location = new Point(130, top), Size = new Size(188, 20), UseSystemPasswordChar = true, Enabled = used };
                    dlg.Controls.Add(boxes[i]);
                    top += 28;
                }
                // After four rows top is 45 + 4 × 28 = 157, so both buttons sit at y 165, inside
                // the 210-pixel-high dialog.
                Button btnOK = new Button() { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(162, top + 8), Size = new Size(75, 23) };
                Button btnCancelDlg = new Button() { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(243, top + 8), Size = new Size(75, 23) };
                dlg.Controls.Add(btnOK);
                dlg.Controls.Add(btnCancelDlg);
                dlg.AcceptButton = btnOK;
                dlg.CancelButton = btnCancelDlg;

                // A mismatch shows a warning and reopens the same dialog with the typed text kept;
                // only Cancel or closing the dialog ends the loop and returns false. Matching
                // empty entries pass this check.
                while (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    if ((need1 && boxes[0].Text != boxes[1].Text) || (need2 && boxes[2].Text != boxes[3].Text))
                    {
                        MessageBox.Show("New password and its confirmation are not the same.", "Change Password", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        continue;
                    }
                    // A password that was not asked for comes back empty.
                    newPassword1 = need1 ? boxes[0].Text : "";
                    newPassword2 = need2 ? boxes[2].Text : "";
                    return true;
                }
            }
            return false;
        }

        #region IGeneralSocket Members

        public void OnConnected(object data, SocketConnType sockType)
        {
        }

        /// <summary>
        /// Stores the reference data the gateways send into the tables the screens read.
        /// </summary>
        public void OnMessage(object data, SocketConnType sockType)
        {
            // Any exception while filing a message is caught and dropped here, so it does not
            // reach the code that called OnMessage.
            try
            {
                if (data == null)
                    return;

                // Dispatch compares exact runtime types, so a subclass of one of these responses
                // matches no branch and is ignored.
                if (data.GetType() == typeof(StockNameRespond))
                {
                    StockNameRespond msg = (StockNameRespond)data;
                    StockData sd = new StockData();
                    sd.SetStockCode(msg.GetStock());
                    sd.SetStockName(msg.GetStockName());
                    sd.SetSecurityStatus(msg.GetSecurityStatus());
                    sd.SetSecurityType(msg.GetSecurityType());
                    sd.SetSectorType(msg.GetSectorType());
                    sd.SetSharePerLot(msg.GetSharesPerLot());
                    sd.SetNotation(msg.GetNotation());
                    sd.SetNotationDesc(msg.GetNotationDesc());
                    StockTable.Instance.AddStock(msg.GetStock(), sd);
                }
                else if (data.GetType() == typeof(BrokerNameRespond))
                {
                    BrokerNameRespond msg = (BrokerNameRespond)data;
                    BrokerData bd = new BrokerData();
                    bd.SetBrokerCode(msg.GetBrokerCode());
                    bd.SetBrokerName(msg.GetBrokerName());
                    bd.SetBrokerType(msg.GetBrokerType());
                    bd.SetBrokerStatus(msg.GetBrokerStatus());
                    bd.SetFlag(msg.GetSuspendReleaseFlag());
                    BrokerTable.Instance.AddBroker(msg.GetBrokerCode(), bd);
                }
                else if (data.GetType() == typeof(TSStockNameRespond))
                {
                    TSStockNameRespond msg = (TSStockNameRespond)data;
                    TSStockNameRespondField f = msg.GetFieldData();
                    // A DELETE response removes the stock by code; any other response type builds
                    // a TSStockData and passes it to AddTSStock.
                    if (msg.GetResponseType() == TransactionMessage.ResponseFlagType.DELETE)
                    {
                        StockTable.Instance.RemoveTSStock(f.GetStock());
                    }
                    else
                    {
                        TSStockData td = new TSStockData();
                        td.SetStockCode(f.GetStock());
                        td.SetStockName(f.GetStockName());
                        td.SetSecurityStatus(f.GetSecurityStatus());
                        td.SetSecurityType(f.GetSecurityType());
                        td.SetSectorType(f.GetSectorType());
                        td.SetSharePerLot(f.GetSharesPerLot());
                        td.SetBoardRG(f.GetBoardRG());
                        td.SetBoardTN(f.GetBoardTN());
                        td.SetBoardNG(f.GetBoardNG());
                        td.SetHaircut(f.GetHaircut());
                        td.SetLiquidity(f.GetLiquidity());
                        StockTable.Instance.AddTSStock(f.GetStock(), td);
                    }
                }
                else if (data.GetType() == typeof(CurrentUserParameterRespond))
                {
                    CurrentUserParameterFieldRespond f = ((CurrentUserParameterRespond)data).GetFieldData();
                    // Each parameter goes straight onto the UserData singleton, so a later
                    // response replaces earlier values field by field.
                    UserData.Instance.SessionInMinute = f.SessionTimeMinute;
                    UserData.Instance.Disclaimer1 = f.Disclaimer1;
                    UserData.Instance.AllowAutoSplit = f.AllowAutoSplit;
                    UserData.Instance.MaxOrderAutoSplit = f.MaxOrderAutoSplit;
                    UserData.Instance.MaxOrderRG_Shares = f.MaxOrderRG_Shares;
                }
                else if (data.GetType() == typeof(CurrentUserDetailInfoRespond))
                {
                    UserDetailInfoTable.Instance.UpdateData((CurrentUserDetailInfoRespond)data);
                }
                else if (data.GetType() == typeof(MemberListRespond))
                {
                    UserMemberTable.Instance.UpdateData((MemberListRespond)data);
                }
                else if (data.GetType() == typeof(UserAccessLevelListRespond))
                {
                    UserAccessLevelListRespond msg = (UserAccessLevelListRespond)data;
                    // The map is locked while written; it is keyed by AccessID, so a later
                    // response with the same ID replaces the earlier one.
                    lock (UserData.Instance.MapAccessLevel)
                    {
                        UserData.Instance.MapAccessLevel[msg.GetFieldData().AccessID] = msg;
                    }
                }
                else if (data.GetType() == typeof(LinkRespond))
                {
                    LinkTable.Instance.UpdateData((LinkRespond)data);
                }
                else if (data.GetType() == typeof(FavouriteStockRespond))
                {
                    FavouriteStockRespond msg = (FavouriteStockRespond)data;
                    FavouriteStockRespondField f = msg.GetFieldData();
                    if (msg.GetResponseType() == TransactionMessage.ResponseFlagType.DELETE)
                    {
                        // Favourites are keyed by group name for both removal and adding, not by
                        // the favourite ID.
                        FavouriteStockTable.Instance.RemoveFavStock(f.GetGroupName());
                    }
                    else
                    {
                        FavouriteStockData fd = new FavouriteStockData();
                        fd.SetFavID(f.GetFavID());
                        fd.SetUserID(f.GetUserID());
                        fd.SetGroupName(f.GetGroupName());
                        fd.SetStockList(f.GetStockList());
                        FavouriteStockTable.Instance.AddFavStock(f.GetGroupName(), fd);
                    }
                }
                else if (data.GetType() == typeof(BrokerBankRespond))
                {
                    BrokerBankRespond msg = (BrokerBankRespond)data;
                    // Banks are stored by bank ID together with the whole response message.
                    BrokerBankTable.Instance.InsertData(msg.GetFieldData().GetBankID(), msg);
                }
                else if (data.GetType() == typeof(RunningTextRespond))
                {
                    BrokerNewsTable.Instance.AddRunningText((RunningTextRespond)data);
                }
                else if (data.GetType() == typeof(DailyAlertRespond))
                {
                    BrokerNewsTable.Instance.AddDailyAlert((DailyAlertRespond)data);
                }
                else if (data.GetType() == typeof(StockSummaryRespond))
                {
                    StockSummaryRespond msg = (StockSummaryRespond)data;
                    // Summaries are keyed by stock code, and the data object is built from the
                    // whole response.
                    StockSummaryTable.Instance.AddStockSum(msg.GetStock(), new StockSummaryData(msg));
                }
                else if (data.GetType() == typeof(TradingLimitRespond))
                {
                    BrokerTradingLimit.Instance.UpdateData((TradingLimitRespond)data);
                }
            }
            catch (Exception)
            {
            }
        }

        public void OnDisconnected(object data, SocketConnType sockType)
        {
        }

        public void OnError(object data, SocketConnType sockType)
        {
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Disposing components also disposes visualStyler1, which was created inside it.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AcceptButton lets Enter run btnLogin_Click and CancelButton lets Escape run
        /// btnCancel_Click, which closes the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.visualStyler1 = new SkinSoft.VisualStyler.VisualStyler(this.components);
            this.lblUserID = new Label();
            this.lblPassword = new Label();
            this.lblStatus = new Label();
            this.txtUserID = new TextBox();
            this.txtPassword = new TextBox();
            this.btnLogin = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // lblUserID
            // 
            this.lblUserID.Location = new Point(20, 23);
            this.lblUserID.Name = "lblUserID";
            this.lblUserID.Size = new Size(80, 20);
            this.lblUserID.Text = "User ID";
            // 
            // txtUserID
            // 
            this.txtUserID.Location = new Point(105, 20);
            this.txtUserID.Name = "txtUserID";
            this.txtUserID.Size = new Size(170, 20);
            this.txtUserID.TabIndex = 0;
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new Point(20, 53);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new Size(80, 20);
            this.lblPassword.Text = "Password";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new Point(105, 50);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new Size(170, 20);
            this.txtPassword.TabIndex = 1;
            this.txtPassword.UseSystemPasswordChar = true;
            // 
            // btnLogin
            // 
            this.btnLogin.Location = new Point(119, 85);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new Size(75, 23);
            this.btnLogin.TabIndex = 2;
            this.btnLogin.Text = "Login";
            this.btnLogin.Click += new EventHandler(this.btnLogin_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(200, 85);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new Point(20, 118);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new Size(255, 20);
            // 
            // FrmLogin
            // 
            this.AcceptButton = this.btnLogin;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(295, 145);
            this.Controls.Add(this.lblUserID);
            this.Controls.Add(this.txtUserID);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblStatus);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FrmLogin";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Login";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
