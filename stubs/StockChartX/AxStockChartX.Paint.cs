// Stand-in for the StockChartX ActiveX chart control: drawing and mouse. The panels are stacked (the first one
// three times as tall), records share the width, each panel scales to its visible values (or a fixed scale),
// and the value scale sits on the right.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;
using STOCKCHARTXLib;

namespace AxSTOCKCHARTXLib
{
    public partial class AxStockChartX
    {
        private enum DrawKind
        {
            None,
            Line,
            Text,
            Zoom
        }

        private class PanelView
        {
            internal int Panel;
            internal Rectangle Bounds;
            internal double Min;
            internal double Max;
            internal bool Volume;

            internal float Y(double value)
            {
                return Bounds.Bottom - (float)((value - Min) / (Max - Min) * Bounds.Height);
            }

            internal double ValueAt(int y)
            {
                return Max - (y - Bounds.Top) * (Max - Min) / Bounds.Height;
            }
        }

        /// <summary>Where the last paint put the panels and records.</summary>
        private class Layout
        {
            internal Rectangle Plot;
            internal int First;
            internal int Last;
            internal float Slot;
            internal readonly List<PanelView> Views = new List<PanelView>();

            internal float X(double record)
            {
                return Plot.Left + (float)((record - First + 0.5) * Slot);
            }

            internal double RecordPosition(int x)
            {
                return First - 0.5 + (x - Plot.Left) / Slot;
            }

            /// <summary>The record under x, or 0 outside the records.</summary>
            internal int RecordAt(int x)
            {
                int record = (int)Math.Floor(RecordPosition(x) + 0.5);
                return First > 0 && x >= Plot.Left && x < Plot.Right && record >= First && record <= Last ? record : 0;
            }

            internal PanelView ViewAt(int y)
            {
                return Views.Find(v => y >= v.Bounds.Top && y < v.Bounds.Bottom);
            }
        }

        private Layout screen;
        private Point mouse = new Point(-1, -1);
        private DrawKind drawKind;
        private string drawName;
        private StudyType? drawStudy;
        private string drawText;
        private PanelView dragView;
        private bool placedOnMouseDown;
        private double dragRecord1, dragValue1, dragRecord2, dragValue2;

        private void StartDrawing(DrawKind kind, string name, StudyType? study, string text)
        {
            drawKind = kind;
            drawName = name;
            drawStudy = study;
            drawText = text;
            dragView = null;
            Cursor = Cursors.Cross;
        }

        private void EndDrawing()
        {
            drawKind = DrawKind.None;
            dragView = null;
            Cursor = Cursors.Default;
            Redraw();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            PaintChart(e.Graphics, ClientRectangle, true);
        }

        /// <summary>Draws the chart into the bounds; on screen it also keeps the layout and raises PaintEvent per panel.</summary>
        private void PaintChart(Graphics g, Rectangle bounds, bool onScreen)
        {
            Layout layout = new Layout();
            using (Brush back = new SolidBrush(chartBackColor))
            {
                g.FillRectangle(back, bounds);
            }
            lock (sync)
            {
                g.SmoothingMode = antialiasLines ? SmoothingMode.AntiAlias : SmoothingMode.None;
                VisibleRange(out layout.First, out layout.Last);
                List<int> panels = PanelsInUse();
                int scaleWidth = (int)g.MeasureString("0,000,000.00" + volumePostfixLetter, Font).Width + 8;
                layout.Plot = new Rectangle(bounds.Left + 4, bounds.Top + 4, bounds.Width - scaleWidth - 8, bounds.Height - Font.Height - 14);
                if (layout.Plot.Width < 10 || layout.Plot.Height < 10 || panels.Count == 0)
                {
                    if (onScreen)
                    {
                        screen = null;
                    }
                    return;
                }
                int count = layout.First == 0 ? 0 : layout.Last - layout.First + 1;
                layout.Slot = layout.Plot.Width / (float)Math.Max(1, count);

                int totalWeight = panels.Count + 2;
                int top = layout.Plot.Top;
                for (int i = 0; i < panels.Count; i++)
                {
                    int height = i == panels.Count - 1 ? layout.Plot.Bottom - top : layout.Plot.Height * (i == 0 ? 3 : 1) / totalWeight;
                    PanelView view = new PanelView { Panel = panels[i], Bounds = new Rectangle(layout.Plot.Left, top, layout.Plot.Width, height) };
                    Scale(view, layout.First, layout.Last);
                    layout.Views.Add(view);
                    top += height;
                }

                using (Pen gridPen = new Pen(gridColor))
                using (Brush fore = new SolidBrush(chartForeColor))
                using (Pen forePen = new Pen(chartForeColor))
                {
                    PaintDates(g, layout, gridPen, fore);
                    foreach (PanelView view in layout.Views)
                    {
                        PaintPanel(g, layout, view, gridPen, fore);
                    }
                    g.DrawRectangle(forePen, layout.Plot);
                    if (onScreen && crossHairs && layout.Plot.Contains(mouse))
                    {
                        forePen.DashStyle = DashStyle.Dash;
                        g.DrawLine(forePen, mouse.X, layout.Plot.Top, mouse.X, layout.Plot.Bottom);
                        g.DrawLine(forePen, layout.Plot.Left, mouse.Y, layout.Plot.Right, mouse.Y);
                    }
                }
            }
            if (onScreen)
            {
                screen = layout;
                _DStockChartXEvents_PaintEventHandler handler = PaintEvent;
                foreach (PanelView view in layout.Views)
                {
                    if (handler != null)
                    {
                        handler(this, new _DStockChartXEvents_PaintEvent(view.Panel));
                    }
                }
            }
        }

