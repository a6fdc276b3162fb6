// Stand-in for the StockChartX ActiveX chart: the technical indicators it computes for AddIndicatorSeries.
// Every array runs over the records (index 0 is record 1); NaN marks a record with no value.
using System;
using System.Collections.Generic;
using STOCKCHARTXLib;

namespace AxSTOCKCHARTXLib
{
    /// <summary>
    /// An indicator added by AddIndicatorSeries. Property 1 is the source (a series name, or the symbol
    /// for those that read high/low/close), 2 the period, 3 and 4 the further parameters.
    /// </summary>
    internal class ChartIndicator
    {
        internal Indicator Type;
        internal string Name;
        internal int Panel;
        internal readonly Dictionary<int, string> Strings = new Dictionary<int, string>();
        internal readonly Dictionary<int, double> Numbers = new Dictionary<int, double>();

        internal double Number(int index, double defaultValue)
        {
            double value;
            return Numbers.TryGetValue(index, out value) && value > 0 ? value : defaultValue;
        }

        /// <summary>The names of the series it draws; the first is the indicator's own name.</summary>
        internal string[] OutputNames()
        {
            switch (Type)
            {
                case Indicator.indBollingerBands:
                    return new[] { Name, Name + " Top", Name + " Bottom" };
                case Indicator.indStochastic:
                    return new[] { Name, Name + " %K" };
                case Indicator.indMACD:
                    return new[] { Name, Name + " Signal" };
                default:
                    return new[] { Name };
            }
        }

