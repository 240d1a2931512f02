using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using LorriLia.Desktop.Calendar.LocalFacade;
using LorriLia.General;

namespace LorriLia.Extranet.Users.Control
{
    public partial class CalendarPublishItem
    {
        protected HtmlTable newEvntMnu;
        protected Localize loc1;
        protected Label txtGroupName;
        protected LorriLia.General.DateNavigateBar navigateBar;
        protected HyperLink todayLink;
        protected Table calTable;
        protected TableRow Tablerow2;
        protected TableCell Tablecell4;
        protected TableCell Tablecell5;
        protected TableCell Tablecell6;
        protected MonthlyCalendar monthlyCal;
    }
}
