namespace TraderVersion.GUI.Order.OrderTracking
{
	partial class FrmOrderTracking
	{
		private System.ComponentModel.IContainer components = null;
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern1 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern2 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern3 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern4 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern5 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern6 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern7 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern8 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern9 = new EvteRio.Windows.iGridLib.iGColPattern();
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
			this.iGrid1Col8CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.iGrid1Col8ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.iGrid1Col6CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.iGrid1Col6ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.iGrid1Col7CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.iGrid1Col7ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.iGrid1Col10CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.iGrid1Col10ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.label1 = new System.Windows.Forms.Label();
			this.txtOrderNo = new System.Windows.Forms.TextBox();
			this.btnClear = new System.Windows.Forms.Button();
			this.gridOrderTracking = new EvteRio.Windows.iGridLib.iGrid();
			this.orderTrackingTimer = new System.Windows.Forms.Timer(this.components);
			this.btnAmend = new System.Windows.Forms.Button();
			this.btnWithdraw = new System.Windows.Forms.Button();
			this.btnReload = new System.Windows.Forms.Button();
			this.tmrRefresh = new System.Windows.Forms.Timer(this.components);
			this.btnRefresh = new System.Windows.Forms.Button();
			this.ckReload = new System.Windows.Forms.CheckBox();
			this.cboSecond = new System.Windows.Forms.ComboBox();
			this.cboClient = new TraderVersion.Code.Utililty.ITMComboBox.MultiColumnComboBox();
			this.iGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.iGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			((System.ComponentModel.ISupportInitialize)(this.gridOrderTracking)).BeginInit();
			this.SuspendLayout();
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
			this.iGrid1Col3ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.TopRight;
			// 
			// iGrid1Col4ColHdrStyle
			// 
			this.iGrid1Col4ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.TopRight;
			// 
			// iGrid1Col8ColHdrStyle
			// 
			this.iGrid1Col8ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.TopRight;
			// 
			// iGrid1Col6ColHdrStyle
			// 
			this.iGrid1Col6ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.TopRight;
			// 
			// iGrid1Col7ColHdrStyle
			// 
			this.iGrid1Col7ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.TopRight;
			// 
			// iGrid1Col10CellStyle
			// 
			this.iGrid1Col10CellStyle.ValueType = typeof(string);
			// 
			// iGrid1Col10ColHdrStyle
			// 
			this.iGrid1Col10ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleCenter;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(4, 6);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(49, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Order # :";
			// 
			// txtOrderNo
			// 
			this.txtOrderNo.Location = new System.Drawing.Point(53, 4);
			this.txtOrderNo.Name = "txtOrderNo";
			this.txtOrderNo.Size = new System.Drawing.Size(122, 20);
			this.txtOrderNo.TabIndex = 1;
			this.txtOrderNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtOrderNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOrderNo_KeyDown);
			// 
			// btnClear
			// 
			this.btnClear.Location = new System.Drawing.Point(181, 3);
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(72, 23);
			this.btnClear.TabIndex = 2;
			this.btnClear.Text = "Clear";
			this.btnClear.UseVisualStyleBackColor = true;
			this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
			// 
			// gridOrderTracking
			// 
			this.gridOrderTracking.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			iGColPattern1.CellStyle = this.iGrid1Col0CellStyle;
			iGColPattern1.ColHdrStyle = this.iGrid1Col0ColHdrStyle;
			iGColPattern1.Key = "OrderNo";
			iGColPattern1.Text = "Order #";
			iGColPattern1.Width = 131;
			iGColPattern2.CellStyle = this.iGrid1Col1CellStyle;
			iGColPattern2.ColHdrStyle = this.iGrid1Col1ColHdrStyle;
			iGColPattern2.Key = "Code";
			iGColPattern2.Text = "Code";
			iGColPattern2.Width = 93;
			iGColPattern3.CellStyle = this.iGrid1Col2CellStyle;
			iGColPattern3.ColHdrStyle = this.iGrid1Col2ColHdrStyle;
			iGColPattern3.Key = "Type";
			iGColPattern3.Text = "Type";
			iGColPattern3.Width = 80;
			iGColPattern4.CellStyle = this.iGrid1Col3CellStyle;
			iGColPattern4.ColHdrStyle = this.iGrid1Col3ColHdrStyle;
			iGColPattern4.Key = "Price";
			iGColPattern4.Text = "Price";
			iGColPattern4.Width = 111;
			iGColPattern5.CellStyle = this.iGrid1Col4CellStyle;
			iGColPattern5.ColHdrStyle = this.iGrid1Col4ColHdrStyle;
			iGColPattern5.Key = "OrderLot";
			iGColPattern5.Text = "Order Lot";
			iGColPattern5.Width = 107;
			iGColPattern6.CellStyle = this.iGrid1Col8CellStyle;
			iGColPattern6.ColHdrStyle = this.iGrid1Col8ColHdrStyle;
			iGColPattern6.Key = "OrderQueue";
			iGColPattern6.Text = "OrderQueue";
			iGColPattern6.Width = 104;
			iGColPattern7.CellStyle = this.iGrid1Col6CellStyle;
			iGColPattern7.ColHdrStyle = this.iGrid1Col6ColHdrStyle;
			iGColPattern7.Key = "RemainLots";
			iGColPattern7.Text = "Remain Lots";
			iGColPattern7.Width = 101;
			iGColPattern8.CellStyle = this.iGrid1Col7CellStyle;
			iGColPattern8.ColHdrStyle = this.iGrid1Col7ColHdrStyle;
			iGColPattern8.Key = "Match";
			iGColPattern8.Text = "Match";
			iGColPattern8.Width = 98;
			iGColPattern9.CellStyle = this.iGrid1Col10CellStyle;
			iGColPattern9.ColHdrStyle = this.iGrid1Col10ColHdrStyle;
			iGColPattern9.Key = "Status";
			iGColPattern9.Text = "Status";
			iGColPattern9.Width = 94;
			this.gridOrderTracking.Cols.AddRange(new EvteRio.Windows.iGridLib.iGColPattern[] {
			iGColPattern1,
			iGColPattern2,
			iGColPattern3,
			iGColPattern4,
			iGColPattern5,
			iGColPattern6,
			iGColPattern7,
			iGColPattern8,
			iGColPattern9});
			this.gridOrderTracking.DefaultCol.CellStyle = this.iGrid1DefaultCellStyle;
			this.gridOrderTracking.DefaultCol.ColHdrStyle = this.iGrid1DefaultColHdrStyle;
			this.gridOrderTracking.EnsureVisibleAutoHScroll = false;
			this.gridOrderTracking.EnsureVisibleAutoVScroll = false;
			this.gridOrderTracking.GridLines.Mode = EvteRio.Windows.iGridLib.iGGridLinesMode.Horizontal;
			this.gridOrderTracking.Header.Height = 20;
			this.gridOrderTracking.Location = new System.Drawing.Point(0, 29);
			this.gridOrderTracking.Name = "gridOrderTracking";
			this.gridOrderTracking.ReadOnly = true;
			this.gridOrderTracking.RowMode = true;
			this.gridOrderTracking.Size = new System.Drawing.Size(978, 448);
			this.gridOrderTracking.TabIndex = 3;
			this.gridOrderTracking.Leave += new System.EventHandler(this.gridOrderTracking_Leave);
			// 
			// orderTrackingTimer
			// 
			this.orderTrackingTimer.Interval = 600;
			this.orderTrackingTimer.Tick += new System.EventHandler(this.orderTrackingTimer_Tick);
			// 
			// btnAmend
			// 
			this.btnAmend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAmend.Location = new System.Drawing.Point(819, 3);
			this.btnAmend.Name = "btnAmend";
			this.btnAmend.Size = new System.Drawing.Size(75, 23);
			this.btnAmend.TabIndex = 5;
			this.btnAmend.Text = "Amend";
			this.btnAmend.UseVisualStyleBackColor = true;
			this.btnAmend.Click += new System.EventHandler(this.btnAmend_Click);
			// 
			// btnWithdraw
			// 
			this.btnWithdraw.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnWithdraw.Location = new System.Drawing.Point(900, 3);
			this.btnWithdraw.Name = "btnWithdraw";
			this.btnWithdraw.Size = new System.Drawing.Size(75, 23);
			this.btnWithdraw.TabIndex = 6;
			this.btnWithdraw.Text = "Withdraw";
			this.btnWithdraw.UseVisualStyleBackColor = true;
			this.btnWithdraw.Click += new System.EventHandler(this.btnWithdraw_Click);
			// 
			// btnReload
			// 
			this.btnReload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnReload.Location = new System.Drawing.Point(636, 3);
			this.btnReload.Name = "btnReload";
			this.btnReload.Size = new System.Drawing.Size(73, 23);
			this.btnReload.TabIndex = 7;
			this.btnReload.Text = "Reload";
			this.btnReload.UseVisualStyleBackColor = true;
			this.btnReload.Click += new System.EventHandler(this.btnReload_Click);
			// 
			// tmrRefresh
			// 
			this.tmrRefresh.Interval = 4000;
			this.tmrRefresh.Tick += new System.EventHandler(this.tmrRefresh_Tick);
			// 
			// btnRefresh
			// 
			this.btnRefresh.Location = new System.Drawing.Point(259, 3);
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Size = new System.Drawing.Size(73, 23);
			this.btnRefresh.TabIndex = 8;
			this.btnRefresh.Text = "Refresh";
			this.btnRefresh.UseVisualStyleBackColor = true;
			this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
			// 
			// ckReload
			// 
			this.ckReload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ckReload.AutoSize = true;
			this.ckReload.CheckAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.ckReload.Location = new System.Drawing.Point(405, 6);
			this.ckReload.Name = "ckReload";
			this.ckReload.Size = new System.Drawing.Size(108, 17);
			this.ckReload.TabIndex = 9;
			this.ckReload.Text = "auto reload every";
			this.ckReload.UseVisualStyleBackColor = true;
			this.ckReload.CheckedChanged += new System.EventHandler(this.ckReload_CheckedChanged);
			// 
			// cboSecond
			// 
			this.cboSecond.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cboSecond.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboSecond.FormattingEnabled = true;
			this.cboSecond.Location = new System.Drawing.Point(517, 5);
			this.cboSecond.Name = "cboSecond";
			this.cboSecond.Size = new System.Drawing.Size(113, 21);
			this.cboSecond.TabIndex = 10;
			this.cboSecond.SelectedIndexChanged += new System.EventHandler(this.cboSecond_SelectedIndexChanged);
			// 
			// cboClient
			// 
			this.cboClient.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cboClient.AutoComplete = true;
			this.cboClient.AutoDropdown = true;
			this.cboClient.BackColorEven = System.Drawing.Color.White;
			this.cboClient.BackColorOdd = System.Drawing.Color.White;
			this.cboClient.ColumnNames = "";
			this.cboClient.ColumnWidthDefault = 75;
			this.cboClient.ColumnWidths = "0;75; 150";
			this.cboClient.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cboClient.FormattingEnabled = true;
			this.cboClient.LinkedColumnIndex = 0;
			this.cboClient.LinkedTextBox = null;
			this.cboClient.Location = new System.Drawing.Point(715, 5);
			this.cboClient.Name = "cboClient";
			this.cboClient.Size = new System.Drawing.Size(98, 21);
			this.cboClient.TabIndex = 4;
			this.cboClient.SelectionChangeCommitted += new System.EventHandler(this.cboClient_SelectionChangeCommitted);
			this.cboClient.DropDownClosed += new System.EventHandler(this.cboClient_DropDownClosed);
			this.cboClient.Leave += new System.EventHandler(this.cboClient_Leave);
			// 
			// FrmOrderTracking
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(977, 476);
			this.Controls.Add(this.cboSecond);
			this.Controls.Add(this.ckReload);
			this.Controls.Add(this.btnRefresh);
			this.Controls.Add(this.btnReload);
			this.Controls.Add(this.btnWithdraw);
			this.Controls.Add(this.btnAmend);
			this.Controls.Add(this.cboClient);
			this.Controls.Add(this.gridOrderTracking);
			this.Controls.Add(this.btnClear);
			this.Controls.Add(this.txtOrderNo);
			this.Controls.Add(this.label1);
			this.KeyPreview = true;
			this.Name = "FrmOrderTracking";
			this.Text = "Order Tracking";
			this.Activated += new System.EventHandler(this.FrmOrderTracking_Activated);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmOrderTracking_FormClosed);
			this.Load += new System.EventHandler(this.FrmOrderTracking_Load);
			this.LocationChanged += new System.EventHandler(this.FrmOrderTracking_LocationChanged);
			this.SizeChanged += new System.EventHandler(this.FrmOrderTracking_SizeChanged);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmOrderTracking_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.gridOrderTracking)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtOrderNo;
		private System.Windows.Forms.Button btnClear;
		private EvteRio.Windows.iGridLib.iGrid gridOrderTracking;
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
		private EvteRio.Windows.iGridLib.iGCellStyle iGrid1Col6CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle iGrid1Col6ColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle iGrid1Col7CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle iGrid1Col7ColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle iGrid1Col8CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle iGrid1Col8ColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle iGrid1Col10CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle iGrid1Col10ColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle iGrid1DefaultCellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle iGrid1DefaultColHdrStyle;
		private System.Windows.Forms.Timer orderTrackingTimer;
		private TraderVersion.Code.Utililty.ITMComboBox.MultiColumnComboBox cboClient;
		private System.Windows.Forms.Button btnAmend;
		private System.Windows.Forms.Button btnWithdraw;
		private System.Windows.Forms.Button btnReload;
		private System.Windows.Forms.Timer tmrRefresh;
		private System.Windows.Forms.Button btnRefresh;
		private System.Windows.Forms.CheckBox ckReload;
		private System.Windows.Forms.ComboBox cboSecond;
	}
}
