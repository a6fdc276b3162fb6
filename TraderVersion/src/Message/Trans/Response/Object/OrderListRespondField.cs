/*
 * Holds one order from the server's order list as a flat record of identifiers, quantities,
 * prices, user and approval data, timestamps and settlement details. Nearly every member has a
 * plain getter and setter, and no parsing happens here, so callers fill the record field by field.
 * Three getters do more than return a value: GetJatsOrderNo returns a short form of a long order
 * number without storing it, GetSharePerLot reports an unset 0 as 1, and GetInstruction maps the
 * stored code to a label or an empty string. Times and dates stay as text exactly as set, without
 * parsing or validation.
 */
using System;

namespace TraderVersion.Message.Trans.Response.Object
{
    /// <summary>
    /// Unset members stay null for strings and 0 for numbers, since nothing here assigns defaults;
    /// the getters below handle the few cases where that matters.
    /// </summary>
    public class OrderListRespondField
    {

        #region Member Variable

        /// <summary>
        /// Kept as text here, while the approval record stores its order ID as a long.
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
        /// <summary>
        /// The full order number as set; GetJatsOrderNo returns a shortened form without replacing
        /// it.
        /// </summary>
        private string fJatsOrderNo;
        /// <summary>
        /// Side is stored as an int, as in the approval record, while the negotiated deal record
        /// keeps it as text.
        /// </summary>
        private int fSide;
        private string fOrderStatus;
        private string fOrderSession;
        private string fBoardCode;
        /// <summary>
        /// Ordered quantity. fQtySharesMatch, fQtySharesTradeDone and fPrevDoneVol are separate
        /// long counters, and this class never checks them against it or each other.
        /// </summary>
        private long fQtyShares;
        private double fPrice;
        private string fHandlInst;
        private string fBrokerRef;
        /// <summary>
        /// Kept as text; nothing here compares or orders this or the other time strings below.
        /// </summary>
        private string fLastUpdate;
        private string fPrevOrderID;
        private string fMsgStatus;
        private long fQtySharesMatch;
        private string fApprovedBy;
        private string fApprovedDate;
        private string fApprovedTime;
        private string fUserAmend;
        private string fUserWithdraw;
        private string fUserSplit;
        /// <summary>
        /// The limit, balance, match price and short sell values are plain doubles, with no
        /// rounding applied on set or get.
        /// </summary>
        private double fTradingLimit;
        private double fStockBalance;
        private double fPriceMatch;
        private double fShortSell;
        /// <summary>
        /// Stored and returned exactly as set; the shortening applied to fJatsOrderNo never happens
        /// to this or to fNextJatsOrderNo.
        /// </summary>
        private string fPrevJatsOrderNo;
        private string fOrderIDPartner;
        private string fInBasket;
        private string fWithdrawSendTime;
        private string fWithdrawArriveTime;
        private string fAmendSendTime;
        private string fAmendArriveTime;
        private string fLastMatchTime;
        /// <summary>
        /// An int, unlike the long share quantities.
        /// </summary>
        private int fSplitQty;
        private string fUserType;
        private string fNextJatsOrderNo;
        private string fNextOrderID;
        /// <summary>
        /// Holds 0 until set; GetSharePerLot reports that as 1.
        /// </summary>
        private int fSharePerLot;
        private string fMarketType;
        private string fCurrency;
        private long fPrevDoneVol;
        private double fLiquidity;
        private double fCurrentRatio;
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
        private long fQtySharesTradeDone;
        private string fSettleDate;
        /// <summary>
        /// Raw settlement code; GetInstruction maps it to a label.
        /// </summary>
        private string fInstruction;

        #endregion

        #region Public Function

        public string GetOrderID() { return fOrderID; }
        public void SetOrderID(string fOrderID) { this.fOrderID = fOrderID; }

        public string GetClientUsername() { return fClientUsername; }
        public void SetClientUsername(string fClientUsername) { this.fClientUsername = fClientUsername; }

        public string GetSecurityCode() { return fSecurityCode; }
        public void SetSecurityCode(string fSecurityCode) { this.fSecurityCode = fSecurityCode; }

        public string GetBrokerCode() { return fBrokerCode; }
        public void SetBrokerCode(string fBrokerCode) { this.fBrokerCode = fBrokerCode; }

        public string GetOrderGroupID() { return fOrderGroupID; }
        public void SetOrderGroupID(string fOrderGroupID) { this.fOrderGroupID = fOrderGroupID; }

