// Stand-in for the StockChartX ActiveX chart control (AxSTOCKCHARTXLib.AxStockChartX), which is Windows-only.
// It keeps the panels, series, records, indicators and drawings the historical chart gives it, works out the
// indicators, and draws them simply (AxStockChartX.Paint.cs): candles or bars, lines and volume bars.
// Records run from 1 to RecordCount; each series keeps one value per record, appended in the same order.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using STOCKCHARTXLib;

namespace AxSTOCKCHARTXLib
{
    internal class ChartSeries
    {
        internal string Name;
        internal SeriesType Type;
        internal int Panel;
        internal Color Color;
        internal int Weight = 1;
        internal readonly List<double> JDates = new List<double>();
        internal readonly List<double> Values = new List<double>();
        internal readonly Dictionary<int, Color> BarColors = new Dictionary<int, Color>();
        /// <summary>The indicator that works this series out; null for a series the code fills.</summary>
        internal ChartIndicator Indicator;
    }

    /// <summary>A trend line, line study, symbol or text, placed by record and value in a panel.</summary>
    internal class ChartObject
    {
        internal ObjectType Type;
        internal string Name;
        internal int Panel;
        internal double Record1, Value1, Record2, Value2;
        internal StudyType? Study;
        internal SymbolType Symbol;
        internal string Text;
        internal int PenetrationRecord;
        internal int PenetrationDirection;

        /// <summary>The line's value at a record, extended past its two ends.</summary>
        internal double ValueAt(double record)
        {
            return Record2 == Record1 ? Value1 : Value1 + (record - Record1) * (Value2 - Value1) / (Record2 - Record1);
        }
    }

    public partial class AxStockChartX : Control, ISupportInitialize
    {
        private const double JulianDayOfOleZero = 2415018.5;

        private static readonly Color[] Palette =
        {
            Color.Orange, Color.DeepSkyBlue, Color.Magenta, Color.Gold, Color.Cyan, Color.Violet, Color.Coral
        };

        private readonly object sync = new object();
        private readonly List<ChartSeries> series = new List<ChartSeries>();
        private readonly List<ChartIndicator> indicators = new List<ChartIndicator>();
        private readonly List<ChartObject> objects = new List<ChartObject>();
        private readonly Dictionary<int, double[]> fixedScales = new Dictionary<int, double[]>();
        private readonly Dictionary<string, double> lastTicks = new Dictionary<string, double>();
        private int nextPanel;
        private int firstVisible;
        private int lastVisible;

        private Color chartBackColor = Color.Black;
        private Color chartForeColor = Color.White;
        private Color gridColor = Color.DimGray;
        private Color upColor = Color.Lime;
        private Color downColor = Color.Red;
        private Color horizontalSeparatorColor = Color.Gray;
        private bool horizontalSeparators = true;
        private bool useVolumeUpDownColors;
        private bool xGrid = true;
        private bool yGrid = true;
        private bool crossHairs;
        private bool displayTitles = true;
        private bool antialiasLines = true;
        private int scalePrecision = 2;
        private string volumePostfixLetter = "";

        public event _DStockChartXEvents_SelectSeriesEventHandler SelectSeries;
        public event _DStockChartXEvents_MouseMoveEventHandler MouseMoveEvent;
        public event _DStockChartXEvents_PaintEventHandler PaintEvent;
        public event _DStockChartXEvents_ItemRightClickEventHandler ItemRightClick;
        public event _DStockChartXEvents_ItemLeftClickEventHandler ItemLeftClick;
        public event EventHandler ClickEvent;
        public event EventHandler OnRButtonUp;
        public new event _DStockChartXEvents_OnKeyUpEventHandler OnKeyUp;
        public event _DStockChartXEvents_EnumSeriesEventHandler EnumSeriesEvent;
        public event _DStockChartXEvents_TrendLinePenetrationEventHandler TrendLinePenetration;

        /// <summary>
        /// Derives from Control and paints the chart itself with user painting. The wrapper that
        /// AxImp generates for the ActiveX control derives from AxHost and shows the control's own
        /// window instead.
        /// </summary>
        public AxStockChartX()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint
                | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            TabStop = true;
            Symbol = "";
            KeyUp += (sender, e) =>
            {
                _DStockChartXEvents_OnKeyUpEventHandler handler = OnKeyUp;
                if (handler != null)
                {
                    handler(this, new _DStockChartXEvents_OnKeyUpEvent((int)e.KeyCode));
                }
            };
        }

