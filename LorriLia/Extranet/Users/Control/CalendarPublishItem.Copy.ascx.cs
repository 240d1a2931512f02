using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using LorriLia.Desktop.Calendar.LocalFacade;
using LorriLia.Task.DataAccess;
using LorriLia.Account.DataAccess;
using LorriLia.General;
using LorriLia.Lari;
using LorriLia.In.DataAccess;
using LorriLia.Document;
using LorriLia.In.Share;
using LorriLia.Task;
using LorriLia.Extranet.User.LocalFacade;

namespace LorriLia.Extranet.Users.Control
{
    public partial class CalendarPublishItem : System.Web.UI.UserControl
    {
    }
}
