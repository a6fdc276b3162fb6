/*
 * Maps a user-status code string to its display text through paired constants, each code from "0"
 * to "3" sitting next to its label. GetDescription switches on the code constants and returns the
 * matching label. Null or any other string, such as "4", yields "-".
 */
namespace TraderVersion.Code.Utililty.Helper
{
    public class ConverterUserStatusToDescription
	{
        #region CONSTS

        public const string Active = "0";

        public const string Active_Text = "Active";
        
        
        public const string SuspendBuy = "1";


        public const string SuspendBuy_Text = "Suspend Buy";


        public const string SuspendSell = "2";

        
        public const string SuspendSell_Text = "Suspend Sell";

        public const string SuspendAll = "3";

        public const string SuspendAll_Text = "Suspend All";

        #endregion
        
        #region METHODS

        public static string GetDescription(string userStatus)
        {
            
            switch(userStatus)
            {

                case Active:
                    return Active_Text;
                case SuspendBuy:
                    return SuspendBuy_Text;
                case SuspendSell:
                    return SuspendSell_Text;
                case SuspendAll:
                    return SuspendAll_Text;


            }
            
            return "-";
        }
        #endregion
	}
}
