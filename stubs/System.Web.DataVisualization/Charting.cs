// Stand-in for System.Web.UI.DataVisualization.Charting: only the members LorriLia calls.
using System.Web.UI.WebControls;

namespace System.Web.UI.DataVisualization.Charting
{
    public enum ChartColorPalette { None, Bright, Grayscale, Excel, Light, Pastel, EarthTones, SemiTransparent, Berry, Chocolate, Fire, SeaGreen, BrightPastel }

    public enum GradientStyle { None, LeftRight, TopBottom, Center, DiagonalLeft, DiagonalRight, HorizontalCenter, VerticalCenter }

    public class Chart : WebControl
    {
        public ChartColorPalette Palette { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public Orientation Orientation { get; set; }
    }
}
