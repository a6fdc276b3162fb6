using EvteRio.Windows.iGridLib;
namespace TraderVersion.GUI.Order.TimeOrderOffer
{
    partial class FrmTimeOrderOffer
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private iGrid gridTimeOrderByStock;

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
            this.gridTimeOrderByStock = new EvteRio.Windows.iGridLib.iGrid();
            ((System.ComponentModel.ISupportInitialize)(this.gridTimeOrderByStock)).BeginInit();
            this.SuspendLayout();
            // 
            // gridTimeOrderByStock
            // 
            iGColPattern1.Key = "No";
            iGColPattern1.MaxWidth = 50;
            iGColPattern1.MinWidth = 30;
            iGColPattern1.Width = 41;
            iGColPattern2.Key = "Time";
            iGColPattern2.Text = "Time";
            iGColPattern2.Width = 61;
            iGColPattern3.Key = "Board";
            iGColPattern3.Text = "Mkt";
            iGColPattern3.Width = 41;
            iGColPattern4.Key = "Number";
            iGColPattern4.Text = "Number";
            iGColPattern4.Width = 91;
            iGColPattern5.Key = "BS";
            iGColPattern5.Width = 53;
            iGColPattern6.Key = "Inv";
            iGColPattern6.Text = "Inv.";
            iGColPattern6.Width = 54;
            iGColPattern7.Key = "Price";
            iGColPattern7.Text = "Price";
            iGColPattern7.Width = 68;
            iGColPattern8.Key = "Symbol";
            iGColPattern8.Width = 33;
            iGColPattern9.Key = "Vol";
            iGColPattern9.Text = "Vol";
            iGColPattern9.Width = 60;
            iGColPattern10.Key = "Status";
            iGColPattern10.Text = "Status";
            iGColPattern10.Width = 74;
            iGColPattern11.Key = "Side";
            iGColPattern11.Text = "Side";
            iGColPattern11.Width = 39;
            this.gridTimeOrderByStock.Cols.AddRange(new EvteRio.Windows.iGridLib.iGColPattern[] {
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
            iGColPattern11});
            this.gridTimeOrderByStock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTimeOrderByStock.EnsureVisibleAutoHScroll = false;
            this.gridTimeOrderByStock.EnsureVisibleAutoVScroll = false;
            this.gridTimeOrderByStock.GridLines.Mode = EvteRio.Windows.iGridLib.iGGridLinesMode.Shaded;
            this.gridTimeOrderByStock.Header.Height = 20;
            this.gridTimeOrderByStock.Location = new System.Drawing.Point(0, 0);
            this.gridTimeOrderByStock.Name = "gridTimeOrderByStock";
            this.gridTimeOrderByStock.ReadOnly = true;
            this.gridTimeOrderByStock.RowMode = true;
            this.gridTimeOrderByStock.Size = new System.Drawing.Size(541, 362);
            this.gridTimeOrderByStock.TabIndex = 2;
            this.gridTimeOrderByStock.AfterContentsSorted += new System.EventHandler(this.gridTimeOrderByStock_AfterContentsSorted);
            // 
            // FrmTimeOrderOffer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(541, 362);
            this.Controls.Add(this.gridTimeOrderByStock);
            this.Name = "FrmTimeOrderOffer";
            this.Text = "Time & Order Offer";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmTimeOrderOffer_FormClosed);
            this.Load += new System.EventHandler(this.FrmTimeOrderOffer_Load);
            this.SizeChanged += new System.EventHandler(this.FrmTimeOrderOffer_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.gridTimeOrderByStock)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
