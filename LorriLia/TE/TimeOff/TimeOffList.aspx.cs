/*
 * Shows a time-off request grid in one of three modes picked by the pageType query value
 * ("myList", "archive", "approve"). Any other value, or none, is treated as "myList". Page_Load
 * sets which buttons show and binds the grid on the first request only; the archive, restore and
 * delete handlers then act on the checked rows and rebind. While each grid row is bound, the
 * markup's helper methods leave the row's id in TimeoffId and its status in timeoffStatus.
 * GetDescription and grdRequests_ItemDataBound read those two fields back, so they depend on the
 * order in which the row's bindings run. SendTimeOffEmail sets the status of the listed requests
 * and then sends one template mail for each of them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using Telerik.Web.UI;

using LorriLia.General;

using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.TE.TimeOff;

using LorriLia.DBLayer.Account;

using LorriLia.Utils;

using LorriLia.Component;
using LorriLia.BusinessLayer.Template;
using LorriLia.DBLayer.Template;
using LorriLia.Component.EMail;
using LorriLia.DBLayer.TE;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.TE.TimeOff
{
    /// <summary>
    /// Description: TimeOffList displays TimeOffLists for Current and Archived Requests
    /// </summary>
    public class TimeOffList : OCPage
    {
        protected ActivitiesStream activityStream;
        public NewImportButton btnList;
        protected Menus menuup;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected OCResources ocr;
        protected LorriLia.Component.Web.UI.OCToolTipManager OCToolTipManager1;
        private int orgId;
        protected LorriLia.General.QuickHelp quickhelp1;
        private TimeOffDB todb;
        protected HtmlHead Head1;
        protected HtmlForm Form1;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected LorriLia.Component.Web.UI.OCAjaxManager RadAjaxManager1;
        protected LorriLia.Component.Web.UI.OCAjaxLoadingPanel OcAjaxLoadingPanel1;
        protected System.Web.UI.WebControls.Button btnMyTimeOff;
        protected LorriLia.Component.Web.UI.OcSmallButton btnApprove;
        protected LorriLia.Component.Web.UI.OcSmallButton btnReject;
        protected LorriLia.Component.Web.UI.OcMediumButton btnCancel;
        protected LorriLia.Component.Web.UI.OcMediumButton btnCancelRequest;
        protected LorriLia.Component.Web.UI.OCGrid grdRequests;
        protected LorriLia.Component.Web.UI.OcButton btnArchive;
        protected LorriLia.Component.Web.UI.OcButton btnRestore;
        protected LorriLia.Component.Web.UI.OcButton btnDelete;
        protected HtmlGenericControl QHTimeoffList;
        protected LorriLia.Component.Web.UI.OCWindow RadWindowManager1;
        protected LorriLia.Component.Web.UI.OCGrid grdCategories;
        protected LorriLia.Component.Web.UI.OCWindow CommentsWindow;

        private TimeOffDB timeOffDb;

        /// <summary>
        /// Each read creates a new AccountDB and looks up the account's template sender again, so
        /// SendTimeOffEmail runs that lookup twice for every mail, once for Email and once for
        /// Name.
        /// </summary>
        private EmailAddressInfo EmailAddressInfo
        {
            get
            {
                return new AccountDB().GetTemplateEmailSender(SessionSettings.AccountId);
            }
        }
        protected string helpurl = string.Empty;
        /// <summary>
        /// Replaced from the query string on every request in Page_Load, so it is null when the
        /// parameter is missing; every switch on it then falls to its default branch.
        /// </summary>
        string pageType = "myList";
        private DataSet dsRequests;

        private DataSet datasetRequests;
        /// <summary>
        /// True only during a request in which LoadApproveList ran, because the field starts over
        /// as false on each request; GetPayrollDetails then adds the balance text to each row.
        /// </summary>
        private bool isapprove = false;

        public string ResponseUrl = null;
        /// <summary>
        /// Written by GetRequestId and SelectedRequests and read by GetDescription and
        /// grdRequests_ItemDataBound, so it holds whichever id was set last, not one fixed request.
        /// </summary>
        int TimeoffId = -1;
        /// <summary>
        /// Written by GetStatus, so while a row is bound it holds that row's raw status, as long as
        /// GetStatus ran for the row before it is read.
        /// </summary>
        string timeoffStatus = string.Empty;

        /// <summary>
        /// Builds the resource and DB helpers again on each request, because page fields do not
        /// survive between requests. Only the first request loads the request grid. On a postback
        /// the grid keeps its rows from view state, so the click handlers can read the checked
        /// boxes before they rebind.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            ocr = new OCResources();
            todb = new TimeOffDB();
            OCToolTipManager1.TargetControls.Clear();

            // SetButtons must run on every request, postbacks included, because button visibility
            // is set again on each request rather than kept.
            pageType = Request.QueryString["pageType"];
            SetButtons(pageType);

            // Skipping the load on postback keeps the checkbox states the user posted; rebinding
            // here would clear them before btnArchive_Click and the other handlers read them.
            if (!IsPostBack)
            {
                switch (pageType)
                {
                    case "myList":
                        LoadMyList();
                        break;
                    case "archive":
                        LoadArchiveList();
                        break;
                    case "approve":
                        LoadApproveList();
                        break;
                    default:
                        LoadMyList();
                        break;
                }
            }

            // The help link follows the same three modes as the grid load, but it falls back to
            // the general overview page instead of the "myList" page.
            switch (pageType)
            {
                case "myList":
                    helpurl = Constants.GetHelpUrl("time_off.using_time_off.html#time_off.using_time_off");
                    break;
                case "archive":
                    helpurl = Constants.GetHelpUrl("time_off.using_time_off.html#time_off.using_time_off.archiving_time_off_requests");
                    break;
                case "approve":
                    helpurl = Constants.GetHelpUrl("time_off.using_time_off.html#time_off.using_time_off.approving_time_off_requests");
                    break;
                default:
                    helpurl = Constants.GetHelpUrl("time_off.html#time_off.understanding_lorrilia_timeoff.overview");
                    break;
            }
            quickhelp1.Title = "TimeOff List";
            quickhelp1.QuickHelpID = 17;

            SetFramework(true, (int)Constants.ApplicationType.TimeOffRequest, GetHeaderText(), helpurl, "");
            activityStream.ApplicationType = 38;

            todb.IntitalColorsForLabels(SessionSettings.GroupId);
            SetLastVisitedApplicationId(LorriLia.BusinessLayer.Framework.Constants.ApplicationType.TimeOffRequest);
            // The categories grid, with its accrual figures, is rebound on every request,
            // postbacks included, unlike the requests grid.
            grdCategories.DataSource = new TimeOffDB().GetTimeOffCategoriesWithAccruals(SessionSettings.GroupId, SessionSettings.UserId);
            grdCategories.DataBind();
            btnDelete.SetConfirmAlert("Delete all Checked time off(s)");

            btnList.AddNavigateUrl = ocr.AppPath("TE/TimeOff/NewTimeOff.aspx?orgid=" + orgId + "&isNew=");
        }

        protected string getDetailsButtonImageUrl()
        {
            return ocr.ImagePath("icons/small/history.png");
        }

        #region common date time

        /// <summary>
        /// Maps the mode to the header passed to SetFramework; an unknown or missing mode gets the
        /// same text as "myList".
        /// </summary>
        private string GetHeaderText()
        {
            string headerText;
            switch (pageType)
            {
                case "myList":
                    headerText = "My Time Off List";
                    break;
                case "archive":
                    headerText = "Archived Time Off List";
                    break;
                case "approve":
                    headerText = "Approve Time Off List";
                    break;
                default:
                    headerText = "My Time Off List";
                    break;
            }
            return headerText;
        }

        /// <summary>
        /// First hides archive, restore and delete and turns off import, then shows only what the
        /// mode allows. A mode it does not know leaves those three hidden and does not change
        /// btnList or btnMyTimeOff.
        /// </summary>
        private void SetButtons(string pageType)
        {
            // These three must be reset here because the switch below only ever sets them to
            // visible.
            btnArchive.Visible = false;
            btnRestore.Visible = false;
            btnDelete.Visible = false;
            btnList.ImportButtonVisible = false;
            btnList.AddButtonTooltip = "Create a New Request";
            switch (pageType)
            {
                case "myList":
                    btnArchive.Visible = true;
                    btnList.Visible = true;
                    btnMyTimeOff.Visible = true;
                    btnDelete.Visible = true;
                    menuup.Select((int)TimeOffMenu.List);
                    break;
                case "archive":
                    btnDelete.Visible = true;
                    btnRestore.Visible = true;
                    btnList.Visible = false;
                    btnMyTimeOff.Visible = true;
                    menuup.Select((int)TimeOffMenu.Calendar);
                    break;
                case "approve":
                    btnList.Visible = false;
                    btnMyTimeOff.Visible = false;
                    menuup.Select((int)TimeOffMenu.Reports);
                    break;
                default:
                    break;
            }
        }

        #endregion

        /// <summary>
        /// Loads the user's requests that are not archived (the false flag). An empty result shows
        /// the QHTimeoffList quick-help panel in place of a blank grid.
        /// </summary>
        private void LoadMyList()
        {
            dsRequests = todb.GetTimeOffRequestListByUserId(SessionSettings.GroupId, false, SessionSettings.UserId);
            if (dsRequests.Tables[0].Rows.Count == 0)
            {
                QHTimeoffList.Visible = true;
            }
            grdRequests.DataSource = ConvertTime(dsRequests.Tables[0]);
            grdRequests.DataBind();
        }

        /// <summary>
        /// The same query as LoadMyList with the archived flag set to true. There is no empty-list
        /// panel here.
        /// </summary>
        private void LoadArchiveList()
        {
            dsRequests = todb.GetTimeOffRequestListByUserId(SessionSettings.GroupId, true, SessionSettings.UserId);
            grdRequests.DataSource = ConvertTime(dsRequests.Tables[0]);
            grdRequests.DataBind();
        }

        /// <summary>
        /// isapprove is set before DataBind because GetPayrollDetails reads it while the rows are
        /// being bound.
        /// </summary>
        private void LoadApproveList()
        {
            isapprove = true;
            dsRequests = todb.GetTimeOffApproveListByUserId(SessionSettings.GroupId, SessionSettings.UserId);
            grdRequests.DataSource = ConvertTime(dsRequests.Tables[0]);
            grdRequests.DataBind();
        }

        /// <summary>
        /// Description: This method will convert end Day from DB to end Date for All-day
        /// </summary>
        private DataTable ConvertTime(DataTable dt)
        {
            // Changes the rows of the table in place and returns that same table. All-day rows
            // store an end that is one day past the last day off, so for display an end of the
            // 11th becomes the 10th. Hourly rows keep their stored end.
            foreach (DataRow dr in dt.Rows)
            {
                if (!Convert.ToBoolean(dr["is_hourly"]))
                {
                    dr["end_date"] = Convert.ToDateTime(dr["end_date"]).Subtract(TimeSpan.FromDays(1));
                }
            }
            return dt;
        }

        #region GetDate/GetTime
        /// <summary>
        /// Any value that Convert.ToDateTime cannot turn into a date yields an empty string instead
        /// of an exception, so one bad cell does not break the grid's binding.
        /// </summary>
        protected string GetDate(object dbDate)
        {
            try
            {
                DateTime dt = Convert.ToDateTime(dbDate);
                return dt.ToString(DateTimeConst.MediumDateFormat);
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Works like GetDate but uses the medium time format; a value that cannot be converted
        /// yields an empty string.
        /// </summary>
        protected string GetTime(object dbDate)
        {
            try
            {
                DateTime dt = Convert.ToDateTime(dbDate);
                return dt.ToString(DateTimeConst.MediumTimeFormat);
            }
            catch
            {
                return string.Empty;
            }
        }
        #endregion

        #region Grid Function
        /// <summary>
        /// Handler for the header checkbox. It copies the header's checked state to every row's
        /// chkTimeOff box and to the row's selection, for the rows on the current grid page only.
        /// </summary>
        protected void ToggleSelectedState(object sender, EventArgs e)
        {
            CheckBox headerCheckBox = (sender as CheckBox);
            if (headerCheckBox.Checked)
            {
                foreach (GridDataItem dataItem in grdRequests.MasterTableView.Items)
                {
                    (dataItem.FindControl("chkTimeOff") as CheckBox).Checked = true;
                    dataItem.Selected = true;
                }
            }
            else
            {
                foreach (GridDataItem dataItem in grdRequests.MasterTableView.Items)
                {
                    (dataItem.FindControl("chkTimeOff") as CheckBox).Checked = false;
                    dataItem.Selected = false;
                }
            }
        }
        #endregion

        /// <summary>
        /// Walks the checked rows on the current page. Every checked id goes into str,
        /// comma-separated, and the return value lists only the ids whose status is one of
        /// statusVal. Example: rows 5 (Approved) and 7 (Pending) checked with the filter
        /// "Approved,Cancelled,Reject" give str "5,7" and return "5".
        /// </summary>
        private string SelectedRequests(string statusVal, ref string str)
        {
            // The filter entries must match the status names exactly, because vals.Contains below
            // compares whole strings.
            string[] vals = statusVal.Split(',');
            StringBuilder sb = new StringBuilder();
            // str is cleared even though callers pass it in empty, so a caller can use it as
            // "nothing was checked".
            str = string.Empty;
            for (int i = 0; i < grdRequests.MasterTableView.Items.Count; i++)
            {

                GridDataItem item = grdRequests.MasterTableView.Items[i];

                CheckBox chk = (CheckBox)item.FindControl("chkTimeOff");
                if (chk.Checked)
                {
                    Label lblStatus = ((Label)item.FindControl("lblStatus"));

                    // Turns the display text written by GetStatus back into the status name, for
                    // example "Requested Cancellation" into "CancelRequest". The label's text is
                    // overwritten in place. The tests do not overlap, so only one of them matches
                    // each label.
                    if (lblStatus.Text.Contains("Requested Cancellation"))
                    {
                        lblStatus.Text = TimeOffRequestStatus.CancelRequest.ToString();
                    }
                    if (lblStatus.Text.Contains("Rejected"))
                    {
                        lblStatus.Text = TimeOffRequestStatus.Reject.ToString();
                    }
                    if (lblStatus.Text.Contains("Approved"))
                    {
                        lblStatus.Text = TimeOffRequestStatus.Approved.ToString();
                    }
                    if (lblStatus.Text.Contains("Pending"))
                    {
                        lblStatus.Text = TimeOffRequestStatus.Pending.ToString();
                    }

                    if (lblStatus.Text.Contains("Cancelled"))
                    {
                        lblStatus.Text = TimeOffRequestStatus.Cancelled.ToString();
                    }

                    Label lblId = (Label)item.FindControl("lblRequestId");
                    str = str + lblId.Text + ",";

                    // Left holding the id of the last checked row once the loop ends.
                    TimeoffId = Convert.ToInt32(lblId.Text);
                    // This is the LINQ Contains on the array, so it needs an exact element match;
                    // a partial match inside a longer text does not count.
                    if (vals.Contains(lblStatus.Text))
                    {
                        sb.Append(((Label)item.FindControl("lblRequestId")).Text + ",");
                    }
                }
            }
            // Both lists are built with a trailing comma on every id, which is trimmed here and on
            // the return value.
            str = str.TrimEnd(',');

            return sb.ToString().TrimEnd(',');
        }

        /// <summary>
        /// Only Approved, Cancelled and Rejected requests are archived. An empty result with an
        /// empty str means nothing was checked. An empty result with a non-empty str means nothing
        /// checked was eligible.
        /// </summary>
        protected void btnArchive_Click(object sender, EventArgs e)
        {
            btnArchive.Visible = false;
            string str = string.Empty;
            string arcSt = SelectedRequests(TimeOffRequestStatus.Approved.ToString() + "," + TimeOffRequestStatus.Cancelled.ToString() + "," + TimeOffRequestStatus.Reject.ToString(), ref str);
            if (arcSt == string.Empty)
            {
                if (str == string.Empty)
                {
                    notifyMsg.Visible = true;
                    notifyMsg.Text = "Error : Please select requests to Archive";
                    btnArchive.Visible = true;
                }
                else
                {
                    notifyMsg.Visible = true;
                    notifyMsg.Text = "Error : Some items could not be archived. Only requests with a status of \"Approved\" or \"Cancelled\"or \"Rejected\" can be archived from this screen.";
                    btnArchive.Visible = true;
                }
            }
            else
            {
                if (arcSt != string.Empty)
                {
                    todb.UpdateTimeOffRequestArchive(arcSt, true);
                    LoadMyList();
                }
                // arcSt is a subset of the ids in str, so a longer str means some checked rows
                // were skipped. For example "5,7" (3 characters) against "5" (1) shows this
                // message after the archive.
                if (str.Length > arcSt.Length)
                {
                    notifyMsg.Visible = true;
                    notifyMsg.Text = "Error : Some items could not be archived. Only requests with a status of \"Approved\" or \"Cancelled\" can be archived from this screen.";
                }
                btnArchive.Visible = true;
            }
        }

        /// <summary>
        /// Mirrors btnArchive_Click with the archive flag set to false, and it reloads the archived
        /// list. It uses the same status filter as archiving.
        /// </summary>
        protected void btnRestore_Click(object sender, EventArgs e)
        {
            btnRestore.Visible = false;
            string str = string.Empty;
            string arcSt = SelectedRequests(TimeOffRequestStatus.Approved.ToString() + "," + TimeOffRequestStatus.Cancelled.ToString() + "," + TimeOffRequestStatus.Reject.ToString(), ref str);
            if (arcSt == string.Empty)
            {
                if (str == string.Empty)
                {
                    notifyMsg.Visible = true;
                    notifyMsg.Text = "Error : Please select requests to Restore";
                    btnRestore.Visible = true;
                }
                else
                {
                    notifyMsg.Visible = true;
                    notifyMsg.Text = "Error : Some items could not be restored. Only requests with a status of \"Approved\" or \"Cancelled\" can be restored from this screen.";
                    btnArchive.Visible = true;
                }
            }
            else
            {
                if (arcSt != string.Empty)
                {
                    todb.UpdateTimeOffRequestArchive(arcSt, false);
                    LoadArchiveList();
                }
                if (str.Length > arcSt.Length)
                {
                    notifyMsg.Visible = true;
                    notifyMsg.Text = "Error : Some items could not be restored. Only requests with a status of \"Approved\" or \"Cancelled\" can be restored from this screen.";
                }
                btnRestore.Visible = true;
            }
        }

        /// <summary>
        /// Deletes checked requests that are Pending, Cancelled or Rejected. It reloads the list
        /// for the current mode: "myList" stays on the active list and any other mode reloads the
        /// archived list.
        /// </summary>
        protected void btnDelete_Click(object sender, EventArgs e)
        {
            string str = string.Empty;
            string deleteSt = SelectedRequests(TimeOffRequestStatus.Pending.ToString() + "," + TimeOffRequestStatus.Cancelled.ToString() + "," + TimeOffRequestStatus.Reject.ToString(), ref str);
            if (deleteSt == string.Empty)
            {
                if (str == string.Empty)
                {
                    notifyMsg.Visible = true;
                    notifyMsg.Text = "Error : Please select requests to Delete";
                }
                else
                {
                    notifyMsg.Visible = true;
                    notifyMsg.Text = "Error : Some items could not be deleted. Only requests with a status of \"Pending\" or \"Cancelled\" or \"Rejected\" can be deleted from this screen.";
                }
            }
            else
            {
                if (deleteSt != string.Empty)
                {
                    todb.DeleteTimeOffRequest(deleteSt, SessionSettings.UserId);
                    if (pageType == "myList") LoadMyList();
                    else LoadArchiveList();
                }
                // As with archiving, a str longer than deleteSt means some checked requests were
                // not eligible and were left alone.
                if (str.Length > deleteSt.Length)
                {
                    notifyMsg.Visible = true;
                    notifyMsg.Text = "Error : Some items could not be deleted. Only requests with a status of \"Approved\" or  \"Rejected\"  can be deleted from this screen.";
                }
            }
        }


        /// <summary>
        /// Expects a comma-separated list of request ids. It sets all of them to the new status in
        /// one call, stamped with the current user and time, and only then reads their mail data.
        /// So the status column it reads back is already the new one.
        /// </summary>
        private void SendTimeOffEmail(string selectedListString, TimeOffRequestStatus timeOffRequestStatus, TemplateNameId templateNameId, bool isUpdateAccrualBalance = false )
        {
            todb.UpdateTimeOffRequestStatus(selectedListString,
                                            timeOffRequestStatus.ToString(),
                                            SessionSettings.GroupId,
                                            SessionSettings.UserId,
                                            DateTime.Now);
            // Only CancelRequest asks the address lookup to include the requestor. Approved,
            // Reject and Cancelled set it to false explicitly, and any other status keeps the
            // false default.
            bool isIncludeRequestor = false;
            switch (timeOffRequestStatus)
            {
                case TimeOffRequestStatus.CancelRequest:
                    isIncludeRequestor = true;
                    break;
                case TimeOffRequestStatus.Approved:
                case TimeOffRequestStatus.Reject:
                case TimeOffRequestStatus.Cancelled:
                    isIncludeRequestor = false;
                    break;
            };
            // One lookup for all ids; each mail later picks its own row out of this table by id.
            var dsTimeOffRequestEmail = todb.GetTimeOffEmailAddresses(selectedListString, isIncludeRequestor);
            var timeOffRequestIdArray = selectedListString.Split(',');
            foreach (string requestId in timeOffRequestIdArray)
            {
                // Runs for each request whatever the new status is.
                todb.UpdateAccrualBalanceForApproved(Convert.ToInt32(requestId));
                // Filters the mail table by id. Every id in the list needs a matching row, because
                // dr[0] is read with no check.
                var dr = dsTimeOffRequestEmail.Tables[0].Select("id = " + requestId);
                TimeOffRequestInfo timeOffRequestObj = null;
                // The category name is attached only when the caller asks for it; otherwise
                // TimeOffObj stays null.
                if (isUpdateAccrualBalance)
                {
                    timeOffRequestObj = new TimeOffRequestInfo()
                    {
                        TimeOffCategoryName = dr[0]["payroll_full_name"].ToString(),
                    };
                }

                // The end date is adjusted the same way as in ConvertTime: all-day requests drop
                // the extra stored day and hourly requests keep theirs. The sender name and
                // address come from EmailAddressInfo, and FullName is the signed-in user.
                var tMessage = new TemplateTimeOffMail()
                {
                    StandardTemplateNameId = templateNameId,
                    TimeOffStartDate = Convert.ToDateTime(dr[0]["start_date"]),
                    TimeOffEndDate = Convert.ToBoolean(dr[0]["is_hourly"]) ? Convert.ToDateTime(dr[0]["end_date"]) : Convert.ToDateTime(dr[0]["end_date"]).Subtract(TimeSpan.FromDays(1)),
                    TimeOffIsHourly = Convert.ToBoolean(dr[0]["is_hourly"]),
                    TimeOffStartTime = Convert.ToDateTime(dr[0]["start_time"]),
                    TimeOffHours = Convert.ToInt32(dr[0]["hours"]),
                    TimeOffDescription = dr[0]["description"].ToString(),
                    TimeOffStatus = dr[0]["status"].ToString(),
                    TimeOffObj = timeOffRequestObj,
                    UserId = Convert.ToInt32(dr[0]["user_id"]),
                    GroupId = Convert.ToInt32(dr[0]["group_id"]),
                    SendEmailTo = dr[0]["send_email_to"].ToString(),
                    FullName = SessionSettings.Name,
                    FromEmail = EmailAddressInfo.Email,
                    FromName = EmailAddressInfo.Name
                };
                var templateDb = new TemplateDB();

                // One mail is sent for each request id, using the current session's configuration.
                templateDb.SendTimeOffTemplateEmail(tMessage, SessionSettings.GetConfigureInfo());
            }
        }

        /// <summary>
        /// Called from the grid markup while a row binds. It records the row's id in TimeoffId so
        /// that GetDescription and grdRequests_ItemDataBound can use it for that row.
        /// </summary>
        protected string GetRequestId(object id)
        {
            TimeoffId = Convert.ToInt32(id);
            return TimeoffId.ToString();
        }

        /// <summary>
        /// Used by the markup to hide things on the approve page; false only when pageType is
        /// "approve".
        /// </summary>
        protected bool SetVisibility()
        {
            if (pageType == "approve")
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Header, footer and pager rows are skipped, because only data rows carry a DataRowView.
        /// The activity stream icon uses the same application type 38 as the page-level stream.
        /// </summary>
        protected void grdRequests_ItemDataBound(object sender, GridItemEventArgs e)
        {
            if (e.Item.ItemType == GridItemType.Item || e.Item.ItemType == GridItemType.AlternatingItem)
            {
                DataRowView dro = (DataRowView)e.Item.DataItem;
                ActivitiesStream actionActivityStreamcontrol = (ActivitiesStream)e.Item.FindControl("actionActivityStream");
                if (actionActivityStreamcontrol != null)
                {
                    actionActivityStreamcontrol.ShowSmallIcon = true;
                    actionActivityStreamcontrol.ApplicationType = 38;
                    actionActivityStreamcontrol.ObjectId = Convert.ToInt32(dro["id"].ToString());
                    actionActivityStreamcontrol.IsShowIconOnly = true;
                }

                // On the approve page the checkbox is hidden, because the mass actions are not
                // shown there. Approve and reject each open TimeoffReason.aspx in a window; Mode
                // carries the numeric status and TimeoffId and Status come from the fields filled
                // during this row's binding.
                if (pageType == "approve")
                {
                    CheckBox chk = (CheckBox)e.Item.FindControl("chkTimeOff");
                    chk.Visible = false;

                    HyperLink hypApprove = (HyperLink)e.Item.FindControl("hypApprove");
                    HyperLink hypreject = (HyperLink)e.Item.FindControl("hypreject");
                    hypApprove.Text = "<i class=\"icon-oc-approve HyperLinkIcon\"></i>";
                    hypreject.Text = "<i class=\"icon-oc-reject HyperLinkIcon\"></i>";
                    hypApprove.NavigateUrl = string.Format("javascript:openRadWindow('{0}?Mode={1}&TimeoffId={2}&Status={3}','Approve Comments ');", ocr.AppPath("TE/TimeOff/TimeoffReason.aspx"), ((int)TimeOffRequestStatus.Approved).ToString(), TimeoffId, timeoffStatus);
                    hypreject.NavigateUrl = string.Format("javascript:openRadWindow('{0}?Mode={1}&TimeoffId={2}&Status={3}','Reject Comments');", ocr.AppPath("TE/TimeOff/TimeoffReason.aspx"), ((int)TimeOffRequestStatus.Reject).ToString(), TimeoffId, timeoffStatus);
                }

                // The cancel link is added only on "myList" and only for rows whose status, as
                // recorded by GetStatus, is Approved. It opens the same reason window with the
                // CancelRequest mode.
                if (pageType == "myList" && (timeoffStatus == TimeOffRequestStatus.Approved.ToString()))
                {

                    HyperLink hypcancel = (HyperLink)e.Item.FindControl("hypcancel");
                    hypcancel.Text = "<i class=\"icon-oc-cancel HyperLinkIcon\"></i>";
                    hypcancel.NavigateUrl = string.Format("javascript:openRadWindow('{0}?Mode={1}&TimeoffId={2}&Status={3}','Request Cancellation Comments');", ocr.AppPath("TE/TimeOff/TimeoffReason.aspx"), ((int)TimeOffRequestStatus.CancelRequest).ToString(), TimeoffId, timeoffStatus);
                }
            }
        }

        /// <summary>
        /// Turns a stored status name into a styled span; a status not in this list is returned as
        /// raw text. The raw value is also saved in timeoffStatus for the ItemDataBound handler.
        /// </summary>
        protected string GetStatus(object status)
        {
            string statusHTML = status.ToString();
            if (status.ToString() == TimeOffRequestStatus.Pending.ToString())
            {
                statusHTML = "<span class='status-yellow'>Pending</span>";
            }
            if (status.ToString() == TimeOffRequestStatus.Approved.ToString())
            {
                statusHTML = "<span class='status-green'>Approved</span>";
            }
            if (status.ToString() == TimeOffRequestStatus.Cancelled.ToString())
            {
                statusHTML = "<span style=\"padding: 5px\">Cancelled</span>";
            }
            if (status.ToString() == TimeOffRequestStatus.Reject.ToString())
            {
                statusHTML = "<span class='status-red'> Rejected </span>";
            }
            if (status.ToString() == TimeOffRequestStatus.CancelRequest.ToString())
            {
                statusHTML = "<span style=\"padding:5px\">Requested Cancellation </span>";
            }
            timeoffStatus = status.ToString();
            return statusHTML;
        }

        /// <summary>
        /// Adds the newest history entry's actor and comments under the description. It uses the
        /// request id left in TimeoffId, so it depends on GetRequestId running earlier in the same
        /// row's binding.
        /// </summary>
        protected string GetDescription(object description)
        {
            string Description = description.ToString();
            string comments = string.Empty;
            string html = string.Empty;
            string user = string.Empty;

            // This queries the history once for every bound row.
            var ds = todb.GetTimeOffHistory(TimeoffId);

            // Only the first history row is read. A request with no history, or whose latest
            // status is none of the four cases below, shows just its description.
            if (ds.Tables[0].Rows.Count > 0)
            {
                var status = Convert.ToString(ds.Tables[0].Rows[0]["status"]);
                int userID = Convert.ToInt32(ds.Tables[0].Rows[0]["userId"]);
                // The history user is shown as "You" when it is the signed-in user; each branch
                // below then reads UserName and applies the same rule.
                user = userID == SessionSettings.UserId ? "You" : user;
                if (status == "Approved")
                {
                    comments = Convert.ToString(ds.Tables[0].Rows[0]["comments"]);
                    user = Convert.ToString(ds.Tables[0].Rows[0]["UserName"]);
                    user = userID == SessionSettings.UserId ? "You" : user;
                    html = @"<br/>
                            <span class='grd_style'>Approved by: " + HttpUtility.HtmlEncode(user) + @"</span>
                            <br /> 
                            <span class='grd_style'>Comments:</span>
                            <span class='highlight-alternate'>" + HttpUtility.HtmlEncode(comments) + "</span>";

                }
                if (status == "CancelRequest")
                {
                    comments = Convert.ToString(ds.Tables[0].Rows[0]["comments"]);
                    user = Convert.ToString(ds.Tables[0].Rows[0]["UserName"]);
                    user = userID == SessionSettings.UserId ? "You" : user;
                    html = @" 
                            <br/>  
                            <span class='grd_style'>Requested for cancellation by: " + HttpUtility.HtmlEncode(user) + @"</span>  
                            <br /> 
                            <span class='grd_style'>Comments:</span> 
                            <span class='grd_style'>" + HttpUtility.HtmlEncode(comments) + "</span>";

                }
                if (status == "Cancelled")
                {
                    var comments1 = Convert.ToString(ds.Tables[0].Rows[0]["comments"]);
                    user = Convert.ToString(ds.Tables[0].Rows[0]["UserName"]);
                    user = userID == SessionSettings.UserId ? "You" : user;
                    html = @" 
                        <br/>  
                        <span class='grd_style'>Request cancelled by: " + HttpUtility.HtmlEncode(user) + @"</span> 
                        <br /> 
                        <span class='grd_style'>Comments:</span> 
                        <span class='grd_style'>" + HttpUtility.HtmlEncode(comments1) + "</span>";
                }
                if (status == "Reject")
                {
                    var comments2 = Convert.ToString(ds.Tables[0].Rows[0]["comments"]);
                    user = Convert.ToString(ds.Tables[0].Rows[0]["UserName"]);
                    user = userID == SessionSettings.UserId ? "You" : user;

                    html = @" 
                        <br/> 
                        <span class='grd_style'> Rejected by: " + HttpUtility.HtmlEncode(user) + @"</span>
                        <br />
                        <span class='grd_style'>Comments:</span>
                        <span class='highlight'>" + HttpUtility.HtmlEncode(comments2) + "</span>";
                }
            }
            // The user name and comments were HTML-encoded as they were added to the markup
            // fragment above.
            return Description + html;
        }

        /// <summary>
        /// The code under this region will load grid when page index events occur
        /// </summary>
        #region Grid Function

        private void grdRequests_PageIndexChanged(object sender, GridPageChangedEventArgs e)
        {
            // The new page index is set before rebinding, and the load methods choose the data
            // source again by mode, because the grid keeps no source between requests.
            grdRequests.CurrentPageIndex = e.NewPageIndex;
            switch (pageType)
            {
                case "myList":
                    LoadMyList();
                    break;
                case "archive":
                    LoadArchiveList();
                    break;
                case "approve":
                    LoadApproveList();
                    break;
                default:
                    LoadMyList();
                    break;
            }
        }

        #endregion

        /// <summary>
        /// Shows the start date, the end date only when it is on another calendar day, and the
        /// hours unless they are exactly 8. Example: a one-day request of 4 hours shows the date
        /// followed by "4h"; a two-day request of 8 hours shows "start to end" with no hours.
        /// </summary>
        protected string GetTimeOffInfo(object startDate, object enddate, object startTime, object Hours)
        {
            DateTime start, end;
            double hours;
            start = Convert.ToDateTime(startDate);
            end = Convert.ToDateTime(enddate);
            hours = Convert.ToDouble(Hours);
            // The object parameters are reused to hold the formatted text; the formatted start
            // time is not part of the result.
            startTime = GetTime(startTime);
            startDate = GetDate(startDate);
            enddate = " to<br/>" + GetDate(enddate) + "<br/>";
            if (start.Date == end.Date)
            {
                enddate = "";
            }
            string hrs = hours == 8 ? string.Empty : string.Format("{0}h", Hours);
            return string.Format("{0} {1}  {2}", startDate, enddate, hrs);
        }

        /// <summary>
        /// Convert.ToString gives an empty string for null, so a missing id renders as nothing, not
        /// as a bare label.
        /// </summary>
        protected string GetEmployeeId(object eid)
        {
            string id = Convert.ToString(eid);
            if (id != string.Empty)
            {
                id = "Employee Id:&nbsp" + id;
            }
            else
            {
                id = string.Empty;
            }
            return id;
        }

        /// <summary>
        /// The category name is trimmed and set above its used and total figures, which are shown
        /// in a smaller span.
        /// </summary>
        protected string GetCategoryNameAndBalance(object categoryId, object categoryName, object userId, object groupId)
        {
            return categoryName.ToString().Trim() + "<br/><span class='f-x-small o-70'>" + GetPayrollDetails(categoryId, userId, groupId) + "</span>";
        }

        /// <summary>
        /// A category id of "0" or an empty id skips the accrual lookup, so the line reads "Used :
        /// 0 / 0 hrs". Otherwise the used amounts that parse as numbers are added up; entries that
        /// do not parse are skipped. The lookup returns the remaining balance through the ref
        /// argument.
        /// </summary>
        protected string GetPayrollDetails(object categoryId, object userId, object groupId)
        {
            var db = new CommonDB();
            double total = 0;
            double balance = 0;
            if (categoryId.ToString() != "0" && !string.IsNullOrEmpty(categoryId.ToString()))
            {
                List<UserAccrualInfo> list = db.GetAccrualHistory(Convert.ToInt32(categoryId), Convert.ToInt32(userId), Convert.ToInt32(groupId), ref balance);

                foreach (var item in list)
                {
                    double result;
                    if (Double.TryParse(item.UsedAmount, out result))
                    {
                        total += result;
                    }
                }
            }
            // The total is used plus balance. Example: used entries of 10 and 6 with a balance of
            // 24 give "Used : 16 / 40 hrs".
            var str = string.Format("  Used : {0} / {1} hrs", total, total + balance);
            if (isapprove)
            {
                str = str + "( Balance: " + balance + " )";
            }
            return str;
        }

        /// <summary>
        /// The code bellow will handle grdCategories grid item dataBound event.
        /// </summary>
        private void grdCategories_ItemDataBound(object sender, GridItemEventArgs e)
        {
            ocr = new OCResources();
            if (e.Item.ItemType == GridItemType.Item || e.Item.ItemType == GridItemType.AlternatingItem)
            {
                DataRowView dro = (DataRowView)e.Item.DataItem;
                HyperLink hypPayrollName = (HyperLink)e.Item.FindControl("hypPayrollName");
                if (hypPayrollName != null)
                {
                    hypPayrollName.NavigateUrl = string.Format("{0}?id={1}&isFromCategoryList=Y&categoryName={2}", ocr.AppPath("TE/TimeOff/CategoryHistory.aspx"), dro["payroll_category_id"], dro["payroll_full_name"]);
                }
            }
        }

        /// <summary>
        /// The handlers are wired before base.OnInit so that Load and the control events are
        /// attached before the page lifecycle raises them.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(Page_Load);
            btnArchive.Click += new EventHandler(btnArchive_Click);
            btnRestore.Click += new EventHandler(btnRestore_Click);
            btnDelete.Click += new EventHandler(btnDelete_Click);
            grdRequests.ItemDataBound += new GridItemEventHandler(grdRequests_ItemDataBound);
            grdRequests.PageIndexChanged += new GridPageChangedEventHandler(grdRequests_PageIndexChanged);
            grdCategories.ItemDataBound += new GridItemEventHandler(grdCategories_ItemDataBound);
        }
    }
}
