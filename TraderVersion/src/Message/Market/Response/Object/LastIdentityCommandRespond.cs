/*
 * Records which message command a reply refers to, plus an integer flag. After the base header,
 * field 3 is kept as text and field 4 is converted through StringUtil.ToInt.
 */
using System;
using TraderVersion.Utililty;

namespace TraderVersion.Message.Market.Response.Object
{
    public class LastIdentityCommandRespond : MarketMessage
    {
        public String MessageCommand { get; set; }
        public int Flag { get; set; }

        public bool AssignValue(String[] arrData)
        {
            AssignHeaderValue(arrData);

            MessageCommand = arrData[3]; 
            Flag = StringUtil.ToInt(arrData[4]);

            return true;
        }
    }
}
