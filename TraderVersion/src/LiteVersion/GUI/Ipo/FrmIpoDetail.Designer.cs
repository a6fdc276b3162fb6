namespace LiteVersion.GUI.Ipo
{
    partial class FrmIpoDetail
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lbl1;
        private System.Windows.Forms.Label lblEmiten;
        private System.Windows.Forms.Label lblUnderwriter2;
        private System.Windows.Forms.Label lblUnderwriter;
        private System.Windows.Forms.Label lbl7;
        private System.Windows.Forms.Label lblPartAdmin;
        private System.Windows.Forms.Label lbl6;
        private System.Windows.Forms.Label lblWebsite;
        private System.Windows.Forms.Label lbl5;
        private System.Windows.Forms.Label lblLineOfBusiness;
        private System.Windows.Forms.Label lbl4;
        private System.Windows.Forms.Label lblSubSector;
        private System.Windows.Forms.Label lbl3;
        private System.Windows.Forms.Label lblSector;
        private System.Windows.Forms.Label lbl2;
        private System.Windows.Forms.TableLayoutPanel panelDetail;
        private System.Windows.Forms.Label lblProspectus;
        private System.Windows.Forms.Label labelControl1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl1 = new System.Windows.Forms.Label();
            this.lblEmiten = new System.Windows.Forms.Label();
            this.lblUnderwriter2 = new System.Windows.Forms.Label();
            this.lblUnderwriter = new System.Windows.Forms.Label();
            this.lbl7 = new System.Windows.Forms.Label();
            this.lblPartAdmin = new System.Windows.Forms.Label();
            this.lbl6 = new System.Windows.Forms.Label();
            this.lblWebsite = new System.Windows.Forms.Label();
            this.lbl5 = new System.Windows.Forms.Label();
            this.lblLineOfBusiness = new System.Windows.Forms.Label();
            this.lbl4 = new System.Windows.Forms.Label();
            this.lblSubSector = new System.Windows.Forms.Label();
            this.lbl3 = new System.Windows.Forms.Label();
            this.lblSector = new System.Windows.Forms.Label();
            this.lbl2 = new System.Windows.Forms.Label();
            this.labelControl1 = new System.Windows.Forms.Label();
            this.lblProspectus = new System.Windows.Forms.Label();
            this.panelDetail = new System.Windows.Forms.TableLayoutPanel();
            this.panelDetail.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl1
            // 
            this.lbl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl1.Location = new System.Drawing.Point(3, 0);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(458, 13);
            this.lbl1.TabIndex = 12;
            this.lbl1.Text = "Nama Emiten";
            // 
            // lblEmiten
            // 
            this.lblEmiten.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEmiten.Location = new System.Drawing.Point(3, 13);
            this.lblEmiten.Name = "lblEmiten";
            this.lblEmiten.Size = new System.Drawing.Size(458, 13);
            this.lblEmiten.TabIndex = 13;
            this.lblEmiten.Text = "PT Era Digital Media Tbk";
            // 
            // lblUnderwriter2
            // 
            this.lblUnderwriter2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUnderwriter2.Location = new System.Drawing.Point(3, 224);
            this.lblUnderwriter2.Name = "lblUnderwriter2";
            this.lblUnderwriter2.Size = new System.Drawing.Size(458, 13);
            this.lblUnderwriter2.TabIndex = 26;
            this.lblUnderwriter2.Text = "AZ - SUCOR SECURITAS";
            // 
            // lblUnderwriter
            // 
            this.lblUnderwriter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUnderwriter.Location = new System.Drawing.Point(3, 211);
            this.lblUnderwriter.Name = "lblUnderwriter";
            this.lblUnderwriter.Size = new System.Drawing.Size(458, 13);
            this.lblUnderwriter.TabIndex = 25;
            this.lblUnderwriter.Text = "IF - SAMUEL SECURITAS INDONESIA";
            // 
            // lbl7
            // 
            this.lbl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl7.Location = new System.Drawing.Point(3, 198);
            this.lbl7.Name = "lbl7";
            this.lbl7.Size = new System.Drawing.Size(458, 13);
            this.lbl7.TabIndex = 24;
            this.lbl7.Text = "Underwriter(s)";
            // 
            // lblPartAdmin
            // 
            this.lblPartAdmin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPartAdmin.Location = new System.Drawing.Point(3, 178);
            this.lblPartAdmin.Name = "lblPartAdmin";
            this.lblPartAdmin.Size = new System.Drawing.Size(458, 13);
            this.lblPartAdmin.TabIndex = 23;
            this.lblPartAdmin.Text = "IF - SAMUEL SECURITAS INDONESIA";
            // 
            // lbl6
            // 
            this.lbl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl6.Location = new System.Drawing.Point(3, 165);
            this.lbl6.Name = "lbl6";
            this.lbl6.Size = new System.Drawing.Size(458, 13);
            this.lbl6.TabIndex = 22;
            this.lbl6.Text = "Participant Admin";
            // 
            // lblWebsite
            // 
            this.lblWebsite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWebsite.Location = new System.Drawing.Point(3, 145);
            this.lblWebsite.Name = "lblWebsite";
            this.lblWebsite.Size = new System.Drawing.Size(458, 13);
            this.lblWebsite.TabIndex = 21;
            this.lblWebsite.Text = "https://ptedm.com";
            // 
            // lbl5
            // 
            this.lbl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl5.Location = new System.Drawing.Point(3, 132);
            this.lbl5.Name = "lbl5";
            this.lbl5.Size = new System.Drawing.Size(458, 13);
            this.lbl5.TabIndex = 20;
            this.lbl5.Text = "Website";
            // 
            // lblLineOfBusiness
            // 
            this.lblLineOfBusiness.Location = new System.Drawing.Point(3, 112);
            this.lblLineOfBusiness.MaximumSize = new System.Drawing.Size(458, 0);
            this.lblLineOfBusiness.Name = "lblLineOfBusiness";
            this.lblLineOfBusiness.Size = new System.Drawing.Size(458, 13);
            this.lblLineOfBusiness.TabIndex = 19;
            this.lblLineOfBusiness.Text = "Jasa Konten SMS Premium dan Aktivitas  Perusahaan Holding";
            // 
            // lbl4
            // 
            this.lbl4.Location = new System.Drawing.Point(3, 99);
            this.lbl4.Name = "lbl4";
            this.lbl4.Size = new System.Drawing.Size(458, 13);
            this.lbl4.TabIndex = 18;
            this.lbl4.Text = "Line of Business";
            // 
            // lblSubSector
            // 
            this.lblSubSector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSubSector.Location = new System.Drawing.Point(3, 79);
            this.lblSubSector.Name = "lblSubSector";
            this.lblSubSector.Size = new System.Drawing.Size(458, 13);
            this.lblSubSector.TabIndex = 17;
            this.lblSubSector.Text = "Online Applications & Services ";
            // 
            // lbl3
            // 
            this.lbl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl3.Location = new System.Drawing.Point(3, 66);
            this.lbl3.Name = "lbl3";
            this.lbl3.Size = new System.Drawing.Size(458, 13);
            this.lbl3.TabIndex = 16;
            this.lbl3.Text = "Sub Sector";
            // 
            // lblSector
            // 
            this.lblSector.Location = new System.Drawing.Point(3, 46);
            this.lblSector.Name = "lblSector";
            this.lblSector.Size = new System.Drawing.Size(458, 13);
            this.lblSector.TabIndex = 15;
            this.lblSector.Text = "Technology";
            // 
            // lbl2
            // 
            this.lbl2.Location = new System.Drawing.Point(3, 33);
            this.lbl2.Name = "lbl2";
            this.lbl2.Size = new System.Drawing.Size(458, 13);
            this.lbl2.TabIndex = 14;
            this.lbl2.Text = "Sector";
            // 
            // labelControl1
            // 
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl1.Location = new System.Drawing.Point(2, 256);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(460, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Link Prospectus";
            // 
            // lblProspectus
            // 
            this.lblProspectus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblProspectus.Location = new System.Drawing.Point(2, 239);
            this.lblProspectus.Margin = new System.Windows.Forms.Padding(2);
            this.lblProspectus.Name = "lblProspectus";
            this.lblProspectus.Size = new System.Drawing.Size(460, 13);
            this.lblProspectus.TabIndex = 1;
            this.lblProspectus.Text = "Prospectus";
            // 
            // panelDetail
            // 
            this.panelDetail.ColumnCount = 1;
            this.panelDetail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelDetail.Controls.Add(this.lbl1, 0, 0);
            this.panelDetail.Controls.Add(this.lblEmiten, 0, 1);
            this.panelDetail.Controls.Add(this.lbl2, 0, 3);
            this.panelDetail.Controls.Add(this.lblSector, 0, 4);
            this.panelDetail.Controls.Add(this.lbl3, 0, 6);
            this.panelDetail.Controls.Add(this.lblSubSector, 0, 7);
            this.panelDetail.Controls.Add(this.lbl4, 0, 9);
            this.panelDetail.Controls.Add(this.lblLineOfBusiness, 0, 10);
            this.panelDetail.Controls.Add(this.lbl5, 0, 12);
            this.panelDetail.Controls.Add(this.lblWebsite, 0, 13);
            this.panelDetail.Controls.Add(this.lbl6, 0, 15);
            this.panelDetail.Controls.Add(this.lblPartAdmin, 0, 16);
            this.panelDetail.Controls.Add(this.lbl7, 0, 18);
            this.panelDetail.Controls.Add(this.lblUnderwriter, 0, 19);
            this.panelDetail.Controls.Add(this.lblUnderwriter2, 0, 20);
            this.panelDetail.Controls.Add(this.lblProspectus, 0, 22);
            this.panelDetail.Controls.Add(this.labelControl1, 0, 23);
            this.panelDetail.Location = new System.Drawing.Point(15, 14);
            this.panelDetail.Margin = new System.Windows.Forms.Padding(2);
            this.panelDetail.Name = "panelDetail";
            this.panelDetail.RowCount = 25;
            this.panelDetail.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelDetail.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelDetail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 7F));
            this.panelDetail.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelDetail.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelDetail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 7F));
            this.panelDetail.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelDetail.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelDetail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 7F));
            this.panelDetail.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelDetail.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelDetail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 7F));
            this.panelDetail.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelDetail.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelDetail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 7F));
            this.panelDetail.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelDetail.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelDetail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 7F));
            this.panelDetail.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelDetail.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelDetail.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelDetail.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelDetail.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelDetail.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelDetail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 14F));
            this.panelDetail.Size = new System.Drawing.Size(464, 382);
            this.panelDetail.TabIndex = 31;
            // 
            // FrmIpoDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(507, 418);
            this.Controls.Add(this.panelDetail);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmIpoDetail";
            this.Text = "IPO DETAIL";
            this.panelDetail.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
