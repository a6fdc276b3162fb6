/*
 * Constants shared across the application: names of local helper executables and their private
 * argument keys, version and edition tags, timer and retry values, the default font, XML element
 * and file names for login and user settings, and three built-in workspace layouts. Each workspace
 * is XML listing forms by full type name with an ID, position, size and an optional Filter. The
 * Type attributes are plain text, so they do not follow a form class that is renamed or moved.
 */
using System.Drawing;
using TraderVersion.Code.Utililty;

namespace TraderVersion.Code.Consts
{
    public class AppConst
    {
        public const string LOCAL_UPDATER_APP_PRIVATE_ARGS_KEY = "<UPDATER_APP_ARGS_KEY>";
        public const string LOCAL_MAIN_APP_PRIVATE_ARGS_KEY = "<MAIN_APP_ARGS_KEY>";
        public const string LOCAL_UPDATER_APP_NAME = "MireNia.exe";
        public const string LOCAL_UNINSTALLER_APP_NAME = "RenbevexUninstall.exe";

        /// <summary>
        /// Computed on every read: the private main-app key joined with the current local date and
        /// hour, then passed to KeyUtil.GetMD5. The "hh" pattern uses the 12-hour clock, so the
        /// suffix changes every hour and is the same at 2 am and 2 pm of one day, both ending in "
        /// 02". Two reads on either side of an hour boundary give different values.
        /// </summary>
        public static string ENC_LOCAL_MAIN_APP_PRIVATE_ARGS_KEY
        {
            get
            {
                return KeyUtil.GetMD5(LOCAL_MAIN_APP_PRIVATE_ARGS_KEY + System.DateTime.Now.ToString("yyyy-MM-dd hh"));
            }
        }

        public const string APP_SERVER_VERSION = "1.0.0";
        public const string APP_TYPE_FULL = "FULL";
        public const string APP_TYPE_LITE= "LITE";

        public const string PASSW_ENC_SECRET_KEY = "<PASSWORD_ENCRYPTION_KEY>";

        public const int HIGHLIGHT_INTERVAL_TIMER = 700;
        public const int INTERVAL_TIMER_FRAMEVIEW = 1000;
        public const int INTERVAL_TIMER_RUNNINGTRADE = 10;

        public const int MAX_GATEWAY_RELOGIN_TRY = 10000;

        /// <summary>
        /// Built from the same name, size and style as the three constants below, but not from
        /// those constants, so any change must be made in both places. The Font object is shared by
        /// every user of AppConst.
        /// </summary>
        public static readonly Font DEFAULT_FONT = new Font("Arial", 8, FontStyle.Regular);
        public const string DEFAULT_FONT_NAME = "Arial";
        public const float DEFAULT_FONT_SIZE = 8;
        public const FontStyle DEFAULT_FONT_STYLE = FontStyle.Regular;

        public const string LOGIN_XML_NAME_CONFIG = "Default_Login";
        public const string IP_XML_NAME_CONFIG = "IP";
        public const string PORT_XML_NAME_CONFIG = "PORT";

        public const string DEFAULT_LOGIN_IP = "localhost";
        /// <summary>
        /// The port is kept as a string, while TransactionConnection.ServerPort is an int, so it
        /// must be parsed before it can be used there.
        /// </summary>
        public const string DEFAULT_LOGIN_PORT = "12000";

        public const string SETTING_XML_NAME = "setting";
        public const string SETTING_ORDER_XML_NAME = "order";
        public const string SETTING_ORDER_AUTOSCROLL_XML_NAME = "autoscroll";
        public const string SETTING_ORDER_EXPAND_ORDER_XML_NAME = "expandorder";
        public const string SETTING_ORDER_ORDER_CONFIRM_NAME = "orderconfirm";
        public const string SETTING_FORM_MAGNIFY = "formmagnify";
        public const string SETTING_IDLE_TIME = "idletime";
        public const string SETTING_GRIDLAYOUT = "gridlayout";
        public const string SETTING_GRIDLAYOUT_ORDER_LIST = "orderlist";
        public const string SETTING_IGRIDLAYOUT_ELEMENT_NAME = "iGridLayout";
        public const string SETTING_SKIN_FILE = "skinfile";
        public const string SETTING_SKIN_FILE_NAME = "filename";