        #region Properties

        /// <summary>The ActiveX control's saved state; kept, nothing reads it here.</summary>
        public AxHost.State OcxState { get; set; }

        public string Symbol { get; set; }

        public Color ChartBackColor
        {
            get { return chartBackColor; }
            set { chartBackColor = value; Redraw(); }
        }

        public Color ChartForeColor
        {
            get { return chartForeColor; }
            set { chartForeColor = value; Redraw(); }
        }

        public Color Gridcolor
        {
            get { return gridColor; }
            set { gridColor = value; Redraw(); }
        }

        public Color UpColor
        {
            get { return upColor; }
            set { upColor = value; Redraw(); }
        }

        public Color DownColor
        {
            get { return downColor; }
            set { downColor = value; Redraw(); }
        }

        public Color HorizontalSeparatorColor
        {
            get { return horizontalSeparatorColor; }
            set { horizontalSeparatorColor = value; Redraw(); }
        }

        public bool HorizontalSeparators
        {
            get { return horizontalSeparators; }
            set { horizontalSeparators = value; Redraw(); }
        }

        /// <summary>Volume bars take the up or down colour of their close instead of the series colour.</summary>
        public bool UseVolumeUpDownColors
        {
            get { return useVolumeUpDownColors; }
            set { useVolumeUpDownColors = value; Redraw(); }
        }

        public bool XGrid
        {
            get { return xGrid; }
            set { xGrid = value; Redraw(); }
        }

        public bool YGrid
        {
            get { return yGrid; }
            set { yGrid = value; Redraw(); }
        }

        public bool CrossHairs
        {
            get { return crossHairs; }
            set { crossHairs = value; Redraw(); }
        }

        /// <summary>Series names at the top of each panel.</summary>
        public bool DisplayTitles
        {
            get { return displayTitles; }
            set { displayTitles = value; Redraw(); }
        }

        public bool AntialiasLines
        {
            get { return antialiasLines; }
            set { antialiasLines = value; Redraw(); }
        }

        /// <summary>Decimals of the value scale.</summary>
        public int ScalePrecision
        {
            get { return scalePrecision; }
            set { scalePrecision = value; Redraw(); }
        }

        /// <summary>Appended to the labels of the volume panel's scale.</summary>
        public string VolumePostfixLetter
        {
            get { return volumePostfixLetter; }
            set { volumePostfixLetter = value ?? ""; Redraw(); }
        }

        // Kept as given; this stand-in draws no info box, 3-D frame or Darvas boxes.
        public bool DisplayInfoText { get; set; }

        public bool ThreeDStyle { get; set; }

        public bool DarvasBoxes { get; set; }

        public double DarvasStopPercent { get; set; }

        /// <summary>Last-tick labels are only drawn where ShowLastTick is called; they are off by default.</summary>
        public bool RealTimeXLabels
        {
            get { return false; }
        }

        public int RecordCount
        {
            get
            {
                lock (sync)
                {
                    int count = 0;
                    foreach (ChartSeries s in series)
                    {
                        if (s.Indicator == null)
                        {
                            count = Math.Max(count, s.Values.Count);
                        }
                    }
                    return count;
                }
            }
        }

        /// <summary>The first record shown; until it is set, the view runs over every record.</summary>
        public int FirstVisibleRecord
        {
            get { lock (sync) { int first, last; VisibleRange(out first, out last); return first; } }
            set { lock (sync) { ResolveView(); firstVisible = value; } Redraw(); }
        }

        public int LastVisibleRecord
        {
            get { lock (sync) { int first, last; VisibleRange(out first, out last); return last; } }
            set { lock (sync) { ResolveView(); lastVisible = value; } Redraw(); }
        }

        public int VisibleRecordCount
        {
            get { lock (sync) { int first, last; VisibleRange(out first, out last); return first == 0 ? 0 : last - first + 1; } }
        }

        public int SeriesCount
        {
            get { lock (sync) { return series.Count; } }
        }

        /// <summary>Panels that hold at least one series.</summary>
        public int PanelCount
        {
            get { lock (sync) { return PanelsInUse().Count; } }
        }

        /// <summary>The panel under the mouse when it last moved over the chart.</summary>
        public int CurrentPanel { get; private set; }

