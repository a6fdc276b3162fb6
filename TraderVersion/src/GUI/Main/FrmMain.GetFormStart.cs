/*
 * Opens a child window of the main form chosen by its Type, after a per-user access check. A long
 * if-else chain matches the exact type and calls StartForm with the list field and C_MAX_ constant
 * that belong to that kind of window. Trading windows are also gated by
 * CheckForTransactionAllowance. The regular-order-rule and rule-order-list windows first require
 * UserData.Instance.Disclaimer1 to be non-zero, and otherwise show a shared disclaimer window
 * instead. For some windows loadParam picks the list: an ERemarkInfoType, a LinkTypeURL, or 1 and
 * 2 for paired buy and sell windows, where opening one side closes the other's first window.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using TraderVersion.Code.Utility.Access;
using TraderVersion.Connectivity.Socket.Management.Interface;
using TraderVersion.Code.Message.Market.Response.Object;
using TraderVersion.Code.Consts;
using TraderVersion.Code.Data.User;
using TraderVersion.GUI.Quotes.FixedList;
namespace TraderVersion.GUI.Main
{
    public partial class FrmMain : System.Windows.Forms.Form, IGeneralSocket
    {
        /// <summary>
        /// Defaults of -1 for topPos, leftPost, wi and hi, and true for bShow, are forwarded to
        /// StartForm by most branches, but several branches below drop some or all of them, so the
        /// caller's values have no effect there. The result is null on a null type, a refused
        /// access check, a failed transaction or disclaimer gate, an unmatched loadParam, or a type
        /// that matches no branch.
        /// </summary>
        public System.Windows.Forms.Form GetFormStart(Type formObjectType, object loadParam = null, int topPos = -1, int leftPost = -1, bool bShow = true, int wi = -1, int hi = -1)
        {
            // Stays null unless one branch assigns it, and the single return at the end relies on
            // this default for every path that opens nothing.
            Form frm = null;
            // Checked before the access helper, because formObjectType.Name is read next and would
            // throw on null.
            if (formObjectType == null)
            {
                return null;
            }

            // The check is keyed by the type's short Name, without its namespace, so two window
            // classes with the same name in different namespaces get the same answer.
            bool isAllowed = UserAccessLevelHelper.IsFormAllowedToAccess(formObjectType.Name, false);
            if (!isAllowed)
            {
                // The refusal is shown in a modal box and nothing is opened; callers receive null
                // and must handle it.
                MessageBox.Show("User can't access this Form due protection level", "User Access Level", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return null;
            }

            // Branches compare with ==, so only the exact type matches; a subclass of a listed
            // form falls through every branch and yields null. Each branch pairs the type with its
            // own list field and limit constant.
            if (formObjectType == typeof(GUI.Order.BidOffer.FrmBidOffer))
            {
                // Market-view branches like this one pass null instead of loadParam, so any value
                // the caller supplies is dropped.
                frm = StartForm(lstFormBidOffer, C_MAX_FORM_BIDOFFER, formObjectType, false, null, topPos, leftPost, bShow, wi, hi);
            }
            else if (formObjectType == typeof(GUI.Order.TradeDone.FrmTradeDone))
            {
                frm = StartForm(lstFormTradeDone, C_MAX_FORM_TRADEDONE, formObjectType, false, null, topPos, leftPost, bShow, wi, hi);
            }
            else if (formObjectType == typeof(GUI.Order.BestQuote.FrmBestQuote))
            {
                frm = StartForm(lstFormBestQuote, C_MAX_FORM_BESTQUOTE, formObjectType, false, null, topPos, leftPost, bShow, wi, hi);
            }
            else if (formObjectType == typeof(GUI.Order.OrderTracking.FrmOrderTracking))
            {
                frm = StartForm(lstFormOrderTracking, C_MAX_FORM_ORDERTRACKING, formObjectType, false, null, topPos, leftPost, bShow, wi, hi);
            }
            else if (formObjectType == typeof(GUI.Order.TimeAndOrderByStock.FrmTimeAndOrderByStock))
            {
                frm = StartForm(lstFormTimeOrderByStock, C_MAX_FORM_TIME_ORDER_BY_STOCK, formObjectType, false, null, topPos, leftPost, bShow, wi, hi);
            }
            else if (formObjectType == typeof(GUI.Order.BidOrder.FrmBidOrder))
            {
                // The bid and offer order windows forward loadParam, so the caller can hand
                // initial data to the new form.
                frm = StartForm(lstFormBidOrder, C_MAX_FORM_BID_ORDER, formObjectType, false, loadParam, topPos, leftPost, bShow, wi, hi);
            }
            else if (formObjectType == typeof(GUI.Order.OfferOrder.FrmOfferOrder))
            {
                frm = StartForm(lstFormOfferOrder, C_MAX_FORM_OFFER_ORDER, formObjectType, false, loadParam, topPos, leftPost, bShow, wi, hi);
            }
            else if (formObjectType == typeof(GUI.Order.TimeAndOrderByStock.FrmTimeAndOrderByStockLive))
            {
                // The live time-and-order view has a list of its own, separate from the one used
                // for FrmTimeAndOrderByStock above, so the two are counted apart.
                frm = StartForm(lstFormTimeAndOrderByStockLive, C_MAX_FORM_TIME_AND_ORDER_BY_STOCK_LIVE, formObjectType, false, loadParam, topPos, leftPost, bShow, wi, hi);
            }
            else if (formObjectType == typeof(GUI.Order.NonRegularOrder.FrmNonRegularOrderList))
            {
                frm = StartForm(lstFormNonRegularOrderList, C_MAX_FORM_NON_REGULAR_ORDER_LIST, formObjectType, false, loadParam, topPos, leftPost, bShow, wi, hi);
            }
            else if (formObjectType == typeof(GUI.Trade.RunningTrade.FrmRunningTrade2))
            {
                frm = StartForm(lstFormRunningTrade, C_MAX_FORM_RUNNINGTRADE, formObjectType, false, null, topPos, leftPost, bShow, wi, hi);
            }
            else if (formObjectType == typeof(GUI.Trade.FrmDualRunningTrade))
            {
                // The dual running-trade window uses its own list and constant, apart from
                // FrmRunningTrade2 above.
                frm = StartForm(lstFormDualRunningTrade, C_MAX_FORM_DUAL_RUNNINGTRADE, formObjectType, false, null, topPos, leftPost, bShow, wi, hi);
            }
            else if (formObjectType == typeof(GUI.Trade.FrmStockTransactionAnalysis))
            {
                frm = StartForm(lstFormStockTransAna, C_MAX_FORM_STOCKTRANSANA, formObjectType, false, null, topPos, leftPost, bShow, wi, hi);
            }
            else if (formObjectType == typeof(GUI.Trade.FrmBrokerTransactionAnalysis))
            {
                frm = StartForm(lstFormBrokerTransAna, C_MAX_FORM_BROKERTRANSANA, formObjectType, false, null, topPos, leftPost, bShow, wi, hi);
            }
            else if (formObjectType == typeof(GUI.Trade.FrmTradeDoneByStock))
            {
                frm = StartForm(lstFormTradeDoneByStock, C_MAX_FORM_TRADE_DONE_BY_STOCK, formObjectType, false, null, topPos, leftPost, bShow, wi, hi);
            }
            else if (formObjectType == typeof(GUI.Trade.FrmTradingSummary))
            {
                frm = StartForm(lstFormTradingSummary, C_MAX_FORM_TRADINGSUMMARY, formObjectType, false, null, topPos, leftPost, bShow, wi, hi);
            }
            else if (formObjectType == typeof(GUI.Index.FrmSectorIndex))
            {
                frm = StartForm(lstFormSectorIndex, C_MAX_FORM_SECTORINDEX, formObjectType, false, null, topPos, leftPost, bShow, wi, hi);
            }
            else if (formObjectType == typeof(GUI.Ranking.FrmStockRank))
            {
                frm = StartForm(lstFormStockRank, C_MAX_FORM_STOCKRANK, formObjectType, false, null, topPos, leftPost, bShow, wi, hi);
            }
            else if (formObjectType == typeof(GUI.Ranking.FrmBrokerRank))
            {
                frm = StartForm(lstFormBrokerRank, C_MAX_FORM_BROKERRANK, formObjectType, false, null, topPos, leftPost, bShow, wi, hi);
            }
            else if (formObjectType == typeof(GUI.Historical.HistoricalIndex.FrmHistoricalIndex))
            {
                frm = StartForm(lstFormHistIndex, C_MAX_FORM_HIST_INDEX, formObjectType, false, null, topPos, leftPost, bShow, wi, hi);
            }
            else if (formObjectType == typeof(GUI.Historical.HistoricalStock.FrmHistoricalStock))
            {
                frm = StartForm(lstFormHistStock, C_MAX_FORM_HIST_STOCK, formObjectType, false, null, topPos, leftPost, bShow, wi, hi);
            }
            else if (formObjectType == typeof(GUI.Historical.HistoricalBrokerRank.FrmHistoricalBrokerRank))
            {
                frm = StartForm(lstFormHistBrokerRank, C_MAX_FORM_HIST_BROKER_RANK, formObjectType, false, null, topPos, leftPost, bShow, wi, hi);
            }
            else if (formObjectType == typeof(GUI.Historical.HistoricalBrokerTrans.FrmHistoricalBrokerTrans))
            {
                frm = StartForm(lstFormHistBrokerTrans, C_MAX_FORM_HIST_BROKER_TRANS, formObjectType, false, null, topPos, leftPost, bShow, wi, hi);
            }
            else if (formObjectType == typeof(GUI.Historical.HistoricalStockRank.FrmHistoricalStockRank))
            {
                frm = StartForm(lstFormHistStockRank, C_MAX_FORM_HIST_STOCK_RANK, formObjectType, false, null, topPos, leftPost, bShow, wi, hi);
            }
            else if (formObjectType == typeof(GUI.Historical.HistoricalStockTrans.FrmHistoricalStockTrans))
            {
                frm = StartForm(lstFormHistStockTrans, C_MAX_FORM_HIST_STOCK_TRANS, formObjectType, false, null, topPos, leftPost, bShow, wi, hi);
            }
            else if (formObjectType == typeof(GUI.Historical.HistoricalTrade.FrmHistoricalTrade))
            {
                frm = StartForm(lstFormHistTrade, C_MAX_FORM_HIST_TRADE, formObjectType, false, null, topPos, leftPost, bShow, wi, hi);
            }
            else if (formObjectType == typeof(GUI.Historical.HistoricalOrder.FrmHistoricalOrder))
            {
                frm = StartForm(lstFormHistOrder, C_MAX_FORM_HIST_ORDER, formObjectType, false, null, topPos, leftPost, bShow, wi, hi);
            }
            else if (formObjectType == typeof(GUI.Quotes.FixedList.FrmFixedList))
            {
                // FrmFixedList forwards loadParam, unlike the ranking, index and historical views
                // above it.
                frm = StartForm(lstFormFixedList, C_MAX_FORM_FIXEDLIST, formObjectType, false, loadParam, topPos, leftPost, bShow, wi, hi);
            }
            else if (formObjectType == typeof(GUI.Quotes.RemarkInfo.FrmRemarkInfo))
            {
                // loadParam must be a boxed ERemarkInfoType here; each of the four values has its
                // own list and limit, so marginable and unmarginable windows are counted
                // separately. A value matching none of the four leaves frm null, and a null
                // loadParam makes the unboxing cast throw NullReferenceException.
                if (((ERemarkInfoType)loadParam) == ERemarkInfoType.Marginable)
                {
                    frm = StartForm(lstFormRemarkInfoMarginable, C_MAX_FORM_REMARKINFO_MARGINABLE, formObjectType, false, loadParam, topPos, leftPost, bShow, wi, hi);
                }
                else if (((ERemarkInfoType)loadParam) == ERemarkInfoType.Unmarginable)
                {
                    frm = StartForm(lstFormRemarkInfoUnmarginable, C_MAX_FORM_REMARKINFO_UNMARGINABLE, formObjectType, false, loadParam, topPos, leftPost, bShow, wi, hi);
                }
                else if (((ERemarkInfoType)loadParam) == ERemarkInfoType.FirstBoard)
                {
                    frm = StartForm(lstFormRemarkInfoFirstBoard, C_MAX_FORM_REMARKINFO_FIRST_BOARD, formObjectType, false, loadParam, topPos, leftPost, bShow, wi, hi);
                }
                else if (((ERemarkInfoType)loadParam) == ERemarkInfoType.SecondBoard)
                {
                    frm = StartForm(lstFormRemarkInfoSecondBoard, C_MAX_FORM_REMARKINFO_SECONDARY_BOARD, formObjectType, false, loadParam, topPos, leftPost, bShow, wi, hi);
                }
            }
            else if (formObjectType == typeof(GUI.Quotes.CorporateAction.FrmCorporateAction))
            {
                // The corporate-action, favourite-stock and news branches all forward loadParam to
                // the new form.
                frm = StartForm(lstFormCorporateAction, C_MAX_FORM_CORPORATE_ACTION, formObjectType, false, loadParam, topPos, leftPost, bShow, wi, hi);
            }
            else if (formObjectType == typeof(GUI.Quotes.FavoriteStock.FrmFavoriteStock))
            {
                frm = StartForm(lstFormFavouriteStock, C_MAX_FORM_FAVOURITE_STOCK, formObjectType, false, loadParam, topPos, leftPost, bShow, wi, hi);
            }
            else if (formObjectType == typeof(GUI.News.MarketNews.FrmMarketNews))
            {
                frm = StartForm(lstFormMarketNews, C_MAX_FORM_MARKETNEWS, formObjectType, false, loadParam, topPos, leftPost, bShow, wi, hi);
            }
            else if (formObjectType == typeof(GUI.News.MisaRia.FrmMisaRia))
            {
                frm = StartForm(lstFormMisaRia, C_MAX_FORM_MISARIA, formObjectType, false, loadParam, topPos, leftPost, bShow, wi, hi);
            }
            else if (formObjectType == typeof(GUI.News.Announcement.FrmAnnouncement))
            {
                frm = StartForm(lstFormAnnouncementNews, C_MAX_FORM_ANNOUNCEMENTNEWS, formObjectType, false, loadParam, topPos, leftPost, bShow, wi, hi);
            }
            else if (formObjectType == typeof(GUI.News.GeneralInfo.FrmGeneralInfo))
            {
                // For this type, loadParam must box a LinkTypeURL or its underlying integer type.
                switch ((LinkTypeURL)loadParam)
                {
                    case LinkTypeURL.EMITEN_NEWS:
                        // Four link types share lstFormCompanyProfileNews and its limit: this one,
                        // EMITEN_CHART, ECONOMIC_NEWS and EMITEN_CORP_ACTION, so all of them count
                        // against one pool of windows.
                        frm = StartForm(lstFormCompanyProfileNews, C_MAX_FORM_COMPANY_PROFILENEWS, formObjectType, false, loadParam, topPos, leftPost, bShow, wi, hi);
                        break;
                    case LinkTypeURL.RESEARCH_REPORT:
                        // Research reports, bank note rates, daily updates and customer complaints
                        // each map to a distinct list and constant.
                        frm = StartForm(lstFormResearchNews, C_MAX_FORM_RESEARCHNEWS, formObjectType, false, loadParam, topPos, leftPost, bShow, wi, hi);
                        break;
                    case LinkTypeURL.BANK_NOTE_RATE:
                        frm = StartForm(lstFormCurrency, C_MAX_FORM_CURRENCY, formObjectType, false, loadParam, topPos, leftPost, bShow, wi, hi);
                        break;
                    case LinkTypeURL.DAILY_UPDATE:
                        frm = StartForm(lstFormPengkinianData, C_MAX_FORM_PENGKINIAN_DATA, formObjectType, false, loadParam, topPos, leftPost, bShow, wi, hi);
                        break;
                    case LinkTypeURL.CUSTOMER_COMPLAINT:
                        frm = StartForm(lstFormPengaduanNasabah, C_MAX_FORM_PENGADUAN_NASABAH, formObjectType, false, loadParam, topPos, leftPost, bShow, wi, hi);
                        break;
                    case LinkTypeURL.INDONESIA_INDEX:
                        // INDONESIA_INDEX and REGIONAL_INDEX both use lstFormRegionalIndex, so
                        // they share one pool.
                        frm = StartForm(lstFormRegionalIndex, C_MAX_FORM_REGIONAL_INDEX, formObjectType, false, loadParam, topPos, leftPost, bShow, wi, hi);
                        break;
                    case LinkTypeURL.REGIONAL_INDEX:
                        frm = StartForm(lstFormRegionalIndex, C_MAX_FORM_REGIONAL_INDEX, formObjectType, false, loadParam, topPos, leftPost, bShow, wi, hi);
                        break;
                    case LinkTypeURL.EMITEN_CHART:
                        frm = StartForm(lstFormCompanyProfileNews, C_MAX_FORM_COMPANY_PROFILENEWS, formObjectType, false, loadParam, topPos, leftPost, bShow, wi, hi);
                        break;
                    case LinkTypeURL.ECONOMIC_NEWS:
                        frm = StartForm(lstFormCompanyProfileNews, C_MAX_FORM_COMPANY_PROFILENEWS, formObjectType, false, loadParam, topPos, leftPost, bShow, wi, hi);
                        break;
                    case LinkTypeURL.EMITEN_CORP_ACTION:
                        frm = StartForm(lstFormCompanyProfileNews, C_MAX_FORM_COMPANY_PROFILENEWS, formObjectType, false, loadParam, topPos, leftPost, bShow, wi, hi);
                        break;
                    // Every other link type (news, announcements, market review, stock info...)
                    // has one window of its own.
                    default:
                        // lstFormGeneralInfo is keyed by link type, and the list for a key is
                        // created on its first request so the lookup on the following lines finds
                        // an entry. Later requests for the same link type reach the same list.
                        if (!lstFormGeneralInfo.ContainsKey((LinkTypeURL)loadParam))
                            lstFormGeneralInfo[(LinkTypeURL)loadParam] = new List<Form>();
                        // The limit argument is the literal 1 rather than a named constant,
                        // applied to the per-key list ensured just above.
                        frm = StartForm(lstFormGeneralInfo[(LinkTypeURL)loadParam], 1, formObjectType, false, loadParam, topPos, leftPost, bShow, wi, hi);
                        break;
                }
            }
            else if (formObjectType == typeof(GUI.Transaction.ApprovalList.FrmApprovalList))
            {
                // The approval list opens without CheckForTransactionAllowance, unlike the IPO and
                // transaction windows that follow.
                frm = StartForm(lstFormApprovalList, C_MAX_FORM_APPROVAL_LIST, formObjectType, false, loadParam, topPos, leftPost, bShow, wi, hi);
            }
            else if (formObjectType == typeof(LiteVersion.GUI.Ipo.FrmIpo))
            {
                // IPO windows open only when CheckForTransactionAllowance returns true; on false
                // this branch assigns nothing and the method returns null without a message of its
                // own.
                if (CheckForTransactionAllowance())
                    frm = StartForm(lstFormIPOList, C_MAX_FORM_IPO_LIST, formObjectType, false, loadParam, topPos, leftPost, bShow, wi, hi);
            }
            else if (formObjectType == typeof(LiteVersion.GUI.Ipo.FrmIpoDetail))
            {
                if (CheckForTransactionAllowance())
                    frm = StartForm(lstFormIPODetail, C_MAX_FORM_IPO_DETAIL, formObjectType, false, loadParam, topPos, leftPost, bShow, wi, hi);
            }
            else if (formObjectType == typeof(LiteVersion.GUI.Ipo.FrmBuyIpo))
            {
                if (CheckForTransactionAllowance())
                    frm = StartForm(lstFormIPOBuy, C_MAX_FORM_IPO_BUY, formObjectType, false, loadParam, topPos, leftPost, bShow, wi, hi);
            }
            else if (formObjectType == typeof(LiteVersion.GUI.Ipo.FrmOrderListIpo))
            {
                if (CheckForTransactionAllowance())
                    frm = StartForm(lstFormIPOOrderList, C_MAX_FORM_IPO_ORDER_LIST, formObjectType, false, loadParam, topPos, leftPost, bShow, wi, hi);
            }
            else if (formObjectType == typeof(LiteVersion.GUI.Ipo.FrmAmendIpo))
            {
                if (CheckForTransactionAllowance())
                    frm = StartForm(lstFormIPOAmend, C_MAX_FORM_IPO_AMEND, formObjectType, false, loadParam, topPos, leftPost, bShow, wi, hi);
            }
            else if (formObjectType == typeof(GUI.Transaction.RegularOrder.FrmRegularOrderRule))
            {
                // A Disclaimer1 value of 0 blocks this window entirely. The disclaimer is shown
                // instead and null is returned, because CheckForTransactionAllowance is not
                // reached on this path.
                if (UserData.Instance.Disclaimer1 == 0)
                {
                    // frmDisclaimer is a field shared with the FrmRuleOrderList branch, so
                    // requests from either one reuse a single disclaimer window while it is alive;
                    // a disposed one is replaced with a new instance.
                    if (frmDisclaimer == null || frmDisclaimer.IsDisposed)
                    {
                        frmDisclaimer = new GUI.Disclaimer.FrmDisclaimer();
                        // Show with this as owner opens the disclaimer modeless and owned by the
                        // main form.
                        frmDisclaimer.Show(this);
                    }
                    else
                    { frmDisclaimer.BringToFront(); }
                    return null;
                }
                else if(CheckForTransactionAllowance())
                {
                    // loadParam must be a non-null boxed int. Equals(1) is object equality, so a
                    // boxed long or a string fails both tests and leaves frm null, while a null
                    // loadParam throws here. A value of 1 selects the Buy list and 2 the Sell
                    // list.
                    if (loadParam.Equals(1))
                    {
                        // Buy and sell rule windows exclude each other: before a buy window
                        // starts, the first sell window is closed if it exists and is not
                        // disposed. Only the entry at index 0 is examined, and the close runs
                        // before StartForm.
                        if (lstFormRegularOrderRuleSell.Count > 0 && lstFormRegularOrderRuleSell[0] != null && !lstFormRegularOrderRuleSell[0].IsDisposed)
                        {
                            lstFormRegularOrderRuleSell[0].Close();
                        }

                        frm = StartForm(lstFormRegularOrderRuleBuy, C_MAX_FORM_REGULAR_ORDER_RULE_BUY, formObjectType, false, 1, topPos, leftPost, bShow, wi, hi);
                    }
                    else if (loadParam.Equals(2))
                    {
                        // Mirror of the buy case: the first live buy window is closed before a
                        // sell window starts.
                        if (lstFormRegularOrderRuleBuy.Count > 0 && lstFormRegularOrderRuleBuy[0] != null && !lstFormRegularOrderRuleBuy[0].IsDisposed)
                        {
                            lstFormRegularOrderRuleBuy[0].Close();
                        }

                        frm = StartForm(lstFormRegularOrderRuleSell, C_MAX_FORM_REGULAR_ORDER_RULE_SELL, formObjectType, false, 2, topPos, leftPost, bShow, wi, hi);
                    }
                }
            }
            else if (formObjectType == typeof(GUI.Transaction.RegularOrder.FrmRegularOrder))
            {
                if (CheckForTransactionAllowance())
                {
                    // Uses the same 1 and 2 side rule as the rule window but has no disclaimer
                    // gate; loadParam must again be a non-null boxed int.
                    if (loadParam.Equals(1))
                    {
                        // Before a buy order window opens, the sell list's first window is closed
                        // if it is still alive.
                        if (lstFormRegularOrderSell.Count > 0 && lstFormRegularOrderSell[0] != null && !lstFormRegularOrderSell[0].IsDisposed)
                        {
                            lstFormRegularOrderSell[0].Close();
                        }

                        frm = StartForm(lstFormRegularOrderBuy, C_MAX_FORM_REGULAR_ORDER_BUY, formObjectType, false, 1, topPos, leftPost, bShow, wi, hi);
                    }
                    else if (loadParam.Equals(2))
                    {
                        if (lstFormRegularOrderBuy.Count > 0 && lstFormRegularOrderBuy[0] != null && !lstFormRegularOrderBuy[0].IsDisposed)
                        {
                            lstFormRegularOrderBuy[0].Close();
                        }

                        frm = StartForm(lstFormRegularOrderSell, C_MAX_FORM_REGULAR_ORDER_SELL, formObjectType, false, 2, topPos, leftPost, bShow, wi, hi);
                    }
                }
            }
            else if (formObjectType == typeof(GUI.Transaction.Order.FrmOrderList))
            {
                if (CheckForTransactionAllowance())
                {
                    // This branch and the next three omit wi and hi, so StartForm's own defaults
                    // apply to them and any size the caller passed is ignored; loadParam is
                    // replaced by null.
                    frm = StartForm(lstFormOrderList, C_MAX_FORM_ORDER_LIST, formObjectType, false, null, topPos, leftPost, bShow);
                }
            }
            else if (formObjectType == typeof(GUI.Transaction.Order.FrmOrderListKhusus))
            {
                if (CheckForTransactionAllowance())
                {
                    frm = StartForm(lstFormOrderListKhusus, C_MAX_FORM_ORDER_LIST_KHUSUS, formObjectType, false, null, topPos, leftPost, bShow);
                }
            }
            else if (formObjectType == typeof(GUI.Transaction.Order.FrmBasketOrderList))
            {
                if (CheckForTransactionAllowance())
                {
                    frm = StartForm(lstFormBasketOrderList, C_MAX_FORM_BASKET_ORDER_LIST, formObjectType, false, null, topPos, leftPost, bShow);
                }
            }
            else if (formObjectType == typeof(GUI.Transaction.Order.FrmOrderSplitList))
            {
                if (CheckForTransactionAllowance())
                {
                    frm = StartForm(lstFormOrderSplitList, C_MAX_FORM_ORDER_SPLIT_LIST, formObjectType, false, null, topPos, leftPost, bShow);
                }
            }
            else if (formObjectType == typeof(GUI.Transaction.Trade.FrmTradeList))
            {
                if (CheckForTransactionAllowance())
                {
                    // Unlike the order lists above, the trade list forwards wi and hi.
                    frm = StartForm(lstFormTradeList, C_MAX_FORM_TRADE_LIST, formObjectType, false, null, topPos, leftPost, bShow, wi, hi);
                }
            }
            else if (formObjectType == typeof(GUI.Transaction.NegotiatedDeal.Input.FrmNegDealInput))
            {
                if (CheckForTransactionAllowance())
                {
                    // Negotiated-deal input uses the same 1 and 2 side rule with the opposite
                    // side's first window closed, but forwards the caller's loadParam rather than
                    // a literal.
                    if (loadParam.Equals(1))
                    {
                        if (lstFormNegoDealInputSell.Count > 0 && lstFormNegoDealInputSell[0] != null && !lstFormNegoDealInputSell[0].IsDisposed)
                        {
                            lstFormNegoDealInputSell[0].Close();
                        }

                        frm = StartForm(lstFormNegoDealInputBuy, C_MAX_FORM_NEGO_DEAL_INPUT_BUY, formObjectType, false, loadParam, topPos, leftPost, bShow, wi, hi);
                    }
                    else if (loadParam.Equals(2))
                    {
                        if (lstFormNegoDealInputBuy.Count > 0 && lstFormNegoDealInputBuy[0] != null && !lstFormNegoDealInputBuy[0].IsDisposed)
                        {
                            lstFormNegoDealInputBuy[0].Close();
                        }

                        frm = StartForm(lstFormNegoDealInputSell, C_MAX_FORM_NEGO_DEAL_INPUT_SELL, formObjectType, false, loadParam, topPos, leftPost, bShow, wi, hi);
                    }
                }
            }
            else if (formObjectType == typeof(GUI.Transaction.AdvertisingOrder.FrmAdvertisingOrder))
            {
                if (CheckForTransactionAllowance())
                {
                    // Advertising orders repeat the negotiated-deal side switching, each with its
                    // own buy and sell lists.
                    if (loadParam.Equals(1))
                    {
                        if (lstFormAdvOrderSell.Count > 0 && lstFormAdvOrderSell[0] != null && !lstFormAdvOrderSell[0].IsDisposed)
                        {
                            lstFormAdvOrderSell[0].Close();
                        }

                        frm = StartForm(lstFormAdvOrderBuy, C_MAX_FORM_ADV_ORDER_BUY, formObjectType, false, loadParam, topPos, leftPost, bShow, wi, hi);
                    }
                    else if (loadParam.Equals(2))
                    {
                        if (lstFormAdvOrderBuy.Count > 0 && lstFormAdvOrderBuy[0] != null && !lstFormAdvOrderBuy[0].IsDisposed)
                        {
                            lstFormAdvOrderBuy[0].Close();
                        }

                        frm = StartForm(lstFormAdvOrderSell, C_MAX_FORM_ADV_ORDER_SELL, formObjectType, false, loadParam, topPos, leftPost, bShow, wi, hi);
                    }
                }
            }
            else if (formObjectType == typeof(GUI.Transaction.Negotiation.FrmNegotiationList))
            {
                if (CheckForTransactionAllowance())
                {
                    // The negotiation list forwards loadParam and needs only the transaction gate,
                    // not the disclaimer.
                    frm = StartForm(lstFormNegotiationList, C_MAX_FORM_NEGOTIATION_LIST, formObjectType, false, loadParam, topPos, leftPost, bShow, wi, hi);
                }
            }
            else if (formObjectType == typeof(GUI.Transaction.RuleOrder.FrmRuleOrderList))
            {
                // Shares the Disclaimer1 gate and the frmDisclaimer field with the
                // regular-order-rule branch; while the flag is 0, the list is never opened.
                if (UserData.Instance.Disclaimer1 == 0)
                {
                    if (frmDisclaimer == null || frmDisclaimer.IsDisposed)
                    {
                        frmDisclaimer = new GUI.Disclaimer.FrmDisclaimer();
                        frmDisclaimer.Show(this);
                    }
                    else
                    { frmDisclaimer.BringToFront(); }
                    return null;
                }
                else if (CheckForTransactionAllowance())
                {
                    frm = StartForm(lstFormRuleOrderList, C_MAX_FORM_RULE_ORDER_LIST, formObjectType, false, loadParam, topPos, leftPost, bShow, wi, hi);
                }
            }
            else if (formObjectType == typeof(GUI.Transaction.Portfolio.FrmPortfolio))
            {
                if (CheckForTransactionAllowance())
                {
                    // Portfolio and client position share the transaction gate but keep separate
                    // lists and limits.
                    frm = StartForm(lstFormPortfolio, C_MAX_FORM_PORTFOLIO, formObjectType, false, loadParam, topPos, leftPost, bShow, wi, hi);
                }
            }
            else if (formObjectType == typeof(GUI.Transaction.Portfolio.FrmClientPosition))
            {
                if (CheckForTransactionAllowance())
                {
                    frm = StartForm(lstFormClientPosition, C_MAX_FORM_CLIENT_POSITION, formObjectType, false, loadParam, topPos, leftPost, bShow, wi, hi);
                }
            }
            else if (formObjectType == typeof(GUI.Transaction.Limit.FrmLimit))
            {
                if (CheckForTransactionAllowance())
                {
                    // From here on, branches pass only the list, limit, type, false and null, so
                    // the caller's topPos, leftPost, bShow, wi and hi are all ignored and
                    // StartForm's own defaults apply.
                    frm = StartForm(lstFormLimit, C_MAX_FORM_LIMIT, typeof(GUI.Transaction.Limit.FrmLimit), false, null);
                }
            }
            else if (formObjectType == typeof(GUI.Transaction.CashManagement.FrmCashWithdrawal))
            {
                if (CheckForTransactionAllowance())
                {
                    // The cash withdrawal form and the withdrawal list in the next branch keep
                    // separate lists, so opening one does not count against the other.
                    frm = StartForm(lstFormCashWithdrawal, C_MAX_FORM_CASH_WITHDRAWAL, typeof(GUI.Transaction.CashManagement.FrmCashWithdrawal), false, null);
                }
            }
            else if (formObjectType == typeof(GUI.Transaction.CashManagement.CashWithdrawal.FrmCashWithdrawalList))
            {
                if (CheckForTransactionAllowance())
                {
                    frm = StartForm(lstFormCashWithdrawalList, C_MAX_FORM_CASH_WITHDRAWAL_LIST, typeof(GUI.Transaction.CashManagement.CashWithdrawal.FrmCashWithdrawalList), false, null);
                }
            }
            else if (formObjectType == typeof(GUI.Transaction.CashManagement.FrmCashDepositConfirmation))
            {
                if (CheckForTransactionAllowance())
                {
                    frm = StartForm(lstFormCashDepositConfirm, C_MAX_FORM_CASH_DEPOSIT_CONFIRMATION, typeof(GUI.Transaction.CashManagement.FrmCashDepositConfirmation), false, null);
                }
            }
            else if (formObjectType == typeof(GUI.Transaction.Historical.FrmHistOrderRule))
            {
                if (CheckForTransactionAllowance())
                {
                    frm = StartForm(lstFormHistOrderRule, C_MAX_FORM_HIST_ORDER_RULE, typeof(GUI.Transaction.Historical.FrmHistOrderRule), false, null);
                }
            }
            else if (formObjectType == typeof(GUI.Transaction.ClientNotification.MarginCall.FrmMarginCallList))
            {
                // The margin call and forced sell lists skip CheckForTransactionAllowance, so they
                // open whenever the access check passes.
                frm = StartForm(lstFormMarginCallList, C_MAX_FORM_MARGIN_CALL_LIST, typeof(GUI.Transaction.ClientNotification.MarginCall.FrmMarginCallList), false, null);
            }
            else if (formObjectType == typeof(GUI.Transaction.ClientNotification.ForcedSell.FrmForcedSellList))
            {
                frm = StartForm(lstFormForcedSellList, C_MAX_FORM_FORCED_SELL_LIST, typeof(GUI.Transaction.ClientNotification.ForcedSell.FrmForcedSellList), false, null);
            }

            // Single exit for every branch; null here means no branch matched, or a gate or
            // loadParam test declined.
            return frm;
        }
    }
}
