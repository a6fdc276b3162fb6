namespace LiteVersion.GUI.Ipo {
    partial class FrmIpo {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            EvteRio.Windows.iGridLib.iGColPattern colNo = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern colEmiten = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern colStatus = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern colPrice = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern colVolume = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern colBookBuilding = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern colOffering = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern colAllotment = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern colListing = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern colBuy = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern colDetail = new EvteRio.Windows.iGridLib.iGColPattern();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rdAllotment = new System.Windows.Forms.RadioButton();
            this.rdOffering = new System.Windows.Forms.RadioButton();
            this.rdBookBuilding = new System.Windows.Forms.RadioButton();
            this.gridIpoList = new EvteRio.Windows.iGridLib.iGrid();
            this.gridIpoListCol68CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridIpoListCol68ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridIpoListCol1CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridIpoListCol1ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridIpoListCol2CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridIpoListCol2ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridIpoListCol3CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridIpoListCol3ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridIpoListCol4CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridIpoListCol4ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridIpoListCol5CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridIpoListCol5ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridIpoListCol6CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridIpoListCol6ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridIpoListCol7CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridIpoListCol7ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridIpoListCol8CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridIpoListCol8ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridIpoListCol9CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridIpoListCol9ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridIpoListCol10CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridIpoListCol10ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.tmrDraw = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridIpoList)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rdAllotment);
            this.panel1.Controls.Add(this.rdOffering);
            this.panel1.Controls.Add(this.rdBookBuilding);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(279, 32);
            this.panel1.TabIndex = 100;
            // 
            // rdAllotment
            // 
            this.rdAllotment.AutoSize = true;
            this.rdAllotment.Location = new System.Drawing.Point(193, 7);
            this.rdAllotment.Name = "rdAllotment";
            this.rdAllotment.Size = new System.Drawing.Size(68, 17);
            this.rdAllotment.TabIndex = 2;
            this.rdAllotment.TabStop = true;
            this.rdAllotment.Text = "Allotment";
            this.rdAllotment.UseVisualStyleBackColor = true;
            this.rdAllotment.CheckedChanged += new System.EventHandler(this.rdAllotment_CheckedChanged);
            // 
            // rdOffering
            // 
            this.rdOffering.AutoSize = true;
            this.rdOffering.Location = new System.Drawing.Point(112, 7);
            this.rdOffering.Name = "rdOffering";
            this.rdOffering.Size = new System.Drawing.Size(62, 17);
            this.rdOffering.TabIndex = 1;
            this.rdOffering.TabStop = true;
            this.rdOffering.Text = "Offering";
            this.rdOffering.UseVisualStyleBackColor = true;
            this.rdOffering.CheckedChanged += new System.EventHandler(this.rdOffering_CheckedChanged);
            // 
            // rdBookBuilding
            // 
            this.rdBookBuilding.AutoSize = true;
            this.rdBookBuilding.Location = new System.Drawing.Point(3, 7);
            this.rdBookBuilding.Name = "rdBookBuilding";
            this.rdBookBuilding.Size = new System.Drawing.Size(90, 17);
            this.rdBookBuilding.TabIndex = 0;
            this.rdBookBuilding.TabStop = true;
            this.rdBookBuilding.Text = "Book Building";
            this.rdBookBuilding.UseVisualStyleBackColor = true;
            this.rdBookBuilding.CheckedChanged += new System.EventHandler(this.rdBookBuilding_CheckedChanged);
            // 
            // gridIpoList
            // 
            this.gridIpoList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            colNo.CellStyle = this.gridIpoListCol68CellStyle;
            colNo.ColHdrStyle = this.gridIpoListCol68ColHdrStyle;
            colNo.Key = "No";
            colNo.Text = "No";
            colNo.Width = 36;
            colEmiten.CellStyle = this.gridIpoListCol1CellStyle;
            colEmiten.ColHdrStyle = this.gridIpoListCol1ColHdrStyle;
            colEmiten.Key = "Emiten";
            colEmiten.Text = "Emiten";
            colEmiten.Width = 75;
            colStatus.CellStyle = this.gridIpoListCol2CellStyle;
            colStatus.ColHdrStyle = this.gridIpoListCol2ColHdrStyle;
            colStatus.Key = "Status";
            colStatus.Text = "Status";
            colStatus.Width = 100;
            colPrice.CellStyle = this.gridIpoListCol3CellStyle;
            colPrice.ColHdrStyle = this.gridIpoListCol3ColHdrStyle;
            colPrice.Key = "Price";
            colPrice.Text = "Price";
            colPrice.Width = 61;
            colVolume.CellStyle = this.gridIpoListCol4CellStyle;
            colVolume.ColHdrStyle = this.gridIpoListCol4ColHdrStyle;
            colVolume.Key = "Volume";
            colVolume.Text = "Volume (Lot)";
            colVolume.Width = 81;
            colBookBuilding.CellStyle = this.gridIpoListCol5CellStyle;
            colBookBuilding.ColHdrStyle = this.gridIpoListCol5ColHdrStyle;
            colBookBuilding.Key = "DBookBuilding";
            colBookBuilding.Text = "Date. Book Building";
            colBookBuilding.Width = 115;
            colOffering.CellStyle = this.gridIpoListCol6CellStyle;
            colOffering.ColHdrStyle = this.gridIpoListCol6ColHdrStyle;
            colOffering.Key = "DOffering";
            colOffering.Text = "Date. Offering";
            colOffering.Width = 100;
            colAllotment.CellStyle = this.gridIpoListCol7CellStyle;
            colAllotment.ColHdrStyle = this.gridIpoListCol7ColHdrStyle;
            colAllotment.Key = "DAllotment";
            colAllotment.Text = "Date. Allotment";
            colAllotment.Width = 100;
            colListing.CellStyle = this.gridIpoListCol8CellStyle;
            colListing.ColHdrStyle = this.gridIpoListCol8ColHdrStyle;
            colListing.Key = "DListing";
            colListing.Text = "Date. Listing";
            colListing.Width = 100;
            colBuy.CellStyle = this.gridIpoListCol9CellStyle;
            colBuy.ColHdrStyle = this.gridIpoListCol9ColHdrStyle;
            colBuy.Key = "Buy";
            colBuy.Width = 45;
            colDetail.CellStyle = this.gridIpoListCol10CellStyle;
            colDetail.ColHdrStyle = this.gridIpoListCol10ColHdrStyle;
            colDetail.Key = "Detail";
            colDetail.Width = 50;
            this.gridIpoList.Cols.AddRange(new EvteRio.Windows.iGridLib.iGColPattern[] {
            colNo,
            colEmiten,
            colStatus,
            colPrice,
            colVolume,
            colBookBuilding,
            colOffering,
            colAllotment,
            colListing,
            colBuy,
            colDetail});
            this.gridIpoList.Header.Height = 20;
            this.gridIpoList.Location = new System.Drawing.Point(0, 30);
            this.gridIpoList.Name = "gridIpoList";
            this.gridIpoList.ReadOnly = true;
            this.gridIpoList.RowMode = true;
            this.gridIpoList.Size = new System.Drawing.Size(880, 282);
            this.gridIpoList.TabIndex = 1;
            this.gridIpoList.VScrollBar.CustomButtons.AddRange(new EvteRio.Windows.iGridLib.iGScrollBarCustomButton[] {
            new EvteRio.Windows.iGridLib.iGScrollBarCustomButton(EvteRio.Windows.iGridLib.iGScrollBarCustomButtonAlign.Near, EvteRio.Windows.iGridLib.iGActions.ShowColumnChooser, -1, "Column Visibility", true, null)});
            this.gridIpoList.VScrollBar.Visibility = EvteRio.Windows.iGridLib.iGScrollBarVisibility.Always;
            this.gridIpoList.CellClick += new EvteRio.Windows.iGridLib.iGCellClickEventHandler(this.gridIpoList_CellClick);
            this.gridIpoList.AfterContentsSorted += new System.EventHandler(this.gridIpoList_AfterContentsSorted);
            // 
            // tmrDraw
            // 
            this.tmrDraw.Enabled = true;
            this.tmrDraw.Interval = 1000;
            this.tmrDraw.Tick += new System.EventHandler(this.tmrDraw_Tick);
            // 
            // FrmIpo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(879, 310);
            this.Controls.Add(this.gridIpoList);
            this.Controls.Add(this.panel1);
            this.Name = "FrmIpo";
            this.Text = "E-IPO";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmIpo_FormClosed);
            this.Load += new System.EventHandler(this.FrmIpo_Load);
            this.SizeChanged += new System.EventHandler(this.FrmIpo_SizeChanged);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridIpoList)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rdAllotment;
        private System.Windows.Forms.RadioButton rdOffering;
        private System.Windows.Forms.RadioButton rdBookBuilding;
        private EvteRio.Windows.iGridLib.iGrid gridIpoList;
        private EvteRio.Windows.iGridLib.iGCellStyle gridIpoListCol68CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridIpoListCol68ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridIpoListCol1CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridIpoListCol1ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridIpoListCol2CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridIpoListCol2ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridIpoListCol3CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridIpoListCol3ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridIpoListCol4CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridIpoListCol4ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridIpoListCol5CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridIpoListCol5ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridIpoListCol6CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridIpoListCol6ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridIpoListCol7CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridIpoListCol7ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridIpoListCol8CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridIpoListCol8ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridIpoListCol9CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridIpoListCol9ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridIpoListCol10CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridIpoListCol10ColHdrStyle;
        private System.Windows.Forms.Timer tmrDraw;
    }
}
