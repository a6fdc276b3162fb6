// Stand-in for System.Windows.Forms.DataVisualization.Charting (Chart and the parts the intraday chart uses).
// Mono's own assembly throws "not implemented" when a chart area or series is added. This one keeps the chart
// areas, series and points the code gives it and draws them simply: axes with labels and grid, strip lines,
// line or column series, a legend and point tool tips.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Text.RegularExpressions;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum ChartDashStyle
    {
        NotSet,
        Dash,
        DashDot,
        DashDotDot,
        Dot,
        Solid
    }

    public enum AxisEnabled
    {
        Auto,
        True,
        False
    }

    /// <summary>
    /// Only Line and Column exist in this stub, while the library's SeriesChartType also has Point,
    /// Bar, Area, Pie and many more.
    /// </summary>
    public enum SeriesChartType
    {
        Line,
        Column
    }

    /// <summary>
    /// The library's ChartValueType also has Int32, Single, String, Date, Time and others; here
    /// only DateTime changes anything, making X values OLE dates for labels and tool tips.
    /// </summary>
    public enum ChartValueType
    {
        Auto,
        Double,
        DateTime
    }

    public class Chart : Control, ISupportInitialize
    {
        private readonly ChartAreaCollection chartAreas;
        private readonly SeriesCollection series;
        private readonly LegendCollection legends = new LegendCollection();
        private readonly ToolTip pointToolTip = new ToolTip();
        private string shownToolTip = "";

        public Chart()
        {
            chartAreas = new ChartAreaCollection(this);
            series = new SeriesCollection(this);
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
        }

        public ChartAreaCollection ChartAreas
        {
            get { return chartAreas; }
        }

        public SeriesCollection Series
        {
            get { return series; }
        }

        public LegendCollection Legends
        {
            get { return legends; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Redraw();
        }

        /// <summary>Repaints from any thread.</summary>
        internal void Redraw()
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

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                pointToolTip.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            if (chartAreas.Items.Count == 0)
            {
                return;
            }
            lock (series.Items)
            {
                Rectangle area = ClientRectangle;
                // Only the first legend is drawn, and it lists every series, so Series.Legend is
                // ignored here, unlike the library, which puts each series in the legend it names.
                Legend legend = legends.Items.Count > 0 ? legends.Items[0] : null;
                if (legend != null && legend.Enabled && series.Items.Count > 0)
                {
                    int legendWidth = DrawLegend(g, area);
                    area.Width -= legendWidth;
                }
                // Only the first chart area is laid out; series naming another area are not drawn.
                chartAreas.Items[0].Paint(g, Font, area, SeriesOf(chartAreas.Items[0]));
            }
        }

        private List<Series> SeriesOf(ChartArea chartArea)
        {
            List<Series> list = new List<Series>();
            foreach (Series s in series.Items)
            {
                if (string.IsNullOrEmpty(s.ChartArea) || s.ChartArea == chartArea.Name)
                {
                    list.Add(s);
                }
            }
            return list;
        }

        private int DrawLegend(Graphics g, Rectangle area)
        {
            int width = 0;
            foreach (Series s in series.Items)
            {
                width = Math.Max(width, (int)g.MeasureString(s.Name, Font).Width);
            }
            width += 30;
            int y = area.Top + 8;
            foreach (Series s in series.Items)
            {
                int x = area.Right - width + 4;
                using (Brush brush = new SolidBrush(s.Color))
                {
                    g.FillRectangle(brush, x, y + 3, 12, 8);
                }
                g.DrawString(s.Name, Font, Brushes.Black, x + 16, y);
                y += Font.Height + 2;
            }
            return width;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            string text = "";
            if (chartAreas.Items.Count > 0)
            {
                lock (series.Items)
                {
                    text = chartAreas.Items[0].ToolTipAt(e.Location, SeriesOf(chartAreas.Items[0]));
                }
            }
            if (text != shownToolTip)
            {
                shownToolTip = text;
                pointToolTip.SetToolTip(this, text);
            }
        }
    }

    public class ChartArea
    {
        private readonly Axis axisX = new Axis();
        private readonly Axis axisY = new Axis();
        private readonly Axis axisY2 = new Axis();
        internal Chart Owner;
        private Rectangle plot;
        private double xMin, xMax, yMin, yMax, y2Min, y2Max;

        public string Name { get; set; }

        public Axis AxisX
        {
            get { return axisX; }
        }

        public Axis AxisY
        {
            get { return axisY; }
        }

        public Axis AxisY2
        {
            get { return axisY2; }
        }

        /// <summary>The scales are worked out again on every paint, so this only repaints.</summary>
        public void RecalculateAxesScale()
        {
            if (Owner != null)
            {
                Owner.Redraw();
            }
        }

        private static bool Shown(Axis axis, bool primary)
        {
            return axis.Enabled == AxisEnabled.True || (primary && axis.Enabled == AxisEnabled.Auto);
        }

        private void Scale(Rectangle area, Graphics g, Font font, List<Series> seriesList)
        {
            double dataXMin = double.MaxValue, dataXMax = double.MinValue;
            double dataYMin = double.MaxValue, dataYMax = double.MinValue;
            foreach (Series s in seriesList)
            {
                foreach (DataPoint p in s.Points.Items)
                {
                    dataXMin = Math.Min(dataXMin, p.X);
                    dataXMax = Math.Max(dataXMax, p.X);
                    dataYMin = Math.Min(dataYMin, p.Y);
                    dataYMax = Math.Max(dataYMax, p.Y);
                }
            }
            if (dataXMin > dataXMax)
            {
                dataXMin = 0;
                dataXMax = 1;
                dataYMin = 0;
                dataYMax = 1;
            }
            xMin = double.IsNaN(axisX.Minimum) ? dataXMin : axisX.Minimum;
            xMax = double.IsNaN(axisX.Maximum) ? dataXMax : axisX.Maximum;
            // Unset limits come straight from the lowest and highest Y in the data, whereas the
            // library by default starts the Y axis at zero and rounds its ends to interval steps.
            yMin = double.IsNaN(axisY.Minimum) ? dataYMin : axisY.Minimum;
            yMax = double.IsNaN(axisY.Maximum) ? dataYMax : axisY.Maximum;
            // The library lets a series plot on AxisY2 through its YAxisType; this stub has no
            // such property, so every series is drawn against AxisY, and AxisY2 follows AxisY's
            // range unless its own Minimum or Maximum is set.
            y2Min = double.IsNaN(axisY2.Minimum) ? yMin : axisY2.Minimum;
            y2Max = double.IsNaN(axisY2.Maximum) ? yMax : axisY2.Maximum;
            Widen(ref xMin, ref xMax);
            Widen(ref yMin, ref yMax);
            Widen(ref y2Min, ref y2Max);

            int labelWidth = (int)g.MeasureString(yMax.ToString("N0", CultureInfo.CurrentCulture) + "00", font).Width;
            int left = Shown(axisY, true) ? labelWidth + 6 : 20;
            int right = Shown(axisY2, false) ? labelWidth + 6 : 20;
            int bottom = Shown(axisX, true) ? font.Height + 8 : 10;
            plot = new Rectangle(area.Left + left, area.Top + 10, Math.Max(1, area.Width - left - right),
                Math.Max(1, area.Height - 10 - bottom));
        }

        private static void Widen(ref double min, ref double max)
        {
            if (max <= min)
            {
                double pad = min == 0 ? 1 : Math.Abs(min) * 0.01;
                min -= pad;
                max += pad;
            }
        }

        private float XPixel(double x)
        {
            return plot.Left + (float)((x - xMin) / (xMax - xMin) * plot.Width);
        }

        private static float YPixel(double y, double min, double max, Rectangle plot)
        {
            return plot.Bottom - (float)((y - min) / (max - min) * plot.Height);
        }

        internal void Paint(Graphics g, Font font, Rectangle area, List<Series> seriesList)
        {
            Scale(area, g, font, seriesList);
            bool dates = seriesList.Exists(s => s.XValueType == ChartValueType.DateTime);

            double xStep = axisX.Interval > 0 ? axisX.Interval : (dates ? DateStep(xMax - xMin) : NiceStep(xMax - xMin));
            string xFormat = !string.IsNullOrEmpty(axisX.LabelStyle.Format) ? axisX.LabelStyle.Format : (dates ? "d" : "G");
            foreach (double x in Ticks(xMin, xMax, xStep))
            {
                float px = XPixel(x);
                if (Shown(axisX, true))
                {
                    using (Pen pen = axisX.MajorGrid.MakePen())
                    {
                        g.DrawLine(pen, px, plot.Top, px, plot.Bottom);
                    }
                }
                if (Shown(axisX, true))
                {
                    string label = dates ? DateTime.FromOADate(x).ToString(xFormat, CultureInfo.CurrentCulture)
                        : x.ToString(xFormat, CultureInfo.CurrentCulture);
                    SizeF size = g.MeasureString(label, font);
                    g.DrawString(label, font, Brushes.Black, px - size.Width / 2, plot.Bottom + 3);
                }
            }
            PaintYAxis(g, font, axisY, yMin, yMax, true, plot.Left);
            PaintYAxis(g, font, axisY2, y2Min, y2Max, false, plot.Right);
            g.DrawRectangle(Pens.Black, plot);

            GraphicsState state = g.Save();
            g.SetClip(plot);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            foreach (Series s in seriesList)
            {
                PaintSeries(g, s);
            }
            g.Restore(state);
        }

        private void PaintYAxis(Graphics g, Font font, Axis axis, double min, double max, bool primary, int edge)
        {
            if (!Shown(axis, primary))
            {
                return;
            }
            double step = axis.Interval > 0 ? axis.Interval : NiceStep(max - min);
            string format = !string.IsNullOrEmpty(axis.LabelStyle.Format) ? axis.LabelStyle.Format : "G";
            foreach (double y in Ticks(min, max, step))
            {
                float py = YPixel(y, min, max, plot);
                using (Pen pen = axis.MajorGrid.MakePen())
                {
                    g.DrawLine(pen, plot.Left, py, plot.Right, py);
                }
                string label = y.ToString(format, CultureInfo.CurrentCulture);
                SizeF size = g.MeasureString(label, font);
                float lx = primary ? edge - size.Width - 3 : edge + 3;
                g.DrawString(label, font, Brushes.Black, lx, py - size.Height / 2);
            }
            // Strip lines are drawn only for the two Y axes here; strip lines added to AxisX are
            // kept but never drawn, unlike the library, which draws them on any axis.
            foreach (StripLine strip in axis.StripLines.Items)
            {
                float py = YPixel(strip.IntervalOffset, min, max, plot);
                using (Pen pen = new Pen(strip.BorderColor, Math.Max(1, strip.BorderWidth)))
                {
                    pen.DashStyle = Grid.ToDashStyle(strip.BorderDashStyle);
                    g.DrawLine(pen, plot.Left, py, plot.Right, py);
                }
            }
        }

        private void PaintSeries(Graphics g, Series s)
        {
            List<DataPoint> points = s.Points.Items;
            if (points.Count == 0)
            {
                return;
            }
            if (s.ChartType == SeriesChartType.Column)
            {
                float width = Math.Max(1f, plot.Width / (points.Count * 1.5f));
                float baseLine = YPixel(Math.Max(yMin, Math.Min(yMax, 0)), yMin, yMax, plot);
                using (Brush brush = new SolidBrush(s.Color))
                {
                    foreach (DataPoint p in points)
                    {
                        float px = XPixel(p.X);
                        float py = YPixel(p.Y, yMin, yMax, plot);
                        g.FillRectangle(brush, px - width / 2, Math.Min(py, baseLine), width, Math.Abs(baseLine - py));
                    }
                }
                return;
            }
            using (Pen pen = new Pen(s.Color, Math.Max(1, s.BorderWidth)))
            {
                if (points.Count == 1)
                {
                    PointF one = new PointF(XPixel(points[0].X), YPixel(points[0].Y, yMin, yMax, plot));
                    g.DrawLine(pen, one.X - 1, one.Y, one.X + 1, one.Y);
                    return;
                }
                PointF[] pixels = new PointF[points.Count];
                for (int i = 0; i < points.Count; i++)
                {
                    pixels[i] = new PointF(XPixel(points[i].X), YPixel(points[i].Y, yMin, yMax, plot));
                }
                g.DrawLines(pen, pixels);
            }
        }

        /// <summary>
        /// The tool tip of the point nearest the mouse (within a few pixels), with #VALX, #VALY/#VAL
        /// and #SERIESNAME replaced; "" when no point is near.
        /// </summary>
        internal string ToolTipAt(Point mouse, List<Series> seriesList)
        {
            if (plot.Width <= 1 || !plot.Contains(mouse))
            {
                return "";
            }
            foreach (Series s in seriesList)
            {
                if (string.IsNullOrEmpty(s.ToolTip))
                {
                    continue;
                }
                foreach (DataPoint p in s.Points.Items)
                {
                    float px = XPixel(p.X);
                    float py = YPixel(p.Y, yMin, yMax, plot);
                    if (Math.Abs(px - mouse.X) <= 4 && Math.Abs(py - mouse.Y) <= 6)
                    {
                        return ExpandKeywords(s, p);
                    }
                }
            }
            return "";
        }

        private static string ExpandKeywords(Series s, DataPoint p)
        {
            bool dates = s.XValueType == ChartValueType.DateTime;
            // Only these four keywords are replaced; others the library knows, such as #INDEX or
            // #PERCENT, stay as literal text in this stub.
            return Regex.Replace(s.ToolTip, @"#(VALX|VALY|VAL|SERIESNAME)(\{([^}]*)\})?", m =>
            {
                string format = m.Groups[3].Success ? m.Groups[3].Value : "";
                switch (m.Groups[1].Value)
                {
                    case "VALX":
                        return dates ? DateTime.FromOADate(p.X).ToString(format == "" ? "g" : format, CultureInfo.CurrentCulture)
                            : p.X.ToString(format, CultureInfo.CurrentCulture);
                    case "SERIESNAME":
                        return s.Name;
                    default:
                        return p.Y.ToString(format, CultureInfo.CurrentCulture);
                }
            });
        }

        private static IEnumerable<double> Ticks(double min, double max, double step)
        {
            if (step <= 0 || double.IsNaN(step) || (max - min) / step > 200)
            {
                yield break;
            }
            double first = Math.Ceiling(min / step - 1e-9) * step;
            for (double v = first; v <= max + step * 1e-9; v += step)
            {
                yield return v;
            }
        }

        private static double NiceStep(double range)
        {
            double raw = range / 5;
            double magnitude = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            double fraction = raw / magnitude;
            double nice = fraction <= 1 ? 1 : fraction <= 2 ? 2 : fraction <= 5 ? 5 : 10;
            return nice * magnitude;
        }

        /// <summary>A step in days (OLE dates) that gives about six labels: minutes, hours or days.</summary>
        private static double DateStep(double rangeDays)
        {
            double[] minutes = { 1, 2, 5, 10, 15, 30, 60, 120, 180, 240, 360, 720, 1440 };
            foreach (double m in minutes)
            {
                if (rangeDays / (m / 1440.0) <= 8)
                {
                    return m / 1440.0;
                }
            }
            return Math.Max(1, NiceStep(rangeDays));
        }
    }

    public class Axis
    {
        private readonly Grid majorGrid = new Grid();
        private readonly LabelStyle labelStyle = new LabelStyle();
        private readonly StripLinesCollection stripLines = new StripLinesCollection();

        internal Axis()
        {
            Minimum = double.NaN;
            Maximum = double.NaN;
            Enabled = AxisEnabled.Auto;
        }

        /// <summary>NaN (the default) scales from the data.</summary>
        public double Minimum { get; set; }

        /// <summary>NaN (the default) scales from the data.</summary>
        public double Maximum { get; set; }

        /// <summary>0 (the default) picks a step from the range.</summary>
        public double Interval { get; set; }

        public AxisEnabled Enabled { get; set; }

        public Grid MajorGrid
        {
            get { return majorGrid; }
        }

        public LabelStyle LabelStyle
        {
            get { return labelStyle; }
        }

        public StripLinesCollection StripLines
        {
            get { return stripLines; }
        }
    }

    public class Grid
    {
        public Grid()
        {
            LineColor = Color.Black;
            LineDashStyle = ChartDashStyle.Solid;
        }

        public Color LineColor { get; set; }

        public ChartDashStyle LineDashStyle { get; set; }

        internal Pen MakePen()
        {
            Pen pen = new Pen(LineColor);
            pen.DashStyle = ToDashStyle(LineDashStyle);
            return pen;
        }

        internal static DashStyle ToDashStyle(ChartDashStyle style)
        {
            switch (style)
            {
                case ChartDashStyle.Dash:
                    return DashStyle.Dash;
                case ChartDashStyle.DashDot:
                    return DashStyle.DashDot;
                case ChartDashStyle.DashDotDot:
                    return DashStyle.DashDotDot;
                case ChartDashStyle.Dot:
                    return DashStyle.Dot;
                default:
                    return DashStyle.Solid;
            }
        }
    }

    public class LabelStyle
    {
        public string Format { get; set; }
    }

    /// <summary>A line across the plot at IntervalOffset on its axis.</summary>
    public class StripLine
    {
        public StripLine()
        {
            BorderColor = Color.Black;
            BorderWidth = 1;
            BorderDashStyle = ChartDashStyle.Solid;
        }

        public Color BorderColor { get; set; }

        public double IntervalOffset { get; set; }

        public int BorderWidth { get; set; }

        public ChartDashStyle BorderDashStyle { get; set; }
    }

    public class StripLinesCollection
    {
        internal readonly List<StripLine> Items = new List<StripLine>();

        public void Add(StripLine stripLine)
        {
            Items.Add(stripLine);
        }

        public void Clear()
        {
            Items.Clear();
        }
    }

    public class Legend
    {
        public Legend()
        {
            Enabled = true;
        }

        public string Name { get; set; }

        public bool Enabled { get; set; }
    }

    public class LegendCollection
    {
        internal readonly List<Legend> Items = new List<Legend>();

        public Legend this[int index]
        {
            get { return Items[index]; }
        }

        public void Add(Legend legend)
        {
            Items.Add(legend);
        }
    }

    public class Series
    {
        private readonly DataPointCollection points;
        internal Chart Owner;

        public Series()
        {
            points = new DataPointCollection(this);
            // Every series starts SteelBlue here, whereas the library leaves Color empty and gives
            // each series its own palette colour, so series without a set colour all look alike in
            // this stub.
            Color = Color.SteelBlue;
            BorderWidth = 1;
            ChartType = SeriesChartType.Column;
        }

        public string Name { get; set; }

        public string ChartArea { get; set; }

        public string Legend { get; set; }

        public Color Color { get; set; }

        public SeriesChartType ChartType { get; set; }

        public ChartValueType XValueType { get; set; }

        public int BorderWidth { get; set; }

        /// <summary>Shown over a point; #VALX{format}, #VALY/#VAL{format} and #SERIESNAME are replaced.</summary>
        public string ToolTip { get; set; }

        public DataPointCollection Points
        {
            get { return points; }
        }

        internal void Changed()
        {
            if (Owner != null)
            {
                Owner.Redraw();
            }
        }
    }

    public class SeriesCollection
    {
        internal readonly List<Series> Items = new List<Series>();
        private readonly Chart owner;

        internal SeriesCollection(Chart owner)
        {
            this.owner = owner;
        }

        public Series this[int index]
        {
            get { return Items[index]; }
        }

        public Series this[string name]
        {
            get
            {
                foreach (Series s in Items)
                {
                    if (s.Name == name)
                    {
                        return s;
                    }
                }
                throw new ArgumentException("A chart element with the name '" + name + "' could not be found in the 'SeriesCollection'.");
            }
        }

        public void Add(Series series)
        {
            lock (Items)
            {
                series.Owner = owner;
                Items.Add(series);
            }
            owner.Redraw();
        }

        public Series Add(string name)
        {
            Series series = new Series();
            series.Name = name;
            Add(series);
            return series;
        }

        public void Clear()
        {
            lock (Items)
            {
                foreach (Series s in Items)
                {
                    s.Owner = null;
                }
                Items.Clear();
            }
            owner.Redraw();
        }
    }

    public class ChartAreaCollection
    {
        internal readonly List<ChartArea> Items = new List<ChartArea>();
        private readonly Chart owner;

        internal ChartAreaCollection(Chart owner)
        {
            this.owner = owner;
        }

        public ChartArea this[int index]
        {
            get { return Items[index]; }
        }

        public void Add(ChartArea chartArea)
        {
            chartArea.Owner = owner;
            Items.Add(chartArea);
            owner.Redraw();
        }
    }

    /// <summary>
    /// The library's DataPoint is public, with XValue and YValues; here it is internal, so callers
    /// can only add and remove points, not read them back.
    /// </summary>
    internal class DataPoint
    {
        internal double X;
        internal double Y;
    }

    public class DataPointCollection
    {
        internal readonly List<DataPoint> Items = new List<DataPoint>();
        private readonly Series series;

        internal DataPointCollection(Series series)
        {
            this.series = series;
        }

        public int Count
        {
            get { return Items.Count; }
        }

        /// <summary>Appends a point and returns its index.</summary>
        public int AddXY(double xValue, double yValue)
        {
            int index;
            lock (series.Owner != null ? (object)series.Owner.Series.Items : Items)
            {
                Items.Add(new DataPoint { X = xValue, Y = yValue });
                index = Items.Count - 1;
            }
            series.Changed();
            return index;
        }

        public void RemoveAt(int index)
        {
            lock (series.Owner != null ? (object)series.Owner.Series.Items : Items)
            {
                Items.RemoveAt(index);
            }
            series.Changed();
        }
    }
}
