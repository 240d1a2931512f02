using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.OfficePortal.HomePage;

namespace LorriLia.OfficePortal.HomePage.DockChild {
	public partial class WeatherForecast : System.Web.UI.UserControl {
	}
}
