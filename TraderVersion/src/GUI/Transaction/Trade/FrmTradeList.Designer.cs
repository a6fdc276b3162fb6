using System;
using System.Windows.Forms;
using TraderVersion.Code.Utililty;
using TraderVersion.GUI.Transaction.Order;
using EvteRio.Windows.iGridLib;

namespace TraderVersion.GUI.Transaction.Trade
{
    partial class FrmTradeList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Button btnRefresh;
        private static FormAttribute formAttribute = new FormAttribute();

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
            EvteRio.Windows.iGridLib.iGColPattern iGridColPattern12 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGridColPattern13 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGridColPattern14 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGridColPattern15 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGridColPattern16 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGridColPattern17 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGridColPattern18 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGridColPattern19 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGridColPattern20 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGridColPattern21 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGRowPattern iGridRowPattern1 = new EvteRio.Windows.iGridLib.iGRowPattern();
            EvteRio.Windows.iGridLib.iGRowPattern iGridRowPattern2 = new EvteRio.Windows.iGridLib.iGRowPattern();
            EvteRio.Windows.iGridLib.iGRowPattern iGridRowPattern3 = new EvteRio.Windows.iGridLib.iGRowPattern();
            EvteRio.Windows.iGridLib.iGRowPattern iGridRowPattern4 = new EvteRio.Windows.iGridLib.iGRowPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGridCellPattern1 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGridCellPattern2 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGridCellPattern3 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGridCellPattern4 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGridCellPattern5 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGridCellPattern6 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGridCellPattern7 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGridCellPattern8 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGridCellPattern9 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGridCellPattern10 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGridCellPattern11 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGridCellPattern12 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGridCellPattern13 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGridCellPattern14 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGridCellPattern15 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGridCellPattern16 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGridCellPattern17 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGridCellPattern18 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGridCellPattern19 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGridCellPattern20 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGridCellPattern21 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGridCellPattern22 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGridCellPattern23 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGridCellPattern24 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGridCellPattern25 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGridCellPattern26 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGridCellPattern27 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGridCellPattern28 = new EvteRio.Windows.iGridLib.iGCellPattern();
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
            this.gridTradeListCol13CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridTradeListCol13ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridTradeListCol14CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridTradeListCol14ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.btnRefresh = new System.Windows.Forms.Button();
            this.gridTradeList = new EvteRio.Windows.iGridLib.iGrid();
            this.ctxTradeList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.filterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resetFilterAltEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timerUpdate = new System.Windows.Forms.Timer(this.components);
            this.chkAutoScroll = new System.Windows.Forms.CheckBox();
            this.lblFilter = new System.Windows.Forms.Label();
            this.btnTradeListDetail = new System.Windows.Forms.Button();
            this.scTradeList = new System.Windows.Forms.SplitContainer();
            this.gridTradeSummary = new EvteRio.Windows.iGridLib.iGrid();
            ((System.ComponentModel.ISupportInitialize)(this.gridTradeList)).BeginInit();
            this.ctxTradeList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scTradeList)).BeginInit();
            this.scTradeList.Panel1.SuspendLayout();
            this.scTradeList.Panel2.SuspendLayout();
            this.scTradeList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTradeSummary)).BeginInit();
            this.SuspendLayout();
            // 
            // iGrid1Col0CellStyle
            // 
            this.iGrid1Col0CellStyle.ValueType = typeof(string);
            // 
            // iGrid1Col1CellStyle
            // 
            this.iGrid1Col1CellStyle.ValueType = typeof(string);
            // 
            // iGrid1Col2CellStyle
            // 
            this.iGrid1Col2CellStyle.ValueType = typeof(string);
            // 
            // iGrid1Col3CellStyle
            // 
            this.iGrid1Col3CellStyle.ValueType = typeof(string);
            // 
            // iGrid1Col4CellStyle
            // 
            this.iGrid1Col4CellStyle.ValueType = typeof(string);
            // 
            // iGrid1Col5CellStyle
            // 
            this.iGrid1Col5CellStyle.ValueType = typeof(string);
            // 
            // iGrid1Col6CellStyle
            // 
            this.iGrid1Col6CellStyle.ValueType = typeof(string);
            // 
            // iGrid1Col10CellStyle
            // 
            this.iGrid1Col10CellStyle.ValueType = typeof(string);
            // 
            // iGrid1Col11CellStyle
            // 
            this.iGrid1Col11CellStyle.ValueType = typeof(string);
            // 
            // iGrid1Col12CellStyle
            // 
            this.iGrid1Col12CellStyle.ValueType = typeof(string);
            // 
            // gridTradeListCol13CellStyle
            // 
            this.gridTradeListCol13CellStyle.ValueType = typeof(string);
            // 
            // gridTradeListCol14CellStyle
            // 
            this.gridTradeListCol14CellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleLeft;
            this.gridTradeListCol14CellStyle.ValueType = typeof(string);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(0, 0);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(60, 25);
            this.btnRefresh.TabIndex = 0;
            this.btnRefresh.Text = "Refre&sh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // gridTradeList
            // 
            iGridColPattern1.CellStyle = this.iGrid1Col0CellStyle;
            iGridColPattern1.ColHdrStyle = this.iGrid1Col0ColHdrStyle;
            iGridColPattern1.Key = "Time";
            iGridColPattern1.Text = "Time";
            iGridColPattern1.Width = 60;
            iGridColPattern2.CellStyle = this.iGrid1Col1CellStyle;
            iGridColPattern2.ColHdrStyle = this.iGrid1Col1ColHdrStyle;
            iGridColPattern2.Key = "TradeNo";
            iGridColPattern2.Text = "Trade#";
            iGridColPattern2.Width = 80;
            iGridColPattern3.CellStyle = this.iGrid1Col2CellStyle;
            iGridColPattern3.ColHdrStyle = this.iGrid1Col2ColHdrStyle;
            iGridColPattern3.Key = "Stock";
            iGridColPattern3.Text = "Stock";
            iGridColPattern3.Width = 60;
            iGridColPattern4.CellStyle = this.iGrid1Col3CellStyle;
            iGridColPattern4.ColHdrStyle = this.iGrid1Col3ColHdrStyle;
            iGridColPattern4.Key = "BuySell";
            iGridColPattern4.Text = "B/S";
            iGridColPattern4.Width = 40;
            iGridColPattern5.CellStyle = this.iGrid1Col4CellStyle;
            iGridColPattern5.ColHdrStyle = this.iGrid1Col4ColHdrStyle;
            iGridColPattern5.Key = "Type";
            iGridColPattern5.Text = "Type";
            iGridColPattern5.Width = 50;
            iGridColPattern6.CellStyle = this.iGrid1Col5CellStyle;
            iGridColPattern6.ColHdrStyle = this.iGrid1Col5ColHdrStyle;
            iGridColPattern6.Key = "Client";
            iGridColPattern6.Text = "Client";
            iGridColPattern6.Width = 80;
            iGridColPattern7.CellStyle = this.iGrid1Col6CellStyle;
            iGridColPattern7.ColHdrStyle = this.iGrid1Col6ColHdrStyle;
            iGridColPattern7.Key = "Board";
            iGridColPattern7.Text = "Board";
            iGridColPattern7.Width = 40;
            iGridColPattern8.CellStyle = this.iGrid1Col7CellStyle;
            iGridColPattern8.ColHdrStyle = this.iGrid1Col7ColHdrStyle;
            iGridColPattern8.Key = "Price";
            iGridColPattern8.Text = "Price";
            iGridColPattern8.Width = 63;
            iGridColPattern9.CellStyle = this.iGrid1Col8CellStyle;
            iGridColPattern9.ColHdrStyle = this.iGrid1Col8ColHdrStyle;
            iGridColPattern9.Key = "QtyShare";
            iGridColPattern9.Text = "Qty(Share)";
            iGridColPattern9.Width = 100;
            iGridColPattern10.CellStyle = this.iGrid1Col9CellStyle;
            iGridColPattern10.ColHdrStyle = this.iGrid1Col9ColHdrStyle;
            iGridColPattern10.Key = "QtyLot";
            iGridColPattern10.Text = "Qty(Lot)";
            iGridColPattern10.Width = 80;
            iGridColPattern11.CellStyle = this.iGrid1Col10CellStyle;
            iGridColPattern11.ColHdrStyle = this.iGrid1Col10ColHdrStyle;
            iGridColPattern11.Key = "CounterBroker";
            iGridColPattern11.Text = "Counter Broker";
            iGridColPattern11.Width = 90;
            iGridColPattern12.CellStyle = this.iGrid1Col11CellStyle;
            iGridColPattern12.ColHdrStyle = this.iGrid1Col11ColHdrStyle;
            iGridColPattern12.Key = "OrderNo";
            iGridColPattern12.Text = "Order#";
            iGridColPattern12.Width = 80;
            iGridColPattern13.CellStyle = this.iGrid1Col12CellStyle;
            iGridColPattern13.ColHdrStyle = this.iGrid1Col12ColHdrStyle;
            iGridColPattern13.Key = "ExecUser";
            iGridColPattern13.Text = "Exec User";
            iGridColPattern13.Width = 80;
            iGridColPattern14.CellStyle = this.gridTradeListCol13CellStyle;
            iGridColPattern14.ColHdrStyle = this.gridTradeListCol13ColHdrStyle;
            iGridColPattern14.Key = "TradeID";
            iGridColPattern14.Text = "TradeID";
            iGridColPattern14.Visible = false;
            iGridColPattern15.CellStyle = this.gridTradeListCol14CellStyle;
            iGridColPattern15.ColHdrStyle = this.gridTradeListCol14ColHdrStyle;
            iGridColPattern15.Key = "JatsTradeTime";
            iGridColPattern15.Text = "JatsTradeTime";
            iGridColPattern15.Width = 110;
            this.gridTradeList.Cols.AddRange(new EvteRio.Windows.iGridLib.iGColPattern[] {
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
            iGridColPattern11,
            iGridColPattern12,
            iGridColPattern13,
            iGridColPattern14,
            iGridColPattern15});
            this.gridTradeList.ContextMenuStrip = this.ctxTradeList;
            this.gridTradeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTradeList.Header.Height = 20;
            this.gridTradeList.Location = new System.Drawing.Point(0, 0);
            this.gridTradeList.Name = "gridTradeList";
            this.gridTradeList.RowMode = true;
            this.gridTradeList.Size = new System.Drawing.Size(921, 301);
            this.gridTradeList.TabIndex = 2;
            this.gridTradeList.VScrollBar.Visibility = EvteRio.Windows.iGridLib.iGScrollBarVisibility.Always;
            // 
            // ctxTradeList
            // 
            this.ctxTradeList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.filterToolStripMenuItem,
            this.resetFilterAltEToolStripMenuItem});
            this.ctxTradeList.Name = "ctxNegoList";
            this.ctxTradeList.Size = new System.Drawing.Size(175, 48);
            // 
            // filterToolStripMenuItem
            // 
            this.filterToolStripMenuItem.Name = "filterToolStripMenuItem";
            this.filterToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.filterToolStripMenuItem.Text = "Filter (Alt+F)";
            this.filterToolStripMenuItem.Click += new System.EventHandler(this.filterToolStripMenuItem_Click);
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
            this.timerUpdate.Interval = 10;
            this.timerUpdate.Tick += new System.EventHandler(this.timerUpdate_Tick);
            // 
            // chkAutoScroll
            // 
            this.chkAutoScroll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAutoScroll.AutoSize = true;
            this.chkAutoScroll.BackColor = System.Drawing.Color.Transparent;
            this.chkAutoScroll.Location = new System.Drawing.Point(848, 3);
            this.chkAutoScroll.Name = "chkAutoScroll";
            this.chkAutoScroll.Size = new System.Drawing.Size(72, 17);
            this.chkAutoScroll.TabIndex = 1;
            this.chkAutoScroll.Text = "Autoscroll";
            this.chkAutoScroll.UseVisualStyleBackColor = false;
            // 
            // lblFilter
            // 
            this.lblFilter.AutoSize = true;
            this.lblFilter.Location = new System.Drawing.Point(70, 6);
            this.lblFilter.Name = "lblFilter";
            this.lblFilter.Size = new System.Drawing.Size(35, 13);
            this.lblFilter.TabIndex = 3;
            this.lblFilter.Text = "label1";
            // 
            // btnTradeListDetail
            // 
            this.btnTradeListDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTradeListDetail.Location = new System.Drawing.Point(753, 0);
            this.btnTradeListDetail.Name = "btnTradeListDetail";
            this.btnTradeListDetail.Size = new System.Drawing.Size(90, 25);
            this.btnTradeListDetail.TabIndex = 4;
            this.btnTradeListDetail.Text = "Trade List Detail";
            this.btnTradeListDetail.UseVisualStyleBackColor = true;
            this.btnTradeListDetail.Click += new System.EventHandler(this.btnTradeListDetail_Click);
            // 
            // scTradeList
            // 
            this.scTradeList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.scTradeList.Location = new System.Drawing.Point(1, 31);
            this.scTradeList.Name = "scTradeList";
            this.scTradeList.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scTradeList.Panel1
            // 
            this.scTradeList.Panel1.Controls.Add(this.gridTradeList);
            // 
            // scTradeList.Panel2
            // 
            this.scTradeList.Panel2.Controls.Add(this.gridTradeSummary);
            this.scTradeList.Panel2MinSize = 60;
            this.scTradeList.Size = new System.Drawing.Size(921, 383);
            this.scTradeList.SplitterDistance = 301;
            this.scTradeList.TabIndex = 5;
            // 
            // gridTradeSummary
            // 
            this.gridTradeSummary.AutoResizeCols = true;
            iGridColPattern16.AllowMoving = false;
            iGridColPattern16.Key = "Text1";
            iGridColPattern16.SortType = EvteRio.Windows.iGridLib.iGSortType.None;
            iGridColPattern16.Width = 172;
            iGridColPattern17.Key = "Value1";
            iGridColPattern17.SortType = EvteRio.Windows.iGridLib.iGSortType.None;
            iGridColPattern17.Width = 149;
            iGridColPattern18.Key = "Text2";
            iGridColPattern18.SortType = EvteRio.Windows.iGridLib.iGSortType.None;
            iGridColPattern18.Width = 149;
            iGridColPattern19.Key = "Value2";
            iGridColPattern19.SortType = EvteRio.Windows.iGridLib.iGSortType.None;
            iGridColPattern19.Width = 149;
            iGridColPattern20.Key = "Text3";
            iGridColPattern20.SortType = EvteRio.Windows.iGridLib.iGSortType.None;
            iGridColPattern20.Width = 149;
            iGridColPattern21.Key = "Value3";
            iGridColPattern21.SortType = EvteRio.Windows.iGridLib.iGSortType.None;
            iGridColPattern21.Width = 149;
            this.gridTradeSummary.Cols.AddRange(new EvteRio.Windows.iGridLib.iGColPattern[] {
            iGridColPattern16,
            iGridColPattern17,
            iGridColPattern18,
            iGridColPattern19,
            iGridColPattern20,
            iGridColPattern21});
            this.gridTradeSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTradeSummary.Enabled = false;
            this.gridTradeSummary.ForeColorDisabled = System.Drawing.Color.Black;
            this.gridTradeSummary.GridLines.Mode = EvteRio.Windows.iGridLib.iGGridLinesMode.None;
            this.gridTradeSummary.Header.Visible = false;
            this.gridTradeSummary.HighlightSelCells = false;
            this.gridTradeSummary.Location = new System.Drawing.Point(0, 0);
            this.gridTradeSummary.Name = "gridTradeSummary";
            this.gridTradeSummary.ReadOnly = true;
            iGridCellPattern2.Value = "Buy Value";
            iGridCellPattern3.Value = "0";
            iGridCellPattern4.Value = "Buy Volume";
            iGridCellPattern5.Value = "0";
            iGridCellPattern6.Value = "Row Count";
            iGridCellPattern7.Value = "0";
            iGridCellPattern9.Value = "Sell Value";
            iGridCellPattern10.Value = "0";
            iGridCellPattern11.Value = "Sell Volume";
            iGridCellPattern12.Value = "0";
            iGridCellPattern13.Value = "Net Buy / Sell Value";
            iGridCellPattern14.Value = "0";
            iGridCellPattern16.Value = "Buy & Sell Value";
            iGridCellPattern17.Value = "0";
            iGridCellPattern18.Value = "Buy & Sell Volume";
            iGridCellPattern19.Value = "0";
            iGridCellPattern20.Value = "Net Buy / Sell Volume";
            iGridCellPattern21.Value = "0";
            iGridCellPattern23.Value = "Buy Average";
            iGridCellPattern24.Value = "0";
            iGridCellPattern25.Value = "Sell Average";
            iGridCellPattern26.Value = "0";
            this.gridTradeSummary.Rows.AddRange(new EvteRio.Windows.iGridLib.iGRowPattern[] {
            iGridRowPattern1,
            iGridRowPattern2,
            iGridRowPattern3,
            iGridRowPattern4}, new EvteRio.Windows.iGridLib.iGCellPattern[] {
            iGridCellPattern1,
            iGridCellPattern2,
            iGridCellPattern3,
            iGridCellPattern4,
            iGridCellPattern5,
            iGridCellPattern6,
            iGridCellPattern7,
            iGridCellPattern8,
            iGridCellPattern9,
            iGridCellPattern10,
            iGridCellPattern11,
            iGridCellPattern12,
            iGridCellPattern13,
            iGridCellPattern14,
            iGridCellPattern15,
            iGridCellPattern16,
            iGridCellPattern17,
            iGridCellPattern18,
            iGridCellPattern19,
            iGridCellPattern20,
            iGridCellPattern21,
            iGridCellPattern22,
            iGridCellPattern23,
            iGridCellPattern24,
            iGridCellPattern25,
            iGridCellPattern26,
            iGridCellPattern27,
            iGridCellPattern28});
            this.gridTradeSummary.Size = new System.Drawing.Size(921, 78);
            this.gridTradeSummary.TabIndex = 4;
            this.gridTradeSummary.TabStop = false;
            this.gridTradeSummary.VScrollBar.Visibility = EvteRio.Windows.iGridLib.iGScrollBarVisibility.Hide;
            // 
            // FrmTradeList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(924, 414);
            this.Controls.Add(this.scTradeList);
            this.Controls.Add(this.btnTradeListDetail);
            this.Controls.Add(this.lblFilter);
            this.Controls.Add(this.chkAutoScroll);
            this.Controls.Add(this.btnRefresh);
            this.Name = "FrmTradeList";
            this.Text = "Trade List";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmTradeList_FormClosed);
            this.Load += new System.EventHandler(this.FrmTradeList_Load);
            this.Shown += new System.EventHandler(this.FrmTradeList_Shown);
            this.LocationChanged += new System.EventHandler(this.FrmTradeList_LocationChanged);
            this.SizeChanged += new System.EventHandler(this.FrmTradeList_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.gridTradeList)).EndInit();
            this.ctxTradeList.ResumeLayout(false);
            this.scTradeList.Panel1.ResumeLayout(false);
            this.scTradeList.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scTradeList)).EndInit();
            this.scTradeList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTradeSummary)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private EvteRio.Windows.iGridLib.iGrid gridTradeList;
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
        private System.Windows.Forms.Timer timerUpdate;
        private EvteRio.Windows.iGridLib.iGCellStyle gridTradeListCol13CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridTradeListCol13ColHdrStyle;
        private System.Windows.Forms.CheckBox chkAutoScroll;
        private System.Windows.Forms.ContextMenuStrip ctxTradeList;
        private System.Windows.Forms.ToolStripMenuItem filterToolStripMenuItem;
        private System.Windows.Forms.Label lblFilter;
        private EvteRio.Windows.iGridLib.iGCellStyle gridTradeListCol14CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridTradeListCol14ColHdrStyle;
        private System.Windows.Forms.Button btnTradeListDetail;
        private System.Windows.Forms.ToolStripMenuItem resetFilterAltEToolStripMenuItem;
        private System.Windows.Forms.SplitContainer scTradeList;
        private EvteRio.Windows.iGridLib.iGrid gridTradeSummary;
    }
}
