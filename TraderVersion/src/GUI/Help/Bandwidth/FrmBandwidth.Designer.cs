namespace TraderVersion.GUI.Help.Bandwidth
{
    partial class FrmBandwidth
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
            EvteRio.Windows.iGridLib.iGRowPattern iGRowPattern1 = new EvteRio.Windows.iGridLib.iGRowPattern();
            EvteRio.Windows.iGridLib.iGRowPattern iGRowPattern2 = new EvteRio.Windows.iGridLib.iGRowPattern();
            EvteRio.Windows.iGridLib.iGRowPattern iGRowPattern3 = new EvteRio.Windows.iGridLib.iGRowPattern();
            EvteRio.Windows.iGridLib.iGRowPattern iGRowPattern4 = new EvteRio.Windows.iGridLib.iGRowPattern();
            EvteRio.Windows.iGridLib.iGRowPattern iGRowPattern5 = new EvteRio.Windows.iGridLib.iGRowPattern();
            EvteRio.Windows.iGridLib.iGRowPattern iGRowPattern6 = new EvteRio.Windows.iGridLib.iGRowPattern();
            EvteRio.Windows.iGridLib.iGRowPattern iGRowPattern7 = new EvteRio.Windows.iGridLib.iGRowPattern();
            EvteRio.Windows.iGridLib.iGRowPattern iGRowPattern8 = new EvteRio.Windows.iGridLib.iGRowPattern();
            EvteRio.Windows.iGridLib.iGRowPattern iGRowPattern9 = new EvteRio.Windows.iGridLib.iGRowPattern();
            EvteRio.Windows.iGridLib.iGRowPattern iGRowPattern10 = new EvteRio.Windows.iGridLib.iGRowPattern();
            EvteRio.Windows.iGridLib.iGRowPattern iGRowPattern11 = new EvteRio.Windows.iGridLib.iGRowPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern1 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern2 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern3 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern4 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern5 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern6 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern7 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern8 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern9 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern10 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern11 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern12 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern13 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern14 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern15 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern16 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern17 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern18 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern19 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern20 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern21 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern22 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern23 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern24 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern25 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern26 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern27 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern28 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern29 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern30 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern31 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern32 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern33 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern34 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern35 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern36 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern37 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern38 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern39 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern40 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern41 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern42 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern43 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern44 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern45 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern46 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern47 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern48 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern49 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern50 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern51 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern52 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern53 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern54 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern55 = new EvteRio.Windows.iGridLib.iGCellPattern();
            this.iGrid1Col0CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.iGrid1Col0ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.iGrid1Col1CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.iGrid1Col1ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.iGrid1Col2CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.iGrid1Col2ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridBandwidthCol3CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridBandwidthCol3ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.iGCellStyleUpload = new EvteRio.Windows.iGridLib.iGCellStyleDesign();
            this.iGCellStyleDownload = new EvteRio.Windows.iGridLib.iGCellStyleDesign();
            this.gridBandwidth = new EvteRio.Windows.iGridLib.iGrid();
            this.iGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.iGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.timerUpdate = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtMarketInfo = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.gridBandwidth)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // iGrid1Col1CellStyle
            // 
            this.iGrid1Col1CellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleCenter;
            // 
            // iGrid1Col1ColHdrStyle
            // 
            this.iGrid1Col1ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleCenter;
            // 
            // iGrid1Col2CellStyle
            // 
            this.iGrid1Col2CellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGrid1Col2ColHdrStyle
            // 
            this.iGrid1Col2ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // gridBandwidthCol3CellStyle
            // 
            this.gridBandwidthCol3CellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // gridBandwidthCol3ColHdrStyle
            // 
            this.gridBandwidthCol3ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGCellStyleUpload
            // 
            this.iGCellStyleUpload.ForeColor = System.Drawing.Color.Lime;
            // 
            // iGCellStyleDownload
            // 
            this.iGCellStyleDownload.ForeColor = System.Drawing.Color.Red;
            // 
            // gridBandwidth
            // 
            this.gridBandwidth.AutoResizeCols = true;
            iGColPattern1.AllowMoving = false;
            iGColPattern1.AllowSizing = false;
            iGColPattern1.CellStyle = this.iGrid1Col0CellStyle;
            iGColPattern1.ColHdrStyle = this.iGrid1Col0ColHdrStyle;
            iGColPattern1.Key = "Bandwidth";
            iGColPattern1.Text = "Bandwidth";
            iGColPattern1.Width = 120;
            iGColPattern2.AllowSizing = false;
            iGColPattern2.CellStyle = this.iGrid1Col1CellStyle;
            iGColPattern2.ColHdrStyle = this.iGrid1Col1ColHdrStyle;
            iGColPattern2.Key = "Symbol";
            iGColPattern2.Width = 25;
            iGColPattern3.AllowMoving = false;
            iGColPattern3.CellStyle = this.iGrid1Col2CellStyle;
            iGColPattern3.ColHdrStyle = this.iGrid1Col2ColHdrStyle;
            iGColPattern3.Key = "Value";
            iGColPattern3.Text = "Size";
            iGColPattern3.Width = 138;
            iGColPattern4.CellStyle = this.gridBandwidthCol3CellStyle;
            iGColPattern4.ColHdrStyle = this.gridBandwidthCol3ColHdrStyle;
            iGColPattern4.Key = "Bps";
            iGColPattern4.Text = "Bps";
            iGColPattern4.Width = 141;
            this.gridBandwidth.Cols.AddRange(new EvteRio.Windows.iGridLib.iGColPattern[] {
            iGColPattern1,
            iGColPattern2,
            iGColPattern3,
            iGColPattern4});
            this.gridBandwidth.DefaultCol.CellStyle = this.iGrid1DefaultCellStyle;
            this.gridBandwidth.DefaultCol.ColHdrStyle = this.iGrid1DefaultColHdrStyle;
            this.gridBandwidth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridBandwidth.GridLines.Mode = EvteRio.Windows.iGridLib.iGGridLinesMode.Horizontal;
            this.gridBandwidth.Header.AllowPress = false;
            this.gridBandwidth.Header.Height = 20;
            this.gridBandwidth.HighlightSelCells = false;
            this.gridBandwidth.Location = new System.Drawing.Point(0, 0);
            this.gridBandwidth.Name = "gridBandwidth";
            this.gridBandwidth.ReadOnly = true;
            iGRowPattern1.CellStyle = this.iGCellStyleUpload;
            iGRowPattern2.CellStyle = this.iGCellStyleDownload;
            iGRowPattern4.Height = 16;
            iGRowPattern5.CellStyle = this.iGCellStyleUpload;
            iGRowPattern6.CellStyle = this.iGCellStyleDownload;
            iGRowPattern8.Height = 16;
            iGRowPattern9.CellStyle = this.iGCellStyleUpload;
            iGRowPattern10.CellStyle = this.iGCellStyleDownload;
            iGCellPattern2.Value = "UPLOAD";
            iGCellPattern3.Value = "▲";
            iGCellPattern4.Value = "0 KB";
            iGCellPattern7.Value = "DOWNLOAD";
            iGCellPattern8.Value = "▼";
            iGCellPattern9.Value = "0 KB";
            iGCellPattern12.Value = "TOTAL";
            iGCellPattern13.Value = "=";
            iGCellPattern14.Value = "0 KB";
            iGCellPattern22.Value = "MARKET UL";
            iGCellPattern23.Value = "▲";
            iGCellPattern24.Value = "0 KB";
            iGCellPattern27.Value = "MARKET DL";
            iGCellPattern28.Value = "▼";
            iGCellPattern29.Value = "0 KB";
            iGCellPattern32.Value = "MARKET TOTAL";
            iGCellPattern33.Value = "=";
            iGCellPattern34.Value = "0 KB";
            iGCellPattern42.Value = "TRANS UL";
            iGCellPattern43.Value = "▲";
            iGCellPattern44.Value = "0 KB";
            iGCellPattern47.Value = "TRANS DL";
            iGCellPattern48.Value = "▼";
            iGCellPattern49.Value = "0 KB";
            iGCellPattern52.Value = "TRANS TOTAL";
            iGCellPattern53.Value = "=";
            iGCellPattern54.Value = "0 KB";
            this.gridBandwidth.Rows.AddRange(new EvteRio.Windows.iGridLib.iGRowPattern[] {
            iGRowPattern1,
            iGRowPattern2,
            iGRowPattern3,
            iGRowPattern4,
            iGRowPattern5,
            iGRowPattern6,
            iGRowPattern7,
            iGRowPattern8,
            iGRowPattern9,
            iGRowPattern10,
            iGRowPattern11}, new EvteRio.Windows.iGridLib.iGCellPattern[] {
            iGCellPattern1,
            iGCellPattern2,
            iGCellPattern3,
            iGCellPattern4,
            iGCellPattern5,
            iGCellPattern6,
            iGCellPattern7,
            iGCellPattern8,
            iGCellPattern9,
            iGCellPattern10,
            iGCellPattern11,
            iGCellPattern12,
            iGCellPattern13,
            iGCellPattern14,
            iGCellPattern15,
            iGCellPattern16,
            iGCellPattern17,
            iGCellPattern18,
            iGCellPattern19,
            iGCellPattern20,
            iGCellPattern21,
            iGCellPattern22,
            iGCellPattern23,
            iGCellPattern24,
            iGCellPattern25,
            iGCellPattern26,
            iGCellPattern27,
            iGCellPattern28,
            iGCellPattern29,
            iGCellPattern30,
            iGCellPattern31,
            iGCellPattern32,
            iGCellPattern33,
            iGCellPattern34,
            iGCellPattern35,
            iGCellPattern36,
            iGCellPattern37,
            iGCellPattern38,
            iGCellPattern39,
            iGCellPattern40,
            iGCellPattern41,
            iGCellPattern42,
            iGCellPattern43,
            iGCellPattern44,
            iGCellPattern45,
            iGCellPattern46,
            iGCellPattern47,
            iGCellPattern48,
            iGCellPattern49,
            iGCellPattern50,
            iGCellPattern51,
            iGCellPattern52,
            iGCellPattern53,
            iGCellPattern54,
            iGCellPattern55});
            this.gridBandwidth.Size = new System.Drawing.Size(428, 241);
            this.gridBandwidth.TabIndex = 0;
            // 
            // timerUpdate
            // 
            this.timerUpdate.Enabled = true;
            this.timerUpdate.Interval = 1000;
            this.timerUpdate.Tick += new System.EventHandler(this.timerUpdate_Tick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtMarketInfo);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 217);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(428, 24);
            this.panel1.TabIndex = 3;
            this.panel1.Visible = false;
            // 
            // txtMarketInfo
            // 
            this.txtMarketInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMarketInfo.Enabled = false;
            this.txtMarketInfo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txtMarketInfo.Location = new System.Drawing.Point(0, 0);
            this.txtMarketInfo.Name = "txtMarketInfo";
            this.txtMarketInfo.Size = new System.Drawing.Size(428, 22);
            this.txtMarketInfo.TabIndex = 0;
            // 
            // FrmBandwidth
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(428, 241);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.gridBandwidth);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBandwidth";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Bandwidth Usage";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmBandwidth_FormClosed);
            this.Load += new System.EventHandler(this.FrmBandwidth_Load);
            this.LocationChanged += new System.EventHandler(this.FrmBandwidth_LocationChanged);
            ((System.ComponentModel.ISupportInitialize)(this.gridBandwidth)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private EvteRio.Windows.iGridLib.iGrid gridBandwidth;
        private EvteRio.Windows.iGridLib.iGCellStyle iGrid1DefaultCellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle iGrid1DefaultColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle iGrid1Col0CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle iGrid1Col0ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle iGrid1Col1CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle iGrid1Col1ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle iGrid1Col2CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle iGrid1Col2ColHdrStyle;
        private System.Windows.Forms.Timer timerUpdate;
        private EvteRio.Windows.iGridLib.iGCellStyleDesign iGCellStyleUpload;
        private EvteRio.Windows.iGridLib.iGCellStyleDesign iGCellStyleDownload;
        private EvteRio.Windows.iGridLib.iGCellStyle gridBandwidthCol3CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridBandwidthCol3ColHdrStyle;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtMarketInfo;
    }
}
