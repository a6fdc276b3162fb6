namespace TraderVersion.GUI.Transaction.Negotiation
{
    partial class FrmNegotiationList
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
            this.gridNegoListCol10CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridNegoListCol10ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridNegoListCol9CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridNegoListCol9ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridNegoListCol11CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridNegoListCol11ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridNegoListCol12CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridNegoListCol12ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.btnRefresh = new System.Windows.Forms.Button();
            this.gridNegoList = new EvteRio.Windows.iGridLib.iGrid();
            this.ctxNegoList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.confirmToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.iGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.timerUpdate = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridNegoList)).BeginInit();
            this.ctxNegoList.SuspendLayout();
            this.SuspendLayout();
            // 
            // iGrid1Col0CellStyle
            // 
            this.iGrid1Col0CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.False;
            // 
            // iGrid1Col1CellStyle
            // 
            this.iGrid1Col1CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.False;
            // 
            // iGrid1Col2CellStyle
            // 
            this.iGrid1Col2CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.False;
            // 
            // iGrid1Col3CellStyle
            // 
            this.iGrid1Col3CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.False;
            // 
            // iGrid1Col4CellStyle
            // 
            this.iGrid1Col4CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.False;
            // 
            // iGrid1Col5CellStyle
            // 
            this.iGrid1Col5CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.False;
            // 
            // iGrid1Col6CellStyle
            // 
            this.iGrid1Col6CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.False;
            // 
            // iGrid1Col7CellStyle
            // 
            this.iGrid1Col7CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.False;
            // 
            // iGrid1Col8CellStyle
            // 
            this.iGrid1Col8CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.False;
            // 
            // gridNegoListCol10CellStyle
            // 
            this.gridNegoListCol10CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.False;
            // 
            // gridNegoListCol9CellStyle
            // 
            this.gridNegoListCol9CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.False;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(12, 9);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(55, 23);
            this.btnRefresh.TabIndex = 0;
            this.btnRefresh.Text = "Refre&sh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // gridNegoList
            // 
            this.gridNegoList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            iGColPattern1.CellStyle = this.iGrid1Col0CellStyle;
            iGColPattern1.ColHdrStyle = this.iGrid1Col0ColHdrStyle;
            iGColPattern1.Key = "JATSOrderNo";
            iGColPattern1.Text = "Jats#";
            iGColPattern1.Width = 76;
            iGColPattern2.CellStyle = this.iGrid1Col1CellStyle;
            iGColPattern2.ColHdrStyle = this.iGrid1Col1ColHdrStyle;
            iGColPattern2.Key = "OrderID";
            iGColPattern2.Text = "Order#";
            iGColPattern2.Width = 66;
            iGColPattern3.CellStyle = this.iGrid1Col2CellStyle;
            iGColPattern3.ColHdrStyle = this.iGrid1Col2ColHdrStyle;
            iGColPattern3.Key = "DealTime";
            iGColPattern3.Text = "DealTime";
            iGColPattern3.Width = 88;
            iGColPattern4.CellStyle = this.iGrid1Col3CellStyle;
            iGColPattern4.ColHdrStyle = this.iGrid1Col3ColHdrStyle;
            iGColPattern4.Key = "Broker";
            iGColPattern4.Text = "Broker";
            iGColPattern4.Width = 70;
            iGColPattern5.CellStyle = this.iGrid1Col4CellStyle;
            iGColPattern5.ColHdrStyle = this.iGrid1Col4ColHdrStyle;
            iGColPattern5.Key = "CustomerID";
            iGColPattern5.Text = "CustomerID";
            iGColPattern5.Width = 95;
            iGColPattern6.CellStyle = this.iGrid1Col5CellStyle;
            iGColPattern6.ColHdrStyle = this.iGrid1Col5ColHdrStyle;
            iGColPattern6.Key = "Stock";
            iGColPattern6.Text = "Stock";
            iGColPattern6.Width = 77;
            iGColPattern7.CellStyle = this.iGrid1Col6CellStyle;
            iGColPattern7.ColHdrStyle = this.iGrid1Col6ColHdrStyle;
            iGColPattern7.Key = "Price";
            iGColPattern7.Text = "Price";
            iGColPattern7.Width = 84;
            iGColPattern8.CellStyle = this.iGrid1Col7CellStyle;
            iGColPattern8.ColHdrStyle = this.iGrid1Col7ColHdrStyle;
            iGColPattern8.Key = "QtyShare";
            iGColPattern8.Text = "Qty(Share)";
            iGColPattern8.Width = 81;
            iGColPattern9.CellStyle = this.iGrid1Col8CellStyle;
            iGColPattern9.ColHdrStyle = this.iGrid1Col8ColHdrStyle;
            iGColPattern9.Key = "UserName";
            iGColPattern9.Text = "UserName";
            iGColPattern9.Width = 103;
            iGColPattern10.CellStyle = this.gridNegoListCol10CellStyle;
            iGColPattern10.ColHdrStyle = this.gridNegoListCol10ColHdrStyle;
            iGColPattern10.Key = "Status";
            iGColPattern10.Text = "Status";
            iGColPattern10.Width = 80;
            iGColPattern11.CellStyle = this.gridNegoListCol9CellStyle;
            iGColPattern11.ColHdrStyle = this.gridNegoListCol9ColHdrStyle;
            iGColPattern11.Key = "Description";
            iGColPattern11.Text = "Description";
            iGColPattern11.Width = 170;
            iGColPattern12.CellStyle = this.gridNegoListCol11CellStyle;
            iGColPattern12.ColHdrStyle = this.gridNegoListCol11ColHdrStyle;
            iGColPattern12.Key = "Side";
            iGColPattern12.Text = "Side";
            iGColPattern12.Visible = false;
            iGColPattern13.CellStyle = this.gridNegoListCol12CellStyle;
            iGColPattern13.ColHdrStyle = this.gridNegoListCol12ColHdrStyle;
            iGColPattern13.Key = "CounterPartTAcc";
            iGColPattern13.Text = "CounterPartTAcc";
            iGColPattern13.Visible = false;
            this.gridNegoList.Cols.AddRange(new EvteRio.Windows.iGridLib.iGColPattern[] {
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
            this.gridNegoList.ContextMenuStrip = this.ctxNegoList;
            this.gridNegoList.DefaultCol.CellStyle = this.iGrid1DefaultCellStyle;
            this.gridNegoList.DefaultCol.ColHdrStyle = this.iGrid1DefaultColHdrStyle;
            this.gridNegoList.Header.Height = 20;
            this.gridNegoList.Location = new System.Drawing.Point(-1, 38);
            this.gridNegoList.Name = "gridNegoList";
            this.gridNegoList.RowMode = true;
            this.gridNegoList.Size = new System.Drawing.Size(786, 305);
            this.gridNegoList.TabIndex = 1;
            this.gridNegoList.VScrollBar.Visibility = EvteRio.Windows.iGridLib.iGScrollBarVisibility.Always;
            // 
            // ctxNegoList
            // 
            this.ctxNegoList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.confirmToolStripMenuItem});
            this.ctxNegoList.Name = "ctxNegoList";
            this.ctxNegoList.Size = new System.Drawing.Size(119, 26);
            // 
            // confirmToolStripMenuItem
            // 
            this.confirmToolStripMenuItem.Name = "confirmToolStripMenuItem";
            this.confirmToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.confirmToolStripMenuItem.Text = "Confirm";
            this.confirmToolStripMenuItem.Click += new System.EventHandler(this.confirmToolStripMenuItem_Click);
            // 
            // timerUpdate
            // 
            this.timerUpdate.Enabled = true;
            this.timerUpdate.Interval = 10;
            this.timerUpdate.Tick += new System.EventHandler(this.timerUpdate_Tick);
            // 
            // FrmNegotiationList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 342);
            this.Controls.Add(this.gridNegoList);
            this.Controls.Add(this.btnRefresh);
            this.Name = "FrmNegotiationList";
            this.Text = "Negotiation List";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmNegotiationList_FormClosed);
            this.Load += new System.EventHandler(this.FrmNegotiationList_Load);
            this.LocationChanged += new System.EventHandler(this.FrmNegotiationList_LocationChanged);
            this.SizeChanged += new System.EventHandler(this.FrmNegotiationList_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.gridNegoList)).EndInit();
            this.ctxNegoList.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnRefresh;
        private EvteRio.Windows.iGridLib.iGrid gridNegoList;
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
        private EvteRio.Windows.iGridLib.iGCellStyle iGrid1DefaultCellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle iGrid1DefaultColHdrStyle;
        private System.Windows.Forms.Timer timerUpdate;
        private EvteRio.Windows.iGridLib.iGCellStyle gridNegoListCol9CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridNegoListCol9ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridNegoListCol10CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridNegoListCol10ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridNegoListCol11CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridNegoListCol11ColHdrStyle;
        private System.Windows.Forms.ContextMenuStrip ctxNegoList;
        private System.Windows.Forms.ToolStripMenuItem confirmToolStripMenuItem;
        private EvteRio.Windows.iGridLib.iGCellStyle gridNegoListCol12CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridNegoListCol12ColHdrStyle;
    }
}
