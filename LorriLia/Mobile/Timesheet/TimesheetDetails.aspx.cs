/*
 * Shows one timesheet on the mobile site with its detail rows and comments, and offers adding
 * rows, deleting, submitting, approving and rejecting. Page_Load loads the timesheet and group
 * profile on every request and fills the page through LoadData. On the first request only,
 * ShowHideButtons picks the visible actions from Ttype and the workflow and stores the route-to
 * user ids in ViewState. On postback the button handlers read those ids and run the save rules
 * through ExecuteRule. They update the workflow state and return to the list only when no error or
 * warning came back.
 */
#region USING DIRECTIVES

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using static LorriLia.BusinessLayer.Framework.Constants;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.BusinessLayer.Framework.Version;
using LorriLia.BusinessLayer.Framework.Workflow;
using LorriLia.BusinessLayer.TE.Timesheet;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Rules;
using LorriLia.DBLayer.TE;
using LorriLia.Mobile.Utils;
using LorriLia.TE.Timesheet;
using LorriLia.Utils;
using OCConstants = LorriLia.Utils.Constants;
using OcString = LorriLia.Utils.OCString;
using WorkflowAction = LorriLia.BusinessLayer.Framework.Workflow.WorkflowAction;
using WorkflowType = LorriLia.BusinessLayer.Framework.Workflow.WorkflowType;

#endregion

namespace LorriLia.Mobile.Timesheet
{
    /// <summary>
    /// A new page object serves each request, so every field below starts fresh; values that must
    /// survive a postback travel in the query string or in ViewState.
    /// </summary>
    public class TimesheetDetails : Page
    {

        #region "Declaration"

        /// <summary>
        /// State filter taken from the Ttype query value, Saved when the query has none; it drives
        /// which actions are shown and where RedirectUrl points.
        /// </summary>
        private TEType Ttype = TEType.Saved;
        /// <summary>
        /// Timesheet id from the id query value; it is also the key for deleting and the tid passed
        /// to the detail editor.
        /// </summary>
        private int id = -1;


        #endregion

        #region "Variable"
        protected OCResources _ocr;
        TimesheetInfo timesheetInfo;
        /// <summary>
        /// Group timesheet profile, loaded in Page_Load; it supplies the self-approval, payroll and
        /// detail-display switches and the DCAA flag passed to UpdateTimesheet.
        /// </summary>
        protected TimesheetGroupProfile pInfos = null;
        TimesheetDB timesheetDb;
        /// <summary>
        /// List page for the current Ttype, built in Page_Load; Cancel and every successful
        /// workflow action redirect here.
        /// </summary>
        string RedirectUrl;
        /// <summary>
        /// The route-to user ids start as NotAvailable and are filled in the click handlers from
        /// ViewState keys that ShowHideButtons wrote on the first request.
        /// </summary>
        private int _submitToUserId = OCConstants.NotAvailable;
        private int _approveToUserId = OCConstants.NotAvailable;
        private int _rejectToUserId = OCConstants.NotAvailable;
        /// <summary>
        /// Workflow stage from the stageId query value, or NotAvailable when the query has none.
        /// </summary>
        private int _stageId = OCConstants.NotAvailable;
        /// <summary>
        /// Approvals capability from the configuration; when it is not allowed, ShowHideButtons
        /// hides the submit item.
        /// </summary>
        Capability approvalCapability;

        #endregion

        #region "Controls"
        protected HtmlForm form1;
        protected System.Web.UI.UserControl headPart;
        protected HtmlGenericControl liSubmit;
        protected HtmlInputButton btnSubmit;
        protected DropDownList ddlRoutingList;
        protected Label lblSubmitUser;
        protected HtmlGenericControl liApproveReject;
        protected HtmlInputButton btnApprove;
        protected HtmlInputButton btnReject;
        protected HtmlGenericControl liDesc;
        protected Label lblError;
        protected HtmlAnchor popupLink;
        protected HtmlButton btnAddNew;
        protected HtmlButton btnCancel;
        protected Label lblConfirmMessage;
        protected Button btnDeletepopup;
        protected Button btnCancelpopup;
        protected Literal litUserName;
        protected Literal litPeriod;
        protected Literal LitEndPeroid;
        protected Literal litTotalDuration;
        protected Repeater rptTimeDetails;
        protected Repeater rptComments;
        protected HtmlAnchor btnBtmDelete;
        protected HtmlButton btnBtmAddNew;
        protected HtmlButton btnBtmCancel;
        protected HtmlGenericControl popup1;
        protected HtmlAnchor btnDelete;
        #endregion

