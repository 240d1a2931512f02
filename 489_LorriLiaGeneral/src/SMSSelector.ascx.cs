using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace LorriLia.General
{
    public partial class SMSSelector : System.Web.UI.UserControl
    {
    }
}
