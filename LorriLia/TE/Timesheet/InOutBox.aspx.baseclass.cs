using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.Component.Web.UI;
using LorriLia.General;
using Telerik.Web.UI;

namespace LorriLia.TE.Timesheet
{
    public partial class InOutBox : LorriLia.General.OCPage
    {
    }
}
