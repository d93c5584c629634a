// A stand-in for the DevExpress WinForms suite (not served by any registry), written from the
// program's callers on Windows Forms: the chart control, which draws its series' points as side
// by side bars with its titles, axis titles and value labels.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraCharts.Printing
{
    /// <summary>
    /// Draws every series itself in one fixed layout. Chart types, scale types, print options and
    /// most axis settings are only held as values.
    /// </summary>
    public enum PrintSizeMode { None, Stretch, Zoom }
}

namespace DevExpress.XtraCharts
{
    public enum ViewType { Bar, Line, Pie, Point, Area }
    public enum ScaleType { Qualitative, Numerical, DateTime, Auto }

    public class ChartTitle
    {
        public string Text { get; set; }
        public DefaultBoolean Visibility { get; set; } = DefaultBoolean.Default;
    }

    public class ChartTitleCollection : Collection<ChartTitle> { }

    public class AxisLabel
    {
        /// <summary>
        /// Draw never rotates the axis labels in this stub, unlike DevExpress, which turns them by
        /// Angle.
        /// </summary>
        public int Angle { get; set; }
        public DefaultBoolean EnableAntialiasing { get; set; }
    }

    public class AxisTickmarks
    {
        public bool MinorVisible { get; set; } = true;
    }

    public class Axis
    {
        public ChartTitle Title { get; } = new ChartTitle { Visibility = DefaultBoolean.False };
        public AxisLabel Label { get; } = new AxisLabel();
        public AxisTickmarks Tickmarks { get; } = new AxisTickmarks();
        public string VisibleInPanesSerializable { get; set; }
    }

