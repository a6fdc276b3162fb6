namespace TraderVersion.GUI.Ranking
{
    partial class FrmBrokerRank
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
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern11 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern12 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern13 = new EvteRio.Windows.iGridLib.iGColPattern();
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
            this.label1 = new System.Windows.Forms.Label();
            this.cboRanking = new System.Windows.Forms.ComboBox();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.gridBrokerRank = new EvteRio.Windows.iGridLib.iGrid();
            this.iGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.iGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.brokerRankTimer = new System.Windows.Forms.Timer(this.components);
            this.clearHighlightTimer = new System.Windows.Forms.Timer(this.components);
            this.tmrRefresh = new System.Windows.Forms.Timer(this.components);
            this.cboSecond = new System.Windows.Forms.ComboBox();
            this.ckReload = new System.Windows.Forms.CheckBox();
            this.btnReload = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gridBrokerRank)).BeginInit();
            this.SuspendLayout();
            // 
            // gridBrokerRank1Col12CellStyle
            // 
            this.gridBrokerRank1Col12CellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleLeft;
            this.gridBrokerRank1Col12ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleLeft;
            this.iGrid1Col0CellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleLeft;
            this.iGrid1Col0ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleLeft;
            this.iGrid1Col1CellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleLeft;
            this.iGrid1Col1ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleLeft;
            this.iGrid1Col2CellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            this.iGrid1Col2ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            this.iGrid1Col3CellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            this.iGrid1Col3ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            this.iGrid1Col4CellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            this.iGrid1Col4ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            this.iGrid1Col5CellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            this.iGrid1Col5ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            this.iGrid1Col6CellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            this.iGrid1Col6ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            this.iGrid1Col7CellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            this.iGrid1Col7ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            this.iGrid1Col8CellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            this.iGrid1Col8ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            this.iGrid1Col9CellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            this.iGrid1Col9ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            this.iGrid1Col10CellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            this.iGrid1Col10ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            this.iGrid1Col11CellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            this.iGrid1Col11CellStyle.ValueType = typeof(double);
            this.iGrid1Col11ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Ranking :";
            // 
            // cboRanking
            // 
            this.cboRanking.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRanking.FormattingEnabled = true;
            this.cboRanking.Items.AddRange(new object[] {
            "Top Freq",
            "Top Value",
            "Top Volume"});
            this.cboRanking.Location = new System.Drawing.Point(53, 0);
            this.cboRanking.Name = "cboRanking";
            this.cboRanking.Size = new System.Drawing.Size(121, 21);
            this.cboRanking.TabIndex = 1;
            this.cboRanking.SelectedValueChanged += new System.EventHandler(this.cboRanking_SelectedValueChanged);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(177, -1);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(75, 23);
            this.btnRefresh.TabIndex = 2;
            this.btnRefresh.Text = "Refre&sh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Visible = false;
            // 
            // gridBrokerRank
            // 
            this.gridBrokerRank.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            iGColPattern1.CellStyle = this.gridBrokerRank1Col12CellStyle;
            iGColPattern1.ColHdrStyle = this.gridBrokerRank1Col12ColHdrStyle;
            iGColPattern1.Key = "No";
            iGColPattern1.MaxWidth = 50;
            iGColPattern1.MinWidth = 30;
            iGColPattern1.Text = "No";
            iGColPattern1.Width = 30;
            iGColPattern2.CellStyle = this.iGrid1Col0CellStyle;
            iGColPattern2.ColHdrStyle = this.iGrid1Col0ColHdrStyle;
            iGColPattern2.Key = "Code";
            iGColPattern2.Text = "Code";
            iGColPattern2.Width = 70;
            iGColPattern3.CellStyle = this.iGrid1Col1CellStyle;
            iGColPattern3.ColHdrStyle = this.iGrid1Col1ColHdrStyle;
            iGColPattern3.Key = "Name";
            iGColPattern3.Text = "Name";
            iGColPattern3.Width = 138;
            iGColPattern4.CellStyle = this.iGrid1Col2CellStyle;
            iGColPattern4.ColHdrStyle = this.iGrid1Col2ColHdrStyle;
            iGColPattern4.Key = "TFreq";
            iGColPattern4.Text = "TFreq";
            iGColPattern4.Width = 81;
            iGColPattern5.CellStyle = this.iGrid1Col3CellStyle;
            iGColPattern5.ColHdrStyle = this.iGrid1Col3ColHdrStyle;
            iGColPattern5.Key = "TVol";
            iGColPattern5.Text = "TVol";
            iGColPattern5.Width = 81;
            iGColPattern6.CellStyle = this.iGrid1Col4CellStyle;
            iGColPattern6.ColHdrStyle = this.iGrid1Col4ColHdrStyle;
            iGColPattern6.Key = "TVal";
            iGColPattern6.Text = "TVal";
            iGColPattern6.Width = 79;
            iGColPattern7.CellStyle = this.iGrid1Col5CellStyle;
            iGColPattern7.ColHdrStyle = this.iGrid1Col5ColHdrStyle;
            iGColPattern7.Key = "BuyVol";
            iGColPattern7.Text = "BuyVol";
            iGColPattern7.Width = 102;
            iGColPattern8.CellStyle = this.iGrid1Col6CellStyle;
            iGColPattern8.ColHdrStyle = this.iGrid1Col6ColHdrStyle;
            iGColPattern8.Key = "BuyVal";
            iGColPattern8.Text = "BuyVal";
            iGColPattern8.Width = 99;
            iGColPattern9.CellStyle = this.iGrid1Col7CellStyle;
            iGColPattern9.ColHdrStyle = this.iGrid1Col7ColHdrStyle;
            iGColPattern9.Key = "SellVol";
            iGColPattern9.Text = "SellVol";
            iGColPattern9.Width = 114;
            iGColPattern10.CellStyle = this.iGrid1Col8CellStyle;
            iGColPattern10.ColHdrStyle = this.iGrid1Col8ColHdrStyle;
            iGColPattern10.Key = "SellVal";
            iGColPattern10.Text = "SellVal";
            iGColPattern10.Width = 99;
            iGColPattern11.CellStyle = this.iGrid1Col9CellStyle;
            iGColPattern11.ColHdrStyle = this.iGrid1Col9ColHdrStyle;
            iGColPattern11.Key = "BFreq";
            iGColPattern11.Text = "BFreq";
            iGColPattern11.Width = 82;
            iGColPattern12.CellStyle = this.iGrid1Col10CellStyle;
            iGColPattern12.ColHdrStyle = this.iGrid1Col10ColHdrStyle;
            iGColPattern12.Key = "SFreq";
            iGColPattern12.Text = "SFreq";
            iGColPattern12.Width = 82;
            iGColPattern13.CellStyle = this.iGrid1Col11CellStyle;
            iGColPattern13.ColHdrStyle = this.iGrid1Col11ColHdrStyle;
            iGColPattern13.Key = "NetBS";
            iGColPattern13.Text = "NetBuy/Sell";
            iGColPattern13.Width = 112;
            this.gridBrokerRank.Cols.AddRange(new EvteRio.Windows.iGridLib.iGColPattern[] {
            iGColPattern1,
            iGColPattern2,
            iGColPattern3,
            iGColPattern4,
            iGColPattern5,
            iGColPattern6,
            iGColPattern7,
            iGColPattern8,
            iGColPattern9,
            iGColPattern10,
            iGColPattern11,
            iGColPattern12,
            iGColPattern13});
            this.gridBrokerRank.DefaultCol.CellStyle = this.iGrid1DefaultCellStyle;
            this.gridBrokerRank.DefaultCol.ColHdrStyle = this.iGrid1DefaultColHdrStyle;
            this.gridBrokerRank.EnsureVisibleAutoHScroll = false;
            this.gridBrokerRank.EnsureVisibleAutoVScroll = false;
            this.gridBrokerRank.GridLines.Mode = EvteRio.Windows.iGridLib.iGGridLinesMode.Grid;
            this.gridBrokerRank.Header.Height = 20;
            this.gridBrokerRank.HighlightSelCells = false;
            this.gridBrokerRank.Location = new System.Drawing.Point(-1, 25);
            this.gridBrokerRank.Name = "gridBrokerRank";
            this.gridBrokerRank.ReadOnly = true;
            this.gridBrokerRank.Size = new System.Drawing.Size(901, 459);
            this.gridBrokerRank.TabIndex = 3;
            this.gridBrokerRank.VScrollBar.Visibility = EvteRio.Windows.iGridLib.iGScrollBarVisibility.Always;
            this.gridBrokerRank.AfterContentsSorted += new System.EventHandler(this.gridBrokerRank_AfterContentsSorted);
            this.gridBrokerRank.DoubleClick += new System.EventHandler(this.gridBrokerRank_DoubleClick);
            // 
            // brokerRankTimer
            // 
            this.brokerRankTimer.Enabled = true;
            this.brokerRankTimer.Interval = 1000;
            this.brokerRankTimer.Tick += new System.EventHandler(this.brokerRankTimer_Tick);
            // 
            // clearHighlightTimer
            // 
            this.clearHighlightTimer.Interval = 600;
            this.clearHighlightTimer.Tick += new System.EventHandler(this.clearHighlightTimer_Tick);
            // 
            // tmrRefresh
            // 
            this.tmrRefresh.Interval = 4000;
            this.tmrRefresh.Tick += new System.EventHandler(this.tmrRefresh_Tick);
            // 
            // cboSecond
            // 
            this.cboSecond.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboSecond.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSecond.FormattingEnabled = true;
            this.cboSecond.Location = new System.Drawing.Point(379, 1);
            this.cboSecond.Name = "cboSecond";
            this.cboSecond.Size = new System.Drawing.Size(113, 21);
            this.cboSecond.TabIndex = 12;
            this.cboSecond.SelectedIndexChanged += new System.EventHandler(this.cboSecond_SelectedIndexChanged);
            // 
            // ckReload
            // 
            this.ckReload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckReload.AutoSize = true;
            this.ckReload.CheckAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.ckReload.Location = new System.Drawing.Point(267, 2);
            this.ckReload.Name = "ckReload";
            this.ckReload.Size = new System.Drawing.Size(108, 17);
            this.ckReload.TabIndex = 11;
            this.ckReload.Text = "auto reload every";
            this.ckReload.UseVisualStyleBackColor = true;
            this.ckReload.CheckedChanged += new System.EventHandler(this.ckReload_CheckedChanged);
            // 
            // btnReload
            // 
            this.btnReload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReload.Location = new System.Drawing.Point(498, 0);
            this.btnReload.Name = "btnReload";
            this.btnReload.Size = new System.Drawing.Size(73, 23);
            this.btnReload.TabIndex = 13;
            this.btnReload.Text = "Reload";
            this.btnReload.UseVisualStyleBackColor = true;
            this.btnReload.Click += new System.EventHandler(this.btnReload_Click);
            // 
            // FrmBrokerRank
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 484);
            this.Controls.Add(this.btnReload);
            this.Controls.Add(this.cboSecond);
            this.Controls.Add(this.ckReload);
            this.Controls.Add(this.gridBrokerRank);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.cboRanking);
            this.Controls.Add(this.label1);
            this.Name = "FrmBrokerRank";
            this.Text = "Broker Rank";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmBrokerRank_FormClosed);
            this.Load += new System.EventHandler(this.FrmBrokerRank_Load);
            this.LocationChanged += new System.EventHandler(this.FrmBrokerRank_LocationChanged);
            this.SizeChanged += new System.EventHandler(this.FrmBrokerRank_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.gridBrokerRank)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboRanking;
        private System.Windows.Forms.Button btnRefresh;
        private EvteRio.Windows.iGridLib.iGrid gridBrokerRank;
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
        private EvteRio.Windows.iGridLib.iGCellStyle iGrid1Col8CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle iGrid1Col8ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle iGrid1Col9CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle iGrid1Col9ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle iGrid1Col10CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle iGrid1Col10ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle iGrid1Col11CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle iGrid1Col11ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle iGrid1DefaultCellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle iGrid1DefaultColHdrStyle;
        private System.Windows.Forms.Timer brokerRankTimer;
        private EvteRio.Windows.iGridLib.iGCellStyle gridBrokerRank1Col12CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridBrokerRank1Col12ColHdrStyle;
        private System.Windows.Forms.Timer clearHighlightTimer;
        private System.Windows.Forms.Timer tmrRefresh;
        private System.Windows.Forms.ComboBox cboSecond;
        private System.Windows.Forms.CheckBox ckReload;
        private System.Windows.Forms.Button btnReload;
    }
}
