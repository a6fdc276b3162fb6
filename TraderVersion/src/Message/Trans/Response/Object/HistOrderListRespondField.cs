/*
 * Holds one historical order record as a flat set of private fields, each reached through its own
 * Get and Set method. Nothing in the type parses or checks input: every value except the side is
 * stored as the exact string given to its setter. Quantities, prices, dates, times and identifiers
 * therefore reach callers as text, and any conversion happens on the reading side. The type lives
 * in TraderVersion.Message.Trans.Response.Object, without the Code segment the respond classes
 * use, so code that works with both needs two using directives.
 */
using System;

namespace TraderVersion.Message.Trans.Response.Object
{
    /// <summary>
    /// With no constructor and no initialisers, a new instance has every string field null and
    /// fSide 0. A getter whose setter was never called returns exactly these defaults.
    /// </summary>
    public class HistOrderListRespondField
    {
        /// <summary>
        /// The fields are independent: no setter updates another field, so related values such as
        /// quantity and matched quantity, or date and time, can disagree, and nothing here
        /// reconciles them.
        /// </summary>
        private string fOrderID;
        private string fClientUsername;
        private string fSecurityCode;
        private string fBrokerCode;
        private string fOrderGroupID;
        private string fSalesCode;
        private string fOrderDate;
        private string fOrderTime;
        private string fJatsOrderTime;
        private string fJatsOrderNo;
        /// <summary>
        /// The only non-string field. Because an int cannot be null, an unset side and a side set
        /// to 0 read the same.
        /// </summary>
        private int fSide;
        private string fOrderStatus;
        private string fOrderSession;
        private string fBoardCode;
        /// <summary>
        /// Quantity and price are text, so their number format depends wholly on the sender; "1000"
        /// and "1000.00" are unequal as strings although they describe the same amount.
        /// </summary>
        private string fQtyShares;
        private string fPrice;
        private string fHandlInst;
        private string fBrokerRef;
        private string fLastUpdate;
        /// <summary>
        /// Previous and next links here and below are plain strings. Nothing checks that they name
        /// an existing record, and following a chain of them is left to the caller.
        /// </summary>
        private string fPrevOrderID;
        private string fMsgStatus;
        private string fQtySharesMatch;
        private string fApprovedBy;
        private string fApprovedDate;
        private string fApprovedTime;
        private string fUserAmend;
        private string fUserWithdraw;
        private string fUserSplit;
        private string fTradingLimit;
        private string fStockBalance;
        private string fPriceMatch;
        private string fShortSell;
        private string fPrevJatsOrderNo;
        private string fOrderIDPartner;
        private string fInBasket;
        private string fWithdrawSendTime;
        private string fWithdrawArriveTime;
        private string fAmendSendTime;
        private string fAmendArriveTime;
        private string fLastMatchTime;
        private string fSplitQty;
        private string fUserType;
        private string fNextJatsOrderNo;
        private string fNextOrderID;
        private string fSharePerLot;
        private string fMarketType;
        private string fCurrency;
        private string fPrevDoneVol;
        private string fLiquidity;
        private string fCurrentRatio;
        private string fOfficeID;
        private string fSalesPersonID;
        private string fControllerID;
        private string fDealerID;
        private string fSendTime;
        private string fClientIP;
        private string fClientLocalIP;
        private string fClientCompInfo;
        private string fInputBy;
        private string fPreOpening;
        private string fGlobalOrderID;
        private string fOpenTime;
        private string fContraBroker;
        private string fNeedApproveBy;
        private string fInvestorID;
        private string fOrderRuleID;
        private string fUserAccountID;
        private string fAccount;
        private string fUserReject;
        private string fUserExecutor;
        private string fClientID;

        /// <summary>
        /// Getters return the stored reference with no fallback, so callers must expect null for
        /// any value the record never received.
        /// </summary>
        public string GetOrderID()
        {
            return fOrderID;
        }

