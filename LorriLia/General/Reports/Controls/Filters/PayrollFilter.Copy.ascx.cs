using LorriLia.General.Base;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Configuration;
using Telerik.Web.UI;


namespace LorriLia.General.Reports.Controls.Filters
{
    public partial class PayrollFilter : System.Web.UI.UserControl
    {
        
    }
}
