namespace TraderVersion.GUI.Historical.HistoricalBrokerRank {
    partial class FrmHistoricalBrokerRank {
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            EvteRio.Windows.iGridLib.iGColPattern iGridGeneralCol0 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGridGeneralCol1 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGridGeneralCol2 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGridGeneralCol3 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGridGeneralCol4 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGridGeneralCol5 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGridGeneralCol6 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGridGeneralCol7 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGridGeneralCol8 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGridGeneralCol9 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGridGeneralCol10 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGridGeneralCol11 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGridGeneralCol12 = new EvteRio.Windows.iGridLib.iGColPattern();
            this.gridBrokerRank1Col12CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridBrokerRank1Col12ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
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
            this.iGrid1Col8CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.iGrid1Col8ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.iGrid1Col9CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.iGrid1Col9ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.iGrid1Col10CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.iGrid1Col10ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.iGrid1Col11CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.iGrid1Col11ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.label2 = new System.Windows.Forms.Label();
            this.dateDate = new System.Windows.Forms.DateTimePicker();
            this.iGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.iGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridBrokerRank = new EvteRio.Windows.iGridLib.iGrid();
            this.cboRanking = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.helperBGWorker = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.gridBrokerRank)).BeginInit();
            this.SuspendLayout();
            // 
            // gridBrokerRank1Col12CellStyle
            // 
            this.gridBrokerRank1Col12CellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleLeft;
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
            // iGrid1Col8ColHdrStyle
            // 
            this.iGrid1Col8ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGrid1Col9ColHdrStyle
            // 
            this.iGrid1Col9ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGrid1Col10ColHdrStyle
            // 
            this.iGrid1Col10ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGrid1Col11CellStyle
            // 
            this.iGrid1Col11CellStyle.ValueType = typeof(double);
            // 
            // iGrid1Col11ColHdrStyle
            // 
            this.iGrid1Col11ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(181, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Date :";
            // 
            // dateDate
            // 
            this.dateDate.CustomFormat = "dd-MM-yyyy";
            this.dateDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateDate.Location = new System.Drawing.Point(219, 0);
            this.dateDate.Name = "dateDate";
            this.dateDate.Size = new System.Drawing.Size(75, 20);
            this.dateDate.TabIndex = 3;
            this.dateDate.TabStop = false;
            this.dateDate.CloseUp += new System.EventHandler(this.dateDate_CloseUp);
            this.dateDate.Leave += new System.EventHandler(this.dateDate_Leave);
            this.dateDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateDate_KeyDown);
            // 
            // gridBrokerRank
            // 
            this.gridBrokerRank.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            iGridGeneralCol0.CellStyle = this.gridBrokerRank1Col12CellStyle;
            iGridGeneralCol0.ColHdrStyle = this.gridBrokerRank1Col12ColHdrStyle;
            iGridGeneralCol0.Key = "No";
            iGridGeneralCol0.Width = 30;
            iGridGeneralCol1.CellStyle = this.iGrid1Col0CellStyle;
            iGridGeneralCol1.ColHdrStyle = this.iGrid1Col0ColHdrStyle;
            iGridGeneralCol1.Key = "Code";
            iGridGeneralCol1.Text = "Code";
            iGridGeneralCol1.Width = 40;
            iGridGeneralCol2.CellStyle = this.iGrid1Col1CellStyle;
            iGridGeneralCol2.ColHdrStyle = this.iGrid1Col1ColHdrStyle;
            iGridGeneralCol2.Key = "Name";
            iGridGeneralCol2.Text = "Name";
            iGridGeneralCol2.Width = 203;
            iGridGeneralCol3.CellStyle = this.iGrid1Col2CellStyle;
            iGridGeneralCol3.ColHdrStyle = this.iGrid1Col2ColHdrStyle;
            iGridGeneralCol3.Key = "TFreq";
            iGridGeneralCol3.Text = "T Freq";
            iGridGeneralCol3.Width = 73;
            iGridGeneralCol4.CellStyle = this.iGrid1Col3CellStyle;
            iGridGeneralCol4.ColHdrStyle = this.iGrid1Col3ColHdrStyle;
            iGridGeneralCol4.Key = "TVol";
            iGridGeneralCol4.Text = "T Vol";
            iGridGeneralCol4.Width = 91;
            iGridGeneralCol5.CellStyle = this.iGrid1Col4CellStyle;
            iGridGeneralCol5.ColHdrStyle = this.iGrid1Col4ColHdrStyle;
            iGridGeneralCol5.Key = "TVal";
            iGridGeneralCol5.Text = "T Val";
            iGridGeneralCol5.Width = 84;
            iGridGeneralCol6.CellStyle = this.iGrid1Col5CellStyle;
            iGridGeneralCol6.ColHdrStyle = this.iGrid1Col5ColHdrStyle;
            iGridGeneralCol6.Key = "BuyVol";
            iGridGeneralCol6.Text = "Buy Vol";
            iGridGeneralCol6.Width = 71;
            iGridGeneralCol7.CellStyle = this.iGrid1Col6CellStyle;
            iGridGeneralCol7.ColHdrStyle = this.iGrid1Col6ColHdrStyle;
            iGridGeneralCol7.Key = "BuyVal";
            iGridGeneralCol7.Text = "Buy Val";
            iGridGeneralCol7.Width = 87;
            iGridGeneralCol8.CellStyle = this.iGrid1Col7CellStyle;
            iGridGeneralCol8.ColHdrStyle = this.iGrid1Col7ColHdrStyle;
            iGridGeneralCol8.Key = "SellVol";
            iGridGeneralCol8.Text = "Sell Vol";
            iGridGeneralCol8.Width = 86;
            iGridGeneralCol9.CellStyle = this.iGrid1Col8CellStyle;
            iGridGeneralCol9.ColHdrStyle = this.iGrid1Col8ColHdrStyle;
            iGridGeneralCol9.Key = "SellVal";
            iGridGeneralCol9.Text = "Sell Val";
            iGridGeneralCol9.Width = 86;
            iGridGeneralCol10.CellStyle = this.iGrid1Col9CellStyle;
            iGridGeneralCol10.ColHdrStyle = this.iGrid1Col9ColHdrStyle;
            iGridGeneralCol10.Key = "BFreq";
            iGridGeneralCol10.Text = "B. Freq.";
            iGridGeneralCol10.Width = 68;
            iGridGeneralCol11.CellStyle = this.iGrid1Col10CellStyle;
            iGridGeneralCol11.ColHdrStyle = this.iGrid1Col10ColHdrStyle;
            iGridGeneralCol11.Key = "SFreq";
            iGridGeneralCol11.Text = "S. Freq.";
            iGridGeneralCol11.Width = 65;
            iGridGeneralCol12.CellStyle = this.iGrid1Col11CellStyle;
            iGridGeneralCol12.ColHdrStyle = this.iGrid1Col11ColHdrStyle;
            iGridGeneralCol12.Key = "NetBS";
            iGridGeneralCol12.Text = "Net Buy/Sell";
            iGridGeneralCol12.Width = 146;
            this.gridBrokerRank.Cols.AddRange(new EvteRio.Windows.iGridLib.iGColPattern[] {
            iGridGeneralCol0,
            iGridGeneralCol1,
            iGridGeneralCol2,
            iGridGeneralCol3,
            iGridGeneralCol4,
            iGridGeneralCol5,
            iGridGeneralCol6,
            iGridGeneralCol7,
            iGridGeneralCol8,
            iGridGeneralCol9,
            iGridGeneralCol10,
            iGridGeneralCol11,
            iGridGeneralCol12});
            this.gridBrokerRank.DefaultCol.CellStyle = this.iGrid1DefaultCellStyle;
            this.gridBrokerRank.DefaultCol.ColHdrStyle = this.iGrid1DefaultColHdrStyle;
            this.gridBrokerRank.EnsureVisibleAutoHScroll = false;
            this.gridBrokerRank.EnsureVisibleAutoVScroll = false;
            this.gridBrokerRank.GridLines.Mode = EvteRio.Windows.iGridLib.iGGridLinesMode.Horz;
            this.gridBrokerRank.Header.AllowPress = false;
            this.gridBrokerRank.Header.Height = 20;
            this.gridBrokerRank.HighlightSelCells = false;
            this.gridBrokerRank.Location = new System.Drawing.Point(-1, 21);
            this.gridBrokerRank.Name = "gridBrokerRank";
            this.gridBrokerRank.ReadOnly = true;
            this.gridBrokerRank.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.One;
            this.gridBrokerRank.Size = new System.Drawing.Size(1103, 406);
            this.gridBrokerRank.TabIndex = 4;
            this.gridBrokerRank.AfterContentsSorted += new System.EventHandler(this.gridBrokerRank_AfterContentsSorted);
            // 
            // cboRanking
            // 
            this.cboRanking.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRanking.FormattingEnabled = true;
            this.cboRanking.Items.AddRange(new object[] {
            "Top Freq",
            "Top Value",
            "Top Volume"});
            this.cboRanking.Location = new System.Drawing.Point(57, 0);
            this.cboRanking.Name = "cboRanking";
            this.cboRanking.Size = new System.Drawing.Size(121, 21);
            this.cboRanking.TabIndex = 1;
            this.cboRanking.SelectedValueChanged += new System.EventHandler(this.cboRanking_SelectedValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Ranking :";
            // 
            // helperBGWorker
            // 
            this.helperBGWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.helperBGWorker_DoWork);
            // 
            // FrmHistoricalBrokerRank
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1101, 427);
            this.Controls.Add(this.gridBrokerRank);
            this.Controls.Add(this.cboRanking);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dateDate);
            this.Controls.Add(this.label2);
            this.KeyPreview = true;
            this.Name = "FrmHistoricalBrokerRank";
            this.Text = "Historical Broker Rank";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmHistoricalBrokerRank_FormClosed);
            this.Load += new System.EventHandler(this.FrmHistoricalBrokerRank_Load);
            this.LocationChanged += new System.EventHandler(this.FrmHistoricalBrokerRank_LocationChanged);
            this.SizeChanged += new System.EventHandler(this.FrmHistoricalBrokerRank_SizeChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmHistoricalBrokerRank_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridBrokerRank)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dateDate;
        private EvteRio.Windows.iGridLib.iGColHdrStyle iGrid1DefaultColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle iGrid1DefaultCellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle iGrid1Col11ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle iGrid1Col11CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle iGrid1Col10ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle iGrid1Col10CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle iGrid1Col9ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle iGrid1Col9CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle iGrid1Col8ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle iGrid1Col8CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle iGrid1Col7ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle iGrid1Col7CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle iGrid1Col6ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle iGrid1Col6CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle iGrid1Col5ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGrid gridBrokerRank;
        private EvteRio.Windows.iGridLib.iGCellStyle gridBrokerRank1Col12CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridBrokerRank1Col12ColHdrStyle;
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
        private System.Windows.Forms.ComboBox cboRanking;
        private System.Windows.Forms.Label label1;
        private System.ComponentModel.BackgroundWorker helperBGWorker;
    }
}