        /// <summary>
        /// Setters overwrite unconditionally and accept null or empty strings, so a later call with
        /// an empty value erases an earlier one. The same holds for every string setter below.
        /// </summary>
        public void SetOrderID(string fOrderID)
        {
            this.fOrderID = fOrderID;
        }

        public string GetClientUsername()
        {
            return fClientUsername;
        }

        public void SetClientUsername(string fClientUsername)
        {
            this.fClientUsername = fClientUsername;
        }

        public string GetSecurityCode()
        {
            return fSecurityCode;
        }

        public void SetSecurityCode(string fSecurityCode)
        {
            this.fSecurityCode = fSecurityCode;
        }

        public string GetBrokerCode()
        {
            return fBrokerCode;
        }

        public void SetBrokerCode(string fBrokerCode)
        {
            this.fBrokerCode = fBrokerCode;
        }

        public string GetOrderGroupID()
        {
            return fOrderGroupID;
        }

        public void SetOrderGroupID(string fOrderGroupID)
        {
            this.fOrderGroupID = fOrderGroupID;
        }

        public string GetSalesCode()
        {
            return fSalesCode;
        }

        public void SetSalesCode(string fSalesCode)
        {
            this.fSalesCode = fSalesCode;
        }

        public string GetOrderDate()
        {
            return fOrderDate;
        }

        public void SetOrderDate(string fOrderDate)
        {
            this.fOrderDate = fOrderDate;
        }

        public string GetOrderTime()
        {
            return fOrderTime;
        }

        public void SetOrderTime(string fOrderTime)
        {
            this.fOrderTime = fOrderTime;
        }

        public string GetJatsOrderTime()
        {
            return fJatsOrderTime;
        }

        public void SetJatsOrderTime(string fJatsOrderTime)
        {
            this.fJatsOrderTime = fJatsOrderTime;
        }

        public string GetJatsOrderNo()
        {
            return fJatsOrderNo;
        }

        public void SetJatsOrderNo(string fJatsOrderNo)
        {
            this.fJatsOrderNo = fJatsOrderNo;
        }

        /// <summary>
        /// Returns 0 when SetSide was never called; this type gives no meaning to the numbers.
        /// </summary>
        public int GetSide()
        {
            return fSide;
        }

        /// <summary>
        /// Any int is accepted, including negatives, since there is no range check.
        /// </summary>
        public void SetSide(int fSide)
        {
            this.fSide = fSide;
        }

        public string GetOrderStatus()
        {
            return fOrderStatus;
        }

        public void SetOrderStatus(string fOrderStatus)
        {
            this.fOrderStatus = fOrderStatus;
        }

        public string GetOrderSession()
        {
            return fOrderSession;
        }

        public void SetOrderSession(string fOrderSession)
        {
            this.fOrderSession = fOrderSession;
        }

        public string GetBoardCode()
        {
            return fBoardCode;
        }

        public void SetBoardCode(string fBoardCode)
        {
            this.fBoardCode = fBoardCode;
        }

        /// <summary>
        /// Comparing quantities as strings orders them by characters, not value:
        /// "500".CompareTo("1000") is positive, so "1000" sorts before "500". Parse to a number
        /// first.
        /// </summary>
        public string GetQtyShares()
        {
            return fQtyShares;
        }

        public void SetQtyShares(string fQtyShares)
        {
            this.fQtyShares = fQtyShares;
        }

        public string GetPrice()
        {
            return fPrice;
        }

        public void SetPrice(string fPrice)
        {
            this.fPrice = fPrice;
        }

        public string GetHandlInst()
        {
            return fHandlInst;
        }

        public void SetHandlInst(string fHandlInst)
        {
            this.fHandlInst = fHandlInst;
        }

        public string GetBrokerRef()
        {
            return fBrokerRef;
        }

        public void SetBrokerRef(string fBrokerRef)
        {
            this.fBrokerRef = fBrokerRef;
        }

        public string GetLastUpdate()
        {
            return fLastUpdate;
        }

