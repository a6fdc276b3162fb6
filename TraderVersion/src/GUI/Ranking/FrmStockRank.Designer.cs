namespace TraderVersion.GUI.Ranking
{
    partial class FrmStockRank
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
            this.iGrid1Col12CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.iGrid1Col12ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.btnRefresh = new System.Windows.Forms.Button();
            this.cboRanking = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.gridStockRank = new EvteRio.Windows.iGridLib.iGrid();
            this.clearHighlightTimer = new System.Windows.Forms.Timer(this.components);
            this.stockRankTimer = new System.Windows.Forms.Timer(this.components);
            this.btnReload = new System.Windows.Forms.Button();
            this.cboSecond = new System.Windows.Forms.ComboBox();
            this.ckReload = new System.Windows.Forms.CheckBox();
            this.tmrRefresh = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridStockRank)).BeginInit();
            this.SuspendLayout();
            // 
            // iGrid1Col0CellStyle
            // 
            this.iGrid1Col0CellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleLeft;
            // 
            // iGrid1Col1CellStyle
            // 
            this.iGrid1Col1CellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleLeft;
            // 
            // iGrid1Col1ColHdrStyle
            // 
            this.iGrid1Col1ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleLeft;
            // 
            // iGrid1Col2CellStyle
            // 
            this.iGrid1Col2CellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleLeft;
            // 
            // iGrid1Col2ColHdrStyle
            // 
            this.iGrid1Col2ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleLeft;
            // 
            // iGrid1Col3CellStyle
            // 
            this.iGrid1Col3CellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGrid1Col3ColHdrStyle
            // 
            this.iGrid1Col3ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGrid1Col4CellStyle
            // 
            this.iGrid1Col4CellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGrid1Col4ColHdrStyle
            // 
            this.iGrid1Col4ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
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
            // iGrid1Col7CellStyle
            // 
            this.iGrid1Col7CellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGrid1Col7ColHdrStyle
            // 
            this.iGrid1Col7ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGrid1Col8CellStyle
            // 
            this.iGrid1Col8CellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGrid1Col8ColHdrStyle
            // 
            this.iGrid1Col8ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGrid1Col9CellStyle
            // 
            this.iGrid1Col9CellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGrid1Col9ColHdrStyle
            // 
            this.iGrid1Col9ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGrid1Col10CellStyle
            // 
            this.iGrid1Col10CellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGrid1Col10ColHdrStyle
            // 
            this.iGrid1Col10ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGrid1Col11CellStyle
            // 
            this.iGrid1Col11CellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGrid1Col11ColHdrStyle
            // 
            this.iGrid1Col11ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGrid1Col12CellStyle
            // 
            this.iGrid1Col12CellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGrid1Col12ColHdrStyle
            // 
            this.iGrid1Col12ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(178, -1);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(75, 23);
            this.btnRefresh.TabIndex = 2;
            this.btnRefresh.Text = "Refre&sh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Visible = false;
            // 
            // cboRanking
            // 
            this.cboRanking.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRanking.FormattingEnabled = true;
            this.cboRanking.Items.AddRange(new object[] {
            "Top Gainer",
            "Top Loser",
            "Top Freq",
            "Top Volume",
            "Top Value"});
            this.cboRanking.Location = new System.Drawing.Point(53, 0);
            this.cboRanking.Name = "cboRanking";
            this.cboRanking.Size = new System.Drawing.Size(121, 21);
            this.cboRanking.TabIndex = 1;
            this.cboRanking.SelectedValueChanged += new System.EventHandler(this.cboRanking_SelectedValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(-1, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Ranking :";
            // 
            // gridStockRank
            // 
            this.gridStockRank.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            iGColPattern1.CellStyle = this.iGrid1Col0CellStyle;
            iGColPattern1.ColHdrStyle = this.iGrid1Col0ColHdrStyle;
            iGColPattern1.Key = "No";
            iGColPattern1.MaxWidth = 50;
            iGColPattern1.MinWidth = 30;
            iGColPattern1.Width = 30;
            iGColPattern2.CellStyle = this.iGrid1Col1CellStyle;
            iGColPattern2.ColHdrStyle = this.iGrid1Col1ColHdrStyle;
            iGColPattern2.Key = "Code";
            iGColPattern2.Text = "Code";
            iGColPattern2.Width = 66;
            iGColPattern3.CellStyle = this.iGrid1Col2CellStyle;
            iGColPattern3.ColHdrStyle = this.iGrid1Col2ColHdrStyle;
            iGColPattern3.Key = "Name";
            iGColPattern3.Text = "Name";
            iGColPattern3.Width = 199;
            iGColPattern4.CellStyle = this.iGrid1Col3CellStyle;
            iGColPattern4.ColHdrStyle = this.iGrid1Col3ColHdrStyle;
            iGColPattern4.Key = "Prev";
            iGColPattern4.Text = "Prev";
            iGColPattern4.Width = 63;
            iGColPattern5.CellStyle = this.iGrid1Col4CellStyle;
            iGColPattern5.ColHdrStyle = this.iGrid1Col4ColHdrStyle;
            iGColPattern5.Key = "Open";
            iGColPattern5.Text = "Open";
            iGColPattern5.Width = 66;
            iGColPattern6.CellStyle = this.iGrid1Col5CellStyle;
            iGColPattern6.ColHdrStyle = this.iGrid1Col5ColHdrStyle;
            iGColPattern6.Key = "High";
            iGColPattern6.Text = "High";
            iGColPattern7.CellStyle = this.iGrid1Col6CellStyle;
            iGColPattern7.ColHdrStyle = this.iGrid1Col6ColHdrStyle;
            iGColPattern7.Key = "Low";
            iGColPattern7.Text = "Low";
            iGColPattern7.Width = 66;
            iGColPattern8.CellStyle = this.iGrid1Col7CellStyle;
            iGColPattern8.ColHdrStyle = this.iGrid1Col7ColHdrStyle;
            iGColPattern8.Key = "Last";
            iGColPattern8.Text = "Last";
            iGColPattern8.Width = 68;
            iGColPattern9.CellStyle = this.iGrid1Col8CellStyle;
            iGColPattern9.ColHdrStyle = this.iGrid1Col8ColHdrStyle;
            iGColPattern9.Key = "Chg";
            iGColPattern9.Text = "Chg";
            iGColPattern9.Width = 56;
            iGColPattern10.CellStyle = this.iGrid1Col9CellStyle;
            iGColPattern10.ColHdrStyle = this.iGrid1Col9ColHdrStyle;
            iGColPattern10.Key = "ChgPersen";
            iGColPattern10.Text = "Chg%";
            iGColPattern10.Width = 74;
            iGColPattern11.CellStyle = this.iGrid1Col10CellStyle;
            iGColPattern11.ColHdrStyle = this.iGrid1Col10ColHdrStyle;
            iGColPattern11.Key = "Freq";
            iGColPattern11.Text = "Freq";
            iGColPattern11.Width = 70;
            iGColPattern12.CellStyle = this.iGrid1Col11CellStyle;
            iGColPattern12.ColHdrStyle = this.iGrid1Col11ColHdrStyle;
            iGColPattern12.Key = "Vol";
            iGColPattern12.Text = "Vol";
            iGColPattern12.Width = 85;
            iGColPattern13.CellStyle = this.iGrid1Col12CellStyle;
            iGColPattern13.ColHdrStyle = this.iGrid1Col12ColHdrStyle;
            iGColPattern13.Key = "Val";
            iGColPattern13.Text = "Val";
            iGColPattern13.Width = 122;
            this.gridStockRank.Cols.AddRange(new EvteRio.Windows.iGridLib.iGColPattern[] {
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
            this.gridStockRank.EnsureVisibleAutoHScroll = false;
            this.gridStockRank.EnsureVisibleAutoVScroll = false;
            this.gridStockRank.GridLines.Mode = EvteRio.Windows.iGridLib.iGGridLinesMode.Horizontal;
            this.gridStockRank.Header.Height = 20;
            this.gridStockRank.HighlightSelCells = false;
            this.gridStockRank.Location = new System.Drawing.Point(-1, 24);
            this.gridStockRank.Name = "gridStockRank";
            this.gridStockRank.ReadOnly = true;
            this.gridStockRank.Size = new System.Drawing.Size(911, 460);
            this.gridStockRank.TabIndex = 5;
            this.gridStockRank.VScrollBar.Visibility = EvteRio.Windows.iGridLib.iGScrollBarVisibility.Always;
            this.gridStockRank.AfterContentsSorted += new System.EventHandler(this.gridStockRank_AfterContentsSorted);
            this.gridStockRank.DoubleClick += new System.EventHandler(this.gridStockRank_DoubleClick);
            // 
            // clearHighlightTimer
            // 
            this.clearHighlightTimer.Interval = 600;
            this.clearHighlightTimer.Tick += new System.EventHandler(this.clearHighlightTimer_Tick);
            // 
            // stockRankTimer
            // 
            this.stockRankTimer.Enabled = true;
            this.stockRankTimer.Interval = 1000;
            this.stockRankTimer.Tick += new System.EventHandler(this.stockRankTimer_Tick);
            // 
            // btnReload
            // 
            this.btnReload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReload.Location = new System.Drawing.Point(494, -1);
            this.btnReload.Name = "btnReload";
            this.btnReload.Size = new System.Drawing.Size(73, 23);
            this.btnReload.TabIndex = 16;
            this.btnReload.Text = "Reload";
            this.btnReload.UseVisualStyleBackColor = true;
            this.btnReload.Click += new System.EventHandler(this.btnReload_Click);
            // 
            // cboSecond
            // 
            this.cboSecond.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboSecond.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSecond.FormattingEnabled = true;
            this.cboSecond.Location = new System.Drawing.Point(375, 0);
            this.cboSecond.Name = "cboSecond";
            this.cboSecond.Size = new System.Drawing.Size(113, 21);
            this.cboSecond.TabIndex = 15;
            this.cboSecond.SelectedIndexChanged += new System.EventHandler(this.cboSecond_SelectedIndexChanged);
            // 
            // ckReload
            // 
            this.ckReload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckReload.AutoSize = true;
            this.ckReload.CheckAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.ckReload.Location = new System.Drawing.Point(263, 1);
            this.ckReload.Name = "ckReload";
            this.ckReload.Size = new System.Drawing.Size(108, 17);
            this.ckReload.TabIndex = 14;
            this.ckReload.Text = "auto reload every";
            this.ckReload.UseVisualStyleBackColor = true;
            this.ckReload.CheckedChanged += new System.EventHandler(this.ckReload_CheckedChanged);
            // 
            // tmrRefresh
            // 
            this.tmrRefresh.Interval = 4000;
            this.tmrRefresh.Tick += new System.EventHandler(this.tmrRefresh_Tick);
            // 
            // FrmStockRank
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(910, 484);
            this.Controls.Add(this.btnReload);
            this.Controls.Add(this.cboSecond);
            this.Controls.Add(this.ckReload);
            this.Controls.Add(this.gridStockRank);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.cboRanking);
            this.Controls.Add(this.label1);
            this.Name = "FrmStockRank";
            this.Text = "Stock Rank";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmStockRank_FormClosed);
            this.Load += new System.EventHandler(this.FrmStockRank_Load);
            this.LocationChanged += new System.EventHandler(this.FrmStockRank_LocationChanged);
            this.SizeChanged += new System.EventHandler(this.FrmStockRank_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.gridStockRank)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.ComboBox cboRanking;
        private System.Windows.Forms.Label label1;
        private EvteRio.Windows.iGridLib.iGrid gridStockRank;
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
        private EvteRio.Windows.iGridLib.iGCellStyle iGrid1Col12CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle iGrid1Col12ColHdrStyle;
        private System.Windows.Forms.Timer clearHighlightTimer;
        private System.Windows.Forms.Timer stockRankTimer;
        private System.Windows.Forms.Button btnReload;
        private System.Windows.Forms.ComboBox cboSecond;
        private System.Windows.Forms.CheckBox ckReload;
        private System.Windows.Forms.Timer tmrRefresh;
    }
}
