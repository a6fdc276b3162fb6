namespace TraderVersion.GUI.Transaction.Historical
{
    partial class FrmHistOrderRule
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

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
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern28 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern29 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern30 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern31 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern32 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern33 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern34 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern35 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern36 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern37 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern38 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern39 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern40 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern41 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern42 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern43 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern44 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern45 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern46 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern47 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern48 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern49 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern50 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern51 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern52 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern53 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern54 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern55 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern56 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern57 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern58 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern59 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern60 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern61 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern62 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern63 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern64 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern65 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern66 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern67 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern68 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern69 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern70 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern71 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern72 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern73 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern74 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern75 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern76 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern77 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern78 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern79 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern80 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern81 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern82 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern83 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern84 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern85 = new EvteRio.Windows.iGridLib.iGColPattern();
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
            this.gridHistOrderRuleCol14CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridHistOrderRuleCol14ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridHistOrderRuleCol15CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridHistOrderRuleCol15ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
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
            this.iGrid1Col13CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.iGrid1Col13ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridHistOrderRuleCol16CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridHistOrderRuleCol16ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridHistOrderRuleCol17CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridHistOrderRuleCol17ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridHistOrderRuleCol18CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridHistOrderRuleCol18ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridHistOrderRuleCol19CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridHistOrderRuleCol19ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridOrderListCol62CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridOrderListCol62ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridOrderListCol63CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridOrderListCol63ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridOrderListCol64CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridOrderListCol64ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.btnRefresh = new System.Windows.Forms.Button();
            this.scHistOrderRule = new System.Windows.Forms.SplitContainer();
            this.gridHistOrderRule = new EvteRio.Windows.iGridLib.iGrid();
            this.iGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.iGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridOrderList = new EvteRio.Windows.iGridLib.iGrid();
            this.dateTo = new System.Windows.Forms.DateTimePicker();
            this.dateFrom = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.helperBGWorker = new System.ComponentModel.BackgroundWorker();
            this.afmHistOrderRuleList = new EvteRio.Windows.iGridLib.Filtering.iGAutoFilterManager();
            this.cboStock = new TraderVersion.Code.Utililty.ITMComboBox.MultiColumnComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.scHistOrderRule)).BeginInit();
            this.scHistOrderRule.Panel1.SuspendLayout();
            this.scHistOrderRule.Panel2.SuspendLayout();
            this.scHistOrderRule.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridHistOrderRule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOrderList)).BeginInit();
            this.SuspendLayout();
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefresh.Location = new System.Drawing.Point(710, 9);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(75, 23);
            this.btnRefresh.TabIndex = 0;
            this.btnRefresh.Text = "Refre&sh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // scHistOrderRule
            // 
            this.scHistOrderRule.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.scHistOrderRule.Location = new System.Drawing.Point(2, 39);
            this.scHistOrderRule.Name = "scHistOrderRule";
            this.scHistOrderRule.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scHistOrderRule.Panel1
            // 
            this.scHistOrderRule.Panel1.Controls.Add(this.gridHistOrderRule);
            // 
            // scHistOrderRule.Panel2
            // 
            this.scHistOrderRule.Panel2.Controls.Add(this.gridOrderList);
            this.scHistOrderRule.Size = new System.Drawing.Size(791, 373);
            this.scHistOrderRule.SplitterDistance = 283;
            this.scHistOrderRule.TabIndex = 7;
            // 
            // gridHistOrderRule
            // 
            iGColPattern1.CellStyle = this.iGrid1Col0CellStyle;
            iGColPattern1.ColHdrStyle = this.iGrid1Col0ColHdrStyle;
            iGColPattern1.Key = "OrderNo";
            iGColPattern1.Text = "RuleID";
            iGColPattern1.Width = 72;
            iGColPattern2.CellStyle = this.iGrid1Col1CellStyle;
            iGColPattern2.ColHdrStyle = this.iGrid1Col1ColHdrStyle;
            iGColPattern2.Key = "Stock";
            iGColPattern2.Text = "Stock";
            iGColPattern3.CellStyle = this.iGrid1Col2CellStyle;
            iGColPattern3.ColHdrStyle = this.iGrid1Col2ColHdrStyle;
            iGColPattern3.Key = "Side";
            iGColPattern3.Text = "B/S";
            iGColPattern4.CellStyle = this.iGrid1Col3CellStyle;
            iGColPattern4.ColHdrStyle = this.iGrid1Col3ColHdrStyle;
            iGColPattern4.Key = "Price";
            iGColPattern4.Text = "Price";
            iGColPattern5.CellStyle = this.iGrid1Col4CellStyle;
            iGColPattern5.ColHdrStyle = this.iGrid1Col4ColHdrStyle;
            iGColPattern5.Key = "TargetPrice";
            iGColPattern5.Text = "TargetPrice";
            iGColPattern6.CellStyle = this.gridHistOrderRuleCol14CellStyle;
            iGColPattern6.ColHdrStyle = this.gridHistOrderRuleCol14ColHdrStyle;
            iGColPattern6.Key = "Lot";
            iGColPattern6.Text = "Lot";
            iGColPattern7.CellStyle = this.gridHistOrderRuleCol15CellStyle;
            iGColPattern7.ColHdrStyle = this.gridHistOrderRuleCol15ColHdrStyle;
            iGColPattern7.Key = "User";
            iGColPattern7.Text = "User";
            iGColPattern8.CellStyle = this.iGrid1Col5CellStyle;
            iGColPattern8.ColHdrStyle = this.iGrid1Col5ColHdrStyle;
            iGColPattern8.Key = "ExecUser";
            iGColPattern8.Text = "ExecUser";
            iGColPattern9.CellStyle = this.iGrid1Col6CellStyle;
            iGColPattern9.ColHdrStyle = this.iGrid1Col6ColHdrStyle;
            iGColPattern9.Key = "Board";
            iGColPattern9.Text = "Board";
            iGColPattern10.CellStyle = this.iGrid1Col7CellStyle;
            iGColPattern10.ColHdrStyle = this.iGrid1Col7ColHdrStyle;
            iGColPattern10.Key = "Type";
            iGColPattern10.Text = "Type";
            iGColPattern11.CellStyle = this.iGrid1Col8CellStyle;
            iGColPattern11.ColHdrStyle = this.iGrid1Col8ColHdrStyle;
            iGColPattern11.Key = "SplitTime";
            iGColPattern11.Text = "SplitTime";
            iGColPattern11.Width = 65;
            iGColPattern12.CellStyle = this.iGrid1Col9CellStyle;
            iGColPattern12.ColHdrStyle = this.iGrid1Col9ColHdrStyle;
            iGColPattern12.Key = "OrderTime";
            iGColPattern12.Text = "OrderTime";
            iGColPattern12.Width = 118;
            iGColPattern13.CellStyle = this.iGrid1Col10CellStyle;
            iGColPattern13.ColHdrStyle = this.iGrid1Col10ColHdrStyle;
            iGColPattern13.Key = "ExpDate";
            iGColPattern13.Text = "ExpDate";
            iGColPattern14.CellStyle = this.iGrid1Col11CellStyle;
            iGColPattern14.ColHdrStyle = this.iGrid1Col11ColHdrStyle;
            iGColPattern14.Key = "MatchTime";
            iGColPattern14.Text = "SendingTime";
            iGColPattern14.Width = 109;
            iGColPattern15.CellStyle = this.iGrid1Col12CellStyle;
            iGColPattern15.ColHdrStyle = this.iGrid1Col12ColHdrStyle;
            iGColPattern15.Key = "UserWithdraw";
            iGColPattern15.Text = "UserWithdraw";
            iGColPattern16.CellStyle = this.iGrid1Col13CellStyle;
            iGColPattern16.ColHdrStyle = this.iGrid1Col13ColHdrStyle;
            iGColPattern16.Key = "WithdrawTime";
            iGColPattern16.Text = "WithdrawTime";
            iGColPattern16.Width = 102;
            iGColPattern17.CellStyle = this.gridHistOrderRuleCol16CellStyle;
            iGColPattern17.ColHdrStyle = this.gridHistOrderRuleCol16ColHdrStyle;
            iGColPattern17.Key = "ClientAccountID";
            iGColPattern17.Text = "ClientAccountID";
            iGColPattern18.CellStyle = this.gridHistOrderRuleCol17CellStyle;
            iGColPattern18.ColHdrStyle = this.gridHistOrderRuleCol17ColHdrStyle;
            iGColPattern18.Key = "AmendTime";
            iGColPattern18.Text = "AmendTime";
            iGColPattern19.CellStyle = this.gridHistOrderRuleCol18CellStyle;
            iGColPattern19.ColHdrStyle = this.gridHistOrderRuleCol18ColHdrStyle;
            iGColPattern19.Key = "UserAmendName";
            iGColPattern19.Text = "UserAmendName";
            iGColPattern20.CellStyle = this.gridHistOrderRuleCol19CellStyle;
            iGColPattern20.ColHdrStyle = this.gridHistOrderRuleCol19ColHdrStyle;
            iGColPattern20.Key = "NextOrderRuleID";
            iGColPattern20.Text = "NextOrderRuleID";
            this.gridHistOrderRule.Cols.AddRange(new EvteRio.Windows.iGridLib.iGColPattern[] {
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
            iGColPattern17,
            iGColPattern18,
            iGColPattern19,
            iGColPattern20});
            this.gridHistOrderRule.DefaultCol.CellStyle = this.iGrid1DefaultCellStyle;
            this.gridHistOrderRule.DefaultCol.ColHdrStyle = this.iGrid1DefaultColHdrStyle;
            this.gridHistOrderRule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridHistOrderRule.Header.Height = 20;
            this.gridHistOrderRule.Location = new System.Drawing.Point(0, 0);
            this.gridHistOrderRule.Name = "gridHistOrderRule";
            this.gridHistOrderRule.ReadOnly = true;
            this.gridHistOrderRule.RowMode = true;
            this.gridHistOrderRule.Size = new System.Drawing.Size(791, 283);
            this.gridHistOrderRule.TabIndex = 1;
            this.gridHistOrderRule.VScrollBar.Visibility = EvteRio.Windows.iGridLib.iGScrollBarVisibility.Always;
            this.gridHistOrderRule.Click += new System.EventHandler(this.gridHistOrderRule_Click);
            // 
            // gridOrderList
            // 
            iGColPattern21.Key = "Check";
            iGColPattern21.SortType = EvteRio.Windows.iGridLib.iGSortType.None;
            iGColPattern21.Width = 30;
            iGColPattern22.Key = "OrderNo";
            iGColPattern22.Text = "Order#";
            iGColPattern22.Width = 72;
            iGColPattern23.Key = "JATSOrderNo";
            iGColPattern23.Text = "JATS Order#";
            iGColPattern23.Width = 91;
            iGColPattern24.IncludeInSelect = false;
            iGColPattern24.Key = "PrevJATSNo";
            iGColPattern24.Text = "PrevJATS#";
            iGColPattern24.Visible = false;
            iGColPattern24.Width = 86;
            iGColPattern25.IncludeInSelect = false;
            iGColPattern25.Key = "PrevOrderNo";
            iGColPattern25.Text = "PrevOrder#";
            iGColPattern25.Visible = false;
            iGColPattern25.Width = 76;
            iGColPattern26.Key = "Status";
            iGColPattern26.Text = "Status";
            iGColPattern26.Width = 45;
            iGColPattern27.Key = "BS";
            iGColPattern27.Text = "B/S";
            iGColPattern27.Width = 38;
            iGColPattern28.Key = "Stock";
            iGColPattern28.Text = "Stock";
            iGColPattern28.Width = 56;
            iGColPattern29.Key = "Price";
            iGColPattern29.Text = "Price";
            iGColPattern29.Width = 72;
            iGColPattern30.Key = "QtyLot";
            iGColPattern30.Text = "Qty(Lot)";
            iGColPattern30.Width = 69;
            iGColPattern31.IncludeInSelect = false;
            iGColPattern31.Key = "Volume";
            iGColPattern31.Text = "Volume(Shares)";
            iGColPattern31.Visible = false;
            iGColPattern31.Width = 94;
            iGColPattern32.IncludeInSelect = false;
            iGColPattern32.Key = "Amount";
            iGColPattern32.Text = "Amount";
            iGColPattern32.Visible = false;
            iGColPattern32.Width = 56;
            iGColPattern33.IncludeInSelect = false;
            iGColPattern33.Key = "ClientName";
            iGColPattern33.Text = "Client";
            iGColPattern33.Visible = false;
            iGColPattern33.Width = 57;
            iGColPattern34.Key = "JATSOrderTime";
            iGColPattern34.Text = "JATS Order Time";
            iGColPattern34.Width = 99;
            iGColPattern35.Key = "OrderTime";
            iGColPattern35.Text = "OrderTime";
            iGColPattern35.Width = 80;
            iGColPattern36.Key = "Board";
            iGColPattern36.Text = "Board";
            iGColPattern36.Width = 51;
            iGColPattern37.IncludeInSelect = false;
            iGColPattern37.Key = "QtyDoneShare";
            iGColPattern37.Text = "QtyDone(Shares)";
            iGColPattern37.Visible = false;
            iGColPattern37.Width = 100;
            iGColPattern38.Key = "QtyDoneLot";
            iGColPattern38.Text = "QtyDone(Lot)";
            iGColPattern38.Width = 83;
            iGColPattern39.IncludeInSelect = false;
            iGColPattern39.Key = "OutsShare";
            iGColPattern39.Text = "Outs.(Shares)";
            iGColPattern39.Visible = false;
            iGColPattern39.Width = 84;
            iGColPattern40.IncludeInSelect = false;
            iGColPattern40.Key = "OutsLot";
            iGColPattern40.Text = "Outs.(Lot)";
            iGColPattern40.Visible = false;
            iGColPattern40.Width = 70;
            iGColPattern41.Key = "Session";
            iGColPattern41.Text = "Session";
            iGColPattern41.Width = 56;
            iGColPattern42.IncludeInSelect = false;
            iGColPattern42.Key = "Adv";
            iGColPattern42.Text = "Adv";
            iGColPattern42.Visible = false;
            iGColPattern42.Width = 41;
            iGColPattern43.IncludeInSelect = false;
            iGColPattern43.Key = "CounterParty";
            iGColPattern43.Text = "CounterParty";
            iGColPattern43.Visible = false;
            iGColPattern43.Width = 83;
            iGColPattern44.IncludeInSelect = false;
            iGColPattern44.Key = "GroupSplit";
            iGColPattern44.Text = "GroupSplit";
            iGColPattern44.Visible = false;
            iGColPattern44.Width = 74;
            iGColPattern45.IncludeInSelect = false;
            iGColPattern45.Key = "LastUpdate";
            iGColPattern45.Text = "LastUpdate";
            iGColPattern45.Visible = false;
            iGColPattern45.Width = 75;
            iGColPattern46.IncludeInSelect = false;
            iGColPattern46.Key = "Amend";
            iGColPattern46.Text = "Amend";
            iGColPattern46.Visible = false;
            iGColPattern46.Width = 61;
            iGColPattern47.IncludeInSelect = false;
            iGColPattern47.Key = "Reject";
            iGColPattern47.Text = "Reject";
            iGColPattern47.Visible = false;
            iGColPattern47.Width = 62;
            iGColPattern48.IncludeInSelect = false;
            iGColPattern48.Key = "Split";
            iGColPattern48.Text = "Split";
            iGColPattern48.Visible = false;
            iGColPattern48.Width = 63;
            iGColPattern49.IncludeInSelect = false;
            iGColPattern49.Key = "Withdraw";
            iGColPattern49.Text = "Withdraw";
            iGColPattern49.Visible = false;
            iGColPattern50.IncludeInSelect = false;
            iGColPattern50.Key = "OrderInformation";
            iGColPattern50.Text = "Order Information";
            iGColPattern50.Visible = false;
            iGColPattern50.Width = 108;
            iGColPattern51.IncludeInSelect = false;
            iGColPattern51.Key = "Matchtime";
            iGColPattern51.Text = "Match Time";
            iGColPattern51.Visible = false;
            iGColPattern51.Width = 80;
            iGColPattern52.IncludeInSelect = false;
            iGColPattern52.Key = "ExecUserName";
            iGColPattern52.Text = "Exec User Name";
            iGColPattern52.Visible = false;
            iGColPattern52.Width = 102;
            iGColPattern53.IncludeInSelect = false;
            iGColPattern53.Key = "ApproveUserNm";
            iGColPattern53.Text = "Approve UserNm";
            iGColPattern53.Visible = false;
            iGColPattern53.Width = 105;
            iGColPattern54.IncludeInSelect = false;
            iGColPattern54.Key = "TimeOpen";
            iGColPattern54.Text = "Time Open";
            iGColPattern54.Visible = false;
            iGColPattern54.Width = 80;
            iGColPattern55.IncludeInSelect = false;
            iGColPattern55.Key = "Basket";
            iGColPattern55.Text = "Basket";
            iGColPattern55.Visible = false;
            iGColPattern56.IncludeInSelect = false;
            iGColPattern56.Key = "ShortSell";
            iGColPattern56.Text = "ShortSell";
            iGColPattern56.Visible = false;
            iGColPattern57.IncludeInSelect = false;
            iGColPattern57.Key = "AmendSendTime";
            iGColPattern57.Text = "Amend Send Time";
            iGColPattern57.Visible = false;
            iGColPattern57.Width = 115;
            iGColPattern58.IncludeInSelect = false;
            iGColPattern58.Key = "AmendRecvTime";
            iGColPattern58.Text = "AmendRecvTime";
            iGColPattern58.Visible = false;
            iGColPattern58.Width = 102;
            iGColPattern59.IncludeInSelect = false;
            iGColPattern59.Key = "WithdrawSendTime";
            iGColPattern59.Text = "Withdraw Send Time";
            iGColPattern59.Visible = false;
            iGColPattern59.Width = 118;
            iGColPattern60.IncludeInSelect = false;
            iGColPattern60.Key = "WithdrawRecvTime";
            iGColPattern60.Text = "WithdrawRecvTime";
            iGColPattern60.Visible = false;
            iGColPattern60.Width = 118;
            iGColPattern61.IncludeInSelect = false;
            iGColPattern61.Key = "SplitQty";
            iGColPattern61.Text = "SplitQty";
            iGColPattern61.Visible = false;
            iGColPattern62.IncludeInSelect = false;
            iGColPattern62.Key = "SplitStatus";
            iGColPattern62.Text = "SplitStatus";
            iGColPattern62.Visible = false;
            iGColPattern63.IncludeInSelect = false;
            iGColPattern63.Key = "StockBal";
            iGColPattern63.Text = "Stock Bal.";
            iGColPattern63.Visible = false;
            iGColPattern64.IncludeInSelect = false;
            iGColPattern64.Key = "TradeLimit";
            iGColPattern64.Text = "Trd.Limit";
            iGColPattern64.Visible = false;
            iGColPattern65.IncludeInSelect = false;
            iGColPattern65.Key = "UserType";
            iGColPattern65.Text = "User Type";
            iGColPattern65.Visible = false;
            iGColPattern66.IncludeInSelect = false;
            iGColPattern66.Key = "NextJATSNo";
            iGColPattern66.Text = "Next JATS #";
            iGColPattern66.Visible = false;
            iGColPattern66.Width = 83;
            iGColPattern67.IncludeInSelect = false;
            iGColPattern67.Key = "ChildOrderNo";
            iGColPattern67.Text = "Child Order#";
            iGColPattern67.Visible = false;
            iGColPattern67.Width = 85;
            iGColPattern68.IncludeInSelect = false;
            iGColPattern68.Key = "SharePerLot";
            iGColPattern68.Text = "Share Per Lot";
            iGColPattern68.Visible = false;
            iGColPattern68.Width = 85;
            iGColPattern69.IncludeInSelect = false;
            iGColPattern69.Key = "MktType";
            iGColPattern69.Text = "MktType";
            iGColPattern69.Visible = false;
            iGColPattern70.IncludeInSelect = false;
            iGColPattern70.Key = "Curr";
            iGColPattern70.Text = "Curr";
            iGColPattern70.Visible = false;
            iGColPattern71.IncludeInSelect = false;
            iGColPattern71.Key = "PrevDoneVol";
            iGColPattern71.Text = "PrevDoneVol";
            iGColPattern71.Visible = false;
            iGColPattern71.Width = 87;
            iGColPattern72.IncludeInSelect = false;
            iGColPattern72.Key = "Liquidity";
            iGColPattern72.Text = "Liquidity";
            iGColPattern72.Visible = false;
            iGColPattern73.IncludeInSelect = false;
            iGColPattern73.Key = "CurrRatio";
            iGColPattern73.Text = "Curr Ratio";
            iGColPattern73.Visible = false;
            iGColPattern74.IncludeInSelect = false;
            iGColPattern74.Key = "OfficeID";
            iGColPattern74.Text = "OfficeID";
            iGColPattern74.Visible = false;
            iGColPattern75.IncludeInSelect = false;
            iGColPattern75.Key = "DealerID";
            iGColPattern75.Text = "DealerID";
            iGColPattern75.Visible = false;
            iGColPattern76.IncludeInSelect = false;
            iGColPattern76.Key = "ControllerID";
            iGColPattern76.Text = "ControllerID";
            iGColPattern76.Visible = false;
            iGColPattern76.Width = 79;
            iGColPattern77.IncludeInSelect = false;
            iGColPattern77.Key = "SendingTime";
            iGColPattern77.Text = "Sending Time";
            iGColPattern77.Visible = false;
            iGColPattern77.Width = 87;
            iGColPattern78.IncludeInSelect = false;
            iGColPattern78.Key = "InputBy";
            iGColPattern78.Text = "Input By";
            iGColPattern78.Visible = false;
            iGColPattern79.Key = "Rule";
            iGColPattern79.Text = "OrderRuleID";
            iGColPattern80.Key = "SID";
            iGColPattern80.Text = "SID";
            iGColPattern81.IncludeInSelect = false;
            iGColPattern81.Key = "HandlInst";
            iGColPattern81.Text = "HandlInst";
            iGColPattern81.Visible = false;
            iGColPattern82.IncludeInSelect = false;
            iGColPattern82.Key = "Account";
            iGColPattern82.Text = "Account";
            iGColPattern82.Visible = false;
            iGColPattern83.CellStyle = this.gridOrderListCol62CellStyle;
            iGColPattern83.ColHdrStyle = this.gridOrderListCol62ColHdrStyle;
            iGColPattern83.IncludeInSelect = false;
            iGColPattern83.Key = "ClientID";
            iGColPattern83.Text = "ClientID";
            iGColPattern83.Visible = false;
            iGColPattern84.CellStyle = this.gridOrderListCol63CellStyle;
            iGColPattern84.ColHdrStyle = this.gridOrderListCol63ColHdrStyle;
            iGColPattern84.IncludeInSelect = false;
            iGColPattern84.Key = "UserAccountID";
            iGColPattern84.Text = "UserAccountID";
            iGColPattern84.Visible = false;
            iGColPattern85.CellStyle = this.gridOrderListCol64CellStyle;
            iGColPattern85.ColHdrStyle = this.gridOrderListCol64ColHdrStyle;
            iGColPattern85.IncludeInSelect = false;
            iGColPattern85.Key = "ClientAccountName";
            iGColPattern85.Text = "ClientAccName";
            iGColPattern85.Visible = false;
            this.gridOrderList.Cols.AddRange(new EvteRio.Windows.iGridLib.iGColPattern[] {
            iGColPattern21,
            iGColPattern22,
            iGColPattern23,
            iGColPattern24,
            iGColPattern25,
            iGColPattern26,
            iGColPattern27,
            iGColPattern28,
            iGColPattern29,
            iGColPattern30,
            iGColPattern31,
            iGColPattern32,
            iGColPattern33,
            iGColPattern34,
            iGColPattern35,
            iGColPattern36,
            iGColPattern37,
            iGColPattern38,
            iGColPattern39,
            iGColPattern40,
            iGColPattern41,
            iGColPattern42,
            iGColPattern43,
            iGColPattern44,
            iGColPattern45,
            iGColPattern46,
            iGColPattern47,
            iGColPattern48,
            iGColPattern49,
            iGColPattern50,
            iGColPattern51,
            iGColPattern52,
            iGColPattern53,
            iGColPattern54,
            iGColPattern55,
            iGColPattern56,
            iGColPattern57,
            iGColPattern58,
            iGColPattern59,
            iGColPattern60,
            iGColPattern61,
            iGColPattern62,
            iGColPattern63,
            iGColPattern64,
            iGColPattern65,
            iGColPattern66,
            iGColPattern67,
            iGColPattern68,
            iGColPattern69,
            iGColPattern70,
            iGColPattern71,
            iGColPattern72,
            iGColPattern73,
            iGColPattern74,
            iGColPattern75,
            iGColPattern76,
            iGColPattern77,
            iGColPattern78,
            iGColPattern79,
            iGColPattern80,
            iGColPattern81,
            iGColPattern82,
            iGColPattern83,
            iGColPattern84,
            iGColPattern85});
            this.gridOrderList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridOrderList.Header.Height = 20;
            this.gridOrderList.HighlightSelCells = false;
            this.gridOrderList.Location = new System.Drawing.Point(0, 0);
            this.gridOrderList.Name = "gridOrderList";
            this.gridOrderList.ReadOnly = true;
            this.gridOrderList.Size = new System.Drawing.Size(791, 86);
            this.gridOrderList.TabIndex = 1;
            this.gridOrderList.VScrollBar.Visibility = EvteRio.Windows.iGridLib.iGScrollBarVisibility.Always;
            // 
            // dateTo
            // 
            this.dateTo.CustomFormat = "dd-MM-yyyy";
            this.dateTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTo.Location = new System.Drawing.Point(321, 10);
            this.dateTo.Name = "dateTo";
            this.dateTo.Size = new System.Drawing.Size(100, 20);
            this.dateTo.TabIndex = 36;
            this.dateTo.CloseUp += new System.EventHandler(this.dateTo_CloseUp);
            this.dateTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTo_KeyDown);
            // 
            // dateFrom
            // 
            this.dateFrom.CustomFormat = "dd-MM-yyyy";
            this.dateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateFrom.Location = new System.Drawing.Point(190, 10);
            this.dateFrom.Name = "dateFrom";
            this.dateFrom.Size = new System.Drawing.Size(100, 20);
            this.dateFrom.TabIndex = 34;
            this.dateFrom.CloseUp += new System.EventHandler(this.dateFrom_CloseUp);
            this.dateFrom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateFrom_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(296, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(20, 13);
            this.label3.TabIndex = 35;
            this.label3.Text = "To";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(153, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 33;
            this.label2.Text = "From";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 32;
            this.label1.Text = "Stock:";
            // 
            // helperBGWorker
            // 
            this.helperBGWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.helperBGWorker_DoWork);
            // 
            // afmHistOrderRuleList
            // 
            this.afmHistOrderRuleList.Grid = this.gridHistOrderRule;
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
            this.cboStock.Location = new System.Drawing.Point(47, 10);
            this.cboStock.Name = "cboStock";
            this.cboStock.Size = new System.Drawing.Size(100, 21);
            this.cboStock.TabIndex = 37;
            this.cboStock.SelectionChangeCommitted += new System.EventHandler(this.cboStock_SelectionChangeCommitted);
            this.cboStock.DropDownClosed += new System.EventHandler(this.cboStock_DropDownClosed);
            this.cboStock.Leave += new System.EventHandler(this.cboStock_Leave);
            // 
            // FrmHistOrderRule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 414);
            this.Controls.Add(this.cboStock);
            this.Controls.Add(this.dateTo);
            this.Controls.Add(this.dateFrom);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.scHistOrderRule);
            this.Controls.Add(this.btnRefresh);
            this.KeyPreview = true;
            this.Name = "FrmHistOrderRule";
            this.Text = "Historical Rule Order List";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmHistOrderRule_FormClosed);
            this.Load += new System.EventHandler(this.FrmHistOrderRule_Load);
            this.LocationChanged += new System.EventHandler(this.FrmHistOrderRule_LocationChanged);
            this.SizeChanged += new System.EventHandler(this.FrmHistOrderRule_SizeChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmOrderRule_KeyDown);
            this.scHistOrderRule.Panel1.ResumeLayout(false);
            this.scHistOrderRule.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scHistOrderRule)).EndInit();
            this.scHistOrderRule.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridHistOrderRule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOrderList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.SplitContainer scHistOrderRule;
        private TraderVersion.Code.Utililty.ITMComboBox.MultiColumnComboBox cboStock;
        private System.Windows.Forms.DateTimePicker dateTo;
        private System.Windows.Forms.DateTimePicker dateFrom;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private EvteRio.Windows.iGridLib.iGrid gridOrderList;
        private EvteRio.Windows.iGridLib.iGrid gridHistOrderRule;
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
        private EvteRio.Windows.iGridLib.iGCellStyle iGrid1Col13CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle iGrid1Col13ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle iGrid1DefaultCellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle iGrid1DefaultColHdrStyle;
        private System.ComponentModel.BackgroundWorker helperBGWorker;
        private EvteRio.Windows.iGridLib.iGCellStyle gridHistOrderRuleCol14CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridHistOrderRuleCol14ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridHistOrderRuleCol15CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridHistOrderRuleCol15ColHdrStyle;
        private EvteRio.Windows.iGridLib.Filtering.iGAutoFilterManager afmHistOrderRuleList;
        private EvteRio.Windows.iGridLib.iGCellStyle gridOrderListCol62CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderListCol62ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridOrderListCol63CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderListCol63ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridOrderListCol64CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridOrderListCol64ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridHistOrderRuleCol16CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridHistOrderRuleCol16ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridHistOrderRuleCol17CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridHistOrderRuleCol17ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridHistOrderRuleCol18CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridHistOrderRuleCol18ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridHistOrderRuleCol19CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridHistOrderRuleCol19ColHdrStyle;
    }
}
