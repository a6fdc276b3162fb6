/*
 * Turns a nested set of executed trades into a flat grid with subtotal rows. The data arrives in
 * the constructor and is grouped by an outer string key (matched against the client-account
 * filter), then by stock, then by side, then by price. On load and on every filter change or
 * refresh, Clear empties the grid and resets the repeat markers, and LoadFromGroupedData rebuilds
 * it. The rebuild walks the groups in order and emits one row per trade. After each price it adds
 * a quantity and value total, after each side a balance, and after each stock a net buy or sell
 * row. The client combo fills the account combo. The chosen account's name becomes the filter
 * string that selects which outer keys are drawn.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TraderVersion.Utililty;
using EvteRio.Windows.iGridLib;
using TraderVersion.Code.Message.Trans.Response.Object;
using TraderVersion.Code.Data.Stock;
using TraderVersion.Code.Data.User;
using static TraderVersion.Code.Config.AppSetting;
using TraderVersion.Code.Utililty;
using TraderVersion.Code.Utililty.ColumnSelector;
using static TraderVersion.Code.Config.AppConfig;
using TraderVersion.Code.Utility;
using EvteRio.Windows.iGridLib.Printing;
using System.Drawing.Printing;
using LiteVersion;

namespace TraderVersion.GUI.Transaction.Trade
{
    /// <summary>
    /// Form สำหรับแสดงรายการ Trade List Detail
    /// </summary>
    public partial class FrmTradeListDetail : Form
    {
        #region Declaration

        /// <summary> The form parent. </summary>
        private Form mdiParent;

        /// <summary> The grouped trade list data. </summary>
        private Dictionary<string, Dictionary<string, Dictionary<int, Dictionary<double, List<TradeListRespond>>>>> groupedData;

        #endregion //Declaration


        #region Constructor

        /// <summary>
        /// จัดการ event ต่าง ๆ ของ Trade List Detail
        /// </summary>
        ///
        /// <param name="mdiParent">    The MDI parent. </param>
        /// <param name="groupedData">  The grouped trade list data. </param>
        public FrmTradeListDetail(Form mdiParent, Dictionary<string, Dictionary<string, Dictionary<int, Dictionary<double, List<TradeListRespond>>>>> groupedData)
        {
            InitializeComponent();
            this.Icon = global::LiteVersion.Properties.Resources.Icon;

            #region InitializeFormStyle

            // The field keeps the parent so the LocationChanged handler can pass it on, and
            // assigning MdiParent makes this form a child window inside it.
            this.mdiParent = mdiParent;
            this.MdiParent = this.mdiParent;

            // Only the reference is stored, so every rebuild rereads this same dictionary instead
            // of a snapshot of it.
            this.groupedData = groupedData;
            #region Setting Design และ Color

            ControlsColor.ApplyColorToControls(this, ControlsColor.COLOR_MODE.MODE);

            new ColumnSelector(gridTradeListDetail);
            #endregion //Setting Design และ Color

            #endregion //InitializeFormStyle
        }

        #endregion //Constructor


        #region Event

        /// <summary>
        /// เมื่อเปิด Form ขึ้นมา
        /// </summary>
        private void FrmTradeListDetail_Load(object sender, EventArgs e)
        {
            // Column styles are applied before any rows exist, and the client combo is filled with
            // no selection. Because filterClientAccID is still empty, the first load draws every
            // outer key.
            ApplyIGridStyleColumn();
            RefreshComboBoxClient();
            LoadFromGroupedData();
        }

        /// <summary>
        /// Gives every column whose cell value type is not string (per the designer: Price, Qty,
        /// Val(Price) and Qty(Stock)) a right-aligned "{0:n0}" format, so 1234567 shows as
        /// "1,234,567" with no decimals.
        /// </summary>
        private void ApplyIGridStyleColumn()
        {
            iGCellStyle cellStyle = new iGCellStyle();
            cellStyle.FormatString = "{0:n0}";
            cellStyle.TextAlign = iGContentAlignment.MiddleRight;
            foreach (iGCol col in gridTradeListDetail.Cols)
            {
                if (col.CellStyle.ValueType != typeof(string))
                {
                    col.CellStyle.CloneProperties(cellStyle);
                }
                col.CellStyle.ReadOnly = iGBool.False;
            }
        }

        /// <summary>
        /// lastCustomerAccount and lastStock hold the values written on the previous trade row so
        /// repeated names are left blank. filterClientAccID is the selected account name, and empty
        /// means no filter.
        /// </summary>
        private string lastCustomerAccount = "";
        private string lastStock = "";
        private string filterClientAccID = "";

        /// <summary>
        /// Returns true when no filter is set or when the key equals the filter ignoring case. With
        /// filter "" every key passes, and with filter "ABC01" the key "abc01" passes but "ABC02"
        /// does not.
        /// </summary>
        private bool CheckFilterClientAccID(string clientAccID)
        {
            bool returnValue = false;

            if(string.IsNullOrEmpty(filterClientAccID))
            {
                returnValue = true;
            }

            if(filterClientAccID.Equals(clientAccID,StringComparison.InvariantCultureIgnoreCase))
            {
                returnValue = true;
            }

            return returnValue;
        }

        /// <summary>
        /// กำหนดค่า ใน ComboBox Client
        /// </summary>
        private void RefreshComboBoxClient()
        {
            try
            {
                this.cboClient.DisplayMember = "UserName";
                this.cboClient.ValueMember = "UserID";
                // Binding the data source selects a row by itself, so the next line clears it to
                // start with no client chosen. Any exception here is shown to the user and leaves
                // the combo as it was.
                this.cboClient.DataSource = UserMemberTable.Instance.GetActiveClientTable();
                cboClient.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Appends rows to whatever the grid already holds, so callers run Clear first. Row order
        /// is: trade rows for a price, then that price's total, then repeated for each price, then
        /// the side balance; after all sides comes the stock's net row.
        /// </summary>
        private void LoadFromGroupedData()
        {
            // matchQty sums shares at one price. totalBuyerLot holds that price's lot count
            // (negated for side 2). totalSellerLot adds those lot counts up for one side.
            long matchQty, totalBuyerLot, totalSellerLot;

            int sideKey = 0;
            Dictionary<string, Dictionary<int, Dictionary<double, List<TradeListRespond>>>> Cu_DataPack;
            Dictionary<int, Dictionary<double, List<TradeListRespond>>> Ac_DataPack;
            Dictionary<double, List<TradeListRespond>> Pr_DataPack;
            List<TradeListRespond> DataList;

            foreach (string Cu_Key in groupedData.Keys)
            {
                Cu_DataPack = (new Dictionary<string, Dictionary<int, Dictionary<double, List<TradeListRespond>>>>());
                // Outer keys rejected by the filter are skipped entirely, with no rows and no
                // totals.
                if(CheckFilterClientAccID(Cu_Key))
                {
                    Cu_DataPack = groupedData[Cu_Key];

                    foreach (string Ac_Key in Cu_DataPack.Keys)
                    {
                        Ac_DataPack = new Dictionary<int, Dictionary<double, List<TradeListRespond>>>();
                        Ac_DataPack = Cu_DataPack[Ac_Key];

                        var ac_keys = Ac_DataPack.Keys.ToList();
                        // Side keys are sorted ascending, so side 1 (buy) rows always come before
                        // side 2 rows for the same stock.
                        ac_keys.Sort();

                        // The stock key supplies the shares-per-lot divisor used for every price
                        // total under this stock.
                        int sharePerLot = StockTable.Instance.GetSharePerLotFromStock(Ac_Key);

                        // The net balance restarts at zero for each stock and collects the signed
                        // side balances.
                        long netBalance = 0;
                        foreach (int side in ac_keys)
                        {
                            sideKey = side;
                            Pr_DataPack = new Dictionary<double, List<TradeListRespond>>();
                            Pr_DataPack = Ac_DataPack[side];

                            var pr_keys = Pr_DataPack.Keys.ToList();
                            // Prices are listed in ascending order within each side.
                            pr_keys.Sort();

                            // The side balance restarts for each side.
                            totalSellerLot = 0;
                            foreach (double pr in pr_keys)
                            {
                                double price = pr;
                                DataList = new List<TradeListRespond>();
                                DataList = Pr_DataPack[price];

                                matchQty = 0;
                                // Each trade gets its own detail row before its shares are
                                // counted, so the total row always follows its trades.
                                for (int i = 0; i < DataList.Count; i++)
                                {
                                    TradeListRespond respond = DataList[i];
                                    UpdateGridByRespond(respond);

                                    matchQty += DataList[i].GetFieldData().GetQtyShares();
                                }

                                iGRow totalRow = gridTradeListDetail.Rows.Add();
                                // The value is shares times price, for example 1,250 shares at
                                // 12.5 gives 15,625.
                                totalRow.Cells["TotalValuePerPriceSide"].Value = matchQty * price;
                                // Integer division truncates any odd lot, so 1,250 shares at 100
                                // per lot shows 12 lots.
                                totalBuyerLot = matchQty / sharePerLot;
                                totalRow.Cells["TotalLotPerPriceSide"].Value = totalBuyerLot;
                                // The sign is flipped only after the positive count is written to
                                // the cell, so sell lots display positive but subtract from the
                                // balance.
                                if (side == 2)
                                {
                                    totalBuyerLot *= -1;
                                }
                                // sideKey always equals side at this point, so buy totals take the
                                // buy colour and every other side takes the sell colour.
                                if (sideKey == 1)
                                {
                                    totalRow.CellStyle.ForeColor = ColorTranslator.FromHtml(ConfigColor.GeneralBuy);
                                }
                                else
                                {
                                    totalRow.CellStyle.ForeColor = ColorTranslator.FromHtml(ConfigColor.GeneralSell);
                                }
                                totalSellerLot += totalBuyerLot;
                            }

                            iGRow totalRowPerSide = gridTradeListDetail.Rows.Add();
                            if (sideKey == 1)
                            {
                                totalRowPerSide.CellStyle.ForeColor = ColorTranslator.FromHtml(ConfigColor.GeneralBuy);
                            }
                            else
                            {
                                totalRowPerSide.CellStyle.ForeColor = ColorTranslator.FromHtml(ConfigColor.GeneralSell);
                            }
                            totalRowPerSide.Cells["Balance"].Value = totalSellerLot;
                            // For example, a buy balance of 12 lots and a sell balance of -20
                            // gives a net of -8.
                            netBalance += totalSellerLot;
                        }

                        iGRow netBalanceRow = gridTradeListDetail.Rows.Add();
                        string netBalanceWord = "";
                        // Zero counts as a buy, so an even position shows "0 Net Buy". The -8
                        // example above shows "-8 Net Sell".
                        if (netBalance >= 0)
                        {
                            netBalanceWord = netBalance + " Net Buy";
                            netBalanceRow.CellStyle.ForeColor = ColorTranslator.FromHtml(ConfigColor.GeneralBuy);
                        }
                        else if (netBalance < 0)
                        {
                            netBalanceWord = netBalance + " Net Sell";
                            netBalanceRow.CellStyle.ForeColor = ColorTranslator.FromHtml(ConfigColor.GeneralSell);
                        }

                        netBalanceRow.Cells["NetBalance"].Value = netBalanceWord;
                    }
                }
            }
        }

        /// <summary>
        /// Trades with no field data add no row.
        /// </summary>
        private void UpdateGridByRespond(TradeListRespond respond)
        {
            if (respond.GetFieldData() != null)
            {
                TradeListRespondField fieldData = respond.GetFieldData();

                iGRow gridRow = gridTradeListDetail.Rows.Add();

                string side;
                // Side 1 displays as "B" and any other value as "S", each with its matching
                // colour.
                if (fieldData.GetSide() == 1)
                {
                    side = "B";
                    gridRow.CellStyle.ForeColor = ColorTranslator.FromHtml(ConfigColor.GeneralBuy);
                }
                else
                {
                    side = "S";
                    gridRow.CellStyle.ForeColor = ColorTranslator.FromHtml(ConfigColor.GeneralSell);
                }

                // The client columns are filled only when the account name differs from the
                // previous trade row, so a run of trades for one account shows the names once.
                // Total rows do not touch this marker.
                if (!lastCustomerAccount.Equals(fieldData.GetClientAccName()))
                {
                    lastCustomerAccount = fieldData.GetClientAccName();
                    gridRow.Cells["ClientName"].Value = fieldData.GetCustomerIDName();
                    gridRow.Cells["ClientAccName"].Value = fieldData.GetClientAccName();

                    string userFullName = UserMemberTable.Instance.GetUserFullName(fieldData.GetCustomerID());
                    gridRow.Cells["ClientFullName"].Value = userFullName;
                }

                // The stock column is likewise filled only when the stock differs from the
                // previous trade row.
                if (!lastStock.Equals(fieldData.GetStock()))
                {
                    lastStock = fieldData.GetStock();
                    gridRow.Cells["Stock"].Value = fieldData.GetStock();
                }

                gridRow.Cells["Price"].Value = fieldData.GetPrice();
                gridRow.Cells["Side"].Value = side;
            }
        }

        /// <summary>
        /// เมื่อเปลี่ยนค่าใน ComboBox Client
        /// </summary>
        private void ChangeClient()
        {
            // Refilling the account list and then applying its selection keeps the filter in step
            // with the newly chosen client.
            string userID = StringUtil.CastToString(cboClient.GetValue);

            RefreshComboBoxClientAcc(userID);
            ChangeClientAcc();
        }


        /// <summary>
        /// กำหนดค่า ใน ComboBox Client Account
        /// </summary>
        /// <param name="userID"> Identifier for the User. </param>
        private void RefreshComboBoxClientAcc(string userID)
        {
            try
            {
                this.cboClientAcc.DisplayMember = "AccountType";
                this.cboClientAcc.ValueMember = "AccountID";
                // Rebinding may select an account automatically. With no client chosen, the
                // selection is cleared so ChangeClientAcc takes its no-filter branch.
                this.cboClientAcc.DataSource = UserMemberTable.Instance.GetUserAccTable(userID);

                //ถ้าไม่มี acc นี้ให้ comboclientacc เป็นค่าว่าง
                if (string.IsNullOrEmpty(userID))
                {
                    cboClientAcc.SelectedIndex = -1;
                }
            }
            catch (Exception ex)
            {
                // Failures are only written to the console, and the account combo keeps whatever
                // state it reached.
                Console.WriteLine(ex.Message.ToString());
            }
        }
        /// <summary>
        /// เมื่อเปลี่ยนค่าใน ComboBox Client Account
        /// </summary>
        private void ChangeClientAcc()
        {
            try
            {
                // The filter is taken from the row's AccountName column, not from the AccountID
                // value member, because the outer keys of groupedData are compared against it.
                if (cboClientAcc.SelectedItem != null)
                {
                    var combo = (System.Data.DataRowView)cboClientAcc.SelectedItem;
                    filterClientAccID = StringUtil.CastToString(combo.Row["AccountName"]);
                    // Clear must come before the reload. Otherwise new rows would be appended
                    // after the old ones, and the stale repeat markers could blank the first row's
                    // names.
                    Clear();
                    LoadFromGroupedData();
                }
                else
                {
                    filterClientAccID = "";
                    Clear();
                    LoadFromGroupedData();
                }
            }
            catch (Exception ex)
            {
                // Failures are only written to the console, so the grid may be left cleared or
                // partly rebuilt.
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// เมื่อ ComboBox Client ถูกเปลี่ยน จาก Event ของ UI
        /// </summary>
        private void cboClient_SelectionChangeCommitted(Object sender, EventArgs e)
        {
            // The same handler is also wired to DropDownClosed, so one pick can rebuild twice.
            // Each pass starts from Clear, so the final grid is the same either way.
            ChangeClient();
        }

        /// <summary>
        /// เมื่อออกจาก ComboBox Client
        /// </summary>
        private void cboClient_Leave(Object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Resetting the markers makes the first trade row after a reload show its client and stock
        /// again.
        /// </summary>
        private void Clear()
        {
            lastCustomerAccount = "";
            lastStock = "";
            gridTradeListDetail.Rows.Clear();
        }

        /// <summary>
        /// เมื่อกดปุ่ม Refresh
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Clears the client selection and the filter but leaves the account combo's list as it
            // is. The rebuild rereads the constructor's dictionary, and nothing new is fetched
            // here.
            this.cboClient.SelectedIndex = -1;
            filterClientAccID = "";
            Clear();
            LoadFromGroupedData();
        }

        /// <summary>
        /// Eventhandler สำหรับตอนที่ Windows เปลี่ยนขนาด
        /// </summary>
        ///
        /// <param name="sender"> Source of the event. </param>
        /// <param name="e">      Event information to send to registered event handlers. </param>
        private void FrmTradeListDetail_SizeChanged(object sender, EventArgs e)
        {
            // Maximizing is turned back into Normal, and the Dock mode is toggled instead. The
            // maximize button therefore switches between filling the parent and floating. Setting
            // Normal here raises SizeChanged again, but that pass does nothing because the state
            // is no longer Maximized.
            if (WindowState == FormWindowState.Maximized)
            {
                WindowState = FormWindowState.Normal;

                if (Dock == DockStyle.None)
                {
                    Dock = DockStyle.Fill;
                }
                else if (Dock == DockStyle.Fill)
                {
                    Dock = DockStyle.None;
                }
            }
        }

        /// <summary>
        /// Eventhandler สำหรับตอนที่ Windows เปลี่ยน Location
        /// </summary>
        ///
        /// <param name="sender"> Source of the event. </param>
        /// <param name="e">      Event information to send to registered event handlers. </param>
        private void FrmTradeListDetail_LocationChanged(object sender, EventArgs e)
        {
            // The helper adjusts the position only when the FormMagnify setting is on.
            if (SettingOrder.FormMagnify)
            {
                FormUtil.MagnifyFormLocation(mdiParent, this);
            }
        }
        #endregion //Event

        private void FrmTradeListDetail_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void cboClientAcc_SelectionChangeCommitted(Object sender, EventArgs e)
        {
            ChangeClientAcc();
        }

        /// <summary>
        /// Both the committed selection and the closing of the drop-down reapply the account
        /// filter.
        /// </summary>
        private void cboClientAcc_DropDownClosed(object sender, EventArgs e)
        {
            ChangeClientAcc();
        }

        private void cboClient_DropDownClosed(object sender, EventArgs e)
        {
            ChangeClient();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The header shows the current date. The client and account lines print "ALL" when
            // their combo text is empty.
            string header = "";
            header += "Date      : " + DateTime.Now.ToString("dd/MM/yyyy") + "\r\n";
            header += "Client    : " + (cboClient.Text == "" ? "ALL" : cboClient.Text) + "\r\n";
            header += "Account : " + (cboClientAcc.Text == "" ? "ALL" : cboClientAcc.Text) + "\r\n";
            iGPrintManager1.DocumentHeader.MiddleSection.Text = "Tradelist Detail";
            iGPrintManager1.DocumentHeader.MiddleSection.Font = new Font("Arial", 18);
            iGPrintManager1.DocumentHeader.LeftSection.Text = header;
            iGPrintManager1.DocumentHeader.LeftSection.Font = new Font("Arial", 12);
            PaperSize ps = new PaperSize();
            ps.RawKind = (int)PaperKind.A4;
            iGPrintManager1.Document.DefaultPageSettings.PaperSize = ps;
            // Margins are in hundredths of an inch: 0.75 inch left and right, 0.5 inch top and
            // bottom, on a landscape page.
            iGPrintManager1.Document.DefaultPageSettings.Margins = new Margins(75, 75, 50, 50);
            iGPrintManager1.Document.DefaultPageSettings.Landscape = true;
            iGPrintManager1.PrintingStyle = iGPrintingStyle.FitColumnsToPage;
            // The preview prints the rows currently in the grid, so it reflects the active filter.
            // Columns are shrunk to fit one page width.
            iGPrintManager1.PrintPreview(gridTradeListDetail);
        }

    }
}
