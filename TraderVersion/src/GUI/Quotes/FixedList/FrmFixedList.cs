/*
 * Shows a live quote grid for one index code inside an MDI parent, fed by market-info socket
 * messages. On load the form registers as a socket listener and sends two request messages ("l",
 * then "s") for its index code. On close it sends "u" and unregisters. OnMessage keeps only
 * FixedListRespond objects for this index and posts them to UpdateData with BeginInvoke, under a
 * lock it shares with the close handler. UpdateData adds or updates the stock's row, colours and
 * flashes it, starts the timer that clears the flash, and re-sorts; after every sort the row
 * numbers are rewritten.
 */
#region Using

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using TraderVersion.Code.Config;
using TraderVersion.Code.Connectivity.MarketInfo;
using TraderVersion.Code.Data.Stock;
using TraderVersion.Code.Message.Market.Wrapper;
using TraderVersion.Code.Utililty.ColumnSelector;
using TraderVersion.Code.Utililty.Controls;
using TraderVersion.Code.Utililty;
using TraderVersion.Code.Utility;
using TraderVersion.Connectivity.Socket.Management.Event;
using TraderVersion.Connectivity.Socket.Management.Interface;
using static TraderVersion.Consts.MsgConst;
using TraderVersion.Message.Market.Response.Object;

#endregion

namespace TraderVersion.GUI.Quotes.FixedList
{
    public partial class FrmFixedList : Form, IGeneralSocket
    {
        /// <summary>
        /// One theme drives the initial control colours, the per-cell stock colours and the
        /// background that ClearHighlightFL restores.
        /// </summary>
        private const ControlsColor.COLOR_MODE theme = ControlsColor.COLOR_MODE.DARK;
        private delegate void DelFixedList(FixedListRespond fxlst);
        private DelFixedList delFxLst;
        private string msg;
        /// <summary>
        /// Set once in FormClosed under disposeLock; after that OnMessage stops posting, because
        /// BeginInvoke on a form whose handle is gone throws.
        /// </summary>
        private bool isDisposed = false;
        private readonly object disposeLock = new object();
        private Form mdiParent;
        /// <summary>
        /// The only sector this form accepts; it is also used in the title and in every request
        /// sent.
        /// </summary>
        private string indexCode;

        public FrmFixedList(Form mdiParent, string indexcode)
        {
            InitializeComponent();
            Icon = LiteVersion.Properties.Resources.Icon;
            ControlsColor.ApplyColorToControls(this, theme);
            this.mdiParent = mdiParent;
            MdiParent = this.mdiParent;
            indexCode = indexcode;
            this.Text = this.Text + ": " + IndexCodeList.GetIndexCodeDes(indexCode);
            formAttribute.ApplyAttributeOnConstructor(this);
        }

        #region IGeneralSocket Members

        public void OnConnected(object data, SocketConnType sockType)
        {
        }

        public void OnMessage(object data, SocketConnType sockType)
        {
            if (data == null)
            {
                return;
            }

            // An exact type match, so objects of a derived type are ignored.
            if (data.GetType() == typeof(FixedListRespond))
            {
                FixedListRespond obj = (FixedListRespond)data;

                lock (disposeLock)
                {
                    if (this.isDisposed)
                    {
                        return;
                    }

                    // Responses for any other sector are dropped here.
                    if (obj.GetSector().Equals(indexCode))
                    {
                        this.delFxLst = new DelFixedList(UpdateData);
                        // Posted asynchronously while the lock is held, so FormClosed cannot set
                        // isDisposed between the check and the post.
                        this.BeginInvoke(this.delFxLst, new object[] { obj });
                    }
                }
            }


        }

        public void OnDisconnected(object data, SocketConnType sockType)
        {
        }

        public void OnError(object data, SocketConnType sockType)
        {
        }

        #endregion

