namespace TraderVersion.GUI.Transaction.Limit
{
    partial class FrmLimit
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
            EvteRio.Windows.iGridLib.iGRowPattern iGRowPattern1 = new EvteRio.Windows.iGridLib.iGRowPattern();
            EvteRio.Windows.iGridLib.iGRowPattern iGRowPattern2 = new EvteRio.Windows.iGridLib.iGRowPattern();
            EvteRio.Windows.iGridLib.iGRowPattern iGRowPattern3 = new EvteRio.Windows.iGridLib.iGRowPattern();
            EvteRio.Windows.iGridLib.iGRowPattern iGRowPattern4 = new EvteRio.Windows.iGridLib.iGRowPattern();
            EvteRio.Windows.iGridLib.iGRowPattern iGRowPattern5 = new EvteRio.Windows.iGridLib.iGRowPattern();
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
            this.gridLimitCol0CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridLimitCol0ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridLimitCol1CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridLimitCol1ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridLimitRowStyle1 = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridLimitRowStyle2 = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridLimitCellStyleR1C1 = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridLimitCellStyleR2C1 = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridLimitCellStyleR4C1 = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.gridLimit = new EvteRio.Windows.iGridLib.iGrid();
            this.iGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.iGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            ((System.ComponentModel.ISupportInitialize)(this.gridLimit)).BeginInit();
            this.SuspendLayout();
            this.gridLimitCol0CellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleLeft;
            this.gridLimitCol1CellStyle.FormatString = "{0:n0}";
            this.gridLimitCol1CellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            this.gridLimitCol1CellStyle.ValueType = typeof(double);
            this.gridLimitRowStyle1.TextFormatFlags = EvteRio.Windows.iGridLib.iGStringFormatFlags.WordWrap;
            this.gridLimitRowStyle2.TextFormatFlags = EvteRio.Windows.iGridLib.iGStringFormatFlags.WordWrap;
            this.gridLimitCellStyleR1C1.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            this.gridLimitCellStyleR2C1.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            this.gridLimitCellStyleR4C1.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // gridLimit
            // 
            this.gridLimit.AutoResizeCols = true;
            iGColPattern1.CellStyle = this.gridLimitCol0CellStyle;
            iGColPattern1.ColHdrStyle = this.gridLimitCol0ColHdrStyle;
            iGColPattern1.Key = "Description";
            iGColPattern1.Width = 438;
            iGColPattern2.CellStyle = this.gridLimitCol1CellStyle;
            iGColPattern2.ColHdrStyle = this.gridLimitCol1ColHdrStyle;
            iGColPattern2.Key = "Value";
            iGColPattern2.Width = 180;
            this.gridLimit.Cols.AddRange(new EvteRio.Windows.iGridLib.iGColPattern[] {
            iGColPattern1,
            iGColPattern2});
            // 
            // iGrid1DefaultCellStyle
            // 
            this.gridLimit.DefaultCol.CellStyle = this.iGrid1DefaultCellStyle;
            // 
            // iGrid1DefaultColHdrStyle
            // 
            this.gridLimit.DefaultCol.ColHdrStyle = this.iGrid1DefaultColHdrStyle;
            this.gridLimit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridLimit.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridLimit.HighlightSelCells = false;
            this.gridLimit.Location = new System.Drawing.Point(0, 0);
            this.gridLimit.Name = "gridLimit";
            this.gridLimit.ReadOnly = true;
            iGRowPattern1.Height = 20;
            iGRowPattern1.NormalCellHeight = 30;
            iGRowPattern2.CellStyle = this.gridLimitRowStyle1;
            iGRowPattern2.Height = 40;
            iGRowPattern2.NormalCellHeight = 30;
            iGRowPattern3.CellStyle = this.gridLimitRowStyle2;
            iGRowPattern3.Height = 40;
            iGRowPattern3.NormalCellHeight = 30;
            iGRowPattern4.Height = 20;
            iGRowPattern4.NormalCellHeight = 30;
            iGRowPattern5.Height = 20;
            iGRowPattern5.NormalCellHeight = 30;
            iGCellPattern2.Value = "Open Cash Balance";
            iGCellPattern3.Value = "0";
            iGCellPattern5.Value = "Current Cash Position taking into account matched trades and negotiated deals";
            iGCellPattern6.Style = this.gridLimitCellStyleR1C1;
            iGCellPattern6.Value = "0";
            iGCellPattern8.Value = "Current cash position taking into open order ( Planned pos )";
            iGCellPattern9.Style = this.gridLimitCellStyleR2C1;
            iGCellPattern9.Value = "0";
            iGCellPattern11.Value = "Limit Value ( The maximun value of the planned pos )";
            iGCellPattern12.Value = "0";
            iGCellPattern14.Value = "Limit Value ( The maximun value of the planned pos )";
            iGCellPattern15.Style = this.gridLimitCellStyleR4C1;
            iGCellPattern15.Value = "0";
            this.gridLimit.Rows.AddRange(new EvteRio.Windows.iGridLib.iGRowPattern[] {
            iGRowPattern1,
            iGRowPattern2,
            iGRowPattern3,
            iGRowPattern4,
            iGRowPattern5}, new EvteRio.Windows.iGridLib.iGCellPattern[] {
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
            iGCellPattern15});
            this.gridLimit.Size = new System.Drawing.Size(622, 188);
            this.gridLimit.TabIndex = 0;
            // 
            // FrmLimit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(622, 188);
            this.Controls.Add(this.gridLimit);
            this.KeyPreview = true;
            this.Name = "FrmLimit";
            this.Text = "Limit";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmLimit_FormClosed);
            this.Load += new System.EventHandler(this.FrmLimit_Load);
            this.LocationChanged += new System.EventHandler(this.FrmLimit_LocationChanged);
            this.SizeChanged += new System.EventHandler(this.FrmLimit_SizeChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmLimit_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridLimit)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private EvteRio.Windows.iGridLib.iGrid gridLimit;
        private EvteRio.Windows.iGridLib.iGCellStyle gridLimitCol0CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridLimitCol0ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridLimitCol1CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridLimitCol1ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle iGrid1DefaultCellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle iGrid1DefaultColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridLimitRowStyle1;
        private EvteRio.Windows.iGridLib.iGCellStyle gridLimitRowStyle2;
        private EvteRio.Windows.iGridLib.iGCellStyle gridLimitCellStyleR1C1;
        private EvteRio.Windows.iGridLib.iGCellStyle gridLimitCellStyleR2C1;
        private EvteRio.Windows.iGridLib.iGCellStyle gridLimitCellStyleR4C1;
    }
}
