/*
 * Holds one stock's reference data through getter and setter pairs: code, name, security status,
 * type and sector, shares per lot, and a notation with its description.
 */
namespace TraderVersion.Code.Data.Stock {
    public class StockData {
        private string stockCode;
        private string stockName;
        private string securityStatus;
        private string securityType;
        private string sectorType;
        private int sharePerLot;
        /// <summary>
        /// The notation may hold commas, which the stock table's GetNotation strips.
        /// GetListStockNotation keeps only stocks whose notation is not null or empty.
        /// </summary>
        private string notation;
        private string notationDesc;

        public string GetStockCode() {
            return stockCode;
        }

        public void SetStockCode(string stockCode) {
            this.stockCode = stockCode;
        }

        public string GetStockName() {
            return stockName;
        }

        public void SetStockName(string stockName) {
            this.stockName = stockName;
        }

        public string GetSecurityStatus() {
            return securityStatus;
        }

        public void SetSecurityStatus(string securityStatus) {
            this.securityStatus = securityStatus;
        }

        public string GetSecurityType() {
            // A null security type is replaced with an empty string and stored. This getter
            // therefore never returns null, and the stock table's ACCEL and _CALL checks can call
            // string methods on its result.
            if (this.securityType == null) {
                this.securityType = "";
            }
            return securityType;
        }

        public void SetSecurityType(string securityType) {
            this.securityType = securityType;
        }

        public string GetSectorType() {
            return sectorType;
        }

        public void SetSectorType(string sectorType) {
            this.sectorType = sectorType;
        }

        public int GetSharePerLot() {
            return sharePerLot;
        }

        public void SetSharePerLot(int sharePerLot) {
            this.sharePerLot = sharePerLot;
        }

        public string GetNotation() {
            return notation;
        }

        public void SetNotation(string notation) {
            this.notation = notation;
        }

        public string GetNotationDesc() {
            return notationDesc;
        }

        public void SetNotationDesc(string notationDesc) {
            this.notationDesc = notationDesc;
        }
    }
}
