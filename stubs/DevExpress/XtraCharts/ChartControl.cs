// Stand-in for DevExpress XtraCharts: a ChartControl that draws its series side by side as bars, with title and legend, from points or a bound data source.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraCharts
{
    public enum NumericFormat { General, Scientific, FixedPoint, Currency, Percent, Number }

    public class NumericOptions
    {
        public NumericFormat Format { get; set; }
    }

    public class PointOptions
    {
        public PointOptions() { ValueNumericOptions = new NumericOptions(); }
        public string HiddenSerializableString { get; set; }
        public NumericOptions ValueNumericOptions { get; private set; }
    }

    public class SeriesLabelBase : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public string HiddenSerializableString { get; set; }
        public Color TextColor { get; set; }
        public bool Visible { get; set; } = true;
    }
    public class SideBySideBarSeriesLabel : SeriesLabelBase { }

    internal class SeriesPoint
    {
        public SeriesPoint(object argument, params double[] values) { Argument = argument; Values = values; }
        public object Argument;
        public double[] Values;
    }

    public class ValueDataMemberCollection : Collection<string>
    {
        internal Action Changed;
        public ValueDataMemberCollection() { Add(""); }
        public void AddRange(string[] members) { Clear(); foreach (var m in members) Add(m); }
        protected override void SetItem(int index, string item) { base.SetItem(index, item); if (Changed != null) Changed(); }
    }

    public class SeriesBase : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        object dataSource;
        string argumentDataMember;
        internal Control Chart;

        public SeriesBase()
        {
            PointOptions = new PointOptions();
            ValueDataMembers = new ValueDataMemberCollection { Changed = Redraw };
        }
        public string PointOptionsTypeName { get; set; }
        public PointOptions PointOptions { get; set; }
        public SeriesLabelBase Label { get; set; }
        public object DataSource { get { return dataSource; } set { dataSource = value; Redraw(); } }
        public string ArgumentDataMember { get { return argumentDataMember; } set { argumentDataMember = value; Redraw(); } }
        void Redraw() { if (Chart != null) Chart.Invalidate(); }
        public ValueDataMemberCollection ValueDataMembers { get; private set; }
    }

    public class Series : SeriesBase
    {
        public string Name { get; set; }

        /// <summary>The points to draw, one per row of the bound data source.</summary>
        internal List<SeriesPoint> GetPoints()
        {
            var list = new List<SeriesPoint>();
            // Points come only from DataSource in this stub, and only the first value member is
            // read; a value that does not parse as a number counts as 0. DevExpress series also
            // take points added in code.
            foreach (var row in ListBindingHelper.GetList(DataSource) as System.Collections.IEnumerable ?? new object[0])
            {
                var props = TypeDescriptor.GetProperties(row);
                var a = props.Find(ArgumentDataMember ?? "", true);
                var v = props.Find(ValueDataMembers.Count > 0 ? ValueDataMembers[0] ?? "" : "", true);
                double d = 0;
                object val = v == null ? null : v.GetValue(row);
                if (val != null && val != DBNull.Value) double.TryParse(Convert.ToString(val), out d);
                list.Add(new SeriesPoint(a == null ? null : a.GetValue(row), d));
            }
            return list;
        }
    }

    public class SeriesCollection : Collection<Series>
    {
        readonly Control owner;
        internal SeriesCollection(Control owner) { this.owner = owner; }
        public void AddRange(Series[] series) { foreach (var s in series) Add(s); }
        protected override void InsertItem(int index, Series item) { base.InsertItem(index, item); item.Chart = owner; owner.Invalidate(); }
    }

    public class ChartTitle
    {
        string text;
        internal Control Chart;
        public string Text { get { return text; } set { text = value; if (Chart != null) Chart.Invalidate(); } }
    }

    public class ChartTitleCollection : Collection<ChartTitle>
    {
        readonly Control owner;
        internal ChartTitleCollection(Control owner) { this.owner = owner; }
        public void AddRange(ChartTitle[] titles) { foreach (var t in titles) Add(t); }
        protected override void InsertItem(int index, ChartTitle item) { base.InsertItem(index, item); item.Chart = owner; owner.Invalidate(); }
    }

    public class AxisRange
    {
        public bool SideMarginsEnabled { get; set; }
    }
    public class Axis
    {
        public Axis() { Range = new AxisRange(); }
        public AxisRange Range { get; private set; }
    }
    public class Diagram : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
    public class XYDiagram : Diagram
    {
        public XYDiagram() { AxisX = new Axis(); AxisY = new Axis(); }
        public Axis AxisX { get; private set; }
        public Axis AxisY { get; private set; }
    }

    public class ChartControl : Control, ISupportInitialize
    {
        static readonly Color[] palette = { Color.SteelBlue, Color.IndianRed, Color.SeaGreen, Color.DarkOrange, Color.MediumPurple, Color.Goldenrod };

        public ChartControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
            Series = new SeriesCollection(this);
            Titles = new ChartTitleCollection(this);
            SeriesTemplate = new SeriesBase();
        }

        public SeriesCollection Series { get; private set; }
        public ChartTitleCollection Titles { get; private set; }
        public SeriesBase SeriesTemplate { get; private set; }
        public Diagram Diagram { get; set; }
        public Series[] SeriesSerializable { get { return Series.ToArray(); } set { Series.Clear(); Series.AddRange(value); } }

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        /// <summary>
        /// Every series is drawn as side-by-side bars here, and Diagram, its axis ranges and
        /// SeriesTemplate are never read, whereas DevExpress honours them.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            var area = ClientRectangle;
            area.Inflate(-10, -10);
            foreach (var t in Titles)
            {
                var size = g.MeasureString(t.Text ?? "", Font);
                g.DrawString(t.Text ?? "", Font, Brushes.Black, area.Left + (area.Width - size.Width) / 2, area.Top);
                area.Y += (int)size.Height + 4; area.Height -= (int)size.Height + 4;
            }
            var shown = Series.ToList();
            var points = shown.Select(s => s.GetPoints()).ToList();
            // Legend down the right side.
            int legendW = shown.Count == 0 ? 0 : (int)shown.Max(s => g.MeasureString(s.Name ?? "", Font).Width) + 24;
            for (int i = 0; i < shown.Count; i++)
            {
                int y = area.Top + i * (Font.Height + 4);
                using (var b = new SolidBrush(palette[i % palette.Length])) g.FillRectangle(b, area.Right - legendW, y, 12, Font.Height);
                g.DrawString(shown[i].Name ?? "", Font, Brushes.Black, area.Right - legendW + 16, y);
            }
            var plot = new Rectangle(area.Left + 50, area.Top, area.Width - legendW - 60, area.Height - Font.Height - 6);
            if (plot.Width <= 0 || plot.Height <= 0) return;
            var args = new List<string>();
            foreach (var p in points.SelectMany(l => l)) { var a = Convert.ToString(p.Argument); if (!args.Contains(a)) args.Add(a); }
            double max = points.SelectMany(l => l).Select(p => p.Values.Length > 0 ? p.Values[0] : 0).DefaultIfEmpty(0).Max();
            if (max <= 0) max = 1;
            g.DrawLine(Pens.Gray, plot.Left, plot.Top, plot.Left, plot.Bottom);
            g.DrawLine(Pens.Gray, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
            for (int k = 0; k <= 4; k++)
            {
                int y = plot.Bottom - plot.Height * k / 4;
                g.DrawString((max * k / 4).ToString("0.##"), Font, Brushes.Gray, area.Left, y - Font.Height / 2);
            }
            if (args.Count == 0) return;
            float slot = (float)plot.Width / args.Count, bar = slot * 0.8f / Math.Max(1, shown.Count);
            for (int a = 0; a < args.Count; a++)
            {
                float x0 = plot.Left + a * slot + slot * 0.1f;
                g.DrawString(args[a], Font, Brushes.Black, x0, plot.Bottom + 3);
                for (int i = 0; i < shown.Count; i++)
                {
                    var p = points[i].FirstOrDefault(q => Convert.ToString(q.Argument) == args[a]);
                    if (p == null || p.Values.Length == 0) continue;
                    // A negative value draws as an empty bar in this stub, where DevExpress draws
                    // the bar below the zero line.
                    float h = (float)(plot.Height * Math.Max(0, p.Values[0]) / max);
                    using (var b = new SolidBrush(palette[i % palette.Length])) g.FillRectangle(b, x0 + i * bar, plot.Bottom - h, Math.Max(1, bar - 1), h);
                    // Value labels always draw here, even when Label.Visible is false, and only
                    // the Number format changes their text. DevExpress hides labels on request and
                    // also applies Percent, Currency and the other formats.
                    var fmt = shown[i].PointOptions != null && shown[i].PointOptions.ValueNumericOptions.Format == NumericFormat.Number ? "N2" : "0.##";
                    g.DrawString(p.Values[0].ToString(fmt), Font, Brushes.Black, x0 + i * bar, plot.Bottom - h - Font.Height);
                }
            }
        }
    }
}
