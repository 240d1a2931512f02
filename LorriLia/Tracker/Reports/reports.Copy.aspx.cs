using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.Profile;
using LorriLia.Component.Web.UI;
using LorriLia.UserControl;
using LorriLia.Tracker.Reports;
using LorriLia.Component.Web.UI.ReportViewer;
using LorriLia.General.CrystalReports;
using LorriLia.Tracker.Data;
using LorriLia.General;


namespace LorriLia.Tracker.Reports
{
    public partial class Reports : OCPage
    {
    }
}
