using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using Telerik.Web.UI;

using LorriLia.Component;

namespace LorriLia.Setup.Organization
{
    public partial class RemoveGroup : SetupBase
    {
    }
}
