/*
 * Builds a page that sets up an approval workflow for one application and a list of users, both
 * taken from the query string. Page_Init reads those ids and sets application-specific labels.
 * Page_Load fills the three approver combo boxes and the selected-users grid on first load, then
 * applies edition limits on every request. Routing radio changes show only the approver rows the
 * chosen type needs. On update, the selections are checked and then read into a workflow type, an
 * ordered approver list and notification statuses. These are saved through WorkflowDB, and the
 * page then redirects to the matching application's workflow admin page.
 */
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Framework.Workflow;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Framework;
using LorriLia.Utils;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using WorkflowType = LorriLia.BusinessLayer.Framework.Workflow.WorkflowType;
using TeApplication = LorriLia.BusinessLayer.Framework.Constants.ApplicationType;

namespace LorriLia.General.Workflow
{
    public partial class SetupWorkflow : OCPage
    {
        #region "Member Variables"

        protected OCResources ocr;
        /// <summary>
        /// Holds the "aid" query value; a missing value converts to 0, and a non-numeric value
        /// makes Page_Init throw.
        /// </summary>
        int ApplicationId = LorriLia.Utils.Constants.NotAvailable;
        string userListStr = string.Empty;
        /// <summary>
        /// Ids parsed from the comma-separated "uidl" value; the grid filter and the saved workflow
        /// both use this list.
        /// </summary>
        ArrayList userListArr = null;
        string applicationName = string.Empty;

        #endregion

        #region Protected Methods

        /// <summary>
        /// Runs before Page_Load because handlers are attached in InitializeComponent ahead of
        /// base.OnInit, so ApplicationId and userListArr are set before anything reads them.
        /// </summary>
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();

            grdSelectedUsersList.AllowPaging = false;

            ApplicationId = Convert.ToInt32(Request.QueryString["aid"]);
            userListStr = Request.QueryString["uidl"];
            userListArr = OCConvert.ToArrayIdsFromStringIds(userListStr, ',');

            cblNotifiableStatuses.Items.Add(new ListItem(ocr["Approved"], "14"));
            cblNotifiableStatuses.Items.Add(new ListItem(ocr["Rejected"], "13"));
            cblNotifiableStatuses.Items.Add(new ListItem(ocr["Submitted"], "11"));

            // The %1% token is replaced per application below, for example "timesheet" for
            // Timesheet.
            string errMsg = ocr["(Do not allow creation of the %1% for selected User(s))"];
            
            // Both validation labels start hidden on each request, and OnUpdateCommand shows one
            // only for the check that failed.
            lblErrorMsgOne.Visible = false;
            lblErrorMsgTwo.Visible = false;

            // An application id outside these three cases leaves every label at its markup
            // default.
            switch (ApplicationId)
            {
                case (int)TeApplication.TimeOff:
                    // Time off cannot use manual routing, so that option is switched off only in
                    // this case.
                    radManualRouting.Enabled = false;
                    litAppCannotCreate.Text = errMsg.Replace("%1%", "time off");
                    lblErrorMsgOne.Text = @"Select the user for approving time off.";
                    lblManualInfo.Text = @"(Time off can be routed to an authorized person in the organization for approval)";
                    break;

                case (int)TeApplication.Timesheet:
                    litAppCannotCreate.Text = errMsg.Replace("%1%", "timesheet");
                    lblErrorMsgOne.Text = @"Select the user for approving timesheet.";
                    lblManualInfo.Text = @"(Timesheet can be routed to an authorized person in the organization for approval)";
                    break;

                case (int)TeApplication.Expense:
                    litAppCannotCreate.Text = errMsg.Replace("%1%", "expense");
                    lblErrorMsgOne.Text = @"Select the user for approving expense.";
                    lblManualInfo.Text = @"(Expense can be routed to an authorized person in the organization for approval)";
                    break;
            }
        }

