/*
 * Shows daily historical figures for one market index over a chosen date range, filling a
 * read-only grid with date, open, high, low, close, change, volume and value. Choosing an index,
 * or closing or leaving either date picker, calls ProcessRequest, which sends a request only when
 * the index or a date differs from the last one sent. Replies come back through OnMessage: data
 * rows for the current message reference are buffered in lstHistIndex, and a list response with
 * status "1" starts helperBGWorker. The worker marshals UpdateList onto the UI thread, which turns
 * every buffered row into a grid row. lstHistIndex is locked wherever it is read or changed,
 * because OnMessage and UpdateList both use it.
 */
#region Using
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using TraderVersion.Code.Config;
using TraderVersion.Code.Connectivity.MarketInfo;
using TraderVersion.Code.Message.Market.Wrapper;
using TraderVersion.Code.Utililty;
using TraderVersion.Code.Utililty.ColumnSelector;
using TraderVersion.Code.Utililty.Controls;
using TraderVersion.Code.Utility;
using TraderVersion.Connectivity.Socket.Management.Event;
using TraderVersion.Connectivity.Socket.Management.Interface;
using TraderVersion.Message.History.Response.Object;
using TraderVersion.Message.Market;
#endregion

namespace TraderVersion.GUI.Historical.HistoricalIndex
{
    public partial class FrmHistoricalIndex : Form, IGeneralSocket
    {
        #region [ Variable ]
        /// <summary>
        /// Holds the HistIndexRespond replies for the latest request, in arrival order.
        /// ProcessRequest clears it when it sends a new request.
        /// </summary>
        private System.Collections.ArrayList lstHistIndex = new System.Collections.ArrayList();
        private const ControlsColor.COLOR_MODE theme = ControlsColor.COLOR_MODE.Standard;
        /// <summary>
        /// Static, so every open instance of this form shares it. It is applied in the constructor
        /// and updated when the form closes.
        /// </summary>
        private static FormAttribute formAttribute = new FormAttribute();
        private Form mdiParent;
        /// <summary>
        /// Reference of the latest request, filled through the ref argument of
        /// GetRequestMsgHistIndex. OnMessage ignores replies that carry any other reference.
        /// </summary>
        private String lstmsgRef;
        private String msg;
        /// <summary>
        /// Set when the form closes, so a worker that runs late does not BeginInvoke onto a closed
        /// form.
        /// </summary>
        private bool isDisposed;
        /// <summary>
        /// Each New/Old pair holds the current input and the last value sent. Dates are kept as
        /// yyyyMMdd strings, and a request goes out only when at least one pair differs.
        /// </summary>
        private String indexCodeNew = "";
        private String indexCodeOld = "";
        private String fromDateNew = "";
        private String fromDateOld = "";
        private String toDateNew = "";
        private String toDateOld = "";
        private Delegate_Histindex_List delHidxList;
        #endregion

        #region [ Constructor ]
        /// <summary>
        /// Sets MdiParent so the form opens as a child of the given main window.
        /// </summary>
        public FrmHistoricalIndex(Form mdiParent)
        {
            InitializeComponent();
            this.Icon = LiteVersion.Properties.Resources.Icon;
            ControlsColor.ApplyColorToControls(this, theme);
            this.mdiParent = mdiParent;
            MdiParent = this.mdiParent;
            formAttribute.ApplyAttributeOnConstructor(this);
        }
        #endregion

        #region [ Delegate ]
        private delegate void Delegate_Histindex_List();
        #endregion

