using System;
using System.Text;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Reports;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using LorriLia.General;
using LorriLia.General.Reports;
using LorriLia.Utils;
using Constants = LorriLia.Utils.Constants;
using MetaConstant = LorriLia.BusinessLayer.Metabase.MetaConstants.MetaEntity;

namespace LorriLia.CRM.Opportunities
{
    /// <summary>
    /// Summary description for RDLReports.
    /// This class defines RDL Reports
    /// </summary>
    public class RDLReports : OCPage
    {
        protected LorriLia.General.QuickHelp quickhelp1;

        /// <summary>
        /// ocresources object for localization.
        /// </summary>
        protected OCResources ocr;

        // the meta entity for current context
        private MetaConstant me;

        // meta entity id
        private int mId;

        // report category
        protected ReportCategories repGrids;

        protected Menus menuup;

        /* Declaration of HTML Controls and field variables */
        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected ZenreNoResource ZenreNoResource1;
        protected OCScriptManager ScriptManager1;
        protected OCScriptBlock RadScriptBlock1;
        protected OcButton hypAddReport;
        protected OcButton hypScheduledReports;
        protected OcButton hypSharedReports;
        protected System.Web.UI.WebControls.HyperLink hypCrystalReports;
        protected Telerik.Web.UI.RadWindow radWizardWindow;

        protected string helpurl = string.Empty;

        private string repCategories = string.Empty;


        // application id
        private int appId = -1;

        #region Page Init / Page Load

        /// <summary>
        /// onpage init
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            // Access is checked in Init, before Load builds any links. Users without report rights
            // stop here with the given message.
            OCAccessSecurity.ProtectAccess(AccessFunction.Reports, ocr["You do not have permission to access reports. Please contact your System Administrator"]);
            // The same mid value is kept both as meta entity and as a raw int. A missing mid
            // yields 0.
            me = (MetaConstant)Convert.ToInt32(Request.QueryString["mid"]);
            mId = Convert.ToInt32(Request.QueryString["mid"]);
            // Set in Init so that Page_Load and getNavigationURL can use it. Until then it stays
            // -1.
            appId = (int)AccessFunction.Opportunities;
        }

        /// <summary>
        /// this page load events
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Page_Load(object sender, EventArgs e)
        {
            ocr = new OCResources();
            var repXml = new ReportXml(ocr.ResourceDiskPath(Constants.RdlReportXML));
            // Only the Opportunities report categories are read from the RDL report XML.
            repGrids.ReportCategoriesStr = repXml.GetCategoryStr((int)AccessFunction.Opportunities);
            var pageTitle = string.Empty;
            pageTitle = ocr["RDL Reports"];
            menuup.Select(4);
            quickhelp1.Title = "Reports";
            quickhelp1.IsFancyBoxUsed = true;
            quickhelp1.IsTitleAlignRight = true;
            quickhelp1.QuickHelpID = 24;
            BusyBoxActivate = true;
            menuup.Me = me;

            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("opportunities.using_opportunities.opportunities_reports.html#opportunities.using_opportunities.opportunities_reports");
            // The application type comes from the meta entity in mid, not from a fixed value.
            SetFramework(false, (int)MetaConstants.GetApplicationTypeFromMetaEntity(me), pageTitle, helpurl, "");
    
            // Set link to Add Report
            hypAddReport.NavigateUrl = getNavigationURL();
            // The Crystal reports link is hidden but still given a URL.
            hypCrystalReports.Visible = false;
            hypCrystalReports.NavigateUrl = ocr.AppPath($"crm/opportunities/reportlist.aspx?mid={mId}&eid={SessionSettings.GroupId}");

            // Set Scheduled Reports Link
            hypScheduledReports.NavigateUrl = ocr.AppPath($"crm/opportunities/rdlschedulereports.aspx?mid={mId}&eid={SessionSettings.GroupId}");
            hypSharedReports.NavigateUrl = ocr.AppPath($"crm/opportunities/sharedopportunity.aspx?mid={mId}&eid={SessionSettings.GroupId}");

            // Set up report category
            repGrids.AppId = appId;
        }
        #endregion

        /// <summary>
        /// get url to add report
        /// </summary>
        /// <returns></returns>
        protected string getNavigationURL()
        {
            // Builds a javascript link that calls openRadWindow for the report wizard with an
            // empty file and the sizes 600 and 800. With appId A and mid 12 it yields
            // javascript:{openRadWindow('<app
            // path>General/Reports/RDLReportWizard.aspx?file=&appId=A&mid=12',600,800);}.
            var s = new StringBuilder();
            s.Append("javascript:{openRadWindow('");
            s.AppendFormat("{0}file={1}&appId={2}&mid={3}',600,800);", ocr.AppPath("General/Reports/RDLReportWizard.aspx?"), string.Empty,
                            appId,mId);
            s.Append("}");
            return s.ToString();
        }

        #region Web Form Designer generated code
        /// <summary>
        /// Raises the <see cref="E:System.Web.UI.Control.Init"/> event to initialize the page.
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs"/> that contains the event data.</param>
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // Init handlers must be wired before base.OnInit raises Init, otherwise Page_Init
            // would not run.
            base.OnInit(e);
        }
        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Load += Page_Load;
            Init += Page_Init;
        }
        #endregion
    }
}