        #endregion

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        #region Panels and series

        /// <summary>Returns the new panel's number: 0 for the first after RemoveAllSeries.</summary>
        public int AddChartPanel()
        {
            lock (sync)
            {
                return nextPanel++;
            }
        }

        public void AddSeries(string name, SeriesType type, int panel)
        {
            lock (sync)
            {
                ChartSeries s = Find(name);
                if (s == null)
                {
                    s = new ChartSeries { Name = name, Color = Palette[series.Count % Palette.Length] };
                    series.Add(s);
                }
                s.Type = type;
                s.Panel = panel;
                nextPanel = Math.Max(nextPanel, panel + 1);
            }
            Redraw();
        }

        /// <summary>Removing any series of an indicator removes the indicator with all its series.</summary>
        public void RemoveSeries(string name)
        {
            lock (sync)
            {
                ChartSeries s = Find(name);
                if (s == null)
                {
                    return;
                }
                if (s.Indicator != null)
                {
                    indicators.Remove(s.Indicator);
                    series.RemoveAll(x => x.Indicator == s.Indicator);
                }
                else
                {
                    series.Remove(s);
                }
                lastTicks.Remove(name);
            }
            Redraw();
        }

        /// <summary>Removes every series, indicator and panel and sets the view and scales back to automatic.</summary>
        public void RemoveAllSeries()
        {
            lock (sync)
            {
                series.Clear();
                indicators.Clear();
                fixedScales.Clear();
                lastTicks.Clear();
                nextPanel = 0;
                firstVisible = 0;
                lastVisible = 0;
            }
            Redraw();
        }

        /// <summary>Empties every series of its records; the series stay.</summary>
        public void ClearAllSeries()
        {
            lock (sync)
            {
                foreach (ChartSeries s in series)
                {
                    s.JDates.Clear();
                    s.Values.Clear();
                    s.BarColors.Clear();
                }
                firstVisible = 0;
                lastVisible = 0;
            }
            Redraw();
        }

        public int GetPanelBySeriesName(string name)
        {
            lock (sync)
            {
                ChartSeries s = Find(name);
                return s == null ? -1 : s.Panel;
            }
        }

        /// <summary>Raises EnumSeriesEvent for every series, in the order they were added, before it returns.</summary>
        public void EnumSeries()
        {
            List<ChartSeries> list;
            lock (sync)
            {
                list = new List<ChartSeries>(series);
            }
            _DStockChartXEvents_EnumSeriesEventHandler handler = EnumSeriesEvent;
            if (handler == null)
            {
                return;
            }
            foreach (ChartSeries s in list)
            {
                handler(this, new _DStockChartXEvents_EnumSeriesEvent(s.Name, s.Panel));
            }
        }

        /// <summary>The colour is an OLE colour (0x00BBGGRR).</summary>
        public void set_SeriesColor(string name, int oleColor)
        {
            lock (sync)
            {
                ChartSeries s = Find(name);
                if (s != null)
                {
                    s.Color = FromOle(oleColor);
                }
            }
            Redraw();
        }

        public void set_SeriesType(string name, SeriesType type)
        {
            lock (sync)
            {
                ChartSeries s = Find(name);
                if (s != null)
                {
                    s.Type = type;
                }
            }
            Redraw();
        }

        /// <summary>Line width in pixels; on a close series, the width of the candle wicks.</summary>
        public void set_SeriesWeight(string name, int weight)
        {
            lock (sync)
            {
                ChartSeries s = Find(name);
                if (s != null)
                {
                    s.Weight = Math.Max(1, weight);
                }
            }
            Redraw();
        }

        /// <summary>Colours one record's bar (set on the close series of a candle or bar group).</summary>
        public void set_BarColor(int record, string name, int oleColor)
        {
            lock (sync)
            {
                ChartSeries s = Find(name);
                if (s != null)
                {
                    s.BarColors[record] = FromOle(oleColor);
                }
            }
            Redraw();
        }

        #endregion

        #region Records

        public void AppendValue(string name, double jDate, double value)
        {
            lock (sync)
            {
                ChartSeries s = Find(name);
                if (s == null || s.Indicator != null)
                {
                    return;
                }
                s.JDates.Add(jDate);
                s.Values.Add(value);
            }
            Redraw();
        }

