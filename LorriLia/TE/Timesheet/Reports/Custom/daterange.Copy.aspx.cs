using System.Resources;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Profile;
using LorriLia.Component;
using LorriLia.General;

namespace LorriLia.TE.Timesheet.Reports.Custom 
{
	/// <summary>
	/// Pages the Create Custom Date Report
	/// </summary>
	public partial class Daterange : OCPage
	{
	}
}
