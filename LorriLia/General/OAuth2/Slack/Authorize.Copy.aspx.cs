using System.Web; 
using System.Web.UI; 
using System.Web.UI.WebControls;

namespace LorriLia.General.OAuth2.Slack 
{
    public partial class Authorize : System.Web.UI.Page
    {
    }
}
