namespace TraderVersion.GUI.Quotes.CorporateAction
{
    partial class FrmCorporateAction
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
            this.iGColHdrStyleDesign1 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.iGColHdrStyleDesign2 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.iGColHdrStyleDesign3 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.gridCorpActionCol9CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridCorpActionCol9ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridCorpAction = new EvteRio.Windows.iGridLib.iGrid();
            this.helperBGWorker = new System.ComponentModel.BackgroundWorker();
            this.lblGroupName = new System.Windows.Forms.Label();
            this.cboFavStock = new System.Windows.Forms.ComboBox();
            this.afmCorpAction = new EvteRio.Windows.iGridLib.Filtering.iGAutoFilterManager();
            ((System.ComponentModel.ISupportInitialize)(this.gridCorpAction)).BeginInit();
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
            // gridCorpAction
            // 
            this.gridCorpAction.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridCorpAction.AutoResizeCols = true;
            iGColPattern1.Key = "Code";
            iGColPattern1.Text = "Code";
            iGColPattern1.Width = 74;
            iGColPattern2.Key = "Type";
            iGColPattern2.Text = "Type";
            iGColPattern2.Width = 77;
            iGColPattern3.ColHdrStyle = this.iGColHdrStyleDesign1;
            iGColPattern3.Key = "Amount";
            iGColPattern3.Text = "Amount";
            iGColPattern3.Width = 77;
            iGColPattern4.ColHdrStyle = this.iGColHdrStyleDesign2;
            iGColPattern4.Key = "Ratio1";
            iGColPattern4.Text = "Ratio 1";
            iGColPattern4.Width = 77;
            iGColPattern5.ColHdrStyle = this.iGColHdrStyleDesign3;
            iGColPattern5.Key = "Ratio2";
            iGColPattern5.Text = "Ratio 2";
            iGColPattern5.Width = 77;
            iGColPattern6.Key = "CumDate";
            iGColPattern6.Text = "CumDate";
            iGColPattern6.Width = 77;
            iGColPattern7.Key = "ExDate";
            iGColPattern7.Text = "ExDate";
            iGColPattern7.Width = 77;
            iGColPattern8.Key = "RecDate";
            iGColPattern8.Text = "RecDate";
            iGColPattern8.Width = 77;
            iGColPattern9.Key = "DistDate";
            iGColPattern9.Text = "DistDate";
            iGColPattern9.Width = 77;
            iGColPattern10.CellStyle = this.gridCorpActionCol9CellStyle;
            iGColPattern10.ColHdrStyle = this.gridCorpActionCol9ColHdrStyle;
            iGColPattern10.Key = "ID";
            iGColPattern10.Text = "ID";
            iGColPattern10.Visible = false;
            this.gridCorpAction.Cols.AddRange(new EvteRio.Windows.iGridLib.iGColPattern[] {
            iGColPattern1,
            iGColPattern2,
            iGColPattern3,
            iGColPattern4,
            iGColPattern5,
            iGColPattern6,
            iGColPattern7,
            iGColPattern8,
            iGColPattern9,
            iGColPattern10});
            this.gridCorpAction.EnsureVisibleAutoHScroll = false;
            this.gridCorpAction.EnsureVisibleAutoVScroll = false;
            this.gridCorpAction.GridLines.Mode = EvteRio.Windows.iGridLib.iGGridLinesMode.Horizontal;
            this.gridCorpAction.Header.Height = 22;
            this.gridCorpAction.Location = new System.Drawing.Point(-1, 22);
            this.gridCorpAction.Name = "gridCorpAction";
            this.gridCorpAction.ReadOnly = true;
            this.gridCorpAction.Size = new System.Drawing.Size(710, 137);
            this.gridCorpAction.TabIndex = 2;
            this.gridCorpAction.VScrollBar.Visibility = EvteRio.Windows.iGridLib.iGScrollBarVisibility.Always;
            // 
            // helperBGWorker
            // 
            this.helperBGWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.helperBGWorker_DoWork);
            // 
            // lblGroupName
            // 
            this.lblGroupName.AutoSize = true;
            this.lblGroupName.Location = new System.Drawing.Point(3, 3);
            this.lblGroupName.Name = "lblGroupName";
            this.lblGroupName.Size = new System.Drawing.Size(42, 13);
            this.lblGroupName.TabIndex = 0;
            this.lblGroupName.Text = "Group :";
            this.lblGroupName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboFavStock
            // 
            this.cboFavStock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFavStock.FormattingEnabled = true;
            this.cboFavStock.Location = new System.Drawing.Point(45, 0);
            this.cboFavStock.Name = "cboFavStock";
            this.cboFavStock.Size = new System.Drawing.Size(121, 21);
            this.cboFavStock.TabIndex = 1;
            this.cboFavStock.SelectionChangeCommitted += new System.EventHandler(this.cboFavStock_SelectionChangeCommitted);
            // 
            // afmCorpAction
            // 
            this.afmCorpAction.Grid = this.gridCorpAction;
            // 
            // FrmCorporateAction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(707, 158);
            this.Controls.Add(this.lblGroupName);
            this.Controls.Add(this.cboFavStock);
            this.Controls.Add(this.gridCorpAction);
            this.Name = "FrmCorporateAction";
            this.Text = "Corporate Action";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmCorporateAction_FormClosed);
            this.Load += new System.EventHandler(this.FrmCorporateAction_Load);
            this.LocationChanged += new System.EventHandler(this.FrmCorporateAction_LocationChanged);
            this.SizeChanged += new System.EventHandler(this.FrmCorporateAction_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.gridCorpAction)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private EvteRio.Windows.iGridLib.iGrid gridCorpAction;
        private EvteRio.Windows.iGridLib.iGCellStyle gridCorpActionCol9CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridCorpActionCol9ColHdrStyle;
        private System.ComponentModel.BackgroundWorker helperBGWorker;
        private System.Windows.Forms.Label lblGroupName;
        private System.Windows.Forms.ComboBox cboFavStock;
        private EvteRio.Windows.iGridLib.Filtering.iGAutoFilterManager afmCorpAction;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign1;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign2;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign3;
    }
}
