/*
 * Shows the RDL report categories for the entity in the "mid" query value and links to the report
 * wizard, scheduled reports and shared reports. Page_Init checks report permission, reads mid as
 * both an enum and an int, and fixes appId. Page_Load reads the category string for appId from the
 * report XML on disk, passes it to repGrids, then sets up quick help, the menu and the links. The
 * add button opens the wizard through client script instead of navigating.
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

using LorriLia.BusinessLayer.Reports;
using LorriLia.Utils;
using LorriLia.General;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.General.Reports;
using LorriLia.DBLayer.Framework;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.CRM.Contacts
{
    /// <summary>
    /// Summary description for RDLReports.
    /// </summary>
    public partial class RDLReports : OCPage
    {
        /// <summary>
        /// Stays -1 until Page_Init sets it; the categories, grid and wizard URL all use it.
        /// </summary>
        private int appId = -1;
        private MetaConstants.MetaEntity me;
        protected Menus menuup;
        private int mId;
        protected OCResources ocr;
        protected LorriLia.General.QuickHelp quickhelp1;
        protected global::LorriLia.General.Reports.ReportCategories repGrids;
        protected String helpurl = String.Empty;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            OCAccessSecurity.ProtectAccess(AccessFunction.Reports, ocr["You do not have permission to access reports. Please contact your System Administrator"]);
            // The same query value is read twice; a missing "mid" converts to 0 and a non-numeric
            // one throws.
            me = (MetaConstants.MetaEntity)Convert.ToInt32(Request.QueryString["mid"]);
            mId = Convert.ToInt32(Request.QueryString["mid"]);
            appId = 22;
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            ocr = new OCResources();
            // Report categories come from the XML file at this disk path.
            ReportXml ReportXml = new ReportXml(ocr.ResourceDiskPath(LorriLia.Utils.Constants.RdlReportXML));
            repGrids.ReportCategoriesStr = ReportXml.GetCategoryStr(appId);
            string subTitle = ocr["RDL Reports"];
            menuup.Select(5);

            quickhelp1.Title = "Reports";
            quickhelp1.IsFancyBoxUsed = false;
            quickhelp1.IsTitleAlignRight = true;
            quickhelp1.QuickHelpID = 24;
            BusyBoxActivate = true;

            menuup.Me = me;
            helpurl = Constants.GetHelpUrl("contacts.using_contacts.contact_reports.html#contacts.using_contacts.contact_reports");
            SetFramework(false, (int)MetaConstants.GetApplicationTypeFromMetaEntity(me), subTitle, helpurl, "");
            // The href does nothing, so the onclick script below does the work.
            hypAddReport.NavigateUrl = "javascript:void(0);";
            hypAddReport.Attributes.Add("onclick", GetNavigationURL());


            // Scheduled and shared links pass mid and the user's group id as eid.
            hypScheduledReports.NavigateUrl = ocr.AppPath(string.Format("crm/contacts/rdlschedulereports.aspx?mid={0}&eid={1}", mId, SessionSettings.GroupId));
            hypSharedReports.NavigateUrl = ocr.AppPath(string.Format("crm/contacts/sharedcontact.aspx?mid={0}&eid={1}", mId, SessionSettings.GroupId));
            repGrids.AppId = this.appId;
        }


        /// <summary>
        /// Builds client script, not a URL; appId 22 and mId 5 give "openRadWindow('&lt;app
        /// path&gt;General/Reports/RDLReportWizard.aspx?&amp;file=&amp;appId=22&amp;mId=5')".
        /// </summary>
        protected string GetNavigationURL()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(ocr.AppPath("General/Reports/RDLReportWizard.aspx?"));
            sb.Append("&file=" + "");
            sb.Append("&appId=" + appId.ToString());
            sb.Append("&mId=" + mId.ToString());
            return string.Format("openRadWindow('{0}')", sb);
        }

        #region Web Form Designer generated code
        /// <summary>
        /// Handlers are wired before base.OnInit so Page_Init receives the Init event.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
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
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);

        }
        #endregion
        protected global::System.Web.UI.HtmlControls.HtmlHead head;
        protected global::System.Web.UI.HtmlControls.HtmlForm ocform;
        protected global::LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected global::LorriLia.Component.Web.UI.OCScriptBlock RadScriptBlock1;
        protected global::LorriLia.Component.Web.UI.OcButton hypScheduledReports;
        protected global::LorriLia.Component.Web.UI.OcButton hypSharedReports;
        protected global::Telerik.Web.UI.RadWindow radWizardWindow;
        protected global::LorriLia.Component.Web.UI.OcButton hypAddReport;
    }
}