    public class XYDiagram : ISupportInitialize
    {
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SeriesLabelBase : ISupportInitialize
    {
        public string TextPattern { get; set; } = "{V}";
        public DefaultBoolean LineVisibility { get; set; }

        /// <summary>The label text of a value: TextPattern with {V} or {V:format} filled in.</summary>
        internal string Format(double value) => string.Format(TextPattern.Replace("{V", "{0"), value);

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SideBySideBarSeriesLabel : SeriesLabelBase { }

    public class SeriesPoint
    {
        public SeriesPoint(object argument, params double[] values)
        {
            Argument = Convert.ToString(argument);
            Values = values;
        }

        public string Argument { get; }
        public double[] Values { get; }
    }

    public class SeriesPointCollection : Collection<SeriesPoint> { }

    public class ValueDataMemberCollection : Collection<string>
    {
        public void AddRange(string[] members)
        {
            foreach (string member in members) Add(member);
        }
    }

    public class SeriesBase
    {
        public SeriesLabelBase Label { get; set; } = new SideBySideBarSeriesLabel();
        public DefaultBoolean LabelsVisibility { get; set; } = DefaultBoolean.Default;
    }

    /// <summary>A named series of points: its own Points, or one point per row of its
    /// DataSource read from ArgumentDataMember and the first of ValueDataMembers.</summary>
    public class Series : SeriesBase, ISupportInitialize
    {
        public Series() { }

        public Series(string name, ViewType viewType)
        {
            Name = name;
            View = viewType;
        }

        public string Name { get; set; }
        /// <summary>
        /// Every view type is drawn as side by side bars in this stub, unlike DevExpress, where
        /// Line, Pie, Point and Area views draw as lines, pies, points and areas.
        /// </summary>
        public ViewType View { get; set; }
        public object DataSource { get; set; }
        public string ArgumentDataMember { get; set; }
        /// <summary>
        /// The scale types are stored but unused here: arguments are always turned into text and
        /// placed in order of first appearance. DevExpress places numerical and date-time arguments
        /// by their value.
        /// </summary>
        public ScaleType ArgumentScaleType { get; set; }
        public ScaleType ValueScaleType { get; set; }
        public ValueDataMemberCollection ValueDataMembers { get; } = new ValueDataMemberCollection();
        public SeriesPointCollection Points { get; } = new SeriesPointCollection();

        internal IEnumerable<SeriesPoint> ActualPoints()
        {
            if (!(ListBindingHelper.GetList(DataSource) is IList rows)) return Points;
            PropertyDescriptorCollection properties = ListBindingHelper.GetListItemProperties(DataSource);
            PropertyDescriptor argument = properties.Find(ArgumentDataMember ?? "", true);
            PropertyDescriptor value = ValueDataMembers.Count == 0 ? null : properties.Find(ValueDataMembers[0], true);
            return rows.Cast<object>().Select(row => new SeriesPoint(argument?.GetValue(row), ToDouble(value?.GetValue(row)))).ToList();
        }

        static double ToDouble(object value)
        {
            try { return value == null || value == DBNull.Value ? 0 : Convert.ToDouble(value); }
            catch (FormatException) { return 0; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SeriesCollection : Collection<Series>
    {
        readonly Control owner;

        internal SeriesCollection(Control owner) { this.owner = owner; }

        public void AddRange(Series[] series)
        {
            foreach (Series item in series) Add(item);
        }

        protected override void InsertItem(int index, Series item) { base.InsertItem(index, item); owner.Invalidate(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); owner.Invalidate(); }
        protected override void ClearItems() { base.ClearItems(); owner.Invalidate(); }
    }

    public class ChartOptionsPrint
    {
        public Printing.PrintSizeMode SizeMode { get; set; }
    }

    public class ChartControl : Control, ISupportInitialize
    {
        static readonly Color[] Palette = { Color.SteelBlue, Color.IndianRed, Color.SeaGreen, Color.Goldenrod, Color.MediumPurple, Color.DarkOrange, Color.CadetBlue, Color.Sienna };

        public ChartControl()
        {
            Series = new SeriesCollection(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
        }

        public SeriesCollection Series { get; }
        public ChartTitleCollection Titles { get; } = new ChartTitleCollection();
        public XYDiagram Diagram { get; set; } = new XYDiagram();
        public SeriesBase SeriesTemplate { get; } = new SeriesBase();
        /// <summary>
        /// Nothing in this stub prints, so the print size mode is only kept, unlike DevExpress,
        /// which uses it to size a printed chart.
        /// </summary>
        public ChartOptionsPrint OptionsPrint { get; } = new ChartOptionsPrint();

        public Series[] SeriesSerializable
        {
            get => Series.ToArray();
            set
            {
                Series.Clear();
                Series.AddRange(value);
            }
        }

        public void BeginInit() { }
        public void EndInit() => Invalidate();

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw(e.Graphics, ClientRectangle);
        }

        /// <summary>Draws the chart into a rectangle: the titles on top, then one group of side by
        /// side bars per argument, with the axis titles and, where asked, the value labels.</summary>
        internal void Draw(Graphics graphics, Rectangle bounds)
        {
            graphics.FillRectangle(Brushes.White, bounds);
            int top = bounds.Top + 4;
            using (var titleFont = new Font(Font.FontFamily, Font.Size * 1.5f, FontStyle.Bold))
            {
                foreach (ChartTitle title in Titles.Where(t => t.Visibility != DefaultBoolean.False))
                {
                    Size size = TextRenderer.MeasureText(title.Text ?? "", titleFont);
                    TextRenderer.DrawText(graphics, title.Text, titleFont, new Rectangle(bounds.Left, top, bounds.Width, size.Height), ForeColor, TextFormatFlags.HorizontalCenter);
                    top += size.Height + 4;
                }
            }
            var series = Series.Select(s => new { Series = s, Points = s.ActualPoints().ToList() }).ToList();
            List<string> arguments = series.SelectMany(s => s.Points.Select(p => p.Argument)).Distinct().ToList();
            double max = Math.Max(0, series.SelectMany(s => s.Points).Select(p => p.Values.Length > 0 ? p.Values[0] : 0).DefaultIfEmpty(0).Max());
            double min = Math.Min(0, series.SelectMany(s => s.Points).Select(p => p.Values.Length > 0 ? p.Values[0] : 0).DefaultIfEmpty(0).Min());
            Axis axisX = (Diagram ?? new XYDiagram()).AxisX, axisY = (Diagram ?? new XYDiagram()).AxisY;
            int fontHeight = Font.Height;
            var plot = Rectangle.FromLTRB(bounds.Left + 70 + (axisY.Title.Visibility == DefaultBoolean.True ? fontHeight : 0), top + fontHeight,
                bounds.Right - 20, bounds.Bottom - 2 * fontHeight - (axisX.Title.Visibility == DefaultBoolean.True ? fontHeight : 0) - 8);
            if (plot.Width <= 0 || plot.Height <= 0) return;
            double range = max - min == 0 ? 1 : max - min;
            Func<double, int> toY = v => plot.Bottom - (int)((v - min) / range * plot.Height);
            graphics.DrawLine(Pens.Gray, plot.Left, plot.Top, plot.Left, plot.Bottom);
            graphics.DrawLine(Pens.Gray, plot.Left, toY(0), plot.Right, toY(0));
            for (int i = 0; i <= 4; i++)
            {
                double tick = min + range * i / 4;
                TextRenderer.DrawText(graphics, tick.ToString("N0"), Font, new Rectangle(bounds.Left, toY(tick) - fontHeight / 2, plot.Left - bounds.Left - 4, fontHeight), ForeColor, TextFormatFlags.Right);
            }
            if (arguments.Count > 0 && series.Count > 0)
            {
                float slot = (float)plot.Width / arguments.Count, barWidth = slot * 0.8f / series.Count;
                for (int a = 0; a < arguments.Count; a++)
                {
                    float left = plot.Left + a * slot + slot * 0.1f;
                    TextRenderer.DrawText(graphics, arguments[a], Font, new Rectangle((int)(plot.Left + a * slot), plot.Bottom + 2, (int)slot, fontHeight), ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.EndEllipsis);
                    for (int s = 0; s < series.Count; s++)
                    {
                        SeriesPoint point = series[s].Points.FirstOrDefault(p => p.Argument == arguments[a]);
                        if (point == null || point.Values.Length == 0) continue;
                        double value = point.Values[0];
                        int y1 = toY(Math.Max(0, value)), y2 = toY(Math.Min(0, value));
                        var bar = new RectangleF(left + s * barWidth, y1, Math.Max(1, barWidth - 1), Math.Max(1, y2 - y1));
                        using (var brush = new SolidBrush(Palette[s % Palette.Length])) graphics.FillRectangle(brush, bar);
                        if (series[s].Series.LabelsVisibility == DefaultBoolean.True)
                            TextRenderer.DrawText(graphics, (series[s].Series.Label ?? new SeriesLabelBase()).Format(value), Font,
                                new Rectangle((int)(bar.X - slot), y1 - fontHeight, (int)(bar.Width + 2 * slot), fontHeight), ForeColor, TextFormatFlags.HorizontalCenter);
                    }
                }
            }
            if (axisX.Title.Visibility == DefaultBoolean.True)
                TextRenderer.DrawText(graphics, axisX.Title.Text, Font, new Rectangle(plot.Left, plot.Bottom + fontHeight + 6, plot.Width, fontHeight), ForeColor, TextFormatFlags.HorizontalCenter);
            if (axisY.Title.Visibility == DefaultBoolean.True)
                TextRenderer.DrawText(graphics, axisY.Title.Text, Font, new Rectangle(bounds.Left, plot.Top - fontHeight, plot.Left - bounds.Left, fontHeight), ForeColor, TextFormatFlags.Left);
            // A legend entry is always drawn at the plot's upper right for each series, and this
            // stub has no legend settings, unlike DevExpress, whose legend can be hidden or moved.
            for (int s = 0; s < series.Count; s++)
            {
                var key = new Rectangle(plot.Right - 150, plot.Top + s * (fontHeight + 2), 10, fontHeight - 2);
                using (var brush = new SolidBrush(Palette[s % Palette.Length])) graphics.FillRectangle(brush, key);
                TextRenderer.DrawText(graphics, series[s].Series.Name, Font, new Point(key.Right + 4, key.Top), ForeColor);
            }
        }
    }
}
