/*
 * Shows the records that BrokerNewsTable returns for the key "a" in a list sorted by id, and the
 * selected record's content in a read-only box below. The constructor fills the list once, and a
 * one-second timer then calls LoadAnnouncement again. The list is rebuilt only when the record
 * count differs from the row count. Each row keeps its BrokerNewsData in Tag, and the selection
 * handler reads the content from there.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TraderVersion.Code.Data.BrokerNews;
using TraderVersion.Code.Utililty;

namespace TraderVersion.GUI.News.Announcement
{
    /// <summary>
    /// The broker's announcements (broker news that is not type "n"), as the main window keeps
    /// them in BrokerNewsTable: headlines in a list, the selected one's content below. The list
    /// follows the table once a second.
    /// </summary>
    public class FrmAnnouncement : Form
    {
        private IContainer components;
        private Form mdiParent;
        private ListView lvAnnouncement;
        private TextBox txtContent;
        private Timer timerUpdate;

        public FrmAnnouncement(Form mdiParent)
        {
            InitializeComponent();
            Icon = LiteVersion.Properties.Resources.Icon;
            ControlsColor.ApplyColorToControls(this, ControlsColor.COLOR_MODE.Wide);
            this.mdiParent = mdiParent;
            MdiParent = this.mdiParent;
            LoadAnnouncement();
        }

        private void LoadAnnouncement()
        {
            Hashtable record = BrokerNewsTable.Instance.GetBrokerList("a");
            // Same count means no rebuild: with 5 records and 5 rows nothing happens, so a record
            // replaced in the table without changing the count is not picked up until the count
            // moves.
            if (record.Count == lvAnnouncement.Items.Count)
                return;

            // Hashtable keys come in no set order, so they are copied out and sorted to give rows
            // in ascending id order.
            List<int> ids = new List<int>();
            foreach (int id in record.Keys)
                ids.Add(id);
            ids.Sort();

            // Redraw is suspended while the list is cleared and refilled, so the rebuild is not
            // drawn row by row.
            lvAnnouncement.BeginUpdate();
            lvAnnouncement.Items.Clear();
            foreach (int id in ids)
            {
                BrokerNewsData data = (BrokerNewsData)record[id];
                ListViewItem item = new ListViewItem(new string[] { data.GetDate(), data.GetTime(), data.GetHeadline() });
                item.Tag = data;
                lvAnnouncement.Items.Add(item);
            }
            lvAnnouncement.EndUpdate();
        }

        private void timerUpdate_Tick(object sender, EventArgs e)
        {
            LoadAnnouncement();
        }

        private void lvAnnouncement_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A rebuild clears the selection, and an empty selection leaves the box showing the
            // last content read.
            if (lvAnnouncement.SelectedItems.Count > 0)
            {
                txtContent.Text = ((BrokerNewsData)lvAnnouncement.SelectedItems[0].Tag).GetContent();
            }
        }

        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void Dispose(bool disposing)
        {
            // The timer was created on components, so disposing components also disposes the
            // timer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.lvAnnouncement = new ListView();
            this.txtContent = new TextBox();
            this.timerUpdate = new Timer(this.components);
            this.SuspendLayout();
            // 
            // lvAnnouncement
            // 
            this.lvAnnouncement.Columns.Add("Date", 80);
            this.lvAnnouncement.Columns.Add("Time", 70);
            this.lvAnnouncement.Columns.Add("Headline", 420);
            this.lvAnnouncement.Dock = DockStyle.Top;
            this.lvAnnouncement.FullRowSelect = true;
            this.lvAnnouncement.HideSelection = false;
            this.lvAnnouncement.MultiSelect = false;
            this.lvAnnouncement.Name = "lvAnnouncement";
            this.lvAnnouncement.Size = new Size(600, 180);
            this.lvAnnouncement.View = View.Details;
            this.lvAnnouncement.SelectedIndexChanged += new EventHandler(this.lvAnnouncement_SelectedIndexChanged);
            // 
            // txtContent
            // 
            this.txtContent.Dock = DockStyle.Fill;
            this.txtContent.Multiline = true;
            this.txtContent.Name = "txtContent";
            this.txtContent.ReadOnly = true;
            this.txtContent.ScrollBars = ScrollBars.Vertical;
            // 
            // timerUpdate
            // 
            this.timerUpdate.Enabled = true;
            this.timerUpdate.Interval = 1000;
            this.timerUpdate.Tick += new EventHandler(this.timerUpdate_Tick);
            // 
            // FrmAnnouncement
            // 
            this.ClientSize = new Size(600, 380);
            this.Controls.Add(this.txtContent);
            this.Controls.Add(this.lvAnnouncement);
            this.Name = "FrmAnnouncement";
            this.Text = "Announcement";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
