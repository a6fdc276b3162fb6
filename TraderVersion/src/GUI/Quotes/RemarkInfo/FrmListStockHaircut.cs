/*
 * Shows every stock from StockTable whose haircut is above 0.7 in a read-only MDI child window,
 * with its code, name and haircut percentage. UpdateList rebuilds the grid from scratch. It runs
 * once on Load and again on each tick of timer1, which the designer enables with a 60000 ms
 * interval. The form registers as a MARKET socket listener on Load and unregisters on close, but
 * its four socket callbacks have empty bodies. Sorting renumbers the hidden No column, and Escape
 * closes the window.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using TraderVersion.Code.Data.Stock;
using EvteRio.Windows.iGridLib;
using static TraderVersion.Code.Config.AppSetting;
using TraderVersion.Code.Config;
using TraderVersion.Code.Data;
using System.Collections.Generic;
using TraderVersion.Code.Message.Market.Response.Object;
using TraderVersion.Code.Utility;
using TraderVersion.Connectivity.Socket.Management.Interface;
using TraderVersion.Connectivity.Socket.Management.Event;
using TraderVersion.Connectivity.Socket;
using TraderVersion.Code.Utililty.Controls;
using TraderVersion.Code.Utililty.ColumnSelector;
using TraderVersion.Code.Utililty;
using static TraderVersion.Code.Utililty.ControlsColor;

namespace TraderVersion.GUI.Quotes.RemarkInfo
{
    public partial class FrmListStockHaircut : Form, IGeneralSocket
    {
        private const COLOR_MODE theme = COLOR_MODE.DEFAULT;
        /// <summary>
        /// Static, so every window of this form class shares one FormAttribute. It is applied in
        /// the constructor and updated on close.
        /// </summary>
        private static FormAttribute formAttribute = new FormAttribute();

        /// <summary>
        /// InitializeComponent must run first so the controls exist before colours and attributes
        /// are applied. The parent is also kept in a field because the location handler passes it
        /// on.
        /// </summary>
        public FrmListStockHaircut(Form mdiParent)
        {
            InitializeComponent();
            this.Icon = LiteVersion.Properties.Resources.Icon;
            ControlsColor.ApplyColorToControls(this, theme);
            this.mdiParent = mdiParent;
            MdiParent = this.mdiParent;
            formAttribute.ApplyAttributeOnConstructor(this);
        }

        private void FrmRemarkInfo_Load(object sender, EventArgs e)
        {
            ColumnSelector c = new ColumnSelector(gridRemarkInfo);
            try
            {
                // Registration and the first fill share one try, so a failure in either shows an
                // error box instead of breaking the load.
                SocketEvent.Instance.AddEventListener(SocketConnType.MARKET, this);

                UpdateList();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public void OnConnected(object data, SocketConnType sockType)
        {

        }
        public void OnMessage(object data, SocketConnType sockType)
        {

        }

        public void OnDisconnected(object data, SocketConnType sockType)
        {
        }

        public void OnError(object data, SocketConnType sockType)
        {
        }

        private delegate void DelRemarkInfo(RemarkInfoRespond reinfo);

        /// <summary>
        /// Clears the grid and collects the non-null TSStockData values from StockTable's
        /// hashtable. It then adds one row for each stock whose haircut is strictly above 0.7. Row
        /// order follows hashtable enumeration, which is unordered.
        /// </summary>
        private void UpdateList()
        {
            gridRemarkInfo.Rows.Clear();

            List<TSStockData> stockList = new List<TSStockData>();
            Hashtable table = StockTable.Instance.GetTSStockList();
            foreach (String key in table.Keys)
            {
                TSStockData stockData = (TSStockData)table[key];
                if (stockData != null)
                {
                    stockList.Add(stockData);
                }
            }

            // With no stocks, BeginUpdate/EndUpdate are skipped and the grid stays empty.
            if (stockList.Count > 0)
            {
                gridRemarkInfo.BeginUpdate();
                foreach (TSStockData stockData in stockList)
                {
                    // Example: 0.75 passes and is shown as 75, while exactly 0.7 is left out.
                    if (stockData.GetHaircut() > 0.7)
                    {
                        iGRow row = gridRemarkInfo.Rows.Add();
                        row.Cells["No"].Value = row.Index + 1;
                        row.Cells["Code"].Value = stockData.GetStockCode();
                        row.Cells["Name"].Value = stockData.GetStockName();
                        row.Cells["Haircut"].Value = stockData.GetHaircut() * 100;
                    }

                }
                gridRemarkInfo.EndUpdate();
            }
        }

        private void FrmRemarkInfo_FormClosed(object sender, FormClosedEventArgs e)
        {
            formAttribute.UpdateAttributeOnClosed(this);
            // Exceptions from removing the listener are caught and dropped so closing continues.
            // If that happens, isDisposed stays false.
            try
            {
                SocketEvent.Instance.RemoveEventListener(SocketConnType.MARKET, this);

                this.isDisposed = true;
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
        /// Rewrites column 0, the hidden No column, from each row's new index so the numbers run
        /// 1..n in sorted order.
        /// </summary>
        private void gridRemarkInfo_AfterContentsSorted(object sender, EventArgs e)
        {
            iGrid grid = sender as iGrid;

            foreach (iGRow row in grid.Rows)
            {
                row.Cells[0].Value = row.Index + 1;
            }
        }
        private void FrmRemarkInfo_LocationChanged(object sender, EventArgs e)
        {
            if (AppSetting.SettingOrder.FormMagnify)
            {
                FormUtil.MagnifyFormLocation(mdiParent, (Form)sender);
            }
        }

        private void FrmRemarkInfo_SizeChanged(object sender, EventArgs e)
        {
            // Maximizing is turned back into Normal and toggles Dock between None and Fill
            // instead. Other Dock values are left unchanged.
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
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            // Returning true marks Escape as handled. Every other key goes to the base handler.
            if (keyData == Keys.Escape)
            {
                Close();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, so UpdateList can touch the grid directly.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            UpdateList();
        }
        
    }
}