        /// <summary>Works out the output series, in the order of OutputNames.</summary>
        internal double[][] Compute(Func<string, double[]> series, string symbol)
        {
            string source;
            if (!Strings.TryGetValue(1, out source) || string.IsNullOrEmpty(source))
            {
                source = Type == Indicator.indVolumeRateOfChange ? symbol + ".volume" : symbol + ".close";
            }
            // Indicators over high, low and close take the symbol; a series name gives its symbol.
            string stem = source;
            foreach (string suffix in new[] { ".open", ".high", ".low", ".close", ".volume" })
            {
                if (stem.EndsWith(suffix))
                {
                    stem = stem.Substring(0, stem.Length - suffix.Length);
                }
            }
            double[] src = series(source) ?? series(stem + ".close");
            double[] high = series(stem + ".high");
            double[] low = series(stem + ".low");
            double[] close = series(stem + ".close");
            double[] volume = series(stem + ".volume");
            if (src == null)
            {
                return null;
            }
            int period = (int)Number(2, 14);
            switch (Type)
            {
                case Indicator.indMovingAverage:
                    return new[] { Sma(src, period) };
                case Indicator.indExponentialMovingAverage:
                    return new[] { Ema(src, period) };
                case Indicator.indWeightedMovingAverage:
                    return new[] { Wma(src, period) };
                case Indicator.indBollingerBands:
                    {
                        int p = (int)Number(2, 20);
                        double deviations = Number(3, 2);
                        double[] mid = Sma(src, p);
                        double[] sd = StdDev(src, p);
                        return new[] { mid, Map(mid, sd, (m, s) => m + deviations * s), Map(mid, sd, (m, s) => m - deviations * s) };
                    }
                case Indicator.indStochastic:
                    {
                        if (high == null || low == null || close == null)
                        {
                            return null;
                        }
                        int kPeriods = (int)Number(2, 9);
                        double[] raw = new double[close.Length];
                        for (int i = 0; i < raw.Length; i++)
                        {
                            double hh, ll;
                            raw[i] = Window(high, i, kPeriods, out hh, out _) && Window(low, i, kPeriods, out _, out ll) && !double.IsNaN(close[i])
                                ? (hh == ll ? 50 : 100 * (close[i] - ll) / (hh - ll)) : double.NaN;
                        }
                        double[] k = Sma(raw, (int)Number(3, 3));
                        return new[] { Sma(k, (int)Number(4, 3)), k };
                    }
                case Indicator.indRelativeStrengthIndex:
                    return new[] { Rsi(src, period) };
                case Indicator.indMACD:
                    {
                        double[] macd = Map(Ema(src, (int)Number(2, 12)), Ema(src, (int)Number(3, 26)), (a, b) => a - b);
                        return new[] { macd, Ema(macd, (int)Number(4, 9)) };
                    }
                case Indicator.indMomentum:
                    return new[] { Back(src, (int)Number(2, 10), (now, then) => now - then) };
                case Indicator.indRateOfChange:
                case Indicator.indVolumeRateOfChange:
                    return new[] { Back(src, (int)Number(2, 10), (now, then) => then == 0 ? double.NaN : (now / then - 1) * 100) };
                case Indicator.indWilliamsPctR:
                    {
                        if (high == null || low == null || close == null)
                        {
                            return null;
                        }
                        double[] r = new double[close.Length];
                        for (int i = 0; i < r.Length; i++)
                        {
                            double hh, ll;
                            r[i] = Window(high, i, period, out hh, out _) && Window(low, i, period, out _, out ll) && !double.IsNaN(close[i])
                                ? (hh == ll ? -50 : -100 * (hh - close[i]) / (hh - ll)) : double.NaN;
                        }
                        return new[] { r };
                    }
                case Indicator.indOnBalanceVolume:
                    {
                        if (close == null || volume == null)
                        {
                            return null;
                        }
                        double[] obv = new double[close.Length];
                        double total = 0;
                        for (int i = 0; i < obv.Length; i++)
                        {
                            if (i > 0 && close[i] > close[i - 1])
                            {
                                total += volume[i];
                            }
                            else if (i > 0 && close[i] < close[i - 1])
                            {
                                total -= volume[i];
                            }
                            obv[i] = double.IsNaN(close[i]) ? double.NaN : total;
                        }
                        return new[] { obv };
                    }
                case Indicator.indCommodityChannelIndex:
                    {
                        if (high == null || low == null || close == null)
                        {
                            return null;
                        }
                        int p = (int)Number(2, 20);
                        double[] typical = new double[close.Length];
                        for (int i = 0; i < typical.Length; i++)
                        {
                            typical[i] = (high[i] + low[i] + close[i]) / 3;
                        }
                        double[] mean = Sma(typical, p);
                        double[] cci = new double[close.Length];
                        for (int i = 0; i < cci.Length; i++)
                        {
                            double deviation = 0;
                            for (int j = i - p + 1; j <= i && !double.IsNaN(mean[i]); j++)
                            {
                                deviation += Math.Abs(typical[j] - mean[i]) / p;
                            }
                            cci[i] = double.IsNaN(mean[i]) || deviation == 0 ? double.NaN : (typical[i] - mean[i]) / (0.015 * deviation);
                        }
                        return new[] { cci };
                    }
                case Indicator.indAverageTrueRange:
                    {
                        if (high == null || low == null || close == null)
                        {
                            return null;
                        }
                        double[] range = new double[close.Length];
                        for (int i = 0; i < range.Length; i++)
                        {
                            range[i] = high[i] - low[i];
                            if (i > 0)
                            {
                                range[i] = Math.Max(range[i], Math.Max(Math.Abs(high[i] - close[i - 1]), Math.Abs(low[i] - close[i - 1])));
                            }
                        }
                        return new[] { Sma(range, period) };
                    }
                case Indicator.indStandardDeviation:
                    return new[] { StdDev(src, (int)Number(2, 20)) };
                case Indicator.indPriceOscillator:
                    return new[] { Map(Sma(src, (int)Number(2, 10)), Sma(src, (int)Number(3, 20)), (a, b) => a - b) };
                default:
                    return null;
            }
        }

        /// <summary>Highest and lowest of the period ending at i; false if the window is short or has a gap.</summary>
        private static bool Window(double[] values, int i, int period, out double highest, out double lowest)
        {
            highest = double.MinValue;
            lowest = double.MaxValue;
            if (period < 1 || i - period + 1 < 0)
            {
                return false;
            }
            for (int j = i - period + 1; j <= i; j++)
            {
                if (double.IsNaN(values[j]))
                {
                    return false;
                }
                highest = Math.Max(highest, values[j]);
                lowest = Math.Min(lowest, values[j]);
            }
            return true;
        }

