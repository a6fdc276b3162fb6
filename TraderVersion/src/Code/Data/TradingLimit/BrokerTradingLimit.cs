/*
 * The broker's trading limit as last sent by the transaction server (TradingLimitRespond), kept in
 * one shared instance so the limit screen can show it as soon as it opens; later pushes reach that
 * screen directly. Until a reply arrives every getter reads 0 or null.
 */
using TraderVersion.Code.Message.Trans.Response.Object;

namespace TraderVersion.Code.Data.TradingLimit
{
    public class BrokerTradingLimit
    {
        private static BrokerTradingLimit cls;

        public static BrokerTradingLimit Instance
        {
            get
            {
                if (cls == null)
                {
                    cls = new BrokerTradingLimit();
                }
                return cls;
            }
        }

        private TradingLimitRespondField field = new TradingLimitRespondField();

        private BrokerTradingLimit()
        {
        }

        public void UpdateData(TradingLimitRespond data)
        {
            if (data != null && data.GetFieldData() != null)
            {
                field = data.GetFieldData();
            }
        }

        public double GetOpenCashBal() { return field.GetOpenCashBal(); }

        public double GetCurrentCashPos() { return field.GetCurrentCashPos(); }

        public double GetPlannedCashPos() { return field.GetPlannedCashPos(); }

        public double GetLimit1() { return field.GetLimit1(); }

        public double GetLimit2() { return field.GetLimit2(); }

        public string GetUseLimit2() { return field.GetUseLimit2(); }
    }
}