        #region [ Method ]
        private void FrmHistoricalIndex_Load(object sender, EventArgs e)
        {
            new ColumnSelector(gridHistoricalIndex);

            try
            {
                // Every column whose cell style is not typed as string gets its own copy of a
                // right-aligned, three-decimal style, so 1234.5 shows as 1,234.500. In the
                // designer only the Date style is typed as string, so all seven numeric columns
                // get the copy. Each column has a separate style object, so the later Volume and
                // Value changes affect only those two columns.
                iGCellStyle standardCellStyle = new iGCellStyle();
                standardCellStyle.FormatString = "{0:n3}";
                standardCellStyle.TextAlign = iGContentAlignment.TopRight;
                foreach (iGCol col in gridHistoricalIndex.Cols)
                {
                    if (col.CellStyle.ValueType != typeof(String))
                    {
                        iGCellStyle cellStyle = new iGCellStyle();
                        cellStyle.CloneProperties(standardCellStyle);
                        col.CellStyle = cellStyle;
                    }
                }
                // Volume and Value show whole numbers with group separators instead of three
                // decimals.
                gridHistoricalIndex.Cols["Volume"].CellStyle.FormatString = "{0:n0}";
                gridHistoricalIndex.Cols["Value"].CellStyle.FormatString = "{0:n0}";

                gridHistoricalIndex.Cols["Date"].CellStyle.ForeColor = Color.Gray;
                gridHistoricalIndex.Cols["Volume"].CellStyle.ForeColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.GeneralVolume);
                gridHistoricalIndex.Cols["Value"].CellStyle.ForeColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.GeneralValue);

                FillIndexComboBox();

                // The default range runs from seven days ago to yesterday. No request is sent yet,
                // because indexCodeNew stays empty until the user picks an index.
                dateTo.Value = DateTime.Now.AddDays(-1);
                toDateNew = dateTo.Value.ToString("yyyyMMdd");

                dateFrom.Value = DateTime.Now.AddDays(-7);
                fromDateNew = dateFrom.Value.ToString("yyyyMMdd");

                cboIndex.Focus();

                // Registers for market info socket events. FormClosed removes the registration.
                SocketEvent.Instance.AddEventListener(TraderVersion.Connectivity.Socket.Management.Event.SocketConnType.MARKET_INFO_SOCK_CONN, this);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The first string is the text shown in the list, and the second is the index code sent in
        /// the request.
        /// </summary>
        private void FillIndexComboBox()
        {
            cboIndex.Items.Add(new ComboboxItem("AGRICULTURE", "AGRI"));
            cboIndex.Items.Add(new ComboboxItem("COMPOSITE_INDEX", "COMPOSITE"));
            cboIndex.Items.Add(new ComboboxItem("CONSUMER_GOODS", "CONSUMER"));
            cboIndex.Items.Add(new ComboboxItem("FINANCE", "FINANCE"));
            cboIndex.Items.Add(new ComboboxItem("INFRASTRUCTURE_UTIL_TRANSPORTATION", "INFRASTRUC"));
            cboIndex.Items.Add(new ComboboxItem("JAKARTA_ISLAMIC_INDEX", "JII"));
            cboIndex.Items.Add(new ComboboxItem("MAIN_BOARD_INDEX", "MBX"));
            cboIndex.Items.Add(new ComboboxItem("MANUFACTURE", "MANUFACTUR"));
            cboIndex.Items.Add(new ComboboxItem("MINING", "MINING"));
            cboIndex.Items.Add(new ComboboxItem("MISCELLANEOUS_INDUSTRY", "MISC-IND"));
            cboIndex.Items.Add(new ComboboxItem("MUTUAL_FUND", "MUTI"));
            cboIndex.Items.Add(new ComboboxItem("PROPERTY_CONSTRUCTION", "PROPERTY"));
            cboIndex.Items.Add(new ComboboxItem("RIGHT", "RGHI"));
            cboIndex.Items.Add(new ComboboxItem("TRADE_AND_SERVICE", "TRADE"));
            cboIndex.Items.Add(new ComboboxItem("WARRANT", "WARI"));
            cboIndex.ValueMember = "Value";
            cboIndex.DisplayMember = "Display";
        }

        private void FrmHistoricalIndex_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so this sees keys before the focused control and turns Enter into
            // Tab, moving to the next input. This works even in the date pickers, whose own
            // KeyDown suppresses the key.
            if (e.KeyData == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }
        }

        #region [ Implements Interface ]

        public void OnConnected(object data, SocketConnType sockType)
        {
        }