        #region "Events"

        /// <summary>
        /// Page_Load
        /// </summary>

        protected void Page_Load(object sender, System.EventArgs e)
        {
            _ocr = new OCResources();
            //Send back to logon page if session is over
            approvalCapability = new Capability(SessionSettings.GetConfigureInfo(), CapabilityName.Approvals);
            // Response.Redirect ends the response, so nothing below runs for an expired session.
            if (SessionSettings.IsSessionExists() == false)
            {

                Response.Redirect(_ocr.AppPath("mobile/sessionover.aspx"));
            }
            // A missing Ttype means Saved; any other value must parse as an integer and is cast
            // straight to TEType, e.g. Ttype=2 becomes the member whose value is 2.
            Ttype = Request.QueryString["Ttype"] == null ? TEType.Saved : (TEType)Convert.ToInt32(Request.QueryString["Ttype"].ToString());
            // Convert.ToInt32 turns a missing id into 0 and throws FormatException on non-numeric
            // text.
            id = Convert.ToInt32(Request.QueryString["id"]);
            timesheetDb = new TimesheetDB();
            // Loaded on every request, postbacks included, because the click handlers run after
            // Page_Load and pass this object to ExecuteRule and UpdateTimesheet.
            timesheetInfo = timesheetDb.GetTimesheetInfo(id, null, true);
            // Comments are looked up by the TimesheetId of the loaded object rather than by the
            // raw query id.
            List<TimesheetCommentInfo> comments = new TimesheetDB().GetTimesheetInfoComments(timesheetInfo.TimesheetId, false);
            this.rptComments.DataSource = comments;
            this.rptComments.DataBind();
            pInfos = new ProfileDB().GetTimesheetGroupProfile(SessionSettings.GroupId);

            RedirectUrl = string.Format(_ocr.AppPath("Mobile/Timesheet/TimesheetList.aspx?Ttype={0}"), (int)Ttype);
            // LoadData needs timesheetInfo, and rptTimeDetails_ItemDataBound reads pInfos, so both
            // must be loaded before this call.
            LoadData();
            this.popup1.Visible = false;
            // Handlers attached in code are not kept between requests, so this wiring is repeated
            // on every load so that a click on the bottom delete link is raised on postback.
            this.btnBtmDelete.ServerClick += new System.EventHandler(this.btnDeleteConfirm_ServerClick);
            // Only the first request sets visibility and writes the route-to ids to ViewState;
            // postbacks depend on ViewState to keep them.
            if (!IsPostBack)
                ShowHideButtons();

            lblConfirmMessage.Text = "Do you want to delete this timesheet?";
        }
        /// <summary>
        /// Runs after Load and any click handler, so RedirectUrl is already set. The header control
        /// must contain hypList, lblheader and Menubutton; FindControl returns null otherwise and
        /// the following casts or property sets throw.
        /// </summary>
        protected void Page_PreRender(object sender, System.EventArgs e)
        {
            HyperLink hypList = (HyperLink)headPart.FindControl("hypList");
            hypList.Visible = true;
            Label lblheader = (Label)headPart.FindControl("lblheader");
            lblheader.Text = "Timesheet";
            hypList.Text = "<i class='zmdi zmdi-long-arrow-left'></i>";
            Control menu = headPart.FindControl("Menubutton");
            menu.Visible = false;
            hypList.NavigateUrl = RedirectUrl;
        }
        /// <summary>
        /// Hands deletion to the shared Delete page: appid names the Timesheet application, and the
        /// whole current query string (id, Ttype, stageId, wid) is appended unchanged.
        /// </summary>
        protected void btnDeleteConfirm_ServerClick(object sender, System.EventArgs e)
        {
            Response.Redirect(string.Format(_ocr.AppPath("Mobile/Delete.aspx?appid={0}&{1}"), (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Timesheet, Request.QueryString.ToString()));
        }
        /// <summary>
        /// True only for Saved timesheets.
        /// </summary>
        protected bool DeleteVisible()
        {
            return Ttype == TEType.Saved;
        }
        /// <summary>
        /// Decides which actions show, in three layers. Pending and Approved hide every action.
        /// Otherwise the workflow decides routing, approve and reject: either Normal with a known
        /// id, or actions driven by the stage. Last, a missing Approvals capability hides the
        /// submit item. Writes submitToUserId, approveToUserId and rejectToUserId to ViewState for
        /// the click handlers.
        /// </summary>
        private void ShowHideButtons()
        {


            if (Ttype == TEType.Pending || Ttype == TEType.Approved)
            {
                popupLink.Visible = false;
                btnBtmDelete.Visible = false;
                btnAddNew.Visible = false;
                btnBtmAddNew.Visible = false;
                liSubmit.Visible = false;
                btnReject.Visible = false;
                btnApprove.Visible = false;
            }
            else
            {
                // Submitted and Rejected timesheets lose delete and the routing list, though the
                // Normal branch below sets the list visible again.
                if (Ttype == TEType.Submitted || Ttype == TEType.Rejected)
                {
                    popupLink.Visible = false;
                    btnBtmDelete.Visible = false;
                    ddlRoutingList.Visible = false;
                }

                OCResources ocr = new OCResources();
                WorkflowDB workflowDb = new WorkflowDB();
                WorkflowActions workflowActions = null;
                ApplicationType appType = ApplicationType.Timesheet;
                if (Request.QueryString["stageId"] != null)
                    _stageId = Convert.ToInt32(Request.QueryString["stageId"]);
                // A missing wid converts to 0 and is cast to WorkflowType.
                WorkflowType workflowType = (WorkflowType)Convert.ToInt32(Request.QueryString["wid"]);

                // Allowed actions and their route-to users for this timesheet at this stage; used
                // only by the non-Normal branch.
                workflowActions = new WorkflowActions(workflowDb.GetWorkflowActions((int)appType, _stageId, workflowType, id, OCConstants.NotAvailable));


                // Normal workflow: the user picks the next approver from a routing list instead of
                // a fixed route, and reject is hidden.
                if (id != OCConstants.NotAvailable && workflowType == WorkflowType.Normal)
                {
                    btnReject.Visible = false;
                    ddlRoutingList.Visible = true;
                    lblSubmitUser.Visible = false;
                    DataSet dsRouting = workflowDb.GetWorkflowRoutingMembers(SessionSettings.GroupId, SessionSettings.UserId);
                    ddlRoutingList.DataSource = dsRouting;
                    ddlRoutingList.DataValueField = "routinguserId";
                    ddlRoutingList.DataTextField = "routingUserName";
                    ddlRoutingList.DataBind();
                    // Placeholder with value "0"; btnSubmit_ServerClick treats that value as no
                    // selection.
                    ddlRoutingList.Items.Insert(0, new ListItem(OCConstants.Select, "0"));
                    bool IsAllowSelfApprove = pInfos.IsAllowSelfApprove;
                    // Reduces to: self-approval allowed, or admin, or the viewer is not the
                    // timesheet owner. E.g. with self-approval off, a non-admin opening their own
                    // timesheet gets no approve button, while another user opening it does.
                    if ((IsAllowSelfApprove || SessionSettings.IsAdmin) || (IsAllowSelfApprove == false && SessionSettings.UserId != timesheetInfo.UserId))
                    {
                        // In this branch approval is routed to the timesheet owner's user id.
                        this.ViewState["approveToUserId"] = timesheetInfo.UserId;
                        btnApprove.Visible = true;
                    }
                    else
                    {
                        btnReject.Visible = false;
                        btnApprove.Visible = false;
                    }
                }
                else
                {

                    // Stage-driven workflow: each route-to user comes from the workflow actions,
                    // and each button shows only if its action is allowed.
                    if (workflowActions.IsActionAllowed(WorkflowAction.SubmitTo))
                    {
                        lblSubmitUser.Visible = true;
                        lblSubmitUser.Text = "To : " + workflowActions.GetRouteToUserName(WorkflowAction.SubmitTo);
                        this.ViewState["submitToUserId"] = workflowActions.GetRouteToUserId(WorkflowAction.SubmitTo);

                    }
                    else
                    {
                        liSubmit.Visible = false;
                        ddlRoutingList.Visible = false;
                        btnSubmit.Visible = false;
                    }

                    if (workflowActions.IsActionAllowed(WorkflowAction.ApproveTo))
                    {
                        this.ViewState["approveToUserId"] = workflowActions.GetRouteToUserId(WorkflowAction.ApproveTo);
                        btnApprove.Visible = true;
                    }
                    else
                    {
                        btnApprove.Visible = false;
                    }

                    if (workflowActions.IsActionAllowed(WorkflowAction.RejectTo))
                    {
                        this.ViewState["rejectToUserId"] = workflowActions.GetRouteToUserId(WorkflowAction.RejectTo);
                        btnReject.Visible = true;
                    }
                    else
                    {
                        btnReject.Visible = false;
                    }
                    if (!workflowActions.IsActionAllowed(WorkflowAction.ApproveTo)
                        && !workflowActions.IsActionAllowed(WorkflowAction.RejectTo))
                    {
                        btnReject.Visible = false;
                        btnApprove.Visible = false;
                    }
                }

                // Applied last, so it overrides any submit visibility set above.
                if (!approvalCapability.IsAllowed)
                {
                    liSubmit.Visible = false;
                }
            }
        }
        /// <summary>
        /// Opens the detail editor without a did, for a new row on this timesheet, carrying Ttype,
        /// the current _stageId and the raw wid query value.
        /// </summary>
        protected void btnAddNew_ServerClick(object sender, EventArgs e)
        {
            Response.Redirect(string.Format(_ocr.AppPath("Mobile/Timesheet/EditDetail.aspx?tid={0}&Ttype={1}&stageId={2}&wid={3}"),
                                id, (int)Ttype, _stageId, Request.QueryString["wid"]));
        }
        #endregion

        #region methods
        /// <summary>
        /// Fills the header literals and binds the detail rows; rptTimeDetails_ItemDataBound
        /// formats each row as it binds.
        /// </summary>
        private void LoadData()
        {

            // Pads the total to at least one decimal: 8 becomes "8.0", 7.5 becomes "7.50", and
            // 7.25 stays as it is.
            string tolal = timesheetInfo.GetTimeDurationTotal().ToString();
            if (!tolal.Contains("."))
            {
                tolal += ".0";
            }
            else if (tolal.Split('.')[1].Length == 1)
            {
                tolal += "0";
            }
            this.litTotalDuration.Text = string.Format(" - {0} hrs", tolal);
            // The "u" format begins with yyyy-MM-dd, so the first 10 characters are the date
            // alone.
            this.litPeriod.Text = timesheetInfo.FromDate.ToString("u").Substring(0, 10);
            // The period is shown as seven days: the start date plus six.
            DateTime endDate = timesheetInfo.FromDate.AddDays(6);
            LitEndPeroid.Text = endDate.ToString("u").Substring(0, 10);
            this.litUserName.Text = timesheetInfo.UserName;

            rptTimeDetails.DataSource = timesheetInfo.TimesheetDetails;
            rptTimeDetails.DataBind();

        }
        /// <summary>
        /// Formats one detail row; header, footer and separator items are skipped because only Item
        /// and AlternatingItem carry a TimesheetDetailInfo.
        /// </summary>
        protected void rptTimeDetails_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item ||
                                e.Item.ItemType == ListItemType.AlternatingItem)
            {
                TimesheetDetailInfo timesheetDetailInfo = (TimesheetDetailInfo)e.Item.DataItem;
                HtmlGenericControl liPayRoll = (HtmlGenericControl)e.Item.FindControl("liPayRoll");
                HtmlGenericControl liBillable = (HtmlGenericControl)e.Item.FindControl("liBillable");
                HtmlGenericControl liDesc = (HtmlGenericControl)e.Item.FindControl("liDesc");
                // Payroll follows IsShowPayroll; billable and description both follow
                // IsShowDetail.
                liPayRoll.Visible = pInfos.IsShowPayroll;
                liBillable.Visible = pInfos.IsShowDetail;
                liDesc.Visible = pInfos.IsShowDetail;
                Literal litDate = (Literal)e.Item.FindControl("litDate");
                Literal litAcc = (Literal)e.Item.FindControl("litAcc");
                Literal litPro = (Literal)e.Item.FindControl("litPro");
                Literal litSvcItem = (Literal)e.Item.FindControl("litSvcItem");
                Literal litPayroll = (Literal)e.Item.FindControl("litPayroll");
                Literal litBillable = (Literal)e.Item.FindControl("litBillable");
                Literal litDuration = (Literal)e.Item.FindControl("litDuration");
                Literal litDesc = (Literal)e.Item.FindControl("litDesc");
                HtmlAnchor btnEdit = (HtmlAnchor)e.Item.FindControl("btnEdit");
                Label lblCustomer = (Label)e.Item.FindControl("lblCustomer");
                Label lblProject = (Label)e.Item.FindControl("lblProject");
                Label lblTask = (Label)e.Item.FindControl("lblTask");
                // Column captions use the group's account and project aliases and the timesheet
                // profile's service item alias; this profile is read again for every row.
                ProjectGroupProfile pgpInfo= new ProfileDB().GetProjectGroupProfile(SessionSettings.GroupId);
                lblCustomer.Text = pgpInfo.AccountAlias;
                lblProject.Text = pgpInfo.ProjectAlias;
                lblTask.Text = pInfos.ServiceItemAlias;

                // Rows of Pending and Approved timesheets get no edit link; the others link to the
                // editor with the detail id as did.
                if (Ttype == TEType.Pending || Ttype == TEType.Approved)
                {
                    btnEdit.Visible = false;
                }
                else
                    btnEdit.HRef = string.Format(_ocr.AppPath("Mobile/Timesheet/EditDetail.aspx?tid={0}&did={1}&Ttype={2}&stageId={3}&wid={4}"), timesheetDetailInfo.TimesheetId, timesheetDetailInfo.TimesheetDetailId, (int)Ttype, _stageId, Request.QueryString["wid"]);

                litDate.Text = timesheetDetailInfo.TaskDate.ToString("MMM dd yyyy");
                // Free text is HTML-encoded before it goes into the Literal.
                litAcc.Text = HttpUtility.HtmlEncode(timesheetDetailInfo.AccountName);
                litPro.Text = HttpUtility.HtmlEncode(timesheetDetailInfo.ProjectName);
                litSvcItem.Text = HttpUtility.HtmlEncode(timesheetDetailInfo.TaskName);
                litPayroll.Text = HttpUtility.HtmlEncode(timesheetDetailInfo.PayrollCode);
                // Only the exact string "Y" counts as billable.
                litBillable.Text = timesheetDetailInfo.IsBillable == "Y" ? "Yes" : "No";
                // Same padding as the header total: 4 shows as "4.0 hrs" and 1.5 as "1.50 hrs".
                string tolal = timesheetDetailInfo.TimeDuration.ToString();
                if (!tolal.Contains("."))
                    tolal += ".0";
                else if (tolal.Split('.')[1].Length == 1)
                    tolal += "0";
                litDuration.Text = tolal + " hrs";
                litDesc.Text = HttpUtility.HtmlEncode(timesheetDetailInfo.Description);
            }
        }

