namespace TraderVersion.Code.Utility.Controls
{
    partial class BidOfferUserControl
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern1 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern2 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern3 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern4 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern5 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern6 = new EvteRio.Windows.iGridLib.iGColPattern();
            this.iGCellStyleDesign1 = new EvteRio.Windows.iGridLib.iGCellStyleDesign();
            this.iGCellStyleDesign2 = new EvteRio.Windows.iGridLib.iGCellStyleDesign();
            this.iGCellStyleDesign3 = new EvteRio.Windows.iGridLib.iGCellStyleDesign();
            this.iGCellStyleDesign4 = new EvteRio.Windows.iGridLib.iGCellStyleDesign();
            this.iGCellStyleDesign5 = new EvteRio.Windows.iGridLib.iGCellStyleDesign();
            this.iGCellStyleDesign6 = new EvteRio.Windows.iGridLib.iGCellStyleDesign();
            this.bidOfferTimer = new System.Windows.Forms.Timer(this.components);
            this.writeGridTimer = new System.Windows.Forms.Timer(this.components);
            this.ctxBidOffer = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.buyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sellToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timeOrderBidToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timeOrderOfferToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.chartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.informationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.marketReviewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridBidOffer = new EvteRio.Windows.iGridLib.iGrid();
            this.ctxBidOffer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridBidOffer)).BeginInit();
            this.SuspendLayout();
            // 
            // iGCellStyleDesign1..6
            // 
            this.iGCellStyleDesign1.ForeColor = System.Drawing.Color.White;
            this.iGCellStyleDesign2.ForeColor = System.Drawing.Color.White;
            this.iGCellStyleDesign3.ForeColor = System.Drawing.Color.White;
            this.iGCellStyleDesign4.ForeColor = System.Drawing.Color.White;
            this.iGCellStyleDesign5.ForeColor = System.Drawing.Color.White;
            this.iGCellStyleDesign6.ForeColor = System.Drawing.Color.White;
            // 
            // bidOfferTimer
            // 
            this.bidOfferTimer.Enabled = true;
            this.bidOfferTimer.Interval = 600;
            this.bidOfferTimer.Tick += new System.EventHandler(this.bidOfferTimer_Tick);
            // 
            // writeGridTimer
            // 
            this.writeGridTimer.Enabled = true;
            this.writeGridTimer.Tick += new System.EventHandler(this.writeGridTimer_Tick);
            // 
            // ctxBidOffer
            // 
            this.ctxBidOffer.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buyToolStripMenuItem,
            this.sellToolStripMenuItem,
            this.timeOrderBidToolStripMenuItem,
            this.timeOrderOfferToolStripMenuItem,
            this.toolStripMenuItem1,
            this.chartToolStripMenuItem,
            this.informationToolStripMenuItem,
            this.newsToolStripMenuItem,
            this.marketReviewToolStripMenuItem});
            this.ctxBidOffer.Name = "ctxBidOffer";
            this.ctxBidOffer.Size = new System.Drawing.Size(165, 186);
            // 
            // buyToolStripMenuItem
            // 
            this.buyToolStripMenuItem.Name = "buyToolStripMenuItem";
            this.buyToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.buyToolStripMenuItem.Text = "Buy";
            this.buyToolStripMenuItem.Click += new System.EventHandler(this.buyToolStripMenuItem_Click);
            // 
            // sellToolStripMenuItem
            // 
            this.sellToolStripMenuItem.Name = "sellToolStripMenuItem";
            this.sellToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.sellToolStripMenuItem.Text = "Sell";
            this.sellToolStripMenuItem.Click += new System.EventHandler(this.sellToolStripMenuItem_Click);
            // 
            // timeOrderBidToolStripMenuItem
            // 
            this.timeOrderBidToolStripMenuItem.Name = "timeOrderBidToolStripMenuItem";
            this.timeOrderBidToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.timeOrderBidToolStripMenuItem.Text = "Time Order Bid";
            this.timeOrderBidToolStripMenuItem.Click += new System.EventHandler(this.timeOrderBidToolStripMenuItem_Click);
            // 
            // timeOrderOfferToolStripMenuItem
            // 
            this.timeOrderOfferToolStripMenuItem.Name = "timeOrderOfferToolStripMenuItem";
            this.timeOrderOfferToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.timeOrderOfferToolStripMenuItem.Text = "Time Order Offer";
            this.timeOrderOfferToolStripMenuItem.Click += new System.EventHandler(this.timeOrderOfferToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(161, 6);
            // 
            // chartToolStripMenuItem
            // 
            this.chartToolStripMenuItem.Name = "chartToolStripMenuItem";
            this.chartToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.chartToolStripMenuItem.Text = "Chart";
            this.chartToolStripMenuItem.Click += new System.EventHandler(this.chartToolStripMenuItem_Click);
            // 
            // informationToolStripMenuItem
            // 
            this.informationToolStripMenuItem.Name = "informationToolStripMenuItem";
            this.informationToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.informationToolStripMenuItem.Text = "Information";
            this.informationToolStripMenuItem.Click += new System.EventHandler(this.informationToolStripMenuItem_Click);
            // 
            // newsToolStripMenuItem
            // 
            this.newsToolStripMenuItem.Name = "newsToolStripMenuItem";
            this.newsToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.newsToolStripMenuItem.Text = "News";
            this.newsToolStripMenuItem.Click += new System.EventHandler(this.newsToolStripMenuItem_Click);
            // 
            // marketReviewToolStripMenuItem
            // 
            this.marketReviewToolStripMenuItem.Name = "marketReviewToolStripMenuItem";
            this.marketReviewToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.marketReviewToolStripMenuItem.Text = "Market Review";
            this.marketReviewToolStripMenuItem.Click += new System.EventHandler(this.marketReviewToolStripMenuItem_Click);
            // 
            // gridBidOffer
            // 
            this.gridBidOffer.BackColor = System.Drawing.Color.Black;
            this.gridBidOffer.BackColorEvenRows = System.Drawing.Color.Transparent;
            this.gridBidOffer.BackColorOddRows = System.Drawing.Color.Transparent;
            this.gridBidOffer.CellCtrlBackColor = System.Drawing.Color.Empty;
            this.gridBidOffer.CellCtrlForeColor = System.Drawing.Color.Empty;
            iGColPattern1.CellStyle = this.iGCellStyleDesign1;
            iGColPattern1.DefaultCellValue = "0";
            iGColPattern1.Key = "BFreq";
            iGColPattern1.SortOrder = EvteRio.Windows.iGridLib.iGSortOrder.None;
            iGColPattern1.Text = "B#";
            iGColPattern1.Width = 37;
            iGColPattern2.CellStyle = this.iGCellStyleDesign2;
            iGColPattern2.DefaultCellValue = "0";
            iGColPattern2.Key = "BVol";
            iGColPattern2.Text = "BVol";
            iGColPattern2.Width = 54;
            iGColPattern3.CellStyle = this.iGCellStyleDesign3;
            iGColPattern3.DefaultCellValue = "0";
            iGColPattern3.Key = "BidPrice";
            iGColPattern3.Text = "Bid";
            iGColPattern3.Width = 70;
            iGColPattern4.CellStyle = this.iGCellStyleDesign4;
            iGColPattern4.DefaultCellValue = "0";
            iGColPattern4.Key = "OfferPrice";
            iGColPattern4.Text = "Offer";
            iGColPattern4.Width = 71;
            iGColPattern5.CellStyle = this.iGCellStyleDesign5;
            iGColPattern5.DefaultCellValue = "0";
            iGColPattern5.Key = "OVol";
            iGColPattern5.Text = "OVol";
            iGColPattern5.Width = 53;
            iGColPattern6.CellStyle = this.iGCellStyleDesign6;
            iGColPattern6.DefaultCellValue = "0";
            iGColPattern6.Key = "OFreq";
            iGColPattern6.Text = "O#";
            iGColPattern6.Width = 37;
            this.gridBidOffer.Cols.AddRange(new EvteRio.Windows.iGridLib.iGColPattern[] {
            iGColPattern1,
            iGColPattern2,
            iGColPattern3,
            iGColPattern4,
            iGColPattern5,
            iGColPattern6});
            this.gridBidOffer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridBidOffer.EnsureVisibleAutoHScroll = false;
            this.gridBidOffer.EnsureVisibleAutoVScroll = false;
            this.gridBidOffer.ForeColor = System.Drawing.Color.Black;
            this.gridBidOffer.GridLines.Mode = EvteRio.Windows.iGridLib.iGGridLinesMode.None;
            this.gridBidOffer.Header.Height = 20;
            this.gridBidOffer.Location = new System.Drawing.Point(0, 0);
            this.gridBidOffer.Name = "gridBidOffer";
            this.gridBidOffer.ReadOnly = true;
            this.gridBidOffer.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.None;
            this.gridBidOffer.Size = new System.Drawing.Size(272, 192);
            this.gridBidOffer.TabIndex = 1;
            this.gridBidOffer.TabStop = false;
            this.gridBidOffer.VScrollBar.Visibility = EvteRio.Windows.iGridLib.iGScrollBarVisibility.Hide;
            this.gridBidOffer.CellDoubleClick += new EvteRio.Windows.iGridLib.iGCellDoubleClickEventHandler(this.gridBidOffer_CellDoubleClick);
            // 
            // BidOfferUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridBidOffer);
            this.Name = "BidOfferUserControl";
            this.Size = new System.Drawing.Size(272, 192);
            this.Load += new System.EventHandler(this.BidOfferUserControl_Load);
            this.ctxBidOffer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridBidOffer)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Timer bidOfferTimer;
        private System.Windows.Forms.Timer writeGridTimer;
        private EvteRio.Windows.iGridLib.iGCellStyleDesign iGCellStyleDesign1;
        private EvteRio.Windows.iGridLib.iGCellStyleDesign iGCellStyleDesign2;
        private EvteRio.Windows.iGridLib.iGCellStyleDesign iGCellStyleDesign3;
        private EvteRio.Windows.iGridLib.iGCellStyleDesign iGCellStyleDesign4;
        private EvteRio.Windows.iGridLib.iGCellStyleDesign iGCellStyleDesign5;
        private EvteRio.Windows.iGridLib.iGCellStyleDesign iGCellStyleDesign6;
        private System.Windows.Forms.ContextMenuStrip ctxBidOffer;
        private System.Windows.Forms.ToolStripMenuItem buyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sellToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem timeOrderBidToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem timeOrderOfferToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem chartToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem informationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem marketReviewToolStripMenuItem;
        private EvteRio.Windows.iGridLib.iGrid gridBidOffer;
    }
}
