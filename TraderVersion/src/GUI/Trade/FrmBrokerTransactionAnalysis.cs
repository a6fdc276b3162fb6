/*
 * Shows, for one chosen broker and board, a per-stock transaction table and a one-row broker
 * summary, both filled from market-data socket messages. Picking values in the combos, or calling
 * SetSubscribeForm, sets a pending broker/board pair. ProcessCBO then unsubscribes the previous
 * pair, clears both grids and sends the list and subscribe requests for the new one. The socket
 * layer calls OnMessage, which keeps only messages for the subscribed pair and hands them to the
 * UI thread through BeginInvoke, where an UpdateData overload writes the grid and starts a
 * one-shot timer that removes the flash colour. The pending and subscribed pairs, the last list
 * reference and the isDisposed flag are shared between the socket callbacks and the UI handlers.
 * Load registers the socket listener after the combos are set up; FormClosed unsubscribes and
 * removes the listener before it marks the form disposed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using EvteRio.Windows.iGridLib;
using TraderVersion.Code.Message.Market.Response.Object;

using TraderVersion.Utililty;
using TraderVersion.Message.Market.Response.Object;
using TraderVersion.GUI.Main;
using TraderVersion.Code.Data.User;
using TraderVersion.Connectivity.Socket.Management.Event;
using TraderVersion.Code.Data.Stock;
using TraderVersion.Connectivity.Socket.Management.Interface;
using TraderVersion.Code.Message.Market.Wrapper;
using TraderVersion.Code.Connectivity.MarketInfo;
using TraderVersion.Code.Data.Broker;

using TraderVersion.Code.Utililty;
using TraderVersion.GUI.Trade;
using TraderVersion.Code.Utililty.Controls;
using TraderVersion.Code.Utility;
using static TraderVersion.Code.Config.AppConfig;
using static TraderVersion.Code.Config.AppSetting;


namespace TraderVersion.GUI.Trade
{
	/// <summary>
	/// An MDI child form that receives BRTA socket events through IGeneralSocket. It also opens
	/// stock transaction forms on double-click.
	/// </summary>
	public class FrmBrokerTransactionAnalysis : Form, IGeneralSocket
	{
        /// <summary>
        /// Static, so every instance of this form shares the same FormAttribute.
        /// </summary>
        private static FormAttribute formAttribute = new FormAttribute();
        /// <summary>
        /// Used both for control colours and as the background that clears highlights.
        /// </summary>
        private const ControlsColor.COLOR_MODE theme = ControlsColor.COLOR_MODE.DARK;

        /// <summary>
        /// Cached delegate for the transaction-analysis overload of UpdateData. OnMessage replaces
        /// it on every accepted message, so it only holds the latest one.
        /// </summary>
        private DelBrokerTransactionAnalysis delBrta;
        /// <summary>
        /// Cached delegate for the broker-summary overload of UpdateData, replaced on every
        /// accepted summary message.
        /// </summary>
        private DelBrokerSummary delBrsm;
        /// <summary>
        /// Parent passed to the constructor. It is used as MdiParent and as the reference frame for
        /// the magnified location.
        /// </summary>
        private Form mdiParent;
        /// <summary>
        /// Scratch buffer for the last outgoing request text. ProcessCBO, OnMessage and FormClosed
        /// each overwrite it just before writing to the socket.
        /// </summary>
        private string msg;
        /// <summary>
        /// Set once in FormClosed and never reset. OnMessage reads it so that no update is queued
        /// after close.
        /// </summary>
        private bool isDisposed;
        /// <summary>
        /// Guards isDisposed so that a BeginInvoke cannot start while FormClosed is flipping the
        /// flag.
        /// </summary>
        private readonly object disposeLock = new object();
        /// <summary>
        /// "New" fields hold the selection from the combos or SetSubscribeForm. "Old" fields hold
        /// the pair currently subscribed on the feed.
        /// </summary>
        private string zBrokerNew;
        /// <summary>
        /// Besides filtering and change detection, GetSubscribeForm reports this value and
        /// FormClosed unsubscribes with it. It stays null until the first full subscription.
        /// </summary>
        private string zBrokerOld;
        /// <summary>
        /// Initialised in Load from the first cboMarket entry, so a board is pending before any
        /// broker is chosen.
        /// </summary>
        private string zMTypeNew;
        private string zMTypeOld;
        /// <summary>
        /// Message reference of the last transaction-analysis "l" request; OnMessage matches list
        /// replies against it.
        /// </summary>
        private string lstmsgRef;

        /// <summary>
        /// Owns both highlight timers, so Dispose releases them with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ComboBox cboEvery;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.CheckBox chkAutoRefeshEvery;
        /// <summary>
        /// Horizontal split: Panel1 holds the summary grid and Panel2 holds the per-stock grid.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitBrokerTrans;
        /// <summary>
        /// Bound to BrokerTable in RefreshComboBrokerList, with BrokerCode as both the displayed
        /// text and the value. Its Text is what becomes zBrokerNew.
        /// </summary>
        private TraderVersion.Code.Utililty.ITMComboBox.MultiColumnComboBox cboBroker;
        private System.Windows.Forms.Label lblStock;
        /// <summary>
        /// A DropDownList with the fixed items RG, TN and NG, so its Text and SelectedItem are
        /// always one of these once an index is set.
        /// </summary>
        private System.Windows.Forms.ComboBox cboMarket;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// One-shot timer. The summary UpdateData enables it, and its tick clears the summary
        /// grid's flash colour and disables it again.
        /// </summary>
        private System.Windows.Forms.Timer clearHighlightBSTimer;
        /// <summary>
        /// One-shot timer for the per-stock grid. It is enabled by the transaction UpdateData and
        /// disabled by its own tick.
        /// </summary>
        private System.Windows.Forms.Timer clearHighlightBTATimer;
        /// <summary>
        /// Nine columns keyed Name, BLot, SLot, TLot, BFreq, SFreq, TBuy, TSell and NetBS.
        /// UpdateData keeps it at a single row.
        /// </summary>
        private EvteRio.Windows.iGridLib.iGrid gridBrokerSum;
        private EvteRio.Windows.iGridLib.iGCellStyle gridBrokerSumCol0CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridBrokerSumCol0ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridBrokerSumCol1CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridBrokerSumCol1ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridBrokerSumCol2CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridBrokerSumCol2ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridBrokerSumCol3CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridBrokerSumCol3ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridBrokerSumCol4CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridBrokerSumCol4ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridBrokerSumCol5CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridBrokerSumCol5ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridBrokerSumCol6CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridBrokerSumCol6ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridBrokerSumCol7CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridBrokerSumCol7ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridBrokerSumCol8CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridBrokerSumCol8ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle iGrid1DefaultCellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle iGrid1DefaultColHdrStyle;
        /// <summary>
        /// Seventeen columns, with "No" first and "Code" second. GetIndexGridBrokerTransAna and the
        /// sort handler rely on those positions, and each stock code gets one row.
        /// </summary>
        private EvteRio.Windows.iGridLib.iGrid gridBrokerTransAna;
        private EvteRio.Windows.iGridLib.iGCellStyle iGrid1Col0CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle iGrid1Col0ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle iGrid1Col1CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle iGrid1Col1ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle iGrid1Col2CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle iGrid1Col2ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle iGrid1Col3CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle iGrid1Col3ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle iGrid1Col4CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle iGrid1Col4ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle iGrid1Col5CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle iGrid1Col5ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle iGrid1Col6CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle iGrid1Col6ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle iGrid1Col7CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle iGrid1Col7ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle iGrid1Col8CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle iGrid1Col8ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle iGrid1Col10CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle iGrid1Col10ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle iGrid1Col11CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle iGrid1Col11ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle iGrid1Col12CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle iGrid1Col12ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle iGrid1Col13CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle iGrid1Col13ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle iGrid1Col14CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle iGrid1Col14ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle iGrid1Col15CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle iGrid1Col15ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle iGrid1Col16CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle iGrid1Col16ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle iGrid1Col17CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle iGrid1Col17ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle iGrid1DefaultCellStyle1;
        private EvteRio.Windows.iGridLib.iGColHdrStyle iGrid1DefaultColHdrStyle1;

		#region Constructors
		/// <summary>
		/// InitializeComponent must run first, because the theme colouring and formAttribute both
		/// walk controls that it creates.
		/// </summary>
		public FrmBrokerTransactionAnalysis(Form mdiParent)
		{
			InitializeComponent();
            this.Icon = LiteVersion.Properties.Resources.Icon;
            // Applied before the MDI parent is set, so the form is already themed when it appears
            // inside the parent.
            ControlsColor.ApplyColorToControls(this, theme);
			this.mdiParent = mdiParent;
			// Makes the form an MDI child. OpenStockTransForm later casts this property to
			// FrmMain.
			this.MdiParent = this.mdiParent;
		   
			// Because formAttribute is static, every instance goes through the same object here
			// and in FormClosed.
			formAttribute.ApplyAttributeOnConstructor(this);
		}
		#endregion

		#region Methods


		/// <summary>
		/// Runs once when the form loads. It styles the grids, selects the first board, binds the
		/// broker list and registers for socket events.
		/// </summary>
		private void FrmBrokerTransactionAnalysis_Load(object sender, EventArgs e)
		{
            // Constructed only for its effect on the grid; the instance is not kept.
            new TraderVersion.Code.Utililty.ColumnSelector.ColumnSelector(this.gridBrokerTransAna);

			// Any exception during setup ends the rest of Load, including the listener
			// registration at its end.
			try
			{
                // Highlight duration in milliseconds. Each update turns the row or summary cells
                // to the CellFlip colour, and the next tick repaints the whole grid back.
                this.clearHighlightBSTimer.Interval = Code.Consts.AppConst.HIGHLIGHT_INTERVAL_TIMER;
                this.clearHighlightBTATimer.Interval = Code.Consts.AppConst.HIGHLIGHT_INTERVAL_TIMER;
                // Template for numeric cells: thousands separators with no decimals, aligned
                // right. For example, 1234567 shows as 1,234,567.
                iGCellStyle style = new iGCellStyle();
                style.FormatString = "{0:n0}";
                style.TextAlign = iGContentAlignment.TopRight;
                foreach (EvteRio.Windows.iGridLib.iGCol col in this.gridBrokerTransAna.Cols)
                {
                    // Each numeric column gets its own clone of the n0 style instead of sharing
                    // one instance. The per-column ForeColor and FormatString changes below then
                    // affect only that column. String-typed columns keep their designer style.
                    if (col.CellStyle.ValueType != typeof(string))
                    {
                        iGCellStyle newStyle = new iGCellStyle();
                        newStyle.CloneProperties(style);
                        col.CellStyle = newStyle;
                    }
                }
                // Same cloning for the summary grid. Only its Name column is typed string there,
                // so the eight figure columns each get their own n0 style.
                foreach (EvteRio.Windows.iGridLib.iGCol col in this.gridBrokerSum.Cols)
                {
                    if (col.CellStyle.ValueType != typeof(string))
                    {
                        iGCellStyle newStyle = new iGCellStyle();
                        newStyle.CloneProperties(style);
                        col.CellStyle = newStyle;
                    }
                }
                // Buy figures use the configured buy colour. Setting ForeColor on a cloned style
                // changes that single column only.
                this.gridBrokerTransAna.Cols["BFreq"].CellStyle.ForeColor = ColorTranslator.FromHtml(ConfigColor.GeneralBuy);
                this.gridBrokerTransAna.Cols["BLot"].CellStyle.ForeColor = ColorTranslator.FromHtml(ConfigColor.GeneralBuy);
                this.gridBrokerTransAna.Cols["BVal"].CellStyle.ForeColor = ColorTranslator.FromHtml(ConfigColor.GeneralBuy);
                this.gridBrokerTransAna.Cols["BAvg"].CellStyle.ForeColor = ColorTranslator.FromHtml(ConfigColor.GeneralBuy);

                // Sell figures use the configured sell colour, set the same way on each column's
                // own style.
                this.gridBrokerTransAna.Cols["SFreq"].CellStyle.ForeColor = ColorTranslator.FromHtml(ConfigColor.GeneralSell);
                this.gridBrokerTransAna.Cols["SLot"].CellStyle.ForeColor = ColorTranslator.FromHtml(ConfigColor.GeneralSell);
                this.gridBrokerTransAna.Cols["SValue"].CellStyle.ForeColor = ColorTranslator.FromHtml(ConfigColor.GeneralSell);
                this.gridBrokerTransAna.Cols["SAvg"].CellStyle.ForeColor = ColorTranslator.FromHtml(ConfigColor.GeneralSell);

                // Must come after the clone loop above, which would otherwise replace these with
                // "{0:n0}". For example, an average of 1234.5 shows as 1,234.50 rather than 1,235.
                this.gridBrokerTransAna.Cols["BAvg"].CellStyle.FormatString = "{0:n2}";
                this.gridBrokerTransAna.Cols["SAvg"].CellStyle.FormatString = "{0:n2}";
                this.gridBrokerTransAna.Cols["NAvg"].CellStyle.FormatString = "{0:n2}";

                // In the summary grid only the lot and frequency columns get a fixed colour here.
                // TBuy, TSell and NetBS are coloured per update by SetCellValueAndBackColor.
                this.gridBrokerSum.Cols["BLot"].CellStyle.ForeColor = ColorTranslator.FromHtml(ConfigColor.GeneralBuy);
                this.gridBrokerSum.Cols["BFreq"].CellStyle.ForeColor = ColorTranslator.FromHtml(ConfigColor.GeneralBuy);
                this.gridBrokerSum.Cols["SLot"].CellStyle.ForeColor = ColorTranslator.FromHtml(ConfigColor.GeneralSell);
                this.gridBrokerSum.Cols["SFreq"].CellStyle.ForeColor = ColorTranslator.FromHtml(ConfigColor.GeneralSell);
                // Net lot is drawn in yellow whatever its sign. Net value, by contrast, is
                // coloured by sign in UpdateData.
                this.gridBrokerTransAna.Cols["NLot"].CellStyle.ForeColor = Color.Yellow;

                // Selects the first board, "RG". The broker combo is reset to no selection, so no
                // feed is requested until the user picks one.
                this.cboMarket.SelectedIndex = 0;
                // Only the board becomes pending. zBrokerNew stays null, so ProcessCBO sends
                // nothing until a broker is committed.
                zMTypeNew = this.cboMarket.Text;
                // Binding the broker list also resets its selection to none.
                RefreshComboBrokerList();
                // Focus goes to the broker combo, which is the one choice still missing. After
                // this the form registers as a BRTA listener and starts receiving OnMessage calls.
                this.cboBroker.Focus();

                //Socket client
                SocketEvent.Instance.AddEventListener(SocketConnType.BRTA, this);
			}
			catch (Exception error)
			{
            }

		}

        #region Socket Event
        public void OnConnected(object data, SocketConnType sockType)
        {
        }

        /// <summary>
        /// Runs on the socket side. It dispatches on the exact runtime type, so a subclass of one
        /// of these response types matches no branch and is ignored.
        /// </summary>
        public void OnMessage(object data, SocketConnType sockType)
        {
            // A null payload carries nothing to filter or show.
            if (data == null)
            {
                return;
            }
            else if (data.GetType() == typeof(BrokerTransactionAnalysisRespond))
            {
                BrokerTransactionAnalysisRespond brta = (BrokerTransactionAnalysisRespond)data;
                // Filters on the subscribed (old) pair, not the pending one. Data still arriving
                // for a pair that was just unsubscribed is dropped here.
                if (CheckFilter(brta.GetBrokerCode(), brta.GetBoardCode(), zBrokerOld, zMTypeOld))
                {
                    // isDisposed is set in FormClosed. The check stops updates from being queued
                    // to a form that has already closed.
                    lock (disposeLock)
                    {
                        if (this.isDisposed)
                        {
                            return;
                        }
                        delBrta = new DelBrokerTransactionAnalysis(UpdateData);
                        // BeginInvoke queues the update onto the form's UI thread, so the grids are
                        // only modified there.
                        this.BeginInvoke(delBrta, new object[] { brta });
                    }
                }
            }
            else if (data.GetType() == typeof(BrokerSummaryRespond))
            {
                // Summary messages expose the board through GetBoard rather than GetBoardCode.
                // Both feeds go through the same filter against the subscribed pair.
                BrokerSummaryRespond brsm = (BrokerSummaryRespond)data;
                if (CheckFilter(brsm.GetBrokerCode(), brsm.GetBoard(), zBrokerOld, zMTypeOld))
                {
                    lock (disposeLock)
                    {
                        if (this.isDisposed)
                        {
                            return;
                        }
                        // Binding the summary overload of UpdateData here makes BeginInvoke run
                        // the summary path on the UI thread.
                        delBrsm = new DelBrokerSummary(UpdateData);
                        this.BeginInvoke(delBrsm, new object[] { brsm });
                    }
                }
            }
            else if (data.GetType() == typeof(ListIdentityRespond))
            {
                // Replies to list requests carry the reference that was returned when the request
                // was built, plus a status.
                ListIdentityRespond idResp = (ListIdentityRespond)data;
                // Once the form has closed, no further subscribe request is sent.
                if (this.isDisposed)
                {
                    return;
                }
                // Sends the transaction-analysis "s" request only for the reply to the latest "l"
                // request with status "1". A reply to an earlier selection carries a different
                // reference and is ignored. By this point zBrokerOld/zMTypeOld already hold the
                // new pair.
                if (idResp.GetMsgRef() == this.lstmsgRef && idResp.GetStatus_list() == "1")
                {
                    // The subscribe request uses the old fields, which ProcessCBO promoted before
                    // sending the matching list request.
                    msg = MarketMessageWrapper.GetRequestMsgBrokerTransAna("s", this.zBrokerOld, this.zMTypeOld);
                    MarketInfoConnection.Instance.WriteSocketData(msg);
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
        /// Binds the broker combo to BrokerTable and leaves nothing selected. Any exception leaves
        /// the combo as it was.
        /// </summary>
        private void RefreshComboBrokerList()
        {
            try
            {
                // DisplayMember and ValueMember are set before DataSource, so binding uses
                // BrokerCode for both text and value from the start.
                this.cboBroker.DisplayMember = "BrokerCode";
                this.cboBroker.ValueMember = "BrokerCode";
                this.cboBroker.DataSource = BrokerTable.Instance.GetBrokerDataTable();
                
                // Without this, binding would preselect the first broker while zBrokerNew stayed
                // null, and the combo would show a broker that is not subscribed.
                this.cboBroker.SelectedIndex = -1;
            }
            catch (Exception error)
            {
		    }
        }

        /// <summary>
        /// Reconciles the pending selection (zBrokerNew/zMTypeNew) with the subscribed one
        /// (zBrokerOld/zMTypeOld). Several UI events call this for one user action, so it does
        /// nothing when the pair is unchanged or either new value is still null. At load only the
        /// board is set and the broker index is -1, so nothing is sent until a broker is chosen.
        /// </summary>
        private void ProcessCBO()
        {
            // Example: subscribed to AB/RG, the user picks board TN, so the pending pair is AB/TN.
            // The pair differs, so AB/RG is unsubscribed on both feeds, both grids are cleared,
            // AB/TN becomes the subscribed pair and three requests go out for it.
            if (zMTypeNew != zMTypeOld || zBrokerNew != zBrokerOld)
            {
                // Nothing is done while either pending value is null, for instance before the
                // first broker pick. The comparison above stays true, so a later call will still
                // act.
                if (zMTypeNew != null && zBrokerNew != null)
                {
                    // On the very first subscription both old values are null, so there is nothing
                    // to unsubscribe and the grids are left as they are.
                    if (zMTypeOld != null || zBrokerOld != null)
                    {
                        if (!zBrokerNew.Equals(zBrokerOld) || !zMTypeNew.Equals(zMTypeOld))
                        {
                            // Both feeds for the old pair are unsubscribed ("u") and both grids
                            // emptied before the new requests go out. Rows from the previous
                            // broker or board would otherwise mix with the new ones, because
                            // UpdateData only upserts by stock code.
                            msg = MarketMessageWrapper.GetRequestMsgBrokerTransAna("u", zBrokerOld, zMTypeOld);
                            // The transaction-analysis feed is unsubscribed first, then the
                            // summary feed, both with the pair that is being left.
                            MarketInfoConnection.Instance.WriteSocketData(msg);
                            msg = MarketMessageWrapper.GetRequestMsgBrokerSummary("u", zBrokerOld, zMTypeOld);
                            MarketInfoConnection.Instance.WriteSocketData(msg);

                            //reset grid
                            gridBrokerSum.Rows.Clear();
                            // Clearing both grids here also means the summary row is re-added by
                            // the first summary message for the new pair.
                            gridBrokerTransAna.Rows.Clear();
                        }
                    }

                    // Promoted before the requests are written. OnMessage filters incoming data on
                    // these old values, and later calls compare against them to detect a change.
                    zBrokerOld = zBrokerNew;
                    // From this point OnMessage accepts messages for the new pair and drops any
                    // late ones for the previous pair.
                    zMTypeOld = zMTypeNew;

                    // Broker summary sends its "l" and "s" requests back to back. Transaction
                    // analysis sends only "l" here and keeps the returned reference in lstmsgRef;
                    // its "s" request waits for the matching ListIdentityRespond in OnMessage.
                    msg = MarketMessageWrapper.GetRequestMsgBrokerSummary("l", zBrokerNew, zMTypeNew);
                    MarketInfoConnection.Instance.WriteSocketData(msg);
                    msg = MarketMessageWrapper.GetRequestMsgBrokerSummary("s", zBrokerNew, zMTypeNew);
                    MarketInfoConnection.Instance.WriteSocketData(msg);
                    // The reference is written into lstmsgRef through ref. Any earlier list reply
                    // then no longer matches in OnMessage and triggers no subscribe request.
                    msg = MarketMessageWrapper.GetRequestMsgBrokerTransAna("l", zBrokerNew, zMTypeNew, ref lstmsgRef);
                    MarketInfoConnection.Instance.WriteSocketData(msg);
                }
            }
        }

        /// <summary>
        /// Upserts one row per stock code: an existing row is overwritten, an unknown code is
        /// appended at the end. The whole row is then flashed and the clear timer started.
        /// </summary>
        private void UpdateData(BrokerTransactionAnalysisRespond data)
        {
            // Any exception stops the update at the failing step. Cells written before it keep
            // their new values, and the timer is not started.
            try
            {

                // Finds the existing row for this stock code, or -1 when the code has not been
                // seen for the current pair.
                int rowID = GetIndexGridBrokerTransAna(data.GetStockCode());
                if (rowID == -1)
                {
                    // The row count before Add is the index the new row will have. With five rows,
                    // rowID becomes 5 and the new row is the sixth.
                    rowID = gridBrokerTransAna.Rows.Count;
                    gridBrokerTransAna.Rows.Add();
                }
                // "No" is the row position plus one. A row appended as the fourth row (rowID 3)
                // shows 4. Sorting renumbers all rows the same way.
                gridBrokerTransAna.Rows[rowID].Cells["No"].Value = rowID + 1;
                gridBrokerTransAna.Rows[rowID].Cells["Code"].Value = data.GetStockCode();
                string name = "";
                string obj = data.GetStockCode();
                // Name stays empty when the stock is not in StockTable.
                if (StockTable.Instance.GetStock(obj) != null)
                {
                    name = StockTable.Instance.GetStock(obj).GetStockName();
                }
                // Name is rewritten on every update, so a stock added to StockTable later shows
                // its name on its next message.
                gridBrokerTransAna.Rows[rowID].Cells["Name"].Value = name;
                // Raw values are stored as they are. The column styles set in Load do the
                // formatting, with n0 for counts and values and n2 for the three averages.
                gridBrokerTransAna.Rows[rowID].Cells["BFreq"].Value = data.GetBuyFreq();
                gridBrokerTransAna.Rows[rowID].Cells["BLot"].Value = data.GetBuyVolume();
                gridBrokerTransAna.Rows[rowID].Cells["BVal"].Value = data.GetBuyValue();
                gridBrokerTransAna.Rows[rowID].Cells["BAvg"].Value = data.GetBuyAveragePrice();
                gridBrokerTransAna.Rows[rowID].Cells["SFreq"].Value = data.GetSellFreq();
                gridBrokerTransAna.Rows[rowID].Cells["SLot"].Value = data.GetSellVolume();
                gridBrokerTransAna.Rows[rowID].Cells["SValue"].Value = data.GetSellValue();
                gridBrokerTransAna.Rows[rowID].Cells["SAvg"].Value = data.GetSellAveragePrice();
                gridBrokerTransAna.Rows[rowID].Cells["NAvg"].Value = data.GetnAveragePrice();
                gridBrokerTransAna.Rows[rowID].Cells["TLot"].Value = data.GetTotalLot();
                gridBrokerTransAna.Rows[rowID].Cells["TVal"].Value = data.GetTotalValue();
                gridBrokerTransAna.Rows[rowID].Cells["TFreq"].Value = data.GetTotalFreq();
                gridBrokerTransAna.Rows[rowID].Cells["NLot"].Value = data.GetnLot();
                // NBuySell is first assigned plainly and then passed with the same value to
                // SetCellValueAndBackColor, which also sets its sign-dependent colour.
                gridBrokerTransAna.Rows[rowID].Cells["NBuySell"].Value = data.GetnValue();

                // Code and Name get a stock-specific cell style from IGridHelper, using the same
                // theme as the rest of the form.
                IGridHelper.SetIGVCellStyleByStock(gridBrokerTransAna.Rows[rowID].Cells["Code"], data.GetStockCode(), theme);
                IGridHelper.SetIGVCellStyleByStock(gridBrokerTransAna.Rows[rowID].Cells["Name"], data.GetStockCode(), theme);
                IGridHelper.SetCellValueAndBackColor(gridBrokerTransAna.Rows[rowID].Cells["NBuySell"], data.GetnValue(), ControlsColor.CELLSTYLE_FORECOLOR_TYPE.FORECOLOR_POSNEG);
                // Every cell of the updated row gets the flash colour, including No, Code and
                // Name. Only the timer tick repaints it.
                foreach (iGCell cell in gridBrokerTransAna.Rows[rowID].Cells)
                {
                    cell.BackColor = ColorTranslator.FromHtml(ConfigColor.CellFlip);
                }

                // One tick clears every highlighted row at once. Rows updated within the same 700
                // ms window are all cleared together.
                clearHighlightBTATimer.Enabled = true;
            }
            catch (Exception error)
            {
            }
        }

        /// <summary>
        /// The summary grid holds a single row, created on the first message and overwritten by
        /// each later one. Cells[0] is the "Name" column; it stays empty when the broker is unknown
        /// to BrokerTable.
        /// </summary>
        private void UpdateData(BrokerSummaryRespond data)
        {

            // The summary grid is emptied only by ProcessCBO, so a row is added once per
            // subscription and row 0 is overwritten afterwards.
            if (this.gridBrokerSum.Rows.Count == 0)
            {
                gridBrokerSum.Rows.Add();
            }
            string brokerName = "";
            string brokerCode = data.GetBrokerCode();
            if (BrokerTable.Instance.GetBroker(brokerCode) != null)
            {
                brokerName = BrokerTable.Instance.GetBroker(brokerCode).GetBrokerName();
            }
            // The name is looked up on every message, so a broker that is missing from BrokerTable
            // leaves the cell empty rather than stale.
            gridBrokerSum.Rows[0].Cells[0].Value = brokerName;
            // Volumes, frequencies and totals use the positive colour scheme. Net value alone uses
            // the sign-dependent scheme.
            IGridHelper.SetCellValueAndBackColor(gridBrokerSum.Rows[0].Cells["BLot"], data.GetBuyerVol(), ControlsColor.CELLSTYLE_FORECOLOR_TYPE.FORECOLOR_POSITIVE);
            IGridHelper.SetCellValueAndBackColor(gridBrokerSum.Rows[0].Cells["SLot"], data.GetSellerVol(), ControlsColor.CELLSTYLE_FORECOLOR_TYPE.FORECOLOR_POSITIVE);
            IGridHelper.SetCellValueAndBackColor(gridBrokerSum.Rows[0].Cells["TLot"], data.GetTotalVol(), ControlsColor.CELLSTYLE_FORECOLOR_TYPE.FORECOLOR_POSITIVE);
            IGridHelper.SetCellValueAndBackColor(gridBrokerSum.Rows[0].Cells["BFreq"], data.GetBuyerFreq(), ControlsColor.CELLSTYLE_FORECOLOR_TYPE.FORECOLOR_POSITIVE);
            IGridHelper.SetCellValueAndBackColor(gridBrokerSum.Rows[0].Cells["SFreq"], data.GetSellerFreq(), ControlsColor.CELLSTYLE_FORECOLOR_TYPE.FORECOLOR_POSITIVE);
            IGridHelper.SetCellValueAndBackColor(gridBrokerSum.Rows[0].Cells["TBuy"], data.GetBuyerVal(), ControlsColor.CELLSTYLE_FORECOLOR_TYPE.FORECOLOR_POSITIVE);
            IGridHelper.SetCellValueAndBackColor(gridBrokerSum.Rows[0].Cells["TSell"], data.GetSellerVal(), ControlsColor.CELLSTYLE_FORECOLOR_TYPE.FORECOLOR_POSITIVE);
            IGridHelper.SetCellValueAndBackColor(gridBrokerSum.Rows[0].Cells["NetBS"], data.GetNetVal(), ControlsColor.CELLSTYLE_FORECOLOR_TYPE.FORECOLOR_POSNEG);

            // Unlike the per-stock path, no cell colour is set here directly. Any flash comes from
            // SetCellValueAndBackColor, and the tick repaints the whole summary grid.
            clearHighlightBSTimer.Enabled = true;

        }

        /// <summary>
        /// A committed pick in the broker list. Its text becomes the pending broker, and ProcessCBO
        /// decides whether anything must be sent.
        /// </summary>
        private void cboBroker_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this.zBrokerNew = this.cboBroker.Text;
            ProcessCBO();
        }

        private void cboBroker_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Called with broker codes in the stock/filterStock parameters. Nulls become empty
        /// strings, so a null field matches a null or empty filter. Broker and board must both be
        /// equal as case-sensitive strings.
        /// </summary>
        private bool CheckFilter(string stock, string board, string filterStock, string filterBoard)
        {
            // Nulls are turned into empty strings first, so the == comparisons below never see
            // null. For example, a filter of AB/RG rejects a message for AB/TN because the board
            // differs.
            stock = AppUtil.CastNullToEmptyString(stock);
            board = AppUtil.CastNullToEmptyString(board);

            filterStock = AppUtil.CastNullToEmptyString(filterStock);
            filterBoard = AppUtil.CastNullToEmptyString(filterBoard);
            if (stock == filterStock && board == filterBoard)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Handlers 392 and 619 both forward the broker text. When both fire for one pick, the
        /// second ProcessCBO call finds the pair unchanged and sends nothing.
        /// </summary>
        private void FrmBrokerTransactionAnalysis_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// A committed board pick. It is ignored while nothing is selected.
        /// </summary>
        private void cboMarket_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (cboMarket.SelectedItem != null)
            {
                // SelectedItem holds one of the designer strings, so ToString returns RG, TN or
                // NG.
                zMTypeNew = cboMarket.SelectedItem.ToString();
                ProcessCBO();
            }
        }

        /// <summary>
        /// Leaving the combo re-runs the same check as a committed selection; it is a no-op when
        /// the board did not change.
        /// </summary>
        private void cboMarket_Leave(object sender, EventArgs e)
        {
            // Leaving the board combo repeats the commit logic, which covers a board changed by
            // keyboard without a committed selection.
            if (cboMarket.SelectedItem != null)
            {
                zMTypeNew = cboMarket.SelectedItem.ToString();
                ProcessCBO();
            }
        }


        /// <summary>
        /// Unsubscribes the last subscribed pair from both feeds and removes the listener before
        /// marking the form disposed.
        /// </summary>
        private void FrmBrokerTransactionAnalysis_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Order matters: the feeds are unsubscribed first, then the listener is removed, then
            // isDisposed is set. Any exception skips the remaining steps.
            try
            {
                msg = MarketMessageWrapper.GetRequestMsgBrokerTransAna("u", zBrokerOld, zMTypeOld);
                MarketInfoConnection.Instance.WriteSocketData(msg);
                msg = MarketMessageWrapper.GetRequestMsgBrokerSummary("u", zBrokerOld, zMTypeOld);
                MarketInfoConnection.Instance.WriteSocketData(msg);
                //unsubscribe event
                SocketEvent.Instance.RemoveEventListener(SocketConnType.BRTA, this);
                // Taking the same lock as OnMessage waits for any BeginInvoke already under way.
                // After it is released, OnMessage returns early for both grid feeds.
                lock (disposeLock)
                {
                    this.isDisposed = true;
                }
                // Lets the static FormAttribute record the closed form, mirroring the call made in
                // the constructor.
                formAttribute.UpdateAttributeOnClosed(this);
            }
            catch (Exception error)
            {
            }
        }


        /// <summary>
        /// Linear scan of column 1 ("Code"; column 0 is "No"). Returns the first matching row's
        /// index, or -1 when the code is absent.
        /// </summary>
        private int GetIndexGridBrokerTransAna(string stockCode)
        {
            // The method returns -1 when the grid is empty or no row matches.
            int result = -1;
            foreach (iGRow row in this.gridBrokerTransAna.Rows)
            {
                // Equals on the stored value compares it to the code as an ordinal, case-sensitive
                // string, so AB and ab count as different rows.
                if (row.Cells[1].Value.Equals(stockCode))
                {
                    // Uses the row's current Index, which after sorting may differ from the order
                    // in which rows were added.
                    result = row.Index;
                    break;
                }
            }
            return result;
        }
        /// <summary>
        /// Repaints every cell to the theme background, not only the ones that were flashed.
        /// </summary>
        private void ClearHighlightBS()
        {
            // Walks every cell column by column and sets the theme's grid background colour.
            foreach (iGCol col in this.gridBrokerSum.Cols)
            {
                foreach (iGCell cell in col.Cells)
                {
                    cell.BackColor = ControlsColor.GetColorGridBG(theme);
                }
            }
        }
        /// <summary>
        /// Repaints every cell of the per-stock grid. The work grows with the row count times
        /// seventeen columns.
        /// </summary>
        private void ClearHighlightBTA()
        {
            foreach (iGCol col in this.gridBrokerTransAna.Cols)
            {
                foreach (iGCell cell in col.Cells)
                {
                    cell.BackColor = ControlsColor.GetColorGridBG(theme);
                }
            }
        }
	
        /// <summary>
        /// Clears the colours, then disables the timer, so each enable by UpdateData produces a
        /// single tick.
        /// </summary>
        private void clearHighlightBSTimer_Tick(object sender, EventArgs e)
        {
            ClearHighlightBS();
            this.clearHighlightBSTimer.Enabled = false;
        }

        /// <summary>
        /// One-shot clear for the per-stock grid, re-armed only by the next transaction update.
        /// </summary>
        private void clearHighlightBTATimer_Tick(object sender, EventArgs e)
        {
            ClearHighlightBTA();
            this.clearHighlightBTATimer.Enabled = false;
        }

        /// <summary>
        /// Sets both pending values directly, so the subscription follows the arguments even if the
        /// combos do not select them.
        /// </summary>
        public void SetSubscribeForm(string brokerCode, string boardCode)
        {
            // Example: SetSubscribeForm with AB and TN makes AB/TN pending and tries to show both
            // in the combos. ProcessCBO then switches the feeds if the pair differs from the
            // subscribed one.
            zBrokerNew = brokerCode;
            cboBroker.SelectedValue = brokerCode;
            zMTypeNew = boardCode;
            // SelectedItem is matched against RG, TN and NG; only zMTypeNew, set just above,
            // drives the subscription.
            cboMarket.SelectedItem = boardCode;
            ProcessCBO();
        }

        /// <summary>
        /// Only the "Broker" and "Board" keys are read; others are ignored. zMTypeNew comes from
        /// whatever cboMarket ends up selecting, and keeps its previous value when nothing is
        /// selected.
        /// </summary>
        public void SetSubscribeForm(Dictionary<string, string> dictionary)
        {
            // Keys are compared exactly, so broker and board keys in another letter case are
            // skipped.
            foreach (KeyValuePair<string, string> pair in dictionary)
            {
                if (pair.Key.Equals("Broker"))
                {
                    zBrokerNew = pair.Value;
                    // Unlike the board, the broker becomes pending directly from the value, not
                    // from what the combo ends up selecting.
                    cboBroker.SelectedValue = pair.Value;
                }
                else if (pair.Key.Equals("Board"))
                {
                    cboMarket.SelectedItem = pair.Value;
                }
            }
            // The board is read back from the combo after the loop, so a board value that the
            // combo did not select leaves zMTypeNew unchanged.
            if (cboMarket.SelectedItem != null)
            {
                zMTypeNew = cboMarket.SelectedItem.ToString();
            }
            // Runs even when neither key was present. It then sends nothing, unless the pending
            // pair already differs from the subscribed one.
            ProcessCBO();
        }

        /// <summary>
        /// Returns the subscribed broker and the currently selected board, under the same keys
        /// SetSubscribeForm(Dictionary) reads. Board is empty when no item is selected.
        /// </summary>
        public Dictionary<string, string> GetSubscribeForm()
        {
            // The returned dictionary is the form's saveable state, and
            // SetSubscribeForm(Dictionary) can restore it.
            Dictionary<string, string> list = new Dictionary<string, string>();
            // Null until the first subscription completes, because zBrokerOld is set only in
            // ProcessCBO.
            list.Add("Broker", zBrokerOld);
            string cboMarketSelecteditem = "";
            if (cboMarket.SelectedItem != null)
            {
                cboMarketSelecteditem = cboMarket.SelectedItem.ToString();
            }
            list.Add("Board", cboMarketSelecteditem);
            return list;
        }

        /// <summary>
        /// Keeps the "No" column sequential after a sort, matching the rowID + 1 numbering used in
        /// UpdateData.
        /// </summary>
        private void gridBrokerTransAna_AfterContentsSorted(object sender, EventArgs e)
        {
            // Only gridBrokerTransAna is wired to this handler, so the sender is that grid.
            iGrid sender1 = sender as iGrid;
            foreach (iGRow row in sender1.Rows)
            {
                // After sorting by, say, B.Val, the top row shows 1 whatever position it had
                // before.
                row.Cells[0].Value = row.Index + 1;
            }
        }

        //Magnify form location
        private void FrmBrokerTransactionAnalysis_LocationChanged(object sender, EventArgs e)
        {
            // The magnify setting is read on every move, so toggling it takes effect without
            // reopening the form.
            if(SettingOrder.FormMagnify)
            {
                FormUtil.MagnifyFormLocation(mdiParent, this);
            }
        }

        /// <summary>
        /// Opens the stock view only when the Code or Name cell of the current row is selected, so
        /// double-clicking a figure does nothing. The board passed is always "RG", whatever
        /// cboMarket shows.
        /// </summary>
        private void gridBrokerTransAna_DoubleClick(object sender, EventArgs e)
        {
            // No current row means nothing was clicked on a data row.
            iGRow CurRow = gridBrokerTransAna.CurRow;
            if (CurRow == null) return;
            iGCell cell = CurRow.Cells["Code"];
            if (!cell.Selected && !CurRow.Cells["Name"].Selected)
            {
                return;
            }
            // The stock code is converted to a string, and an empty result opens nothing.
            string code = StringUtil.CastToString(CurRow.Cells["Code"].Value);
            if (!String.IsNullOrEmpty(code))
            {
                OpenStockTransForm(code, "RG");
            }
        }
        /// <summary>
        /// The first argument receives a stock code from the double-click handler. MdiParent must
        /// be a FrmMain; the cast throws otherwise.
        /// </summary>
        private void OpenStockTransForm(string brokerCode, string board)
        {
            // MdiParent is the object set in the constructor.
            FrmMain mdiParent = (FrmMain)MdiParent;
            // The parent's GetFormStart is asked for a FrmStockTransactionAnalysis, and the result
            // is cast back to that type.
            FrmStockTransactionAnalysis newForm = (FrmStockTransactionAnalysis)mdiParent.GetFormStart(typeof(FrmStockTransactionAnalysis), null,-1,-1,true,-1,-1);
            // The new form subscribes itself with the clicked stock code and the board passed in.
            newForm.SetSubscribeForm(brokerCode, board);
        }

        /// <summary>
        /// Maximize is turned into a docking toggle. The window is restored to Normal, and Dock
        /// flips between None and Fill inside the MDI parent.
        /// </summary>
        private void FrmBrokerTransactionAnalysis_SizeChanged(object sender, EventArgs e)
        {
            // Setting WindowState to Normal below raises SizeChanged again. In that call the state
            // is no longer Maximized, so the toggle runs only once per maximize.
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
        /// <summary>
        /// Escape closes the window from any focused control. Returning true marks the key as
        /// handled.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            // Masking with KeyCode removes modifier bits, so Shift+Esc or Ctrl+Esc also closes the
            // form.
            if ((keyData & Keys.KeyCode) == Keys.Escape)
            {
                // Close raises FormClosed, which unsubscribes the feeds.
                this.Close();
                return true;
            }
            // Any other key is handled by the usual command key processing.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        // Delegate
        delegate void DelBrokerTransactionAnalysis(BrokerTransactionAnalysisRespond brta);
        /// <summary>
        /// One delegate per UpdateData overload, so BeginInvoke calls the overload matching the
        /// message type.
        /// </summary>
        delegate void DelBrokerSummary(BrokerSummaryRespond brsm);
		#endregion

        /// <summary>
        /// This also fires when the list closes without a pick. ProcessCBO then finds the broker
        /// unchanged and sends nothing.
        /// </summary>
        private void cboBroker_DropDownClosed(object sender, EventArgs e)
        {
            this.zBrokerNew = this.cboBroker.Text;
            ProcessCBO();
        }

		#region Dispose

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources
        /// </summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposing components also disposes the two highlight timers it owns.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
		#endregion

        #region Design
        /// <summary>
        /// Builds the controls, the column patterns whose Key strings the code above uses as column
        /// names, the board items and the event wiring. Layout is suspended until every control has
        /// been added.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            EvteRio.Windows.iGridLib.iGColPattern iGridColPattern1 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGridColPattern2 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGridColPattern3 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGridColPattern4 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGridColPattern5 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGridColPattern6 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGridColPattern7 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGridColPattern8 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGridColPattern9 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGridColPattern10 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGridColPattern11 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGridColPattern12 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGridColPattern13 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGridColPattern14 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGridColPattern15 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGridColPattern16 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGridColPattern17 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGridColPattern18 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGridColPattern19 = new EvteRio.Windows.iGridLib.iGColPattern();
            this.gridBrokerSumCol0CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridBrokerSumCol0ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridBrokerSumCol1CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridBrokerSumCol1ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridBrokerSumCol2CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridBrokerSumCol2ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridBrokerSumCol3CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridBrokerSumCol3ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridBrokerSumCol4CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridBrokerSumCol4ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridBrokerSumCol5CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridBrokerSumCol5ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridBrokerSumCol6CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridBrokerSumCol6ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridBrokerSumCol7CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridBrokerSumCol7ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridBrokerSumCol8CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridBrokerSumCol8ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.iGrid1Col0CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.iGrid1Col0ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.iGrid1Col1CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.iGrid1Col1ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.iGrid1Col2CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.iGrid1Col2ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.iGrid1Col3CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.iGrid1Col3ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.iGrid1Col4CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.iGrid1Col4ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.iGrid1Col5CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.iGrid1Col5ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.iGrid1Col6CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.iGrid1Col6ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.iGrid1Col7CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.iGrid1Col7ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.iGrid1Col8CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.iGrid1Col8ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.iGrid1Col10CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.iGrid1Col10ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.iGrid1Col11CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.iGrid1Col11ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.iGrid1Col12CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.iGrid1Col12ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.iGrid1Col13CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.iGrid1Col13ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.iGrid1Col14CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.iGrid1Col14ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.iGrid1Col15CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.iGrid1Col15ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.iGrid1Col16CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.iGrid1Col16ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.iGrid1Col17CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.iGrid1Col17ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.cboEvery = new System.Windows.Forms.ComboBox();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.chkAutoRefeshEvery = new System.Windows.Forms.CheckBox();
            this.splitBrokerTrans = new System.Windows.Forms.SplitContainer();
            this.gridBrokerSum = new EvteRio.Windows.iGridLib.iGrid();
            this.iGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.iGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridBrokerTransAna = new EvteRio.Windows.iGridLib.iGrid();
            this.iGrid1DefaultCellStyle1 = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.iGrid1DefaultColHdrStyle1 = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.lblStock = new System.Windows.Forms.Label();
            this.cboMarket = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.clearHighlightBSTimer = new System.Windows.Forms.Timer(this.components);
            this.clearHighlightBTATimer = new System.Windows.Forms.Timer(this.components);
            this.cboBroker = new TraderVersion.Code.Utililty.ITMComboBox.MultiColumnComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.splitBrokerTrans)).BeginInit();
            this.splitBrokerTrans.Panel1.SuspendLayout();
            this.splitBrokerTrans.Panel2.SuspendLayout();
            this.splitBrokerTrans.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridBrokerSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBrokerTransAna)).BeginInit();
            this.SuspendLayout();
            // 
            // gridBrokerSumCol0CellStyle
            // 
            this.gridBrokerSumCol0CellStyle.ValueType = typeof(string);
            // 
            // gridBrokerSumCol1ColHdrStyle
            // 
            this.gridBrokerSumCol1ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // gridBrokerSumCol2ColHdrStyle
            // 
            this.gridBrokerSumCol2ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // gridBrokerSumCol3ColHdrStyle
            // 
            this.gridBrokerSumCol3ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // gridBrokerSumCol4ColHdrStyle
            // 
            this.gridBrokerSumCol4ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // gridBrokerSumCol5ColHdrStyle
            // 
            this.gridBrokerSumCol5ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // gridBrokerSumCol6ColHdrStyle
            // 
            this.gridBrokerSumCol6ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // gridBrokerSumCol7ColHdrStyle
            // 
            this.gridBrokerSumCol7ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // gridBrokerSumCol8ColHdrStyle
            // 
            this.gridBrokerSumCol8ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGrid1Col0CellStyle
            // 
            this.iGrid1Col0CellStyle.ValueType = typeof(string);
            // 
            // iGrid1Col1CellStyle
            // 
            this.iGrid1Col1CellStyle.ValueType = typeof(string);
            // 
            // iGrid1Col2CellStyle
            // 
            this.iGrid1Col2CellStyle.ValueType = typeof(string);
            // 
            // iGrid1Col3ColHdrStyle
            // 
            this.iGrid1Col3ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGrid1Col4ColHdrStyle
            // 
            this.iGrid1Col4ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGrid1Col5ColHdrStyle
            // 
            this.iGrid1Col5ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGrid1Col6ColHdrStyle
            // 
            this.iGrid1Col6ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGrid1Col7ColHdrStyle
            // 
            this.iGrid1Col7ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGrid1Col8ColHdrStyle
            // 
            this.iGrid1Col8ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGrid1Col10ColHdrStyle
            // 
            this.iGrid1Col10ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGrid1Col11ColHdrStyle
            // 
            this.iGrid1Col11ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGrid1Col12ColHdrStyle
            // 
            this.iGrid1Col12ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGrid1Col13ColHdrStyle
            // 
            this.iGrid1Col13ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGrid1Col14ColHdrStyle
            // 
            this.iGrid1Col14ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGrid1Col15ColHdrStyle
            // 
            this.iGrid1Col15ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGrid1Col16ColHdrStyle
            // 
            this.iGrid1Col16ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGrid1Col17ColHdrStyle
            // 
            this.iGrid1Col17ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // cboEvery
            // 
            this.cboEvery.FormattingEnabled = true;
            this.cboEvery.Location = new System.Drawing.Point(358, 16);
            this.cboEvery.Name = "cboEvery";
            this.cboEvery.Size = new System.Drawing.Size(100, 21);
            this.cboEvery.TabIndex = 6;
            this.cboEvery.Visible = false;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(157, 17);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(75, 23);
            this.btnRefresh.TabIndex = 4;
            this.btnRefresh.Text = "Refre&sh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Visible = false;
            // 
            // chkAutoRefeshEvery
            // 
            this.chkAutoRefeshEvery.AutoSize = true;
            this.chkAutoRefeshEvery.Location = new System.Drawing.Point(238, 20);
            this.chkAutoRefeshEvery.Name = "chkAutoRefeshEvery";
            this.chkAutoRefeshEvery.Size = new System.Drawing.Size(118, 17);
            this.chkAutoRefeshEvery.TabIndex = 5;
            this.chkAutoRefeshEvery.Text = "Auto Refresh Every";
            this.chkAutoRefeshEvery.UseVisualStyleBackColor = true;
            this.chkAutoRefeshEvery.Visible = false;
            // 
            // splitBrokerTrans
            // 
            this.splitBrokerTrans.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitBrokerTrans.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitBrokerTrans.Location = new System.Drawing.Point(0, 40);
            this.splitBrokerTrans.Name = "splitBrokerTrans";
            this.splitBrokerTrans.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitBrokerTrans.Panel1
            // 
            this.splitBrokerTrans.Panel1.Controls.Add(this.gridBrokerSum);
            // 
            // splitBrokerTrans.Panel2
            // 
            this.splitBrokerTrans.Panel2.Controls.Add(this.gridBrokerTransAna);
            this.splitBrokerTrans.Size = new System.Drawing.Size(989, 400);
            this.splitBrokerTrans.SplitterDistance = 49;
            this.splitBrokerTrans.SplitterWidth = 1;
            this.splitBrokerTrans.TabIndex = 7;
            // 
            // gridBrokerSum
            // 
            this.gridBrokerSum.AutoResizeCols = true;
            this.gridBrokerSum.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Fixed3D;
            iGridColPattern1.CellStyle = this.gridBrokerSumCol0CellStyle;
            iGridColPattern1.ColHdrStyle = this.gridBrokerSumCol0ColHdrStyle;
            iGridColPattern1.Key = "Name";
            iGridColPattern1.Text = "Name";
            iGridColPattern1.Width = 182;
            iGridColPattern2.CellStyle = this.gridBrokerSumCol1CellStyle;
            iGridColPattern2.ColHdrStyle = this.gridBrokerSumCol1ColHdrStyle;
            iGridColPattern2.Key = "BLot";
            iGridColPattern2.Text = "BLot";
            iGridColPattern2.Width = 94;
            iGridColPattern3.CellStyle = this.gridBrokerSumCol2CellStyle;
            iGridColPattern3.ColHdrStyle = this.gridBrokerSumCol2ColHdrStyle;
            iGridColPattern3.Key = "SLot";
            iGridColPattern3.Text = "SLot";
            iGridColPattern3.Width = 101;
            iGridColPattern4.CellStyle = this.gridBrokerSumCol3CellStyle;
            iGridColPattern4.ColHdrStyle = this.gridBrokerSumCol3ColHdrStyle;
            iGridColPattern4.Key = "TLot";
            iGridColPattern4.Text = "TLot";
            iGridColPattern4.Width = 101;
            iGridColPattern5.CellStyle = this.gridBrokerSumCol4CellStyle;
            iGridColPattern5.ColHdrStyle = this.gridBrokerSumCol4ColHdrStyle;
            iGridColPattern5.Key = "BFreq";
            iGridColPattern5.Text = "BFr.";
            iGridColPattern5.Width = 101;
            iGridColPattern6.CellStyle = this.gridBrokerSumCol5CellStyle;
            iGridColPattern6.ColHdrStyle = this.gridBrokerSumCol5ColHdrStyle;
            iGridColPattern6.Key = "SFreq";
            iGridColPattern6.Text = "SFr.";
            iGridColPattern6.Width = 101;
            iGridColPattern7.CellStyle = this.gridBrokerSumCol6CellStyle;
            iGridColPattern7.ColHdrStyle = this.gridBrokerSumCol6ColHdrStyle;
            iGridColPattern7.Key = "TBuy";
            iGridColPattern7.Text = "TBuy";
            iGridColPattern7.Width = 101;
            iGridColPattern8.CellStyle = this.gridBrokerSumCol7CellStyle;
            iGridColPattern8.ColHdrStyle = this.gridBrokerSumCol7ColHdrStyle;
            iGridColPattern8.Key = "TSell";
            iGridColPattern8.Text = "TSell";
            iGridColPattern8.Width = 101;
            iGridColPattern9.CellStyle = this.gridBrokerSumCol8CellStyle;
            iGridColPattern9.ColHdrStyle = this.gridBrokerSumCol8ColHdrStyle;
            iGridColPattern9.Key = "NetBS";
            iGridColPattern9.Text = "Net Buy/Sell";
            iGridColPattern9.Width = 101;
            this.gridBrokerSum.Cols.AddRange(new EvteRio.Windows.iGridLib.iGColPattern[] {
            iGridColPattern1,
            iGridColPattern2,
            iGridColPattern3,
            iGridColPattern4,
            iGridColPattern5,
            iGridColPattern6,
            iGridColPattern7,
            iGridColPattern8,
            iGridColPattern9});
            this.gridBrokerSum.DefaultCol.CellStyle = this.iGrid1DefaultCellStyle;
            this.gridBrokerSum.DefaultCol.ColHdrStyle = this.iGrid1DefaultColHdrStyle;
            this.gridBrokerSum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridBrokerSum.GridLines.Mode = EvteRio.Windows.iGridLib.iGGridLinesMode.Both;
            this.gridBrokerSum.Header.AllowPress = false;
            this.gridBrokerSum.Header.Appearance = EvteRio.Windows.iGridLib.iGControlPaintAppearance.Style3D;
            this.gridBrokerSum.Header.Height = 20;
            this.gridBrokerSum.HighlightSelCells = false;
            this.gridBrokerSum.HotTracking = false;
            this.gridBrokerSum.HScrollBar.Visibility = EvteRio.Windows.iGridLib.iGScrollBarVisibility.Disabled;
            this.gridBrokerSum.Location = new System.Drawing.Point(0, 0);
            this.gridBrokerSum.Name = "gridBrokerSum";
            this.gridBrokerSum.ReadOnly = true;
            this.gridBrokerSum.SelCellsBackColor = System.Drawing.Color.Transparent;
            this.gridBrokerSum.Size = new System.Drawing.Size(985, 45);
            this.gridBrokerSum.TabIndex = 0;
            this.gridBrokerSum.VScrollBar.Visibility = EvteRio.Windows.iGridLib.iGScrollBarVisibility.Disabled;
            // 
            // gridBrokerTransAna
            // 
            iGridColPattern10.CellStyle = this.iGrid1Col0CellStyle;
            iGridColPattern10.ColHdrStyle = this.iGrid1Col0ColHdrStyle;
            iGridColPattern10.Key = "No";
            iGridColPattern10.MaxWidth = 50;
            iGridColPattern10.MinWidth = 20;
            iGridColPattern10.Width = 40;
            iGridColPattern11.CellStyle = this.iGrid1Col1CellStyle;
            iGridColPattern11.ColHdrStyle = this.iGrid1Col1ColHdrStyle;
            iGridColPattern11.Key = "Code";
            iGridColPattern11.Text = "Code";
            iGridColPattern11.Width = 78;
            iGridColPattern12.CellStyle = this.iGrid1Col2CellStyle;
            iGridColPattern12.ColHdrStyle = this.iGrid1Col2ColHdrStyle;
            iGridColPattern12.Key = "Name";
            iGridColPattern12.Text = "Name";
            iGridColPattern12.Width = 161;
            iGridColPattern13.CellStyle = this.iGrid1Col3CellStyle;
            iGridColPattern13.ColHdrStyle = this.iGrid1Col3ColHdrStyle;
            iGridColPattern13.Key = "BFreq";
            iGridColPattern13.Text = "B.Freq";
            iGridColPattern13.Width = 109;
            iGridColPattern14.CellStyle = this.iGrid1Col4CellStyle;
            iGridColPattern14.ColHdrStyle = this.iGrid1Col4ColHdrStyle;
            iGridColPattern14.Key = "BLot";
            iGridColPattern14.Text = "B.Lot";
            iGridColPattern14.Width = 108;
            iGridColPattern15.CellStyle = this.iGrid1Col5CellStyle;
            iGridColPattern15.ColHdrStyle = this.iGrid1Col5ColHdrStyle;
            iGridColPattern15.Key = "BVal";
            iGridColPattern15.Text = "B.Val";
            iGridColPattern15.Width = 155;
            iGridColPattern16.CellStyle = this.iGrid1Col6CellStyle;
            iGridColPattern16.ColHdrStyle = this.iGrid1Col6ColHdrStyle;
            iGridColPattern16.Key = "BAvg";
            iGridColPattern16.Text = "B.Avg";
            iGridColPattern16.Width = 113;
            iGridColPattern17.CellStyle = this.iGrid1Col7CellStyle;
            iGridColPattern17.ColHdrStyle = this.iGrid1Col7ColHdrStyle;
            iGridColPattern17.Key = "SFreq";
            iGridColPattern17.Text = "S.Freq";
            iGridColPattern17.Width = 81;
            iGridColPattern18.CellStyle = this.iGrid1Col8CellStyle;
            iGridColPattern18.ColHdrStyle = this.iGrid1Col8ColHdrStyle;
            iGridColPattern18.Key = "SLot";
            iGridColPattern18.Text = "S.Lot";
            iGridColPattern18.Width = 100;
            iGridColPattern19.CellStyle = this.iGrid1Col10CellStyle;
            iGridColPattern19.ColHdrStyle = this.iGrid1Col10ColHdrStyle;
            iGridColPattern19.Key = "SValue";
            iGridColPattern19.Text = "S.Val";
            iGridColPattern19.Width = 84;
            EvteRio.Windows.iGridLib.iGColPattern iGridColPattern20 = new EvteRio.Windows.iGridLib.iGColPattern();
            iGridColPattern20.CellStyle = this.iGrid1Col11CellStyle;
            iGridColPattern20.ColHdrStyle = this.iGrid1Col11ColHdrStyle;
            iGridColPattern20.Key = "SAvg";
            iGridColPattern20.Text = "S.Avg";
            iGridColPattern20.Width = 106;
            EvteRio.Windows.iGridLib.iGColPattern iGridColPattern21 = new EvteRio.Windows.iGridLib.iGColPattern();
            iGridColPattern21.CellStyle = this.iGrid1Col12CellStyle;
            iGridColPattern21.ColHdrStyle = this.iGrid1Col12ColHdrStyle;
            iGridColPattern21.Key = "NLot";
            iGridColPattern21.Text = "N.Lot";
            iGridColPattern21.Width = 115;
            EvteRio.Windows.iGridLib.iGColPattern iGridColPattern22 = new EvteRio.Windows.iGridLib.iGColPattern();
            iGridColPattern22.CellStyle = this.iGrid1Col13CellStyle;
            iGridColPattern22.ColHdrStyle = this.iGrid1Col13ColHdrStyle;
            iGridColPattern22.Key = "NBuySell";
            iGridColPattern22.Text = "N.Buy/Sell";
            iGridColPattern22.Width = 141;
            EvteRio.Windows.iGridLib.iGColPattern iGridColPattern23 = new EvteRio.Windows.iGridLib.iGColPattern();
            iGridColPattern23.CellStyle = this.iGrid1Col14CellStyle;
            iGridColPattern23.ColHdrStyle = this.iGrid1Col14ColHdrStyle;
            iGridColPattern23.Key = "NAvg";
            iGridColPattern23.Text = "N.Avg";
            iGridColPattern23.Width = 108;
            EvteRio.Windows.iGridLib.iGColPattern iGridColPattern24 = new EvteRio.Windows.iGridLib.iGColPattern();
            iGridColPattern24.CellStyle = this.iGrid1Col15CellStyle;
            iGridColPattern24.ColHdrStyle = this.iGrid1Col15ColHdrStyle;
            iGridColPattern24.Key = "TLot";
            iGridColPattern24.Text = "T.Lot";
            iGridColPattern24.Width = 113;
            EvteRio.Windows.iGridLib.iGColPattern iGridColPattern25 = new EvteRio.Windows.iGridLib.iGColPattern();
            iGridColPattern25.CellStyle = this.iGrid1Col16CellStyle;
            iGridColPattern25.ColHdrStyle = this.iGrid1Col16ColHdrStyle;
            iGridColPattern25.Key = "TVal";
            iGridColPattern25.Text = "T.Val";
            iGridColPattern25.Width = 132;
            EvteRio.Windows.iGridLib.iGColPattern iGridColPattern26 = new EvteRio.Windows.iGridLib.iGColPattern();
            iGridColPattern26.CellStyle = this.iGrid1Col17CellStyle;
            iGridColPattern26.ColHdrStyle = this.iGrid1Col17ColHdrStyle;
            iGridColPattern26.Key = "TFreq";
            iGridColPattern26.Text = "T.Freq";
            iGridColPattern26.Width = 143;
            this.gridBrokerTransAna.Cols.AddRange(new EvteRio.Windows.iGridLib.iGColPattern[] {
            iGridColPattern10,
            iGridColPattern11,
            iGridColPattern12,
            iGridColPattern13,
            iGridColPattern14,
            iGridColPattern15,
            iGridColPattern16,
            iGridColPattern17,
            iGridColPattern18,
            iGridColPattern19,
            iGridColPattern20,
            iGridColPattern21,
            iGridColPattern22,
            iGridColPattern23,
            iGridColPattern24,
            iGridColPattern25,
            iGridColPattern26});
            this.gridBrokerTransAna.DefaultCol.CellStyle = this.iGrid1DefaultCellStyle1;
            this.gridBrokerTransAna.DefaultCol.ColHdrStyle = this.iGrid1DefaultColHdrStyle1;
            this.gridBrokerTransAna.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridBrokerTransAna.EnsureVisibleAutoHScroll = false;
            this.gridBrokerTransAna.EnsureVisibleAutoVScroll = false;
            this.gridBrokerTransAna.GridLines.Mode = EvteRio.Windows.iGridLib.iGGridLinesMode.Both;
            this.gridBrokerTransAna.Header.Height = 20;
            this.gridBrokerTransAna.HighlightSelCells = false;
            this.gridBrokerTransAna.Location = new System.Drawing.Point(0, 0);
            this.gridBrokerTransAna.Name = "gridBrokerTransAna";
            this.gridBrokerTransAna.ReadOnly = true;
            this.gridBrokerTransAna.SelCellsBackColor = System.Drawing.Color.Transparent;
            this.gridBrokerTransAna.Size = new System.Drawing.Size(985, 346);
            this.gridBrokerTransAna.TabIndex = 0;
            this.gridBrokerTransAna.VScrollBar.Visibility = EvteRio.Windows.iGridLib.iGScrollBarVisibility.Auto;
            this.gridBrokerTransAna.AfterContentsSorted += new System.EventHandler(this.gridBrokerTransAna_AfterContentsSorted);
            this.gridBrokerTransAna.DoubleClick += new System.EventHandler(this.gridBrokerTransAna_DoubleClick);
            // 
            // lblStock
            // 
            this.lblStock.AutoSize = true;
            this.lblStock.Location = new System.Drawing.Point(23, 3);
            this.lblStock.Name = "lblStock";
            this.lblStock.Size = new System.Drawing.Size(38, 13);
            this.lblStock.TabIndex = 0;
            this.lblStock.Text = "Broker";
            // 
            // cboMarket
            // 
            this.cboMarket.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboMarket.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboMarket.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMarket.FormattingEnabled = true;
            this.cboMarket.Items.AddRange(new object[] {
            "RG",
            "TN",
            "NG"});
            this.cboMarket.Location = new System.Drawing.Point(88, 18);
            this.cboMarket.Name = "cboMarket";
            this.cboMarket.Size = new System.Drawing.Size(63, 21);
            this.cboMarket.TabIndex = 3;
            this.cboMarket.SelectionChangeCommitted += new System.EventHandler(this.cboMarket_SelectionChangeCommitted);
            this.cboMarket.Leave += new System.EventHandler(this.cboMarket_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(99, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Market";
            // 
            // clearHighlightBSTimer
            // 
            this.clearHighlightBSTimer.Tick += new System.EventHandler(this.clearHighlightBSTimer_Tick);
            // 
            // clearHighlightBTATimer
            // 
            this.clearHighlightBTATimer.Tick += new System.EventHandler(this.clearHighlightBTATimer_Tick);
            // 
            // cboBroker
            // 
            this.cboBroker.AutoComplete = true;
            this.cboBroker.AutoDropdown = true;
            this.cboBroker.BackColorEven = System.Drawing.Color.White;
            this.cboBroker.BackColorOdd = System.Drawing.Color.White;
            this.cboBroker.ColumnNames = "";
            this.cboBroker.ColumnWidthDefault = 75;
            this.cboBroker.ColumnWidths = "50;150";
            this.cboBroker.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboBroker.FormattingEnabled = true;
            this.cboBroker.LinkedColumnIndex = 0;
            this.cboBroker.LinkedTextBox = null;
            this.cboBroker.Location = new System.Drawing.Point(2, 18);
            this.cboBroker.Name = "cboBroker";
            this.cboBroker.Size = new System.Drawing.Size(85, 21);
            this.cboBroker.TabIndex = 2;
            this.cboBroker.SelectionChangeCommitted += new System.EventHandler(this.cboBroker_SelectionChangeCommitted);
            this.cboBroker.DropDownClosed += new System.EventHandler(this.cboBroker_DropDownClosed);
            this.cboBroker.Leave += new System.EventHandler(this.cboBroker_Leave);
            // 
            // FrmBrokerTransactionAnalysis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(989, 439);
            this.Controls.Add(this.cboBroker);
            this.Controls.Add(this.lblStock);
            this.Controls.Add(this.cboMarket);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.splitBrokerTrans);
            this.Controls.Add(this.chkAutoRefeshEvery);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.cboEvery);
            this.KeyPreview = true;
            this.Name = "FrmBrokerTransactionAnalysis";
            this.Text = "Broker Transaction Analysis";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmBrokerTransactionAnalysis_FormClosed);
            this.Load += new System.EventHandler(this.FrmBrokerTransactionAnalysis_Load);
            this.LocationChanged += new System.EventHandler(this.FrmBrokerTransactionAnalysis_LocationChanged);
            this.SizeChanged += new System.EventHandler(this.FrmBrokerTransactionAnalysis_SizeChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmBrokerTransactionAnalysis_KeyDown);
            this.splitBrokerTrans.Panel1.ResumeLayout(false);
            this.splitBrokerTrans.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitBrokerTrans)).EndInit();
            this.splitBrokerTrans.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridBrokerSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBrokerTransAna)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
