using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Configuration;
using System.Web.Routing;

namespace LorriLia.Desktop.Calendar
{
    public partial class CalendarSubMenu : System.Web.UI.UserControl
    {
    }
}