        private void UpdateData(FixedListRespond data)
        {
            // Upsert: reuse the row holding this code, or append one. Example: with 3 rows the new
            // row index is 3 and its No value is 4.
            int gridrow = GetIndexGridSectorIndex(data.GetStock());
            if (gridrow < 0)
            {
                gridrow = gridFixedList.Rows.Count;
                gridFixedList.Rows.Add();
            }
            
            String name = "";
            String stockcode = data.GetStock();
            // Name stays empty when the stock table has no entry for the code.
            if (StockTable.Instance.GetStock(stockcode) != null)
            {
                name = StockTable.Instance.GetStock(stockcode).GetStockName();
            }
            // Provisional; AfterContentsSorted renumbers every row after the Sort at the end of
            // this method.
            gridFixedList.Rows[gridrow].Cells["No"].Value = gridrow + 1;
            gridFixedList.Rows[gridrow].Cells["Code"].Value = data.GetStock();
            gridFixedList.Rows[gridrow].Cells["Name"].Value = name;
            gridFixedList.Rows[gridrow].Cells["Chg"].Value = data.GetChange();
            gridFixedList.Rows[gridrow].Cells["Last"].Value = data.GetLast();
            gridFixedList.Rows[gridrow].Cells["Open"].Value = data.GetOpen();
            gridFixedList.Rows[gridrow].Cells["Hi"].Value = data.GetHigh();
            gridFixedList.Rows[gridrow].Cells["Low"].Value = data.GetLow();
            gridFixedList.Rows[gridrow].Cells["Prev"].Value = data.GetPrev();

            IGridHelper.SetIGVCellStyleByStock(gridFixedList.Rows[gridrow].Cells["Code"], data.GetStock(), theme);
            IGridHelper.SetIGVCellStyleByStock(gridFixedList.Rows[gridrow].Cells["Name"], data.GetStock(), theme);
            IGridHelper.SetIGVCellPositiveColor(gridFixedList.Rows[gridrow].Cells["Chg"], data.GetChange());
            // A zero Last is compared against 0 rather than Prev, so it is not measured against
            // the previous price.
            if (data.GetLast() == 0)
            {
                IGridHelper.SetIGVCellPositiveColor(gridFixedList.Rows[gridrow].Cells["Last"], 0, data.GetLast());    
            }
            else
            {
                IGridHelper.SetIGVCellPositiveColor(gridFixedList.Rows[gridrow].Cells["Last"], data.GetPrev(), data.GetLast());    
            }
            
            IGridHelper.SetIGVCellPositiveColor(gridFixedList.Rows[gridrow].Cells["Open"], data.GetPrev(), data.GetOpen());
            IGridHelper.SetIGVCellPositiveColor(gridFixedList.Rows[gridrow].Cells["Hi"], data.GetPrev(), data.GetHigh());
            IGridHelper.SetIGVCellPositiveColor(gridFixedList.Rows[gridrow].Cells["Low"], data.GetPrev(), data.GetLow());
            // Prev is compared with itself, so this cell always gets the helper's equal-value
            // colour.
            IGridHelper.SetIGVCellPositiveColor(gridFixedList.Rows[gridrow].Cells["Prev"], data.GetPrev(), data.GetPrev());

            // Flashes every cell of the updated row; ClearHighlightFL later resets them.
            foreach (iGCell igc in gridFixedList.Rows[gridrow].Cells)
            {
                igc.BackColor = System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColor.CellFlip);
            }


            // Setting Enabled to true while the timer already runs does not restart it, so one
            // tick clears every row flashed since the timer started.
            clearHighlightFLTimer.Enabled = true;
            
            // Reuses the order set in FrmFixedList_Load (Code ascending), so an appended row moves
            // to its place.
            gridFixedList.Sort();
        }

        /// <summary>
        /// Linear scan of column 1 (Code); returns -1 when the code is absent, which tells
        /// UpdateData to append a row.
        /// </summary>
        private int GetIndexGridSectorIndex(String stockcode)
        {
            int gridrow = -1;
            foreach (iGRow row in gridFixedList.Rows)
            {
                if (row.Cells[1].Value.Equals(stockcode))
                {
                    gridrow = row.Index;
                    break;
                }
            }
            return gridrow;
        }

