/*
 * Runs a mobile web page where a signed-in user starts a new timesheet for one pay period with a
 * single time entry, and submits it into the approval workflow. Page_Load checks for a session and
 * loads the group's timesheet profile, the user's payroll settings and the customer/project tree.
 * It also makes sure a manual workflow definition exists when needed. Page_PreRender runs after
 * any click handler: it hides the form when no tasks are set up, fills the dropdowns on the first
 * request, and blocks entry when the chosen period already has a timesheet. btnCreate_ServerClick
 * builds and inserts the timesheet, and LoadClientData feeds the task dropdown from client script.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.TE.Timesheet;
using LorriLia.BusinessLayer.TE;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.BusinessLayer.Framework.Workflow;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.TE;
using LorriLia.Mobile.Utils;
using LorriLia.Utils;
using System.Web.Services;
using Newtonsoft.Json;
using TimesheetInfo = LorriLia.BusinessLayer.TE.Timesheet.TimesheetInfo;

namespace LorriLia.Mobile.Timesheet
{
    public class NewTimesheet : System.Web.UI.Page
    {
        #region Global Variables
        protected string vDirPath = AppSettings.VDirPath;
        /// <summary>
        /// Group timesheet profile, reloaded on every request in Page_Load; it decides which fields
        /// show, whether duplicate timesheets are allowed, the DCAA rules and the row count of a
        /// new timesheet.
        /// </summary>
        protected TimesheetGroupProfile pInfos;
        /// <summary>
        /// Payroll settings of the signed-in user; TimesheetPeriod and PayrollStartDate decide how
        /// long a period is and which start dates are offered.
        /// </summary>
        protected UserPayrollInfo upi;
        protected DayOfWeek weekStartDay;
        /// <summary>
        /// Active task list of the group, loaded in Page_PreRender; when it is null or empty the
        /// whole entry form is hidden.
        /// </summary>
        protected GroupTimesheetTaskInfo ttmi = null;
        /// <summary>
        /// Timesheet workflow definition of the user and group; it is replaced when
        /// SetupManualWorkFlow creates one.
        /// </summary>
        protected WorkflowDefinitionInfo userWorkflowDefinition = null;
        WorkflowDB workflowDb;
        /// <summary>
        /// Created in Page_Load and again in Page_PreRender; btnCreate_ServerClick uses its own
        /// local instance.
        /// </summary>
        private TimesheetDB tdb;
        private OCResources _ocr;
        protected WorkflowDB wdb = null;
        /// <summary>
        /// Message text written into notifyMsg by the checks in Page_PreRender and
        /// btnCreate_ServerClick.
        /// </summary>
        protected string NotifyString = string.Empty;
        #endregion

        #region Controls
        protected HtmlForm form1;
        protected System.Web.UI.UserControl headPart;
        protected HtmlButton btnCreate;
        protected HtmlButton btnCancel;
        protected Label notifyMsg;
        protected DropDownList ddlWeekStarting;
        protected HtmlGenericControl divContent;
        protected HtmlGenericControl addTimeDiv;
        protected Label lblError;
        protected DropDownList ddlDate;
        protected HtmlGenericControl lblCustomerProject;
        protected DropDownList pcParent;
        protected HtmlGenericControl lblTask;
        protected DropDownList pcChild;
        protected HtmlGenericControl liPayRoll;
        protected DropDownList ddlPayroll;
        protected HtmlGenericControl liBillable;
        protected DropDownList ddlBillable;
        protected TextBox txtDuration;
        protected Label lblTimeError;
        protected HtmlGenericControl liDesc;
        protected TextBox txtDesc;
        protected HtmlTextArea txtComments;
        protected HtmlButton btnBottomCreate;
        protected HtmlButton btnBottomCancel;
        #endregion


        protected void Page_Load(object sender, System.EventArgs e)
        {
            workflowDb = new WorkflowDB();
            notifyMsg.Text = string.Empty;
            wdb = new WorkflowDB();

            _ocr = new OCResources();

            // Response.Redirect ends the response here, so nothing below runs for a request
            // without a session.
            if (!SessionSettings.IsSessionExists())
            {
                Response.Redirect(_ocr.AppPath("mobile/sessionover.aspx"));
            }

            tdb = new TimesheetDB();

            pInfos = new ProfileDB().GetTimesheetGroupProfile(SessionSettings.GroupId);
            upi = new UserInfoDB().GetUserPayrollInfo(SessionSettings.UserId);

            ProjectGroupProfile pGInfo = new ProfileDB().GetProjectGroupProfile(SessionSettings.GroupId);
            // The label reads as the account alias and the project alias joined by ": ".
            lblCustomerProject.InnerText = pGInfo.AccountAlias + ": " + pGInfo.ProjectAlias;
            lblTask.InnerText = pInfos.ServiceItemAlias;
            // Fetched on every request, although only LoadData reads it, and only on the first
            // request.
            pcList = tdb.GetParentChildNodes(SessionSettings.GroupId, SessionSettings.UserId, LorriLia.Utils.Constants.NotAvailable);

            userWorkflowDefinition = workflowDb.GetWorkflowDefinitionInfo(SessionSettings.GroupId, SessionSettings.UserId, (Int32)BusinessLayer.Framework.Constants.ApplicationType.Timesheet);
            // SetupManualWorkFlow returns at once when the existing definition is already Manual,
            // so this call only changes data when there is no definition or it is of another type.
            if (userWorkflowDefinition == null || LorriLia.BusinessLayer.Framework.Constants.IsProfessionalEdition)
            {
                SetupManualWorkFlow();
            }
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            tdb = new TimesheetDB();
            // Checked in PreRender so it also applies after a create click that did not redirect.
            ttmi = tdb.GetActiveTimesheetTasksInfo(SessionSettings.GroupId);
            if (ttmi == null || ttmi.TimesheetTasks.Count == 0)
            {
                // Admins are sent to the web application's Admin page; other users are told to
                // contact their administrator.
                NotifyString = SessionSettings.IsAdmin ? _ocr["The Timesheet Service Item (Tasks) is not setup for this operation. Please login to web application and click on the Admin button"] : _ocr["The Timesheet Service Item (Tasks) is not setup for this operation. Please contact your administrator"];
                notifyMsg.Text = NotifyString;
                notifyMsg.Visible = true;

                divContent.Visible = false;
                btnCreate.Visible = false;
                btnBottomCreate.Visible = false;
                btnCancel.Visible = false;
                btnBottomCancel.Visible = false;
            }
            else
            {
                // The header user control must contain hypList, lblheader and Menubutton; if one
                // is missing, the next line that uses it throws.
                HyperLink hypList = (HyperLink)headPart.FindControl("hypList");
                Label lblheader = (Label)headPart.FindControl("lblheader");
                hypList.Visible = true;
                hypList.Text = "<i class='zmdi zmdi-long-arrow-left zmd - 3x'></i>";
                // The format string has no placeholders, so the header is just "New Timesheet".
                lblheader.Text = string.Format("New Timesheet", "", "");
                hypList.NavigateUrl = (_ocr.AppPath(string.Format("Mobile/Timesheet/Timesheets.aspx")));
                Control control = headPart.FindControl("Menubutton");
                control.Visible = false;

                LoadData();
                
                liPayRoll.Visible = pInfos.IsShowPayroll;
                liBillable.Visible = pInfos.IsShowDetail;
                liDesc.Visible = pInfos.IsShowDetail;
              
                // On the first request LoadData has already selected the default period, so this
                // reads that value.
                DateTime date = Convert.ToDateTime(ddlWeekStarting.SelectedValue);
                if (tdb.GetTimesheetAlreadyExists(SessionSettings.UserId, SessionSettings.GroupId, date))
                {
                    // If duplicates are allowed, control falls through and the entry area is shown
                    // anyway.
                    if (!pInfos.IsAllowDuplicateTimesheets)
                    {
                        NotifyString = _ocr["Error : You have already created a timesheet for the selected period in this organization."];
                        notifyMsg.Text = NotifyString;
                        notifyMsg.Visible = true;
                        addTimeDiv.Visible = false;
                        // Returning early keeps addTimeDiv hidden, because the line below is
                        // skipped.
                        return;
                    }
                }

                addTimeDiv.Visible = true;
            }
        }

        protected void btnCancel_ServerClick(object sender, EventArgs e)
        {
            Response.Redirect(_ocr.AppPath("Mobile/Timesheet/Timesheets.aspx"));
        }

        /// <summary>
        /// Accepts only non-empty text that parses as a decimal in the current culture. For
        /// example, "7.5" passes, while "" or "abc" fails and shows the error message.
        /// </summary>
        private bool IsDurationValid()
        {
            string val = txtDuration.Text.Trim();
            decimal decimalValue;
            if (val.Length > 0 && decimal.TryParse(val, out decimalValue))
                return true;
            else
            {
                notifyMsg.Text = "Error: Duration is not valid";
                notifyMsg.Visible = true;
                return false;
            }
        }

        protected void btnCreate_ServerClick(object sender, EventArgs e)
        {


            // Page.IsValid covers the page's validators; the duration check runs only if they
            // pass.
            if (Page.IsValid && this.IsDurationValid())
            {

                TimesheetDB tdb = new TimesheetDB();
                TimesheetInfo ti = new TimesheetInfo();
                ti.FromDate = System.Convert.ToDateTime(ddlWeekStarting.SelectedValue);
                // The period end is FromDate plus GetNumDays. If that returns 7 for a start on the
                // 1st, ToDate is the 8th, and ddlDate offers the 1st through the 7th.
                int numdays = Utility.GetNumDays(ti.FromDate, upi.TimesheetPeriod);
                ti.ToDate = ti.FromDate.AddDays(numdays);
                ti.UserId = SessionSettings.UserId;
                ti.GroupId = SessionSettings.GroupId;
                ti.NumLines = pInfos.NumberOfRows;
                ti.IsExported = "N";

                ti.TimesheetDetails = new List<TimesheetDetailInfo>();
                ti.TimesheetComments = new System.Collections.Generic.List<TimesheetCommentInfo>();

                TimesheetDetailInfo tdi = new TimesheetDetailInfo();

                // Parent values have the form "account:project", where "0" means none. For
                // example, "12:0" sets AccountId to 12 and leaves ProjectId unset.
                String[] selPC = pcParent.SelectedValue.Split(':');

                if (selPC[0] != "0")
                    tdi.AccountId = Convert.ToInt32(selPC[0]);

                if (selPC[1] != "0")
                    tdi.ProjectId = Convert.ToInt32(selPC[1]);

                // The task list is refilled in the browser through LoadClientData, so the posted
                // value is read straight from the form. It has the form "task|flag". For example,
                // "45|Y" sets TaskId to 45; the TaskId is set only when the part after "|" is not
                // "0".
                string[] selTask = Request.Form["pcChild"].Split('|');

                if (selTask[1] != "0")
                    tdi.TaskId = Convert.ToInt32(selTask[0]);

                // Default billable flag from the task value; it is overwritten by ddlBillable
                // below when detail fields are shown.
                tdi.IsBillable = pcChild.SelectedValue.Split('|')[1]; /*Assuming that the data is available*/

                tdi.Description = string.Empty;
                tdi.SerialNumber = LorriLia.Mobile.Utils.Constants.NotAvailable;

                if (pInfos.IsShowDetail)
                {
                    tdi.IsBillable = ddlBillable.SelectedValue;

                    tdi.Description = txtDesc.Text;
                }

                if (this.txtDuration.Text.Contains(":"))
                {
                    lblError.Text = "Duration should be HH.MM format. Please correct ':' to '.'";
                    lblTimeError.Text = "Duration should be HH.MM format. Please correct ':' to '.'";
                    lblError.Visible = true;
                    return;
                }

                // The text already passed IsDurationValid, so it parses as a number here.
                tdi.TimeDuration = Convert.ToDouble(this.txtDuration.Text);
                // With payroll shown, an empty selection becomes -1; with payroll hidden, the
                // category is NotAvailable.
                tdi.PayrollCategoryId = pInfos.IsShowPayroll ? Convert.ToInt32(String.IsNullOrEmpty(ddlPayroll.SelectedValue) ? "-1" : ddlPayroll.SelectedValue) : LorriLia.Utils.Constants.NotAvailable;
                tdi.TaskDate = Convert.ToDateTime(ddlDate.SelectedValue);
                tdi.CreatedByTimestamp = DateTime.Now;
                tdi.CreatedByUserId = SessionSettings.UserId;
                tdi.ModifiedByTimestamp = DateTime.Now;
                tdi.ModifiedByUserId = SessionSettings.UserId;
                ti.TimesheetDetails.Add(tdi);

                // For a DCAA group, when CheckDCAARelaxation reports the entry needs a comment and
                // none was typed, nothing is saved and only a message is shown.
                if (pInfos.IsDCAA && tdb.CheckDCAARelaxation(ti, pInfos.DCAARelaxation) && this.txtComments.InnerText.Trim().Length == 0)
                {
                    string spaces = "&nbsp; &nbsp; &nbsp; &nbsp;";
                    if (pInfos.DCAARelaxation == 0)
                    {
                        NotifyString = _ocr["Comments must be added when a timesheet is edited or time is not entered for the current date."];
                        notifyMsg.Text = NotifyString;
                    }
                    else if (pInfos.DCAARelaxation == 1)
                    {
                        // A relaxation of 1 names a single date, today minus one day.
                        NotifyString = _ocr[string.Format("Comments must be added when a timesheet is edited. <br/ >{0}DCAA relaxation is applicable on new time entries added on [ {1} ]", spaces, DateTime.Now.Date.AddDays(-pInfos.DCAARelaxation).ToString(LorriLia.Mobile.Utils.Constants.DateFormat))];
                        notifyMsg.Text = NotifyString;
                    }
                    else
                    {
                        // For larger values the message names a range. With DCAARelaxation 3 it
                        // runs from three days before today to yesterday.
                        NotifyString = _ocr[string.Format("Comments must be added when a timesheet is edited. <br/ >{0}DCAA relaxation is applicable on new time entries added between [ {1} - {2} ]", spaces, DateTime.Now.Date.AddDays(-pInfos.DCAARelaxation).ToString(LorriLia.Mobile.Utils.Constants.DateFormat), DateTime.Now.Date.AddDays(-1).ToString(LorriLia.Mobile.Utils.Constants.DateFormat))];
                        notifyMsg.Text = NotifyString;
                    }
                    notifyMsg.Visible = true;
                    // The trailing line break separates this message from anything appended later.
                    notifyMsg.Text += "<br />";

                }
                else
                {

                    // A comment is attached only when it has non-blank text; it is stored
                    // untrimmed, with the current time and user.
                    if (this.txtComments.InnerText.Trim().Length != 0)
                    {
                        TimesheetCommentInfo tci = new TimesheetCommentInfo();
                        tci.Comment = this.txtComments.InnerText;
                        tci.CommentDate = System.DateTime.Now;
                        tci.UserId = SessionSettings.UserId;
                        tci.UserName = SessionSettings.Name;
                        ti.TimesheetComments.Add(tci);
                    }

                    // Inserts the timesheet with its single detail line and the Submit workflow
                    // action, and returns the new timesheet id.
                    int timeSheetId = tdb.InsertTimesheet(ti, BusinessLayer.Framework.Workflow.WorkflowAction.Submit, -1, 1, SessionSettings.GetConfigureInfo());

                    // Reloaded so the redirect can carry the workflow type assigned during insert.
                    ti = tdb.GetTimesheetInfo(timeSheetId, null, true);

                    // Opens the details page of the new timesheet as Submitted, at stage 1, with
                    // its workflow type id.
                    Response.Redirect(string.Format(_ocr.AppPath("Mobile/Timesheet/TimesheetDetails.aspx?id={0}&Ttype={1}&stageId=1&wid={2}"), timeSheetId, (int)TEType.Submitted, ti.WorkflowTypeId));

                }

            }
        }

        #region PC Drop Down

        /// <summary>
        /// Customer/project nodes, each with a Value of the form "account:project" and its task
        /// child nodes; LoadData expects an entry with Value "0:0".
        /// </summary>
        private List<ParentChildInfo> pcList;

        /// <summary>
        /// Static page method called from client script when the parent dropdown changes.
        /// EnableSession lets SessionSettings work, and because there is no page instance the nodes
        /// are fetched again. selectedValue must match a node's Value; the result is that node's
        /// children serialized to JSON.
        /// </summary>
        [WebMethod(EnableSession = true)]
        public static string LoadClientData(string selectedValue)
        {
            List<ParentChildInfo> nodes = new TimesheetDB().GetParentChildNodes(SessionSettings.GroupId, SessionSettings.UserId, LorriLia.Utils.Constants.NotAvailable);
            ParentChildInfo dependDD = nodes.Find(pi => pi.Value == selectedValue);
            return JsonConvert.SerializeObject(dependDD.ChildNodes);
        }

        #endregion


        /// <summary>
        /// Rebuilds the day list for the newly chosen period. It adds one item per day from the
        /// start up to but not including start plus GetNumDays, shown as "MMM dd (ddd)" and valued
        /// in DateFormat.
        /// </summary>
        protected void ddlWeekStarting_SelectedIndexChanged(object sender, EventArgs e)
        {
            DateTime dt = Convert.ToDateTime(this.ddlWeekStarting.SelectedValue);
            int numdays = Utility.GetNumDays(dt, upi.TimesheetPeriod);
            DateTime todate = dt.AddDays(numdays);
            this.ddlDate.Items.Clear();
            for (DateTime date = dt; date < todate; date = date.AddDays(1))
            {
                ListItem item = new ListItem();
                item.Text = date.ToString("MMM dd (ddd)");
                item.Value = date.ToString(LorriLia.Mobile.Utils.Constants.DateFormat);
                this.ddlDate.Items.Add(item);
            }
        }

        /// <summary>
        /// Fills every dropdown on the first request only; on postbacks the controls keep their
        /// posted state.
        /// </summary>
        private void LoadData()
        {
            if (!IsPostBack)
            {
                ParentChildInfo selParent = null;

                pcParent.DataSource = pcList;
                pcParent.DataValueField = "Value";
                pcParent.DataTextField = "Text";
                pcParent.DataBind();


                DataTable dt = tdb.GetTimesheetPayrolls(SessionSettings.GroupId, SessionSettings.UserId, LorriLia.Utils.Constants.NotAvailable, false).Tables[0];
                this.ddlPayroll.DataSource = dt;
                this.ddlPayroll.DataValueField = "id";
                this.ddlPayroll.DataTextField = "name";
                this.ddlPayroll.DataBind();

                // Periods are anchored on the later of today and the payroll start date. If
                // payroll starts next month, the default period is taken from that start.
                DateTime loadDt = (DateTime.Now < upi.PayrollStartDate) ? upi.PayrollStartDate : DateTime.Now;

                weekStartDay = pInfos.WeekStartDay;
                this.ddlWeekStarting.DataSource = Utility.GetPeriodStartDates(upi.TimesheetPeriod, loadDt, weekStartDay, upi.PayrollStartDate, pInfos.NumberOfStartingPeriodForward, pInfos.NumberOfStartingPeriodBackward).DefaultView;
                this.ddlWeekStarting.DataTextField = "Desc";
                this.ddlWeekStarting.DataValueField = "Dt";
                this.ddlWeekStarting.DataBind();

                DateTime sdate = Utility.GetStartDate(loadDt, weekStartDay, upi.PayrollStartDate, upi.TimesheetPeriod);
                // The default period is selected only if an item's value matches
                // sdate.Date.ToString() exactly; otherwise the data-bound default selection stays.
                ListItem selItem = this.ddlWeekStarting.Items.FindByValue(sdate.Date.ToString());
                if (selItem != null)
                {
                    this.ddlWeekStarting.ClearSelection();
                    selItem.Selected = true;
                }

                DateTime startDt = Convert.ToDateTime(this.ddlWeekStarting.SelectedValue);
                int numdays = Utility.GetNumDays(startDt, upi.TimesheetPeriod);
                DateTime todate = startDt.AddDays(numdays);
                this.ddlDate.Items.Clear();
                // Same day-list rule as ddlWeekStarting_SelectedIndexChanged, applied to the
                // default period.
                for (DateTime date = startDt; date < todate; date = date.AddDays(1))
                {
                    ListItem item = new ListItem();
                    item.Text = date.ToString("MMM dd (ddd)");
                    item.Value = date.ToString(LorriLia.Mobile.Utils.Constants.DateFormat);
                    this.ddlDate.Items.Add(item);
                }

                // Starts with the "0:0" (no account, no project) node selected and relabels its
                // text.
                this.pcParent.SelectedValue = "0:0";
                this.pcParent.SelectedItem.Text = "-- Empty --";

                // The task list is bound from the children of the "0:0" node, so pcList must
                // contain that node.
                selParent = pcList.Find(pi => pi.Value == "0:0");
                this.pcChild.DataSource = selParent.ChildNodes;
                this.pcChild.DataValueField = "Value";
                this.pcChild.DataTextField = "Text";
                this.pcChild.DataBind();
                this.pcChild.SelectedIndex = 0;

                if (this.pcChild.SelectedIndex == 0)
                {
                    this.pcChild.Text = "empty";
                }

            }//ispostback
        }

        /// <summary>
        /// Sets up Manual Workflow type for timesheet approval
        /// </summary>
        private void SetupManualWorkFlow()
        {
            // Leaves an existing Manual definition untouched. Otherwise it sets up a Manual
            // definition whose user list holds only the current user, with an empty second list
            // and any existing inbox notifications kept. It then reloads the definition so the
            // field reflects the stored one.
            if (userWorkflowDefinition?.WorkflowType == LorriLia.BusinessLayer.Framework.Workflow.WorkflowType.Manual)
                return;

            ArrayList wfUsersList = new ArrayList();
            wfUsersList.Add(SessionSettings.UserId.ToString());

            workflowDb.SetupWorkflowDefinition((Int32)BusinessLayer.Framework.Constants.ApplicationType.Timesheet,
                                                        BusinessLayer.Framework.Workflow.WorkflowType.Manual,
                                                        wfUsersList,
                                                        new ArrayList(),
                                                        userWorkflowDefinition == null ? new ArrayList() : userWorkflowDefinition.WorkflowInboxNotifications,
                                                       SessionSettings.GroupId);

            userWorkflowDefinition = workflowDb.GetWorkflowDefinitionInfo(SessionSettings.GroupId, SessionSettings.UserId, (Int32)BusinessLayer.Framework.Constants.ApplicationType.Timesheet);
        }

        /// <summary>
        /// Handlers are wired before base.OnInit so that Load and PreRender already have them
        /// attached.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// The top and bottom Create and Cancel buttons share the same handlers, so either pair
        /// behaves the same.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new EventHandler(Page_Load);
            this.PreRender += new EventHandler(Page_PreRender);
            btnCreate.ServerClick += new EventHandler(btnCreate_ServerClick);
            btnBottomCreate.ServerClick += new EventHandler(btnCreate_ServerClick);
            btnCancel.ServerClick += new EventHandler(btnCancel_ServerClick);
            btnBottomCancel.ServerClick += new EventHandler(btnCancel_ServerClick);
            ddlWeekStarting.SelectedIndexChanged += new EventHandler(ddlWeekStarting_SelectedIndexChanged);
        }

    }
}
