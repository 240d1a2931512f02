// LORRILIA-BASE-START ### DO NOT REMOVE

using System;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;

using Telerik.Web.UI;

using LorriLia.Utils;
using LorriLia.Component;
using LorriLia.General;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Reports;
using System.Text;
using System.Data;


namespace LorriLia.TE.Expense.Reports
{
    public partial class RDLReports : OCPage
    {
        /// <summary>
        /// Resource lookup used for localized text and application paths; Page_Init and Page_Load
        /// each create a new instance, and GetNavigationURL reads it during Load.
        /// </summary>
        protected OCResources ocr;
        protected string helpurl = string.Empty;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            // The report access check runs at Init, before Page_Load sets up any of the page, and
            // passes a localized message for users who lack report access.
            OCAccessSecurity.ProtectAccess(AccessFunction.AF_REPORT, ocr["You do not have permission to access reports. Please contact your System Administrator"]);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            ocr = new OCResources();

            // Category data comes from the RDL report XML file on the resource disk path, filtered
            // by the same numeric id that the wizard link passes as appId.
            ReportXml objReportXml = new ReportXml(ocr.ResourceDiskPath(LorriLia.Utils.Constants.RdlReportXML));
            repGrids.ReportCategoriesStr = objReportXml.GetCategoryStr(7);

            BusyBoxActivate = true;
            menuup.Select(4);
            this.helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("expenses.generating_expense_reports.html#expenses.generating_expense_reports");
            this.SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.ExpenseReport, "RDL Reports", this.helpurl, string.Empty);
            // A void href keeps the link from navigating, so a click only runs the onclick script
            // that opens the wizard window.
            hypAddReport.NavigateUrl = "javascript:void(0);";
            hypAddReport.Attributes.Add("onclick", GetNavigationURL());

            // The Crystal link gets a URL only when that setting is on; otherwise it keeps
            // whatever the markup gives it.
            if (AppSettings.CrystalReportsAvailable)
            {
                hypCrystalReports.NavigateUrl = ocr.AppPath("te/expense/reports.aspx");
            }
           
            hypScheduledReports.NavigateUrl = ocr.AppPath("te/expense/rdlschedulereports.aspx");
            hypSharedReports.NavigateUrl = ocr.AppPath("te/expense/sharedexpense.aspx");

            repGrids.AppId = (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.ExpenseReport;
        }

        protected string GetNavigationURL()
        {
            StringBuilder strScript = new StringBuilder();
            strScript.Append("javascript:{openRadWindow('");
                    // The file parameter is empty, so the result reads
                    // javascript:{openRadWindow('<app path>file=&appId=7',600,800);}.
                    strScript.AppendFormat("{0}file={1}&appId={2}',600,800);", ocr.AppPath("General/Reports/RDLReportWizard.aspx?"), String.Empty, 7);
            strScript.Append("}");

            return strScript.ToString();
        }
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // InitializeComponent runs first so that Page_Init is attached before base.OnInit
            // raises the Init event.
            base.OnInit(e);
        }
		
        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);

        }

    }
}

// LORRILIA-BASE-END ### DO NOT REMOVE