        public void SetLastUpdate(string fLastUpdate)
        {
            this.fLastUpdate = fLastUpdate;
        }

        public string GetPrevOrderID()
        {
            return fPrevOrderID;
        }

        public void SetPrevOrderID(string fPrevOrderID)
        {
            this.fPrevOrderID = fPrevOrderID;
        }

        public string GetMsgStatus()
        {
            return fMsgStatus;
        }

        public void SetMsgStatus(string fMsgStatus)
        {
            this.fMsgStatus = fMsgStatus;
        }

        /// <summary>
        /// The matched quantity is stored apart from the order quantity, and the remainder is not
        /// kept. It has to be computed after parsing both, for example 1000 ordered minus 400
        /// matched gives 600.
        /// </summary>
        public string GetQtySharesMatch()
        {
            return fQtySharesMatch;
        }

        public void SetQtySharesMatch(string fQtySharesMatch)
        {
            this.fQtySharesMatch = fQtySharesMatch;
        }

        public string GetApprovedBy()
        {
            return fApprovedBy;
        }

        public void SetApprovedBy(string fApprovedBy)
        {
            this.fApprovedBy = fApprovedBy;
        }

        /// <summary>
        /// Approval date and time are separate strings. To get one point in time the caller joins
        /// and parses them, and this type fixes no format for either.
        /// </summary>
        public string GetApprovedDate()
        {
            return fApprovedDate;
        }

        public void SetApprovedDate(string fApprovedDate)
        {
            this.fApprovedDate = fApprovedDate;
        }

        public string GetApprovedTime()
        {
            return fApprovedTime;
        }

        public void SetApprovedTime(string fApprovedTime)
        {
            this.fApprovedTime = fApprovedTime;
        }

        public string GetUserAmend()
        {
            return fUserAmend;
        }

        public void SetUserAmend(string fUserAmend)
        {
            this.fUserAmend = fUserAmend;
        }

        public string GetUserWithdraw()
        {
            return fUserWithdraw;
        }

        public void SetUserWithdraw(string fUserWithdraw)
        {
            this.fUserWithdraw = fUserWithdraw;
        }

        public string GetUserSplit()
        {
            return fUserSplit;
        }

        public void SetUserSplit(string fUserSplit)
        {
            this.fUserSplit = fUserSplit;
        }

        public string GetTradingLimit()
        {
            return fTradingLimit;
        }

        public void SetTradingLimit(string fTradingLimit)
        {
            this.fTradingLimit = fTradingLimit;
        }

        public string GetStockBalance()
        {
            return fStockBalance;
        }

        public void SetStockBalance(string fStockBalance)
        {
            this.fStockBalance = fStockBalance;
        }

        public string GetPriceMatch()
        {
            return fPriceMatch;
        }

        public void SetPriceMatch(string fPriceMatch)
        {
            this.fPriceMatch = fPriceMatch;
        }

        /// <summary>
        /// Kept as a string rather than a bool, so whatever marker the sender uses comes back
        /// unchanged, and the caller decides how to read it.
        /// </summary>
        public string GetShortSell()
        {
            return fShortSell;
        }

        public void SetShortSell(string fShortSell)
        {
            this.fShortSell = fShortSell;
        }

        public string GetPrevJatsOrderNo()
        {
            return fPrevJatsOrderNo;
        }

        public void SetPrevJatsOrderNo(string fPrevJatsOrderNo)
        {
            this.fPrevJatsOrderNo = fPrevJatsOrderNo;
        }

        public string GetOrderIDPartner()
        {
            return fOrderIDPartner;
        }

        public void SetOrderIDPartner(string fOrderIDPartner)
        {
            this.fOrderIDPartner = fOrderIDPartner;
        }

        public string GetInBasket()
        {
            return fInBasket;
        }

        public void SetInBasket(string fInBasket)
        {
            this.fInBasket = fInBasket;
        }

