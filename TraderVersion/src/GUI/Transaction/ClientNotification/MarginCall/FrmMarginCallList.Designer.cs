namespace TraderVersion.GUI.Transaction.ClientNotification.MarginCall
{
    using LiteVersion.Properties;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using EvteRio.Windows.iGridLib;
    using TraderVersion.Code.Config;
    using TraderVersion.Code.Utililty;
    using TraderVersion.Code.Utility;
    using TraderVersion.Code.Utility.Controls;

    public class FrmMarginCallList : Form
    {
        private static FormAttribute formAttribute = new FormAttribute();
        private IContainer components = null;
        private iGCellStyle iGrid1DefaultCellStyle;
        private iGColHdrStyle iGrid1DefaultColHdrStyle;
        private iGCellStyle iGrid1RowTextColCellStyle;
        private GridNotification gridNotificationMarginCall;
        private Form mdiParent;

        public FrmMarginCallList(Form frm)
        {
            this.InitializeComponent();
            base.Icon = Resources.Icon;
            base.MdiParent = frm;
            this.mdiParent = base.MdiParent;
            ControlsColor.ApplyColorToControls(this, ControlsColor.COLOR_MODE.White);
            this.gridNotificationMarginCall.Type = "mc";
            formAttribute.ApplyAttributeOnConstructor(this);
        }

        private void FrmMarginCallList_FormClosed(object sender, FormClosedEventArgs e)
        {
            formAttribute.UpdateAttributeOnClosed(this);
        }

        private void FrmMarginCallList_LocationChanged(object sender, EventArgs e)
        {
            if (AppSetting.SettingOrder.FormMagnify)
            {
                FormUtil.MagnifyFormLocation(this.mdiParent, this);
            }
        }

        private void FrmMarginCallList_Load(object sender, EventArgs e)
        {
        }

        private void FrmMarginCallList_SizeChanged(object sender, EventArgs e)
        {
            if (base.WindowState == FormWindowState.Maximized)
            {
                base.WindowState = FormWindowState.Normal;
                if (base.Dock == DockStyle.None)
                {
                    base.Dock = DockStyle.Fill;
                }
                else if (base.Dock == DockStyle.Fill)
                {
                    base.Dock = DockStyle.None;
                }
            }
        }

        private void gridNotificationMarginCall_DoubleClick(object sender, EventArgs e)
        {
        }

        private void InitializeComponent()
        {
            this.iGrid1DefaultCellStyle = new iGCellStyle(true);
            this.iGrid1DefaultColHdrStyle = new iGColHdrStyle(true);
            this.iGrid1RowTextColCellStyle = new iGCellStyle(true);
            this.gridNotificationMarginCall = new GridNotification();
            base.SuspendLayout();
            this.gridNotificationMarginCall.Dock = DockStyle.Fill;
            this.gridNotificationMarginCall.Location = new System.Drawing.Point(0, 0);
            this.gridNotificationMarginCall.Name = "gridNotificationMarginCall";
            this.gridNotificationMarginCall.Size = new System.Drawing.Size(0x237, 284);
            this.gridNotificationMarginCall.TabIndex = 0;
            this.gridNotificationMarginCall.Type = "";
            this.gridNotificationMarginCall.DoubleClick += new EventHandler(this.gridNotificationMarginCall_DoubleClick);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x237, 284);
            base.Controls.Add(this.gridNotificationMarginCall);
            base.Name = "FrmMarginCallList";
            this.Text = "Client MarginCall Notification List";
            base.FormClosed += new FormClosedEventHandler(this.FrmMarginCallList_FormClosed);
            base.Load += new EventHandler(this.FrmMarginCallList_Load);
            base.LocationChanged += new EventHandler(this.FrmMarginCallList_LocationChanged);
            base.SizeChanged += new EventHandler(this.FrmMarginCallList_SizeChanged);
            base.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if ((keyData & Keys.KeyCode) == Keys.Escape)
            {
                this.Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
