/*
 * Keeps a grid of live order-tracking rows for a chosen client. Requests go out on the market-info
 * socket, and responses come back through OnMessage. OnMessage hands each response to UpdateData
 * on the UI thread, which inserts or updates the row for that order number and highlights the
 * cells that changed; orderTrackingTimer later clears the highlight. Requests come from three
 * places: a typed order number, a client selection (ClientChanged filters
 * FrmOrderList.OrderListData), and Reload/Refresh, either clicked or driven by tmrRefresh. Amend
 * and Withdraw look up the selected row's order in that same shared order list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using TraderVersion.Code.Connectivity.MarketInfo;
using TraderVersion.Code.Data.User;
using TraderVersion.GUI.Main;
using TraderVersion.Message.Market.Response.Object;
using TraderVersion.Code.Utililty.ColumnSelector;
using Application = System.Windows.Forms.Application;
using TraderVersion.Code.Connectivity;
using static TraderVersion.Code.Config.AppSetting;
using static TraderVersion.Code.Config.AppConfig;
using TraderVersion.Code.Data.StockSummary;
using TraderVersion.Code.Utililty.Controls;
using TraderVersion.Code.Utililty.Helper;
using TraderVersion.Code.Utililty;
using TraderVersion.Code.Utility;
using TraderVersion.Connectivity.Socket.Management.Event;
using TraderVersion.Connectivity.Socket.Management.Interface;
using TraderVersion.GUI.Transaction.RegularOrder.RegularOrderAmend;
using TraderVersion.Code.Message.Trans.Wrapper;
using TraderVersion.Code.Message.Market.Wrapper;
using TraderVersion.Code.Transaction.Connectivity;
using TraderVersion.GUI.Transaction.Order;
using TraderVersion.Consts;
using TraderVersion.Message.Trans.Response.Object;
using TraderVersion.Utililty;

namespace TraderVersion.GUI.Order.OrderTracking
{
	public partial class FrmOrderTracking : Form, IGeneralSocket
	{
		/// <summary>
		/// Client ID last handled by the client combo handlers; choosing the same client again does
		/// not clear the grid or send new requests.
		/// </summary>
		private string lastClientID = "";
		
		/// <summary>
		/// Used for the form colours, the stock-based cell style and the background that the flip
		/// timer restores.
		/// </summary>
		const ControlsColor.COLOR_MODE theme = ControlsColor.COLOR_MODE.CONTROL;
		
		/// <summary>
		/// Static, so every instance of this form shares one attribute object: it is applied in the
		/// constructor and updated in FormClosed.
		/// </summary>
		private static FormAttribute formAttribute = new FormAttribute();
		
		/// <summary>
		/// Signature used to pass an OrderTrackingRespond through BeginInvoke to UpdateData on the
		/// UI thread.
		/// </summary>
		private delegate void DelOrderTracking(OrderTrackingRespond ortk);
		
		private DelOrderTracking delOrtk;
		private Form mdiParent;
		/// <summary>
		/// Holds the most recent request message written to the socket; each send overwrites it.
		/// </summary>
		private string msg;
		/// <summary>
		/// Set in FormClosed and checked in OnMessage, so socket callbacks that arrive after
		/// closing no longer post work to this form.
		/// </summary>
		private bool isDisposed;
		
		public FrmOrderTracking(Form mdiParent)
		{
			InitializeComponent();
			
			//com initialization...
			this.Icon = LiteVersion.Properties.Resources.Icon;
			this.mdiParent = mdiParent;
			this.MdiParent = this.mdiParent;
			ControlsColor.ApplyColorToControls(this, theme);
			
			formAttribute.ApplyAttributeOnConstructor(this);
		}

		#region Private Method
		
		/// <summary>
		/// Turns a short order number into the full form: for 10 or fewer characters, left-pads
		/// with zeros to 10 and prefixes today's date as yyyyMMdd. For "123", Remove(7, 3) leaves
		/// "0000000" and appending gives "0000000123", so the result is the date plus "0000000123".
		/// Longer input is returned unchanged. If anything throws, the message is printed and the
		/// input comes back as given.
		/// </summary>
		private String GetOrderNo(String order)
		{
			try
			{
				if (order.Length <= 10)
				{
					String now = DateTime.Now.ToString("yyyyMMdd");
					String oldno = "0000000000";
					oldno = oldno.Remove(oldno.Length - order.Length, order.Length) + order;
					order = now + oldno;
				}
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex.Message);
			}

			return order;
		}

		#endregion Private Method

		#region EventHandler
		
		private void FrmOrderTracking_Load(object sender, EventArgs e)
		{
			// Attaches a column selector to the grid; the instance is not kept in a field.
			new ColumnSelector(gridOrderTracking);
			
			// Replaces the designer's 600 ms, so highlighted cells stay flipped for 700 ms.
			this.orderTrackingTimer.Interval = 700;
			
			#region Assign numbering style to grid columns only
			iGCellStyle NumberCellStyle = new iGCellStyle();
			NumberCellStyle.FormatString = ("{0:n0}");
			NumberCellStyle.TextAlign = iGContentAlignment.TopRight;
			// Columns not declared as string in the designer get a right-aligned "{0:n0}" format.
			// These are Price, OrderLot, OrderQueue, RemainLots and Match. Each column receives
			// its own clone rather than sharing NumberCellStyle.
			foreach (iGCol ic in gridOrderTracking.Cols)
			{
				if (ic.CellStyle.ValueType != typeof (String))
				{
					iGCellStyle cellStyle = new iGCellStyle();
					cellStyle.CloneProperties(NumberCellStyle);
					ic.CellStyle = cellStyle;
				}
			}
			#endregion
			
			txtOrderNo.Focus();
			
			// Must come before PrepareForm, which may already send tracking requests whose
			// responses arrive through this listener; FormClosed removes it.
			SocketEvent.Instance.AddEventListener( SocketConnType.MARKET_INFO,this);
			
			PrepareForm();
		}

		public void OnConnected(object data, SocketConnType sockType)
		{
		}

		/// <summary>
		/// Socket callback; only objects whose exact type is OrderTrackingRespond are handled, and
		/// all other messages are ignored.
		/// </summary>
		public void OnMessage(object data, SocketConnType sockType)
		{
			if (data == null) return;

			if (data.GetType() == typeof (OrderTrackingRespond))
			{
				var ortk = (OrderTrackingRespond) data;
				delOrtk = UpdateData;
				if (isDisposed) return;
				// BeginInvoke queues UpdateData on the UI thread without waiting, because this
				// method runs on the socket's side and must not touch the grid directly.
				BeginInvoke(delOrtk, ortk);
			}
		}

		public void OnDisconnected(object data, SocketConnType sockType)
		{
		}
		public void OnError(object data, SocketConnType sockType)
		{
		}
		
		/// <summary>
		/// Update the order tracking data in form in runtime.
		/// </summary>
		/// <param name="data">Order Tracking Data</param>
		private void UpdateData(OrderTrackingRespond data )
		{
			try
			{

			// Stays 0 if the stock summary lookup throws, so the price colour is then judged
			// against zero.
			double prev = 0;
			int rIndex = GetIndexGridOrderTracking(data.GetOrderNo());
			string prevStatus = "";
			if (rIndex < 0)
			{
				// The index of the new row equals the row count before Add.
				rIndex = gridOrderTracking.Rows.Count;
				gridOrderTracking.Rows.Add();
			}
			try
			{
				StockSummaryData ss = StockSummaryTable.Instance.GetStockSummary(data.GetStock(), data.GetBoard());
				prev = ss.GetPrevPrice();
			}
			catch (Exception ex) { }

			// Cell Flip color
			prevStatus= StringUtil.CastToString(gridOrderTracking.Rows[rIndex].Cells["Status"].Value);
			// The old values are read before the cells are overwritten, so the flip loop below
			// compares them with the incoming ones.
			long LorQueue = StringUtil.ToLong(StringUtil.CastToString(gridOrderTracking.Rows[rIndex].Cells["OrderQueue"].Value));
			long LorRemain = StringUtil.ToLong(StringUtil.CastToString(gridOrderTracking.Rows[rIndex].Cells["RemainLots"].Value));
			long Lmatch = StringUtil.ToLong(StringUtil.CastToString(gridOrderTracking.Rows[rIndex].Cells["Match"].Value));

			gridOrderTracking.Rows[rIndex].Cells["OrderNo"].Value = data.GetOrderNo();
			gridOrderTracking.Rows[rIndex].Cells["Code"].Value = data.GetStock();
			gridOrderTracking.Rows[rIndex].Cells["Price"].Value = data.GetPrice();
			gridOrderTracking.Rows[rIndex].Cells["OrderLot"].Value = data.GetLotVolume();
			gridOrderTracking.Rows[rIndex].Cells["OrderQueue"].Value = data.GetOrderQueue();
			gridOrderTracking.Rows[rIndex].Cells["RemainLots"].Value = data.GetRemainLots();
			gridOrderTracking.Rows[rIndex].Cells["Match"].Value = data.GetMatchLot();
			gridOrderTracking.Rows[rIndex].Cells["Status"].Value = ConverterHelper.ConvertStatusInOrderTrackingToDesc(data.GetStatus());
			
			IGridHelper.SetIGVCellStyleByStock(gridOrderTracking.Rows[rIndex].Cells["Code"],data.GetStock(), theme);

			IGridHelper.SetIGVCellValueAndColorBSType(gridOrderTracking.Rows[rIndex].Cells["Type"], data.GetSideType(), false);
			IGridHelper.SetIGVCellPositiveColor(gridOrderTracking.Rows[rIndex].Cells["Price"], prev, data.GetPrice());

			#region Cell Flip color
			// Only OrderQueue, RemainLots, Match and Status are highlighted, and only when the new
			// value differs from the old one. For example, RemainLots going from 10 to 4 flips
			// that one cell.
			foreach (iGCell c in gridOrderTracking.Rows[rIndex].Cells)
			{
				if(c.ColKey=="OrderQueue" && LorQueue != data.GetOrderQueue())
				{
					c.BackColor = System.Drawing.ColorTranslator.FromHtml(ConfigColor.CellFlip);
				}
				if(c.ColKey=="RemainLots"  && LorRemain != data.GetRemainLots())
				{
					c.BackColor = System.Drawing.ColorTranslator.FromHtml(ConfigColor.CellFlip);
				}
				if(c.ColKey=="Match"  && Lmatch != data.GetMatchLot())
				{
					c.BackColor = System.Drawing.ColorTranslator.FromHtml(ConfigColor.CellFlip);
				}
				if(c.ColKey=="Status" && prevStatus != ConverterHelper.ConvertStatusInOrderTrackingToDesc(data.GetStatus()))
				{
					c.BackColor = System.Drawing.ColorTranslator.FromHtml(ConfigColor.CellFlip);
				}
			}
			#endregion

			// Starts the one-shot timer whose tick restores the background of every cell.
			orderTrackingTimer.Enabled = true;

			}
			catch (Exception ex)
			{
				Console.WriteLine(ex.Message);
			}
		}

		/// <summary>
		/// Pressing Enter sends a request for the typed number after GetOrderNo normalisation. No
		/// row is added here; the row appears when the response reaches UpdateData.
		/// </summary>
		void txtOrderNo_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyData == Keys.Return)
			{
				string order = txtOrderNo.Text;
				if (order.Length > 0)
				{
					order = GetOrderNo(order);
					msg = MarketMessageWrapper.GetRequestMsgOrderTracking("l", order);
					MarketInfoConnection.Instance.WriteSocketData(msg);			
				}
			}
		}

		/// <summary>
		/// Get row index of grid that contain the order no.
		/// </summary>
		/// <param name="orderNo">order no</param>
		/// <returns></returns>
		private int GetIndexGridOrderTracking(string orderNo)
		{
			// Linear scan comparing each row's OrderNo value with Equals, so the stored value must
			// equal the response's order number exactly. Returns -1 when nothing matches, which
			// makes UpdateData append a row.
			foreach (iGRow r in gridOrderTracking.Rows)
			{
				if (r.Cells["OrderNo"].Value.Equals(orderNo))
				{
					return r.Index;
				}
			}
			return -1;
		}

		void FrmOrderTracking_FormClosed(object sender, FormClosedEventArgs e)
		{
			try
			{
				// Set first so that messages arriving while the listener is being removed are
				// dropped; exceptions during closing are ignored.
				isDisposed = true;
				SocketEvent.Instance.RemoveEventListener( SocketConnType.MARKET_INFO, this);
				formAttribute.UpdateAttributeOnClosed(this);
			}
			catch (Exception ex){}

		}
		
		/// <summary>
		/// Fills the client combo, selects the logged-in user, and loads that client's orders if a
		/// value resolved. lastClientID is not set here, so a later selection of the same client
		/// runs ClientChanged again.
		/// </summary>
		void PrepareForm()
		{
			RefreshComboBoxClient();
			cboClient.SelectedValue = UserData.Instance.GetUserID();
			if (cboClient.GetValue != null)
			{
				ClientChanged();
			}
			RefreshComboSeconds();
		}

		void RefreshComboSeconds()
		{
			cboSecond.Items.Clear();
			cboSecond.Items.Add("5 second(s)");
			cboSecond.Items.Add("15 second(s)");
			cboSecond.Items.Add("30 second(s)");
			
			// Index 2 is "30 second(s)". Setting it raises cboSecond_SelectedIndexChanged, which
			// enables tmrRefresh only if ckReload is checked.
			cboSecond.SelectedIndex=2;
		}
		
		void RefreshComboBoxClient()
		{
			try
			{
				// combo user ID
				cboClient.DisplayMember = "UserName";
				cboClient.ValueMember = "UserID";
				cboClient.DataSource = UserMemberTable.Instance.GetActiveClientTable();
				
				UserMemberData user = UserMemberTable.Instance.GetUserMember(UserData.Instance.GetUserID());
				// A user whose type is "c" (any case) has their own ID preselected; lookup errors
				// are swallowed and leave the combo as bound.
				if(user!=null && user.GetUserType()!=null && user.GetUserType().Equals("c", StringComparison.InvariantCultureIgnoreCase))
				{
					cboClient.SelectedValue = user.GetUserid();
				}
			}
			catch (Exception ex) { }
		}



		/// <summary>
		/// Used for changing back color of grid after flipping color for a while.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void orderTrackingTimer_Tick(object sender, EventArgs e)
		{
			// Resets every cell, not just the flipped ones, to the theme background, then disables
			// itself, so each UpdateData call produces a single reset.
			foreach (iGRow row in gridOrderTracking.Rows)
			{
					foreach (iGCell c in row.Cells)
					{
						c.BackColor = ControlsColor.GetColorGridBG(theme);
					}
			}

			orderTrackingTimer.Enabled = false;
		}
		
		void btnClear_Click(object sender, EventArgs e)
		{
			// Only empties the grid; later responses still add rows through UpdateData.
			gridOrderTracking.Rows.Clear();
		}
		
		void FrmOrderTracking_LocationChanged(object sender, EventArgs e)
		{
			if(SettingOrder.FormMagnify)
			{
				FormUtil.MagnifyFormLocation(mdiParent, this);
			}
		}
		
		/// <summary>
		/// Sends a withdraw request straight to the transaction connection; IDs of zero or below
		/// send nothing.
		/// </summary>
		private void DoWithdrawOrder(long orderID)
		{
			if (orderID > 0)
			{
					string message = TransMessageWrapper.GetOrderWithdrawRequestMessage(orderID);
					TransactionConnection.Instance.WriteSocketData(message);
			}
		}

		#endregion EventHandler

		/// <summary>
		/// Rebuilds the grid for the selected client. It clears all rows, then sends one tracking
		/// request for each shared order-list entry whose client ID matches, whose order number is
		/// non-empty and whose status is "0" or "1". The rows reappear only as responses arrive.
		/// </summary>
		private void ClientChanged()
		{
			gridOrderTracking.Rows.Clear();

			object obj = cboClient.GetValue;
			string userID="";
			if(obj!=null)
			{userID = obj.ToString();}

			if (FrmOrderList.OrderListData!=null && FrmOrderList.OrderListData.Count>0)
			{
				List<OrderListRespond> list = FrmOrderList.OrderListData.Values.ToList();
				for (int i=0; i<list.Count; i++)
				{
					OrderListRespond olr = list[i];
					if(olr!=null)
					{
					    if(olr.GetFieldData().GetClientID() == userID)
					    {
					        string orderJatsNo=olr.GetFieldData().GetJatsOrderNo();
					        if(orderJatsNo.Length>0)
					        {
					        	if(olr.GetFieldData().GetOrderStatus()=="0" || 
					        	   olr.GetFieldData().GetOrderStatus()=="1" )
					        	{
									orderJatsNo = GetOrderNo(orderJatsNo);
									msg = MarketMessageWrapper.GetRequestMsgOrderTracking("l", orderJatsNo);
									MarketInfoConnection.Instance.WriteSocketData(msg);
					        	}
					        }
					    }
					}
				}
			}
		}

		/// <summary>
		/// Shares its logic with cboClient_DropDownClosed. Whichever handler runs first handles a
		/// new client; the other then sees the same lastClientID and does nothing. An empty
		/// selection just clears the grid.
		/// </summary>
		void cboClient_SelectionChangeCommitted(object sender, EventArgs e)
		{
			string cid = StringUtil.CastToString(cboClient.GetValue);
			
			if (string.IsNullOrEmpty(cid))
			{
				gridOrderTracking.Rows.Clear();
			}
			else if (lastClientID != cid)
			{
				ClientChanged();
			}
			lastClientID = cid;
		}

		#region Show Amend
		
		#region Button Amend

		/// <summary>
		/// Show regular order amend form
		/// </summary>
		/// <param name="olr"></param>
		private void ShowRegularOrderAmend(OrderListRespond olr)
		{
			if (olr != null)
			{
				// The raw status code is turned into its text form before the amend filter checks
				// it; an amend opens as a modal dialog owned by this form.
				string status = MsgConst.OrderStatus.GetOrderStatusText(olr.GetFieldData().GetOrderStatus());
				if(!MsgConst.OrderStatusFilter.filterStatusNotAllowAmend(status))
				{
					FrmRegularOrderAmend frmRegularOrderAmend = new FrmRegularOrderAmend(this, olr.GetFieldData().GetSide(), olr);
					frmRegularOrderAmend.ShowDialog(this);
				}
				else
				{
					MessageBox.Show("Order can not be Amend","Amend", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
		}
		
		private void btnWithdraw_Click(object sender, EventArgs e)
		{
			if (gridOrderTracking.CurRow != null)
			{
				// Order numbers are compared as longs, so the grid text and the list's Jats number
				// match by numeric value rather than exact text.
				string idString = StringUtil.ToString(gridOrderTracking.CurRow.Cells["OrderNo"].Value);
				bool isOrderExist=false;
				if(!string.IsNullOrEmpty(idString) && StringUtil.ToLong(idString) > 0 && FrmOrderList.OrderListData!=null && FrmOrderList.OrderListData.Count>0)
				{
					List<OrderListRespond> list = FrmOrderList.OrderListData.Values.ToList();
					for (int i=0; i<list.Count; i++)
					{
						OrderListRespond olr = list[i];
						if(olr!=null)
						{
							if(StringUtil.ToLong(olr.GetFieldData().GetJatsOrderNo())==StringUtil.ToLong(idString))
							{
								
								string status = MsgConst.OrderStatus.GetOrderStatusText(olr.GetFieldData().GetOrderStatus());
								// A status not allowed to be withdrawn stops the whole click at
								// the first such match.
								if(!MsgConst.OrderStatusFilter.filterStatusAllowWithdraw(status))
								{
									MessageBox.Show("Order can not be Withdrawn", "Withdraw", MessageBoxButtons.OK, MessageBoxIcon.Warning);
									return;
								}
								
								isOrderExist=true;
								string orderID = olr.GetFieldData().GetOrderID();
								var orders = new List<string> {orderID};
								// Passes the list entry's own OrderID, not the Jats number, to the
								// main form's withdraw list; this cast requires the MDI parent to
								// be FrmMain. The loop does not stop after a match.
								FrmMain mdi = (FrmMain)mdiParent;
								mdi.ShowFormOrderWithdrawList(orders);
							}
						}
					}
				}
				// Also shown when the number is empty or not positive, or when the order list is
				// null or empty.
				if(!isOrderExist)
				{
					MessageBox.Show("Order# " + idString + " is not present in your order list.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}
		
		#endregion

		#region Button Amend

		void btnAmend_Click(object sender, EventArgs e)
		{
			if (gridOrderTracking.CurRow != null)
			{
				string idString = StringUtil.ToString(gridOrderTracking.CurRow.Cells["OrderNo"].Value);
				bool isOrderExist=false;
				if(!string.IsNullOrEmpty(idString) && StringUtil.ToLong(idString) > 0 && FrmOrderList.OrderListData!=null && FrmOrderList.OrderListData.Count>0)
				{

					List<OrderListRespond> list = FrmOrderList.OrderListData.Values.ToList();
													
					for (int i=0; i<list.Count; i++)
					{
						OrderListRespond olr = list[i];
						if(olr!=null)
						{												
							if(StringUtil.ToLong(olr.GetFieldData().GetJatsOrderNo())==StringUtil.ToLong(idString))
							{
								// Set before the board checks, so the unsupported-board warnings
								// replace the "not present" error.
								isOrderExist = true;
								
								// Orders on board "NG" are not amended here: HandlInst "2" gets
								// one warning and any other value another. All other boards go to
								// the regular amend form.
								if (olr.GetFieldData().GetBoardCode() == "NG")
								{
									if(olr.GetFieldData().GetHandlInst() == "2")
									{
										MessageBox.Show("Advertising amend not yet implemented from this form.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
									}
									else
									{
										MessageBox.Show("Negdeal amend not yet implemented from this form.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);		
									}
								}
								else
								{
									ShowRegularOrderAmend(olr);
								}
							}
						}
					}
				}
				if(!isOrderExist)
				{
					MessageBox.Show("Order# " + idString + " is not present in your order list.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		#endregion

		#endregion
		void cboClient_Leave(object sender, EventArgs e)
		{
		}

		void FrmOrderTracking_SizeChanged(object sender, EventArgs e)
		{
			// Intercepts maximising: the window goes back to Normal and Dock toggles between None
			// and Fill, so the maximise button switches between filling the parent and floating.
			if (WindowState == FormWindowState.Maximized)
			{
				WindowState = FormWindowState.Normal;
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
		/// Re-requests every order number already in the grid, unlike Reload, which rebuilds from
		/// the order list. All numbers are collected first, and rows with a null OrderNo are
		/// skipped.
		/// </summary>
		private void ReloadRequest()
		{
			List<string> rows = new List<string>();
			for (int i = 0; i < gridOrderTracking.Rows.Count; i++)
			{
				iGRow row = gridOrderTracking.Rows[i];
				if (row == null || row.Cells["OrderNo"].Value == null)
					continue;
				rows.Add(StringUtil.CastToString(row.Cells["OrderNo"].Value));
			}
			for (int i = 0; i < rows.Count; i++)
			{
				String order = rows[i];
				if (order.Length > 0)
				{
					order = GetOrderNo(order);
					msg = MarketMessageWrapper.GetRequestMsgOrderTracking("l", order);
					MarketInfoConnection.Instance.WriteSocketData(msg);
				}
			}
			rows.Clear();
			rows = null;
		}
		
		/// <summary>
		/// Same full rebuild as a client change, even when the client is unchanged.
		/// </summary>
		void btnReload_Click(object sender, EventArgs e)
		{			
			ClientChanged();			
		}
		
		/// <summary>
		/// Runs only while SetTimerEnabled has enabled it, so each interval rebuilds the grid from
		/// the order list.
		/// </summary>
		void tmrRefresh_Tick(object sender, EventArgs e)
		{
			ClientChanged();
		}
		
		// setting for shortcut key press esc
		protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
		{
			// Handled here so Esc closes the form and Alt+W triggers Withdraw before the focused
			// control receives the key.
			if (keyData == (Keys.Escape))
			{
				this.Close();
				return true;
			}
			else if (keyData == (Keys.W | Keys.Alt))
			{
				btnWithdraw.PerformClick();
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		void FrmOrderTracking_KeyDown(object sender, KeyEventArgs e)
		{
			
		}

		void btnRefresh_Click(object sender, EventArgs e)
		{
			ReloadRequest();
		}
		
		void ckReload_CheckedChanged(object sender, EventArgs e)
		{
			SetTimerEnabled();
		}

		void cboClient_DropDownClosed(object sender, EventArgs e)
		{
			string cid = StringUtil.CastToString(cboClient.GetValue);
			
			if (string.IsNullOrEmpty(cid))
			{
				gridOrderTracking.Rows.Clear();
			}
			else if (lastClientID != cid)
			{
				ClientChanged();
			}
			lastClientID = cid;
		}
		
		void FrmOrderTracking_Activated(object sender, EventArgs e)
		{
			this.cboClient.Focus();
		}
		
		void gridOrderTracking_Leave(object sender, EventArgs e)
		{
		}
		
		void cboSecond_SelectedIndexChanged(object sender, EventArgs e)
		{
			SetTimerEnabled();			
		}
		
		/// <summary>
		/// The refresh timer runs only when the checkbox is ticked and a positive interval could be
		/// parsed; every other case turns it off.
		/// </summary>
		void SetTimerEnabled()
		{
			
			if (ckReload.Checked)
			{
				if (SetTimerInterval())
				{
					tmrRefresh.Enabled = true;
				}
				else
				{
					tmrRefresh.Enabled = false;
				}
			}
			else
			{
				tmrRefresh.Enabled = false;
			}
			
		}
		
		Boolean SetTimerInterval()
		{
			if (!string.IsNullOrEmpty(cboSecond.SelectedItem.ToString()))
			{
				// Takes the text before the first space, so "15 second(s)" gives "15", which
				// becomes 15000 ms; a non-positive parse returns false.
				string second = cboSecond.SelectedItem.ToString().Split(' ')[0];
				if (StringUtil.ToInt(second) > 0)
				{
					tmrRefresh.Interval = (StringUtil.ToInt(second) * 1000);
					return true;
				}
			}
			return false;
		}
	}
}
