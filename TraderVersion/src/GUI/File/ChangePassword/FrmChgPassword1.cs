/*
 * Login-password variant of the change form. It builds the request with the change-password-1
 * message and accepts only ChangePassword1Respond replies. Status 0 counts as accepted, and the
 * gateway's message is shown in either case.
 */
using System.Windows.Forms;
using TraderVersion.Code.Message.Trans.Response.Object;
using TraderVersion.Code.Message.Trans.Wrapper;

namespace TraderVersion.GUI.File.ChangePassword
{
    /// <summary>
    /// File > Change Password > Login: changes the login password (chp1).
    /// </summary>
    public class FrmChgPassword1 : FrmChgPassword
    {
        public FrmChgPassword1(Form mdiParent)
            : base(mdiParent, "Change Login Password")
        {
            Name = "FrmChgPassword1";
        }

        protected override string GetRequestMessage(string userSession, string oldPassword, string newPassword)
        {
            return TransMessageWrapper.GetChangePassword1RequestMessage(userSession, oldPassword, newPassword);
        }

        protected override bool ReadRespond(object data, out bool accepted, out string message)
        {
            // Any other transaction message type gives null here. Returning false then makes the
            // base form ignore it.
            ChangePassword1Respond respond = data as ChangePassword1Respond;
            // Both outputs are set before any return, because C# requires out parameters to be
            // assigned even on the false path.
            accepted = false;
            message = "";
            if (respond == null)
                return false;
            // Status 0 is accepted; the other codes come with the gateway's reason.
            accepted = (int)respond.GetFieldData().GetChpwStatus() == 0;
            // The gateway's text is shown for both outcomes. Only the colour and the clearing of
            // the boxes depend on acceptance.
            message = respond.GetFieldData().GetMessage();
            return true;
        }
    }
}
