/*
 * Turns one pipe-delimited text line from a gateway into a typed response object. There is one
 * entry point for the transaction channel and one for the market channel. Each method first checks
 * for a ping prefix. Otherwise it splits the line on '|', lowercases field index 2, uses a switch
 * on that code to pick a response class, creates it and hands it the whole field array through its
 * AssignValue. The class has no fields and the two methods share nothing, so they can be called in
 * any order on any instance. Callers get null for an unknown code, a bare market ping, or a line
 * that fails before a case is chosen, so every result needs a null check.
 */
using System;
using TraderVersion.Code.Message.Market;
using TraderVersion.Code.Message.Market.Response.Object;
using TraderVersion.Code.Message.Trans;
using TraderVersion.Code.Message.Trans.Response.Object;
using TraderVersion.Message.Market;
using TraderVersion.Message.Market.Response.Object;
using TraderVersion.Message.Trans;
using TraderVersion.Message.Trans.Response.Object;
using TraderVersion.Message.History.Response.Object;
using TraderVersion.Code.Message.History.Response;

namespace TraderVersion.Message.Util
{
    /// <summary>
    /// Holds no state: both methods read only their argument and write notices and exception text
    /// to the console, so one instance can serve both channels.
    /// </summary>
    public class MsgProcessor
    {
        /// <summary>
        /// Builds the transaction-side message for one line. It returns a PingTransGetawayRespond
        /// for a gateway ping. Otherwise it returns the object for the code in field 2, or null
        /// when the code has no case or the line is null or splits into fewer than three fields.
        /// </summary>
        public TransactionMessage DefineMessageTrans(string strMsg)
        {
            // Stays null unless a branch below assigns it, and that null is what the caller
            // receives for an unrecognised code.
            TransactionMessage message = null;
            // Enters only when the line is non-empty, at least seven characters long and starts
            // with "ping_gw". The length test comes before Substring, so a shorter line does not
            // throw ArgumentOutOfRangeException. Null and empty lines skip this block and fall
            // into the try below.
            if (!(string.IsNullOrEmpty(strMsg) || (((strMsg.Length < 7) || (strMsg.Substring(0, 7) != "ping_gw")) || false)))
            {
                // Printed before parsing, so the notice appears even when the AssignValue call
                // below then throws.
                Console.WriteLine(">>>From gateway (trans) : ping_gw");
                // The whole ping line is split, so "ping_gw|a|b" yields the three fields
                // "ping_gw", "a" and "b", with the prefix still in the first field.
                string[] data = strMsg.Split(new[] { '|' });
                // This block sits outside the try, so an exception thrown by the ping object's
                // AssignValue reaches the caller instead of being printed.
                message = new PingTransGetawayRespond();
                ((PingTransGetawayRespond)message).AssignValue(data);
                // Returning here keeps a ping line out of the switch, so any field 2 it has is
                // never read as a code.
                return message;
            }
            // Any exception inside this block is caught and its message printed, so a malformed
            // message shows in the output, unlike an unknown code. Each case assigns message before
            // calling AssignValue. If AssignValue throws, that partly filled object stays in
            // message and is returned, not null.
            try
            {
                // A null line throws here. An empty line splits into a single empty field, which
                // makes the index on the next line throw. Both land in the catch and the method
                // returns null. Empty fields are kept, so "a||tsst" still has "tsst" at index 2.
                string[] msgIptd = strMsg.Split(new[] { '|' });
                // Field 2 is the message code, and ToLower makes the match case-insensitive. For
                // "x|y|ODLR|z" the fields are "x", "y", "ODLR" and "z", the code becomes "odlr",
                // and the OrderListRespond case runs.
                switch (msgIptd[2].ToLower())
                {
                    // In every case the new object is cast back to the exact type created on the
                    // line before, so the cast cannot fail. AssignValue receives the full array,
                    // including the first two fields and the code itself, not just the payload
                    // after it.
                    case "tsst":
                        {
                            message = new TsServerStatusRespond();
                            ((TsServerStatusRespond)message).AssignValue(msgIptd);
                        }
                        break;

                    case "tmsg":
                        {
                            message = new MessageFromTsServer();
                            ((MessageFromTsServer)message).AssignValue(msgIptd);
                        }
                        break;
                    case "odlr":
                        message = new OrderListRespond();
                        ((OrderListRespond)message).AssignValue(msgIptd);
                        break;

                    case "tdlr":
                        {
                            message = new TradeListRespond();
                            ((TradeListRespond)message).AssignValue(msgIptd);
                        }
                        break;

                    case "odrr":
                        {
                            message = new OrderReceivedRespond();
                            ((OrderReceivedRespond)message).AssignValue(msgIptd);
                        }
                        break;

                    case "odra":
                        {
                            message = new OrderAcceptedRespond();
                            ((OrderAcceptedRespond)message).AssignValue(msgIptd);
                        }
                        break;

                    case "nglr":
                        {
                            message = new NegDealListRespond();
                            ((NegDealListRespond)message).AssignValue(msgIptd);
                        }
                        break;

                    case "rolr":
                        {
                            message = new RuleOrderListRespond();
                            ((RuleOrderListRespond)message).AssignValue(msgIptd);
                        }
                        break;

                    // Codes are compared as whole strings, so "odar", "odal", "odra" and "odrr"
                    // each select their own class even though they share letters.
                    case "odar":
                        {
                            message = new OrderApprovedRespond();
                            ((OrderApprovedRespond)message).AssignValue(msgIptd);
                        }
                        break;

                    case "mlst":
                        {
                            message = new MemberListRespond();
                            ((MemberListRespond)message).AssignValue(msgIptd);
                        }
                        break;

                    case "lsst":
                        {
                            message = new TsListIdentityRespond();
                            ((TsListIdentityRespond)message).AssignValue(msgIptd);
                        }
                        break;

                    // This is the only two-letter code in this switch. Because of ToLower, "TM"
                    // and "Tm" match it as well.
                    case "tm":
                        {
                            message = new TsTimeUpdateRespond();
                            ((TsTimeUpdateRespond)message).AssignValue(msgIptd);
                        }
                        break;
                    case "odal":
                        message = new OrderApprovalListRespond();
                        ((OrderApprovalListRespond)message).AssignValue(msgIptd);
                        break;

                    case "tstk":
                        message = new TSStockNameRespond();
                        ((TSStockNameRespond)message).AssignValue(msgIptd);
                        break;

                    case "stkg":
                        message = new FavouriteStockRespond();
                        ((FavouriteStockRespond)message).AssignValue(msgIptd);
                        break;

                    case "chp1":
                        message = new ChangePassword1Respond();
                        ((ChangePassword1Respond)message).AssignValue(msgIptd);
                        break;

                    case "chp2":
                        message = new ChangePassword2Respond();
                        ((ChangePassword2Respond)message).AssignValue(msgIptd);
                        break;

                    // HistOrderRuleRespond here and HistOrderListRespond under "horl" are the only
                    // history types this method builds. The other history responses are matched
                    // only by DefineMessageMarket.
                    case "horu":
                        message = new HistOrderRuleRespond();
                        ((HistOrderRuleRespond)message).AssignValue(msgIptd);
                        break;

                    case "btlm":
                        {
                            message = new TradingLimitRespond();
                            ((TradingLimitRespond)message).AssignValue(msgIptd);
                        }
                        break;

                    case "pin2":
                        {
                            message = new Pin2LoginRespond();
                            ((Pin2LoginRespond)message).AssignValue(msgIptd);
                        }
                        break;

                    case "brbl":
                        {
                            message = new BrokerBankRespond();
                            ((BrokerBankRespond)message).AssignValue(msgIptd);
                        }
                        break;

                    case "cudi":
                        {
                            message = new CurrentUserDetailInfoRespond();
                            ((CurrentUserDetailInfoRespond)message).AssignValue(msgIptd);
                        }
                        break;

                    case "cupi":
                        {
                            message = new CurrentUserParameterRespond();
                            ((CurrentUserParameterRespond)message).AssignValue(msgIptd);
                        }
                        break;

                    case "rptf":
                        {
                            message = new FileReportRespond();
                            ((FileReportRespond)message).AssignValue(msgIptd);
                        }
                        break;

                    case "caid":
                        {
                            message = new ClientAccountInformationDetailRespond();
                            ((ClientAccountInformationDetailRespond)message).AssignValue(msgIptd);
                        }
                        break;

                    case "prdt":
                        {
                            message = new PortfolioDetailRespond();
                            ((PortfolioDetailRespond)message).AssignValue(msgIptd);
                        }
                        break;

                    case "prsi":
                        {
                            message = new PortfolioStockInfoRespond();
                            ((PortfolioStockInfoRespond)message).AssignValue(msgIptd);
                        }
                        break;

                    case "prtl":
                        {
                            message = new PortfolioTradingLimitRespond();
                            ((PortfolioTradingLimitRespond)message).AssignValue(msgIptd);
                        }
                        break;

                    case "urdt":
                        {
                            message = new LinkRespond();
                            ((LinkRespond)message).AssignValue(msgIptd);
                        }
                        break;

                    case "horl":
                        message = new HistOrderListRespond();
                        ((HistOrderListRespond)message).AssignValue(msgIptd);
                        break;

                    case "hols":
                        message = new HolidayListRespond();
                        ((HolidayListRespond)message).AssignValue(msgIptd);
                        break;

                    case "clps":
                        {
                            message = new ClientAccountPositionRespond();
                            ((ClientAccountPositionRespond)message).AssignValue(msgIptd);
                        }
                        break;

                    case "clnf":
                        {
                            message = new ClientNotificationRespond();
                            ((ClientNotificationRespond)message).AssignValue(msgIptd);
                        }
                        break;

                    case "cwls":
                        {
                            message = new CashWithdrawListRespond();
                            ((CashWithdrawListRespond)message).AssignValue(msgIptd);
                        }
                        break;

                    case "osls":
                        {
                            message = new OrderSplitListRespond();
                            ((OrderSplitListRespond)message).AssignValue(msgIptd);
                        }
                        break;

                    case "uacl":
                        {
                            message = new UserAccessLevelListRespond();
                            ((UserAccessLevelListRespond)message).AssignValue(msgIptd);
                        }
                        break;

                    case "dtnf":
                        {
                            message = new DataNotificationRespond();
                            ((DataNotificationRespond)message).AssignValue(msgIptd);
                        }
                        break;

                    case "dalr":
                        message = new DailyAlertRespond();
                        ((DailyAlertRespond)message).AssignValue(msgIptd);
                        break;

                    case "rnte":
                        {
                            message = new RunningTextRespond();
                            ((RunningTextRespond)message).AssignValue(msgIptd);
                        }
                        break;

                    case "epls":
                        {
                            message = new IpoListRespond();
                            ((IpoListRespond)message).AssignValue(msgIptd);
                        }
                        break;

                    case "epdt":
                        {
                            message = new IpoDetailRespond();
                            ((IpoDetailRespond)message).AssignValue(msgIptd);
                        }
                        break;

                    case "epno":
                        {
                            message = new IpoNewOrderRespond();
                            ((IpoNewOrderRespond)message).AssignValue(msgIptd);
                        }
                        break;

                    case "epao":
                        {
                            message = new IpoAmendOrderRespond();
                            ((IpoAmendOrderRespond)message).AssignValue(msgIptd);
                        }
                        break;

                    case "epco":
                        {
                            message = new IpoCancelOrderRespond();
                            ((IpoCancelOrderRespond)message).AssignValue(msgIptd);
                        }
                        break;

                    // A new transaction code goes in as one more case of this shape. Its class has
                    // to be assignable to TransactionMessage, or the assignment to message does
                    // not compile.
                    case "epol":
                        message = new IpoOrderListRespond();
                        ((IpoOrderListRespond)message).AssignValue(msgIptd);
                        break;
                }
            }
            catch (Exception er)
            {
                // Only the exception text is printed, without the input line or a stack trace, and
                // execution continues to the return below.
                Console.WriteLine(er.Message);
            }

            // Null here means either an unrecognised code or a failure before any case assigned
            // message.
            return message;
        }

