namespace TraderVersion.GUI.Transaction.CashManagement
{
    partial class FrmCashWithdrawal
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCashWithdrawal));
            this.label1 = new System.Windows.Forms.Label();
            this.txtIntructionDate = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtClientID = new System.Windows.Forms.TextBox();
            this.txtDepositAmountTerbilang = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtAcountNo = new System.Windows.Forms.TextBox();
            this.cboBankInf = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtBeneficiaryName = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.dateSattlementDate = new System.Windows.Forms.DateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtDisclaimer = new System.Windows.Forms.TextBox();
            this.btnSubmit = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblClientAccount = new System.Windows.Forms.Label();
            this.numDepositAmount = new System.Windows.Forms.NumericUpDown();
            this.numSaldo = new System.Windows.Forms.NumericUpDown();
            this.cboClientAcc = new TraderVersion.Code.Utililty.ITMComboBox.MultiColumnComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.numDepositAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSaldo)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(259, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Instruction Date";
            // 
            // txtIntructionDate
            // 
            this.txtIntructionDate.Location = new System.Drawing.Point(380, 12);
            this.txtIntructionDate.Name = "txtIntructionDate";
            this.txtIntructionDate.ReadOnly = true;
            this.txtIntructionDate.Size = new System.Drawing.Size(100, 20);
            this.txtIntructionDate.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(9, 135);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(110, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "Deposit Amount (IDR)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(9, 107);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(86, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "Request Form";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(9, 31);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(104, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "User Information";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 84);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Saldo";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Client ID";
            // 
            // txtClientID
            // 
            this.txtClientID.Location = new System.Drawing.Point(141, 55);
            this.txtClientID.Name = "txtClientID";
            this.txtClientID.ReadOnly = true;
            this.txtClientID.Size = new System.Drawing.Size(150, 20);
            this.txtClientID.TabIndex = 4;
            // 
            // txtDepositAmountTerbilang
            // 
            this.txtDepositAmountTerbilang.Enabled = false;
            this.txtDepositAmountTerbilang.Location = new System.Drawing.Point(12, 159);
            this.txtDepositAmountTerbilang.Multiline = true;
            this.txtDepositAmountTerbilang.Name = "txtDepositAmountTerbilang";
            this.txtDepositAmountTerbilang.Size = new System.Drawing.Size(468, 42);
            this.txtDepositAmountTerbilang.TabIndex = 10;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(18, 237);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(64, 13);
            this.label14.TabIndex = 13;
            this.label14.Text = "Account No";
            // 
            // txtAcountNo
            // 
            this.txtAcountNo.Location = new System.Drawing.Point(141, 234);
            this.txtAcountNo.Name = "txtAcountNo";
            this.txtAcountNo.ReadOnly = true;
            this.txtAcountNo.Size = new System.Drawing.Size(150, 20);
            this.txtAcountNo.TabIndex = 14;
            // 
            // cboBankInf
            // 
            this.cboBankInf.FormattingEnabled = true;
            this.cboBankInf.Location = new System.Drawing.Point(141, 207);
            this.cboBankInf.Name = "cboBankInf";
            this.cboBankInf.Size = new System.Drawing.Size(150, 21);
            this.cboBankInf.TabIndex = 12;
            this.cboBankInf.SelectionChangeCommitted += new System.EventHandler(this.cboBankInf_SelectionChangeCommitted);
            this.cboBankInf.Leave += new System.EventHandler(this.cboBankInf_Leave);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(9, 210);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 13);
            this.label12.TabIndex = 11;
            this.label12.Text = "Bank Info";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(18, 260);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(90, 13);
            this.label7.TabIndex = 15;
            this.label7.Text = "Beneficiary Name";
            // 
            // txtBeneficiaryName
            // 
            this.txtBeneficiaryName.Location = new System.Drawing.Point(141, 260);
            this.txtBeneficiaryName.Name = "txtBeneficiaryName";
            this.txtBeneficiaryName.ReadOnly = true;
            this.txtBeneficiaryName.Size = new System.Drawing.Size(339, 20);
            this.txtBeneficiaryName.TabIndex = 16;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(18, 286);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(44, 13);
            this.label8.TabIndex = 17;
            this.label8.Text = "Remark";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(141, 286);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(339, 20);
            this.txtRemark.TabIndex = 18;
            // 
            // dateSattlementDate
            // 
            this.dateSattlementDate.CustomFormat = "dd-MM-yyyy";
            this.dateSattlementDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateSattlementDate.Location = new System.Drawing.Point(141, 312);
            this.dateSattlementDate.Name = "dateSattlementDate";
            this.dateSattlementDate.Size = new System.Drawing.Size(112, 20);
            this.dateSattlementDate.TabIndex = 20;
            this.dateSattlementDate.ValueChanged += new System.EventHandler(this.dateSattlementDate_ValueChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(9, 315);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(83, 13);
            this.label9.TabIndex = 19;
            this.label9.Text = "Sattlement Date";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(9, 345);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(66, 13);
            this.label10.TabIndex = 21;
            this.label10.Text = "Disclaimer";
            // 
            // txtDisclaimer
            // 
            this.txtDisclaimer.Location = new System.Drawing.Point(12, 363);
            this.txtDisclaimer.Multiline = true;
            this.txtDisclaimer.Name = "txtDisclaimer";
            this.txtDisclaimer.ReadOnly = true;
            this.txtDisclaimer.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDisclaimer.Size = new System.Drawing.Size(478, 74);
            this.txtDisclaimer.TabIndex = 22;
            this.txtDisclaimer.Text = resources.GetString("txtDisclaimer.Text");
            // 
            // btnSubmit
            // 
            this.btnSubmit.Enabled = false;
            this.btnSubmit.Location = new System.Drawing.Point(248, 448);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(75, 23);
            this.btnSubmit.TabIndex = 24;
            this.btnSubmit.Text = "Submit";
            this.btnSubmit.UseVisualStyleBackColor = true;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(167, 448);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 23;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblClientAccount
            // 
            this.lblClientAccount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblClientAccount.AutoSize = true;
            this.lblClientAccount.Location = new System.Drawing.Point(297, 67);
            this.lblClientAccount.Name = "lblClientAccount";
            this.lblClientAccount.Size = new System.Drawing.Size(58, 13);
            this.lblClientAccount.TabIndex = 38;
            this.lblClientAccount.Text = "Client Acc.";
            // 
            // numDepositAmount
            // 
            this.numDepositAmount.Location = new System.Drawing.Point(141, 133);
            this.numDepositAmount.Maximum = new decimal(new int[] {
            1215752192,
            23,
            0,
            0});
            this.numDepositAmount.Name = "numDepositAmount";
            this.numDepositAmount.Size = new System.Drawing.Size(150, 20);
            this.numDepositAmount.TabIndex = 40;
            this.numDepositAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numDepositAmount.ThousandsSeparator = true;
            this.numDepositAmount.ValueChanged += new System.EventHandler(this.numDepositAmount_ValueChanged);
            // 
            // numSaldo
            // 
            this.numSaldo.Enabled = false;
            this.numSaldo.Location = new System.Drawing.Point(141, 82);
            this.numSaldo.Maximum = new decimal(new int[] {
            1215752192,
            23,
            0,
            0});
            this.numSaldo.Name = "numSaldo";
            this.numSaldo.ReadOnly = true;
            this.numSaldo.Size = new System.Drawing.Size(150, 20);
            this.numSaldo.TabIndex = 41;
            this.numSaldo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numSaldo.ThousandsSeparator = true;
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
            this.cboClientAcc.Location = new System.Drawing.Point(380, 54);
            this.cboClientAcc.Name = "cboClientAcc";
            this.cboClientAcc.Size = new System.Drawing.Size(100, 21);
            this.cboClientAcc.TabIndex = 39;
            this.cboClientAcc.SelectionChangeCommitted += new System.EventHandler(this.cboClientAcc_SelectionChangeCommitted);
            this.cboClientAcc.DropDownClosed += new System.EventHandler(this.cboClientAcc_DropDownClosed);
            this.cboClientAcc.Leave += new System.EventHandler(this.cboClientAcc_Leave);
            // 
            // FrmCashWithdrawal
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(522, 491);
            this.Controls.Add(this.numSaldo);
            this.Controls.Add(this.numDepositAmount);
            this.Controls.Add(this.lblClientAccount);
            this.Controls.Add(this.cboClientAcc);
            this.Controls.Add(this.btnSubmit);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtDisclaimer);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.dateSattlementDate);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtBeneficiaryName);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtAcountNo);
            this.Controls.Add(this.cboBankInf);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtDepositAmountTerbilang);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtClientID);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtIntructionDate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FrmCashWithdrawal";
            this.Text = "Cash Withdrawal";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmCashWithdrawal_FormClosed);
            this.Load += new System.EventHandler(this.FrmCashWithdrawal_Load);
            this.LocationChanged += new System.EventHandler(this.FrmCashWithdrawal_LocationChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmCashWithdrawal_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.numDepositAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSaldo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtIntructionDate;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtClientID;
        private System.Windows.Forms.TextBox txtDepositAmountTerbilang;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtAcountNo;
        private System.Windows.Forms.ComboBox cboBankInf;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtBeneficiaryName;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.DateTimePicker dateSattlementDate;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtDisclaimer;
        private System.Windows.Forms.Button btnSubmit;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblClientAccount;
        private TraderVersion.Code.Utililty.ITMComboBox.MultiColumnComboBox cboClientAcc;
        private System.Windows.Forms.NumericUpDown numDepositAmount;
        private System.Windows.Forms.NumericUpDown numSaldo;
    }
}