        /// <summary>
        /// Only two reply types matter here. Data rows are buffered, and a matching list response
        /// with status "1" starts the display.
        /// </summary>
        public void OnMessage(object data, SocketConnType sockType)
        {
            if (data == null)
            {
                return;
            }

            if (data.GetType() == typeof(HistIndexRespond))
            {
                HistIndexRespond hidxmsg = (HistIndexRespond)data;
                lock (lstHistIndex)
                {
                    // Checking the reference under the lock keeps rows from an earlier request out
                    // of the buffer. ProcessRequest clears the buffer and replaces lstmsgRef under
                    // the same lock.
                    if (hidxmsg.GetMsgRef().Equals(lstmsgRef))
                    {
                        lstHistIndex.Add(hidxmsg);
                    }
                }
            }
            else if (data.GetType() == typeof(TraderVersion.Code.Message.History.Response.HistListIdentityRespond))
            {
                Code.Message.History.Response.HistListIdentityRespond hidxmsg = (Code.Message.History.Response.HistListIdentityRespond)data;
                // Buffered rows reach the grid only when a list response for the current reference
                // carries status "1". Any other status leaves them waiting in the buffer.
                if (hidxmsg.GetMsgRef() == lstmsgRef)
                {
                    if (hidxmsg.GetStatus_list() == "1")
                    {
                        helperBGWorker.RunWorkerAsync();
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

        /// <summary>
        /// Runs on a worker thread. Because the grid may only be changed on the UI thread, it only
        /// queues UpdateList there with BeginInvoke and does not wait for it.
        /// </summary>
        private void helperBGWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            if (isDisposed)
                return;
            delHidxList = new Delegate_Histindex_List(UpdateList);
            this.BeginInvoke(delHidxList);
        }

        /// <summary>
        /// Adds one grid row for every buffered reply, in arrival order. It holds the lock so
        /// OnMessage cannot add to the list while it is being walked.
        /// </summary>
        private void UpdateList()
        {
            lock (lstHistIndex)
            {
                for (int i = 0; i < lstHistIndex.Count; i++)
                {
                    HistIndexRespond hidx = (HistIndexRespond)(lstHistIndex[i]);
                    UpdateData(hidx);
                }
            }
        }

        /// <summary>
        /// The new row's index is the row count taken before Rows.Add, so with three existing rows
        /// the new row lands at index 3.
        /// </summary>
        private void UpdateData(HistIndexRespond data)
        {
            int target = gridHistoricalIndex.Rows.Count;
            gridHistoricalIndex.Rows.Add();

            gridHistoricalIndex.Rows[target].Cells["Date"].Value = data.GetDate();
            gridHistoricalIndex.Rows[target].Cells["Open"].Value = data.GetOpen();
            gridHistoricalIndex.Rows[target].Cells["High"].Value = data.GetHigh();
            gridHistoricalIndex.Rows[target].Cells["Low"].Value = data.GetLow();
            gridHistoricalIndex.Rows[target].Cells["Close"].Value = data.GetClose();
            gridHistoricalIndex.Rows[target].Cells["Chg"].Value = data.GetChg();
            gridHistoricalIndex.Rows[target].Cells["Volume"].Value = data.GetVolume();
            gridHistoricalIndex.Rows[target].Cells["Value"].Value = data.GetValue();

            // Open, High, Low and Close are each colored against the day's Open, and Open is
            // compared with itself. Chg is colored by its own value alone.
            IGridHelper.SetIGVCellPositiveColor(gridHistoricalIndex.Rows[target].Cells["Open"], data.GetOpen(), data.GetOpen());
            IGridHelper.SetIGVCellPositiveColor(gridHistoricalIndex.Rows[target].Cells["High"], data.GetOpen(), data.GetHigh());
            IGridHelper.SetIGVCellPositiveColor(gridHistoricalIndex.Rows[target].Cells["Low"], data.GetOpen(), data.GetLow());
            IGridHelper.SetIGVCellPositiveColor(gridHistoricalIndex.Rows[target].Cells["Close"], data.GetOpen(), data.GetClose());
            IGridHelper.SetIGVCellPositiveColor(gridHistoricalIndex.Rows[target].Cells["Chg"], data.GetChg());

        }

        /// <summary>
        /// Sends nothing until the index and both dates are set. It also sends nothing when all
        /// three match the last request, so a picker's CloseUp followed by its Leave sends only one
        /// request.
        /// </summary>
        private void ProcessRequest()
        {
            if (!String.IsNullOrEmpty(indexCodeNew) && !String.IsNullOrEmpty(fromDateNew) && !String.IsNullOrEmpty(toDateNew))
            {
                if (!(indexCodeNew.Equals(indexCodeOld) && fromDateNew.Equals(fromDateOld) && toDateNew.Equals(toDateOld)))
                {
                    // The buffer, the grid and the message reference are reset together under the
                    // lock. A reply that arrives in between is then either cleared or checked
                    // against the new reference.
                    lock (lstHistIndex)
                    {
                        lstHistIndex.Clear();
                        gridHistoricalIndex.Rows.Clear();
                        msg = MarketMessageWrapper.GetRequestMsgHistIndex(indexCodeNew, fromDateNew, toDateNew, ref lstmsgRef);
                    }
                    MarketInfoConnection.Instance.WriteSocketData(msg);
                    // The Old values are recorded only after the write, and these become the
                    // baseline for the next change check.
                    indexCodeOld = indexCodeNew;
                    fromDateOld = fromDateNew;
                    toDateOld = toDateNew;
                }
            }
        }
        #endregion

        private void FrmHistoricalIndex_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                isDisposed = true;
                SocketEvent.Instance.RemoveEventListener(TraderVersion.Connectivity.Socket.Management.Event.SocketConnType.MARKET_INFO_SOCK_CONN, this);
                formAttribute.UpdateAttributeOnClosed(this);
            }
            catch (Exception)
            {

            }
        }

        private void cboIndex_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (cboIndex.SelectedItem != null)
            {
                // SelectionChangeCommitted fires only when the user makes a choice, not when the
                // code sets the selection.
                indexCodeNew = ((ComboboxItem)cboIndex.SelectedItem).Value;
                ProcessRequest();
            }
        }

