namespace TraderVersion.GUI.Quotes.RemarkInfo
{
    partial class FrmListStockAcceleration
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
            this.gridRemarkInfoCol0CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridRemarkInfoCol0ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridRemarkInfoCol1CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridRemarkInfoCol1ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridRemarkInfoCol2CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridRemarkInfoCol2ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridRemarkInfo = new EvteRio.Windows.iGridLib.iGrid();
            this.iGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.iGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.btnRefresh = new System.Windows.Forms.Button();
            this.afmRemarkInfo = new EvteRio.Windows.iGridLib.Filtering.iGAutoFilterManager();
            ((System.ComponentModel.ISupportInitialize)(this.gridRemarkInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // gridRemarkInfo
            // 
            this.gridRemarkInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            iGColPattern1.CellStyle = this.gridRemarkInfoCol0CellStyle;
            iGColPattern1.ColHdrStyle = this.gridRemarkInfoCol0ColHdrStyle;
            iGColPattern1.Key = "No";
            iGColPattern1.MaxWidth = 50;
            iGColPattern1.MinWidth = 30;
            iGColPattern1.Width = 41;
            iGColPattern2.CellStyle = this.gridRemarkInfoCol1CellStyle;
            iGColPattern2.ColHdrStyle = this.gridRemarkInfoCol1ColHdrStyle;
            iGColPattern2.Key = "Code";
            iGColPattern2.Text = "Code";
            iGColPattern2.Width = 84;
            iGColPattern3.CellStyle = this.gridRemarkInfoCol2CellStyle;
            iGColPattern3.ColHdrStyle = this.gridRemarkInfoCol2ColHdrStyle;
            iGColPattern3.Key = "Name";
            iGColPattern3.Text = "Name";
            iGColPattern3.Width = 255;
            this.gridRemarkInfo.Cols.AddRange(new EvteRio.Windows.iGridLib.iGColPattern[] {
            iGColPattern1,
            iGColPattern2,
            iGColPattern3});
            this.gridRemarkInfo.DefaultCol.CellStyle = this.iGrid1DefaultCellStyle;
            this.gridRemarkInfo.DefaultCol.ColHdrStyle = this.iGrid1DefaultColHdrStyle;
            this.gridRemarkInfo.EnsureVisibleAutoHScroll = false;
            this.gridRemarkInfo.EnsureVisibleAutoVScroll = false;
            this.gridRemarkInfo.GridLines.Mode = EvteRio.Windows.iGridLib.iGGridLinesMode.Horizontal;
            this.gridRemarkInfo.Header.Height = 23;
            this.gridRemarkInfo.Location = new System.Drawing.Point(-1, 22);
            this.gridRemarkInfo.Name = "gridRemarkInfo";
            this.gridRemarkInfo.ReadOnly = true;
            this.gridRemarkInfo.Size = new System.Drawing.Size(402, 341);
            this.gridRemarkInfo.TabIndex = 1;
            this.gridRemarkInfo.VScrollBar.Visibility = EvteRio.Windows.iGridLib.iGScrollBarVisibility.Always;
            this.gridRemarkInfo.AfterContentsSorted += new System.EventHandler(this.gridRemarkInfo_AfterContentsSorted);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(-1, -1);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(60, 23);
            this.btnRefresh.TabIndex = 0;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // afmRemarkInfo
            // 
            this.afmRemarkInfo.Grid = this.gridRemarkInfo;
            // 
            // FrmListStockAcceleration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(401, 362);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.gridRemarkInfo);
            this.Name = "FrmListStockAcceleration";
            this.Text = "Saham Akselerasi";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmRemarkInfo_FormClosed);
            this.Load += new System.EventHandler(this.FrmRemarkInfo_Load);
            this.LocationChanged += new System.EventHandler(this.FrmRemarkInfo_LocationChanged);
            this.SizeChanged += new System.EventHandler(this.FrmRemarkInfo_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.gridRemarkInfo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private EvteRio.Windows.iGridLib.iGrid gridRemarkInfo;
        private EvteRio.Windows.iGridLib.iGCellStyle gridRemarkInfoCol0CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridRemarkInfoCol0ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridRemarkInfoCol1CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridRemarkInfoCol1ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridRemarkInfoCol2CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridRemarkInfoCol2ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle iGrid1DefaultCellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle iGrid1DefaultColHdrStyle;
        private System.Windows.Forms.Button btnRefresh;
        private EvteRio.Windows.iGridLib.Filtering.iGAutoFilterManager afmRemarkInfo;
    }
}
