using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.General.Reports.ModelReportViewer.Controls;
using Telerik.Web.UI;
using LorriLia.General.Reports;
using LorriLia.General.Reports.Controls.Filters;

namespace LorriLia.General.Reports.Controls.Filters
{
    public partial class YearFilter : LorriLia.General.Reports.Controls.Filters.Filter
    {
    }
}
