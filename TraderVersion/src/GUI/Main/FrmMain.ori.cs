/*
 * Opens or brings up dashboard windows by their concrete form type. GetFormStart_ori first checks
 * the user's access to the type by its class name. It then maps the type to one of FrmMain's
 * per-type form lists and a cap on how many instances that list may hold; for some types a value
 * in loadParam also takes part in that choice. Order and transaction windows are additionally
 * gated by a disclaimer check or by CheckForTransactionAllowance, and the chosen list, cap and
 * parameters are handed to StartForm, whose result is returned. StartForm_ori takes the same
 * arguments and creates a form by reflection or reuses the first list entry, then positions and
 * shows it.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Media;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Xml.Linq;
using TradeLibCs.Code;
using TraderVersion.Code;
using TraderVersion.Code.Consts;
using TraderVersion.Code.Data.Communication.GeneralSocket;
using TraderVersion.Code.Data.Communication.GeneralSocket.c2s.Object;
using TraderVersion.Code.Data.Communication.Market;
using TraderVersion.Code.Data.Communication.Market.c2s.Object;
using TraderVersion.Code.Data.Communication.Market.s2c.Object;
using TraderVersion.Code.Data.Communication.Type.Market;
using TraderVersion.Code.Data.Component;
using TraderVersion.Code.Data.Component.Quote;
using TraderVersion.Code.Data.Component.Quote.BidOfferList;
using TraderVersion.Code.Data.Component.Quote.Info;
using TraderVersion.Code.Data.Component.Quote.Stock;
using TraderVersion.Code.Data.Component.Quote.Trade;
using TraderVersion.Code.Data.Component.Quote.TransactionAnalysisList;
using TraderVersion.Code.Data.Component.Quote.TransactionAnalysisList.BrokerTransactionAnalysis;
using TraderVersion.Code.Data.Component.Quote.TransactionAnalysisList.StockTransactionAnalysis;
using TraderVersion.Code.Data.Component.Setting;
using TraderVersion.Code.Data.Component.Setting.ApplicationSetting;
using TraderVersion.Code.Data.Component.Setting.SystemSetting;
using TraderVersion.Code.Data.Component.Transaction.OrderRule;
using TraderVersion.Code.Data.Configuration.DB.Local.Quotes;
using TraderVersion.Code.Data.Language;
using TraderVersion.Code.Data.Language.Component;
using TraderVersion.Code.Data.Language.Gui;
using TraderVersion.Code.Data.Language.Producer;
using TraderVersion.Code.Data.System;
using TraderVersion.Code.Data.User;
using TraderVersion.Code.Data.User.Package;
using TraderVersion.Code.Message;
using TraderVersion.Code.Message.Client.Response.Object;
using TraderVersion.Code.Message.Market.Request;
using TraderVersion.Code.Message.Market.Request.Object;
using TraderVersion.Code.Message.Market.Response.Object;
using TraderVersion.Code.Message.Transaction.Response;
using TraderVersion.Code.Message.Transaction.Response.Object;
using TraderVersion.Code.Utility;
using TraderVersion.Code.Utility.Access;
using TraderVersion.Code.Utility.Notification;
using TraderVersion.Connectivity.Socket.Management;
using TraderVersion.Connectivity.Socket.Management.Interface;
using TraderVersion.Code.Message.Transaction.Request.Object;
using TraderVersion.Logging;
using TraderVersion.GUI.Notification;
using TraderVersion.GUI.Parameter;
using TraderVersion.GUI.News;
using TraderVersion.GUI.Order;
using TraderVersion.GUI.Quotes;
using TraderVersion.GUI.Quotes.BidOfferList;
using TraderVersion.GUI.Quotes.Chart;
using TraderVersion.GUI.Quotes.Stock;
using TraderVersion.GUI.Quotes.Trade;
using TraderVersion.GUI.Quotes.TransactionAnalysisList;
using TraderVersion.GUI.Quotes.TransactionAnalysisList.BrokerTransactionAnalysisList;
using TraderVersion.GUI.Quotes.TransactionAnalysisList.StockTransactionAnalysisList;
using TraderVersion.GUI.App;
using TraderVersion.GUI.App.ErrorTray;
using TraderVersion.GUI.App.SplashScreen;
using TraderVersion.GUI.Disclaimer;
using TraderVersion.GUI.Directory;
using TraderVersion.GUI.Graphic;
using TraderVersion.GUI.Index;
using TraderVersion.GUI.Member;
using TraderVersion.GUI.Ranking;
using TraderVersion.GUI.Setting;
using TraderVersion.GUI.Trade;
using TraderVersion.GUI.Transaction.ApprovalList;
using TraderVersion.GUI.Transaction.Balance;
using TraderVersion.GUI.Transaction.BasketOrder;
using TraderVersion.GUI.Transaction.Conversion;
using TraderVersion.GUI.Transaction.Holding;
using TraderVersion.GUI.Transaction.Limit;
using TraderVersion.GUI.Transaction.Negotiation;
using TraderVersion.GUI.Transaction.NegotiatedDeal.DealInput;
using TraderVersion.GUI.Transaction.NegotiatedDeal.Input;
using TraderVersion.GUI.Transaction.Order;
using TraderVersion.GUI.Transaction.RuleOrder;
using TraderVersion.GUI.Transaction.StockWithdrawal;
using TraderVersion.GUI.Transaction.Trade;
using TraderVersion.GUI.Version;
using TraderVersion.GUI.Transaction.OrderSplit;
using Interop.STOCKCHARTXLib;
using AxSTOCKCHARTXLib;
using EvteRio.Windows.iGridLib;
using TraderVersion.GUI.Quotes.FixedList;
using TraderVersion.GUI.Header;
using TraderVersion.GUI.Transaction.RegularOrder;
using TraderVersion.GUI.Transaction.Portfolio;
using TraderVersion.GUI.Quotes.OrderBook;
using TraderVersion.Code.Data.Component.Quote.FixedList;
using TraderVersion.GUI.Transaction.FundTransfer;
using TraderVersion.GUI.Equity.FinancialStatement;
using TraderVersion.GUI.Quotes.OrderBookBroker;
using TraderVersion.GUI.Transaction.CashManagement;
using TraderVersion.GUI.Analysis.AnalisisPasar;
using TraderVersion.GUI.Quotes.TemplateArtikel;
using TraderVersion.GUI.Chart.Simulation;
using TraderVersion.GUI.ProductBonus;
using TraderVersion.GUI.Transaction;
using TraderVersion.GUI.Synonym;
using TraderVersion.GUI.Order.OrderTracking;
using TraderVersion.GUI.Order.TimeAndOrderByStock;
using TraderVersion.GUI.Order.UnconfirmedTrade;
using TraderVersion.GUI.Order.TradeDone;
using TraderVersion.GUI.Order.BidOrder;
using TraderVersion.GUI.Order.OfferOrder;
using TraderVersion.GUI.Order.NonRegularOrder;
using TraderVersion.GUI.ClosingPrice;
using TraderVersion.GUI.CorporateAction.EventCalendar;
using TraderVersion.GUI.Chart.Basic;
using TraderVersion.GUI.Trade.RunningTrade;
using TraderVersion.GUI.MainMenu;
using TraderVersion.GUI.Header.News;
using TraderVersion.GUI.Quotes.TemplateArtikel.ExposeNews;
using TraderVersion.Code.Message.Corporate;
using TraderVersion.Code.Data.Component.Setting.MarketSetting;
using TraderVersion.GUI.IpoInformation.IpoSchedule;
using TraderVersion.GUI.TradingAccount.UpdateProfileQuestionnaire;
using TraderVersion.GUI.TradingAccount.UpdateUploadingData;
using TraderVersion.GUI.CustomerRelationship.Pengkinian;
using TraderVersion.GUI.CustomerRelationship.Pengaduan;
using TraderVersion.GUI.Mutation;
using TraderVersion.GUI.Equity.StatementSheet;
using TraderVersion.GUI.Order.UnconfirmedTrade.UnconfirmedTradeRule;
using TraderVersion.GUI.MarginTradingMasterData;
using TraderVersion.Code.Message.Transaction.Type.Order;
using TraderVersion.GUI.Index.IndexOption;
using TraderVersion.GUI.PortfolioRegistration;
using TraderVersion.GUI.MarginTradingMasterData.MarginTradingWatchlist;
using TraderVersion.GUI.Chart.Multichart;
using TraderVersion.Code.Utility.Multichart;
using TraderVersion.GUI.Docking;
using Niqdev;
using winbase = TradeLibFast.LibCLR.Base.WINBASE;
using TraderVersion.GUI.Quotes.CalendarEvent;
using TraderVersion.GUI.Topic.Gainers;
using TraderVersion.GUI.Transaction.StockWithdrawal.StockWithdrawalList;
using TraderVersion.GUI.Transaction.BasketOrder.BasketOrderList;
using TraderVersion.GUI.Order.BuybackNotification;
using TraderVersion.GUI.CrossReference;
using TraderVersion.GUI.Topic.HighLow;
using TraderVersion.GUI.IPOSubscription.NTPList;
using TraderVersion.Code.Message.Topic;
using TraderVersion.GUI.Topic.ForeignTrader;
using TraderVersion.GUI.Quotes.OrderBookStock;
using TraderVersion.GUI.Topic.Liquid;
using TraderVersion.GUI.Topic.LeaderInSector;
using TraderVersion.GUI.Topic.Smart;
using TraderVersion.GUI.Topic.BEI;
using TraderVersion.GUI.News.Research;
using TraderVersion.Code.Data.Component.DocumentViewer;
using TraderVersion.GUI.Topic.Member;
using TraderVersion.Code.Utility.DocumentViewer;
using TraderVersion.GUI.Topic.Login;
using TraderVersion.GUI.CorporateAction.Rights;
using TraderVersion.Code.Config;
using TraderVersion.GUI.Strategy;
using TraderVersion.GUI.Topic.IndexDashboard.Quadrant;
using TraderVersion.GUI.Chart.Candle;
using TraderVersion.GUI.Topic.IndexDashboard.SectoralMapping;
using TraderVersion.GUI.FixedIncome.CouponPayment;
using TraderVersion.GUI.CorporateAction.SuspensionList;
using TraderVersion.GUI.Org.Shareholder.Registration;
using TraderVersion.GUI.Org.Shareholder.Registration.OrgData;
using TraderVersion.GUI.MarginTradingMasterData.MarginTradingCompliance;
using TraderVersion.GUI.Quotes.MarketMakerBook;
using TraderVersion.Code.Data.Configuration.DB.Local.MemberData;
using TraderVersion.GUI.IPOSubscription.OrderSubscription;
using TraderVersion.GUI.IPOSubscription.HistOrderSubscription;
using TraderVersion.GUI.CustomerRelationship.Sales_Performance;
using TraderVersion.GUI.CustomerRelationship.Sales_Indentity;
using TraderVersion.GUI.MarginTradingMasterData.MarginTradingHaircut;
using TraderVersion.GUI.Transaction.ClientNotification.MarginCall;
using TraderVersion.GUI.Transaction.ClientNotification.ForcedSell;
using TraderVersion.GUI.Topic.RetailNetInflow;
using TraderVersion.GUI.Edge.Topic;
using TraderVersion.GUI.Edge.Member;
using TraderVersion.GUI.Edge.Member.Setting;
using TraderVersion.GUI.Edge.Strategy;
using TraderVersion.GUI.Edge.Portfolio;
using TraderVersion.GUI.Edge.OrderTransaction;
using TraderVersion.GUI.Edge.Equity.StatementSheet;
using TraderVersion.GUI.Edge.Equity.FinancialStatement;
using TraderVersion.GUI.Edge.Quote;
using TraderVersion.GUI.Edge.Quote.FixedList;
using TraderVersion.GUI.Edge.Index.IndexOption;
using TraderVersion.GUI.Edge.Trade;
using TraderVersion.GUI.Edge.Order.TradeDone;
using TraderVersion.GUI.Edge.Topic.Gainers;
using TraderVersion.GUI.Edge.Topic.BEI;
using TraderVersion.GUI.Edge.Topic.Buyback;
using TraderVersion.GUI.Edge.Topic.RetailNetInflow;
using TraderVersion.GUI.Edge.Topic.ForeignTrader;
using TraderVersion.GUI.Edge.Topic.LeaderInSector;
using TraderVersion.GUI.Edge.Topic.Liquid;
using TraderVersion.GUI.Edge.Topic.Smart;
using TraderVersion.GUI.Edge.Topic.HighLow;
using TraderVersion.GUI.Edge.Chart;
using TraderVersion.GUI.Edge.Chart.TemplateChart;
using TraderVersion.GUI.Edge.Order;
using TraderVersion.GUI.Edge.Info.MarketInfo;
using TraderVersion.GUI.Edge.Chart.Indicator;
using TraderVersion.GUI.Edge.Chart.Indicator.Overlay;
using TraderVersion.GUI.Edge.Chart.Indicator.Study;
using TraderVersion.GUI.Edge.Chart.Indicator.Volume;
using TraderVersion.GUI.Edge.View.StockRank.Parameter;
using TraderVersion.GUI.Edge.View.IPO.Parameter;
using TraderVersion.GUI.Edge.Transaction.Member;
using TraderVersion.GUI.Equity.IncomeStatement;
using TraderVersion.GUI.Effect.ApplyEffect;
using TraderVersion.Code.Message.Transaction.Type.Transaction;
using TraderVersion.GUI.Edge.Order.Input;
using TraderVersion.GUI.Edge.Member.OrgData;
using TraderVersion.GUI.Edge.Strategy.PortfolioAdvisor;
using TraderVersion.Code.Data.Sync.News.ServerNews;
using TraderVersion.Code.Data.Component.NewsList;
using TraderVersion.GUI.News.Home.ResearchOutlook;
using TraderVersion.Code.Data.Component.Setting.WindowBackground;

namespace TraderVersion.GUI.Main
{
    public partial class FrmMain : Form, IGeneralSocket
    {
        /// <summary>
        /// Returns the form obtained for formObjectType, or null in several cases: the type is
        /// null, access is denied, a disclaimer or CheckForTransactionAllowance gate blocks the
        /// request, or loadParam matches no branch. topPos, leftPost and loadParam reach StartForm
        /// only where a branch forwards them, and many branches pass null instead of loadParam.
        /// This method has no try block, so an exception from its own casts or Equals calls goes
        /// straight to the caller.
        /// </summary>
        public Form GetFormStart_ori(Type formObjectType, object loadParam = null, int topPos = -1, int leftPost = -1, bool bShow = true)
        {
            // Stays null unless a branch assigns it; a type that matches no branch falls through
            // to the final return with null.
            Form frmForm = null;

            // The null check must come first because the access lookup below dereferences
            // formObjectType.Name.
            if (formObjectType == null)
            {
                return null;
            }

            // Access is decided from the class's short Name only, so two form classes with the
            // same name in different namespaces get the same answer; the second argument is passed
            // as false.
            bool hasAccess = UserAccessLevelHelper.IsFormAllowedToAccess(formObjectType.Name, false);
            if (!hasAccess)
            {
                // Denial is reported with a modal message box, and nothing is created or passed to
                // StartForm.
                MessageBox.Show("User can't access this Form due protection level", "User Access Level",
                      MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return null;
            }

            // Branches compare exact types, so a subclass of a listed form matches none of them
            // and yields null. BidOffer windows use lstFormBidOffer with the C_MAX_FORM_BIDOFFER
            // cap, and null is forwarded instead of loadParam.
            if (formObjectType == typeof(GUI.Order.BidOffer.FrmBidOffer))
            {
                frmForm = StartForm(lstFormBidOffer, C_MAX_FORM_BIDOFFER, formObjectType, false, null, topPos, leftPost, true);

            }
            else if (formObjectType == typeof(FrmTradeDone))
            {
                // TradeDone here and BestQuote below pass a cap of 5 with their own lists; most
                // other branches below pass a cap of 1.
                frmForm = StartForm(lstFormTradeDone, 5, formObjectType, false, null, topPos, leftPost, true);
            }
            else if (formObjectType == typeof(GUI.Order.BestQuote.FrmBestQuote))
            {
                frmForm = StartForm(lstFormBestQuote, 5, formObjectType, false, null, topPos, leftPost, true);
            }
            else if (formObjectType == typeof(FrmOrderTracking))
            {
                frmForm = StartForm(lstFormOrderTracking, 1, formObjectType, false, null, topPos, leftPost, true);

            }
            else if (formObjectType == typeof(FrmTimeAndOrderByStock))
            {
                frmForm = StartForm(lstFormTimeOrderByStock, 1, formObjectType, false, null, topPos, leftPost, true);

            }
            else if (formObjectType == typeof(FrmBidOrder))
            {
                // From this branch on, some types forward the caller's loadParam as the
                // constructor argument, while others such as the running trade and analysis
                // windows still pass null.
                frmForm = StartForm(lstFormBidOrder, 1, formObjectType, false, loadParam, topPos, leftPost, true);

            }
            else if (formObjectType == typeof(FrmOfferOrder))
            {
                frmForm = StartForm(lstFormOfferOrder, 1, formObjectType, false, loadParam, topPos, leftPost, true);

            }
            else if (formObjectType == typeof(FrmTimeAndOrderByStockLive))
            {
                frmForm = StartForm(lstFormTimeAndOrderByStockLive, 1, formObjectType, false, loadParam, topPos, leftPost, true);

            }
            else if (formObjectType == typeof(FrmNonRegularOrderList))
            {
                frmForm = StartForm(lstFormNonRegularOrderList, 1, formObjectType, false, loadParam, topPos, leftPost, true);

            }
            else if (formObjectType == typeof(FrmRunningTrade2))
            {
                frmForm = StartForm(lstFormRunningTrade, 1, formObjectType, false, null, topPos, leftPost, true);

            }
            else if (formObjectType == typeof(FrmDualRunningTrade))
            {
                frmForm = StartForm(lstFormDualRunningTrade, 1, formObjectType, false, null, topPos, leftPost, true);

            }
            else if (formObjectType == typeof(FrmStockTransactionAnalysis))
            {
                frmForm = StartForm(lstFormStockTransAna, 1, formObjectType, false, null, topPos, leftPost, true);

            }
            else if (formObjectType == typeof(FrmBrokerTransactionAnalysis))
            {
                frmForm = StartForm(lstFormBrokerTransAna, 1, formObjectType, false, null, topPos, leftPost, true);

            }
            else if (formObjectType == typeof(FrmTradeDoneByStock))
            {
                frmForm = StartForm(lstFormTradeDoneByStock, 1, formObjectType, false, null, topPos, leftPost, true);
            }
            else if (formObjectType == typeof(FrmTradingSummary))
            {
                frmForm = StartForm(lstFormTradingSummary, 1, formObjectType, false, null, topPos, leftPost, true);

            }
            else if (formObjectType == typeof(FrmSectorIndex))
            {
                frmForm = StartForm(lstFormSectorIndex, 1, formObjectType, false, null, topPos, leftPost, true);
            }
            else if (formObjectType == typeof(GUI.Ranking.FrmStockRank))
            {
                frmForm = StartForm(lstFormStockRank, 1, formObjectType, false, null, topPos, leftPost, true);
            }
            else if (formObjectType == typeof(FrmBrokerRank))
            {
                frmForm = StartForm(lstFormBrokerRank, 1, formObjectType, false, null, topPos, leftPost, true);
            }
            else if (formObjectType == typeof(GUI.Historical.HistoricalIndex.FrmHistoricalIndex))
            {
                frmForm = StartForm(lstFormHistIndex, 1, formObjectType, false, null, topPos, leftPost, true);
            }
            else if (formObjectType == typeof(GUI.Historical.HistoricalStock.FrmHistoricalStock))
            {
                frmForm = StartForm(lstFormHistStock, 1, formObjectType, false, null, topPos, leftPost, true);

            }
            else if (formObjectType == typeof(GUI.Historical.HistoricalBrokerRank.FrmHistoricalBrokerRank))
            {
                frmForm = StartForm(lstFormHistBrokerRank, 1, formObjectType, false, null, topPos, leftPost, true);

            }
            else if (formObjectType == typeof(GUI.Historical.HistoricalBrokerTrans.FrmHistoricalBrokerTrans))
            {
                frmForm = StartForm(lstFormHistBrokerTrans, 1, formObjectType, false, null, topPos, leftPost, true);

            }
            else if (formObjectType == typeof(GUI.Historical.HistoricalStockRank.FrmHistoricalStockRank))
            {
                frmForm = StartForm(lstFormHistStockRank, 1, formObjectType, false, null, topPos, leftPost, true);

            }
            else if (formObjectType == typeof(GUI.Historical.HistoricalStockTrans.FrmHistoricalStockTrans))
            {
                frmForm = StartForm(lstFormHistStockTrans, 1, formObjectType, false, null, topPos, leftPost, true);

            }
            else if (formObjectType == typeof(GUI.Historical.HistoricalTrade.FrmHistoricalTrade))
            {
                frmForm = StartForm(lstFormHistTrade, 1, formObjectType, false, null, topPos, leftPost, true);

            }
            else if (formObjectType == typeof(GUI.Historical.HistoricalOrder.FrmHistoricalOrder))
            {
                frmForm = StartForm(lstFormHistOrder, 1, formObjectType, false, null, topPos, leftPost, true);

            }

            else if (formObjectType == typeof(GUI.Quotes.FixedList.FrmFixedList))
            {
                // FixedList windows have their own cap constant, C_MAX_FORM_FIXEDLIST, and receive
                // loadParam.
                frmForm = StartForm(lstFormFixedList, C_MAX_FORM_FIXEDLIST, formObjectType, false, loadParam, topPos, leftPost, true);


            }
            else if (formObjectType == typeof(GUI.Quotes.RemarkInfo.FrmRemarkInfo))
            {
                // loadParam must hold a boxed ERemarkInfoType here; unboxing a null loadParam
                // throws. Each of the four remark kinds has its own list, so for example a
                // Marginable and a FirstBoard window are tracked separately. Any other enum value
                // leaves frmForm null.
                ERemarkInfoType remarkInfoType = (ERemarkInfoType)loadParam;
                if (remarkInfoType == ERemarkInfoType.Marginable)
                {
                    frmForm = StartForm(lstFormRemarkInfoMarginable, 1, formObjectType, false, loadParam, topPos, leftPost, true);
                }
                else if (remarkInfoType == ERemarkInfoType.Unmarginable)
                {
                    frmForm = StartForm(lstFormRemarkInfoUnmarginable, 1, formObjectType, false, loadParam, topPos, leftPost, true);
                }
                else if (remarkInfoType == ERemarkInfoType.FirstBoard)
                {
                    frmForm = StartForm(lstFormRemarkInfoFirstBoard, 1, formObjectType, false, loadParam, topPos, leftPost, true);
                }
                else if (remarkInfoType == ERemarkInfoType.SecondBoard)
                {
                    frmForm = StartForm(lstFormRemarkInfoSecondBoard, 1, formObjectType, false, loadParam, topPos, leftPost, true);
                }
            }

            else if (formObjectType == typeof(GUI.Quotes.CorporateAction.FrmCorporateAction))
            {
                // Corporate action, favourite stock and the news windows below each pass loadParam
                // with their own list and a cap of 1.
                frmForm = StartForm(lstFormCorporateAction, 1, formObjectType, false, loadParam, topPos, leftPost, true);


            }

            else if (formObjectType == typeof(GUI.Quotes.FavoriteStock.FrmFavoriteStock))
            {
                frmForm = StartForm(lstFormFavouriteStock, 1, formObjectType, false, loadParam, topPos, leftPost, true);


            } 

            else if (formObjectType == typeof(GUI.News.MarketNews.FrmMarketNews))
            {
                frmForm = StartForm(lstFormMarketNews, 1, formObjectType, false, loadParam, topPos, leftPost, true);
            }
            else if (formObjectType == typeof(GUI.News.MisaRia.FrmMisaRia))
            {
                frmForm = StartForm(lstFormMisaRia, 1, formObjectType, false, loadParam, topPos, leftPost, true);
            }
            else if (formObjectType == typeof(GUI.News.Announcement.FrmAnnouncement))
            {
                frmForm = StartForm(lstFormAnnouncementNews, 1, formObjectType, false, loadParam, topPos, leftPost, true);
            }


            else if (formObjectType == typeof(GUI.News.GeneralInfo.FrmGeneralInfo))
            {
                // The LinkTypeURL in loadParam, not the form type, picks the list. Any value not
                // listed in this switch leaves frmForm null, and a null loadParam throws on the
                // cast.
                switch ((LinkTypeURL)loadParam)
                {                    
                    case LinkTypeURL.CompanyProfile:
                        // CompanyProfile shares lstFormCompanyProfileNews with the three corporate
                        // action link kinds below, so all four count against that list's cap of 1.
                        frmForm = StartForm(lstFormCompanyProfileNews, 1, formObjectType, false, loadParam, topPos, leftPost, true);
                        break;
                    case LinkTypeURL.Research:
                        frmForm = StartForm(lstFormResearchNews, 1, formObjectType, false, loadParam, topPos, leftPost, true);
                        break;
                    case LinkTypeURL.Currency:
                        frmForm = StartForm(lstFormCurrency, 1, formObjectType, false, loadParam, topPos, leftPost, true);
                        break;
                    case LinkTypeURL.PengkinianData:
                        frmForm = StartForm(lstFormPengkinianData, 1, formObjectType, false, loadParam, topPos, leftPost, true);
                        break;
                    case LinkTypeURL.PengaduanNasabah:
                        frmForm = StartForm(lstFormPengaduanNasabah, 1, formObjectType, false, loadParam, topPos, leftPost, true);
                        break;
                    case LinkTypeURL.RegionalIndex:
                        frmForm = StartForm(lstFormRegionalIndex, 1, formObjectType, false, loadParam, topPos, leftPost, true);
                        break;
                    case LinkTypeURL.SectorialIndex:
                        // SectorialIndex uses the same lstFormRegionalIndex as RegionalIndex; only
                        // the loadParam passed to StartForm differs between the two.
                        frmForm = StartForm(lstFormRegionalIndex, 1, formObjectType, false, loadParam, topPos, leftPost, true);
                        break;
                    case LinkTypeURL.CorporateActionList:
                        // This case and the two corporate action cases after it reuse the company
                        // profile list rather than having lists of their own.
                        frmForm = StartForm(lstFormCompanyProfileNews, 1, formObjectType, false, loadParam, topPos, leftPost, true);
                        break;
                    case LinkTypeURL.CorporateActionCalendar:
                        frmForm = StartForm(lstFormCompanyProfileNews, 1, formObjectType, false, loadParam, topPos, leftPost, true);
                        break;
                    case LinkTypeURL.CorporateActionEvent:
                        frmForm = StartForm(lstFormCompanyProfileNews, 1, formObjectType, false, loadParam, topPos, leftPost, true);
                        break;
                }
            }

            else if (formObjectType == typeof(GUI.Transaction.ApprovalList.FrmApprovalList))
            {
                frmForm = StartForm(lstFormApprovalList, 1, formObjectType, false, loadParam, topPos, leftPost, true);
            }
            else if (formObjectType == typeof(GUI.Transaction.RegularOrder.FrmRegularOrderRule))
            {
                // Rule-based regular orders require Disclaimer1 to be non-zero. While it is 0,
                // FrmDisclaimer is opened or raised and null is returned. In that case
                // CheckForTransactionAllowance is not consulted and no order window is requested
                // on this call.
                if (UserData.Instance.Disclaimer1 == 0)
                {

                    // frmDisclaimer is a single field kept across calls; a closed window is
                    // detected by IsDisposed and replaced by a new instance shown with FrmMain as
                    // owner.
                    if (frmDisclaimer == null || frmDisclaimer.IsDisposed)
                    {

                        frmDisclaimer = new GUI.Disclaimer.FrmDisclaimer();
                        frmDisclaimer.Show(this);

                    }
                    else
                    {
                        // An existing disclaimer window is only raised, so repeated requests do
                        // not stack several disclaimer windows.
                        frmDisclaimer.BringToFront();
                    }
                    return null;
                }

                // When CheckForTransactionAllowance returns false, no branch runs and frmForm
                // stays null.
                if (CheckForTransactionAllowance())
                {
                    // loadParam picks the side: a boxed int 1 selects the buy list and 2 the sell
                    // list. Equals runs on the boxed value's own type, so a boxed long 1 or the
                    // string "1" matches neither and the result is null. A null loadParam throws
                    // on this call.
                    if (loadParam.Equals(1))
                    {
                        // Before a buy window is requested, a live sell window at index 0 of the
                        // sell list is closed so it does not stay open beside the new buy window.
                        // Only index 0 is checked, in line with the cap of 1 passed for these
                        // lists.
                        if (lstFormRegularOrderRuleSell.Count > 0 && lstFormRegularOrderRuleSell[0] != null &&
                            !lstFormRegularOrderRuleSell[0].IsDisposed)
                        {
                            lstFormRegularOrderRuleSell[0].Close();
                        }

                        // The literal 1 is forwarded instead of loadParam, so the constructor
                        // always receives a boxed int regardless of what the caller passed.
                        frmForm = StartForm(lstFormRegularOrderRuleBuy, 1, formObjectType, false, 1, topPos,
                                            leftPost,
                                            true);
                    }
                    else if (loadParam.Equals(2))
                    {
                        if (lstFormRegularOrderRuleBuy.Count > 0 && lstFormRegularOrderRuleBuy[0] != null &&
                            !lstFormRegularOrderRuleBuy[0].IsDisposed)
                        {
                            lstFormRegularOrderRuleBuy[0].Close();
                        }

                        // Mirror of the buy branch with the sides swapped: the live buy window is
                        // closed first and the constructor receives 2.
                        frmForm = StartForm(lstFormRegularOrderRuleSell, 1, formObjectType, false, 2, topPos,
                                            leftPost,
                                            true);

                    }
                }

            }
            else if (formObjectType == typeof(GUI.Transaction.RegularOrder.FrmRegularOrder))
            {
                // FrmRegularOrder uses the same buy (1) and sell (2) exclusion as
                // FrmRegularOrderRule. Unlike that branch, it has no disclaimer step, and only
                // CheckForTransactionAllowance gates it.
                if (CheckForTransactionAllowance())
                {
                    if (loadParam.Equals(1))
                    {
                        if (lstFormRegularOrderSell.Count > 0 && lstFormRegularOrderSell[0] != null && !lstFormRegularOrderSell[0].IsDisposed)
                        {
                            lstFormRegularOrderSell[0].Close();
                        }

                        frmForm = StartForm(lstFormRegularOrderBuy, 1, formObjectType, false, 1, topPos,
                                            leftPost,
                                            true);
                    }
                    else if (loadParam.Equals(2))
                    {
                        if (lstFormRegularOrderBuy.Count > 0 && lstFormRegularOrderBuy[0] != null && !lstFormRegularOrderBuy[0].IsDisposed)
                        {
                            lstFormRegularOrderBuy[0].Close();
                        }

                        frmForm = StartForm(lstFormRegularOrderSell, 1, formObjectType, false, 2, topPos,
                                            leftPost,
                                            true);
                    }
                }

            }
            else if (formObjectType == typeof(GUI.Transaction.Order.FrmOrderList))
            {
                if (CheckForTransactionAllowance())
                {
                    // The four order-list branches are the only ones that forward the caller's
                    // bShow; every other branch passes true.
                    frmForm = StartForm(lstFormOrderList, 1, formObjectType, false, null, topPos, leftPost, bShow);
                }
            }
            else if (formObjectType == typeof(GUI.Transaction.Order.FrmOrderListKhusus))
            {
                if (CheckForTransactionAllowance())
                {
                    frmForm = StartForm(lstFormOrderListKhusus, 1, formObjectType, false, null, topPos, leftPost, bShow);
                }
            }
            else if (formObjectType == typeof(GUI.Transaction.Order.FrmBasketOrderList))
            {
                if (CheckForTransactionAllowance())
                {
                    frmForm = StartForm(lstFormBasketOrderList, 1, formObjectType, false, null, topPos, leftPost, bShow);
                }
            }
            else if (formObjectType == typeof(GUI.Transaction.Order.FrmOrderSplitList))
            {
                if (CheckForTransactionAllowance())
                {
                    frmForm = StartForm(lstFormOrderSplitList, 1, formObjectType, false, null, topPos, leftPost, bShow);
                }
            }
            else if (formObjectType == typeof(GUI.Transaction.Trade.FrmTradeList))
            {
                if (CheckForTransactionAllowance())
                {
                    // The trade list passes true for bShow, unlike the order lists above, so the
                    // caller's bShow has no effect here.
                    frmForm = StartForm(lstFormTradeList, 1, formObjectType, false, null, topPos, leftPost, true);
                }
            }

            else if (formObjectType == typeof(GUI.Transaction.NegotiatedDeal.Input.FrmNegDealInput))
            {
                // Negotiated-deal input follows the buy (1) and sell (2) exclusion of the regular
                // orders. It forwards loadParam itself rather than a literal, so the constructor
                // receives the caller's boxed value.
                if (CheckForTransactionAllowance())
                {
                    if (loadParam.Equals(1))
                    {
                        if (lstFormNegoDealInputSell.Count > 0 && lstFormNegoDealInputSell[0] != null &&
                            !lstFormNegoDealInputSell[0].IsDisposed)
                        {
                            lstFormNegoDealInputSell[0].Close();
                        }

                        frmForm = StartForm(lstFormNegoDealInputBuy, 1, formObjectType, false, loadParam, topPos,
                                            leftPost,
                                            true);
                    }
                    else if (loadParam.Equals(2))
                    {
                        if (lstFormNegoDealInputBuy.Count > 0 && lstFormNegoDealInputBuy[0] != null &&
                            !lstFormNegoDealInputBuy[0].IsDisposed)
                        {
                            lstFormNegoDealInputBuy[0].Close();
                        }

                        frmForm = StartForm(lstFormNegoDealInputSell, 1, formObjectType, false, loadParam, topPos,
                                            leftPost,
                                            true);

                    }
                }

            }
            else if (formObjectType == typeof(GUI.Transaction.AdvertisingOrder.FrmAdvertisingOrder))
            {
                // Advertising orders repeat the negotiated-deal pattern with their own buy and
                // sell lists, closing the opposite side at index 0 first.
                if (CheckForTransactionAllowance())
                {
                    if (loadParam.Equals(1))
                    {
                        if (lstFormAdvOrderSell.Count > 0 && lstFormAdvOrderSell[0] != null && !lstFormAdvOrderSell[0].IsDisposed)
                        {
                            lstFormAdvOrderSell[0].Close();
                        }

                        frmForm = StartForm(lstFormAdvOrderBuy, 1, formObjectType, false, loadParam, topPos,
                                            leftPost,
                                            true);
                    }
                    else if (loadParam.Equals(2))
                    {
                        if (lstFormAdvOrderBuy.Count > 0 && lstFormAdvOrderBuy[0] != null && !lstFormAdvOrderBuy[0].IsDisposed)
                        {
                            lstFormAdvOrderBuy[0].Close();
                        }

                        frmForm = StartForm(lstFormAdvOrderSell, 1, formObjectType, false, loadParam, topPos,
                                            leftPost,
                                            true);
                    }
                }

            }
            else if (formObjectType == typeof(GUI.Transaction.Negotiation.FrmNegotiationList))
            {
                if (CheckForTransactionAllowance())
                {
                    // Negotiation, rule order, portfolio and client position lists pass the
                    // caller's loadParam and position after the allowance check.
                    frmForm = StartForm(lstFormNegotiationList, 1, formObjectType, false, loadParam, topPos, leftPost, true);
                }
            }
            else if (formObjectType == typeof(GUI.Transaction.RuleOrder.FrmRuleOrderList))
            {
                // FrmRuleOrderList shares the Disclaimer1 gate and the single frmDisclaimer field
                // with FrmRegularOrderRule. A disclaimer opened by either request is therefore the
                // one raised by the other.
                if (UserData.Instance.Disclaimer1 == 0)
                {

                    if (frmDisclaimer == null || frmDisclaimer.IsDisposed)
                    {

                        frmDisclaimer = new GUI.Disclaimer.FrmDisclaimer();
                        frmDisclaimer.Show(this);

                    }
                    else
                    {
                        frmDisclaimer.BringToFront();
                    }
                    return null;
                }


                if (CheckForTransactionAllowance())
                {
                    frmForm = StartForm(lstFormRuleOrderList, 1, formObjectType, false, loadParam, topPos, leftPost, true);
                }
            }
            else if (formObjectType == typeof(GUI.Transaction.Portfolio.FrmPortfolio))
            {
                if (CheckForTransactionAllowance())
                {
                    frmForm = StartForm(lstFormPortfolio, 1, formObjectType, false, loadParam, topPos, leftPost, true);
                }
            }
            else if (formObjectType == typeof(FrmClientPosition))
            {
                if (CheckForTransactionAllowance())
                {
                    frmForm = StartForm(lstFormClientPosition, 1, formObjectType, false, loadParam, topPos, leftPost, true);
                }
            }
            else if (formObjectType == typeof(GUI.Transaction.Limit.FrmLimit))
            {
                if (CheckForTransactionAllowance())
                {
                    // This branch and the cash and historical rule branches below pass -1 for both
                    // coordinates and null as load parameter. The caller's topPos, leftPost and
                    // loadParam are not used for these windows.
                    frmForm = StartForm(lstFormLimit, 1, typeof(GUI.Transaction.Limit.FrmLimit), false, null, -1, -1, true);
                }
            }
            else if (formObjectType == typeof(GUI.Transaction.CashManagement.FrmCashWithdrawal))
            {
                if (CheckForTransactionAllowance())
                {
                    frmForm = StartForm(lstFormCashWithdrawal, 1, typeof(GUI.Transaction.CashManagement.FrmCashWithdrawal), false, null, -1, -1, true);
                }
            }
            else if (formObjectType == typeof(GUI.Transaction.CashManagement.CashWithdrawal.FrmCashWithdrawalList))
            {
                if (CheckForTransactionAllowance())
                {
                    frmForm = StartForm(lstFormCashWithdrawalList, 1, typeof(GUI.Transaction.CashManagement.CashWithdrawal.FrmCashWithdrawalList), false, null, -1, -1, true);
                }
            }
            else if (formObjectType == typeof(GUI.Transaction.CashManagement.FrmCashDepositConfirmation))
            {
                if (CheckForTransactionAllowance())
                {
                    frmForm = StartForm(lstFormCashDepositConfirm, 1, typeof(GUI.Transaction.CashManagement.FrmCashDepositConfirmation), false, null, -1, -1, true);
                }
            }
            else if (formObjectType == typeof(GUI.Transaction.Historical.FrmHistOrderRule))
            {
                if (CheckForTransactionAllowance())
                {
                    frmForm = StartForm(lstFormHistOrderRule, 1, typeof(GUI.Transaction.Historical.FrmHistOrderRule), false, null, -1, -1, true);
                }
            }
            else if (formObjectType == typeof(GUI.Transaction.ClientNotification.MarginCall.FrmMarginCallList))
            {

                // Margin call and forced sell lists are requested without
                // CheckForTransactionAllowance, unlike the transaction windows above, and also
                // ignore the caller's position and load parameter.
                frmForm = StartForm(lstFormMarginCallList, 1, typeof(GUI.Transaction.ClientNotification.MarginCall.FrmMarginCallList), false, null, -1, -1, true);

                
            }
            else if (formObjectType == typeof(GUI.Transaction.ClientNotification.ForcedSell.FrmForcedSellList)) {
                frmForm = StartForm(lstFormForcedSellList, 1, typeof(GUI.Transaction.ClientNotification.ForcedSell.FrmForcedSellList), false, null, -1, -1, true);
            }

            // Null is returned for every blocked or unmatched request, so callers need to check
            // the result before using it.
            return frmForm;
        }

        /// <summary>
        /// Returns an instance of formObjectType. A new one is created when formsList holds fewer
        /// than cMaxListCount entries; otherwise the first entry is reused or replaced. The form is
        /// then shown modally, shown modelessly at (leftPost, topPos), or only positioned when
        /// bShow is false. New forms are built by reflection, so the type needs a public
        /// constructor taking this form, plus loadParam when it is non-null. Exceptions are caught
        /// and reported, and whatever frmForm held at that point is returned.
        /// </summary>
        private Form StartForm_ori(
            List<Form> formsList,
            int cMaxListCount,
            Type formObjectType,
            bool showModal = false,
            object loadParam = null,
            int topPos = -1,
            int leftPost = -1,
            bool bShow = true
        )
        {
            Form frmForm = null;
            try
            {
                // A null list is replaced only in this local parameter; the caller's field is not
                // updated, so a form created this way is not in any list seen by later calls.
                if (formsList == null)
                {
                    formsList = new List<Form>();
                }

                // The count includes null and disposed entries, so closed windows still use up the
                // cap until the reuse path removes them. Example: with cap 5 and entries [live,
                // closed, closed, closed, closed], the list counts as full and the live first
                // entry is returned.
                int jumlahDaftarForm = formsList.Count;
                Form tmpFrm = null;


                // Below the cap a new form is always created, even if a live one is already
                // listed. With cap 5 and three live windows, a fourth is added rather than one
                // being reused.
                if (jumlahDaftarForm < cMaxListCount)
                {

                    //create form baru                    
                    if (loadParam == null)
                    {
                        // Without loadParam the constructor receives only this form; otherwise it
                        // receives this form and loadParam. If no matching public constructor
                        // exists, Activator throws and control jumps to the catch below.
                        frmForm = (Form)Activator.CreateInstance(
                                formObjectType, this);
                    }
                    else
                    {
                        frmForm = (Form)Activator.CreateInstance(formObjectType, this, loadParam);
                    }

                    // The new form is added to the list before it is shown, so it counts toward
                    // the cap even if showing it fails later.
                    formsList.Add(frmForm);
                }
                else
                {
                    //lakukan loop daftar form
                    foreach (Form frmInList in formsList)
                    {
                        // Only the first entry is examined, because both branches break on the
                        // first iteration. A null or disposed first entry is removed; breaking
                        // right after Remove stops the enumeration before the modified list is
                        // advanced, which would otherwise throw.
                        if (frmInList == null || frmInList.IsDisposed)
                        {
                            formsList.Remove(frmInList);
                            break;
                        }
                        else
                        {
                            // A live first entry is picked for reuse and later entries are never
                            // looked at. Once a list with cap 5 is full, the same first window is
                            // returned on each call.
                            tmpFrm = frmInList;
                            break;
                        }
                    }

                    //jika tidak ada maka create form baru
                    if (tmpFrm == null || tmpFrm.IsDisposed)
                    {
                        // The count is taken again after a possible removal. Example: cap 1 and a
                        // list holding one disposed form; the loop removes it, the count drops
                        // from 1 to 0, and a fresh form is created and added. With a cap of 0, or
                        // a list still at or above the cap after one removal, nothing is created
                        // and frmForm stays null.
                        jumlahDaftarForm = formsList.Count;
                        if (jumlahDaftarForm < cMaxListCount)
                        {
                            //create form baru 
                            if (loadParam == null)
                            {
                                frmForm = (Form)Activator.CreateInstance(
                                        formObjectType, this);
                            }
                            else
                            {
                                frmForm = (Form)Activator.CreateInstance(formObjectType, this, loadParam);
                            }

                            formsList.Add(frmForm);
                        }


                    }
                    else
                    {
                        // The reused form is returned as it is. loadParam is not applied to it, so
                        // it keeps whatever it received at construction.
                        frmForm = tmpFrm;
                    }

                }


                //3. Lakukan tindakan untuk form yang dihasilkan
                if (frmForm != null && !frmForm.IsDisposed)
                {
                    // This block is skipped when no form could be obtained. showModal blocks in
                    // ShowDialog until the form closes and skips all positioning below;
                    // GetFormStart_ori always passes false.
                    if (showModal)
                    {
                        frmForm.ShowDialog();
                    }
                    else
                    {
                        // Before a modeless form is shown, a maximized active MDI child is resized
                        // to the client area minus the heights of panel1 and panel2 and the scroll
                        // bar sizes, then moved to the top-left corner.
                        if (ActiveMdiChild != null)
                        {
                            if (ActiveMdiChild.WindowState == FormWindowState.Maximized)
                            {
                                Size sizeMain = new Size();
                                // Example: a client area of 1200 by 800, panel1 40 high, panel2 30
                                // high and 17-pixel scroll bars give a height of 800 - 40 - 30 -
                                // 17 = 713 and a width of 1200 - 17 = 1183.
                                sizeMain.Height = this.ClientSize.Height -
                                                  panel1.Height -
                                                  panel2.Height -
                                                  System.Windows.Forms.SystemInformation.HorizontalScrollBarHeight;

                                sizeMain.Width = this.ClientSize.Width - System.Windows.Forms.SystemInformation.VerticalScrollBarWidth;


                                ActiveMdiChild.Size = sizeMain;
                                ActiveMdiChild.Location = new Point(0, 0);
                            }
                        }

                        // A manual start position makes the Location below take effect. Point
                        // takes x first, so leftPost is the horizontal coordinate, and the default
                        // -1 values place the form at (-1, -1). A reused form is moved to these
                        // coordinates as well.
                        frmForm.StartPosition = FormStartPosition.Manual;
                        frmForm.Location = new Point(leftPost, topPos);

                        // With bShow false the form is still created or reused, kept in the list
                        // and positioned, but it is not made visible here.
                        if (bShow)
                        {
                            // BringToFront and Focus follow Show so that a reused window lying
                            // behind others is raised and receives input.
                            frmForm.Show();
                            frmForm.BringToFront();
                            frmForm.Focus();
                        }
                    }

                }

            }
            catch (Exception ex)
            {
                // Only the exception's message is shown. An exception thrown inside the form's
                // constructor reaches here wrapped by Activator, so the text shown is the
                // wrapper's message rather than the constructor's.
                MessageBox.Show(ex.Message);
            }

            // After an exception the result is null if it happened before assignment, or the
            // already created form if it happened while positioning or showing it.
            return frmForm;
        }

    }
}
