/*
 * Wraps a list-identity reply. AssignValue passes the array to the base header parser, then stores
 * the requested command, a filter expression and a status list from fields 3, 4 and 5 as single
 * strings.
 */
using System;
using TraderVersion.Message.Market;

namespace TraderVersion.Code.Message.Market.Response.Object
{
    public class ListIdentityRespond : MarketMessage
    {
        private String msg_command_request;
        private String filter_expression;
        private String status_list;


        public string GetMsg_command_request()
        {
            return msg_command_request;
        }

        public void SetMsg_command_request(string msg_command_request)
        {
            this.msg_command_request = msg_command_request;
        }

        public string GetFilter_expression()
        {
            return filter_expression;
        }

        public void SetFilter_expression(string filter_expression)
        {
            this.filter_expression = filter_expression;
        }

        public string GetStatus_list()
        {
            return status_list;
        }

        public void SetStatus_list(string status_list)
        {
            this.status_list = status_list;
        }

        /// <summary>
        /// The filter expression and status list are kept unsplit, so any parsing of their contents
        /// happens in the reader. At least six elements are required.
        /// </summary>
        public bool AssignValue(String[] arrData)
        {
            AssignHeaderValue(arrData);

            SetMsg_command_request(arrData[3]);
            SetFilter_expression(arrData[4]);
            SetStatus_list(arrData[5]);

            return true;
        }
    }   
}
