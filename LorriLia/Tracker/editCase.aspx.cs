/*
 * Hosts the tracker issue editor for both new and existing issues, chosen by the mode query value.
 * Page_Init gates access by mode, checks URL security when editing, and passes the project's
 * extranet id to the edit control. Page_Load then gives the control its owner flag and its return
 * URLs from the inherited list state. It also sets up the menu, the help link and the page
 * framework.
 */
namespace LorriLia.Tracker {
    using System;
    using System.Data;
    using LorriLia.Utils;
    using LorriLia.DBLayer.Tracker;
    using LorriLia.General.Tracker;
    using LorriLia.BusinessLayer.Tracker;
    using LorriLia.General;
    using LorriLia.DBLayer.Security;
    using static LorriLia.BusinessLayer.BusinessConstants;
    using LorriLia.BusinessLayer.Framework;

    public class EditCase: CaseListState {

        protected EditCaseCtrl ctrlEditCase;
        protected Menus menuup;

        protected string mode;
        protected OCResources ocr;
        protected string helpurl = string.Empty;

        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected CustomControl.ZenreNoResource ZenreNoResource1;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;

        private void Page_Init(object sender, System.EventArgs e) {
            base.BusyBoxActivate = false;
            this.ocr = new OCResources();
            this.mode = Request.QueryString["mode"];

            // Only the exact values edit and new change the menu text and demand a permission.
            // ProtectAccess is given the localized message for the missing permission.
            if(this.mode == "edit") {
                this.menuup.SetText(3, ocr["Edit Issue"]);
                OCAccessSecurity.ProtectAccess(AccessFunction.EditTrackerIssue, ocr["You do not have permission to edit issue. Please contact your System Administrator"]);
            }

            if(this.mode == "new") {
                this.menuup.SetText(3, ocr["New Issue"]);
                OCAccessSecurity.ProtectAccess(AccessFunction.CreateTrackerIssue, ocr["You do not have permission to create issue. Please contact your System Administrator"]);
            }

            try {
                SecurityObjectDB _objDb = new SecurityObjectDB();
                // The case-level URL check runs only in edit mode, while the project lookup below
                // runs in both modes.
                if(Request.QueryString["mode"].Equals("edit")) {
                    _objDb.CheckUrlSecurity(ObjectType.Case, SessionSettings.GetConfigureInfo(), Convert.ToInt32(Request.QueryString["id"]), Convert.ToInt32(Request.QueryString["pNum"]), false);
                }

                TrackerProjectInfo projectInfo = new TrackerDB().GetProjectInfo(Convert.ToInt32(Request.QueryString["pNum"]));
                ctrlEditCase.ExtranetTrackId = projectInfo.ExtranetId;

            } catch(Exception ex) {
                throw ex;
            }

            this.ctrlEditCase.IsMetaControl = false;
            this.ctrlEditCase.ObjectTypeId = -1;
        }

        protected void Page_Load(object sender, System.EventArgs e) {
            base.Page_Load(sender, e);
            // isOwnerOrAdmin comes from ViewState, seeded from the query string or defaulting to
            // Y. Only the exact value Y counts as true.
            this.ctrlEditCase.IsOwnerOrAdmin = this.isOwnerOrAdmin == "Y";

            // Save and cancel both return to the case list and carry the current list state.
            this.ctrlEditCase.SaveUrl = this.ctrlEditCase.CancelUrl = ocr.AppPath("tracker/caseList.aspx?"+createQueryString());

            this.menuup.IsAppend = this.isAppend;
            this.menuup.Mode = this.mode;
            this.menuup.Select((int)OCProducts.IssuesMenu.NewIssue);
            this.menuup.CreateQueryString = createQueryString();

            // The help topic follows the mode: edit gets the editing-issues topic, and any other
            // mode gets the creating-issues topic.
            this.helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl(mode == "edit" ? "issue_tracker.using_issue_tracker.editing_issues.html#issue_tracker.using_issue_tracker.editing_issues" : "issue_tracker.using_issue_tracker.html#issue_tracker.using_issue_tracker.creating_issues");
            base.SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Tracker, this.menuup.GetMenuItem((int)OCProducts.IssuesMenu.NewIssue).Text, this.helpurl, "");
        }

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e) {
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
        private void InitializeComponent() {
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
        }
        #endregion
    }

}