        /// <summary>
        /// The placeholder is inserted at index 0 before any user is added, so
        /// IsDropDownNotSelected can treat SelectedIndex 0 as "no approver chosen".
        /// </summary>
        private void PopulateComboBox(OCCombobox comboBox, List<UserInfo> userInfos)
        {
            comboBox.Items.Insert(0, new OCComboBoxItem("-- Select User --", "-1"));
            comboBox.Items[0].Selected = true;
            foreach (UserInfo userInfo in userInfos)
            {
                OCComboBoxItem comboBoxItem = new OCComboBoxItem(userInfo.FullNameWithEmail, userInfo.UserId.ToString());
                comboBox.Items.Add(comboBoxItem);
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // The combo boxes and grid are filled only on the first request; postbacks keep their
            // items and selections through view state.
            if (!Page.IsPostBack)
            {
                UserDB userDB = new UserDB();
                List<UserInfo> userInfos = userDB.GetUsersByGroup(SortByName.FirstName, SessionSettings.GroupId,
                                                                  UserType.Normal, null);


                PopulateComboBox(ddlFirstLevelSubmit, userInfos);
                PopulateComboBox(ddlSecondLevelSubmit, userInfos);
                PopulateComboBox(ddlFinalSubmit, userInfos);

                PopulateBottomGrid(userInfos);
                PopulateNotifiableStatus();

                // The referrer is stored on first load because later postbacks report this page
                // itself as the referrer, and Cancel must return to the opening page.
                ViewState["UrlReferrer"] = Request.UrlReferrer;
            }

            if (ViewState["UrlReferrer"] != null)
            {
                hypCancel.NavigateUrl = ViewState["UrlReferrer"].ToString();
            }
            // The edition limits run on every request, so controls stay disabled after postbacks
            // as well.
            RestrictStandardEdition();
            RestrictProfessionalEdition();
        }

        private void PopulateNotifiableStatus()
        {
            WorkflowDB workflowDB = new WorkflowDB();
            cblNotifiableStatuses.DataSource = workflowDB.GetNotifiableStatuses(ApplicationId);
            cblNotifiableStatuses.DataTextField = "Status";
            cblNotifiableStatuses.DataValueField = "StatusId";
            cblNotifiableStatuses.DataBind();
        }

        /// <summary>
        /// Only users in the current group whose id appears in userListArr are listed; ids from the
        /// query string that match no group user are left out.
        /// </summary>
        private void PopulateBottomGrid(List<UserInfo> userInfos)
        {
            List<UserInfo> selUserInfo = new List<UserInfo>();
            foreach (UserInfo userInfo in userInfos)
            {
                if (userListArr.Contains(userInfo.UserId))
                    selUserInfo.Add(userInfo);
            }

            grdSelectedUsersList.DataSource = selUserInfo;
            grdSelectedUsersList.DataBind();
        }

        private void RestrictProfessionalEdition()
        {
            if (LorriLia.BusinessLayer.Framework.Constants.IsProfessionalEdition)
            {
                radSinglePersonRouting.Enabled = false;
                radTwoPersonRouting.Enabled = false;
                radThreePersonRouting.Enabled = false;
            }
        }

        private void RestrictStandardEdition()
        {
            if (LorriLia.BusinessLayer.Framework.Constants.IsStandardEdition)
            {
                // Standard edition forces routing off and disables every other option, including
                // notification statuses.
                radDisableRouting.Checked = true;
                radManualRouting.Enabled = false;
                radSinglePersonRouting.Enabled = false;
                radTwoPersonRouting.Enabled = false;
                radThreePersonRouting.Enabled = false;
                cblNotifiableStatuses.Enabled = false;
                // The client-side handler shows an alert and returns false, which cancels the
                // postback; OnUpdateCommand also checks the edition on the server.
                btnUpdate.Attributes.Add("onclick", string.Format("javascript:window.alert('{0}');return false;", "This feature is not supported in your Edition of LorriLia"));
            }
        }

        protected void RoutingTypeChanged(object sender, EventArgs e)
        {
            // All approver rows are hidden first so that the switch only has to turn on the rows
            // the chosen type needs.
            trFirstLevelSubmit.Visible = false;
            trSecondLevelSubmit.Visible = false;
            trFinalSubmit.Visible = false;

            // Rows tr1 and tr2 stay visible for every type except disabled routing, and manual
            // routing shows them without any approver row.
            tr1.Visible = tr2.Visible = true;

            switch (((RadioButton)sender).ID)
            {
                case "radDisableRouting":
                    tr1.Visible = false;
                    tr2.Visible = false;
                    break;

                case "radSinglePersonRouting":
                    trFinalSubmit.Visible = true;
                    break;

                case "radTwoPersonRouting":
                    trFirstLevelSubmit.Visible = true;
                    trFinalSubmit.Visible = true;
                    break;

                case "radThreePersonRouting":
                    trFirstLevelSubmit.Visible = true;
                    trSecondLevelSubmit.Visible = true;
                    trFinalSubmit.Visible = true;
                    break;
            }
        }

        public void OnUpdateCommand(object source, CommandEventArgs e)
        {
            // This server-side check still blocks saving if a postback gets past the client alert.
            if (LorriLia.BusinessLayer.Framework.Constants.IsStandardEdition)
            {
                return;
            }

            // Validation runs in order: a missing approver, then a repeated approver, then the
            // database result, and each failure shows its own label and stops.
            if (IsDropDownNotSelected())
            {
                lblErrorMsgOne.Visible = true;
                return;
            }

            if (IsSamePersonOnMultipleDropDown())
            {
                lblErrorMsgTwo.Visible = true;
                return;                
            }

            ArrayList notifications = ReadNotificationListFromUI();
            WorkflowType wfType = ReadWorkflowTypeFromUI();
            ArrayList routings = ReadRoutingListFromUI();


            WorkflowDB workflowDB = new WorkflowDB();

            // A non-zero result means the save failed, so the page stays put and shows
            // lblErrorMsgThree.
            int errorCode = workflowDB.SetupWorkflowDefinition(ApplicationId, wfType, userListArr, routings, notifications, SessionSettings.GroupId);
            if (errorCode != 0)
            {
                lblErrorMsgThree.Visible = true;
                return;
            }

            // Timesheet is the default path, so any other application id also redirects there;
            // TimeOff, for example, gives "te/timeoff/admin/workflow.aspx".
            string workflowPath = "timesheet";
            switch (ApplicationId)
            {
                case (int) TeApplication.Expense:
                    workflowPath = "expense";
                    break;

                case (int) TeApplication.TimeOff:
                    workflowPath = "timeoff";
                    break;
            }

            Response.Redirect(ocr.AppPath("te/" + workflowPath + "/admin/workflow.aspx"));
            
        }

        private WorkflowType ReadWorkflowTypeFromUI()
        {
            // The checks run in turn and a later checked radio overrides an earlier one; if none
            // is checked, the result stays Disable.
            WorkflowType wfType = WorkflowType.Disable;
            if (radDisableRouting.Checked)
            {
                wfType = WorkflowType.Disable;
            }

            if (radManualRouting.Checked)
            {
                wfType = WorkflowType.Manual;
            }

            if (radSinglePersonRouting.Checked)
            {
                wfType = WorkflowType.OnePersonRouting;
            }

            if (radTwoPersonRouting.Checked)
            {
                wfType = WorkflowType.TwoPersonRouting;
            }

            if (radThreePersonRouting.Checked)
            {
                wfType = WorkflowType.ThreePersonRouting;
            }

            return wfType;

        }

        /// <summary>
        /// Approver ids are added in routing order (first level, second level, final); disabled and
        /// manual routing return an empty list.
        /// </summary>
        private ArrayList ReadRoutingListFromUI()
        {
            ArrayList routings = new ArrayList();

            if (radSinglePersonRouting.Checked)
            {
                // Convert.ToInt32 is safe to call here because IsDropDownNotSelected has already
                // rejected the placeholder.
                routings.Add(Convert.ToInt32(ddlFinalSubmit.SelectedValue));
            }

            if (radTwoPersonRouting.Checked)
            {
                routings.Add(Convert.ToInt32(ddlFirstLevelSubmit.SelectedValue));
                routings.Add(Convert.ToInt32(ddlFinalSubmit.SelectedValue));
            }

            if (radThreePersonRouting.Checked)
            {
                routings.Add(Convert.ToInt32(ddlFirstLevelSubmit.SelectedValue));
                routings.Add(Convert.ToInt32(ddlSecondLevelSubmit.SelectedValue));
                routings.Add(Convert.ToInt32(ddlFinalSubmit.SelectedValue));
            }

            return routings;
        }

        private ArrayList ReadNotificationListFromUI()
        {
            ArrayList notifications = new ArrayList();
            // With routing disabled, the loop condition fails at once and no notification statuses
            // are saved.
            for (int i = 0; i < cblNotifiableStatuses.Items.Count && !radDisableRouting.Checked; i++)
            {
                if (cblNotifiableStatuses.Items[i].Selected)
                {
                    notifications.Add(Convert.ToInt32(cblNotifiableStatuses.Items[i].Value));
                }
            }
            return notifications;
        }

        /// <summary>
        /// Selected values are compared as strings; for example, three-person routing with 7 as
        /// both first and second approver returns true. Single-person routing can never have a
        /// repeat.
        /// </summary>
        private bool IsSamePersonOnMultipleDropDown()
        {
            bool samePersonForOneTwoSelected = (radTwoPersonRouting.Checked && (ddlFinalSubmit.SelectedValue == ddlFirstLevelSubmit.SelectedValue));

            bool samePersonForOneThreeThreeSelected = radThreePersonRouting.Checked && ((ddlFinalSubmit.SelectedValue == ddlFirstLevelSubmit.SelectedValue) ||
                                                                                (ddlFinalSubmit.SelectedValue == ddlSecondLevelSubmit.SelectedValue) ||
                                                                                (ddlFirstLevelSubmit.SelectedValue == ddlSecondLevelSubmit.SelectedValue));


            return samePersonForOneTwoSelected || samePersonForOneThreeThreeSelected;
        }

        /// <summary>
        /// Index 0 is the "-- Select User --" placeholder added by PopulateComboBox, so only the
        /// levels the checked routing type uses are tested.
        /// </summary>
        private bool IsDropDownNotSelected()
        {
            bool firstPersonNotSelected = (radSinglePersonRouting.Checked && (ddlFinalSubmit.SelectedIndex == 0));

            bool firstSecondPersonNotSelected = radTwoPersonRouting.Checked &&
                                      ((ddlFinalSubmit.SelectedIndex == 0) || (ddlFirstLevelSubmit.SelectedIndex == 0));

            bool firstSecondThirdNotSelected = radThreePersonRouting.Checked && ((ddlFinalSubmit.SelectedIndex == 0) ||
                                                                                 (ddlFirstLevelSubmit.SelectedIndex == 0) ||
                                                                                 (ddlSecondLevelSubmit.SelectedIndex == 0));

            return firstPersonNotSelected || firstSecondPersonNotSelected || firstSecondThirdNotSelected;
        }
        #endregion

        #region Web Form Designer generated code
        /// <summary>
        /// Handlers must be attached before base.OnInit raises the Init event; otherwise Page_Init
        /// would never run.
        /// </summary>
        override protected void OnInit(EventArgs e)
        {
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new EventHandler(this.Page_Init);

            radDisableRouting.CheckedChanged += RoutingTypeChanged;
            radManualRouting.CheckedChanged += RoutingTypeChanged;
            radSinglePersonRouting.CheckedChanged += RoutingTypeChanged;
            radTwoPersonRouting.CheckedChanged += RoutingTypeChanged;
            radThreePersonRouting.CheckedChanged += RoutingTypeChanged;

            btnUpdate.Command += OnUpdateCommand;
        }
        #endregion
    }
}