        private void Scale(PanelView view, int first, int last)
        {
            view.Volume = series.Exists(s => s.Panel == view.Panel && s.Indicator == null && s.Name.EndsWith(".volume"));
            double[] fixedScale;
            if (fixedScales.TryGetValue(view.Panel, out fixedScale))
            {
                view.Min = fixedScale[0];
                view.Max = fixedScale[1];
            }
            else
            {
                double min = double.MaxValue, max = double.MinValue;
                foreach (ChartSeries s in series)
                {
                    for (int r = first; s.Panel == view.Panel && r >= 1 && r <= last && r <= s.Values.Count; r++)
                    {
                        double v = s.Values[r - 1];
                        if (!double.IsNaN(v))
                        {
                            min = Math.Min(min, v);
                            max = Math.Max(max, v);
                        }
                    }
                }
                if (min > max)
                {
                    min = 0;
                    max = 1;
                }
                double pad = (max - min) * 0.05;
                view.Min = view.Volume && min >= 0 ? 0 : min - pad;
                view.Max = max + pad;
            }
            if (view.Max <= view.Min)
            {
                view.Min -= 1;
                view.Max += 1;
            }
        }

        /// <summary>Dates under the plot, about every 80 pixels, with the vertical grid.</summary>
        private void PaintDates(Graphics g, Layout layout, Pen gridPen, Brush fore)
        {
            List<double> dates = DatesOfRecords();
            if (layout.First == 0 || dates == null)
            {
                return;
            }
            int step = Math.Max(1, (int)Math.Ceiling(80 / layout.Slot));
            float labelEnd = float.MinValue;
            for (int r = layout.First; r <= layout.Last; r += step)
            {
                float x = layout.X(r);
                if (xGrid)
                {
                    g.DrawLine(gridPen, x, layout.Plot.Top, x, layout.Plot.Bottom);
                }
                if (r <= dates.Count && dates[r - 1] > 0)
                {
                    string label = DateTime.FromOADate(dates[r - 1] - JulianDayOfOleZero).ToString("dd MMM yy", CultureInfo.CurrentCulture);
                    SizeF size = g.MeasureString(label, Font);
                    float left = Math.Max(layout.Plot.Left, Math.Min(x - size.Width / 2, layout.Plot.Right - size.Width));
                    if (left > labelEnd)
                    {
                        g.DrawString(label, Font, fore, left, layout.Plot.Bottom + 3);
                        labelEnd = left + size.Width + 4;
                    }
                }
            }
        }

