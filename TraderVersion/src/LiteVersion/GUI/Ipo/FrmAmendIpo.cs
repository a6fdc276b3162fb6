/*
 * A Windows Forms MDI child dialog that shows one IPO order's price and lot and, on Amend, sends
 * an amend request over the transaction socket. The two-argument constructor stores the selected
 * order in currentOrder and fills the controls from it. At send time the same stored order is read
 * again. Clicking Amend runs SendOrderAmendRequest, which shows a confirmation summary, builds the
 * request from the order's reference ID, its original price and the new lot, and writes the
 * serialized message. A true result closes the form, and closing disposes it. The form also
 * implements the socket callback interface, and OnMessage only checks the type of the incoming
 * data.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TraderVersion.Code.Data.User;
using TraderVersion.Code.Message.Trans.Request.Object;
using TraderVersion.Code.Message.Trans.Response.Object;
using TraderVersion.Code.Transaction.Connectivity;
using TraderVersion.Code.Utililty;
using TraderVersion.Code.Utililty.Controls.Custom;
using TraderVersion.Connectivity.Socket.Management.Event;
using TraderVersion.Connectivity.Socket.Management.Interface;
using TraderVersion.GUI.Main;
using TraderVersion.Utililty;
using static TraderVersion.Code.Utililty.ControlsColor;

namespace LiteVersion.GUI.Ipo
{
    /// <summary>
    /// Dialog for changing the lot quantity of one IPO order. The price is shown but locked.
    /// </summary>
    public class FrmAmendIpo : Form, IGeneralSocket
    {
        /// <summary>
        /// Set only by the two-argument constructor and null otherwise; SendOrderAmendRequest tests
        /// it to decide whether anything is sent.
        /// </summary>
        IpoOrderListRespond currentOrder;

        private IContainer components;
        private Label label1;
        private Label label2;
        private NumericUpDownQty numLot;
        private NumericUpDownPrice numPrice;
        private Button btnAmend;
        private Button btnCancel;

        /// <summary>
        /// With no order, the controls keep their designer defaults.
        /// </summary>
        public FrmAmendIpo(FrmMain mdiParent)
        {
            InitializeComponent();
            Icon = global::LiteVersion.Properties.Resources.Icon;
            ApplyColorToControls(this, COLOR_MODE.BLUE);
            MdiParent = mdiParent;
        }

        /// <summary>
        /// InitializeComponent must run before PrepareForm because it creates numPrice and numLot,
        /// which PrepareForm writes to.
        /// </summary>
        public FrmAmendIpo(FrmMain mdiParent, IpoOrderListRespond selectedRow)
        {
            InitializeComponent();
            Icon = global::LiteVersion.Properties.Resources.Icon;
            ApplyColorToControls(this, COLOR_MODE.BLUE);
            MdiParent = mdiParent;
            currentOrder = selectedRow;
            PrepareForm(selectedRow);
        }

        /// <summary>
        /// Both values come from one field snapshot: the price goes through ToDecimal, and the
        /// volume is assigned directly.
        /// </summary>
        private void PrepareForm(IpoOrderListRespond selectedRow)
        {
            IpoOrderListRespondField field = selectedRow.GetFieldData();
            // The designer also disables numPrice. Together these keep the price from being
            // edited.
            numPrice.ReadOnly = true;
            numPrice.Value = field.GetOrderPrice().ToDecimal();
            numLot.Value = field.GetOrderVolume();
        }

        private void FrmAmendIpo_Load(object sender, EventArgs e)
        {

        }
        private void FrmAmendIpo_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The form disposes itself on close, so an instance cannot be shown again after it
            // closes.
            Dispose();
        }

        /// <summary>
        /// The dialog closes only on a true result, so a cancelled confirmation leaves it open with
        /// the edited lot intact.
        /// </summary>
        private void btnAmend_Click(object sender, EventArgs e)
        {
            if (SendOrderAmendRequest())
            {
                Close();
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Returns true when the dialog should close. The summary compares the stored order's lot
        /// and price with the lot now in numLot.
        /// </summary>
        private bool SendOrderAmendRequest()
        {
            if (currentOrder != null)
            {
                IpoOrderListRespondField field = currentOrder.GetFieldData();
                DialogResult result;
                string sMessage = "Amend Confirmation : " + Environment.NewLine + Environment.NewLine;
                sMessage += "--------------------------------" + Environment.NewLine;
                sMessage += "Order Before Ammend" + Environment.NewLine;
                // N0 adds the current culture's group separators; for example, a volume of 1500
                // shows as "1,500" under an en-US culture.
                sMessage += "Lot " + "\t\t : " + field.GetOrderVolume().ToString("N0") + Environment.NewLine;
                // N0 formats the price with no decimal places in the summary.
                sMessage += "Price " + "\t\t : " + field.GetOrderPrice().ToString("N0") + Environment.NewLine;
                sMessage += "--------------------------------" + Environment.NewLine;

                sMessage += "Order After Ammend" + Environment.NewLine;
                sMessage += "Lot " + "\t\t : " + numLot.Value.ToString("N0") + Environment.NewLine;
                sMessage += "--------------------------------";

                // Button2 (Cancel) is the default, so pressing Enter on the summary does not send
                // the amend.
                result = MessageBox.Show(sMessage, "Confirmation", MessageBoxButtons.OKCancel,
                             MessageBoxIcon.Information, MessageBoxDefaultButton.Button2);
                // Cancel stops the amend only when Shift is not held. Cancel with Shift held falls
                // through and still sends the request. Returning false keeps the dialog open.
                if (result == DialogResult.Cancel && Control.ModifierKeys != Keys.Shift)
                {
                    return false;
                }

                IpoAmendOrderRequest req = new IpoAmendOrderRequest();
                // The header carries a reference from AppUtil.GenerateNumber and the logged-in
                // user's ID from the UserData singleton.
                req.SetMsgRef(AppUtil.GenerateNumber());
                req.SetUserRequest(UserData.Instance.GetUserID());
                req.SetRequestType("r");

                IpoAmendOrderRequestField oReq = new IpoAmendOrderRequestField();
                // The order is identified by the RefID of the row the dialog was opened with.
                oReq.SetOrderID(currentOrder.GetFieldData().GetRefID());
                // The price sent is the order's original price, never numPrice, so only the volume
                // can change.
                oReq.SetPrice(currentOrder.GetFieldData().GetOrderPrice());
                // The lot passes through its decimal string: a value of 25 gives "25", which ToInt
                // turns into 25.
                oReq.SetVolume(numLot.Value.ToString().ToInt());
                req.SetFieldData(oReq);

                // The message is serialized only after the header and field data are all set.
                String msgData = req.MsgToString();
                // The request is written and the dialog closes at once. Nothing here waits for the
                // server's answer before returning true.
                TransactionConnection.Instance.WriteSocketData(msgData);
            }

            // With no order loaded (the single-argument constructor), this returns true without
            // sending anything, so Amend just closes the dialog.
            return true;

        }
        public void OnConnected(object data, SocketConnType sockType)
        {

        }

        /// <summary>
        /// Null data is ignored. The match uses GetType() == typeof, so only data whose runtime
        /// type is exactly IpoAmendOrderRespond passes, not a subclass.
        /// </summary>
        public void OnMessage(object data, SocketConnType sockType)
        {

            if (data == null)
            {
                return;
            }
            if (data.GetType() == typeof(IpoAmendOrderRespond))
            {
                IpoAmendOrderRespond resp = (IpoAmendOrderRespond)data;

            }
        }

        public void OnDisconnected(object data, SocketConnType sockType)
        {

        }

        public void OnError(object data, SocketConnType sockType)
        {

        }

        /// <summary>
        /// components is never assigned in InitializeComponent, so only the base disposal runs. The
        /// Dispose() call in FrmAmendIpo_FormClosed reaches here with disposing set to true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit/EndInit on the two numeric controls and SuspendLayout/ResumeLayout bracket the
        /// property setup so it is applied as a batch. The Click, Load and FormClosed handlers are
        /// wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.numLot = new NumericUpDownQty();
            this.numPrice = new NumericUpDownPrice();
            this.btnAmend = new Button();
            this.btnCancel = new Button();
            ((ISupportInitialize)(this.numLot)).BeginInit();
            ((ISupportInitialize)(this.numPrice)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(16, 23);
            this.label1.Name = "label1";
            this.label1.Size = new Size(47, 18);
            this.label1.TabIndex = 1;
            this.label1.Text = "Price";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(16, 54);
            this.label2.Name = "label2";
            this.label2.Size = new Size(32, 18);
            this.label2.TabIndex = 2;
            this.label2.Text = "Lot";
            // 
            // numLot
            // 
            this.numLot.Location = new Point(105, 54);
            this.numLot.Maximum = new decimal(new int[] {
            1215752192,
            23,
            0,
            0});
            this.numLot.Name = "numLot";
            this.numLot.Size = new Size(137, 20);
            this.numLot.TabIndex = 9;
            this.numLot.TextAlign = HorizontalAlignment.Right;
            // 
            // numPrice
            // 
            this.numPrice.Enabled = false;
            this.numPrice.InterceptArrowKeys = false;
            this.numPrice.Location = new Point(105, 22);
            this.numPrice.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.numPrice.Name = "numPrice";
            this.numPrice.Size = new Size(137, 20);
            this.numPrice.TabIndex = 8;
            this.numPrice.TextAlign = HorizontalAlignment.Right;
            // 
            // btnAmend
            // 
            this.btnAmend.Location = new Point(37, 104);
            this.btnAmend.Name = "btnAmend";
            this.btnAmend.Size = new Size(75, 23);
            this.btnAmend.TabIndex = 10;
            this.btnAmend.Text = "Amend";
            this.btnAmend.UseVisualStyleBackColor = true;
            this.btnAmend.Click += new EventHandler(this.btnAmend_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(138, 104);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // FrmAmendIpo
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(254, 151);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAmend);
            this.Controls.Add(this.numLot);
            this.Controls.Add(this.numPrice);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "FrmAmendIpo";
            this.Text = "Amend E-IPO";
            this.FormClosed += new FormClosedEventHandler(this.FrmAmendIpo_FormClosed);
            this.Load += new EventHandler(this.FrmAmendIpo_Load);
            ((ISupportInitialize)(this.numLot)).EndInit();
            ((ISupportInitialize)(this.numPrice)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
