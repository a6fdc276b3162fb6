namespace TraderVersion.GUI.Historical.HistoricalStockTrans
{
    partial class FrmHistoricalStockTrans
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
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern10 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern11 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern12 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern13 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern14 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern15 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern16 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern17 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern18 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern19 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern20 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern21 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern22 = new EvteRio.Windows.iGridLib.iGColPattern();
            this.iGCellStyleString = new EvteRio.Windows.iGridLib.iGCellStyleDesign();
            this.iGColHdrStyleDesign1 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.iGColHdrStyleDesign2 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.iGColHdrStyleDesign3 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.iGColHdrStyleDesign4 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.iGColHdrStyleDesign5 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.iGCellStyleDesign1 = new EvteRio.Windows.iGridLib.iGCellStyleDesign();
            this.iGColHdrStyleDesign6 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.iGColHdrStyleDesign7 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.iGColHdrStyleDesign8 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.iGColHdrStyleDesign9 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.iGColHdrStyleDesign10 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.iGColHdrStyleDesign11 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.iGColHdrStyleDesign12 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.iGColHdrStyleDesign13 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.iGColHdrStyleDesign14 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.iGColHdrStyleDesign15 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.iGColHdrStyleDesign16 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.iGColHdrStyleDesign17 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.iGColHdrStyleDesign18 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.iGColHdrStyleDesign19 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.lblStock = new System.Windows.Forms.Label();
            this.cboMarket = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.splitStockTrans = new System.Windows.Forms.SplitContainer();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.dateDate = new System.Windows.Forms.DateTimePicker();
            this.lblDate = new System.Windows.Forms.Label();
            this.cboStock = new TraderVersion.Code.Utililty.ITMComboBox.MultiColumnComboBox();
            this.dateDateTo = new System.Windows.Forms.DateTimePicker();
            this.gridStockSum = new EvteRio.Windows.iGridLib.iGrid();
            this.gridStockTransAna = new EvteRio.Windows.iGridLib.iGrid();
            this.helperBGWorker = new System.ComponentModel.BackgroundWorker();
            this.clearHighlightSTATimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitStockTrans)).BeginInit();
            this.splitStockTrans.Panel1.SuspendLayout();
            this.splitStockTrans.Panel2.SuspendLayout();
            this.splitStockTrans.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridStockSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridStockTransAna)).BeginInit();
            this.SuspendLayout();
            // 
            // iGCellStyleString
            // 
            this.iGCellStyleString.ValueType = typeof(string);
            // 
            // iGColHdrStyleDesign1 - 5
            // 
            this.iGColHdrStyleDesign1.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleCenter;
            this.iGColHdrStyleDesign2.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleCenter;
            this.iGColHdrStyleDesign3.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleCenter;
            this.iGColHdrStyleDesign4.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleCenter;
            this.iGColHdrStyleDesign5.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleCenter;
            // 
            // iGCellStyleDesign1
            // 
            this.iGCellStyleDesign1.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleLeft;
            // 
            // iGColHdrStyleDesign6 - 19
            // 
            this.iGColHdrStyleDesign6.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            this.iGColHdrStyleDesign7.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            this.iGColHdrStyleDesign8.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            this.iGColHdrStyleDesign9.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            this.iGColHdrStyleDesign10.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            this.iGColHdrStyleDesign11.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            this.iGColHdrStyleDesign12.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            this.iGColHdrStyleDesign13.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            this.iGColHdrStyleDesign14.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            this.iGColHdrStyleDesign15.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            this.iGColHdrStyleDesign16.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            this.iGColHdrStyleDesign17.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            this.iGColHdrStyleDesign18.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            this.iGColHdrStyleDesign19.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // lblStock
            // 
            this.lblStock.AutoSize = true;
            this.lblStock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStock.Location = new System.Drawing.Point(3, 0);
            this.lblStock.Name = "lblStock";
            this.lblStock.Size = new System.Drawing.Size(58, 19);
            this.lblStock.TabIndex = 0;
            this.lblStock.Text = "Stock";
            this.lblStock.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.cboMarket.Location = new System.Drawing.Point(67, 22);
            this.cboMarket.Name = "cboMarket";
            this.cboMarket.Size = new System.Drawing.Size(42, 21);
            this.cboMarket.TabIndex = 4;
            this.cboMarket.SelectionChangeCommitted += new System.EventHandler(this.cboMarket_SelectionChangeCommitted);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(67, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 19);
            this.label2.TabIndex = 1;
            this.label2.Text = "Market";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitStockTrans
            // 
            this.splitStockTrans.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitStockTrans.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitStockTrans.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitStockTrans.Location = new System.Drawing.Point(0, 0);
            this.splitStockTrans.Name = "splitStockTrans";
            this.splitStockTrans.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitStockTrans.Panel1
            // 
            this.splitStockTrans.Panel1.Controls.Add(this.tableLayoutPanel1);
            // 
            // splitStockTrans.Panel2
            // 
            this.splitStockTrans.Panel2.Controls.Add(this.gridStockTransAna);
            this.splitStockTrans.Size = new System.Drawing.Size(1148, 420);
            this.splitStockTrans.SplitterDistance = 53;
            this.splitStockTrans.SplitterWidth = 1;
            this.splitStockTrans.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.70922F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 74.29078F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.gridStockSum, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 49F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1144, 49);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.9682F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.72791F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28.97527F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 29.68198F));
            this.tableLayoutPanel2.Controls.Add(this.dateDate, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblDate, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.cboMarket, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblStock, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.cboStock, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.label2, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.dateDateTo, 3, 1);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 55F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(283, 43);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // dateDate
            // 
            this.dateDate.CustomFormat = "dd-MM-yyyy";
            this.dateDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateDate.Location = new System.Drawing.Point(119, 22);
            this.dateDate.Name = "dateDate";
            this.dateDate.Size = new System.Drawing.Size(75, 20);
            this.dateDate.TabIndex = 5;
            this.dateDate.CloseUp += new System.EventHandler(this.dateDate_CloseUp);
            this.dateDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateDate_KeyDown);
            this.dateDate.Leave += new System.EventHandler(this.dateDate_Leave);
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.lblDate, 2);
            this.lblDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDate.Location = new System.Drawing.Point(119, 0);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(161, 19);
            this.lblDate.TabIndex = 2;
            this.lblDate.Text = "Date";
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.cboStock.Location = new System.Drawing.Point(3, 22);
            this.cboStock.Name = "cboStock";
            this.cboStock.Size = new System.Drawing.Size(54, 21);
            this.cboStock.TabIndex = 3;
            this.cboStock.SelectionChangeCommitted += new System.EventHandler(this.cboStock_SelectionChangeCommitted);
            this.cboStock.DropDownClosed += new System.EventHandler(this.cboStock_DropDownClosed);
            this.cboStock.Leave += new System.EventHandler(this.cboStock_Leave);
            // 
            // dateDateTo
            // 
            this.dateDateTo.CustomFormat = "dd-MM-yyyy";
            this.dateDateTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateDateTo.Location = new System.Drawing.Point(200, 22);
            this.dateDateTo.Name = "dateDateTo";
            this.dateDateTo.Size = new System.Drawing.Size(80, 20);
            this.dateDateTo.TabIndex = 7;
            this.dateDateTo.CloseUp += new System.EventHandler(this.dateDateTo_CloseUp);
            this.dateDateTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateDateTo_KeyDown);
            this.dateDateTo.Leave += new System.EventHandler(this.dateDateTo_Leave);
            // 
            // gridStockSum
            // 
            this.gridStockSum.AutoResizeCols = true;
            this.gridStockSum.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Sunken;
            iGColPattern1.CellStyle = this.iGCellStyleString;
            iGColPattern1.ColHdrStyle = this.iGColHdrStyleDesign1;
            iGColPattern1.Key = "Name";
            iGColPattern1.Text = "Name";
            iGColPattern1.Width = 182;
            iGColPattern2.ColHdrStyle = this.iGColHdrStyleDesign2;
            iGColPattern2.Key = "Last";
            iGColPattern2.Text = "Last";
            iGColPattern2.Width = 202;
            iGColPattern3.ColHdrStyle = this.iGColHdrStyleDesign3;
            iGColPattern3.Key = "Open";
            iGColPattern3.Text = "Open";
            iGColPattern3.Width = 181;
            iGColPattern4.ColHdrStyle = this.iGColHdrStyleDesign4;
            iGColPattern4.Key = "Hi";
            iGColPattern4.Text = "Hi";
            iGColPattern4.Width = 155;
            iGColPattern5.ColHdrStyle = this.iGColHdrStyleDesign5;
            iGColPattern5.Key = "Lo";
            iGColPattern5.Text = "Lo";
            iGColPattern5.Width = 122;
            this.gridStockSum.Cols.AddRange(new EvteRio.Windows.iGridLib.iGColPattern[] {
            iGColPattern1,
            iGColPattern2,
            iGColPattern3,
            iGColPattern4,
            iGColPattern5});
            this.gridStockSum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridStockSum.GridLines.Mode = EvteRio.Windows.iGridLib.iGGridLinesMode.None;
            this.gridStockSum.Header.AllowPress = false;
            this.gridStockSum.Header.Appearance = EvteRio.Windows.iGridLib.iGControlPaintAppearance.StyleFlat;
            this.gridStockSum.Header.Height = 20;
            this.gridStockSum.Location = new System.Drawing.Point(297, 3);
            this.gridStockSum.Name = "gridStockSum";
            this.gridStockSum.ReadOnly = true;
            this.gridStockSum.Size = new System.Drawing.Size(844, 43);
            this.gridStockSum.TabIndex = 0;
            this.gridStockSum.Visible = false;
            this.gridStockSum.VScrollBar.Visibility = EvteRio.Windows.iGridLib.iGScrollBarVisibility.Hide;
            // 
            // gridStockTransAna
            // 
            iGColPattern6.CellStyle = this.iGCellStyleDesign1;
            iGColPattern6.Key = "No";
            iGColPattern6.Width = 33;
            iGColPattern7.CellStyle = this.iGCellStyleString;
            iGColPattern7.Key = "Code";
            iGColPattern7.Text = "Code";
            iGColPattern7.Width = 59;
            iGColPattern8.CellStyle = this.iGCellStyleString;
            iGColPattern8.Key = "Name";
            iGColPattern8.Text = "Name";
            iGColPattern8.Width = 176;
            iGColPattern9.ColHdrStyle = this.iGColHdrStyleDesign6;
            iGColPattern9.Key = "BFreq";
            iGColPattern9.Text = "B. Freq";
            iGColPattern9.Width = 83;
            iGColPattern10.ColHdrStyle = this.iGColHdrStyleDesign7;
            iGColPattern10.Key = "BVolume";
            iGColPattern10.Text = "B. Volume";
            iGColPattern10.Width = 113;
            iGColPattern11.ColHdrStyle = this.iGColHdrStyleDesign8;
            iGColPattern11.Key = "BValue";
            iGColPattern11.Text = "B. Value";
            iGColPattern11.Width = 104;
            iGColPattern12.ColHdrStyle = this.iGColHdrStyleDesign9;
            iGColPattern12.Key = "BAvg";
            iGColPattern12.Text = "B. Avg";
            iGColPattern12.Width = 98;
            iGColPattern13.ColHdrStyle = this.iGColHdrStyleDesign10;
            iGColPattern13.Key = "SFreq";
            iGColPattern13.Text = "S. Freq";
            iGColPattern13.Width = 89;
            iGColPattern14.ColHdrStyle = this.iGColHdrStyleDesign11;
            iGColPattern14.Key = "SVolume";
            iGColPattern14.Text = "S. Volume";
            iGColPattern14.Width = 87;
            iGColPattern15.ColHdrStyle = this.iGColHdrStyleDesign12;
            iGColPattern15.Key = "SValue";
            iGColPattern15.Text = "S. Value";
            iGColPattern15.Width = 93;
            iGColPattern16.ColHdrStyle = this.iGColHdrStyleDesign13;
            iGColPattern16.Key = "SAvg";
            iGColPattern16.Text = "S. Avg";
            iGColPattern16.Width = 56;
            iGColPattern17.ColHdrStyle = this.iGColHdrStyleDesign14;
            iGColPattern17.Key = "NLot";
            iGColPattern17.Text = "N Lot";
            iGColPattern17.Width = 66;
            iGColPattern18.ColHdrStyle = this.iGColHdrStyleDesign15;
            iGColPattern18.Key = "NVal";
            iGColPattern18.Text = "N Val";
            iGColPattern18.Width = 84;
            iGColPattern19.ColHdrStyle = this.iGColHdrStyleDesign16;
            iGColPattern19.Key = "NAvg";
            iGColPattern19.Text = "N Avg";
            iGColPattern19.Width = 67;
            iGColPattern20.ColHdrStyle = this.iGColHdrStyleDesign17;
            iGColPattern20.Key = "TLot";
            iGColPattern20.Text = "T Lot";
            iGColPattern20.Width = 47;
            iGColPattern21.ColHdrStyle = this.iGColHdrStyleDesign18;
            iGColPattern21.Key = "TVal";
            iGColPattern21.Text = "T Val";
            iGColPattern21.Width = 67;
            iGColPattern22.ColHdrStyle = this.iGColHdrStyleDesign19;
            iGColPattern22.Key = "TFreq";
            iGColPattern22.Text = "T Freq";
            iGColPattern22.Width = 47;
            this.gridStockTransAna.Cols.AddRange(new EvteRio.Windows.iGridLib.iGColPattern[] {
            iGColPattern6,
            iGColPattern7,
            iGColPattern8,
            iGColPattern9,
            iGColPattern10,
            iGColPattern11,
            iGColPattern12,
            iGColPattern13,
            iGColPattern14,
            iGColPattern15,
            iGColPattern16,
            iGColPattern17,
            iGColPattern18,
            iGColPattern19,
            iGColPattern20,
            iGColPattern21,
            iGColPattern22});
            this.gridStockTransAna.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridStockTransAna.EnsureVisibleAutoHScroll = false;
            this.gridStockTransAna.EnsureVisibleAutoVScroll = false;
            this.gridStockTransAna.GridLines.Mode = EvteRio.Windows.iGridLib.iGGridLinesMode.Grid;
            this.gridStockTransAna.Header.Height = 20;
            this.gridStockTransAna.HighlightSelCells = false;
            this.gridStockTransAna.Location = new System.Drawing.Point(0, 0);
            this.gridStockTransAna.Name = "gridStockTransAna";
            this.gridStockTransAna.ReadOnly = true;
            this.gridStockTransAna.Size = new System.Drawing.Size(1144, 362);
            this.gridStockTransAna.TabIndex = 0;
            this.gridStockTransAna.AfterContentsSorted += new System.EventHandler(this.gridStockTransAna_AfterContentsSorted);
            // 
            // helperBGWorker
            // 
            this.helperBGWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.helperBGWorker_DoWork);
            // 
            // clearHighlightSTATimer
            // 
            this.clearHighlightSTATimer.Tick += new System.EventHandler(this.clearHighlightSTATimer_Tick);
            // 
            // FrmHistoricalStockTrans
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1148, 420);
            this.Controls.Add(this.splitStockTrans);
            this.KeyPreview = true;
            this.Name = "FrmHistoricalStockTrans";
            this.Text = "Historical Stock Trans";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmHistoricalStockTrans_FormClosed);
            this.Load += new System.EventHandler(this.FrmHistoricalStockTrans_Load);
            this.LocationChanged += new System.EventHandler(this.FrmHistoricalStockTrans_LocationChanged);
            this.SizeChanged += new System.EventHandler(this.FrmHistoricalStockTrans_SizeChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmHistoricalStockTrans_KeyDown);
            this.splitStockTrans.Panel1.ResumeLayout(false);
            this.splitStockTrans.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitStockTrans)).EndInit();
            this.splitStockTrans.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridStockSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridStockTransAna)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private TraderVersion.Code.Utililty.ITMComboBox.MultiColumnComboBox cboStock;
        private System.Windows.Forms.Label lblStock;
        private System.Windows.Forms.ComboBox cboMarket;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.SplitContainer splitStockTrans;
        private EvteRio.Windows.iGridLib.iGrid gridStockTransAna;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.DateTimePicker dateDate;
        private System.ComponentModel.BackgroundWorker helperBGWorker;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private EvteRio.Windows.iGridLib.iGrid gridStockSum;
        private EvteRio.Windows.iGridLib.iGCellStyleDesign iGCellStyleString;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign1;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign2;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign3;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign4;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign5;
        private EvteRio.Windows.iGridLib.iGCellStyleDesign iGCellStyleDesign1;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign6;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign7;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign8;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign9;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign10;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign11;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign12;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign13;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign14;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign15;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign16;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign17;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign18;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign19;
        private System.Windows.Forms.DateTimePicker dateDateTo;
        private System.Windows.Forms.Timer clearHighlightSTATimer;
    }
}