        private static double[] Sma(double[] values, int period)
        {
            double[] result = new double[values.Length];
            for (int i = 0; i < values.Length; i++)
            {
                double unused;
                result[i] = double.NaN;
                if (Window(values, i, period, out unused, out unused))
                {
                    double sum = 0;
                    for (int j = i - period + 1; j <= i; j++)
                    {
                        sum += values[j];
                    }
                    result[i] = sum / period;
                }
            }
            return result;
        }

        private static double[] Wma(double[] values, int period)
        {
            double[] result = new double[values.Length];
            for (int i = 0; i < values.Length; i++)
            {
                double unused;
                result[i] = double.NaN;
                if (Window(values, i, period, out unused, out unused))
                {
                    double sum = 0;
                    for (int j = 0; j < period; j++)
                    {
                        sum += values[i - period + 1 + j] * (j + 1);
                    }
                    result[i] = sum / (period * (period + 1) / 2.0);
                }
            }
            return result;
        }

        /// <summary>Starts from the average of the first full period, then weights each new value by 2/(period+1).</summary>
        private static double[] Ema(double[] values, int period)
        {
            double[] result = new double[values.Length];
            double[] seed = Sma(values, period);
            double k = 2.0 / (period + 1);
            double previous = double.NaN;
            for (int i = 0; i < values.Length; i++)
            {
                if (double.IsNaN(previous))
                {
                    previous = seed[i];
                }
                else if (!double.IsNaN(values[i]))
                {
                    previous += k * (values[i] - previous);
                }
                result[i] = previous;
            }
            return result;
        }

        private static double[] StdDev(double[] values, int period)
        {
            double[] mean = Sma(values, period);
            double[] result = new double[values.Length];
            for (int i = 0; i < values.Length; i++)
            {
                result[i] = double.NaN;
                if (!double.IsNaN(mean[i]))
                {
                    double sum = 0;
                    for (int j = i - period + 1; j <= i; j++)
                    {
                        sum += (values[j] - mean[i]) * (values[j] - mean[i]);
                    }
                    result[i] = Math.Sqrt(sum / period);
                }
            }
            return result;
        }

        /// <summary>Wilder's relative strength: average gain against average loss over the period.</summary>
        private static double[] Rsi(double[] values, int period)
        {
            double[] result = new double[values.Length];
            double gain = 0, loss = 0;
            int count = 0;
            for (int i = 0; i < values.Length; i++)
            {
                result[i] = double.NaN;
                if (i == 0 || double.IsNaN(values[i]) || double.IsNaN(values[i - 1]))
                {
                    continue;
                }
                double change = values[i] - values[i - 1];
                double up = Math.Max(change, 0), down = Math.Max(-change, 0);
                count++;
                if (count <= period)
                {
                    gain += up / period;
                    loss += down / period;
                    if (count < period)
                    {
                        continue;
                    }
                }
                else
                {
                    gain = (gain * (period - 1) + up) / period;
                    loss = (loss * (period - 1) + down) / period;
                }
                result[i] = loss == 0 ? 100 : 100 - 100 / (1 + gain / loss);
            }
            return result;
        }

        private static double[] Back(double[] values, int period, Func<double, double, double> f)
        {
            double[] result = new double[values.Length];
            for (int i = 0; i < values.Length; i++)
            {
                result[i] = i < period || double.IsNaN(values[i]) || double.IsNaN(values[i - period]) ? double.NaN : f(values[i], values[i - period]);
            }
            return result;
        }

        private static double[] Map(double[] a, double[] b, Func<double, double, double> f)
        {
            double[] result = new double[a.Length];
            for (int i = 0; i < a.Length; i++)
            {
                result[i] = double.IsNaN(a[i]) || double.IsNaN(b[i]) ? double.NaN : f(a[i], b[i]);
            }
            return result;
        }
    }
}
