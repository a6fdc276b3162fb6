/*
 * Web page addresses the client opens for PIN entry, front login, registration, password recovery
 * and the T3B page.
 */
namespace TraderVersion.Code.Consts
{
    public class AppWebLinkConst
    {
        public const string WEB_CODE_PIN = "http://broker-portal.example/front/codepin.php";
        public const string WEB_LOGIN_FRONT = "http://broker-portal.example/front/loginfront.php";
        public const string WEB_REGISTER = "http://broker-portal.example/front/register.php";
        /// <summary>
        /// The password recovery address uses its own host and ends in a slash, while the others
        /// end in a page file.
        /// </summary>
        public const string WEB_FORGET_PASSWORD = "http://forgot.broker-portal.example/";
        public const string WEB_T3B = "http://www.broker-portal.example/front/t3b.php";
    }
}