        /// <summary>Changes the value of the record holding that date; a date the series doesn't hold is ignored.</summary>
        public void EditValue(string name, double jDate, double value)
        {
            lock (sync)
            {
                ChartSeries s = Find(name);
                if (s == null)
                {
                    return;
                }
                int index = s.JDates.LastIndexOf(jDate);
                if (index >= 0)
                {
                    s.Values[index] = value;
                }
            }
            Redraw();
        }

        /// <summary>The value at a record; 0 where the series or record has none.</summary>
        public double GetValue(string name, int record)
        {
            lock (sync)
            {
                ChartSeries s = Find(name);
                if (s == null || record < 1 || record > s.Values.Count || double.IsNaN(s.Values[record - 1]))
                {
                    return 0;
                }
                return s.Values[record - 1];
            }
        }

        /// <summary>The Julian date of a record; 0 where there is none.</summary>
        public double GetJDate(string name, int record)
        {
            lock (sync)
            {
                ChartSeries s = Find(name);
                List<double> dates = s != null && s.Indicator == null ? s.JDates : DatesOfRecords();
                return dates != null && record >= 1 && record <= dates.Count ? dates[record - 1] : 0;
            }
        }

        /// <summary>Highest value of the series over the visible records; 0 when it has none.</summary>
        public double GetMaxValue(string name)
        {
            return Extreme(name, true);
        }

        public double GetMinValue(string name)
        {
            return Extreme(name, false);
        }

        private double Extreme(string name, bool highest)
        {
            lock (sync)
            {
                ChartSeries s = Find(name);
                double result = double.NaN;
                int first, last;
                VisibleRange(out first, out last);
                for (int r = first; s != null && r <= last && r <= s.Values.Count; r++)
                {
                    double v = s.Values[r - 1];
                    if (!double.IsNaN(v) && (double.IsNaN(result) || (highest ? v > result : v < result)))
                    {
                        result = v;
                    }
                }
                return double.IsNaN(result) ? 0 : result;
            }
        }

        public double ToJulianDate(int year, int month, int day, int hour, int minute, int second)
        {
            return new DateTime(year, month, day, hour, minute, second).ToOADate() + JulianDayOfOleZero;
        }

        public string FromJulianDate(double jDate)
        {
            if (jDate <= 0)
            {
                return "";
            }
            return DateTime.FromOADate(jDate - JulianDayOfOleZero).ToString(CultureInfo.CurrentCulture);
        }

        #endregion

        #region Indicators

        /// <summary>
        /// Adds an indicator of that type under the name, with default parameters until set_IndProp* changes
        /// them. A name already on the chart is refused.
        /// </summary>
        public void AddIndicatorSeries(Indicator type, string name, int panel, bool userParams)
        {
            lock (sync)
            {
                if (Find(name) != null)
                {
                    throw new ArgumentException("A series named '" + name + "' is already on the chart.");
                }
                ChartIndicator indicator = new ChartIndicator { Type = type, Name = name, Panel = panel };
                indicators.Add(indicator);
                foreach (string output in indicator.OutputNames())
                {
                    series.Add(new ChartSeries { Name = output, Panel = panel, Indicator = indicator, Color = Palette[series.Count % Palette.Length] });
                }
                nextPanel = Math.Max(nextPanel, panel + 1);
                Calculate(indicator);
            }
            Redraw();
        }

        public void set_IndPropStr(string name, int index, string value)
        {
            lock (sync)
            {
                ChartIndicator indicator = FindIndicator(name);
                if (indicator != null)
                {
                    indicator.Strings[index] = value;
                    Calculate(indicator);
                }
            }
        }

        public void set_IndPropInt(string name, int index, short value)
        {
            set_IndPropDbl(name, index, value);
        }

        public void set_IndPropDbl(string name, int index, double value)
        {
            lock (sync)
            {
                ChartIndicator indicator = FindIndicator(name);
                if (indicator != null)
                {
                    indicator.Numbers[index] = value;
                    Calculate(indicator);
                }
            }
        }

        public int GetIndicatorCountByType(Indicator type)
        {
            lock (sync)
            {
                return indicators.FindAll(i => i.Type == type).Count;
            }
        }

        public void RecalculateIndicators()
        {
            lock (sync)
            {
                foreach (ChartIndicator indicator in indicators)
                {
                    Calculate(indicator);
                }
            }
            RaisePenetrations();
            Redraw();
        }

