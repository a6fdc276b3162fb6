/*
 * Shows a four-row grid of Volume, Value and Freq per trading board (TN, RG, NG) plus an ALL
 * total, fed by trading-summary responses from the general socket. On load the form registers
 * itself as a socket listener and writes two trading-summary requests; on close it unregisters and
 * writes a third. OnMessage keeps only the latest response per board in a table and raises a flag,
 * and a one-second timer drains that table into the grid, so the grid is changed only on timer
 * ticks. Each written board row starts a second timer, which later resets the cell backgrounds.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using TraderVersion.Code.Connectivity.MarketInfo;
using TraderVersion.Code.Message.Market.Wrapper;
using TraderVersion.Code.Utililty;
using TraderVersion.Code.Utililty.Controls;
using TraderVersion.Code.Utility;
using TraderVersion.Connectivity.Socket.Management.Event;
using TraderVersion.Connectivity.Socket.Management.Interface;
using TraderVersion.Message.Market.Response.Object;

namespace TraderVersion.GUI.Trade
{
    /// <summary>
    /// Receives socket callbacks through IGeneralSocket; only OnMessage does work, and the other
    /// three callbacks ignore their input.
    /// </summary>
    public class FrmTradingSummary : Form, IGeneralSocket
    {
        /// <summary>
        /// Static, so all instances of this form share one attribute object.
        /// </summary>
        private static FormAttribute formAttribute = new FormAttribute();

        /// <summary>
        /// The same constant colours the controls in the constructor and supplies the background
        /// that clearHighlightTradingSummary restores, so changing it changes both.
        /// </summary>
        private const ControlsColor.COLOR_MODE theme = ControlsColor.COLOR_MODE.WHITE;

        private Form mdiParent;
        /// <summary>
        /// Maps a board code to the latest TradingSummaryRespond for that board. OnMessage fills
        /// it, and UpdateTradingSummary copies and empties it on each timer pass.
        /// </summary>
        private Hashtable htTradingSummary = new Hashtable();
        private string msg;
        private double allVolume;
        private double allValue;
        private double allFreq;

        private double allForeignBuyVol;
        private double allForeignBuyVal;
        private double allForeignBuyFreq;

        private double allForeignSellVol;
        private double allForeignSellVal;
        private double allForeignSellFreq;

        private double allForeignTotalVol;
        private double allForeignTotalVal;
        private double allForeignTotalFreq;

        private double allForeignNetVol;
        private double allForeignNetVal;
        private double allForeignNetFreq;

        private double allDomesticBuyVol;
        private double allDomesticBuyVal;
        private double allDomesticBuyFreq;

        private double allDomesticSellVol;
        private double allDomesticSellVal;
        private double allDomesticSellFreq;

        private double allDomesticTotalVol;
        private double allDomesticTotalVal;
        private double allDomesticTotalFreq;

        private double allDomesticNetVol;
        private double allDomesticNetVal;
        private double allDomesticNetFreq;

        /// <summary>
        /// Set by OnMessage and cleared by tradingSummaryTimer_Tick; while it is false, ticks do
        /// nothing.
        /// </summary>
        private Boolean bHasNewFrameViewData = false;

        private System.ComponentModel.IContainer components = null;
        private iGCellStyle gridTradingSummaryCol0CellStyle;
        private iGColHdrStyle gridTradingSummaryCol0ColHdrStyle;
        private iGCellStyle gridTradingSummaryCol1CellStyle;
        private iGColHdrStyle gridTradingSummaryCol1ColHdrStyle;
        private iGCellStyle gridTradingSummaryCol2CellStyle;
        private iGColHdrStyle gridTradingSummaryCol2ColHdrStyle;
        private iGCellStyle gridTradingSummaryCol3CellStyle;
        private iGColHdrStyle gridTradingSummaryCol3ColHdrStyle;
        private System.Windows.Forms.Timer tradingSummaryTimer;
        private System.Windows.Forms.Timer clearHighlightTSTimer;
        private iGrid gridTradingSummaryBoard;

        /// <summary>
        /// InitializeComponent must run first, because the colouring, the icon and the attribute
        /// step all act on the controls it creates.
        /// </summary>
        public FrmTradingSummary(Form mdiParent)
        {
            this.InitializeComponent();
            this.Icon = LiteVersion.Properties.Resources.Icon;

            ControlsColor.ApplyColorToControls(this, theme);

            this.mdiParent = mdiParent;
            // Setting MdiParent makes this form a child window inside the given parent; the field
            // copy is kept for the magnify placement in LocationChanged.
            this.MdiParent = this.mdiParent;

            formAttribute.ApplyAttributeOnConstructor(this);
        }

        /// <summary>
        /// tradingSummaryTimer is already enabled by InitializeComponent, so until this handler
        /// sets 1000 ms it ticks at the WinForms default of 100 ms.
        /// </summary>
        private void FrmTradingSummary_Load(object sender, EventArgs e)
        {
            this.tradingSummaryTimer.Interval = 1000;
            // At 700 ms, shorter than the 1000 ms refresh, the highlight from one update is
            // cleared before the next update can arrive.
            this.clearHighlightTSTimer.Interval = Code.Consts.AppConst.HIGHLIGHT_INTERVAL_TIMER;

            iGCellStyle cellStyleDecimal = new iGCellStyle();
            // "{0:n0}" rounds to a whole number with group separators, e.g. 1234567.8 shows as
            // 1,234,568 under an English culture.
            cellStyleDecimal.FormatString = "{0:n0}";
            cellStyleDecimal.TextAlign = iGContentAlignment.TopRight;

            // Every column except the string-typed Board column gets its own copy of the "{0:n0}"
            // style: right-aligned, grouped, no decimals. Separate copies keep a later change to
            // one column's style from affecting the others.
            foreach (iGCol col in this.gridTradingSummaryBoard.Cols)
            {
                // Only the Board column's style has ValueType set to string in
                // InitializeComponent, so the Volume, Value and Freq columns are the ones
                // restyled.
                if (col.CellStyle.ValueType != typeof(System.String))
                {
                    iGCellStyle cs = new iGCellStyle();
                    cs.CloneProperties(cellStyleDecimal);
                    col.CellStyle = cs;
                }
            }

            IGridHelper.ApplyColorToIGVColumn(this.gridTradingSummaryBoard.Cols["Board"], System.Drawing.Color.Lime);
            IGridHelper.ApplyColorToIGVColumn(this.gridTradingSummaryBoard.Cols["Volume"], System.Drawing.Color.Lime);
            IGridHelper.ApplyColorToIGVColumn(this.gridTradingSummaryBoard.Cols["Value"], System.Drawing.Color.Lime);
            IGridHelper.ApplyColorToIGVColumn(this.gridTradingSummaryBoard.Cols["Freq"], System.Drawing.Color.Lime);

            // The listener is added before the requests are written, so replies dispatched after
            // the writes reach OnMessage.
            SocketEvent.Instance.AddEventListener(SocketConnType.GENERAL_SOCKET, this);

            // Both requests use "*" as the second argument and differ only in the first.
            this.msg = MarketMessageWrapper.GetRequestMsgTradingSummary("l", "*");
            MarketInfoConnection.Instance.WriteSocketData(this.msg);

            this.msg = MarketMessageWrapper.GetRequestMsgTradingSummary("s", "*");
            MarketInfoConnection.Instance.WriteSocketData(this.msg);
        }

        public void OnConnected(object data, SocketConnType sockType)
        {
        }

        public void OnMessage(Object data, SocketConnType sockType)
        {
            if (data == null)
            {
                return;
            }

            // An exact type check: an object of a type derived from TradingSummaryRespond would be
            // ignored here.
            if (data.GetType() == typeof(TradingSummaryRespond))
            {
                TradingSummaryRespond tradingSummaryData = (TradingSummaryRespond)data;

                // Only the latest response per board code is kept, so several messages for one
                // board within a second collapse into one grid update.
                htTradingSummary[tradingSummaryData.GetBoardCode()] = tradingSummaryData;

                // These fields are overwritten by every response, whatever its board, so they hold
                // the figures from the most recent message.
                this.allVolume = tradingSummaryData.GetAllVolume();
                this.allValue = tradingSummaryData.GetAllValue();
                this.allFreq = tradingSummaryData.GetAllFreq();

                this.allForeignBuyVol = tradingSummaryData.GetAllForeignBuyVol();
                this.allForeignBuyVal = tradingSummaryData.GetAllForeignBuyVal();
                this.allForeignBuyFreq = tradingSummaryData.GetAllForeignBuyFreq();

                this.allForeignSellVol = tradingSummaryData.GetAllForeignSellVol();
                this.allForeignSellVal = tradingSummaryData.GetAllForeignSellVal();
                this.allForeignSellFreq = tradingSummaryData.GetAllForeignSellFreq();

                this.allForeignTotalVol = tradingSummaryData.GetAllForeignTotalVol();
                this.allForeignTotalVal = tradingSummaryData.GetAllForeignTotalVal();
                this.allForeignTotalFreq = tradingSummaryData.GetAllForeignTotalFreq();

                this.allForeignNetVol = tradingSummaryData.GetAllForeignNetVol();
                this.allForeignNetVal = tradingSummaryData.GetAllForeignNetVal();
                this.allForeignNetFreq = tradingSummaryData.GetAllForeignNetFreq();

                this.allDomesticBuyVol = tradingSummaryData.GetAllDomesticBuyVol();
                this.allDomesticBuyVal = tradingSummaryData.GetAllDomesticBuyVal();
                this.allDomesticBuyFreq = tradingSummaryData.GetAllDomesticBuyFreq();

                this.allDomesticSellVol = tradingSummaryData.GetAllDomesticSellVol();
                this.allDomesticSellVal = tradingSummaryData.GetAllDomesticSellVal();
                this.allDomesticSellFreq = tradingSummaryData.GetAllDomesticSellFreq();

                this.allDomesticTotalVol = tradingSummaryData.GetAllDomesticTotalVol();
                this.allDomesticTotalVal = tradingSummaryData.GetAllDomesticTotalVal();
                this.allDomesticTotalFreq = tradingSummaryData.GetAllDomesticTotalFreq();

                this.allDomesticNetVol = tradingSummaryData.GetAllDomesticNetVol();
                this.allDomesticNetVal = tradingSummaryData.GetAllDomesticNetVal();
                this.allDomesticNetFreq = tradingSummaryData.GetAllDomesticNetFreq();

                // The grid is not touched here; the one-second timer applies what has been stored,
                // which caps redraws at one per second however fast messages arrive.
                this.bHasNewFrameViewData = true;
            }
        }

        public void OnDisconnected(object data, SocketConnType sockType)
        {
        }

        public void OnError(object data, SocketConnType sockType)
        {
        }

        /// <summary>
        /// Writes one board's Volume, Value and Freq into its row, then recomputes the ALL row from
        /// the grid. A board code with no matching row changes nothing except that ALL is still
        /// recomputed.
        /// </summary>
        private void UpdateData(TradingSummaryRespond data)
        {
            // A response for a board code that has no grid row gives -1 here and leaves every
            // board row unchanged.
            int idx = GetIndexGridTradingSummary(data.GetBoardCode());
            if (idx >= 0)
            {
                IGridHelper.SetCellValueAndBackColor(this.gridTradingSummaryBoard.Rows[idx].Cells["Volume"], data.GetVolume(), ControlsColor.CELLSTYLE_FORECOLOR_TYPE.NORMAL);
                IGridHelper.SetCellValueAndBackColor(this.gridTradingSummaryBoard.Rows[idx].Cells["Value"], data.GetValue(), ControlsColor.CELLSTYLE_FORECOLOR_TYPE.NORMAL);
                IGridHelper.SetCellValueAndBackColor(this.gridTradingSummaryBoard.Rows[idx].Cells["Freq"], data.GetFreq(), ControlsColor.CELLSTYLE_FORECOLOR_TYPE.NORMAL);

                // The highlight timer starts only when a board row has been written.
                this.clearHighlightTSTimer.Enabled = true;
            }

            // calculate all board
            int idxAll = GetIndexGridTradingSummary("ALL");
            if (idxAll >= 0)
            {
                // ALL is the sum of the RG, TN and NG rows as read back from the grid. A board
                // with no new message therefore still contributes the figure last shown: RG 1000,
                // TN 200 and NG 50 give ALL 1250.
                int idxRegular = GetIndexGridTradingSummary("RG");
                int idxNegotiate = GetIndexGridTradingSummary("TN");
                int idxCash = GetIndexGridTradingSummary("NG");

                // A board whose row is missing adds 0 to the total.
                long volRegular = 0;
                // The sums are computed as long, so any fraction in the grid values is lost only
                // as far as AppUtil.ToLong drops it.
                long volNegotiate = 0;
                long volCash = 0;

                long valRegular = 0;
                long valNegotiate = 0;
                long valCash = 0;

                long freqRegular = 0;
                long freqNegotiate = 0;
                long freqCash = 0;

                if (idxRegular >= 0)
                {
                    volRegular = AppUtil.ToLong(this.gridTradingSummaryBoard.Rows[idxRegular].Cells["Volume"].Value);
                    valRegular = AppUtil.ToLong(this.gridTradingSummaryBoard.Rows[idxRegular].Cells["Value"].Value);
                    freqRegular = AppUtil.ToLong(this.gridTradingSummaryBoard.Rows[idxRegular].Cells["Freq"].Value);
                }
                if (idxNegotiate >= 0)
                {
                    volNegotiate = AppUtil.ToLong(this.gridTradingSummaryBoard.Rows[idxNegotiate].Cells["Volume"].Value);
                    valNegotiate = AppUtil.ToLong(this.gridTradingSummaryBoard.Rows[idxNegotiate].Cells["Value"].Value);
                    freqNegotiate = AppUtil.ToLong(this.gridTradingSummaryBoard.Rows[idxNegotiate].Cells["Freq"].Value);
                }
                if (idxCash >= 0)
                {
                    volCash = AppUtil.ToLong(this.gridTradingSummaryBoard.Rows[idxCash].Cells["Volume"].Value);
                    valCash = AppUtil.ToLong(this.gridTradingSummaryBoard.Rows[idxCash].Cells["Value"].Value);
                    freqCash = AppUtil.ToLong(this.gridTradingSummaryBoard.Rows[idxCash].Cells["Freq"].Value);
                }

                IGridHelper.SetCellValueAndBackColor(this.gridTradingSummaryBoard.Rows[idxAll].Cells["Volume"], volRegular + volNegotiate + volCash, ControlsColor.CELLSTYLE_FORECOLOR_TYPE.NORMAL);
                IGridHelper.SetCellValueAndBackColor(this.gridTradingSummaryBoard.Rows[idxAll].Cells["Value"], valRegular + valNegotiate + valCash, ControlsColor.CELLSTYLE_FORECOLOR_TYPE.NORMAL);
                IGridHelper.SetCellValueAndBackColor(this.gridTradingSummaryBoard.Rows[idxAll].Cells["Freq"], freqRegular + freqNegotiate + freqCash, ControlsColor.CELLSTYLE_FORECOLOR_TYPE.NORMAL);
            }
        }

        /// <summary>
        /// Returns the index of the first row whose first cell equals the board code, or -1 if none
        /// matches. The match is an exact, case-sensitive string comparison.
        /// </summary>
        private int GetIndexGridTradingSummary(string board)
        {
            // -1 is the not-found value that every caller tests with idx >= 0.
            int idx = -1;

            foreach (iGRow r in this.gridTradingSummaryBoard.Rows)
            {
                // Cells[0] is the Board column, the first column added in InitializeComponent.
                // Equals on a string value compares text, so "rg" does not match "RG".
                if (r.Cells[0].Value.Equals(board))
                {
                    idx = r.Index;

                    // With duplicate codes, the first row in grid order wins.
                    break;
                }
            }

            return idx;
        }

        private void FrmTradingSummary_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Any failure while unsubscribing or saving the form attributes is swallowed so the
            // close still completes.
            try
            {
                // After removal this form gets no more socket callbacks, and its timers stop
                // storing anything new.
                SocketEvent.Instance.RemoveEventListener(SocketConnType.GENERAL_SOCKET, this);

                // Written after the listener is removed, using "u" and "*" in the same call used
                // for the two load requests.
                this.msg = MarketMessageWrapper.GetRequestMsgTradingSummary("u", "*");
                MarketInfoConnection.Instance.WriteSocketData(this.msg);

                // Counterpart of ApplyAttributeOnConstructor on the shared static attribute
                // object.
                formAttribute.UpdateAttributeOnClosed(this);
            }
            catch (Exception)
            {
            }
        }

        private void tradingSummaryTimer_Tick(object sender, EventArgs e)
        {
            if (this.bHasNewFrameViewData)
            {
                // The flag is cleared before the update, so a message stored during the update
                // sets it again and is picked up on the next tick.
                this.bHasNewFrameViewData = false;

                this.UpdateTradingSummary();
            }
        }

        /// <summary>
        /// Hashtable order is not defined, but ALL is recomputed after every board, so the final
        /// ALL row is the same whatever the order. An empty copy leaves the grid untouched, ALL
        /// included.
        /// </summary>
        private void UpdateTradingSummary()
        {
            // Copying and then clearing leaves the shared table empty for new responses, while
            // this pass works only on the copy.
            Hashtable ht = (Hashtable)htTradingSummary.Clone();
            htTradingSummary.Clear();

            foreach (object d in ht.Values)
            {
                TradingSummaryRespond data = (TradingSummaryRespond)d;
                // Each call may re-enable clearHighlightTSTimer, so the highlight clears one timer
                // interval after the last row written in this pass.
                this.UpdateData(data);
            }
        }

        private void clearHighlightTSTimer_Tick(object sender, EventArgs e)
        {
            this.clearHighlightTradingSummary();
        }

        /// <summary>
        /// Resets the background of every row's figures, not only the rows that changed. The timer
        /// then stops itself, so it clears once after each update that started it.
        /// </summary>
        private void clearHighlightTradingSummary()
        {
            foreach (iGRow r in this.gridTradingSummaryBoard.Rows)
            {
                // The ALL row is reset too, since the loop covers every row.
                r.Cells["Volume"].BackColor = ControlsColor.GetColorGridBG(theme);
                r.Cells["Value"].BackColor = ControlsColor.GetColorGridBG(theme);
                r.Cells["Freq"].BackColor = ControlsColor.GetColorGridBG(theme);
            }

            this.clearHighlightTSTimer.Enabled = false;
        }

        private void FrmTradingSummary_LocationChanged(object sender, EventArgs e)
        {
            // The location is adjusted only while the magnify setting is on.
            if (TraderVersion.Code.Config.AppSetting.SettingOrder.FormMagnify == true)
            {
                // Uses the parent saved in the constructor; with the setting off, moves are left
                // as they are.
                FormUtil.MagnifyFormLocation(mdiParent, this);
            }
        }

        private void FrmTradingSummary_SizeChanged(object sender, EventArgs e)
        {
            // Maximize is not kept. It is turned back to Normal and used as a toggle between
            // filling the MDI parent by docking and floating free.
            if (this.WindowState == System.Windows.Forms.FormWindowState.Maximized)
            {
                this.WindowState = System.Windows.Forms.FormWindowState.Normal;
                // A Dock value other than None or Fill is left unchanged, though the window is
                // still restored to Normal.
                if (this.Dock == DockStyle.None)
                {   //ndock set to fill
                    this.Dock = DockStyle.Fill;
                }
                else if (this.Dock == DockStyle.Fill)
                {   // dock set to none
                    this.Dock = DockStyle.None;
                }
            }
        }

        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            // Masking with KeyCode drops Shift, Ctrl and Alt, so Escape closes the form with any
            // modifier held.
            if ((keyData & Keys.KeyCode) == System.Windows.Forms.Keys.Escape)
            {
                Close();
                // Returning true marks the key as handled, so the grid never sees the Escape
                // press.
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void Dispose(bool disposing)
        {
            // components holds both timers, because they were created with it as their container,
            // so disposing it stops and releases them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call disposes the child controls, including the grid.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the Board, Volume, Value and Freq columns and four fixed rows labelled TN, RG, NG
        /// and ALL, the codes GetIndexGridTradingSummary searches for. Only tradingSummaryTimer is
        /// enabled here, so clearHighlightTSTimer runs only after UpdateData writes a board row.
        /// </summary>
        private void InitializeComponent()
        {
            iGColPattern iGColPattern1 = new iGColPattern();
            iGColPattern iGColPattern2 = new iGColPattern();
            iGColPattern iGColPattern3 = new iGColPattern();
            iGColPattern iGColPattern4 = new iGColPattern();
            iGRowPattern iGRowPattern1 = new iGRowPattern();
            iGRowPattern iGRowPattern2 = new iGRowPattern();
            iGRowPattern iGRowPattern3 = new iGRowPattern();
            iGRowPattern iGRowPattern4 = new iGRowPattern();
            iGCellPattern iGCellPattern1 = new iGCellPattern();
            iGCellPattern iGCellPattern2 = new iGCellPattern();
            iGCellPattern iGCellPattern3 = new iGCellPattern();
            iGCellPattern iGCellPattern4 = new iGCellPattern();
            iGCellPattern iGCellPattern5 = new iGCellPattern();
            iGCellPattern iGCellPattern6 = new iGCellPattern();
            iGCellPattern iGCellPattern7 = new iGCellPattern();
            iGCellPattern iGCellPattern8 = new iGCellPattern();
            iGCellPattern iGCellPattern9 = new iGCellPattern();
            iGCellPattern iGCellPattern10 = new iGCellPattern();
            iGCellPattern iGCellPattern11 = new iGCellPattern();
            iGCellPattern iGCellPattern12 = new iGCellPattern();
            iGCellPattern iGCellPattern13 = new iGCellPattern();
            iGCellPattern iGCellPattern14 = new iGCellPattern();
            iGCellPattern iGCellPattern15 = new iGCellPattern();
            iGCellPattern iGCellPattern16 = new iGCellPattern();
            iGCellPattern iGCellPattern17 = new iGCellPattern();
            iGCellPattern iGCellPattern18 = new iGCellPattern();
            iGCellPattern iGCellPattern19 = new iGCellPattern();
            iGCellPattern iGCellPattern20 = new iGCellPattern();
            this.gridTradingSummaryCol0CellStyle = new iGCellStyle(true);
            this.gridTradingSummaryCol0ColHdrStyle = new iGColHdrStyle(true);
            this.gridTradingSummaryCol1CellStyle = new iGCellStyle(true);
            this.gridTradingSummaryCol1ColHdrStyle = new iGColHdrStyle(true);
            this.gridTradingSummaryCol2CellStyle = new iGCellStyle(true);
            this.gridTradingSummaryCol2ColHdrStyle = new iGColHdrStyle(true);
            this.gridTradingSummaryCol3CellStyle = new iGCellStyle(true);
            this.gridTradingSummaryCol3ColHdrStyle = new iGColHdrStyle(true);
            this.components = new System.ComponentModel.Container();
            this.tradingSummaryTimer = new System.Windows.Forms.Timer(this.components);
            this.clearHighlightTSTimer = new System.Windows.Forms.Timer(this.components);
            this.gridTradingSummaryBoard = new iGrid();
            ((System.ComponentModel.ISupportInitialize)(this.gridTradingSummaryBoard)).BeginInit();
            this.SuspendLayout();
            // 
            // gridTradingSummaryCol0CellStyle
            // 
            this.gridTradingSummaryCol0CellStyle.TextAlign = iGContentAlignment.MiddleLeft;
            this.gridTradingSummaryCol0CellStyle.ValueType = typeof(string);
            // 
            // gridTradingSummaryCol0ColHdrStyle
            // 
            this.gridTradingSummaryCol0ColHdrStyle.TextAlign = iGContentAlignment.MiddleCenter;
            // 
            // gridTradingSummaryCol1ColHdrStyle
            // 
            this.gridTradingSummaryCol1ColHdrStyle.TextAlign = iGContentAlignment.MiddleRight;
            // 
            // gridTradingSummaryCol2ColHdrStyle
            // 
            this.gridTradingSummaryCol2ColHdrStyle.TextAlign = iGContentAlignment.MiddleRight;
            // 
            // gridTradingSummaryCol3ColHdrStyle
            // 
            this.gridTradingSummaryCol3ColHdrStyle.TextAlign = iGContentAlignment.MiddleRight;
            // 
            // tradingSummaryTimer
            // 
            this.tradingSummaryTimer.Enabled = true;
            this.tradingSummaryTimer.Tick += new System.EventHandler(this.tradingSummaryTimer_Tick);
            // 
            // clearHighlightTSTimer
            // 
            this.clearHighlightTSTimer.Tick += new System.EventHandler(this.clearHighlightTSTimer_Tick);
            // 
            // gridTradingSummaryBoard
            // 
            iGColPattern1.CellStyle = this.gridTradingSummaryCol0CellStyle;
            iGColPattern1.ColHdrStyle = this.gridTradingSummaryCol0ColHdrStyle;
            iGColPattern1.Key = "Board";
            iGColPattern1.Text = "Board";
            iGColPattern1.Width = 91;
            iGColPattern2.CellStyle = this.gridTradingSummaryCol1CellStyle;
            iGColPattern2.ColHdrStyle = this.gridTradingSummaryCol1ColHdrStyle;
            iGColPattern2.Key = "Volume";
            iGColPattern2.Text = "Volume";
            iGColPattern2.Width = 167;
            iGColPattern3.CellStyle = this.gridTradingSummaryCol2CellStyle;
            iGColPattern3.ColHdrStyle = this.gridTradingSummaryCol2ColHdrStyle;
            iGColPattern3.Key = "Value";
            iGColPattern3.Text = "Value";
            iGColPattern3.Width = 190;
            iGColPattern4.CellStyle = this.gridTradingSummaryCol3CellStyle;
            iGColPattern4.ColHdrStyle = this.gridTradingSummaryCol3ColHdrStyle;
            iGColPattern4.Key = "Freq";
            iGColPattern4.Text = "Freq";
            iGColPattern4.Width = 214;
            this.gridTradingSummaryBoard.Cols.AddRange(new iGColPattern[] {
            iGColPattern1,
            iGColPattern2,
            iGColPattern3,
            iGColPattern4});
            this.gridTradingSummaryBoard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTradingSummaryBoard.EnsureVisibleAutoHScroll = false;
            this.gridTradingSummaryBoard.EnsureVisibleAutoVScroll = false;
            this.gridTradingSummaryBoard.Header.Height = 20;
            this.gridTradingSummaryBoard.HighlightSelCells = false;
            this.gridTradingSummaryBoard.Location = new System.Drawing.Point(0, 0);
            this.gridTradingSummaryBoard.Name = "gridTradingSummaryBoard";
            this.gridTradingSummaryBoard.ReadOnly = true;
            iGCellPattern2.Value = "TN";
            iGCellPattern3.Value = "0";
            iGCellPattern4.Value = "0";
            iGCellPattern5.Value = "0";
            iGCellPattern7.Value = "RG";
            iGCellPattern8.Value = "0";
            iGCellPattern9.Value = "0";
            iGCellPattern10.Value = "0";
            iGCellPattern12.Value = "NG";
            iGCellPattern13.Value = "0";
            iGCellPattern14.Value = "0";
            iGCellPattern15.Value = "0";
            iGCellPattern17.Value = "ALL";
            iGCellPattern18.Value = "0";
            iGCellPattern19.Value = "0";
            iGCellPattern20.Value = "0";
            this.gridTradingSummaryBoard.Rows.AddRange(new iGRowPattern[] {
            iGRowPattern1,
            iGRowPattern2,
            iGRowPattern3,
            iGRowPattern4}, new iGCellPattern[] {
            iGCellPattern1,
            iGCellPattern2,
            iGCellPattern3,
            iGCellPattern4,
            iGCellPattern5,
            iGCellPattern6,
            iGCellPattern7,
            iGCellPattern8,
            iGCellPattern9,
            iGCellPattern10,
            iGCellPattern11,
            iGCellPattern12,
            iGCellPattern13,
            iGCellPattern14,
            iGCellPattern15,
            iGCellPattern16,
            iGCellPattern17,
            iGCellPattern18,
            iGCellPattern19,
            iGCellPattern20});
            this.gridTradingSummaryBoard.Size = new System.Drawing.Size(674, 106);
            this.gridTradingSummaryBoard.TabIndex = 7;
            // 
            // FrmTradingSummary
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(674, 106);
            this.Controls.Add(this.gridTradingSummaryBoard);
            this.Name = "FrmTradingSummary";
            this.Text = "Trading Summary";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmTradingSummary_FormClosed);
            this.Load += new System.EventHandler(this.FrmTradingSummary_Load);
            this.LocationChanged += new System.EventHandler(this.FrmTradingSummary_LocationChanged);
            this.SizeChanged += new System.EventHandler(this.FrmTradingSummary_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.gridTradingSummaryBoard)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
