namespace TraderVersion.GUI.Quotes.FixedList
{
    partial class FrmFixedList
    {
        private EvteRio.Windows.iGridLib.iGCellStyle gridFixedList1Col0CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridFixedList1Col0ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridFixedList1Col1CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridFixedList1Col1ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridFixedList1Col2CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridFixedList1Col2ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridFixedList1Col3CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridFixedList1Col3ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridFixedList1Col4CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridFixedList1Col4ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridFixedList1Col5CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridFixedList1Col5ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridFixedList1Col6CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridFixedList1Col6ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridFixedList1Col7CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridFixedList1Col7ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridFixedListCol8CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridFixedListCol8ColHdrStyle;
        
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
            this.gridFixedListCol8CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridFixedListCol8ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridFixedList1Col0CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridFixedList1Col0ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridFixedList1Col1CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridFixedList1Col1ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridFixedList1Col2CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridFixedList1Col2ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridFixedList1Col3CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridFixedList1Col3ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridFixedList1Col4CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridFixedList1Col4ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridFixedList1Col5CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridFixedList1Col5ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridFixedList1Col6CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridFixedList1Col6ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridFixedList1Col7CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridFixedList1Col7ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.btnRefesh = new System.Windows.Forms.Button();
            this.chkAutoRefreshEvery = new System.Windows.Forms.CheckBox();
            this.cboEvery = new System.Windows.Forms.ComboBox();
            this.gridFixedList = new EvteRio.Windows.iGridLib.iGrid();
            this.clearHighlightFLTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridFixedList)).BeginInit();
            this.SuspendLayout();
            // 
            // gridFixedList1Col0CellStyle
            // 
            this.gridFixedList1Col0CellStyle.ValueType = typeof(string);
            // 
            // gridFixedList1Col1CellStyle
            // 
            this.gridFixedList1Col1CellStyle.ValueType = typeof(string);
            // 
            // gridFixedList1Col2ColHdrStyle
            // 
            this.gridFixedList1Col2ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // gridFixedList1Col3ColHdrStyle
            // 
            this.gridFixedList1Col3ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // gridFixedList1Col4ColHdrStyle
            // 
            this.gridFixedList1Col4ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // gridFixedList1Col5ColHdrStyle
            // 
            this.gridFixedList1Col5ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // gridFixedList1Col6ColHdrStyle
            // 
            this.gridFixedList1Col6ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // gridFixedList1Col7ColHdrStyle
            // 
            this.gridFixedList1Col7ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // btnRefesh
            // 
            this.btnRefesh.Location = new System.Drawing.Point(-1, -1);
            this.btnRefesh.Name = "btnRefesh";
            this.btnRefesh.Size = new System.Drawing.Size(75, 23);
            this.btnRefesh.TabIndex = 0;
            this.btnRefesh.Text = "Refre&sh";
            this.btnRefesh.UseVisualStyleBackColor = true;
            this.btnRefesh.Visible = false;
            // 
            // chkAutoRefreshEvery
            // 
            this.chkAutoRefreshEvery.AutoSize = true;
            this.chkAutoRefreshEvery.Location = new System.Drawing.Point(76, 2);
            this.chkAutoRefreshEvery.Name = "chkAutoRefreshEvery";
            this.chkAutoRefreshEvery.Size = new System.Drawing.Size(118, 17);
            this.chkAutoRefreshEvery.TabIndex = 1;
            this.chkAutoRefreshEvery.Text = "Auto Refresh Every";
            this.chkAutoRefreshEvery.UseVisualStyleBackColor = true;
            this.chkAutoRefreshEvery.Visible = false;
            // 
            // cboEvery
            // 
            this.cboEvery.FormattingEnabled = true;
            this.cboEvery.Location = new System.Drawing.Point(192, 0);
            this.cboEvery.Name = "cboEvery";
            this.cboEvery.Size = new System.Drawing.Size(121, 21);
            this.cboEvery.TabIndex = 2;
            this.cboEvery.Visible = false;
            // 
            // gridFixedList
            // 
            this.gridFixedList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            iGColPattern1.CellStyle = this.gridFixedListCol8CellStyle;
            iGColPattern1.ColHdrStyle = this.gridFixedListCol8ColHdrStyle;
            iGColPattern1.Key = "No";
            iGColPattern1.MaxWidth = 50;
            iGColPattern1.MinWidth = 20;
            iGColPattern1.Width = 20;
            iGColPattern2.CellStyle = this.gridFixedList1Col0CellStyle;
            iGColPattern2.ColHdrStyle = this.gridFixedList1Col0ColHdrStyle;
            iGColPattern2.Key = "Code";
            iGColPattern2.Text = "Code";
            iGColPattern2.Width = 65;
            iGColPattern3.CellStyle = this.gridFixedList1Col1CellStyle;
            iGColPattern3.ColHdrStyle = this.gridFixedList1Col1ColHdrStyle;
            iGColPattern3.Key = "Name";
            iGColPattern3.Text = "Name";
            iGColPattern3.Width = 155;
            iGColPattern4.CellStyle = this.gridFixedList1Col2CellStyle;
            iGColPattern4.ColHdrStyle = this.gridFixedList1Col2ColHdrStyle;
            iGColPattern4.Key = "Chg";
            iGColPattern4.Text = "Chg";
            iGColPattern4.Width = 72;
            iGColPattern5.CellStyle = this.gridFixedList1Col3CellStyle;
            iGColPattern5.ColHdrStyle = this.gridFixedList1Col3ColHdrStyle;
            iGColPattern5.Key = "Last";
            iGColPattern5.Text = "Last";
            iGColPattern5.Width = 84;
            iGColPattern6.CellStyle = this.gridFixedList1Col4CellStyle;
            iGColPattern6.ColHdrStyle = this.gridFixedList1Col4ColHdrStyle;
            iGColPattern6.Key = "Open";
            iGColPattern6.Text = "Open";
            iGColPattern6.Width = 65;
            iGColPattern7.CellStyle = this.gridFixedList1Col5CellStyle;
            iGColPattern7.ColHdrStyle = this.gridFixedList1Col5ColHdrStyle;
            iGColPattern7.Key = "Hi";
            iGColPattern7.Text = "Hi";
            iGColPattern7.Width = 66;
            iGColPattern8.CellStyle = this.gridFixedList1Col6CellStyle;
            iGColPattern8.ColHdrStyle = this.gridFixedList1Col6ColHdrStyle;
            iGColPattern8.Key = "Low";
            iGColPattern8.Text = "Low";
            iGColPattern8.Width = 65;
            iGColPattern9.CellStyle = this.gridFixedList1Col7CellStyle;
            iGColPattern9.ColHdrStyle = this.gridFixedList1Col7ColHdrStyle;
            iGColPattern9.Key = "Prev";
            iGColPattern9.Text = "Prev";
            iGColPattern9.Width = 73;
            this.gridFixedList.Cols.AddRange(new EvteRio.Windows.iGridLib.iGColPattern[] {
            iGColPattern1,
            iGColPattern2,
            iGColPattern3,
            iGColPattern4,
            iGColPattern5,
            iGColPattern6,
            iGColPattern7,
            iGColPattern8,
            iGColPattern9});
            this.gridFixedList.EnsureVisibleAutoHScroll = false;
            this.gridFixedList.EnsureVisibleAutoVScroll = false;
            this.gridFixedList.GridLines.Mode = EvteRio.Windows.iGridLib.iGGridLinesMode.Horizontal;
            this.gridFixedList.Header.Height = 20;
            this.gridFixedList.HighlightSelCells = false;
            this.gridFixedList.Location = new System.Drawing.Point(-1, 22);
            this.gridFixedList.Name = "gridFixedList";
            this.gridFixedList.ReadOnly = true;
            this.gridFixedList.Size = new System.Drawing.Size(687, 218);
            this.gridFixedList.TabIndex = 3;
            this.gridFixedList.VScrollBar.Visibility = EvteRio.Windows.iGridLib.iGScrollBarVisibility.Hide;
            this.gridFixedList.AfterContentsSorted += new System.EventHandler(this.gridFixedList_AfterContentsSorted);
            // 
            // clearHighlightFLTimer
            // 
            this.clearHighlightFLTimer.Tick += new System.EventHandler(this.clearHighlightFLTimer_Tick);
            // 
            // FrmFixedList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 238);
            this.Controls.Add(this.gridFixedList);
            this.Controls.Add(this.cboEvery);
            this.Controls.Add(this.chkAutoRefreshEvery);
            this.Controls.Add(this.btnRefesh);
            this.Name = "FrmFixedList";
            this.Text = "Fixed List";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmFixedList_FormClosed);
            this.Load += new System.EventHandler(this.FrmFixedList_Load);
            this.LocationChanged += new System.EventHandler(this.FrmFixedList_LocationChanged);
            this.SizeChanged += new System.EventHandler(this.FrmFixedList_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.gridFixedList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnRefesh;
        private System.Windows.Forms.CheckBox chkAutoRefreshEvery;
        private System.Windows.Forms.ComboBox cboEvery;
        private EvteRio.Windows.iGridLib.iGrid gridFixedList;
        private System.Windows.Forms.Timer clearHighlightFLTimer;
    }
}
