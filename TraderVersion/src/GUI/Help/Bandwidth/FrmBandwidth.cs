/*
 * Shows a fixed-size child window whose grid reports cumulative traffic and per-update rates for
 * the market and transaction connections, refreshed by a one-second designer timer. Each update
 * reads the running totals from the MarketBandwithInfo and TransBandwithInfo singletons and writes
 * size and rate strings into fixed grid rows. It then stores those totals as the baseline for the
 * next rate. A nested helper reveals gateway addresses in a hidden bottom panel when Ctrl+9 is
 * pressed twice within about a second, and hides them again after 15 seconds.
 */
#region

using System;
using System.Drawing;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using TraderVersion.Code.Config;
using TraderVersion.Code.Consts;
using TraderVersion.Code.Connectivity.LoginCenter;
using TraderVersion.Code.Message.Market;
using TraderVersion.Code.Message.Trans;
using TraderVersion.Code.Utililty;
using TraderVersion.Code.Utility;
using TraderVersion.Utililty;

#endregion

namespace TraderVersion.GUI.Help.Bandwidth
{
    public partial class FrmBandwidth : Form
    {
        /// <summary>
        /// Static, so one instance is shared by every FrmBandwidth; it is applied in the
        /// constructor and updated when a form closes.
        /// </summary>
        private static FormAttribute formAttribute = new FormAttribute();
        private Form mdiParent;
        private MarketIP marketIP;

        /// <summary>
        /// Runs after InitializeComponent so the colour pass reaches the designer-created grid and
        /// panel, then attaches the form to the given parent as an MDI child.
        /// </summary>
        public FrmBandwidth(Form mdiParent)
        {
            InitializeComponent();
            Icon = LiteVersion.Properties.Resources.Icon;
            ControlsColor.ApplyColorToControls(this, ControlsColor.COLOR_MODE.DARK);
            this.mdiParent = mdiParent;
            MdiParent = this.mdiParent;
            Font = AppConst.DEFAULT_FONT;
            formAttribute.ApplyAttributeOnConstructor(this);
        }

        #region Properties

        /// <summary>
        /// Baseline totals from the previous update, which turn cumulative counters into per-update
        /// differences. The members are static, so the baseline outlives the form: a reopened
        /// window measures its first rate from the last update of the earlier instance, and the
        /// very first update compares against 0, showing the whole total as the rate.
        /// </summary>
        private class LastBandwithMarket
        {
            #region Properties

            public static long UPLOAD { get; set; }

            public static long DOWNLOAD { get; set; }

            public static long TOTAL
            {
                get { return UPLOAD + DOWNLOAD; }
            }

            #endregion
        }

        /// <summary>
        /// Same baseline role, for the transaction counters.
        /// </summary>
        private class LastBandwithTrans
        {
            #region Properties

            public static long UPLOAD { get; set; }

            public static long DOWNLOAD { get; set; }

            public static long TOTAL
            {
                get { return UPLOAD + DOWNLOAD; }
            }

            #endregion
        }

        #endregion

        #region Method

        /// <summary>
        /// Fills the grid at once instead of waiting for the first tick; marketIP is only created
        /// here, so the Ctrl+9 handler relies on Load having run.
        /// </summary>
        private void FrmBandwidth_Load(object sender, EventArgs e)
        {
            UpdateBandwith();
            marketIP = new MarketIP(panel1, txtMarketInfo);
        }

        /// <summary>
        /// Row layout comes from the designer: rows 0-2 are overall, 4-6 market and 8-10
        /// transaction, each as upload, download, total, with rows 3 and 7 as spacers. Column 2
        /// holds the cumulative size and column 3 the change since the previous call.
        /// </summary>
        private void UpdateBandwith()
        {
            // Locals named Download hold TotalUploadData and vice versa; the rows stay aligned
            // with the properties, so row 0 (UPLOAD) shows the summed TotalUploadData.
            long lMarketDownload = MarketBandwithInfo.Instance.TotalUploadData;
            long lMarketUpload = MarketBandwithInfo.Instance.TotalDownloadData;
            long lTransDownload = TransBandwithInfo.Instance.TotalUploadData;
            long lTransUpload = TransBandwithInfo.Instance.TotalDownloadData;

            // A rate is the growth since the stored baseline; with the one-second timer it
            // approximates bytes per second. Example: market TotalUploadData of 7048 against a
            // baseline of 5000 gives 2048.
            long lBpsMarketDownload = MarketBandwithInfo.Instance.TotalUploadData - LastBandwithMarket.UPLOAD;
            long lBpsMarketUpload = MarketBandwithInfo.Instance.TotalDownloadData - LastBandwithMarket.DOWNLOAD;
            long lBpsTransDownload = TransBandwithInfo.Instance.TotalUploadData - LastBandwithTrans.UPLOAD;
            long lBpsTransUpload = TransBandwithInfo.Instance.TotalDownloadData - LastBandwithTrans.DOWNLOAD;

            gridBandwidth.Rows[0].Cells[2].Value = StringUtil.GetByteString(lMarketDownload + lTransDownload);
            gridBandwidth.Rows[1].Cells[2].Value = StringUtil.GetByteString(lMarketUpload + lTransUpload);
            gridBandwidth.Rows[2].Cells[2].Value = StringUtil.GetByteString(lMarketUpload + lTransUpload + lMarketDownload + lTransDownload);

            gridBandwidth.Rows[4].Cells[2].Value = StringUtil.GetByteString(lMarketDownload);
            gridBandwidth.Rows[5].Cells[2].Value = StringUtil.GetByteString(lMarketUpload);
            gridBandwidth.Rows[6].Cells[2].Value = StringUtil.GetByteString(lMarketDownload + lMarketUpload);

            gridBandwidth.Rows[8].Cells[2].Value = StringUtil.GetByteString(lTransDownload);
            gridBandwidth.Rows[9].Cells[2].Value = StringUtil.GetByteString(lTransUpload);
            gridBandwidth.Rows[10].Cells[2].Value = StringUtil.GetByteString(lTransDownload + lTransUpload);


            gridBandwidth.Rows[0].Cells[3].Value = StringUtil.GetByteStringPerSecond(lBpsMarketDownload + lBpsTransDownload);
            gridBandwidth.Rows[1].Cells[3].Value = StringUtil.GetByteStringPerSecond(lBpsMarketUpload + lBpsTransUpload);
            gridBandwidth.Rows[2].Cells[3].Value = StringUtil.GetByteStringPerSecond(lBpsMarketUpload + lBpsTransUpload + lBpsMarketDownload + lBpsTransDownload);

            gridBandwidth.Rows[4].Cells[3].Value = StringUtil.GetByteStringPerSecond(lBpsMarketDownload);
            gridBandwidth.Rows[5].Cells[3].Value = StringUtil.GetByteStringPerSecond(lBpsMarketUpload);
            gridBandwidth.Rows[6].Cells[3].Value = StringUtil.GetByteStringPerSecond(lBpsMarketDownload + lBpsMarketUpload);

            gridBandwidth.Rows[8].Cells[3].Value = StringUtil.GetByteStringPerSecond(lBpsTransDownload);
            gridBandwidth.Rows[9].Cells[3].Value = StringUtil.GetByteStringPerSecond(lBpsTransUpload);
            gridBandwidth.Rows[10].Cells[3].Value = StringUtil.GetByteStringPerSecond(lBpsTransDownload + lBpsTransUpload);

            // Must follow the grid writes, since the next call measures its rates from these
            // values.
            LastBandwithMarket.UPLOAD = MarketBandwithInfo.Instance.TotalUploadData;
            LastBandwithMarket.DOWNLOAD = MarketBandwithInfo.Instance.TotalDownloadData;
            LastBandwithTrans.UPLOAD = TransBandwithInfo.Instance.TotalUploadData;
            LastBandwithTrans.DOWNLOAD = TransBandwithInfo.Instance.TotalDownloadData;

        }

