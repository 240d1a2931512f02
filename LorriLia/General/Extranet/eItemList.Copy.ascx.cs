using LorriLia.Component.Web;

using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;


namespace LorriLia.General.Extranet
{
    public partial class eItemList : System.Web.UI.UserControl
    {

    }
}
