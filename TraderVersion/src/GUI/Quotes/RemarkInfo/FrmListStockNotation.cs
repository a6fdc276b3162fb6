/*
 * Lists stock notations from StockTable's GetListStockNotation in a read-only grid, with one row
 * per notation. The list is rebuilt on load and on each timer tick. Each stock's notation codes
 * and descriptions arrive as comma-separated strings, which UpdateList splits and pairs by
 * position. The form registers as an OrderBook socket listener on load and unregisters on close,
 * but its callbacks do nothing, so updates come only from the timer. Sorting renumbers the hidden
 * No column, maximizing toggles docking, and Escape closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static TraderVersion.Code.Config.AppSetting;
using TraderVersion.Code.Data.Stock;
using TraderVersion.Code.Message.Market.Response.Object;
using TraderVersion.Code.Utililty;
using TraderVersion.Code.Utililty.ColumnSelector;
using TraderVersion.Code.Utililty.Controls;
using TraderVersion.Code.Utility;
using TraderVersion.Connectivity.Socket.Management.Event;
using TraderVersion.Connectivity.Socket.Management.Interface;
using TraderVersion.GUI.Quotes.RemarkInfo;
using LiteVersion.Properties;
using EvteRio.Windows.iGridLib;
using EvteRio.Windows.iGridLib.Filtering;

namespace TraderVersion.GUI.Quotes.RemarkInfo
{
    public partial class FrmListStockNotation : Form, IGeneralSocket
    {
        /// <summary>
        /// Colour scheme applied to every control when the form is constructed.
        /// </summary>
        const ControlsColor.COLOR_MODE theme = ControlsColor.COLOR_MODE.GREEN;
        /// <summary>
        /// Static, so every open instance of this form shares one FormAttribute: it is applied on
        /// construction and updated on close.
        /// </summary>
        static FormAttribute formAttribute = new FormAttribute();
        delegate void DelRemarkInfo(RemarkInfoRespond reinfo);
        DelRemarkInfo delReInfo;

        String msg;
        bool isDisposed = false;
        private Form mdiParent;

        public FrmListStockNotation(Form mdiParent)
        {
            // Must run before colouring so that the grid exists and the timer is already created
            // and enabled.
            InitializeComponent();
            this.Icon = Resources.Icon;
            ControlsColor.ApplyColorToControls(this, theme);

            this.mdiParent = mdiParent;
            this.MdiParent = this.mdiParent;

            formAttribute.ApplyAttributeOnConstructor(this);
        }

        private void FrmRemarkInfo_Load(object sender, EventArgs e)
        {
            new ColumnSelector(gridRemarkInfo);
            // An exception from registering the listener or from the first load is shown in an
            // error box rather than propagating out of Load.
            try
            {
                SocketEvent.Instance.AddEventListener(SocketConnType.OrderBook, this);
                UpdateList();
            }
            catch (Exception ex) 
            {
                MessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #region GeneralSocket implementation

        public void OnConnected(Object data, SocketConnType sockType)
        {

        }

        public void OnMessage(Object data, SocketConnType sockType)
        {
        }

        public void OnDisconnected(Object data, SocketConnType sockType)
        {

        }

        public void OnError(Object data, SocketConnType sockType)
        {

        }
        #endregion

        #region General Function
        /// <summary>
        /// Clears and refills the whole grid on each call, so a timer tick replaces all earlier
        /// rows instead of adding to them.
        /// </summary>
        private void UpdateList()
        {
            gridRemarkInfo.Rows.Clear();
            List<StockData> dataList = StockTable.Instance.GetListStockNotation();
            if (dataList.Count > 0)
            {
                gridRemarkInfo.BeginUpdate();
                foreach (StockData item in dataList)
                {
                    string notation = item.GetNotation();
                    string notationDesc = item.GetNotationDesc();
                    // Codes and descriptions are matched by position: notation "A,,B" with
                    // descriptions "x,,y" gives rows (A, x) and (B, y), and the empty middle entry
                    // is skipped.
                    string[] listNotation = notation.Split(',');
                    string[] listNotationDesc = notationDesc.Split(',');

                    for (int i = 0; i < listNotation.Length; i++)
                    {
                        if (!string.IsNullOrEmpty(listNotation[i]))
                        {
                            iGRow row = gridRemarkInfo.Rows.Add();
                            // No comes from the grid row index, so numbering runs on across
                            // stocks: if the first stock adds two rows, the next stock's first
                            // notation gets 3. This column is hidden in this grid.
                            row.Cells["No"].Value = row.Index + 1;
                            row.Cells["Code"].Value = item.GetStockCode();
                            row.Cells["Notation"].Value = listNotation[i];
                            row.Cells["Description"].Value = listNotationDesc[i];
                        }
                    }
                }
                gridRemarkInfo.EndUpdate();
            }
        }

        #endregion
        private void FrmRemarkInfo_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Errors from unregistering are swallowed so closing cannot fail, and isDisposed is
            // set only if the removal succeeded.
            formAttribute.UpdateAttributeOnClosed(this);
            try
            {
                SocketEvent.Instance.RemoveEventListener(SocketConnType.OrderBook, this);
                isDisposed = true;
            }
            catch (Exception ex) 
            {
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            UpdateList();
        }

        /// <summary>
        /// After a sort, column 0 (No) is rewritten from each row's new index so the numbers follow
        /// the displayed order.
        /// </summary>
        private void gridRemarkInfo_AfterContentsSorted(object sender, EventArgs e)
        {
            iGrid grid = sender as iGrid;
            foreach (iGRow row in grid.Rows)
            {
                row.Cells[0].Value = row.Index + 1;
            }
        }

        #region Magnetize
        private void FrmRemarkInfo_LocationChanged(object sender, EventArgs e)
        {
            // The new position is passed to FormUtil with the MDI parent only while the
            // FormMagnify setting is on.
            if (SettingOrder.FormMagnify)
                FormUtil.MagnifyFormLocation(mdiParent, this);
        }

        private void FrmRemarkInfo_SizeChanged(object sender, EventArgs e)
        {
            // Intercepts a maximize: the form returns to Normal and its Dock alternates between
            // None and Fill, so each maximize switches between filling the parent and floating.
            if (this.WindowState == FormWindowState.Maximized)
            {
                this.WindowState = FormWindowState.Normal;
                if (this.Dock == DockStyle.None)
                {
                    this.Dock = DockStyle.Fill;
                }
                else if (this.Dock == DockStyle.Fill)
                {
                    this.Dock = DockStyle.None;
                }
            }
        }
        #endregion
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            // Returning true marks Escape as handled once the form has been closed.
            if (keyData == Keys.Escape)
            {
                Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// The timer is created enabled with a 60000 ms interval, so this reloads the whole list
        /// about once a minute for as long as the form is open.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e) //auto update list notation
        {
            UpdateList();
        }
    }
}
