/*
 * Lists client notifications held in DataNotificationTable and opens the related info page when a
 * row is clicked. Closing by the user never disposes the form; it only hides it. VisibleChanged reloads the
 * grid from memory when the form is shown and empties it when hidden, so each showing reflects the
 * table at that moment. RefreshDataMemory does the same clear-and-load for a form already on
 * screen.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using static TraderVersion.Code.Config.AppSetting;
using TraderVersion.Code.Consts;
using TraderVersion.Code.Data.ClientNotification;
using TraderVersion.Code.Message.Trans.Response.Object;
using TraderVersion.Code.Utililty;
using TraderVersion.Code.Utililty.ColumnSelector;
using TraderVersion.GUI.Main;

namespace TraderVersion.GUI.News.Notification
{
    public partial class FrmNotificationList : Form
    {
        private const global::TraderVersion.Code.Utililty.ControlsColor.COLOR_MODE theme = global::TraderVersion.Code.Utililty.ControlsColor.COLOR_MODE.LIGHT;

        /// <summary>
        /// Typed as FrmMain rather than Form because row clicks call its ShowFormGeneralInfo.
        /// </summary>
        private FrmMain mdiParent;

        private static global::TraderVersion.Code.Utililty.FormAttribute formAttribute = new global::TraderVersion.Code.Utililty.FormAttribute();



        public FrmNotificationList(FrmMain mdiParent)
        {
            InitializeComponent();
            this.Icon = global::LiteVersion.Properties.Resources.Icon;
            global::TraderVersion.Code.Utililty.ControlsColor.ApplyColorToControls(this, global::TraderVersion.Code.Utililty.ControlsColor.COLOR_MODE.LIGHT);

            this.mdiParent = mdiParent;
            this.MdiParent = this.mdiParent;

            FrmNotificationList.formAttribute.ApplyAttributeOnConstructor(this);
        }

        private void FrmNotificationList_Load(object sender, System.EventArgs e)
        {
        }

        private void FrmNotificationList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling and hiding keeps this instance alive for reuse; the hide fires
            // VisibleChanged, which clears the rows.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        private void FrmNotificationList_VisibleChanged(object sender, System.EventArgs e)
        {
            if (this.Visible)
            {
                LoadNotificationFromMemory();
            }
            else
            {
                ClearRowNotification();
            }
        }

        private void ClearRowNotification()
        {
            this.gridNotification.Rows.Clear();
        }

        /// <summary>
        /// Appends without clearing, so rows repeat unless the grid was cleared first; the show
        /// path relies on the earlier hide having cleared it.
        /// </summary>
        private void LoadNotificationFromMemory()
        {
            List<DataNotificationRespond> list = DataNotificationTable.Instance.GetListNotification();
            for (int i = 0; i < list.Count; i++)
            {
                this.AddData(list[i]);
            }
        }

        private void AddData(DataNotificationRespond respond)
        {
            // Null entries are skipped, and the row is added before the fields are read.
            if (respond != null)
            {
                EvteRio.Windows.iGridLib.iGRow row = this.gridNotification.Rows.Add();
                DataNotificationRespondField fields = respond.GetFieldData();

                if (row != null && fields != null)
                {
                    row.Cells["DataType"].Value = fields.DataType;
                    row.Cells["Message"].Value = fields.Message;
                }
            }
        }

        public void RefreshDataMemory()
        {
            // Clearing first keeps rows from appearing twice when reloading while the form is
            // visible.
            this.ClearRowNotification();
            this.LoadNotificationFromMemory();
        }

        private void gridNotification_CellClick(object sender, EvteRio.Windows.iGridLib.iGCellClickEventArgs e)
        {
            // Rows with no DataType value do nothing when clicked.
            if (this.gridNotification.Rows[e.RowIndex].Cells["DataType"].Value != null)
            {
                string datType = this.gridNotification.Rows[e.RowIndex].Cells["DataType"].Value.ToString();
                
                // "0", "1" and "2" open the general announcement, RELI market news and IDX market
                // news pages; any other value does nothing.
                if(datType.Equals("0"))
                {
                    this.mdiParent.ShowFormGeneralInfo(LinkTypeURL.GENERAL_ANNOUNCE);
                }
                else if (datType.Equals("1"))
                {
                    this.mdiParent.ShowFormGeneralInfo(LinkTypeURL.RELI_MARKET_NEWS);
                }
                else if (datType.Equals("2"))
                {
                    this.mdiParent.ShowFormGeneralInfo(LinkTypeURL.IDX_MARKET_NEWS);
                }
            }
        }
    }
}
