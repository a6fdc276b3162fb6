namespace TraderVersion.GUI.Chart
{
    partial class FrmChartStockIntraday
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
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.gridStock = new EvteRio.Windows.iGridLib.iGrid();
            this.panelStockFilter = new System.Windows.Forms.Panel();
            this.flpSearch = new System.Windows.Forms.Panel();
            this.lblFilterStock = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.timerUpdateChart = new System.Windows.Forms.Timer(this.components);
            this.chartStockIntraday = new System.Windows.Forms.DataVisualization.Charting.Chart();
            ((System.ComponentModel.ISupportInitialize)(this.gridStock)).BeginInit();
            this.panelStockFilter.SuspendLayout();
            this.flpSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartStockIntraday)).BeginInit();
            this.SuspendLayout();
            // 
            // gridStock
            // 
            this.gridStock.AutoResizeCols = true;
            iGColPattern1.Key = "StockCode";
            iGColPattern1.Text = "Stock";
            iGColPattern1.Width = 71;
            iGColPattern2.Key = "StockName";
            iGColPattern2.Text = "Stock Name";
            iGColPattern2.Width = 115;
            this.gridStock.Cols.AddRange(new EvteRio.Windows.iGridLib.iGColPattern[] {
            iGColPattern1,
            iGColPattern2});
            this.gridStock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridStock.Header.Height = 20;
            this.gridStock.HighlightSelCells = false;
            this.gridStock.Location = new System.Drawing.Point(0, 30);
            this.gridStock.Name = "gridStock";
            this.gridStock.ReadOnly = true;
            this.gridStock.Size = new System.Drawing.Size(190, 232);
            this.gridStock.TabIndex = 1;
            this.gridStock.CellDoubleClick += new EvteRio.Windows.iGridLib.iGCellDoubleClickEventHandler(this.gridStock_CellDoubleClick);
            // 
            // panelStockFilter
            // 
            this.panelStockFilter.Controls.Add(this.gridStock);
            this.panelStockFilter.Controls.Add(this.flpSearch);
            this.panelStockFilter.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelStockFilter.Location = new System.Drawing.Point(0, 0);
            this.panelStockFilter.Name = "panelStockFilter";
            this.panelStockFilter.Size = new System.Drawing.Size(190, 262);
            this.panelStockFilter.TabIndex = 2;
            // 
            // flpSearch
            // 
            this.flpSearch.Controls.Add(this.lblFilterStock);
            this.flpSearch.Controls.Add(this.txtSearch);
            this.flpSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpSearch.Location = new System.Drawing.Point(0, 0);
            this.flpSearch.Name = "flpSearch";
            this.flpSearch.Size = new System.Drawing.Size(190, 30);
            this.flpSearch.TabIndex = 0;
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
            this.txtSearch.Location = new System.Drawing.Point(84, 6);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(100, 20);
            this.txtSearch.TabIndex = 1;
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            // 
            // timerUpdateChart
            // 
            this.timerUpdateChart.Enabled = true;
            this.timerUpdateChart.Interval = 1000;
            this.timerUpdateChart.Tick += new System.EventHandler(this.timerUpdateChart_Tick);
            // 
            // chartStockIntraday
            // 
            chartArea1.Name = "ChartArea1";
            this.chartStockIntraday.ChartAreas.Add(chartArea1);
            this.chartStockIntraday.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.Name = "Legend1";
            this.chartStockIntraday.Legends.Add(legend1);
            this.chartStockIntraday.Location = new System.Drawing.Point(190, 0);
            this.chartStockIntraday.Name = "chartStockIntraday";
            series1.ChartArea = "ChartArea1";
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.chartStockIntraday.Series.Add(series1);
            this.chartStockIntraday.Size = new System.Drawing.Size(375, 262);
            this.chartStockIntraday.TabIndex = 3;
            this.chartStockIntraday.Text = "chart1";
            this.chartStockIntraday.MouseLeave += new System.EventHandler(this.chartStockIntraday_MouseLeave);
            this.chartStockIntraday.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chartStockIntraday_MouseMove);
            // 
            // FrmChartStockIntraday
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(565, 262);
            this.Controls.Add(this.chartStockIntraday);
            this.Controls.Add(this.panelStockFilter);
            this.Name = "FrmChartStockIntraday";
            this.Text = "Chart IntraDay Stock";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmChartStockIntraday_FormClosed);
            this.Load += new System.EventHandler(this.FrmChartStockIntraday_Load);
            this.LocationChanged += new System.EventHandler(this.FrmChartStockIntraday_LocationChanged);
            this.SizeChanged += new System.EventHandler(this.FrmChartStockIntraday_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.gridStock)).EndInit();
            this.panelStockFilter.ResumeLayout(false);
            this.flpSearch.ResumeLayout(false);
            this.flpSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartStockIntraday)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private EvteRio.Windows.iGridLib.iGrid gridStock;
        private System.Windows.Forms.Panel panelStockFilter;
        private System.Windows.Forms.Panel flpSearch;
        private System.Windows.Forms.Label lblFilterStock;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.Timer timerUpdateChart;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartStockIntraday;
    }
}
