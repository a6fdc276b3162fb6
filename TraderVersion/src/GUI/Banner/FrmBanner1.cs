/*
 * Joins up to three banner texts into one read-only, scrolling text box and closes on the Close
 * button or Esc.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TraderVersion.Code.Utililty;

namespace TraderVersion.GUI.Banner
{
    /// <summary>
    /// The login centre's banners, shown once after login when the first one is set. Each banner
    /// is one text; empty ones are left out.
    /// </summary>
    public class FrmBanner1 : Form
    {
        private TextBox txtBanner;
        private Button btnClose;

        public FrmBanner1(string banner1, string banner2, string banner3)
        {
            InitializeComponent();
            Icon = LiteVersion.Properties.Resources.Icon;
            // Colouring runs after InitializeComponent so that the controls it walks already
            // exist.
            ControlsColor.ApplyColorToControls(this, ControlsColor.COLOR_MODE.DARK);

            string text = "";
            foreach (string banner in new string[] { banner1, banner2, banner3 })
            {
                if (!string.IsNullOrEmpty(banner))
                {
                    // The blank-line separator goes only before the second and later kept banners.
                    // For example, "A", null, "C" gives "A", a blank line, then "C", with no
                    // leading gap.
                    text += (text.Length > 0 ? Environment.NewLine + Environment.NewLine : "") + banner;
                }
            }
            txtBanner.Text = text;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.txtBanner = new TextBox();
            this.btnClose = new Button();
            this.SuspendLayout();
            // 
            // txtBanner
            // 
            this.txtBanner.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtBanner.Location = new Point(12, 12);
            this.txtBanner.Multiline = true;
            this.txtBanner.Name = "txtBanner";
            this.txtBanner.ReadOnly = true;
            this.txtBanner.ScrollBars = ScrollBars.Vertical;
            this.txtBanner.Size = new Size(396, 150);
            this.txtBanner.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.Location = new Point(333, 170);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 23);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // FrmBanner1
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(420, 205);
            this.Controls.Add(this.txtBanner);
            this.Controls.Add(this.btnClose);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBanner1";
            this.Text = "Information";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
