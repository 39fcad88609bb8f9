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
    public enum SeriesChartType { Line }
    public enum ChartDashStyle { Dot }

    public abstract class ChartNamedElement
    {
        internal Chart Chart;
        public string Name { get; set; }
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
    }

    public class ChartArea : ChartNamedElement
    {
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
    }

    public class Axis
    {
        /// <summary>NaN (the default) scales the axis to the data.</summary>
        public double Minimum { get; set; } = double.NaN;
        public double Maximum { get; set; } = double.NaN;
        public double Interval { get; set; }
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public Grid MajorGrid { get; } = new Grid();
        public Collection<CustomLabel> CustomLabels { get; } = new Collection<CustomLabel>();
    }

    public class LabelStyle
    {
        public string Format { get; set; } = "";
        public double Interval { get; set; }
    }

    public class Grid
    {
        public int LineWidth { get; set; }
        public ChartDashStyle LineDashStyle { get; set; }
    }

    public class CustomLabel
    {
        public string Text { get; set; }
        public double FromPosition { get; set; }
        public double ToPosition { get; set; }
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
        protected override void ClearItems() { base.ClearItems(); series.Invalidate(); }
    }

    public class Series : ChartNamedElement
    {
        public Series() { Points = new DataPointCollection(this); }
        public DataPointCollection Points { get; private set; }
        public string ChartArea { get; set; }
        public SeriesChartType ChartType { get; set; }
        internal void Invalidate() { if (Chart != null) Chart.Invalidate(); }
    }

    /// <summary>Draws the first chart area's axes, grid and labels, and every series as a line.</summary>
    public class Chart : Control, ISupportInitialize
    {
        static readonly Color[] Palette = { Color.FromArgb(65, 140, 240), Color.FromArgb(252, 180, 65) };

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
            ChartArea area = ChartAreas[0];
            double x0, x1, xi, y0, y1, yi;
            Scale(area.AxisX, true, out x0, out x1, out xi);
            Scale(area.AxisY, false, out y0, out y1, out yi);
            List<KeyValuePair<double, string>> xLabels = Labels(area.AxisX, x0, x1, xi), yLabels = Labels(area.AxisY, y0, y1, yi);
            int left = 8, fh = Font.Height;
            foreach (KeyValuePair<double, string> l in yLabels) left = Math.Max(left, (int)g.MeasureString(l.Value, Font).Width + 8);
            Rectangle plot = Rectangle.FromLTRB(left, 10, ClientSize.Width - 15, ClientSize.Height - fh - 10);
            if (plot.Width < 2 || plot.Height < 2) return;
            Func<double, float> px = v => Clamp(plot.Left + (v - x0) / (x1 - x0) * plot.Width);
            Func<double, float> py = v => Clamp(plot.Bottom - (v - y0) / (y1 - y0) * plot.Height);
            foreach (KeyValuePair<double, string> l in xLabels) g.DrawLine(Pens.Black, px(l.Key), plot.Top, px(l.Key), plot.Bottom);
            foreach (KeyValuePair<double, string> l in yLabels) g.DrawLine(Pens.Black, plot.Left, py(l.Key), plot.Right, py(l.Key));
            g.DrawRectangle(Pens.Black, plot);
            using (StringFormat right = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center })
            using (StringFormat center = new StringFormat { Alignment = StringAlignment.Center })
            {
                foreach (KeyValuePair<double, string> l in xLabels) g.DrawString(l.Value, Font, Brushes.Black, px(l.Key), plot.Bottom + 3, center);
                foreach (KeyValuePair<double, string> l in yLabels) g.DrawString(l.Value, Font, Brushes.Black, plot.Left - 3, py(l.Key), right);
            }
            g.SetClip(plot);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            for (int i = 0; i < Series.Count; i++)
            {
                List<PointF> pts = new List<PointF>();
                foreach (DataPoint p in Series[i].Points) pts.Add(new PointF(px(p.XValue), py(p.YValues[0])));
                using (Pen pen = new Pen(Palette[i % Palette.Length], 1))
                    if (pts.Count > 1) g.DrawLines(pen, pts.ToArray());
            }
            g.ResetClip();
        }

        static float Clamp(double v) { return (float)Math.Max(-1e6, Math.Min(1e6, v)); }

        /// <summary>An unset end takes the data's end (the minimum starting from zero), rounded out to the interval.</summary>
        void Scale(Axis axis, bool isX, out double min, out double max, out double interval)
        {
            double lo = double.MaxValue, hi = double.MinValue;
            foreach (Series s in Series)
                foreach (DataPoint p in s.Points) { double v = isX ? p.XValue : p.YValues[0]; lo = Math.Min(lo, v); hi = Math.Max(hi, v); }
            if (lo > hi) { lo = 0; hi = 1; }
            min = double.IsNaN(axis.Minimum) ? Math.Min(0, lo) : axis.Minimum;
            max = double.IsNaN(axis.Maximum) ? hi : axis.Maximum;
            if (max <= min) max = min + 1;
            interval = Nice((max - min) / 5);
            if (double.IsNaN(axis.Minimum)) min = Math.Floor(min / interval) * interval;
            if (double.IsNaN(axis.Maximum)) max = Math.Ceiling(max / interval) * interval;
            if (max <= min) max = min + interval;
        }

        static double Nice(double raw)
        {
            double mag = Math.Pow(10, Math.Floor(Math.Log10(raw))), f = raw / mag;
            return (f <= 1 ? 1 : f <= 2 ? 2 : f <= 5 ? 5 : 10) * mag;
        }

        /// <summary>A value at every interval, in the label style's format.</summary>
        static List<KeyValuePair<double, string>> Labels(Axis axis, double min, double max, double interval)
        {
            List<KeyValuePair<double, string>> r = new List<KeyValuePair<double, string>>();
            string f = axis.LabelStyle.Format;
            for (double k = Math.Ceiling(min / interval - 1e-9); k * interval <= max + interval * 1e-9; k++)
            {
                double v = Math.Round(k * interval, 10);
                r.Add(new KeyValuePair<double, string>(v, f.Contains("{") ? string.Format(CultureInfo.CurrentCulture, f, v) : v.ToString(f, CultureInfo.CurrentCulture)));
            }
            return r;
        }
    }
}
