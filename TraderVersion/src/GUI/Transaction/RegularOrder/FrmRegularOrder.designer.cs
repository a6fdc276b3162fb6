namespace TraderVersion.GUI.Transaction.RegularOrder
{
    partial class FrmRegularOrder
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.txtTradingLimit = new System.Windows.Forms.TextBox();
            this.cboBoard = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtShares = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.chkPutInBasket = new System.Windows.Forms.CheckBox();
            this.lblClientName = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.gboxExpire = new System.Windows.Forms.GroupBox();
            this.rbSession = new System.Windows.Forms.RadioButton();
            this.rbDayOrder = new System.Windows.Forms.RadioButton();
            this.gboxBidOffer = new System.Windows.Forms.GroupBox();
            this.label25 = new System.Windows.Forms.Label();
            this.cboTradingAccount = new System.Windows.Forms.ComboBox();
            this.numQty = new TraderVersion.Code.Utililty.Controls.Custom.NumericUpDownQty();
            this.numSplitTime = new System.Windows.Forms.NumericUpDown();
            this.cboStock = new TraderVersion.Code.Utililty.ITMComboBox.MultiColumnComboBox();
            this.numPrice = new TraderVersion.Code.Utililty.Controls.Custom.NumericUpDownPrice();
            this.gbxSplitTime = new System.Windows.Forms.GroupBox();
            this.lblTo = new System.Windows.Forms.Label();
            this.lblRangeFrom = new System.Windows.Forms.Label();
            this.numRangeTo = new System.Windows.Forms.NumericUpDown();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.rbNormal = new System.Windows.Forms.RadioButton();
            this.rbRandom = new System.Windows.Forms.RadioButton();
            this.numRangeFrom = new System.Windows.Forms.NumericUpDown();
            this.dtpSendingTime = new System.Windows.Forms.DateTimePicker();
            this.chkSendingTime = new System.Windows.Forms.CheckBox();
            this.lblClientAccount = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cboClientAcc = new TraderVersion.Code.Utililty.ITMComboBox.MultiColumnComboBox();
            this.cboClient = new TraderVersion.Code.Utililty.ITMComboBox.MultiColumnComboBox();
            this.userControl = new TraderVersion.Code.Utility.Controls.BidOfferUserControl();
            this.lblDescBoard = new System.Windows.Forms.Label();
            this.tblButton = new System.Windows.Forms.TableLayoutPanel();
            this.btnResize = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnAddPrice = new System.Windows.Forms.Button();
            this.btnAddSame = new System.Windows.Forms.Button();
            this.lblStockBalance = new System.Windows.Forms.Label();
            this.txtStockBalance = new System.Windows.Forms.TextBox();
            this.bidOfferTimer = new System.Windows.Forms.Timer(this.components);
            this.bdofBGWorker = new System.ComponentModel.BackgroundWorker();
            this.chkConfirm = new System.Windows.Forms.CheckBox();
            this.iGCellStyleDesign1 = new EvteRio.Windows.iGridLib.iGCellStyleDesign();
            this.panelButton = new System.Windows.Forms.Panel();
            this.lblRemark = new System.Windows.Forms.Label();
            this.panelBidOffer = new System.Windows.Forms.Panel();
            this.panelInput = new System.Windows.Forms.Panel();
            this.btnAddStock = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.timerTradingLimit = new System.Windows.Forms.Timer(this.components);
            this.lblCash = new System.Windows.Forms.Label();
            this.txtCash = new System.Windows.Forms.TextBox();
            this.timerAnim = new System.Windows.Forms.Timer(this.components);
            this.lblAccelBoardFlag = new System.Windows.Forms.Label();
            this.lblNotation = new System.Windows.Forms.Label();
            this.txtRemainTL = new System.Windows.Forms.TextBox();
            this.lblRemainTL = new System.Windows.Forms.Label();
            this.lblStockName = new System.Windows.Forms.Label();
            this.gboxExpire.SuspendLayout();
            this.gboxBidOffer.SuspendLayout();
            this.gbxSplitTime.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.tblButton.SuspendLayout();
            this.panelButton.SuspendLayout();
            this.panelBidOffer.SuspendLayout();
            this.panelInput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSplitTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRangeTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRangeFrom)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Boar&d";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "S&ecurity(F5)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(4, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "&Price(F7)";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(4, 70);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "&Quantity(F8)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(4, 93);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(51, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "&Client(F6)";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(4, 162);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(43, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "Amount";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(4, 209);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(72, 13);
            this.label8.TabIndex = 7;
            this.label8.Text = "Buying Power";
            // 
            // txtAmount
            // 
            this.txtAmount.Enabled = false;
            this.txtAmount.Location = new System.Drawing.Point(76, 159);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.ReadOnly = true;
            this.txtAmount.Size = new System.Drawing.Size(74, 20);
            this.txtAmount.TabIndex = 15;
            this.txtAmount.TabStop = false;
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTradingLimit
            // 
            this.txtTradingLimit.Enabled = false;
            this.txtTradingLimit.Location = new System.Drawing.Point(76, 206);
            this.txtTradingLimit.Name = "txtTradingLimit";
            this.txtTradingLimit.ReadOnly = true;
            this.txtTradingLimit.Size = new System.Drawing.Size(74, 20);
            this.txtTradingLimit.TabIndex = 16;
            this.txtTradingLimit.TabStop = false;
            this.txtTradingLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cboBoard
            // 
            this.cboBoard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBoard.FormattingEnabled = true;
            this.cboBoard.Items.AddRange(new object[] {
            "RG"});
            this.cboBoard.Location = new System.Drawing.Point(76, 0);
            this.cboBoard.Name = "cboBoard";
            this.cboBoard.Size = new System.Drawing.Size(74, 21);
            this.cboBoard.TabIndex = 1;
            this.cboBoard.TabStop = false;
            this.cboBoard.SelectedIndexChanged += new System.EventHandler(this.cboBoard_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(151, 70);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(33, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "Lot(s)";
            // 
            // txtShares
            // 
            this.txtShares.BackColor = System.Drawing.SystemColors.Window;
            this.txtShares.Enabled = false;
            this.txtShares.Location = new System.Drawing.Point(196, 68);
            this.txtShares.Name = "txtShares";
            this.txtShares.ReadOnly = true;
            this.txtShares.Size = new System.Drawing.Size(76, 20);
            this.txtShares.TabIndex = 1;
            this.txtShares.TabStop = false;
            this.txtShares.Text = "0";
            this.txtShares.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(270, 70);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(46, 13);
            this.label11.TabIndex = 2;
            this.label11.Text = "Share(s)";
            // 
            // chkPutInBasket
            // 
            this.chkPutInBasket.AutoSize = true;
            this.chkPutInBasket.Location = new System.Drawing.Point(76, 230);
            this.chkPutInBasket.Name = "chkPutInBasket";
            this.chkPutInBasket.Size = new System.Drawing.Size(15, 14);
            this.chkPutInBasket.TabIndex = 21;
            this.chkPutInBasket.TabStop = false;
            this.chkPutInBasket.UseVisualStyleBackColor = true;
            this.chkPutInBasket.CheckedChanged += new System.EventHandler(this.chkPutInBasket_CheckedChanged);
            // 
            // lblClientName
            // 
            this.lblClientName.AutoSize = true;
            this.lblClientName.Location = new System.Drawing.Point(151, 94);
            this.lblClientName.Name = "lblClientName";
            this.lblClientName.Size = new System.Drawing.Size(79, 13);
            this.lblClientName.TabIndex = 25;
            this.lblClientName.Text = "CLIENT NAME";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(4, 231);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(71, 13);
            this.label12.TabIndex = 26;
            this.label12.Text = "Put In Bas&ket";
            // 
            // gboxExpire
            // 
            this.gboxExpire.BackColor = System.Drawing.Color.Transparent;
            this.gboxExpire.Controls.Add(this.rbDayOrder);
            this.gboxExpire.Controls.Add(this.rbSession);
            this.gboxExpire.Location = new System.Drawing.Point(156, 113);
            this.gboxExpire.Name = "gboxExpire";
            this.gboxExpire.Size = new System.Drawing.Size(151, 38);
            this.gboxExpire.TabIndex = 12;
            this.gboxExpire.TabStop = false;
            this.gboxExpire.Text = "Expire";
            // 
            // rbSession
            // 
            this.rbSession.AutoSize = true;
            this.rbSession.Location = new System.Drawing.Point(10, 14);
            this.rbSession.Name = "rbSession";
            this.rbSession.Size = new System.Drawing.Size(62, 17);
            this.rbSession.TabIndex = 0;
            this.rbSession.Text = "Sessio&n";
            this.rbSession.UseVisualStyleBackColor = true;
            this.rbSession.CheckedChanged += new System.EventHandler(this.rbSession_CheckedChanged);
            // 
            // rbDayOrder
            // 
            this.rbDayOrder.AutoSize = true;
            this.rbDayOrder.Location = new System.Drawing.Point(77, 14);
            this.rbDayOrder.Name = "rbDayOrder";
            this.rbDayOrder.Size = new System.Drawing.Size(73, 17);
            this.rbDayOrder.TabIndex = 15;
            this.rbDayOrder.Text = "Da&y Order";
            this.rbDayOrder.UseVisualStyleBackColor = true;
            this.rbDayOrder.CheckedChanged += new System.EventHandler(this.rbDayOrder_CheckedChanged);
            // 
            // gboxBidOffer
            // 
            this.gboxBidOffer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gboxBidOffer.Controls.Add(this.userControl);
            this.gboxBidOffer.Location = new System.Drawing.Point(2, 53);
            this.gboxBidOffer.Name = "gboxBidOffer";
            this.gboxBidOffer.Size = new System.Drawing.Size(198, 245);
            this.gboxBidOffer.TabIndex = 3;
            this.gboxBidOffer.TabStop = false;
            this.gboxBidOffer.Text = "Best Bid/Offer";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(153, 300);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(53, 13);
            this.label25.TabIndex = 27;
            this.label25.Text = "Split &Time";
            this.label25.Visible = false;
            // 
            // cboTradingAccount
            // 
            this.cboTradingAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTradingAccount.Enabled = false;
            this.cboTradingAccount.FormattingEnabled = true;
            this.cboTradingAccount.Items.AddRange(new object[] {
            "INDONESIA",
            "ASING"});
            this.cboTradingAccount.Location = new System.Drawing.Point(76, 136);
            this.cboTradingAccount.Name = "cboTradingAccount";
            this.cboTradingAccount.Size = new System.Drawing.Size(74, 21);
            this.cboTradingAccount.TabIndex = 29;
            this.cboTradingAccount.TabStop = false;
            // 
            // numQty
            // 
            this.numQty.Location = new System.Drawing.Point(76, 68);
            this.numQty.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.numQty.Name = "numQty";
            this.numQty.Size = new System.Drawing.Size(75, 20);
            this.numQty.TabIndex = 2;
            this.numQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numQty.ThousandsSeparator = true;
            this.numQty.ValueChanged += new System.EventHandler(this.numQty_ValueChanged);
            // 
            // numSplitTime
            // 
            this.numSplitTime.Location = new System.Drawing.Point(225, 300);
            this.numSplitTime.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numSplitTime.Name = "numSplitTime";
            this.numSplitTime.Size = new System.Drawing.Size(74, 20);
            this.numSplitTime.TabIndex = 33;
            this.numSplitTime.TabStop = false;
            this.numSplitTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numSplitTime.Visible = false;
            this.numSplitTime.ValueChanged += new System.EventHandler(this.numSplitTime_ValueChanged);
            this.numSplitTime.Enter += new System.EventHandler(this.numSplitTime_Enter);
            this.numSplitTime.MouseClick += new System.Windows.Forms.MouseEventHandler(this.numSplitTime_MouseClick);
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
            this.cboStock.Location = new System.Drawing.Point(76, 23);
            this.cboStock.Name = "cboStock";
            this.cboStock.Size = new System.Drawing.Size(108, 21);
            this.cboStock.TabIndex = 0;
            this.cboStock.SelectedIndexChanged += new System.EventHandler(this.cboStock_SelectedIndexChanged);
            this.cboStock.SelectionChangeCommitted += new System.EventHandler(this.cboStock_SelectionChangeCommitted);
            this.cboStock.DropDownClosed += new System.EventHandler(this.cboStock_DropDownClosed);
            // 
            // numPrice
            // 
            this.numPrice.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numPrice.InterceptArrowKeys = false;
            this.numPrice.Location = new System.Drawing.Point(76, 46);
            this.numPrice.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.numPrice.Name = "numPrice";
            this.numPrice.Size = new System.Drawing.Size(75, 20);
            this.numPrice.TabIndex = 1;
            this.numPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numPrice.ThousandsSeparator = true;
            this.numPrice.ValueChanged += new System.EventHandler(this.numPrice_ValueChanged);
            this.numPrice.Enter += new System.EventHandler(this.numPrice_Enter);
            // 
            // gbxSplitTime
            // 
            this.gbxSplitTime.Controls.Add(this.lblTo);
            this.gbxSplitTime.Controls.Add(this.lblRangeFrom);
            this.gbxSplitTime.Controls.Add(this.numRangeTo);
            this.gbxSplitTime.Controls.Add(this.tableLayoutPanel8);
            this.gbxSplitTime.Controls.Add(this.numRangeFrom);
            this.gbxSplitTime.Location = new System.Drawing.Point(7, 300);
            this.gbxSplitTime.Name = "gbxSplitTime";
            this.gbxSplitTime.Size = new System.Drawing.Size(301, 45);
            this.gbxSplitTime.TabIndex = 9;
            this.gbxSplitTime.TabStop = false;
            this.gbxSplitTime.Text = "Split Time";
            this.gbxSplitTime.Visible = false;
            // 
            // lblTo
            // 
            this.lblTo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(226, 23);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(20, 13);
            this.lblTo.TabIndex = 1;
            this.lblTo.Text = "To";
            this.lblTo.Visible = false;
            // 
            // lblRangeFrom
            // 
            this.lblRangeFrom.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRangeFrom.AutoSize = true;
            this.lblRangeFrom.Location = new System.Drawing.Point(144, 23);
            this.lblRangeFrom.Name = "lblRangeFrom";
            this.lblRangeFrom.Size = new System.Drawing.Size(30, 13);
            this.lblRangeFrom.TabIndex = 0;
            this.lblRangeFrom.Text = "From";
            this.lblRangeFrom.Visible = false;
            // 
            // numRangeTo
            // 
            this.numRangeTo.Location = new System.Drawing.Point(252, 17);
            this.numRangeTo.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numRangeTo.Name = "numRangeTo";
            this.numRangeTo.Size = new System.Drawing.Size(43, 20);
            this.numRangeTo.TabIndex = 3;
            this.numRangeTo.TabStop = false;
            this.numRangeTo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numRangeTo.Visible = false;
            this.numRangeTo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.numRangeTo_MouseClick);
            this.numRangeTo.Enter += new System.EventHandler(this.numRangeTo_Enter);
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.ColumnCount = 2;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 47.44526F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52.55474F));
            this.tableLayoutPanel8.Controls.Add(this.rbNormal, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.rbRandom, 1, 0);
            this.tableLayoutPanel8.Location = new System.Drawing.Point(6, 17);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 1;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(137, 22);
            this.tableLayoutPanel8.TabIndex = 0;
            // 
            // rbNormal
            // 
            this.rbNormal.AutoSize = true;
            this.rbNormal.Checked = true;
            this.rbNormal.Location = new System.Drawing.Point(3, 3);
            this.rbNormal.Name = "rbNormal";
            this.rbNormal.Size = new System.Drawing.Size(58, 16);
            this.rbNormal.TabIndex = 0;
            this.rbNormal.TabStop = true;
            this.rbNormal.Text = "Norma&l";
            this.rbNormal.UseVisualStyleBackColor = true;
            this.rbNormal.CheckedChanged += new System.EventHandler(this.rbNormal_CheckedChanged);
            // 
            // rbRandom
            // 
            this.rbRandom.AutoSize = true;
            this.rbRandom.Location = new System.Drawing.Point(68, 3);
            this.rbRandom.Name = "rbRandom";
            this.rbRandom.Size = new System.Drawing.Size(65, 16);
            this.rbRandom.TabIndex = 1;
            this.rbRandom.Text = "&Random";
            this.rbRandom.UseVisualStyleBackColor = true;
            this.rbRandom.CheckedChanged += new System.EventHandler(this.rbRandom_CheckedChanged);
            // 
            // numRangeFrom
            // 
            this.numRangeFrom.Location = new System.Drawing.Point(180, 18);
            this.numRangeFrom.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numRangeFrom.Name = "numRangeFrom";
            this.numRangeFrom.Size = new System.Drawing.Size(40, 20);
            this.numRangeFrom.TabIndex = 2;
            this.numRangeFrom.TabStop = false;
            this.numRangeFrom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numRangeFrom.Visible = false;
            this.numRangeFrom.MouseClick += new System.Windows.Forms.MouseEventHandler(this.numRangeFrom_MouseClick);
            this.numRangeFrom.Enter += new System.EventHandler(this.numRangeFrom_Enter);
            // 
            // dtpSendingTime
            // 
            this.dtpSendingTime.CustomFormat = "HH:mm:ss";
            this.dtpSendingTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSendingTime.Location = new System.Drawing.Point(245, 202);
            this.dtpSendingTime.Name = "dtpSendingTime";
            this.dtpSendingTime.ShowUpDown = true;
            this.dtpSendingTime.Size = new System.Drawing.Size(64, 20);
            this.dtpSendingTime.TabIndex = 36;
            this.dtpSendingTime.TabStop = false;
            this.dtpSendingTime.Visible = false;
            // 
            // chkSendingTime
            // 
            this.chkSendingTime.AutoSize = true;
            this.chkSendingTime.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSendingTime.Location = new System.Drawing.Point(150, 205);
            this.chkSendingTime.Margin = new System.Windows.Forms.Padding(0);
            this.chkSendingTime.Name = "chkSendingTime";
            this.chkSendingTime.Size = new System.Drawing.Size(91, 17);
            this.chkSendingTime.TabIndex = 37;
            this.chkSendingTime.TabStop = false;
            this.chkSendingTime.Text = "Sending Time";
            this.chkSendingTime.UseVisualStyleBackColor = true;
            this.chkSendingTime.CheckedChanged += new System.EventHandler(this.chkSendingTime_CheckedChanged);
            // 
            // lblClientAccount
            // 
            this.lblClientAccount.AutoSize = true;
            this.lblClientAccount.Location = new System.Drawing.Point(4, 116);
            this.lblClientAccount.Name = "lblClientAccount";
            this.lblClientAccount.Size = new System.Drawing.Size(58, 13);
            this.lblClientAccount.TabIndex = 36;
            this.lblClientAccount.Text = "Client Acc.";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(4, 139);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 13);
            this.label6.TabIndex = 5;
            this.label6.Text = "Trading Acc.";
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
            this.cboClientAcc.Location = new System.Drawing.Point(76, 113);
            this.cboClientAcc.Name = "cboClientAcc";
            this.cboClientAcc.Size = new System.Drawing.Size(74, 21);
            this.cboClientAcc.TabIndex = 4;
            this.cboClientAcc.SelectionChangeCommitted += new System.EventHandler(this.cboClientAcc_SelectionChangeCommitted);
            this.cboClientAcc.DropDownClosed += new System.EventHandler(this.cboClientAcc_DropDownClosed);
            this.cboClientAcc.Leave += new System.EventHandler(this.cboClientAcc_Leave);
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
            this.cboClient.Location = new System.Drawing.Point(76, 90);
            this.cboClient.Name = "cboClient";
            this.cboClient.Size = new System.Drawing.Size(74, 21);
            this.cboClient.TabIndex = 3;
            this.cboClient.SelectionChangeCommitted += new System.EventHandler(this.cboClient_SelectionChangeCommitted);
            this.cboClient.DropDownClosed += new System.EventHandler(this.cboClient_DropDownClosed);
            this.cboClient.Leave += new System.EventHandler(this.cboClient_Leave);
            // 
            // userControl
            // 
            this.userControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControl.FormMain = null;
            this.userControl.ForRegularOrder = true;
            this.userControl.Location = new System.Drawing.Point(3, 16);
            this.userControl.Name = "userControl";
            this.userControl.Size = new System.Drawing.Size(192, 226);
            this.userControl.TabIndex = 0;
            this.userControl.TabStop = false;
            // 
            // lblDescBoard
            // 
            this.lblDescBoard.Location = new System.Drawing.Point(151, 0);
            this.lblDescBoard.Name = "lblDescBoard";
            this.lblDescBoard.Size = new System.Drawing.Size(165, 20);
            this.lblDescBoard.TabIndex = 2;
            // 
            // tblButton
            // 
            this.tblButton.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tblButton.BackColor = System.Drawing.Color.Transparent;
            this.tblButton.ColumnCount = 1;
            this.tblButton.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblButton.Controls.Add(this.btnAddStock, 0, 2);
            this.tblButton.Controls.Add(this.chkConfirm, 0, 6);
            this.tblButton.Controls.Add(this.btnAddPrice, 0, 2);
            this.tblButton.Controls.Add(this.btnAddSame, 0, 3);
            this.tblButton.Location = new System.Drawing.Point(1, 34);
            this.tblButton.Margin = new System.Windows.Forms.Padding(0);
            this.tblButton.Name = "tblButton";
            this.tblButton.RowCount = 7;
            this.tblButton.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tblButton.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tblButton.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tblButton.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tblButton.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tblButton.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tblButton.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tblButton.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblButton.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblButton.Size = new System.Drawing.Size(78, 264);
            this.tblButton.TabIndex = 5;
            // 
            // btnResize
            // 
            this.btnResize.Location = new System.Drawing.Point(160, 255);
            this.btnResize.Name = "btnResize";
            this.btnResize.Size = new System.Drawing.Size(72, 24);
            this.btnResize.TabIndex = 7;
            this.btnResize.TabStop = false;
            this.btnResize.Text = "Hide";
            this.btnResize.UseVisualStyleBackColor = true;
            this.btnResize.Click += new System.EventHandler(this.btnResize_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(4, 255);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(72, 24);
            this.btnAdd.TabIndex = 5;
            this.btnAdd.Text = "&Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnAddPrice
            // 
            this.btnAddPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAddPrice.Location = new System.Drawing.Point(3, 63);
            this.btnAddPrice.Name = "btnAddPrice";
            this.btnAddPrice.Size = new System.Drawing.Size(72, 24);
            this.btnAddPrice.TabIndex = 1;
            this.btnAddPrice.Text = "Add - Pr&ice";
            this.btnAddPrice.UseVisualStyleBackColor = true;
            this.btnAddPrice.Visible = false;
            this.btnAddPrice.Click += new System.EventHandler(this.btnAddPrice_Click);
            // 
            // btnAddSame
            // 
            this.btnAddSame.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAddSame.Location = new System.Drawing.Point(3, 123);
            this.btnAddSame.Name = "btnAddSame";
            this.btnAddSame.Size = new System.Drawing.Size(72, 24);
            this.btnAddSame.TabIndex = 2;
            this.btnAddSame.Text = "Add - Sa&me";
            this.btnAddSame.UseVisualStyleBackColor = true;
            this.btnAddSame.Visible = false;
            this.btnAddSame.Click += new System.EventHandler(this.btnAddSame_Click);
            // 
            // lblStockBalance
            // 
            this.lblStockBalance.AutoSize = true;
            this.lblStockBalance.Location = new System.Drawing.Point(151, 184);
            this.lblStockBalance.Name = "lblStockBalance";
            this.lblStockBalance.Size = new System.Drawing.Size(53, 13);
            this.lblStockBalance.TabIndex = 38;
            this.lblStockBalance.Text = "Stock Bal";
            // 
            // txtStockBalance
            // 
            this.txtStockBalance.Enabled = false;
            this.txtStockBalance.Location = new System.Drawing.Point(225, 181);
            this.txtStockBalance.Name = "txtStockBalance";
            this.txtStockBalance.ReadOnly = true;
            this.txtStockBalance.Size = new System.Drawing.Size(83, 20);
            this.txtStockBalance.TabIndex = 39;
            this.txtStockBalance.TabStop = false;
            this.txtStockBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // bidOfferTimer
            // 
            this.bidOfferTimer.Enabled = true;
            this.bidOfferTimer.Interval = 600;
            // 
            // bdofBGWorker
            // 
            this.bdofBGWorker.WorkerReportsProgress = true;
            this.bdofBGWorker.WorkerSupportsCancellation = true;
            // 
            // chkConfirm
            // 
            this.chkConfirm.AutoSize = true;
            this.chkConfirm.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkConfirm.Location = new System.Drawing.Point(3, 183);
            this.chkConfirm.Name = "chkConfirm";
            this.chkConfirm.Size = new System.Drawing.Size(61, 17);
            this.chkConfirm.TabIndex = 0;
            this.chkConfirm.TabStop = false;
            this.chkConfirm.Text = "Confirm";
            this.chkConfirm.UseVisualStyleBackColor = true;
            // 
            // panelButton
            // 
            this.panelButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelButton.BackColor = System.Drawing.Color.Transparent;
            this.panelButton.Controls.Add(this.tblButton);
            this.panelButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelButton.Location = new System.Drawing.Point(569, 0);
            this.panelButton.Margin = new System.Windows.Forms.Padding(0);
            this.panelButton.Name = "panelButton";
            this.panelButton.Size = new System.Drawing.Size(79, 298);
            this.panelButton.TabIndex = 41;
            // 
            // lblRemark
            // 
            this.lblRemark.AutoSize = true;
            this.lblRemark.BackColor = System.Drawing.Color.Transparent;
            this.lblRemark.Font = new System.Drawing.Font("Verdana", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRemark.ForeColor = System.Drawing.Color.Black;
            this.lblRemark.Location = new System.Drawing.Point(121, 3);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(86, 32);
            this.lblRemark.TabIndex = 7;
            this.lblRemark.Text = "SELL";
            this.lblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelBidOffer
            // 
            this.panelBidOffer.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelBidOffer.BackColor = System.Drawing.Color.Transparent;
            this.panelBidOffer.Controls.Add(this.lblRemark);
            this.panelBidOffer.Controls.Add(this.gboxBidOffer);
            this.panelBidOffer.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelBidOffer.Location = new System.Drawing.Point(367, 0);
            this.panelBidOffer.Name = "panelBidOffer";
            this.panelBidOffer.Size = new System.Drawing.Size(202, 298);
            this.panelBidOffer.TabIndex = 42;
            // 
            // panelInput
            // 
            this.panelInput.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelInput.BackColor = System.Drawing.Color.Transparent;
            this.panelInput.Controls.Add(this.lblStockName);
            this.panelInput.Controls.Add(this.btnAdd);
            this.panelInput.Controls.Add(this.txtRemainTL);
            this.panelInput.Controls.Add(this.lblRemainTL);
            this.panelInput.Controls.Add(this.lblNotation);
            this.panelInput.Controls.Add(this.btnResize);
            this.panelInput.Controls.Add(this.btnCancel);
            this.panelInput.Controls.Add(this.lblAccelBoardFlag);
            this.panelInput.Controls.Add(this.txtCash);
            this.panelInput.Controls.Add(this.lblDescBoard);
            this.panelInput.Controls.Add(this.label8);
            this.panelInput.Controls.Add(this.txtTradingLimit);
            this.panelInput.Controls.Add(this.label7);
            this.panelInput.Controls.Add(this.txtStockBalance);
            this.panelInput.Controls.Add(this.txtAmount);
            this.panelInput.Controls.Add(this.lblStockBalance);
            this.panelInput.Controls.Add(this.cboTradingAccount);
            this.panelInput.Controls.Add(this.chkSendingTime);
            this.panelInput.Controls.Add(this.numPrice);
            this.panelInput.Controls.Add(this.dtpSendingTime);
            this.panelInput.Controls.Add(this.lblClientAccount);
            this.panelInput.Controls.Add(this.gboxExpire);
            this.panelInput.Controls.Add(this.cboStock);
            this.panelInput.Controls.Add(this.gbxSplitTime);
            this.panelInput.Controls.Add(this.label6);
            this.panelInput.Controls.Add(this.label10);
            this.panelInput.Controls.Add(this.numQty);
            this.panelInput.Controls.Add(this.label25);
            this.panelInput.Controls.Add(this.cboClientAcc);
            this.panelInput.Controls.Add(this.numSplitTime);
            this.panelInput.Controls.Add(this.lblClientName);
            this.panelInput.Controls.Add(this.txtShares);
            this.panelInput.Controls.Add(this.cboClient);
            this.panelInput.Controls.Add(this.label11);
            this.panelInput.Controls.Add(this.cboBoard);
            this.panelInput.Controls.Add(this.label12);
            this.panelInput.Controls.Add(this.label5);
            this.panelInput.Controls.Add(this.chkPutInBasket);
            this.panelInput.Controls.Add(this.label4);
            this.panelInput.Controls.Add(this.label2);
            this.panelInput.Controls.Add(this.label1);
            this.panelInput.Controls.Add(this.label3);
            this.panelInput.Controls.Add(this.lblCash);
            this.panelInput.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelInput.Location = new System.Drawing.Point(0, 0);
            this.panelInput.Name = "panelInput";
            this.panelInput.Size = new System.Drawing.Size(351, 298);
            this.panelInput.TabIndex = 4;
            // 
            // btnAddStock
            // 
            this.btnAddStock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAddStock.Location = new System.Drawing.Point(3, 93);
            this.btnAddStock.Name = "btnAddStock";
            this.btnAddStock.Size = new System.Drawing.Size(72, 24);
            this.btnAddStock.TabIndex = 0;
            this.btnAddStock.Text = "Add - St&ock";
            this.btnAddStock.UseVisualStyleBackColor = true;
            this.btnAddStock.Visible = false;
            this.btnAddStock.Click += new System.EventHandler(this.btnAddStock_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(82, 255);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 24);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // timerTradingLimit
            // 
            this.timerTradingLimit.Interval = 2000;
            this.timerTradingLimit.Tick += new System.EventHandler(this.timerTradingLimit_Tick);
            // 
            // lblCash
            // 
            this.lblCash.AutoSize = true;
            this.lblCash.Location = new System.Drawing.Point(152, 164);
            this.lblCash.Name = "lblCash";
            this.lblCash.Size = new System.Drawing.Size(76, 13);
            this.lblCash.TabIndex = 43;
            this.lblCash.Text = "Cash Only(Lot)";
            // 
            // txtCash
            // 
            this.txtCash.Enabled = false;
            this.txtCash.Location = new System.Drawing.Point(225, 159);
            this.txtCash.Name = "txtCash";
            this.txtCash.ReadOnly = true;
            this.txtCash.Size = new System.Drawing.Size(83, 20);
            this.txtCash.TabIndex = 41;
            this.txtCash.TabStop = false;
            this.txtCash.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // timerAnim
            // 
            this.timerAnim.Enabled = true;
            this.timerAnim.Interval = 250;
            this.timerAnim.Tick += new System.EventHandler(this.timerAnim_Tick);
            // 
            // lblAccelBoardFlag
            // 
            this.lblAccelBoardFlag.BackColor = System.Drawing.Color.Green;
            this.lblAccelBoardFlag.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccelBoardFlag.ForeColor = System.Drawing.Color.White;
            this.lblAccelBoardFlag.Location = new System.Drawing.Point(154, 46);
            this.lblAccelBoardFlag.Name = "lblAccelBoardFlag";
            this.lblAccelBoardFlag.Size = new System.Drawing.Size(157, 19);
            this.lblAccelBoardFlag.TabIndex = 44;
            this.lblAccelBoardFlag.Text = "Acceleration Board ";
            this.lblAccelBoardFlag.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblAccelBoardFlag.Visible = false;
            // 
            // lblNotation
            // 
            this.lblNotation.BackColor = System.Drawing.Color.DarkRed;
            this.lblNotation.ForeColor = System.Drawing.Color.White;
            this.lblNotation.Location = new System.Drawing.Point(125, 25);
            this.lblNotation.Name = "lblNotation";
            this.lblNotation.Size = new System.Drawing.Size(40, 18);
            this.lblNotation.TabIndex = 45;
            this.lblNotation.Text = "LLLL";
            this.lblNotation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNotation.Visible = false;
            this.lblNotation.Click += new System.EventHandler(this.lblNotation_Click);
            // 
            // txtRemainTL
            // 
            this.txtRemainTL.Enabled = false;
            this.txtRemainTL.Location = new System.Drawing.Point(76, 182);
            this.txtRemainTL.Name = "txtRemainTL";
            this.txtRemainTL.ReadOnly = true;
            this.txtRemainTL.Size = new System.Drawing.Size(74, 20);
            this.txtRemainTL.TabIndex = 47;
            this.txtRemainTL.TabStop = false;
            this.txtRemainTL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblRemainTL
            // 
            this.lblRemainTL.AutoSize = true;
            this.lblRemainTL.Location = new System.Drawing.Point(4, 187);
            this.lblRemainTL.Name = "lblRemainTL";
            this.lblRemainTL.Size = new System.Drawing.Size(56, 13);
            this.lblRemainTL.TabIndex = 46;
            this.lblRemainTL.Text = "RemainTL";
            // 
            // lblStockName
            // 
            this.lblStockName.Location = new System.Drawing.Point(187, 28);
            this.lblStockName.Name = "lblStockName";
            this.lblStockName.Size = new System.Drawing.Size(157, 13);
            this.lblStockName.TabIndex = 48;
            this.lblStockName.Text = "                                                  ";
            // 
            // FrmRegularOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::LiteVersion.Properties.Resources.RLClogo_sell;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(648, 298);
            this.Controls.Add(this.panelInput);
            this.Controls.Add(this.panelBidOffer);
            this.Controls.Add(this.panelButton);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRegularOrder";
            this.Text = "Regular Order";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmRegularOrder_FormClosed);
            this.Load += new System.EventHandler(this.FrmRegularOrder_Load);
            this.LocationChanged += new System.EventHandler(this.FrmRegularOrder_LocationChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmRegularOrder_KeyDown);
            this.gboxExpire.ResumeLayout(false);
            this.gboxExpire.PerformLayout();
            this.gboxBidOffer.ResumeLayout(false);
            this.gbxSplitTime.ResumeLayout(false);
            this.gbxSplitTime.PerformLayout();
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            this.tblButton.ResumeLayout(false);
            this.tblButton.PerformLayout();
            this.panelButton.ResumeLayout(false);
            this.panelBidOffer.ResumeLayout(false);
            this.panelBidOffer.PerformLayout();
            this.panelInput.ResumeLayout(false);
            this.panelInput.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSplitTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRangeTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRangeFrom)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.TextBox txtTradingLimit;
        private System.Windows.Forms.ComboBox cboBoard;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtShares;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.CheckBox chkPutInBasket;
        private System.Windows.Forms.Label lblClientName;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox gboxExpire;
        private System.Windows.Forms.RadioButton rbSession;
        private System.Windows.Forms.RadioButton rbDayOrder;
        private System.Windows.Forms.GroupBox gboxBidOffer;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox cboTradingAccount;
        private Code.Utililty.Controls.Custom.NumericUpDownQty numQty;
        private System.Windows.Forms.NumericUpDown numSplitTime;
        private Code.Utililty.ITMComboBox.MultiColumnComboBox cboStock;
        private Code.Utililty.Controls.Custom.NumericUpDownPrice numPrice;
        private System.Windows.Forms.GroupBox gbxSplitTime;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.Label lblRangeFrom;
        private System.Windows.Forms.NumericUpDown numRangeTo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.RadioButton rbNormal;
        private System.Windows.Forms.RadioButton rbRandom;
        private System.Windows.Forms.NumericUpDown numRangeFrom;
        private System.Windows.Forms.DateTimePicker dtpSendingTime;
        private System.Windows.Forms.CheckBox chkSendingTime;
        private System.Windows.Forms.Label lblClientAccount;
        private Code.Utililty.ITMComboBox.MultiColumnComboBox cboClientAcc;
        private Code.Utililty.ITMComboBox.MultiColumnComboBox cboClient;
        private System.Windows.Forms.Label lblDescBoard;
        private System.Windows.Forms.TableLayoutPanel tblButton;
        private System.Windows.Forms.Button btnResize;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnAddPrice;
        private System.Windows.Forms.Button btnAddSame;
        private System.Windows.Forms.Label lblStockBalance;
        private System.Windows.Forms.TextBox txtStockBalance;
        private System.Windows.Forms.Timer bidOfferTimer;
        private System.ComponentModel.BackgroundWorker bdofBGWorker;
        private System.Windows.Forms.CheckBox chkConfirm;
        private EvteRio.Windows.iGridLib.iGCellStyleDesign iGCellStyleDesign1;
        private System.Windows.Forms.Panel panelButton;
        private Code.Utility.Controls.BidOfferUserControl userControl;
        private System.Windows.Forms.Panel panelBidOffer;
        private System.Windows.Forms.Panel panelInput;
        private System.Windows.Forms.Label lblRemark;
        private System.Windows.Forms.Button btnAddStock;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Timer timerTradingLimit;
        private System.Windows.Forms.Label lblCash;
        private System.Windows.Forms.TextBox txtCash;
        private System.Windows.Forms.Timer timerAnim;
        private System.Windows.Forms.Label lblAccelBoardFlag;
        private System.Windows.Forms.Label lblNotation;
        private System.Windows.Forms.TextBox txtRemainTL;
        private System.Windows.Forms.Label lblRemainTL;
        private System.Windows.Forms.Label lblStockName;
    }
}