        public string GetSalesCode() { return fSalesCode; }
        public void SetSalesCode(string fSalesCode) { this.fSalesCode = fSalesCode; }

        public string GetOrderDate() { return fOrderDate; }
        public void SetOrderDate(string fOrderDate) { this.fOrderDate = fOrderDate; }

        public string GetOrderTime() { return fOrderTime; }
        public void SetOrderTime(string fOrderTime) { this.fOrderTime = fOrderTime; }

        public string GetJatsOrderTime() { return fJatsOrderTime; }
        public void SetJatsOrderTime(string fJatsOrderTime) { this.fJatsOrderTime = fJatsOrderTime; }

        /// <summary>
        /// Treats a value of 18 characters or more as a prefix plus a number and keeps only the
        /// short number. It leaves fJatsOrderNo as set, so GetJatsOrderNoOri still returns the
        /// full value. A value that is null, empty or shorter than 18
        /// characters is returned untouched.
        /// </summary>
        public string GetJatsOrderNo()
        {
            if (!string.IsNullOrEmpty(fJatsOrderNo) && fJatsOrderNo.Length >= 18)
            {
                // Everything from index 8 on is parsed as a long. For example, 000000001234567890
                // gives 1234567890, which is above 999999, so the leading zeros drop and
                // 1234567890 is kept. By contrast, 000000000000123456 gives 123456, which is not
                // above 999999, so the text from index 12, here 123456, is kept. A tail that is
                // not a number fitting in a long makes Convert.ToInt64 throw to the caller,
                // leaving the field unchanged.
                if (Convert.ToInt64(fJatsOrderNo.Substring(8)) > 999999)
                    return Convert.ToInt64(fJatsOrderNo.Substring(8)).ToString();
                else
                    return fJatsOrderNo.Substring(12).ToString();
            }
            // A value shorter than 18 characters, null or empty is returned as stored.
            return fJatsOrderNo;
        }

        /// <summary>
        /// Returns whatever fJatsOrderNo holds now: the value as set, which GetJatsOrderNo does not
        /// change.
        /// </summary>
        public string GetJatsOrderNoOri()
        {
            return fJatsOrderNo;
        }

        /// <summary>
        /// Setting a new value replaces the stored one, and the next GetJatsOrderNo call
        /// shortens the new value.
        /// </summary>
        public void SetJatsOrderNo(string fJatsOrderNo) { this.fJatsOrderNo = fJatsOrderNo; }

        public int GetSide() { return fSide; }
        public void SetSide(int fSide) { this.fSide = fSide; }

        public string GetOrderStatus() { return fOrderStatus; }
        public void SetOrderStatus(string fOrderStatus) { this.fOrderStatus = fOrderStatus; }

        public string GetOrderSession() { return fOrderSession; }
        public void SetOrderSession(string fOrderSession) { this.fOrderSession = fOrderSession; }

        public string GetBoardCode() { return fBoardCode; }
        public void SetBoardCode(string fBoardCode) { this.fBoardCode = fBoardCode; }

        public long GetQtyShares() { return fQtyShares; }
        public void SetQtyShares(long fQtyShares) { this.fQtyShares = fQtyShares; }

        public double GetPrice() { return fPrice; }
        public void SetPrice(double fPrice) { this.fPrice = fPrice; }

        public string GetHandlInst() { return fHandlInst; }
        public void SetHandlInst(string fHandlInst) { this.fHandlInst = fHandlInst; }

        public string GetBrokerRef() { return fBrokerRef; }
        public void SetBrokerRef(string fBrokerRef) { this.fBrokerRef = fBrokerRef; }

        public string GetLastUpdate() { return fLastUpdate; }
        public void SetLastUpdate(string fLastUpdate) { this.fLastUpdate = fLastUpdate; }

        public string GetPrevOrderID() { return fPrevOrderID; }
        public void SetPrevOrderID(string fPrevOrderID) { this.fPrevOrderID = fPrevOrderID; }

        public string GetMsgStatus() { return fMsgStatus; }
        public void SetMsgStatus(string fMsgStatus) { this.fMsgStatus = fMsgStatus; }

        public long GetQtySharesMatch() { return fQtySharesMatch; }
        public void SetQtySharesMatch(long fQtySharesMatch) { this.fQtySharesMatch = fQtySharesMatch; }

        public string GetApprovedBy() { return fApprovedBy; }
        public void SetApprovedBy(string fApprovedBy) { this.fApprovedBy = fApprovedBy; }

