/*
 * Holds a stock code and a link from a research message. After the base header is assigned, field
 * 3 becomes the stock code and field 4 the link, both kept as raw strings and returned unchanged
 * by the getters.
 */
using System;
using TraderVersion.Message.Market;

namespace TraderVersion.Code.Message.Market.Response.Object
{
    public class ResearchRespond : MarketMessage
    {
        private String stockcode;
        private String link;


        public string GetStockCode()
        {
            return stockcode;
        }

        public void SetStockCode(string stockcode)
        {
            this.stockcode = stockcode;
        }

        public string GetLink()
        {
            return link;
        }

        public void SetLink(string link)
        {
            this.link = link;
        }

        public bool AssignValue(String[] arrData)
        {
            AssignHeaderValue(arrData);

            SetStockCode(arrData[3]);
            SetLink(arrData[4]);

            return true;
        }
    }   
}