        public const string DEFAULT_CONFIG_XML = "config.xml";
        public const string DEFAULT_SETTING_XML = "setting.xml";
        public const string USER_GUIDE_FILE = "UserGuide.pdf";

        public const bool IS_MARKET_USE_LIDY = true;

        /// <summary>
        /// Layout one places four FrmBidOffer forms of 367 by 223 in a two-by-two grid (x 0 and
        /// 367, y 0 and 223). A FrmFavoriteStock 734 wide sits under them at y 446, and a
        /// FrmRunningTrade2 601 high is on the right at x 735. The bid/offer filters start with an
        /// empty stock on board RG, and the running trade filter starts at (ALL) with an empty
        /// buyer and seller.
        /// </summary>
        public const string DEFAULT_WORKSPACE_1 = @"<?xml version=""1.0"" encoding=""utf-8""?>
        <Workspace>
          <Form ID=""0"" Type=""TraderVersion.GUI.Order.BidOffer.FrmBidOffer"" X=""0"" Y=""0"" Width=""367"" Height=""223"">
            <Filter>
              <Stock />
              <Board>RG</Board>
            </Filter>
          </Form>
          <Form ID=""1"" Type=""TraderVersion.GUI.Order.BidOffer.FrmBidOffer"" X=""367"" Y=""0"" Width=""367"" Height=""223"">
            <Filter>
              <Stock />
              <Board>RG</Board>
            </Filter>
          </Form>
          <Form ID=""2"" Type=""TraderVersion.GUI.Quotes.FavoriteStock.FrmFavoriteStock"" X=""0"" Y=""446"" Width=""734"" Height=""154"" />
          <Form ID=""3"" Type=""TraderVersion.GUI.Trade.RunningTrade.FrmRunningTrade2"" X=""735"" Y=""0"" Width=""626"" Height=""601"">
            <Filter>
              <Stock>(ALL)</Stock>
              <Buyer></Buyer>
              <Seller></Seller>
            </Filter>
          </Form>
          <Form ID=""4"" Type=""TraderVersion.GUI.Order.BidOffer.FrmBidOffer"" X=""0"" Y=""223"" Width=""367"" Height=""223"">
            <Filter>
              <Stock />
              <Board>RG</Board>
            </Filter>
          </Form>
          <Form ID=""5"" Type=""TraderVersion.GUI.Order.BidOffer.FrmBidOffer"" X=""367"" Y=""223"" Width=""367"" Height=""223"">
            <Filter>
              <Stock />
              <Board>RG</Board>
            </Filter>
          </Form>
        </Workspace>";

        /// <summary>
        /// Layout two stacks FrmOrderList (348 high) over FrmTradeList (255 high) on the left, both
        /// 861 wide, with FrmRunningTrade2 on the right at x 860, 500 wide and 602 high.
        /// </summary>
        public const string DEFAULT_WORKSPACE_2 = @"<?xml version=""1.0"" encoding=""utf-8""?>
<Workspace>
  <Form ID=""0"" Type=""TraderVersion.GUI.Trade.RunningTrade.FrmRunningTrade2"" X=""860"" Y=""1"" Width=""500"" Height=""602"">
    <Filter>
      <Stock>(ALL)</Stock>
      <Buyer></Buyer>
      <Seller></Seller>
    </Filter>
  </Form>
  <Form ID=""1"" Type=""TraderVersion.GUI.Transaction.Order.FrmOrderList"" X=""1"" Y=""1"" Width=""861"" Height=""348"" />
  <Form ID=""2"" Type=""TraderVersion.GUI.Transaction.Trade.FrmTradeList"" X=""1"" Y=""349"" Width=""861"" Height=""255"" />
</Workspace>";

        /// <summary>
        /// Layout three holds a single FrmDualRunningTrade at the origin, 1361 by 604, with the
        /// same all-stock filter.
        /// </summary>
        public const string DEFAULT_WORKSPACE_3 = @"<?xml version=""1.0"" encoding=""utf-8""?>
<Workspace>
  <Form ID=""0"" Type=""TraderVersion.GUI.Trade.FrmDualRunningTrade"" X=""0"" Y=""0"" Width=""1361"" Height=""604"">
    <Filter>
      <Stock>(ALL)</Stock>
      <Buyer></Buyer>
      <Seller></Seller>
    </Filter>
  </Form>
</Workspace>";
        
    }
}
