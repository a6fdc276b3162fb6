/*
 * Shows the stocks returned by StockTable's GetListStockAccel in a numbered, read-only grid of
 * code and name. The grid is rebuilt on load and each time Refresh is clicked. On load the form
 * registers itself as an OrderBook socket listener and it unregisters on close, but its socket
 * callbacks are empty, so the list changes only when refreshed. After a column sort the No column
 * is renumbered to follow the new order. Maximizing is turned into a docking toggle, and Escape
 * closes the form.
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
    public partial class FrmListStockAcceleration : Form, IGeneralSocket
    {
        /// <summary>
        /// Colour scheme applied to every control in the constructor and passed to the stock cell
        /// styling in UpdateData.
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

        public FrmListStockAcceleration(Form mdiParent)
        {
            // Must run first so the grid and button exist before the colour scheme is applied to
            // them.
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
            // An exception from registering the listener or loading the list is shown in an error
            // box instead of stopping the form from opening.
            try
            {
                btnRefresh.Focus();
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
        /// Appends one row after the existing ones: with 4 rows present, the new row has index 4
        /// and gets No 5, and column 1 is then styled by its stock code.
        /// </summary>
        private void UpdateData(RemarkInfoRespond data)
        {
            int i = gridRemarkInfo.Rows.Count;
            gridRemarkInfo.Rows.Add();
            gridRemarkInfo.Rows[i].Cells["No"].Value = i + 1;
            gridRemarkInfo.Rows[i].Cells["Code"].Value = data.GetStock();
            gridRemarkInfo.Rows[i].Cells["Description"].Value = data.GetDescription();
            IGridHelper.SetIGVCellStyleByStock(gridRemarkInfo.Rows[i].Cells[1], data.GetStock(), theme);
        }

        

        #endregion
        private void FrmRemarkInfo_FormClosed(object sender, FormClosedEventArgs e)
        {
            formAttribute.UpdateAttributeOnClosed(this);
            // Errors from unregistering are swallowed so closing cannot fail, and isDisposed is
            // set only when the removal succeeded.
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
            gridRemarkInfo.Rows.Clear();
            UpdateList();
        }

        /// <summary>
        /// Rebuilds the grid from scratch, numbering rows from their index so the third stock gets
        /// No 3. BeginUpdate/EndUpdate wrap only the non-empty case, and an empty list just leaves
        /// the grid cleared.
        /// </summary>
        private void UpdateList()
        {
            gridRemarkInfo.Rows.Clear();
            List<StockData> dataList = StockTable.Instance.GetListStockAccel();
            if (dataList.Count > 0)
            {
                gridRemarkInfo.BeginUpdate();
                foreach (StockData item in dataList)
                {
                    iGRow row = gridRemarkInfo.Rows.Add();
                    row.Cells["No"].Value = row.Index + 1;
                    row.Cells["Code"].Value = item.GetStockCode();
                    row.Cells["Name"].Value = item.GetStockName();
                }
                gridRemarkInfo.EndUpdate();
            }
        }

        /// <summary>
        /// Sorting moves rows but keeps their stored numbers, so column 0 (No) is rewritten from
        /// each row's new index to read 1, 2, 3 from the top.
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
            // Intercepts a maximize: the form goes back to Normal and its Dock flips between None
            // and Fill, so repeated maximizes alternate between filling the parent and floating.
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
            // Returning true marks Escape as handled once the form is closed, so the key goes no
            // further.
            if (keyData == Keys.Escape)
            {
                Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