        /// <summary>
        /// The send and arrive times for withdraw and amend are separate strings. Any delay between
        /// them can only be worked out after the caller parses both.
        /// </summary>
        public string GetWithdrawSendTime()
        {
            return fWithdrawSendTime;
        }

        public void SetWithdrawSendTime(string fWithdrawSendTime)
        {
            this.fWithdrawSendTime = fWithdrawSendTime;
        }

        public string GetWithdrawArriveTime()
        {
            return fWithdrawArriveTime;
        }

        public void SetWithdrawArriveTime(string fWithdrawArriveTime)
        {
            this.fWithdrawArriveTime = fWithdrawArriveTime;
        }

        public string GetAmendSendTime()
        {
            return fAmendSendTime;
        }

        public void SetAmendSendTime(string fAmendSendTime)
        {
            this.fAmendSendTime = fAmendSendTime;
        }

        public string GetAmendArriveTime()
        {
            return fAmendArriveTime;
        }

        public void SetAmendArriveTime(string fAmendArriveTime)
        {
            this.fAmendArriveTime = fAmendArriveTime;
        }

        public string GetLastMatchTime()
        {
            return fLastMatchTime;
        }

        public void SetLastMatchTime(string fLastMatchTime)
        {
            this.fLastMatchTime = fLastMatchTime;
        }

        /// <summary>
        /// Like the other quantities, the split quantity is text and must be parsed before any
        /// arithmetic.
        /// </summary>
        public string GetSplitQty()
        {
            return fSplitQty;
        }

        public void SetSplitQty(string fSplitQty)
        {
            this.fSplitQty = fSplitQty;
        }

        public string GetUserType()
        {
            return fUserType;
        }

        public void SetUserType(string fUserType)
        {
            this.fUserType = fUserType;
        }

        public string GetNextJatsOrderNo()
        {
            return fNextJatsOrderNo;
        }

        public void SetNextJatsOrderNo(string fNextJatsOrderNo)
        {
            this.fNextJatsOrderNo = fNextJatsOrderNo;
        }

        public string GetNextOrderID()
        {
            return fNextOrderID;
        }

        public void SetNextOrderID(string fNextOrderID)
        {
            this.fNextOrderID = fNextOrderID;
        }

        /// <summary>
        /// Shares per lot is text too. Turning a lot count into shares, for example 5 lots at "100"
        /// per lot giving 500 shares, needs the caller to parse it first.
        /// </summary>
        public string GetSharePerLot()
        {
            return fSharePerLot;
        }

        public void SetSharePerLot(string fSharePerLot)
        {
            this.fSharePerLot = fSharePerLot;
        }

        public string GetMarketType()
        {
            return fMarketType;
        }

        public void SetMarketType(string fMarketType)
        {
            this.fMarketType = fMarketType;
        }

        /// <summary>
        /// Currency is kept as given; nothing here converts it or checks it against a list.
        /// </summary>
        public string GetCurrency()
        {
            return fCurrency;
        }

        public void SetCurrency(string fCurrency)
        {
            this.fCurrency = fCurrency;
        }

        public string GetPrevDoneVol()
        {
            return fPrevDoneVol;
        }

        public void SetPrevDoneVol(string fPrevDoneVol)
        {
            this.fPrevDoneVol = fPrevDoneVol;
        }

        public string GetLiquidity()
        {
            return fLiquidity;
        }

        public void SetLiquidity(string fLiquidity)
        {
            this.fLiquidity = fLiquidity;
        }

        public string GetCurrentRatio()
        {
            return fCurrentRatio;
        }

        public void SetCurrentRatio(string fCurrentRatio)
        {
            this.fCurrentRatio = fCurrentRatio;
        }

        public string GetOfficeID()
        {
            return fOfficeID;
        }

        public void SetOfficeID(string fOfficeID)
        {
            this.fOfficeID = fOfficeID;
        }

        public string GetSalesPersonID()
        {
            return fSalesPersonID;
        }

        public void SetSalesPersonID(string fSalesPersonID)
        {
            this.fSalesPersonID = fSalesPersonID;
        }

