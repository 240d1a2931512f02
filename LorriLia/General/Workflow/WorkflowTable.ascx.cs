/*
 * Lists the group's users in a grid for one application type, with each user's workflow route and
 * notification list, and lets the user pick users to set up. The host sets AType, ContinueUrl and
 * CancelUrl before Load. Page_Init prepares resources, the workflow DB helper and a Workflow
 * capability check. Page_Load shows a guard warning when the capability is not allowed, binds the
 * grid on first load, and sets the buttons and heading. Each bound row loads or creates that
 * user's definition and fills its labels by edition. Setup gathers the checked user ids and
 * redirects to the setup page.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Collections;


using Telerik.Web.UI;

using LorriLia.Utils;
using LorriLia.BusinessLayer;
using static LorriLia.BusinessLayer.Framework.Constants;
using LorriLia.BusinessLayer.Framework.Version;
using LorriLia.BusinessLayer.Framework.Workflow;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Account;
using WorkflowType = LorriLia.BusinessLayer.Framework.Workflow.WorkflowType;

namespace LorriLia.General.Workflow
{
    public class WorkflowTable : System.Web.UI.UserControl
    {
        /// <summary>
        /// Starts as None; it is cast to int for DB calls and the setup URL, and gives an empty
        /// name in the heading.
        /// </summary>
        private ApplicationType _aType = ApplicationType.None;
        /// <summary>
        /// Only stored and returned through LocationUrl; nothing else here reads it.
        /// </summary>
        private string _locationUrl = string.Empty;
        private string _continueUrl = string.Empty;
        private string _cancelUrl = string.Empty;

        WorkflowDB wdb = null;
        protected OCResources ocr = null;
        /// <summary>
        /// Built in Page_Init from the session's configuration and checked in Page_Load.
        /// </summary>
        private Capability capability;

        protected LorriLia.UserControl.GuardWarning free;
        protected LorriLia.Component.Web.UI.OcButton btnBack;
        protected LorriLia.Component.Web.UI.OcButton hypContinue;
        protected LorriLia.Component.Web.UI.OcButton btnSetup;
        protected System.Web.UI.UserControl notifyMsg;
        protected Label lblCreateUpdate;
        protected LinkButton btnSelectAll;
        protected LinkButton btnClearAll;
        protected LorriLia.Component.Web.UI.OCGrid grdMembersList;
        protected System.Web.UI.HtmlControls.HtmlGenericControl loc2;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();

            // With paging off, grdMembersList.Items holds every user, which the select, clear and
            // setup loops rely on.
            grdMembersList.AllowPaging = false;
            grdMembersList.HeaderStyle.Wrap = false;
            grdMembersList.AllowSorting = true;

            wdb = new WorkflowDB();

            capability = new Capability(
                SessionSettings.GetConfigureInfo(),
                CapabilityName.Workflow);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // SHOW GUARD CONTROL IF THE APP IS NOT CONFIGURED
            if (!capability.IsAllowed)
            {
                // The guard is shown but the rest of Load still runs, so the grid is filled either
                // way.
                free.Capability = capability;

                free.Visible = true;
            }

            // Binding, and so the row handler's reads and manual setup, happens only on first
            // load. On postbacks the grid rows come back from view state, which is where
            // OnSetupCommand reads the checked boxes.
            if (!IsPostBack)
            {
                UserDB userdb = new UserDB();
                grdMembersList.DataSource = userdb.GetUsersByGroup(SortByName.FirstName, SessionSettings.GroupId, UserType.LorriLiaUser, null);
                grdMembersList.DataBind();
            }

            // Copied from the properties on every load, so the host must set them before this
            // control's Load runs.
            hypContinue.NavigateUrl = _continueUrl;
            btnBack.NavigateUrl = _cancelUrl;
            // Example: AType Timesheet gives "Setup the Timesheet Workflow on this screen."; an
            // unmapped type leaves a blank name.
            lblCreateUpdate.Text = "Setup the " + GetApplictionName() + " Workflow on this screen.";
        }

        /// <summary>
        /// Maps only Timesheet, Expense and Toff; every other type returns an empty string.
        /// </summary>
        private string GetApplictionName()
        {
            string appNM = string.Empty;
            switch (_aType)
            {
                case LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Timesheet:
                    appNM = "Timesheet";
                    break;
                case LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Expense:
                    appNM = "Expense";
                    break;
                case LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Toff:
                    appNM = "Time Off";
                    break;
                default:
                    break;
            }

            return appNM;
        }

        #region PUBLIC PROPERTIES
        public ApplicationType AType
        {
            get { return _aType; }
            set { _aType = value; }
        }

        public string LocationUrl
        {
            get { return _locationUrl; }
            set { _locationUrl = value; }
        }

        public string ContinueUrl
        {
            get { return _continueUrl; }
            set { _continueUrl = value; }
        }

        public string CancelUrl
        {
            get { return _cancelUrl; }
            set { _cancelUrl = value; }
        }
        #endregion

        #region OVERRIDDEN METHODS
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // InitializeComponent attaches Init and the command handlers before base.OnInit raises
            // Init.
            base.OnInit(e);
        }

		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.btnSelectAll.Command += new System.Web.UI.WebControls.CommandEventHandler(this.OnSelectAllCommand);
            this.btnClearAll.Command += new System.Web.UI.WebControls.CommandEventHandler(this.OnClearAllCommand);
            this.grdMembersList.ItemDataBound += new Telerik.Web.UI.GridItemEventHandler(this.OnMembersListItemDataBound);
            this.btnSetup.Command += new System.Web.UI.WebControls.CommandEventHandler(this.OnSetupCommand);
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
        }
        #endregion

        protected void OnMembersListItemDataBound(
            Object sender, 
            Telerik.Web.UI.GridItemEventArgs e)
        {
            // Only data rows are handled; header, footer and other item types are skipped.
            if (
                e.Item.ItemType == Telerik.Web.UI.GridItemType.Item ||
                e.Item.ItemType == Telerik.Web.UI.GridItemType.AlternatingItem
               )
            {
                TextBox textBoxUserId = (TextBox)e.Item.FindControl("UserId");
                Label lblWorkflowRoute = (Label)e.Item.FindControl("lblWorkflowRoute");
                Label lblNotify = (Label)e.Item.FindControl("lblNotify");

                // The row's "UserId" text box holds the user id and must parse as an integer.
                int userId = Convert.ToInt32(textBoxUserId.Text);
                WorkflowDefinitionInfo wdi =
                    wdb.GetWorkflowDefinitionInfo(SessionSettings.GroupId, userId, (int)_aType);

                // MANUAL WORKFLOW
                if (wdi == null || LorriLia.BusinessLayer.Framework.Constants.IsProfessionalEdition)
                {
                    wdi = SetupManualWorkFlow(userId, wdi);
                }

                // LABEL LOGIC
                if (LorriLia.BusinessLayer.Framework.Constants.IsStandardEdition)
                {
                    lblWorkflowRoute.Text = "Not Available";
                }

                if (LorriLia.BusinessLayer.Framework.Constants.IsProfessionalEdition)
                {
                    lblWorkflowRoute.Text = "Manual Routing";
                }

                if (LorriLia.BusinessLayer.Framework.Constants.IsEnterpriseEdition)
                {
                    lblWorkflowRoute.Text = wdb.GetWorkflowRoute(wdi);
                }

                lblNotify.Text = wdb.GetNotificationList(wdi);
            }
        }

        /// <summary>
        /// Sets the user as the only entry in the first list, leaves the second list empty, and
        /// keeps any existing inbox notifications. Time Off gets ManualApproval and other types
        /// ManualSubmission. The definition is then read back so the caller gets the stored
        /// version.
        /// </summary>
        private WorkflowDefinitionInfo SetupManualWorkFlow(int userId, WorkflowDefinitionInfo oldWorkflowDefInfo)
        {
            ArrayList temp = new ArrayList();
            temp.Add(userId.ToString());
            wdb.SetupWorkflowDefinition (
                (int)_aType,
                ((_aType == ApplicationType.Toff) ? WorkflowType.ManualApproval : WorkflowType.ManualSubmission),
                temp,
                new ArrayList(),
                ((oldWorkflowDefInfo == null) ? new ArrayList() : oldWorkflowDefInfo.WorkflowInboxNotifications),
                SessionSettings.GroupId);

            return wdb.GetWorkflowDefinitionInfo(SessionSettings.GroupId, userId, (int)_aType);
        }

        public void OnSelectAllCommand(
            Object source, 
            CommandEventArgs e)
        {
            // Rows without a chkSelectUser control are skipped; the new states show when this
            // postback renders.
            foreach(GridItem gi in grdMembersList.Items)
            {
                CheckBox chkSelectUser = (CheckBox)gi.FindControl("chkSelectUser");
                if (chkSelectUser != null)
                {
                    chkSelectUser.Checked = true;
                }
            }
        }

        public void OnClearAllCommand(
            Object source,
            CommandEventArgs e)
        {
            foreach (GridItem gi in grdMembersList.Items)
            {
                CheckBox chkSelectUser = (CheckBox)gi.FindControl("chkSelectUser");
                if (chkSelectUser != null)
                {
                    chkSelectUser.Checked = false;
                }
            }
        }

        public void OnSetupCommand(
            Object source,
            CommandEventArgs e)
        {
            // Hidden first so the message shows only when this click selects nobody.
            notifyMsg.Visible = false;

            string userIdList = string.Empty;

            foreach (GridItem gi in grdMembersList.Items)
            {
                CheckBox chkSelectUser = (CheckBox)gi.FindControl("chkSelectUser");
                
                if (chkSelectUser != null)
                {
                    // Ids are joined in grid order; for example checked rows with ids 4 and 9 give
                    // "4,9".
                    if (chkSelectUser.Checked)
                        userIdList = ((userIdList == string.Empty) ? 
                            ((TextBox)gi.FindControl("UserId")).Text :
                            userIdList + "," + ((TextBox)gi.FindControl("UserId")).Text);
                }
            }

            if (userIdList != string.Empty)
            {
                // Passes the application type as its number in "aid" and the comma-joined ids in
                // "uidl", for example "setupWorkflow.aspx?aid=<type>&uidl=4,9".
                Response.Redirect(
                    ocr.AppPath(
                        string.Format(
                        "general/workflow/setupWorkflow.aspx?aid={0}&uidl={1}",
                        (int)_aType,
                        userIdList
                        )));
            }
            else
            {
                // With no user checked the page stays put and shows notifyMsg instead of
                // redirecting.
                notifyMsg.Visible = true;
            }
        }
    }
}