        private void timerUpdate_Tick(object sender, EventArgs e)
        {
            UpdateBandwith();
        }

        private void FrmBandwidth_FormClosed(object sender, FormClosedEventArgs e)
        {
            formAttribute.UpdateAttributeOnClosed(this);
        }

        /// <summary>
        /// Acts only when the FormMagnify setting is on, passing the stored parent to FormUtil.
        /// </summary>
        private void FrmBandwidth_LocationChanged(object sender, EventArgs e)
        {
            if (AppSetting.SettingOrder.FormMagnify)
            {
                FormUtil.MagnifyFormLocation(mdiParent, this);
            }
        }

        //Key listener
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            // Escape closes the window and returns true so the key counts as handled.
            if (keyData == (Keys.Escape))
            {
                Close();
                return true;
            }

            // Ctrl+9 counts toward the double press, then still falls through to the base handler.
            if (keyData == (Keys.Control | Keys.D9))
            {
                marketIP.IncrementClick();
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion

        #region Private Class

        /// <summary>
        /// Double-press detector: counter holds Ctrl+9 presses, timer clears the count one interval
        /// after it starts, and timerShow hides the shown addresses. Both timers start enabled in
        /// the constructor, so the first reset and the first hide run even if no key is pressed.
        /// </summary>
        private class MarketIP
        {
            private Timer timer;
            private Timer timerShow;
            private int counter;
            private Panel panel;
            private TextBox textBox;

            public MarketIP(Panel panel, TextBox textBox)
            {
                this.panel = panel;
                this.textBox = textBox;

                timer = new Timer();
                timer.Interval = 1000;
                timer.Enabled = true;
                timer.Tick += timerUpdate_Tick;

                timerShow = new Timer();
                timerShow.Interval = 15000;
                timerShow.Enabled = true;
                timerShow.Tick += timerShow_tick;
            }

            /// <summary>
            /// Hides the panel and stops, so it fires once per ShowMarketIP.
            /// </summary>
            private void timerShow_tick(object sender, EventArgs e)
            {
                ResetMarketInfo();
                timerShow.Stop();
            }

            private void timerUpdate_Tick(object sender, EventArgs e)
            {
                ResetTimer();
            }

            public void ResetMarketInfo()
            {
                textBox.Text = "";
                panel.Visible = false;
            }

            public void StartTimer()
            {
                if (timer.Enabled) return;
                timer.Start();
            }

            /// <summary>
            /// Trace: the first press sets counter to 1 and starts timer; a second press before the
            /// tick makes 2, shows the addresses and resets. If the tick comes first, ResetTimer
            /// sets counter back to 0 and the next press starts over.
            /// </summary>
            public void IncrementClick()
            {
                counter++;

                if (counter == 2)
                {
                    ShowMarketIP();
                    ResetTimer();
                }
                else if (counter == 1)
                {
                    StartTimer();
                }

            }

            private void ResetTimer()
            {
                counter = 0;
                timer.Stop();
            }

            /// <summary>
            /// Shows the market and transaction gateway IP and port from LoginCenterConnection,
            /// separated by " | ", and starts timerShow to hide them later.
            /// </summary>
            private void ShowMarketIP()
            {
                var login = LoginCenterConnection.Instance;
                panel.Visible = true;
                textBox.Text = "MIG: " + login.MarketGatewayIP + ":" + login.MarketGatewayPort;
                textBox.Text += " | TG: " + login.TransactionGatewayIP + ":" + login.TransactionGatewayPort;
                timerShow.Start();
            }

        }

        #endregion
    }
}
