// Stand-in for System.Web.UI.DataVisualization.Charting: only the members LorriLia calls.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Web.UI.WebControls;

namespace System.Web.UI.DataVisualization.Charting
{
    public enum ChartColorPalette { None, Bright, Grayscale, Excel, Light, Pastel, EarthTones, SemiTransparent, Berry, Chocolate, Fire, SeaGreen, BrightPastel }

    public enum GradientStyle { None, LeftRight, TopBottom, Center, DiagonalLeft, DiagonalRight, HorizontalCenter, VerticalCenter }

    public enum SeriesChartType { Point, FastPoint, Bubble, Line, Spline, StepLine, FastLine, Bar, StackedBar, StackedBar100, Column, StackedColumn, StackedColumn100, Area, SplineArea, StackedArea, StackedArea100, Pie, Doughnut, Stock, Candlestick, Range, SplineRange, RangeBar, RangeColumn, Radar, Polar, ErrorBar, BoxPlot, Renko, ThreeLineBreak, Kagi, PointAndFigure, Funnel, Pyramid }

    public enum IntervalType { Number, Years, Months, Weeks, Days, Hours, Minutes, Seconds, Milliseconds }

    public enum DateTimeIntervalType { Auto, Number, Years, Months, Weeks, Days, Hours, Minutes, Seconds, Milliseconds, NotSet }

    public enum ChartValueType { Auto, Double, Single, Int32, Int64, UInt32, UInt64, String, DateTime, Date, Time, DateTimeOffset }

    public enum RenderType { ImageTag, ImageMap, BinaryStreaming }

    public enum ChartImageType { Bmp, Jpeg, Png, Emf, Gif, Tiff, EmfDual, EmfPlus }

    public enum Docking { Top, Right, Bottom, Left }

    public enum TextAntiAliasingQuality { Normal, High, SystemDefault }

    [Flags]
    public enum AntiAliasingStyles { None = 0, Text = 1, Graphics = 2, All = 3 }

    [Flags]
    public enum LabelAutoFitStyles { None = 0, IncreaseFont = 1, DecreaseFont = 2, OffsetLabels = 4, LabelsAngleStep30 = 8, LabelsAngleStep45 = 16, LabelsAngleStep90 = 32, WordWrap = 64, StaggeredLabels = 128 }

    /// <summary>A collection whose items are also found by their Name.</summary>
    public class NamedCollection<T> : Collection<T> where T : class
    {
        private readonly Func<T, string> name;
        private readonly Func<string, T> create;
        internal NamedCollection(Func<T, string> name, Func<string, T> create) { this.name = name; this.create = create; }
        public T this[string key] { get { return this.FirstOrDefault(x => name(x) == key); } }
        public T Add(string key) { T item = create(key); Add(item); return item; }
    }

    public enum ChartDashStyle { NotSet, Dash, DashDot, DashDotDot, Dot, Solid }

    public class Grid { public Color LineColor { get; set; } }

    public class LabelStyle { public string Format { get; set; } public bool IsStaggered { get; set; } public bool Enabled { get; set; } = true; public Font Font { get; set; } }

    public class Axis
    {
        public bool IsInterlaced { get; set; }
        public bool IsMarginVisible { get; set; }
        public LabelAutoFitStyles LabelAutoFitStyle { get; set; }
        public LabelStyle LabelStyle { get; set; } = new LabelStyle();
        public bool IsLabelAutoFit { get; set; } = true;
        public Color LineColor { get; set; }
        public Grid MajorGrid { get; set; } = new Grid();
    }

    public class ChartArea3DStyle { public bool Enable3D { get; set; } public int Inclination { get; set; } public int Rotation { get; set; } public bool IsClustered { get; set; } }

