namespace TraderVersion.GUI.Index
{
    using System.Drawing;
    using System.Windows.Forms;
    using EvteRio.Windows.iGridLib;

    partial class FrmSectorIndex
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
            this.components = new System.ComponentModel.Container();
            EvteRio.Windows.iGridLib.iGColPattern iGrid1Col0 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGrid1Col1 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGrid1Col2 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGrid1Col3 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGrid1Col4 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGrid1Col5 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGrid1Col6 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGrid1Col7 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGrid1Col8 = new EvteRio.Windows.iGridLib.iGColPattern();

            this.iGrid1Col0CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.iGrid1Col0ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.iGrid1Col1CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.iGrid1Col1ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.iGrid1Col2CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.iGrid1Col2ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.iGrid1Col3CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.iGrid1Col3ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.iGrid1Col4CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.iGrid1Col4ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.iGrid1Col5CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.iGrid1Col5ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.iGrid1Col6CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.iGrid1Col6ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.iGrid1Col7CellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.iGrid1Col7ColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.gridSectorIndex = new EvteRio.Windows.iGridLib.iGrid();
            this.clearHighlightSITimer = new System.Windows.Forms.Timer(this.components);
            this.btnReload = new System.Windows.Forms.Button();
            this.cboSecond = new System.Windows.Forms.ComboBox();
            this.ckReload = new System.Windows.Forms.CheckBox();
            this.tmrRefresh = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridSectorIndex)).BeginInit();
            this.SuspendLayout();
            // 
            // iGrid1Col0CellStyle
            // 
            this.iGrid1Col0CellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleLeft;
            this.iGrid1Col0CellStyle.ValueType = typeof(string);
            // 
            // iGrid1Col0ColHdrStyle
            // 
            this.iGrid1Col0ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleLeft;
            // 
            // iGrid1Col1CellStyle
            // 
            this.iGrid1Col1CellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGrid1Col1ColHdrStyle
            // 
            this.iGrid1Col1ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGrid1Col2CellStyle
            // 
            this.iGrid1Col2CellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGrid1Col2ColHdrStyle
            // 
            this.iGrid1Col2ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGrid1Col3CellStyle
            // 
            this.iGrid1Col3CellStyle.FormatString = "{0:n2}";
            this.iGrid1Col3CellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGrid1Col3ColHdrStyle
            // 
            this.iGrid1Col3ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGrid1Col4CellStyle
            // 
            this.iGrid1Col4CellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGrid1Col4ColHdrStyle
            // 
            this.iGrid1Col4ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGrid1Col5CellStyle
            // 
            this.iGrid1Col5CellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGrid1Col5ColHdrStyle
            // 
            this.iGrid1Col5ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGrid1Col6CellStyle
            // 
            this.iGrid1Col6CellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGrid1Col6ColHdrStyle
            // 
            this.iGrid1Col6ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGrid1Col7CellStyle
            // 
            this.iGrid1Col7CellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGrid1Col7ColHdrStyle
            // 
            this.iGrid1Col7ColHdrStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // gridSectorIndex
            // 
            this.gridSectorIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            iGrid1Col0.CellStyle = this.iGrid1Col0CellStyle;
            iGrid1Col0.ColHdrStyle = this.iGrid1Col0ColHdrStyle;
            iGrid1Col0.Key = "Index";
            iGrid1Col0.Text = "Index";
            iGrid1Col0.Width = 134;
            iGrid1Col1.CellStyle = this.iGrid1Col1CellStyle;
            iGrid1Col1.ColHdrStyle = this.iGrid1Col1ColHdrStyle;
            iGrid1Col1.Key = "Prev";
            iGrid1Col1.Text = "Prev";
            iGrid1Col1.Width = 100;
            iGrid1Col2.CellStyle = this.iGrid1Col2CellStyle;
            iGrid1Col2.ColHdrStyle = this.iGrid1Col2ColHdrStyle;
            iGrid1Col2.Key = "Last";
            iGrid1Col2.Text = "Last";
            iGrid1Col2.Width = 101;
            iGrid1Col3.CellStyle = this.iGrid1Col3CellStyle;
            iGrid1Col3.ColHdrStyle = this.iGrid1Col3ColHdrStyle;
            iGrid1Col3.Key = "Change";
            iGrid1Col3.Text = "Change";
            iGrid1Col3.Width = 94;
            iGrid1Col4.CellStyle = this.iGrid1Col3CellStyle;
            iGrid1Col4.ColHdrStyle = this.iGrid1Col3ColHdrStyle;
            iGrid1Col4.Key = "ChangeP";
            iGrid1Col4.Text = "Change(%)";
            iGrid1Col4.Width = 74;
            iGrid1Col5.CellStyle = this.iGrid1Col4CellStyle;
            iGrid1Col5.ColHdrStyle = this.iGrid1Col4ColHdrStyle;
            iGrid1Col5.Key = "Up";
            iGrid1Col5.Text = "Up";
            iGrid1Col5.Width = 92;
            iGrid1Col6.CellStyle = this.iGrid1Col5CellStyle;
            iGrid1Col6.ColHdrStyle = this.iGrid1Col5ColHdrStyle;
            iGrid1Col6.Key = "Down";
            iGrid1Col6.Text = "Down";
            iGrid1Col6.Width = 89;
            iGrid1Col7.CellStyle = this.iGrid1Col6CellStyle;
            iGrid1Col7.ColHdrStyle = this.iGrid1Col6ColHdrStyle;
            iGrid1Col7.Key = "Volume";
            iGrid1Col7.Text = "Volume";
            iGrid1Col7.Width = 121;
            iGrid1Col8.CellStyle = this.iGrid1Col7CellStyle;
            iGrid1Col8.ColHdrStyle = this.iGrid1Col7ColHdrStyle;
            iGrid1Col8.Key = "Value";
            iGrid1Col8.Text = "Value";
            iGrid1Col8.Width = 153;
            this.gridSectorIndex.Cols.AddRange(new EvteRio.Windows.iGridLib.iGColPattern[] {
            iGrid1Col0,
            iGrid1Col1,
            iGrid1Col2,
            iGrid1Col3,
            iGrid1Col4,
            iGrid1Col5,
            iGrid1Col6,
            iGrid1Col7,
            iGrid1Col8});
            this.gridSectorIndex.EnsureVisibleAutoHScroll = false;
            this.gridSectorIndex.EnsureVisibleAutoVScroll = false;
            this.gridSectorIndex.Header.Height = 20;
            this.gridSectorIndex.HighlightSelCells = false;
            this.gridSectorIndex.Location = new System.Drawing.Point(0, 27);
            this.gridSectorIndex.Name = "gridSectorIndex";
            this.gridSectorIndex.ReadOnly = true;
            this.gridSectorIndex.Size = new System.Drawing.Size(890, 357);
            this.gridSectorIndex.TabIndex = 0;
            // 
            // clearHighlightSITimer
            // 
            this.clearHighlightSITimer.Tick += new System.EventHandler(this.clearHighlightSITimer_Tick);
            // 
            // btnReload
            // 
            this.btnReload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReload.Location = new System.Drawing.Point(817, 2);
            this.btnReload.Name = "btnReload";
            this.btnReload.Size = new System.Drawing.Size(73, 23);
            this.btnReload.TabIndex = 19;
            this.btnReload.Text = "Reload";
            this.btnReload.UseVisualStyleBackColor = true;
            this.btnReload.Click += new System.EventHandler(this.btnReload_Click);
            // 
            // cboSecond
            // 
            this.cboSecond.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboSecond.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSecond.FormattingEnabled = true;
            this.cboSecond.Location = new System.Drawing.Point(698, 3);
            this.cboSecond.Name = "cboSecond";
            this.cboSecond.Size = new System.Drawing.Size(113, 21);
            this.cboSecond.TabIndex = 18;
            // 
            // ckReload
            // 
            this.ckReload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckReload.AutoSize = true;
            this.ckReload.CheckAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.ckReload.Location = new System.Drawing.Point(586, 4);
            this.ckReload.Name = "ckReload";
            this.ckReload.Size = new System.Drawing.Size(108, 17);
            this.ckReload.TabIndex = 17;
            this.ckReload.Text = "auto reload every";
            this.ckReload.UseVisualStyleBackColor = true;
            this.ckReload.CheckedChanged += new System.EventHandler(this.ckReload_CheckedChanged);
            // 
            // tmrRefresh
            // 
            this.tmrRefresh.Interval = 4000;
            this.tmrRefresh.Tick += new System.EventHandler(this.tmrRefresh_Tick);
            // 
            // FrmSectorIndex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(891, 384);
            this.Controls.Add(this.btnReload);
            this.Controls.Add(this.cboSecond);
            this.Controls.Add(this.ckReload);
            this.Controls.Add(this.gridSectorIndex);
            this.Name = "FrmSectorIndex";
            this.Text = "Sector Index";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmSectorIndex_FormClosed);
            this.Load += new System.EventHandler(this.FrmSectorIndex_Load);
            this.LocationChanged += new System.EventHandler(this.FrmSectorIndex_LocationChanged);
            this.SizeChanged += new System.EventHandler(this.FrmSectorIndex_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.gridSectorIndex)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private iGrid gridSectorIndex;
        private iGCellStyle iGrid1Col0CellStyle;
        private iGColHdrStyle iGrid1Col0ColHdrStyle;
        private iGCellStyle iGrid1Col1CellStyle;
        private iGColHdrStyle iGrid1Col1ColHdrStyle;
        private iGCellStyle iGrid1Col2CellStyle;
        private iGColHdrStyle iGrid1Col2ColHdrStyle;
        private iGCellStyle iGrid1Col3CellStyle;
        private iGColHdrStyle iGrid1Col3ColHdrStyle;
        private iGCellStyle iGrid1Col4CellStyle;
        private iGColHdrStyle iGrid1Col4ColHdrStyle;
        private iGCellStyle iGrid1Col5CellStyle;
        private iGColHdrStyle iGrid1Col5ColHdrStyle;
        private iGCellStyle iGrid1Col6CellStyle;
        private iGColHdrStyle iGrid1Col6ColHdrStyle;
        private iGCellStyle iGrid1Col7CellStyle;
        private iGColHdrStyle iGrid1Col7ColHdrStyle;
        private System.Windows.Forms.Timer clearHighlightSITimer;
        private Button btnReload;
        private ComboBox cboSecond;
        private CheckBox ckReload;
        private System.Windows.Forms.Timer tmrRefresh;
    }
}
