/*
 * Sets up the tracker rules admin page for one project, identified by the "id" and "name" query
 * string values. Page_Init runs a URL security check on the project id and then reads the id and
 * name. It also builds the Next link to the bulk copy page and a signed Back link to the case
 * list, and passes the project id, session group id, user -1 and an app id to the rule group
 * control. Page_Load then uses the id and name that Page_Init stored to set up the menu, the
 * capability warning and the page framework, so it depends on Page_Init having run first.
 */
using System;
using System.Web;
using LorriLia.General.Rules;
using LorriLia.General;
using LorriLia.Utils;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.BusinessLayer.Framework.Version;
using LorriLia.BusinessLayer.Framework;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using LorriLia.UserControl;

namespace LorriLia.Tracker.Admin
{
    public class RulesMain : OCPage
    {
        /// <summary>
        /// Created at the start of Page_Init and used for application paths and URL signing.
        /// </summary>
        protected OCResources ocr = null;

        /// <summary>
        /// Project id parsed from the query string in Page_Init and shared by the links, the rule
        /// group and the menu.
        /// </summary>
        private int secid;
        private int appId;
        protected string projName;
        protected Menus menuup;
        protected string helpurl = string.Empty;

        protected HtmlTable tblTop;
        protected Localize loc1;
        protected Localize loc2;
        protected Localize loc3;
        protected RulesGroup ruleGroup;
        protected GuardWarning free;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected ZenreNoResource ZenreNoResource1;
        protected OCScriptManager ScriptManager1;
        protected OcButton btnBack;
        protected Literal litProjectName;
        protected OcButton hypNext;

        #region SystemGeneratedCodes

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            try
            {
                DBLayer.Security.SecurityObjectDB securityObjectDB = new DBLayer.Security.SecurityObjectDB();
                // Runs before any other query values are read; the catch rethrows, so a failing
                // check ends the request before anything is set up.
                securityObjectDB.CheckUrlSecurity(ObjectType.Project, LorriLia.Utils.SessionSettings.GetConfigureInfo(), Convert.ToInt32(Request.QueryString["id"]), -1, true);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            // Fixed value that is passed only to the rule group as its AppID.
            appId = 5;
            secid = Convert.ToInt32(Request.QueryString["id"]);
            projName = Request.QueryString["name"].ToString();
            // The name comes straight from the query string, so it is HTML-encoded before it is
            // shown as literal text.
            litProjectName.Text = HttpUtility.HtmlEncode(projName);

            // The name is URL-encoded so characters such as '&' do not split the query; for
            // example "A&B" becomes "A%26B".
            hypNext.NavigateUrl = string.Format("{0}?id={1}&name={2}", ocr.AppPath("tracker/admin/bulkCopy.aspx"), secid.ToString(), Server.UrlEncode(projName));

            // The back link is signed by AddSignature.
            string urlref = ocr.AppPath(string.Format("tracker/caseList.aspx?pNum={0}&projName={1}", Request.QueryString["id"], Server.UrlEncode(Request.QueryString["name"])));
            btnBack.NavigateUrl = OCResources.AddSignature(urlref, false);

            ruleGroup.SecondaryID = secid;
            ruleGroup.GroupID = SessionSettings.GroupId;
            ruleGroup.UserID = -1;
            ruleGroup.AppID = appId;
        }

        private void Page_Load(object sender, EventArgs e)
        {
            // Relies on secid and projName, which Page_Init has already filled in.
            menuup.Select(5);
            menuup.Id = secid;
            menuup.Name = projName;

            // Check for Capabilities : Rules
            Capability capability = new Capability(SessionSettings.GetConfigureInfo(), CapabilityName.TrackerRules);
            free.Capability = capability;
            // The warning control is shown only when the rules capability is not allowed.
            free.Visible = (!capability.IsAllowed);

            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("issue_tracker.issue_tracker_general_concepts.html#issue_tracker.issue_tracker_general_concepts.rules");
            // The page heading reuses the text of menu item 4 together with the rules help topic.
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Tracker, menuup.GetMenuItem(4).Text, helpurl, "");
        }

        protected override void OnInit(EventArgs e)
        {
            // 
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            // 
            InitializeComponent();
            // InitializeComponent attaches Page_Init before base.OnInit raises the Init event;
            // without that order, Page_Init would never run.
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
    }
}
