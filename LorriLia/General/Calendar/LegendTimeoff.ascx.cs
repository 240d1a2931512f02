using System.Web.UI.WebControls;

namespace LorriLia.General.Calendar
{
    /// <summary>
    /// The time-off labels legend of the calendar: a caption and a table of labels, both hidden until
    /// the page fills them.
    /// </summary>
    public class LegendTimeoff : System.Web.UI.UserControl
    {
        protected Label lblLegend;
        protected Table legend;
    }
}
