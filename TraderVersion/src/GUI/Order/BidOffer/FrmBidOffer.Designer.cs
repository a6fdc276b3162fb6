namespace TraderVersion.GUI.Order.BidOffer
{
    partial class FrmBidOffer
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            EvteRio.Windows.iGridLib.iGColPattern colText1 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern colValue1 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern colText2 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern colValue2 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern colText3 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern colValue3 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern colText4 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern colValue4 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGRowPattern rowPattern0 = new EvteRio.Windows.iGridLib.iGRowPattern();
            EvteRio.Windows.iGridLib.iGRowPattern rowPattern1 = new EvteRio.Windows.iGridLib.iGRowPattern();
            EvteRio.Windows.iGridLib.iGRowPattern rowPattern2 = new EvteRio.Windows.iGridLib.iGRowPattern();
            EvteRio.Windows.iGridLib.iGRowPattern rowPattern3 = new EvteRio.Windows.iGridLib.iGRowPattern();
            EvteRio.Windows.iGridLib.iGCellPattern cellR0C0 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern cellR0C1 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern cellR0C2 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern cellR0C3 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern cellR0C4 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern cellR0C5 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern cellR0C6 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern cellR0C7 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern cellR0C8 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern cellR1C0 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern cellR1C1 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern cellR1C2 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern cellR1C3 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern cellR1C4 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern cellR1C5 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern cellR1C6 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern cellR1C7 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern cellR1C8 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern cellR2C0 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern cellR2C1 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern cellR2C2 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern cellR2C3 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern cellR2C4 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern cellR2C5 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern cellR2C6 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern cellR2C7 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern cellR2C8 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern cellR3C0 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern cellR3C1 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern cellR3C2 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern cellR3C3 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern cellR3C4 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern cellR3C5 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern cellR3C6 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern cellR3C7 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern cellR3C8 = new EvteRio.Windows.iGridLib.iGCellPattern();
            this.gridSummaryCol0CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridSummaryCol0ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridSummaryCol1CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridSummaryCol1ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridSummaryCol2CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridSummaryCol2ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridSummaryCol3CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridSummaryCol3ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridSummaryCol4CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridSummaryCol4ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridSummaryCol5CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridSummaryCol5ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridSummaryCol6CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridSummaryCol6ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridSummaryCol7CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridSummaryCol7ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridSummaryRowStyle0 = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridSummaryCellStyleR0C1 = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridSummaryCellStyleR0C3 = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridSummaryCellStyleR0C5 = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridSummaryCellStyleR0C7 = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridSummaryCellStyleR1C1 = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridSummaryCellStyleR1C3 = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridSummaryCellStyleR2C1 = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridSummaryCellStyleR2C3 = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.cboMarket = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblStock = new System.Windows.Forms.Label();
            this.bidOfferTimer = new System.Windows.Forms.Timer(this.components);
            this.gridSummary = new EvteRio.Windows.iGridLib.iGrid();
            this.splitBidOffer = new System.Windows.Forms.SplitContainer();
            this.userControl = new TraderVersion.Code.Utility.Controls.BidOfferUserControl();
            this.stockSumTimer = new System.Windows.Forms.Timer(this.components);
            this.bdofBGWorker = new System.ComponentModel.BackgroundWorker();
            this.tmrRebuilBidOffer = new System.Windows.Forms.Timer(this.components);
            this.stockSumDrawer = new System.Windows.Forms.Timer(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.cboStock = new TraderVersion.Code.Utililty.ITMComboBox.MultiColumnComboBox();
            this.iGrid1Col0ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.iGrid1Col1ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.iGrid1Col2ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.iGrid1Col3ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.iGrid1Col4ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.iGrid1Col5ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            ((System.ComponentModel.ISupportInitialize)(this.gridSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitBidOffer)).BeginInit();
            this.splitBidOffer.Panel1.SuspendLayout();
            this.splitBidOffer.Panel2.SuspendLayout();
            this.splitBidOffer.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridSummary styles
            // 
            this.gridSummaryCol1CellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.TopRight;
            this.gridSummaryCol3CellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.TopRight;
            this.gridSummaryCol5CellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.TopRight;
            this.gridSummaryCol7CellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.TopRight;
            this.gridSummaryCellStyleR0C1.FormatString = "{0:n0}";
            this.gridSummaryCellStyleR0C1.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.TopRight;
            this.gridSummaryCellStyleR0C3.FormatString = "{0:n0}";
            this.gridSummaryCellStyleR0C3.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.TopRight;
            this.gridSummaryCellStyleR0C5.FormatString = "{0:n0}";
            this.gridSummaryCellStyleR0C5.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.TopRight;
            this.gridSummaryCellStyleR0C7.FormatString = "{0:n0}";
            this.gridSummaryCellStyleR0C7.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.TopRight;
            this.gridSummaryCellStyleR1C1.FormatString = "{0:n0}";
            this.gridSummaryCellStyleR1C1.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.TopRight;
            this.gridSummaryCellStyleR1C3.FormatString = "{0:n0}";
            this.gridSummaryCellStyleR1C3.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.TopRight;
            this.gridSummaryCellStyleR2C1.FormatString = "{0:n0}";
            this.gridSummaryCellStyleR2C1.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.TopRight;
            this.gridSummaryCellStyleR2C3.FormatString = "{0:n2}";
            this.gridSummaryCellStyleR2C3.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.TopRight;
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
            this.cboMarket.Location = new System.Drawing.Point(196, 0);
            this.cboMarket.Name = "cboMarket";
            this.cboMarket.Size = new System.Drawing.Size(63, 21);
            this.cboMarket.TabIndex = 3;
            this.cboMarket.SelectionChangeCommitted += new System.EventHandler(this.cboMarket_SelectionChangeCommitted);
            this.cboMarket.Leave += new System.EventHandler(this.cboMarket_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(148, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Market :";
            // 
            // lblStock
            // 
            this.lblStock.AutoSize = true;
            this.lblStock.Location = new System.Drawing.Point(2, 3);
            this.lblStock.Name = "lblStock";
            this.lblStock.Size = new System.Drawing.Size(41, 13);
            this.lblStock.TabIndex = 0;
            this.lblStock.Text = "Stock :";
            // 
            // bidOfferTimer
            // 
            this.bidOfferTimer.Enabled = true;
            this.bidOfferTimer.Interval = 600;
            this.bidOfferTimer.Tick += new System.EventHandler(this.bidOfferTimer_Tick);
            // 
            // gridSummary
            // 
            this.gridSummary.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridSummary.AutoResizeCols = true;
            this.gridSummary.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Flat;
            colText1.CellStyle = this.gridSummaryCol0CellStyle;
            colText1.ColHdrStyle = this.gridSummaryCol0ColHdrStyle;
            colText1.Text = "Text1";
            colText1.Width = 32;
            colValue1.CellStyle = this.gridSummaryCol1CellStyle;
            colValue1.ColHdrStyle = this.gridSummaryCol1ColHdrStyle;
            colValue1.Key = "Value1";
            colValue1.Text = "Value1";
            colValue1.Width = 54;
            colText2.CellStyle = this.gridSummaryCol2CellStyle;
            colText2.ColHdrStyle = this.gridSummaryCol2ColHdrStyle;
            colText2.Text = "Text2";
            colText2.Width = 41;
            colValue2.CellStyle = this.gridSummaryCol3CellStyle;
            colValue2.ColHdrStyle = this.gridSummaryCol3ColHdrStyle;
            colValue2.Key = "Value2";
            colValue2.Text = "Value2";
            colValue2.Width = 54;
            colText3.CellStyle = this.gridSummaryCol4CellStyle;
            colText3.ColHdrStyle = this.gridSummaryCol4ColHdrStyle;
            colText3.Text = "Text3";
            colText3.Width = 41;
            colValue3.CellStyle = this.gridSummaryCol5CellStyle;
            colValue3.ColHdrStyle = this.gridSummaryCol5ColHdrStyle;
            colValue3.Key = "Value3";
            colValue3.Text = "Value3";
            colValue3.Width = 54;
            colText4.CellStyle = this.gridSummaryCol6CellStyle;
            colText4.ColHdrStyle = this.gridSummaryCol6ColHdrStyle;
            colText4.Text = "Text4";
            colText4.Width = 41;
            colValue4.CellStyle = this.gridSummaryCol7CellStyle;
            colValue4.ColHdrStyle = this.gridSummaryCol7ColHdrStyle;
            colValue4.Key = "Value4";
            colValue4.Text = "Value4";
            colValue4.Width = 54;
            this.gridSummary.Cols.AddRange(new EvteRio.Windows.iGridLib.iGColPattern[] {
            colText1,
            colValue1,
            colText2,
            colValue2,
            colText3,
            colValue3,
            colText4,
            colValue4});
            this.gridSummary.GridLines.Mode = EvteRio.Windows.iGridLib.iGGridLinesMode.None;
            this.gridSummary.Header.Height = 20;
            this.gridSummary.Header.Visible = false;
            this.gridSummary.Location = new System.Drawing.Point(0, 3);
            this.gridSummary.Name = "gridSummary";
            this.gridSummary.ReadOnly = true;
            rowPattern0.CellStyle = this.gridSummaryRowStyle0;
            cellR0C1.Value = "Prev.";
            cellR0C2.Style = this.gridSummaryCellStyleR0C1;
            cellR0C2.Value = "0";
            cellR0C3.Value = "High";
            cellR0C4.Style = this.gridSummaryCellStyleR0C3;
            cellR0C4.Value = "0";
            cellR0C5.Value = "Freq.";
            cellR0C6.Style = this.gridSummaryCellStyleR0C5;
            cellR0C6.Value = "0";
            cellR0C7.Value = "Chg";
            cellR0C8.Style = this.gridSummaryCellStyleR0C7;
            cellR0C8.Value = "0";
            cellR1C1.Value = "Open";
            cellR1C2.Style = this.gridSummaryCellStyleR1C1;
            cellR1C2.Value = "0";
            cellR1C3.Value = "Low";
            cellR1C4.Style = this.gridSummaryCellStyleR1C3;
            cellR1C4.Value = "0";
            cellR1C5.Value = "Vol";
            cellR1C6.Value = "0";
            cellR2C1.Value = "Last";
            cellR2C2.Style = this.gridSummaryCellStyleR2C1;
            cellR2C2.Value = "0";
            cellR2C3.Value = "Avg";
            cellR2C4.Style = this.gridSummaryCellStyleR2C3;
            cellR2C4.Value = "0";
            cellR2C5.Value = "Val";
            cellR2C6.Value = "0";
            cellR3C1.Value = "IEP";
            cellR3C2.Value = "0";
            cellR3C3.Value = "IEV";
            cellR3C4.Value = "0";
            this.gridSummary.Rows.AddRange(new EvteRio.Windows.iGridLib.iGRowPattern[] {
            rowPattern0,
            rowPattern1,
            rowPattern2,
            rowPattern3}, new EvteRio.Windows.iGridLib.iGCellPattern[] {
            cellR0C0,
            cellR0C1,
            cellR0C2,
            cellR0C3,
            cellR0C4,
            cellR0C5,
            cellR0C6,
            cellR0C7,
            cellR0C8,
            cellR1C0,
            cellR1C1,
            cellR1C2,
            cellR1C3,
            cellR1C4,
            cellR1C5,
            cellR1C6,
            cellR1C7,
            cellR1C8,
            cellR2C0,
            cellR2C1,
            cellR2C2,
            cellR2C3,
            cellR2C4,
            cellR2C5,
            cellR2C6,
            cellR2C7,
            cellR2C8,
            cellR3C0,
            cellR3C1,
            cellR3C2,
            cellR3C3,
            cellR3C4,
            cellR3C5,
            cellR3C6,
            cellR3C7,
            cellR3C8});
            this.gridSummary.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.None;
            this.gridSummary.Size = new System.Drawing.Size(371, 127);
            this.gridSummary.TabIndex = 0;
            // 
            // splitBidOffer
            // 
            this.splitBidOffer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitBidOffer.Location = new System.Drawing.Point(-1, 23);
            this.splitBidOffer.Name = "splitBidOffer";
            this.splitBidOffer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitBidOffer.Panel1
            // 
            this.splitBidOffer.Panel1.Controls.Add(this.userControl);
            this.splitBidOffer.Panel1.Click += new System.EventHandler(this.splitBidOffer_Panel1_Click);
            // 
            // splitBidOffer.Panel2
            // 
            this.splitBidOffer.Panel2.Controls.Add(this.gridSummary);
            this.splitBidOffer.Panel2MinSize = 70;
            this.splitBidOffer.Size = new System.Drawing.Size(371, 266);
            this.splitBidOffer.SplitterDistance = 168;
            this.splitBidOffer.SplitterWidth = 1;
            this.splitBidOffer.TabIndex = 20;
            // 
            // userControl
            // 
            this.userControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControl.FormMain = null;
            this.userControl.ForRegularOrder = false;
            this.userControl.Location = new System.Drawing.Point(0, 0);
            this.userControl.Name = "userControl";
            this.userControl.Size = new System.Drawing.Size(371, 168);
            this.userControl.TabIndex = 0;
            this.userControl.TabStop = false;
            // 
            // stockSumTimer
            // 
            this.stockSumTimer.Interval = 600;
            this.stockSumTimer.Tick += new System.EventHandler(this.stockSumTimer_Tick);
            // 
            // bdofBGWorker
            // 
            this.bdofBGWorker.WorkerReportsProgress = true;
            this.bdofBGWorker.WorkerSupportsCancellation = true;
            this.bdofBGWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bdofBGWorker_DoWork);
            // 
            // tmrRebuilBidOffer
            // 
            this.tmrRebuilBidOffer.Enabled = true;
            this.tmrRebuilBidOffer.Interval = 30000;
            this.tmrRebuilBidOffer.Tick += new System.EventHandler(this.tmrRebuilBidOffer_Tick);
            // 
            // stockSumDrawer
            // 
            this.stockSumDrawer.Enabled = true;
            this.stockSumDrawer.Interval = 1000;
            this.stockSumDrawer.Tick += new System.EventHandler(this.stockSumDrawer_Tick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(283, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 21;
            this.label1.Text = "label1";
            this.label1.Visible = false;
            this.label1.Click += new System.EventHandler(this.label1_Click);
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
            this.cboStock.Size = new System.Drawing.Size(100, 21);
            this.cboStock.TabIndex = 1;
            this.cboStock.SelectionChangeCommitted += new System.EventHandler(this.cboStock_SelectionChangeCommitted);
            this.cboStock.DropDownClosed += new System.EventHandler(this.cboStock_DropDownClosed);
            this.cboStock.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboStock_KeyDown);
            this.cboStock.Leave += new System.EventHandler(this.cboStock_Leave);
            // 
            // iGrid1 header styles
            // 
            this.iGrid1Col0ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            this.iGrid1Col1ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            this.iGrid1Col2ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            this.iGrid1Col3ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            this.iGrid1Col4ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            this.iGrid1Col5ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // FrmBidOffer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(370, 270);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboStock);
            this.Controls.Add(this.splitBidOffer);
            this.Controls.Add(this.lblStock);
            this.Controls.Add(this.cboMarket);
            this.Controls.Add(this.label2);
            this.KeyPreview = true;
            this.Name = "FrmBidOffer";
            this.Text = "Bid & Offer";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmBidOffer_FormClosed);
            this.Load += new System.EventHandler(this.FrmBidOffer_Load);
            this.LocationChanged += new System.EventHandler(this.FrmBidOffer_LocationChanged);
            this.SizeChanged += new System.EventHandler(this.FrmBidOffer_SizeChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmBidOffer_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridSummary)).EndInit();
            this.splitBidOffer.Panel1.ResumeLayout(false);
            this.splitBidOffer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitBidOffer)).EndInit();
            this.splitBidOffer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox cboMarket;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblStock;
        private System.Windows.Forms.Timer bidOfferTimer;
        private EvteRio.Windows.iGridLib.iGrid gridSummary;
        private System.Windows.Forms.SplitContainer splitBidOffer;
        private EvteRio.Windows.iGridLib.iGCellStyle gridSummaryCol0CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridSummaryCol0ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridSummaryCol1CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridSummaryCol1ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridSummaryCol2CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridSummaryCol2ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridSummaryCol3CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridSummaryCol3ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridSummaryCol4CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridSummaryCol4ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridSummaryCol5CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridSummaryCol5ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridSummaryCol6CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridSummaryCol6ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridSummaryCol7CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridSummaryCol7ColHdrStyle;
        private TraderVersion.Code.Utililty.ITMComboBox.MultiColumnComboBox cboStock;
        private System.Windows.Forms.Timer stockSumTimer;
        private EvteRio.Windows.iGridLib.iGCellStyle gridSummaryRowStyle0;
        private EvteRio.Windows.iGridLib.iGCellStyle gridSummaryCellStyleR0C1;
        private EvteRio.Windows.iGridLib.iGCellStyle gridSummaryCellStyleR0C3;
        private EvteRio.Windows.iGridLib.iGCellStyle gridSummaryCellStyleR0C5;
        private EvteRio.Windows.iGridLib.iGCellStyle gridSummaryCellStyleR0C7;
        private EvteRio.Windows.iGridLib.iGCellStyle gridSummaryCellStyleR1C1;
        private EvteRio.Windows.iGridLib.iGCellStyle gridSummaryCellStyleR1C3;
        private EvteRio.Windows.iGridLib.iGCellStyle gridSummaryCellStyleR2C1;
        private EvteRio.Windows.iGridLib.iGCellStyle gridSummaryCellStyleR2C3;
        private System.ComponentModel.BackgroundWorker bdofBGWorker;
        private TraderVersion.Code.Utility.Controls.BidOfferUserControl userControl;
        private System.Windows.Forms.Timer tmrRebuilBidOffer;
        private System.Windows.Forms.Timer stockSumDrawer;
        private System.Windows.Forms.Label label1;
        private EvteRio.Windows.iGridLib.iGColHdrStyle iGrid1Col0ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle iGrid1Col1ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle iGrid1Col2ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle iGrid1Col3ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle iGrid1Col4ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle iGrid1Col5ColHdrStyle;
    }
}
