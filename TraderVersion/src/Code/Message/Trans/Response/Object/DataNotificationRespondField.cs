/*
 * Plain holder for a notification's data type and message text.
 */
using System;

namespace TraderVersion.Code.Message.Trans.Response.Object
{
    public class DataNotificationRespondField
    {
        public string DataType { get; set; }

        public string Message { get; set; }
    }
}
