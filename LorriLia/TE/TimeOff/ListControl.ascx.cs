/*
 * Renders one of several time-off request lists in a Telerik grid and handles bulk archive,
 * restore and delete actions on the rows a user has checked. The hosting page sets ListType,
 * ajaxManagerList and loadingPanel, then calls LoadGrid, which picks the query for that list type
 * and binds the grid. Binding raises grdRequests_ItemDataBound for each row, which wires the
 * approve, reject, cancel and edit links and loads that row's attachments. The markup calls the
 * protected Get helpers to turn raw row values into HTML fragments. The click methods read the
 * checked rows through SelectedRequests, update the database, rebind the grid and return an error
 * message or an empty string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Newtonsoft.Json;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.BusinessLayer.TE.TimeOff;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.TE;
using LorriLia.General;
using LorriLia.Utils;
using Telerik.Web.UI;
using LorriLia.Component.Web.UI;

namespace LorriLia.TE.TimeOff
{
    /// <summary>
    /// User control behind the time-off list views; one class serves all list types, and the value
    /// of ListType changes which rows are queried and which row actions are shown.
    /// </summary>
    public class ListControl : System.Web.UI.UserControl
    {
        /// <summary>
        /// Numeric status codes as stored in the status_id column; GetStatus and
        /// grdRequests_ItemDataBound compare row values against them.
        /// </summary>
        private const int StatusPendingCancellation = 15;
        private const int StatusSaved = 16;
        private const int StatusSubmitted = 18;
        private const int StatusPending = 19;
        private const int StatusRejected = 20;
        private const int StatusApproved = 21;
        private const int StatusApprovedCancelRequested = 22;
        private const int StatusCancelledRequested = 23;
        private const int StatusRejectedCancelled = 24;
        private const int StatusCancelled = 25;
        /// <summary>
        /// Application type passed to each row's activity stream control so it shows time-off
        /// activity for the row's request id.
        /// </summary>
        private const int ActivityApplicationTimeOff = 38;
        /// <summary>
        /// Sub-module and purpose values passed to DocumentDB.GetItemDocs to find the documents
        /// attached to a request.
        /// </summary>
        private const int TimeOffSubModule = 32;
        private const int AttachedDocPurpose = 1;

        /// <summary>
        /// Chosen by the host page. LoadGrid and grdRequests_ItemDataBound compare it ignoring case
        /// against "mylist", "approvelist", "approvedbyme" and "archivelist", while SetVisibility
        /// compares it exactly.
        /// </summary>
        public string ListType = string.Empty;
        OCResources ocr;
        public OCAjaxManager ajaxManagerList = null;
        public OCAjaxLoadingPanel loadingPanel = null;
        /// <summary>
        /// URL prefix for the document viewer; a document id is appended after "id=".
        /// </summary>
        protected string imageLink;
        ProfileDB profileDb;
        /// <summary>
        /// Set from the group profile; when true, GetTimeOffInfo shows date-range requests in days
        /// rather than hours.
        /// </summary>
        bool isTimeOffDay = false;
        /// <summary>
        /// Written for each row by LoadAttachmentGrid, so after binding it holds the result for the
        /// last row bound.
        /// </summary>
        bool isAttachmentPresent = false;
        protected HtmlGenericControl divList;
        protected OCGrid grdRequests;
        protected OCWindowManager radWindowManager;
        protected OCWindow radWindow;
        protected OCCodeBlock radCodeBlock;

        /// <summary>
        /// Runs on every request. It prepares the resource helper, the document link prefix and the
        /// group's day-or-hour display flag before any binding.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            ocr = new OCResources();
            imageLink = ocr.AppPath("General/Document/ShowDocument.aspx?id=");
            profileDb = new ProfileDB();
            var userprof = profileDb.GetTimeOffGroupProfile(SessionSettings.GroupId);
            isTimeOffDay = userprof.IsTimeOffDay;
        }

        /// <summary>
        /// Used from markup to hide parts of the row on the approver lists. The match is
        /// case-sensitive, so "approveList" hides them but "approvelist" does not.
        /// </summary>
        protected bool SetVisibility()
        {
            if (ListType == "approveList" || ListType == "approvedByMe")
            {
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Normalizes the id to plain integer text, for example 42.0 becomes "42". It throws if the
        /// value cannot convert.
        /// </summary>
        protected string GetRequestId(object id)
        {

            return Convert.ToInt32(id).ToString();
        }

        /// <summary>
        /// Maps a status code to a coloured HTML label. Codes 15 and 21 both show "Approved", and
        /// 22 and 24 show "Approved" with a second line naming the cancellation outcome. A code
        /// that matches none of the checks returns its own text, so 17 renders as "17".
        /// </summary>
        protected string GetStatus(object status)
        {
            string strStatus = status.ToString();

            if (Convert.ToInt32(status) == StatusSubmitted)
            {
                strStatus = "<span class='status-yellow'>Submitted</span>";
            }

            if (Convert.ToInt32(status) == StatusPending)
            {
                strStatus = "<span class='status-yellow'>Pending</span>";
            }

            if (Convert.ToInt32(status) == StatusApproved || Convert.ToInt32(status) == StatusPendingCancellation)
            {
                strStatus = "<span class='status-green'>Approved</span>";
            }
            if (Convert.ToInt32(status) == StatusSaved)
            {
                strStatus = "<span style=\"padding: 5px\">Saved</span>";
            }
            if (Convert.ToInt32(status) == StatusRejected)
            {
                strStatus = "<span class='status-red'> Rejected </span>";
            }
            if (Convert.ToInt32(status) == StatusApprovedCancelRequested)
            {
                strStatus = "<span class='status-green'>Approved</span><br/>" + Environment.NewLine +
                    "<span class='status-blue f-x-small'>(Submitted for Cancellation)</span>";
            }
            if (Convert.ToInt32(status) == StatusCancelledRequested)
            {
                strStatus = "<span class='status-orange'>Pending Cancellation</span>";
            }
            if (Convert.ToInt32(status) == StatusRejectedCancelled)
            {
                strStatus = "<span class='status-green'>Approved</span><br/>" + Environment.NewLine +
                    "<span class='status-blue f-x-small'>(Rejected Cancellation)</span>";
            }
            if (Convert.ToInt32(status) == StatusCancelled)
            {
                strStatus = "<span class='status-red'>Cancelled</span>";
            }

            return strStatus;
        }

        /// <summary>
        /// Builds the description cell from the encoded request description plus a line about the
        /// latest history entry. Only the first row of the history table is read. Its status text
        /// picks the caption: Approved By, Requested By, Cancelled By or Rejected By. Any other
        /// status adds nothing after the description.
        /// </summary>
        protected string GetDescription(object id, object description)
        {
            string strDescription = HttpUtility.HtmlEncode(description.ToString());
            int timeoffId = Convert.ToInt32(id);
            string reasoncomments = string.Empty, cancelcomments = string.Empty;
            string changetype = string.Empty, actionBy = string.Empty; ;

            // A database call is made for every row that renders a description.
            var result = new LorriLia.DBLayer.TE.TimeOffDB().GetTimeOffHistory(timeoffId);
            if (result.Tables[0].Rows.Count > 0)
            {
                string status = Convert.ToString(result.Tables[0].Rows[0]["status"]);
                int userId = Convert.ToInt32(result.Tables[0].Rows[0]["userId"]);
                // The acting user's name is replaced by "You" when the history row was written by
                // the current session user, so your own action reads "Approved By: You".
                actionBy = userId == SessionSettings.UserId ? "You" : actionBy;
                if (status == "Approved")
                {
                    // Comments and user names come from stored data and are HTML-encoded before
                    // they are put inside the markup.
                    reasoncomments = HttpUtility.HtmlEncode(Convert.ToString(result.Tables[0].Rows[0]["comments"]));
                    actionBy = HttpUtility.HtmlEncode(Convert.ToString(result.Tables[0].Rows[0]["UserName"]));
                    actionBy = userId == SessionSettings.UserId ? "You" : actionBy;
                    changetype = @"<br/>
                            <span class='f-smaller fw-medium nowrap'>Approved By: " + actionBy + @"</span>
                            <br /> 
                            <span class='f-smaller'>Comments:
                            <span class='highlight'>" + reasoncomments + "</span></span>";
                }
                if (status == "CancelRequest")
                {
                    cancelcomments = HttpUtility.HtmlEncode(Convert.ToString(result.Tables[0].Rows[0]["comments"]));
                    actionBy = HttpUtility.HtmlEncode(Convert.ToString(result.Tables[0].Rows[0]["UserName"]));
                    actionBy = userId == SessionSettings.UserId ? "You" : actionBy;
                    changetype = @" 
                            <br/>  
                            <span class='f-smaller fw-medium nowrap'>Requested By: " + actionBy + @"</span>  
                            <br /> 
                            <span class='f-smaller'>Comments: 
                            <span class='highlight'>" + cancelcomments + "</span></span>";
                }
                if (status == "Cancelled")
                {
                    string cancellocomments = HttpUtility.HtmlEncode(Convert.ToString(result.Tables[0].Rows[0]["comments"]));
                    actionBy = HttpUtility.HtmlEncode(Convert.ToString(result.Tables[0].Rows[0]["UserName"]));
                    actionBy = userId == SessionSettings.UserId ? "You" : actionBy;
                    changetype = @" 
                        <br/>  
                        <span class='f-smaller fw-medium nowrap'>Cancelled By: " + actionBy + @"</span> 
                        <br /> 
                        <span class='f-smaller'>Comments: 
                        <span class='highlight'>" + cancellocomments + "</span></span>";
                }
                if (status == "Reject")
                {
                    string rejectcomments = HttpUtility.HtmlEncode(Convert.ToString(result.Tables[0].Rows[0]["comments"]));
                    actionBy = HttpUtility.HtmlEncode(Convert.ToString(result.Tables[0].Rows[0]["UserName"]));
                    actionBy = userId == SessionSettings.UserId ? "You" : actionBy;
                    changetype = @" 
                        <br/> 
                        <span class='f-smaller fw-medium nowrap'>Rejected By: " + actionBy + @"</span>
                        <br />
                        <span class='f-smaller'>Comments:
                        <span class='highlight'>" + rejectcomments + "</span></span>";
                }
            }

            return "<span class='f-smaller'>" + strDescription + "</span> " + changetype;
        }


        /// <summary>
        /// Formats the dates-and-duration cell. A half-day request shows "Half-day". A range shows
        /// days when the group counts in days, at 8 hours per day, so 24 hours shows "3 d".
        /// Everything else shows hours, such as "6 h".
        /// </summary>
        protected string GetTimeOffInfo(object startDate, object enddate, object startTime, object Hours, object request_period, object dates_requested)
        {
            DateTime sdate = Convert.ToDateTime(startDate);
            DateTime edate = Convert.ToDateTime(enddate);
            double totalHours = Convert.ToDouble(Hours);
            // A DBNull request period becomes 0 before the cast.
            LorriLia.BusinessLayer.TE.TimeOff.Constants.RequestPeriod period = (LorriLia.BusinessLayer.TE.TimeOff.Constants.RequestPeriod)OCConvert.ReplaceDBNull(request_period, 0);
            startTime = GetTime(startTime);
            startDate = GetDate(startDate);
            enddate = string.Empty;
            // The group profile is fetched again on each call and overwrites the flag that
            // Page_Load set.
            var userprof = new ProfileDB().GetTimeOffGroupProfile(SessionSettings.GroupId);
            isTimeOffDay = userprof.IsTimeOffDay;
            // Only a range adds an end date. ConvertTime has already moved that end date back one
            // day for display.
            if (period == LorriLia.BusinessLayer.TE.TimeOff.Constants.RequestPeriod.Range)
            {
                enddate = " to<br/>" + GetDate(edate);
            }
            string HoursInfo = string.Empty;
            if (period == LorriLia.BusinessLayer.TE.TimeOff.Constants.RequestPeriod.HalfDay)
            {
                HoursInfo = "Half-day";
            }
            else if(period == LorriLia.BusinessLayer.TE.TimeOff.Constants.RequestPeriod.Range && isTimeOffDay)
            {
                HoursInfo = string.Format("{0} d", totalHours/8);
            }
            else
            {
                HoursInfo = string.Format("{0} h", totalHours);
            }
            var strdates=dates_requested.ToString();
            // When a JSON array of specific dates is present, it replaces the start and end
            // display. For example, ["Mon 3","Tue 4"] renders as "Mon 3<br/>Tue 4<br/> 16 h".
            if (!string.IsNullOrEmpty(strdates))
            {
                // The value must be a JSON array of strings; any other JSON makes
                // DeserializeObject throw.
                string[] strdatesRequested = JsonConvert.DeserializeObject<string[]>(strdates);
                string dates = string.Empty;
                for (int index = 0; index < strdatesRequested.Length; index++)
                {                    
                    dates += HttpUtility.HtmlEncode(strdatesRequested[index]) + "<br/>";
                }
                
                return  dates + " " + HoursInfo;
            }
            else
            return string.Format("{0} {1}<br/>{2}", startDate, enddate, HoursInfo);
        }


        /// <summary>
        /// Returns "Employee Id:&amp;nbsp" followed by the id, or an empty string when the value
        /// converts to empty. A null or DBNull value converts to empty.
        /// </summary>
        protected string GetEmployeeId(object eid)
        {
            string empId = Convert.ToString(eid);
            if (empId != string.Empty)
            {
                empId = "Employee Id:&nbsp" + empId;                
            }
            else
            {
                empId = string.Empty;
            }
            return empId;
        }

        /// <summary>
        /// Returns the trimmed category name.
        /// </summary>
        protected string GetCategoryNameAndBalance(object categoryId, object categoryName, object userId, object groupId)
        {
            return categoryName.ToString().Trim();
        }

        /// <summary>
        /// Computes the usage summary for a category. The accrual lookup returns the usable balance
        /// through the ref argument, and the loop sums every UsedAmount that parses as a number;
        /// entries that do not parse are skipped. For example, a balance of 16 and used entries of
        /// 5 and 3 give "  Used : 8 / 24.00 hrs", where the total is the balance plus the used
        /// hours.
        /// </summary>
        protected string GetPayrollDetails(object categoryId, object userId, object groupId)
        {
            CommonDB commondb = new CommonDB();
            double usableTimeoffBalanceTotal = 0, usedHours = 0;
            // When the category is "0" or empty, no lookup runs and both figures stay 0, giving "
            // Used : 0 / 0.00 hrs".
            if (categoryId.ToString() != "0" && !string.IsNullOrEmpty(categoryId.ToString()))
            {
                List<UserAccrualInfo> accrualHistory = commondb.GetAccrualHistory(Convert.ToInt32(categoryId), Convert.ToInt32(userId), Convert.ToInt32(groupId), ref usableTimeoffBalanceTotal);
                foreach (var item in accrualHistory)
                {
                    double temp;
                    if (double.TryParse(item.UsedAmount, out temp))
                    {
                        usedHours += temp;
                    }
                }
            }
            string payROll = string.Format("  Used : {0} / {1} hrs", usedHours, (usableTimeoffBalanceTotal + usedHours).ToString("0.00"));
            // Approvers see only the remaining balance, for example "( Balance: 16.00 )".
            if(ListType.ToLower() =="approvelist")
            {
                payROll = "( Balance: " + usableTimeoffBalanceTotal.ToString("0.00") + " )";
            }
            return payROll;
        }
        /// <summary>
        /// Formats a database value as a medium date. Any conversion failure, such as a DBNull
        /// value, yields an empty string instead of an exception.
        /// </summary>
        protected string GetDate(object dbDate)
        {
            try
            {
                DateTime dtime = Convert.ToDateTime(dbDate);
                return dtime.ToString(DateTimeConst.MediumDateFormat);
            }
            catch { return string.Empty; }
        }
        /// <summary>
        /// Same as GetDate, but uses the medium time format.
        /// </summary>
        protected string GetTime(object dbDate)
        {
            try
            {
                DateTime dtime = Convert.ToDateTime(dbDate);
                return dtime.ToString(DateTimeConst.MediumTimeFormat);
            }
            catch { return string.Empty; }
        }

        /// <summary>
        /// Loads the rows for the current ListType and binds the grid. The ListType match ignores
        /// case, and an unrecognized type leaves the grid unbound. The counts are only written when
        /// the query returns a second table, and they are read from its first row, so the caller's
        /// values stay as they were otherwise.
        /// </summary>
        public void LoadGrid(ref int pendingCount, ref int approvedCount)
        {
            TimeOffDB objTimeOffDB = new TimeOffDB();
            DataSet dsTimeOffList = null;

            switch (ListType.ToLower())
            {
                case "mylist":
                    dsTimeOffList = objTimeOffDB.GetTimeOffRequestListByUserId(SessionSettings.GroupId, false, SessionSettings.UserId);
                    break;
                case "approvelist":
                    dsTimeOffList = objTimeOffDB.GetTimeOffApproveListByUserId(SessionSettings.GroupId, SessionSettings.UserId);
                    break;
                case "approvedbyme":
                    dsTimeOffList = objTimeOffDB.GetTimeOffApprovedByUserId(SessionSettings.GroupId, SessionSettings.UserId);
                    break;
                case "archivelist":
                    // The archive list uses the same query as "mylist", with the archived flag set
                    // to true.
                    dsTimeOffList = objTimeOffDB.GetTimeOffRequestListByUserId(SessionSettings.GroupId, true, SessionSettings.UserId);
                    break;
            }
            if (dsTimeOffList != null)
            {
                if (dsTimeOffList.Tables.Count > 1)
                {
                    pendingCount = Convert.ToInt32(dsTimeOffList.Tables[1].Rows[0]["pendingCount"]);
                    approvedCount = Convert.ToInt32(dsTimeOffList.Tables[1].Rows[0]["approvedCount"]);
                }
                // End dates are adjusted in the DataTable before binding, so the markup helpers
                // see the adjusted values.
                grdRequests.DataSource = ConvertTime(dsTimeOffList.Tables[0]);
                grdRequests.DataBind();
            }
        }

        /// <summary>
        /// Handler for the header checkbox. It checks or clears every row's chkTimeOff box and the
        /// grid selection, so SelectedRequests then picks up all rows on the current page.
        /// </summary>
        protected void ToggleSelectedState(object sender, EventArgs e)
        {
            if ((sender as CheckBox).Checked)
            {
                foreach (GridDataItem item in grdRequests.MasterTableView.Items)
                {
                    (item.FindControl("chkTimeOff") as CheckBox).Checked = true;
                    item.Selected = true;
                }
            }
            else
            {
                foreach (GridDataItem item in grdRequests.MasterTableView.Items)
                {
                    (item.FindControl("chkTimeOff") as CheckBox).Checked = false;
                    item.Selected = false;
                }
            }
        }

        /// <summary>
        /// Moves the end date of each range request (request_period 2) back one day, in place. For
        /// example, a stored end of the 10th displays as the 9th. A DBNull request period counts as
        /// 0 and is left alone.
        /// </summary>
        private DataTable ConvertTime(DataTable dt)
        {
            foreach (DataRow row in dt.Rows)
            {
                int requestPeriodid = OCConvert.ReplaceDBNull(row["request_period"], 0);
                bool isRange = (requestPeriodid == 2);
                if (isRange)
                {
                    row["end_date"] = Convert.ToDateTime(row["end_date"]).AddDays(-1);
                }
            }

            return dt;
        }

        #region Events

        /// <summary>
        /// Archives the checked rows whose status is Approved, Cancelled or Rejected. It returns an
        /// empty string on success, so callers treat any non-empty result as the message to show.
        /// </summary>
        public string ArchieveClick()
        {
            string errorIds = string.Empty;
            string requestIds = SelectedRequests(TimeOffRequestStatus.Approved.ToString() + "," + TimeOffRequestStatus.Cancelled.ToString() + "," + TimeOffRequestStatus.Rejected.ToString(), ref errorIds);
            // An empty result with no checked ids means nothing was selected. An empty result with
            // checked ids means every checked row had a status that is not allowed here.
            if (requestIds == string.Empty)
            {
                if (errorIds == string.Empty)
                {
                    return "Error : Please select requests to Archive";
                }
                else
                {
                   return "Error : Some items could not be archived. Only requests with a status of \"Approved\" or \"Cancelled\"or \"Rejected\" can be archived from this screen.";
                }
            }
            else
            {
                if (requestIds != string.Empty)
                {
                    TimeOffDB timeoffDB = new TimeOffDB();
                    // The flag value true archives the listed requests; RestoreClick passes false
                    // for the same ids format.
                    timeoffDB.UpdateTimeOffRequestArchive(requestIds, true);
                    int pendingCount = 0;
                    int appovedCount = 0;
                    LoadGrid(ref pendingCount, ref appovedCount);
                }
             return string.Empty;
            }
        }

        /// <summary>
        /// Reverses an archive for checked rows whose status is Approved, Cancelled or Rejected,
        /// then rebinds the grid.
        /// </summary>
        public string RestoreClick()
        {
            string errorIds = string.Empty;

            string requestIds = SelectedRequests(TimeOffRequestStatus.Approved.ToString() + "," + TimeOffRequestStatus.Cancelled.ToString() + "," + TimeOffRequestStatus.Rejected.ToString(), ref errorIds);
            if (requestIds == string.Empty)
            {
                if (errorIds == string.Empty)
                {
                    return "Error : Please select requests to Restore";
                }
                else
                {
                    return "Error : Some items could not be restored. Only requests with a status of \"Approved\" or \"Cancelled\" can be restored from this screen.";
                }
            }
            else
            {
                if (requestIds != string.Empty)
                {
                    TimeOffDB timeoffDB = new TimeOffDB();
                    timeoffDB.UpdateTimeOffRequestArchive(requestIds, false);
                    int pendingCount = 0;
                    int appovedCount = 0;
                    LoadGrid(ref pendingCount, ref appovedCount);
                }

                // errorIds lists every checked id, while requestIds lists only those that passed
                // the status filter. A longer errorIds therefore means some checked rows were left
                // out. For example, "4,7,9" against "4,9" returns the partial-restore message
                // after the accepted rows are restored.
                if (errorIds.Length > requestIds.Length)
                {
                    return "Error : Some items could not be restored. Only requests with a status of \"Approved\" or \"Cancelled\" can be restored from this screen.";
                }
                else
                    return string.Empty;
            }
        }

        /// <summary>
        /// Deletes checked rows whose status is Submitted, Cancelled, Rejected or Saved.
        /// SelectedRequests maps a "Pending" label to Submitted, so pending rows qualify as well.
        /// </summary>
        public string DeleteClick()
        {
            string errorIds = string.Empty;

            string requestIds = SelectedRequests(TimeOffRequestStatus.Submitted.ToString() + "," + TimeOffRequestStatus.Cancelled.ToString() + "," + TimeOffRequestStatus.Rejected.ToString() + "," + TimeOffRequestStatus.Saved.ToString(), ref errorIds);
            if (requestIds == string.Empty)
            {
                if (errorIds == string.Empty)
                {
                    return "Error : Please select requests to Delete";
                }
                else
                {
                    return "Error : Some items could not be deleted. Only requests with a status of \"Saved\" or \"Pending\" or \"Cancelled\" or \"Rejected\" can be deleted from this screen.";
                }
            }
            else
            {
                if (requestIds != string.Empty)
                {
                    TimeOffDB timeoffDB = new TimeOffDB();
                    // The current user id is passed along with the comma-separated request ids.
                    timeoffDB.DeleteTimeOffRequest(requestIds, SessionSettings.UserId);
                    int pendingCount = 0;
                    int appovedCount = 0;
                    LoadGrid(ref pendingCount, ref appovedCount);
                }

                // Same length comparison as in RestoreClick: the message is returned after the
                // accepted rows have already been deleted.
                if (errorIds.Length > requestIds.Length)
                {
                    return "Error : Some items could not be deleted. Only requests with a status of \"Approved\" or  \"Rejected\"  can be deleted from this screen.";
                }
                else
                    return string.Empty;

            }
        }

        /// <summary>
        /// Walks the checked rows on the current grid page. It returns the comma-separated ids
        /// whose status label normalizes to one of the comma-separated names in statusVal. All
        /// checked ids are written to the ref argument, so callers can tell whether rows were
        /// skipped.
        /// </summary>
        private string SelectedRequests(string statusVal, ref string str)
        {
            string[] status = statusVal.Split(',');
            StringBuilder sb = new StringBuilder();
            str = string.Empty;
            for (int i = 0; i < grdRequests.MasterTableView.Items.Count; i++)
            {
                GridDataItem item = grdRequests.MasterTableView.Items[i];
                CheckBox chk = (CheckBox)item.FindControl("chkTimeOff");
                if (chk.Checked)
                {
                    Label lstatus = (Label)item.FindControl("lblStatus");
                    // Each check tests the text left by the checks before it, so the order decides
                    // the result. For example, "Requested Cancellation" first becomes
                    // "ApprovedCancelRequested", which then contains "Approved" and ends as
                    // "Approved". Text containing both "Approved" and "Rejected" becomes
                    // "Rejected", because the Approved check then no longer matches.
                    if (lstatus.Text.Contains("Requested Cancellation"))
                    {
                        // The label text is overwritten in place, so the row shows the normalized
                        // enum name until the grid is bound again.
                        lstatus.Text = TimeOffRequestStatus.ApprovedCancelRequested.ToString();
                    }
                    if (lstatus.Text.Contains("Rejected"))
                    {
                        lstatus.Text = TimeOffRequestStatus.Rejected.ToString();
                    }
                    if (lstatus.Text.Contains("Approved"))
                    {
                        lstatus.Text = TimeOffRequestStatus.Approved.ToString();
                    }
                    if (lstatus.Text.Contains("Submitted"))
                    {
                        lstatus.Text = TimeOffRequestStatus.Submitted.ToString();
                    }
                    if (lstatus.Text.Contains("Pending"))
                    {
                        lstatus.Text = TimeOffRequestStatus.Submitted.ToString();
                    }
                    if (lstatus.Text.Contains("Cancelled"))
                    {
                        lstatus.Text = TimeOffRequestStatus.Cancelled.ToString();
                    }
                    if (lstatus.Text.Contains("Saved"))
                    {
                        lstatus.Text = TimeOffRequestStatus.Saved.ToString();
                    }
                    Label lId = (Label)item.FindControl("lblRequestId");
                    str = str + lId.Text + ",";
                    // Convert.ToInt32 throws if the label holds something other than an integer,
                    // which stops the whole selection.
                    int requestId = Convert.ToInt32(lId.Text);
                    // The match is an exact comparison against the names split from statusVal,
                    // which come from the enum's ToString.
                    if (status.Contains(lstatus.Text))
                    {
                        sb.Append(lId.Text + ",");
                    }
                }
            }

            str = str.TrimEnd(',');
            return sb.ToString().TrimEnd(',');
        }
        #endregion
        #region GridEvents

        /// <summary>
        /// Configures each data row when it is bound: the activity stream icon, the row actions
        /// allowed for the current ListType and status, and the attachment list.
        /// </summary>
        void grdRequests_ItemDataBound(object sender, GridItemEventArgs e)
        {
            if (e.Item.ItemType == GridItemType.Item || e.Item.ItemType == GridItemType.AlternatingItem)
            {
                DataRowView drv = (DataRowView)e.Item.DataItem;
                ActivitiesStream actionActivityStream = (ActivitiesStream)e.Item.FindControl("actionActivityStream");
                CheckBox chkTimeOff = (CheckBox)e.Item.FindControl("chkTimeOff");

                // The id, stage_id and workflow_type_id columns must be present and convertible
                // for every row; a DBNull value in them throws.
                int timeOffId = Convert.ToInt32(drv["id"].ToString());
                int stageid = Convert.ToInt32(drv["stage_id"].ToString());
                int workflowTypeId = Convert.ToInt32(drv["workflow_type_id"].ToString());
                int status = Convert.ToInt32(drv["status_id"]);
                if (actionActivityStream != null)
                {
                    actionActivityStream.ShowSmallIcon = true;
                    actionActivityStream.ApplicationType = ActivityApplicationTimeOff;
                    actionActivityStream.ObjectId = timeOffId;
                    actionActivityStream.IsShowIconOnly = true;
                }
                HyperLink lnkEdit = (HyperLink)e.Item.FindControl("hypEdit");

                // Approvers get approve and reject links that open the reason dialog with Mode 1
                // and Mode 2, plus an edit link. Selection is hidden because the bulk actions do
                // not apply to this list.
                if (string.Equals(ListType, "approvelist", StringComparison.OrdinalIgnoreCase))
                {
                    chkTimeOff.Visible = false;
                    HyperLink lnkApprove = (HyperLink)e.Item.FindControl("hypApprove");
                    HyperLink lnkreject = (HyperLink)e.Item.FindControl("hypreject");
                    lnkApprove.Text = "<i class=\"icon-oc-approve HyperLinkIcon\"></i>";
                    lnkreject.Text = "<i class=\"icon-oc-reject HyperLinkIcon\"></i>";
                    lnkApprove.NavigateUrl = string.Format("javascript:openRadWindow('{0}?Mode={1}&TimeoffId={2}&Status={3}&stageId={4}&wid={5}','Approve Comments ');",
                        new OCResources().AppPath("TE/TimeOff/TimeoffReason.aspx"), "1", timeOffId, status, stageid, workflowTypeId);
                    lnkreject.NavigateUrl = string.Format("javascript:openRadWindow('{0}?Mode={1}&TimeoffId={2}&Status={3}&stageId={4}&wid={5}','Reject Comments');",
                        new OCResources().AppPath("TE/TimeOff/TimeoffReason.aspx"), "2", timeOffId, status, stageid, workflowTypeId);
                    SetupEditButton(lnkEdit, timeOffId, stageid, workflowTypeId);
                }
                if (string.Equals(ListType, "approvedbyme", StringComparison.OrdinalIgnoreCase))
                {
                    chkTimeOff.Visible = false;
                }
                // The owner can ask to cancel only an approved request (status 21), through the
                // same dialog with Mode 3.
                if (string.Equals(ListType, "mylist", StringComparison.OrdinalIgnoreCase) && status == StatusApproved)
                {
                    HyperLink lnkCancel = (HyperLink)e.Item.FindControl("hypcancel");
                    lnkCancel.Text = "<i class=\"icon-oc-cancel HyperLinkIcon\"></i>";
                    lnkCancel.NavigateUrl = string.Format("javascript:openRadWindow('{0}?Mode={1}&TimeoffId={2}&Status={3}&stageId={4}&wid={5}','Request Cancellation Comments');",
                        new OCResources().AppPath("TE/TimeOff/TimeoffReason.aspx"), "3", timeOffId, status, stageid, workflowTypeId);
                }
                // The owner can edit a request only while it is in the Saved status (16).
                if (string.Equals(ListType, "mylist", StringComparison.OrdinalIgnoreCase) && status == StatusSaved)
                {
                    SetupEditButton(lnkEdit, timeOffId, stageid, workflowTypeId);
                }

                Repeater rptDoc = (Repeater)e.Item.FindControl("rptDocument");
                // Attachments are loaded with one database lookup per row.
                this.LoadAttachmentGrid(rptDoc, Convert.ToInt32(timeOffId));
                rptDoc.ItemDataBound += new RepeaterItemEventHandler(RptDocument_ItemDataBound);
            }
        }

        /// <summary>
        /// Sets the edit icon and a link to the request form carrying the request id, stage id and
        /// workflow type, such as NewTimeOff.aspx?id=12&amp;stageId=3&amp;wid=1.
        /// </summary>
        private static void SetupEditButton(HyperLink lnkEdit, int TimeoffId, int stageId, int workflowTypeId)
        {
            lnkEdit.Text = "<i class=\"icon-oc-edit HyperLinkIcon\"></i>";
            lnkEdit.NavigateUrl = new OCResources().AppPath("TE/TimeOff/NewTimeOff.aspx?id=" + TimeoffId.ToString() + "&stageId=" + stageId.ToString() + "&wid=" + workflowTypeId.ToString());
        }

        /// <summary>
        /// Registers each attachment's download link with the host's AJAX manager, so a click
        /// refreshes divList behind the loading panel. ajaxManagerList and loadingPanel must be
        /// assigned before binding, or this throws.
        /// </summary>
        private void RptDocument_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                AjaxSetting setting = new AjaxSetting();
                LinkButton lbn = (LinkButton)e.Item.FindControl("lnkDownload");
                setting.AjaxControlID = lbn.ClientID;
                AjaxUpdatedControl ctl = new AjaxUpdatedControl(divList.ClientID, loadingPanel.ClientID);
                setting.UpdatedControls.Add(ctl);
                ajaxManagerList.AjaxSettings.Add(setting);
            }
        }

        /// <summary>
        /// Binds a row's attachments, or hides the repeater when there are none.
        /// </summary>
        protected void LoadAttachmentGrid(Repeater rptAttachments, int timeOffId)
        {
            DataSet dsGetAttachments = new DataSet();
            string timeOffDoc = string.Empty;
            DocumentDB objDocumentDB = new DocumentDB();
            // A non-positive id passes the literal text "null" to GetAttachedDocs in place of a
            // document list.
            timeOffDoc = timeOffId > 0 ? objDocumentDB.GetItemDocs(timeOffId, TimeOffSubModule, AttachedDocPurpose) : "null";
            dsGetAttachments = objDocumentDB.GetAttachedDocs(timeOffDoc, true, SessionSettings.GetConfigureInfo());
            if (dsGetAttachments.Tables[0].Rows.Count == 0)
            {
                isAttachmentPresent = false;
                rptAttachments.Visible = false;
            }
            else
            {
                isAttachmentPresent = true;
                rptAttachments.DataSource = dsGetAttachments;
                rptAttachments.DataBind();
            }

        }

        /// <summary>
        /// Takes the file extension without its dot, for example "pdf" from "a.pdf", and maps it to
        /// an icon path. A name without an extension passes an empty string.
        /// </summary>
        protected string GetImageSourcePathFromExtension(object documentName)
        {
            string ext = Path.GetExtension(documentName.ToString()).TrimStart('.');
            return OCImage.GetFileIconPathFromExtension(ext, "attachment");
        }

        /// <summary>
        /// ItemCreated runs both on first binding and when rows are rebuilt on postback, so the
        /// download command handler is attached in both cases.
        /// </summary>
        private void GrdRequests_ItemCreated(object sender, GridItemEventArgs e)
        {
            if (e.Item.ItemType == GridItemType.AlternatingItem || e.Item.ItemType == GridItemType.Item)
            {
                Repeater rptDoc = (Repeater)e.Item.FindControl("rptDocument");
                rptDoc.ItemCommand += new RepeaterCommandEventHandler(rptDocument_ItemCommand);
            }
        }

        /// <summary>
        /// Handles the "Download" command: it looks up the document by the id in CommandArgument
        /// and streams it through UpDownLoad. Other command names are ignored.
        /// </summary>
        protected void rptDocument_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            DocumentDB documentdb = new DocumentDB();
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                if (e.CommandName == "Download")
                {
                    DocumentInfo documentinfo = documentdb.GetDocumentInfo(Convert.ToInt32(e.CommandArgument));                    
                    ReturnStatus status = UpDownLoad.DownloadFile(documentinfo.DocumentName, documentinfo.DocumentPath);
                }
            }
        }
        /// <summary>
        /// Rebinds after a page change. The counts are required by LoadGrid's signature and are not
        /// used here.
        /// </summary>
        private void GrdRequests_PageIndexChanged(object sender, GridPageChangedEventArgs e)
        {
            int pendingCount = 0;
            int approvedCount = 0;
            LoadGrid(ref pendingCount, ref approvedCount);
        }

        protected void grdRequests_ItemCommand(object sender, GridCommandEventArgs e)
        {            
        }

        #endregion

        #region Code generated by ASP.NET

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            // Handlers must be wired before base.OnInit continues the control's lifecycle, so
            // Page_Load and the grid events are attached before they can be raised.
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
            grdRequests.ItemDataBound += new GridItemEventHandler(grdRequests_ItemDataBound);
            grdRequests.ItemCreated += new GridItemEventHandler(GrdRequests_ItemCreated);
            grdRequests.PageIndexChanged += new GridPageChangedEventHandler(GrdRequests_PageIndexChanged);
        }
        #endregion
    }
}
