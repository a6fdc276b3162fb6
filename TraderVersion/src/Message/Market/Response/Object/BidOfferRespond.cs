/*
 * Holds one price-level update for a stock's bid/offer book, filled by AssignValue from a split
 * reply. After the inherited header, stock, board, bid/offer side and flag are read from indices 3
 * to 6. The flag then decides how many numeric fields follow.
 */
using System;
using TraderVersion.Utililty;

namespace TraderVersion.Message.Market.Response.Object
{
    public class BidOfferRespond : MarketMessage
    { 

        #region ATTRIBUTE

        string stock;
        string board;
        /// <summary>
        /// AssignValue never sets this, so it stays null unless a caller uses SetMarketType.
        /// </summary>
        string marketType;
        string bidOffertype;
        string flag;
        int freq;
        long vol;
        double price;

        #endregion

        #region ACCESSOR METHODS

        public string GetStock()
        {
            return stock;
        }
        public void SetStock(string stock)
        {
            this.stock = stock;
        }

        public string GetMarketType()
        {
            return marketType;
        }
        public void SetMarketType(string marketType)
        {
            this.marketType = marketType;
        }
                
        public int GetFreq()
        {
            return freq;
        }
        public void SetFreq(int Freq)
        {
            freq = Freq;
        }
        public long GetVol()
        {
            return vol;
        }
        public void SetVol(long Vol)
        {
            vol = Vol;
        }

        public double GetPrice()
        {
            return price;
        }
        public void SetPrice(double Price)
        {
            price = Price;
        }

        public string GetFlag()
        {
            return flag;
        }
        public void SetFlag(string flag)
        {
            this.flag = flag;
        }

        public string GetBoard()
        {
            return board;
        }
        public void SetBoard(string board)
        {
            this.board = board;
        }

        public string GetBidOfferType()
        {
            return bidOffertype;
        }
        public void SetBidOfferType(string bidOffertype)
        {
            this.bidOffertype = bidOffertype;
        }
        #endregion

        #region Cast message to object

        public bool AssignValue(string[] arrData)
        {
            AssignHeaderValue(arrData);


            this.SetStock(arrData[3]);
            this.SetBoard(arrData[4]);
            this.SetBidOfferType(arrData[5]);
            this.SetFlag(arrData[6]);

            // A flag of "D" reads only the price at index 7, so a delete row needs just eight
            // elements. Volume and frequency are left as they were, which is zero on a fresh
            // instance. Any other flag, including null or lowercase "d", is treated as add or
            // update, reads volume at 8 and frequency at 9, and needs ten elements.
            if (this.GetFlag() == "D")
            {
                //DELETE
                this.SetPrice(StringUtil.ToDouble(arrData[7]));

            }
            else
            {
                //ADD OR UPDATE
                this.SetPrice(StringUtil.ToDouble(arrData[7]));
                this.SetVol(StringUtil.ToLong(arrData[8]));
                this.SetFreq(StringUtil.ToInt(arrData[9]));

            }
           
            // Always true; a short array fails with IndexOutOfRangeException instead of returning
            // false.
            return true;
            
        }

        #endregion
    }
}
