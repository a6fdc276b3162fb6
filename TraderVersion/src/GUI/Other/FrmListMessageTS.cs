/*
 * Appends the transaction server's messages to a list view. Each call adds rows after the existing
 * ones, and nothing removes them while the window is open. Items that are not MessageFromTsServer
 * are skipped.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TraderVersion.Code.Message.Trans.Response.Object;
using TraderVersion.Code.Utililty;

namespace TraderVersion.GUI.Other
{
    /// <summary>
    /// The transaction server's messages as a list, for when too many are waiting to be shown one
    /// box at a time. The main window hands over its queue with AddListMessage.
    /// </summary>
    public class FrmListMessageTS : Form
    {
        private Form mdiParent;
        private ListView lvMessage;
        private Button btnClose;

        public FrmListMessageTS(Form mdiParent)
        {
            InitializeComponent();
            Icon = LiteVersion.Properties.Resources.Icon;
            ControlsColor.ApplyColorToControls(this, ControlsColor.COLOR_MODE.DARK);
            this.mdiParent = mdiParent;
            MdiParent = this.mdiParent;
        }

        /// <summary>
        /// Adds each MessageFromTsServer of the list, with the time it was added.
        /// </summary>
        public void AddListMessage(List<object> lstMessage)
        {
            foreach (object obj in lstMessage)
            {
                MessageFromTsServer msg = obj as MessageFromTsServer;
                if (msg == null)
                    continue;
                // The level codes "e", "w" and "i" become words, and any other code is shown as it
                // came.
                string level = msg.GetFieldData().GetMessageLevel();
                level = level == "e" ? "Error" : level == "w" ? "Warning" : level == "i" ? "Information" : level;
                // The time column is when the row was added here, not a time carried by the
                // message.
                lvMessage.Items.Add(new ListViewItem(new string[] { DateTime.Now.ToString("HH:mm:ss"), level, msg.GetFieldData().GetTitle(), msg.GetFieldData().GetMessage() }));
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.lvMessage = new ListView();
            this.btnClose = new Button();
            this.SuspendLayout();
            // 
            // lvMessage
            // 
            this.lvMessage.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lvMessage.Columns.Add("Time", 70);
            this.lvMessage.Columns.Add("Level", 80);
            this.lvMessage.Columns.Add("Title", 120);
            this.lvMessage.Columns.Add("Message", 330);
            this.lvMessage.FullRowSelect = true;
            this.lvMessage.Location = new Point(12, 12);
            this.lvMessage.Name = "lvMessage";
            this.lvMessage.Size = new Size(616, 250);
            this.lvMessage.View = View.Details;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.Location = new Point(553, 270);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 23);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // FrmListMessageTS
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(640, 305);
            this.Controls.Add(this.lvMessage);
            this.Controls.Add(this.btnClose);
            this.Name = "FrmListMessageTS";
            this.Text = "Messages";
            this.ResumeLayout(false);
        }
    }
}
