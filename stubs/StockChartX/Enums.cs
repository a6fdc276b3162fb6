// Stand-in for the STOCKCHARTXLib enums of the StockChartX ActiveX chart. The Indicator values are the
// indicators this stand-in computes; 0, 17, 42 and 45 are the ones drawn over the price panel.
namespace STOCKCHARTXLib
{
    public enum SeriesType
    {
        stLine,
        stCandleStickVertBar,
        stOHLCVertBar,
        stStockBarChart
    }

    public enum StudyType
    {
        stEllipse,
        stRectangle,
        stSpeedLines,
        stGannFan,
        stFibonacciArc,
        stFibonacciFan,
        stFibonacciRetracements,
        stFibonacciTimeZones,
        stTironeLevels,
        stQuadrantLines,
        stRaffRegression,
        stErrorChannel
    }

    public enum ObjectType
    {
        stObjTrendLine,
        stObjUserDefinedXLabel,
        stObjUserDefinedYLabel,
        stObjSymbol,
        stObjText
    }

    public enum SymbolType
    {
        stSymUpArrow,
        stSymSquarenWarning
    }

    public enum Indicator
    {
        indMovingAverage = 0,
        indMACD = 8,
        indMomentum = 13,
        indBollingerBands = 17,
        indRateOfChange = 18,
        indRelativeStrengthIndex = 19,
        indStochastic = 21,
        indWilliamsPctR = 31,
        indOnBalanceVolume = 33,
        indCommodityChannelIndex = 34,
        indAverageTrueRange = 35,
        indStandardDeviation = 36,
        indExponentialMovingAverage = 42,
        indWeightedMovingAverage = 45,
        indPriceOscillator = 60,
        indVolumeRateOfChange = 61
    }
}
