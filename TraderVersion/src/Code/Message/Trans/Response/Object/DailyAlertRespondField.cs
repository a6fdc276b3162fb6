/*
 * Plain data holder for one daily alert: integer type, recipient and status codes, plus text time
 * and content.
 */
using System;
using TraderVersion.Utililty;

namespace TraderVersion.Code.Message.Trans.Response.Object
{
    public class DailyAlertRespondField
    {
        public int AlertType { get; set; }
        public string AlertTime { get; set; }
        public string AlertContent { get; set; }
        public int AlertTo { get; set; }
        public int AlertStatus { get; set; }
    }
}
