/*
 * Shows sector indexes in a grid that is updated as the market socket delivers SectorIndexRespond
 * messages. On load the form registers itself as a QC_MARKET listener, asks for the full list
 * once, and can ask again on the Reload button or on a timer whose period comes from the seconds
 * combo. Each message is posted to the UI thread, where UpdateData adds or updates the row for
 * that index and highlights it. A second timer then clears the highlight. On close the form
 * unregisters and sets isDisposed so that late messages are dropped.
 */
namespace TraderVersion.GUI.Index
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using EvteRio.Windows.iGridLib;
    using TraderVersion.Code.Config;
    using TraderVersion.Code.Message.Market.Wrapper;
    using TraderVersion.Code.Utililty;
    using TraderVersion.Code.Utililty.Controls;
    using TraderVersion.Code.Utility;
    using TraderVersion.Connectivity.Socket.Management;
    using TraderVersion.Connectivity.Socket.Management.Event;
    using TraderVersion.Connectivity.Socket.Management.Interface;
    using TraderVersion.Message.Market.Response.Object;
    using TraderVersion.Code.Utililty.ColumnSelector;
    using TraderVersion.Utililty;
    using TraderVersion.Code.Connectivity.MarketInfo;

    public partial class FrmSectorIndex : Form, IGeneralSocket
    {
        /// <summary>
        /// Static, so every instance of this form shares one FormAttribute; it is applied in the
        /// constructor and updated on close.
        /// </summary>
        private static FormAttribute formAttribute = new FormAttribute();
        private const ControlsColor.COLOR_MODE theme = ControlsColor.COLOR_MODE.AQUA;
        private delegate void DelSectorIndex(SectorIndexRespond scidx);
        private DelSectorIndex delScIdx;
        private Form mdiParent;
        private String msg;
        private bool isDisposed = false;

        public FrmSectorIndex(Form mdiParent)
        {
            this.InitializeComponent();
            this.Icon = global::LiteVersion.Properties.Resources.Icon;
            ControlsColor.ApplyColorToControls(this, ControlsColor.COLOR_MODE.AQUA);

            this.mdiParent = mdiParent;
            // The form is attached as an MDI child of the window passed in.
            base.MdiParent = this.mdiParent;
            formAttribute.ApplyAttributeOnConstructor(this);
        }

        private void FrmSectorIndex_Load(object sender, EventArgs e)
        {
            ColumnSelector selector = new ColumnSelector(this.gridSectorIndex);
            try
            {
                // The interval is set before any data can arrive, because the load request is sent
                // later in this same block.
                this.clearHighlightSITimer.Interval = Code.Consts.AppConst.HIGHLIGHT_INTERVAL_TIMER;
                iGCellStyle defCellStyle = new iGCellStyle();
                defCellStyle.FormatString = "{0:n3}";
                defCellStyle.TextAlign = iGContentAlignment.TopRight;
                {
                    // Only the Index column has ValueType string, so every other column gets its
                    // own fresh style using the three-decimal format. This replaces the designer's
                    // n2 format on Change and Change(%). Separate instances also stop the
                    // ForeColor changes below from leaking across columns, since Change and
                    // Change(%) shared one designer style.
                    foreach (iGCol col in this.gridSectorIndex.Cols)
                    {
                        if (col.CellStyle.ValueType != typeof(string))
                        {
                            iGCellStyle newCellStyle = new iGCellStyle();
                            newCellStyle.CloneProperties(defCellStyle);
                            col.CellStyle = newCellStyle;
                        }
                    }
                }
                this.gridSectorIndex.Cols["Up"].CellStyle.ForeColor = Color.Lime;
                this.gridSectorIndex.Cols["Down"].CellStyle.ForeColor = Color.Red;
                this.gridSectorIndex.Cols["Volume"].CellStyle.ForeColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.GeneralVolume);
                this.gridSectorIndex.Cols["Value"].CellStyle.ForeColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.GeneralValue);
                // Any exception in this block is swallowed, so a failure here silently skips
                // registration, the first request and the combo setup.
                SocketEvent.Instance.AddEventListener(SocketConnType.QC_MARKET, this);
                RequestListSectorIndex();
                RefreshComboSeconds();
            }
            catch (Exception)
            {
                // ignore
            }
        }

        public void OnConnected(object data, SocketConnType sockType)
        {
            // ignore
        }

        public void OnMessage(object data, SocketConnType sockType)
        {
            if (data == null)
            {
                return;
            }
            // The exact type is compared, so a subclass of SectorIndexRespond would be ignored.
            if (data.GetType() == typeof(SectorIndexRespond))
            {
                SectorIndexRespond scidxRespond = (SectorIndexRespond)data;
                if (isDisposed)
                {
                    return;
                }
                delScIdx = new DelSectorIndex(UpdateData);
                try
                {
                    // BeginInvoke queues UpdateData on the form's UI thread and returns at once,
                    // so the grid is only touched on that thread.
                    this.BeginInvoke(delScIdx, scidxRespond);
                }
                catch (InvalidOperationException)
                {
                    // form closed after the check (ObjectDisposedException is one of these) or its
                    // window handle already destroyed
                }
            }
        }

        public void OnDisconnected(object data, SocketConnType sockType)
        {
            // ignore
        }

        public void OnError(object data, SocketConnType sockType)
        {
            // ignore
        }

        private void UpdateData(SectorIndexRespond data)
        {
            // The Index text is the row key. An unknown index is appended at the end; for example,
            // with 3 rows the new row gets index 3.
            int row = this.GetIndexGridSectorIndex(data.GetIndex());
            if (row < 0)
            {
                row = this.gridSectorIndex.Rows.Count;
                this.gridSectorIndex.Rows.Add();
            }
            this.gridSectorIndex.Rows[row].Cells[0].Value = data.GetIndex();
            this.gridSectorIndex.Rows[row].Cells["Change"].Value = data.GetChange();
            this.gridSectorIndex.Rows[row].Cells["ChangeP"].Value = data.GetChangePercent();
            this.gridSectorIndex.Rows[row].Cells["Up"].Value = data.GetUp();
            this.gridSectorIndex.Rows[row].Cells["Down"].Value = data.GetDown();
            this.gridSectorIndex.Rows[row].Cells["Volume"].Value = data.GetVolume();
            this.gridSectorIndex.Rows[row].Cells["Value"].Value = data.GetValue();

            // Prev is coloured against itself and Last against Prev, so the colour of Last follows
            // its move from the previous value.
            IGridHelper.SetCellValueAndBackColor(this.gridSectorIndex.Rows[row].Cells["Prev"], data.GetPrev(), data.GetPrev(), ControlsColor.CELLSTYLE_FORECOLOR_TYPE.BASE);
            IGridHelper.SetCellValueAndBackColor(this.gridSectorIndex.Rows[row].Cells["Last"], data.GetPrev(), data.GetLast(), ControlsColor.CELLSTYLE_FORECOLOR_TYPE.BASE);
            {
                IGridHelper.SetIGVCellPositiveColor(this.gridSectorIndex.Rows[row].Cells["Change"], data.GetChange());
                // Both change cells take their colour from the sign of the absolute change, not
                // the percentage.
                IGridHelper.SetIGVCellPositiveColor(this.gridSectorIndex.Rows[row].Cells["ChangeP"], data.GetChange());
            }

            // The whole row is flashed with the configured colour. The clear timer then resets it
            // after HIGHLIGHT_INTERVAL_TIMER.
            foreach (iGCell cell in this.gridSectorIndex.Rows[row].Cells)
            {
                cell.BackColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.CellFlip);
            }
            this.clearHighlightSITimer.Enabled = true;
        }

        private void FrmSectorIndex_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // The listener is removed first; isDisposed then stops any message already in
                // flight from calling BeginInvoke.
                SocketEvent.Instance.RemoveEventListener(SocketConnType.QC_MARKET, this);
                isDisposed = true;
                formAttribute.UpdateAttributeOnClosed(this);
            }
            catch (Exception)
            {
                // ignore
            }
        }

        /// <summary>
        /// This is a linear scan over the rows that compares the first cell with Equals, so a match
        /// needs the same string exactly. It returns -1 when no row matches, which tells UpdateData
        /// to add a row.
        /// </summary>
        private int GetIndexGridSectorIndex(string sectorIndex)
        {
            int rowIndex = -1;
            foreach (iGRow row in this.gridSectorIndex.Rows)
            {
                if (row.Cells[0].Value.Equals(sectorIndex))
                {
                    return row.Index;
                }
            }
            return rowIndex;
        }

        private void clearHighlightSITimer_Tick(object sender, EventArgs e)
        {
            this.ClearHighlightSI();
        }

        private void ClearHighlightSI()
        {
            // Every cell in the grid is reset, not only the last updated row. The timer is then
            // turned off, so each clear runs once after an update re-enables it.
            foreach (iGCol col in this.gridSectorIndex.Cols)
            {
                foreach (iGCell cell in col.Cells)
                {
                    cell.BackColor = ControlsColor.GetColorGridBG(ControlsColor.COLOR_MODE.AQUA);
                }
            }
            this.clearHighlightSITimer.Enabled = false;
        }

        private void FrmSectorIndex_LocationChanged(object sender, EventArgs e)
        {
            if (AppSetting.SettingOrder.FormMagnify)
            {
                FormUtil.MagnifyFormLocation(this.mdiParent, this);
            }
        }

        private void FrmSectorIndex_SizeChanged(object sender, EventArgs e)
        {
            // Maximizing is undone and turned into a dock toggle: the first maximize fills the
            // parent, and the next one undocks.
            if (WindowState == FormWindowState.Maximized)
            {
                WindowState = FormWindowState.Normal;
                if (Dock == DockStyle.None)
                {
                    Dock = DockStyle.Fill;
                }
                else
                {
                    if (Dock == DockStyle.Fill)
                    {
                        Dock = DockStyle.None;
                    }
                }
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {

            // Escape closes the form from any child control and marks the key as handled.
            if (keyData == Keys.Escape)
            {
                this.Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void RefreshComboSeconds()
        {
            this.cboSecond.Items.Clear();
            this.cboSecond.Items.Add("5 second(s)");
            this.cboSecond.Items.Add("15 second(s)");
            this.cboSecond.Items.Add("30 second(s)");
            // Index 2 selects "30 second(s)" by default.
            this.cboSecond.SelectedIndex = 2;
        }

        private void ckReload_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ckReload.Checked)
            {
                if (!string.IsNullOrEmpty(this.cboSecond.SelectedItem.ToString()))
                {
                    // The number is the text before the first space; for example, "15 second(s)"
                    // gives 15, which becomes a 15000 ms interval. That replaces the designer's
                    // 4000 ms. The combo is read only here, so a new choice takes effect the next
                    // time the box is checked.
                    string second = this.cboSecond.SelectedItem.ToString().Split(' ')[0];
                    if (StringUtil.ToInt(second) > 0)
                    {
                        tmrRefresh.Enabled = true;
                        tmrRefresh.Interval = StringUtil.ToInt(second) * 1000;
                    }
                    else
                    {
                        tmrRefresh.Enabled = false;
                    }
                }
            }
            else
            {
                tmrRefresh.Enabled = false;
            }
        }

        private void tmrRefresh_Tick(object sender, EventArgs e)
        {
            RequestListSectorIndex();
        }

        private void btnReload_Click(object sender, EventArgs e)
        {
            RequestListSectorIndex();
        }

        private void RequestListSectorIndex()
        {
            // The request text comes from the wrapper; this method changes nothing on screen. The
            // grid changes only when SectorIndexRespond messages reach OnMessage. The last request
            // is kept in msg.
            msg = MarketMessageWrapper.GetRequestMsgIndexUpdate("l", "*");
            MarketInfoConnection.Instance.WriteSocketData(msg);
        }
    }
}
