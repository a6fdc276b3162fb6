namespace TraderVersion.GUI.Transaction.NegotiatedDeal.Input
{
    partial class FrmNegDealAmend
    {
        private System.ComponentModel.IContainer components = null;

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
            EvteRio.Windows.iGridLib.iGRowPattern iGRowPattern1 = new EvteRio.Windows.iGridLib.iGRowPattern();
            EvteRio.Windows.iGridLib.iGRowPattern iGRowPattern2 = new EvteRio.Windows.iGridLib.iGRowPattern();
            EvteRio.Windows.iGridLib.iGRowPattern iGRowPattern3 = new EvteRio.Windows.iGridLib.iGRowPattern();
            EvteRio.Windows.iGridLib.iGRowPattern iGRowPattern4 = new EvteRio.Windows.iGridLib.iGRowPattern();
            EvteRio.Windows.iGridLib.iGRowPattern iGRowPattern5 = new EvteRio.Windows.iGridLib.iGRowPattern();
            EvteRio.Windows.iGridLib.iGRowPattern iGRowPattern6 = new EvteRio.Windows.iGridLib.iGRowPattern();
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
            this.iGCellStyleDesign1 = new EvteRio.Windows.iGridLib.iGCellStyleDesign();
            this.iGColHdrStyleDesign1 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.iGCellStyleDesign2 = new EvteRio.Windows.iGridLib.iGCellStyleDesign();
            this.iGColHdrStyleDesign2 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.gridBestBidOffer = new EvteRio.Windows.iGridLib.iGrid();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cboBoard = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.lblClientName = new System.Windows.Forms.Label();
            this.lblDescBoard = new System.Windows.Forms.Label();
            this.numQty = new TraderVersion.Code.Utililty.Controls.Custom.NumericUpDownQty();
            this.cboStock = new TraderVersion.Code.Utililty.ITMComboBox.MultiColumnComboBox();
            this.numPrice = new TraderVersion.Code.Utililty.Controls.Custom.NumericUpDownPrice();
            this.label8 = new System.Windows.Forms.Label();
            this.txtTradingLimit = new System.Windows.Forms.TextBox();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.cboTradingAccount = new System.Windows.Forms.ComboBox();
            this.lblClientAccount = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cboClientAcc = new TraderVersion.Code.Utililty.ITMComboBox.MultiColumnComboBox();
            this.cboClient = new TraderVersion.Code.Utililty.ITMComboBox.MultiColumnComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.lblStockName = new System.Windows.Forms.Label();
            this.txtStockBalance = new System.Windows.Forms.TextBox();
            this.lblStockBalance = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.txtStatus = new System.Windows.Forms.TextBox();
            this.lblShort = new System.Windows.Forms.Label();
            this.numShort = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.gridBestBidOffer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numShort)).BeginInit();
            this.SuspendLayout();
            // 
            // iGCellStyleDesign1
            // 
            this.iGCellStyleDesign1.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGColHdrStyleDesign1
            // 
            this.iGColHdrStyleDesign1.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGCellStyleDesign2
            // 
            this.iGCellStyleDesign2.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGColHdrStyleDesign2
            // 
            this.iGColHdrStyleDesign2.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(471, 7);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(48, 27);
            this.btnAdd.TabIndex = 21;
            this.btnAdd.Text = "&Amend";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(471, 36);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(48, 27);
            this.btnCancel.TabIndex = 22;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // gridBestBidOffer
            // 
            this.gridBestBidOffer.BackColor = System.Drawing.Color.Yellow;
            iGColPattern1.Key = "Label";
            iGColPattern1.Width = 58;
            iGColPattern2.CellStyle = this.iGCellStyleDesign1;
            iGColPattern2.ColHdrStyle = this.iGColHdrStyleDesign1;
            iGColPattern2.Key = "Price";
            iGColPattern2.Text = "Price";
            iGColPattern2.Width = 94;
            iGColPattern3.CellStyle = this.iGCellStyleDesign2;
            iGColPattern3.ColHdrStyle = this.iGColHdrStyleDesign2;
            iGColPattern3.Key = "Lot";
            iGColPattern3.Text = "Lot";
            iGColPattern3.Width = 86;
            this.gridBestBidOffer.Cols.AddRange(new EvteRio.Windows.iGridLib.iGColPattern[] {
            iGColPattern1,
            iGColPattern2,
            iGColPattern3});
            this.gridBestBidOffer.DefaultAutoGroupRow.Height = 16;
            this.gridBestBidOffer.DefaultRow.Height = 16;
            this.gridBestBidOffer.DefaultRow.NormalCellHeight = 16;
            this.gridBestBidOffer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridBestBidOffer.GridLines.Horizontal = new EvteRio.Windows.iGridLib.iGPenStyle(System.Drawing.SystemColors.ControlDark, 0, System.Drawing.Drawing2D.DashStyle.Solid);
            this.gridBestBidOffer.GridLines.Vertical = new EvteRio.Windows.iGridLib.iGPenStyle(System.Drawing.SystemColors.ControlDark, 0, System.Drawing.Drawing2D.DashStyle.Solid);
            this.gridBestBidOffer.Header.Appearance = EvteRio.Windows.iGridLib.iGControlPaintAppearance.StyleFlat;
            this.gridBestBidOffer.Header.Height = 17;
            this.gridBestBidOffer.Location = new System.Drawing.Point(282, 70);
            this.gridBestBidOffer.Name = "gridBestBidOffer";
            this.gridBestBidOffer.ReadOnly = true;
            iGCellPattern2.Value = "Bid";
            iGCellPattern3.Value = "0";
            iGCellPattern4.Value = "0";
            iGCellPattern6.Value = "Offer";
            iGCellPattern7.Value = "0";
            iGCellPattern8.Value = "0";
            iGCellPattern10.Value = "Last";
            iGCellPattern11.Value = "0";
            iGCellPattern12.Value = "0";
            iGCellPattern14.Value = "Open";
            iGCellPattern15.Value = "0";
            iGCellPattern18.Value = "High";
            iGCellPattern19.Value = "0";
            iGCellPattern22.Value = "Low";
            iGCellPattern23.Value = "0";
            this.gridBestBidOffer.Rows.AddRange(new EvteRio.Windows.iGridLib.iGRowPattern[] {
            iGRowPattern1,
            iGRowPattern2,
            iGRowPattern3,
            iGRowPattern4,
            iGRowPattern5,
            iGRowPattern6}, new EvteRio.Windows.iGridLib.iGCellPattern[] {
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
            iGCellPattern24});
            this.gridBestBidOffer.SelCellsBackColor = System.Drawing.Color.Transparent;
            this.gridBestBidOffer.Size = new System.Drawing.Size(242, 136);
            this.gridBestBidOffer.TabIndex = 23;
            this.gridBestBidOffer.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Boar&d";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "S&ecurity(F5)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "&Price(F7)";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 75);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "&Quantity(F8)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 98);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(51, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "&Client(F6)";
            // 
            // cboBoard
            // 
            this.cboBoard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBoard.Enabled = false;
            this.cboBoard.FormattingEnabled = true;
            this.cboBoard.Items.AddRange(new object[] {
            "RG",
            "TN",
            "NG"});
            this.cboBoard.Location = new System.Drawing.Point(71, 1);
            this.cboBoard.Name = "cboBoard";
            this.cboBoard.Size = new System.Drawing.Size(85, 21);
            this.cboBoard.TabIndex = 1;
            this.cboBoard.TabStop = false;
            this.cboBoard.SelectedIndexChanged += new System.EventHandler(this.cboBoard_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 170);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(43, 13);
            this.label7.TabIndex = 17;
            this.label7.Text = "Amount";
            // 
            // lblClientName
            // 
            this.lblClientName.AutoSize = true;
            this.lblClientName.Location = new System.Drawing.Point(157, 98);
            this.lblClientName.Name = "lblClientName";
            this.lblClientName.Size = new System.Drawing.Size(79, 13);
            this.lblClientName.TabIndex = 12;
            this.lblClientName.Text = "CLIENT NAME";
            // 
            // lblDescBoard
            // 
            this.lblDescBoard.Location = new System.Drawing.Point(157, 4);
            this.lblDescBoard.Name = "lblDescBoard";
            this.lblDescBoard.Size = new System.Drawing.Size(154, 17);
            this.lblDescBoard.TabIndex = 2;
            this.lblDescBoard.Text = "NEGOTIATION BOARD";
            // 
            // numQty
            // 
            this.numQty.Location = new System.Drawing.Point(71, 72);
            this.numQty.Maximum = new decimal(new int[] {
            1410065408,
            2,
            0,
            0});
            this.numQty.Name = "numQty";
            this.numQty.Size = new System.Drawing.Size(85, 20);
            this.numQty.TabIndex = 8;
            this.numQty.ThousandsSeparator = true;
            this.numQty.ValueChanged += new System.EventHandler(this.numQty_ValueChanged);
            // 
            // cboStock
            // 
            this.cboStock.AutoComplete = true;
            this.cboStock.AutoDropdown = true;
            this.cboStock.BackColorEven = System.Drawing.Color.White;
            this.cboStock.BackColorOdd = System.Drawing.Color.White;
            this.cboStock.ColumnNames = "";
            this.cboStock.ColumnWidthDefault = 75;
            this.cboStock.ColumnWidths = "75;150";
            this.cboStock.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboStock.Enabled = false;
            this.cboStock.FormattingEnabled = true;
            this.cboStock.LinkedColumnIndex = 0;
            this.cboStock.LinkedTextBox = null;
            this.cboStock.Location = new System.Drawing.Point(71, 25);
            this.cboStock.Name = "cboStock";
            this.cboStock.Size = new System.Drawing.Size(85, 21);
            this.cboStock.TabIndex = 4;
            this.cboStock.SelectionChangeCommitted += new System.EventHandler(this.cboStock_SelectionChangeCommitted);
            this.cboStock.Leave += new System.EventHandler(this.cboStock_Leave);
            // 
            // numPrice
            // 
            this.numPrice.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numPrice.InterceptArrowKeys = false;
            this.numPrice.Location = new System.Drawing.Point(71, 49);
            this.numPrice.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.numPrice.Name = "numPrice";
            this.numPrice.Size = new System.Drawing.Size(85, 20);
            this.numPrice.TabIndex = 6;
            this.numPrice.ThousandsSeparator = true;
            this.numPrice.ValueChanged += new System.EventHandler(this.numPrice_ValueChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 193);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(67, 13);
            this.label8.TabIndex = 19;
            this.label8.Text = "Trading Limit";
            // 
            // txtTradingLimit
            // 
            this.txtTradingLimit.Enabled = false;
            this.txtTradingLimit.Location = new System.Drawing.Point(71, 190);
            this.txtTradingLimit.Name = "txtTradingLimit";
            this.txtTradingLimit.ReadOnly = true;
            this.txtTradingLimit.Size = new System.Drawing.Size(85, 20);
            this.txtTradingLimit.TabIndex = 20;
            this.txtTradingLimit.TabStop = false;
            // 
            // txtAmount
            // 
            this.txtAmount.Enabled = false;
            this.txtAmount.Location = new System.Drawing.Point(71, 167);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.ReadOnly = true;
            this.txtAmount.Size = new System.Drawing.Size(85, 20);
            this.txtAmount.TabIndex = 18;
            this.txtAmount.TabStop = false;
            // 
            // cboTradingAccount
            // 
            this.cboTradingAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTradingAccount.Enabled = false;
            this.cboTradingAccount.FormattingEnabled = true;
            this.cboTradingAccount.Items.AddRange(new object[] {
            "INDONESIA",
            "ASING"});
            this.cboTradingAccount.Location = new System.Drawing.Point(71, 143);
            this.cboTradingAccount.Name = "cboTradingAccount";
            this.cboTradingAccount.Size = new System.Drawing.Size(85, 21);
            this.cboTradingAccount.TabIndex = 16;
            this.cboTradingAccount.TabStop = false;
            // 
            // lblClientAccount
            // 
            this.lblClientAccount.AutoSize = true;
            this.lblClientAccount.Location = new System.Drawing.Point(3, 122);
            this.lblClientAccount.Name = "lblClientAccount";
            this.lblClientAccount.Size = new System.Drawing.Size(58, 13);
            this.lblClientAccount.TabIndex = 13;
            this.lblClientAccount.Text = "Client Acc.";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 146);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 13);
            this.label6.TabIndex = 15;
            this.label6.Text = "&Trading Acc.";
            // 
            // cboClientAcc
            // 
            this.cboClientAcc.AutoComplete = true;
            this.cboClientAcc.AutoDropdown = true;
            this.cboClientAcc.BackColorEven = System.Drawing.Color.White;
            this.cboClientAcc.BackColorOdd = System.Drawing.Color.White;
            this.cboClientAcc.ColumnNames = "";
            this.cboClientAcc.ColumnWidthDefault = 75;
            this.cboClientAcc.ColumnWidths = "50;150";
            this.cboClientAcc.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboClientAcc.Enabled = false;
            this.cboClientAcc.FormattingEnabled = true;
            this.cboClientAcc.LinkedColumnIndex = 0;
            this.cboClientAcc.LinkedTextBox = null;
            this.cboClientAcc.Location = new System.Drawing.Point(71, 119);
            this.cboClientAcc.Name = "cboClientAcc";
            this.cboClientAcc.Size = new System.Drawing.Size(85, 21);
            this.cboClientAcc.TabIndex = 14;
            this.cboClientAcc.TabStop = false;
            // 
            // cboClient
            // 
            this.cboClient.AutoComplete = true;
            this.cboClient.AutoDropdown = true;
            this.cboClient.BackColorEven = System.Drawing.Color.White;
            this.cboClient.BackColorOdd = System.Drawing.Color.White;
            this.cboClient.ColumnNames = "";
            this.cboClient.ColumnWidthDefault = 75;
            this.cboClient.ColumnWidths = "0;75; 150";
            this.cboClient.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboClient.Enabled = false;
            this.cboClient.FormattingEnabled = true;
            this.cboClient.LinkedColumnIndex = 0;
            this.cboClient.LinkedTextBox = null;
            this.cboClient.Location = new System.Drawing.Point(71, 95);
            this.cboClient.Name = "cboClient";
            this.cboClient.Size = new System.Drawing.Size(85, 21);
            this.cboClient.TabIndex = 11;
            this.cboClient.SelectedValueChanged += new System.EventHandler(this.cboClient_SelectionChangeCommitted);
            this.cboClient.Leave += new System.EventHandler(this.cboClient_Leave);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(157, 75);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(46, 13);
            this.label11.TabIndex = 9;
            this.label11.Text = "Share(s)";
            // 
            // lblStockName
            // 
            this.lblStockName.AutoSize = true;
            this.lblStockName.Location = new System.Drawing.Point(157, 28);
            this.lblStockName.Name = "lblStockName";
            this.lblStockName.Size = new System.Drawing.Size(199, 13);
            this.lblStockName.TabIndex = 42;
            this.lblStockName.Text = "                                                                ";
            // 
            // txtStockBalance
            // 
            this.txtStockBalance.Enabled = false;
            this.txtStockBalance.Location = new System.Drawing.Point(221, 212);
            this.txtStockBalance.Name = "txtStockBalance";
            this.txtStockBalance.ReadOnly = true;
            this.txtStockBalance.Size = new System.Drawing.Size(98, 20);
            this.txtStockBalance.TabIndex = 52;
            this.txtStockBalance.TabStop = false;
            this.txtStockBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblStockBalance
            // 
            this.lblStockBalance.AutoSize = true;
            this.lblStockBalance.Location = new System.Drawing.Point(162, 215);
            this.lblStockBalance.Name = "lblStockBalance";
            this.lblStockBalance.Size = new System.Drawing.Size(53, 13);
            this.lblStockBalance.TabIndex = 51;
            this.lblStockBalance.Text = "Stock Bal";
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(3, 239);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(37, 13);
            this.lblStatus.TabIndex = 49;
            this.lblStatus.Text = "Status";
            // 
            // txtStatus
            // 
            this.txtStatus.Location = new System.Drawing.Point(71, 236);
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.ReadOnly = true;
            this.txtStatus.Size = new System.Drawing.Size(85, 20);
            this.txtStatus.TabIndex = 50;
            this.txtStatus.TabStop = false;
            this.txtStatus.Text = "N/A";
            // 
            // lblShort
            // 
            this.lblShort.AutoSize = true;
            this.lblShort.Location = new System.Drawing.Point(3, 215);
            this.lblShort.Name = "lblShort";
            this.lblShort.Size = new System.Drawing.Size(32, 13);
            this.lblShort.TabIndex = 47;
            this.lblShort.Text = "Short";
            // 
            // numShort
            // 
            this.numShort.Enabled = false;
            this.numShort.Location = new System.Drawing.Point(71, 213);
            this.numShort.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.numShort.Name = "numShort";
            this.numShort.ReadOnly = true;
            this.numShort.Size = new System.Drawing.Size(85, 20);
            this.numShort.TabIndex = 48;
            this.numShort.TabStop = false;
            this.numShort.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numShort.ThousandsSeparator = true;
            // 
            // FrmNegDealAmend
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(524, 262);
            this.Controls.Add(this.txtStockBalance);
            this.Controls.Add(this.lblStockBalance);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.txtStatus);
            this.Controls.Add(this.lblShort);
            this.Controls.Add(this.numShort);
            this.Controls.Add(this.lblStockName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.gridBestBidOffer);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cboBoard);
            this.Controls.Add(this.lblDescBoard);
            this.Controls.Add(this.lblClientName);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.numQty);
            this.Controls.Add(this.cboClient);
            this.Controls.Add(this.cboStock);
            this.Controls.Add(this.cboClientAcc);
            this.Controls.Add(this.numPrice);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.lblClientAccount);
            this.Controls.Add(this.txtTradingLimit);
            this.Controls.Add(this.cboTradingAccount);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtAmount);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmNegDealAmend";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmNegDealAmend";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmNegDealAmend_FormClosed);
            this.Load += new System.EventHandler(this.FrmNegDealAmend_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmNegDealAmend_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridBestBidOffer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numShort)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cboBoard;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblClientName;
        private System.Windows.Forms.Label lblDescBoard;
        private TraderVersion.Code.Utililty.Controls.Custom.NumericUpDownQty numQty;
        private TraderVersion.Code.Utililty.ITMComboBox.MultiColumnComboBox cboStock;
        private TraderVersion.Code.Utililty.Controls.Custom.NumericUpDownPrice numPrice;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtTradingLimit;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.ComboBox cboTradingAccount;
        private System.Windows.Forms.Label lblClientAccount;
        private System.Windows.Forms.Label label6;
        private TraderVersion.Code.Utililty.ITMComboBox.MultiColumnComboBox cboClientAcc;
        private TraderVersion.Code.Utililty.ITMComboBox.MultiColumnComboBox cboClient;
        private System.Windows.Forms.Button btnCancel;
        private EvteRio.Windows.iGridLib.iGrid gridBestBidOffer;
        private EvteRio.Windows.iGridLib.iGCellStyleDesign iGCellStyleDesign1;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign1;
        private EvteRio.Windows.iGridLib.iGCellStyleDesign iGCellStyleDesign2;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign2;
        private System.Windows.Forms.Label lblStockName;
        private System.Windows.Forms.TextBox txtStockBalance;
        private System.Windows.Forms.Label lblStockBalance;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.TextBox txtStatus;
        private System.Windows.Forms.Label lblShort;
        private System.Windows.Forms.NumericUpDown numShort;
    }
}
