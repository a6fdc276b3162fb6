namespace TraderVersion.GUI.News.MisaRia
{
    partial class FrmMisaRia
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
            EvteRio.Windows.iGridLib.iGColPattern iGrid1Col0 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGrid1Col1 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGrid1Col2 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGrid1Col3 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern gridMarketNewsCol4 = new EvteRio.Windows.iGridLib.iGColPattern();
            this.iGrid1Col0CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.iGrid1Col0ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.iGrid1Col1CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.iGrid1Col1ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.iGrid1Col2CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.iGrid1Col2ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.iGrid1Col3CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.iGrid1Col3ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridMarketNewsCol4CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridMarketNewsCol4ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.gridMarketNews = new EvteRio.Windows.iGridLib.iGrid();
            this.wbContent = new System.Windows.Forms.WebBrowser();
            this.timerUpdate = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMarketNews)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.gridMarketNews);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.wbContent);
            this.splitContainer1.Size = new System.Drawing.Size(572, 323);
            this.splitContainer1.SplitterDistance = 161;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 3;
            // 
            // gridMarketNews
            // 
            this.gridMarketNews.AutoResizeCols = true;
            iGrid1Col0.CellStyle = this.iGrid1Col0CellStyle;
            iGrid1Col0.ColHdrStyle = this.iGrid1Col0ColHdrStyle;
            iGrid1Col0.Key = "No";
            iGrid1Col0.MaxWidth = 50;
            iGrid1Col0.MinWidth = 30;
            iGrid1Col0.Width = 30;
            iGrid1Col1.CellStyle = this.iGrid1Col1CellStyle;
            iGrid1Col1.ColHdrStyle = this.iGrid1Col1ColHdrStyle;
            iGrid1Col1.Key = "Date";
            iGrid1Col1.Text = "Date";
            iGrid1Col1.Width = 126;
            iGrid1Col2.CellStyle = this.iGrid1Col2CellStyle;
            iGrid1Col2.ColHdrStyle = this.iGrid1Col2ColHdrStyle;
            iGrid1Col2.Key = "Time";
            iGrid1Col2.Text = "Time";
            iGrid1Col2.Width = 68;
            iGrid1Col3.CellStyle = this.iGrid1Col3CellStyle;
            iGrid1Col3.ColHdrStyle = this.iGrid1Col3ColHdrStyle;
            iGrid1Col3.Key = "Headline";
            iGrid1Col3.Text = "Headline";
            iGrid1Col3.Width = 344;
            gridMarketNewsCol4.CellStyle = this.gridMarketNewsCol4CellStyle;
            gridMarketNewsCol4.ColHdrStyle = this.gridMarketNewsCol4ColHdrStyle;
            gridMarketNewsCol4.Key = "ID";
            gridMarketNewsCol4.Text = "ID";
            gridMarketNewsCol4.Visible = false;
            this.gridMarketNews.Cols.AddRange(new EvteRio.Windows.iGridLib.iGColPattern[] {
            iGrid1Col0,
            iGrid1Col1,
            iGrid1Col2,
            iGrid1Col3,
            gridMarketNewsCol4});
            this.gridMarketNews.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMarketNews.EnsureVisibleAutoHScroll = false;
            this.gridMarketNews.EnsureVisibleAutoVScroll = false;
            this.gridMarketNews.Header.Height = 20;
            this.gridMarketNews.Location = new System.Drawing.Point(0, 0);
            this.gridMarketNews.Name = "gridMarketNews";
            this.gridMarketNews.ReadOnly = true;
            this.gridMarketNews.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.WholeRow;
            this.gridMarketNews.Size = new System.Drawing.Size(572, 161);
            this.gridMarketNews.TabIndex = 0;
            this.gridMarketNews.CurRowChanged += new System.EventHandler(this.gridMarketNews_CurRowChanged);
            this.gridMarketNews.Click += new System.EventHandler(this.gridMarketNews_Click);
            // 
            // wbContent
            // 
            this.wbContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbContent.Location = new System.Drawing.Point(0, 0);
            this.wbContent.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbContent.Name = "wbContent";
            this.wbContent.Size = new System.Drawing.Size(572, 161);
            this.wbContent.TabIndex = 0;
            // 
            // timerUpdate
            // 
            this.timerUpdate.Enabled = true;
            this.timerUpdate.Interval = 1000;
            this.timerUpdate.Tick += new System.EventHandler(this.timerUpdate_Tick);
            // 
            // FrmMisaRia
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(572, 323);
            this.Controls.Add(this.splitContainer1);
            this.Name = "FrmMisaRia";
            this.Text = "MisaRia";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmMarketNews_FormClosed);
            this.Load += new System.EventHandler(this.FrmMarketNews_Load);
            this.LocationChanged += new System.EventHandler(this.FrmMisaRia_LocationChanged);
            this.SizeChanged += new System.EventHandler(this.FrmMisaRia_SizeChanged);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMarketNews)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private EvteRio.Windows.iGridLib.iGCellStyle iGrid1Col0CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle iGrid1Col0ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle iGrid1Col1CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle iGrid1Col1ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle iGrid1Col2CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle iGrid1Col2ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle iGrid1Col3CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle iGrid1Col3ColHdrStyle;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private EvteRio.Windows.iGridLib.iGrid gridMarketNews;
        private EvteRio.Windows.iGridLib.iGCellStyle gridMarketNewsCol4CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridMarketNewsCol4ColHdrStyle;
        private System.Windows.Forms.Timer timerUpdate;
        private System.Windows.Forms.WebBrowser wbContent;
    }
}
