using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.Profile;
using System.Web.UI.WebControls.WebParts;
using LorriLia.UserControl;
using System.Web.Configuration;

namespace LorriLia.Extranet.Users
{
    public partial class Success : System.Web.UI.Page
    {
    }
}
