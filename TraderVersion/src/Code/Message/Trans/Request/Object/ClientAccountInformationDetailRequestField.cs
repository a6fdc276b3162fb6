/*
 * Holds a client ID and a client account ID as two private strings, each read and written only
 * through its own get and set pair. Nothing in the class checks or converts either value, and both
 * stay null until set.
 */
namespace TraderVersion.Code.Message.Trans.Request.Object
{
    /// <summary>
    /// 帳戶資料查詢
    /// </summary>
    public class ClientAccountInformationDetailRequestField
    {
        private string fClientID;
        private string fClientAccID;

        /// <summary>
        /// ClientID
        /// </summary>
        public string GetClientID()
        {
            return fClientID;
        }

        public void SetClientID(string fClientID)
        {
            this.fClientID = fClientID;
        }


        public string GetClientAccID()
        {
            return fClientAccID;
        }

        public void SetClientAccID(string fClientAccID)
        {
            this.fClientAccID = fClientAccID;
        }
    }

}
