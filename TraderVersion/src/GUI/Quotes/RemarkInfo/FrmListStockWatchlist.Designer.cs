using System;
using System.Drawing;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using EvteRio.Windows.iGridLib.Filtering;
namespace TraderVersion.GUI.Quotes.RemarkInfo
{
    partial class FrmListStockWatchlist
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
            EvteRio.Windows.iGridLib.iGColPattern iGridColPatternIG = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGridColPatternIG1 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGridColPatternIG2 = new EvteRio.Windows.iGridLib.iGColPattern();
            this.gridRemarkInfoCol0CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridRemarkInfoCol0ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridRemarkInfoCol1CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridRemarkInfoCol1ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridRemarkInfoCol2CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridRemarkInfoCol2ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridRemarkInfo = new EvteRio.Windows.iGridLib.iGrid();
            this.iGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.iGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.btnRefresh = new System.Windows.Forms.Button();
            this.afmRemarkInfo = new EvteRio.Windows.iGridLib.Filtering.iGAutoFilterManager();
            ((System.ComponentModel.ISupportInitialize)(this.gridRemarkInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // gridRemarkInfo
            // 
            this.gridRemarkInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            iGridColPatternIG.CellStyle = this.gridRemarkInfoCol0CellStyle;
            iGridColPatternIG.ColHdrStyle = this.gridRemarkInfoCol0ColHdrStyle;
            iGridColPatternIG.Key = "No";
            iGridColPatternIG.MaxWidth = 50;
            iGridColPatternIG.MinWidth = 30;
            iGridColPatternIG.Width = 41;
            iGridColPatternIG1.CellStyle = this.gridRemarkInfoCol1CellStyle;
            iGridColPatternIG1.ColHdrStyle = this.gridRemarkInfoCol1ColHdrStyle;
            iGridColPatternIG1.Key = "Code";
            iGridColPatternIG1.Text = "Code";
            iGridColPatternIG1.Width = 84;
            iGridColPatternIG2.CellStyle = this.gridRemarkInfoCol2CellStyle;
            iGridColPatternIG2.ColHdrStyle = this.gridRemarkInfoCol2ColHdrStyle;
            iGridColPatternIG2.Key = "Name";
            iGridColPatternIG2.Text = "Name";
            iGridColPatternIG2.Width = 255;
            this.gridRemarkInfo.Cols.AddRange(new EvteRio.Windows.iGridLib.iGColPattern[] {
            iGridColPatternIG,
            iGridColPatternIG1,
            iGridColPatternIG2});
            this.gridRemarkInfo.DefaultAutoGroupRow.Height = 24;
            this.gridRemarkInfo.DefaultCol.CellStyle = this.iGrid1DefaultCellStyle;
            this.gridRemarkInfo.DefaultCol.ColHdrStyle = this.iGrid1DefaultColHdrStyle;
            this.gridRemarkInfo.DefaultRow.Height = 24;
            this.gridRemarkInfo.DefaultRow.NormalCellHeight = 24;
            this.gridRemarkInfo.EnsureVisibleAutoHScroll = false;
            this.gridRemarkInfo.EnsureVisibleAutoVScroll = false;
            this.gridRemarkInfo.GridLines.Mode = EvteRio.Windows.iGridLib.iGGridLinesMode.LightAndShadow;
            this.gridRemarkInfo.Header.Height = 32;
            this.gridRemarkInfo.Location = new System.Drawing.Point(-2, 34);
            this.gridRemarkInfo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridRemarkInfo.Name = "gridRemarkInfo";
            this.gridRemarkInfo.ReadOnly = true;
            this.gridRemarkInfo.Size = new System.Drawing.Size(603, 525);
            this.gridRemarkInfo.TabIndex = 1;
            this.gridRemarkInfo.VScrollBar.Visibility = EvteRio.Windows.iGridLib.iGScrollBarVisibility.Always;
            this.gridRemarkInfo.AfterContentsSorted += new System.EventHandler(this.gridRemarkInfo_AfterContentsSorted);
            // 
            // gridRemarkInfoCol0CellStyle
            // 
            this.gridRemarkInfoCol0CellStyle.ForeColor = System.Drawing.Color.Black;
            this.gridRemarkInfoCol0CellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleCenter;
            // 
            // gridRemarkInfoCol0ColHdrStyle
            // 
            this.gridRemarkInfoCol0ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleCenter;
            // 
            // gridRemarkInfoCol1CellStyle
            // 
            this.gridRemarkInfoCol1CellStyle.ForeColor = System.Drawing.Color.Black;
            this.gridRemarkInfoCol1CellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleCenter;
            // 
            // gridRemarkInfoCol1ColHdrStyle
            // 
            this.gridRemarkInfoCol1ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleCenter;
            // 
            // gridRemarkInfoCol2CellStyle
            // 
            this.gridRemarkInfoCol2CellStyle.ForeColor = System.Drawing.Color.Black;
            this.gridRemarkInfoCol2CellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleLeft;
            // 
            // gridRemarkInfoCol2ColHdrStyle
            // 
            this.gridRemarkInfoCol2ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleCenter;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(-2, -2);
            this.btnRefresh.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(90, 35);
            this.btnRefresh.TabIndex = 0;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // afmRemarkInfo
            // 
            this.afmRemarkInfo.Grid = this.gridRemarkInfo;
            // 
            // FrmListStockWatchlist
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(602, 557);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.gridRemarkInfo);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "FrmListStockWatchlist";
            this.Text = "Saham Watchlist";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmRemarkInfo_FormClosed);
            this.Load += new System.EventHandler(this.FrmRemarkInfo_Load);
            this.LocationChanged += new System.EventHandler(this.FrmRemarkInfo_LocationChanged);
            this.SizeChanged += new System.EventHandler(this.FrmRemarkInfo_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.gridRemarkInfo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private FrmListStockWatchlist.DelRemarkInfo delReInfo;
        private string msg;
        private bool isDisposed = false;
        private iGrid gridRemarkInfo;
        private iGCellStyle gridRemarkInfoCol0CellStyle;
        private iGColHdrStyle gridRemarkInfoCol0ColHdrStyle;
        private iGCellStyle gridRemarkInfoCol1CellStyle;
        private iGColHdrStyle gridRemarkInfoCol1ColHdrStyle;
        private iGCellStyle gridRemarkInfoCol2CellStyle;
        private iGColHdrStyle gridRemarkInfoCol2ColHdrStyle;
        private iGCellStyle iGrid1DefaultCellStyle;
        private iGColHdrStyle iGrid1DefaultColHdrStyle;
        private Button btnRefresh;
        private iGAutoFilterManager afmRemarkInfo;
        private Form mdiParent;
    }
}
