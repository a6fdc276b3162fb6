/*
 * Turns one corporate-action message into a typed record. AssignValue hands the split array to the
 * base header parser, then reads fields 3 to 13 in a fixed order. Only the amount and the two
 * ratio fields are converted to doubles through StringUtil; the identifier, stock, type and five
 * dates stay as the strings received. The getters return stored values untouched, so date parsing
 * or ratio arithmetic is left to whoever reads the object, and calling AssignValue again
 * overwrites every field.
 */
using System;
using TraderVersion.Utililty;

namespace TraderVersion.Message.Market.Response.Object
{
    public class CorporateActionRespond : MarketMessage
    {
        private String id;
        private String stock;
        private String corporateType;
        private double amount;
        /// <summary>
        /// The two ratio parts are stored separately as parsed; no quotient is computed here.
        /// </summary>
        private double ratio1;
        private double ratio2;
        /// <summary>
        /// The five dates are kept as received, with no format check or conversion.
        /// </summary>
        private String cumDate;
        private String exDate;
        private String recDate;
        private String distDate;
        private String expiredDate;




        public string GetID()
        {
            return id;
        }

        public void SetID(string id)
        {
            this.id = id;
        }

        public string GetStock()
        {
            return stock;
        }

        public void SetStock(string stock)
        {
            this.stock = stock;
        }

        public string GetCorporateType()
        {
            return corporateType;
        }

        public void SetCorporateType(string corporateType)
        {
            this.corporateType = corporateType;
        }

        public double GetAmount()
        {
            return amount;
        }

        public void SetAmount(double amount)
        {
            this.amount = amount;
        }

        public double GetRatio1()
        {
            return ratio1;
        }

        public void SetRatio1(double ratio1)
        {
            this.ratio1 = ratio1;
        }

        public double GetRatio2()
        {
            return ratio2;
        }

        public void SetRatio2(double ratio2)
        {
            this.ratio2 = ratio2;
        }

        public string GetCumDate()
        {
            return cumDate;
        }

        public void SetCumDate(string cumDate)
        {
            this.cumDate = cumDate;
        }

        public string GetExDate()
        {
            return exDate;
        }

        public void SetExDate(string exDate)
        {
            this.exDate = exDate;
        }

        public string GetRecDate()
        {
            return recDate;
        }

        public void SetRecDate(string recDate)
        {
            this.recDate = recDate;
        }

        public string GetDistDate()
        {
            return distDate;
        }

        public void SetDistDate(string distDate)
        {
            this.distDate = distDate;
        }

        public string GetExpiredDate()
        {
            return expiredDate;
        }

        public void SetExpiredDate(string expiredDate)
        {
            this.expiredDate = expiredDate;
        }

        /// <summary>
        /// Positions are fixed: 3 id, 4 stock, 5 type, 6 amount, 7 and 8 the ratios, and 9 to 13
        /// the cum, ex, record, distribution and expiry dates. The array must hold at least 14
        /// elements or indexing throws. The method always returns true.
        /// </summary>
        public bool AssignValue(String[] arrData)
        {
            AssignHeaderValue(arrData);

            SetID(arrData[3]);
            SetStock(arrData[4]);
            SetCorporateType(arrData[5]);
            SetAmount(StringUtil.ToDouble(arrData[6]));
            SetRatio1(StringUtil.ToDouble(arrData[7]));
            SetRatio2(StringUtil.ToDouble(arrData[8]));
            SetCumDate(arrData[9]);
            SetExDate(arrData[10]);
            SetRecDate(arrData[11]);
            SetDistDate(arrData[12]);
            SetExpiredDate(arrData[13]);

            return true;
        }
    }
}
