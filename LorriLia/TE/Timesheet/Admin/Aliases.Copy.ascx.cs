using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using LorriLia.TE;
using LorriLia.TE.Timesheet;
using LorriLia.Component;
using LorriLia.Component.Web.UI;
using LorriLia.UserControl;

namespace LorriLia.TE.Timesheet.Admin
{
    public partial class Aliases : TimesheetAdminScreen
    {
    }
}
