namespace TraderVersion.GUI.Transaction.Order
{
    partial class FrmOrderSplit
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
            this.iGCellStyleDesign2 = new EvteRio.Windows.iGridLib.iGCellStyleDesign();
            this.iGCellStyleDesign3 = new EvteRio.Windows.iGridLib.iGCellStyleDesign();
            this.iGCellStyleDesign4 = new EvteRio.Windows.iGridLib.iGCellStyleDesign();
            this.gridSplitOrderCol8CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridSplitOrderCol8ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridOriOrder = new EvteRio.Windows.iGridLib.iGrid();
            this.gbSplit = new System.Windows.Forms.GroupBox();
            this.gridSplitOrder = new EvteRio.Windows.iGridLib.iGrid();
            this.btnExecute = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtQtyDone = new System.Windows.Forms.TextBox();
            this.txtQtySplit = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gridOriOrder)).BeginInit();
            this.gbSplit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSplitOrder)).BeginInit();
            this.SuspendLayout();
            // 
            // iGCellStyleDesign1
            // 
            this.iGCellStyleDesign1.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleCenter;
            // 
            // iGCellStyleDesign2
            // 
            this.iGCellStyleDesign2.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGCellStyleDesign3
            // 
            this.iGCellStyleDesign3.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGCellStyleDesign4
            // 
            this.iGCellStyleDesign4.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // gridOriOrder
            // 
            this.gridOriOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            iGColPattern1.Key = "OrderNo";
            iGColPattern1.Text = "Order#";
            iGColPattern1.Width = 72;
            iGColPattern2.Key = "JATSOrderNo";
            iGColPattern2.Text = "JATS Order#";
            iGColPattern2.Width = 99;
            iGColPattern3.Key = "Stock";
            iGColPattern3.Text = "Stock";
            iGColPattern3.Width = 59;
            iGColPattern4.Key = "Status";
            iGColPattern4.Text = "Status";
            iGColPattern4.Width = 45;
            iGColPattern5.CellStyle = this.iGCellStyleDesign1;
            iGColPattern5.Key = "BS";
            iGColPattern5.Text = "B/S";
            iGColPattern5.Width = 38;
            iGColPattern6.CellStyle = this.iGCellStyleDesign2;
            iGColPattern6.Key = "Price";
            iGColPattern6.Text = "Price";
            iGColPattern6.Width = 76;
            iGColPattern7.CellStyle = this.iGCellStyleDesign2;
            iGColPattern7.Key = "QtyLot";
            iGColPattern7.Text = "Qty(Lot)";
            iGColPattern7.Width = 69;
            iGColPattern8.CellStyle = this.iGCellStyleDesign2;
            iGColPattern8.Key = "QtyShares";
            iGColPattern8.Text = "Qty(Shares)";
            iGColPattern8.Width = 94;
            iGColPattern9.CellStyle = this.iGCellStyleDesign2;
            iGColPattern9.Key = "Amount";
            iGColPattern9.Text = "Amount";
            iGColPattern9.Width = 93;
            iGColPattern10.Key = "ClientName";
            iGColPattern10.Text = "ClientName";
            iGColPattern10.Width = 85;
            iGColPattern11.Key = "ClientAccName";
            iGColPattern11.Text = "ClientAccName";
            iGColPattern11.Width = 112;
            iGColPattern12.CellStyle = this.iGCellStyleDesign2;
            iGColPattern12.Key = "Board";
            iGColPattern12.Text = "Board";
            iGColPattern12.Width = 57;
            iGColPattern13.CellStyle = this.iGCellStyleDesign2;
            iGColPattern13.Key = "QtyDoneShares";
            iGColPattern13.Text = "QtyDone(Shares)";
            iGColPattern13.Width = 110;
            iGColPattern14.CellStyle = this.iGCellStyleDesign2;
            iGColPattern14.Key = "QtyDoneLot";
            iGColPattern14.Text = "QtyDone(Lot)";
            iGColPattern14.Width = 91;
            iGColPattern15.Key = "SplitBy";
            iGColPattern15.Text = "Split By";
            iGColPattern15.Width = 88;
            iGColPattern16.Key = "SplitQty";
            iGColPattern16.Text = "SplitQty";
            iGColPattern16.Width = 90;
            iGColPattern17.Key = "InputBy";
            iGColPattern17.Text = "Input By";
            iGColPattern17.Width = 90;
            iGColPattern18.Key = "ExecUserName";
            iGColPattern18.Text = "Exec User Name";
            iGColPattern18.Width = 102;
            this.gridOriOrder.Cols.AddRange(new EvteRio.Windows.iGridLib.iGColPattern[] {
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
            iGColPattern18});
            this.gridOriOrder.Header.Height = 20;
            this.gridOriOrder.HighlightSelCells = false;
            this.gridOriOrder.Location = new System.Drawing.Point(5, 5);
            this.gridOriOrder.Name = "gridOriOrder";
            this.gridOriOrder.ReadOnly = true;
            this.gridOriOrder.SingleClickEdit = true;
            this.gridOriOrder.Size = new System.Drawing.Size(845, 187);
            this.gridOriOrder.TabIndex = 1;
            this.gridOriOrder.VScrollBar.CustomButtons.AddRange(new EvteRio.Windows.iGridLib.iGScrollBarCustomButton[] {
            new EvteRio.Windows.iGridLib.iGScrollBarCustomButton(EvteRio.Windows.iGridLib.iGScrollBarCustomButtonAlign.LeftTop, EvteRio.Windows.iGridLib.iGActions.ColumnVisibility, -1, "Column Visibility", true, null)});
            this.gridOriOrder.VScrollBar.Visibility = EvteRio.Windows.iGridLib.iGScrollBarVisibility.Always;
            // 
            // gbSplit
            // 
            this.gbSplit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbSplit.Controls.Add(this.gridSplitOrder);
            this.gbSplit.Location = new System.Drawing.Point(5, 198);
            this.gbSplit.Name = "gbSplit";
            this.gbSplit.Size = new System.Drawing.Size(845, 167);
            this.gbSplit.TabIndex = 2;
            this.gbSplit.TabStop = false;
            this.gbSplit.Text = "Split To ";
            // 
            // gridSplitOrder
            // 
            this.gridSplitOrder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridSplitOrder.AutoResizeCols = true;
            iGColPattern19.Key = "OrderNo";
            iGColPattern19.Text = "Order#";
            iGColPattern19.Width = 89;
            iGColPattern20.Key = "JATSOrderNo";
            iGColPattern20.Text = "JATS Order#";
            iGColPattern20.Width = 121;
            iGColPattern21.Key = "Stock";
            iGColPattern21.Text = "Stock";
            iGColPattern21.Width = 74;
            iGColPattern22.CellStyle = this.iGCellStyleDesign1;
            iGColPattern22.Key = "BS";
            iGColPattern22.Text = "B/S";
            iGColPattern22.Width = 53;
            iGColPattern23.CellStyle = this.iGCellStyleDesign3;
            iGColPattern23.Key = "QtyLot";
            iGColPattern23.Text = "SplitQty(Lot)";
            iGColPattern23.Width = 111;
            iGColPattern24.CellStyle = this.iGCellStyleDesign4;
            iGColPattern24.Key = "QtyShares";
            iGColPattern24.Text = "SplitQty(Shares)";
            iGColPattern24.Width = 133;
            iGColPattern25.Key = "ClientName";
            iGColPattern25.Text = "ClientName";
            iGColPattern25.Width = 105;
            iGColPattern26.Key = "ClientAccName";
            iGColPattern26.Text = "ClientAccName";
            iGColPattern26.Width = 125;
            iGColPattern27.CellStyle = this.gridSplitOrderCol8CellStyle;
            iGColPattern27.ColHdrStyle = this.gridSplitOrderCol8ColHdrStyle;
            iGColPattern27.Key = "ClientAccID";
            iGColPattern27.Text = "ClientAccID";
            iGColPattern27.Visible = false;
            this.gridSplitOrder.Cols.AddRange(new EvteRio.Windows.iGridLib.iGColPattern[] {
            iGColPattern19,
            iGColPattern20,
            iGColPattern21,
            iGColPattern22,
            iGColPattern23,
            iGColPattern24,
            iGColPattern25,
            iGColPattern26,
            iGColPattern27});
            this.gridSplitOrder.Header.Height = 20;
            this.gridSplitOrder.HighlightSelCells = false;
            this.gridSplitOrder.Location = new System.Drawing.Point(7, 19);
            this.gridSplitOrder.Name = "gridSplitOrder";
            this.gridSplitOrder.SingleClickEdit = true;
            this.gridSplitOrder.Size = new System.Drawing.Size(832, 138);
            this.gridSplitOrder.TabIndex = 2;
            this.gridSplitOrder.VScrollBar.CustomButtons.AddRange(new EvteRio.Windows.iGridLib.iGScrollBarCustomButton[] {
            new EvteRio.Windows.iGridLib.iGScrollBarCustomButton(EvteRio.Windows.iGridLib.iGScrollBarCustomButtonAlign.LeftTop, EvteRio.Windows.iGridLib.iGActions.ColumnVisibility, -1, "Column Visibility", true, null)});
            this.gridSplitOrder.VScrollBar.Visibility = EvteRio.Windows.iGridLib.iGScrollBarVisibility.Always;
            this.gridSplitOrder.RequestEdit += new EvteRio.Windows.iGridLib.iGRequestEditEventHandler(this.gridSplitOrder_RequestEdit);
            this.gridSplitOrder.BeforeCommitEdit += new EvteRio.Windows.iGridLib.iGBeforeCommitEditEventHandler(this.gridSplitOrder_BeforeCommitEdit);
            // 
            // btnExecute
            // 
            this.btnExecute.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExecute.Location = new System.Drawing.Point(757, 373);
            this.btnExecute.Name = "btnExecute";
            this.btnExecute.Size = new System.Drawing.Size(93, 23);
            this.btnExecute.TabIndex = 3;
            this.btnExecute.Text = "Execute &Split";
            this.btnExecute.UseVisualStyleBackColor = true;
            this.btnExecute.Click += new System.EventHandler(this.btnExecute_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(658, 374);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(93, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(2, 378);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Qty Done :";
            // 
            // txtQtyDone
            // 
            this.txtQtyDone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtQtyDone.Enabled = false;
            this.txtQtyDone.Location = new System.Drawing.Point(61, 375);
            this.txtQtyDone.Name = "txtQtyDone";
            this.txtQtyDone.Size = new System.Drawing.Size(141, 20);
            this.txtQtyDone.TabIndex = 6;
            this.txtQtyDone.Text = "0";
            this.txtQtyDone.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtQtySplit
            // 
            this.txtQtySplit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtQtySplit.Enabled = false;
            this.txtQtySplit.Location = new System.Drawing.Point(335, 375);
            this.txtQtySplit.Name = "txtQtySplit";
            this.txtQtySplit.Size = new System.Drawing.Size(141, 20);
            this.txtQtySplit.TabIndex = 8;
            this.txtQtySplit.Text = "0";
            this.txtQtySplit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(279, 378);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Qty Split :";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(209, 378);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "shares";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(482, 378);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "shares";
            // 
            // FrmOrderSplit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(852, 405);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtQtySplit);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtQtyDone);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnExecute);
            this.Controls.Add(this.gbSplit);
            this.Controls.Add(this.gridOriOrder);
            this.Name = "FrmOrderSplit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Split Order";
            this.Load += new System.EventHandler(this.FrmOrderSplit_Load);
            this.SizeChanged += new System.EventHandler(this.FrmOrderSplit_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.gridOriOrder)).EndInit();
            this.gbSplit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSplitOrder)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private EvteRio.Windows.iGridLib.iGrid gridOriOrder;
        private System.Windows.Forms.GroupBox gbSplit;
        private EvteRio.Windows.iGridLib.iGrid gridSplitOrder;
        private System.Windows.Forms.Button btnExecute;
        private System.Windows.Forms.Button btnCancel;
        private EvteRio.Windows.iGridLib.iGCellStyleDesign iGCellStyleDesign1;
        private EvteRio.Windows.iGridLib.iGCellStyleDesign iGCellStyleDesign2;
        private EvteRio.Windows.iGridLib.iGCellStyleDesign iGCellStyleDesign3;
        private EvteRio.Windows.iGridLib.iGCellStyleDesign iGCellStyleDesign4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtQtyDone;
        private System.Windows.Forms.TextBox txtQtySplit;
        private System.Windows.Forms.Label label2;
        private EvteRio.Windows.iGridLib.iGCellStyle gridSplitOrderCol8CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridSplitOrderCol8ColHdrStyle;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
    }
}
