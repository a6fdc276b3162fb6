using System;
using System.Drawing;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using EvteRio.Windows.iGridLib.Filtering;
namespace TraderVersion.GUI.Quotes.RemarkInfo
{
    partial class FrmListStockHaircut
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
            EvteRio.Windows.iGridLib.iGColPattern iGridColPatternIG = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGridColPatternIG1 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGridColPatternIG2 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGridColPatternIG3 = new EvteRio.Windows.iGridLib.iGColPattern();
            this.gridRemarkInfoCol0CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridRemarkInfoCol0ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridRemarkInfoCol1CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridRemarkInfoCol1ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridRemarkInfoCol3CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridRemarkInfoCol3ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridRemarkInfoCol2CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridRemarkInfoCol2ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridRemarkInfo = new EvteRio.Windows.iGridLib.iGrid();
            this.iGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.iGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.afmRemarkInfo = new EvteRio.Windows.iGridLib.Filtering.iGAutoFilterManager();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridRemarkInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // gridRemarkInfo
            // 
            iGridColPatternIG.CellStyle = this.gridRemarkInfoCol0CellStyle;
            iGridColPatternIG.ColHdrStyle = this.gridRemarkInfoCol0ColHdrStyle;
            iGridColPatternIG.Key = "No";
            iGridColPatternIG.MaxWidth = 50;
            iGridColPatternIG.MinWidth = 30;
            iGridColPatternIG.Visible = false;
            iGridColPatternIG.Width = 41;
            iGridColPatternIG1.CellStyle = this.gridRemarkInfoCol1CellStyle;
            iGridColPatternIG1.ColHdrStyle = this.gridRemarkInfoCol1ColHdrStyle;
            iGridColPatternIG1.Key = "Code";
            iGridColPatternIG1.Text = "Code";
            iGridColPatternIG1.Width = 73;
            iGridColPatternIG2.CellStyle = this.gridRemarkInfoCol3CellStyle;
            iGridColPatternIG2.ColHdrStyle = this.gridRemarkInfoCol3ColHdrStyle;
            iGridColPatternIG2.Key = "Name";
            iGridColPatternIG2.Text = "Name";
            iGridColPatternIG2.Width = 200;
            iGridColPatternIG3.CellStyle = this.gridRemarkInfoCol2CellStyle;
            iGridColPatternIG3.ColHdrStyle = this.gridRemarkInfoCol2ColHdrStyle;
            iGridColPatternIG3.Key = "Haircut";
            iGridColPatternIG3.Text = "Haircut (%)";
            iGridColPatternIG3.Width = 100;
            this.gridRemarkInfo.Cols.AddRange(new EvteRio.Windows.iGridLib.iGColPattern[] {
            iGridColPatternIG,
            iGridColPatternIG1,
            iGridColPatternIG2,
            iGridColPatternIG3});
            this.gridRemarkInfo.DefaultAutoGroupRow.Height = 24;
            this.gridRemarkInfo.DefaultCol.CellStyle = this.iGrid1DefaultCellStyle;
            this.gridRemarkInfo.DefaultCol.ColHdrStyle = this.iGrid1DefaultColHdrStyle;
            this.gridRemarkInfo.DefaultRow.Height = 24;
            this.gridRemarkInfo.DefaultRow.NormalCellHeight = 24;
            this.gridRemarkInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridRemarkInfo.EnsureVisibleAutoHScroll = false;
            this.gridRemarkInfo.EnsureVisibleAutoVScroll = false;
            this.gridRemarkInfo.GridLines.Mode = EvteRio.Windows.iGridLib.iGGridLinesMode.LightAndShadow;
            this.gridRemarkInfo.Header.Height = 32;
            this.gridRemarkInfo.Location = new System.Drawing.Point(0, 0);
            this.gridRemarkInfo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridRemarkInfo.Name = "gridRemarkInfo";
            this.gridRemarkInfo.ReadOnly = true;
            this.gridRemarkInfo.Size = new System.Drawing.Size(600, 432);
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
            this.gridRemarkInfoCol1CellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleLeft;
            // 
            // gridRemarkInfoCol1ColHdrStyle
            // 
            this.gridRemarkInfoCol1ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleCenter;
            // 
            // gridRemarkInfoCol3CellStyle
            // 
            this.gridRemarkInfoCol3CellStyle.ForeColor = System.Drawing.Color.Black;
            // 
            // gridRemarkInfoCol3ColHdrStyle
            // 
            this.gridRemarkInfoCol3ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleCenter;
            // 
            // gridRemarkInfoCol2CellStyle
            // 
            this.gridRemarkInfoCol2CellStyle.ForeColor = System.Drawing.Color.Red;
            this.gridRemarkInfoCol2CellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // gridRemarkInfoCol2ColHdrStyle
            // 
            this.gridRemarkInfoCol2ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleCenter;
            // 
            // afmRemarkInfo
            // 
            this.afmRemarkInfo.Grid = this.gridRemarkInfo;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 60000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FrmListStockHaircut
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 432);
            this.Controls.Add(this.gridRemarkInfo);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "FrmListStockHaircut";
            this.Text = "List Stock Haircut";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmRemarkInfo_FormClosed);
            this.Load += new System.EventHandler(this.FrmRemarkInfo_Load);
            this.LocationChanged += new System.EventHandler(this.FrmRemarkInfo_LocationChanged);
            this.SizeChanged += new System.EventHandler(this.FrmRemarkInfo_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.gridRemarkInfo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private FrmListStockHaircut.DelRemarkInfo delReInfo;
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
        private iGAutoFilterManager afmRemarkInfo;
        private Form mdiParent;
        private iGCellStyle gridRemarkInfoCol3CellStyle;
        private iGColHdrStyle gridRemarkInfoCol3ColHdrStyle;
        private Timer timer1;

    }
}