        /// <summary>
        /// Builds one comment line as short date, short time, then the text after
        /// OCString.ConvertHtml; commentDate must be a boxed DateTime or the cast throws, and a
        /// null comment throws on ToString.
        /// </summary>
        protected string GetComment(Object commentDate, Object comment)
        {
            DateTime commentDateTime = (DateTime)commentDate;
            string commentText = LorriLia.Utils.OCString.ConvertHtml(comment.ToString(), true);
            return (commentDateTime.ToShortDateString() + " " + commentDateTime.ToShortTimeString() + ": " + commentText);
        }

        #endregion

        #region "Form Buttons"

        /// <summary>
        /// Approves toward the user stored in ViewState by ShowHideButtons, or NotAvailable if none
        /// was stored. When ExecuteRule reports errors or warnings, the page stays with the
        /// messages and nothing is updated; otherwise the timesheet moves on with ApproveTo and the
        /// user returns to the list.
        /// </summary>
        protected void btnApprove_ServerClick(object sender, System.EventArgs e)
        {
            _approveToUserId = this.ViewState["approveToUserId"] == null ? OCConstants.NotAvailable : Convert.ToInt32(this.ViewState["approveToUserId"]);
            if (Request.QueryString["stageId"] != null)
                _stageId = Convert.ToInt32(Request.QueryString["stageId"]);
            if (ExecuteRule(timesheetInfo))
            {

            }
            else
            {

                timesheetDb.UpdateTimesheet(timesheetInfo, WorkflowAction.ApproveTo, _approveToUserId, _stageId,pInfos.IsDCAA,SessionSettings.GetConfigureInfo());
                Response.Redirect(RedirectUrl);
            }
        }
        protected void btnCancel_ServerClick(object sender, System.EventArgs e)
        {
            Response.Redirect(RedirectUrl);
        }
        /// <summary>
        /// Deletes by id with the current user and admin flag, then returns to the list.
        /// </summary>
        protected void btnDelete_ServerClick(object sender, System.EventArgs e)
        {
            timesheetDb.DeleteTimesheet(id,SessionSettings.UserId,SessionSettings.IsAdmin);
            Response.Redirect(RedirectUrl);
        }
        /// <summary>
        /// Submits to the fixed route-to user from ViewState when the stage workflow set one;
        /// otherwise the user must choose from the routing list.
        /// </summary>
        protected void btnSubmit_ServerClick(object sender, System.EventArgs e)
        {

            _submitToUserId = this.ViewState["submitToUserId"] == null ? OCConstants.NotAvailable : Convert.ToInt32(this.ViewState["submitToUserId"]);
            if (Request.QueryString["stageId"] != null)
            {
                _stageId = Convert.ToInt32(Request.QueryString["stageId"]);
            }

            // NotAvailable means ShowHideButtons stored no submit target, as in the Normal
            // workflow branch, so the dropdown decides; the "0" placeholder stops here with a
            // message.
            if (_submitToUserId == OCConstants.NotAvailable)
            {
                if (ddlRoutingList.SelectedValue == "0")
                {
                    lblError.Text = "Select the routing user first";
                    lblError.Visible = true;
                    return;
                }
                _submitToUserId = Convert.ToInt32(ddlRoutingList.SelectedValue);
            }
            if (ExecuteRule(timesheetInfo))
            {

            }
            else
            {

                timesheetDb.UpdateTimesheet(timesheetInfo, WorkflowAction.SubmitTo, _submitToUserId, _stageId,pInfos.IsDCAA,SessionSettings.GetConfigureInfo());
                // Reuses the cancel handler to redirect to the list.
                btnCancel_ServerClick(sender, e);
            }
        }
        /// <summary>
        /// Same sequence as approve, but with rejectToUserId from ViewState and the RejectTo
        /// action.
        /// </summary>
        protected void btnReject_ServerClick(object sender, System.EventArgs e)
        {
            _rejectToUserId = this.ViewState["rejectToUserId"] == null ? OCConstants.NotAvailable : Convert.ToInt32(this.ViewState["rejectToUserId"]);
            if (Request.QueryString["stageId"] != null)
                _stageId = Convert.ToInt32(Request.QueryString["stageId"]);
            if (ExecuteRule(timesheetInfo))
            {
            }
            else
            {

                timesheetDb.UpdateTimesheet(timesheetInfo, WorkflowAction.RejectTo, _rejectToUserId, _stageId,pInfos.IsDCAA,SessionSettings.GetConfigureInfo());
                btnCancel_ServerClick(sender, e);
            }
        }

