namespace TraderVersion.Code.Utility.Controls
{
    partial class GridNotification
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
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
            this.iGrid1Col0CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.iGrid1Col0ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.iGrid1Col1CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.iGrid1Col1ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.iGrid1Col2CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.iGrid1Col2ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridCol8CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridCol8ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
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
            this.gridCol9CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridCol9ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.grid = new EvteRio.Windows.iGridLib.iGrid();
            this.timerUpdateNotification = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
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
            // gridCol8CellStyle
            // 
            this.gridCol8CellStyle.ValueType = typeof(string);
            // 
            // grid
            // 
            iGColPattern1.CellStyle = this.iGrid1Col0CellStyle;
            iGColPattern1.ColHdrStyle = this.iGrid1Col0ColHdrStyle;
            iGColPattern1.IncludeInSelect = false;
            iGColPattern1.Key = "ClientID";
            iGColPattern1.Text = "Client ID";
            iGColPattern1.Visible = false;
            iGColPattern2.CellStyle = this.iGrid1Col1CellStyle;
            iGColPattern2.ColHdrStyle = this.iGrid1Col1ColHdrStyle;
            iGColPattern2.Key = "ClientName";
            iGColPattern2.Text = "Client Name";
            iGColPattern2.Width = 133;
            iGColPattern3.CellStyle = this.iGrid1Col2CellStyle;
            iGColPattern3.ColHdrStyle = this.iGrid1Col2ColHdrStyle;
            iGColPattern3.IncludeInSelect = false;
            iGColPattern3.Key = "ClientAccID";
            iGColPattern3.Text = "Client Account ID";
            iGColPattern3.Visible = false;
            iGColPattern4.CellStyle = this.gridCol8CellStyle;
            iGColPattern4.ColHdrStyle = this.gridCol8ColHdrStyle;
            iGColPattern4.Key = "AccType";
            iGColPattern4.Text = "Acc Type";
            iGColPattern4.Width = 116;
            iGColPattern5.CellStyle = this.iGrid1Col3CellStyle;
            iGColPattern5.ColHdrStyle = this.iGrid1Col3ColHdrStyle;
            iGColPattern5.Key = "CashEndingBalance";
            iGColPattern5.Text = "Cash Ending Balance";
            iGColPattern5.Width = 159;
            iGColPattern6.CellStyle = this.iGrid1Col4CellStyle;
            iGColPattern6.ColHdrStyle = this.iGrid1Col4ColHdrStyle;
            iGColPattern6.Key = "MarketValue";
            iGColPattern6.Text = "Market Value";
            iGColPattern6.Width = 156;
            iGColPattern7.CellStyle = this.iGrid1Col5CellStyle;
            iGColPattern7.ColHdrStyle = this.iGrid1Col5ColHdrStyle;
            iGColPattern7.Key = "LqValue";
            iGColPattern7.Text = "Lq Value";
            iGColPattern7.Width = 147;
            iGColPattern8.CellStyle = this.iGrid1Col6CellStyle;
            iGColPattern8.ColHdrStyle = this.iGrid1Col6ColHdrStyle;
            iGColPattern8.Key = "LqRatio";
            iGColPattern8.Text = "RatioLQ ( % )";
            iGColPattern8.Width = 106;
            iGColPattern9.CellStyle = this.iGrid1Col7CellStyle;
            iGColPattern9.ColHdrStyle = this.iGrid1Col7ColHdrStyle;
            iGColPattern9.Key = "MPRatio";
            iGColPattern9.Text = "RatioMP ( % )";
            iGColPattern9.Width = 120;
            iGColPattern10.CellStyle = this.gridCol9CellStyle;
            iGColPattern10.ColHdrStyle = this.gridCol9ColHdrStyle;
            iGColPattern10.Key = "NotifDays";
            iGColPattern10.Text = "Days";
            this.grid.Cols.AddRange(new EvteRio.Windows.iGridLib.iGColPattern[] {
            iGColPattern1,
            iGColPattern2,
            iGColPattern3,
            iGColPattern4,
            iGColPattern5,
            iGColPattern6,
            iGColPattern7,
            iGColPattern8,
            iGColPattern9,
            iGColPattern10});
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.Header.Height = 20;
            this.grid.HighlightSelCells = false;
            this.grid.Location = new System.Drawing.Point(0, 0);
            this.grid.Name = "grid";
            this.grid.RowMode = true;
            this.grid.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.ColSpan;
            this.grid.Size = new System.Drawing.Size(775, 276);
            this.grid.TabIndex = 0;
            this.grid.DoubleClick += new System.EventHandler(this.grid_DoubleClick);
            // 
            // timerUpdateNotification
            // 
            this.timerUpdateNotification.Enabled = true;
            this.timerUpdateNotification.Interval = 5000;
            this.timerUpdateNotification.Tick += new System.EventHandler(this.timerUpdateNotification_Tick);
            // 
            // GridNotification
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grid);
            this.Name = "GridNotification";
            this.Size = new System.Drawing.Size(775, 276);
            this.Load += new System.EventHandler(this.GridNotification_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private EvteRio.Windows.iGridLib.iGrid grid;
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
        private System.Windows.Forms.Timer timerUpdateNotification;
        private EvteRio.Windows.iGridLib.iGCellStyle gridCol8CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridCol8ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridCol9CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridCol9ColHdrStyle;
    }
}
