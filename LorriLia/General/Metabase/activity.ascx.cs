/*
 * Shows, in a paged grid, the tasks, events and call logs that belong to the record given by Mqs,
 * with links to create new ones and per-row icons, dates, assignees and actions. Page_Load must
 * find Mqs already set. It loads the group's users and the last-visit time, binds the grid and
 * shows or hides the "new" links based on ReadOnly, the record's object type and task permission.
 * The protected helpers are called from the grid markup for each row. Delete and Complete buttons
 * are wired in ItemCreated to one command handler, which changes the data and then redirects to
 * the same URL. IsPrint switches the layout to a bordered grid without the action column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;

using LorriLia.DBLayer.Desktop;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.BusinessLayer.Desktop.Tasks;
using LorriLia.BusinessLayer.Metabase;

using LorriLia.Utils;
using LorriLia.DBLayer.Metabase;
using Telerik.Web.UI;
using LorriLia.BusinessLayer.Account;
using LorriLia.DBLayer.Account;
using LorriLia.Component.Web.UI;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.General.Metabase
{
    public partial class activity : System.Web.UI.UserControl
    {

        #region"Constants & Variables"
        private string EditTaskUrl = "";
        private string EditEventUrl = "";
        private string EditCallLogUrl = "";
        /// <summary>
        /// Identifies the record whose activities are listed; it is used to load the grid and to
        /// build every link.
        /// </summary>
        public MetaQueryString Mqs =null;
        protected OCResources ocr;
        /// <summary>
        /// When true, the new call, event and task links are hidden.
        /// </summary>
        public bool ReadOnly = false;
        /// <summary>
        /// Print mode adds a border and a margin and hides the Actions column.
        /// </summary>
        public bool IsPrint = false;
        /// <summary>
        /// Timestamps later than this are marked as new by GetIsNewVisisble.
        /// </summary>
        public DateTime LastVisitedTime;

        /// <summary>
        /// Users of the current group, loaded in Page_Load and used by GetAssigned to turn user ids
        /// into names.
        /// </summary>
        private List<UserInfo> GroupUsers
        {
            get;
            set;
        }
        #endregion

        #region"Event Handlers"
        protected void Page_Load(object sender, EventArgs e)
        {
            ocr = new OCResources();
            GroupUsers = new UserDB().GetUsersByGroup(SortByName.Asc, Utils.SessionSettings.GroupId, UserType.Normal, null);
            // With no "lastVisited" in the query string the current time is used, so only
            // timestamps after this request's time count as new.
            LastVisitedTime = Request.QueryString["lastVisited"] == null ? System.DateTime.Now : Convert.ToDateTime(Request.QueryString["lastVisited"]);
            // The grid is rebound on every load, postbacks included.
            LoadInitialize();
            if (IsPrint == true)
            {
                divActivityHeader.Attributes.Add("style", "margin-bottom: 10px;");
                grdActivity.BorderWidth = Unit.Pixel(1);
            }
            imgCall.InnerHtml = @"<i class=""icon-oc-add-1 ImgIcon""></i>";
            imgEvent.InnerHtml = @"<i class=""icon-oc-add ImgIcon""></i>";
            imgTask.InnerHtml = @"<i class=""icon-oc-add-1 ImgIcon""></i>";
            if (ReadOnly == true)
            {
                imgCall.Visible = hypNewCall.Visible = imgEvent.Visible = hypNewAppoint.Visible = false;

            }
            else
            {
                hypNewAppoint.NavigateUrl = Mqs.ToString(ocr.AppPath("CRM/newappointment.aspx"));
                hypNewCall.NavigateUrl = Mqs.ToString(ocr.AppPath("desktop/call/calllog.aspx")) + "&objectTypeId=" + (int)MetaConstants.GetObjectTypeFromEntity(Mqs.Me);

                // && binds tighter than ||, so the call link is hidden when the type is neither
                // Contact nor Candidate, or when it is Company. In effect calls can only be logged
                // from a contact or a candidate.
                if (MetaConstants.GetObjectTypeFromEntity(Mqs.Me) != BusinessLayer.BusinessConstants.ObjectType.Contact && MetaConstants.GetObjectTypeFromEntity(Mqs.Me) != BusinessLayer.BusinessConstants.ObjectType.Candidate || MetaConstants.GetObjectTypeFromEntity(Mqs.Me) == BusinessLayer.BusinessConstants.ObjectType.Company)
                {
                    imgCall.Visible = hypNewCall.Visible = false;
                }
            }
            // Task creation is also hidden when the session lacks the ActivityTask permission,
            // even if the control is not read-only.
            if (ReadOnly == true || !Utils.SessionSettings.IsAllowed(AccessFunction.ActivityTask))
            {
                hypNewTask.Visible = false;
                imgTask.Visible=false;

            }
            else
            {
                hypNewTask.NavigateUrl = Mqs.ToString(ocr.AppPath("Desktop/task/newtask.aspx"));
            }

            grdActivity.PageSize = Constants.MetaChildrenGridPageSize;
        }
        #endregion

        #region"Private Methods"
        private void LoadInitialize()
        {
            DataTable dt = new MetaDB().GetActivitiesForMetabase((int)MetaConstants.GetObjectTypeFromEntity(Mqs.Me), Mqs.PrimaryKey, SessionSettings.GetConfigureInfo());
            grdActivity.DataSource = dt;
            grdActivity.DataBind();
        }

        #endregion

        #region"Public Methods"
        /// <summary>
        /// Builds the onclick script that opens the read-only view in a summary window. "Task" uses
        /// a task query string, "Call" appends the call log id, and any other type is treated as an
        /// event. For example, type "Call" with id 15 gives a URL ending
        /// "&amp;readOnly=True&amp;calllog_id=15&amp;isNotFromCallLog=True".
        /// </summary>
        protected string GetEditLink(Object id, Object type)
        {
            EditEventUrl = Mqs.ToString(ocr.AppPath("CRM/editappointment.aspx")) + "&readOnly=" + true + "&id=";
            EditCallLogUrl = Mqs.ToString(ocr.AppPath("desktop/call/calllog.aspx")) + "&readOnly=" + true+ "&calllog_id=";

            if (type.ToString() == "Task") {
                var m = new MetaQueryString(MetaConstants.MetaEntity.Task, Utils.SessionSettings.GroupId, Convert.ToInt32(id));
                return "openSummaryRadwindow('" + string.Format("{0}&isNotFromTask={1}", m.ToString(ocr.AppPath("Desktop/task/edittask.aspx")), true) + "'); return false;";
            }
            else if (type.ToString() == "Call")
                return "openSummaryRadwindow('" + string.Format("{0}&isNotFromCallLog={1}", EditCallLogUrl + id.ToString(), true) + "'); return false;";
            else
                return "openSummaryRadwindow('" + string.Format("{0}&isNotFromEvent={1}",EditEventUrl+id.ToString(),true) + "'); return false;";
        }

        /// <summary>
        /// Uses the same three-way split as GetEditLink: Task, Call, and everything else as a
        /// calendar event.
        /// </summary>
        protected string GetIcon(Object type)
        {
            if (type.ToString() == "Task")
                return @"<i class=""icon-oc-tasks HyperLinkIcon""></i>";
            else if(type.ToString() == "Call")
                return @"<i class=""icon-oc-phone HyperLinkIcon""></i>";
            else
                return @"<i class=""icon-oc-grid-calendar HyperLinkIcon""></i>";
        }

        protected string GetCreatedByName(Object lastName, Object firstName) {
            return OCConvert.ToFullName((string)lastName, (string)firstName);
        }
        /// <summary>
        /// An empty category gives an empty string. Otherwise the number is cast to
        /// TaskStatusCategory and its display name is returned.
        /// </summary>
        protected string GetStatus(object categoryId)
        {
            string statusValue = Convert.ToString(categoryId);

            string strStatus = string.Empty;


            if (statusValue != string.Empty)
            {
                BusinessLayer.Desktop.Tasks.Task.TaskStatusCategory status = (BusinessLayer.Desktop.Tasks.Task.TaskStatusCategory)Convert.ToInt32(statusValue);
                strStatus = BusinessLayer.Desktop.Tasks.Task.GetTaskStatusCategoryName(status);
            }

            return strStatus;
        }

        /// <summary>
        /// True only when the timestamp is strictly later than LastVisitedTime.
        /// </summary>
        public bool GetIsNewVisisble(Object timeStamp)
        {
            DateTime dateTime = Convert.ToDateTime(timeStamp);
            if (dateTime > LastVisitedTime)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Splits a comma-separated list of user ids and outputs the matching group users' full
        /// names, joined by "&lt;br&gt;". Ids are compared as strings and in list order, and ids
        /// not in the group are skipped. For example, "3,7" gives "name of user 3&lt;br&gt;name of
        /// user 7".
        /// </summary>
        protected string GetAssigned(Object o) {
            System.Text.StringBuilder result = new System.Text.StringBuilder();
            if (o.ToString() != String.Empty)
            {
                String[] users = ((String)o).Split(",".ToCharArray());
                foreach (string str in users)
                {
                    foreach (UserInfo ui in this.GroupUsers)
                    {
                        if (ui.UserId.ToString() == str)
                        {
                            if (result.Length > 0)
                            {
                                result.Append("<br>");
                            }
                            result.Append(ui.FullName);
                        }
                    }
                }
            }
            return result.ToString();
        }

        #endregion

        #region"Event Handlers"

        private void Page_PreRender(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// The grid does not keep its data source, so it has to be rebound after the page index
        /// changes.
        /// </summary>
        private void grdActivity_PageIndexChanged(object source, GridPageChangedEventArgs e)
        {
            ((OCGrid)source).CurrentPageIndex = e.NewPageIndex;
            LoadInitialize();
        }
        /// <summary>
        /// DBNull or the minimum date gives an empty string. Tasks show only a medium date. Other
        /// types show "Today", "Yesterday" or "Tomorrow" with the time, based on the whole-day
        /// difference from today, and the medium date-time format otherwise. For example, a start
        /// two days ago gives a day value of "2" and falls to the date-time format.
        /// </summary>
        protected string GetStartnEndDate(object obj, object objType)
        {
            DateTime startDate = OCConvert.ReplaceDBNull(obj, DateTime.MinValue);

            if (startDate.Date == DateTime.MinValue)
                return string.Empty;

            DateTime dtNow = System.DateTime.Today;
            TimeSpan timeSpan = dtNow - startDate.Date;
            String day = Convert.ToString(timeSpan.Days);
            if(objType.ToString() == "Task")
            {
                return startDate.ToString(Utils.DateTimeConst.MediumDateFormat);
            }
            else
            {
                
                if (startDate.Date == dtNow)
                {
                    return string.Format("Today @ {0}", startDate.ToShortTimeString());
                }
                else if (day == "1")
                {
                    String timeStr = string.Format("Yesterday @ {0}", startDate.ToShortTimeString());
                    return timeStr;
                }
                else if (day == "-1")
                {
                    String timeStr = string.Format("Tomorrow @ {0}", startDate.ToShortTimeString());
                    return timeStr;
                }
                else
                {
                    return startDate.ToString(Utils.DateTimeConst.MediumDateTimeFormat); 
                }
            }

        }

        /// <summary>
        /// Runs for data rows only, and only when both buttons exist in the row template.
        /// </summary>
        protected void grdActivity_ItemCreated(object sender, GridItemEventArgs e)
        {
            if (e.Item.ItemType == Telerik.Web.UI.GridItemType.AlternatingItem || e.Item.ItemType == Telerik.Web.UI.GridItemType.Item)
            {
                LinkButton lbtnDelete = (LinkButton)e.Item.FindControl("btnDelete");
                LinkButton lbtnComplete = (LinkButton)e.Item.FindControl("btnComplete");
                if (lbtnDelete != null && lbtnComplete != null)
                {
                    if (IsPrint == true)
                    {
                        ((OCGrid)sender).Columns.FindByUniqueName("Actions").Visible = false;
                    }
                    else
                    {
                        // ItemCreated can run before Page_Load has created ocr, so it is created
                        // here when needed.
                        if (ocr == null)
                            ocr = new OCResources();



                        lbtnDelete.Text = @"<i class=""icon-oc-delete link-button-icon""></i>";
                        lbtnComplete.Text = @"<i class=""icon-oc-done link-button-icon""></i>";

                        lbtnDelete.Attributes.Add("onclick", Utils.OCConvert.ToJavascriptConfirmString(ocr["Do you want to delete activity ?"]));

                        // The handlers are attached every time items are created, so that the
                        // command event of a posted-back button has a handler when it fires.
                        lbtnDelete.Command += new CommandEventHandler(btnCompleteDelete_Command);
                        lbtnComplete.Command += new CommandEventHandler(btnCompleteDelete_Command);

                    }
                }
            }
        }

        /// <summary>
        /// CommandArgument is "id#extra" for the delete commands and the plain task id for
        /// Complete. After any change the grid is reloaded and the page is redirected to its own
        /// URL, which ends the response.
        /// </summary>
        public void btnCompleteDelete_Command(object sender, CommandEventArgs e)

        {
            if (e.CommandName == "TaskDelete")
            {

                // recurringType starts at -1 and is replaced only when the second part is not
                // empty. When it matches Constants.NotAvailable the single task is deleted;
                // otherwise the user is sent to the page that confirms deleting a recurring task.
                int recurringType = -1;
                string[] ids = e.CommandArgument.ToString().Split('#');
                int id = Convert.ToInt32(ids[0]);
                if (ids[1] != string.Empty)
                {
                    recurringType = Convert.ToInt32(ids[1]);
                }
                if (recurringType == Constants.NotAvailable)
                {
                    new TaskDB().DeleteTask(id, DBLayer.DBConstants.ProcessWhichEvent.This, false, SessionSettings.UserId, SessionSettings.GroupId, SessionSettings.IsAdmin);
                }
                else
                {
                    this.Response.Redirect(Mqs.ToString(ocr.AppPath("Desktop/task/confirmdeleterecurringtask.aspx")) + "&id=" + id.ToString());
                }
            }
            if (e.CommandName == "EventDelete")
            {
                string[] ids = e.CommandArgument.ToString().Split('#');
                int id = Convert.ToInt32(ids[0]);
                int recurringInterval = 0;
                // A missing or non-numeric interval leaves it at 0. For example, "42#" deletes
                // event 42 directly, and a positive interval sends the user to the event delete
                // confirmation page.
                bool isrecurring = int.TryParse(ids[1], out recurringInterval);

                if (recurringInterval <= 0)
                {
                    new CalendarDB().DeleteEvent(id, DBLayer.DBConstants.ProcessWhichEvent.This, Utils.SessionSettings.GetConfigureInfo());
                }
                else
                {
                    this.Response.Redirect(Mqs.ToString(ocr.AppPath("Desktop/calendar/confirmDeleteEvent.aspx")) + "&id=" + id.ToString() + "&cmd=D");

                }
            }

            if (e.CommandName == "CallDelete") {
                string[] ids = e.CommandArgument.ToString().Split('#');
                int id = Convert.ToInt32(ids[0]);
                int recurringInterval = 0;
                bool isrecurring = int.TryParse(ids[1], out recurringInterval);

                // A call log is deleted only when its interval is zero or less; otherwise nothing
                // is changed.
                if (recurringInterval <= 0)
                {
                    new CallLogDB().DeleteCallLog(id);
                }  
            }

            if (e.CommandName == "Complete") {

                new TaskDB().ChangeTaskStatus(BusinessLayer.Desktop.Tasks.Task.TaskStatusCategory.Completed, new List<int>() { Convert.ToInt32(e.CommandArgument) }, Utils.SessionSettings.UserId);
            }

            this.LoadInitialize();
            this.Page.Response.Redirect(this.Page.Request.Url.ToString(), true);
        }

        /// <summary>
        /// An empty status always gives false, because both branches of the conditional are false.
        /// Otherwise the button shows only for a task the user can write that is not already
        /// Completed.
        /// </summary>
        protected bool GetCompleteVisible(Object accessWrite, Object activityType, Object categoryId)
        {
            string statusValue = Convert.ToString(categoryId);
            bool result = false;
            if (statusValue == string.Empty)
            {
                result = (bool)accessWrite && activityType.ToString().ToLower() == "task" ? false : false;
            }
            else
            {
                result = (bool)accessWrite && activityType.ToString().ToLower() == "task" && !(Convert.ToInt32(statusValue) == (int)LorriLia.BusinessLayer.Desktop.Tasks.Task.TaskStatusCategory.Completed);
            }

            return result;


        }

        protected bool GetDeleteVisible(object accessDelete)
        {
            return (bool)accessDelete;
        }

        /// <summary>
        /// Appends "Delete" to the activity type, for example "Task" becomes "TaskDelete". This
        /// must match the command names that btnCompleteDelete_Command checks.
        /// </summary>
        protected string GetDeleteCommandName(object activityType)
        {
            return activityType.ToString() + "Delete";
        }
        protected void imgRefresh_Click(object sender, EventArgs e)
        {
            this.LoadInitialize();
        }

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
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
            this.PreRender += new System.EventHandler(Page_PreRender);
            this.grdActivity.PageIndexChanged += new GridPageChangedEventHandler(this.grdActivity_PageIndexChanged);
            this.grdActivity.ItemCreated += new GridItemEventHandler(this.grdActivity_ItemCreated);
        }
        #endregion
        #endregion

    }
}
