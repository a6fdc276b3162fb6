/*
 * Lists client notifications of one kind in an iGrid whose columns are defined in the designer
 * partial. On load it sets number formats and fills the grid, and then the designer's 5000 ms
 * timer rebuilds every row from ClientNotificationTable, filtered by Type. Each row is keyed by
 * client account ID, which a double-click uses to fetch the notification again and show its
 * message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using TraderVersion.Code.Utililty;
using TraderVersion.Code.Utililty.ColumnSelector;
using TraderVersion.Code.Data.ClientNotification;
using TraderVersion.Code.Message.Trans.Response;
using TraderVersion.Code.Message.Trans.Response.Object;


namespace TraderVersion.Code.Utility.Controls
{
    public partial class GridNotification : System.Windows.Forms.UserControl
    {

        /// <summary>
        /// Filter passed to ClientNotificationTable; the double-click handler acts only on "mc" and
        /// "fs". A change takes effect at the next fill, on load or on a timer tick.
        /// </summary>
        private string type = "";
        public string Type { get { return type; } set { type = value; } }

        public GridNotification()
        {
            InitializeComponent();
        }

        #region EVENT
        private void GridNotification_Load(object sender, EventArgs e)
        {
            ColumnSelector cs = new ColumnSelector(grid);
            SetGridNotificationCellstyle();
            UpdateGridByList();
        }

        private void SetGridNotificationCellstyle()
        {
            // Template for numeric columns. The designer gives a string ValueType only to
            // ClientID, ClientName, ClientAccID and AccType, so the balance, ratio and day columns
            // become right-aligned whole numbers, e.g. 1234567.8 shows as 1,234,568 under an en-US
            // culture.
            iGCellStyle cs = new iGCellStyle();
            cs.FormatString = "{0:n0}";
            cs.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.TopRight;
            foreach (iGCol col in grid.Cols)
            {
                if (col.CellStyle.ValueType != typeof(string))
                    col.CellStyle.CloneProperties(cs);
                col.CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.False;
            }
            // The ratio columns then swap n0 for a format with up to two decimals, e.g. 1234.567
            // shows as 1,234.57 and 7 as 7.
            grid.Cols["LqRatio"].CellStyle.FormatString = "{0:#,0.##}";
            grid.Cols["MPRatio"].CellStyle.FormatString = "{0:#,0.##}";
        }

        private void timerUpdateNotification_Tick(object sender, EventArgs e)
        {
            UpdateGridByList();
        }
        #endregion

        /// <summary>
        /// Rebuilds from scratch: all rows are cleared, then one row is added per item of the
        /// current Type, so entries gone from the table vanish on the next call.
        /// </summary>
        private void UpdateGridByList()
        {
            List<ClientNotificationRespond> listData = ClientNotificationTable.Instance.GetAllNotificationByType(type);
            grid.Rows.Clear();
            for (int i = 0; i < listData.Count; i++)
            {
                UpdateRowData(listData[i]);
            }
        }

        public iGrid Grid
        {
            get
            {
                return this.grid;
            }
        }

        private void UpdateRowData(ClientNotificationRespond data)
        {
            if (data != null)
            {
                iGRow row = grid.Rows.Add();
                ClientNotificationRespondField dataField = data.GetFieldData();
                if (dataField != null)
                {
                    try
                    {
                        row.Cells["ClientID"].Value = dataField.UserID;
                        row.Cells["ClientName"].Value = dataField.UserName;
                        row.Cells["ClientAccID"].Value = dataField.ClientAccID;
                        row.Cells["AccType"].Value = ControlsValue.GetCategoryFromAccountType(dataField.ClientAccType);
                        row.Cells["CashEndingBalance"].Value = dataField.CashEndingBalance;
                        row.Cells["MarketValue"].Value = dataField.MarketValue;
                        row.Cells["LqValue"].Value = dataField.LqValue;
                        row.Cells["LqRatio"].Value = dataField.RatioLq;
                        row.Cells["MPRatio"].Value = dataField.RatioMP;
                        row.Cells["NotifDays"].Value = dataField.NotifDays;
                        // grid_DoubleClick uses this key to find the notification again. It is set
                        // after the cells, so a row whose cell assignment throws has no key and is
                        // ignored on double-click.
                        row.Key = dataField.ClientAccID;
                    }
                    catch (Exception) { }
                }
            }
        }

        /// <summary>
        /// Looks the current row's account ID up again in ClientNotificationTable instead of
        /// reading the cells, then shows the stored message in a warning box. Nothing happens when
        /// Type is neither "mc" nor "fs", the key is empty or no notification matches.
        /// </summary>
        private void grid_DoubleClick(object sender, EventArgs e)
        {
            iGRow row = this.Grid.CurRow;
            ClientNotificationRespond clientNotif = null;
            if (row != null)
            {
                string accID = row.Key;
                if (!string.IsNullOrEmpty(accID))
                {
                    if (Type == "mc")
                    {
                        clientNotif = ClientNotificationTable.Instance.GetMarginCallNotificationFromAccountID(accID);
                        if (clientNotif != null)
                        {

                            MessageBox.Show(clientNotif.GetFieldData().NotifMessage, "Margin Call", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                    else if (Type == "fs")
                    {
                        clientNotif = ClientNotificationTable.Instance.GetForcedSellNotificationFromAccountID(accID);

                        if (clientNotif != null)
                        {

                            MessageBox.Show(clientNotif.GetFieldData().NotifMessage, "Forced Sell", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }

                }
            }
        }

    }
}
