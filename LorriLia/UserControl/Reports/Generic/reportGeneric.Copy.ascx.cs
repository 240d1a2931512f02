using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.Entity;
using LorriLia.Business;
using CrystalDecisions.ReportSource;
using CrystalDecisions.CrystalReports.Engine;
using LorriLia.Business.ClsReportsExportImport;


namespace LorriLia.UserControl.Reports.Generic
{
    public partial class ReportGeneric : System.Web.UI.UserControl
    {
        
    }
}