        private void FrmFixedList_Load(object sender, EventArgs e)
        {
            new ColumnSelector(gridFixedList);

            try
            {
                clearHighlightFLTimer.Interval = Code.Consts.AppConst.HIGHLIGHT_INTERVAL_TIMER;

                // Every column whose cell style is not string-typed gets its own copy of this
                // style. In the designer only Code and Name are string-typed. Example: 1234.6
                // shows as "1,235", right-aligned.
                iGCellStyle ist = new iGCellStyle();
                ist.FormatString = "{0:n0}";
                ist.TextAlign = iGContentAlignment.TopRight;

                foreach (iGCol col in gridFixedList.Cols)
                {
                    if (col.CellStyle.ValueType != typeof(String))
                    {
                        iGCellStyle ist2= new iGCellStyle();
                        ist2.CloneProperties(ist);
                        col.CellStyle = ist2;
                    }
                }

                // Sets the sort column and order that later Sort calls reuse.
                gridFixedList.Cols["Code"].DoDefaultSort(Keys.Return, iGSortOrder.Ascending);

                // The listener is registered before the requests are written, so replies that
                // arrive at once are not missed.
                SocketEvent.Instance.AddEventListener(SocketConnType.MARKET_INFO, this);
                msg = MarketMessageWrapper.GetRequestMsgFixedList("l", indexCode);
                MarketInfoConnection.Instance.WriteSocketData(msg);
                msg = MarketMessageWrapper.GetRequestMsgFixedList("s", indexCode);
                MarketInfoConnection.Instance.WriteSocketData(msg);
                btnRefesh.Focus();
                
            }
            catch (Exception ex)
            {
                // If any setup step throws, the steps after it are skipped and only a message box
                // reports it.
                MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        private void clearHighlightFLTimer_Tick(object sender, EventArgs e)
        {
            ClearHighlightFL();
        }

        /// <summary>
        /// Clears every cell, not only recently updated rows, then stops the timer so it fires once
        /// per burst of updates.
        /// </summary>
        private void ClearHighlightFL()
        {
            foreach (iGCol igcol in gridFixedList.Cols)
            {
                foreach (iGCell igcell in igcol.Cells)
                {
                    igcell.BackColor = ControlsColor.GetColorGridBG(theme);
                }
            }
            clearHighlightFLTimer.Enabled = false;

        }

        private void FrmFixedList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The flag is set first, so no new UpdateData is posted while the unsubscribe and
            // unregister steps run.
            lock (disposeLock)
            {
                this.isDisposed = true;
            }
            // Failures here are swallowed so the close still finishes.
            try
            {
                msg = MarketMessageWrapper.GetRequestMsgFixedList("u", indexCode);
                MarketInfoConnection.Instance.WriteSocketData(msg);
                SocketEvent.Instance.RemoveEventListener(SocketConnType.MARKET_INFO, this);
                
                formAttribute.UpdateAttributeOnClosed(this);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Rewrites column 0 from row position after each sort. Example: the row sorted first shows
        /// 1.
        /// </summary>
        private void gridFixedList_AfterContentsSorted(object sender, EventArgs e)
        {
            iGrid grid = sender as iGrid;
            foreach (iGRow gridRow in grid.Rows)
            {
                gridRow.Cells[0].Value = gridRow.Index + 1;
            }
        }

        public String GetIndexCode()
        {
            return indexCode;
        }

        private void FrmFixedList_LocationChanged(object sender, EventArgs e)
        {
            // The location is adjusted through the parent only when the magnify setting is on.
            if (AppSetting.SettingOrder.FormMagnify)
            {
                FormUtil.MagnifyFormLocation(mdiParent, this);
            }
        }
        


        /// <summary>
        /// Static, so every FrmFixedList instance shares one FormAttribute.
        /// </summary>
        private static FormAttribute formAttribute = new FormAttribute();

        private void FrmFixedList_SizeChanged(object sender, EventArgs e)
        {
            // Maximizing is intercepted: the window is restored to Normal and Dock toggles between
            // None and Fill. Any other Dock value is left as it is.
            if (WindowState == FormWindowState.Maximized)
            {
                WindowState = FormWindowState.Normal;

                if (Dock ==  DockStyle.None)
                {
                    Dock = DockStyle.Fill;
                }
                else if (Dock == DockStyle.Fill)
                {
                    Dock = DockStyle.None;
                }
                
            }
        }


        #region "Key Down"

        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            switch (keyData)
            {
               // Escape closes the form and is reported as handled, so controls never receive it.
               case Keys.Escape:
                    Close();
                    return true;
                default:
                    break;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion


        #region Designer

        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Disposing components also disposes clearHighlightFLTimer, which was created with
                // this container.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

    }
}
