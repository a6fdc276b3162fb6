/*
 * Plain holder that pairs a stock code with a remark type. It does not derive from MarketMessage
 * and has no AssignValue, so callers fill it only through its setters.
 */
using System;

namespace TraderVersion.Message.Market.Response.Object
{
    public class StockRemarkRespond
    {
        private string stockCode;
        private string remarkType;

        public string GetStockCode()
        {
            return stockCode;
        }

        public void SetStockCode(string stockCode)
        {
            this.stockCode = stockCode;
        }

        public string GetRemarkType()
        {
            return remarkType;
        }

        public void SetRemarkType(string remarkType)
        {
            this.remarkType = remarkType;
        }
    }
}
