namespace TraderVersion.GUI.Transaction.RuleOrder {
    partial class FrmRuleOrderList {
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
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern14 = new EvteRio.Windows.iGridLib.iGColPattern();
            this.gridRuleOrderListCol13CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridRuleOrderListCol13ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridRuleOrderListCol61CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridRuleOrderListCol61ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridRuleOrderListCol2CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridRuleOrderListCol2ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridRuleOrderListCol3CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridRuleOrderListCol3ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridRuleOrderListCol4CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridRuleOrderListCol4ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridRuleOrderListCol5CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridRuleOrderListCol5ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridRuleOrderListCol6CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridRuleOrderListCol6ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridRuleOrderListCol12CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridRuleOrderListCol12ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridRuleOrderListCol7CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridRuleOrderListCol7ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridRuleOrderListCol1CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridRuleOrderListCol1ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridRuleOrderListCol8CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridRuleOrderListCol8ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridRuleOrderListCol9CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridRuleOrderListCol9ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridRuleOrderListCol10CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridRuleOrderListCol10ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridRuleOrderListCol11CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridRuleOrderListCol11ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.btnRefresh = new System.Windows.Forms.Button();
            this.gridRuleOrderList = new EvteRio.Windows.iGridLib.iGrid();
            this.ctxMenuOrderList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.withdrawToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.unCheckAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.filterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editRuleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resetFilterAltEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timerUpdate = new System.Windows.Forms.Timer(this.components);
            this.lblFilter = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gridRuleOrderList)).BeginInit();
            this.ctxMenuOrderList.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridRuleOrderListCol13CellStyle
            // 
            this.gridRuleOrderListCol13CellStyle.Type = EvteRio.Windows.iGridLib.iGCellType.Check;
            // 
            // gridRuleOrderListCol61CellStyle
            // 
            this.gridRuleOrderListCol61CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.False;
            // 
            // gridRuleOrderListCol2CellStyle
            // 
            this.gridRuleOrderListCol2CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.False;
            // 
            // gridRuleOrderListCol3CellStyle
            // 
            this.gridRuleOrderListCol3CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.False;
            // 
            // gridRuleOrderListCol4CellStyle
            // 
            this.gridRuleOrderListCol4CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.False;
            // 
            // gridRuleOrderListCol5CellStyle
            // 
            this.gridRuleOrderListCol5CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.False;
            // 
            // gridRuleOrderListCol6CellStyle
            // 
            this.gridRuleOrderListCol6CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.False;
            // 
            // gridRuleOrderListCol12CellStyle
            // 
            this.gridRuleOrderListCol12CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.False;
            // 
            // gridRuleOrderListCol8CellStyle
            // 
            this.gridRuleOrderListCol8CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.False;
            // 
            // gridRuleOrderListCol9CellStyle
            // 
            this.gridRuleOrderListCol9CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.False;
            // 
            // gridRuleOrderListCol10CellStyle
            // 
            this.gridRuleOrderListCol10CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.False;
            // 
            // gridRuleOrderListCol11CellStyle
            // 
            this.gridRuleOrderListCol11CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.False;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(0, 0);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(55, 21);
            this.btnRefresh.TabIndex = 0;
            this.btnRefresh.Text = "Refre&sh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // gridRuleOrderList
            // 
            this.gridRuleOrderList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            iGColPattern1.AllowSizing = false;
            iGColPattern1.CellStyle = this.gridRuleOrderListCol13CellStyle;
            iGColPattern1.ColHdrStyle = this.gridRuleOrderListCol13ColHdrStyle;
            iGColPattern1.Key = "Check";
            iGColPattern1.MaxWidth = 24;
            iGColPattern1.MinWidth = 24;
            iGColPattern1.SortType = EvteRio.Windows.iGridLib.iGSortType.None;
            iGColPattern1.Width = 24;
            iGColPattern2.CellStyle = this.gridRuleOrderListCol61CellStyle;
            iGColPattern2.ColHdrStyle = this.gridRuleOrderListCol61ColHdrStyle;
            iGColPattern2.Key = "id";
            iGColPattern2.Text = "ID";
            iGColPattern2.Width = 40;
            iGColPattern3.CellStyle = this.gridRuleOrderListCol2CellStyle;
            iGColPattern3.ColHdrStyle = this.gridRuleOrderListCol2ColHdrStyle;
            iGColPattern3.Key = "user";
            iGColPattern3.Text = "User";
            iGColPattern3.Width = 80;
            iGColPattern4.CellStyle = this.gridRuleOrderListCol3CellStyle;
            iGColPattern4.ColHdrStyle = this.gridRuleOrderListCol3ColHdrStyle;
            iGColPattern4.Key = "stock";
            iGColPattern4.Text = "Stock";
            iGColPattern4.Width = 50;
            iGColPattern5.CellStyle = this.gridRuleOrderListCol4CellStyle;
            iGColPattern5.ColHdrStyle = this.gridRuleOrderListCol4ColHdrStyle;
            iGColPattern5.Key = "side";
            iGColPattern5.Text = "B/S";
            iGColPattern5.Width = 40;
            iGColPattern6.CellStyle = this.gridRuleOrderListCol5CellStyle;
            iGColPattern6.ColHdrStyle = this.gridRuleOrderListCol5ColHdrStyle;
            iGColPattern6.Key = "board";
            iGColPattern6.Text = "Board";
            iGColPattern6.Width = 50;
            iGColPattern7.CellStyle = this.gridRuleOrderListCol6CellStyle;
            iGColPattern7.ColHdrStyle = this.gridRuleOrderListCol6ColHdrStyle;
            iGColPattern7.Key = "session";
            iGColPattern7.Text = "Session";
            iGColPattern7.Width = 60;
            iGColPattern8.CellStyle = this.gridRuleOrderListCol12CellStyle;
            iGColPattern8.ColHdrStyle = this.gridRuleOrderListCol12ColHdrStyle;
            iGColPattern8.Key = "execuser";
            iGColPattern8.Text = "ExecUser";
            iGColPattern8.Width = 80;
            iGColPattern9.CellStyle = this.gridRuleOrderListCol7CellStyle;
            iGColPattern9.ColHdrStyle = this.gridRuleOrderListCol7ColHdrStyle;
            iGColPattern9.Key = "qtylot";
            iGColPattern9.Text = "Qty (Lot)";
            iGColPattern9.Width = 70;
            iGColPattern10.CellStyle = this.gridRuleOrderListCol1CellStyle;
            iGColPattern10.ColHdrStyle = this.gridRuleOrderListCol1ColHdrStyle;
            iGColPattern10.Key = "price";
            iGColPattern10.Text = "Price";
            iGColPattern10.Width = 70;
            iGColPattern11.CellStyle = this.gridRuleOrderListCol8CellStyle;
            iGColPattern11.ColHdrStyle = this.gridRuleOrderListCol8ColHdrStyle;
            iGColPattern11.Key = "split";
            iGColPattern11.Text = "Split";
            iGColPattern11.Width = 60;
            iGColPattern12.CellStyle = this.gridRuleOrderListCol9CellStyle;
            iGColPattern12.ColHdrStyle = this.gridRuleOrderListCol9ColHdrStyle;
            iGColPattern12.Key = "pricerule";
            iGColPattern12.Text = "Rule";
            iGColPattern12.Width = 100;
            iGColPattern13.CellStyle = this.gridRuleOrderListCol10CellStyle;
            iGColPattern13.ColHdrStyle = this.gridRuleOrderListCol10ColHdrStyle;
            iGColPattern13.Key = "ruletime";
            iGColPattern13.Text = "RuleTime";
            iGColPattern13.Width = 150;
            iGColPattern14.CellStyle = this.gridRuleOrderListCol11CellStyle;
            iGColPattern14.ColHdrStyle = this.gridRuleOrderListCol11ColHdrStyle;
            iGColPattern14.Key = "expired";
            iGColPattern14.Text = "Expired";
            iGColPattern14.Width = 70;
            this.gridRuleOrderList.Cols.AddRange(new EvteRio.Windows.iGridLib.iGColPattern[] {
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
            iGColPattern13,
            iGColPattern14});
            this.gridRuleOrderList.ContextMenuStrip = this.ctxMenuOrderList;
            this.gridRuleOrderList.Header.Height = 20;
            this.gridRuleOrderList.Location = new System.Drawing.Point(0, 22);
            this.gridRuleOrderList.Name = "gridRuleOrderList";
            this.gridRuleOrderList.RowMode = true;
            this.gridRuleOrderList.Size = new System.Drawing.Size(917, 441);
            this.gridRuleOrderList.TabIndex = 1;
            this.gridRuleOrderList.VScrollBar.Visibility = EvteRio.Windows.iGridLib.iGScrollBarVisibility.OnDemand;
            // 
            // ctxMenuOrderList
            // 
            this.ctxMenuOrderList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.withdrawToolStripMenuItem,
            this.checkAllToolStripMenuItem,
            this.unCheckAllToolStripMenuItem,
            this.filterToolStripMenuItem,
            this.editRuleToolStripMenuItem,
            this.resetFilterAltEToolStripMenuItem});
            this.ctxMenuOrderList.Name = "ctxMenuOrderList";
            this.ctxMenuOrderList.Size = new System.Drawing.Size(175, 136);
            // 
            // withdrawToolStripMenuItem
            // 
            this.withdrawToolStripMenuItem.Name = "withdrawToolStripMenuItem";
            this.withdrawToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.withdrawToolStripMenuItem.Text = "Withdraw";
            this.withdrawToolStripMenuItem.Click += new System.EventHandler(this.withdrawToolStripMenuItem_Click);
            // 
            // checkAllToolStripMenuItem
            // 
            this.checkAllToolStripMenuItem.Name = "checkAllToolStripMenuItem";
            this.checkAllToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.checkAllToolStripMenuItem.Text = "Check All";
            this.checkAllToolStripMenuItem.Click += new System.EventHandler(this.checkAllToolStripMenuItem_Click);
            // 
            // unCheckAllToolStripMenuItem
            // 
            this.unCheckAllToolStripMenuItem.Name = "unCheckAllToolStripMenuItem";
            this.unCheckAllToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.unCheckAllToolStripMenuItem.Text = "UnCheck All";
            this.unCheckAllToolStripMenuItem.Click += new System.EventHandler(this.unCheckAllToolStripMenuItem_Click);
            // 
            // filterToolStripMenuItem
            // 
            this.filterToolStripMenuItem.Name = "filterToolStripMenuItem";
            this.filterToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.filterToolStripMenuItem.Text = "Filter (Alt+F)";
            this.filterToolStripMenuItem.Click += new System.EventHandler(this.filterToolStripMenuItem_Click);
            // 
            // editRuleToolStripMenuItem
            // 
            this.editRuleToolStripMenuItem.Name = "editRuleToolStripMenuItem";
            this.editRuleToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.editRuleToolStripMenuItem.Text = "Edit Rule";
            this.editRuleToolStripMenuItem.Click += new System.EventHandler(this.editRuleToolStripMenuItem_Click);
            // 
            // resetFilterAltEToolStripMenuItem
            // 
            this.resetFilterAltEToolStripMenuItem.Name = "resetFilterAltEToolStripMenuItem";
            this.resetFilterAltEToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.resetFilterAltEToolStripMenuItem.Text = "Reset Filter (Alt+ E)";
            this.resetFilterAltEToolStripMenuItem.Click += new System.EventHandler(this.resetFilterAltEToolStripMenuItem_Click);
            // 
            // timerUpdate
            // 
            this.timerUpdate.Enabled = true;
            this.timerUpdate.Interval = 20;
            this.timerUpdate.Tick += new System.EventHandler(this.timerUpdate_Tick);
            // 
            // lblFilter
            // 
            this.lblFilter.AutoSize = true;
            this.lblFilter.Location = new System.Drawing.Point(71, 7);
            this.lblFilter.Name = "lblFilter";
            this.lblFilter.Size = new System.Drawing.Size(35, 13);
            this.lblFilter.TabIndex = 2;
            this.lblFilter.Text = "label1";
            // 
            // FrmRuleOrderList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(918, 463);
            this.Controls.Add(this.lblFilter);
            this.Controls.Add(this.gridRuleOrderList);
            this.Controls.Add(this.btnRefresh);
            this.Name = "FrmRuleOrderList";
            this.Text = "Rule Order List";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmRuleOrderList_FormClosed);
            this.Load += new System.EventHandler(this.FrmRuleOrderList_Load);
            this.LocationChanged += new System.EventHandler(this.FrmRuleOrderList_LocationChanged);
            this.SizeChanged += new System.EventHandler(this.FrmRuleOrderList_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.gridRuleOrderList)).EndInit();
            this.ctxMenuOrderList.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        
        private System.Windows.Forms.Button btnRefresh;
        private EvteRio.Windows.iGridLib.iGrid gridRuleOrderList;
        private EvteRio.Windows.iGridLib.iGCellStyle gridRuleOrderListCol61CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridRuleOrderListCol61ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridRuleOrderListCol1CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridRuleOrderListCol1ColHdrStyle;
        private System.Windows.Forms.Timer timerUpdate;
        private EvteRio.Windows.iGridLib.iGCellStyle gridRuleOrderListCol2CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridRuleOrderListCol2ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridRuleOrderListCol3CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridRuleOrderListCol3ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridRuleOrderListCol4CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridRuleOrderListCol4ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridRuleOrderListCol5CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridRuleOrderListCol5ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridRuleOrderListCol6CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridRuleOrderListCol6ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridRuleOrderListCol7CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridRuleOrderListCol7ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridRuleOrderListCol8CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridRuleOrderListCol8ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridRuleOrderListCol9CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridRuleOrderListCol9ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridRuleOrderListCol10CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridRuleOrderListCol10ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridRuleOrderListCol11CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridRuleOrderListCol11ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridRuleOrderListCol12CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridRuleOrderListCol12ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridRuleOrderListCol13CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridRuleOrderListCol13ColHdrStyle;
        private System.Windows.Forms.ContextMenuStrip ctxMenuOrderList;
        private System.Windows.Forms.ToolStripMenuItem withdrawToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem checkAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem unCheckAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem filterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editRuleToolStripMenuItem;
        private System.Windows.Forms.Label lblFilter;
        private System.Windows.Forms.ToolStripMenuItem resetFilterAltEToolStripMenuItem;
    }
}
