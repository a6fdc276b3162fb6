/*
 * Lists keyboard shortcuts in a two-column list view shown as an MDI child of the window passed
 * in. The rows come from a fixed text table, not from the key handling itself, so the table must
 * be edited by hand whenever FrmMain's keys change.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TraderVersion.Code.Utililty;

namespace TraderVersion.GUI.Help
{
    /// <summary>
    /// Help > Shortcut: the keys the main window answers (FrmMain.ProcessCmdKey).
    /// </summary>
    public class FrmShortcut : Form
    {
        /// <summary>
        /// Each row is {key, action}: column 0 goes to the Key column and column 1 to Action. Rows
        /// are shown in this order, and two keys may name the same action, as F12 and Alt + 7 do.
        /// </summary>
        private static readonly string[,] shortcuts =
        {
            { "F2", "Regular Order - Buy" },
            { "F4", "Regular Order - Sell" },
            { "F5", "Portfolio" },
            { "F10", "Order List" },
            { "F12", "Trade List" },
            { "Alt + 7", "Trade List" },
            { "Alt + W", "Order Withdraw List" },
            { "Alt + X", "Exit" },
            { "Esc", "Close the active window" }
        };

        private Form mdiParent;
        private ListView lvShortcut;
        private Button btnClose;

        public FrmShortcut(Form mdiParent)
        {
            InitializeComponent();
            Icon = LiteVersion.Properties.Resources.Icon;
            ControlsColor.ApplyColorToControls(this, ControlsColor.COLOR_MODE.DARK);
            this.mdiParent = mdiParent;
            MdiParent = this.mdiParent;

            // GetLength(0) is the number of rows (9 here), so adding a row to the table needs no
            // other change.
            for (int i = 0; i < shortcuts.GetLength(0); i++)
            {
                lvShortcut.Items.Add(new ListViewItem(new string[] { shortcuts[i, 0], shortcuts[i, 1] }));
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Only CancelButton is set, so Esc closes the window and Enter does nothing.
        /// </summary>
        private void InitializeComponent()
        {
            this.lvShortcut = new ListView();
            this.btnClose = new Button();
            this.SuspendLayout();
            // 
            // lvShortcut
            // 
            this.lvShortcut.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lvShortcut.Columns.Add("Key", 90);
            this.lvShortcut.Columns.Add("Action", 200);
            this.lvShortcut.FullRowSelect = true;
            this.lvShortcut.Location = new Point(12, 12);
            this.lvShortcut.Name = "lvShortcut";
            this.lvShortcut.Size = new Size(306, 210);
            this.lvShortcut.View = View.Details;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.Location = new Point(243, 230);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 23);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // FrmShortcut
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(330, 265);
            this.Controls.Add(this.lvShortcut);
            this.Controls.Add(this.btnClose);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmShortcut";
            this.Text = "Shortcut";
            this.ResumeLayout(false);
        }
    }
}