        /// <summary>
        /// Builds the market-side message for one line. Unlike the transaction method, it also
        /// recognises a bare "ping" prefix, prints a notice for it and returns null. A null result
        /// here can therefore mean a heartbeat as well as an unknown code or a failed parse.
        /// </summary>
        public MarketMessage DefineMessageMarket(string strMsg)
        {
            MarketMessage message = null;
            // Null and empty lines skip both ping checks and go straight to the try, where the
            // split or the index throws and the catch turns that into a null result.
            if (!string.IsNullOrEmpty(strMsg))
            {
                // This check must run before the "ping" check below. "ping_gw" also starts with
                // "ping", so swapping the two would return null for gateway pings instead of a
                // PingMarketGetawayRespond. Length is tested first so Substring does not throw on
                // shorter lines.
                if (((strMsg.Length >= 7) && (strMsg.Substring(0, 7) == "ping_gw")) && true)
                {
                    Console.WriteLine(">>>From gateway (market) : ping_gw");
                    // As on the transaction side, the entire line is split and passed on. Because
                    // this block is outside the try, an error from AssignValue propagates to the
                    // caller.
                    string[] data = strMsg.Split(new[] { '|' });
                    message = new PingMarketGetawayRespond();
                    ((PingMarketGetawayRespond)message).AssignValue(data);
                    return message;
                }
                // Catches any line of four or more characters that starts with "ping" but not
                // "ping_gw", such as "ping|x" or "ping_g". Message is still null at this point, so
                // null is returned.
                if (((strMsg.Length >= 4) && (strMsg.Substring(0, 4) == "ping")) && true)
                {
                    // This console line is the only trace of a bare ping, since no object is
                    // created for it.
                    Console.WriteLine(">>>From gateway : ping");
                    return message;
                }
            }
            // Errors are handled as in the transaction method: they are printed, and whatever
            // message holds at that moment is returned.
            try
            {
                string[] propIplt = strMsg.Split(new[] { '|' });
                // Matching on field 2 is case-insensitive, as in DefineMessageTrans. For
                // "a|b|BDOF" the code becomes "bdof" and a BidOfferRespond is built.
                switch (propIplt[2].ToLower())
                {
                    case "rntd":
                        message = new RunningTradeRespond();
                        ((RunningTradeRespond)message).AssignValue(propIplt);
                        break;
                    case "bdof":
                        message = new BidOfferRespond();
                        ((BidOfferRespond)message).AssignValue(propIplt);
                        break;
                    case "trdn":
                        message = new TradeDoneRespond();
                        ((TradeDoneRespond)message).AssignValue(propIplt);
                        break;
                    case "stsm":
                        message = new StockSummaryRespond();
                        ((StockSummaryRespond)message).AssignValue(propIplt);
                        break;
                    case "brsm":
                        message = new BrokerSummaryRespond();
                        ((BrokerSummaryRespond)message).AssignValue(propIplt);
                        break;
                    case "tdbs":
                        message = new TradeDoneByStockRespond();
                        ((TradeDoneByStockRespond)message).AssignValue(propIplt);
                        break;
                    case "brnm":
                        message = new BrokerNameRespond();
                        ((BrokerNameRespond)message).AssignValue(propIplt);
                        break;
                    case "stnm":
                        message = new StockNameRespond();
                        ((StockNameRespond)message).AssignValue(propIplt);
                        break;
                    case "news":
                        message = new NewsRespond();
                        ((NewsRespond)message).AssignValue(propIplt);
                        break;
                    case "stta":
                        message = new StockTransactionAnalysisRespond();
                        ((StockTransactionAnalysisRespond)message).AssignValue(propIplt);
                        break;
                    case "brta":
                        message = new BrokerTransactionAnalysisRespond();
                        ((BrokerTransactionAnalysisRespond)message).AssignValue(propIplt);
                        break;
                    case "strk":
                        message = new StockRankRespond();
                        ((StockRankRespond)message).AssignValue(propIplt);
                        break;
                    // "brrk" and the next code, "brra", both build a BrokerRankRespond. Nothing in
                    // this method tells the object which code it came from except propIplt[2],
                    // which stays in the array it receives.
                    case "brrk":
                        message = new BrokerRankRespond();
                        ((BrokerRankRespond)message).AssignValue(propIplt);
                        break;
                    case "brra":
                        message = new BrokerRankRespond();
                        ((BrokerRankRespond)message).AssignValue(propIplt);
                        break;
                    case "tobs":
                        message = new TimeAndOrderByStockRespond();
                        ((TimeAndOrderByStockRespond)message).AssignValue(propIplt);
                        break;
                    case "tobp":
                        message = new TimeAndOrderByBidPriceRespond();
                        ((TimeAndOrderByBidPriceRespond)message).AssignValue(propIplt);
                        break;
                    case "toop":
                        message = new TimeAndOrderByOfferPriceRespond();
                        ((TimeAndOrderByOfferPriceRespond)message).AssignValue(propIplt);
                        break;
                    case "orth":
                        message = new OrderTrackingRespond();
                        ((OrderTrackingRespond)message).AssignValue(propIplt);
                        break;
                    case "trsm":
                        message = new TradingSummaryRespond();
                        ((TradingSummaryRespond)message).AssignValue(propIplt);
                        break;
                    case "list":
                        message = new ListIdentityRespond();
                        ((ListIdentityRespond)message).AssignValue(propIplt);
                        break;
                    case "idxt":
                        message = new IndexTickerRespond();
                        ((IndexTickerRespond)message).AssignValue(propIplt);
                        break;
                    case "idxu":
                        message = new SectorIndexRespond();
                        ((SectorIndexRespond)message).AssignValue(propIplt);
                        break;
                    case "idxl":
                        message = new FixedListRespond();
                        ((FixedListRespond)message).AssignValue(propIplt);
                        break;
                    case "msst":
                        {
                            message = new MiServerStatusRespond();
                            ((MiServerStatusRespond)message).AssignValue(propIplt);
                        }
                        break;
                    case "post":
                        message = new TradingStatusRespond();
                        ((TradingStatusRespond)message).AssignValue(propIplt);
                        break;
                    case "lidy":
                        message = new LastIdentityCommandRespond();
                        ((LastIdentityCommandRespond)message).AssignValue(propIplt);
                        break;
                    case "mhst":
                        message = new MarketHistoricalServerStatusRespond();
                        ((MarketHistoricalServerStatusRespond)message).AssignValue(propIplt);
                        break;
                    // Four codes, "rims", "rius", "rifb" and "risb", share RemarkInfoRespond. The
                    // code remains at index 2 of the array passed to AssignValue.
                    case "rims":
                        message = new RemarkInfoRespond();
                        ((RemarkInfoRespond)message).AssignValue(propIplt);
                        break;
                    case "rius":
                        message = new RemarkInfoRespond();
                        ((RemarkInfoRespond)message).AssignValue(propIplt);
                        break;
                    case "rifb":
                        message = new RemarkInfoRespond();
                        ((RemarkInfoRespond)message).AssignValue(propIplt);
                        break;
                    case "risb":
                        message = new RemarkInfoRespond();
                        ((RemarkInfoRespond)message).AssignValue(propIplt);
                        break;
                    case "bdor":
                        message = new BidOrderRespond();
                        ((BidOrderRespond)message).AssignValue(propIplt);
                        break;
                    case "ofor":
                        message = new OfferOrderRespond();
                        ((OfferOrderRespond)message).AssignValue(propIplt);
                        break;
                    case "nrol":
                        message = new NonRegularOrderListRespond();
                        ((NonRegularOrderListRespond)message).AssignValue(propIplt);
                        break;
                    case "brnw":
                        message = new BrokerNewsRespond();
                        ((BrokerNewsRespond)message).AssignValue(propIplt);
                        break;
                    // "cpat", "cppf" and "rsac" all build a CorporateActionRespond from the same
                    // full field array.
                    case "cpat":
                        message = new CorporateActionRespond();
                        ((CorporateActionRespond)message).AssignValue(propIplt);
                        break;
                    case "cppf":
                        message = new CorporateActionRespond();
                        ((CorporateActionRespond)message).AssignValue(propIplt);
                        break;
                    case "rsac":
                        message = new CorporateActionRespond();
                        ((CorporateActionRespond)message).AssignValue(propIplt);
                        break;
                    // Like every case, this only creates and fills the object. Nothing in this
                    // method acts on it, so any reaction to the message is left to the caller.
                    case "fccn":
                        message = new ForceCloseConnectionRespond();
                        ((ForceCloseConnectionRespond)message).AssignValue(propIplt);
                        break;
                    case "orcl":
                        message = new OrderClearRespond();
                        ((OrderClearRespond)message).AssignValue(propIplt);
                        break;
                    // The history response types from here down are matched only by this method,
                    // so passing such a line to DefineMessageTrans yields null.
                    case "hsta":
                        message = new HistStockTransRespond();
                        ((HistStockTransRespond)message).AssignValue(propIplt);
                        break;
                    case "hbta":
                        message = new HistBrokerTransRespond();
                        ((HistBrokerTransRespond)message).AssignValue(propIplt);
                        break;
                    case "hbrk":
                        message = new HistBrokerRankRespond();
                        ((HistBrokerRankRespond)message).AssignValue(propIplt);
                        break;
                    case "hbrs":
                        message = new HistBrokerSummaryRespond();
                        ((HistBrokerSummaryRespond)message).AssignValue(propIplt);
                        break;

                    case "hidx":
                        {
                            message = new HistIndexRespond();
                            ((HistIndexRespond)message).AssignValue(propIplt);
                        }
                        break;
                    case "hord":
                        message = new HistOrderRespond();
                        ((HistOrderRespond)message).AssignValue(propIplt);
                        break;

                    case "hstd":
                        message = new HistStockRespond();
                        ((HistStockRespond)message).AssignValue(propIplt);
                        break;

                    case "hsrk":
                        message = new HistStockRankRespond();
                        ((HistStockRankRespond)message).AssignValue(propIplt);
                        break;

                    case "hsts":
                        message = new HistStockSummaryRespond();
                        ((HistStockSummaryRespond)message).AssignValue(propIplt);
                        break;

                    case "htrd":
                        message = new HistTradeRespond();
                        ((HistTradeRespond)message).AssignValue(propIplt);
                        break;

                    case "hlst":
                        message = new HistListIdentityRespond();
                        ((HistListIdentityRespond)message).AssignValue(propIplt);
                        break;

                    case "hsfc":
                        message = new HistStockForChartRespond();
                        ((HistStockForChartRespond)message).AssignValue(propIplt);
                        break;

                    // A new market code goes in as one more case of this shape. Its class has to
                    // be assignable to MarketMessage for the assignment to compile.
                    case "hifc":
                        message = new HistIndiceForChartRespond();
                        ((HistIndiceForChartRespond)message).AssignValue(propIplt);
                        break;
                }

            }
            catch (Exception er)
            {
                // Prints only the exception message and then falls through to the return. After a
                // failed split or index, message is still null.
                Console.WriteLine(er.Message);
            }

            // Null here covers a bare ping, an unrecognised code, and a null, empty or too-short
            // line.
            return message;
        }
    }
}