        /// <summary>Works the indicators out again and redraws the chart.</summary>
        public new void Update()
        {
            RecalculateIndicators();
        }

        private void Calculate(ChartIndicator indicator)
        {
            int count = RecordCount;
            double[][] outputs = indicator.Compute(name =>
            {
                ChartSeries s = Find(name);
                if (s == null)
                {
                    return null;
                }
                double[] values = new double[count];
                for (int i = 0; i < count; i++)
                {
                    values[i] = i < s.Values.Count ? s.Values[i] : double.NaN;
                }
                return values;
            }, Symbol);
            string[] names = indicator.OutputNames();
            for (int n = 0; n < names.Length; n++)
            {
                ChartSeries s = Find(names[n]);
                if (s == null)
                {
                    continue;
                }
                s.Values.Clear();
                if (outputs != null)
                {
                    s.Values.AddRange(outputs[n]);
                }
            }
        }

        #endregion

        #region Drawings

        /// <summary>A straight line from (record1, value1) to (record2, value2) in a panel.</summary>
        public void DrawTrendLine(int panel, double value1, int record1, double value2, int record2, string name)
        {
            lock (sync)
            {
                objects.RemoveAll(o => o.Name == name && o.Type == ObjectType.stObjTrendLine);
                objects.Add(new ChartObject
                {
                    Type = ObjectType.stObjTrendLine, Name = name, Panel = panel,
                    Record1 = record1, Value1 = value1, Record2 = record2, Value2 = value2
                });
            }
            Redraw();
        }

        public void AddSymbolObject(int panel, double value, int record, SymbolType type, string name, string text)
        {
            lock (sync)
            {
                objects.RemoveAll(o => o.Name == name && o.Type == ObjectType.stObjSymbol);
                objects.Add(new ChartObject
                {
                    Type = ObjectType.stObjSymbol, Name = name, Panel = panel, Record1 = record, Value1 = value,
                    Record2 = record, Value2 = value, Symbol = type, Text = text
                });
            }
            Redraw();
        }

        /// <summary>The user draws the line by dragging on the chart.</summary>
        public void AddUserTrendLine(string name)
        {
            StartDrawing(DrawKind.Line, name, null, null);
        }

        /// <summary>The user drags the study's box on the chart. It is kept as a trend-line object of that name.</summary>
        public void DrawLineStudy(StudyType type, string name)
        {
            StartDrawing(DrawKind.Line, name, type, null);
        }

        /// <summary>The user clicks where the text goes.</summary>
        public void AddUserDefinedText(string text)
        {
            StartDrawing(DrawKind.Text, "Text " + DateTime.Now.Ticks, null, text);
        }

        /// <summary>The user drags over the records to show.</summary>
        public void ZoomUserDefined()
        {
            StartDrawing(DrawKind.Zoom, null, null, null);
        }

        public void RemoveObject(ObjectType type, string name)
        {
            lock (sync)
            {
                objects.RemoveAll(o => o.Type == type && o.Name == name);
            }
            Redraw();
        }

        /// <summary>Removes every trend line, study, symbol and text.</summary>
        public void ClearDrawings()
        {
            lock (sync)
            {
                objects.Clear();
            }
            Redraw();
        }

        /// <summary>Marks a value on the scale of the series' panel.</summary>
        public void ShowLastTick(string name, double value)
        {
            lock (sync)
            {
                lastTicks[name] = value;
            }
            Redraw();
        }

        /// <summary>
        /// Raises TrendLinePenetration for each trend line that a series of its panel crossed between the last
        /// two records; once for each crossing.
        /// </summary>
        private void RaisePenetrations()
        {
            List<_DStockChartXEvents_TrendLinePenetrationEvent> crossings = new List<_DStockChartXEvents_TrendLinePenetrationEvent>();
            lock (sync)
            {
                int n = RecordCount;
                foreach (ChartObject line in objects)
                {
                    if (line.Type != ObjectType.stObjTrendLine || line.Study.HasValue || n < 2)
                    {
                        continue;
                    }
                    foreach (ChartSeries s in series)
                    {
                        if (s.Panel != line.Panel || s.Values.Count < n || double.IsNaN(s.Values[n - 2]) || double.IsNaN(s.Values[n - 1]))
                        {
                            continue;
                        }
                        double before = s.Values[n - 2] - line.ValueAt(n - 1);
                        double after = s.Values[n - 1] - line.ValueAt(n);
                        int direction = before < 0 && after >= 0 ? 1 : before > 0 && after <= 0 ? -1 : 0;
                        if (direction == 0)
                        {
                            continue;
                        }
                        if (line.PenetrationRecord != n || line.PenetrationDirection != direction)
                        {
                            line.PenetrationRecord = n;
                            line.PenetrationDirection = direction;
                            crossings.Add(new _DStockChartXEvents_TrendLinePenetrationEvent(line.Name, direction));
                        }
                        break;
                    }
                }
            }
            _DStockChartXEvents_TrendLinePenetrationEventHandler handler = TrendLinePenetration;
            foreach (_DStockChartXEvents_TrendLinePenetrationEvent crossing in crossings)
            {
                if (handler != null)
                {
                    handler(this, crossing);
                }
            }
        }

