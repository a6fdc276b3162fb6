namespace TraderVersion.GUI.Chart
{
    partial class FrmChartHistoricalStock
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmChartHistoricalStock));
            this.iGrid1Col0CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.iGrid1Col0ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.iGrid1Col1CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.iGrid1Col1ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridIndicesCol0CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridIndicesCol0ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridIndicesCol1CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridIndicesCol1ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridIndicatorCol0CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridIndicatorCol0ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridIndicatorCol2CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridIndicatorCol2ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridIndicatorCol1CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridIndicatorCol1ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.scDataSeries = new System.Windows.Forms.SplitContainer();
            this.gridStock = new EvteRio.Windows.iGridLib.iGrid();
            this.iGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.iGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridIndices = new EvteRio.Windows.iGridLib.iGrid();
            this.iGrid1DefaultCellStyle2 = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.iGrid1DefaultColHdrStyle2 = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.panelSearch = new System.Windows.Forms.Panel();
            this.lblFilterStock = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.tcIndicator = new System.Windows.Forms.TabControl();
            this.tpMainIndicator = new System.Windows.Forms.TabPage();
            this.gridIndicatorMain = new EvteRio.Windows.iGridLib.iGrid();
            this.iGrid1DefaultCellStyle1 = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.iGrid1DefaultColHdrStyle1 = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.tpAdditionalIndicator = new System.Windows.Forms.TabPage();
            this.gridAdditionalIndicator = new EvteRio.Windows.iGridLib.iGrid();
            this.labelInfoPanel = new System.Windows.Forms.Label();
            this.helperBGWorker = new System.ComponentModel.BackgroundWorker();
            this.flpToolbar = new System.Windows.Forms.FlowLayoutPanel();
            this.toolStripMenu = new System.Windows.Forms.ToolStrip();
            this.tsb1Y = new System.Windows.Forms.ToolStripButton();
            this.tsb6M = new System.Windows.Forms.ToolStripButton();
            this.tsb3M = new System.Windows.Forms.ToolStripButton();
            this.tsbZoomIn = new System.Windows.Forms.ToolStripButton();
            this.tsbUserZoom = new System.Windows.Forms.ToolStripButton();
            this.tsbZoomOut = new System.Windows.Forms.ToolStripButton();
            this.tsbFirst = new System.Windows.Forms.ToolStripButton();
            this.tsbMoveLeft = new System.Windows.Forms.ToolStripButton();
            this.tsbMoveRight = new System.Windows.Forms.ToolStripButton();
            this.tsbLast = new System.Windows.Forms.ToolStripButton();
            this.tsbCrossHairs = new System.Windows.Forms.ToolStripButton();
            this.tsbCleanIndicator = new System.Windows.Forms.ToolStripButton();
            this.toolStripDrawing = new System.Windows.Forms.ToolStrip();
            this.tsbTrendLine = new System.Windows.Forms.ToolStripButton();
            this.tsbEllipse = new System.Windows.Forms.ToolStripButton();
            this.tsbRectangle = new System.Windows.Forms.ToolStripButton();
            this.tsbSpeedLines = new System.Windows.Forms.ToolStripButton();
            this.tsbGannFan = new System.Windows.Forms.ToolStripButton();
            this.tsbFibonacci = new System.Windows.Forms.ToolStripDropDownButton();
            this.arcsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.retracementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timeZonesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbTironeLevels = new System.Windows.Forms.ToolStripButton();
            this.tsbQuadrantLines = new System.Windows.Forms.ToolStripButton();
            this.tsbRaffRegression = new System.Windows.Forms.ToolStripButton();
            this.tsbErrorChannel = new System.Windows.Forms.ToolStripButton();
            this.tsbAddText = new System.Windows.Forms.ToolStripButton();
            this.tsbClearDrawing = new System.Windows.Forms.ToolStripButton();
            this.tsbUndoDrawing = new System.Windows.Forms.ToolStripButton();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.ctmDeleteSeries = new System.Windows.Forms.ContextMenu();
            this.mniDeletePanel = new System.Windows.Forms.MenuItem();
            this.menuDeleteSeries = new System.Windows.Forms.MenuItem();
            this.imageListToolBar = new System.Windows.Forms.ImageList(this.components);
            this.panelFrameChart = new System.Windows.Forms.Panel();
            this.toolStripIO = new System.Windows.Forms.ToolStrip();
            this.tsddbSave = new System.Windows.Forms.ToolStripDropDownButton();
            this.saveChartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsBitmapToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbCandleStick = new System.Windows.Forms.ToolStripButton();
            this.tsbStandard = new System.Windows.Forms.ToolStripButton();
            this.tsbBackColorChart = new System.Windows.Forms.ToolStripButton();
            this.tsbForeColorChart = new System.Windows.Forms.ToolStripButton();
            this.tsbGridColorChart = new System.Windows.Forms.ToolStripButton();
            this.tsbDarvasBox = new System.Windows.Forms.ToolStripButton();
            this.tsbXGrid = new System.Windows.Forms.ToolStripButton();
            this.tsbYGrid = new System.Windows.Forms.ToolStripButton();
            this.tsbBlackTheme = new System.Windows.Forms.ToolStripButton();
            this.tsbWhiteTheme = new System.Windows.Forms.ToolStripButton();
            this.tsddbChart = new System.Windows.Forms.ToolStripDropDownButton();
            this.cleanChartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.advanceChartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbUpColor = new System.Windows.Forms.ToolStripButton();
            this.tsbDownColor = new System.Windows.Forms.ToolStripButton();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.tsbSaveAsBitmap = new System.Windows.Forms.ToolStripButton();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.flpChartSeriesTitle = new System.Windows.Forms.FlowLayoutPanel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.histStockChart = new AxSTOCKCHARTXLib.AxStockChartX();
            this.iGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.ctxHistStockChart = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.zoomInToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zoomOutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.crossHairsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cleanIndicatorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.advanceIndicatorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resetIndicatorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ctmDeleteObject = new System.Windows.Forms.ContextMenu();
            this.mniDeleteObject = new System.Windows.Forms.MenuItem();
            this.lblDate = new System.Windows.Forms.Label();
            this.stockSummaryTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.scDataSeries)).BeginInit();
            this.scDataSeries.Panel1.SuspendLayout();
            this.scDataSeries.Panel2.SuspendLayout();
            this.scDataSeries.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridIndices)).BeginInit();
            this.panelSearch.SuspendLayout();
            this.tcIndicator.SuspendLayout();
            this.tpMainIndicator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridIndicatorMain)).BeginInit();
            this.tpAdditionalIndicator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAdditionalIndicator)).BeginInit();
            this.flpToolbar.SuspendLayout();
            this.toolStripMenu.SuspendLayout();
            this.toolStripDrawing.SuspendLayout();
            this.panelFrameChart.SuspendLayout();
            this.toolStripIO.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.histStockChart)).BeginInit();
            this.ctxHistStockChart.SuspendLayout();
            this.SuspendLayout();
            // 
            // scDataSeries
            // 
            this.scDataSeries.Dock = System.Windows.Forms.DockStyle.Left;
            this.scDataSeries.Location = new System.Drawing.Point(0, 0);
            this.scDataSeries.Name = "scDataSeries";
            this.scDataSeries.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scDataSeries.Panel1
            // 
            this.scDataSeries.Panel1.Controls.Add(this.gridStock);
            this.scDataSeries.Panel1.Controls.Add(this.gridIndices);
            this.scDataSeries.Panel1.Controls.Add(this.panelSearch);
            // 
            // scDataSeries.Panel2
            // 
            this.scDataSeries.Panel2.Controls.Add(this.tcIndicator);
            this.scDataSeries.Size = new System.Drawing.Size(189, 448);
            this.scDataSeries.SplitterDistance = 310;
            this.scDataSeries.TabIndex = 1;
            // 
            // gridStock
            // 
            this.gridStock.AutoResizeCols = true;
            iGColPattern1.CellStyle = this.iGrid1Col0CellStyle;
            iGColPattern1.ColHdrStyle = this.iGrid1Col0ColHdrStyle;
            iGColPattern1.Key = "StockCode";
            iGColPattern1.Text = "Stock";
            iGColPattern1.Width = 70;
            iGColPattern2.CellStyle = this.iGrid1Col1CellStyle;
            iGColPattern2.ColHdrStyle = this.iGrid1Col1ColHdrStyle;
            iGColPattern2.Key = "StockName";
            iGColPattern2.Text = "Stock Name";
            iGColPattern2.Width = 115;
            this.gridStock.Cols.AddRange(new EvteRio.Windows.iGridLib.iGColPattern[] {
            iGColPattern1,
            iGColPattern2});
            this.gridStock.DefaultCol.CellStyle = this.iGrid1DefaultCellStyle;
            this.gridStock.DefaultCol.ColHdrStyle = this.iGrid1DefaultColHdrStyle;
            this.gridStock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridStock.Header.Height = 20;
            this.gridStock.HighlightSelCells = false;
            this.gridStock.Location = new System.Drawing.Point(0, 30);
            this.gridStock.Name = "gridStock";
            this.gridStock.ReadOnly = true;
            this.gridStock.Size = new System.Drawing.Size(189, 147);
            this.gridStock.TabIndex = 10;
            this.gridStock.CellDoubleClick += new EvteRio.Windows.iGridLib.iGCellDoubleClickEventHandler(this.gridStock_CellDoubleClick);
            // 
            // gridIndices
            // 
            this.gridIndices.AutoResizeCols = true;
            iGColPattern3.CellStyle = this.gridIndicesCol0CellStyle;
            iGColPattern3.ColHdrStyle = this.gridIndicesCol0ColHdrStyle;
            iGColPattern3.Key = "Text";
            iGColPattern3.Text = "Indices";
            iGColPattern3.Width = 185;
            iGColPattern4.CellStyle = this.gridIndicesCol1CellStyle;
            iGColPattern4.ColHdrStyle = this.gridIndicesCol1ColHdrStyle;
            iGColPattern4.Key = "Value";
            iGColPattern4.Text = "Value";
            iGColPattern4.Visible = false;
            iGColPattern4.Width = 92;
            this.gridIndices.Cols.AddRange(new EvteRio.Windows.iGridLib.iGColPattern[] {
            iGColPattern3,
            iGColPattern4});
            this.gridIndices.DefaultCol.CellStyle = this.iGrid1DefaultCellStyle2;
            this.gridIndices.DefaultCol.ColHdrStyle = this.iGrid1DefaultColHdrStyle2;
            this.gridIndices.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridIndices.Header.Height = 20;
            this.gridIndices.Location = new System.Drawing.Point(0, 177);
            this.gridIndices.Name = "gridIndices";
            this.gridIndices.ReadOnly = true;
            this.gridIndices.Size = new System.Drawing.Size(189, 133);
            this.gridIndices.TabIndex = 9;
            this.gridIndices.CellDoubleClick += new EvteRio.Windows.iGridLib.iGCellDoubleClickEventHandler(this.gridIndices_CellDoubleClick);
            // 
            // panelSearch
            // 
            this.panelSearch.Controls.Add(this.lblFilterStock);
            this.panelSearch.Controls.Add(this.txtSearch);
            this.panelSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSearch.Location = new System.Drawing.Point(0, 0);
            this.panelSearch.Name = "panelSearch";
            this.panelSearch.Size = new System.Drawing.Size(189, 30);
            this.panelSearch.TabIndex = 0;
            // 
            // lblFilterStock
            // 
            this.lblFilterStock.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFilterStock.AutoSize = true;
            this.lblFilterStock.Location = new System.Drawing.Point(3, 9);
            this.lblFilterStock.Name = "lblFilterStock";
            this.lblFilterStock.Size = new System.Drawing.Size(69, 13);
            this.lblFilterStock.TabIndex = 0;
            this.lblFilterStock.Text = "Filter Stock : ";
            // 
            // txtSearch
            // 
            this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearch.Location = new System.Drawing.Point(83, 6);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(100, 20);
            this.txtSearch.TabIndex = 1;
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            // 
            // tcIndicator
            // 
            this.tcIndicator.Controls.Add(this.tpMainIndicator);
            this.tcIndicator.Controls.Add(this.tpAdditionalIndicator);
            this.tcIndicator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcIndicator.Location = new System.Drawing.Point(0, 0);
            this.tcIndicator.Name = "tcIndicator";
            this.tcIndicator.SelectedIndex = 0;
            this.tcIndicator.Size = new System.Drawing.Size(189, 134);
            this.tcIndicator.TabIndex = 1;
            // 
            // tpMainIndicator
            // 
            this.tpMainIndicator.Controls.Add(this.gridIndicatorMain);
            this.tpMainIndicator.Location = new System.Drawing.Point(4, 22);
            this.tpMainIndicator.Name = "tpMainIndicator";
            this.tpMainIndicator.Padding = new System.Windows.Forms.Padding(3);
            this.tpMainIndicator.Size = new System.Drawing.Size(181, 108);
            this.tpMainIndicator.TabIndex = 0;
            this.tpMainIndicator.Text = "Main";
            this.tpMainIndicator.UseVisualStyleBackColor = true;
            // 
            // gridIndicatorMain
            // 
            this.gridIndicatorMain.AutoResizeCols = true;
            iGColPattern5.CellStyle = this.gridIndicatorCol0CellStyle;
            iGColPattern5.ColHdrStyle = this.gridIndicatorCol0ColHdrStyle;
            iGColPattern5.Key = "Value";
            iGColPattern5.Text = "Value";
            iGColPattern5.Visible = false;
            iGColPattern5.Width = 48;
            iGColPattern6.CellStyle = this.gridIndicatorCol2CellStyle;
            iGColPattern6.ColHdrStyle = this.gridIndicatorCol2ColHdrStyle;
            iGColPattern6.Key = "Name";
            iGColPattern6.Text = "Name";
            iGColPattern6.Visible = false;
            iGColPattern7.CellStyle = this.gridIndicatorCol1CellStyle;
            iGColPattern7.ColHdrStyle = this.gridIndicatorCol1ColHdrStyle;
            iGColPattern7.Key = "Text";
            iGColPattern7.Text = "Text";
            iGColPattern7.Width = 171;
            this.gridIndicatorMain.Cols.AddRange(new EvteRio.Windows.iGridLib.iGColPattern[] {
            iGColPattern5,
            iGColPattern6,
            iGColPattern7});
            this.gridIndicatorMain.DefaultCol.CellStyle = this.iGrid1DefaultCellStyle1;
            this.gridIndicatorMain.DefaultCol.ColHdrStyle = this.iGrid1DefaultColHdrStyle1;
            this.gridIndicatorMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridIndicatorMain.Header.Height = 20;
            this.gridIndicatorMain.Header.Visible = false;
            this.gridIndicatorMain.Location = new System.Drawing.Point(3, 3);
            this.gridIndicatorMain.Name = "gridIndicatorMain";
            this.gridIndicatorMain.ReadOnly = true;
            this.gridIndicatorMain.Size = new System.Drawing.Size(175, 102);
            this.gridIndicatorMain.TabIndex = 0;
            this.gridIndicatorMain.CellDoubleClick += new EvteRio.Windows.iGridLib.iGCellDoubleClickEventHandler(this.gridIndicator_CellDoubleClick);
            // 
            // tpAdditionalIndicator
            // 
            this.tpAdditionalIndicator.Controls.Add(this.gridAdditionalIndicator);
            this.tpAdditionalIndicator.Location = new System.Drawing.Point(4, 22);
            this.tpAdditionalIndicator.Name = "tpAdditionalIndicator";
            this.tpAdditionalIndicator.Padding = new System.Windows.Forms.Padding(3);
            this.tpAdditionalIndicator.Size = new System.Drawing.Size(181, 108);
            this.tpAdditionalIndicator.TabIndex = 1;
            this.tpAdditionalIndicator.Text = "Additional";
            this.tpAdditionalIndicator.UseVisualStyleBackColor = true;
            // 
            // gridAdditionalIndicator
            // 
            this.gridAdditionalIndicator.AutoResizeCols = true;
            iGColPattern8.CellStyle = this.gridIndicatorCol0CellStyle;
            iGColPattern8.ColHdrStyle = this.gridIndicatorCol0ColHdrStyle;
            iGColPattern8.Key = "Value";
            iGColPattern8.Text = "Value";
            iGColPattern8.Visible = false;
            iGColPattern8.Width = 48;
            iGColPattern9.CellStyle = this.gridIndicatorCol2CellStyle;
            iGColPattern9.ColHdrStyle = this.gridIndicatorCol2ColHdrStyle;
            iGColPattern9.Key = "Name";
            iGColPattern9.Text = "Name";
            iGColPattern9.Visible = false;
            iGColPattern10.CellStyle = this.gridIndicatorCol1CellStyle;
            iGColPattern10.ColHdrStyle = this.gridIndicatorCol1ColHdrStyle;
            iGColPattern10.Key = "Text";
            iGColPattern10.Text = "Text";
            iGColPattern10.Width = 171;
            this.gridAdditionalIndicator.Cols.AddRange(new EvteRio.Windows.iGridLib.iGColPattern[] {
            iGColPattern8,
            iGColPattern9,
            iGColPattern10});
            this.gridAdditionalIndicator.DefaultCol.CellStyle = this.iGrid1DefaultCellStyle1;
            this.gridAdditionalIndicator.DefaultCol.ColHdrStyle = this.iGrid1DefaultColHdrStyle1;
            this.gridAdditionalIndicator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAdditionalIndicator.Header.Height = 20;
            this.gridAdditionalIndicator.Header.Visible = false;
            this.gridAdditionalIndicator.Location = new System.Drawing.Point(3, 3);
            this.gridAdditionalIndicator.Name = "gridAdditionalIndicator";
            this.gridAdditionalIndicator.ReadOnly = true;
            this.gridAdditionalIndicator.Size = new System.Drawing.Size(175, 102);
            this.gridAdditionalIndicator.TabIndex = 8;
            this.gridAdditionalIndicator.CellDoubleClick += new EvteRio.Windows.iGridLib.iGCellDoubleClickEventHandler(this.gridAdditionalIndicator_CellDoubleClick);
            // 
            // labelInfoPanel
            // 
            this.labelInfoPanel.AutoSize = true;
            this.labelInfoPanel.BackColor = System.Drawing.Color.Transparent;
            this.labelInfoPanel.Enabled = false;
            this.labelInfoPanel.Location = new System.Drawing.Point(356, 136);
            this.labelInfoPanel.Name = "labelInfoPanel";
            this.labelInfoPanel.Size = new System.Drawing.Size(35, 13);
            this.labelInfoPanel.TabIndex = 8;
            this.labelInfoPanel.Text = "label1";
            this.labelInfoPanel.Visible = false;
            // 
            // helperBGWorker
            // 
            this.helperBGWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.helperBGWorker_DoWork);
            this.helperBGWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.helperBGWorker_RunWorkerCompleted);
            // 
            // flpToolbar
            // 
            this.flpToolbar.Controls.Add(this.toolStripMenu);
            this.flpToolbar.Controls.Add(this.toolStripDrawing);
            this.flpToolbar.Dock = System.Windows.Forms.DockStyle.Left;
            this.flpToolbar.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flpToolbar.Location = new System.Drawing.Point(189, 0);
            this.flpToolbar.Name = "flpToolbar";
            this.flpToolbar.Size = new System.Drawing.Size(39, 448);
            this.flpToolbar.TabIndex = 3;
            // 
            // toolStripMenu
            // 
            this.toolStripMenu.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripMenu.ImageScalingSize = new System.Drawing.Size(28, 21);
            this.toolStripMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsb1Y,
            this.tsb6M,
            this.tsb3M,
            this.tsbZoomIn,
            this.tsbUserZoom,
            this.tsbZoomOut,
            this.tsbFirst,
            this.tsbMoveLeft,
            this.tsbMoveRight,
            this.tsbLast,
            this.tsbCrossHairs,
            this.tsbCleanIndicator});
            this.toolStripMenu.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.toolStripMenu.Location = new System.Drawing.Point(6, 0);
            this.toolStripMenu.Name = "toolStripMenu";
            this.toolStripMenu.Size = new System.Drawing.Size(33, 347);
            this.toolStripMenu.TabIndex = 1;
            this.toolStripMenu.Text = "toolStrip1";
            this.toolStripMenu.MouseEnter += new System.EventHandler(this.toolStripMenu_MouseEnter);
            // 
            // tsb1Y
            // 
            this.tsb1Y.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb1Y.Image = ((System.Drawing.Image)(resources.GetObject("tsb1Y.Image")));
            this.tsb1Y.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb1Y.Name = "tsb1Y";
            this.tsb1Y.Size = new System.Drawing.Size(31, 25);
            this.tsb1Y.Text = "1 Year";
            this.tsb1Y.ToolTipText = "1 Year";
            this.tsb1Y.Click += new System.EventHandler(this.tsb1Y_Click);
            // 
            // tsb6M
            // 
            this.tsb6M.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb6M.Image = ((System.Drawing.Image)(resources.GetObject("tsb6M.Image")));
            this.tsb6M.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb6M.Name = "tsb6M";
            this.tsb6M.Size = new System.Drawing.Size(31, 25);
            this.tsb6M.Text = "6 Month";
            this.tsb6M.ToolTipText = "6 Month";
            this.tsb6M.Click += new System.EventHandler(this.tsb6M_Click);
            // 
            // tsb3M
            // 
            this.tsb3M.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb3M.Image = ((System.Drawing.Image)(resources.GetObject("tsb3M.Image")));
            this.tsb3M.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb3M.Name = "tsb3M";
            this.tsb3M.Size = new System.Drawing.Size(31, 25);
            this.tsb3M.Text = "3 Month";
            this.tsb3M.ToolTipText = "3 Month";
            this.tsb3M.Click += new System.EventHandler(this.tsb3M_Click);
            // 
            // tsbZoomIn
            // 
            this.tsbZoomIn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbZoomIn.Image = ((System.Drawing.Image)(resources.GetObject("tsbZoomIn.Image")));
            this.tsbZoomIn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbZoomIn.Name = "tsbZoomIn";
            this.tsbZoomIn.Size = new System.Drawing.Size(31, 25);
            this.tsbZoomIn.Text = "Zoom In";
            this.tsbZoomIn.ToolTipText = "Zoom In";
            this.tsbZoomIn.Click += new System.EventHandler(this.tsbZoomIn_Click);
            // 
            // tsbUserZoom
            // 
            this.tsbUserZoom.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbUserZoom.Image = ((System.Drawing.Image)(resources.GetObject("tsbUserZoom.Image")));
            this.tsbUserZoom.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbUserZoom.Name = "tsbUserZoom";
            this.tsbUserZoom.Size = new System.Drawing.Size(31, 25);
            this.tsbUserZoom.Text = "User Zoom";
            this.tsbUserZoom.Click += new System.EventHandler(this.tsbUserZoom_Click);
            // 
            // tsbZoomOut
            // 
            this.tsbZoomOut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbZoomOut.Image = ((System.Drawing.Image)(resources.GetObject("tsbZoomOut.Image")));
            this.tsbZoomOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbZoomOut.Name = "tsbZoomOut";
            this.tsbZoomOut.Size = new System.Drawing.Size(31, 25);
            this.tsbZoomOut.Text = "Zoom Out";
            this.tsbZoomOut.ToolTipText = "Zoom Out";
            this.tsbZoomOut.Click += new System.EventHandler(this.tsbZoomOut_Click);
            // 
            // tsbFirst
            // 
            this.tsbFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbFirst.Image = ((System.Drawing.Image)(resources.GetObject("tsbFirst.Image")));
            this.tsbFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFirst.Name = "tsbFirst";
            this.tsbFirst.Size = new System.Drawing.Size(31, 25);
            this.tsbFirst.Text = "Left Page";
            this.tsbFirst.Click += new System.EventHandler(this.tsbFirst_Click);
            // 
            // tsbMoveLeft
            // 
            this.tsbMoveLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbMoveLeft.Image = ((System.Drawing.Image)(resources.GetObject("tsbMoveLeft.Image")));
            this.tsbMoveLeft.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbMoveLeft.Name = "tsbMoveLeft";
            this.tsbMoveLeft.Size = new System.Drawing.Size(31, 25);
            this.tsbMoveLeft.Text = "Move Left";
            this.tsbMoveLeft.Click += new System.EventHandler(this.tsbMoveLeft_Click);
            // 
            // tsbMoveRight
            // 
            this.tsbMoveRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbMoveRight.Image = ((System.Drawing.Image)(resources.GetObject("tsbMoveRight.Image")));
            this.tsbMoveRight.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbMoveRight.Name = "tsbMoveRight";
            this.tsbMoveRight.Size = new System.Drawing.Size(31, 25);
            this.tsbMoveRight.Text = "Move Right";
            this.tsbMoveRight.Click += new System.EventHandler(this.tsbMoveRight_Click);
            // 
            // tsbLast
            // 
            this.tsbLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbLast.Image = ((System.Drawing.Image)(resources.GetObject("tsbLast.Image")));
            this.tsbLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbLast.Name = "tsbLast";
            this.tsbLast.Size = new System.Drawing.Size(31, 25);
            this.tsbLast.Text = "Right Page";
            this.tsbLast.Click += new System.EventHandler(this.tsbLast_Click);
            // 
            // tsbCrossHairs
            // 
            this.tsbCrossHairs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbCrossHairs.Image = ((System.Drawing.Image)(resources.GetObject("tsbCrossHairs.Image")));
            this.tsbCrossHairs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCrossHairs.Name = "tsbCrossHairs";
            this.tsbCrossHairs.Size = new System.Drawing.Size(31, 25);
            this.tsbCrossHairs.Text = "Cross Hairs";
            this.tsbCrossHairs.Click += new System.EventHandler(this.tsbCrossHairs_Click);
            // 
            // tsbCleanIndicator
            // 
            this.tsbCleanIndicator.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbCleanIndicator.Image = ((System.Drawing.Image)(resources.GetObject("tsbCleanIndicator.Image")));
            this.tsbCleanIndicator.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCleanIndicator.Name = "tsbCleanIndicator";
            this.tsbCleanIndicator.Size = new System.Drawing.Size(31, 25);
            this.tsbCleanIndicator.Text = "Clean Indicator";
            this.tsbCleanIndicator.Click += new System.EventHandler(this.tsbCleanIndicator_Click);
            // 
            // toolStripDrawing
            // 
            this.toolStripDrawing.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripDrawing.ImageScalingSize = new System.Drawing.Size(24, 18);
            this.toolStripDrawing.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbTrendLine,
            this.tsbEllipse,
            this.tsbRectangle,
            this.tsbSpeedLines,
            this.tsbGannFan,
            this.tsbFibonacci,
            this.tsbTironeLevels,
            this.tsbQuadrantLines,
            this.tsbRaffRegression,
            this.tsbErrorChannel,
            this.tsbAddText,
            this.tsbClearDrawing,
            this.tsbUndoDrawing});
            this.toolStripDrawing.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.toolStripDrawing.Location = new System.Drawing.Point(1, 347);
            this.toolStripDrawing.Name = "toolStripDrawing";
            this.toolStripDrawing.Size = new System.Drawing.Size(38, 336);
            this.toolStripDrawing.TabIndex = 11;
            this.toolStripDrawing.Tag = "#NoSkinTag#";
            this.toolStripDrawing.Text = "Drawing";
            this.toolStripDrawing.MouseEnter += new System.EventHandler(this.toolStripDrawing_MouseEnter);
            // 
            // tsbTrendLine
            // 
            this.tsbTrendLine.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbTrendLine.Image = ((System.Drawing.Image)(resources.GetObject("tsbTrendLine.Image")));
            this.tsbTrendLine.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbTrendLine.Name = "tsbTrendLine";
            this.tsbTrendLine.Size = new System.Drawing.Size(36, 22);
            this.tsbTrendLine.Text = "Trend Line";
            this.tsbTrendLine.Click += new System.EventHandler(this.tsbTrendLine_Click);
            // 
            // tsbEllipse
            // 
            this.tsbEllipse.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbEllipse.Image = ((System.Drawing.Image)(resources.GetObject("tsbEllipse.Image")));
            this.tsbEllipse.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEllipse.Name = "tsbEllipse";
            this.tsbEllipse.Size = new System.Drawing.Size(36, 22);
            this.tsbEllipse.Text = "Ellipse";
            this.tsbEllipse.Click += new System.EventHandler(this.tsbEllipse_Click);
            // 
            // tsbRectangle
            // 
            this.tsbRectangle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbRectangle.Image = ((System.Drawing.Image)(resources.GetObject("tsbRectangle.Image")));
            this.tsbRectangle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRectangle.Name = "tsbRectangle";
            this.tsbRectangle.Size = new System.Drawing.Size(36, 22);
            this.tsbRectangle.Text = "Rectangle";
            this.tsbRectangle.Click += new System.EventHandler(this.tsbRectangle_Click);
            // 
            // tsbSpeedLines
            // 
            this.tsbSpeedLines.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSpeedLines.Image = ((System.Drawing.Image)(resources.GetObject("tsbSpeedLines.Image")));
            this.tsbSpeedLines.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSpeedLines.Name = "tsbSpeedLines";
            this.tsbSpeedLines.Size = new System.Drawing.Size(36, 22);
            this.tsbSpeedLines.Text = "SpeedLines";
            this.tsbSpeedLines.Click += new System.EventHandler(this.tsbSpeedLines_Click);
            // 
            // tsbGannFan
            // 
            this.tsbGannFan.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbGannFan.Image = ((System.Drawing.Image)(resources.GetObject("tsbGannFan.Image")));
            this.tsbGannFan.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbGannFan.Name = "tsbGannFan";
            this.tsbGannFan.Size = new System.Drawing.Size(36, 22);
            this.tsbGannFan.Text = "Gann Fan";
            this.tsbGannFan.Click += new System.EventHandler(this.tsbGannFan_Click);
            // 
            // tsbFibonacci
            // 
            this.tsbFibonacci.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbFibonacci.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.arcsToolStripMenuItem,
            this.fanToolStripMenuItem,
            this.retracementToolStripMenuItem,
            this.timeZonesToolStripMenuItem});
            this.tsbFibonacci.Image = ((System.Drawing.Image)(resources.GetObject("tsbFibonacci.Image")));
            this.tsbFibonacci.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFibonacci.Name = "tsbFibonacci";
            this.tsbFibonacci.Size = new System.Drawing.Size(36, 22);
            this.tsbFibonacci.Text = "Fibonacci";
            // 
            // arcsToolStripMenuItem
            // 
            this.arcsToolStripMenuItem.Name = "arcsToolStripMenuItem";
            this.arcsToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.arcsToolStripMenuItem.Text = "Arcs";
            this.arcsToolStripMenuItem.ToolTipText = "Fibonacci Arcs";
            this.arcsToolStripMenuItem.Click += new System.EventHandler(this.arsToolStripMenuItem_Click);
            // 
            // fanToolStripMenuItem
            // 
            this.fanToolStripMenuItem.Name = "fanToolStripMenuItem";
            this.fanToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.fanToolStripMenuItem.Text = "Fan";
            this.fanToolStripMenuItem.ToolTipText = "Fibonacci Fan";
            this.fanToolStripMenuItem.Click += new System.EventHandler(this.fanToolStripMenuItem_Click);
            // 
            // retracementToolStripMenuItem
            // 
            this.retracementToolStripMenuItem.Name = "retracementToolStripMenuItem";
            this.retracementToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.retracementToolStripMenuItem.Text = "Retracement";
            this.retracementToolStripMenuItem.ToolTipText = "Fibonacci Retracement";
            this.retracementToolStripMenuItem.Click += new System.EventHandler(this.retracementToolStripMenuItem_Click);
            // 
            // timeZonesToolStripMenuItem
            // 
            this.timeZonesToolStripMenuItem.Name = "timeZonesToolStripMenuItem";
            this.timeZonesToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.timeZonesToolStripMenuItem.Text = "Time Zones";
            this.timeZonesToolStripMenuItem.ToolTipText = "Fibonacci Time Zones";
            this.timeZonesToolStripMenuItem.Click += new System.EventHandler(this.timeZonesToolStripMenuItem_Click);
            // 
            // tsbTironeLevels
            // 
            this.tsbTironeLevels.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbTironeLevels.Image = ((System.Drawing.Image)(resources.GetObject("tsbTironeLevels.Image")));
            this.tsbTironeLevels.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbTironeLevels.Name = "tsbTironeLevels";
            this.tsbTironeLevels.Size = new System.Drawing.Size(36, 22);
            this.tsbTironeLevels.Text = "Tirone Levels";
            this.tsbTironeLevels.Click += new System.EventHandler(this.tsbTironeLevels_Click);
            // 
            // tsbQuadrantLines
            // 
            this.tsbQuadrantLines.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbQuadrantLines.Image = ((System.Drawing.Image)(resources.GetObject("tsbQuadrantLines.Image")));
            this.tsbQuadrantLines.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbQuadrantLines.Name = "tsbQuadrantLines";
            this.tsbQuadrantLines.Size = new System.Drawing.Size(36, 22);
            this.tsbQuadrantLines.Text = "Quadrant Lines";
            this.tsbQuadrantLines.Click += new System.EventHandler(this.tsbQuadrantLines_Click);
            // 
            // tsbRaffRegression
            // 
            this.tsbRaffRegression.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbRaffRegression.Image = ((System.Drawing.Image)(resources.GetObject("tsbRaffRegression.Image")));
            this.tsbRaffRegression.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRaffRegression.Name = "tsbRaffRegression";
            this.tsbRaffRegression.Size = new System.Drawing.Size(36, 22);
            this.tsbRaffRegression.Text = "Raff Regression";
            this.tsbRaffRegression.Click += new System.EventHandler(this.tsbRaffRegression_Click);
            // 
            // tsbErrorChannel
            // 
            this.tsbErrorChannel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbErrorChannel.Image = ((System.Drawing.Image)(resources.GetObject("tsbErrorChannel.Image")));
            this.tsbErrorChannel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbErrorChannel.Name = "tsbErrorChannel";
            this.tsbErrorChannel.Size = new System.Drawing.Size(36, 22);
            this.tsbErrorChannel.Text = "Error Channel";
            this.tsbErrorChannel.Click += new System.EventHandler(this.tsbErrorChannel_Click);
            // 
            // tsbAddText
            // 
            this.tsbAddText.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbAddText.Image = ((System.Drawing.Image)(resources.GetObject("tsbAddText.Image")));
            this.tsbAddText.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAddText.Name = "tsbAddText";
            this.tsbAddText.Size = new System.Drawing.Size(36, 22);
            this.tsbAddText.Text = "Add Text";
            this.tsbAddText.Click += new System.EventHandler(this.tsbAddText_Click);
            // 
            // tsbClearDrawing
            // 
            this.tsbClearDrawing.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbClearDrawing.Image = ((System.Drawing.Image)(resources.GetObject("tsbClearDrawing.Image")));
            this.tsbClearDrawing.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbClearDrawing.Name = "tsbClearDrawing";
            this.tsbClearDrawing.Size = new System.Drawing.Size(36, 22);
            this.tsbClearDrawing.Text = "Clear Drawing";
            this.tsbClearDrawing.Click += new System.EventHandler(this.tsbClearDrawing_Click);
            // 
            // tsbUndoDrawing
            // 
            this.tsbUndoDrawing.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbUndoDrawing.Image = ((System.Drawing.Image)(resources.GetObject("tsbUndoDrawing.Image")));
            this.tsbUndoDrawing.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbUndoDrawing.Name = "tsbUndoDrawing";
            this.tsbUndoDrawing.Size = new System.Drawing.Size(36, 22);
            this.tsbUndoDrawing.Text = "Undo Drawing";
            this.tsbUndoDrawing.Click += new System.EventHandler(this.tsbUndoDrawing_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // ctmDeleteSeries
            // 
            this.ctmDeleteSeries.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mniDeletePanel,
            this.menuDeleteSeries});
            // 
            // mniDeletePanel
            // 
            this.mniDeletePanel.Index = 0;
            this.mniDeletePanel.Text = "&Delete Panel";
            this.mniDeletePanel.Click += new System.EventHandler(this.mniDeletePanel_Click);
            // 
            // menuDeleteSeries
            // 
            this.menuDeleteSeries.Index = 1;
            this.menuDeleteSeries.Text = "Delete Series";
            this.menuDeleteSeries.Click += new System.EventHandler(this.menuDeleteSeries_Click);
            // 
            // imageListToolBar
            // 
            this.imageListToolBar.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListToolBar.ImageStream")));
            this.imageListToolBar.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListToolBar.Images.SetKeyName(0, "Untitled.png");
            // 
            // panelFrameChart
            // 
            this.panelFrameChart.Controls.Add(this.toolStripIO);
            this.panelFrameChart.Controls.Add(this.toolStrip1);
            this.panelFrameChart.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFrameChart.Location = new System.Drawing.Point(228, 0);
            this.panelFrameChart.Name = "panelFrameChart";
            this.panelFrameChart.Size = new System.Drawing.Size(645, 30);
            this.panelFrameChart.TabIndex = 6;
            // 
            // toolStripIO
            // 
            this.toolStripIO.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsddbSave,
            this.tsbPrint});
            this.toolStripIO.Location = new System.Drawing.Point(426, 0);
            this.toolStripIO.Name = "toolStripIO";
            this.toolStripIO.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolStripIO.Size = new System.Drawing.Size(219, 25);
            this.toolStripIO.TabIndex = 1;
            this.toolStripIO.Tag = "#NoSkinTag#";
            this.toolStripIO.Text = "toolStrip2";
            this.toolStripIO.MouseEnter += new System.EventHandler(this.toolStripIO_MouseEnter);
            // 
            // tsddbSave
            // 
            this.tsddbSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsddbSave.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveChartToolStripMenuItem,
            this.saveAsBitmapToolStripMenuItem});
            this.tsddbSave.Image = ((System.Drawing.Image)(resources.GetObject("tsddbSave.Image")));
            this.tsddbSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsddbSave.Name = "tsddbSave";
            this.tsddbSave.Size = new System.Drawing.Size(29, 22);
            this.tsddbSave.Text = "Save";
            // 
            // saveChartToolStripMenuItem
            // 
            this.saveChartToolStripMenuItem.Name = "saveChartToolStripMenuItem";
            this.saveChartToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.saveChartToolStripMenuItem.Text = "Save Chart  ";
            this.saveChartToolStripMenuItem.Click += new System.EventHandler(this.saveChartToolStripMenuItem_Click);
            // 
            // saveAsBitmapToolStripMenuItem
            // 
            this.saveAsBitmapToolStripMenuItem.Name = "saveAsBitmapToolStripMenuItem";
            this.saveAsBitmapToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.saveAsBitmapToolStripMenuItem.Text = "Save As Bitmap";
            this.saveAsBitmapToolStripMenuItem.Click += new System.EventHandler(this.saveChartAsBitmapToolStripMenuItem_Click);
            // 
            // tsbPrint
            // 
            this.tsbPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbPrint.Image = ((System.Drawing.Image)(resources.GetObject("tsbPrint.Image")));
            this.tsbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPrint.Name = "tsbPrint";
            this.tsbPrint.Size = new System.Drawing.Size(23, 22);
            this.tsbPrint.Text = "Print Chart";
            this.tsbPrint.Click += new System.EventHandler(this.tsbPrint_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Left;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(28, 21);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbCandleStick,
            this.tsbStandard,
            this.tsbBackColorChart,
            this.tsbForeColorChart,
            this.tsbGridColorChart,
            this.tsbDarvasBox,
            this.tsbXGrid,
            this.tsbYGrid,
            this.tsbBlackTheme,
            this.tsbWhiteTheme,
            this.tsddbChart,
            this.tsbUpColor,
            this.tsbDownColor});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(426, 30);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Tag = "#NoSkinTag#";
            this.toolStrip1.Text = "Chart Visualization";
            this.toolStrip1.MouseEnter += new System.EventHandler(this.toolStrip1_MouseEnter);
            // 
            // tsbCandleStick
            // 
            this.tsbCandleStick.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbCandleStick.Image = ((System.Drawing.Image)(resources.GetObject("tsbCandleStick.Image")));
            this.tsbCandleStick.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCandleStick.Name = "tsbCandleStick";
            this.tsbCandleStick.Size = new System.Drawing.Size(32, 25);
            this.tsbCandleStick.Text = "Candle Stick";
            this.tsbCandleStick.Click += new System.EventHandler(this.tsbCandleStick_Click);
            // 
            // tsbStandard
            // 
            this.tsbStandard.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbStandard.Image = ((System.Drawing.Image)(resources.GetObject("tsbStandard.Image")));
            this.tsbStandard.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbStandard.Name = "tsbStandard";
            this.tsbStandard.Size = new System.Drawing.Size(32, 25);
            this.tsbStandard.Text = "Standard";
            this.tsbStandard.Click += new System.EventHandler(this.tsbStandard_Click);
            // 
            // tsbBackColorChart
            // 
            this.tsbBackColorChart.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbBackColorChart.Image = ((System.Drawing.Image)(resources.GetObject("tsbBackColorChart.Image")));
            this.tsbBackColorChart.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbBackColorChart.Name = "tsbBackColorChart";
            this.tsbBackColorChart.Size = new System.Drawing.Size(32, 25);
            this.tsbBackColorChart.Text = "Back Color Chart";
            this.tsbBackColorChart.Click += new System.EventHandler(this.tsbBackColorChart_Click);
            // 
            // tsbForeColorChart
            // 
            this.tsbForeColorChart.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbForeColorChart.Image = ((System.Drawing.Image)(resources.GetObject("tsbForeColorChart.Image")));
            this.tsbForeColorChart.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbForeColorChart.Name = "tsbForeColorChart";
            this.tsbForeColorChart.Size = new System.Drawing.Size(32, 25);
            this.tsbForeColorChart.Text = "Fore Color Chart";
            this.tsbForeColorChart.Click += new System.EventHandler(this.tsbForeColorChart_Click);
            // 
            // tsbGridColorChart
            // 
            this.tsbGridColorChart.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbGridColorChart.Image = ((System.Drawing.Image)(resources.GetObject("tsbGridColorChart.Image")));
            this.tsbGridColorChart.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbGridColorChart.Name = "tsbGridColorChart";
            this.tsbGridColorChart.Size = new System.Drawing.Size(32, 25);
            this.tsbGridColorChart.Text = "Grid Color";
            this.tsbGridColorChart.Click += new System.EventHandler(this.tsbGridColorChart_Click);
            // 
            // tsbDarvasBox
            // 
            this.tsbDarvasBox.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbDarvasBox.Image = ((System.Drawing.Image)(resources.GetObject("tsbDarvasBox.Image")));
            this.tsbDarvasBox.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDarvasBox.Name = "tsbDarvasBox";
            this.tsbDarvasBox.Size = new System.Drawing.Size(32, 25);
            this.tsbDarvasBox.Text = "Darvas Box";
            this.tsbDarvasBox.Click += new System.EventHandler(this.tsbDarvasBox_Click);
            // 
            // tsbXGrid
            // 
            this.tsbXGrid.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbXGrid.Image = ((System.Drawing.Image)(resources.GetObject("tsbXGrid.Image")));
            this.tsbXGrid.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbXGrid.Name = "tsbXGrid";
            this.tsbXGrid.Size = new System.Drawing.Size(32, 25);
            this.tsbXGrid.Text = "X Grid";
            this.tsbXGrid.Click += new System.EventHandler(this.tsbXGrid_Click);
            // 
            // tsbYGrid
            // 
            this.tsbYGrid.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbYGrid.Image = ((System.Drawing.Image)(resources.GetObject("tsbYGrid.Image")));
            this.tsbYGrid.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbYGrid.Name = "tsbYGrid";
            this.tsbYGrid.Size = new System.Drawing.Size(32, 25);
            this.tsbYGrid.Text = "Y Grid";
            this.tsbYGrid.Click += new System.EventHandler(this.tsbYGrid_Click);
            // 
            // tsbBlackTheme
            // 
            this.tsbBlackTheme.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbBlackTheme.Image = ((System.Drawing.Image)(resources.GetObject("tsbBlackTheme.Image")));
            this.tsbBlackTheme.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbBlackTheme.Name = "tsbBlackTheme";
            this.tsbBlackTheme.Size = new System.Drawing.Size(32, 25);
            this.tsbBlackTheme.Text = "Black Theme";
            this.tsbBlackTheme.Click += new System.EventHandler(this.tsbBlackTheme_Click);
            // 
            // tsbWhiteTheme
            // 
            this.tsbWhiteTheme.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbWhiteTheme.Image = ((System.Drawing.Image)(resources.GetObject("tsbWhiteTheme.Image")));
            this.tsbWhiteTheme.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbWhiteTheme.Name = "tsbWhiteTheme";
            this.tsbWhiteTheme.Size = new System.Drawing.Size(32, 25);
            this.tsbWhiteTheme.Text = "White Theme";
            this.tsbWhiteTheme.Click += new System.EventHandler(this.tsbWhiteTheme_Click);
            // 
            // tsddbChart
            // 
            this.tsddbChart.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsddbChart.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cleanChartToolStripMenuItem,
            this.advanceChartToolStripMenuItem});
            this.tsddbChart.Image = ((System.Drawing.Image)(resources.GetObject("tsddbChart.Image")));
            this.tsddbChart.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsddbChart.Name = "tsddbChart";
            this.tsddbChart.Size = new System.Drawing.Size(41, 25);
            this.tsddbChart.Text = "Chart";
            // 
            // cleanChartToolStripMenuItem
            // 
            this.cleanChartToolStripMenuItem.Name = "cleanChartToolStripMenuItem";
            this.cleanChartToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.cleanChartToolStripMenuItem.Text = "Clean Chart";
            this.cleanChartToolStripMenuItem.Click += new System.EventHandler(this.cleanChartToolStripMenuItem_Click);
            // 
            // advanceChartToolStripMenuItem
            // 
            this.advanceChartToolStripMenuItem.Name = "advanceChartToolStripMenuItem";
            this.advanceChartToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.advanceChartToolStripMenuItem.Text = "Advance Chart";
            this.advanceChartToolStripMenuItem.Click += new System.EventHandler(this.advanceChartToolStripMenuItem_Click);
            // 
            // tsbUpColor
            // 
            this.tsbUpColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbUpColor.Image = ((System.Drawing.Image)(resources.GetObject("tsbUpColor.Image")));
            this.tsbUpColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbUpColor.Name = "tsbUpColor";
            this.tsbUpColor.Size = new System.Drawing.Size(32, 25);
            this.tsbUpColor.Text = "Up Color";
            this.tsbUpColor.Click += new System.EventHandler(this.tsbUpColor_Click);
            // 
            // tsbDownColor
            // 
            this.tsbDownColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbDownColor.Image = ((System.Drawing.Image)(resources.GetObject("tsbDownColor.Image")));
            this.tsbDownColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDownColor.Name = "tsbDownColor";
            this.tsbDownColor.Size = new System.Drawing.Size(32, 25);
            this.tsbDownColor.Text = "Down Color";
            this.tsbDownColor.Click += new System.EventHandler(this.tsbDownColor_Click);
            // 
            // tsbSave
            // 
            this.tsbSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSave.Image = ((System.Drawing.Image)(resources.GetObject("tsbSave.Image")));
            this.tsbSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Size = new System.Drawing.Size(40, 25);
            this.tsbSave.Text = "Save Chart";
            // 
            // tsbSaveAsBitmap
            // 
            this.tsbSaveAsBitmap.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSaveAsBitmap.Image = ((System.Drawing.Image)(resources.GetObject("tsbSaveAsBitmap.Image")));
            this.tsbSaveAsBitmap.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSaveAsBitmap.Name = "tsbSaveAsBitmap";
            this.tsbSaveAsBitmap.Size = new System.Drawing.Size(40, 25);
            this.tsbSaveAsBitmap.Text = "Save As Bitmap";
            // 
            // flpChartSeriesTitle
            // 
            this.flpChartSeriesTitle.BackColor = System.Drawing.Color.White;
            this.flpChartSeriesTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpChartSeriesTitle.Location = new System.Drawing.Point(228, 30);
            this.flpChartSeriesTitle.Name = "flpChartSeriesTitle";
            this.flpChartSeriesTitle.Size = new System.Drawing.Size(645, 40);
            this.flpChartSeriesTitle.TabIndex = 9;
            // 
            // histStockChart
            // 
            this.histStockChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.histStockChart.Enabled = true;
            this.histStockChart.Location = new System.Drawing.Point(228, 70);
            this.histStockChart.Name = "histStockChart";
            this.histStockChart.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("histStockChart.OcxState")));
            this.histStockChart.Size = new System.Drawing.Size(645, 378);
            this.histStockChart.TabIndex = 10;
            this.histStockChart.SelectSeries += new AxSTOCKCHARTXLib._DStockChartXEvents_SelectSeriesEventHandler(this.histStockChart_SelectSeries);
            this.histStockChart.MouseMoveEvent += new AxSTOCKCHARTXLib._DStockChartXEvents_MouseMoveEventHandler(this.histStockChart_MouseMoveEvent);
            this.histStockChart.PaintEvent += new AxSTOCKCHARTXLib._DStockChartXEvents_PaintEventHandler(this.histStockChart_PaintEvent);
            this.histStockChart.ItemRightClick += new AxSTOCKCHARTXLib._DStockChartXEvents_ItemRightClickEventHandler(this.histStockChart_ItemRightClick);
            this.histStockChart.ItemLeftClick += new AxSTOCKCHARTXLib._DStockChartXEvents_ItemLeftClickEventHandler(this.histStockChart_ItemLeftClick);
            this.histStockChart.ClickEvent += new System.EventHandler(this.histStockChart_ClickEvent);
            this.histStockChart.OnRButtonUp += new System.EventHandler(this.histStockChart_OnRButtonUp);
            this.histStockChart.OnKeyUp += new AxSTOCKCHARTXLib._DStockChartXEvents_OnKeyUpEventHandler(this.histStockChart_OnKeyUp);
            this.histStockChart.EnumSeriesEvent += new AxSTOCKCHARTXLib._DStockChartXEvents_EnumSeriesEventHandler(this.histStockChart_EnumSeriesEvent);
            this.histStockChart.TrendLinePenetration += new AxSTOCKCHARTXLib._DStockChartXEvents_TrendLinePenetrationEventHandler(this.histStockChart_TrendLinePenetration);
            // 
            // ctxHistStockChart
            // 
            this.ctxHistStockChart.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zoomInToolStripMenuItem,
            this.zoomOutToolStripMenuItem,
            this.crossHairsToolStripMenuItem,
            this.cleanIndicatorToolStripMenuItem,
            this.advanceIndicatorToolStripMenuItem,
            this.resetIndicatorToolStripMenuItem});
            this.ctxHistStockChart.Name = "ctxNegoList";
            this.ctxHistStockChart.Size = new System.Drawing.Size(171, 136);
            this.ctxHistStockChart.Tag = "#NoSkinTag#";
            // 
            // zoomInToolStripMenuItem
            // 
            this.zoomInToolStripMenuItem.Name = "zoomInToolStripMenuItem";
            this.zoomInToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.zoomInToolStripMenuItem.Text = "Zoom In";
            this.zoomInToolStripMenuItem.Click += new System.EventHandler(this.zoomInToolStripMenuItem_Click);
            // 
            // zoomOutToolStripMenuItem
            // 
            this.zoomOutToolStripMenuItem.Name = "zoomOutToolStripMenuItem";
            this.zoomOutToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.zoomOutToolStripMenuItem.Text = "Zoom Out";
            this.zoomOutToolStripMenuItem.Click += new System.EventHandler(this.zoomOutToolStripMenuItem_Click);
            // 
            // crossHairsToolStripMenuItem
            // 
            this.crossHairsToolStripMenuItem.Name = "crossHairsToolStripMenuItem";
            this.crossHairsToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.crossHairsToolStripMenuItem.Text = "Cross Hairs";
            this.crossHairsToolStripMenuItem.Click += new System.EventHandler(this.crossHairsToolStripMenuItem_Click);
            // 
            // cleanIndicatorToolStripMenuItem
            // 
            this.cleanIndicatorToolStripMenuItem.Name = "cleanIndicatorToolStripMenuItem";
            this.cleanIndicatorToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.cleanIndicatorToolStripMenuItem.Text = "Clean Indicator";
            this.cleanIndicatorToolStripMenuItem.Click += new System.EventHandler(this.cleanIndicatorToolStripMenuItem_Click);
            // 
            // advanceIndicatorToolStripMenuItem
            // 
            this.advanceIndicatorToolStripMenuItem.Name = "advanceIndicatorToolStripMenuItem";
            this.advanceIndicatorToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.advanceIndicatorToolStripMenuItem.Text = "Advance Indicator";
            this.advanceIndicatorToolStripMenuItem.Click += new System.EventHandler(this.advanceIndicatorToolStripMenuItem_Click);
            // 
            // resetIndicatorToolStripMenuItem
            // 
            this.resetIndicatorToolStripMenuItem.Name = "resetIndicatorToolStripMenuItem";
            this.resetIndicatorToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.resetIndicatorToolStripMenuItem.Text = "Reset Indicator";
            this.resetIndicatorToolStripMenuItem.Click += new System.EventHandler(this.resetIndicatorToolStripMenuItem_Click);
            // 
            // ctmDeleteObject
            // 
            this.ctmDeleteObject.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mniDeleteObject});
            this.ctmDeleteObject.Tag = "#NoSkinTag#";
            // 
            // mniDeleteObject
            // 
            this.mniDeleteObject.Index = 0;
            this.mniDeleteObject.Text = "&Delete Object";
            this.mniDeleteObject.Click += new System.EventHandler(this.mniDeleteObject_Click);
            // 
            // lblDate
            // 
            this.lblDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDate.BackColor = System.Drawing.Color.White;
            this.lblDate.Location = new System.Drawing.Point(715, 49);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(154, 18);
            this.lblDate.TabIndex = 12;
            this.lblDate.Text = "Date";
            // 
            // stockSummaryTimer
            // 
            this.stockSummaryTimer.Enabled = true;
            this.stockSummaryTimer.Interval = 3000;
            this.stockSummaryTimer.Tick += new System.EventHandler(this.stockSummaryTimer_Tick);
            // 
            // FrmChartHistoricalStock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(873, 448);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.labelInfoPanel);
            this.Controls.Add(this.histStockChart);
            this.Controls.Add(this.flpChartSeriesTitle);
            this.Controls.Add(this.panelFrameChart);
            this.Controls.Add(this.flpToolbar);
            this.Controls.Add(this.scDataSeries);
            this.Name = "FrmChartHistoricalStock";
            this.Text = "Chart Historical Stock";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmChartHistoricalStock_FormClosed);
            this.Load += new System.EventHandler(this.FrmChartHistoricalStock_Load);
            this.SizeChanged += new System.EventHandler(this.FrmChartHistoricalStock_SizeChanged);
            this.scDataSeries.Panel1.ResumeLayout(false);
            this.scDataSeries.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scDataSeries)).EndInit();
            this.scDataSeries.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridIndices)).EndInit();
            this.panelSearch.ResumeLayout(false);
            this.panelSearch.PerformLayout();
            this.tcIndicator.ResumeLayout(false);
            this.tpMainIndicator.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridIndicatorMain)).EndInit();
            this.tpAdditionalIndicator.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAdditionalIndicator)).EndInit();
            this.flpToolbar.ResumeLayout(false);
            this.flpToolbar.PerformLayout();
            this.toolStripMenu.ResumeLayout(false);
            this.toolStripMenu.PerformLayout();
            this.toolStripDrawing.ResumeLayout(false);
            this.toolStripDrawing.PerformLayout();
            this.panelFrameChart.ResumeLayout(false);
            this.panelFrameChart.PerformLayout();
            this.toolStripIO.ResumeLayout(false);
            this.toolStripIO.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.histStockChart)).EndInit();
            this.ctxHistStockChart.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.SplitContainer scDataSeries;
        private EvteRio.Windows.iGridLib.iGCellStyle iGrid1Col0CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle iGrid1Col0ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle iGrid1Col1CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle iGrid1Col1ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle iGrid1DefaultCellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle iGrid1DefaultColHdrStyle;
        private System.Windows.Forms.Panel panelSearch;
        private System.Windows.Forms.Label lblFilterStock;
        private System.Windows.Forms.TextBox txtSearch;
        private System.ComponentModel.BackgroundWorker helperBGWorker;
        private EvteRio.Windows.iGridLib.iGrid gridIndicatorMain;
        private EvteRio.Windows.iGridLib.iGCellStyle iGrid1DefaultCellStyle1;
        private EvteRio.Windows.iGridLib.iGColHdrStyle iGrid1DefaultColHdrStyle1;
        private EvteRio.Windows.iGridLib.iGCellStyle gridIndicatorCol0CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridIndicatorCol0ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridIndicatorCol2CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridIndicatorCol2ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridIndicatorCol1CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridIndicatorCol1ColHdrStyle;
        private System.Windows.Forms.FlowLayoutPanel flpToolbar;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ContextMenu ctmDeleteSeries;
        private System.Windows.Forms.MenuItem mniDeletePanel;
        private System.Windows.Forms.ToolStrip toolStripMenu;
        private System.Windows.Forms.ToolStripButton tsb1Y;
        private System.Windows.Forms.ToolStripButton tsb6M;
        private System.Windows.Forms.ToolStripButton tsb3M;
        private System.Windows.Forms.ToolStripButton tsbZoomIn;
        private System.Windows.Forms.ToolStripButton tsbZoomOut;
        private System.Windows.Forms.ToolStripButton tsbFirst;
        private System.Windows.Forms.ToolStripButton tsbLast;
        private System.Windows.Forms.ToolStrip toolStripDrawing;
        private System.Windows.Forms.ToolStripButton tsbTrendLine;
        private System.Windows.Forms.ToolStripButton tsbEllipse;
        private System.Windows.Forms.ToolStripButton tsbRectangle;
        private System.Windows.Forms.ToolStripButton tsbSpeedLines;
        private System.Windows.Forms.ToolStripButton tsbGannFan;
        private System.Windows.Forms.ToolStripDropDownButton tsbFibonacci;
        private System.Windows.Forms.ToolStripMenuItem arcsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fanToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem retracementToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem timeZonesToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton tsbTironeLevels;
        private System.Windows.Forms.ToolStripButton tsbQuadrantLines;
        private System.Windows.Forms.ToolStripButton tsbRaffRegression;
        private System.Windows.Forms.ToolStripButton tsbErrorChannel;
        private System.Windows.Forms.ImageList imageListToolBar;
        private System.Windows.Forms.Panel panelFrameChart;
        private System.Windows.Forms.ToolStripButton tsbCrossHairs;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.ToolStripButton tsbSaveAsBitmap;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbCandleStick;
        private System.Windows.Forms.ToolStripButton tsbStandard;
        private System.Windows.Forms.TabControl tcIndicator;
        private System.Windows.Forms.TabPage tpMainIndicator;
        private System.Windows.Forms.TabPage tpAdditionalIndicator;
        private EvteRio.Windows.iGridLib.iGrid gridAdditionalIndicator;
        private System.Windows.Forms.ToolStripButton tsbBackColorChart;
        private System.Windows.Forms.ToolStripButton tsbForeColorChart;
        private System.Windows.Forms.ToolStripButton tsbGridColorChart;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.ToolStripButton tsbDarvasBox;
        private System.Windows.Forms.ToolStripButton tsbAddText;
        private System.Windows.Forms.ToolStripButton tsbXGrid;
        private System.Windows.Forms.ToolStripButton tsbYGrid;
        private System.Windows.Forms.ToolStrip toolStripIO;
        private System.Windows.Forms.ToolStripDropDownButton tsddbSave;
        private System.Windows.Forms.ToolStripMenuItem saveChartToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAsBitmapToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton tsbPrint;
        private System.Windows.Forms.Label labelInfoPanel;
        private System.Windows.Forms.ToolStripButton tsbUserZoom;
        private System.Windows.Forms.ToolStripButton tsbMoveLeft;
        private System.Windows.Forms.ToolStripButton tsbMoveRight;
        private System.Windows.Forms.FlowLayoutPanel flpChartSeriesTitle;
        private System.Windows.Forms.ToolStripButton tsbCleanIndicator;
        private System.Windows.Forms.ToolStripButton tsbBlackTheme;
        private System.Windows.Forms.ToolStripButton tsbWhiteTheme;
        private AxSTOCKCHARTXLib.AxStockChartX histStockChart;
        private EvteRio.Windows.iGridLib.iGrid gridStock;
        private EvteRio.Windows.iGridLib.iGrid gridIndices;
        private EvteRio.Windows.iGridLib.iGCellStyle iGrid1DefaultCellStyle2;
        private EvteRio.Windows.iGridLib.iGColHdrStyle iGrid1DefaultColHdrStyle2;
        private EvteRio.Windows.iGridLib.iGCellStyle iGrid1RowTextColCellStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridIndicesCol0CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridIndicesCol0ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridIndicesCol1CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridIndicesCol1ColHdrStyle;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ContextMenuStrip ctxHistStockChart;
        private System.Windows.Forms.ToolStripMenuItem zoomInToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zoomOutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem crossHairsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cleanIndicatorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem advanceIndicatorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resetIndicatorToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton tsbClearDrawing;
        private System.Windows.Forms.ToolStripButton tsbUndoDrawing;
        private System.Windows.Forms.MenuItem menuDeleteSeries;
        private System.Windows.Forms.ContextMenu ctmDeleteObject;
        private System.Windows.Forms.MenuItem mniDeleteObject;
        private System.Windows.Forms.ToolStripDropDownButton tsddbChart;
        private System.Windows.Forms.ToolStripMenuItem cleanChartToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem advanceChartToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton tsbUpColor;
        private System.Windows.Forms.ToolStripButton tsbDownColor;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Timer stockSummaryTimer;
    }
}
