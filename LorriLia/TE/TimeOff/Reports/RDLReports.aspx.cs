/*
 * Lists the RDL report categories for time off and links to the report wizard and to the scheduled
 * and shared report pages. Page_Init blocks users who lack the RDLReports right before Load runs.
 * Page_Load selects the Reports menu item, loads the category string from the report XML file on
 * disk and sets the button links. The value 32 filters the categories here and is also passed as
 * the wizard's appId, while the grid's AppId takes ApplicationType.TimeOff instead.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;
using LorriLia.Component;
using LorriLia.Component.Web.UI;
using System.Text;
using Telerik.Web.UI;

using LorriLia.BusinessLayer.Framework;
using LorriLia.General.Reports.Controls;
using LorriLia.DBLayer.Reports;
using LorriLia.BusinessLayer.Reports;
using LorriLia.General;
namespace LorriLia.TE.TimeOff.Reports
{
    public class RDLReports : LorriLia.General.OCPage
    {
        #region 'Variables Decaration'

        protected string helpurl = string.Empty;
        #endregion

        #region 'Public Variables'

        protected Menus menuup;

        protected OCResources ocr;
        #endregion

        protected LorriLia.General.Reports.ReportCategories repGrids;

        protected System.Web.UI.HtmlControls.HtmlHead head;

        protected System.Web.UI.HtmlControls.HtmlForm ocform;

        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;

        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;

        protected LorriLia.Component.Web.UI.OCScriptBlock RadScriptBlock1;

        protected LorriLia.Component.Web.UI.OcButton hypAddReport;

        protected LorriLia.Component.Web.UI.OcButton hypScheduledReports;

        protected LorriLia.Component.Web.UI.OcButton hypSharedReports;

        protected System.Web.UI.WebControls.HyperLink hypCrystalReports;

        protected Telerik.Web.UI.RadWindow radWizardWindow;

        #region 'Page Event Handlers'

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            // The check runs during Init, so a user without the right is stopped before any report
            // data is loaded in Page_Load.
            OCAccessSecurity.ProtectAccess(AccessFunction.RDLReports, ocr["You do not have permission to access reports. Please contact your System Administrator"]);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            ocr = new OCResources();

            menuup.Select((int)TimeOffMenu.Reports);

            // ResourceDiskPath turns the configured XML name into a file path, and
            // GetCategoryStr(32) picks the categories fed to the grid.
            ReportXml report = new ReportXml(ocr.ResourceDiskPath(LorriLia.Utils.Constants.RdlReportXML));
            repGrids.ReportCategoriesStr = report.GetCategoryStr(32);

            BusyBoxActivate = true;
            // The link is a javascript: URL, so clicking it opens a window on the page instead of
            // navigating.
            hypAddReport.NavigateUrl = getNavigationURL();
            hypScheduledReports.NavigateUrl = ocr.AppPath("te/timeoff/reports/rdlschedulereports.aspx");
            hypSharedReports.NavigateUrl = ocr.AppPath("te/timeoff/reports/sharedreports.aspx");

            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("time_off.time_off_reports.html#time_off.time_off_reports");
            this.SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.TimeOff, "RDL Reports", helpurl, "");

            // The grid is told which application it belongs to, separately from the 32 used for
            // the category filter.
            repGrids.AppId = (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.TimeOff;
        }

        #endregion

        #region 'Private Methods'

        /// <summary>
        /// Builds the script link for the report wizard. Because file is empty, the query reads
        /// "file=&amp;appId=32", followed by the window sizes 600 and 800. The outer braces wrap
        /// the call in a script block.
        /// </summary>
        protected string getNavigationURL()
        {
           
            StringBuilder toNavigateUrl = new StringBuilder();

            toNavigateUrl.Append("javascript:{openRadWindow('");
            toNavigateUrl.AppendFormat("{0}file={1}&appId={2}',600,800);", ocr.AppPath("General/Reports/RDLReportWizard.aspx?"), String.Empty, 32);
            toNavigateUrl.Append("}");
          
            return toNavigateUrl.ToString();
        }

        #endregion
        #region 'Web Form Designer generated code'

        #region OnInit
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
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
        #endregion

        #endregion

    }
}
