namespace TraderVersion.GUI.Order.BidOrder
{
    partial class FrmBidOrder
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            EvteRio.Windows.iGridLib.iGColPattern iGridColPattern1 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGridColPattern2 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGridColPattern3 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGridColPattern4 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGridColPattern5 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGridColPattern6 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGridColPattern7 = new EvteRio.Windows.iGridLib.iGColPattern();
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
            this.gridBidOrder = new EvteRio.Windows.iGridLib.iGrid();
            this.timerUpdate = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridBidOrder)).BeginInit();
            this.SuspendLayout();
            // 
            // iGrid1Col2CellStyle
            // 
            this.iGrid1Col2CellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleCenter;
            // 
            // iGrid1Col4CellStyle
            // 
            this.iGrid1Col4CellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleCenter;
            // 
            // iGrid1Col5CellStyle
            // 
            this.iGrid1Col5CellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGrid1Col5ColHdrStyle
            // 
            this.iGrid1Col5ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGrid1Col6CellStyle
            // 
            this.iGrid1Col6CellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGrid1Col6ColHdrStyle
            // 
            this.iGrid1Col6ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // gridBidOrder
            // 
            iGridColPattern1.CellStyle = this.iGrid1Col0CellStyle;
            iGridColPattern1.ColHdrStyle = this.iGrid1Col0ColHdrStyle;
            iGridColPattern1.Key = "Time";
            iGridColPattern1.Text = "Time";
            iGridColPattern1.Width = 73;
            iGridColPattern2.CellStyle = this.iGrid1Col1CellStyle;
            iGridColPattern2.ColHdrStyle = this.iGrid1Col1ColHdrStyle;
            iGridColPattern2.Key = "OrderNo";
            iGridColPattern2.Text = "Order #";
            iGridColPattern2.Width = 70;
            iGridColPattern3.CellStyle = this.iGrid1Col2CellStyle;
            iGridColPattern3.ColHdrStyle = this.iGrid1Col2ColHdrStyle;
            iGridColPattern3.Key = "Board";
            iGridColPattern3.Width = 36;
            iGridColPattern4.CellStyle = this.iGrid1Col3CellStyle;
            iGridColPattern4.ColHdrStyle = this.iGrid1Col3ColHdrStyle;
            iGridColPattern4.Key = "Code";
            iGridColPattern4.Text = "Code";
            iGridColPattern4.Width = 75;
            iGridColPattern5.CellStyle = this.iGrid1Col4CellStyle;
            iGridColPattern5.ColHdrStyle = this.iGrid1Col4ColHdrStyle;
            iGridColPattern5.Key = "InvType";
            iGridColPattern5.Width = 36;
            iGridColPattern6.CellStyle = this.iGrid1Col5CellStyle;
            iGridColPattern6.ColHdrStyle = this.iGrid1Col5ColHdrStyle;
            iGridColPattern6.Key = "Price";
            iGridColPattern6.Text = "Price";
            iGridColPattern6.Width = 68;
            iGridColPattern7.CellStyle = this.iGrid1Col6CellStyle;
            iGridColPattern7.ColHdrStyle = this.iGrid1Col6ColHdrStyle;
            iGridColPattern7.Key = "Vol";
            iGridColPattern7.Text = "Vol.";
            iGridColPattern7.Width = 81;
            this.gridBidOrder.Cols.AddRange(new EvteRio.Windows.iGridLib.iGColPattern[] {
                        iGridColPattern1,
                        iGridColPattern2,
                        iGridColPattern3,
                        iGridColPattern4,
                        iGridColPattern5,
                        iGridColPattern6,
                        iGridColPattern7});
            this.gridBidOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridBidOrder.EnsureVisibleAutoHScroll = false;
            this.gridBidOrder.EnsureVisibleAutoVScroll = false;
            this.gridBidOrder.GridLines.Mode = EvteRio.Windows.iGridLib.iGGridLinesMode.Horizontal;
            this.gridBidOrder.Header.Height = GRID_ROW_HEIGHT;
            this.gridBidOrder.Location = new System.Drawing.Point(0, 0);
            this.gridBidOrder.Name = "gridBidOrder";
            this.gridBidOrder.ReadOnly = true;
            this.gridBidOrder.Size = new System.Drawing.Size(443, 363);
            this.gridBidOrder.TabIndex = 0;
            this.gridBidOrder.Resize += new System.EventHandler(this.gridBidOrder_Resize);
            // 
            // timerUpdate
            // 
            this.timerUpdate.Enabled = true;
            this.timerUpdate.Interval = 10;
            this.timerUpdate.Tick += new System.EventHandler(this.timerUpdate_Tick);
            // 
            // FrmBidOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(443, 363);
            this.Controls.Add(this.gridBidOrder);
            this.Name = "FrmBidOrder";
            this.Text = "Bid Order";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmBidOrder_FormClosed);
            this.Load += new System.EventHandler(this.FrmBidOrder_Load);
            this.LocationChanged += new System.EventHandler(this.FrmBidOrder_LocationChanged);
            this.SizeChanged += new System.EventHandler(this.FrmBidOrder_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.gridBidOrder)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private EvteRio.Windows.iGridLib.iGrid gridBidOrder;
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
        private System.Windows.Forms.Timer timerUpdate;
    }
}
