/*
 * Lets the user pick a stock code and send a research request over the shared market-info
 * connection, with a browser pane on the form. On load the form registers itself as a MARKET_INFO
 * socket listener and then fills the stock combo; on close it removes the listener and stores its
 * form attributes. The Reload button builds the request from the combo text and writes it to the
 * connection. The move, resize and Escape handling works the same way as in the other news form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using static TraderVersion.Code.Config.AppSetting;
using TraderVersion.Code.Connectivity.MarketInfo;
using TraderVersion.Code.Data.Stock;
using TraderVersion.Code.Message.Market.Wrapper;
using TraderVersion.Code.Utililty;
using TraderVersion.Code.Utility;
using TraderVersion.Connectivity.Socket.Management.Event;
using TraderVersion.Connectivity.Socket.Management.Interface;

namespace TraderVersion.GUI.News.Research
{
    public partial class FrmResearch : Form, IGeneralSocket
    {

        // set wide theme at init
        private const ControlsColor.COLOR_MODE theme = ControlsColor.COLOR_MODE.Wide;

        private Form mdiParent;

        

        /// <summary>
        /// Static, so all instances share one attribute object; it is applied in the constructor
        /// and updated on close.
        /// </summary>
        private static FormAttribute formAttribute = new FormAttribute();

        private List<string> lstContent = new List<string>();

        /// <summary>
        /// Constructor
        /// </summary>
        public FrmResearch(Form mdiParent)
        {
            InitializeComponent();

            this.Icon = LiteVersion.Properties.Resources.Icon;

            ControlsColor.ApplyColorToControls(this, theme);

            this.mdiParent = mdiParent;
            // Also kept in a field for the magnify call in the location handler.
            this.MdiParent = this.mdiParent;

            FrmResearch.formAttribute.ApplyAttributeOnConstructor(this);
        }

        /// <summary>
        /// On Form Load
        /// </summary>
        private void FrmResearch_Load(object sender, EventArgs e)
        {
            // Registers before the combo is filled; the matching removal is in FormClosed, which
            // is needed so the singleton does not keep calling a closed form.
            SocketEvent.Instance.AddEventListener(SocketConnType.MARKET_INFO, this);
            PrepareForm();
        }

        private void PrepareForm()
        {
            RefreshComboStockList();
        }

        private void RefreshComboStockList()
        {
            try
            {
                // The display and value members are set before DataSource so the binding uses
                // StockCode; SelectedIndex -1 then leaves no stock selected, and any failure is
                // swallowed, leaving the combo unfilled.
                this.cboStock.DisplayMember = "StockCode";
                this.cboStock.ValueMember = "StockCode";
                this.cboStock.DataSource = StockTable.Instance.GetTSStockDataTable();
                this.cboStock.SelectedIndex = -1;
            }
            catch (Exception)
            {
            }
        }

        private void btnReload_Click(object sender, EventArgs e)
        {
            try
            {
                string tradeMsg = "";
                string level = "";
               
                // Uses the combo's current text, whether typed or chosen, which can be empty when
                // nothing is selected; any error from building or sending the request is shown in
                // an error box owned by this form.
                tradeMsg = MarketMessageWrapper.GetRequestMsgResearch("l", this.cboStock.Text, ref level);

                MarketInfoConnection.Instance.WriteSocketData(tradeMsg);

            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region IGeneralSocket Members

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

        #endregion

        /// <summary>
        /// On Form Closed
        /// </summary>
        private void FrmResearch_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Paired with the registration in Load; exceptions are swallowed so closing still
                // completes.
                SocketEvent.Instance.RemoveEventListener(SocketConnType.MARKET_INFO, this);
                FrmResearch.formAttribute.UpdateAttributeOnClosed(this);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Navigation errors are swallowed, and the browser keeps whatever it was showing.
        /// </summary>
        private void OpenLink(string link)
        {
            try
            {
                webBrowser1.Navigate(link);
            }
            catch (Exception)
            {
            }
        }

        private void FrmResearch_LocationChanged(object sender, EventArgs e)
        {

            // When the magnify setting is on, the position is adjusted against the parent.
            if (SettingOrder.FormMagnify)
            {
                FormUtil.MagnifyFormLocation(this.mdiParent, this);
            }

        }

        private void FrmResearch_SizeChanged(object sender, EventArgs e)
        {
            // Maximize is turned back into Normal, and Dock is toggled between None and Fill; any
            // other Dock value is left alone.
            if (WindowState == FormWindowState.Maximized)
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

        /// <summary>
        /// Escape -> Close
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            // Escape closes the form and reports the key as handled.
            if (keyData == Keys.Escape)
            {
                this.Close();

                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

    }
}
