namespace TraderVersion.GUI.Historical.HistoricalStock
{
	partial class FrmHistoricalStock
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern1 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern2 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern3 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern4 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern5 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern6 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern7 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern8 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern9 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern10 = new EvteRio.Windows.iGridLib.iGColPattern();
			EvteRio.Windows.iGridLib.iGColPattern iGColPattern11 = new EvteRio.Windows.iGridLib.iGColPattern();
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
			this.iGrid1Col9CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.iGrid1Col9ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.iGrid1Col10CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.iGrid1Col10ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.dateTo = new System.Windows.Forms.DateTimePicker();
			this.dateFrom = new System.Windows.Forms.DateTimePicker();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.gridHistoricalStock = new EvteRio.Windows.iGridLib.iGrid();
			this.iGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.iGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.helperBGWorker = new System.ComponentModel.BackgroundWorker();
			this.cboStock = new TraderVersion.Code.Utililty.ITMComboBox.MultiColumnComboBox();
			((System.ComponentModel.ISupportInitialize)(this.gridHistoricalStock)).BeginInit();
			this.SuspendLayout();
			// 
			// iGrid1Col0CellStyle
			// 
			this.iGrid1Col0CellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleCenter;
			this.iGrid1Col0CellStyle.ValueType = typeof(string);
			// 
			// iGrid1Col0ColHdrStyle
			// 
			this.iGrid1Col0ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleCenter;
			// 
			// iGrid1Col1ColHdrStyle
			// 
			this.iGrid1Col1ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
			// 
			// iGrid1Col2ColHdrStyle
			// 
			this.iGrid1Col2ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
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
			// iGrid1Col9ColHdrStyle
			// 
			this.iGrid1Col9ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
			// 
			// iGrid1Col10ColHdrStyle
			// 
			this.iGrid1Col10ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
			// 
			// dateTo
			// 
			this.dateTo.CustomFormat = "dd-MM-yyyy";
			this.dateTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dateTo.Location = new System.Drawing.Point(257, 0);
			this.dateTo.Name = "dateTo";
			this.dateTo.Size = new System.Drawing.Size(75, 20);
			this.dateTo.TabIndex = 5;
			this.dateTo.CloseUp += new System.EventHandler(this.dateTo_CloseUp);
			this.dateTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTo_KeyDown);
			this.dateTo.Leave += new System.EventHandler(this.dateTo_Leave);
			// 
			// dateFrom
			// 
			this.dateFrom.CustomFormat = "dd-MM-yyyy";
			this.dateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dateFrom.Location = new System.Drawing.Point(152, 0);
			this.dateFrom.Name = "dateFrom";
			this.dateFrom.Size = new System.Drawing.Size(75, 20);
			this.dateFrom.TabIndex = 3;
			this.dateFrom.CloseUp += new System.EventHandler(this.dateFrom_CloseUp);
			this.dateFrom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateFrom_KeyDown);
			this.dateFrom.Leave += new System.EventHandler(this.dateFrom_Leave);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(230, 3);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(26, 13);
			this.label3.TabIndex = 4;
			this.label3.Text = "To :";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(115, 3);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(36, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "From :";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(3, 3);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(41, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Stock :";
			// 
			// gridHistoricalStock
			// 
			this.gridHistoricalStock.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			iGColPattern1.CellStyle = this.iGrid1Col0CellStyle;
			iGColPattern1.ColHdrStyle = this.iGrid1Col0ColHdrStyle;
			iGColPattern1.Key = "Date";
			iGColPattern1.Text = "Date";
			iGColPattern1.Width = 85;
			iGColPattern2.CellStyle = this.iGrid1Col1CellStyle;
			iGColPattern2.ColHdrStyle = this.iGrid1Col1ColHdrStyle;
			iGColPattern2.Key = "Prev";
			iGColPattern2.Text = "Prev";
			iGColPattern2.Width = 59;
			iGColPattern3.CellStyle = this.iGrid1Col2CellStyle;
			iGColPattern3.ColHdrStyle = this.iGrid1Col2ColHdrStyle;
			iGColPattern3.Key = "Open";
			iGColPattern3.Text = "Open";
			iGColPattern3.Width = 54;
			iGColPattern4.CellStyle = this.iGrid1Col3CellStyle;
			iGColPattern4.ColHdrStyle = this.iGrid1Col3ColHdrStyle;
			iGColPattern4.Key = "High";
			iGColPattern4.Text = "High";
			iGColPattern4.Width = 66;
			iGColPattern5.CellStyle = this.iGrid1Col4CellStyle;
			iGColPattern5.ColHdrStyle = this.iGrid1Col4ColHdrStyle;
			iGColPattern5.Key = "Low";
			iGColPattern5.Text = "Low";
			iGColPattern5.Width = 54;
			iGColPattern6.CellStyle = this.iGrid1Col5CellStyle;
			iGColPattern6.ColHdrStyle = this.iGrid1Col5ColHdrStyle;
			iGColPattern6.Key = "Last";
			iGColPattern6.Text = "Last";
			iGColPattern6.Width = 54;
			iGColPattern7.CellStyle = this.iGrid1Col6CellStyle;
			iGColPattern7.ColHdrStyle = this.iGrid1Col6ColHdrStyle;
			iGColPattern7.Key = "Chg";
			iGColPattern7.Text = "Chg";
			iGColPattern7.Width = 60;
			iGColPattern8.CellStyle = this.iGrid1Col7CellStyle;
			iGColPattern8.ColHdrStyle = this.iGrid1Col7ColHdrStyle;
			iGColPattern8.Key = "ChgPersen";
			iGColPattern8.Text = "Chg%";
			iGColPattern8.Width = 73;
			iGColPattern9.CellStyle = this.iGrid1Col8CellStyle;
			iGColPattern9.ColHdrStyle = this.iGrid1Col8ColHdrStyle;
			iGColPattern9.Key = "Freq";
			iGColPattern9.Text = "Freq";
			iGColPattern9.Width = 61;
			iGColPattern10.CellStyle = this.iGrid1Col9CellStyle;
			iGColPattern10.ColHdrStyle = this.iGrid1Col9ColHdrStyle;
			iGColPattern10.Key = "Volume";
			iGColPattern10.Text = "Volume";
			iGColPattern10.Width = 92;
			iGColPattern11.CellStyle = this.iGrid1Col10CellStyle;
			iGColPattern11.ColHdrStyle = this.iGrid1Col10ColHdrStyle;
			iGColPattern11.Key = "Value";
			iGColPattern11.Text = "Value";
			iGColPattern11.Width = 140;
			this.gridHistoricalStock.Cols.AddRange(new EvteRio.Windows.iGridLib.iGColPattern[] {
            iGColPattern1,
            iGColPattern2,
            iGColPattern3,
            iGColPattern4,
            iGColPattern5,
            iGColPattern6,
            iGColPattern7,
            iGColPattern8,
            iGColPattern9,
            iGColPattern10,
            iGColPattern11});
			this.gridHistoricalStock.DefaultCol.CellStyle = this.iGrid1DefaultCellStyle;
			this.gridHistoricalStock.DefaultCol.ColHdrStyle = this.iGrid1DefaultColHdrStyle;
			this.gridHistoricalStock.EnsureVisibleAutoHScroll = false;
			this.gridHistoricalStock.EnsureVisibleAutoVScroll = false;
			this.gridHistoricalStock.Header.Height = 20;
			this.gridHistoricalStock.HighlightSelCells = false;
			this.gridHistoricalStock.Location = new System.Drawing.Point(-2, 22);
			this.gridHistoricalStock.Name = "gridHistoricalStock";
			this.gridHistoricalStock.ReadOnly = true;
			this.gridHistoricalStock.Size = new System.Drawing.Size(805, 362);
			this.gridHistoricalStock.TabIndex = 6;
			// 
			// helperBGWorker
			// 
			this.helperBGWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.helperBGWorker_DoWork);
			// 
			// cboStock
			// 
			this.cboStock.AutoComplete = true;
			this.cboStock.AutoDropdown = true;
			this.cboStock.BackColorEven = System.Drawing.Color.White;
			this.cboStock.BackColorOdd = System.Drawing.Color.White;
			this.cboStock.ColumnNames = "";
			this.cboStock.ColumnWidthDefault = 75;
			this.cboStock.ColumnWidths = "50;150";
			this.cboStock.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cboStock.FormattingEnabled = true;
			this.cboStock.LinkedColumnIndex = 0;
			this.cboStock.LinkedTextBox = null;
			this.cboStock.Location = new System.Drawing.Point(44, 0);
			this.cboStock.Name = "cboStock";
			this.cboStock.Size = new System.Drawing.Size(70, 21);
			this.cboStock.TabIndex = 1;
			this.cboStock.SelectionChangeCommitted += new System.EventHandler(this.cboStock_SelectionChangeCommitted);
			this.cboStock.DropDownClosed += new System.EventHandler(this.cboStock_DropDownClosed);
			this.cboStock.Leave += new System.EventHandler(this.cboStock_Leave);
			// 
			// FrmHistoricalStock
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(802, 384);
			this.Controls.Add(this.cboStock);
			this.Controls.Add(this.gridHistoricalStock);
			this.Controls.Add(this.dateTo);
			this.Controls.Add(this.dateFrom);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.KeyPreview = true;
			this.Name = "FrmHistoricalStock";
			this.Text = "Historical Stock";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmHistoricalStock_FormClosed);
			this.Load += new System.EventHandler(this.FrmHistoricalStock_Load);
			this.LocationChanged += new System.EventHandler(this.FrmHistoricalStock_LocationChanged);
			this.SizeChanged += new System.EventHandler(this.FrmHistoricalStock_SizeChanged);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmHistoricalStock_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.gridHistoricalStock)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.DateTimePicker dateTo;
		private System.Windows.Forms.DateTimePicker dateFrom;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private EvteRio.Windows.iGridLib.iGrid gridHistoricalStock;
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
		private EvteRio.Windows.iGridLib.iGCellStyle iGrid1Col9CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle iGrid1Col9ColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle iGrid1Col10CellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle iGrid1Col10ColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle iGrid1DefaultCellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle iGrid1DefaultColHdrStyle;
		private TraderVersion.Code.Utililty.ITMComboBox.MultiColumnComboBox cboStock;
		private System.ComponentModel.BackgroundWorker helperBGWorker;
	}
}
