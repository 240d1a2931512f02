/*
 * Lists report categories for this application section and offers buttons to add, schedule and
 * view shared reports. Page_Init reads the entity from the mid query string value and fixes the
 * app id. Page_Load loads the category string from the report XML resource and configures the
 * grid. It also wires the add-report button to open the report wizard in a RadWindow through
 * script built by GetNavigationURL.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Telerik.Web.UI;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.General;
using LorriLia.General.Reports;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Reports;
using LorriLia.BusinessLayer.Framework;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.Projects
{
    public class RDLReports : OCPage
    {
        private MetaConstants.MetaEntity me;
        private int mId;
        private int appId = -1;
        private string repCategories = string.Empty;
        protected string helpurl = string.Empty;
        protected Menus menuup;
        protected OCResources ocr;
        protected ReportCategories repGrids;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected ZenreNoResource ZenreNoResource1;
        protected OCScriptManager ScriptManager1;
        protected OCScriptBlock RadScriptBlock1;
        protected OcButton hypAddReport;
        protected OcButton hypScheduledReports;
        protected OcButton hypSharedReports;
        protected RadWindow radWizardWindow;

        protected void Page_Init(object sender, EventArgs e)
        {
            // The same mid value is kept twice: as the entity enum in me and as a plain int in mId
            // for the wizard URL. A missing mid gives 0 for both.
            this.me = (MetaConstants.MetaEntity)Convert.ToInt32(Request.QueryString["mid"]);
            this.mId = Convert.ToInt32(Request.QueryString["mid"]);
            this.appId = 29;
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // ocr is created here, not in Page_Init, and must exist before GetNavigationURL runs
            // below because that method builds the wizard path through it.
            ocr = new OCResources();
            ReportXml reportXml = new ReportXml(ocr.ResourceDiskPath(LorriLia.Utils.Constants.RdlReportXML));
            // The category lookup uses the literal 29, the same value Page_Init assigns to appId.
            this.repGrids.ReportCategoriesStr = reportXml.GetCategoryStr(29);
            string accSync = string.Empty;
            accSync = ocr["RDL Reports"];
            menuup.Select(5);
            base.BusyBoxActivate = true;
            this.helpurl = Constants.GetHelpUrl("projects.project_reports.html#projects.project_reports");
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Projects, accSync, helpurl, string.Empty);
            // The link itself goes nowhere, so clicking it only runs the onclick script that opens
            // the wizard window.
            this.hypAddReport.NavigateUrl = "javascript:void(0);";
            this.hypAddReport.Attributes.Add("onclick", GetNavigationURL());
            this.hypScheduledReports.NavigateUrl = ocr.AppPath("projects/rdlschedulereports.aspx");
            this.hypSharedReports.NavigateUrl = ocr.AppPath("Projects/SharedReports.aspx");
            this.repGrids.AppId = appId;
        }

        protected string GetNavigationURL()
        {
            // With appId 29 and mid 5 this yields javascript:{openRadWindow('<AppPath of the
            // wizard page>file=&appId=29&mid=5',600,800);}; the file value is always empty, and
            // the trailing ? in the path starts the query string.
            StringBuilder javasc = new StringBuilder();
            javasc.Append("javascript:{openRadWindow('");
            javasc.AppendFormat("{0}file={1}&appId={2}&mid={3}',600,800);", ocr.AppPath("General/Reports/RDLReportWizard.aspx?"), string.Empty, appId, mId);
            javasc.Append("}");
            return javasc.ToString();
        }

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }
        private void InitializeComponent()
        {
            this.Load += new EventHandler(Page_Load);
            this.Init += new EventHandler(Page_Init);
        }
        #endregion
    }
}
