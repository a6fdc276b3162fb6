namespace TraderVersion.GUI.Order.BestQuote
{
    partial class FrmBestQuote
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.SplitContainer splitBestQuote;
        private System.Windows.Forms.SplitContainer splitBestQuote2;
        
        private EvteRio.Windows.iGridLib.iGrid gridTradeDone;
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
        private EvteRio.Windows.iGridLib.iGCellStyle iGrid1DefaultCellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle iGrid1DefaultColHdrStyle;

        private EvteRio.Windows.iGridLib.iGrid gridSummary;
        private System.Windows.Forms.Label lblColumHeader;
        private Code.Utililty.ITMComboBox.MultiColumnComboBox cboStock;
        private System.Windows.Forms.Label lblStock;
        private System.Windows.Forms.ComboBox cboMarket;
        private System.Windows.Forms.Label label2;
        private System.ComponentModel.BackgroundWorker bdofBGWorker;
        private System.Windows.Forms.Timer bidOfferTimer;
        private System.Windows.Forms.Timer stockSumTimer;
        private System.Windows.Forms.Timer tradeDoneTimer;
        private Code.Utility.Controls.BidOfferUserControl userControl;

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
            EvteRio.Windows.iGridLib.iGColPattern iGrid1ColPattern1 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGrid1ColPattern2 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGrid1ColPattern3 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGrid1ColPattern4 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGrid1ColPattern5 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGrid1ColPattern6 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGrid1ColPattern7 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGrid1ColPattern8 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGrid1ColPattern9 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGrid1ColPattern10 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGrid1ColPattern11 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGrid1ColPattern12 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGrid1ColPattern13 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGrid1ColPattern14 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGrid1ColPattern15 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGRowPattern iGrid1RowPattern1 = new EvteRio.Windows.iGridLib.iGRowPattern();
            EvteRio.Windows.iGridLib.iGRowPattern iGrid1RowPattern2 = new EvteRio.Windows.iGridLib.iGRowPattern();
            EvteRio.Windows.iGridLib.iGRowPattern iGrid1RowPattern3 = new EvteRio.Windows.iGridLib.iGRowPattern();
            EvteRio.Windows.iGridLib.iGRowPattern iGrid1RowPattern4 = new EvteRio.Windows.iGridLib.iGRowPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGrid1CellPattern1 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGrid1CellPattern2 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGrid1CellPattern3 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGrid1CellPattern4 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGrid1CellPattern5 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGrid1CellPattern6 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGrid1CellPattern7 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGrid1CellPattern8 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGrid1CellPattern9 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGrid1CellPattern10 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGrid1CellPattern11 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGrid1CellPattern12 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGrid1CellPattern13 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGrid1CellPattern14 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGrid1CellPattern15 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGrid1CellPattern16 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGrid1CellPattern17 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGrid1CellPattern18 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGrid1CellPattern19 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGrid1CellPattern20 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGrid1CellPattern21 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGrid1CellPattern22 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGrid1CellPattern23 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGrid1CellPattern24 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGrid1CellPattern25 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGrid1CellPattern26 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGrid1CellPattern27 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGrid1CellPattern28 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGrid1CellPattern29 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGrid1CellPattern30 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGrid1CellPattern31 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGrid1CellPattern32 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGrid1CellPattern33 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGrid1CellPattern34 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGrid1CellPattern35 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGrid1CellPattern36 = new EvteRio.Windows.iGridLib.iGCellPattern();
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
            this.splitBestQuote = new System.Windows.Forms.SplitContainer();
            this.userControl = new TraderVersion.Code.Utility.Controls.BidOfferUserControl();
            this.splitBestQuote2 = new System.Windows.Forms.SplitContainer();
            this.gridTradeDone = new EvteRio.Windows.iGridLib.iGrid();
            this.iGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.iGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.lblColumHeader = new System.Windows.Forms.Label();
            this.gridSummary = new EvteRio.Windows.iGridLib.iGrid();
            this.lblStock = new System.Windows.Forms.Label();
            this.cboMarket = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.bdofBGWorker = new System.ComponentModel.BackgroundWorker();
            this.bidOfferTimer = new System.Windows.Forms.Timer(this.components);
            this.stockSumTimer = new System.Windows.Forms.Timer(this.components);
            this.tradeDoneTimer = new System.Windows.Forms.Timer(this.components);
            this.cboStock = new TraderVersion.Code.Utililty.ITMComboBox.MultiColumnComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.splitBestQuote)).BeginInit();
            this.splitBestQuote.Panel1.SuspendLayout();
            this.splitBestQuote.Panel2.SuspendLayout();
            this.splitBestQuote.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitBestQuote2)).BeginInit();
            this.splitBestQuote2.Panel1.SuspendLayout();
            this.splitBestQuote2.Panel2.SuspendLayout();
            this.splitBestQuote2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTradeDone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSummary)).BeginInit();
            this.SuspendLayout();
            // 
            // splitBestQuote
            // 
            this.splitBestQuote.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitBestQuote.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitBestQuote.Location = new System.Drawing.Point(0, 22);
            this.splitBestQuote.Name = "splitBestQuote";
            this.splitBestQuote.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitBestQuote.Panel1
            // 
            this.splitBestQuote.Panel1.Controls.Add(this.userControl);
            // 
            // splitBestQuote.Panel2
            // 
            this.splitBestQuote.Panel2.Controls.Add(this.splitBestQuote2);
            this.splitBestQuote.Size = new System.Drawing.Size(474, 447);
            this.splitBestQuote.SplitterDistance = 217;
            this.splitBestQuote.TabIndex = 4;
            // 
            // userControl
            // 
            this.userControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControl.FormMain = null;
            this.userControl.ForRegularOrder = false;
            this.userControl.Location = new System.Drawing.Point(0, 0);
            this.userControl.Name = "userControl";
            this.userControl.Size = new System.Drawing.Size(470, 213);
            this.userControl.TabIndex = 5;
            this.userControl.TabStop = false;
            // 
            // splitBestQuote2
            // 
            this.splitBestQuote2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitBestQuote2.Location = new System.Drawing.Point(0, 0);
            this.splitBestQuote2.Name = "splitBestQuote2";
            this.splitBestQuote2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitBestQuote2.Panel1
            // 
            this.splitBestQuote2.Panel1.Controls.Add(this.gridTradeDone);
            // 
            // splitBestQuote2.Panel2
            // 
            this.splitBestQuote2.Panel2.Controls.Add(this.lblColumHeader);
            this.splitBestQuote2.Panel2.Controls.Add(this.gridSummary);
            this.splitBestQuote2.Size = new System.Drawing.Size(470, 222);
            this.splitBestQuote2.SplitterDistance = 136;
            this.splitBestQuote2.TabIndex = 0;
            // 
            // gridTradeDone
            // 
            iGrid1ColPattern1.CellStyle = this.iGrid1Col0CellStyle;
            iGrid1ColPattern1.ColHdrStyle = this.iGrid1Col0ColHdrStyle;
            iGrid1ColPattern1.Key = "Price";
            iGrid1ColPattern1.Text = "Price";
            iGrid1ColPattern1.Width = 60;
            iGrid1ColPattern2.CellStyle = this.iGrid1Col1CellStyle;
            iGrid1ColPattern2.ColHdrStyle = this.iGrid1Col1ColHdrStyle;
            iGrid1ColPattern2.Key = "Value";
            iGrid1ColPattern2.Text = "Value";
            iGrid1ColPattern2.Width = 80;
            iGrid1ColPattern3.CellStyle = this.iGrid1Col2CellStyle;
            iGrid1ColPattern3.ColHdrStyle = this.iGrid1Col2ColHdrStyle;
            iGrid1ColPattern3.Key = "BFreq";
            iGrid1ColPattern3.Text = "BFreq";
            iGrid1ColPattern3.Width = 60;
            iGrid1ColPattern4.CellStyle = this.iGrid1Col3CellStyle;
            iGrid1ColPattern4.ColHdrStyle = this.iGrid1Col3ColHdrStyle;
            iGrid1ColPattern4.Key = "BVol";
            iGrid1ColPattern4.Text = "BVol";
            iGrid1ColPattern4.Width = 70;
            iGrid1ColPattern5.CellStyle = this.iGrid1Col4CellStyle;
            iGrid1ColPattern5.ColHdrStyle = this.iGrid1Col4ColHdrStyle;
            iGrid1ColPattern5.Key = "SFreq";
            iGrid1ColPattern5.Text = "SFreq";
            iGrid1ColPattern5.Width = 60;
            iGrid1ColPattern6.CellStyle = this.iGrid1Col5CellStyle;
            iGrid1ColPattern6.ColHdrStyle = this.iGrid1Col5ColHdrStyle;
            iGrid1ColPattern6.Key = "SVol";
            iGrid1ColPattern6.Text = "SVol";
            iGrid1ColPattern6.Width = 70;
            iGrid1ColPattern7.CellStyle = this.iGrid1Col6CellStyle;
            iGrid1ColPattern7.ColHdrStyle = this.iGrid1Col6ColHdrStyle;
            iGrid1ColPattern7.Key = "TVol";
            iGrid1ColPattern7.Text = "TVol";
            iGrid1ColPattern7.Width = 80;
            this.gridTradeDone.Cols.AddRange(new EvteRio.Windows.iGridLib.iGColPattern[] {
            iGrid1ColPattern1,
            iGrid1ColPattern2,
            iGrid1ColPattern3,
            iGrid1ColPattern4,
            iGrid1ColPattern5,
            iGrid1ColPattern6,
            iGrid1ColPattern7});
            this.gridTradeDone.DefaultCol.CellStyle = this.iGrid1DefaultCellStyle;
            this.gridTradeDone.DefaultCol.ColHdrStyle = this.iGrid1DefaultColHdrStyle;
            this.gridTradeDone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTradeDone.EnsureVisibleAutoHScroll = false;
            this.gridTradeDone.EnsureVisibleAutoVScroll = false;
            this.gridTradeDone.GridLines.Mode = EvteRio.Windows.iGridLib.iGGridLinesMode.Horizontal;
            this.gridTradeDone.Header.Height = 20;
            this.gridTradeDone.Location = new System.Drawing.Point(0, 0);
            this.gridTradeDone.Name = "gridTradeDone";
            this.gridTradeDone.ReadOnly = true;
            this.gridTradeDone.Size = new System.Drawing.Size(470, 136);
            this.gridTradeDone.TabIndex = 0;
            // 
            // lblColumHeader
            // 
            this.lblColumHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblColumHeader.Location = new System.Drawing.Point(0, 0);
            this.lblColumHeader.Name = "lblColumHeader";
            this.lblColumHeader.Size = new System.Drawing.Size(470, 13);
            this.lblColumHeader.TabIndex = 0;
            this.lblColumHeader.Text = "Summary";
            // 
            // gridSummary
            // 
            this.gridSummary.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridSummary.AutoResizeCols = true;
            this.gridSummary.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.MidnightBlue;
            iGrid1ColPattern8.Text = "Text1";
            iGrid1ColPattern8.Width = 77;
            iGrid1ColPattern9.Key = "Value1";
            iGrid1ColPattern9.Text = "Value1";
            iGrid1ColPattern9.Width = 62;
            iGrid1ColPattern10.Text = "Text2";
            iGrid1ColPattern10.Width = 49;
            iGrid1ColPattern11.Key = "Value2";
            iGrid1ColPattern11.Text = "Value2";
            iGrid1ColPattern11.Width = 59;
            iGrid1ColPattern12.Text = "Text3";
            iGrid1ColPattern12.Width = 49;
            iGrid1ColPattern13.Key = "Value3";
            iGrid1ColPattern13.Text = "Value3";
            iGrid1ColPattern13.Width = 59;
            iGrid1ColPattern14.Text = "Text4";
            iGrid1ColPattern14.Width = 49;
            iGrid1ColPattern15.Key = "Value4";
            iGrid1ColPattern15.Text = "Value4";
            iGrid1ColPattern15.Width = 49;
            this.gridSummary.Cols.AddRange(new EvteRio.Windows.iGridLib.iGColPattern[] {
            iGrid1ColPattern8,
            iGrid1ColPattern9,
            iGrid1ColPattern10,
            iGrid1ColPattern11,
            iGrid1ColPattern12,
            iGrid1ColPattern13,
            iGrid1ColPattern14,
            iGrid1ColPattern15});
            this.gridSummary.GridLines.Mode = EvteRio.Windows.iGridLib.iGGridLinesMode.Both;
            this.gridSummary.Header.Height = 20;
            this.gridSummary.Header.Visible = false;
            this.gridSummary.Location = new System.Drawing.Point(0, 16);
            this.gridSummary.Name = "gridSummary";
            this.gridSummary.ReadOnly = true;
            iGrid1CellPattern2.Value = "Prev.";
            iGrid1CellPattern3.Value = "0";
            iGrid1CellPattern4.Value = "High";
            iGrid1CellPattern5.Value = "0";
            iGrid1CellPattern6.Value = "Freq.";
            iGrid1CellPattern7.Value = "0";
            iGrid1CellPattern8.Value = "Chg";
            iGrid1CellPattern9.Value = "0";
            iGrid1CellPattern11.Value = "Open";
            iGrid1CellPattern12.Value = "0";
            iGrid1CellPattern13.Value = "Low";
            iGrid1CellPattern14.Value = "0";
            iGrid1CellPattern15.Value = "Vol";
            iGrid1CellPattern16.Value = "0";
            iGrid1CellPattern20.Value = "Last";
            iGrid1CellPattern21.Value = "0";
            iGrid1CellPattern22.Value = "Avg";
            iGrid1CellPattern23.Value = "0";
            iGrid1CellPattern24.Value = "Val";
            iGrid1CellPattern25.Value = "0";
            iGrid1CellPattern29.Value = "IEP";
            iGrid1CellPattern30.Value = "0";
            iGrid1CellPattern31.Value = "IEV";
            iGrid1CellPattern32.Value = "0";
            this.gridSummary.Rows.AddRange(new EvteRio.Windows.iGridLib.iGRowPattern[] {
            iGrid1RowPattern1,
            iGrid1RowPattern2,
            iGrid1RowPattern3,
            iGrid1RowPattern4},
            new EvteRio.Windows.iGridLib.iGCellPattern[] {
            iGrid1CellPattern1,
            iGrid1CellPattern2,
            iGrid1CellPattern3,
            iGrid1CellPattern4,
            iGrid1CellPattern5,
            iGrid1CellPattern6,
            iGrid1CellPattern7,
            iGrid1CellPattern8,
            iGrid1CellPattern9,
            iGrid1CellPattern10,
            iGrid1CellPattern11,
            iGrid1CellPattern12,
            iGrid1CellPattern13,
            iGrid1CellPattern14,
            iGrid1CellPattern15,
            iGrid1CellPattern16,
            iGrid1CellPattern17,
            iGrid1CellPattern18,
            iGrid1CellPattern19,
            iGrid1CellPattern20,
            iGrid1CellPattern21,
            iGrid1CellPattern22,
            iGrid1CellPattern23,
            iGrid1CellPattern24,
            iGrid1CellPattern25,
            iGrid1CellPattern26,
            iGrid1CellPattern27,
            iGrid1CellPattern28,
            iGrid1CellPattern29,
            iGrid1CellPattern30,
            iGrid1CellPattern31,
            iGrid1CellPattern32,
            iGrid1CellPattern33,
            iGrid1CellPattern34,
            iGrid1CellPattern35,
            iGrid1CellPattern36});
            this.gridSummary.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.One;
            this.gridSummary.Size = new System.Drawing.Size(470, 66);
            this.gridSummary.TabIndex = 1;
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
            this.cboMarket.Location = new System.Drawing.Point(193, 0);
            this.cboMarket.Name = "cboMarket";
            this.cboMarket.Size = new System.Drawing.Size(63, 21);
            this.cboMarket.TabIndex = 3;
            this.cboMarket.SelectedValueChanged += new System.EventHandler(this.cboMarket_SelectedValueChanged);
            this.cboMarket.Leave += new System.EventHandler(this.cboMarket_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(145, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Market :";
            // 
            // bdofBGWorker
            // 
            this.bdofBGWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bdofBGWorker_DoWork);
            // 
            // bidOfferTimer
            // 
            this.bidOfferTimer.Enabled = true;
            this.bidOfferTimer.Interval = 600;
            this.bidOfferTimer.Tick += new System.EventHandler(this.bidOfferTimer_Tick);
            // 
            // stockSumTimer
            // 
            this.stockSumTimer.Interval = 600;
            this.stockSumTimer.Tick += new System.EventHandler(this.stockSumTimer_Tick);
            // 
            // tradeDoneTimer
            // 
            this.tradeDoneTimer.Interval = 600;
            this.tradeDoneTimer.Tick += new System.EventHandler(this.tradeDoneTimer_Tick);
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
            this.cboStock.Location = new System.Drawing.Point(43, 0);
            this.cboStock.Name = "cboStock";
            this.cboStock.Size = new System.Drawing.Size(100, 21);
            this.cboStock.TabIndex = 1;
            this.cboStock.SelectionChangeCommitted += new System.EventHandler(this.cboStock_SelectionChangeCommitted);
            this.cboStock.DropDownClosed += new System.EventHandler(this.cboStock_DropDownClosed);
            this.cboStock.SelectedValueChanged += new System.EventHandler(this.cboStock_SelectedValueChanged);
            this.cboStock.Leave += new System.EventHandler(this.cboStock_Leave);
            // 
            // FrmBestQuote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(474, 474);
            this.Controls.Add(this.cboStock);
            this.Controls.Add(this.lblStock);
            this.Controls.Add(this.cboMarket);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.splitBestQuote);
            this.KeyPreview = true;
            this.Name = "FrmBestQuote";
            this.Text = "Best Quote";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmBestQuote_FormClosed);
            this.Load += new System.EventHandler(this.FrmBestQuote_Load);
            this.LocationChanged += new System.EventHandler(this.FrmBestQuote_LocationChanged);
            this.SizeChanged += new System.EventHandler(this.FrmBestQuote_SizeChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmBestQuote_KeyDown);
            this.splitBestQuote.Panel1.ResumeLayout(false);
            this.splitBestQuote.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitBestQuote)).EndInit();
            this.splitBestQuote.ResumeLayout(false);
            this.splitBestQuote2.Panel1.ResumeLayout(false);
            this.splitBestQuote2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitBestQuote2)).EndInit();
            this.splitBestQuote2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTradeDone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSummary)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
