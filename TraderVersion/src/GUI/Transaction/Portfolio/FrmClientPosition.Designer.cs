namespace TraderVersion.GUI.Transaction.Portfolio
{
    partial class FrmClientPosition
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
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern4 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern5 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern6 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern7 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern8 = new EvteRio.Windows.iGridLib.iGColPattern();
            this.gridClientPositionCol9CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridClientPositionCol9ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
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
            this.gridClientPosition = new EvteRio.Windows.iGridLib.iGrid();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.helperBGWorker = new System.ComponentModel.BackgroundWorker();
            this.afmClientPosition = new EvteRio.Windows.iGridLib.Filtering.iGAutoFilterManager();
            this.label1 = new System.Windows.Forms.Label();
            this.cboAccountType = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.numRatioLq = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gridClientPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRatioLq)).BeginInit();
            this.SuspendLayout();
            // 
            // gridClientPositionCol9CellStyle
            // 
            this.gridClientPositionCol9CellStyle.ValueType = typeof(string);
            // 
            // gridClientPosition
            // 
            this.gridClientPosition.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            iGColPattern1.IncludeInSelect = false;
            iGColPattern1.Key = "ClientID";
            iGColPattern1.Text = "Client ID";
            iGColPattern1.Visible = false;
            iGColPattern1.Width = 67;
            iGColPattern2.CellStyle = this.gridClientPositionCol9CellStyle;
            iGColPattern2.ColHdrStyle = this.gridClientPositionCol9ColHdrStyle;
            iGColPattern2.Key = "AccountName";
            iGColPattern2.Text = "Account Name";
            iGColPattern2.Width = 134;
            iGColPattern3.CellStyle = this.iGrid1Col2CellStyle;
            iGColPattern3.ColHdrStyle = this.iGrid1Col2ColHdrStyle;
            iGColPattern3.Key = "Office";
            iGColPattern3.Text = "Office";
            iGColPattern3.Width = 104;
            iGColPattern4.CellStyle = this.iGrid1Col3CellStyle;
            iGColPattern4.ColHdrStyle = this.iGrid1Col3ColHdrStyle;
            iGColPattern4.Key = "CashEndingBalance";
            iGColPattern4.Text = "Cash Ending Balance";
            iGColPattern4.Width = 182;
            iGColPattern5.CellStyle = this.iGrid1Col4CellStyle;
            iGColPattern5.ColHdrStyle = this.iGrid1Col4ColHdrStyle;
            iGColPattern5.Key = "LqValue";
            iGColPattern5.Text = "Lq Value";
            iGColPattern5.Width = 104;
            iGColPattern6.CellStyle = this.iGrid1Col5CellStyle;
            iGColPattern6.ColHdrStyle = this.iGrid1Col5ColHdrStyle;
            iGColPattern6.Key = "MPValue";
            iGColPattern6.Text = "MP Value";
            iGColPattern6.Width = 131;
            iGColPattern7.CellStyle = this.iGrid1Col6CellStyle;
            iGColPattern7.ColHdrStyle = this.iGrid1Col6ColHdrStyle;
            iGColPattern7.Key = "LqRatio";
            iGColPattern7.Text = "Ratio Lq ( % )";
            iGColPattern7.Width = 102;
            iGColPattern8.CellStyle = this.iGrid1Col7CellStyle;
            iGColPattern8.ColHdrStyle = this.iGrid1Col7ColHdrStyle;
            iGColPattern8.Key = "MPRatio";
            iGColPattern8.Text = "Ratio MP ( % )";
            iGColPattern8.Width = 98;
            this.gridClientPosition.Cols.AddRange(new EvteRio.Windows.iGridLib.iGColPattern[] {
            iGColPattern1,
            iGColPattern2,
            iGColPattern3,
            iGColPattern4,
            iGColPattern5,
            iGColPattern6,
            iGColPattern7,
            iGColPattern8});
            this.gridClientPosition.Header.Height = 23;
            this.gridClientPosition.HighlightSelCells = false;
            this.gridClientPosition.Location = new System.Drawing.Point(0, 30);
            this.gridClientPosition.Name = "gridClientPosition";
            this.gridClientPosition.ReadOnly = true;
            this.gridClientPosition.Size = new System.Drawing.Size(862, 471);
            this.gridClientPosition.TabIndex = 0;
            this.gridClientPosition.VScrollBar.Visibility = EvteRio.Windows.iGridLib.iGScrollBarVisibility.Always;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(3, 3);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(75, 23);
            this.btnRefresh.TabIndex = 1;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // helperBGWorker
            // 
            this.helperBGWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.helperBGWorker_DoWork);
            // 
            // afmClientPosition
            // 
            this.afmClientPosition.Grid = this.gridClientPosition;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(93, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Account Type : ";
            // 
            // cboAccountType
            // 
            this.cboAccountType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAccountType.FormattingEnabled = true;
            this.cboAccountType.Items.AddRange(new object[] {
            "Regular",
            "Margin",
            "Netting"});
            this.cboAccountType.Location = new System.Drawing.Point(179, 5);
            this.cboAccountType.Name = "cboAccountType";
            this.cboAccountType.Size = new System.Drawing.Size(108, 21);
            this.cboAccountType.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(294, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Ratio (Lq)  : > ";
            // 
            // numRatioLq
            // 
            this.numRatioLq.Location = new System.Drawing.Point(366, 5);
            this.numRatioLq.Name = "numRatioLq";
            this.numRatioLq.Size = new System.Drawing.Size(52, 20);
            this.numRatioLq.TabIndex = 6;
            this.numRatioLq.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(418, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(16, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "%";
            // 
            // FrmClientPosition
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(862, 503);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.numRatioLq);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboAccountType);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.gridClientPosition);
            this.Name = "FrmClientPosition";
            this.Text = "Client Position";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmClientPosition_FormClosed);
            this.Load += new System.EventHandler(this.FrmClientPosition_Load);
            this.LocationChanged += new System.EventHandler(this.FrmClientPosition_LocationChanged);
            this.SizeChanged += new System.EventHandler(this.FrmClientPosition_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.gridClientPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRatioLq)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private EvteRio.Windows.iGridLib.iGrid gridClientPosition;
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
        private System.Windows.Forms.Button btnRefresh;
        private System.ComponentModel.BackgroundWorker helperBGWorker;
        private EvteRio.Windows.iGridLib.iGCellStyle gridClientPositionCol9CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridClientPositionCol9ColHdrStyle;
        private EvteRio.Windows.iGridLib.Filtering.iGAutoFilterManager afmClientPosition;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboAccountType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numRatioLq;
        private System.Windows.Forms.Label label3;
    }
}
