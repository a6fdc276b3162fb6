/*
 * Shows a fixed-size About box as an MDI child of the window passed in. It displays the product
 * name, the version of the assembly that holds this form, and the logged-in user's name with full
 * name.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TraderVersion.Code.Data.User;
using TraderVersion.Code.Utililty;

namespace TraderVersion.GUI.Help.About
{
    /// <summary>
    /// Help > About: the program, its version and the logged-in user.
    /// </summary>
    public class FrmAbout : Form
    {
        private Form mdiParent;
        private Label lblProduct;
        private Label lblVersion;
        private Label lblUser;
        private Button btnOK;

        public FrmAbout(Form mdiParent)
        {
            InitializeComponent();
            Icon = LiteVersion.Properties.Resources.Icon;
            ControlsColor.ApplyColorToControls(this, ControlsColor.COLOR_MODE.DARK);
            this.mdiParent = mdiParent;
            MdiParent = this.mdiParent;

            lblVersion.Text = "Version " + typeof(FrmAbout).Assembly.GetName().Version;
            // Read once when the form is built, so a later change of user does not update an open
            // box.
            lblUser.Text = "User : " + UserData.Instance.GetUserName() + " (" + UserData.Instance.GetUserFullName() + ")";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// OK is both AcceptButton and CancelButton, so Enter and Esc close the box as well as a
        /// click.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblProduct = new Label();
            this.lblVersion = new Label();
            this.lblUser = new Label();
            this.btnOK = new Button();
            this.SuspendLayout();
            // 
            // lblProduct
            // 
            this.lblProduct.Font = new Font("Arial", 12F, FontStyle.Bold);
            this.lblProduct.Location = new Point(15, 15);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new Size(300, 24);
            this.lblProduct.Text = "TradingClient";
            // 
            // lblVersion
            // 
            this.lblVersion.Location = new Point(15, 45);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new Size(300, 20);
            // 
            // lblUser
            // 
            this.lblUser.Location = new Point(15, 68);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new Size(300, 20);
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(240, 100);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // FrmAbout
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnOK;
            this.ClientSize = new Size(330, 135);
            this.Controls.Add(this.lblProduct);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblUser);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAbout";
            this.Text = "About";
            this.ResumeLayout(false);
        }
    }
}