        #endregion

        #region View

        public void ScrollLeft(int records)
        {
            MoveView(-records);
        }

        public void ScrollRight(int records)
        {
            MoveView(records);
        }

        private void MoveView(int records)
        {
            lock (sync)
            {
                int first, last;
                VisibleRange(out first, out last);
                int count = RecordCount;
                records = Math.Max(1 - first, Math.Min(count - last, records));
                firstVisible = first + records;
                lastVisible = last + records;
            }
            Redraw();
        }

        /// <summary>Shows that many fewer records, dropping them from the left.</summary>
        public void ZoomIn(int records)
        {
            lock (sync)
            {
                int first, last;
                VisibleRange(out first, out last);
                firstVisible = Math.Max(first, Math.Min(first + records, last - 4));
                lastVisible = last;
            }
            Redraw();
        }

        /// <summary>Shows that many more records, adding them on the left.</summary>
        public void ZoomOut(int records)
        {
            lock (sync)
            {
                int first, last;
                VisibleRange(out first, out last);
                firstVisible = Math.Max(1, first - records);
                lastVisible = last;
            }
            Redraw();
        }

        /// <summary>Fixes the scale of a panel.</summary>
        public void SetYScale(int panel, double max, double min)
        {
            lock (sync)
            {
                fixedScales[panel] = new[] { Math.Min(min, max), Math.Max(min, max) };
            }
            Redraw();
        }

        /// <summary>The panel's scale follows its visible values again.</summary>
        public void ResetYScale(int panel)
        {
            lock (sync)
            {
                fixedScales.Remove(panel);
            }
            Redraw();
        }

        /// <summary>Pins an automatic view to the records it shows now, before one end of it is set.</summary>
        private void ResolveView()
        {
            int first, last;
            VisibleRange(out first, out last);
            firstVisible = first;
            lastVisible = last;
        }

        private void VisibleRange(out int first, out int last)
        {
            int count = RecordCount;
            if (firstVisible == 0 && lastVisible == 0)
            {
                first = Math.Min(1, count);
                last = count;
                return;
            }
            last = Math.Max(1, Math.Min(count, lastVisible));
            first = Math.Max(1, Math.Min(last, firstVisible));
            if (count == 0)
            {
                first = 0;
                last = 0;
            }
        }

        #endregion

        #region Files and printing