    public class ChartArea
    {
        public ChartArea() { }
        public ChartArea(string name) { Name = name; }
        public string Name { get; set; }
        public Axis AxisX { get; set; } = new Axis();
        public Axis AxisY { get; set; } = new Axis();
        public ChartArea3DStyle Area3DStyle { get; } = new ChartArea3DStyle();
        public Color BackColor { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public Color BackSecondaryColor { get; set; }
        public Color BorderColor { get; set; }
        public ChartDashStyle BorderDashStyle { get; set; }
        public Color ShadowColor { get; set; }
    }

    public class DataPoint
    {
        public double XValue { get; set; }
        public double[] YValues { get; set; } = new double[1];
        public string AxisLabel { get; set; }
        public string ToolTip { get; set; }
        public string MapAreaAttributes { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        /// <summary>One point a row: x from xField (a number, a date or else a label), y from yField.</summary>
        public void DataBindXY(IEnumerable xValue, string xField, IEnumerable yValue, string yField)
        {
            foreach (object row in xValue)
            {
                object x = DataBinder.Eval(row, xField), y = DataBinder.Eval(row, yField);
                DataPoint p = new DataPoint();
                if (x is DateTime) p.XValue = ((DateTime)x).ToOADate();
                else if (x is IConvertible && !(x is string)) p.XValue = Convert.ToDouble(x);
                else p.AxisLabel = Convert.ToString(x);
                p.YValues[0] = y == null || y is DBNull ? 0 : Convert.ToDouble(y);
                Add(p);
            }
        }
    }

    public class Series
    {
        private readonly Dictionary<string, string> attributes = new Dictionary<string, string>();
        public Series() { }
        public Series(string name) { Name = name; }
        public string Name { get; set; }
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Column;
        public ChartValueType XValueType { get; set; }
        public string Label { get; set; }
        public bool IsValueShownAsLabel { get; set; }
        public Color BorderColor { get; set; }
        public string LegendText { get; set; }
        public bool IsXValueIndexed { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
        public string this[string name] { get { string v; return attributes.TryGetValue(name, out v) ? v : null; } set { attributes[name] = value; } }
    }

    public class Legend { public Legend() { } public Legend(string name) { Name = name; } public string Name { get; set; } public bool Enabled { get; set; } = true; public Docking Docking { get; set; } }

    public class Title { public Title() { } public Title(string text) { Text = text; } public string Name { get; set; } public string Text { get; set; } public ContentAlignment Alignment { get; set; } }

    public class DataManipulator
    {
        /// <summary>Stand-in: the points are left as they are (no grouping by interval).</summary>
        public void Group(string formula, double interval, IntervalType intervalType, double intervalOffset, IntervalType intervalOffsetType, string inputSeriesName) { }
    }

    public class Chart : WebControl
    {
        public ChartColorPalette Palette { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public Orientation Orientation { get; set; }
        public RenderType RenderType { get; set; }
        public ChartImageType ImageType { get; set; }
        public AntiAliasingStyles AntiAliasing { get; set; }
        public TextAntiAliasingQuality TextAntiAliasingQuality { get; set; }
        public NamedCollection<ChartArea> ChartAreas { get; } = new NamedCollection<ChartArea>(a => a.Name, n => new ChartArea(n));
        public NamedCollection<Series> Series { get; } = new NamedCollection<Series>(s => s.Name, n => new Series(n));
        public NamedCollection<Legend> Legends { get; } = new NamedCollection<Legend>(l => l.Name, n => new Legend(n));
        public NamedCollection<Title> Titles { get; } = new NamedCollection<Title>(t => t.Name, n => new Title(n));
        public DataManipulator DataManipulator { get; } = new DataManipulator();

        /// <summary>One series a column other than xField, one point a row.</summary>
        public void DataBindTable(IEnumerable dataSource, string xField)
        {
            DataView view = dataSource as DataView;
            if (view == null) return;
            foreach (DataColumn column in view.Table.Columns)
            {
                if (column.ColumnName == xField) continue;
                Series s = Series[column.ColumnName] ?? Series.Add(column.ColumnName);
                s.Points.DataBindXY(view, xField, view, column.ColumnName);
            }
        }
    }
}
