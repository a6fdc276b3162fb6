namespace TraderVersion.Code.Utility.Controls
{
    partial class HistStockPanelRequester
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.flpHistStockPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.lblStock = new System.Windows.Forms.Label();
            this.cboStock = new TraderVersion.Code.Utililty.ITMComboBox.MultiColumnComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dateFrom = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.dateTo = new System.Windows.Forms.DateTimePicker();
            this.flpHistStockPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // flpHistStockPanel
            // 
            this.flpHistStockPanel.Controls.Add(this.lblStock);
            this.flpHistStockPanel.Controls.Add(this.cboStock);
            this.flpHistStockPanel.Controls.Add(this.label2);
            this.flpHistStockPanel.Controls.Add(this.dateFrom);
            this.flpHistStockPanel.Controls.Add(this.label3);
            this.flpHistStockPanel.Controls.Add(this.dateTo);
            this.flpHistStockPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpHistStockPanel.Location = new System.Drawing.Point(0, 0);
            this.flpHistStockPanel.Name = "flpHistStockPanel";
            this.flpHistStockPanel.Size = new System.Drawing.Size(382, 41);
            this.flpHistStockPanel.TabIndex = 0;
            this.flpHistStockPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.flpHistStockPanel_Paint);
            // 
            // lblStock
            // 
            this.lblStock.AutoSize = true;
            this.lblStock.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblStock.Location = new System.Drawing.Point(3, 0);
            this.lblStock.Name = "lblStock";
            this.lblStock.Size = new System.Drawing.Size(41, 13);
            this.lblStock.TabIndex = 6;
            this.lblStock.Text = "Stock :";
            this.lblStock.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.cboStock.Dock = System.Windows.Forms.DockStyle.Left;
            this.cboStock.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboStock.FormattingEnabled = true;
            this.cboStock.LinkedColumnIndex = 0;
            this.cboStock.LinkedTextBox = null;
            this.cboStock.Location = new System.Drawing.Point(50, 3);
            this.cboStock.Name = "cboStock";
            this.cboStock.Size = new System.Drawing.Size(70, 21);
            this.cboStock.TabIndex = 7;
            this.cboStock.SelectionChangeCommitted += new System.EventHandler(this.cboStock_SelectionChangeCommitted);
            this.cboStock.Leave += new System.EventHandler(this.cboStock_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Left;
            this.label2.Location = new System.Drawing.Point(126, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "From :";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Visible = false;
            // 
            // dateFrom
            // 
            this.dateFrom.CustomFormat = "dd-MM-yyyy";
            this.dateFrom.Dock = System.Windows.Forms.DockStyle.Left;
            this.dateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateFrom.Location = new System.Drawing.Point(168, 3);
            this.dateFrom.Name = "dateFrom";
            this.dateFrom.Size = new System.Drawing.Size(75, 20);
            this.dateFrom.TabIndex = 9;
            this.dateFrom.Visible = false;
            this.dateFrom.CloseUp += new System.EventHandler(this.dateFrom_CloseUp);
            this.dateFrom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateFrom_KeyDown);
            this.dateFrom.Leave += new System.EventHandler(this.dateFrom_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Left;
            this.label3.Location = new System.Drawing.Point(249, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(26, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "To :";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Visible = false;
            // 
            // dateTo
            // 
            this.dateTo.CustomFormat = "dd-MM-yyyy";
            this.dateTo.Dock = System.Windows.Forms.DockStyle.Left;
            this.dateTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTo.Location = new System.Drawing.Point(281, 3);
            this.dateTo.Name = "dateTo";
            this.dateTo.Size = new System.Drawing.Size(75, 20);
            this.dateTo.TabIndex = 11;
            this.dateTo.Visible = false;
            this.dateTo.CloseUp += new System.EventHandler(this.dateTo_CloseUp);
            this.dateTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTo_KeyDown);
            this.dateTo.Leave += new System.EventHandler(this.dateTo_Leave);
            // 
            // HistStockPanelRequester
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flpHistStockPanel);
            this.Name = "HistStockPanelRequester";
            this.Size = new System.Drawing.Size(382, 41);
            this.flpHistStockPanel.ResumeLayout(false);
            this.flpHistStockPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flpHistStockPanel;
        private System.Windows.Forms.Label lblStock;
        private TraderVersion.Code.Utililty.ITMComboBox.MultiColumnComboBox cboStock;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dateFrom;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dateTo;

    }
}