        /// <summary>
        /// CloseUp and Leave both read the picker. The duplicate check in ProcessRequest keeps the
        /// pair from sending the same request twice.
        /// </summary>
        private void dateFrom_CloseUp(object sender, EventArgs e)
        {
            DateTime date = dateFrom.Value;
            fromDateNew = dateFrom.Value.ToString("yyyyMMdd");
            ProcessRequest();
        }

        private void dateTo_CloseUp(object sender, EventArgs e)
        {
            DateTime date = dateTo.Value;
            toDateNew = dateTo.Value.ToString("yyyyMMdd");
            ProcessRequest();
        }

        private void dateFrom_KeyDown(object sender, KeyEventArgs e)
        {
            // Blocks all key input in the picker, so the date changes only through the drop-down
            // calendar.
            e.SuppressKeyPress = true;
        }

        private void dateTo_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        private void dateFrom_Leave(object sender, EventArgs e)
        {
            DateTime date = dateFrom.Value;
            fromDateNew = dateFrom.Value.ToString("yyyyMMdd");
            ProcessRequest();
        }

        private void dateTo_Leave(object sender, EventArgs e)
        {
            DateTime date = dateTo.Value;
            toDateNew = dateTo.Value.ToString("yyyyMMdd");
            ProcessRequest();
        }

        private void FrmHistoricalIndex_LocationChanged(object sender, EventArgs e)
        {
            if (AppSetting.SettingOrder.FormMagnify)
            {
                FormUtil.MagnifyFormLocation(mdiParent, this);
            }
        }

        private void FrmHistoricalIndex_SizeChanged(object sender, EventArgs e)
        {
            // Maximizing is undone and turned into a dock toggle. The first maximize fills the
            // parent window, and the next one undocks the form.
            if (this.WindowState == FormWindowState.Maximized)
            {
                this.WindowState = FormWindowState.Normal;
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
            // Escape closes the form, and returning true stops the key from being processed any
            // further.
            if (keyData == Keys.Escape)
            {
                Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// A display text and value pair for cboIndex. Both are set once in the constructor and only
    /// read after that.
    /// </summary>
    public class ComboboxItem
    {
        private string display;
        private string value;

        public string Display { get { return display; } }
        public string Value { get { return value; } }

        public ComboboxItem(string display, string value)
        {
            this.display = display;
            this.value = value;
        }
    }
}