        private void PaintPanel(Graphics g, Layout layout, PanelView view, Pen gridPen, Brush fore)
        {
            string format = "N" + Math.Max(0, Math.Min(10, scalePrecision));
            string postfix = view.Volume ? volumePostfixLetter : "";
            double step = NiceStep((view.Max - view.Min) / 4);
            for (double v = Math.Ceiling(view.Min / step) * step; v <= view.Max; v += step)
            {
                float y = view.Y(v);
                if (yGrid)
                {
                    g.DrawLine(gridPen, view.Bounds.Left, y, view.Bounds.Right, y);
                }
                if (y - Font.Height / 2f >= view.Bounds.Top && y + Font.Height / 2f <= view.Bounds.Bottom)
                {
                    string label = v.ToString(format, CultureInfo.CurrentCulture) + postfix;
                    g.DrawString(label, Font, fore, layout.Plot.Right + 4, y - Font.Height / 2f);
                }
            }
            if (horizontalSeparators && view.Bounds.Bottom < layout.Plot.Bottom)
            {
                using (Pen separator = new Pen(horizontalSeparatorColor))
                {
                    g.DrawLine(separator, layout.Plot.Left, view.Bounds.Bottom, layout.Plot.Right + 4, view.Bounds.Bottom);
                }
            }

            GraphicsState state = g.Save();
            g.SetClip(view.Bounds);
            List<ChartSeries> grouped = new List<ChartSeries>();
            foreach (ChartSeries close in series)
            {
                if (close.Panel != view.Panel || close.Indicator != null || close.Type == SeriesType.stLine || !close.Name.EndsWith(".close"))
                {
                    continue;
                }
                string stem = close.Name.Substring(0, close.Name.Length - ".close".Length);
                ChartSeries open = Find(stem + ".open"), high = Find(stem + ".high"), low = Find(stem + ".low");
                if (open != null && high != null && low != null && open.Panel == view.Panel && high.Panel == view.Panel && low.Panel == view.Panel)
                {
                    PaintBars(g, layout, view, open, high, low, close);
                    grouped.AddRange(new[] { open, high, low, close });
                }
            }
            int titleX = view.Bounds.Left + 4;
            foreach (ChartSeries s in series)
            {
                if (s.Panel != view.Panel)
                {
                    continue;
                }
                if (!grouped.Contains(s))
                {
                    if (s.Indicator == null && s.Name.EndsWith(".volume"))
                    {
                        PaintVolume(g, layout, view, s);
                    }
                    else
                    {
                        PaintLine(g, layout, view, s);
                    }
                }
                if (displayTitles && (!grouped.Contains(s) || s.Name.EndsWith(".close")))
                {
                    using (Brush title = new SolidBrush(grouped.Contains(s) ? chartForeColor : s.Color))
                    {
                        g.DrawString(s.Name, Font, title, titleX, view.Bounds.Top + 2);
                    }
                    titleX += (int)g.MeasureString(s.Name, Font).Width + 6;
                }
            }
            foreach (ChartObject o in objects)
            {
                if (o.Panel == view.Panel)
                {
                    PaintObject(g, layout, view, o, fore);
                }
            }
            if (dragView != null && dragView.Panel == view.Panel)
            {
                using (Pen pen = new Pen(chartForeColor))
                {
                    pen.DashStyle = DashStyle.Dot;
                    if (drawKind == DrawKind.Zoom)
                    {
                        float x1 = layout.X(dragRecord1), x2 = layout.X(dragRecord2);
                        g.DrawRectangle(pen, Math.Min(x1, x2), view.Bounds.Top, Math.Abs(x2 - x1), view.Bounds.Height - 1);
                    }
                    else
                    {
                        PaintObject(g, layout, view, DraggedObject(), fore);
                    }
                }
            }
            g.Restore(state);

            foreach (KeyValuePair<string, double> tick in lastTicks)
            {
                ChartSeries s = Find(tick.Key);
                if (s != null && s.Panel == view.Panel)
                {
                    float y = view.Y(tick.Value);
                    string label = tick.Value.ToString(format, CultureInfo.CurrentCulture) + postfix;
                    SizeF size = g.MeasureString(label, Font);
                    using (Brush box = new SolidBrush(s.Color))
                    using (Brush text = new SolidBrush(chartBackColor))
                    {
                        g.FillRectangle(box, layout.Plot.Right + 2, y - size.Height / 2, size.Width + 4, size.Height);
                        g.DrawString(label, Font, text, layout.Plot.Right + 4, y - size.Height / 2);
                    }
                }
            }
        }

