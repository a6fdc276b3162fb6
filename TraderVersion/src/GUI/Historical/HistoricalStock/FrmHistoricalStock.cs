/*
 * Requests daily historical price rows for one stock over a date range from the market-info socket
 * and shows them in a grid. Choosing a stock, or closing or leaving either date picker, stores the
 * new value and calls ProcessRequest, which sends a request only when the stock and both dates are
 * set and at least one differs from the last request sent. OnMessage buffers responses that carry
 * the last request's reference, and a matching list message with status "1" starts the background
 * worker. The worker posts UpdateList to the UI thread, which appends the buffered rows. The form
 * joins the MarketInfo listeners on load and leaves them on close.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;

using TraderVersion.Code.Connectivity.MarketInfo;
using TraderVersion.Code.Data.Stock;
using TraderVersion.Code.Message.History.Response;
using TraderVersion.Code.Message.Market.Wrapper;
using TraderVersion.Code.Utililty;
using TraderVersion.Code.Utililty.ColumnSelector;
using TraderVersion.Code.Utililty.Controls;
using TraderVersion.Code.Utililty.ITMComboBox;
using TraderVersion.Code.Utility;
using TraderVersion.Connectivity.Socket.Management.Event;
using TraderVersion.Connectivity.Socket.Management.Interface;
using TraderVersion.Message.History.Response.Object;
using TraderVersion.Message.Market;



namespace TraderVersion.GUI.Historical.HistoricalStock
{
	/// <summary>
	/// FrmHistoricalStock facilitates user to view Historical Stock Data.
	/// </summary>
	public partial class FrmHistoricalStock : Form, IGeneralSocket
	{
		private const ControlsColor.COLOR_MODE theme = ControlsColor.COLOR_MODE.BLACK;

		/// <summary>
		/// Static, so every instance shares it; the constructor applies it and FormClosed updates
		/// it.
		/// </summary>
		private static FormAttribute formAttribute = new FormAttribute();

		private DelHistStockDailyList delHstdList;
		
		private Form mdiParent;

		/// <summary>
		/// Holds HistStockRespond objects added in OnMessage and read in UpdateList; both sides,
		/// and the clear in ProcessRequest, lock on the list itself.
		/// </summary>
		private ArrayList lstHistStockDaily = new ArrayList();

		/// <summary>
		/// Filled through the ref argument of GetRequestMsgHistStock; OnMessage drops any message
		/// whose reference differs, so replies to an earlier request never reach the grid.
		/// </summary>
		private string lstmsgRef;
		private string msg;
		
		/// <summary>
		/// Each New field holds the current choice, and each Old field the value of the last
		/// request sent; dates are stored as yyyyMMdd strings.
		/// </summary>
		private string stockNew = "";
		private string stockOld = "";
		private string fromDateNew = "";
		private string fromDateOld = "";
		private string toDateNew = "";
		private string toDateOld = "";

		/// <summary>
		/// Set on close so that DoWork stops posting BeginInvoke calls to a closed form.
		/// </summary>
		private bool isDisposed;

		private delegate void DelHistStockDailyList();

		public FrmHistoricalStock(Form mdiParent)
		{
			InitializeComponent();

			Icon = LiteVersion.Properties.Resources.Icon;
			ControlsColor.ApplyColorToControls(this, theme);
			
			this.mdiParent	= mdiParent;
			
			MdiParent = this.mdiParent;
		
			formAttribute.ApplyAttributeOnConstructor(this);
		}

		private void FrmHistoricalStock_Load(object sender, EventArgs e)
		{
			
			ColumnSelector columnSel = new ColumnSelector(gridHistoricalStock);
			
			try
			{
				iGCellStyle iGrid1DefaultCellStyle = new iGCellStyle();
				iGrid1DefaultCellStyle.FormatString = "{0:n0}";
				iGrid1DefaultCellStyle.TextAlign = iGContentAlignment.TopRight;

				// Only the Date column is typed as string in the designer, so every other column
				// gets its own copy of the numeric style: right-aligned, group separators and no
				// decimals, e.g. 1234567 shows as 1,234,567 under a culture that uses commas.
				foreach (iGCol col in gridHistoricalStock.Cols)
				{
					if (col.CellStyle.ValueType != typeof(string))
					{
						iGCellStyle cellStyle = new iGCellStyle();
						cellStyle.CloneProperties(iGrid1DefaultCellStyle);
						col.CellStyle = cellStyle;
					}
				}
				// Runs after the loop because the loop has just replaced this column's style; Chg%
				// keeps two decimals.
				gridHistoricalStock.Cols["ChgPersen"].CellStyle.FormatString = "{0:n2}";
				gridHistoricalStock.Cols["Date"].CellStyle.ForeColor =System.Drawing.Color.Gray;
				gridHistoricalStock.Cols["Volume"].CellStyle.ForeColor = System.Drawing.ColorTranslator.FromHtml( TraderVersion.Code.Config.AppConfig.ConfigColor.GeneralVolume );
				gridHistoricalStock.Cols["Value"].CellStyle.ForeColor  = System.Drawing.ColorTranslator.FromHtml( TraderVersion.Code.Config.AppConfig.ConfigColor.GeneralValue );
			}
			catch(Exception)
			{
			}
            
				// The default range runs from seven days ago to yesterday, but nothing is sent yet
				// because stockNew is still empty.
				dateTo.Value	= DateTime.Now.AddDays(-1);
				toDateNew		= dateTo.Value.ToString("yyyyMMdd");

				dateFrom.Value  = DateTime.Now.AddDays(-7);
				fromDateNew		= dateFrom.Value.ToString("yyyyMMdd");

				// After the data source is bound, SelectedIndex is reset to -1, so no stock starts
				// out selected.
				RefreshComboStockList();

				cboStock.Focus();

				SocketEvent.Instance.AddEventListener(SocketConnType.MarketInfo, this);
		}

		private void RefreshComboStockList()
		{
			try
			{
				cboStock.DisplayMember = "StockCode";
				cboStock.ValueMember = "StockCode";
				cboStock.DataSource = StockTable.Instance.GetStockDataTable();
				cboStock.SelectedIndex = -1;
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void FrmHistoricalStock_KeyDown(object sender, KeyEventArgs e)
		{
		}

		#region IGeneralSocket Members

		public void OnConnected(object data, SocketConnType sockType)
		{

		}

		public void OnMessage(object data, SocketConnType sockType)
		{
			if(data == null)
				return;
            
			Type type = data.GetType();
            
			if(type == typeof(HistStockRespond))
			{
				HistStockRespond respond = (HistStockRespond)data;
				if(respond.GetMsgRef().Equals(lstmsgRef))
				{
					lock(lstHistStockDaily)
						lstHistStockDaily.Add(respond);
				}
			}
            else if (data.GetType() == typeof(TraderVersion.Code.Message.History.Response.HistListIdentityRespond))
            {
                // This local hides the msg field.
                TraderVersion.Code.Message.History.Response.HistListIdentityRespond msg = (TraderVersion.Code.Message.History.Response.HistListIdentityRespond)data;
                // Status "1" on the current reference starts the worker, which then shows whatever
                // responses are buffered.
                if (msg.GetMsgRef() == lstmsgRef && msg.GetStatus_list() == "1")
                {
                    helperBGWorker.RunWorkerAsync();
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

		private void helperBGWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			if(isDisposed)
				return;

			// DoWork only posts UpdateList to the form's thread, because the grid may be changed
			// only there.
			delHstdList = new DelHistStockDailyList(UpdateList);
			this.BeginInvoke(delHstdList);
		}

		/// <summary>
		/// Appends every buffered response in order and holds the lock for the whole loop; an
		/// exception ends the loop and is swallowed.
		/// </summary>
		private void UpdateList()
		{
			try
			{
				lock(lstHistStockDaily)
				for(int i=0; i<lstHistStockDaily.Count; i++)
				{
					HistStockRespond respond = (HistStockRespond)lstHistStockDaily[i];

					UpdateData(respond);
				}
			}
			catch(Exception)
			{
			}
		}

		private void UpdateData(HistStockRespond data)
		{
            // Count taken before Add is the index of the row that Add creates, e.g. with 3 rows
            // the new row is index 3.
            int rowIndex = gridHistoricalStock.Rows.Count;

			gridHistoricalStock.Rows.Add();

			gridHistoricalStock.Rows[rowIndex].Cells["Date"].Value		= data.GetDate();
			gridHistoricalStock.Rows[rowIndex].Cells["Prev"].Value		= data.GetPrev();
			gridHistoricalStock.Rows[rowIndex].Cells["Open"].Value		= data.GetOpen();
			gridHistoricalStock.Rows[rowIndex].Cells["High"].Value		= data.GetHigh();
			gridHistoricalStock.Rows[rowIndex].Cells["Low"].Value		= data.GetLow();
			gridHistoricalStock.Rows[rowIndex].Cells["Last"].Value		= data.GetLast();
			gridHistoricalStock.Rows[rowIndex].Cells["Chg"].Value		= data.GetChange();
            gridHistoricalStock.Rows[rowIndex].Cells["ChgPersen"].Value	= data.GetChangePersen();
            gridHistoricalStock.Rows[rowIndex].Cells["Freq"].Value		= data.GetFreq();
			gridHistoricalStock.Rows[rowIndex].Cells["Volume"].Value	= data.GetVolume();
			gridHistoricalStock.Rows[rowIndex].Cells["Value"].Value		= data.GetValue();

			// Set color for Applicable Price columns
			IGridHelper.SetIGVCellPositiveColor(gridHistoricalStock.Rows[rowIndex].Cells["Prev"], data.GetPrev(), data.GetPrev());
			// Each price cell is coloured with Prev passed as the reference; the Prev cell gets
			// Prev for both arguments.
			IGridHelper.SetIGVCellPositiveColor(gridHistoricalStock.Rows[rowIndex].Cells["Open"], data.GetPrev(), data.GetOpen());
			IGridHelper.SetIGVCellPositiveColor(gridHistoricalStock.Rows[rowIndex].Cells["High"], data.GetPrev(), data.GetHigh());
			IGridHelper.SetIGVCellPositiveColor(gridHistoricalStock.Rows[rowIndex].Cells["Low"], data.GetPrev(), data.GetLow());
			IGridHelper.SetIGVCellPositiveColor(gridHistoricalStock.Rows[rowIndex].Cells["Last"], data.GetPrev(), data.GetLast());
			// Set color for Change and Change %
			IGridHelper.SetIGVCellPositiveColor(gridHistoricalStock.Rows[rowIndex].Cells["Chg"], data.GetChange());
			IGridHelper.SetIGVCellPositiveColor(gridHistoricalStock.Rows[rowIndex].Cells["ChgPersen"], data.GetChangePersen());
		}

		private void ProcessRequest()
		{
            // If any of the three values is empty, nothing is sent.
            if (!string.IsNullOrEmpty(stockNew) && !string.IsNullOrEmpty(fromDateNew) && !string.IsNullOrEmpty(toDateNew))
            {
                // Repeating the same stock and dates sends nothing, so the several events that
                // fire for one change cause only one request.
                if (!stockNew.Equals(stockOld) || !fromDateNew.Equals(fromDateOld) || !toDateNew.Equals(toDateOld))
                {
                    // The buffer and the grid are cleared before the new request, so rows from the
                    // old range never mix with the new ones.
                    lock(lstHistStockDaily)
                        lstHistStockDaily.Clear();
                    gridHistoricalStock.Rows.Clear();

                    msg = MarketMessageWrapper.GetRequestMsgHistStock(stockNew, "RG", fromDateNew, toDateNew, ref lstmsgRef);
                    MarketInfoConnection.Instance.WriteSocketData(msg);

                    // The Old fields are updated only after the write, so the next call compares
                    // against what was actually requested.
                    stockOld = stockNew;
                    fromDateOld = fromDateNew;
                    toDateOld = toDateNew;
                }
            }
		}

		#region Control Events
		/// <summary>
		/// SelectionChangeCommitted and DropDownClosed both read the stock code; ProcessRequest
		/// filters out the duplicate call.
		/// </summary>
		private void cboStock_SelectionChangeCommitted(object sender, EventArgs e)
		{
			if(cboStock.GetValue != null)
			{
				stockNew = cboStock.GetValue.ToString();
				ProcessRequest();
			}
		}

		private void cboStock_Leave(object sender, EventArgs e)
		{

		}

		private void dateFrom_KeyDown(object sender, KeyEventArgs e)
		{
			// Key presses are suppressed, so the date is changed through the drop-down calendar,
			// which CloseUp handles.
			e.SuppressKeyPress = true;
		}

		private void dateFrom_CloseUp(object sender, EventArgs e)
		{
			fromDateNew = dateFrom.Value.ToString("yyyyMMdd");
			ProcessRequest();
		}

		private void dateTo_KeyDown(object sender, KeyEventArgs e)
		{
			e.SuppressKeyPress = true;
		}

		private void dateTo_CloseUp(object sender, EventArgs e)
		{
			toDateNew = dateTo.Value.ToString("yyyyMMdd");
			ProcessRequest();
		}

		private void FrmHistoricalStock_FormClosed(object sender, FormClosedEventArgs e)
		{
			try
			{
				// The flag is set before the listener is removed, so a worker run that starts late
				// posts nothing.
				isDisposed = true;
				SocketEvent.Instance.RemoveEventListener(SocketConnType.MarketInfo, this);

				formAttribute.UpdateAttributeOnClosed(this);
			}
			catch(Exception)
			{
			}
		}

		private void dateFrom_Leave(object sender, EventArgs e)
		{
			// Leave reads the value again, so a change made without closing the drop-down is still
			// sent.
			fromDateNew = dateFrom.Value.ToString("yyyyMMdd");
			ProcessRequest();
		}

		private void dateTo_Leave(object sender, EventArgs e)
		{
			toDateNew = dateTo.Value.ToString("yyyyMMdd");
			ProcessRequest();
		}

		private void FrmHistoricalStock_LocationChanged(object sender, EventArgs e)
		{
			// The form is repositioned through FormUtil only when the FormMagnify setting is on.
			if(TraderVersion.Code.Config.AppSetting.SettingOrder.FormMagnify == true)
				FormUtil.MagnifyFormLocation(mdiParent, this);
		}

		private void FrmHistoricalStock_SizeChanged(object sender, EventArgs e)
		{
            // Maximizing is cancelled; instead each maximize toggles docking between Fill and
            // None.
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
		#endregion

		#region Processing CmdKey
		
		protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
		{
			// Escape closes the form and is reported as handled.
			if (keyData == Keys.Escape)
			{
				Close();
				return true;
			}

			return base.ProcessCmdKey(ref msg, keyData);
		}
		#endregion

		private void cboStock_DropDownClosed(object sender, EventArgs e)
		{
			if(cboStock.GetValue != null)
			{
				stockNew = cboStock.GetValue.ToString();
				ProcessRequest();
			}
		}
	}
}
