namespace TraderVersion.GUI.Transaction.Trade
{
    partial class FrmTradeListDetail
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
        /// Required method for Designer support.
        /// </summary>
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
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern9 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern10 = new EvteRio.Windows.iGridLib.iGColPattern();
            this.gridTradeListDetailCol0CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridTradeListDetailCol0ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridTradeListDetailCol9CellStyle1 = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridTradeListDetailCol9ColHdrStyle1 = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridTradeListDetailCol1CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridTradeListDetailCol1ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridTradeListDetailCol2CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridTradeListDetailCol2ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridTradeListDetailCol3CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridTradeListDetailCol3ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridTradeListDetailCol4CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridTradeListDetailCol4ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridTradeListDetailCol6CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridTradeListDetailCol6ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridTradeListDetailCol7CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridTradeListDetailCol7ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridTradeListDetailCol8CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridTradeListDetailCol8ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridTradeListDetailCol9CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridTradeListDetailCol9ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridTradeListDetail = new EvteRio.Windows.iGridLib.iGrid();
            this.iGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.iGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.label13 = new System.Windows.Forms.Label();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.cboClient = new TraderVersion.Code.Utililty.ITMComboBox.MultiColumnComboBox();
            this.lblClientAccount = new System.Windows.Forms.Label();
            this.cboClientAcc = new TraderVersion.Code.Utililty.ITMComboBox.MultiColumnComboBox();
            this.btnPrint = new System.Windows.Forms.Button();
            this.iGPrintManager1 = new EvteRio.Windows.iGridLib.Printing.iGPrintManager();
            ((System.ComponentModel.ISupportInitialize)(this.gridTradeListDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // gridTradeListDetailCol0CellStyle
            // 
            this.gridTradeListDetailCol0CellStyle.ValueType = typeof(string);
            // 
            // gridTradeListDetailCol9CellStyle1
            // 
            this.gridTradeListDetailCol9CellStyle1.ValueType = typeof(string);
            // 
            // gridTradeListDetailCol1CellStyle
            // 
            this.gridTradeListDetailCol1CellStyle.ValueType = typeof(string);
            // 
            // gridTradeListDetailCol2CellStyle
            // 
            this.gridTradeListDetailCol2CellStyle.ValueType = typeof(string);
            // 
            // gridTradeListDetailCol3CellStyle
            // 
            this.gridTradeListDetailCol3CellStyle.ValueType = typeof(string);
            // 
            // gridTradeListDetailCol9CellStyle
            // 
            this.gridTradeListDetailCol9CellStyle.ValueType = typeof(string);
            // 
            // gridTradeListDetail
            // 
            this.gridTradeListDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            iGColPattern1.CellStyle = this.gridTradeListDetailCol0CellStyle;
            iGColPattern1.ColHdrStyle = this.gridTradeListDetailCol0ColHdrStyle;
            iGColPattern1.Key = "ClientName";
            iGColPattern1.Text = "ClientID";
            iGColPattern1.Width = 80;
            iGColPattern2.CellStyle = this.gridTradeListDetailCol9CellStyle1;
            iGColPattern2.ColHdrStyle = this.gridTradeListDetailCol9ColHdrStyle1;
            iGColPattern2.Key = "ClientAccName";
            iGColPattern2.Text = "ClientAccName";
            iGColPattern2.Width = 90;
            iGColPattern3.CellStyle = this.gridTradeListDetailCol1CellStyle;
            iGColPattern3.ColHdrStyle = this.gridTradeListDetailCol1ColHdrStyle;
            iGColPattern3.Key = "ClientFullName";
            iGColPattern3.Text = "Name";
            iGColPattern3.Width = 200;
            iGColPattern4.CellStyle = this.gridTradeListDetailCol2CellStyle;
            iGColPattern4.ColHdrStyle = this.gridTradeListDetailCol2ColHdrStyle;
            iGColPattern4.Key = "Stock";
            iGColPattern4.Text = "Stock";
            iGColPattern4.Width = 80;
            iGColPattern5.CellStyle = this.gridTradeListDetailCol3CellStyle;
            iGColPattern5.ColHdrStyle = this.gridTradeListDetailCol3ColHdrStyle;
            iGColPattern5.Key = "Side";
            iGColPattern5.Text = "B/S";
            iGColPattern5.Width = 40;
            iGColPattern6.CellStyle = this.gridTradeListDetailCol4CellStyle;
            iGColPattern6.ColHdrStyle = this.gridTradeListDetailCol4ColHdrStyle;
            iGColPattern6.Key = "Price";
            iGColPattern6.Text = "Price";
            iGColPattern6.Width = 80;
            iGColPattern7.CellStyle = this.gridTradeListDetailCol6CellStyle;
            iGColPattern7.ColHdrStyle = this.gridTradeListDetailCol6ColHdrStyle;
            iGColPattern7.Key = "TotalLotPerPriceSide";
            iGColPattern7.Text = "Qty";
            iGColPattern7.Width = 90;
            iGColPattern8.CellStyle = this.gridTradeListDetailCol7CellStyle;
            iGColPattern8.ColHdrStyle = this.gridTradeListDetailCol7ColHdrStyle;
            iGColPattern8.Key = "TotalValuePerPriceSide";
            iGColPattern8.Text = "Val(Price)";
            iGColPattern8.Width = 110;
            iGColPattern9.CellStyle = this.gridTradeListDetailCol8CellStyle;
            iGColPattern9.ColHdrStyle = this.gridTradeListDetailCol8ColHdrStyle;
            iGColPattern9.Key = "Balance";
            iGColPattern9.Text = "Qty(Stock)";
            iGColPattern9.Width = 80;
            iGColPattern10.CellStyle = this.gridTradeListDetailCol9CellStyle;
            iGColPattern10.ColHdrStyle = this.gridTradeListDetailCol9ColHdrStyle;
            iGColPattern10.Key = "NetBalance";
            iGColPattern10.Text = "Net";
            iGColPattern10.Width = 90;
            this.gridTradeListDetail.Cols.AddRange(new EvteRio.Windows.iGridLib.iGColPattern[] {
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
            this.gridTradeListDetail.DefaultCol.CellStyle = this.iGrid1DefaultCellStyle;
            this.gridTradeListDetail.DefaultCol.ColHdrStyle = this.iGrid1DefaultColHdrStyle;
            this.gridTradeListDetail.Header.AllowPress = false;
            this.gridTradeListDetail.Header.Height = 20;
            this.gridTradeListDetail.HighlightSelCells = false;
            this.gridTradeListDetail.Location = new System.Drawing.Point(0, 27);
            this.gridTradeListDetail.Name = "gridTradeListDetail";
            this.gridTradeListDetail.ReadOnly = true;
            this.gridTradeListDetail.Size = new System.Drawing.Size(908, 401);
            this.gridTradeListDetail.TabIndex = 3;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(7, 6);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(51, 13);
            this.label13.TabIndex = 0;
            this.label13.Text = "&Client(F6)";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefresh.Location = new System.Drawing.Point(833, 2);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(75, 23);
            this.btnRefresh.TabIndex = 2;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // cboClient
            // 
            this.cboClient.AutoComplete = true;
            this.cboClient.AutoDropdown = true;
            this.cboClient.BackColorEven = System.Drawing.Color.White;
            this.cboClient.BackColorOdd = System.Drawing.Color.White;
            this.cboClient.ColumnNames = "";
            this.cboClient.ColumnWidthDefault = 75;
            this.cboClient.ColumnWidths = "0;75; 150";
            this.cboClient.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboClient.FormattingEnabled = true;
            this.cboClient.LinkedColumnIndex = 0;
            this.cboClient.LinkedTextBox = null;
            this.cboClient.Location = new System.Drawing.Point(64, 3);
            this.cboClient.Name = "cboClient";
            this.cboClient.Size = new System.Drawing.Size(100, 21);
            this.cboClient.TabIndex = 1;
            this.cboClient.SelectionChangeCommitted += new System.EventHandler(this.cboClient_SelectionChangeCommitted);
            this.cboClient.DropDownClosed += new System.EventHandler(this.cboClient_DropDownClosed);
            this.cboClient.Leave += new System.EventHandler(this.cboClient_Leave);
            // 
            // lblClientAccount
            // 
            this.lblClientAccount.AutoSize = true;
            this.lblClientAccount.Location = new System.Drawing.Point(169, 7);
            this.lblClientAccount.Name = "lblClientAccount";
            this.lblClientAccount.Size = new System.Drawing.Size(58, 13);
            this.lblClientAccount.TabIndex = 38;
            this.lblClientAccount.Text = "Client Acc.";
            // 
            // cboClientAcc
            // 
            this.cboClientAcc.AutoComplete = true;
            this.cboClientAcc.AutoDropdown = true;
            this.cboClientAcc.BackColorEven = System.Drawing.Color.White;
            this.cboClientAcc.BackColorOdd = System.Drawing.Color.White;
            this.cboClientAcc.ColumnNames = "";
            this.cboClientAcc.ColumnWidthDefault = 75;
            this.cboClientAcc.ColumnWidths = "0;100;80";
            this.cboClientAcc.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboClientAcc.FormattingEnabled = true;
            this.cboClientAcc.LinkedColumnIndex = 0;
            this.cboClientAcc.LinkedTextBox = null;
            this.cboClientAcc.Location = new System.Drawing.Point(233, 3);
            this.cboClientAcc.Name = "cboClientAcc";
            this.cboClientAcc.Size = new System.Drawing.Size(111, 21);
            this.cboClientAcc.TabIndex = 37;
            this.cboClientAcc.SelectionChangeCommitted += new System.EventHandler(this.cboClientAcc_SelectionChangeCommitted);
            this.cboClientAcc.DropDownClosed += new System.EventHandler(this.cboClientAcc_DropDownClosed);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Location = new System.Drawing.Point(752, 2);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 40;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // FrmTradeListDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(909, 428);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.lblClientAccount);
            this.Controls.Add(this.cboClientAcc);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.cboClient);
            this.Controls.Add(this.gridTradeListDetail);
            this.KeyPreview = true;
            this.Name = "FrmTradeListDetail";
            this.Text = "Trade List Detail";
            this.Load += new System.EventHandler(this.FrmTradeListDetail_Load);
            this.LocationChanged += new System.EventHandler(this.FrmTradeListDetail_LocationChanged);
            this.SizeChanged += new System.EventHandler(this.FrmTradeListDetail_SizeChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmTradeListDetail_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridTradeListDetail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private EvteRio.Windows.iGridLib.iGrid gridTradeListDetail;
        private EvteRio.Windows.iGridLib.iGCellStyle gridTradeListDetailCol0CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridTradeListDetailCol0ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridTradeListDetailCol1CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridTradeListDetailCol1ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridTradeListDetailCol2CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridTradeListDetailCol2ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridTradeListDetailCol3CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridTradeListDetailCol3ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridTradeListDetailCol4CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridTradeListDetailCol4ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridTradeListDetailCol6CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridTradeListDetailCol6ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridTradeListDetailCol7CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridTradeListDetailCol7ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridTradeListDetailCol8CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridTradeListDetailCol8ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridTradeListDetailCol9CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridTradeListDetailCol9ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle iGrid1DefaultCellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle iGrid1DefaultColHdrStyle;
        private System.Windows.Forms.Label label13;
        private TraderVersion.Code.Utililty.ITMComboBox.MultiColumnComboBox cboClient;
        private System.Windows.Forms.Button btnRefresh;
        private EvteRio.Windows.iGridLib.iGCellStyle gridTradeListDetailCol9CellStyle1;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridTradeListDetailCol9ColHdrStyle1;
        private System.Windows.Forms.Label lblClientAccount;
        private TraderVersion.Code.Utililty.ITMComboBox.MultiColumnComboBox cboClientAcc;
        private System.Windows.Forms.Button btnPrint;
        private EvteRio.Windows.iGridLib.Printing.iGPrintManager iGPrintManager1;
    }
}