        /// <summary>Candles, OHLC bars or high-low-close bars, in the up or down colour unless a bar colour was set.</summary>
        private void PaintBars(Graphics g, Layout layout, PanelView view, ChartSeries open, ChartSeries high, ChartSeries low, ChartSeries close)
        {
            float width = Math.Max(1f, layout.Slot * 0.6f);
            for (int r = Math.Max(1, layout.First); r <= layout.Last; r++)
            {
                if (r > open.Values.Count || r > high.Values.Count || r > low.Values.Count || r > close.Values.Count)
                {
                    break;
                }
                double o = open.Values[r - 1], h = high.Values[r - 1], l = low.Values[r - 1], c = close.Values[r - 1];
                if (double.IsNaN(o) || double.IsNaN(h) || double.IsNaN(l) || double.IsNaN(c))
                {
                    continue;
                }
                Color color;
                if (!close.BarColors.TryGetValue(r, out color))
                {
                    color = c >= o ? upColor : downColor;
                }
                float x = layout.X(r);
                using (Pen pen = new Pen(color, close.Weight))
                {
                    g.DrawLine(pen, x, view.Y(h), x, view.Y(l));
                    if (close.Type == SeriesType.stCandleStickVertBar)
                    {
                        float top = view.Y(Math.Max(o, c)), bottom = view.Y(Math.Min(o, c));
                        using (Brush brush = new SolidBrush(color))
                        {
                            g.FillRectangle(brush, x - width / 2, top, width, Math.Max(1f, bottom - top));
                        }
                    }
                    else
                    {
                        if (close.Type == SeriesType.stOHLCVertBar)
                        {
                            g.DrawLine(pen, x - width / 2, view.Y(o), x, view.Y(o));
                        }
                        g.DrawLine(pen, x, view.Y(c), x + width / 2, view.Y(c));
                    }
                }
            }
        }

        private void PaintVolume(Graphics g, Layout layout, PanelView view, ChartSeries s)
        {
            float width = Math.Max(1f, layout.Slot * 0.6f);
            float baseLine = view.Y(Math.Max(view.Min, 0));
            ChartSeries close = Find(s.Name.Substring(0, s.Name.Length - ".volume".Length) + ".close");
            for (int r = Math.Max(1, layout.First); r <= layout.Last && r <= s.Values.Count; r++)
            {
                double v = s.Values[r - 1];
                if (double.IsNaN(v))
                {
                    continue;
                }
                Color color = s.Color;
                if (useVolumeUpDownColors && close != null && r >= 2 && r <= close.Values.Count)
                {
                    color = close.Values[r - 1] >= close.Values[r - 2] ? upColor : downColor;
                }
                float y = view.Y(v);
                using (Brush brush = new SolidBrush(color))
                {
                    g.FillRectangle(brush, layout.X(r) - width / 2, Math.Min(y, baseLine), width, Math.Max(1f, Math.Abs(baseLine - y)));
                }
            }
        }

        private void PaintLine(Graphics g, Layout layout, PanelView view, ChartSeries s)
        {
            List<PointF> run = new List<PointF>();
            using (Pen pen = new Pen(s.Color, s.Weight))
            {
                for (int r = Math.Max(1, layout.First); r <= layout.Last + 1; r++)
                {
                    bool has = r <= layout.Last && r <= s.Values.Count && !double.IsNaN(s.Values[r - 1]);
                    if (has)
                    {
                        run.Add(new PointF(layout.X(r), view.Y(s.Values[r - 1])));
                    }
                    if (!has || r == layout.Last)
                    {
                        if (run.Count > 1)
                        {
                            g.DrawLines(pen, run.ToArray());
                        }
                        run.Clear();
                    }
                }
            }
        }

