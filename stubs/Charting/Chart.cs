// Stands in for the framework's chart control (System.Windows.Forms.DataVisualization), which Mono ships only as an unimplemented shell.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Line = 3, StepLine = 5 }
    public enum ChartDashStyle { NotSet, Dash, DashDot, DashDotDot, Dot, Solid }

    /// <summary>A chart element with a name; changing it repaints the chart it belongs to.</summary>
    public abstract class ChartNamedElement
    {
        string name = "";
        internal Chart Chart;
        public string Name { get { return name; } set { name = value; Invalidate(); } }
        internal void Invalidate() { if (Chart != null) Chart.Invalidate(); }
    }

    public class ChartNamedElementCollection<T> : Collection<T> where T : ChartNamedElement
    {
        readonly Chart chart;
        internal ChartNamedElementCollection(Chart chart) { this.chart = chart; }
        public T this[string name]
        {
            get
            {
                foreach (T e in this) if (e.Name == name) return e;
                throw new ArgumentException("No element named '" + name + "'.");
            }
        }
        protected override void InsertItem(int index, T item) { item.Chart = chart; base.InsertItem(index, item); chart.Invalidate(); }
        protected override void SetItem(int index, T item) { item.Chart = chart; base.SetItem(index, item); chart.Invalidate(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); chart.Invalidate(); }
        protected override void ClearItems() { base.ClearItems(); chart.Invalidate(); }
    }

    public class ChartArea : ChartNamedElement
    {
        public ChartArea() { AxisX = new Axis(this); AxisY = new Axis(this); }
        public Axis AxisX { get; private set; }
        public Axis AxisY { get; private set; }
    }

    public class Axis
    {
        readonly ChartArea area;
        double min = double.NaN, max = double.NaN, interval;
        internal Axis(ChartArea area) { this.area = area; LabelStyle = new LabelStyle(this); MajorGrid = new Grid(this); CustomLabels = new CustomLabelsCollection(this); }
        internal void Invalidate() { area.Invalidate(); }
        /// <summary>NaN (the default) scales the axis to the data.</summary>
        public double Minimum { get { return min; } set { min = value; Invalidate(); } }
        public double Maximum { get { return max; } set { max = value; Invalidate(); } }
        /// <summary>Grid and label spacing; 0 (the default) picks one.</summary>
        public double Interval { get { return interval; } set { interval = value; Invalidate(); } }
        public LabelStyle LabelStyle { get; private set; }
        public Grid MajorGrid { get; private set; }
        public CustomLabelsCollection CustomLabels { get; private set; }
    }

    public class LabelStyle
    {
        readonly Axis axis;
        string format = "";
        double interval;
        internal LabelStyle(Axis axis) { this.axis = axis; }
        public string Format { get { return format; } set { format = value ?? ""; axis.Invalidate(); } }
        /// <summary>Label spacing; 0 (the default) takes the axis interval.</summary>
        public double Interval { get { return interval; } set { interval = value; axis.Invalidate(); } }
    }

    public class Grid
    {
        readonly Axis axis;
        int lineWidth = 1;
        ChartDashStyle dash = ChartDashStyle.Solid;
        internal Grid(Axis axis) { this.axis = axis; }
        public int LineWidth { get { return lineWidth; } set { lineWidth = value; axis.Invalidate(); } }
        public ChartDashStyle LineDashStyle { get { return dash; } set { dash = value; axis.Invalidate(); } }
    }

    public class CustomLabel
    {
        public string Text { get; set; }
        public double FromPosition { get; set; }
        public double ToPosition { get; set; }
    }

    public class CustomLabelsCollection : Collection<CustomLabel>
    {
        readonly Axis axis;
        internal CustomLabelsCollection(Axis axis) { this.axis = axis; }
        protected override void InsertItem(int index, CustomLabel item) { base.InsertItem(index, item); axis.Invalidate(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); axis.Invalidate(); }
        protected override void ClearItems() { base.ClearItems(); axis.Invalidate(); }
    }

    public class DataPoint
    {
        public DataPoint(double xValue, double yValue) { XValue = xValue; YValues = new[] { yValue }; }
        public double XValue { get; set; }
        public double[] YValues { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        readonly Series series;
        internal DataPointCollection(Series series) { this.series = series; }
        public int AddXY(double xValue, double yValue) { Add(new DataPoint(xValue, yValue)); return Count - 1; }
        protected override void InsertItem(int index, DataPoint item) { base.InsertItem(index, item); series.Invalidate(); }
        protected override void SetItem(int index, DataPoint item) { base.SetItem(index, item); series.Invalidate(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); series.Invalidate(); }
        protected override void ClearItems() { base.ClearItems(); series.Invalidate(); }
    }

    public class Series : ChartNamedElement
    {
        string chartArea = "", legendText = "";
        SeriesChartType chartType = SeriesChartType.Line;
        public Series() { Points = new DataPointCollection(this); }
        public DataPointCollection Points { get; private set; }
        public string ChartArea { get { return chartArea; } set { chartArea = value ?? ""; Invalidate(); } }
        public SeriesChartType ChartType { get { return chartType; } set { chartType = value; Invalidate(); } }
        public string LegendText { get { return legendText; } set { legendText = value ?? ""; Invalidate(); } }
    }

    /// <summary>Draws each chart area's axes, grid and labels, and its series as lines or step lines.</summary>
    public class Chart : Control, ISupportInitialize
    {
        static readonly Color[] Palette = { Color.FromArgb(65, 140, 240), Color.FromArgb(252, 180, 65), Color.FromArgb(224, 64, 10), Color.FromArgb(5, 100, 146) };

        public Chart()
        {
            ChartAreas = new ChartNamedElementCollection<ChartArea>(this);
            Series = new ChartNamedElementCollection<Series>(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
        }

        public ChartNamedElementCollection<ChartArea> ChartAreas { get; private set; }
        public ChartNamedElementCollection<Series> Series { get; private set; }
        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (ChartAreas.Count == 0) return;
            Graphics g = e.Graphics;
            int h = ClientSize.Height / ChartAreas.Count;
            for (int i = 0; i < ChartAreas.Count; i++)
                DrawArea(g, ChartAreas[i], new Rectangle(0, i * h, ClientSize.Width, h));
        }

        void DrawArea(Graphics g, ChartArea area, Rectangle bounds)
        {
            List<Series> list = new List<Series>();
            foreach (Series s in Series)
                if (s.ChartArea == area.Name || (ChartAreas.IndexOf(area) == 0 && !HasArea(s.ChartArea))) list.Add(s);
            double x0, x1, xi, y0, y1, yi;
            Scale(area.AxisX, list, true, out x0, out x1, out xi);
            Scale(area.AxisY, list, false, out y0, out y1, out yi);
            List<KeyValuePair<double, string>> xLabels = Labels(area.AxisX, x0, x1, xi), yLabels = Labels(area.AxisY, y0, y1, yi);
            int left = 8, fh = Font.Height;
            foreach (KeyValuePair<double, string> l in yLabels) left = Math.Max(left, (int)g.MeasureString(l.Value, Font).Width + 8);
            Rectangle plot = Rectangle.FromLTRB(bounds.Left + left, bounds.Top + 10, bounds.Right - 15, bounds.Bottom - fh - 10);
            if (plot.Width < 2 || plot.Height < 2) return;
            Func<double, float> px = v => Clamp(plot.Left + (v - x0) / (x1 - x0) * plot.Width);
            Func<double, float> py = v => Clamp(plot.Bottom - (v - y0) / (y1 - y0) * plot.Height);
            using (Pen gx = GridPen(area.AxisX), gy = GridPen(area.AxisY))
            {
                if (gx != null) foreach (double v in Ticks(x0, x1, xi)) g.DrawLine(gx, px(v), plot.Top, px(v), plot.Bottom);
                if (gy != null) foreach (double v in Ticks(y0, y1, yi)) g.DrawLine(gy, plot.Left, py(v), plot.Right, py(v));
            }
            g.DrawRectangle(Pens.Black, plot);
            using (StringFormat right = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center })
            using (StringFormat center = new StringFormat { Alignment = StringAlignment.Center })
            {
                foreach (KeyValuePair<double, string> l in xLabels) g.DrawString(l.Value, Font, Brushes.Black, px(l.Key), plot.Bottom + 3, center);
                foreach (KeyValuePair<double, string> l in yLabels) g.DrawString(l.Value, Font, Brushes.Black, plot.Left - 3, py(l.Key), right);
            }
            g.SetClip(plot);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            foreach (Series s in list)
            {
                List<PointF> pts = new List<PointF>();
                foreach (DataPoint p in s.Points)
                {
                    PointF q = new PointF(px(p.XValue), py(p.YValues[0]));
                    if (s.ChartType == SeriesChartType.StepLine && pts.Count > 0) pts.Add(new PointF(q.X, pts[pts.Count - 1].Y));
                    pts.Add(q);
                }
                using (Pen pen = new Pen(Palette[Series.IndexOf(s) % Palette.Length], 1))
                    if (pts.Count > 1) g.DrawLines(pen, pts.ToArray());
            }
            g.ResetClip();
        }

        bool HasArea(string name) { foreach (ChartArea a in ChartAreas) if (a.Name == name) return true; return false; }
        static float Clamp(double v) { return (float)Math.Max(-1e6, Math.Min(1e6, v)); }

        /// <summary>An unset end takes the data's end (the minimum starting from zero), rounded out to the interval.</summary>
        static void Scale(Axis axis, List<Series> list, bool isX, out double min, out double max, out double interval)
        {
            double lo = double.MaxValue, hi = double.MinValue;
            foreach (Series s in list)
                foreach (DataPoint p in s.Points) { double v = isX ? p.XValue : p.YValues[0]; lo = Math.Min(lo, v); hi = Math.Max(hi, v); }
            if (lo > hi) { lo = 0; hi = 1; }
            min = double.IsNaN(axis.Minimum) ? Math.Min(0, lo) : axis.Minimum;
            max = double.IsNaN(axis.Maximum) ? hi : axis.Maximum;
            if (max <= min) max = min + 1;
            interval = axis.Interval;
            if (double.IsNaN(interval) || interval <= 0 || (max - min) / interval > 500) interval = Nice((max - min) / 5);
            if (double.IsNaN(axis.Minimum)) min = Math.Floor(min / interval) * interval;
            if (double.IsNaN(axis.Maximum)) max = Math.Ceiling(max / interval) * interval;
            if (max <= min) max = min + interval;
        }

        static double Nice(double raw)
        {
            double mag = Math.Pow(10, Math.Floor(Math.Log10(raw))), f = raw / mag;
            return (f <= 1 ? 1 : f <= 2 ? 2 : f <= 5 ? 5 : 10) * mag;
        }

        static IEnumerable<double> Ticks(double min, double max, double interval)
        {
            for (double k = Math.Ceiling(min / interval - 1e-9); k * interval <= max + interval * 1e-9; k++)
                yield return Math.Round(k * interval, 10);
        }

        /// <summary>Custom labels at their middles when there are any, otherwise values every label interval.</summary>
        static List<KeyValuePair<double, string>> Labels(Axis axis, double min, double max, double interval)
        {
            List<KeyValuePair<double, string>> r = new List<KeyValuePair<double, string>>();
            if (axis.CustomLabels.Count > 0)
            {
                foreach (CustomLabel c in axis.CustomLabels)
                {
                    double mid = (c.FromPosition + c.ToPosition) / 2;
                    if (mid >= min && mid <= max) r.Add(new KeyValuePair<double, string>(mid, c.Text));
                }
                return r;
            }
            double li = axis.LabelStyle.Interval;
            if (double.IsNaN(li) || li <= 0 || (max - min) / li > 500) li = interval;
            string f = axis.LabelStyle.Format;
            foreach (double v in Ticks(min, max, li))
                r.Add(new KeyValuePair<double, string>(v, f.Contains("{") ? string.Format(CultureInfo.CurrentCulture, f, v) : v.ToString(f, CultureInfo.CurrentCulture)));
            return r;
        }

        /// <summary>No pen (no grid) for a zero width or an unset dash style, as the real chart draws none then.</summary>
        static Pen GridPen(Axis axis)
        {
            if (axis.MajorGrid.LineWidth <= 0 || axis.MajorGrid.LineDashStyle == ChartDashStyle.NotSet) return null;
            Pen p = new Pen(Color.Black, axis.MajorGrid.LineWidth);
            switch (axis.MajorGrid.LineDashStyle)
            {
                case ChartDashStyle.Dash: p.DashStyle = DashStyle.Dash; break;
                case ChartDashStyle.DashDot: p.DashStyle = DashStyle.DashDot; break;
                case ChartDashStyle.DashDotDot: p.DashStyle = DashStyle.DashDotDot; break;
                case ChartDashStyle.Dot: p.DashStyle = DashStyle.Dot; break;
            }
            return p;
        }
    }
}
