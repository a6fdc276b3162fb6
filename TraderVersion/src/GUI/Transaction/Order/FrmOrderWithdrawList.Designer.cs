namespace TraderVersion.GUI.Transaction.Order
{
    partial class FrmOrderWithdrawList
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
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
            this.iGCellStyleDesign1 = new EvteRio.Windows.iGridLib.iGCellStyleDesign();
            this.gbWithdraw = new System.Windows.Forms.GroupBox();
            this.gridOrderList = new EvteRio.Windows.iGridLib.iGrid();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnWithdraw = new System.Windows.Forms.Button();
            this.lblNotCheckedNumber = new System.Windows.Forms.Label();
            this.lblCheckedNumber = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.chkConfirm = new System.Windows.Forms.CheckBox();
            this.chkAll = new System.Windows.Forms.CheckBox();
            this.gbWithdraw.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridOrderList)).BeginInit();
            this.SuspendLayout();
            // 
            // iGCellStyleDesign1
            // 
            this.iGCellStyleDesign1.Type = EvteRio.Windows.iGridLib.iGCellType.Check;
            // 
            // gbWithdraw
            // 
            this.gbWithdraw.Controls.Add(this.gridOrderList);
            this.gbWithdraw.Controls.Add(this.btnCancel);
            this.gbWithdraw.Controls.Add(this.btnWithdraw);
            this.gbWithdraw.Controls.Add(this.lblNotCheckedNumber);
            this.gbWithdraw.Controls.Add(this.lblCheckedNumber);
            this.gbWithdraw.Controls.Add(this.label2);
            this.gbWithdraw.Controls.Add(this.label1);
            this.gbWithdraw.Controls.Add(this.chkConfirm);
            this.gbWithdraw.Controls.Add(this.chkAll);
            this.gbWithdraw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbWithdraw.Location = new System.Drawing.Point(0, 0);
            this.gbWithdraw.Name = "gbWithdraw";
            this.gbWithdraw.Size = new System.Drawing.Size(499, 388);
            this.gbWithdraw.TabIndex = 0;
            this.gbWithdraw.TabStop = false;
            // 
            // gridOrderList
            // 
            this.gridOrderList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            iGColPattern1.CellStyle = this.iGCellStyleDesign1;
            iGColPattern1.Key = "Check";
            iGColPattern1.MaxWidth = 25;
            iGColPattern1.MinWidth = 25;
            iGColPattern1.SortType = EvteRio.Windows.iGridLib.iGSortType.None;
            iGColPattern1.Width = 25;
            iGColPattern2.Key = "OrderNo";
            iGColPattern2.Text = "Order#";
            iGColPattern2.Width = 72;
            iGColPattern3.Key = "JATSOrderNo";
            iGColPattern3.Text = "JATS Order#";
            iGColPattern3.Width = 91;
            iGColPattern4.Key = "Status";
            iGColPattern4.Text = "Status";
            iGColPattern4.Width = 45;
            iGColPattern5.Key = "BS";
            iGColPattern5.Text = "B/S";
            iGColPattern5.Width = 38;
            iGColPattern6.Key = "Stock";
            iGColPattern6.Text = "Stock";
            iGColPattern6.Width = 56;
            iGColPattern7.Key = "Price";
            iGColPattern7.Text = "Price";
            iGColPattern7.Width = 72;
            iGColPattern8.Key = "QtyLot";
            iGColPattern8.Text = "Qty(Lot)";
            iGColPattern8.Width = 69;
            iGColPattern9.Key = "Volume";
            iGColPattern9.Text = "Volume(Shares)";
            iGColPattern9.Width = 94;
            iGColPattern10.IncludeInSelect = false;
            iGColPattern10.Key = "Amount";
            iGColPattern10.Text = "Amount";
            iGColPattern10.Visible = false;
            iGColPattern10.Width = 56;
            iGColPattern11.IncludeInSelect = false;
            iGColPattern11.Key = "ClientName";
            iGColPattern11.Text = "ClientName";
            iGColPattern11.Visible = false;
            iGColPattern11.Width = 57;
            iGColPattern12.IncludeInSelect = false;
            iGColPattern12.Key = "ClientAccountName";
            iGColPattern12.Text = "ClientAccName";
            iGColPattern12.Visible = false;
            iGColPattern13.Key = "JATSOrderTime";
            iGColPattern13.Text = "JATS Order Time";
            iGColPattern13.Width = 99;
            iGColPattern14.Key = "OrderTime";
            iGColPattern14.Text = "OrderTime";
            iGColPattern14.Width = 80;
            iGColPattern15.Key = "Board";
            iGColPattern15.Text = "Board";
            iGColPattern15.Width = 51;
            iGColPattern16.Key = "QtyDoneShare";
            iGColPattern16.Text = "QtyDone(Shares)";
            iGColPattern16.Width = 100;
            iGColPattern17.Key = "QtyDoneLot";
            iGColPattern17.Text = "QtyDone(Lot)";
            iGColPattern17.Width = 83;
            iGColPattern18.Key = "Session";
            iGColPattern18.Text = "Session";
            iGColPattern18.Width = 56;
            iGColPattern19.Key = "Adv";
            iGColPattern19.Text = "Adv";
            iGColPattern19.Width = 41;
            iGColPattern20.Key = "CounterParty";
            iGColPattern20.Text = "CounterParty";
            iGColPattern20.Width = 83;
            iGColPattern21.Key = "GroupSplit";
            iGColPattern21.Text = "GroupSplit";
            iGColPattern21.Width = 74;
            iGColPattern22.Key = "LastUpdate";
            iGColPattern22.Text = "LastUpdate";
            iGColPattern22.Width = 75;
            iGColPattern23.Key = "Amend";
            iGColPattern23.Text = "Amend";
            iGColPattern23.Width = 61;
            iGColPattern24.Key = "Reject";
            iGColPattern24.Text = "Reject";
            iGColPattern24.Width = 62;
            iGColPattern25.Key = "Split";
            iGColPattern25.Text = "Split";
            iGColPattern25.Width = 63;
            iGColPattern26.Key = "Withdraw";
            iGColPattern26.Text = "Withdraw";
            iGColPattern27.Key = "Matchtime";
            iGColPattern27.Text = "Match Time";
            iGColPattern27.Width = 80;
            iGColPattern28.IncludeInSelect = false;
            iGColPattern28.Key = "Account";
            iGColPattern28.Text = "Account";
            iGColPattern28.Visible = false;
            iGColPattern29.IncludeInSelect = false;
            iGColPattern29.Key = "UserAccount";
            iGColPattern29.Text = "User Account";
            iGColPattern29.Visible = false;
            iGColPattern30.IncludeInSelect = false;
            iGColPattern30.Key = "ClientID";
            iGColPattern30.Text = "ClientID";
            iGColPattern30.Visible = false;
            this.gridOrderList.Cols.AddRange(new EvteRio.Windows.iGridLib.iGColPattern[] {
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
            iGColPattern20,
            iGColPattern21,
            iGColPattern22,
            iGColPattern23,
            iGColPattern24,
            iGColPattern25,
            iGColPattern26,
            iGColPattern27,
            iGColPattern28,
            iGColPattern29,
            iGColPattern30});
            this.gridOrderList.Header.Height = 20;
            this.gridOrderList.Location = new System.Drawing.Point(3, 81);
            this.gridOrderList.Name = "gridOrderList";
            this.gridOrderList.RowMode = true;
            this.gridOrderList.SingleClickEdit = true;
            this.gridOrderList.Size = new System.Drawing.Size(493, 304);
            this.gridOrderList.TabIndex = 8;
            this.gridOrderList.VScrollBar.CustomButtons.AddRange(new EvteRio.Windows.iGridLib.iGScrollBarCustomButton[] {
            new EvteRio.Windows.iGridLib.iGScrollBarCustomButton(EvteRio.Windows.iGridLib.iGScrollBarCustomButtonAlign.Top, EvteRio.Windows.iGridLib.iGActions.ToggleColVisiblePopup, -1, "Column Visibility", true, null)});
            this.gridOrderList.VScrollBar.Visibility = EvteRio.Windows.iGridLib.iGScrollBarVisibility.Auto;
            this.gridOrderList.AfterCommitEdit += new EvteRio.Windows.iGridLib.iGAfterCommitEditEventHandler(this.gridOrderList_AfterCommitEdit);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(383, 37);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnWithdraw
            // 
            this.btnWithdraw.Location = new System.Drawing.Point(302, 37);
            this.btnWithdraw.Name = "btnWithdraw";
            this.btnWithdraw.Size = new System.Drawing.Size(75, 23);
            this.btnWithdraw.TabIndex = 0;
            this.btnWithdraw.Text = "&Withdraw";
            this.btnWithdraw.UseVisualStyleBackColor = true;
            this.btnWithdraw.Click += new System.EventHandler(this.btnWithdraw_Click);
            // 
            // lblNotCheckedNumber
            // 
            this.lblNotCheckedNumber.AutoSize = true;
            this.lblNotCheckedNumber.Location = new System.Drawing.Point(259, 48);
            this.lblNotCheckedNumber.Name = "lblNotCheckedNumber";
            this.lblNotCheckedNumber.Size = new System.Drawing.Size(13, 13);
            this.lblNotCheckedNumber.TabIndex = 5;
            this.lblNotCheckedNumber.Text = "0";
            // 
            // lblCheckedNumber
            // 
            this.lblCheckedNumber.AutoSize = true;
            this.lblCheckedNumber.Location = new System.Drawing.Point(259, 25);
            this.lblCheckedNumber.Name = "lblCheckedNumber";
            this.lblCheckedNumber.Size = new System.Drawing.Size(13, 13);
            this.lblCheckedNumber.TabIndex = 4;
            this.lblCheckedNumber.Text = "0";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(166, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Not Checked :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(166, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Checked :";
            // 
            // chkConfirm
            // 
            this.chkConfirm.AutoSize = true;
            this.chkConfirm.Location = new System.Drawing.Point(34, 33);
            this.chkConfirm.Name = "chkConfirm";
            this.chkConfirm.Size = new System.Drawing.Size(61, 17);
            this.chkConfirm.TabIndex = 1;
            this.chkConfirm.Text = "Confirm";
            this.chkConfirm.UseVisualStyleBackColor = true;
            // 
            // chkAll
            // 
            this.chkAll.AutoSize = true;
            this.chkAll.Checked = true;
            this.chkAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAll.Location = new System.Drawing.Point(110, 35);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(37, 17);
            this.chkAll.TabIndex = 1;
            this.chkAll.Text = "All";
            this.chkAll.UseVisualStyleBackColor = true;
            this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // FrmOrderWithdrawList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(499, 388);
            this.Controls.Add(this.gbWithdraw);
            this.Name = "FrmOrderWithdrawList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Order Withdraw";
            this.Load += new System.EventHandler(this.FrmOrderWithdrawList_Load);
            this.LocationChanged += new System.EventHandler(this.FrmOrderWithdrawList_LocationChanged);
            this.SizeChanged += new System.EventHandler(this.FrmOrderWithdrawList_SizeChanged);
            this.gbWithdraw.ResumeLayout(false);
            this.gbWithdraw.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridOrderList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbWithdraw;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnWithdraw;
        private System.Windows.Forms.Label lblNotCheckedNumber;
        private System.Windows.Forms.Label lblCheckedNumber;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkConfirm;
        private System.Windows.Forms.CheckBox chkAll;
        private EvteRio.Windows.iGridLib.iGrid gridOrderList;
        private EvteRio.Windows.iGridLib.iGCellStyleDesign iGCellStyleDesign1;
    }
}
