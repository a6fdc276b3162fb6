/*
 * Holds the latest Pin2 login response in one shared, lazily created instance. Data stays null
 * until something sets it.
 */
using TraderVersion.Code.Message.Trans.Response.Object;

namespace TraderVersion.Code.Data.Pin2 {
    public class Pin2Status {
        private static Pin2Status cls;

        public Pin2LoginRespond Data { get; set; }


        private Pin2Status() { }

        public static Pin2Status Instance {
            get {
                if (cls == null) {
                    cls = new Pin2Status();
                }
                return cls;
            }
        }
    }
}
