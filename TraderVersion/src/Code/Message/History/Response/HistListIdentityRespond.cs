/*
 * Stores the fields of an identity-list reply. AssignValue lets the base message read its header
 * from the array, then copies four strings from indexes 3 to 6 unchanged, with no parsing.
 */
using TraderVersion.Message.Market;


namespace TraderVersion.Code.Message.History.Response
{
    public class HistListIdentityRespond : MarketMessage
    {
        private string msg_command_request;
        private string filter_expression;
        private string status_list;
        private string user_id;

        public HistListIdentityRespond()
        {

        }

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

        public string GetUser_Id()
        {
            return user_id;
        }

        public void SetUser_Id(string user_id)
        {
            this.user_id = user_id;
        }





        /// <summary>
        /// The array needs at least 7 elements, since index 6 is the last one read. A shorter array
        /// throws IndexOutOfRangeException. The method returns true whenever it completes.
        /// </summary>
        public bool AssignValue(string[] arrData)
        {
            AssignHeaderValue(arrData);
            SetMsg_command_request(arrData[3]);
            // The user id sits at index 4, before the filter expression at index 5 and the status
            // list at index 6. This does not match the order in which the fields are declared, so
            // the positions must be taken from here.
            SetUser_Id(arrData[4]);
            SetFilter_expression(arrData[5]);
            SetStatus_list(arrData[6]);

            return true;
        }

    }
}
