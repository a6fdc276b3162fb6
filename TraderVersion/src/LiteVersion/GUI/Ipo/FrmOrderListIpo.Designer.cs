namespace LiteVersion.GUI.Ipo
{
    partial class FrmOrderListIpo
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
            EvteRio.Windows.iGridLib.iGColPattern iGridColPattern1 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGridColPattern2 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGridColPattern3 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGridColPattern4 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGridColPattern5 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGridColPattern6 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGridColPattern7 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGridColPattern8 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGridColPattern9 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGridColPattern10 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGridColPattern11 = new EvteRio.Windows.iGridLib.iGColPattern();
            this.gridOrderListIpoCol13CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridOrderListIpoCol13ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.btnFilter = new System.Windows.Forms.Button();
            this.txtType = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.cboClient = new TraderVersion.Code.Utililty.ITMComboBox.MultiColumnComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.gridOrderListIpo = new EvteRio.Windows.iGridLib.iGrid();
            this.tmrDraw = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.amendToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.withdrawToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.confirmProspectusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridOrderListIpo)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnRefresh);
            this.panel1.Controls.Add(this.btnFilter);
            this.panel1.Controls.Add(this.txtType);
            this.panel1.Controls.Add(this.txtName);
            this.panel1.Controls.Add(this.cboClient);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(577, 32);
            this.panel1.TabIndex = 101;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(492, 4);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(75, 23);
            this.btnRefresh.TabIndex = 106;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnFilter
            // 
            this.btnFilter.Location = new System.Drawing.Point(411, 4);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(75, 23);
            this.btnFilter.TabIndex = 105;
            this.btnFilter.Text = "Filter";
            this.btnFilter.UseVisualStyleBackColor = true;
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // txtType
            // 
            this.txtType.Location = new System.Drawing.Point(305, 6);
            this.txtType.Name = "txtType";
            this.txtType.ReadOnly = true;
            this.txtType.Size = new System.Drawing.Size(100, 20);
            this.txtType.TabIndex = 104;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(136, 6);
            this.txtName.Name = "txtName";
            this.txtName.ReadOnly = true;
            this.txtName.Size = new System.Drawing.Size(163, 20);
            this.txtName.TabIndex = 103;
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
            this.cboClient.Location = new System.Drawing.Point(56, 6);
            this.cboClient.Name = "cboClient";
            this.cboClient.Size = new System.Drawing.Size(74, 21);
            this.cboClient.TabIndex = 102;
            this.cboClient.SelectionChangeCommitted += new System.EventHandler(this.cboClient_SelectionChangeCommitted);
            this.cboClient.DropDownClosed += new System.EventHandler(this.cboClient_DropDownClosed);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Account";
            // 
            // gridOrderListIpo
            // 
            this.gridOrderListIpo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            iGridColPattern1.Key = "No";
            iGridColPattern1.Text = "No";
            iGridColPattern1.Width = 36;
            iGridColPattern2.Key = "StockCode";
            iGridColPattern2.Text = "Stock Code";
            iGridColPattern2.Width = 75;
            iGridColPattern3.Key = "Status";
            iGridColPattern3.Text = "Status";
            iGridColPattern3.Width = 100;
            iGridColPattern4.Key = "Price";
            iGridColPattern4.Text = "Price";
            iGridColPattern4.Width = 80;
            iGridColPattern5.Key = "Lot";
            iGridColPattern5.Text = "Lot";
            iGridColPattern5.Width = 75;
            iGridColPattern6.Key = "Amount";
            iGridColPattern6.Text = "Amount";
            iGridColPattern6.Width = 115;
            iGridColPattern7.Key = "Periode";
            iGridColPattern7.Text = "Periode";
            iGridColPattern7.Width = 100;
            iGridColPattern8.Key = "DEntry";
            iGridColPattern8.Text = "Date Entry";
            iGridColPattern8.Width = 100;
            iGridColPattern9.Key = "DPeriode";
            iGridColPattern9.Text = "Date Periode";
            iGridColPattern9.Width = 150;
            iGridColPattern10.Key = "Prospectus";
            iGridColPattern10.Text = "Prospectus";
            iGridColPattern10.Width = 75;
            iGridColPattern11.CellStyle = this.gridOrderListIpoCol13CellStyle;
            iGridColPattern11.ColHdrStyle = this.gridOrderListIpoCol13ColHdrStyle;
            iGridColPattern11.Key = "RefID";
            iGridColPattern11.Visible = false;
            this.gridOrderListIpo.Cols.AddRange(new EvteRio.Windows.iGridLib.iGColPattern[] {
            iGridColPattern1,
            iGridColPattern2,
            iGridColPattern3,
            iGridColPattern4,
            iGridColPattern5,
            iGridColPattern6,
            iGridColPattern7,
            iGridColPattern8,
            iGridColPattern9,
            iGridColPattern10,
            iGridColPattern11});
            this.gridOrderListIpo.ContextMenuStrip = this.contextMenuStrip1;
            this.gridOrderListIpo.Header.Height = 20;
            this.gridOrderListIpo.Location = new System.Drawing.Point(0, 32);
            this.gridOrderListIpo.Name = "gridOrderListIpo";
            this.gridOrderListIpo.ReadOnly = true;
            this.gridOrderListIpo.RowMode = true;
            this.gridOrderListIpo.Size = new System.Drawing.Size(929, 262);
            this.gridOrderListIpo.TabIndex = 102;
            this.gridOrderListIpo.VScrollBar.CustomButtons.AddRange(new EvteRio.Windows.iGridLib.iGScrollBarCustomButton[] {
            new EvteRio.Windows.iGridLib.iGScrollBarCustomButton(EvteRio.Windows.iGridLib.iGScrollBarCustomButtonAlign.RightTop, EvteRio.Windows.iGridLib.iGActions.ShowColumnVisibilityForm, -1, "Column Visibility", true, null)});
            this.gridOrderListIpo.VScrollBar.Visibility = EvteRio.Windows.iGridLib.iGScrollBarVisibility.Always;
            this.gridOrderListIpo.AfterContentsSorted += new System.EventHandler(this.gridOrderListIpo_AfterContentsSorted);
            // 
            // tmrDraw
            // 
            this.tmrDraw.Enabled = true;
            this.tmrDraw.Interval = 1000;
            this.tmrDraw.Tick += new System.EventHandler(this.tmrDraw_Tick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.amendToolStripMenuItem,
            this.withdrawToolStripMenuItem,
            this.confirmProspectusToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(180, 70);
            this.contextMenuStrip1.Tag = "#NoSkinTag#";
            // 
            // amendToolStripMenuItem
            // 
            this.amendToolStripMenuItem.Name = "amendToolStripMenuItem";
            this.amendToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.amendToolStripMenuItem.Text = "Amend";
            this.amendToolStripMenuItem.Click += new System.EventHandler(this.amendToolStripMenuItem_Click);
            // 
            // withdrawToolStripMenuItem
            // 
            this.withdrawToolStripMenuItem.Name = "withdrawToolStripMenuItem";
            this.withdrawToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.withdrawToolStripMenuItem.Text = "Withdraw";
            this.withdrawToolStripMenuItem.Click += new System.EventHandler(this.withdrawToolStripMenuItem_Click);
            // 
            // confirmProspectusToolStripMenuItem
            // 
            this.confirmProspectusToolStripMenuItem.Name = "confirmProspectusToolStripMenuItem";
            this.confirmProspectusToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.confirmProspectusToolStripMenuItem.Text = "Confirm Prospectus";
            this.confirmProspectusToolStripMenuItem.Click += new System.EventHandler(this.confirmProspectusToolStripMenuItem_Click);
            // 
            // FrmOrderListIpo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(925, 289);
            this.Controls.Add(this.gridOrderListIpo);
            this.Controls.Add(this.panel1);
            this.Name = "FrmOrderListIpo";
            this.Text = "Order List E-IPO";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmOrderListIpo_FormClosed);
            this.Load += new System.EventHandler(this.FrmOrderListIpo_Load);
            this.SizeChanged += new System.EventHandler(this.FrmOrderListIpo_SizeChanged);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridOrderListIpo)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion


        private EvteRio.Windows.iGridLib.iGCellStyle gridOrderListIpoCol13CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderListIpoCol13ColHdrStyle;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private TraderVersion.Code.Utililty.ITMComboBox.MultiColumnComboBox cboClient;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.Button btnFilter;
        private System.Windows.Forms.TextBox txtType;
        private System.Windows.Forms.TextBox txtName;

        private EvteRio.Windows.iGridLib.iGrid gridOrderListIpo;
        private System.Windows.Forms.Timer tmrDraw;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem amendToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem withdrawToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem confirmProspectusToolStripMenuItem;

    }
}
