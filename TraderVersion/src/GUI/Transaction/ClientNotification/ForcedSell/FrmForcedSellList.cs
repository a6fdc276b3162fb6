/*
 * The clients' forced-sell notifications: the margin-call list's twin, showing the
 * ClientNotificationTable entries of type "fs" through GridNotification.
 */
namespace TraderVersion.GUI.Transaction.ClientNotification.ForcedSell
{
    using LiteVersion.Properties;
    using System;
    using System.Windows.Forms;
    using TraderVersion.Code.Config;
    using TraderVersion.Code.Utililty;
    using TraderVersion.Code.Utility;
    using TraderVersion.Code.Utility.Controls;

    /// <summary>
    /// Listing is left entirely to GridNotification. The form only sets the grid's Type and handles
    /// placement and closing.
    /// </summary>
    public class FrmForcedSellList : Form
    {
        /// <summary>
        /// Shared by every instance of this form.
        /// </summary>
        private static FormAttribute formAttribute = new FormAttribute();
        private GridNotification gridNotificationForcedSell;
        private Form mdiParent;

        public FrmForcedSellList(Form frm)
        {
            this.InitializeComponent();
            base.Icon = Resources.Icon;
            base.MdiParent = frm;
            // mdiParent is read back from base.MdiParent, so it holds the form that was passed in.
            this.mdiParent = base.MdiParent;
            ControlsColor.ApplyColorToControls(this, ControlsColor.COLOR_MODE.White);
            // Type is set after InitializeComponent has created the grid; "fs" is the filter this
            // form's list uses.
            this.gridNotificationForcedSell.Type = "fs";
            formAttribute.ApplyAttributeOnConstructor(this);
        }

        private void FrmForcedSellList_FormClosed(object sender, FormClosedEventArgs e)
        {
            formAttribute.UpdateAttributeOnClosed(this);
        }

        private void FrmForcedSellList_LocationChanged(object sender, EventArgs e)
        {
            if (AppSetting.SettingOrder.FormMagnify)
            {
                FormUtil.MagnifyFormLocation(this.mdiParent, this);
            }
        }

        /// <summary>
        /// The form has no Load handler, so the grid's Type is the only setup done beyond layout.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridNotificationForcedSell = new GridNotification();
            base.SuspendLayout();
            this.gridNotificationForcedSell.Dock = DockStyle.Fill;
            this.gridNotificationForcedSell.Name = "gridNotificationForcedSell";
            this.gridNotificationForcedSell.TabIndex = 0;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x237, 284);
            base.Controls.Add(this.gridNotificationForcedSell);
            base.Name = "FrmForcedSellList";
            this.Text = "Client ForcedSell Notification List";
            base.FormClosed += new FormClosedEventHandler(this.FrmForcedSellList_FormClosed);
            base.LocationChanged += new EventHandler(this.FrmForcedSellList_LocationChanged);
            base.ResumeLayout(false);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The key is masked with Keys.KeyCode, so Escape with Shift, Ctrl or Alt also closes
            // the form.
            if ((keyData & Keys.KeyCode) == Keys.Escape)
            {
                this.Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