        public string GetApprovedDate() { return fApprovedDate; }
        public void SetApprovedDate(string fApprovedDate) { this.fApprovedDate = fApprovedDate; }

        public string GetApprovedTime() { return fApprovedTime; }
        public void SetApprovedTime(string fApprovedTime) { this.fApprovedTime = fApprovedTime; }

        public string GetUserAmend() { return fUserAmend; }
        public void SetUserAmend(string fUserAmend) { this.fUserAmend = fUserAmend; }

        public string GetUserWithdraw() { return fUserWithdraw; }
        public void SetUserWithdraw(string fUserWithdraw) { this.fUserWithdraw = fUserWithdraw; }

        public string GetUserSplit() { return fUserSplit; }
        public void SetUserSplit(string fUserSplit) { this.fUserSplit = fUserSplit; }

        public double GetTradingLimit() { return fTradingLimit; }
        public void SetTradingLimit(double fTradingLimit) { this.fTradingLimit = fTradingLimit; }

        public double GetStockBalance() { return fStockBalance; }
        public void SetStockBalance(double fStockBalance) { this.fStockBalance = fStockBalance; }

        public double GetPriceMatch() { return fPriceMatch; }
        public void SetPriceMatch(double fPriceMatch) { this.fPriceMatch = fPriceMatch; }

        public double GetShortSell() { return fShortSell; }
        public void SetShortSell(double fShortSell) { this.fShortSell = fShortSell; }

        public string GetPrevJatsOrderNo() { return fPrevJatsOrderNo; }
        public void SetPrevJatsOrderNo(string fPrevJatsOrderNo) { this.fPrevJatsOrderNo = fPrevJatsOrderNo; }

        public string GetOrderIDPartner() { return fOrderIDPartner; }
        public void SetOrderIDPartner(string fOrderIDPartner) { this.fOrderIDPartner = fOrderIDPartner; }

        public string GetInBasket() { return fInBasket; }
        public void SetInBasket(string fInBasket) { this.fInBasket = fInBasket; }

        public string GetWithdrawSendTime() { return fWithdrawSendTime; }
        public void SetWithdrawSendTime(string fWithdrawSendTime) { this.fWithdrawSendTime = fWithdrawSendTime; }

        public string GetWithdrawArriveTime() { return fWithdrawArriveTime; }
        public void SetWithdrawArriveTime(string fWithdrawArriveTime) { this.fWithdrawArriveTime = fWithdrawArriveTime; }

        public string GetAmendSendTime() { return fAmendSendTime; }
        public void SetAmendSendTime(string fAmendSendTime) { this.fAmendSendTime = fAmendSendTime; }

        public string GetAmendArriveTime() { return fAmendArriveTime; }
        public void SetAmendArriveTime(string fAmendArriveTime) { this.fAmendArriveTime = fAmendArriveTime; }

        public string GetLastMatchTime() { return fLastMatchTime; }
        public void SetLastMatchTime(string fLastMatchTime) { this.fLastMatchTime = fLastMatchTime; }

        public int GetSplitQty() { return fSplitQty; }
        public void SetSplitQty(int fSplitQty) { this.fSplitQty = fSplitQty; }

        public string GetUserType() { return fUserType; }
        public void SetUserType(string fUserType) { this.fUserType = fUserType; }

        public string GetNextJatsOrderNo() { return fNextJatsOrderNo; }
        public void SetNextJatsOrderNo(string fNextJatsOrderNo) { this.fNextJatsOrderNo = fNextJatsOrderNo; }

        public string GetNextOrderID() { return fNextOrderID; }
        public void SetNextOrderID(string fNextOrderID) { this.fNextOrderID = fNextOrderID; }

        /// <summary>
        /// A 0, which is also the value before any set, is reported as 1; every other value,
        /// negative ones included, is returned as stored.
        /// </summary>
        public int GetSharePerLot() { if (fSharePerLot == 0)return 1; else return fSharePerLot; }
        public void SetSharePerLot(int fSharePerLot) { this.fSharePerLot = fSharePerLot; }

        public string GetMarketType() { return fMarketType; }
        public void SetMarketType(string fMarketType) { this.fMarketType = fMarketType; }

        public string GetCurrency() { return fCurrency; }
        public void SetCurrency(string fCurrency) { this.fCurrency = fCurrency; }

        public long GetPrevDoneVol() { return fPrevDoneVol; }
        public void SetPrevDoneVol(long fPrevDoneVol) { this.fPrevDoneVol = fPrevDoneVol; }

