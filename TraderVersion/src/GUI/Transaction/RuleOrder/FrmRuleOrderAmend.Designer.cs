namespace TraderVersion.GUI.Transaction.RuleOrder
{
    partial class FrmRuleOrderAmend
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
            this.numSplitTime = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.txtShares = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblDescBoard = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.cboBoard = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.lblClientAccount = new System.Windows.Forms.Label();
            this.cboTradingAccount = new System.Windows.Forms.ComboBox();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtTradingLimit = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.lblClientName = new System.Windows.Forms.Label();
            this.tcOrderRule = new System.Windows.Forms.TabControl();
            this.tpConditional = new System.Windows.Forms.TabPage();
            this.label4 = new System.Windows.Forms.Label();
            this.cboRule = new System.Windows.Forms.ComboBox();
            this.lblPrice = new System.Windows.Forms.Label();
            this.lblRule = new System.Windows.Forms.Label();
            this.numPriceRule = new TraderVersion.Code.Utililty.Controls.Custom.NumericUpDownPrice();
            this.tpPriceRange = new System.Windows.Forms.TabPage();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.numLoPrice = new TraderVersion.Code.Utililty.Controls.Custom.NumericUpDownPrice();
            this.numHiPrice = new TraderVersion.Code.Utililty.Controls.Custom.NumericUpDownPrice();
            this.btnCancel = new System.Windows.Forms.Button();
            this.dtpExpDate = new System.Windows.Forms.DateTimePicker();
            this.btnOK = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.panelOrder = new System.Windows.Forms.Panel();
            this.lblStockName = new System.Windows.Forms.Label();
            this.txtStockBalance = new System.Windows.Forms.TextBox();
            this.lblStockBalance = new System.Windows.Forms.Label();
            this.chkSendingTime = new System.Windows.Forms.CheckBox();
            this.dtpSendingTime = new System.Windows.Forms.DateTimePicker();
            this.label10 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.chkPutInBasket = new System.Windows.Forms.CheckBox();
            this.cboClient = new TraderVersion.Code.Utililty.ITMComboBox.MultiColumnComboBox();
            this.cboClientAcc = new TraderVersion.Code.Utililty.ITMComboBox.MultiColumnComboBox();
            this.numQty = new TraderVersion.Code.Utililty.Controls.Custom.NumericUpDownQty();
            this.cboStock = new TraderVersion.Code.Utililty.ITMComboBox.MultiColumnComboBox();
            this.numPrice = new TraderVersion.Code.Utililty.Controls.Custom.NumericUpDownPrice();
            this.pnlOrderRule = new System.Windows.Forms.Panel();
            this.rbSession = new System.Windows.Forms.RadioButton();
            this.rbDayOrder = new System.Windows.Forms.RadioButton();
            this.gboxExpire = new System.Windows.Forms.GroupBox();
            this.chkConfirm = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.numSplitTime)).BeginInit();
            this.tcOrderRule.SuspendLayout();
            this.tpConditional.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPriceRule)).BeginInit();
            this.tpPriceRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLoPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHiPrice)).BeginInit();
            this.panelOrder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrice)).BeginInit();
            this.pnlOrderRule.SuspendLayout();
            this.gboxExpire.SuspendLayout();
            this.SuspendLayout();
            // 
            // numSplitTime
            // 
            this.numSplitTime.Enabled = false;
            this.numSplitTime.Location = new System.Drawing.Point(75, 227);
            this.numSplitTime.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numSplitTime.Name = "numSplitTime";
            this.numSplitTime.Size = new System.Drawing.Size(74, 20);
            this.numSplitTime.TabIndex = 67;
            this.numSplitTime.TabStop = false;
            this.numSplitTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numSplitTime.Visible = false;
            this.numSplitTime.ValueChanged += new System.EventHandler(this.numSplitTime_ValueChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(269, 73);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(46, 13);
            this.label11.TabIndex = 48;
            this.label11.Text = "Share(s)";
            // 
            // txtShares
            // 
            this.txtShares.BackColor = System.Drawing.SystemColors.Window;
            this.txtShares.Enabled = false;
            this.txtShares.Location = new System.Drawing.Point(195, 71);
            this.txtShares.Name = "txtShares";
            this.txtShares.Size = new System.Drawing.Size(76, 20);
            this.txtShares.TabIndex = 45;
            this.txtShares.TabStop = false;
            this.txtShares.Text = "0";
            this.txtShares.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 28);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 13);
            this.label6.TabIndex = 51;
            this.label6.Text = "S&ecurity(F5)";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 51);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(49, 13);
            this.label7.TabIndex = 54;
            this.label7.Text = "&Price(F7)";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 6);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 13);
            this.label8.TabIndex = 43;
            this.label8.Text = "Boar&d";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(3, 73);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(64, 13);
            this.label9.TabIndex = 56;
            this.label9.Text = "&Quantity(F8)";
            // 
            // lblDescBoard
            // 
            this.lblDescBoard.Location = new System.Drawing.Point(150, 3);
            this.lblDescBoard.Name = "lblDescBoard";
            this.lblDescBoard.Size = new System.Drawing.Size(165, 20);
            this.lblDescBoard.TabIndex = 49;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(3, 96);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(51, 13);
            this.label13.TabIndex = 58;
            this.label13.Text = "&Client(F6)";
            // 
            // cboBoard
            // 
            this.cboBoard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBoard.Enabled = false;
            this.cboBoard.FormattingEnabled = true;
            this.cboBoard.Items.AddRange(new object[] {
            "RG",
            "TN"});
            this.cboBoard.Location = new System.Drawing.Point(75, 3);
            this.cboBoard.Name = "cboBoard";
            this.cboBoard.Size = new System.Drawing.Size(74, 21);
            this.cboBoard.TabIndex = 46;
            this.cboBoard.TabStop = false;
            this.cboBoard.SelectedIndexChanged += new System.EventHandler(this.cboBoard_SelectedIndexChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(3, 142);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(68, 13);
            this.label14.TabIndex = 53;
            this.label14.Text = "Trading Acc.";
            // 
            // lblClientAccount
            // 
            this.lblClientAccount.AutoSize = true;
            this.lblClientAccount.Location = new System.Drawing.Point(3, 119);
            this.lblClientAccount.Name = "lblClientAccount";
            this.lblClientAccount.Size = new System.Drawing.Size(58, 13);
            this.lblClientAccount.TabIndex = 69;
            this.lblClientAccount.Text = "Client Acc.";
            // 
            // cboTradingAccount
            // 
            this.cboTradingAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTradingAccount.Enabled = false;
            this.cboTradingAccount.FormattingEnabled = true;
            this.cboTradingAccount.Items.AddRange(new object[] {
            "INDONESIA",
            "ASING"});
            this.cboTradingAccount.Location = new System.Drawing.Point(75, 139);
            this.cboTradingAccount.Name = "cboTradingAccount";
            this.cboTradingAccount.Size = new System.Drawing.Size(74, 21);
            this.cboTradingAccount.TabIndex = 66;
            this.cboTradingAccount.TabStop = false;
            // 
            // txtAmount
            // 
            this.txtAmount.Enabled = false;
            this.txtAmount.Location = new System.Drawing.Point(75, 162);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.ReadOnly = true;
            this.txtAmount.Size = new System.Drawing.Size(74, 20);
            this.txtAmount.TabIndex = 60;
            this.txtAmount.TabStop = false;
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(3, 165);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(43, 13);
            this.label15.TabIndex = 55;
            this.label15.Text = "Amount";
            // 
            // txtTradingLimit
            // 
            this.txtTradingLimit.Enabled = false;
            this.txtTradingLimit.Location = new System.Drawing.Point(75, 184);
            this.txtTradingLimit.Name = "txtTradingLimit";
            this.txtTradingLimit.ReadOnly = true;
            this.txtTradingLimit.Size = new System.Drawing.Size(74, 20);
            this.txtTradingLimit.TabIndex = 61;
            this.txtTradingLimit.TabStop = false;
            this.txtTradingLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(3, 187);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(72, 13);
            this.label16.TabIndex = 57;
            this.label16.Text = "Buying Power";
            // 
            // lblClientName
            // 
            this.lblClientName.AutoSize = true;
            this.lblClientName.Location = new System.Drawing.Point(150, 97);
            this.lblClientName.Name = "lblClientName";
            this.lblClientName.Size = new System.Drawing.Size(79, 13);
            this.lblClientName.TabIndex = 63;
            this.lblClientName.Text = "CLIENT NAME";
            // 
            // tcOrderRule
            // 
            this.tcOrderRule.Controls.Add(this.tpConditional);
            this.tcOrderRule.Controls.Add(this.tpPriceRange);
            this.tcOrderRule.Dock = System.Windows.Forms.DockStyle.Top;
            this.tcOrderRule.Location = new System.Drawing.Point(0, 0);
            this.tcOrderRule.Name = "tcOrderRule";
            this.tcOrderRule.SelectedIndex = 0;
            this.tcOrderRule.Size = new System.Drawing.Size(234, 100);
            this.tcOrderRule.TabIndex = 10;
            this.tcOrderRule.Selected += new System.Windows.Forms.TabControlEventHandler(this.tcOrderRule_Selected);
            // 
            // tpConditional
            // 
            this.tpConditional.Controls.Add(this.label4);
            this.tpConditional.Controls.Add(this.cboRule);
            this.tpConditional.Controls.Add(this.lblPrice);
            this.tpConditional.Controls.Add(this.lblRule);
            this.tpConditional.Controls.Add(this.numPriceRule);
            this.tpConditional.Location = new System.Drawing.Point(4, 22);
            this.tpConditional.Name = "tpConditional";
            this.tpConditional.Padding = new System.Windows.Forms.Padding(3);
            this.tpConditional.Size = new System.Drawing.Size(226, 74);
            this.tpConditional.TabIndex = 0;
            this.tpConditional.Text = "Conditional";
            this.tpConditional.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 14);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(108, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Execute order when :";
            // 
            // cboRule
            // 
            this.cboRule.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRule.FormattingEnabled = true;
            this.cboRule.Items.AddRange(new object[] {
            "=",
            ">",
            ">=",
            "<",
            "<="});
            this.cboRule.Location = new System.Drawing.Point(41, 47);
            this.cboRule.Name = "cboRule";
            this.cboRule.Size = new System.Drawing.Size(48, 21);
            this.cboRule.TabIndex = 7;
            // 
            // lblPrice
            // 
            this.lblPrice.AutoSize = true;
            this.lblPrice.Location = new System.Drawing.Point(95, 50);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(31, 13);
            this.lblPrice.TabIndex = 8;
            this.lblPrice.Text = "Price";
            // 
            // lblRule
            // 
            this.lblRule.AutoSize = true;
            this.lblRule.Location = new System.Drawing.Point(6, 50);
            this.lblRule.Name = "lblRule";
            this.lblRule.Size = new System.Drawing.Size(29, 13);
            this.lblRule.TabIndex = 6;
            this.lblRule.Text = "Rule";
            // 
            // numPriceRule
            // 
            this.numPriceRule.InterceptArrowKeys = false;
            this.numPriceRule.Location = new System.Drawing.Point(132, 48);
            this.numPriceRule.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numPriceRule.Name = "numPriceRule";
            this.numPriceRule.Size = new System.Drawing.Size(75, 20);
            this.numPriceRule.TabIndex = 9;
            this.numPriceRule.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numPriceRule.ThousandsSeparator = true;
            // 
            // tpPriceRange
            // 
            this.tpPriceRange.Controls.Add(this.label5);
            this.tpPriceRange.Controls.Add(this.label1);
            this.tpPriceRange.Controls.Add(this.label2);
            this.tpPriceRange.Controls.Add(this.numLoPrice);
            this.tpPriceRange.Controls.Add(this.numHiPrice);
            this.tpPriceRange.Location = new System.Drawing.Point(4, 22);
            this.tpPriceRange.Name = "tpPriceRange";
            this.tpPriceRange.Padding = new System.Windows.Forms.Padding(3);
            this.tpPriceRange.Size = new System.Drawing.Size(226, 74);
            this.tpPriceRange.TabIndex = 1;
            this.tpPriceRange.Text = "Price Range";
            this.tpPriceRange.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 13);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(108, 13);
            this.label5.TabIndex = 16;
            this.label5.Text = "Execute order when :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(19, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "Lo";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(113, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 13);
            this.label2.TabIndex = 14;
            this.label2.Text = "Hi";
            // 
            // numLoPrice
            // 
            this.numLoPrice.InterceptArrowKeys = false;
            this.numLoPrice.Location = new System.Drawing.Point(32, 48);
            this.numLoPrice.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numLoPrice.Name = "numLoPrice";
            this.numLoPrice.Size = new System.Drawing.Size(75, 20);
            this.numLoPrice.TabIndex = 13;
            this.numLoPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numLoPrice.ThousandsSeparator = true;
            this.numLoPrice.ValueChanged += new System.EventHandler(this.numLoPrice_ValueChanged);
            // 
            // numHiPrice
            // 
            this.numHiPrice.InterceptArrowKeys = false;
            this.numHiPrice.Location = new System.Drawing.Point(136, 48);
            this.numHiPrice.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numHiPrice.Name = "numHiPrice";
            this.numHiPrice.Size = new System.Drawing.Size(75, 20);
            this.numHiPrice.TabIndex = 15;
            this.numHiPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numHiPrice.ThousandsSeparator = true;
            this.numHiPrice.ValueChanged += new System.EventHandler(this.numHiPrice_ValueChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(111, 138);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(65, 23);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // dtpExpDate
            // 
            this.dtpExpDate.CustomFormat = "dd-MM-yyyy";
            this.dtpExpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpExpDate.Location = new System.Drawing.Point(101, 109);
            this.dtpExpDate.Name = "dtpExpDate";
            this.dtpExpDate.Size = new System.Drawing.Size(75, 20);
            this.dtpExpDate.TabIndex = 7;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(34, 138);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(65, 23);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(37, 112);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(62, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Expire Date";
            // 
            // panelOrder
            // 
            this.panelOrder.Controls.Add(this.lblStockName);
            this.panelOrder.Controls.Add(this.txtStockBalance);
            this.panelOrder.Controls.Add(this.lblStockBalance);
            this.panelOrder.Controls.Add(this.chkSendingTime);
            this.panelOrder.Controls.Add(this.dtpSendingTime);
            this.panelOrder.Controls.Add(this.label10);
            this.panelOrder.Controls.Add(this.label25);
            this.panelOrder.Controls.Add(this.numSplitTime);
            this.panelOrder.Controls.Add(this.txtShares);
            this.panelOrder.Controls.Add(this.label11);
            this.panelOrder.Controls.Add(this.label12);
            this.panelOrder.Controls.Add(this.chkPutInBasket);
            this.panelOrder.Controls.Add(this.label6);
            this.panelOrder.Controls.Add(this.label7);
            this.panelOrder.Controls.Add(this.label8);
            this.panelOrder.Controls.Add(this.label9);
            this.panelOrder.Controls.Add(this.lblDescBoard);
            this.panelOrder.Controls.Add(this.label13);
            this.panelOrder.Controls.Add(this.cboBoard);
            this.panelOrder.Controls.Add(this.cboClient);
            this.panelOrder.Controls.Add(this.lblClientName);
            this.panelOrder.Controls.Add(this.cboClientAcc);
            this.panelOrder.Controls.Add(this.numQty);
            this.panelOrder.Controls.Add(this.label14);
            this.panelOrder.Controls.Add(this.cboStock);
            this.panelOrder.Controls.Add(this.lblClientAccount);
            this.panelOrder.Controls.Add(this.numPrice);
            this.panelOrder.Controls.Add(this.cboTradingAccount);
            this.panelOrder.Controls.Add(this.txtAmount);
            this.panelOrder.Controls.Add(this.label15);
            this.panelOrder.Controls.Add(this.txtTradingLimit);
            this.panelOrder.Controls.Add(this.label16);
            this.panelOrder.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelOrder.Location = new System.Drawing.Point(0, 0);
            this.panelOrder.Name = "panelOrder";
            this.panelOrder.Size = new System.Drawing.Size(317, 279);
            this.panelOrder.TabIndex = 16;
            // 
            // lblStockName
            // 
            this.lblStockName.AutoSize = true;
            this.lblStockName.Location = new System.Drawing.Point(154, 28);
            this.lblStockName.Name = "lblStockName";
            this.lblStockName.Size = new System.Drawing.Size(157, 13);
            this.lblStockName.TabIndex = 73;
            this.lblStockName.Text = "                                                  ";
            // 
            // txtStockBalance
            // 
            this.txtStockBalance.Enabled = false;
            this.txtStockBalance.Location = new System.Drawing.Point(209, 184);
            this.txtStockBalance.Name = "txtStockBalance";
            this.txtStockBalance.ReadOnly = true;
            this.txtStockBalance.Size = new System.Drawing.Size(98, 20);
            this.txtStockBalance.TabIndex = 72;
            this.txtStockBalance.TabStop = false;
            this.txtStockBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblStockBalance
            // 
            this.lblStockBalance.AutoSize = true;
            this.lblStockBalance.Location = new System.Drawing.Point(150, 187);
            this.lblStockBalance.Name = "lblStockBalance";
            this.lblStockBalance.Size = new System.Drawing.Size(53, 13);
            this.lblStockBalance.TabIndex = 71;
            this.lblStockBalance.Text = "Stock Bal";
            // 
            // chkSendingTime
            // 
            this.chkSendingTime.AutoSize = true;
            this.chkSendingTime.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSendingTime.Location = new System.Drawing.Point(149, 208);
            this.chkSendingTime.Margin = new System.Windows.Forms.Padding(0);
            this.chkSendingTime.Name = "chkSendingTime";
            this.chkSendingTime.Size = new System.Drawing.Size(91, 17);
            this.chkSendingTime.TabIndex = 70;
            this.chkSendingTime.TabStop = false;
            this.chkSendingTime.Text = "Sending Time";
            this.chkSendingTime.UseVisualStyleBackColor = true;
            this.chkSendingTime.CheckedChanged += new System.EventHandler(this.chkSendingTime_CheckedChanged);
            // 
            // dtpSendingTime
            // 
            this.dtpSendingTime.CustomFormat = "HH:mm:ss";
            this.dtpSendingTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSendingTime.Location = new System.Drawing.Point(244, 205);
            this.dtpSendingTime.Name = "dtpSendingTime";
            this.dtpSendingTime.ShowUpDown = true;
            this.dtpSendingTime.Size = new System.Drawing.Size(64, 20);
            this.dtpSendingTime.TabIndex = 68;
            this.dtpSendingTime.TabStop = false;
            this.dtpSendingTime.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(150, 73);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(33, 13);
            this.label10.TabIndex = 42;
            this.label10.Text = "Lot(s)";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(3, 229);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(53, 13);
            this.label25.TabIndex = 65;
            this.label25.Text = "Split &Time";
            this.label25.Visible = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(3, 209);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(71, 13);
            this.label12.TabIndex = 64;
            this.label12.Text = "Put In Bas&ket";
            // 
            // chkPutInBasket
            // 
            this.chkPutInBasket.AutoSize = true;
            this.chkPutInBasket.Location = new System.Drawing.Point(75, 208);
            this.chkPutInBasket.Name = "chkPutInBasket";
            this.chkPutInBasket.Size = new System.Drawing.Size(15, 14);
            this.chkPutInBasket.TabIndex = 62;
            this.chkPutInBasket.TabStop = false;
            this.chkPutInBasket.UseVisualStyleBackColor = true;
            this.chkPutInBasket.CheckedChanged += new System.EventHandler(this.chkPutInBasket_CheckedChanged);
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
            this.cboClient.Location = new System.Drawing.Point(75, 93);
            this.cboClient.Name = "cboClient";
            this.cboClient.Size = new System.Drawing.Size(74, 21);
            this.cboClient.TabIndex = 50;
            this.cboClient.SelectionChangeCommitted += new System.EventHandler(this.cboClient_SelectionChangeCommitted);
            this.cboClient.Leave += new System.EventHandler(this.cboClient_Leave);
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
            this.cboClientAcc.Location = new System.Drawing.Point(75, 116);
            this.cboClientAcc.Name = "cboClientAcc";
            this.cboClientAcc.Size = new System.Drawing.Size(74, 21);
            this.cboClientAcc.TabIndex = 52;
            this.cboClientAcc.SelectionChangeCommitted += new System.EventHandler(this.cboClientAcc_SelectionChangeCommitted);
            this.cboClientAcc.Leave += new System.EventHandler(this.cboClientAcc_Leave);
            // 
            // numQty
            // 
            this.numQty.Location = new System.Drawing.Point(75, 71);
            this.numQty.Maximum = new decimal(new int[] { 10000000, 0, 0, 0 });
            this.numQty.Name = "numQty";
            this.numQty.Size = new System.Drawing.Size(75, 20);
            this.numQty.TabIndex = 47;
            this.numQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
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
            this.cboStock.Location = new System.Drawing.Point(75, 26);
            this.cboStock.Name = "cboStock";
            this.cboStock.Size = new System.Drawing.Size(75, 21);
            this.cboStock.TabIndex = 41;
            // 
            // numPrice
            // 
            this.numPrice.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.numPrice.InterceptArrowKeys = false;
            this.numPrice.Location = new System.Drawing.Point(75, 49);
            this.numPrice.Maximum = new decimal(new int[] { 10000000, 0, 0, 0 });
            this.numPrice.Name = "numPrice";
            this.numPrice.Size = new System.Drawing.Size(75, 20);
            this.numPrice.TabIndex = 44;
            this.numPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numPrice.ThousandsSeparator = true;
            this.numPrice.ValueChanged += new System.EventHandler(this.numPrice_ValueChanged);
            // 
            // pnlOrderRule
            // 
            this.pnlOrderRule.Controls.Add(this.tcOrderRule);
            this.pnlOrderRule.Controls.Add(this.btnCancel);
            this.pnlOrderRule.Controls.Add(this.dtpExpDate);
            this.pnlOrderRule.Controls.Add(this.btnOK);
            this.pnlOrderRule.Controls.Add(this.label3);
            this.pnlOrderRule.Location = new System.Drawing.Point(321, 76);
            this.pnlOrderRule.Name = "pnlOrderRule";
            this.pnlOrderRule.Size = new System.Drawing.Size(234, 171);
            this.pnlOrderRule.TabIndex = 15;
            // 
            // rbSession
            // 
            this.rbSession.AutoSize = true;
            this.rbSession.Enabled = false;
            this.rbSession.Location = new System.Drawing.Point(29, 26);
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
            this.rbDayOrder.Enabled = false;
            this.rbDayOrder.Location = new System.Drawing.Point(134, 26);
            this.rbDayOrder.Name = "rbDayOrder";
            this.rbDayOrder.Size = new System.Drawing.Size(73, 17);
            this.rbDayOrder.TabIndex = 15;
            this.rbDayOrder.Text = "Da&y Order";
            this.rbDayOrder.UseVisualStyleBackColor = true;
            this.rbDayOrder.CheckedChanged += new System.EventHandler(this.rbDayOrder_CheckedChanged);
            // 
            // gboxExpire
            // 
            this.gboxExpire.BackColor = System.Drawing.Color.Transparent;
            this.gboxExpire.Controls.Add(this.rbDayOrder);
            this.gboxExpire.Controls.Add(this.rbSession);
            this.gboxExpire.Location = new System.Drawing.Point(323, 14);
            this.gboxExpire.Name = "gboxExpire";
            this.gboxExpire.Size = new System.Drawing.Size(230, 59);
            this.gboxExpire.TabIndex = 17;
            this.gboxExpire.TabStop = false;
            this.gboxExpire.Text = "Expire";
            // 
            // chkConfirm
            // 
            this.chkConfirm.AutoSize = true;
            this.chkConfirm.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkConfirm.Location = new System.Drawing.Point(250, 139);
            this.chkConfirm.Name = "chkConfirm";
            this.chkConfirm.Size = new System.Drawing.Size(61, 17);
            this.chkConfirm.TabIndex = 18;
            this.chkConfirm.Text = "Confirm";
            this.chkConfirm.UseVisualStyleBackColor = true;
            // 
            // FrmRuleOrderAmend
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(590, 279);
            this.Controls.Add(this.chkConfirm);
            this.Controls.Add(this.gboxExpire);
            this.Controls.Add(this.panelOrder);
            this.Controls.Add(this.pnlOrderRule);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRuleOrderAmend";
            this.Text = "Rule Order Amend";
            this.Load += new System.EventHandler(this.FrmRuleOrderAmend_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numSplitTime)).EndInit();
            this.tcOrderRule.ResumeLayout(false);
            this.tpConditional.ResumeLayout(false);
            this.tpConditional.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPriceRule)).EndInit();
            this.tpPriceRange.ResumeLayout(false);
            this.tpPriceRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLoPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHiPrice)).EndInit();
            this.panelOrder.ResumeLayout(false);
            this.panelOrder.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrice)).EndInit();
            this.pnlOrderRule.ResumeLayout(false);
            this.pnlOrderRule.PerformLayout();
            this.gboxExpire.ResumeLayout(false);
            this.gboxExpire.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.NumericUpDown numSplitTime;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtShares;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblDescBoard;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cboBoard;
        private TraderVersion.Code.Utililty.ITMComboBox.MultiColumnComboBox cboClient;
        private TraderVersion.Code.Utililty.ITMComboBox.MultiColumnComboBox cboClientAcc;
        private TraderVersion.Code.Utililty.Controls.Custom.NumericUpDownQty numQty;
        private System.Windows.Forms.Label label14;
        private TraderVersion.Code.Utililty.ITMComboBox.MultiColumnComboBox cboStock;
        private System.Windows.Forms.Label lblClientAccount;
        private TraderVersion.Code.Utililty.Controls.Custom.NumericUpDownPrice numPrice;
        private System.Windows.Forms.ComboBox cboTradingAccount;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtTradingLimit;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lblClientName;
        private System.Windows.Forms.TabControl tcOrderRule;
        private System.Windows.Forms.TabPage tpConditional;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cboRule;
        private System.Windows.Forms.Label lblPrice;
        private System.Windows.Forms.Label lblRule;
        private TraderVersion.Code.Utililty.Controls.Custom.NumericUpDownPrice numPriceRule;
        private System.Windows.Forms.TabPage tpPriceRange;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private TraderVersion.Code.Utililty.Controls.Custom.NumericUpDownPrice numLoPrice;
        private TraderVersion.Code.Utililty.Controls.Custom.NumericUpDownPrice numHiPrice;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.DateTimePicker dtpExpDate;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panelOrder;
        private System.Windows.Forms.Label lblStockName;
        private System.Windows.Forms.TextBox txtStockBalance;
        private System.Windows.Forms.Label lblStockBalance;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Panel pnlOrderRule;
        private System.Windows.Forms.CheckBox chkSendingTime;
        private System.Windows.Forms.DateTimePicker dtpSendingTime;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.CheckBox chkPutInBasket;
        private System.Windows.Forms.RadioButton rbSession;
        private System.Windows.Forms.RadioButton rbDayOrder;
        private System.Windows.Forms.GroupBox gboxExpire;
        private System.Windows.Forms.CheckBox chkConfirm;
    }
}
