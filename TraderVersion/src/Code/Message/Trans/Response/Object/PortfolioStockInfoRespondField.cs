/*
 * Holds one stock line of a client's portfolio and derives share, lot and value figures from it.
 * The raw values carry an f prefix. The other properties compute on each read, chaining from
 * EndingBalanceShares, which adds today's buys to the starting balance and removes today's sales.
 * Lot figures divide by SharePerLot. Value figures multiply by the market, close or average price.
 * Fee-adjusted values reuse the commission and tax rates.
 */
using System;
using TraderVersion.Code.Message.Trans;
using TraderVersion.Message.Util;
using TraderVersion.Utililty;

namespace TraderVersion.Code.Message.Trans.Response.Object
{
    public class PortfolioStockInfoRespondField
    {
        public String fClientID
        {
            get;
            set;
        }

        public String fClientAccID
        {
            get;
            set;
        }

        public String fStock
        {
            get;
            set;
        }

        /// <summary>
        /// Share counts are long. Lot figures come only from dividing these counts by SharePerLot.
        /// </summary>
        public long fBalanceShares
        {
            get;
            set;
        }

        public long fBuyTodayShares
        {
            get;
            set;
        }

        public long fSellTodayShares
        {
            get;
            set;
        }

        public long fBidTodayShares
        {
            get;
            set;
        }

        public long fOfferTodayShares
        {
            get;
            set;
        }

        public double fMarketPrice
        {
            get;
            set;   
        }

        public double fClosePrice
        {
            get;
            set;
        }

        public double fAvgPrice
        {
            get;
            set;
        }

        public double fLiquidity
        {
            get;
            set;
        }

        public double fHaircut
        {
            get;
            set;
        }

        /// <summary>
        /// Lot size as received. The SharePerLot getter corrects it and writes the corrected value
        /// back.
        /// </summary>
        public int fSharePerlot
        {
            get;
            set;
        }

        public long fLPP
        {
            get;
            set;
        }

        public long fBidTNTodayShares
        {
            get;
            set;
        }

        public long fOfferTNTodayShares
        {
            get;
            set;
        }

        public long fBuyTNTodayShares
        {
            get;
            set;
        }

        public long fSellTNTodayShares
        {
            get;
            set;
        }

        /// <summary>
        /// A fraction of the value, combined with fCapitalGainTax in the WFee properties.
        /// </summary>
        public double fCommission
        {
            get;
            set;
        }

        public double fCapitalGainTax
        {
            get;
            set;
        }

        public long BeginBalanceShares
        {
            get
            {
                return fBalanceShares;
            }
        }

        public long BeginBalanceLot
        {
            get
            {
                // Integer division drops part lots: 1,250 shares at 100 per lot give 12 lots.
                return fBalanceShares / SharePerLot;
            }
        }

        public long BuyTodayShares
        {
            get
            {
                return fBuyTodayShares;
            }
        }

        public long SellTodayShares
        {
            get
            {
                return fSellTodayShares;
            }
        }

        public long BidToday
        {
            get
            {
                return fBidTodayShares;
            }
        }

        public long OfferToday
        {
            get
            {
                return fOfferTodayShares;
            }
        }

        public long EndingBalanceShares
        {
            get
            {
                // Example: 1,000 held, 500 bought and 300 sold today give 1,200. The result can go
                // below zero when sales exceed holdings, and ShortSell reports that case.
                return BeginBalanceShares + BuyTodayShares - SellTodayShares;
            }
        }

        public long EndingBalanceLot
        {
            get
            {
                return EndingBalanceShares / SharePerLot;
            }
        }

        public long AvalaibleShares
        {
            get
            {
                // Shares still free after today's open offers: with 1,200 ending and 400 offered,
                // 800.
                return EndingBalanceShares - OfferToday;
            }
        }

        public long AvalaibleLot
        {
            get
            {
                return(EndingBalanceShares - OfferToday) / SharePerLot;
            }
        }

        public double MarketPrice
        {
            get
            {
                return fMarketPrice;
            }
        }

        public double ClosePrice
        {
            get
            {
                return fClosePrice;
            }
        }

