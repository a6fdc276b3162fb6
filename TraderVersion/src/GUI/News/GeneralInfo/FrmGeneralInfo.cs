/*
 * Shows, in an embedded Gecko browser, the URL that LinkTable holds for the link type given at
 * construction, with that URL in a label above. Callers set any parameters with SetParamLink
 * before calling ReloadLink. Each ReloadLink reads the table again, so it shows the URL held at
 * that moment. Parameters are filled in only when some are set and the URL contains a brace.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TraderVersion.Code.Consts;
using TraderVersion.Code.Data.Link;
using TraderVersion.Code.Utililty;

namespace TraderVersion.GUI.News.GeneralInfo
{
    /// <summary>
    /// A web page the server names for one link type (LinkTable: research, company profile,
    /// currency, regional index, announcements, ...). The window is opened for its link type;
    /// ReloadLink shows the page the link table holds now. Links about one stock take their
    /// values through SetParamLink, filled into the link's {0}, {1}, {2} places.
    /// </summary>
    public class FrmGeneralInfo : Form
    {
        private Form mdiParent;
        private LinkTypeURL linkType;
        /// <summary>
        /// Starts empty rather than null, so ReloadLink can test Length directly; with no
        /// parameters the URL is used as it stands.
        /// </summary>
        private string[] linkParams = new string[0];
        private Label lblLink;
        private Gecko.GeckoWebBrowser webBrowser;

        public FrmGeneralInfo(Form mdiParent, object linkType)
        {
            InitializeComponent();
            Icon = LiteVersion.Properties.Resources.Icon;
            ControlsColor.ApplyColorToControls(this, ControlsColor.COLOR_MODE.Wide);
            this.mdiParent = mdiParent;
            MdiParent = this.mdiParent;
            // linkType arrives as object and is cast, so anything other than a LinkTypeURL throws
            // here; the title stays the enum name until a link loads.
            this.linkType = (LinkTypeURL)linkType;
            Text = this.linkType.ToString();
        }

        public void SetParamLink(string param1)
        {
            // Each overload replaces all earlier parameters; they take effect at the next
            // ReloadLink.
            linkParams = new string[] { param1 };
        }

        public void SetParamLink(string param1, string param2, string param3)
        {
            linkParams = new string[] { param1, param2, param3 };
        }

        public void ReloadLink()
        {
            LinkData link = LinkTable.Instance.GetLinkData(linkType);
            // With no usable link, the label names the type and the browser is sent to an empty
            // address; the title is left unchanged.
            if (link == null || string.IsNullOrEmpty(link.Url))
            {
                lblLink.Text = "No link for " + linkType;
                webBrowser.Navigate("");
                return;
            }

            string url = link.Url;
            if (linkParams.Length > 0 && url.Contains("{"))
            {
                try
                {
                    // For "quote?code={0}" with parameter "ABC" this gives "quote?code=ABC"; a {1}
                    // with only one parameter set throws FormatException, and the raw URL with its
                    // braces is then used.
                    url = string.Format(url, linkParams);
                }
                catch (FormatException)
                {
                }
            }
            Text = link.Urlname;
            lblLink.Text = url;
            webBrowser.Navigate(url);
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

        private void InitializeComponent()
        {
            this.lblLink = new Label();
            this.webBrowser = new Gecko.GeckoWebBrowser();
            this.SuspendLayout();
            // 
            // lblLink
            // 
            this.lblLink.Dock = DockStyle.Top;
            this.lblLink.Name = "lblLink";
            this.lblLink.Size = new Size(700, 20);
            // 
            // webBrowser
            // 
            this.webBrowser.Dock = DockStyle.Fill;
            this.webBrowser.Name = "webBrowser";
            // 
            // FrmGeneralInfo
            // 
            this.ClientSize = new Size(700, 450);
            this.Controls.Add(this.webBrowser);
            this.Controls.Add(this.lblLink);
            this.Name = "FrmGeneralInfo";
            this.ResumeLayout(false);
        }
    }
}
