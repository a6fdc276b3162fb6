/*
 * Holds the client ID and client account ID for a portfolio group information request, read and
 * set only through the get and set pairs below.
 */
using System;
using TraderVersion.Message.Util;

namespace TraderVersion.Code.Message.Trans.Request.Object
{
    /// <summary>
    /// Class for PortfolioGroupInfoRequestField
    /// Contain Field of PortfolioGroupInfoRequest
    /// </summary>
    public class PortfolioGroupInfoRequestField
    {
        private string fClientID;
        /// <summary>
        /// Both values are null until their setters are called.
        /// </summary>
        private string fClientAccID;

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
