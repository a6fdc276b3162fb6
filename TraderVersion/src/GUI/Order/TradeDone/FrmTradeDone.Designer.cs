using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;

using EvteRio.Windows.iGridLib;

using TraderVersion.Code.Data;
using TraderVersion.Code.Message.Market.Wrapper;
using TraderVersion.Code.Connectivity;
using TraderVersion.Code.Data.Stock;
using TraderVersion.Code.Data.StockSummary;
using TraderVersion.Code.Utililty;
using TraderVersion.Code.Utility;
using TraderVersion.Code.Config;
using TraderVersion.Code.Utililty.Controls;
using TraderVersion.Code.Utililty.ITMComboBox;

using TraderVersion.Message.Market.Response.Object;
using TraderVersion.GUI.Order.TradeDone;

using TraderVersion.Connectivity.Socket.Management.Event;
using TraderVersion.Connectivity.Socket.Management.Interface;

namespace TraderVersion.GUI.Order.TradeDone
{
    partial class FrmTradeDone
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
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern3 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern4 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern5 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern6 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern7 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern8 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern9 = new EvteRio.Windows.iGridLib.iGColPattern();
            this.iGColHdrStyleDesign1 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.iGColHdrStyleDesign2 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.iGColHdrStyleDesign3 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.iGColHdrStyleDesign4 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.iGColHdrStyleDesign5 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.iGColHdrStyleDesign6 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.iGColHdrStyleDesign7 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.gridTradeDone = new EvteRio.Windows.iGridLib.iGrid();
            this.lblStock = new System.Windows.Forms.Label();
            this.cboMarket = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tradeDoneBGWorker = new System.ComponentModel.BackgroundWorker();
            this.tradeDoneTimer = new System.Windows.Forms.Timer(this.components);
            this.cboStock = new TraderVersion.Code.Utililty.ITMComboBox.MultiColumnComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.gridTradeDone)).BeginInit();
            this.SuspendLayout();
            // 
            // iGColHdrStyleDesign1
            // 
            this.iGColHdrStyleDesign1.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGColHdrStyleDesign2
            // 
            this.iGColHdrStyleDesign2.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGColHdrStyleDesign3
            // 
            this.iGColHdrStyleDesign3.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGColHdrStyleDesign4
            // 
            this.iGColHdrStyleDesign4.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGColHdrStyleDesign5
            // 
            this.iGColHdrStyleDesign5.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGColHdrStyleDesign6
            // 
            this.iGColHdrStyleDesign6.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGColHdrStyleDesign7
            // 
            this.iGColHdrStyleDesign7.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // gridTradeDone
            // 
            this.gridTradeDone.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            iGColPattern3.ColHdrStyle = this.iGColHdrStyleDesign1;
            iGColPattern3.Key = "Price";
            iGColPattern3.Text = "Price";
            iGColPattern3.Width = 70;
            iGColPattern4.ColHdrStyle = this.iGColHdrStyleDesign2;
            iGColPattern4.Key = "Value";
            iGColPattern4.Text = "Value";
            iGColPattern4.Width = 90;
            iGColPattern5.ColHdrStyle = this.iGColHdrStyleDesign3;
            iGColPattern5.Key = "BFreq";
            iGColPattern5.Text = "BFreq";
            iGColPattern5.Width = 50;
            iGColPattern6.ColHdrStyle = this.iGColHdrStyleDesign4;
            iGColPattern6.Key = "BVol";
            iGColPattern6.Text = "BVol";
            iGColPattern6.Width = 60;
            iGColPattern7.ColHdrStyle = this.iGColHdrStyleDesign5;
            iGColPattern7.Key = "SFreq";
            iGColPattern7.Text = "SFreq";
            iGColPattern7.Width = 50;
            iGColPattern8.ColHdrStyle = this.iGColHdrStyleDesign6;
            iGColPattern8.Key = "SVol";
            iGColPattern8.Text = "SVol";
            iGColPattern8.Width = 60;
            iGColPattern9.ColHdrStyle = this.iGColHdrStyleDesign7;
            iGColPattern9.Key = "TVol";
            iGColPattern9.Text = "TVol";
            iGColPattern9.Width = 70;
            this.gridTradeDone.Cols.AddRange(new EvteRio.Windows.iGridLib.iGColPattern[] {
            iGColPattern3,
            iGColPattern4,
            iGColPattern5,
            iGColPattern6,
            iGColPattern7,
            iGColPattern8,
            iGColPattern9});
            this.gridTradeDone.EnsureVisibleAutoHScroll = false;
            this.gridTradeDone.EnsureVisibleAutoVScroll = false;
            this.gridTradeDone.GridLines.Mode = EvteRio.Windows.iGridLib.iGGridLinesMode.Horizontal;
            this.gridTradeDone.Header.Height = 20;
            this.gridTradeDone.HighlightSelCells = false;
            this.gridTradeDone.Location = new System.Drawing.Point(-1, 21);
            this.gridTradeDone.Name = "gridTradeDone";
            this.gridTradeDone.ReadOnly = true;
            this.gridTradeDone.Size = new System.Drawing.Size(474, 140);
            this.gridTradeDone.TabIndex = 4;
            this.gridTradeDone.VScrollBar.Visibility = EvteRio.Windows.iGridLib.iGScrollBarVisibility.Always;
            // 
            // lblStock
            // 
            this.lblStock.AutoSize = true;
            this.lblStock.Location = new System.Drawing.Point(3, 3);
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
            this.cboMarket.Location = new System.Drawing.Point(196, 0);
            this.cboMarket.Name = "cboMarket";
            this.cboMarket.Size = new System.Drawing.Size(63, 21);
            this.cboMarket.TabIndex = 3;
            this.cboMarket.SelectionChangeCommitted += new System.EventHandler(this.cboMarket_SelectionChangeCommitted);
            this.cboMarket.Leave += new System.EventHandler(this.cboMarket_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(148, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Market :";
            // 
            // tradeDoneBGWorker
            // 
            this.tradeDoneBGWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.tradeDoneBGWorker_DoWork);
            // 
            // tradeDoneTimer
            // 
            this.tradeDoneTimer.Interval = 600;
            this.tradeDoneTimer.Tick += new System.EventHandler(this.tradeDoneTimer_Tick);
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
            this.cboStock.Location = new System.Drawing.Point(46, 0);
            this.cboStock.Name = "cboStock";
            this.cboStock.Size = new System.Drawing.Size(100, 21);
            this.cboStock.TabIndex = 1;
            this.cboStock.SelectionChangeCommitted += new System.EventHandler(this.cboStock_SelectionChangeCommitted);
            this.cboStock.DropDownClosed += new System.EventHandler(this.cboStock_DropDownClosed);
            this.cboStock.Leave += new System.EventHandler(this.cboStock_Leave);
            // 
            // FrmTradeDone
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(472, 161);
            this.Controls.Add(this.lblStock);
            this.Controls.Add(this.cboMarket);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.gridTradeDone);
            this.Controls.Add(this.cboStock);
            this.KeyPreview = true;
            this.Name = "FrmTradeDone";
            this.Text = "Trade Done";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmTradeDone_FormClosed);
            this.Load += new System.EventHandler(this.FrmTradeDone_Load);
            this.LocationChanged += new System.EventHandler(this.FrmTradeDone_LocationChanged);
            this.SizeChanged += new System.EventHandler(this.FrmTradeDone_SizeChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmTradeDone_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridTradeDone)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        
        private iGrid gridTradeDone;
        private MultiColumnComboBox cboStock;
        private Label lblStock;
        private ComboBox cboMarket;
        private Label label2;
        private System.ComponentModel.BackgroundWorker tradeDoneBGWorker;
        private System.Windows.Forms.Timer tradeDoneTimer;
        private iGColHdrStyleDesign iGColHdrStyleDesign1;
        private iGColHdrStyleDesign iGColHdrStyleDesign2;
        private iGColHdrStyleDesign iGColHdrStyleDesign3;
        private iGColHdrStyleDesign iGColHdrStyleDesign4;
        private iGColHdrStyleDesign iGColHdrStyleDesign5;
        private iGColHdrStyleDesign iGColHdrStyleDesign6;
        private iGColHdrStyleDesign iGColHdrStyleDesign7;
    }
}