        public double AvgPrice
        {
            get
            {
                return fAvgPrice;
            }
        }

        public double Liquidity
        {
            get
            {
                return fLiquidity;
            }
        }

        public double Haircut
        {
            get
            {
                return fHaircut;
            }
        }

        public double MarketValue
        {
            get
            {
                // Value of the ending balance at the market price. For a negative balance it is
                // negative.
                return MarketPrice * EndingBalanceShares;
            }
        }

        public double StockValue
        {
            get
            {
                return AvgPrice * EndingBalanceShares;
            }
        }

        public double AvgValue
        {
            get
            {
                return AvgPrice * EndingBalanceShares;
            }
        }

        public double LqMPValue
        {
            get
            {
                // Liquidity acts as a multiplier: a market value of 1,000,000 with liquidity 0.6
                // gives 600,000.
                return MarketValue * Liquidity;
            }
        }

        public double CPValue
        {
            get
            {
                return ClosePrice * EndingBalanceShares;
            }
        }

        public double LqCPValue
        {
            get
            {
                return CPValue * Liquidity;
            }
        }

        public double Unrealized
        {
            get 
            {
                // Example: 1,000 shares with an average of 500, now at 550, give 50,000.
                return (MarketPrice - AvgPrice) * EndingBalanceShares;
            }
        }

        public double UnrealizedPercent
        {
            get
            {
                // A zero cost base becomes 1, which avoids an infinite or NaN result. The percent
                // then equals Unrealized times 100.
                double division = StockValue;
                if (division == 0)
                {
                    division = 1;
                }
                return Unrealized / division * 100;
            }
        }

        public double ShortSell
        {
            get
            {
                // Reports only a negative ending balance, as a negative number; otherwise the
                // result is zero.
                if (EndingBalanceShares < 0)
                {
                    return EndingBalanceShares;
                }
                return 0;
            }
        }

        public double ShortSellValue
        {
            get
            {
                return ShortSell * MarketPrice;
            }
        }

        public double ShortSellValueWFee
        {
            get
            {
                return ShortSellValue - ((Commission + CapitalGainTax) * ShortSellValue);
            }
        }

        public double ShortOffer
        {
            get
            {
                // Example: 100 held with 300 offered gives -200. With a negative balance, the
                // whole offer is returned as a negative. With 500 held and 300 offered nothing is
                // short, so the result is 0.
                if (EndingBalanceShares >= 0 && (EndingBalanceShares - OfferToday) <= 0)
                {
                    return EndingBalanceShares - OfferToday;
                }
                else if (EndingBalanceShares < 0)
                {
                    return -OfferToday;
                }
                return 0;
            }
        }

        public double ShortOfferValue
        {
            get
            {
                return ShortOffer * MarketPrice;
            }
        }

        public double ShortOfferValueWFee
        {
            get
            {
                return ShortOfferValue - ((Commission + CapitalGainTax) * ShortOfferValue);
            }
        }

        public long SharePerLot
        {
            get
            {
                // A missing or zero lot size becomes 1, so the lot divisions never divide by zero.
                // The getter writes the corrected value back to fSharePerlot.
                if (fSharePerlot < 1)
                {
                    fSharePerlot = 1;
                }
                return fSharePerlot;
            }
        }

        public long LPP
        {
            get
            {
                return fLPP;
            }
        }

        public long AvalaibleTNShares
        {
            get 
            {
                // When free shares fall below LPP, they cap the result. Otherwise LPP is adjusted
                // by today's TN buys, sales and offers. Example: AvalaibleShares of 800 and LPP of
                // 1,000 give 800.
                if (AvalaibleShares < LPP)
                {
                    return AvalaibleShares;
                }
                return LPP + fBuyTNTodayShares - fSellTNTodayShares - fOfferTNTodayShares;
            }
        }

        public long AvalaibleTNLot
        {
            get
            {
                // Integer division, like the other lot figures, so part lots are dropped.
                return AvalaibleTNShares / SharePerLot;
            }
        }

        public double Commission
        {
            get
            {
                return fCommission;
            }
        }

        public double CapitalGainTax
        {
            get
            {
                return fCapitalGainTax;
            }
        }

    }
}
