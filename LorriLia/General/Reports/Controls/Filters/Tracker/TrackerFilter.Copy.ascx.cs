using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

namespace LorriLia.General.Reports.Controls.Filters.Tracker
{
    public partial class TrackerFilter : System.Web.UI.UserControl
    {
    }
}