        /// <summary>
        /// Runs the timesheet "SAVE" rule set "TimeSheetErrorChecking" at the "PRE" point and
        /// returns true when the action should be blocked. It checks error HTML first and, only
        /// when there is none, warning HTML; either one is shown in lblError. False means both were
        /// empty and the caller may update.
        /// </summary>
        private bool ExecuteRule(TimesheetInfo timesheetInfo)
        {

            //Check error & Warnign
            object[] ruleOutArgs = null;
            List<string> ErrorMsg = new List<string>();

            RuleBaseDB.RunRule((int)ApplicationType.Timesheet,
                               "SAVE",
                               timesheetInfo,
                               null,
                               out ruleOutArgs,
                               ErrorMsg,
                               "TimeSheetErrorChecking",
                               "PRE",
                               -1,
                               null, SessionSettings.GetConfigureInfo(), -1);

            TimeRules timeRule = null;

            // TimeRules builds the error and warning HTML from the rule output arguments and the
            // collected messages.
            timeRule = new TimeRules(ruleOutArgs, ErrorMsg);
            lblError.Text = timeRule.ReturnErrorHtml();
            if (lblError.Text != string.Empty)
            {
                lblError.Visible = true;
                return true;
            }
            else
            {
                lblError.Text = timeRule.ReturnWarningHtml();
                if (lblError.Text != string.Empty)
                {
                    lblError.Visible = true;
                    lblError.Text += "<br />";
                    lblError.Visible = true;
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Deletes only a Saved timesheet; Response.Redirect ends the response, so the alert script
        /// is written only for the other states.
        /// </summary>
        private void BtnDeletepopup_Click(object sender, EventArgs e)
        {

            if (Ttype == TEType.Saved)
            {
                new TimesheetDB().DeleteTimesheet(id,SessionSettings.UserId,SessionSettings.IsAdmin);
                Response.Redirect(RedirectUrl);
            }
            Response.Write("<script>alert('Data can not be deleted')</script>");


        }

        #endregion

        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent runs before base.OnInit, so every handler is attached before the
        /// page raises Init and Load.
        /// </summary>
        override protected void OnInit(EventArgs e)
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
            this.Load += new System.EventHandler(this.Page_Load);
            this.PreRender += new EventHandler(this.Page_PreRender);
            this.rptTimeDetails.ItemDataBound += new RepeaterItemEventHandler(rptTimeDetails_ItemDataBound);
            this.btnAddNew.ServerClick += new System.EventHandler(this.btnAddNew_ServerClick);
            this.btnBtmAddNew.ServerClick += new System.EventHandler(this.btnAddNew_ServerClick);
            this.btnBtmAddNew.ServerClick += new System.EventHandler(this.btnAddNew_ServerClick);
            this.btnApprove.ServerClick += new System.EventHandler(this.btnApprove_ServerClick);
            this.btnCancel.ServerClick += new System.EventHandler(this.btnCancel_ServerClick);
            this.btnBtmCancel.ServerClick += new System.EventHandler(this.btnCancel_ServerClick);
            this.btnDelete.ServerClick += new System.EventHandler(this.btnDelete_ServerClick);
            this.btnSubmit.ServerClick += new System.EventHandler(this.btnSubmit_ServerClick);
            this.btnReject.ServerClick += new System.EventHandler(this.btnReject_ServerClick);
            this.btnDeletepopup.Click += new EventHandler(BtnDeletepopup_Click);
        }
        #endregion
    }
}
