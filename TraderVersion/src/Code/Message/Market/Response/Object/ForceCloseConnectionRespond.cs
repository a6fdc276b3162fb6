/*
 * Carries a request from the server side to close the connection. AssignValue lets the base class
 * take the header, then stores fields 3, 4 and 5 as the source, action and message strings, which
 * the getters return as received.
 */
using System;
using TraderVersion.Message.Market;

namespace TraderVersion.Code.Message.Market.Response.Object
{
    public class ForceCloseConnectionRespond : MarketMessage
    {
        private String source;
        private String action;
        private String message;


        public string GetSource()
        {
            return source;
        }

        public void SetSource(string source)
        {
            this.source = source;
        }

        public string GetAction()
        {
            return action;
        }

        public void SetAction(string action)
        {
            this.action = action;
        }

        public string GetMessage()
        {
            return message;
        }

        public void SetMessage(string message)
        {
            this.message = message;
        }

        /// <summary>
        /// Requires at least six elements; always returns true.
        /// </summary>
        public bool AssignValue(String[] arrData)
        {
            AssignHeaderValue(arrData);

            SetSource(arrData[3]);
            SetAction(arrData[4]);
            SetMessage(arrData[5]);

            return true;
        }
    }   
}
