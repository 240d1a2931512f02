/*
 * Shows one expense report on a mobile page and lets the user act on it in its workflow. Page_Load
 * checks the session and URL access, loads the report and the group profiles, and binds the detail
 * lines and comments. On the first request only, it calls ShowHideButtons to choose the visible
 * buttons and store in ViewState the user each action routes to. The Submit, Approve and Reject
 * handlers read those ViewState ids back on postback, update through the ExpenseDB created in
 * Page_Load, and redirect to the list for the same Ttype. Page_Load must therefore run before any
 * handler.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.BusinessLayer.TE.Expense;
using LorriLia.DBLayer.TE;

using LorriLia.DBLayer.Framework;
using LorriLia.Utils;

using static LorriLia.BusinessLayer.Framework.Constants;
using LorriLia.BusinessLayer.Framework.Workflow;

using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.BusinessLayer.Framework.Version;
using WorkflowAction = LorriLia.BusinessLayer.Framework.Workflow.WorkflowAction;
using WorkflowType = LorriLia.BusinessLayer.Framework.Workflow.WorkflowType;

namespace LorriLia.Mobile.Expense
{
    public class ExpenseDetails : System.Web.UI.Page
    {
        /// <summary>
        /// Loaded on every request from the query-string id; binding, workflow checks and update
        /// calls all use this one instance.
        /// </summary>
        private ExpenseInfo expenseInfo;
        #region Member Varibales
        /// <summary>
        /// The list the user came from. It decides which buttons show and is passed on in every
        /// redirect and link, so the user returns to the same list.
        /// </summary>
        private LorriLia.Mobile.Utils.TEType Ttype = LorriLia.Mobile.Utils.TEType.Saved;
        /// <summary>
        /// Report id from the query string. It is used for the security check, loading, deleting
        /// and the add link.
        /// </summary>
        private int id = -1;
        protected LorriLia.Utils.OCResources _ocr;
        protected ExpenseGroupProfile pInfos;
        protected ProjectGroupProfile projectProfile;
        private Capability approvalCapability;
        /// <summary>
        /// Routing targets and stage start as NotAvailable and are filled from ViewState and the
        /// query string only inside the action handlers.
        /// </summary>
        private int _submitToUserId = LorriLia.Utils.Constants.NotAvailable;
        private int _approveToUserId = LorriLia.Utils.Constants.NotAvailable;
        private int _rejectToUserId = LorriLia.Utils.Constants.NotAvailable;
        private int _stageId = LorriLia.Utils.Constants.NotAvailable;
        /// <summary>
        /// List page for the current Ttype, built in Page_Load; btnCancel_ServerClick sends the
        /// user there after every action.
        /// </summary>
        private string RedirectUrl;
        private ExpenseDB edb;
        protected HtmlForm form1;
        protected System.Web.UI.UserControl headPart;
        protected HtmlGenericControl liSubmit;
        protected HtmlInputButton btnSubmit;
        protected DropDownList ddlRoutingList;
        protected Label lblSubmitUser;
        protected HtmlGenericControl liApproveReject;
        protected HtmlInputButton btnApprove;
        protected HtmlInputButton btnReject;
        protected HtmlAnchor popupLink;
        protected HtmlInputButton btnAddNew;
        protected HtmlInputButton btnCancel;
        protected Label lblError;
        protected Label lblConfirmMessage;
        protected Button btnDeletepopup;
        protected Button btnCancelpopup;
        protected Literal litPeriod;
        protected Literal litTotalAmt;
        protected Literal litUserName;
        protected Repeater rptExpenseDetails;
        protected Repeater rptComments;
        protected HtmlInputButton btnBtmDelete;
        protected HtmlInputButton btnBtmAddNew;
        protected HtmlInputButton btnBtmCancel;
        protected HtmlGenericControl popup1;
        protected HtmlAnchor btnDelete;
        protected System.Web.UI.HtmlControls.HtmlInputButton btnBtmApprove;
        protected System.Web.UI.HtmlControls.HtmlInputButton btnBtmReject;
        protected System.Web.UI.HtmlControls.HtmlInputButton btnBtmSubmit;
        protected System.Web.UI.HtmlControls.HtmlInputButton btnDeleteConfirm;
        protected System.Web.UI.WebControls.DropDownList ddlBtmRoutingList;
        protected System.Web.UI.WebControls.Label lblBtmSubmitUser;
        protected System.Web.UI.HtmlControls.HtmlGenericControl liBtmApproveReject;
        protected System.Web.UI.HtmlControls.HtmlGenericControl liBtmSubmit;
        #endregion

        #region Page Events
        protected void Page_Load(object sender, EventArgs e)
        {
            // Built before anything else because LoadData reads it to hide the submit and
            // approve/reject items.
            approvalCapability = new Capability(SessionSettings.GetConfigureInfo(), CapabilityName.WFKPIApproval);

            _ocr = new OCResources();

            if (!SessionSettings.IsSessionExists())
            {
                // Response.Redirect ends the response here, so nothing below runs without a
                // session.
                Response.Redirect(_ocr.AppPath("mobile/sessionover.aspx"));
            }
            // A missing Ttype becomes enum value 0; any other value must be numeric or
            // Convert.ToInt32 throws.
            Ttype = ((Request.QueryString["Ttype"] == null) ? 0 : (LorriLia.Mobile.Utils.TEType)Convert.ToInt32(Request.QueryString["Ttype"]));

            // Convert.ToInt32 turns a missing id into 0 rather than throwing.
            id = Convert.ToInt32(Request.QueryString["id"]);
            new LorriLia.DBLayer.Security.SecurityObjectDB().CheckUrlSecurity(LorriLia.BusinessLayer.BusinessConstants.ObjectType.ExpenseReport, SessionSettings.GetConfigureInfo(), id, SessionSettings.UserId, false);
           
            edb = new ExpenseDB();
            expenseInfo = edb.GetExpenseInfo(id, null,true);
            pInfos = new ProfileDB().GetExpenseGroupProfile(SessionSettings.GroupId);

            projectProfile = new ProfileDB().GetProjectGroupProfile(SessionSettings.GroupId);

            // Example: Ttype 2 gives Mobile/Expense/ExpenseList.aspx?Ttype=2 under the application
            // path.
            RedirectUrl = string.Format(_ocr.AppPath("Mobile/Expense/ExpenseList.aspx?Ttype={0}"), (int)Ttype);

            // The shared header control is reused here: its menu button is hidden and its title
            // replaced.
            Control btnMenu = headPart.FindControl("Menubutton");
            btnMenu.Visible = false;
            Label litHead = (Label)headPart.FindControl("lblheader");
            litHead.Text = "Expenses Details";

            // Runs on postbacks as well, so the repeater is rebound and the capability check is
            // applied on every request.
            LoadData();
            // The confirmation popup starts hidden on each request.
            popup1.Visible = false;
            // Attached on every request, which works because postback click events are raised
            // after Load. The bottom delete button leads to the shared delete page rather than
            // deleting here.
            btnBtmDelete.ServerClick += new System.EventHandler(this.btnDeleteConfirm_ServerClick);
            // Only on the first request. On postback, the visibility and the ViewState routing ids
            // set there are kept by view state.
            if (!IsPostBack) ShowHideButtons();
            this.lblConfirmMessage.Text = "Do you want to delete this Expense?";
            // Comments are keyed by the loaded report's id, so expenseInfo must already be loaded.
            List<ExpenseCommentInfo> comments = new ExpenseDB().GetExpenseInfoComments(expenseInfo.ExpenseId);
            rptComments.DataSource = comments;
            rptComments.DataBind();
        }
        protected void Page_PreRender(object sender, System.EventArgs e)
        {
            // The header's list link points back to the expense summary page.
            HyperLink hypExpList = (HyperLink)headPart.FindControl("hypList");
            hypExpList.Visible = true;
            hypExpList.NavigateUrl = _ocr.AppPath(string.Format("Mobile/Expense/Expenses.aspx"));
        }
        protected void btnDeleteConfirm_ServerClick(object sender, System.EventArgs e)
        {
            // The current query string is appended unchanged, so Delete.aspx receives whatever
            // this page got, such as id and Ttype, plus the Expense appid.
            Response.Redirect(string.Format(_ocr.AppPath("mobile/Delete.aspx?appid={0}&{1}"), (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Expense, Request.QueryString.ToString()));
        }
      
        /// <summary>
        /// Pending and Approved lists are read-only. Every other list asks WorkflowDB which actions
        /// are allowed at the stage and workflow type from the query string. Each allowed action's
        /// route-to user is stored under its own ViewState key for the click handlers.
        /// </summary>
        private void ShowHideButtons()
        {
            if (Ttype == LorriLia.Mobile.Utils.TEType.Pending || Ttype == LorriLia.Mobile.Utils.TEType.Approved)
            {
                // Read-only lists lose delete, add, submit and approve/reject.
                popupLink.Visible = false;
                btnBtmDelete.Visible = false;
                btnAddNew.Visible = false;
                btnBtmAddNew.Visible = false;
                liSubmit.Visible = false;
                liApproveReject.Visible = false;
            }
            else
            {
                // Submitted or rejected reports cannot be deleted but still go through the
                // workflow checks below.
                if (Ttype == LorriLia.Mobile.Utils.TEType.Submitted || Ttype == LorriLia.Mobile.Utils.TEType.Rejected)
                {
                    popupLink.Visible = false;
                    btnBtmDelete.Visible = false;
                }
                OCResources ocr = new OCResources();
                WorkflowDB wfDB = new WorkflowDB();
                WorkflowActions wfa = null;
                ApplicationType appType = ApplicationType.Expense;
                // When stageId is absent, _stageId stays NotAvailable.
                if (Request.QueryString["stageId"] != null) _stageId = Convert.ToInt32(Request.QueryString["stageId"]);
                // A missing wid converts to 0.
                WorkflowType wflowType = (WorkflowType)Convert.ToInt32(Request.QueryString["wid"]);
                // Get worklfow actions
                wfa = new WorkflowActions(wfDB.GetWorkflowActions(
                    (int)appType, _stageId, wflowType, id, Constants.NotAvailable));
                // Check the status of the record.
                // For a manual workflow show ddl routing list
                if (id != Constants.NotAvailable && wflowType == WorkflowType.Manual)
                {
                    // Hide - Reject button
                    btnReject.Visible = false;
                    // Show ddl routing user
                    ddlRoutingList.Visible = true;
                    // In a manual workflow the user picks the submit target from the routing list.
                    // No submitToUserId is stored on this path, which makes btnSubmit_ServerClick
                    // read the list instead.
                    lblSubmitUser.Visible = false;
                    // Populate routing list users ddl
                    DataSet ds = wfDB.GetWorkflowRoutingMembers(SessionSettings.GroupId, SessionSettings.UserId);
                    // Routing members for the user's group, bound by their routinguserId and
                    // routingUserName columns.
                    ddlRoutingList.DataSource = ds;
                    ddlRoutingList.DataValueField = "routinguserId";
                    ddlRoutingList.DataTextField = "routingUserName";
                    ddlRoutingList.DataBind();
                    // Placeholder with value 0 at the top; btnSubmit_ServerClick refuses to submit
                    // while it is selected.
                    ddlRoutingList.Items.Insert(0, new System.Web.UI.WebControls.ListItem(LorriLia.Utils.Constants.Select, "0"));

                    // Approve is offered unless all three hold: self-approval is off, the user is
                    // not an admin, and the user owns the report. Example: with self-approval off,
                    // non-admin user 7 sees no panel on user 7's report but sees Approve on user
                    // 9's.
                    bool allowSelfApproval = pInfos.IsAllowSelfApprove;
                    if (allowSelfApproval || SessionSettings.IsAdmin
                        || (!allowSelfApproval && SessionSettings.UserId != expenseInfo.UserId)
                        )
                    {
                        // In the manual path an approval routes to the report owner's id.
                        ViewState["approveToUserId"] = expenseInfo.UserId;
                        btnApprove.Visible = true;
                    }
                    else
                    {
                        // Hides the whole approve/reject item, not only the Approve button.
                        liApproveReject.Visible = false;
                    }
                }
                else // Use the existing routing rule
                {
                    // Check whheter Submit is allowed
                    if (wfa.IsActionAllowed(WorkflowAction.Submit))
                    {
                        // Routing-rule path: the workflow fixes the submit target, so its name is
                        // shown in place of the list.
                        lblSubmitUser.Visible = true;
                        ddlRoutingList.Visible = false;
                        // Setup labels
                        lblSubmitUser.Text = wfa.GetRouteToUserName(WorkflowAction.Submit);
                        // Read back by btnSubmit_ServerClick on postback.
                        ViewState["submitToUserId"] = wfa.GetRouteToUserId(WorkflowAction.Submit);
                    }
                    else
                    {
                        liSubmit.Visible = false;
                    }

                    if (wfa.IsActionAllowed(WorkflowAction.Approve))
                    {
                        // Read back by btnApprove_ServerClick.
                        ViewState["approveToUserId"] = wfa.GetRouteToUserId(WorkflowAction.Approve);
                        btnApprove.Visible = true;
                    }
                    else
                    {
                        btnApprove.Visible = false;
                    }

                    // Approve and Reject are decided separately, so either can show alone.
                    if (wfa.IsActionAllowed(WorkflowAction.Reject))
                    {
                        // Read back by btnReject_ServerClick.
                        ViewState["rejectToUserId"] = wfa.GetRouteToUserId(WorkflowAction.Reject);
                        btnReject.Visible = true;
                    }
                    else
                    {
                        btnReject.Visible = false;
                    }
                }
            }
        }

        protected void btnAddNew_ServerClick(object sender, System.EventArgs e)
        {
            // Opens a new detail line for this report, passing the id as eid together with Ttype,
            // stageId and wid.
            Response.Redirect(string.Format(_ocr.AppPath("Mobile/Expense/EditDetail.aspx?eid={0}&Ttype={1}&stageId={2}&wid={3}"), id, (int)Ttype, Request.QueryString["stageId"], Request.QueryString["wid"]));

        }

        /// <summary>
        /// Fills the header figures and the detail repeater from expenseInfo on every request.
        /// </summary>
        private void LoadData()
        {
            // Pads the total to two decimals: 12 becomes 12.00 and 12.5 becomes 12.50; three or
            // more decimals are left unchanged.
            string tAmt = expenseInfo.GetAmountTotal().ToString();
            if (!tAmt.Contains("."))
                tAmt += ".00";
            else if (tAmt.Split('.')[1].Length == 1)
                tAmt += "0";

            litTotalAmt.Text = tAmt;
            litPeriod.Text = expenseInfo.FromDate.ToString(LorriLia.Mobile.Utils.Constants.DateFormat);
            litUserName.Text = expenseInfo.UserName;

            rptExpenseDetails.DataSource = expenseInfo.ExpenseDetails;
            rptExpenseDetails.DataBind();

            //If Approval wf found then show the approve/reject panel
            if (!approvalCapability.IsAllowed)
            {
                // ShowHideButtons runs after this but only ever hides these two items, so this
                // hiding stands.
                liSubmit.Visible = liApproveReject.Visible = false;
            }
        }
        protected void rptExpenseDetails_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {

            // Skips header, footer and separator rows, which carry no data item.
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                ExpenseDetailInfo edi = (ExpenseDetailInfo)e.Item.DataItem;
                Literal litDate = (Literal)e.Item.FindControl("litDate");
                Literal litAccPro = (Literal)e.Item.FindControl("litAccPro");
                Literal litExpType = (Literal)e.Item.FindControl("litExpType");
                Literal litPayroll = (Literal)e.Item.FindControl("litPayroll");
                Literal litBillable = (Literal)e.Item.FindControl("litBillable");
                Literal litDuration = (Literal)e.Item.FindControl("litDuration");
                Literal litDesc = (Literal)e.Item.FindControl("litDesc");
                HtmlAnchor btnEdit = (HtmlAnchor)e.Item.FindControl("btnEdit");
                Label lblCustomerProject = (Label)e.Item.FindControl("lblCustomerProject");

                // Caption built from the group's aliases; for example, aliases A and P give "A
                // :P".
                lblCustomerProject.Text = projectProfile.AccountAlias+" :" + projectProfile.ProjectAlias;

                // Read-only lists get no edit link. Other lists link each line with its report and
                // detail ids plus the list and workflow parameters.
                if (Ttype == LorriLia.Mobile.Utils.TEType.Pending || Ttype == LorriLia.Mobile.Utils.TEType.Approved)
                {
                    btnEdit.Visible = false;
                }
                else
                    btnEdit.HRef = string.Format(_ocr.AppPath("Mobile/Expense/EditDetail.aspx?eid={0}&did={1}&Ttype={2}&stageId={3}&wid={4}"), edi.ExpenseId, edi.ExpenseDetailId, (int)Ttype, Request.QueryString["stageId"], Request.QueryString["wid"]);

                litDate.Text = edi.ExpenseDate.ToString("MMM dd yyyy");
                // With no project only the account is shown, after a non-breaking space. Names are
                // HTML-encoded, while the &nbsp; prefix stays as markup.
                if (edi.ProjectName == string.Empty)
                    litAccPro.Text = "&nbsp;" + HttpUtility.HtmlEncode(edi.AccountName);
                else
                    litAccPro.Text = HttpUtility.HtmlEncode(edi.AccountName + "/" + edi.ProjectName);
                litExpType.Text = HttpUtility.HtmlEncode(edi.ExpenseName);
                // Payment method ids 1 to 3 map to fixed labels; any other id leaves the literal's
                // text as the markup set it.
                switch (edi.PaymentMethodId)
                {
                    case 1:
                        litPayroll.Text = "Personal Cash/Check";
                        break;
                    case 2:
                        litPayroll.Text = "Personal Credit Card";
                        break;
                    case 3:
                        litPayroll.Text = "Company Credit Card";
                        break;
                }
                // Only the exact string "Y" shows Yes.
                litBillable.Text = (edi.IsBillable == "Y" ? "Yes" : "No");
                // Same two-decimal padding as the total, for example 7.5 becomes 7.50.
                string amt = edi.Amount.ToString();
                if (!amt.Contains("."))
                    amt += ".00";
                else if (amt.Split('.')[1].Length == 1)
                    amt += "0";

                litDuration.Text = amt;
                litDesc.Text = HttpUtility.HtmlEncode(edi.Description);
            }
        }

        /// <summary>
        /// Joins the comment's short date, short time and text, as "date time: text". commentDate
        /// must hold a DateTime or the cast throws. The text is passed through OCString.ConvertHtml
        /// first.
        /// </summary>
        protected string GetComment(object commentDate, object comment)
        {
            DateTime dt = (DateTime)commentDate;
            string cmt = LorriLia.Utils.OCString.ConvertHtml(comment.ToString(), true);
            return dt.ToShortDateString() + " " + dt.ToShortTimeString() + ": " + cmt;
        }

        protected void btnApprove_ServerClick(object sender, System.EventArgs e)
        {
            // Falls back to NotAvailable when no approver was stored. The stage is read from the
            // query string the same way ShowHideButtons reads it.
            _approveToUserId = ViewState["approveToUserId"] == null ? Constants.NotAvailable : Convert.ToInt32(ViewState["approveToUserId"]);
            if (Request.QueryString["stageId"] != null) _stageId = Convert.ToInt32(Request.QueryString["stageId"]);
            edb.UpdateExpense(expenseInfo, WorkflowAction.Approve, _approveToUserId, _stageId, SessionSettings.GetConfigureInfo());
            // Reuses the cancel handler to redirect to the list for the same Ttype.
            btnCancel_ServerClick(sender, e);
        }
        protected void btnCancel_ServerClick(object sender, System.EventArgs e)
        {
            Response.Redirect(RedirectUrl);
        }
        protected void btnDelete_ServerClick(object sender, System.EventArgs e)
        {
            // Deletes using the user's id and admin flag, then returns to the list.
            edb.DeleteExpense(id, SessionSettings.UserId, SessionSettings.IsAdmin);
            btnCancel_ServerClick(sender, e);
        }

        protected void btnSubmit_ServerClick(object sender, System.EventArgs e)
        {
            _submitToUserId = ViewState["submitToUserId"] == null ? Constants.NotAvailable : Convert.ToInt32(ViewState["submitToUserId"]);
            if (Request.QueryString["stageId"] != null) _stageId = Convert.ToInt32(Request.QueryString["stageId"]);
            // No stored target means the manual path, where the routing list supplies the user and
            // the 0 placeholder stops the submit with an error.
            if (_submitToUserId == Constants.NotAvailable)
            {
                if (ddlRoutingList.SelectedValue == "0")
                {
                    lblError.Text = "Select the routing user first";
                    lblError.Visible = true;
                    return;
                }
                // Example: choosing routing user 15 submits the report to user 15.
                _submitToUserId = Convert.ToInt32(ddlRoutingList.SelectedValue);
            }
            edb.UpdateExpense(expenseInfo, WorkflowAction.Submit, _submitToUserId,
                _stageId, SessionSettings.GetConfigureInfo());
            btnCancel_ServerClick(sender, e);
        }

        protected void btnReject_ServerClick(object sender, System.EventArgs e)
        {
            // Falls back to NotAvailable when no reject target was stored.
            _rejectToUserId = ViewState["rejectToUserId"] == null ? Constants.NotAvailable : Convert.ToInt32(ViewState["rejectToUserId"]);
            if (Request.QueryString["stageId"] != null) _stageId = Convert.ToInt32(Request.QueryString["stageId"]);
            edb.UpdateExpense(expenseInfo, WorkflowAction.Reject, _rejectToUserId, _stageId, SessionSettings.GetConfigureInfo());
            btnCancel_ServerClick(sender, e);
        }

        /// <summary>
        /// Whene user confirms the Delete, record is deleted and grid refreshed
        /// </summary>
        /// <param name="sender">Ignored</param>
        /// <param name="e">Ignored</param>
        private void BtnDeletepopup_Click(object sender, System.EventArgs e)
        {
            // Call the delete SP
            if (Ttype == Mobile.Utils.TEType.Saved)
            {
                // Only reports opened from the Saved list are deleted here.
                edb.DeleteExpense(id, SessionSettings.UserId, SessionSettings.IsAdmin);
                btnCancel_ServerClick(sender, e);
            }
            // The redirect in btnCancel_ServerClick ends the response, so this alert is written
            // only when the report is not from the Saved list.
            Response.Write("<script>alert('Data can not be deleted')</script>");

        }

        #endregion

        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent attaches Load, PreRender, repeater and click handlers before
        /// base.OnInit, so they are in place before those events fire. btnDeleteConfirm goes to
        /// BtnDeletepopup_Click, while btnBtmDelete is wired separately in Page_Load.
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
            this.PreRender += new System.EventHandler(this.Page_PreRender);
            this.rptExpenseDetails.ItemDataBound += new RepeaterItemEventHandler(this.rptExpenseDetails_ItemDataBound);

            this.btnAddNew.ServerClick += new System.EventHandler(this.btnAddNew_ServerClick);
            this.btnBtmAddNew.ServerClick += new System.EventHandler(this.btnAddNew_ServerClick);
            this.btnApprove.ServerClick += new System.EventHandler(this.btnApprove_ServerClick);

            this.btnCancel.ServerClick += new System.EventHandler(this.btnCancel_ServerClick);
            this.btnBtmCancel.ServerClick += new System.EventHandler(this.btnCancel_ServerClick);
            this.btnDelete.ServerClick += new System.EventHandler(this.btnDelete_ServerClick);
            this.btnSubmit.ServerClick += new EventHandler(this.btnSubmit_ServerClick);
            this.btnReject.ServerClick += new EventHandler(this.btnReject_ServerClick);
            this.btnDeleteConfirm.ServerClick += new System.EventHandler(this.BtnDeletepopup_Click);


        }
        #endregion
    }
}
