namespace TraderVersion.GUI.Historical.HistoricalBrokerTrans
{
    
    partial class FrmHistoricalBrokerTrans
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private EvteRio.Windows.iGridLib.iGrid gridBrokerTransAna;
        private System.Windows.Forms.Label lblStock;
        private System.Windows.Forms.ComboBox cboMarket;
        private System.Windows.Forms.Label label2;
        private EvteRio.Windows.iGridLib.iGrid gridBrokerSum;
        private EvteRio.Windows.iGridLib.iGCellStyle gridBrokerSumCol9CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridBrokerSumCol9ColHdrStyle;
        private System.Windows.Forms.DateTimePicker dateDate;
        private System.Windows.Forms.Label lblDate;
        private System.ComponentModel.BackgroundWorker helperBGWorker;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.SplitContainer scHistBrokerTrans;
        private EvteRio.Windows.iGridLib.iGCellStyleDesign iGCellStyleString;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign1;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign2;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign3;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign4;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign5;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign6;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign7;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign8;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign9;
        private EvteRio.Windows.iGridLib.iGCellStyleDesign iGCellStyleDesign1;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign10;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign11;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign12;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign13;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign14;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign15;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign16;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign17;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign18;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign19;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign20;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign21;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign22;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign23;
        private TraderVersion.Code.Utililty.ITMComboBox.MultiColumnComboBox cboBroker;
        private System.Windows.Forms.DateTimePicker dateDateTo;
        private System.Windows.Forms.Timer clearHighlightSTATimer;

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
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern14 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern15 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern16 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern17 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern18 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern19 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern20 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern21 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern22 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern23 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern24 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern25 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern26 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern27 = new EvteRio.Windows.iGridLib.iGColPattern();
            this.iGCellStyleDesign1 = new EvteRio.Windows.iGridLib.iGCellStyleDesign();
            this.iGCellStyleString = new EvteRio.Windows.iGridLib.iGCellStyleDesign();
            this.iGColHdrStyleDesign10 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.iGColHdrStyleDesign11 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.iGColHdrStyleDesign12 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.iGColHdrStyleDesign13 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.iGColHdrStyleDesign14 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.iGColHdrStyleDesign15 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.iGColHdrStyleDesign16 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.iGColHdrStyleDesign17 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.iGColHdrStyleDesign18 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.iGColHdrStyleDesign19 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.iGColHdrStyleDesign20 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.iGColHdrStyleDesign21 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.iGColHdrStyleDesign22 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.iGColHdrStyleDesign23 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.iGColHdrStyleDesign1 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.iGColHdrStyleDesign2 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.iGColHdrStyleDesign3 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.iGColHdrStyleDesign4 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.iGColHdrStyleDesign5 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.iGColHdrStyleDesign6 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.gridBrokerSumCol9CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridBrokerSumCol9ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.iGColHdrStyleDesign7 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.iGColHdrStyleDesign8 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.iGColHdrStyleDesign9 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.gridBrokerTransAna = new EvteRio.Windows.iGridLib.iGrid();
            this.lblStock = new System.Windows.Forms.Label();
            this.cboMarket = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.gridBrokerSum = new EvteRio.Windows.iGridLib.iGrid();
            this.dateDate = new System.Windows.Forms.DateTimePicker();
            this.lblDate = new System.Windows.Forms.Label();
            this.helperBGWorker = new System.ComponentModel.BackgroundWorker();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.cboBroker = new TraderVersion.Code.Utililty.ITMComboBox.MultiColumnComboBox();
            this.dateDateTo = new System.Windows.Forms.DateTimePicker();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.scHistBrokerTrans = new System.Windows.Forms.SplitContainer();
            this.clearHighlightSTATimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridBrokerTransAna)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBrokerSum)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scHistBrokerTrans)).BeginInit();
            this.scHistBrokerTrans.Panel1.SuspendLayout();
            this.scHistBrokerTrans.Panel2.SuspendLayout();
            this.scHistBrokerTrans.SuspendLayout();
            this.SuspendLayout();
            // 
            // iGCellStyleDesign1
            // 
            this.iGCellStyleDesign1.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleLeft;
            // 
            // iGCellStyleString
            // 
            this.iGCellStyleString.ValueType = typeof(string);
            // 
            // iGColHdrStyleDesign10
            // 
            this.iGColHdrStyleDesign10.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGColHdrStyleDesign11
            // 
            this.iGColHdrStyleDesign11.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGColHdrStyleDesign12
            // 
            this.iGColHdrStyleDesign12.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGColHdrStyleDesign13
            // 
            this.iGColHdrStyleDesign13.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGColHdrStyleDesign14
            // 
            this.iGColHdrStyleDesign14.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGColHdrStyleDesign15
            // 
            this.iGColHdrStyleDesign15.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGColHdrStyleDesign16
            // 
            this.iGColHdrStyleDesign16.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGColHdrStyleDesign17
            // 
            this.iGColHdrStyleDesign17.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGColHdrStyleDesign18
            // 
            this.iGColHdrStyleDesign18.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGColHdrStyleDesign19
            // 
            this.iGColHdrStyleDesign19.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGColHdrStyleDesign20
            // 
            this.iGColHdrStyleDesign20.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGColHdrStyleDesign21
            // 
            this.iGColHdrStyleDesign21.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGColHdrStyleDesign22
            // 
            this.iGColHdrStyleDesign22.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGColHdrStyleDesign23
            // 
            this.iGColHdrStyleDesign23.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGColHdrStyleDesign1
            // 
            this.iGColHdrStyleDesign1.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleCenter;
            // 
            // iGColHdrStyleDesign2
            // 
            this.iGColHdrStyleDesign2.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleCenter;
            // 
            // iGColHdrStyleDesign3
            // 
            this.iGColHdrStyleDesign3.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleCenter;
            // 
            // iGColHdrStyleDesign4
            // 
            this.iGColHdrStyleDesign4.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleCenter;
            // 
            // iGColHdrStyleDesign5
            // 
            this.iGColHdrStyleDesign5.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleCenter;
            // 
            // iGColHdrStyleDesign6
            // 
            this.iGColHdrStyleDesign6.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleCenter;
            // 
            // gridBrokerSumCol9ColHdrStyle
            // 
            this.gridBrokerSumCol9ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleCenter;
            // 
            // iGColHdrStyleDesign7
            // 
            this.iGColHdrStyleDesign7.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleCenter;
            // 
            // iGColHdrStyleDesign8
            // 
            this.iGColHdrStyleDesign8.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleCenter;
            // 
            // iGColHdrStyleDesign9
            // 
            this.iGColHdrStyleDesign9.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleCenter;
            // 
            // gridBrokerTransAna
            // 
            iGColPattern1.CellStyle = this.iGCellStyleDesign1;
            iGColPattern1.Key = "No";
            iGColPattern1.Width = 35;
            iGColPattern2.CellStyle = this.iGCellStyleString;
            iGColPattern2.Key = "Code";
            iGColPattern2.Text = "Code";
            iGColPattern2.Width = 60;
            iGColPattern3.CellStyle = this.iGCellStyleString;
            iGColPattern3.Key = "Name";
            iGColPattern3.Text = "Name";
            iGColPattern3.Width = 180;
            iGColPattern4.ColHdrStyle = this.iGColHdrStyleDesign10;
            iGColPattern4.Key = "BFreq";
            iGColPattern4.Text = "B.Freq";
            iGColPattern4.Width = 60;
            iGColPattern5.ColHdrStyle = this.iGColHdrStyleDesign11;
            iGColPattern5.Key = "BLot";
            iGColPattern5.Text = "B.Lot";
            iGColPattern5.Width = 60;
            iGColPattern6.ColHdrStyle = this.iGColHdrStyleDesign12;
            iGColPattern6.Key = "BVal";
            iGColPattern6.Text = "B.Val";
            iGColPattern6.Width = 73;
            iGColPattern7.ColHdrStyle = this.iGColHdrStyleDesign13;
            iGColPattern7.Key = "BAvg";
            iGColPattern7.Text = "B.Avg";
            iGColPattern7.Width = 67;
            iGColPattern8.ColHdrStyle = this.iGColHdrStyleDesign14;
            iGColPattern8.Key = "SFreq";
            iGColPattern8.Text = "S.Freq";
            iGColPattern8.Width = 60;
            iGColPattern9.ColHdrStyle = this.iGColHdrStyleDesign15;
            iGColPattern9.Key = "SLot";
            iGColPattern9.Text = "S.Lot";
            iGColPattern9.Width = 70;
            iGColPattern10.ColHdrStyle = this.iGColHdrStyleDesign16;
            iGColPattern10.Key = "SValue";
            iGColPattern10.Text = "S.Val";
            iGColPattern10.Width = 70;
            iGColPattern11.ColHdrStyle = this.iGColHdrStyleDesign17;
            iGColPattern11.Key = "SAvg";
            iGColPattern11.Text = "S.Avg";
            iGColPattern11.Width = 70;
            iGColPattern12.ColHdrStyle = this.iGColHdrStyleDesign18;
            iGColPattern12.Key = "NLot";
            iGColPattern12.Text = "N.Lot";
            iGColPattern12.Width = 60;
            iGColPattern13.ColHdrStyle = this.iGColHdrStyleDesign19;
            iGColPattern13.Key = "NBuySell";
            iGColPattern13.Text = "N.Buy/Sell";
            iGColPattern13.Width = 90;
            iGColPattern14.ColHdrStyle = this.iGColHdrStyleDesign20;
            iGColPattern14.Key = "NAvg";
            iGColPattern14.Text = "N.Avg";
            iGColPattern14.Width = 80;
            iGColPattern15.ColHdrStyle = this.iGColHdrStyleDesign21;
            iGColPattern15.Key = "TLot";
            iGColPattern15.Text = "T.Lot";
            iGColPattern15.Width = 75;
            iGColPattern16.ColHdrStyle = this.iGColHdrStyleDesign22;
            iGColPattern16.Key = "TVal";
            iGColPattern16.Text = "T.Val";
            iGColPattern16.Width = 90;
            iGColPattern17.ColHdrStyle = this.iGColHdrStyleDesign23;
            iGColPattern17.Key = "TFreq";
            iGColPattern17.Text = "T.Freq";
            iGColPattern17.Width = 60;
            this.gridBrokerTransAna.Cols.AddRange(new EvteRio.Windows.iGridLib.iGColPattern[] {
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
            iGColPattern13,
            iGColPattern14,
            iGColPattern15,
            iGColPattern16,
            iGColPattern17});
            this.gridBrokerTransAna.DefaultAutoGroupRow.Height = 24;
            this.gridBrokerTransAna.DefaultRow.Height = 24;
            this.gridBrokerTransAna.DefaultRow.NormalCellHeight = 24;
            this.gridBrokerTransAna.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridBrokerTransAna.EnsureVisibleAutoHScroll = false;
            this.gridBrokerTransAna.EnsureVisibleAutoVScroll = false;
            this.gridBrokerTransAna.GridLines.Mode = EvteRio.Windows.iGridLib.iGGridLinesMode.Vertical;
            this.gridBrokerTransAna.Header.Height = 27;
            this.gridBrokerTransAna.HighlightSelCells = false;
            this.gridBrokerTransAna.Location = new System.Drawing.Point(0, 0);
            this.gridBrokerTransAna.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridBrokerTransAna.Name = "gridBrokerTransAna";
            this.gridBrokerTransAna.ReadOnly = true;
            this.gridBrokerTransAna.Size = new System.Drawing.Size(1476, 623);
            this.gridBrokerTransAna.TabIndex = 0;
            this.gridBrokerTransAna.AfterContentsSorted += new System.EventHandler(this.gridBrokerTransAna_AfterContentsSorted);
            // 
            // lblStock
            // 
            this.lblStock.AutoSize = true;
            this.lblStock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStock.Location = new System.Drawing.Point(4, 0);
            this.lblStock.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblStock.Name = "lblStock";
            this.lblStock.Size = new System.Drawing.Size(110, 17);
            this.lblStock.TabIndex = 0;
            this.lblStock.Text = "Broker";
            this.lblStock.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.cboMarket.Location = new System.Drawing.Point(122, 22);
            this.cboMarket.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cboMarket.Name = "cboMarket";
            this.cboMarket.Size = new System.Drawing.Size(72, 28);
            this.cboMarket.TabIndex = 4;
            this.cboMarket.SelectionChangeCommitted += new System.EventHandler(this.cboMarket_SelectionChangeCommitted);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(122, 0);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "Market";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gridBrokerSum
            // 
            this.gridBrokerSum.AutoResizeCols = true;
            this.gridBrokerSum.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.ThemedFixed3D;
            iGColPattern18.CellStyle = this.iGCellStyleString;
            iGColPattern18.ColHdrStyle = this.iGColHdrStyleDesign1;
            iGColPattern18.Key = "Name";
            iGColPattern18.Text = "Name";
            iGColPattern18.Width = 115;
            iGColPattern19.ColHdrStyle = this.iGColHdrStyleDesign2;
            iGColPattern19.Key = "BLot";
            iGColPattern19.Text = "BLot";
            iGColPattern19.Width = 101;
            iGColPattern20.ColHdrStyle = this.iGColHdrStyleDesign3;
            iGColPattern20.Key = "SLot";
            iGColPattern20.Text = "SLot";
            iGColPattern20.Width = 97;
            iGColPattern21.ColHdrStyle = this.iGColHdrStyleDesign4;
            iGColPattern21.Key = "TLot";
            iGColPattern21.Text = "TLot";
            iGColPattern21.Width = 100;
            iGColPattern22.ColHdrStyle = this.iGColHdrStyleDesign5;
            iGColPattern22.Key = "BFreq";
            iGColPattern22.Text = "BFr.";
            iGColPattern22.Width = 101;
            iGColPattern23.ColHdrStyle = this.iGColHdrStyleDesign6;
            iGColPattern23.Key = "SFreq";
            iGColPattern23.Text = "SFr.";
            iGColPattern23.Width = 102;
            iGColPattern24.CellStyle = this.gridBrokerSumCol9CellStyle;
            iGColPattern24.ColHdrStyle = this.gridBrokerSumCol9ColHdrStyle;
            iGColPattern24.Key = "TFreq";
            iGColPattern24.Text = "TFr.";
            iGColPattern24.Width = 80;
            iGColPattern25.ColHdrStyle = this.iGColHdrStyleDesign7;
            iGColPattern25.Key = "TBuy";
            iGColPattern25.Text = "TBuy";
            iGColPattern25.Width = 99;
            iGColPattern26.ColHdrStyle = this.iGColHdrStyleDesign8;
            iGColPattern26.Key = "TSell";
            iGColPattern26.Text = "TSell";
            iGColPattern26.Width = 94;
            iGColPattern27.ColHdrStyle = this.iGColHdrStyleDesign9;
            iGColPattern27.Key = "NetBS";
            iGColPattern27.Text = "Net Buy/Sell";
            iGColPattern27.Width = 99;
            this.gridBrokerSum.Cols.AddRange(new EvteRio.Windows.iGridLib.iGColPattern[] {
            iGColPattern18,
            iGColPattern19,
            iGColPattern20,
            iGColPattern21,
            iGColPattern22,
            iGColPattern23,
            iGColPattern24,
            iGColPattern25,
            iGColPattern26,
            iGColPattern27});
            this.gridBrokerSum.DefaultAutoGroupRow.Height = 24;
            this.gridBrokerSum.DefaultRow.Height = 24;
            this.gridBrokerSum.DefaultRow.NormalCellHeight = 24;
            this.gridBrokerSum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridBrokerSum.GridLines.Mode = EvteRio.Windows.iGridLib.iGGridLinesMode.None;
            this.gridBrokerSum.Header.AllowPress = false;
            this.gridBrokerSum.Header.Appearance = EvteRio.Windows.iGridLib.iGControlPaintAppearance.Regular3D;
            this.gridBrokerSum.Header.Height = 27;
            this.gridBrokerSum.Location = new System.Drawing.Point(482, 5);
            this.gridBrokerSum.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridBrokerSum.Name = "gridBrokerSum";
            this.gridBrokerSum.ReadOnly = true;
            this.gridBrokerSum.Size = new System.Drawing.Size(990, 38);
            this.gridBrokerSum.TabIndex = 1;
            this.gridBrokerSum.Visible = false;
            this.gridBrokerSum.VScrollBar.Visibility = EvteRio.Windows.iGridLib.iGScrollBarVisibility.Off;
            // 
            // dateDate
            // 
            this.dateDate.CustomFormat = "dd-MM-yyyy";
            this.dateDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateDate.Location = new System.Drawing.Point(209, 22);
            this.dateDate.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dateDate.Name = "dateDate";
            this.dateDate.Size = new System.Drawing.Size(112, 26);
            this.dateDate.TabIndex = 5;
            this.dateDate.CloseUp += new System.EventHandler(this.dateDate_CloseUp);
            this.dateDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateDate_KeyDown);
            this.dateDate.Leave += new System.EventHandler(this.dateDate_Leave);
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lblDate, 2);
            this.lblDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDate.Location = new System.Drawing.Point(209, 0);
            this.lblDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(257, 17);
            this.lblDate.TabIndex = 2;
            this.lblDate.Text = "Date";
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // helperBGWorker
            // 
            this.helperBGWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.helperBGWorker_DoWork);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35.81395F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26.51163F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 37.2093F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 141F));
            this.tableLayoutPanel1.Controls.Add(this.cboBroker, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblDate, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.cboMarket, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.dateDate, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.label2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblStock, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.dateDateTo, 3, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(4, 5);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 55F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(470, 38);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // cboBroker
            // 
            this.cboBroker.AutoComplete = true;
            this.cboBroker.AutoDropdown = true;
            this.cboBroker.BackColorEven = System.Drawing.Color.White;
            this.cboBroker.BackColorOdd = System.Drawing.Color.White;
            this.cboBroker.ColumnNames = "";
            this.cboBroker.ColumnWidthDefault = 75;
            this.cboBroker.ColumnWidths = "50;150";
            this.cboBroker.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboBroker.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboBroker.FormattingEnabled = true;
            this.cboBroker.LinkedColumnIndex = 0;
            this.cboBroker.LinkedTextBox = null;
            this.cboBroker.Location = new System.Drawing.Point(4, 22);
            this.cboBroker.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cboBroker.Name = "cboBroker";
            this.cboBroker.Size = new System.Drawing.Size(110, 27);
            this.cboBroker.TabIndex = 4;
            this.cboBroker.SelectionChangeCommitted += new System.EventHandler(this.cboBroker_SelectionChangeCommitted);
            this.cboBroker.DropDownClosed += new System.EventHandler(this.cboBroker_DropDownClosed);
            // 
            // dateDateTo
            // 
            this.dateDateTo.CustomFormat = "dd-MM-yyyy";
            this.dateDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateDateTo.Location = new System.Drawing.Point(331, 22);
            this.dateDateTo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dateDateTo.Name = "dateDateTo";
            this.dateDateTo.Size = new System.Drawing.Size(116, 26);
            this.dateDateTo.TabIndex = 6;
            this.dateDateTo.CloseUp += new System.EventHandler(this.dateDateTo_CloseUp);
            this.dateDateTo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dateDateTo_KeyDown);
            this.dateDateTo.Leave += new System.EventHandler(this.dateDateTo_Leave);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32.4187F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 67.5813F));
            this.tableLayoutPanel2.Controls.Add(this.gridBrokerSum, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel1, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1476, 48);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // scHistBrokerTrans
            // 
            this.scHistBrokerTrans.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scHistBrokerTrans.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scHistBrokerTrans.Location = new System.Drawing.Point(0, 0);
            this.scHistBrokerTrans.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.scHistBrokerTrans.Name = "scHistBrokerTrans";
            this.scHistBrokerTrans.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scHistBrokerTrans.Panel1
            // 
            this.scHistBrokerTrans.Panel1.Controls.Add(this.tableLayoutPanel2);
            // 
            // scHistBrokerTrans.Panel2
            // 
            this.scHistBrokerTrans.Panel2.Controls.Add(this.gridBrokerTransAna);
            this.scHistBrokerTrans.Size = new System.Drawing.Size(1476, 677);
            this.scHistBrokerTrans.SplitterDistance = 48;
            this.scHistBrokerTrans.SplitterWidth = 6;
            this.scHistBrokerTrans.TabIndex = 0;
            // 
            // clearHighlightSTATimer
            // 
            this.clearHighlightSTATimer.Tick += new System.EventHandler(this.clearHighlightSTATimer_Tick);
            // 
            // FrmHistoricalBrokerTrans
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1476, 677);
            this.Controls.Add(this.scHistBrokerTrans);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "FrmHistoricalBrokerTrans";
            this.Text = "Historical Broker Trans";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmHistoricalBrokerTrans_FormClosed);
            this.Load += new System.EventHandler(this.FrmHistoricalBrokerTrans_Load);
            this.LocationChanged += new System.EventHandler(this.FrmHistoricalBrokerTrans_LocationChanged);
            this.SizeChanged += new System.EventHandler(this.FrmHistoricalBrokerTrans_SizeChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmHistoricalBrokerTrans_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridBrokerTransAna)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBrokerSum)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.scHistBrokerTrans.Panel1.ResumeLayout(false);
            this.scHistBrokerTrans.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scHistBrokerTrans)).EndInit();
            this.scHistBrokerTrans.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
