namespace TraderVersion.GUI.File.Preference
{
    partial class FrmPreference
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
            this.tabControlPreferences = new System.Windows.Forms.TabControl();
            this.tabPagePreferences = new System.Windows.Forms.TabPage();
            this.gbOrderStatus = new System.Windows.Forms.GroupBox();
            this.tlpOrderStatus = new System.Windows.Forms.TableLayoutPanel();
            this.btnBackgroundColor = new System.Windows.Forms.Button();
            this.lblBackgroundColor = new System.Windows.Forms.Label();
            this.btnPartAmendBuy = new System.Windows.Forms.Button();
            this.btnAmend = new System.Windows.Forms.Button();
            this.btnPartWithdrawSell = new System.Windows.Forms.Button();
            this.btnPartWithdrawBuy = new System.Windows.Forms.Button();
            this.btnWithdraw = new System.Windows.Forms.Button();
            this.btnPartMatchSell = new System.Windows.Forms.Button();
            this.btnMatchSell = new System.Windows.Forms.Button();
            this.btnPartMatchBuy = new System.Windows.Forms.Button();
            this.btnMatchBuy = new System.Windows.Forms.Button();
            this.lblPartAmendBuy = new System.Windows.Forms.Label();
            this.lblAmend = new System.Windows.Forms.Label();
            this.lblPartWithdrawSell = new System.Windows.Forms.Label();
            this.lblPartWithdrawBuy = new System.Windows.Forms.Label();
            this.lblWithdraw = new System.Windows.Forms.Label();
            this.lblPartMatchSell = new System.Windows.Forms.Label();
            this.lblMatchSell = new System.Windows.Forms.Label();
            this.lblPartMatchBuy = new System.Windows.Forms.Label();
            this.lblMatchBuy = new System.Windows.Forms.Label();
            this.lblOpen = new System.Windows.Forms.Label();
            this.btnOpen = new System.Windows.Forms.Button();
            this.lblAmendSell = new System.Windows.Forms.Label();
            this.lblNeedApprove = new System.Windows.Forms.Label();
            this.lblReject = new System.Windows.Forms.Label();
            this.btnPartAmendSell = new System.Windows.Forms.Button();
            this.btnNeedApprove = new System.Windows.Forms.Button();
            this.btnReject = new System.Windows.Forms.Button();
            this.gbGlobalFontStyle = new System.Windows.Forms.GroupBox();
            this.btnChangeFont = new System.Windows.Forms.Button();
            this.lblSampleText = new System.Windows.Forms.Label();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.gbInvestor = new System.Windows.Forms.GroupBox();
            this.tlpInvestorColor = new System.Windows.Forms.TableLayoutPanel();
            this.btnForeignInv = new System.Windows.Forms.Button();
            this.lblInvForeign = new System.Windows.Forms.Label();
            this.lblInvDomestic = new System.Windows.Forms.Label();
            this.btnDomesticInv = new System.Windows.Forms.Button();
            this.gbPrice = new System.Windows.Forms.GroupBox();
            this.tlpPriceColor = new System.Windows.Forms.TableLayoutPanel();
            this.btnPriceUnchg = new System.Windows.Forms.Button();
            this.btnPriceDown = new System.Windows.Forms.Button();
            this.lblPriceUnchg = new System.Windows.Forms.Label();
            this.lblPriceDown = new System.Windows.Forms.Label();
            this.lblPriceUp = new System.Windows.Forms.Label();
            this.btnPriceUp = new System.Windows.Forms.Button();
            this.gbBroker = new System.Windows.Forms.GroupBox();
            this.tlpBrokerColor = new System.Windows.Forms.TableLayoutPanel();
            this.btnUnderwriterSec = new System.Windows.Forms.Button();
            this.btnLocalSec = new System.Windows.Forms.Button();
            this.lblUnderwriterSec = new System.Windows.Forms.Label();
            this.lblLocalSec = new System.Windows.Forms.Label();
            this.lblForeignSec = new System.Windows.Forms.Label();
            this.btnForeignSec = new System.Windows.Forms.Button();
            this.gbIndicesColor = new System.Windows.Forms.GroupBox();
            this.tlpIndicesColor = new System.Windows.Forms.TableLayoutPanel();
            this.label10 = new System.Windows.Forms.Label();
            this.btnIDXTechno = new System.Windows.Forms.Button();
            this.btnIDXProperty = new System.Windows.Forms.Button();
            this.btnIDXNonCyc = new System.Windows.Forms.Button();
            this.btnIDXInfra = new System.Windows.Forms.Button();
            this.btnIDXIndustry = new System.Windows.Forms.Button();
            this.btnIDXHealth = new System.Windows.Forms.Button();
            this.btnIDXFinance = new System.Windows.Forms.Button();
            this.btnIDXEnergy = new System.Windows.Forms.Button();
            this.btnIDXCyclic = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblBasicInd = new System.Windows.Forms.Label();
            this.lblAgriculture = new System.Windows.Forms.Label();
            this.btnIDXBasic = new System.Windows.Forms.Button();
            this.btnIDXTrans = new System.Windows.Forms.Button();
            this.gbGeneral = new System.Windows.Forms.GroupBox();
            this.tlpGeneralColor = new System.Windows.Forms.TableLayoutPanel();
            this.btnBasicText = new System.Windows.Forms.Button();
            this.btnGeneralVol = new System.Windows.Forms.Button();
            this.btnGeneralVal = new System.Windows.Forms.Button();
            this.btnGeneralFreq = new System.Windows.Forms.Button();
            this.btnGeneralSell = new System.Windows.Forms.Button();
            this.btnGeneralBuy = new System.Windows.Forms.Button();
            this.btnCellBackground = new System.Windows.Forms.Button();
            this.btnCellFlipDown = new System.Windows.Forms.Button();
            this.btnCellFlipUp = new System.Windows.Forms.Button();
            this.lblBasicText = new System.Windows.Forms.Label();
            this.lblGeneralVol = new System.Windows.Forms.Label();
            this.lblGeneralVal = new System.Windows.Forms.Label();
            this.lblGeneralFreq = new System.Windows.Forms.Label();
            this.lblGeneralSell = new System.Windows.Forms.Label();
            this.lblGeneralBuy = new System.Windows.Forms.Label();
            this.lblCellBackground = new System.Windows.Forms.Label();
            this.lblCellFlipDown = new System.Windows.Forms.Label();
            this.lblCellFlipUp = new System.Windows.Forms.Label();
            this.lblCellFlip = new System.Windows.Forms.Label();
            this.btnCellFlip = new System.Windows.Forms.Button();
            this.tabPageSettings = new System.Windows.Forms.TabPage();
            this.label11 = new System.Windows.Forms.Label();
            this.chkFormMagnify = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.chkOrderConfirm = new System.Windows.Forms.CheckBox();
            this.chkOrderExpand = new System.Windows.Forms.CheckBox();
            this.chkAutoScroll = new System.Windows.Forms.CheckBox();
            this.btnResetSettings = new System.Windows.Forms.Button();
            this.btnApplySettings = new System.Windows.Forms.Button();
            this.lblOrderConfirmation = new System.Windows.Forms.Label();
            this.lblFormOrder = new System.Windows.Forms.Label();
            this.lblAutoscrollList = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.cboIdle = new System.Windows.Forms.ComboBox();
            this.tabControlPreferences.SuspendLayout();
            this.tabPagePreferences.SuspendLayout();
            this.gbOrderStatus.SuspendLayout();
            this.tlpOrderStatus.SuspendLayout();
            this.gbGlobalFontStyle.SuspendLayout();
            this.gbInvestor.SuspendLayout();
            this.tlpInvestorColor.SuspendLayout();
            this.gbPrice.SuspendLayout();
            this.tlpPriceColor.SuspendLayout();
            this.gbBroker.SuspendLayout();
            this.tlpBrokerColor.SuspendLayout();
            this.gbIndicesColor.SuspendLayout();
            this.tlpIndicesColor.SuspendLayout();
            this.gbGeneral.SuspendLayout();
            this.tlpGeneralColor.SuspendLayout();
            this.tabPageSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlPreferences
            // 
            this.tabControlPreferences.Controls.Add(this.tabPagePreferences);
            this.tabControlPreferences.Controls.Add(this.tabPageSettings);
            this.tabControlPreferences.Location = new System.Drawing.Point(1, 0);
            this.tabControlPreferences.Name = "tabControlPreferences";
            this.tabControlPreferences.SelectedIndex = 0;
            this.tabControlPreferences.Size = new System.Drawing.Size(655, 370);
            this.tabControlPreferences.TabIndex = 0;
            // 
            // tabPagePreferences
            // 
            this.tabPagePreferences.Controls.Add(this.gbOrderStatus);
            this.tabPagePreferences.Controls.Add(this.gbGlobalFontStyle);
            this.tabPagePreferences.Controls.Add(this.btnReset);
            this.tabPagePreferences.Controls.Add(this.btnApply);
            this.tabPagePreferences.Controls.Add(this.gbInvestor);
            this.tabPagePreferences.Controls.Add(this.gbPrice);
            this.tabPagePreferences.Controls.Add(this.gbBroker);
            this.tabPagePreferences.Controls.Add(this.gbIndicesColor);
            this.tabPagePreferences.Controls.Add(this.gbGeneral);
            this.tabPagePreferences.Location = new System.Drawing.Point(4, 22);
            this.tabPagePreferences.Name = "tabPagePreferences";
            this.tabPagePreferences.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePreferences.Size = new System.Drawing.Size(647, 344);
            this.tabPagePreferences.TabIndex = 0;
            this.tabPagePreferences.Text = "Preferences";
            this.tabPagePreferences.UseVisualStyleBackColor = true;
            // 
            // gbOrderStatus
            // 
            this.gbOrderStatus.Controls.Add(this.tlpOrderStatus);
            this.gbOrderStatus.Location = new System.Drawing.Point(476, 6);
            this.gbOrderStatus.Name = "gbOrderStatus";
            this.gbOrderStatus.Size = new System.Drawing.Size(164, 299);
            this.gbOrderStatus.TabIndex = 18;
            this.gbOrderStatus.TabStop = false;
            this.gbOrderStatus.Text = "Order Status";
            // 
            // tlpOrderStatus
            // 
            this.tlpOrderStatus.ColumnCount = 2;
            this.tlpOrderStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75.59055F));
            this.tlpOrderStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24.40945F));
            this.tlpOrderStatus.Controls.Add(this.btnBackgroundColor, 1, 13);
            this.tlpOrderStatus.Controls.Add(this.lblBackgroundColor, 0, 13);
            this.tlpOrderStatus.Controls.Add(this.btnPartAmendBuy, 1, 9);
            this.tlpOrderStatus.Controls.Add(this.btnAmend, 1, 8);
            this.tlpOrderStatus.Controls.Add(this.btnPartWithdrawSell, 1, 7);
            this.tlpOrderStatus.Controls.Add(this.btnPartWithdrawBuy, 1, 6);
            this.tlpOrderStatus.Controls.Add(this.btnWithdraw, 1, 5);
            this.tlpOrderStatus.Controls.Add(this.btnPartMatchSell, 1, 4);
            this.tlpOrderStatus.Controls.Add(this.btnMatchSell, 1, 3);
            this.tlpOrderStatus.Controls.Add(this.btnPartMatchBuy, 1, 2);
            this.tlpOrderStatus.Controls.Add(this.btnMatchBuy, 1, 1);
            this.tlpOrderStatus.Controls.Add(this.lblPartAmendBuy, 0, 9);
            this.tlpOrderStatus.Controls.Add(this.lblAmend, 0, 8);
            this.tlpOrderStatus.Controls.Add(this.lblPartWithdrawSell, 0, 7);
            this.tlpOrderStatus.Controls.Add(this.lblPartWithdrawBuy, 0, 6);
            this.tlpOrderStatus.Controls.Add(this.lblWithdraw, 0, 5);
            this.tlpOrderStatus.Controls.Add(this.lblPartMatchSell, 0, 4);
            this.tlpOrderStatus.Controls.Add(this.lblMatchSell, 0, 3);
            this.tlpOrderStatus.Controls.Add(this.lblPartMatchBuy, 0, 2);
            this.tlpOrderStatus.Controls.Add(this.lblMatchBuy, 0, 1);
            this.tlpOrderStatus.Controls.Add(this.lblOpen, 0, 0);
            this.tlpOrderStatus.Controls.Add(this.btnOpen, 1, 0);
            this.tlpOrderStatus.Controls.Add(this.lblAmendSell, 0, 10);
            this.tlpOrderStatus.Controls.Add(this.lblNeedApprove, 0, 11);
            this.tlpOrderStatus.Controls.Add(this.lblReject, 0, 12);
            this.tlpOrderStatus.Controls.Add(this.btnPartAmendSell, 1, 10);
            this.tlpOrderStatus.Controls.Add(this.btnNeedApprove, 1, 11);
            this.tlpOrderStatus.Controls.Add(this.btnReject, 1, 12);
            this.tlpOrderStatus.Location = new System.Drawing.Point(7, 11);
            this.tlpOrderStatus.Name = "tlpOrderStatus";
            this.tlpOrderStatus.RowCount = 14;
            this.tlpOrderStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpOrderStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpOrderStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpOrderStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpOrderStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpOrderStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpOrderStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpOrderStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpOrderStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpOrderStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpOrderStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpOrderStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpOrderStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpOrderStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpOrderStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpOrderStatus.Size = new System.Drawing.Size(151, 282);
            this.tlpOrderStatus.TabIndex = 1;
            // 
            // btnBackgroundColor
            // 
            this.btnBackgroundColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnBackgroundColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBackgroundColor.Location = new System.Drawing.Point(117, 263);
            this.btnBackgroundColor.Name = "btnBackgroundColor";
            this.btnBackgroundColor.Size = new System.Drawing.Size(31, 16);
            this.btnBackgroundColor.TabIndex = 27;
            this.btnBackgroundColor.Tag = "#NoSkinTag#";
            this.btnBackgroundColor.UseVisualStyleBackColor = false;
            this.btnBackgroundColor.Click += new System.EventHandler(this.btnBackgroundColor_Click);
            // 
            // lblBackgroundColor
            // 
            this.lblBackgroundColor.AutoSize = true;
            this.lblBackgroundColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBackgroundColor.Location = new System.Drawing.Point(3, 260);
            this.lblBackgroundColor.Name = "lblBackgroundColor";
            this.lblBackgroundColor.Size = new System.Drawing.Size(108, 22);
            this.lblBackgroundColor.TabIndex = 23;
            this.lblBackgroundColor.Text = "Back. Color";
            // 
            // btnPartAmendBuy
            // 
            this.btnPartAmendBuy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPartAmendBuy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPartAmendBuy.Location = new System.Drawing.Point(117, 183);
            this.btnPartAmendBuy.Name = "btnPartAmendBuy";
            this.btnPartAmendBuy.Size = new System.Drawing.Size(31, 14);
            this.btnPartAmendBuy.TabIndex = 19;
            this.btnPartAmendBuy.Tag = "#NoSkinTag#";
            this.btnPartAmendBuy.UseVisualStyleBackColor = false;
            this.btnPartAmendBuy.Click += new System.EventHandler(this.btnPartAmendBuy_Click);
            // 
            // btnAmend
            // 
            this.btnAmend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAmend.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAmend.Location = new System.Drawing.Point(117, 163);
            this.btnAmend.Name = "btnAmend";
            this.btnAmend.Size = new System.Drawing.Size(31, 14);
            this.btnAmend.TabIndex = 17;
            this.btnAmend.Tag = "#NoSkinTag#";
            this.btnAmend.UseVisualStyleBackColor = false;
            this.btnAmend.Click += new System.EventHandler(this.btnAmend_Click);
            // 
            // btnPartWithdrawSell
            // 
            this.btnPartWithdrawSell.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPartWithdrawSell.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPartWithdrawSell.Location = new System.Drawing.Point(117, 143);
            this.btnPartWithdrawSell.Name = "btnPartWithdrawSell";
            this.btnPartWithdrawSell.Size = new System.Drawing.Size(31, 14);
            this.btnPartWithdrawSell.TabIndex = 15;
            this.btnPartWithdrawSell.Tag = "#NoSkinTag#";
            this.btnPartWithdrawSell.UseVisualStyleBackColor = false;
            this.btnPartWithdrawSell.Click += new System.EventHandler(this.btnPartWithdrawSell_Click);
            // 
            // btnPartWithdrawBuy
            // 
            this.btnPartWithdrawBuy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPartWithdrawBuy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPartWithdrawBuy.Location = new System.Drawing.Point(117, 123);
            this.btnPartWithdrawBuy.Name = "btnPartWithdrawBuy";
            this.btnPartWithdrawBuy.Size = new System.Drawing.Size(31, 14);
            this.btnPartWithdrawBuy.TabIndex = 13;
            this.btnPartWithdrawBuy.Tag = "#NoSkinTag#";
            this.btnPartWithdrawBuy.UseVisualStyleBackColor = false;
            this.btnPartWithdrawBuy.Click += new System.EventHandler(this.btnPartWithdrawBuy_Click);
            // 
            // btnWithdraw
            // 
            this.btnWithdraw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnWithdraw.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWithdraw.Location = new System.Drawing.Point(117, 103);
            this.btnWithdraw.Name = "btnWithdraw";
            this.btnWithdraw.Size = new System.Drawing.Size(31, 14);
            this.btnWithdraw.TabIndex = 11;
            this.btnWithdraw.Tag = "#NoSkinTag#";
            this.btnWithdraw.UseVisualStyleBackColor = false;
            this.btnWithdraw.Click += new System.EventHandler(this.btnWithdraw_Click);
            // 
            // btnPartMatchSell
            // 
            this.btnPartMatchSell.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPartMatchSell.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPartMatchSell.Location = new System.Drawing.Point(117, 83);
            this.btnPartMatchSell.Name = "btnPartMatchSell";
            this.btnPartMatchSell.Size = new System.Drawing.Size(31, 14);
            this.btnPartMatchSell.TabIndex = 9;
            this.btnPartMatchSell.Tag = "#NoSkinTag#";
            this.btnPartMatchSell.UseVisualStyleBackColor = false;
            this.btnPartMatchSell.Click += new System.EventHandler(this.btnPartMatchSell_Click);
            // 
            // btnMatchSell
            // 
            this.btnMatchSell.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMatchSell.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMatchSell.Location = new System.Drawing.Point(117, 63);
            this.btnMatchSell.Name = "btnMatchSell";
            this.btnMatchSell.Size = new System.Drawing.Size(31, 14);
            this.btnMatchSell.TabIndex = 7;
            this.btnMatchSell.Tag = "#NoSkinTag#";
            this.btnMatchSell.UseVisualStyleBackColor = false;
            this.btnMatchSell.Click += new System.EventHandler(this.btnMatchSell_Click);
            // 
            // btnPartMatchBuy
            // 
            this.btnPartMatchBuy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPartMatchBuy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPartMatchBuy.Location = new System.Drawing.Point(117, 43);
            this.btnPartMatchBuy.Name = "btnPartMatchBuy";
            this.btnPartMatchBuy.Size = new System.Drawing.Size(31, 14);
            this.btnPartMatchBuy.TabIndex = 5;
            this.btnPartMatchBuy.Tag = "#NoSkinTag#";
            this.btnPartMatchBuy.UseVisualStyleBackColor = false;
            this.btnPartMatchBuy.Click += new System.EventHandler(this.btnPartMatchBuy_Click);
            // 
            // btnMatchBuy
            // 
            this.btnMatchBuy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMatchBuy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMatchBuy.Location = new System.Drawing.Point(117, 23);
            this.btnMatchBuy.Name = "btnMatchBuy";
            this.btnMatchBuy.Size = new System.Drawing.Size(31, 14);
            this.btnMatchBuy.TabIndex = 3;
            this.btnMatchBuy.Tag = "#NoSkinTag#";
            this.btnMatchBuy.UseVisualStyleBackColor = false;
            this.btnMatchBuy.Click += new System.EventHandler(this.btnMatchBuy_Click);
            // 
            // lblPartAmendBuy
            // 
            this.lblPartAmendBuy.AutoSize = true;
            this.lblPartAmendBuy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPartAmendBuy.Location = new System.Drawing.Point(3, 180);
            this.lblPartAmendBuy.Name = "lblPartAmendBuy";
            this.lblPartAmendBuy.Size = new System.Drawing.Size(108, 20);
            this.lblPartAmendBuy.TabIndex = 18;
            this.lblPartAmendBuy.Text = "Part. Amend Buy";
            // 
            // lblAmend
            // 
            this.lblAmend.AutoSize = true;
            this.lblAmend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAmend.Location = new System.Drawing.Point(3, 160);
            this.lblAmend.Name = "lblAmend";
            this.lblAmend.Size = new System.Drawing.Size(108, 20);
            this.lblAmend.TabIndex = 16;
            this.lblAmend.Text = "Amend";
            this.lblAmend.UseMnemonic = false;
            // 
            // lblPartWithdrawSell
            // 
            this.lblPartWithdrawSell.AutoSize = true;
            this.lblPartWithdrawSell.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPartWithdrawSell.Location = new System.Drawing.Point(3, 140);
            this.lblPartWithdrawSell.Name = "lblPartWithdrawSell";
            this.lblPartWithdrawSell.Size = new System.Drawing.Size(108, 20);
            this.lblPartWithdrawSell.TabIndex = 14;
            this.lblPartWithdrawSell.Text = "Part. Withdraw Sell";
            this.lblPartWithdrawSell.UseMnemonic = false;
            // 
            // lblPartWithdrawBuy
            // 
            this.lblPartWithdrawBuy.AutoSize = true;
            this.lblPartWithdrawBuy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPartWithdrawBuy.Location = new System.Drawing.Point(3, 120);
            this.lblPartWithdrawBuy.Name = "lblPartWithdrawBuy";
            this.lblPartWithdrawBuy.Size = new System.Drawing.Size(108, 20);
            this.lblPartWithdrawBuy.TabIndex = 12;
            this.lblPartWithdrawBuy.Text = "Part. Withdraw Buy";
            // 
            // lblWithdraw
            // 
            this.lblWithdraw.AutoSize = true;
            this.lblWithdraw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWithdraw.Location = new System.Drawing.Point(3, 100);
            this.lblWithdraw.Name = "lblWithdraw";
            this.lblWithdraw.Size = new System.Drawing.Size(108, 20);
            this.lblWithdraw.TabIndex = 10;
            this.lblWithdraw.Text = "Withdraw";
            // 
            // lblPartMatchSell
            // 
            this.lblPartMatchSell.AutoSize = true;
            this.lblPartMatchSell.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPartMatchSell.Location = new System.Drawing.Point(3, 80);
            this.lblPartMatchSell.Name = "lblPartMatchSell";
            this.lblPartMatchSell.Size = new System.Drawing.Size(108, 20);
            this.lblPartMatchSell.TabIndex = 8;
            this.lblPartMatchSell.Text = "Part. Match Sell";
            // 
            // lblMatchSell
            // 
            this.lblMatchSell.AutoSize = true;
            this.lblMatchSell.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMatchSell.Location = new System.Drawing.Point(3, 60);
            this.lblMatchSell.Name = "lblMatchSell";
            this.lblMatchSell.Size = new System.Drawing.Size(108, 20);
            this.lblMatchSell.TabIndex = 6;
            this.lblMatchSell.Text = "Match Sell";
            // 
            // lblPartMatchBuy
            // 
            this.lblPartMatchBuy.AutoSize = true;
            this.lblPartMatchBuy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPartMatchBuy.Location = new System.Drawing.Point(3, 40);
            this.lblPartMatchBuy.Name = "lblPartMatchBuy";
            this.lblPartMatchBuy.Size = new System.Drawing.Size(108, 20);
            this.lblPartMatchBuy.TabIndex = 4;
            this.lblPartMatchBuy.Text = "Part. Match Buy";
            // 
            // lblMatchBuy
            // 
            this.lblMatchBuy.AutoSize = true;
            this.lblMatchBuy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMatchBuy.Location = new System.Drawing.Point(3, 20);
            this.lblMatchBuy.Name = "lblMatchBuy";
            this.lblMatchBuy.Size = new System.Drawing.Size(108, 20);
            this.lblMatchBuy.TabIndex = 2;
            this.lblMatchBuy.Text = "Match Buy";
            // 
            // lblOpen
            // 
            this.lblOpen.AutoSize = true;
            this.lblOpen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOpen.Location = new System.Drawing.Point(3, 0);
            this.lblOpen.Name = "lblOpen";
            this.lblOpen.Size = new System.Drawing.Size(108, 20);
            this.lblOpen.TabIndex = 0;
            this.lblOpen.Text = "Open";
            // 
            // btnOpen
            // 
            this.btnOpen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOpen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOpen.Location = new System.Drawing.Point(117, 3);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(31, 14);
            this.btnOpen.TabIndex = 1;
            this.btnOpen.Tag = "#NoSkinTag#";
            this.btnOpen.UseVisualStyleBackColor = false;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // lblAmendSell
            // 
            this.lblAmendSell.AutoSize = true;
            this.lblAmendSell.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAmendSell.Location = new System.Drawing.Point(3, 200);
            this.lblAmendSell.Name = "lblAmendSell";
            this.lblAmendSell.Size = new System.Drawing.Size(108, 20);
            this.lblAmendSell.TabIndex = 20;
            this.lblAmendSell.Text = "Part. Amend Sell";
            // 
            // lblNeedApprove
            // 
            this.lblNeedApprove.AutoSize = true;
            this.lblNeedApprove.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNeedApprove.Location = new System.Drawing.Point(3, 220);
            this.lblNeedApprove.Name = "lblNeedApprove";
            this.lblNeedApprove.Size = new System.Drawing.Size(108, 20);
            this.lblNeedApprove.TabIndex = 21;
            this.lblNeedApprove.Text = "Need Approve";
            // 
            // lblReject
            // 
            this.lblReject.AutoSize = true;
            this.lblReject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblReject.Location = new System.Drawing.Point(3, 240);
            this.lblReject.Name = "lblReject";
            this.lblReject.Size = new System.Drawing.Size(108, 20);
            this.lblReject.TabIndex = 22;
            this.lblReject.Text = "Reject";
            // 
            // btnPartAmendSell
            // 
            this.btnPartAmendSell.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPartAmendSell.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPartAmendSell.Location = new System.Drawing.Point(117, 203);
            this.btnPartAmendSell.Name = "btnPartAmendSell";
            this.btnPartAmendSell.Size = new System.Drawing.Size(31, 14);
            this.btnPartAmendSell.TabIndex = 24;
            this.btnPartAmendSell.Tag = "#NoSkinTag#";
            this.btnPartAmendSell.UseVisualStyleBackColor = false;
            this.btnPartAmendSell.Click += new System.EventHandler(this.btnPartAmendSell_Click);
            // 
            // btnNeedApprove
            // 
            this.btnNeedApprove.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnNeedApprove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNeedApprove.Location = new System.Drawing.Point(117, 223);
            this.btnNeedApprove.Name = "btnNeedApprove";
            this.btnNeedApprove.Size = new System.Drawing.Size(31, 14);
            this.btnNeedApprove.TabIndex = 25;
            this.btnNeedApprove.Tag = "#NoSkinTag#";
            this.btnNeedApprove.UseVisualStyleBackColor = false;
            this.btnNeedApprove.Click += new System.EventHandler(this.btnNeedApprove_Click);
            // 
            // btnReject
            // 
            this.btnReject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnReject.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReject.Location = new System.Drawing.Point(117, 243);
            this.btnReject.Name = "btnReject";
            this.btnReject.Size = new System.Drawing.Size(31, 14);
            this.btnReject.TabIndex = 26;
            this.btnReject.Tag = "#NoSkinTag#";
            this.btnReject.UseVisualStyleBackColor = false;
            this.btnReject.Click += new System.EventHandler(this.btnReject_Click);
            // 
            // gbGlobalFontStyle
            // 
            this.gbGlobalFontStyle.Controls.Add(this.btnChangeFont);
            this.gbGlobalFontStyle.Controls.Add(this.lblSampleText);
            this.gbGlobalFontStyle.Location = new System.Drawing.Point(9, 277);
            this.gbGlobalFontStyle.Name = "gbGlobalFontStyle";
            this.gbGlobalFontStyle.Size = new System.Drawing.Size(215, 51);
            this.gbGlobalFontStyle.TabIndex = 17;
            this.gbGlobalFontStyle.TabStop = false;
            this.gbGlobalFontStyle.Text = "Global Font Style";
            // 
            // btnChangeFont
            // 
            this.btnChangeFont.Location = new System.Drawing.Point(100, 15);
            this.btnChangeFont.Name = "btnChangeFont";
            this.btnChangeFont.Size = new System.Drawing.Size(102, 23);
            this.btnChangeFont.TabIndex = 1;
            this.btnChangeFont.Text = "Change Font";
            this.btnChangeFont.UseVisualStyleBackColor = true;
            this.btnChangeFont.Click += new System.EventHandler(this.btnChangeFont_Click);
            // 
            // lblSampleText
            // 
            this.lblSampleText.AutoSize = true;
            this.lblSampleText.Location = new System.Drawing.Point(8, 20);
            this.lblSampleText.Name = "lblSampleText";
            this.lblSampleText.Size = new System.Drawing.Size(66, 13);
            this.lblSampleText.TabIndex = 0;
            this.lblSampleText.Text = "Sample Text";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(405, 253);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(65, 23);
            this.btnReset.TabIndex = 15;
            this.btnReset.Text = "Reset";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(324, 253);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(65, 23);
            this.btnApply.TabIndex = 14;
            this.btnApply.Text = "Apply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // gbInvestor
            // 
            this.gbInvestor.Controls.Add(this.tlpInvestorColor);
            this.gbInvestor.Location = new System.Drawing.Point(315, 184);
            this.gbInvestor.Name = "gbInvestor";
            this.gbInvestor.Size = new System.Drawing.Size(155, 62);
            this.gbInvestor.TabIndex = 13;
            this.gbInvestor.TabStop = false;
            this.gbInvestor.Text = "Investor Color";
            // 
            // tlpInvestorColor
            // 
            this.tlpInvestorColor.ColumnCount = 2;
            this.tlpInvestorColor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80.625F));
            this.tlpInvestorColor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19.375F));
            this.tlpInvestorColor.Controls.Add(this.btnForeignInv, 1, 1);
            this.tlpInvestorColor.Controls.Add(this.lblInvForeign, 0, 1);
            this.tlpInvestorColor.Controls.Add(this.lblInvDomestic, 0, 0);
            this.tlpInvestorColor.Controls.Add(this.btnDomesticInv, 1, 0);
            this.tlpInvestorColor.Location = new System.Drawing.Point(3, 16);
            this.tlpInvestorColor.Name = "tlpInvestorColor";
            this.tlpInvestorColor.RowCount = 2;
            this.tlpInvestorColor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpInvestorColor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpInvestorColor.Size = new System.Drawing.Size(145, 40);
            this.tlpInvestorColor.TabIndex = 4;
            // 
            // btnForeignInv
            // 
            this.btnForeignInv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnForeignInv.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnForeignInv.Location = new System.Drawing.Point(119, 23);
            this.btnForeignInv.Name = "btnForeignInv";
            this.btnForeignInv.Size = new System.Drawing.Size(23, 14);
            this.btnForeignInv.TabIndex = 3;
            this.btnForeignInv.Tag = "#NoSkinTag#";
            this.btnForeignInv.UseVisualStyleBackColor = false;
            this.btnForeignInv.Click += new System.EventHandler(this.btnForeignInv_Click);
            // 
            // lblInvForeign
            // 
            this.lblInvForeign.AutoSize = true;
            this.lblInvForeign.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInvForeign.Location = new System.Drawing.Point(3, 20);
            this.lblInvForeign.Name = "lblInvForeign";
            this.lblInvForeign.Size = new System.Drawing.Size(110, 20);
            this.lblInvForeign.TabIndex = 2;
            this.lblInvForeign.Text = "Foreign Investor";
            // 
            // lblInvDomestic
            // 
            this.lblInvDomestic.AutoSize = true;
            this.lblInvDomestic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInvDomestic.Location = new System.Drawing.Point(3, 0);
            this.lblInvDomestic.Name = "lblInvDomestic";
            this.lblInvDomestic.Size = new System.Drawing.Size(110, 20);
            this.lblInvDomestic.TabIndex = 0;
            this.lblInvDomestic.Text = "Domestic Investor";
            // 
            // btnDomesticInv
            // 
            this.btnDomesticInv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDomesticInv.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDomesticInv.Location = new System.Drawing.Point(119, 3);
            this.btnDomesticInv.Name = "btnDomesticInv";
            this.btnDomesticInv.Size = new System.Drawing.Size(23, 14);
            this.btnDomesticInv.TabIndex = 1;
            this.btnDomesticInv.Tag = "#NoSkinTag#";
            this.btnDomesticInv.UseVisualStyleBackColor = false;
            this.btnDomesticInv.Click += new System.EventHandler(this.btnDomesticInv_Click);
            // 
            // gbPrice
            // 
            this.gbPrice.Controls.Add(this.tlpPriceColor);
            this.gbPrice.Location = new System.Drawing.Point(315, 7);
            this.gbPrice.Name = "gbPrice";
            this.gbPrice.Size = new System.Drawing.Size(155, 86);
            this.gbPrice.TabIndex = 11;
            this.gbPrice.TabStop = false;
            this.gbPrice.Text = "Price Color";
            // 
            // tlpPriceColor
            // 
            this.tlpPriceColor.ColumnCount = 2;
            this.tlpPriceColor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80.625F));
            this.tlpPriceColor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19.375F));
            this.tlpPriceColor.Controls.Add(this.btnPriceUnchg, 1, 2);
            this.tlpPriceColor.Controls.Add(this.btnPriceDown, 1, 1);
            this.tlpPriceColor.Controls.Add(this.lblPriceUnchg, 0, 2);
            this.tlpPriceColor.Controls.Add(this.lblPriceDown, 0, 1);
            this.tlpPriceColor.Controls.Add(this.lblPriceUp, 0, 0);
            this.tlpPriceColor.Controls.Add(this.btnPriceUp, 1, 0);
            this.tlpPriceColor.Location = new System.Drawing.Point(3, 16);
            this.tlpPriceColor.Name = "tlpPriceColor";
            this.tlpPriceColor.RowCount = 3;
            this.tlpPriceColor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPriceColor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPriceColor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPriceColor.Size = new System.Drawing.Size(145, 60);
            this.tlpPriceColor.TabIndex = 0;
            // 
            // btnPriceUnchg
            // 
            this.btnPriceUnchg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPriceUnchg.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPriceUnchg.Location = new System.Drawing.Point(119, 43);
            this.btnPriceUnchg.Name = "btnPriceUnchg";
            this.btnPriceUnchg.Size = new System.Drawing.Size(23, 14);
            this.btnPriceUnchg.TabIndex = 5;
            this.btnPriceUnchg.Tag = "#NoSkinTag#";
            this.btnPriceUnchg.UseVisualStyleBackColor = false;
            this.btnPriceUnchg.Click += new System.EventHandler(this.btnPriceUnchg_Click);
            // 
            // btnPriceDown
            // 
            this.btnPriceDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPriceDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPriceDown.Location = new System.Drawing.Point(119, 23);
            this.btnPriceDown.Name = "btnPriceDown";
            this.btnPriceDown.Size = new System.Drawing.Size(23, 14);
            this.btnPriceDown.TabIndex = 3;
            this.btnPriceDown.Tag = "#NoSkinTag#";
            this.btnPriceDown.UseVisualStyleBackColor = false;
            this.btnPriceDown.Click += new System.EventHandler(this.btnPriceDown_Click);
            // 
            // lblPriceUnchg
            // 
            this.lblPriceUnchg.AutoSize = true;
            this.lblPriceUnchg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPriceUnchg.Location = new System.Drawing.Point(3, 40);
            this.lblPriceUnchg.Name = "lblPriceUnchg";
            this.lblPriceUnchg.Size = new System.Drawing.Size(110, 20);
            this.lblPriceUnchg.TabIndex = 4;
            this.lblPriceUnchg.Text = "Price Unchange";
            // 
            // lblPriceDown
            // 
            this.lblPriceDown.AutoSize = true;
            this.lblPriceDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPriceDown.Location = new System.Drawing.Point(3, 20);
            this.lblPriceDown.Name = "lblPriceDown";
            this.lblPriceDown.Size = new System.Drawing.Size(110, 20);
            this.lblPriceDown.TabIndex = 2;
            this.lblPriceDown.Text = "Price Down";
            // 
            // lblPriceUp
            // 
            this.lblPriceUp.AutoSize = true;
            this.lblPriceUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPriceUp.Location = new System.Drawing.Point(3, 0);
            this.lblPriceUp.Name = "lblPriceUp";
            this.lblPriceUp.Size = new System.Drawing.Size(110, 20);
            this.lblPriceUp.TabIndex = 0;
            this.lblPriceUp.Text = "Price Up";
            // 
            // btnPriceUp
            // 
            this.btnPriceUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPriceUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPriceUp.Location = new System.Drawing.Point(119, 3);
            this.btnPriceUp.Name = "btnPriceUp";
            this.btnPriceUp.Size = new System.Drawing.Size(23, 14);
            this.btnPriceUp.TabIndex = 1;
            this.btnPriceUp.Tag = "#NoSkinTag#";
            this.btnPriceUp.UseVisualStyleBackColor = false;
            this.btnPriceUp.Click += new System.EventHandler(this.btnPriceUp_Click);
            // 
            // gbBroker
            // 
            this.gbBroker.Controls.Add(this.tlpBrokerColor);
            this.gbBroker.Location = new System.Drawing.Point(315, 99);
            this.gbBroker.Name = "gbBroker";
            this.gbBroker.Size = new System.Drawing.Size(155, 80);
            this.gbBroker.TabIndex = 12;
            this.gbBroker.TabStop = false;
            this.gbBroker.Text = "Broker Color";
            // 
            // tlpBrokerColor
            // 
            this.tlpBrokerColor.ColumnCount = 2;
            this.tlpBrokerColor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80.625F));
            this.tlpBrokerColor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19.375F));
            this.tlpBrokerColor.Controls.Add(this.btnUnderwriterSec, 1, 2);
            this.tlpBrokerColor.Controls.Add(this.btnLocalSec, 1, 1);
            this.tlpBrokerColor.Controls.Add(this.lblUnderwriterSec, 0, 2);
            this.tlpBrokerColor.Controls.Add(this.lblLocalSec, 0, 1);
            this.tlpBrokerColor.Controls.Add(this.lblForeignSec, 0, 0);
            this.tlpBrokerColor.Controls.Add(this.btnForeignSec, 1, 0);
            this.tlpBrokerColor.Location = new System.Drawing.Point(3, 16);
            this.tlpBrokerColor.Name = "tlpBrokerColor";
            this.tlpBrokerColor.RowCount = 3;
            this.tlpBrokerColor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpBrokerColor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpBrokerColor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpBrokerColor.Size = new System.Drawing.Size(145, 60);
            this.tlpBrokerColor.TabIndex = 3;
            // 
            // btnUnderwriterSec
            // 
            this.btnUnderwriterSec.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnUnderwriterSec.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUnderwriterSec.Location = new System.Drawing.Point(119, 43);
            this.btnUnderwriterSec.Name = "btnUnderwriterSec";
            this.btnUnderwriterSec.Size = new System.Drawing.Size(23, 14);
            this.btnUnderwriterSec.TabIndex = 5;
            this.btnUnderwriterSec.Tag = "#NoSkinTag#";
            this.btnUnderwriterSec.UseVisualStyleBackColor = false;
            this.btnUnderwriterSec.Click += new System.EventHandler(this.btnUnderwriterSec_Click);
            // 
            // btnLocalSec
            // 
            this.btnLocalSec.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLocalSec.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLocalSec.Location = new System.Drawing.Point(119, 23);
            this.btnLocalSec.Name = "btnLocalSec";
            this.btnLocalSec.Size = new System.Drawing.Size(23, 14);
            this.btnLocalSec.TabIndex = 3;
            this.btnLocalSec.Tag = "#NoSkinTag#";
            this.btnLocalSec.UseVisualStyleBackColor = false;
            this.btnLocalSec.Click += new System.EventHandler(this.btnLocalSec_Click);
            // 
            // lblUnderwriterSec
            // 
            this.lblUnderwriterSec.AutoSize = true;
            this.lblUnderwriterSec.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUnderwriterSec.Location = new System.Drawing.Point(3, 40);
            this.lblUnderwriterSec.Name = "lblUnderwriterSec";
            this.lblUnderwriterSec.Size = new System.Drawing.Size(110, 20);
            this.lblUnderwriterSec.TabIndex = 4;
            this.lblUnderwriterSec.Text = "Underwriter Securities";
            // 
            // lblLocalSec
            // 
            this.lblLocalSec.AutoSize = true;
            this.lblLocalSec.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLocalSec.Location = new System.Drawing.Point(3, 20);
            this.lblLocalSec.Name = "lblLocalSec";
            this.lblLocalSec.Size = new System.Drawing.Size(110, 20);
            this.lblLocalSec.TabIndex = 2;
            this.lblLocalSec.Text = "Local Securities";
            // 
            // lblForeignSec
            // 
            this.lblForeignSec.AutoSize = true;
            this.lblForeignSec.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblForeignSec.Location = new System.Drawing.Point(3, 0);
            this.lblForeignSec.Name = "lblForeignSec";
            this.lblForeignSec.Size = new System.Drawing.Size(110, 20);
            this.lblForeignSec.TabIndex = 0;
            this.lblForeignSec.Text = "Foreign Securities";
            // 
            // btnForeignSec
            // 
            this.btnForeignSec.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnForeignSec.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnForeignSec.Location = new System.Drawing.Point(119, 3);
            this.btnForeignSec.Name = "btnForeignSec";
            this.btnForeignSec.Size = new System.Drawing.Size(23, 14);
            this.btnForeignSec.TabIndex = 1;
            this.btnForeignSec.Tag = "#NoSkinTag#";
            this.btnForeignSec.UseVisualStyleBackColor = false;
            this.btnForeignSec.Click += new System.EventHandler(this.btnForeignSec_Click);
            // 
            // gbIndicesColor
            // 
            this.gbIndicesColor.Controls.Add(this.tlpIndicesColor);
            this.gbIndicesColor.Location = new System.Drawing.Point(9, 7);
            this.gbIndicesColor.Name = "gbIndicesColor";
            this.gbIndicesColor.Size = new System.Drawing.Size(152, 255);
            this.gbIndicesColor.TabIndex = 9;
            this.gbIndicesColor.TabStop = false;
            this.gbIndicesColor.Text = "Indices Color";
            // 
            // tlpIndicesColor
            // 
            this.tlpIndicesColor.ColumnCount = 2;
            this.tlpIndicesColor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 79.33333F));
            this.tlpIndicesColor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.66667F));
            this.tlpIndicesColor.Controls.Add(this.label10, 0, 10);
            this.tlpIndicesColor.Controls.Add(this.btnIDXTechno, 1, 9);
            this.tlpIndicesColor.Controls.Add(this.btnIDXProperty, 1, 8);
            this.tlpIndicesColor.Controls.Add(this.btnIDXNonCyc, 1, 7);
            this.tlpIndicesColor.Controls.Add(this.btnIDXInfra, 1, 6);
            this.tlpIndicesColor.Controls.Add(this.btnIDXIndustry, 1, 5);
            this.tlpIndicesColor.Controls.Add(this.btnIDXHealth, 1, 4);
            this.tlpIndicesColor.Controls.Add(this.btnIDXFinance, 1, 3);
            this.tlpIndicesColor.Controls.Add(this.btnIDXEnergy, 1, 2);
            this.tlpIndicesColor.Controls.Add(this.btnIDXCyclic, 1, 1);
            this.tlpIndicesColor.Controls.Add(this.label8, 0, 9);
            this.tlpIndicesColor.Controls.Add(this.label7, 0, 8);
            this.tlpIndicesColor.Controls.Add(this.label6, 0, 7);
            this.tlpIndicesColor.Controls.Add(this.label5, 0, 6);
            this.tlpIndicesColor.Controls.Add(this.label4, 0, 5);
            this.tlpIndicesColor.Controls.Add(this.label3, 0, 4);
            this.tlpIndicesColor.Controls.Add(this.label1, 0, 3);
            this.tlpIndicesColor.Controls.Add(this.label2, 0, 2);
            this.tlpIndicesColor.Controls.Add(this.lblBasicInd, 0, 1);
            this.tlpIndicesColor.Controls.Add(this.lblAgriculture, 0, 0);
            this.tlpIndicesColor.Controls.Add(this.btnIDXBasic, 1, 0);
            this.tlpIndicesColor.Controls.Add(this.btnIDXTrans, 1, 10);
            this.tlpIndicesColor.Location = new System.Drawing.Point(7, 25);
            this.tlpIndicesColor.Name = "tlpIndicesColor";
            this.tlpIndicesColor.RowCount = 12;
            this.tlpIndicesColor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpIndicesColor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpIndicesColor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpIndicesColor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpIndicesColor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpIndicesColor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpIndicesColor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpIndicesColor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpIndicesColor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpIndicesColor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpIndicesColor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpIndicesColor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpIndicesColor.Size = new System.Drawing.Size(139, 222);
            this.tlpIndicesColor.TabIndex = 0;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label10.Location = new System.Drawing.Point(3, 200);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(104, 20);
            this.label10.TabIndex = 22;
            this.label10.Text = "Transportation";
            // 
            // btnIDXTechno
            // 
            this.btnIDXTechno.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnIDXTechno.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIDXTechno.Location = new System.Drawing.Point(113, 183);
            this.btnIDXTechno.Name = "btnIDXTechno";
            this.btnIDXTechno.Size = new System.Drawing.Size(23, 14);
            this.btnIDXTechno.TabIndex = 21;
            this.btnIDXTechno.Tag = "#NoSkinTag#";
            this.btnIDXTechno.UseVisualStyleBackColor = false;
            this.btnIDXTechno.Click += new System.EventHandler(this.btnIDXTechno_Click);
            // 
            // btnIDXProperty
            // 
            this.btnIDXProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnIDXProperty.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIDXProperty.Location = new System.Drawing.Point(113, 163);
            this.btnIDXProperty.Name = "btnIDXProperty";
            this.btnIDXProperty.Size = new System.Drawing.Size(23, 14);
            this.btnIDXProperty.TabIndex = 20;
            this.btnIDXProperty.Tag = "#NoSkinTag#";
            this.btnIDXProperty.UseVisualStyleBackColor = false;
            this.btnIDXProperty.Click += new System.EventHandler(this.btnIDXProperty_Click);
            // 
            // btnIDXNonCyc
            // 
            this.btnIDXNonCyc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnIDXNonCyc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIDXNonCyc.Location = new System.Drawing.Point(113, 143);
            this.btnIDXNonCyc.Name = "btnIDXNonCyc";
            this.btnIDXNonCyc.Size = new System.Drawing.Size(23, 14);
            this.btnIDXNonCyc.TabIndex = 0;
            this.btnIDXNonCyc.Tag = "#NoSkinTag#";
            this.btnIDXNonCyc.UseVisualStyleBackColor = false;
            this.btnIDXNonCyc.Click += new System.EventHandler(this.btnIDXNonCyc_Click);
            // 
            // btnIDXInfra
            // 
            this.btnIDXInfra.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnIDXInfra.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIDXInfra.Location = new System.Drawing.Point(113, 123);
            this.btnIDXInfra.Name = "btnIDXInfra";
            this.btnIDXInfra.Size = new System.Drawing.Size(23, 14);
            this.btnIDXInfra.TabIndex = 13;
            this.btnIDXInfra.Tag = "#NoSkinTag#";
            this.btnIDXInfra.UseVisualStyleBackColor = false;
            this.btnIDXInfra.Click += new System.EventHandler(this.btnIDXInfra_Click);
            // 
            // btnIDXIndustry
            // 
            this.btnIDXIndustry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnIDXIndustry.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIDXIndustry.Location = new System.Drawing.Point(113, 103);
            this.btnIDXIndustry.Name = "btnIDXIndustry";
            this.btnIDXIndustry.Size = new System.Drawing.Size(23, 14);
            this.btnIDXIndustry.TabIndex = 11;
            this.btnIDXIndustry.Tag = "#NoSkinTag#";
            this.btnIDXIndustry.UseVisualStyleBackColor = false;
            this.btnIDXIndustry.Click += new System.EventHandler(this.btnIDXIndustry_Click);
            // 
            // btnIDXHealth
            // 
            this.btnIDXHealth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnIDXHealth.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIDXHealth.Location = new System.Drawing.Point(113, 83);
            this.btnIDXHealth.Name = "btnIDXHealth";
            this.btnIDXHealth.Size = new System.Drawing.Size(23, 14);
            this.btnIDXHealth.TabIndex = 7;
            this.btnIDXHealth.Tag = "#NoSkinTag#";
            this.btnIDXHealth.UseVisualStyleBackColor = false;
            this.btnIDXHealth.Click += new System.EventHandler(this.btnIDXHealth_Click);
            // 
            // btnIDXFinance
            // 
            this.btnIDXFinance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnIDXFinance.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIDXFinance.Location = new System.Drawing.Point(113, 63);
            this.btnIDXFinance.Name = "btnIDXFinance";
            this.btnIDXFinance.Size = new System.Drawing.Size(23, 14);
            this.btnIDXFinance.TabIndex = 7;
            this.btnIDXFinance.Tag = "#NoSkinTag#";
            this.btnIDXFinance.UseVisualStyleBackColor = false;
            this.btnIDXFinance.Click += new System.EventHandler(this.btnIDXFinance_Click);
            // 
            // btnIDXEnergy
            // 
            this.btnIDXEnergy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnIDXEnergy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIDXEnergy.Location = new System.Drawing.Point(113, 43);
            this.btnIDXEnergy.Name = "btnIDXEnergy";
            this.btnIDXEnergy.Size = new System.Drawing.Size(23, 14);
            this.btnIDXEnergy.TabIndex = 5;
            this.btnIDXEnergy.Tag = "#NoSkinTag#";
            this.btnIDXEnergy.UseVisualStyleBackColor = false;
            this.btnIDXEnergy.Click += new System.EventHandler(this.btnIDXEnergy_Click);
            // 
            // btnIDXCyclic
            // 
            this.btnIDXCyclic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnIDXCyclic.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIDXCyclic.Location = new System.Drawing.Point(113, 23);
            this.btnIDXCyclic.Name = "btnIDXCyclic";
            this.btnIDXCyclic.Size = new System.Drawing.Size(23, 14);
            this.btnIDXCyclic.TabIndex = 3;
            this.btnIDXCyclic.Tag = "#NoSkinTag#";
            this.btnIDXCyclic.UseVisualStyleBackColor = false;
            this.btnIDXCyclic.Click += new System.EventHandler(this.btnIDXCyclic_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label8.Location = new System.Drawing.Point(3, 180);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(104, 20);
            this.label8.TabIndex = 11;
            this.label8.Text = "Technology";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Location = new System.Drawing.Point(3, 160);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(104, 20);
            this.label7.TabIndex = 10;
            this.label7.Text = "Properties";
            this.label7.UseMnemonic = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Location = new System.Drawing.Point(3, 140);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(104, 20);
            this.label6.TabIndex = 14;
            this.label6.Text = "Non-Cyclicals";
            this.label6.UseMnemonic = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Location = new System.Drawing.Point(3, 120);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(104, 20);
            this.label5.TabIndex = 12;
            this.label5.Text = "Infrastructures";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Location = new System.Drawing.Point(3, 100);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(104, 20);
            this.label4.TabIndex = 10;
            this.label4.Text = "Industrials";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Location = new System.Drawing.Point(3, 80);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(104, 20);
            this.label3.TabIndex = 8;
            this.label3.Text = "Healthcare";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(3, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 20);
            this.label1.TabIndex = 6;
            this.label1.Text = "Financials";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(3, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(104, 20);
            this.label2.TabIndex = 4;
            this.label2.Text = "Energy";
            // 
            // lblBasicInd
            // 
            this.lblBasicInd.AutoSize = true;
            this.lblBasicInd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBasicInd.Location = new System.Drawing.Point(3, 20);
            this.lblBasicInd.Name = "lblBasicInd";
            this.lblBasicInd.Size = new System.Drawing.Size(104, 20);
            this.lblBasicInd.TabIndex = 2;
            this.lblBasicInd.Text = "Cyclicals";
            // 
            // lblAgriculture
            // 
            this.lblAgriculture.AutoSize = true;
            this.lblAgriculture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAgriculture.Location = new System.Drawing.Point(3, 0);
            this.lblAgriculture.Name = "lblAgriculture";
            this.lblAgriculture.Size = new System.Drawing.Size(104, 20);
            this.lblAgriculture.TabIndex = 0;
            this.lblAgriculture.Text = "Basic Materials";
            // 
            // btnIDXBasic
            // 
            this.btnIDXBasic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnIDXBasic.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIDXBasic.Location = new System.Drawing.Point(113, 3);
            this.btnIDXBasic.Name = "btnIDXBasic";
            this.btnIDXBasic.Size = new System.Drawing.Size(23, 14);
            this.btnIDXBasic.TabIndex = 1;
            this.btnIDXBasic.Tag = "#NoSkinTag#";
            this.btnIDXBasic.UseVisualStyleBackColor = false;
            this.btnIDXBasic.Click += new System.EventHandler(this.btnIDXBasic_Click);
            // 
            // btnIDXTrans
            // 
            this.btnIDXTrans.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnIDXTrans.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIDXTrans.Location = new System.Drawing.Point(113, 203);
            this.btnIDXTrans.Name = "btnIDXTrans";
            this.btnIDXTrans.Size = new System.Drawing.Size(23, 14);
            this.btnIDXTrans.TabIndex = 23;
            this.btnIDXTrans.Tag = "#NoSkinTag#";
            this.btnIDXTrans.UseVisualStyleBackColor = false;
            this.btnIDXTrans.Click += new System.EventHandler(this.btnIDXTrans_Click);
            // 
            // gbGeneral
            // 
            this.gbGeneral.Controls.Add(this.tlpGeneralColor);
            this.gbGeneral.Location = new System.Drawing.Point(167, 6);
            this.gbGeneral.Name = "gbGeneral";
            this.gbGeneral.Size = new System.Drawing.Size(142, 240);
            this.gbGeneral.TabIndex = 10;
            this.gbGeneral.TabStop = false;
            this.gbGeneral.Text = "General Color";
            // 
            // tlpGeneralColor
            // 
            this.tlpGeneralColor.ColumnCount = 2;
            this.tlpGeneralColor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75.59055F));
            this.tlpGeneralColor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24.40945F));
            this.tlpGeneralColor.Controls.Add(this.btnBasicText, 1, 9);
            this.tlpGeneralColor.Controls.Add(this.btnGeneralVol, 1, 8);
            this.tlpGeneralColor.Controls.Add(this.btnGeneralVal, 1, 7);
            this.tlpGeneralColor.Controls.Add(this.btnGeneralFreq, 1, 6);
            this.tlpGeneralColor.Controls.Add(this.btnGeneralSell, 1, 5);
            this.tlpGeneralColor.Controls.Add(this.btnGeneralBuy, 1, 4);
            this.tlpGeneralColor.Controls.Add(this.btnCellBackground, 1, 3);
            this.tlpGeneralColor.Controls.Add(this.btnCellFlipDown, 1, 2);
            this.tlpGeneralColor.Controls.Add(this.btnCellFlipUp, 1, 1);
            this.tlpGeneralColor.Controls.Add(this.lblBasicText, 0, 9);
            this.tlpGeneralColor.Controls.Add(this.lblGeneralVol, 0, 8);
            this.tlpGeneralColor.Controls.Add(this.lblGeneralVal, 0, 7);
            this.tlpGeneralColor.Controls.Add(this.lblGeneralFreq, 0, 6);
            this.tlpGeneralColor.Controls.Add(this.lblGeneralSell, 0, 5);
            this.tlpGeneralColor.Controls.Add(this.lblGeneralBuy, 0, 4);
            this.tlpGeneralColor.Controls.Add(this.lblCellBackground, 0, 3);
            this.tlpGeneralColor.Controls.Add(this.lblCellFlipDown, 0, 2);
            this.tlpGeneralColor.Controls.Add(this.lblCellFlipUp, 0, 1);
            this.tlpGeneralColor.Controls.Add(this.lblCellFlip, 0, 0);
            this.tlpGeneralColor.Controls.Add(this.btnCellFlip, 1, 0);
            this.tlpGeneralColor.Location = new System.Drawing.Point(7, 25);
            this.tlpGeneralColor.Name = "tlpGeneralColor";
            this.tlpGeneralColor.RowCount = 10;
            this.tlpGeneralColor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpGeneralColor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpGeneralColor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpGeneralColor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpGeneralColor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpGeneralColor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpGeneralColor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpGeneralColor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpGeneralColor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpGeneralColor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpGeneralColor.Size = new System.Drawing.Size(127, 200);
            this.tlpGeneralColor.TabIndex = 1;
            // 
            // btnBasicText
            // 
            this.btnBasicText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnBasicText.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBasicText.Location = new System.Drawing.Point(99, 183);
            this.btnBasicText.Name = "btnBasicText";
            this.btnBasicText.Size = new System.Drawing.Size(25, 14);
            this.btnBasicText.TabIndex = 19;
            this.btnBasicText.Tag = "#NoSkinTag#";
            this.btnBasicText.UseVisualStyleBackColor = false;
            this.btnBasicText.Click += new System.EventHandler(this.btnBasicText_Click);
            // 
            // btnGeneralVol
            // 
            this.btnGeneralVol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnGeneralVol.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGeneralVol.Location = new System.Drawing.Point(99, 163);
            this.btnGeneralVol.Name = "btnGeneralVol";
            this.btnGeneralVol.Size = new System.Drawing.Size(25, 14);
            this.btnGeneralVol.TabIndex = 17;
            this.btnGeneralVol.Tag = "#NoSkinTag#";
            this.btnGeneralVol.UseVisualStyleBackColor = false;
            this.btnGeneralVol.Click += new System.EventHandler(this.btnGeneralVol_Click);
            // 
            // btnGeneralVal
            // 
            this.btnGeneralVal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnGeneralVal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGeneralVal.Location = new System.Drawing.Point(99, 143);
            this.btnGeneralVal.Name = "btnGeneralVal";
            this.btnGeneralVal.Size = new System.Drawing.Size(25, 14);
            this.btnGeneralVal.TabIndex = 15;
            this.btnGeneralVal.Tag = "#NoSkinTag#";
            this.btnGeneralVal.UseVisualStyleBackColor = false;
            this.btnGeneralVal.Click += new System.EventHandler(this.btnGeneralVal_Click);
            // 
            // btnGeneralFreq
            // 
            this.btnGeneralFreq.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnGeneralFreq.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGeneralFreq.Location = new System.Drawing.Point(99, 123);
            this.btnGeneralFreq.Name = "btnGeneralFreq";
            this.btnGeneralFreq.Size = new System.Drawing.Size(25, 14);
            this.btnGeneralFreq.TabIndex = 13;
            this.btnGeneralFreq.Tag = "#NoSkinTag#";
            this.btnGeneralFreq.UseVisualStyleBackColor = false;
            this.btnGeneralFreq.Click += new System.EventHandler(this.btnGeneralFreq_Click);
            // 
            // btnGeneralSell
            // 
            this.btnGeneralSell.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnGeneralSell.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGeneralSell.Location = new System.Drawing.Point(99, 103);
            this.btnGeneralSell.Name = "btnGeneralSell";
            this.btnGeneralSell.Size = new System.Drawing.Size(25, 14);
            this.btnGeneralSell.TabIndex = 11;
            this.btnGeneralSell.Tag = "#NoSkinTag#";
            this.btnGeneralSell.UseVisualStyleBackColor = false;
            this.btnGeneralSell.Click += new System.EventHandler(this.btnGeneralSell_Click);
            // 
            // btnGeneralBuy
            // 
            this.btnGeneralBuy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnGeneralBuy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGeneralBuy.Location = new System.Drawing.Point(99, 83);
            this.btnGeneralBuy.Name = "btnGeneralBuy";
            this.btnGeneralBuy.Size = new System.Drawing.Size(25, 14);
            this.btnGeneralBuy.TabIndex = 9;
            this.btnGeneralBuy.Tag = "#NoSkinTag#";
            this.btnGeneralBuy.UseVisualStyleBackColor = false;
            this.btnGeneralBuy.Click += new System.EventHandler(this.btnGeneralBuy_Click);
            // 
            // btnCellBackground
            // 
            this.btnCellBackground.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCellBackground.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCellBackground.Location = new System.Drawing.Point(99, 63);
            this.btnCellBackground.Name = "btnCellBackground";
            this.btnCellBackground.Size = new System.Drawing.Size(25, 14);
            this.btnCellBackground.TabIndex = 7;
            this.btnCellBackground.Tag = "#NoSkinTag#";
            this.btnCellBackground.UseVisualStyleBackColor = false;
            this.btnCellBackground.Click += new System.EventHandler(this.btnCellBackground_Click);
            // 
            // btnCellFlipDown
            // 
            this.btnCellFlipDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCellFlipDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCellFlipDown.Location = new System.Drawing.Point(99, 43);
            this.btnCellFlipDown.Name = "btnCellFlipDown";
            this.btnCellFlipDown.Size = new System.Drawing.Size(25, 14);
            this.btnCellFlipDown.TabIndex = 5;
            this.btnCellFlipDown.Tag = "#NoSkinTag#";
            this.btnCellFlipDown.UseVisualStyleBackColor = false;
            this.btnCellFlipDown.Click += new System.EventHandler(this.btnCellFlipDown_Click);
            // 
            // btnCellFlipUp
            // 
            this.btnCellFlipUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCellFlipUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCellFlipUp.Location = new System.Drawing.Point(99, 23);
            this.btnCellFlipUp.Name = "btnCellFlipUp";
            this.btnCellFlipUp.Size = new System.Drawing.Size(25, 14);
            this.btnCellFlipUp.TabIndex = 3;
            this.btnCellFlipUp.Tag = "#NoSkinTag#";
            this.btnCellFlipUp.UseVisualStyleBackColor = false;
            this.btnCellFlipUp.Click += new System.EventHandler(this.btnCellFlipUp_Click);
            // 
            // lblBasicText
            // 
            this.lblBasicText.AutoSize = true;
            this.lblBasicText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBasicText.Location = new System.Drawing.Point(3, 180);
            this.lblBasicText.Name = "lblBasicText";
            this.lblBasicText.Size = new System.Drawing.Size(90, 20);
            this.lblBasicText.TabIndex = 18;
            this.lblBasicText.Text = "Basic Text";
            // 
            // lblGeneralVol
            // 
            this.lblGeneralVol.AutoSize = true;
            this.lblGeneralVol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblGeneralVol.Location = new System.Drawing.Point(3, 160);
            this.lblGeneralVol.Name = "lblGeneralVol";
            this.lblGeneralVol.Size = new System.Drawing.Size(90, 20);
            this.lblGeneralVol.TabIndex = 16;
            this.lblGeneralVol.Text = "General Volume";
            this.lblGeneralVol.UseMnemonic = false;
            // 
            // lblGeneralVal
            // 
            this.lblGeneralVal.AutoSize = true;
            this.lblGeneralVal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblGeneralVal.Location = new System.Drawing.Point(3, 140);
            this.lblGeneralVal.Name = "lblGeneralVal";
            this.lblGeneralVal.Size = new System.Drawing.Size(90, 20);
            this.lblGeneralVal.TabIndex = 14;
            this.lblGeneralVal.Text = "General Value";
            this.lblGeneralVal.UseMnemonic = false;
            // 
            // lblGeneralFreq
            // 
            this.lblGeneralFreq.AutoSize = true;
            this.lblGeneralFreq.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblGeneralFreq.Location = new System.Drawing.Point(3, 120);
            this.lblGeneralFreq.Name = "lblGeneralFreq";
            this.lblGeneralFreq.Size = new System.Drawing.Size(90, 20);
            this.lblGeneralFreq.TabIndex = 12;
            this.lblGeneralFreq.Text = "General Freq";
            // 
            // lblGeneralSell
            // 
            this.lblGeneralSell.AutoSize = true;
            this.lblGeneralSell.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblGeneralSell.Location = new System.Drawing.Point(3, 100);
            this.lblGeneralSell.Name = "lblGeneralSell";
            this.lblGeneralSell.Size = new System.Drawing.Size(90, 20);
            this.lblGeneralSell.TabIndex = 10;
            this.lblGeneralSell.Text = "General Sell";
            // 
            // lblGeneralBuy
            // 
            this.lblGeneralBuy.AutoSize = true;
            this.lblGeneralBuy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblGeneralBuy.Location = new System.Drawing.Point(3, 80);
            this.lblGeneralBuy.Name = "lblGeneralBuy";
            this.lblGeneralBuy.Size = new System.Drawing.Size(90, 20);
            this.lblGeneralBuy.TabIndex = 8;
            this.lblGeneralBuy.Text = "General Buy";
            // 
            // lblCellBackground
            // 
            this.lblCellBackground.AutoSize = true;
            this.lblCellBackground.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCellBackground.Location = new System.Drawing.Point(3, 60);
            this.lblCellBackground.Name = "lblCellBackground";
            this.lblCellBackground.Size = new System.Drawing.Size(90, 20);
            this.lblCellBackground.TabIndex = 6;
            this.lblCellBackground.Text = "Cell Background";
            // 
            // lblCellFlipDown
            // 
            this.lblCellFlipDown.AutoSize = true;
            this.lblCellFlipDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCellFlipDown.Location = new System.Drawing.Point(3, 40);
            this.lblCellFlipDown.Name = "lblCellFlipDown";
            this.lblCellFlipDown.Size = new System.Drawing.Size(90, 20);
            this.lblCellFlipDown.TabIndex = 4;
            this.lblCellFlipDown.Text = "Cell Flip Down";
            // 
            // lblCellFlipUp
            // 
            this.lblCellFlipUp.AutoSize = true;
            this.lblCellFlipUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCellFlipUp.Location = new System.Drawing.Point(3, 20);
            this.lblCellFlipUp.Name = "lblCellFlipUp";
            this.lblCellFlipUp.Size = new System.Drawing.Size(90, 20);
            this.lblCellFlipUp.TabIndex = 2;
            this.lblCellFlipUp.Text = "Cell Flip Up";
            // 
            // lblCellFlip
            // 
            this.lblCellFlip.AutoSize = true;
            this.lblCellFlip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCellFlip.Location = new System.Drawing.Point(3, 0);
            this.lblCellFlip.Name = "lblCellFlip";
            this.lblCellFlip.Size = new System.Drawing.Size(90, 20);
            this.lblCellFlip.TabIndex = 0;
            this.lblCellFlip.Text = "Cell Flip";
            // 
            // btnCellFlip
            // 
            this.btnCellFlip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCellFlip.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCellFlip.Location = new System.Drawing.Point(99, 3);
            this.btnCellFlip.Name = "btnCellFlip";
            this.btnCellFlip.Size = new System.Drawing.Size(25, 14);
            this.btnCellFlip.TabIndex = 1;
            this.btnCellFlip.Tag = "#NoSkinTag#";
            this.btnCellFlip.UseVisualStyleBackColor = false;
            this.btnCellFlip.Click += new System.EventHandler(this.btnCellFlip_Click);
            // 
            // tabPageSettings
            // 
            this.tabPageSettings.Controls.Add(this.cboIdle);
            this.tabPageSettings.Controls.Add(this.label11);
            this.tabPageSettings.Controls.Add(this.chkFormMagnify);
            this.tabPageSettings.Controls.Add(this.label9);
            this.tabPageSettings.Controls.Add(this.chkOrderConfirm);
            this.tabPageSettings.Controls.Add(this.chkOrderExpand);
            this.tabPageSettings.Controls.Add(this.chkAutoScroll);
            this.tabPageSettings.Controls.Add(this.btnResetSettings);
            this.tabPageSettings.Controls.Add(this.btnApplySettings);
            this.tabPageSettings.Controls.Add(this.lblOrderConfirmation);
            this.tabPageSettings.Controls.Add(this.lblFormOrder);
            this.tabPageSettings.Controls.Add(this.lblAutoscrollList);
            this.tabPageSettings.Location = new System.Drawing.Point(4, 22);
            this.tabPageSettings.Name = "tabPageSettings";
            this.tabPageSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSettings.Size = new System.Drawing.Size(647, 344);
            this.tabPageSettings.TabIndex = 1;
            this.tabPageSettings.Text = "Settings";
            this.tabPageSettings.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 114);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(96, 13);
            this.label11.TabIndex = 23;
            this.label11.Text = "Idle Time in Minute";
            // 
            // chkFormMagnify
            // 
            this.chkFormMagnify.AutoSize = true;
            this.chkFormMagnify.Location = new System.Drawing.Point(138, 89);
            this.chkFormMagnify.Name = "chkFormMagnify";
            this.chkFormMagnify.Size = new System.Drawing.Size(15, 14);
            this.chkFormMagnify.TabIndex = 22;
            this.chkFormMagnify.UseVisualStyleBackColor = true;
            this.chkFormMagnify.CheckedChanged += new System.EventHandler(this.chkFormMagnify_CheckedChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 90);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(70, 13);
            this.label9.TabIndex = 21;
            this.label9.Text = "Form Magnify";
            // 
            // chkOrderConfirm
            // 
            this.chkOrderConfirm.AutoSize = true;
            this.chkOrderConfirm.Location = new System.Drawing.Point(138, 63);
            this.chkOrderConfirm.Name = "chkOrderConfirm";
            this.chkOrderConfirm.Size = new System.Drawing.Size(15, 14);
            this.chkOrderConfirm.TabIndex = 20;
            this.chkOrderConfirm.UseVisualStyleBackColor = true;
            this.chkOrderConfirm.CheckedChanged += new System.EventHandler(this.chkOrderConfirm_CheckedChanged);
            // 
            // chkOrderExpand
            // 
            this.chkOrderExpand.AutoSize = true;
            this.chkOrderExpand.Location = new System.Drawing.Point(138, 38);
            this.chkOrderExpand.Name = "chkOrderExpand";
            this.chkOrderExpand.Size = new System.Drawing.Size(15, 14);
            this.chkOrderExpand.TabIndex = 19;
            this.chkOrderExpand.UseVisualStyleBackColor = true;
            this.chkOrderExpand.CheckedChanged += new System.EventHandler(this.chkOrderExpand_CheckedChanged);
            // 
            // chkAutoScroll
            // 
            this.chkAutoScroll.AutoSize = true;
            this.chkAutoScroll.Location = new System.Drawing.Point(138, 12);
            this.chkAutoScroll.Name = "chkAutoScroll";
            this.chkAutoScroll.Size = new System.Drawing.Size(15, 14);
            this.chkAutoScroll.TabIndex = 18;
            this.chkAutoScroll.UseVisualStyleBackColor = true;
            this.chkAutoScroll.CheckedChanged += new System.EventHandler(this.chkAutoScroll_CheckedChanged);
            // 
            // btnResetSettings
            // 
            this.btnResetSettings.Location = new System.Drawing.Point(205, 147);
            this.btnResetSettings.Name = "btnResetSettings";
            this.btnResetSettings.Size = new System.Drawing.Size(65, 23);
            this.btnResetSettings.TabIndex = 17;
            this.btnResetSettings.Text = "Reset";
            this.btnResetSettings.UseVisualStyleBackColor = true;
            this.btnResetSettings.Click += new System.EventHandler(this.btnResetSettings_Click);
            // 
            // btnApplySettings
            // 
            this.btnApplySettings.Location = new System.Drawing.Point(134, 147);
            this.btnApplySettings.Name = "btnApplySettings";
            this.btnApplySettings.Size = new System.Drawing.Size(65, 23);
            this.btnApplySettings.TabIndex = 16;
            this.btnApplySettings.Text = "Apply";
            this.btnApplySettings.UseVisualStyleBackColor = true;
            this.btnApplySettings.Click += new System.EventHandler(this.btnApplySettings_Click);
            // 
            // lblOrderConfirmation
            // 
            this.lblOrderConfirmation.AutoSize = true;
            this.lblOrderConfirmation.Location = new System.Drawing.Point(10, 64);
            this.lblOrderConfirmation.Name = "lblOrderConfirmation";
            this.lblOrderConfirmation.Size = new System.Drawing.Size(94, 13);
            this.lblOrderConfirmation.TabIndex = 2;
            this.lblOrderConfirmation.Text = "Order Confirmation";
            // 
            // lblFormOrder
            // 
            this.lblFormOrder.AutoSize = true;
            this.lblFormOrder.Location = new System.Drawing.Point(10, 39);
            this.lblFormOrder.Name = "lblFormOrder";
            this.lblFormOrder.Size = new System.Drawing.Size(98, 13);
            this.lblFormOrder.TabIndex = 1;
            this.lblFormOrder.Text = "Form Order Expand";
            // 
            // lblAutoscrollList
            // 
            this.lblAutoscrollList.AutoSize = true;
            this.lblAutoscrollList.Location = new System.Drawing.Point(10, 13);
            this.lblAutoscrollList.Name = "lblAutoscrollList";
            this.lblAutoscrollList.Size = new System.Drawing.Size(72, 13);
            this.lblAutoscrollList.TabIndex = 0;
            this.lblAutoscrollList.Text = "Autoscroll List";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(591, 376);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(65, 23);
            this.btnClose.TabIndex = 16;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // cboIdle
            // 
            this.cboIdle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIdle.FormattingEnabled = true;
            this.cboIdle.Items.AddRange(new object[] {
            "5",
            "150"});
            this.cboIdle.Location = new System.Drawing.Point(138, 111);
            this.cboIdle.Name = "cboIdle";
            this.cboIdle.Size = new System.Drawing.Size(121, 21);
            this.cboIdle.TabIndex = 25;
            this.cboIdle.SelectedIndexChanged += new System.EventHandler(this.cboIdle_SelectedIndexChanged);
            // 
            // FrmPreference
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(657, 411);
            this.Controls.Add(this.tabControlPreferences);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmPreference";
            this.Text = "Preferences";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmPreference_FormClosed);
            this.Load += new System.EventHandler(this.FrmPreference_Load);
            this.LocationChanged += new System.EventHandler(this.FrmPreference_LocationChanged);
            this.tabControlPreferences.ResumeLayout(false);
            this.tabPagePreferences.ResumeLayout(false);
            this.gbOrderStatus.ResumeLayout(false);
            this.tlpOrderStatus.ResumeLayout(false);
            this.tlpOrderStatus.PerformLayout();
            this.gbGlobalFontStyle.ResumeLayout(false);
            this.gbGlobalFontStyle.PerformLayout();
            this.gbInvestor.ResumeLayout(false);
            this.tlpInvestorColor.ResumeLayout(false);
            this.tlpInvestorColor.PerformLayout();
            this.gbPrice.ResumeLayout(false);
            this.tlpPriceColor.ResumeLayout(false);
            this.tlpPriceColor.PerformLayout();
            this.gbBroker.ResumeLayout(false);
            this.tlpBrokerColor.ResumeLayout(false);
            this.tlpBrokerColor.PerformLayout();
            this.gbIndicesColor.ResumeLayout(false);
            this.tlpIndicesColor.ResumeLayout(false);
            this.tlpIndicesColor.PerformLayout();
            this.gbGeneral.ResumeLayout(false);
            this.tlpGeneralColor.ResumeLayout(false);
            this.tlpGeneralColor.PerformLayout();
            this.tabPageSettings.ResumeLayout(false);
            this.tabPageSettings.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControlPreferences;
        private System.Windows.Forms.TabPage tabPagePreferences;
        private System.Windows.Forms.GroupBox gbGlobalFontStyle;
        private System.Windows.Forms.Button btnChangeFont;
        private System.Windows.Forms.Label lblSampleText;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.GroupBox gbInvestor;
        private System.Windows.Forms.TableLayoutPanel tlpInvestorColor;
        private System.Windows.Forms.Button btnForeignInv;
        private System.Windows.Forms.Label lblInvForeign;
        private System.Windows.Forms.Label lblInvDomestic;
        private System.Windows.Forms.Button btnDomesticInv;
        private System.Windows.Forms.GroupBox gbPrice;
        private System.Windows.Forms.TableLayoutPanel tlpPriceColor;
        private System.Windows.Forms.Button btnPriceUnchg;
        private System.Windows.Forms.Button btnPriceDown;
        private System.Windows.Forms.Label lblPriceUnchg;
        private System.Windows.Forms.Label lblPriceDown;
        private System.Windows.Forms.Label lblPriceUp;
        private System.Windows.Forms.Button btnPriceUp;
        private System.Windows.Forms.GroupBox gbBroker;
        private System.Windows.Forms.TableLayoutPanel tlpBrokerColor;
        private System.Windows.Forms.Button btnUnderwriterSec;
        private System.Windows.Forms.Button btnLocalSec;
        private System.Windows.Forms.Label lblUnderwriterSec;
        private System.Windows.Forms.Label lblLocalSec;
        private System.Windows.Forms.Label lblForeignSec;
        private System.Windows.Forms.Button btnForeignSec;
        private System.Windows.Forms.GroupBox gbIndicesColor;
        private System.Windows.Forms.TableLayoutPanel tlpIndicesColor;
        private System.Windows.Forms.Button btnIDXTechno;
        private System.Windows.Forms.Button btnIDXProperty;
        private System.Windows.Forms.Button btnIDXNonCyc;
        private System.Windows.Forms.Button btnIDXInfra;
        private System.Windows.Forms.Button btnIDXIndustry;
        private System.Windows.Forms.Button btnIDXHealth;
        private System.Windows.Forms.Button btnIDXFinance;
        private System.Windows.Forms.Button btnIDXEnergy;
        private System.Windows.Forms.Button btnIDXCyclic;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblBasicInd;
        private System.Windows.Forms.Label lblAgriculture;
        private System.Windows.Forms.Button btnIDXBasic;
        private System.Windows.Forms.GroupBox gbGeneral;
        private System.Windows.Forms.TableLayoutPanel tlpGeneralColor;
        private System.Windows.Forms.Button btnBasicText;
        private System.Windows.Forms.Button btnGeneralVol;
        private System.Windows.Forms.Button btnGeneralVal;
        private System.Windows.Forms.Button btnGeneralFreq;
        private System.Windows.Forms.Button btnGeneralSell;
        private System.Windows.Forms.Button btnGeneralBuy;
        private System.Windows.Forms.Button btnCellBackground;
        private System.Windows.Forms.Button btnCellFlipDown;
        private System.Windows.Forms.Button btnCellFlipUp;
        private System.Windows.Forms.Label lblBasicText;
        private System.Windows.Forms.Label lblGeneralVol;
        private System.Windows.Forms.Label lblGeneralVal;
        private System.Windows.Forms.Label lblGeneralFreq;
        private System.Windows.Forms.Label lblGeneralSell;
        private System.Windows.Forms.Label lblGeneralBuy;
        private System.Windows.Forms.Label lblCellBackground;
        private System.Windows.Forms.Label lblCellFlipDown;
        private System.Windows.Forms.Label lblCellFlipUp;
        private System.Windows.Forms.Label lblCellFlip;
        private System.Windows.Forms.Button btnCellFlip;
        private System.Windows.Forms.TabPage tabPageSettings;
        private System.Windows.Forms.Label lblOrderConfirmation;
        private System.Windows.Forms.Label lblFormOrder;
        private System.Windows.Forms.Label lblAutoscrollList;
        private System.Windows.Forms.Button btnResetSettings;
        private System.Windows.Forms.Button btnApplySettings;
        private System.Windows.Forms.CheckBox chkOrderConfirm;
        private System.Windows.Forms.CheckBox chkOrderExpand;
        private System.Windows.Forms.CheckBox chkAutoScroll;
        private System.Windows.Forms.CheckBox chkFormMagnify;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox gbOrderStatus;
        private System.Windows.Forms.TableLayoutPanel tlpOrderStatus;
        private System.Windows.Forms.Button btnPartAmendBuy;
        private System.Windows.Forms.Button btnAmend;
        private System.Windows.Forms.Button btnPartWithdrawSell;
        private System.Windows.Forms.Button btnPartWithdrawBuy;
        private System.Windows.Forms.Button btnWithdraw;
        private System.Windows.Forms.Button btnPartMatchSell;
        private System.Windows.Forms.Button btnMatchSell;
        private System.Windows.Forms.Button btnPartMatchBuy;
        private System.Windows.Forms.Button btnMatchBuy;
        private System.Windows.Forms.Label lblPartAmendBuy;
        private System.Windows.Forms.Label lblAmend;
        private System.Windows.Forms.Label lblPartWithdrawSell;
        private System.Windows.Forms.Label lblPartWithdrawBuy;
        private System.Windows.Forms.Label lblWithdraw;
        private System.Windows.Forms.Label lblPartMatchSell;
        private System.Windows.Forms.Label lblMatchSell;
        private System.Windows.Forms.Label lblPartMatchBuy;
        private System.Windows.Forms.Label lblMatchBuy;
        private System.Windows.Forms.Label lblOpen;
        private System.Windows.Forms.Button btnOpen;
        private System.Windows.Forms.Button btnBackgroundColor;
        private System.Windows.Forms.Label lblBackgroundColor;
        private System.Windows.Forms.Label lblAmendSell;
        private System.Windows.Forms.Label lblNeedApprove;
        private System.Windows.Forms.Label lblReject;
        private System.Windows.Forms.Button btnPartAmendSell;
        private System.Windows.Forms.Button btnNeedApprove;
        private System.Windows.Forms.Button btnReject;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btnIDXTrans;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cboIdle;
    }
}