        public void SaveChartBitmap(string path)
        {
            using (Bitmap bitmap = new Bitmap(Math.Max(1, Width), Math.Max(1, Height)))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    PaintChart(g, new Rectangle(0, 0, bitmap.Width, bitmap.Height), false);
                }
                bitmap.Save(path, ImageFormat.Bmp);
            }
        }

        public void PrintChart()
        {
            using (PrintDocument document = new PrintDocument())
            using (PrintDialog dialog = new PrintDialog())
            {
                document.DocumentName = Symbol;
                document.PrintPage += (sender, e) => PaintChart(e.Graphics, e.MarginBounds, false);
                dialog.Document = document;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    document.Print();
                }
            }
        }

        /// <summary>
        /// Saves the symbol, the series with their records and the indicators with their parameters as
        /// tab-separated lines.
        /// </summary>
        public void SaveFile(string path)
        {
            using (StreamWriter writer = new StreamWriter(path))
            {
                lock (sync)
                {
                    writer.WriteLine("symbol\t" + Symbol);
                    foreach (ChartSeries s in series)
                    {
                        if (s.Indicator != null)
                        {
                            continue;
                        }
                        writer.WriteLine(string.Join("\t", "series", s.Name, (int)s.Type, s.Panel, ColorTranslator.ToOle(s.Color), s.Weight));
                        for (int i = 0; i < s.Values.Count; i++)
                        {
                            writer.WriteLine(string.Join("\t", "value", s.JDates[i].ToString("R", CultureInfo.InvariantCulture),
                                s.Values[i].ToString("R", CultureInfo.InvariantCulture)));
                        }
                    }
                    foreach (ChartIndicator indicator in indicators)
                    {
                        writer.WriteLine(string.Join("\t", "indicator", (int)indicator.Type, indicator.Name, indicator.Panel));
                        foreach (KeyValuePair<int, string> p in indicator.Strings)
                        {
                            writer.WriteLine(string.Join("\t", "text", p.Key, p.Value));
                        }
                        foreach (KeyValuePair<int, double> p in indicator.Numbers)
                        {
                            writer.WriteLine(string.Join("\t", "number", p.Key, p.Value.ToString("R", CultureInfo.InvariantCulture)));
                        }
                    }
                }
            }
        }

        /// <summary>Replaces the chart's series and indicators with those of a file written by SaveFile.</summary>
        public void LoadFile(string path)
        {
            string[] lines = File.ReadAllLines(path);
            RemoveAllSeries();
            lock (sync)
            {
                ChartSeries current = null;
                ChartIndicator indicator = null;
                foreach (string line in lines)
                {
                    string[] f = line.Split('\t');
                    switch (f[0])
                    {
                        case "symbol":
                            Symbol = f[1];
                            break;
                        case "series":
                            current = new ChartSeries
                            {
                                Name = f[1], Type = (SeriesType)int.Parse(f[2]), Panel = int.Parse(f[3]),
                                Color = FromOle(int.Parse(f[4])), Weight = int.Parse(f[5])
                            };
                            series.Add(current);
                            nextPanel = Math.Max(nextPanel, current.Panel + 1);
                            break;
                        case "value":
                            current.JDates.Add(double.Parse(f[1], CultureInfo.InvariantCulture));
                            current.Values.Add(double.Parse(f[2], CultureInfo.InvariantCulture));
                            break;
                        case "indicator":
                            indicator = new ChartIndicator { Type = (Indicator)int.Parse(f[1]), Name = f[2], Panel = int.Parse(f[3]) };
                            indicators.Add(indicator);
                            foreach (string output in indicator.OutputNames())
                            {
                                series.Add(new ChartSeries { Name = output, Panel = indicator.Panel, Indicator = indicator, Color = Palette[series.Count % Palette.Length] });
                            }
                            nextPanel = Math.Max(nextPanel, indicator.Panel + 1);
                            break;
                        case "text":
                            indicator.Strings[int.Parse(f[1])] = f[2];
                            break;
                        case "number":
                            indicator.Numbers[int.Parse(f[1])] = double.Parse(f[2], CultureInfo.InvariantCulture);
                            break;
                    }
                }
            }
            RecalculateIndicators();
        }

        #endregion

        private ChartSeries Find(string name)
        {
            return series.Find(s => s.Name == name);
        }

        private ChartIndicator FindIndicator(string name)
        {
            return indicators.Find(i => i.Name == name);
        }

        private List<int> PanelsInUse()
        {
            List<int> panels = new List<int>();
            foreach (ChartSeries s in series)
            {
                if (!panels.Contains(s.Panel))
                {
                    panels.Add(s.Panel);
                }
            }
            panels.Sort();
            return panels;
        }

        /// <summary>The dates of the records, from the longest series the code fills.</summary>
        private List<double> DatesOfRecords()
        {
            List<double> dates = null;
            foreach (ChartSeries s in series)
            {
                if (s.Indicator == null && (dates == null || s.JDates.Count > dates.Count))
                {
                    dates = s.JDates;
                }
            }
            return dates;
        }

        private static Color FromOle(int oleColor)
        {
            return Color.FromArgb(oleColor & 0xFF, (oleColor >> 8) & 0xFF, (oleColor >> 16) & 0xFF);
        }

        /// <summary>Repaints from any thread.</summary>
        private void Redraw()
        {
            if (!IsHandleCreated || IsDisposed)
            {
                return;
            }
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(Invalidate));
            }
            else
            {
                Invalidate();
            }
        }
    }
}
