/*
 * Shows the timesheet report list page behind an access check. Page_Init builds resources and runs
 * the REPORTS_MANAGE check before the page loads. Page_Load fills the category grid from the RDL
 * report XML, sets the page frame and help link, and points the scheduled, shared and optional
 * Crystal links at their pages. The add button opens the report wizard through a client script
 * built by GetNavigationURL.
 */
using System;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

using LorriLia.BusinessLayer.Reports;
using LorriLia.BusinessLayer.Framework;
using LorriLia.General;
using LorriLia.Utils;
using LorriLia.CustomControl;
using LorriLia.Component.Web.UI;

namespace LorriLia.TE.Timesheet.Reports {
    public class RDLReports : OCPage {
        protected System.Web.UI.WebControls.HyperLink hypCrystalReports;
        protected Menus menuup;

        protected string helpurl = string.Empty;

        private BusinessLayer.Metabase.MetaQueryString mqs;

        protected OCResources ocr;
        protected LorriLia.General.Reports.ReportCategories repGrids;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected ZenreNoResource ZenreNoResource1;
        protected OCScriptManager ScriptManager1;
        protected OCScriptBlock RadScriptBlock1;
        protected OcButton hypAddReport;
        protected OcButton hypScheduledReports;
        protected OcButton hypSharedReports;
        protected RadWindow radWizardWindow;

        protected void Page_Init(object sender, System.EventArgs e) {
            this.ocr = new OCResources();
            // The text shown when access is refused is looked up through the resource object
            // created on the line before.
            OCAccessSecurity.ProtectAccess(AccessFunction.REPORTS_MANAGE, this.ocr["You do not have permission to access reports. Please contact your System Administrator"]);
        }

        protected void Page_Load(object sender, EventArgs e) {
            // A new resource object is created here as well, so Page_Load does not depend on the
            // one from Page_Init.
            this.ocr = new OCResources();

            this.menuup.Select(5);

            //metabase reports
            ReportXml reportXml = new ReportXml(ocr.ResourceDiskPath(Utils.Constants.RdlReportXML));
            // The XML is read from the resource disk path, and GetCategoryStr is given 8, the same
            // value that GetNavigationURL passes as appId.
            repGrids.ReportCategoriesStr = reportXml.GetCategoryStr(8);

            base.BusyBoxActivate = true;
            
            this.helpurl = BusinessLayer.Framework.Constants.GetHelpUrl("timesheet.timesheet_reports.html#timesheet.timesheet_reports");
			SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Timesheet, "RDL Reports", this.helpurl, "");
            
            // The link itself goes nowhere; the onclick script opens the wizard window.
            hypAddReport.NavigateUrl = "javascript:void(0);";
            hypAddReport.Attributes.Add("onclick", this.GetNavigationURL());

            // The Crystal link gets a target only when that feature is enabled; otherwise it is
            // not set here.
            if (AppSettings.CrystalReportsAvailable)
                this.hypCrystalReports.NavigateUrl = this.ocr.AppPath("te/timesheet/reports.aspx");

            this.hypScheduledReports.NavigateUrl = this.ocr.AppPath("te/timesheet/rdlschedulereports.aspx");
            this.hypSharedReports.NavigateUrl = this.ocr.AppPath("te/timesheet/sharedtimesheet.aspx");

            this.repGrids.AppId = (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Timesheet;
        }

        /// <summary>
        /// Build client script to launch RDLReportWizard.aspx
        /// </summary>
        protected string GetNavigationURL() {
            StringBuilder scriptStr = new StringBuilder();
            scriptStr.Append("javascript:{openRadWindow('");
            // With an empty file value this yields openRadWindow('<wizard
            // path>?file=&appId=8',600,800), wrapped in javascript:{...}.
            scriptStr.AppendFormat("{0}file={1}&appId={2}',600,800);", ocr.AppPath("General/Reports/RDLReportWizard.aspx?"), string.Empty, 8);
            scriptStr.Append("}");

            return scriptStr.ToString();
        }

        #region Web Form Designer generated code
        /// <summary>
        /// Page_Init and Page_Load are attached before base.OnInit raises Init.
        /// </summary>
        override protected void OnInit(EventArgs e) {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
        }
        #endregion
    }
}
