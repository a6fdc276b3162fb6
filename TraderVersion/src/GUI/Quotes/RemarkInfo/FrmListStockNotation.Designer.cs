namespace TraderVersion.GUI.Quotes.RemarkInfo
{
    partial class FrmListStockNotation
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
            this.gridRemarkInfoCol0CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridRemarkInfoCol0ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridRemarkInfoCol1CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridRemarkInfoCol1ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridRemarkInfoCol3CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridRemarkInfoCol3ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridRemarkInfoCol2CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridRemarkInfoCol2ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridRemarkInfo = new EvteRio.Windows.iGridLib.iGrid();
            this.iGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.iGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.afmRemarkInfo = new EvteRio.Windows.iGridLib.Filtering.iGAutoFilterManager();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridRemarkInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // gridRemarkInfo
            // 
            iGColPattern1.CellStyle = this.gridRemarkInfoCol0CellStyle;
            iGColPattern1.ColHdrStyle = this.gridRemarkInfoCol0ColHdrStyle;
            iGColPattern1.Key = "No";
            iGColPattern1.MaxWidth = 50;
            iGColPattern1.MinWidth = 30;
            iGColPattern1.Visible = false;
            iGColPattern1.Width = 41;
            iGColPattern2.CellStyle = this.gridRemarkInfoCol1CellStyle;
            iGColPattern2.ColHdrStyle = this.gridRemarkInfoCol1ColHdrStyle;
            iGColPattern2.Key = "Code";
            iGColPattern2.Text = "Code";
            iGColPattern2.Width = 73;
            iGColPattern3.CellStyle = this.gridRemarkInfoCol3CellStyle;
            iGColPattern3.ColHdrStyle = this.gridRemarkInfoCol3ColHdrStyle;
            iGColPattern3.Key = "Notation";
            iGColPattern3.MaxWidth = 60;
            iGColPattern3.MinWidth = 0;
            iGColPattern3.Text = "Notation";
            iGColPattern3.Width = 60;
            iGColPattern4.CellStyle = this.gridRemarkInfoCol2CellStyle;
            iGColPattern4.ColHdrStyle = this.gridRemarkInfoCol2ColHdrStyle;
            iGColPattern4.Key = "Description";
            iGColPattern4.Text = "Description";
            iGColPattern4.Width = 246;
            this.gridRemarkInfo.Cols.AddRange(new EvteRio.Windows.iGridLib.iGColPattern[] {
            iGColPattern1,
            iGColPattern2,
            iGColPattern3,
            iGColPattern4});
            this.gridRemarkInfo.DefaultCol.CellStyle = this.iGrid1DefaultCellStyle;
            this.gridRemarkInfo.DefaultCol.ColHdrStyle = this.iGrid1DefaultColHdrStyle;
            this.gridRemarkInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridRemarkInfo.EnsureVisibleAutoHScroll = false;
            this.gridRemarkInfo.EnsureVisibleAutoVScroll = false;
            this.gridRemarkInfo.GridLines.Mode = EvteRio.Windows.iGridLib.iGGridLinesMode.Horizontal;
            this.gridRemarkInfo.Header.Height = 23;
            this.gridRemarkInfo.Location = new System.Drawing.Point(0, 0);
            this.gridRemarkInfo.Name = "gridRemarkInfo";
            this.gridRemarkInfo.ReadOnly = true;
            this.gridRemarkInfo.Size = new System.Drawing.Size(399, 281);
            this.gridRemarkInfo.TabIndex = 1;
            this.gridRemarkInfo.VScrollBar.Visibility = EvteRio.Windows.iGridLib.iGScrollBarVisibility.Always;
            this.gridRemarkInfo.AfterContentsSorted += new System.EventHandler(this.gridRemarkInfo_AfterContentsSorted);
            // 
            // afmRemarkInfo
            // 
            this.afmRemarkInfo.Grid = this.gridRemarkInfo;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 60000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FrmListStockNotation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(399, 281);
            this.Controls.Add(this.gridRemarkInfo);
            this.Name = "FrmListStockNotation";
            this.Text = "List Stock Notation";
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
        private EvteRio.Windows.iGridLib.Filtering.iGAutoFilterManager afmRemarkInfo;
        private EvteRio.Windows.iGridLib.iGCellStyle gridRemarkInfoCol3CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridRemarkInfoCol3ColHdrStyle;
        private System.Windows.Forms.Timer timer1;
    }
}
