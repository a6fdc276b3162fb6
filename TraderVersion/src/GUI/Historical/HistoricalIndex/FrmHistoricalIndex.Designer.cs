namespace TraderVersion.GUI.Historical.HistoricalIndex
{
    partial class FrmHistoricalIndex
    {
        private System.ComponentModel.IContainer components;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            EvteRio.Windows.iGridLib.iGColPattern dateColPattern = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern openColPattern = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern highColPattern = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern lowColPattern = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern closeColPattern = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern chgColPattern = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern volumeColPattern = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern valueColPattern = new EvteRio.Windows.iGridLib.iGColPattern();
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
            this.label1 = new System.Windows.Forms.Label();
            this.cboIndex = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dateFrom = new System.Windows.Forms.DateTimePicker();
            this.dateTo = new System.Windows.Forms.DateTimePicker();
            this.gridHistoricalIndex = new EvteRio.Windows.iGridLib.iGrid();
            this.helperBGWorker = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.gridHistoricalIndex)).BeginInit();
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
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Index :";
            // 
            // cboIndex
            // 
            this.cboIndex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIndex.FormattingEnabled = true;
            this.cboIndex.Location = new System.Drawing.Point(43, 0);
            this.cboIndex.Name = "cboIndex";
            this.cboIndex.Size = new System.Drawing.Size(250, 21);
            this.cboIndex.TabIndex = 1;
            this.cboIndex.SelectionChangeCommitted += new System.EventHandler(this.cboIndex_SelectionChangeCommitted);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(296, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "From :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(412, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(26, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "To :";
            // 
            // dateFrom
            // 
            this.dateFrom.CustomFormat = "dd-MM-yyyy";
            this.dateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateFrom.Location = new System.Drawing.Point(334, 1);
            this.dateFrom.Name = "dateFrom";
            this.dateFrom.Size = new System.Drawing.Size(75, 20);
            this.dateFrom.TabIndex = 3;
            this.dateFrom.CloseUp += new System.EventHandler(this.dateFrom_CloseUp);
            this.dateFrom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateFrom_KeyDown);
            this.dateFrom.Leave += new System.EventHandler(this.dateFrom_Leave);
            // 
            // dateTo
            // 
            this.dateTo.CustomFormat = "dd-MM-yyyy";
            this.dateTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTo.Location = new System.Drawing.Point(440, 1);
            this.dateTo.Name = "dateTo";
            this.dateTo.Size = new System.Drawing.Size(75, 20);
            this.dateTo.TabIndex = 5;
            this.dateTo.CloseUp += new System.EventHandler(this.dateTo_CloseUp);
            this.dateTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTo_KeyDown);
            this.dateTo.Leave += new System.EventHandler(this.dateTo_Leave);
            // 
            // gridHistoricalIndex
            // 
            this.gridHistoricalIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dateColPattern.CellStyle = this.iGrid1Col0CellStyle;
            dateColPattern.ColHdrStyle = this.iGrid1Col0ColHdrStyle;
            dateColPattern.Key = "Date";
            dateColPattern.Text = "Date";
            dateColPattern.Width = 83;
            openColPattern.CellStyle = this.iGrid1Col1CellStyle;
            openColPattern.ColHdrStyle = this.iGrid1Col1ColHdrStyle;
            openColPattern.Key = "Open";
            openColPattern.Text = "Open";
            openColPattern.Width = 66;
            highColPattern.CellStyle = this.iGrid1Col2CellStyle;
            highColPattern.ColHdrStyle = this.iGrid1Col2ColHdrStyle;
            highColPattern.Key = "High";
            highColPattern.Text = "High";
            highColPattern.Width = 62;
            lowColPattern.CellStyle = this.iGrid1Col3CellStyle;
            lowColPattern.ColHdrStyle = this.iGrid1Col3ColHdrStyle;
            lowColPattern.Key = "Low";
            lowColPattern.Text = "Low";
            lowColPattern.Width = 60;
            closeColPattern.CellStyle = this.iGrid1Col4CellStyle;
            closeColPattern.ColHdrStyle = this.iGrid1Col4ColHdrStyle;
            closeColPattern.Key = "Close";
            closeColPattern.Text = "Close";
            closeColPattern.Width = 66;
            chgColPattern.CellStyle = this.iGrid1Col5CellStyle;
            chgColPattern.ColHdrStyle = this.iGrid1Col5ColHdrStyle;
            chgColPattern.Key = "Chg";
            chgColPattern.Text = "Chg";
            chgColPattern.Width = 57;
            volumeColPattern.CellStyle = this.iGrid1Col6CellStyle;
            volumeColPattern.ColHdrStyle = this.iGrid1Col6ColHdrStyle;
            volumeColPattern.Key = "Volume";
            volumeColPattern.Text = "Volume";
            volumeColPattern.Width = 113;
            valueColPattern.CellStyle = this.iGrid1Col7CellStyle;
            valueColPattern.ColHdrStyle = this.iGrid1Col7ColHdrStyle;
            valueColPattern.Key = "Value";
            valueColPattern.Text = "Value";
            valueColPattern.Width = 143;
            this.gridHistoricalIndex.Cols.AddRange(new EvteRio.Windows.iGridLib.iGColPattern[] {
            dateColPattern,
            openColPattern,
            highColPattern,
            lowColPattern,
            closeColPattern,
            chgColPattern,
            volumeColPattern,
            valueColPattern});
            this.gridHistoricalIndex.EnsureVisibleAutoHScroll = false;
            this.gridHistoricalIndex.EnsureVisibleAutoVScroll = false;
            this.gridHistoricalIndex.Header.Height = 20;
            this.gridHistoricalIndex.HighlightSelCells = false;
            this.gridHistoricalIndex.Location = new System.Drawing.Point(-1, 22);
            this.gridHistoricalIndex.Name = "gridHistoricalIndex";
            this.gridHistoricalIndex.ReadOnly = true;
            this.gridHistoricalIndex.Size = new System.Drawing.Size(655, 361);
            this.gridHistoricalIndex.TabIndex = 6;
            // 
            // helperBGWorker
            // 
            this.helperBGWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.helperBGWorker_DoWork);
            // 
            // FrmHistoricalIndex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(654, 383);
            this.Controls.Add(this.gridHistoricalIndex);
            this.Controls.Add(this.dateTo);
            this.Controls.Add(this.dateFrom);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboIndex);
            this.Controls.Add(this.label1);
            this.KeyPreview = true;
            this.Name = "FrmHistoricalIndex";
            this.Text = "Historical Index";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmHistoricalIndex_FormClosed);
            this.Load += new System.EventHandler(this.FrmHistoricalIndex_Load);
            this.LocationChanged += new System.EventHandler(this.FrmHistoricalIndex_LocationChanged);
            this.SizeChanged += new System.EventHandler(this.FrmHistoricalIndex_SizeChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmHistoricalIndex_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridHistoricalIndex)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboIndex;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dateFrom;
        private System.Windows.Forms.DateTimePicker dateTo;
        private EvteRio.Windows.iGridLib.iGrid gridHistoricalIndex;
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
        private System.ComponentModel.BackgroundWorker helperBGWorker;
    }
}