        private void PaintObject(Graphics g, Layout layout, PanelView view, ChartObject o, Brush fore)
        {
            float x1 = layout.X(o.Record1), y1 = view.Y(o.Value1), x2 = layout.X(o.Record2), y2 = view.Y(o.Value2);
            using (Pen pen = new Pen(chartForeColor))
            {
                switch (o.Type)
                {
                    case ObjectType.stObjSymbol:
                        if (o.Symbol == SymbolType.stSymUpArrow)
                        {
                            g.FillPolygon(Brushes.Lime, new[] { new PointF(x1, y1), new PointF(x1 - 6, y1 + 10), new PointF(x1 + 6, y1 + 10) });
                        }
                        else
                        {
                            g.FillRectangle(Brushes.Orange, x1 - 5, y1 - 5, 10, 10);
                        }
                        break;
                    case ObjectType.stObjText:
                        g.DrawString(o.Text, Font, fore, x1, y1);
                        break;
                    default:
                        RectangleF box = RectangleF.FromLTRB(Math.Min(x1, x2), Math.Min(y1, y2), Math.Max(x1, x2), Math.Max(y1, y2));
                        double[] levels = null;
                        switch (o.Study)
                        {
                            case StudyType.stEllipse:
                                g.DrawEllipse(pen, box.X, box.Y, Math.Max(1, box.Width), Math.Max(1, box.Height));
                                return;
                            case StudyType.stRectangle:
                                g.DrawRectangle(pen, box.X, box.Y, Math.Max(1, box.Width), Math.Max(1, box.Height));
                                return;
                            case StudyType.stFibonacciRetracements:
                                levels = new[] { 0, 0.236, 0.382, 0.5, 0.618, 1 };
                                break;
                            case StudyType.stQuadrantLines:
                                levels = new[] { 0, 0.25, 0.5, 0.75, 1 };
                                break;
                            case StudyType.stTironeLevels:
                                levels = new[] { 0, 1 / 3.0, 0.5, 2 / 3.0, 1 };
                                break;
                        }
                        // In this stub any study without its own case above, including the speed
                        // lines and Gann fans that HitTest names, is drawn as one straight line
                        // between the two points. StockChartX draws speed lines and Gann fans as
                        // several lines fanning out from the first point.
                        if (levels == null)
                        {
                            g.DrawLine(pen, x1, y1, x2, y2);
                            return;
                        }
                        foreach (double level in levels)
                        {
                            float y = view.Y(o.Value1 + (o.Value2 - o.Value1) * level);
                            g.DrawLine(pen, box.Left, y, box.Right, y);
                        }
                        break;
                }
            }
        }

        private ChartObject DraggedObject()
        {
            return new ChartObject
            {
                Type = ObjectType.stObjTrendLine, Name = drawName, Panel = dragView.Panel, Study = drawStudy,
                Record1 = dragRecord1, Value1 = dragValue1, Record2 = dragRecord2, Value2 = dragValue2
            };
        }

        private static double NiceStep(double raw)
        {
            if (raw <= 0 || double.IsNaN(raw) || double.IsInfinity(raw))
            {
                return 1;
            }
            double magnitude = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            double fraction = raw / magnitude;
            return (fraction <= 1 ? 1 : fraction <= 2 ? 2 : fraction <= 5 ? 5 : 10) * magnitude;
        }

