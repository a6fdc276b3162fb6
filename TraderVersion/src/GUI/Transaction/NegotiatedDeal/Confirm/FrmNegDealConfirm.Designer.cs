namespace TraderVersion.GUI.Transaction.NegotiatedDeal.Confirm
{
    partial class FrmNegDealConfirm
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
            this.txtStatus = new System.Windows.Forms.TextBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblOverlimit = new System.Windows.Forms.Label();
            this.lblTradingLimit = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblDescBoard = new System.Windows.Forms.Label();
            this.txtBoard = new System.Windows.Forms.TextBox();
            this.txtCounterPartyUserID = new System.Windows.Forms.TextBox();
            this.lblCounterPartyUserID = new System.Windows.Forms.Label();
            this.lblClientName = new System.Windows.Forms.Label();
            this.cboStock = new TraderVersion.Code.Utililty.ITMComboBox.MultiColumnComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.numPrice = new TraderVersion.Code.Utililty.Controls.Custom.NumericUpDownPrice();
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.numQty = new TraderVersion.Code.Utililty.Controls.Custom.NumericUpDownQty();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cboTradingAccount = new System.Windows.Forms.ComboBox();
            this.cboClient = new TraderVersion.Code.Utililty.ITMComboBox.MultiColumnComboBox();
            this.lblClientAccount = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cboClientAcc = new TraderVersion.Code.Utililty.ITMComboBox.MultiColumnComboBox();
            this.gridBestBidOffer = new EvteRio.Windows.iGridLib.iGrid();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblStockName = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.txtTradingLimit = new System.Windows.Forms.TextBox();
            this.txtOverLimit = new System.Windows.Forms.TextBox();
            this.txtStockBalance = new System.Windows.Forms.TextBox();
            this.lblStockBalance = new System.Windows.Forms.Label();
            this.lblShare = new System.Windows.Forms.Label();
            this.btnSwitch = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBestBidOffer)).BeginInit();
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
            // txtStatus
            // 
            this.txtStatus.Location = new System.Drawing.Point(104, 259);
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.ReadOnly = true;
            this.txtStatus.Size = new System.Drawing.Size(85, 20);
            this.txtStatus.TabIndex = 27;
            this.txtStatus.TabStop = false;
            this.txtStatus.Text = "N/A";
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(3, 262);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(37, 13);
            this.lblStatus.TabIndex = 26;
            this.lblStatus.Text = "Status";
            // 
            // lblOverlimit
            // 
            this.lblOverlimit.AutoSize = true;
            this.lblOverlimit.Location = new System.Drawing.Point(3, 238);
            this.lblOverlimit.Name = "lblOverlimit";
            this.lblOverlimit.Size = new System.Drawing.Size(47, 13);
            this.lblOverlimit.TabIndex = 24;
            this.lblOverlimit.Text = "Overlimit";
            // 
            // lblTradingLimit
            // 
            this.lblTradingLimit.AutoSize = true;
            this.lblTradingLimit.Location = new System.Drawing.Point(3, 215);
            this.lblTradingLimit.Name = "lblTradingLimit";
            this.lblTradingLimit.Size = new System.Drawing.Size(67, 13);
            this.lblTradingLimit.TabIndex = 22;
            this.lblTradingLimit.Text = "Trading Limit";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Board";
            // 
            // lblDescBoard
            // 
            this.lblDescBoard.Location = new System.Drawing.Point(191, 4);
            this.lblDescBoard.Name = "lblDescBoard";
            this.lblDescBoard.Size = new System.Drawing.Size(122, 13);
            this.lblDescBoard.TabIndex = 2;
            this.lblDescBoard.Text = "NEGOTIATION BOARD";
            // 
            // txtBoard
            // 
            this.txtBoard.Location = new System.Drawing.Point(104, 1);
            this.txtBoard.Name = "txtBoard";
            this.txtBoard.ReadOnly = true;
            this.txtBoard.Size = new System.Drawing.Size(85, 20);
            this.txtBoard.TabIndex = 1;
            this.txtBoard.TabStop = false;
            this.txtBoard.Text = "NG";
            // 
            // txtCounterPartyUserID
            // 
            this.txtCounterPartyUserID.Location = new System.Drawing.Point(104, 24);
            this.txtCounterPartyUserID.Name = "txtCounterPartyUserID";
            this.txtCounterPartyUserID.ReadOnly = true;
            this.txtCounterPartyUserID.Size = new System.Drawing.Size(85, 20);
            this.txtCounterPartyUserID.TabIndex = 4;
            // 
            // lblCounterPartyUserID
            // 
            this.lblCounterPartyUserID.AutoSize = true;
            this.lblCounterPartyUserID.Location = new System.Drawing.Point(3, 27);
            this.lblCounterPartyUserID.Name = "lblCounterPartyUserID";
            this.lblCounterPartyUserID.Size = new System.Drawing.Size(103, 13);
            this.lblCounterPartyUserID.TabIndex = 3;
            this.lblCounterPartyUserID.Text = "Counterparty User&ID";
            // 
            // lblClientName
            // 
            this.lblClientName.AutoSize = true;
            this.lblClientName.Location = new System.Drawing.Point(191, 121);
            this.lblClientName.Name = "lblClientName";
            this.lblClientName.Size = new System.Drawing.Size(79, 13);
            this.lblClientName.TabIndex = 15;
            this.lblClientName.Text = "CLIENT NAME";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "S&ecurity(F5)";
            // 
            // numPrice
            // 
            this.numPrice.Enabled = false;
            this.numPrice.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numPrice.InterceptArrowKeys = false;
            this.numPrice.Location = new System.Drawing.Point(104, 72);
            this.numPrice.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.numPrice.Name = "numPrice";
            this.numPrice.Size = new System.Drawing.Size(85, 20);
            this.numPrice.TabIndex = 10;
            this.numPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numPrice.ThousandsSeparator = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 192);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(43, 13);
            this.label7.TabIndex = 20;
            this.label7.Text = "Amount";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "&Price(F7)";
            // 
            // numQty
            // 
            this.numQty.Enabled = false;
            this.numQty.Location = new System.Drawing.Point(104, 95);
            this.numQty.Maximum = new decimal(new int[] {
            1410065408,
            2,
            0,
            0});
            this.numQty.Name = "numQty";
            this.numQty.Size = new System.Drawing.Size(85, 20);
            this.numQty.TabIndex = 12;
            this.numQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numQty.ThousandsSeparator = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 169);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 13);
            this.label6.TabIndex = 18;
            this.label6.Text = "&Trading Acc.";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 97);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "&Quantity(F8)";
            // 
            // cboTradingAccount
            // 
            this.cboTradingAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTradingAccount.Enabled = false;
            this.cboTradingAccount.FormattingEnabled = true;
            this.cboTradingAccount.Items.AddRange(new object[] {
            "INDONESIA",
            "ASING"});
            this.cboTradingAccount.Location = new System.Drawing.Point(104, 166);
            this.cboTradingAccount.Name = "cboTradingAccount";
            this.cboTradingAccount.Size = new System.Drawing.Size(85, 21);
            this.cboTradingAccount.TabIndex = 19;
            this.cboTradingAccount.TabStop = false;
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
            this.cboClient.FormattingEnabled = true;
            this.cboClient.LinkedColumnIndex = 0;
            this.cboClient.LinkedTextBox = null;
            this.cboClient.Location = new System.Drawing.Point(104, 118);
            this.cboClient.Name = "cboClient";
            this.cboClient.Size = new System.Drawing.Size(85, 21);
            this.cboClient.TabIndex = 14;
            this.cboClient.SelectionChangeCommitted += new System.EventHandler(this.cboClient_SelectionChangeCommitted);
            this.cboClient.DropDownClosed += new System.EventHandler(this.cboClient_DropDownClosed);
            this.cboClient.Leave += new System.EventHandler(this.cboClient_Leave);
            // 
            // lblClientAccount
            // 
            this.lblClientAccount.AutoSize = true;
            this.lblClientAccount.Location = new System.Drawing.Point(3, 145);
            this.lblClientAccount.Name = "lblClientAccount";
            this.lblClientAccount.Size = new System.Drawing.Size(58, 13);
            this.lblClientAccount.TabIndex = 16;
            this.lblClientAccount.Text = "Client Acc.";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 121);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(51, 13);
            this.label5.TabIndex = 13;
            this.label5.Text = "&Client(F6)";
            // 
            // cboClientAcc
            // 
            this.cboClientAcc.AutoComplete = true;
            this.cboClientAcc.AutoDropdown = true;
            this.cboClientAcc.BackColorEven = System.Drawing.Color.White;
            this.cboClientAcc.BackColorOdd = System.Drawing.Color.White;
            this.cboClientAcc.ColumnNames = "";
            this.cboClientAcc.ColumnWidthDefault = 75;
            this.cboClientAcc.ColumnWidths = "0;100;80";
            this.cboClientAcc.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboClientAcc.FormattingEnabled = true;
            this.cboClientAcc.LinkedColumnIndex = 0;
            this.cboClientAcc.LinkedTextBox = null;
            this.cboClientAcc.Location = new System.Drawing.Point(104, 142);
            this.cboClientAcc.Name = "cboClientAcc";
            this.cboClientAcc.Size = new System.Drawing.Size(85, 21);
            this.cboClientAcc.TabIndex = 17;
            this.cboClientAcc.TabStop = false;
            this.cboClientAcc.SelectionChangeCommitted += new System.EventHandler(this.cboClientAcc_SelectionChangeCommitted);
            this.cboClientAcc.DropDownClosed += new System.EventHandler(this.cboClientAcc_DropDownClosed);
            this.cboClientAcc.Leave += new System.EventHandler(this.cboClientAcc_Leave);
            // 
            // gridBestBidOffer
            // 
            this.gridBestBidOffer.AutoResizeCols = true;
            this.gridBestBidOffer.BackColor = System.Drawing.Color.Yellow;
            this.gridBestBidOffer.BorderColor = System.Drawing.Color.Black;
            iGColPattern1.Key = "Label";
            iGColPattern1.Width = 44;
            iGColPattern2.CellStyle = this.iGCellStyleDesign1;
            iGColPattern2.ColHdrStyle = this.iGColHdrStyleDesign1;
            iGColPattern2.Key = "Price";
            iGColPattern2.Text = "Price";
            iGColPattern2.Width = 84;
            iGColPattern3.CellStyle = this.iGCellStyleDesign2;
            iGColPattern3.ColHdrStyle = this.iGColHdrStyleDesign2;
            iGColPattern3.Key = "Lot";
            iGColPattern3.Text = "Lot";
            iGColPattern3.Width = 82;
            this.gridBestBidOffer.Cols.AddRange(new EvteRio.Windows.iGridLib.iGColPattern[] {
            iGColPattern1,
            iGColPattern2,
            iGColPattern3});
            this.gridBestBidOffer.DefaultAutoGroupRow.Height = 16;
            this.gridBestBidOffer.DefaultRow.Height = 16;
            this.gridBestBidOffer.DefaultRow.NormalCellHeight = 16;
            this.gridBestBidOffer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridBestBidOffer.GridLines.Horizontal = new EvteRio.Windows.iGridLib.iGPenStyle(System.Drawing.Color.Black, 0, System.Drawing.Drawing2D.DashStyle.Solid);
            this.gridBestBidOffer.GridLines.Vertical = new EvteRio.Windows.iGridLib.iGPenStyle(System.Drawing.Color.Black, 0, System.Drawing.Drawing2D.DashStyle.Solid);
            this.gridBestBidOffer.Header.Appearance = EvteRio.Windows.iGridLib.iGControlPaintAppearance.StyleEx;
            this.gridBestBidOffer.Header.Height = 20;
            this.gridBestBidOffer.Location = new System.Drawing.Point(310, 70);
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
            this.gridBestBidOffer.Size = new System.Drawing.Size(214, 136);
            this.gridBestBidOffer.TabIndex = 30;
            this.gridBestBidOffer.TabStop = false;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(471, 7);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(48, 27);
            this.btnOK.TabIndex = 28;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(471, 36);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(48, 27);
            this.btnCancel.TabIndex = 29;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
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
            this.cboStock.Location = new System.Drawing.Point(104, 48);
            this.cboStock.Name = "cboStock";
            this.cboStock.Size = new System.Drawing.Size(85, 21);
            this.cboStock.TabIndex = 8;
            this.cboStock.SelectionChangeCommitted += new System.EventHandler(this.cboStock_SelectionChangeCommitted);
            this.cboStock.Leave += new System.EventHandler(this.cboStock_Leave);
            // 
            // lblStockName
            // 
            this.lblStockName.AutoSize = true;
            this.lblStockName.Location = new System.Drawing.Point(191, 51);
            this.lblStockName.Name = "lblStockName";
            this.lblStockName.Size = new System.Drawing.Size(112, 13);
            this.lblStockName.TabIndex = 41;
            this.lblStockName.Text = "                                   ";
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(104, 189);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.ReadOnly = true;
            this.txtAmount.Size = new System.Drawing.Size(85, 20);
            this.txtAmount.TabIndex = 42;
            this.txtAmount.TabStop = false;
            // 
            // txtTradingLimit
            // 
            this.txtTradingLimit.Location = new System.Drawing.Point(104, 212);
            this.txtTradingLimit.Name = "txtTradingLimit";
            this.txtTradingLimit.ReadOnly = true;
            this.txtTradingLimit.Size = new System.Drawing.Size(85, 20);
            this.txtTradingLimit.TabIndex = 43;
            this.txtTradingLimit.TabStop = false;
            // 
            // txtOverLimit
            // 
            this.txtOverLimit.Location = new System.Drawing.Point(104, 235);
            this.txtOverLimit.Name = "txtOverLimit";
            this.txtOverLimit.ReadOnly = true;
            this.txtOverLimit.Size = new System.Drawing.Size(85, 20);
            this.txtOverLimit.TabIndex = 44;
            this.txtOverLimit.TabStop = false;
            // 
            // txtStockBalance
            // 
            this.txtStockBalance.Enabled = false;
            this.txtStockBalance.Location = new System.Drawing.Point(255, 212);
            this.txtStockBalance.Name = "txtStockBalance";
            this.txtStockBalance.ReadOnly = true;
            this.txtStockBalance.Size = new System.Drawing.Size(98, 20);
            this.txtStockBalance.TabIndex = 48;
            this.txtStockBalance.TabStop = false;
            this.txtStockBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblStockBalance
            // 
            this.lblStockBalance.AutoSize = true;
            this.lblStockBalance.Location = new System.Drawing.Point(196, 215);
            this.lblStockBalance.Name = "lblStockBalance";
            this.lblStockBalance.Size = new System.Drawing.Size(53, 13);
            this.lblStockBalance.TabIndex = 47;
            this.lblStockBalance.Text = "Stock Bal";
            // 
            // lblShare
            // 
            this.lblShare.AutoSize = true;
            this.lblShare.Location = new System.Drawing.Point(191, 97);
            this.lblShare.Name = "lblShare";
            this.lblShare.Size = new System.Drawing.Size(46, 13);
            this.lblShare.TabIndex = 49;
            this.lblShare.Text = "Share(s)";
            // 
            // btnSwitch
            // 
            this.btnSwitch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSwitch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSwitch.Location = new System.Drawing.Point(194, 24);
            this.btnSwitch.Name = "btnSwitch";
            this.btnSwitch.Size = new System.Drawing.Size(27, 21);
            this.btnSwitch.TabIndex = 51;
            this.btnSwitch.Text = "⇋";
            this.btnSwitch.UseVisualStyleBackColor = true;
            this.btnSwitch.Click += new System.EventHandler(this.btnSwitch_Click);
            // 
            // FrmNegDealConfirm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(524, 303);
            this.Controls.Add(this.btnSwitch);
            this.Controls.Add(this.lblShare);
            this.Controls.Add(this.txtStockBalance);
            this.Controls.Add(this.lblStockBalance);
            this.Controls.Add(this.txtOverLimit);
            this.Controls.Add(this.txtTradingLimit);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.lblStockName);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.gridBestBidOffer);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblDescBoard);
            this.Controls.Add(this.txtBoard);
            this.Controls.Add(this.txtCounterPartyUserID);
            this.Controls.Add(this.lblCounterPartyUserID);
            this.Controls.Add(this.lblClientName);
            this.Controls.Add(this.cboStock);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.numPrice);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.numQty);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cboTradingAccount);
            this.Controls.Add(this.cboClient);
            this.Controls.Add(this.lblClientAccount);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cboClientAcc);
            this.Controls.Add(this.txtStatus);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.lblOverlimit);
            this.Controls.Add(this.lblTradingLimit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(540, 341);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(540, 341);
            this.Name = "FrmNegDealConfirm";
            this.ShowInTaskbar = false;
            this.Text = "FrmNegDealConfirm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmNegDealConfirm_FormClosed);
            this.Load += new System.EventHandler(this.FrmNegDealConfirm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmNegDealConfirm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.numPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBestBidOffer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTradingLimit;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.TextBox txtStatus;
        private System.Windows.Forms.Label lblOverlimit;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblDescBoard;
        private System.Windows.Forms.TextBox txtBoard;
        private System.Windows.Forms.TextBox txtCounterPartyUserID;
        private System.Windows.Forms.Label lblCounterPartyUserID;
        private System.Windows.Forms.Label lblClientName;
        private Code.Utililty.ITMComboBox.MultiColumnComboBox cboStock;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cboTradingAccount;
        private Code.Utililty.ITMComboBox.MultiColumnComboBox cboClient;
        private System.Windows.Forms.Label lblClientAccount;
        private System.Windows.Forms.Label label5;
        private Code.Utililty.ITMComboBox.MultiColumnComboBox cboClientAcc;
        private EvteRio.Windows.iGridLib.iGrid gridBestBidOffer;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private EvteRio.Windows.iGridLib.iGCellStyleDesign iGCellStyleDesign1;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign1;
        private EvteRio.Windows.iGridLib.iGCellStyleDesign iGCellStyleDesign2;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign2;
        private Code.Utililty.Controls.Custom.NumericUpDownPrice numPrice;
        private Code.Utililty.Controls.Custom.NumericUpDownQty numQty;
        private System.Windows.Forms.Label lblStockName;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.TextBox txtTradingLimit;
        private System.Windows.Forms.TextBox txtOverLimit;
        private System.Windows.Forms.TextBox txtStockBalance;
        private System.Windows.Forms.Label lblStockBalance;
        private System.Windows.Forms.Label lblShare;
        private System.Windows.Forms.Button btnSwitch;
    }
}
