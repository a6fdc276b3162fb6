namespace TraderVersion.GUI.Quotes.FavoriteStock
{
    partial class FrmFavoriteStock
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
            this.gridFavoriteStockCol7CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridFavoriteStockCol7ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridFavoriteStockCol8CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridFavoriteStockCol8ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridFavoriteStockCol11CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridFavoriteStockCol11ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridFavoriteStockCol9CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridFavoriteStockCol9ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridFavoriteStockCol10CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridFavoriteStockCol10ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridFavoriteStockCol12CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridFavoriteStockCol12ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridFavoriteStock = new EvteRio.Windows.iGridLib.iGrid();
            this.iGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.iGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.cboFavStock = new System.Windows.Forms.ComboBox();
            this.lblGroupName = new System.Windows.Forms.Label();
            this.btnAdd = new System.Windows.Forms.Button();
            this.timerFavStockCbo = new System.Windows.Forms.Timer(this.components);
            this.btnEdit = new System.Windows.Forms.Button();
            this.cboMarket = new System.Windows.Forms.ComboBox();
            this.timerGridFavStock = new System.Windows.Forms.Timer(this.components);
            this.lblBoard = new System.Windows.Forms.Label();
            this.btnDelete = new System.Windows.Forms.Button();
            this.timerClearHighlight = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridFavoriteStock)).BeginInit();
            this.SuspendLayout();
            // 
            // iGrid1Col0CellStyle
            // 
            this.iGrid1Col0CellStyle.ValueType = typeof(string);
            // 
            // iGrid1Col1CellStyle
            // 
            this.iGrid1Col1CellStyle.ValueType = typeof(double);
            this.iGrid1Col1ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGrid1Col2CellStyle
            // 
            this.iGrid1Col2CellStyle.ValueType = typeof(double);
            this.iGrid1Col2ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGrid1Col3CellStyle
            // 
            this.iGrid1Col3CellStyle.ValueType = typeof(double);
            this.iGrid1Col3ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGrid1Col4CellStyle
            // 
            this.iGrid1Col4CellStyle.ValueType = typeof(double);
            this.iGrid1Col4ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGrid1Col5CellStyle
            // 
            this.iGrid1Col5CellStyle.ValueType = typeof(double);
            this.iGrid1Col5ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGrid1Col6CellStyle
            // 
            this.iGrid1Col6CellStyle.ValueType = typeof(double);
            this.iGrid1Col6ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // gridFavoriteStock
            // 
            this.gridFavoriteStock.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            iGColPattern1.CellStyle = this.iGrid1Col0CellStyle;
            iGColPattern1.ColHdrStyle = this.iGrid1Col0ColHdrStyle;
            iGColPattern1.Key = "Code";
            iGColPattern1.Text = "Code";
            iGColPattern1.Width = 50;
            iGColPattern2.CellStyle = this.iGrid1Col1CellStyle;
            iGColPattern2.ColHdrStyle = this.iGrid1Col1ColHdrStyle;
            iGColPattern2.Key = "Prev";
            iGColPattern2.Text = "Prev";
            iGColPattern2.Width = 60;
            iGColPattern3.CellStyle = this.iGrid1Col2CellStyle;
            iGColPattern3.ColHdrStyle = this.iGrid1Col2ColHdrStyle;
            iGColPattern3.Key = "Open";
            iGColPattern3.Text = "Open";
            iGColPattern3.Width = 60;
            iGColPattern4.CellStyle = this.iGrid1Col3CellStyle;
            iGColPattern4.ColHdrStyle = this.iGrid1Col3ColHdrStyle;
            iGColPattern4.Key = "High";
            iGColPattern4.Text = "High";
            iGColPattern4.Width = 60;
            iGColPattern5.CellStyle = this.iGrid1Col4CellStyle;
            iGColPattern5.ColHdrStyle = this.iGrid1Col4ColHdrStyle;
            iGColPattern5.Key = "Low";
            iGColPattern5.Text = "Low";
            iGColPattern5.Width = 63;
            iGColPattern6.CellStyle = this.iGrid1Col5CellStyle;
            iGColPattern6.ColHdrStyle = this.iGrid1Col5ColHdrStyle;
            iGColPattern6.Key = "Last";
            iGColPattern6.Text = "Last";
            iGColPattern6.Width = 62;
            iGColPattern7.CellStyle = this.iGrid1Col6CellStyle;
            iGColPattern7.ColHdrStyle = this.iGrid1Col6ColHdrStyle;
            iGColPattern7.Key = "Freq";
            iGColPattern7.Text = "Freq";
            iGColPattern7.Width = 55;
            iGColPattern8.CellStyle = this.gridFavoriteStockCol7CellStyle;
            iGColPattern8.ColHdrStyle = this.gridFavoriteStockCol7ColHdrStyle;
            iGColPattern8.Key = "Chg";
            iGColPattern8.Text = "Chg";
            iGColPattern8.Width = 50;
            iGColPattern9.CellStyle = this.gridFavoriteStockCol8CellStyle;
            iGColPattern9.ColHdrStyle = this.gridFavoriteStockCol8ColHdrStyle;
            iGColPattern9.Key = "ChgPrc";
            iGColPattern9.Text = "Chg(%)";
            iGColPattern9.Width = 65;
            iGColPattern10.CellStyle = this.gridFavoriteStockCol11CellStyle;
            iGColPattern10.ColHdrStyle = this.gridFavoriteStockCol11ColHdrStyle;
            iGColPattern10.Key = "BVol";
            iGColPattern10.Text = "B Vol";
            iGColPattern10.Width = 83;
            iGColPattern11.CellStyle = this.gridFavoriteStockCol9CellStyle;
            iGColPattern11.ColHdrStyle = this.gridFavoriteStockCol9ColHdrStyle;
            iGColPattern11.Key = "BestBid";
            iGColPattern11.Text = "Best Bid";
            iGColPattern11.Width = 69;
            iGColPattern12.CellStyle = this.gridFavoriteStockCol10CellStyle;
            iGColPattern12.ColHdrStyle = this.gridFavoriteStockCol10ColHdrStyle;
            iGColPattern12.Key = "BestOffer";
            iGColPattern12.Text = "BestOffer";
            iGColPattern12.Width = 76;
            iGColPattern13.CellStyle = this.gridFavoriteStockCol12CellStyle;
            iGColPattern13.ColHdrStyle = this.gridFavoriteStockCol12ColHdrStyle;
            iGColPattern13.Key = "OVol";
            iGColPattern13.Text = "O Vol";
            iGColPattern13.Width = 83;
            this.gridFavoriteStock.Cols.AddRange(new EvteRio.Windows.iGridLib.iGColPattern[] {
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
            this.gridFavoriteStock.DefaultAutoGroupRow.Height = 24;
            this.gridFavoriteStock.DefaultCol.CellStyle = this.iGrid1DefaultCellStyle;
            this.gridFavoriteStock.DefaultCol.ColHdrStyle = this.iGrid1DefaultColHdrStyle;
            this.gridFavoriteStock.DefaultRow.Height = 24;
            this.gridFavoriteStock.DefaultRow.NormalCellHeight = 24;
            this.gridFavoriteStock.EnsureVisibleAutoHScroll = false;
            this.gridFavoriteStock.EnsureVisibleAutoVScroll = false;
            this.gridFavoriteStock.GridLines.Mode = EvteRio.Windows.iGridLib.iGGridLinesMode.Horizontal;
            this.gridFavoriteStock.Header.Height = 27;
            this.gridFavoriteStock.HighlightSelCells = false;
            this.gridFavoriteStock.Location = new System.Drawing.Point(2, 43);
            this.gridFavoriteStock.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridFavoriteStock.Name = "gridFavoriteStock";
            this.gridFavoriteStock.ReadOnly = true;
            this.gridFavoriteStock.Size = new System.Drawing.Size(1228, 594);
            this.gridFavoriteStock.TabIndex = 7;
            this.gridFavoriteStock.VScrollBar.Visibility = EvteRio.Windows.iGridLib.iGScrollBarVisibility.Always;
            // 
            // cboFavStock
            // 
            this.cboFavStock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFavStock.FormattingEnabled = true;
            this.cboFavStock.Location = new System.Drawing.Point(68, 3);
            this.cboFavStock.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cboFavStock.Name = "cboFavStock";
            this.cboFavStock.Size = new System.Drawing.Size(148, 28);
            this.cboFavStock.TabIndex = 1;
            this.cboFavStock.SelectionChangeCommitted += new System.EventHandler(this.cboFavStock_SelectionChangeCommitted);
            this.cboFavStock.Leave += new System.EventHandler(this.cboFavStock_Leave);
            // 
            // lblGroupName
            // 
            this.lblGroupName.AutoSize = true;
            this.lblGroupName.Location = new System.Drawing.Point(3, 6);
            this.lblGroupName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblGroupName.Name = "lblGroupName";
            this.lblGroupName.Size = new System.Drawing.Size(62, 20);
            this.lblGroupName.TabIndex = 0;
            this.lblGroupName.Text = "Group :";
            this.lblGroupName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(222, 2);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(92, 35);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "Add New";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // timerFavStockCbo
            // 
            this.timerFavStockCbo.Enabled = true;
            this.timerFavStockCbo.Interval = 5000;
            this.timerFavStockCbo.Tick += new System.EventHandler(this.timerFavStockCbo_Tick);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(316, 2);
            this.btnEdit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(82, 35);
            this.btnEdit.TabIndex = 3;
            this.btnEdit.Text = "Edit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // cboMarket
            // 
            this.cboMarket.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboMarket.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboMarket.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMarket.FormattingEnabled = true;
            this.cboMarket.Items.AddRange(new object[] {
            "RG",
            "TN",
            "NG"});
            this.cboMarket.Location = new System.Drawing.Point(552, 3);
            this.cboMarket.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cboMarket.Name = "cboMarket";
            this.cboMarket.Size = new System.Drawing.Size(58, 28);
            this.cboMarket.TabIndex = 6;
            this.cboMarket.SelectionChangeCommitted += new System.EventHandler(this.cboMarket_SelectionChangeCommitted);
            // 
            // timerGridFavStock
            // 
            this.timerGridFavStock.Enabled = true;
            this.timerGridFavStock.Interval = 1000;
            this.timerGridFavStock.Tick += new System.EventHandler(this.timerGridFavStock_Tick);
            // 
            // lblBoard
            // 
            this.lblBoard.AutoSize = true;
            this.lblBoard.Location = new System.Drawing.Point(488, 8);
            this.lblBoard.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBoard.Name = "lblBoard";
            this.lblBoard.Size = new System.Drawing.Size(60, 20);
            this.lblBoard.TabIndex = 5;
            this.lblBoard.Text = "Board :";
            this.lblBoard.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(402, 2);
            this.btnDelete.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(82, 35);
            this.btnDelete.TabIndex = 4;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // timerClearHighlight
            // 
            this.timerClearHighlight.Tick += new System.EventHandler(this.timerClearHighlight_Tick);
            // 
            // FrmFavoriteStock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1230, 629);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.lblBoard);
            this.Controls.Add(this.cboMarket);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.lblGroupName);
            this.Controls.Add(this.cboFavStock);
            this.Controls.Add(this.gridFavoriteStock);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "FrmFavoriteStock";
            this.Text = "Favorite Stock";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmFavoriteStock_FormClosed);
            this.Load += new System.EventHandler(this.FrmFavoriteStock_Load);
            this.LocationChanged += new System.EventHandler(this.FrmFavoriteStock_LocationChanged);
            this.SizeChanged += new System.EventHandler(this.FrmFavoriteStock_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.gridFavoriteStock)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private EvteRio.Windows.iGridLib.iGrid gridFavoriteStock;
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
        private EvteRio.Windows.iGridLib.iGCellStyle iGrid1DefaultCellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle iGrid1DefaultColHdrStyle;
        private System.Windows.Forms.ComboBox cboFavStock;
        private System.Windows.Forms.Label lblGroupName;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Timer timerFavStockCbo;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.ComboBox cboMarket;
        private System.Windows.Forms.Timer timerGridFavStock;
        private System.Windows.Forms.Label lblBoard;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Timer timerClearHighlight;
        private EvteRio.Windows.iGridLib.iGCellStyle gridFavoriteStockCol7CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridFavoriteStockCol7ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridFavoriteStockCol8CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridFavoriteStockCol8ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridFavoriteStockCol9CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridFavoriteStockCol9ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridFavoriteStockCol10CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridFavoriteStockCol10ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridFavoriteStockCol11CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridFavoriteStockCol11ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridFavoriteStockCol12CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridFavoriteStockCol12ColHdrStyle;
    }
}
