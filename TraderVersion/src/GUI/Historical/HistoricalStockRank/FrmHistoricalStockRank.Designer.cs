namespace TraderVersion.GUI.Historical.HistoricalStockRank
{
    partial class FrmHistoricalStockRank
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
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern9 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern10 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern11 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern12 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern13 = new EvteRio.Windows.iGridLib.iGColPattern();
            this.iGCellStyleDesign1 = new EvteRio.Windows.iGridLib.iGCellStyleDesign();
            this.iGColHdrStyleDesign1 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.iGColHdrStyleDesign2 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.iGColHdrStyleDesign3 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.iGColHdrStyleDesign4 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.iGColHdrStyleDesign5 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.iGColHdrStyleDesign6 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.iGColHdrStyleDesign7 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.iGColHdrStyleDesign8 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.iGColHdrStyleDesign9 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.iGColHdrStyleDesign10 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.label2 = new System.Windows.Forms.Label();
            this.dateSelectDate = new System.Windows.Forms.DateTimePicker();
            this.gridStockRank = new EvteRio.Windows.iGridLib.iGrid();
            this.cboRanking = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.helperBGWorker = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.gridStockRank)).BeginInit();
            this.SuspendLayout();
            // 
            // iGCellStyleDesign1
            // 
            this.iGCellStyleDesign1.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleLeft;
            // 
            // iGColHdrStyleDesign1 .. iGColHdrStyleDesign10
            // 
            this.iGColHdrStyleDesign1.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            this.iGColHdrStyleDesign2.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            this.iGColHdrStyleDesign3.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            this.iGColHdrStyleDesign4.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            this.iGColHdrStyleDesign5.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            this.iGColHdrStyleDesign6.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            this.iGColHdrStyleDesign7.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            this.iGColHdrStyleDesign8.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            this.iGColHdrStyleDesign9.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            this.iGColHdrStyleDesign10.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(181, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Select Date :";
            // 
            // dateSelectDate
            // 
            this.dateSelectDate.CustomFormat = "dd-MM-yyyy";
            this.dateSelectDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateSelectDate.Location = new System.Drawing.Point(251, 0);
            this.dateSelectDate.Name = "dateSelectDate";
            this.dateSelectDate.Size = new System.Drawing.Size(75, 20);
            this.dateSelectDate.TabIndex = 3;
            this.dateSelectDate.CloseUp += new System.EventHandler(this.dateSelectDate_CloseUp);
            this.dateSelectDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateSelectDate_KeyDown);
            // 
            // gridStockRank
            // 
            this.gridStockRank.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            iGColPattern1.CellStyle = this.iGCellStyleDesign1;
            iGColPattern1.Key = "No";
            iGColPattern1.Width = 30;
            iGColPattern2.Key = "Code";
            iGColPattern2.Text = "Code";
            iGColPattern2.Width = 52;
            iGColPattern3.Key = "Name";
            iGColPattern3.Text = "Name";
            iGColPattern3.Width = 177;
            iGColPattern4.ColHdrStyle = this.iGColHdrStyleDesign1;
            iGColPattern4.Key = "Prev";
            iGColPattern4.Text = "Prev";
            iGColPattern4.Width = 66;
            iGColPattern5.ColHdrStyle = this.iGColHdrStyleDesign2;
            iGColPattern5.Key = "Open";
            iGColPattern5.Text = "Open";
            iGColPattern5.Width = 66;
            iGColPattern6.ColHdrStyle = this.iGColHdrStyleDesign3;
            iGColPattern6.Key = "High";
            iGColPattern6.Text = "High";
            iGColPattern6.Width = 72;
            iGColPattern7.ColHdrStyle = this.iGColHdrStyleDesign4;
            iGColPattern7.Key = "Low";
            iGColPattern7.Text = "Low";
            iGColPattern7.Width = 72;
            iGColPattern8.ColHdrStyle = this.iGColHdrStyleDesign5;
            iGColPattern8.Key = "Last";
            iGColPattern8.Text = "Last";
            iGColPattern8.Width = 72;
            iGColPattern9.ColHdrStyle = this.iGColHdrStyleDesign6;
            iGColPattern9.Key = "Chg";
            iGColPattern9.Text = "Chg";
            iGColPattern9.Width = 61;
            iGColPattern10.ColHdrStyle = this.iGColHdrStyleDesign7;
            iGColPattern10.Key = "ChgPersen";
            iGColPattern10.Text = "Chg%";
            iGColPattern10.Width = 68;
            iGColPattern11.ColHdrStyle = this.iGColHdrStyleDesign8;
            iGColPattern11.Key = "Freq";
            iGColPattern11.Text = "Freq";
            iGColPattern11.Width = 66;
            iGColPattern12.ColHdrStyle = this.iGColHdrStyleDesign9;
            iGColPattern12.Key = "Vol";
            iGColPattern12.Text = "Vol";
            iGColPattern12.Width = 99;
            iGColPattern13.ColHdrStyle = this.iGColHdrStyleDesign10;
            iGColPattern13.Key = "Val";
            iGColPattern13.Text = "Val";
            iGColPattern13.Width = 107;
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
            this.gridStockRank.GridLines.Mode = EvteRio.Windows.iGridLib.iGGridLinesMode.Grid;
            this.gridStockRank.Header.AllowPress = false;
            this.gridStockRank.Header.Height = 20;
            this.gridStockRank.HighlightSelCells = false;
            this.gridStockRank.Location = new System.Drawing.Point(-1, 21);
            this.gridStockRank.Name = "gridStockRank";
            this.gridStockRank.ReadOnly = true;
            this.gridStockRank.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.None;
            this.gridStockRank.Size = new System.Drawing.Size(905, 417);
            this.gridStockRank.TabIndex = 4;
            this.gridStockRank.AfterContentsSorted += new System.EventHandler(this.gridStockRank_AfterContentsSorted);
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
            this.cboRanking.Location = new System.Drawing.Point(57, 0);
            this.cboRanking.Name = "cboRanking";
            this.cboRanking.Size = new System.Drawing.Size(121, 21);
            this.cboRanking.TabIndex = 1;
            this.cboRanking.SelectionChangeCommitted += new System.EventHandler(this.cboRanking_SelectionChangeCommitted);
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
            // FrmHistoricalStockRank
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(903, 438);
            this.Controls.Add(this.gridStockRank);
            this.Controls.Add(this.cboRanking);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dateSelectDate);
            this.Controls.Add(this.label2);
            this.Name = "FrmHistoricalStockRank";
            this.Text = "Historical Stock Rank";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmHistoricalStockRank_FormClosed);
            this.Load += new System.EventHandler(this.FrmHistoricalStockRank_Load);
            this.LocationChanged += new System.EventHandler(this.FrmHistoricalStockRank_LocationChanged);
            this.SizeChanged += new System.EventHandler(this.FrmHistoricalStockRank_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.gridStockRank)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dateSelectDate;
        private EvteRio.Windows.iGridLib.iGrid gridStockRank;
        private System.Windows.Forms.ComboBox cboRanking;
        private System.Windows.Forms.Label label1;
        private System.ComponentModel.BackgroundWorker helperBGWorker;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign1;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign2;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign3;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign4;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign5;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign6;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign7;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign8;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign9;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign10;
        private EvteRio.Windows.iGridLib.iGCellStyleDesign iGCellStyleDesign1;
    }
}
