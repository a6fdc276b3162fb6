/*
 * Overrides the two hooks of FrmChgPassword for the trading password: GetRequestMessage turns the
 * session and the old and new PIN into the chp2 request text, and ReadRespond reads a reply into
 * an accepted flag and the text to show.
 */
using System.Windows.Forms;
using TraderVersion.Code.Message.Trans.Response.Object;
using TraderVersion.Code.Message.Trans.Wrapper;

namespace TraderVersion.GUI.File.ChangePassword
{
    /// <summary>
    /// File > Change Password > Trading: changes the trading password, the PIN (chp2).
    /// </summary>
    public class FrmChgPassword2 : FrmChgPassword
    {
        public FrmChgPassword2(Form mdiParent)
            : base(mdiParent, "Change Trading Password")
        {
            Name = "FrmChgPassword2";
        }

        protected override string GetRequestMessage(string userSession, string oldPassword, string newPassword)
        {
            return TransMessageWrapper.GetChangePassword2RequestMessage(userSession, oldPassword, newPassword);
        }

        /// <summary>
        /// Returns false for any object that is not a ChangePassword2Respond, with accepted left
        /// false and message empty; both out values are set first because C# requires them on every
        /// return path.
        /// </summary>
        protected override bool ReadRespond(object data, out bool accepted, out string message)
        {
            ChangePassword2Respond respond = data as ChangePassword2Respond;
            accepted = false;
            message = "";
            if (respond == null)
                return false;
            // Status 0 is accepted; the other codes come with the gateway's reason.
            accepted = (int)respond.GetFieldData().GetChpwStatus() == 0;
            message = respond.GetFieldData().GetMessage();
            return true;
        }
    }
}
