/*
 * Looks up a stock by its code and fills a read-only grid with that stock's notation codes, each
 * paired with its description. The constructor builds the controls first and then calls
 * WriteRemark2List. WriteRemark2List can be called again later to show a different stock. The
 * hidden No column holds each row's insertion position.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using TraderVersion.Code.Message.Market.Response.Object;
using TraderVersion.Code.Data.Stock;
using TraderVersion.Code.Message.Market.Wrapper;
using TraderVersion.Code.Message.Market.Response;
using TraderVersion.Code.Connectivity.MarketInfo;
using TraderVersion.Code.Utility;
namespace LiteVersion.GUI.Quotes.RemarkInfo
{
    /// <summary>
    /// Shows one stock's notation codes with their descriptions. The rows are filled once, from the
    /// constructor.
    /// </summary>
    public class FrmRemarkInfo2 :  Form
    {
        /// <summary>
        /// Holds the stock from the most recent lookup and is replaced on every call to
        /// WriteRemark2List.
        /// </summary>
        StockData currStock;
        private IContainer components;
        private iGrid gridRemark2;

        public FrmRemarkInfo2(Form mdiParent, String stockCode)
        {
            // Must run before WriteRemark2List, since gridRemark2 only exists once the controls
            // are built here.
            InitializeComponent();
            this.MdiParent = mdiParent;

            WriteRemark2List(stockCode);
        }
        private void FrmRemarkInfo2_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Called again, this replaces the grid's contents with the rows for the new stock code.
        /// </summary>
        public void WriteRemark2List(String stockCode)
        {
            currStock = StockTable.Instance.GetStock(stockCode);

            // BeginUpdate and EndUpdate wrap the clear and the row adds, so the grid redraws once
            // instead of once per row.
            gridRemark2.BeginUpdate();
            String notation = currStock.GetNotation();
            String desc = currStock.GetNotationDesc();
            // Clearing first means that calling this again replaces the list rather than adding to
            // it.
            gridRemark2.Rows.Clear();
            // The notation and its description are parallel comma-separated lists, so item i of
            // one pairs with item i of the other. For example, "A,B" with "x,y" gives two rows:
            // A–x and B–y.
            if (notation.IndexOf(",") > -1) // notation contains more than one value
            {
                String[] notArr = notation.Split(new Char[] { ',' });
                String[] desArr = desc.Split(new Char[] { ',' });

                for (int i = 0; i < notArr.Length; i++)
                {
                    // The new row's index is the row count before adding, and the grid was cleared
                    // just above. So the first row gets index 0 and No 1.
                    int index = gridRemark2.Rows.Count;
                    gridRemark2.Rows.Add();
                    gridRemark2.Rows[index].Cells["No"].Value = index + 1;
                    gridRemark2.Rows[index].Cells["Not"].Value = notArr[i];
                    gridRemark2.Rows[index].Cells["Description"].Value = desArr[i];
                }
            }
            else if (!String.IsNullOrEmpty(notation))
            {
                // Reached only for a single value with no comma, and then the whole description
                // goes into one row. A null or empty notation adds no rows.
                int index = gridRemark2.Rows.Count;
                gridRemark2.Rows.Add();
                gridRemark2.Rows[index].Cells["No"].Value = index + 1;
                gridRemark2.Rows[index].Cells["Not"].Value = notation;
                gridRemark2.Rows[index].Cells["Description"].Value = desc;
            }
            gridRemark2.Sort();
            gridRemark2.EndUpdate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// WriteRemark2List reaches cells by the keys "No", "Not" and "Description", so changing a
        /// key here would break the fill.
        /// </summary>
        private void InitializeComponent()
        {
            iGColPattern colNo = new iGColPattern();
            iGColPattern colNotation = new iGColPattern();
            iGColPattern colDescription = new iGColPattern();
            this.gridRemark2 = new iGrid();
            ((ISupportInitialize)(this.gridRemark2)).BeginInit();
            this.SuspendLayout();
            // 
            // gridRemark2
            // 
            this.gridRemark2.AutoResizeCols = true;
            colNo.Key = "No";
            colNo.Text = "No";
            colNo.Visible = false;
            colNotation.Key = "Not";
            colNotation.SortType = iGSortType.None;
            colNotation.Text = "Notation";
            colNotation.Width = 130;
            colDescription.Key = "Description";
            colDescription.SortType = iGSortType.None;
            colDescription.Text = "Description";
            colDescription.Width = 295;
            this.gridRemark2.Cols.AddRange(new iGColPattern[] { colNo, colNotation, colDescription });
            this.gridRemark2.DefaultCol.SortType = iGSortType.Custom;
            this.gridRemark2.Dock = DockStyle.Fill;
            this.gridRemark2.EnsureVisibleAutoHScroll = false;
            this.gridRemark2.EnsureVisibleAutoVScroll = false;
            this.gridRemark2.GridLines.Mode = iGGridLinesMode.None;
            this.gridRemark2.Header.AllowPress = false;
            this.gridRemark2.Header.Height = 20;
            this.gridRemark2.HighlightSelCells = false;
            this.gridRemark2.Location = new Point(0, 0);
            this.gridRemark2.Name = "gridRemark2";
            this.gridRemark2.ReadOnly = true;
            this.gridRemark2.Size = new Size(446, 290);
            this.gridRemark2.TabIndex = 8;
            this.gridRemark2.Tag = "OERows";
            this.gridRemark2.VScrollBar.Visibility = iGScrollBarVisibility.Always;
            // 
            // FrmRemarkInfo2
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(436, 286);
            this.Controls.Add(this.gridRemark2);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRemarkInfo2";
            this.Text = "Stock Notation";
            this.Load += new EventHandler(this.FrmRemarkInfo2_Load);
            ((ISupportInitialize)(this.gridRemark2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
