/*
 * Shows the report categories for Competitors and a button that opens the report wizard. Page_Init
 * checks the report-read right and reads the entity from the mid query value. Page_Load fills the
 * category grid from the report XML, selects the reports button and builds the wizard link.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Reports;
using LorriLia.Utils;
using System.Text;

namespace LorriLia.CRM.Competitor
{
    public class RDLReports : LorriLia.General.OCPage
    {
        #region Private Variables

        protected string helpurl = string.Empty;
        protected LorriLia.Utils.OCResources ocr;
        private string repCategories = string.Empty;
        private LorriLia.BusinessLayer.Metabase.MetaConstants.MetaEntity me;
        private int appId = -1;
        private int mId;
        #endregion

        protected LorriLia.General.Reports.ReportCategories repGrids;
        protected Menus menuup;
        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected LorriLia.Component.Web.UI.OCScriptBlock RadScriptBlock1;
        protected LorriLia.Component.Web.UI.OcButton hypAddReport;
        protected Telerik.Web.UI.RadWindow radWizardWindow;

        #region Event Handling
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new LorriLia.Utils.OCResources();
            OCAccessSecurity.ProtectAccess(AccessFunction.ReportRead, ocr["You do not have permission to access reports. Please contact your System Administrator"]);
            // Both fields come from the same mid value; a missing mid becomes 0, since
            // Convert.ToInt32 returns 0 for a null string.
            me = (LorriLia.BusinessLayer.Metabase.MetaConstants.MetaEntity)Convert.ToInt32(Request.QueryString["mid"]);
            mId = Convert.ToInt32(Request.QueryString["mid"]);
            // The application id is fixed to Competitors, not taken from mid.
            appId = (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Competitors;
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            // A new ocr is created on every load, replacing the instance made in Page_Init.
            ocr = new LorriLia.Utils.OCResources();
            ReportXml rep = new LorriLia.BusinessLayer.Reports.ReportXml(ocr.ResourceDiskPath(LorriLia.Utils.Constants.RdlReportXML));
            repGrids.ReportCategoriesStr = rep.GetCategoryStr((int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Competitors);
            string appName = string.Empty;
            appName = ocr["RDL Reports"];
            
            menuup.Select(4);
            BusyBoxActivate = true;
            menuup.Me = me;
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("competitors.using_competitors.competitors_reports.html#competitors.using_competitors.competitors_reports");
            // The framework's application type is derived from the mid entity, while the category
            // list and wizard link use the fixed Competitors id.
            SetFramework(false, (int)LorriLia.BusinessLayer.Metabase.MetaConstants.GetApplicationTypeFromMetaEntity(me), appName, helpurl, "");
            hypAddReport.NavigateUrl = getNavigationURL();
            repGrids.AppId = appId;
        }
        /// <summary>
        /// Builds a javascript: link instead of a page URL: e.g. with mid 5 it yields
        /// javascript:{openRadWindow('…/General/Reports/RDLReportWizard.aspx?file=&amp;appId=…&amp;mid=5',600,800);},
        /// with file always empty.
        /// </summary>
        protected string getNavigationURL()
        {
            StringBuilder url = new StringBuilder();
            url.Append("javascript:{openRadWindow('");
            url.AppendFormat("{0}file={1}&appId={2}&mid={3}',600,800);", ocr.AppPath("General/Reports/RDLReportWizard.aspx?"), string.Empty, appId, mId);
            url.Append("}");
            return url.ToString();
        }
        #endregion

        protected override void OnInit(EventArgs e)
        {
            // Handlers are wired before base.OnInit raises Init, so Page_Init runs in this pass.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(Page_Load);
            this.Init += new EventHandler(Page_Init);
        }
    }
}
