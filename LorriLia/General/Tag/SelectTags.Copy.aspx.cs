using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.Component.Web.UI;
using Telerik.Web.UI;

namespace LorriLia.General.Tag
{
    public partial class SelectTags : OCPage
    {
    }
}
