namespace TraderVersion.GUI.Transaction.AdvertisingOrder
{
    partial class FrmAdvertisingOrder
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
            this.iGColHdrStyleDesign3 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.iGCellStylePrice = new EvteRio.Windows.iGridLib.iGCellStyleDesign();
            this.iGColHdrStyleDesign1 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.iGCellStyleLot = new EvteRio.Windows.iGridLib.iGCellStyleDesign();
            this.iGColHdrStyleDesign2 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.rbSession = new System.Windows.Forms.RadioButton();
            this.lblClientName = new System.Windows.Forms.Label();
            this.lblDescBoard = new System.Windows.Forms.Label();
            this.numQty = new TraderVersion.Code.Utililty.Controls.Custom.NumericUpDownQty();
            this.numPrice = new TraderVersion.Code.Utililty.Controls.Custom.NumericUpDownPrice();
            this.rbDayOrder = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.cboTradingAccount = new System.Windows.Forms.ComboBox();
            this.lblClientAccount = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.btnSend = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.txtBoard = new System.Windows.Forms.TextBox();
            this.gridBestBidOffer = new EvteRio.Windows.iGridLib.iGrid();
            this.cboClient = new TraderVersion.Code.Utililty.ITMComboBox.MultiColumnComboBox();
            this.cboStock = new TraderVersion.Code.Utililty.ITMComboBox.MultiColumnComboBox();
            this.cboClientAcc = new TraderVersion.Code.Utililty.ITMComboBox.MultiColumnComboBox();
            this.lblStockName = new System.Windows.Forms.Label();
            this.lblShare = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrice)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridBestBidOffer)).BeginInit();
            this.SuspendLayout();
            // 
            // iGColHdrStyleDesign3
            // 
            this.iGColHdrStyleDesign3.BackColor = System.Drawing.Color.Transparent;
            // 
            // iGCellStylePrice
            // 
            this.iGCellStylePrice.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGColHdrStyleDesign1
            // 
            this.iGColHdrStyleDesign1.BackColor = System.Drawing.Color.Transparent;
            this.iGColHdrStyleDesign1.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGCellStyleLot
            // 
            this.iGCellStyleLot.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGColHdrStyleDesign2
            // 
            this.iGColHdrStyleDesign2.BackColor = System.Drawing.Color.Transparent;
            this.iGColHdrStyleDesign2.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // rbSession
            // 
            this.rbSession.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.rbSession.AutoSize = true;
            this.rbSession.BackColor = System.Drawing.Color.Transparent;
            this.rbSession.Location = new System.Drawing.Point(5, 20);
            this.rbSession.Name = "rbSession";
            this.rbSession.Size = new System.Drawing.Size(62, 17);
            this.rbSession.TabIndex = 0;
            this.rbSession.Text = "Sessio&n";
            this.rbSession.UseVisualStyleBackColor = false;
            this.rbSession.CheckedChanged += new System.EventHandler(this.rbSession_CheckedChanged);
            // 
            // lblClientName
            // 
            this.lblClientName.AutoSize = true;
            this.lblClientName.Location = new System.Drawing.Point(150, 96);
            this.lblClientName.Name = "lblClientName";
            this.lblClientName.Size = new System.Drawing.Size(79, 13);
            this.lblClientName.TabIndex = 11;
            this.lblClientName.Text = "CLIENT NAME";
            // 
            // lblDescBoard
            // 
            this.lblDescBoard.Location = new System.Drawing.Point(150, 1);
            this.lblDescBoard.Name = "lblDescBoard";
            this.lblDescBoard.Size = new System.Drawing.Size(137, 20);
            this.lblDescBoard.TabIndex = 2;
            this.lblDescBoard.Text = "NEGOTIATION BOARD";
            this.lblDescBoard.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numQty
            // 
            this.numQty.Location = new System.Drawing.Point(71, 70);
            this.numQty.Maximum = new decimal(new int[] {
            1410065408,
            2,
            0,
            0});
            this.numQty.Name = "numQty";
            this.numQty.Size = new System.Drawing.Size(80, 20);
            this.numQty.TabIndex = 8;
            this.numQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numQty.ThousandsSeparator = true;
            this.numQty.ValueChanged += new System.EventHandler(this.numQty_ValueChanged);
            // 
            // numPrice
            // 
            this.numPrice.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numPrice.InterceptArrowKeys = false;
            this.numPrice.Location = new System.Drawing.Point(71, 48);
            this.numPrice.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.numPrice.Name = "numPrice";
            this.numPrice.Size = new System.Drawing.Size(80, 20);
            this.numPrice.TabIndex = 6;
            this.numPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numPrice.ThousandsSeparator = true;
            this.numPrice.ValueChanged += new System.EventHandler(this.numPrice_ValueChanged);
            // 
            // rbDayOrder
            // 
            this.rbDayOrder.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.rbDayOrder.AutoSize = true;
            this.rbDayOrder.BackColor = System.Drawing.Color.Transparent;
            this.rbDayOrder.Location = new System.Drawing.Point(67, 20);
            this.rbDayOrder.Name = "rbDayOrder";
            this.rbDayOrder.Size = new System.Drawing.Size(73, 17);
            this.rbDayOrder.TabIndex = 1;
            this.rbDayOrder.Text = "Da&y Order";
            this.rbDayOrder.UseVisualStyleBackColor = false;
            this.rbDayOrder.CheckedChanged += new System.EventHandler(this.rbDayOrder_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbSession);
            this.groupBox1.Controls.Add(this.rbDayOrder);
            this.groupBox1.Location = new System.Drawing.Point(270, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(140, 52);
            this.groupBox1.TabIndex = 18;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Expire";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 167);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(43, 13);
            this.label7.TabIndex = 16;
            this.label7.Text = "Amount";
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
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "S&ecurity(F5)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 50);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "&Price(F7)";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 72);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "&Quantity(F8)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 96);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(51, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "&Client(F6)";
            // 
            // txtAmount
            // 
            this.txtAmount.Enabled = false;
            this.txtAmount.Location = new System.Drawing.Point(71, 164);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.ReadOnly = true;
            this.txtAmount.Size = new System.Drawing.Size(80, 20);
            this.txtAmount.TabIndex = 17;
            this.txtAmount.TabStop = false;
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cboTradingAccount
            // 
            this.cboTradingAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTradingAccount.Enabled = false;
            this.cboTradingAccount.FormattingEnabled = true;
            this.cboTradingAccount.Items.AddRange(new object[] {
            "INDONESIA",
            "ASING"});
            this.cboTradingAccount.Location = new System.Drawing.Point(71, 141);
            this.cboTradingAccount.Name = "cboTradingAccount";
            this.cboTradingAccount.Size = new System.Drawing.Size(80, 21);
            this.cboTradingAccount.TabIndex = 15;
            this.cboTradingAccount.TabStop = false;
            // 
            // lblClientAccount
            // 
            this.lblClientAccount.AutoSize = true;
            this.lblClientAccount.Location = new System.Drawing.Point(3, 120);
            this.lblClientAccount.Name = "lblClientAccount";
            this.lblClientAccount.Size = new System.Drawing.Size(58, 13);
            this.lblClientAccount.TabIndex = 12;
            this.lblClientAccount.Text = "Client Acc.";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 144);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 13);
            this.label6.TabIndex = 14;
            this.label6.Text = "&Trading Acc.";
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(420, 4);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(48, 25);
            this.btnSend.TabIndex = 19;
            this.btnSend.Text = "&OK";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(420, 29);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(48, 25);
            this.btnCancel.TabIndex = 20;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // txtBoard
            // 
            this.txtBoard.Location = new System.Drawing.Point(71, 1);
            this.txtBoard.Name = "txtBoard";
            this.txtBoard.ReadOnly = true;
            this.txtBoard.Size = new System.Drawing.Size(80, 20);
            this.txtBoard.TabIndex = 1;
            this.txtBoard.TabStop = false;
            this.txtBoard.Text = "NG";
            // 
            // gridBestBidOffer
            // 
            this.gridBestBidOffer.AutoResizeCols = true;
            this.gridBestBidOffer.BackColor = System.Drawing.Color.Yellow;
            this.gridBestBidOffer.BorderColor = System.Drawing.Color.Black;
            iGColPattern1.ColHdrStyle = this.iGColHdrStyleDesign3;
            iGColPattern1.Key = "Label";
            iGColPattern1.Width = 62;
            iGColPattern2.CellStyle = this.iGCellStylePrice;
            iGColPattern2.ColHdrStyle = this.iGColHdrStyleDesign1;
            iGColPattern2.Key = "Price";
            iGColPattern2.Text = "Price";
            iGColPattern2.Width = 74;
            iGColPattern3.CellStyle = this.iGCellStyleLot;
            iGColPattern3.ColHdrStyle = this.iGColHdrStyleDesign2;
            iGColPattern3.Key = "Lot";
            iGColPattern3.Text = "Lot";
            iGColPattern3.Width = 70;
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
            this.gridBestBidOffer.Header.Appearance = EvteRio.Windows.iGridLib.iGControlPaintAppearance.StyleFlat;
            this.gridBestBidOffer.Header.BackColor = System.Drawing.Color.Yellow;
            this.gridBestBidOffer.Header.Height = 17;
            this.gridBestBidOffer.Header.HGridLinesStyle = new EvteRio.Windows.iGridLib.iGPenStyle(System.Drawing.Color.Transparent, 0, System.Drawing.Drawing2D.DashStyle.Solid);
            this.gridBestBidOffer.Header.SeparatingLine = new EvteRio.Windows.iGridLib.iGPenStyle(System.Drawing.Color.Transparent, 0, System.Drawing.Drawing2D.DashStyle.Solid);
            this.gridBestBidOffer.Location = new System.Drawing.Point(270, 60);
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
            this.gridBestBidOffer.Size = new System.Drawing.Size(210, 139);
            this.gridBestBidOffer.TabIndex = 21;
            this.gridBestBidOffer.TabStop = false;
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
            this.cboClient.Location = new System.Drawing.Point(71, 93);
            this.cboClient.Name = "cboClient";
            this.cboClient.Size = new System.Drawing.Size(80, 21);
            this.cboClient.TabIndex = 10;
            this.cboClient.SelectionChangeCommitted += new System.EventHandler(this.cboClient_SelectionChangeCommitted);
            this.cboClient.DropDownClosed += new System.EventHandler(this.cboClient_DropDownClosed);
            this.cboClient.Leave += new System.EventHandler(this.cboClient_Leave);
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
            this.cboStock.FormattingEnabled = true;
            this.cboStock.LinkedColumnIndex = 0;
            this.cboStock.LinkedTextBox = null;
            this.cboStock.Location = new System.Drawing.Point(71, 24);
            this.cboStock.Name = "cboStock";
            this.cboStock.Size = new System.Drawing.Size(80, 21);
            this.cboStock.TabIndex = 4;
            this.cboStock.SelectionChangeCommitted += new System.EventHandler(this.cboStock_SelectionChangeCommitted);
            this.cboStock.DropDownClosed += new System.EventHandler(this.cboStock_DropDownClosed);
            this.cboStock.Leave += new System.EventHandler(this.cboStock_Leave);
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
            this.cboClientAcc.Location = new System.Drawing.Point(71, 117);
            this.cboClientAcc.Name = "cboClientAcc";
            this.cboClientAcc.Size = new System.Drawing.Size(80, 21);
            this.cboClientAcc.TabIndex = 13;
            this.cboClientAcc.TabStop = false;
            // 
            // lblStockName
            // 
            this.lblStockName.AutoSize = true;
            this.lblStockName.Location = new System.Drawing.Point(150, 27);
            this.lblStockName.Name = "lblStockName";
            this.lblStockName.Size = new System.Drawing.Size(115, 13);
            this.lblStockName.TabIndex = 41;
            this.lblStockName.Text = "                                    ";
            // 
            // lblShare
            // 
            this.lblShare.AutoSize = true;
            this.lblShare.Location = new System.Drawing.Point(155, 74);
            this.lblShare.Name = "lblShare";
            this.lblShare.Size = new System.Drawing.Size(46, 13);
            this.lblShare.TabIndex = 49;
            this.lblShare.Text = "Share(s)";
            // 
            // FrmAdvertisingOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(488, 207);
            this.Controls.Add(this.lblShare);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblStockName);
            this.Controls.Add(this.gridBestBidOffer);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtBoard);
            this.Controls.Add(this.lblClientName);
            this.Controls.Add(this.lblDescBoard);
            this.Controls.Add(this.numQty);
            this.Controls.Add(this.cboClient);
            this.Controls.Add(this.cboStock);
            this.Controls.Add(this.cboClientAcc);
            this.Controls.Add(this.numPrice);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lblClientAccount);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.cboTradingAccount);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(494, 232);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(494, 232);
            this.Name = "FrmAdvertisingOrder";
            this.Text = "Order Adv";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmAdvertisingOrder_FormClosed);
            this.Load += new System.EventHandler(this.FrmAdvertisingOrder_Load);
            this.LocationChanged += new System.EventHandler(this.FrmAdvertisingOrder_LocationChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmAdvertisingOrder_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.numQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrice)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridBestBidOffer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.RadioButton rbSession;
        private System.Windows.Forms.Label lblClientName;
        private System.Windows.Forms.Label lblDescBoard;
        private TraderVersion.Code.Utililty.Controls.Custom.NumericUpDownQty numQty;
        private TraderVersion.Code.Utililty.ITMComboBox.MultiColumnComboBox cboStock;
        private TraderVersion.Code.Utililty.Controls.Custom.NumericUpDownPrice numPrice;
        private System.Windows.Forms.RadioButton rbDayOrder;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.ComboBox cboTradingAccount;
        private System.Windows.Forms.Label lblClientAccount;
        private System.Windows.Forms.Label label6;
        private TraderVersion.Code.Utililty.ITMComboBox.MultiColumnComboBox cboClientAcc;
        private TraderVersion.Code.Utililty.ITMComboBox.MultiColumnComboBox cboClient;
        private System.Windows.Forms.TextBox txtBoard;
        private System.Windows.Forms.Button btnSend;
        private EvteRio.Windows.iGridLib.iGCellStyleDesign iGCellStylePrice;
        private EvteRio.Windows.iGridLib.iGCellStyleDesign iGCellStyleLot;
        private System.Windows.Forms.Button btnCancel;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign3;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign1;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign2;
        private EvteRio.Windows.iGridLib.iGrid gridBestBidOffer;
        private System.Windows.Forms.Label lblStockName;
        private System.Windows.Forms.Label lblShare;
    }
}
