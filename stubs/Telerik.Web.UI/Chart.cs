// Stand-in for Telerik.Web.UI (a UI suite, not served): the HTML chart, with the members the program calls; it renders nothing.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI.HtmlChart;
using Telerik.Web.UI.HtmlChart.PlotArea;

namespace Telerik.Web.UI
{
    public class ChartTitle { public string Text { get; set; } public ChartTitleAppearance Appearance { get; } = new ChartTitleAppearance(); }
    public class ChartTitleAppearance : AppearanceBase { public ChartTitlePosition Position { get; set; } public Color BackgroundColor { get; set; } public TextStyle TextStyle { get; } = new TextStyle(); }
    public enum ChartTitlePosition { Top, Bottom }
    public class TextStyle { public Color Color { get; set; } public Unit FontSize { get; set; } public string FontFamily { get; set; } public bool Bold { get; set; } public bool Italic { get; set; } public Unit Margin { get; set; } public Unit Padding { get; set; } }

    public class RadHtmlChart : RadDataBoundControl
    {
        public HtmlChartAppearance Appearance { get; } = new HtmlChartAppearance();
        public ChartTitle ChartTitle { get; } = new ChartTitle();
        public HtmlChartLegend Legend { get; } = new HtmlChartLegend();
        public HtmlChartPlotArea PlotArea { get; } = new HtmlChartPlotArea();
        public bool Transitions { get; set; } = true;
        public ClientEventsHtmlChart ClientEvents { get; } = new ClientEventsHtmlChart();
        protected override void Render(HtmlTextWriter writer) { }
    }
    public class ClientEventsHtmlChart { public string OnLoad { get; set; } }

    public class SeriesItem { public SeriesItem() { } public SeriesItem(decimal? y) { Y = y; } public decimal? Y { get; set; } public string Name { get; set; } public Color BackgroundColor { get; set; } }
    public class CategorySeriesItem : SeriesItem { public CategorySeriesItem() { } public CategorySeriesItem(decimal? y) : base(y) { } public CategorySeriesItem(decimal? y, Color color) : base(y) { BackgroundColor = color; } }
    public class PieSeriesItem : SeriesItem { public PieSeriesItem() { } public PieSeriesItem(decimal? y) : base(y) { } public PieSeriesItem(decimal? y, string name) : base(y) { Name = name; } public bool Exploded { get; set; } public bool VisibleInLegend { get; set; } = true; }
    public class SeriesItemCollection<T> : List<T> where T : SeriesItem { }

    /// <summary>One data series of a chart.</summary>
    public abstract class SeriesBase
    {
        public string Name { get; set; }
        public string DataFieldY { get; set; }
        public string ColorField { get; set; }
        public string NameField { get; set; }
        public bool Visible { get; set; } = true;
        public bool VisibleInLegend { get; set; } = true;
        public SeriesTooltipsAppearance TooltipsAppearance { get; } = new SeriesTooltipsAppearance();
        public SeriesAppearance Appearance { get; } = new SeriesAppearance();
    }
    public abstract class CategorySeries : SeriesBase
    {
        public SeriesItemCollection<CategorySeriesItem> SeriesItems { get; } = new SeriesItemCollection<CategorySeriesItem>();
        public SeriesItemCollection<CategorySeriesItem> Items => SeriesItems;
        public bool Stacked { get; set; }
    }
    public class ColumnSeries : CategorySeries { public BarColumnSeriesLabelsAppearance LabelsAppearance { get; } = new BarColumnSeriesLabelsAppearance(); public double Gap { get; set; } public double Spacing { get; set; } }
    public class BarSeries : ColumnSeries { }
    public class LineSeries : CategorySeries { public LineSeriesLabelsAppearance LabelsAppearance { get; } = new LineSeriesLabelsAppearance(); public LineAppearance LineAppearance { get; } = new LineAppearance(); public MarkersAppearance MarkersAppearance { get; } = new MarkersAppearance(); public string MissingValues { get; set; } }
    public class AreaSeries : LineSeries { }
    public class PieSeries : SeriesBase
    {
        public SeriesItemCollection<PieSeriesItem> SeriesItems { get; } = new SeriesItemCollection<PieSeriesItem>();
        public SeriesItemCollection<PieSeriesItem> Items => SeriesItems;
        public PieLabelsAppearance LabelsAppearance { get; } = new PieLabelsAppearance();
        public double StartAngle { get; set; }
    }
    public class LineAppearance { public Telerik.Web.UI.HtmlChart.Enums.ExtendedLineStyle LineStyle { get; set; } public int Width { get; set; } public Color Color { get; set; } }
    public class MarkersAppearance : AppearanceBase { public Color BackgroundColor { get; set; } public int Size { get; set; } }
    public class LineSeriesLabelsAppearance : LabelsAppearanceBase { public string Position { get; set; } }
    public class PieLabelsAppearance : LabelsAppearanceBase { public PieAndDonutLabelsPosition Position { get; set; } }
    public enum PieAndDonutLabelsPosition { Center, InsideEnd, OutsideEnd, Circle }
    public enum BarColumnLabelsPosition { Center, InsideBase, InsideEnd, OutsideEnd }
}

