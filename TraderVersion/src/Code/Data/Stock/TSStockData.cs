/*
 * Holds one entry of the stock table's second map through getter and setter pairs. Each entry has
 * a code, name, security status, type and sector, shares per lot, three board strings, a haircut
 * and a liquidity value.
 */
namespace TraderVersion.Code.Data.Stock {
    public class TSStockData {
        /// <summary>
        /// The code and name feed the stock table's picker tables, where this code is checked
        /// against the StockData map's keys.
        /// </summary>
        private string stockCode;
        private string stockName;
        private string securityStatus;
        private string securityType;
        private string sectorType;
        /// <summary>
        /// Shares per lot feeds StockTable.GetSharePerLotFromStock. That method turns 0 into 1 and
        /// uses 100 only when the stock is not stored.
        /// </summary>
        private int sharePerLot;
        /// <summary>
        /// There is one string per board: RG, TN and NG. Nothing here reads or checks them.
        /// </summary>
        private string boardRG;
        private string boardTN;
        private string boardNG;
        /// <summary>
        /// Haircut and liquidity are plain doubles with no range checks. They stay at 0 until set.
        /// </summary>
        private double fHaircut;
        private double fLiquidity;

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

        /// <summary>
        /// Unlike the StockData getter, this returns the security type as stored, including null.
        /// </summary>
        public string GetSecurityType() {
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

        public string GetBoardRG() {
            return boardRG;
        }

        public void SetBoardRG(string boardRG) {
            this.boardRG = boardRG;
        }

        public string GetBoardTN() {
            return boardTN;
        }

        public void SetBoardTN(string boardTN) {
            this.boardTN = boardTN;
        }

        public string GetBoardNG() {
            return boardNG;
        }

        public void SetBoardNG(string boardNG) {
            this.boardNG = boardNG;
        }

        public double GetHaircut() {
            return this.fHaircut;
        }

        public void SetHaircut(double haircut) {
            this.fHaircut = haircut;
        }

        public double GetLiquidity() {
            return this.fLiquidity;
        }

        public void SetLiquidity(double liquidity) {
            this.fLiquidity = liquidity;
        }
    }
}