        public double GetLiquidity() { return fLiquidity; }
        public void SetLiquidity(double fLiquidity) { this.fLiquidity = fLiquidity; }

        public double GetCurrentRatio() { return fCurrentRatio; }
        public void SetCurrentRatio(double fCurrentRatio) { this.fCurrentRatio = fCurrentRatio; }

        public string GetOfficeID() { return fOfficeID; }
        public void SetOfficeID(string fOfficeID) { this.fOfficeID = fOfficeID; }

        public string GetSalesPersonID() { return fSalesPersonID; }
        public void SetSalesPersonID(string fSalesPersonID) { this.fSalesPersonID = fSalesPersonID; }

        public string GetControllerID() { return fControllerID; }
        public void SetControllerID(string fControllerID) { this.fControllerID = fControllerID; }

        public string GetDealerID() { return fDealerID; }
        public void SetDealerID(string fDealerID) { this.fDealerID = fDealerID; }

        public string GetSendTime() { return fSendTime; }
        public void SetSendTime(string fSendTime) { this.fSendTime = fSendTime; }

        public string GetClientIP() { return fClientIP; }
        public void SetClientIP(string fClientIP) { this.fClientIP = fClientIP; }

        public string GetClientLocalIP() { return fClientLocalIP; }
        public void SetClientLocalIP(string fClientLocalIP) { this.fClientLocalIP = fClientLocalIP; }

        public string GetClientCompInfo() { return fClientCompInfo; }
        public void SetClientCompInfo(string fClientCompInfo) { this.fClientCompInfo = fClientCompInfo; }

        public string GetInputBy() { return fInputBy; }
        public void SetInputBy(string fInputBy) { this.fInputBy = fInputBy; }

        public string GetPreOpening() { return fPreOpening; }
        public void SetPreOpening(string fPreOpening) { this.fPreOpening = fPreOpening; }

        public string GetGlobalOrderID() { return fGlobalOrderID; }
        public void SetGlobalOrderID(string fGlobalOrderID) { this.fGlobalOrderID = fGlobalOrderID; }

        public string GetOpenTime() { return fOpenTime; }
        public void SetOpenTime(string fOpenTime) { this.fOpenTime = fOpenTime; }

        public string GetContraBroker() { return fContraBroker; }
        public void SetContraBroker(string fContraBroker) { this.fContraBroker = fContraBroker; }

        public string GetNeedApproveBy() { return fNeedApproveBy; }
        public void SetNeedApproveBy(string fNeedApproveBy) { this.fNeedApproveBy = fNeedApproveBy; }

        public string GetInvestorID() { return fInvestorID; }
        public void SetInvestorID(string fInvestorID) { this.fInvestorID = fInvestorID; }

        public string GetOrderRuleID() { return fOrderRuleID; }
        public void SetOrderRuleID(string fOrderRuleID) { this.fOrderRuleID = fOrderRuleID; }

        public string GetUserAccountID() { return fUserAccountID; }
        public void SetUserAccountID(string fUserAccountID) { this.fUserAccountID = fUserAccountID; }

        public string GetAccount() { return fAccount; }
        public void SetAccount(string fAccount) { this.fAccount = fAccount; }

        public string GetUserReject() { return fUserReject; }
        public void SetUserReject(string fUserReject) { this.fUserReject = fUserReject; }

        public string GetUserExecutor() { return fUserExecutor; }
        public void SetUserExecutor(string fUserExecutor) { this.fUserExecutor = fUserExecutor; }

        public string GetClientID() { return fClientID; }
        public void SetClientID(string fCustomerID) { fClientID = fCustomerID; }

        public long GetQtySharesTradeDone() { return this.fQtySharesTradeDone; }
        public void SetQtySharesTradeDone(long fQtySharesTradeDone) { this.fQtySharesTradeDone = fQtySharesTradeDone; }

        public string GetSettleDate() { return this.fSettleDate; }
        public void SetSettleDate(string fSettleDate) { this.fSettleDate = fSettleDate; }

        /// <summary>
        /// Only "0" and "1" map to labels, "VP" and "FOP". Any other code, including null when it
        /// was never set, yields an empty string, whereas the negotiated deal record maps every
        /// code except "0" to "FOP".
        /// </summary>
        public string GetInstruction() 
        {
            if (this.fInstruction == "0")
                return "VP";
            else if (this.fInstruction == "1")
                return "FOP";
            return "";
        }

        public void SetInstruction(string fInstruction) { this.fInstruction = fInstruction; }

        #endregion

     }
}