namespace Telerik.Web.UI.HtmlChart
{
    public enum ChartLegendPosition { Top, Bottom, Left, Right, Custom }
    public enum ChartLegendOrientation { Horizontal, Vertical }
    public enum AxisTitlePosition { Left, Center, Right, Top, Bottom }
    public class FillStyleBase { public Color BackgroundColor { get; set; } }
    public class FillStyle : FillStyleBase { }
    public class HtmlChartAppearance { public FillStyle FillStyle { get; } = new FillStyle(); }
    public class LegendLabelsAppearance : Telerik.Web.UI.HtmlChart.PlotArea.LabelsAppearanceBase { }
    public class LegendAppearance : Telerik.Web.UI.HtmlChart.PlotArea.AppearanceBase
    {
        public ChartLegendPosition Position { get; set; }
        public ChartLegendOrientation Orientation { get; set; }
        public Color BackgroundColor { get; set; }
        public LegendLabelsAppearance LegendLabelsAppearance { get; } = new LegendLabelsAppearance();
        public TextStyle TextStyle { get; } = new TextStyle();
    }
    public class HtmlChartLegend { public LegendAppearance Appearance { get; } = new LegendAppearance(); }
}

namespace Telerik.Web.UI.HtmlChart.Enums
{
    public enum ExtendedLineStyle { Normal, Smooth, Step }
}

namespace Telerik.Web.UI.HtmlChart.PlotArea
{
    public class AppearanceBase { public bool? Visible { get; set; } = true; public int RotationAngle { get; set; } }
    public class LabelsAppearanceBase : AppearanceBase { public string DataField { get; set; } public string DataFormatString { get; set; } public string ClientTemplate { get; set; } public Color Color { get; set; } public Telerik.Web.UI.TextStyle TextStyle { get; } = new Telerik.Web.UI.TextStyle(); }
    public class AxisLabelsAppearance : LabelsAppearanceBase { public int Step { get; set; } = 1; public int Skip { get; set; } }
    public class SeriesTooltipsAppearance : LabelsAppearanceBase { public Color BackgroundColor { get; set; } }
    public class BarColumnSeriesLabelsAppearance : LabelsAppearanceBase { public Telerik.Web.UI.BarColumnLabelsPosition Position { get; set; } }
    public class SeriesAppearance { public FillStyle FillStyle { get; } = new FillStyle(); }
    public class GridLinesBase { public Color Color { get; set; } public bool? Visible { get; set; } = true; public int Width { get; set; } }
    public class MinorGridLines : GridLinesBase { }
    public class MajorGridLines : GridLinesBase { }
    public class AxisTitleAppearance : AppearanceBase { public string Text { get; set; } public AxisTitlePosition Position { get; set; } public Telerik.Web.UI.TextStyle TextStyle { get; } = new Telerik.Web.UI.TextStyle(); }
    public class AxisItem { public AxisItem() { } public AxisItem(string labelText) { LabelText = labelText; } public string LabelText { get; set; } }
    public class AxisItemCollection : List<AxisItem> { }
    public abstract class AxisBase
    {
        public AxisLabelsAppearance LabelsAppearance { get; } = new AxisLabelsAppearance();
        public MinorGridLines MinorGridLines { get; } = new MinorGridLines();
        public MajorGridLines MajorGridLines { get; } = new MajorGridLines();
        public AxisTitleAppearance TitleAppearance { get; } = new AxisTitleAppearance();
        public AxisItemCollection Items { get; } = new AxisItemCollection();
        public string DataLabelsField { get; set; }
        public decimal? MinValue { get; set; }
        public decimal? MaxValue { get; set; }
        public decimal? Step { get; set; }
        public bool Visible { get; set; } = true;
        public Color Color { get; set; }
    }
    public class ChartXAxis : AxisBase { }
    public class ChartYAxis : AxisBase { }
    public class SeriesCollection : List<Telerik.Web.UI.SeriesBase> { }
    public class HtmlChartPlotArea
    {
        public SeriesCollection Series { get; } = new SeriesCollection();
        public ChartXAxis XAxis { get; } = new ChartXAxis();
        public ChartYAxis YAxis { get; } = new ChartYAxis();
        public SeriesAppearance Appearance { get; } = new SeriesAppearance();
    }
}
