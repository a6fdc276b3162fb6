using EvteRio.Windows.iGridLib;
using TraderVersion.Code.Data.Stock;
using TraderVersion.Code.Utililty;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TraderVersion.Code.Utililty.Controls;
using TraderVersion.Code.Utililty.ColumnSelector;
using TraderVersion.Code.Message.Market.Wrapper;
using TraderVersion.Code.Connectivity.MarketInfo;
using TraderVersion.Message.Market.Response.Object;
using static TraderVersion.Code.Config.AppConfig;
using TraderVersion.Code.Consts;
using TraderVersion.Code.Utility;
using static TraderVersion.Code.Config.AppSetting;
using TraderVersion.Connectivity.Socket.Management.Interface;
using TraderVersion.Connectivity.Socket.Management.Event;
using TraderVersion.Message.Market;
using TraderVersion.Code.Message.Market.Response.Object;

namespace TraderVersion.GUI.Trade
{
    partial class FrmTradeDoneByStock
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private ArrayList lstData = new ArrayList();
        private ArrayList lstTdbs = new ArrayList();

        private static FormAttribute formAttribute = new FormAttribute();

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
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
            EvteRio.Windows.iGridLib.iGRowPattern iGridRowPattern1 = new EvteRio.Windows.iGridLib.iGRowPattern();
            EvteRio.Windows.iGridLib.iGRowPattern iGridRowPattern2 = new EvteRio.Windows.iGridLib.iGRowPattern();
            EvteRio.Windows.iGridLib.iGRowPattern iGridRowPattern3 = new EvteRio.Windows.iGridLib.iGRowPattern();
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
            this.gridTradeDoneByStockCol11CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridTradeDoneByStockCol11ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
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
            this.splitTradeDoneBy = new System.Windows.Forms.SplitContainer();
            this.gridTradeDoneByStock = new EvteRio.Windows.iGridLib.iGrid();
            this.iGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.iGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.lblColumHeader = new System.Windows.Forms.Label();
            this.lblStock = new System.Windows.Forms.Label();
            this.cboMarket = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblTimer = new System.Windows.Forms.Label();
            this.tdbsBGWorker = new System.ComponentModel.BackgroundWorker();
            this.stockSumTimer = new System.Windows.Forms.Timer(this.components);
            this.helperBGWorker = new System.ComponentModel.BackgroundWorker();
            this.dtpTime = new System.Windows.Forms.DateTimePicker();
            this.cboStock = new TraderVersion.Code.Utililty.ITMComboBox.MultiColumnComboBox();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.tdbsTimer = new System.Windows.Forms.Timer(this.components);
            this.gridSummary = new EvteRio.Windows.iGridLib.iGrid();
            ((System.ComponentModel.ISupportInitialize)(this.splitTradeDoneBy)).BeginInit();
            this.splitTradeDoneBy.Panel1.SuspendLayout();
            this.splitTradeDoneBy.Panel2.SuspendLayout();
            this.splitTradeDoneBy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTradeDoneByStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSummary)).BeginInit();
            this.SuspendLayout();
            // 
            // iGrid1Col0ColHdrStyle
            // 
            this.iGrid1Col0ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleCenter;
            // 
            // iGrid1Col3ColHdrStyle
            // 
            this.iGrid1Col3ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGrid1Col4ColHdrStyle
            // 
            this.iGrid1Col4ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGrid1Col6ColHdrStyle
            // 
            this.iGrid1Col6ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGrid1Col7CellStyle
            // 
            this.iGrid1Col7CellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleCenter;
            // 
            // iGrid1Col8CellStyle
            // 
            this.iGrid1Col8CellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleCenter;
            // 
            // iGrid1Col8ColHdrStyle
            // 
            this.iGrid1Col8ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleCenter;
            // 
            // iGrid1Col9CellStyle
            // 
            this.iGrid1Col9CellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleCenter;
            // 
            // iGrid1Col9ColHdrStyle
            // 
            this.iGrid1Col9ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleCenter;
            // 
            // iGrid1Col10CellStyle
            // 
            this.iGrid1Col10CellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleCenter;
            // 
            // splitTradeDoneBy
            // 
            this.splitTradeDoneBy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.splitTradeDoneBy.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitTradeDoneBy.Location = new System.Drawing.Point(-1, 21);
            this.splitTradeDoneBy.Name = "splitTradeDoneBy";
            this.splitTradeDoneBy.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitTradeDoneBy.Panel1
            // 
            this.splitTradeDoneBy.Panel1.Controls.Add(this.gridTradeDoneByStock);
            // 
            // splitTradeDoneBy.Panel2
            // 
            this.splitTradeDoneBy.Panel2.Controls.Add(this.gridSummary);
            this.splitTradeDoneBy.Panel2.Controls.Add(this.lblColumHeader);
            this.splitTradeDoneBy.Size = new System.Drawing.Size(644, 425);
            this.splitTradeDoneBy.SplitterDistance = 330;
            this.splitTradeDoneBy.SplitterWidth = 1;
            this.splitTradeDoneBy.TabIndex = 7;
            // 
            // gridTradeDoneByStock
            // 
            iGridColPattern1.CellStyle = this.gridTradeDoneByStockCol11CellStyle;
            iGridColPattern1.ColHdrStyle = this.gridTradeDoneByStockCol11ColHdrStyle;
            iGridColPattern1.Key = "No";
            iGridColPattern1.Width = 40;
            iGridColPattern2.CellStyle = this.iGrid1Col0CellStyle;
            iGridColPattern2.ColHdrStyle = this.iGrid1Col0ColHdrStyle;
            iGridColPattern2.Key = "Time";
            iGridColPattern2.Text = "Time";
            iGridColPattern2.Width = 81;
            iGridColPattern3.CellStyle = this.iGrid1Col1CellStyle;
            iGridColPattern3.ColHdrStyle = this.iGrid1Col1ColHdrStyle;
            iGridColPattern3.Key = "TradeNo";
            iGridColPattern3.Text = "Trade #";
            iGridColPattern3.Width = 98;
            iGridColPattern4.CellStyle = this.iGrid1Col2CellStyle;
            iGridColPattern4.ColHdrStyle = this.iGrid1Col2ColHdrStyle;
            iGridColPattern4.Key = "Stock";
            iGridColPattern4.Text = "Stock";
            iGridColPattern4.Width = 69;
            iGridColPattern5.CellStyle = this.iGrid1Col3CellStyle;
            iGridColPattern5.ColHdrStyle = this.iGrid1Col3ColHdrStyle;
            iGridColPattern5.Key = "Price";
            iGridColPattern5.Text = "Price";
            iGridColPattern5.Width = 71;
            iGridColPattern6.CellStyle = this.iGrid1Col4CellStyle;
            iGridColPattern6.ColHdrStyle = this.iGrid1Col4ColHdrStyle;
            iGridColPattern6.Key = "Chg";
            iGridColPattern6.Text = "Chg";
            iGridColPattern6.Width = 67;
            iGridColPattern7.CellStyle = this.iGrid1Col5CellStyle;
            iGridColPattern7.ColHdrStyle = this.iGrid1Col5ColHdrStyle;
            iGridColPattern7.Key = "Symbol";
            iGridColPattern7.Width = 23;
            iGridColPattern8.CellStyle = this.iGrid1Col6CellStyle;
            iGridColPattern8.ColHdrStyle = this.iGrid1Col6ColHdrStyle;
            iGridColPattern8.Key = "Vol";
            iGridColPattern8.Text = "Vol";
            iGridColPattern8.Width = 46;
            iGridColPattern9.CellStyle = this.iGrid1Col7CellStyle;
            iGridColPattern9.ColHdrStyle = this.iGrid1Col7ColHdrStyle;
            iGridColPattern9.Key = "BuyerSide";
            iGridColPattern9.Width = 31;
            iGridColPattern10.CellStyle = this.iGrid1Col8CellStyle;
            iGridColPattern10.ColHdrStyle = this.iGrid1Col8ColHdrStyle;
            iGridColPattern10.Key = "Buyer";
            iGridColPattern10.Text = "B";
            iGridColPattern10.Width = 31;
            iGridColPattern11.CellStyle = this.iGrid1Col9CellStyle;
            iGridColPattern11.ColHdrStyle = this.iGrid1Col9ColHdrStyle;
            iGridColPattern11.Key = "Seller";
            iGridColPattern11.Text = "S";
            iGridColPattern11.Width = 32;
            iGridColPattern12.CellStyle = this.iGrid1Col10CellStyle;
            iGridColPattern12.ColHdrStyle = this.iGrid1Col10ColHdrStyle;
            iGridColPattern12.Key = "SellerSide";
            iGridColPattern12.Width = 26;
            this.gridTradeDoneByStock.Cols.AddRange(new EvteRio.Windows.iGridLib.iGColPattern[] {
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
            iGridColPattern12});
            this.gridTradeDoneByStock.DefaultCol.CellStyle = this.iGrid1DefaultCellStyle;
            this.gridTradeDoneByStock.DefaultCol.ColHdrStyle = this.iGrid1DefaultColHdrStyle;
            this.gridTradeDoneByStock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTradeDoneByStock.EnsureVisibleAutoHScroll = false;
            this.gridTradeDoneByStock.EnsureVisibleAutoVScroll = false;
            this.gridTradeDoneByStock.GridLines.Mode = EvteRio.Windows.iGridLib.iGGridLinesMode.Horizontal;
            this.gridTradeDoneByStock.Header.Height = 20;
            this.gridTradeDoneByStock.Location = new System.Drawing.Point(0, 0);
            this.gridTradeDoneByStock.Name = "gridTradeDoneByStock";
            this.gridTradeDoneByStock.ReadOnly = true;
            this.gridTradeDoneByStock.RowMode = true;
            this.gridTradeDoneByStock.Size = new System.Drawing.Size(640, 326);
            this.gridTradeDoneByStock.TabIndex = 0;
            this.gridTradeDoneByStock.VScrollBar.Visibility = EvteRio.Windows.iGridLib.iGScrollBarVisibility.Always;
            this.gridTradeDoneByStock.AfterContentsSorted += new System.EventHandler(this.gridTradeDoneByStock_AfterContentsSorted);
            // 
            // lblColumHeader
            // 
            this.lblColumHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblColumHeader.Location = new System.Drawing.Point(0, 0);
            this.lblColumHeader.Name = "lblColumHeader";
            this.lblColumHeader.Size = new System.Drawing.Size(640, 13);
            this.lblColumHeader.TabIndex = 0;
            this.lblColumHeader.Text = "Summary";
            // 
            // lblStock
            // 
            this.lblStock.AutoSize = true;
            this.lblStock.Location = new System.Drawing.Point(2, 3);
            this.lblStock.Name = "lblStock";
            this.lblStock.Size = new System.Drawing.Size(41, 13);
            this.lblStock.TabIndex = 0;
            this.lblStock.Text = "Stock :";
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
            this.cboMarket.Location = new System.Drawing.Point(194, 0);
            this.cboMarket.Name = "cboMarket";
            this.cboMarket.Size = new System.Drawing.Size(63, 21);
            this.cboMarket.TabIndex = 3;
            this.cboMarket.SelectionChangeCommitted += new System.EventHandler(this.cboMarket_SelectionChangeCommitted);
            this.cboMarket.Leave += new System.EventHandler(this.cboMarket_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(147, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Market :";
            // 
            // lblTimer
            // 
            this.lblTimer.AutoSize = true;
            this.lblTimer.Location = new System.Drawing.Point(260, 3);
            this.lblTimer.Name = "lblTimer";
            this.lblTimer.Size = new System.Drawing.Size(36, 13);
            this.lblTimer.TabIndex = 4;
            this.lblTimer.Text = "Time :";
            this.lblTimer.Visible = false;
            // 
            // tdbsBGWorker
            // 
            this.tdbsBGWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.tdbsBGWorker_DoWork);
            // 
            // stockSumTimer
            // 
            this.stockSumTimer.Interval = 600;
            this.stockSumTimer.Tick += new System.EventHandler(this.stockSumTimer_Tick);
            // 
            // helperBGWorker
            // 
            this.helperBGWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.helperBGWorker_DoWork);
            // 
            // dtpTime
            // 
            this.dtpTime.CustomFormat = "HH:mm:ss";
            this.dtpTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTime.Location = new System.Drawing.Point(297, 0);
            this.dtpTime.Name = "dtpTime";
            this.dtpTime.ShowUpDown = true;
            this.dtpTime.Size = new System.Drawing.Size(67, 20);
            this.dtpTime.TabIndex = 5;
            this.dtpTime.Visible = false;
            this.dtpTime.Leave += new System.EventHandler(this.dtpTime_Leave);
            // 
            // cboStock
            // 
            this.cboStock.AutoComplete = true;
            this.cboStock.AutoDropdown = true;
            this.cboStock.BackColorEven = System.Drawing.Color.White;
            this.cboStock.BackColorOdd = System.Drawing.Color.White;
            this.cboStock.ColumnNames = "";
            this.cboStock.ColumnWidthDefault = 75;
            this.cboStock.ColumnWidths = "50;150";
            this.cboStock.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboStock.FormattingEnabled = true;
            this.cboStock.LinkedColumnIndex = 0;
            this.cboStock.LinkedTextBox = null;
            this.cboStock.Location = new System.Drawing.Point(44, 0);
            this.cboStock.Name = "cboStock";
            this.cboStock.Size = new System.Drawing.Size(100, 21);
            this.cboStock.TabIndex = 1;
            this.cboStock.SelectionChangeCommitted += new System.EventHandler(this.cboStock_SelectionChangeCommitted);
            this.cboStock.DropDownClosed += new System.EventHandler(this.cboStock_DropDownClosed);
            this.cboStock.Leave += new System.EventHandler(this.cboStock_Leave);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefresh.Location = new System.Drawing.Point(555, 0);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(75, 21);
            this.btnRefresh.TabIndex = 9;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // tdbsTimer
            // 
            this.tdbsTimer.Enabled = true;
            this.tdbsTimer.Interval = 1000;
            this.tdbsTimer.Tick += new System.EventHandler(this.tdbsTimer_Tick);
            // 
            // gridSummary
            // 
            this.gridSummary.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gridSummary.AutoResizeCols = true;
            this.gridSummary.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Flat;
            iGridColPattern13.Text = "Text1";
            iGridColPattern13.Width = 54;
            iGridColPattern14.Key = "Value1";
            iGridColPattern14.Text = "Value1";
            iGridColPattern14.Width = 51;
            iGridColPattern15.Text = "Text2";
            iGridColPattern15.Width = 93;
            iGridColPattern16.Key = "Value2";
            iGridColPattern16.Text = "Value2";
            iGridColPattern16.Width = 99;
            iGridColPattern17.Text = "Text3";
            iGridColPattern17.Width = 85;
            iGridColPattern18.Key = "Value3";
            iGridColPattern18.Text = "Value3";
            iGridColPattern18.Width = 91;
            iGridColPattern19.Text = "Text4";
            iGridColPattern19.Width = 78;
            iGridColPattern20.Key = "Value4";
            iGridColPattern20.Text = "Value4";
            iGridColPattern20.Width = 85;
            this.gridSummary.Cols.AddRange(new EvteRio.Windows.iGridLib.iGColPattern[] {
            iGridColPattern13,
            iGridColPattern14,
            iGridColPattern15,
            iGridColPattern16,
            iGridColPattern17,
            iGridColPattern18,
            iGridColPattern19,
            iGridColPattern20});
            this.gridSummary.GridLines.Mode = EvteRio.Windows.iGridLib.iGGridLinesMode.None;
            this.gridSummary.Header.Height = 20;
            this.gridSummary.Header.Visible = false;
            this.gridSummary.Location = new System.Drawing.Point(4, 16);
            this.gridSummary.Name = "gridSummary";
            this.gridSummary.ReadOnly = true;
            iGridCellPattern2.Value = "Prev.";
            iGridCellPattern3.Value = "0";
            iGridCellPattern4.Value = "High";
            iGridCellPattern5.Value = "0";
            iGridCellPattern6.Value = "Freq.";
            iGridCellPattern7.Value = "0";
            iGridCellPattern8.Value = "Chg";
            iGridCellPattern9.Value = "0";
            iGridCellPattern11.Value = "Open";
            iGridCellPattern12.Value = "0";
            iGridCellPattern13.Value = "Low";
            iGridCellPattern14.Value = "0";
            iGridCellPattern15.Value = "Vol";
            iGridCellPattern16.Value = "0";
            iGridCellPattern20.Value = "Last";
            iGridCellPattern21.Value = "0";
            iGridCellPattern22.Value = "Avg";
            iGridCellPattern23.Value = "0";
            iGridCellPattern24.Value = "Val";
            iGridCellPattern25.Value = "0";
            this.gridSummary.Rows.AddRange(new EvteRio.Windows.iGridLib.iGRowPattern[] {
            iGridRowPattern1,
            iGridRowPattern2,
            iGridRowPattern3}, new EvteRio.Windows.iGridLib.iGCellPattern[] {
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
            iGridCellPattern27});
            this.gridSummary.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.One;
            this.gridSummary.Size = new System.Drawing.Size(636, 71);
            this.gridSummary.TabIndex = 2;
            // 
            // FrmTradeDoneByStock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(641, 445);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.dtpTime);
            this.Controls.Add(this.lblTimer);
            this.Controls.Add(this.cboStock);
            this.Controls.Add(this.lblStock);
            this.Controls.Add(this.cboMarket);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.splitTradeDoneBy);
            this.KeyPreview = true;
            this.Name = "FrmTradeDoneByStock";
            this.Text = "Trade Done By Stock";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmTradeDoneByStock_FormClosed);
            this.Load += new System.EventHandler(this.FrmTradeDownByStock_Load);
            this.LocationChanged += new System.EventHandler(this.FrmTradeDoneByStock_LocationChanged);
            this.SizeChanged += new System.EventHandler(this.FrmTradeDoneByStock_SizeChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmTradeDoneByStock_KeyDown);
            this.splitTradeDoneBy.Panel1.ResumeLayout(false);
            this.splitTradeDoneBy.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitTradeDoneBy)).EndInit();
            this.splitTradeDoneBy.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTradeDoneByStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSummary)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private SplitContainer splitTradeDoneBy;
        private TraderVersion.Code.Utililty.ITMComboBox.MultiColumnComboBox cboStock;
        private Label lblStock;
        private ComboBox cboMarket;
        private Label label2;
        private iGrid gridTradeDoneByStock;
        private iGCellStyle iGrid1Col0CellStyle;
        private iGColHdrStyle iGrid1Col0ColHdrStyle;
        private iGCellStyle iGrid1Col1CellStyle;
        private iGColHdrStyle iGrid1Col1ColHdrStyle;
        private iGCellStyle iGrid1Col2CellStyle;
        private iGColHdrStyle iGrid1Col2ColHdrStyle;
        private iGCellStyle iGrid1Col3CellStyle;
        private iGColHdrStyle iGrid1Col3ColHdrStyle;
        private iGCellStyle iGrid1Col4CellStyle;
        private iGColHdrStyle iGrid1Col4ColHdrStyle;
        private iGCellStyle iGrid1Col5CellStyle;
        private iGColHdrStyle iGrid1Col5ColHdrStyle;
        private iGCellStyle iGrid1Col6CellStyle;
        private iGColHdrStyle iGrid1Col6ColHdrStyle;
        private iGCellStyle iGrid1Col7CellStyle;
        private iGColHdrStyle iGrid1Col7ColHdrStyle;
        private iGCellStyle iGrid1Col8CellStyle;
        private iGColHdrStyle iGrid1Col8ColHdrStyle;
        private iGCellStyle iGrid1Col9CellStyle;
        private iGColHdrStyle iGrid1Col9ColHdrStyle;
        private iGCellStyle iGrid1Col10CellStyle;
        private iGColHdrStyle iGrid1Col10ColHdrStyle;
        private iGCellStyle iGrid1DefaultCellStyle;
        private iGColHdrStyle iGrid1DefaultColHdrStyle;
        private Label lblColumHeader;
        private Label lblTimer;
        private System.ComponentModel.BackgroundWorker tdbsBGWorker;
        private Timer stockSumTimer;
        private iGCellStyle gridTradeDoneByStockCol11CellStyle;
        private iGColHdrStyle gridTradeDoneByStockCol11ColHdrStyle;
        private System.ComponentModel.BackgroundWorker helperBGWorker;
        private DateTimePicker dtpTime;
        private Button btnRefresh;
        private Timer tdbsTimer;
        private iGrid gridSummary;

        private const ControlsColor.COLOR_MODE theme = ControlsColor.COLOR_MODE.DARK;
        private delegate void DelTradeDoneByStock(TradeDoneByStockRespond tdbs);
        private delegate void DelStockSum(StockSummaryRespond stsm);
        private delegate void DelTradeDoneByStockList();
        

    }
}
