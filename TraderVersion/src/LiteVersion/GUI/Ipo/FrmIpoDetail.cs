/*
 * Builds a child window of the main form that shows one IPO listing's details, read from a JSON
 * body held in an IpoListRespond. The one-argument constructor only sets up the window, so the
 * designer's sample label texts stay visible. The two-argument constructor chains to it first,
 * then calls PrepareForm to parse the JSON and overwrite those labels. The labels are filled once,
 * when the form is built.
 */
using LiteVersion.Properties;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TraderVersion.Code.Message.Trans.Response.Object;
using TraderVersion.Code.Utililty;
using TraderVersion.GUI.Main;
using TraderVersion.Utililty;

namespace LiteVersion.GUI.Ipo
{
    public partial class FrmIpoDetail : Form
    {

        private IpoListRespond idr;

        public FrmIpoDetail(FrmMain mdiParent)
        {
            // The controls must exist before the color pass walks them, so InitializeComponent
            // runs first.
            InitializeComponent();
            Icon = Resources.Icon;
            ControlsColor.ApplyColorToControls(this, ControlsColor.COLOR_MODE.MODE_LIGHT);
            MdiParent = mdiParent;
        }

        /// <summary>
        /// Chaining through this(mdiParent) runs the base setup before PrepareForm, so every label
        /// is already built and colored when it is written.
        /// </summary>
        public FrmIpoDetail(FrmMain mdiParent,
            IpoListRespond idr) : this(mdiParent)
        {
            this.idr = idr;

            PrepareForm(idr);
        }

        private void PrepareForm(IpoListRespond idr) {
            // Any parse or lookup failure is reported, the labels are cleared and the form still opens.
            try
            {
                var data = idr.GetFieldData().GetData();
                // JObject.Parse throws unless the text is a JSON object, which sends control to
                // the catch below.
                JObject joBody = JObject.Parse(data);

                var CODE = StringUtil.CastToString(joBody["code"]);
                var COMPANY_NAME = StringUtil.CastToString(joBody["company_name"]);

                lblEmiten.Text = StringUtil.CastToString(joBody["company_name"]);
                lblSector.Text = StringUtil.CastToString(joBody["sector"]);
                lblSubSector.Text = StringUtil.CastToString(joBody["sub_sector"]);
                lblLineOfBusiness.Text = StringUtil.CastToString(joBody["business_line"]);
                lblWebsite.Text = StringUtil.CastToString(joBody["website"]);

                // Participant admin is taken from the first underwriter entry. If "underwriters"
                // is missing or empty, the underwriter labels are left blank.
                lblPartAdmin.Text = StringUtil.CastToString(joBody.SelectToken("underwriters[0].name"));

                // A non-array value here makes the cast throw, which is handled by the catch.
                var npAdmin = (JArray)joBody["underwriters"];

                lblUnderwriter.Text = StringUtil.CastToString(joBody.SelectToken("underwriters[0].name"));
                // Shown only when at least two entries exist. With two, entry [1] fills this
                // label; with one, it stays hidden. A third or later entry is never displayed.
                lblUnderwriter2.Visible = false;

                if (npAdmin != null && npAdmin.Count > 1)
                {
                    lblUnderwriter2.Visible = true;
                    lblUnderwriter2.Text = StringUtil.CastToString(joBody["underwriters"][1]["name"]);
                }

                lblProspectus.Text = StringUtil.CastToString(joBody["final_prospectus_link"]);

            }
            catch (Exception ex) { 
                lblEmiten.Text = string.Empty;
                lblSector.Text = string.Empty;
                lblSubSector.Text = string.Empty;
                lblLineOfBusiness.Text = string.Empty;
                lblWebsite.Text = string.Empty;
                lblPartAdmin.Text = string.Empty;
                lblUnderwriter.Text = string.Empty;
                lblUnderwriter2.Visible = false;
                lblProspectus.Text = string.Empty;
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
                
            

        }


    }
}
