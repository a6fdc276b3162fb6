/*
 * Hosts a maximized form with a Gecko browser that opens a web page. Callers set UrlLink,
 * optionally UrlParam (directly or through GenerateParamBackLogin) and WindowText, and then call
 * StartBrowser.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TraderVersion.Code.Utililty;

namespace TraderVersion.GUI.Register
{
    public class WebRegistration : Form
    {
        private IContainer components;
        public Gecko.GeckoWebBrowser webBrowser;

        public String UrlLink { get; set; }
        public String UrlParam { get; set; }
        public String WindowText { get; set; }

        public WebRegistration()
        {
            InitializeComponent();
            Icon = LiteVersion.Properties.Resources.Icon;
        }

        private void WebRegistration_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Builds the query string that StartBrowser appends to UrlLink: p1 is a key derived from
        /// the user name and challenge code, p2 is the user name and p3 is the page, all
        /// concatenated as given.
        /// </summary>
        public void GenerateParamBackLogin(String strUserName,String strChallengeCode,String strPage)
        {
            UrlParam = "?p1=" + KeyUtil.GetRenbevexWebKey(strUserName, strChallengeCode) + 
                           "&p2=" + strUserName +
                           "&p3=" + strPage;
        }

        /// <summary>
        /// If UrlLink is empty, only a message box is shown and nothing loads; if UrlParam is
        /// empty, the browser navigates to UrlLink alone.
        /// </summary>
        public void StartBrowser()
        {
            this.Text = WindowText;
            if (!String.IsNullOrEmpty(UrlLink))
            {
                if (!String.IsNullOrEmpty(UrlParam))
                {
                    webBrowser.Navigate(UrlLink+UrlParam);
                }
                else
                {
                    webBrowser.Navigate(UrlLink);
                }
            }
            else
            {
                MessageBox.Show("Browser can't start empty URL");
            }
        }

        private void webBrowser_DocumentCompleted(object sender, EventArgs e)
        {
            
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.webBrowser = new Gecko.GeckoWebBrowser();
            this.SuspendLayout();
            // 
            // webBrowser
            // 
            this.webBrowser.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.webBrowser.Location = new Point(0, 1);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Size = new Size(790, 372);
            this.webBrowser.TabIndex = 0;
            // 
            // WebRegistration
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(790, 373);
            this.Controls.Add(this.webBrowser);
            this.Name = "WebRegistration";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "WebRegistration";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.WebRegistration_Load);
            this.ResumeLayout(false);
        }
    }
}
