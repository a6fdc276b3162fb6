/*
 * Builds a report-file request from the form's choices, sends it on the transaction connection and
 * rebuilds the file from the numbered Base64 parts that come back. btnRequest_Click makes a fresh
 * message reference, clears the part store and fixes the output path. OnMessage keeps only replies
 * with that reference and queues each onto the UI thread, where AddPart stores it. Once as many
 * distinct parts as the reply's maximum are held, AddPart writes them in part-number order. The
 * form is registered as a transaction listener on Load and removed on close.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using TraderVersion.Code.Data.User;
using TraderVersion.Code.Message.Trans.Request.Object;
using TraderVersion.Code.Message.Trans.Response.Object;
using TraderVersion.Code.Transaction.Connectivity;
using TraderVersion.Code.Utililty;
using TraderVersion.Connectivity.Socket.Management.Event;
using TraderVersion.Connectivity.Socket.Management.Interface;
using TraderVersion.Utililty;

namespace TraderVersion.GUI.File.Report.File
{
    /// <summary>
    /// File > Report: asks the transaction gateway for a report file (rptf) of one client account
    /// over a date range, receives it in parts and writes it into the chosen folder.
    /// </summary>
    public class FrmReportFile : Form, IGeneralSocket
    {
        /// <summary>
        /// The index of each name is cast straight to EReportType in btnRequest_Click, so the order
        /// here decides which report type is sent.
        /// </summary>
        private static readonly string[] reportNames = { "Client Overlimit", "Client Shortsell", "Daftar Pesanan", "Trade List" };

        private Form mdiParent;
        /// <summary>
        /// Message reference of the latest request; replies with any other reference, including
        /// late ones for an earlier request, are ignored in OnMessage.
        /// </summary>
        private string lastMsgRef = "";
        /// <summary>
        /// Full output path, fixed when the request is sent, so later edits to the folder or
        /// choices do not move the file being received.
        /// </summary>
        private string fileName = "";
        /// <summary>
        /// Parts keyed by part number; the sorted keys give the write order, and a repeated part
        /// number overwrites the earlier copy instead of counting twice.
        /// </summary>
        private SortedDictionary<int, string> parts = new SortedDictionary<int, string>();

        private Label lblReport;
        private ComboBox cboReport;
        private Label lblClient;
        private ComboBox cboClient;
        private Label lblAccount;
        private ComboBox cboAccount;
        private Label lblFrom;
        private DateTimePicker dateFrom;
        private Label lblTo;
        private DateTimePicker dateTo;
        private Label lblFileType;
        private ComboBox cboFileType;
        private Label lblSide;
        private ComboBox cboSide;
        private Label lblFolder;
        private TextBox txtFolder;
        private Button btnRequest;
        private Label lblStatus;

        public FrmReportFile(Form mdiParent)
        {
            InitializeComponent();
            Icon = LiteVersion.Properties.Resources.Icon;
            ControlsColor.ApplyColorToControls(this, ControlsColor.COLOR_MODE.DARK);
            this.mdiParent = mdiParent;
            MdiParent = this.mdiParent;
        }

        private void FrmReportFile_Load(object sender, EventArgs e)
        {
            cboReport.Items.AddRange(reportNames);
            cboReport.SelectedIndex = 0;
            // Like the report list, the file type and side lists are cast by index to
            // EReportFileType and EReportSide, so their order decides the values sent.
            cboFileType.Items.AddRange(new object[] { "PDF", "CSV", "XLS" });
            cboFileType.SelectedIndex = 0;
            cboSide.Items.AddRange(new object[] { "All", "Buy", "Sell" });
            cboSide.SelectedIndex = 0;
            dateFrom.Value = DateTime.Now;
            dateTo.Value = DateTime.Now;
            txtFolder.Text = Environment.CurrentDirectory;

            // Display and value members are set before DataSource so the list binds to those
            // columns; setting DataSource can change the selection and so run
            // cboClient_SelectedIndexChanged, which fills the account list for the first client.
            cboClient.DisplayMember = "UserName";
            cboClient.ValueMember = "UserID";
            cboClient.DataSource = UserMemberTable.Instance.GetActiveClientTable();

            // From here OnMessage receives transaction messages; FrmReportFile_FormClosed removes
            // the listener again.
            SocketEvent.Instance.AddEventListener(SocketConnType.Transaction, this);
        }

        private void FrmReportFile_FormClosed(object sender, FormClosedEventArgs e)
        {
            SocketEvent.Instance.RemoveEventListener(SocketConnType.Transaction, this);
        }

        private void cboClient_SelectedIndexChanged(object sender, EventArgs e)
        {
            cboAccount.DisplayMember = "AccountID";
            cboAccount.ValueMember = "AccountID";
            // With no client selected an empty ID is passed, so the account list follows whatever
            // GetUserAccTable returns for it.
            cboAccount.DataSource = UserMemberTable.Instance.GetUserAccTable(cboClient.SelectedValue == null ? "" : cboClient.SelectedValue.ToString());
        }

        private void btnRequest_Click(object sender, EventArgs e)
        {
            // Both selections are needed because their values go into the request and the account
            // ID also goes into the file name.
            if (cboClient.SelectedValue == null || cboAccount.SelectedValue == null)
            {
                lblStatus.Text = "Choose a client and an account.";
                return;
            }

            FileReportRequestField field = new FileReportRequestField();
            field.SetReportType((FileReportRequestField.EReportType)cboReport.SelectedIndex);
            field.SetClientID(cboClient.SelectedValue.ToString());
            field.SetClientAccountID(cboAccount.SelectedValue.ToString());
            // Dates go out as eight digits, year then month then day; the time part of the pickers
            // is dropped.
            field.SetFromDate(dateFrom.Value.ToString("yyyyMMdd"));
            field.SetToDate(dateTo.Value.ToString("yyyyMMdd"));
            field.SetFileType((FileReportRequestField.EReportFileType)cboFileType.SelectedIndex);
            field.SetSide((FileReportRequestField.EReportSide)cboSide.SelectedIndex);

            // The reference is assigned before sending, so only replies to this request pass the
            // OnMessage filter.
            lastMsgRef = AppUtil.GenerateNumber();
            FileReportRequest request = new FileReportRequest();
            request.SetMsgRef(lastMsgRef);
            request.SetUserRequest(UserData.Instance.GetUserID());
            request.SetRequestType("r");
            request.SetFieldData(field);

            // Parts left from an earlier, unfinished request are dropped so they cannot mix into
            // this file.
            parts.Clear();
            // Spaces are removed from the report name and the extension is the lower-cased file
            // type; for example Trade List, account A1, CSV gives TradeList_A1_<from>_<to>.csv in
            // the chosen folder.
            fileName = Path.Combine(txtFolder.Text, cboReport.Text.Replace(" ", "") + "_" + field.GetClientAccountID() + "_"
                + field.GetFromDate() + "_" + field.GetToDate() + "." + cboFileType.Text.ToLower());
            lblStatus.Text = "Requesting " + cboReport.Text + " ...";
            TransactionConnection.Instance.WriteSocketData(request.MsgToString());
        }

        /// <summary>
        /// Keeps each part; with the last one in, the parts are joined in order and written out.
        /// </summary>
        private void AddPart(FileReportRespondField part)
        {
            int current = StringUtil.ToInt(part.GetCurrentPartNumber());
            int max = StringUtil.ToInt(part.GetMaxPartNumber());
            parts[current] = part.GetDatContentBase64();
            // The count shown is the number of distinct parts held, not the number of the part
            // that just arrived.
            lblStatus.Text = "Receiving part " + parts.Count + " of " + max + " ...";
            // Completion is judged by count: with max 3, parts 1 and 3 wait; when part 2 arrives
            // Count becomes 3 and the file is written in the order 1, 2, 3.
            if (parts.Count < max)
                return;

            try
            {
                // FileMode.Create replaces any file already at that path.
                using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                {
                    foreach (string data in parts.Values)
                    {
                        // Each part is decoded on its own, so each must be a whole Base64 string;
                        // a part that is not valid Base64 throws FormatException, which lands in
                        // the catch below.
                        byte[] bytes = Convert.FromBase64String(data);
                        fs.Write(bytes, 0, bytes.Length);
                    }
                }
                lblStatus.Text = "Saved : " + fileName;
            }
            catch (Exception ex)
            {
                lblStatus.Text = "Can't save the report : " + ex.Message;
            }
            // Cleared after success and after failure alike, so a part that arrives afterwards
            // with the same reference starts a new, incomplete set.
            parts.Clear();
        }

        #region IGeneralSocket Members

        public void OnConnected(object data, SocketConnType sockType)
        {
        }

        public void OnMessage(object data, SocketConnType sockType)
        {
            FileReportRespond rptf = data as FileReportRespond;
            // The IsDisposed check keeps BeginInvoke from being called on a form that has been
            // closed and disposed.
            if (rptf != null && rptf.GetMsgRef() == lastMsgRef && !IsDisposed)
            {
                // BeginInvoke queues AddPart on the form's UI thread and returns at once, so the
                // part store and lblStatus are touched only on that thread.
                BeginInvoke(new Action<FileReportRespondField>(AddPart), rptf.GetFieldData());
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
        /// Lays out the eight label and input pairs in rows 28 pixels apart; each input's TabIndex
        /// is its row index, 0 to 7, and the button takes 8.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblReport = new Label();
            this.cboReport = new ComboBox();
            this.lblClient = new Label();
            this.cboClient = new ComboBox();
            this.lblAccount = new Label();
            this.cboAccount = new ComboBox();
            this.lblFrom = new Label();
            this.dateFrom = new DateTimePicker();
            this.lblTo = new Label();
            this.dateTo = new DateTimePicker();
            this.lblFileType = new Label();
            this.cboFileType = new ComboBox();
            this.lblSide = new Label();
            this.cboSide = new ComboBox();
            this.lblFolder = new Label();
            this.txtFolder = new TextBox();
            this.btnRequest = new Button();
            this.lblStatus = new Label();
            this.SuspendLayout();
            Label[] labels = { lblReport, lblClient, lblAccount, lblFrom, lblTo, lblFileType, lblSide, lblFolder };
            string[] captions = { "Report", "Client", "Account", "From", "To", "File Type", "Side", "Save To" };
            Control[] inputs = { cboReport, cboClient, cboAccount, dateFrom, dateTo, cboFileType, cboSide, txtFolder };
            string[] names = { "cboReport", "cboClient", "cboAccount", "dateFrom", "dateTo", "cboFileType", "cboSide", "txtFolder" };
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].Location = new Point(12, 15 + i * 28);
                labels[i].Name = "lbl" + names[i].Substring(3);
                labels[i].Size = new Size(70, 20);
                labels[i].Text = captions[i];
                inputs[i].Location = new Point(90, 12 + i * 28);
                inputs[i].Name = names[i];
                inputs[i].Size = new Size(230, 21);
                inputs[i].TabIndex = i;
                ComboBox cbo = inputs[i] as ComboBox;
                if (cbo != null)
                    cbo.DropDownStyle = ComboBoxStyle.DropDownList;
                DateTimePicker dtp = inputs[i] as DateTimePicker;
                if (dtp != null)
                {
                    dtp.Format = DateTimePickerFormat.Custom;
                    dtp.CustomFormat = "dd-MM-yyyy";
                }
                this.Controls.Add(labels[i]);
                this.Controls.Add(inputs[i]);
            }
            this.cboClient.SelectedIndexChanged += new EventHandler(this.cboClient_SelectedIndexChanged);
            // 
            // btnRequest
            // 
            this.btnRequest.Location = new Point(245, 240);
            this.btnRequest.Name = "btnRequest";
            this.btnRequest.Size = new Size(75, 23);
            this.btnRequest.TabIndex = 8;
            this.btnRequest.Text = "Request";
            this.btnRequest.Click += new EventHandler(this.btnRequest_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new Point(12, 270);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new Size(308, 34);
            // 
            // FrmReportFile
            // 
            this.ClientSize = new Size(335, 310);
            this.Controls.Add(this.btnRequest);
            this.Controls.Add(this.lblStatus);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmReportFile";
            this.Text = "Report";
            this.Load += new EventHandler(this.FrmReportFile_Load);
            this.FormClosed += new FormClosedEventHandler(this.FrmReportFile_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
