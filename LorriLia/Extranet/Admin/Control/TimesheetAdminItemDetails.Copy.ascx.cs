using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using Telerik.Web;
using Telerik.Web.UI;

using LorriLia.Extranet.CMS;
using LorriLia.Extranet.Admin;
using LorriLia.Extranet.Utilities;
using LorriLia.Extranet.Ordering;

namespace LorriLia.Extranet.Admin.Control
{
    public partial class TimesheetAdminItemDetails : LorriLia.Extranet.Admin.Control.AdminItemDetails
    {
    }
}