        #region Mouse

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            mouse = e.Location;
            Layout layout = screen;
            int record = 0;
            if (layout != null)
            {
                PanelView view = layout.ViewAt(e.Y);
                if (view != null)
                {
                    CurrentPanel = view.Panel;
                }
                record = layout.RecordAt(e.X);
                if (dragView != null)
                {
                    dragRecord2 = layout.RecordPosition(e.X);
                    dragValue2 = dragView.ValueAt(e.Y);
                }
            }
            if (crossHairs || dragView != null)
            {
                Invalidate();
            }
            _DStockChartXEvents_MouseMoveEventHandler handler = MouseMoveEvent;
            if (handler != null)
            {
                handler(this, new _DStockChartXEvents_MouseMoveEvent(e.X, e.Y, record));
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            Layout layout = screen;
            PanelView view = layout == null ? null : layout.ViewAt(e.Y);
            if (e.Button != MouseButtons.Left || drawKind == DrawKind.None || view == null)
            {
                return;
            }
            if (drawKind == DrawKind.Text)
            {
                lock (sync)
                {
                    objects.Add(new ChartObject
                    {
                        Type = ObjectType.stObjText, Name = drawName, Panel = view.Panel, Text = drawText,
                        Record1 = layout.RecordPosition(e.X), Value1 = view.ValueAt(e.Y)
                    });
                }
                placedOnMouseDown = true;
                EndDrawing();
                return;
            }
            dragView = view;
            dragRecord1 = dragRecord2 = layout.RecordPosition(e.X);
            dragValue1 = dragValue2 = view.ValueAt(e.Y);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            Layout layout = screen;
            if (placedOnMouseDown)
            {
                placedOnMouseDown = false;
                return;
            }
            if (e.Button == MouseButtons.Left && dragView != null)
            {
                if (layout != null)
                {
                    dragRecord2 = layout.RecordPosition(e.X);
                    dragValue2 = dragView.ValueAt(e.Y);
                }
                lock (sync)
                {
                    if (drawKind == DrawKind.Zoom)
                    {
                        int from = (int)Math.Round(Math.Min(dragRecord1, dragRecord2)), to = (int)Math.Round(Math.Max(dragRecord1, dragRecord2));
                        if (to > from)
                        {
                            firstVisible = Math.Max(1, from);
                            lastVisible = Math.Max(firstVisible, to);
                        }
                    }
                    else
                    {
                        objects.RemoveAll(o => o.Name == drawName && o.Type == ObjectType.stObjTrendLine);
                        objects.Add(DraggedObject());
                    }
                }
                EndDrawing();
                return;
            }
            if (layout == null)
            {
                return;
            }
            ChartObject hitObject;
            string hitSeries;
            HitTest(layout, e.Location, out hitObject, out hitSeries);
            if (e.Button == MouseButtons.Left)
            {
                if (hitObject != null)
                {
                    ItemLeftClick?.Invoke(this, new _DStockChartXEvents_ItemLeftClickEvent(hitObject.Type, hitObject.Name));
                }
                else if (hitSeries != null)
                {
                    SelectSeries?.Invoke(this, new _DStockChartXEvents_SelectSeriesEvent(hitSeries));
                }
                else
                {
                    ClickEvent?.Invoke(this, EventArgs.Empty);
                }
            }
            else if (e.Button == MouseButtons.Right)
            {
                if (hitObject != null)
                {
                    ItemRightClick?.Invoke(this, new _DStockChartXEvents_ItemRightClickEvent(hitObject.Type, hitObject.Name));
                }
                OnRButtonUp?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>The drawing, or else the line or volume series, within a few pixels of the point.</summary>
        private void HitTest(Layout layout, Point p, out ChartObject hitObject, out string hitSeries)
        {
            hitObject = null;
            hitSeries = null;
            PanelView view = layout.ViewAt(p.Y);
            if (view == null)
            {
                return;
            }
            lock (sync)
            {
                foreach (ChartObject o in objects)
                {
                    if (o.Panel != view.Panel)
                    {
                        continue;
                    }
                    PointF a = new PointF(layout.X(o.Record1), view.Y(o.Value1)), b = new PointF(layout.X(o.Record2), view.Y(o.Value2));
                    bool hit;
                    if (o.Type == ObjectType.stObjText)
                    {
                        hit = new RectangleF(a, TextRenderer.MeasureText(o.Text ?? "", Font)).Contains(p);
                    }
                    else if (o.Study.HasValue && o.Study != StudyType.stSpeedLines && o.Study != StudyType.stGannFan)
                    {
                        hit = RectangleF.FromLTRB(Math.Min(a.X, b.X) - 4, Math.Min(a.Y, b.Y) - 4, Math.Max(a.X, b.X) + 4, Math.Max(a.Y, b.Y) + 4).Contains(p);
                    }
                    else
                    {
                        hit = DistanceToSegment(p, a, b) <= 5;
                    }
                    if (hit)
                    {
                        hitObject = o;
                        return;
                    }
                }
                int record = layout.RecordAt(p.X);
                if (record == 0)
                {
                    return;
                }
                foreach (ChartSeries s in series)
                {
                    if (s.Panel != view.Panel || record > s.Values.Count || double.IsNaN(s.Values[record - 1])
                        || (s.Indicator == null && s.Type != SeriesType.stLine))
                    {
                        continue;
                    }
                    float y = view.Y(s.Values[record - 1]);
                    bool volume = s.Indicator == null && s.Name.EndsWith(".volume");
                    float baseLine = view.Y(Math.Max(view.Min, 0));
                    if (volume ? p.Y >= Math.Min(y, baseLine) && p.Y <= Math.Max(y, baseLine) : Math.Abs(y - p.Y) <= 4)
                    {
                        hitSeries = s.Name;
                        return;
                    }
                }
            }
        }

        private static double DistanceToSegment(Point p, PointF a, PointF b)
        {
            double dx = b.X - a.X, dy = b.Y - a.Y;
            double t = dx == 0 && dy == 0 ? 0 : Math.Max(0, Math.Min(1, ((p.X - a.X) * dx + (p.Y - a.Y) * dy) / (dx * dx + dy * dy)));
            double x = a.X + t * dx - p.X, y = a.Y + t * dy - p.Y;
            return Math.Sqrt(x * x + y * y);
        }

        #endregion
    }
}