        public string GetControllerID()
        {
            return fControllerID;
        }

        public void SetControllerID(string fControllerID)
        {
            this.fControllerID = fControllerID;
        }

        public string GetDealerID()
        {
            return fDealerID;
        }

        public void SetDealerID(string fDealerID)
        {
            this.fDealerID = fDealerID;
        }

        public string GetSendTime()
        {
            return fSendTime;
        }

        public void SetSendTime(string fSendTime)
        {
            this.fSendTime = fSendTime;
        }

        /// <summary>
        /// Client IP and local IP are stored as text with no address parsing, so any string,
        /// including an empty one, is accepted.
        /// </summary>
        public string GetClientIP()
        {
            return fClientIP;
        }

        public void SetClientIP(string fClientIP)
        {
            this.fClientIP = fClientIP;
        }

        public string GetClientLocalIP()
        {
            return fClientLocalIP;
        }

        public void SetClientLocalIP(string fClientLocalIP)
        {
            this.fClientLocalIP = fClientLocalIP;
        }

        /// <summary>
        /// The client computer info string is kept whole, whatever its internal layout.
        /// </summary>
        public string GetClientCompInfo()
        {
            return fClientCompInfo;
        }

        public void SetClientCompInfo(string fClientCompInfo)
        {
            this.fClientCompInfo = fClientCompInfo;
        }

        public string GetInputBy()
        {
            return fInputBy;
        }

        public void SetInputBy(string fInputBy)
        {
            this.fInputBy = fInputBy;
        }

        public string GetPreOpening()
        {
            return fPreOpening;
        }

        public void SetPreOpening(string fPreOpening)
        {
            this.fPreOpening = fPreOpening;
        }

        public string GetGlobalOrderID()
        {
            return fGlobalOrderID;
        }

        public void SetGlobalOrderID(string fGlobalOrderID)
        {
            this.fGlobalOrderID = fGlobalOrderID;
        }

        public string GetOpenTime()
        {
            return fOpenTime;
        }

        public void SetOpenTime(string fOpenTime)
        {
            this.fOpenTime = fOpenTime;
        }

        public string GetContraBroker()
        {
            return fContraBroker;
        }

        public void SetContraBroker(string fContraBroker)
        {
            this.fContraBroker = fContraBroker;
        }

        public string GetNeedApproveBy()
        {
            return fNeedApproveBy;
        }

        public void SetNeedApproveBy(string fNeedApproveBy)
        {
            this.fNeedApproveBy = fNeedApproveBy;
        }

        public string GetInvestorID()
        {
            return fInvestorID;
        }

        public void SetInvestorID(string fInvestorID)
        {
            this.fInvestorID = fInvestorID;
        }

        public string GetOrderRuleID()
        {
            return fOrderRuleID;
        }

        public void SetOrderRuleID(string fOrderRuleID)
        {
            this.fOrderRuleID = fOrderRuleID;
        }

        public string GetUserAccountID()
        {
            return fUserAccountID;
        }

        public void SetUserAccountID(string fUserAccountID)
        {
            this.fUserAccountID = fUserAccountID;
        }

        public string GetAccount()
        {
            return fAccount;
        }

        public void SetAccount(string fAccount)
        {
            this.fAccount = fAccount;
        }

        public string GetUserReject()
        {
            return fUserReject;
        }

        public void SetUserReject(string fUserReject)
        {
            this.fUserReject = fUserReject;
        }

        public string GetUserExecutor()
        {
            return fUserExecutor;
        }

        public void SetUserExecutor(string fUserExecutor)
        {
            this.fUserExecutor = fUserExecutor;
        }

        public string GetClientID()
        {
            return fClientID;
        }

        /// <summary>
        /// The parameter is named fCustomerID, but its value goes into fClientID, which GetClientID
        /// returns; there is no separate customer field.
        /// </summary>
        public void SetClientID(string fCustomerID)
        {
            this.fClientID = fCustomerID;
        }
    }
}
