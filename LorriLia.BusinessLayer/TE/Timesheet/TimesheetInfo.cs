/*
 * Holds one timesheet's header data, detail entries, comments and time-off list, and reads the
 * detail entries as a grid of rows by days. A cell is found by matching a detail's one-based
 * SerialNumber to a zero-based row index plus one, and its TaskDate to FromDate plus a zero-based
 * day offset, so every lookup scans the whole TimesheetDetails list. Totals, name lookups and row
 * extraction all build on that same scan. ToCSV calls those lookups row by row and day by day to
 * render a printable sheet with a grid, comments and per-task notes. The constructor starts the
 * detail, comment and time-off lists empty rather than null, while WorkflowHistory stays null
 * until set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using LorriLia.Utils;
using LorriLia.BusinessLayer.TE.TimeOff;

namespace LorriLia.BusinessLayer.TE.Timesheet
{
    /// <summary>
    /// The details of each timesheet is captured in this class.
    /// </summary>

    [Serializable()]
    public class TimesheetInfo
    {
        /// <summary>
        /// [KindOfTimesheet] 
        ///  1 - Normal
        ///  2 - Carry From Last period which has AllRemainsInSame set to 1
        ///  3 - Orignal When - AutoSave and NotAvailable
        ///  4 - Flown over to this timesheet - AutoSave and NotAvailable
        /// </summary>
        public int KindOfTimesheet { get; set; } = 1;
        /// <summary>
        /// Intializes the timesheet info members.
        /// </summary>
        public TimesheetInfo()
        {
            // Numeric ids and the line count start at Constants.NotAvailable, strings at empty and
            // dates at DateTime.MinValue, so a fresh instance reads as not yet loaded; FirstName
            // and LastName are not set here and stay null.
            _timesheetId = Utils.Constants.NotAvailable;
            _groupId = Utils.Constants.NotAvailable;
            _userId = Utils.Constants.NotAvailable;
            _userName = string.Empty;
            _groupName = string.Empty;
            _fromDate = DateTime.MinValue;
            _toDate = DateTime.MinValue;
            _createdTimestamp = DateTime.MinValue;
            _numLines = Utils.Constants.NotAvailable;
            _isExported = string.Empty;
            _exportedTimestamp = DateTime.MinValue;
            // The three collections are first cleared to null; the lists created just below
            // replace the detail and comment nulls, but the workflow history stays null.
            _timesheetDetails = null;
            _timesheetComments = null;
            _workflowHistory = null;
            _docIdList = string.Empty;
            _remDocIdList = string.Empty;
            _workflowTypeId = Utils.Constants.NotAvailable;

            // Detail, comment and time-off lists start empty so the counting and lookup methods,
            // many of which read Count without a null check, work on a new instance.
            this._timesheetDetails = new List<TimesheetDetailInfo>();
            this._timesheetComments = new List<TimesheetCommentInfo>();
            this._timeoffList = new List<TimeOffInfo>();

            // The six custom text slots start empty rather than null, and the timesheet kind is
            // set to 1 again here.
            Custom_1 = string.Empty;
            Custom_2 = string.Empty;
            Custom_3 = string.Empty;
            Custom_4 = string.Empty;
            Custom_5 = string.Empty;
            Custom_6 = string.Empty;
            KindOfTimesheet = 1;
        }
        /// <summary>
        /// Free-form custom values carried with the timesheet; nothing in this class reads them.
        /// </summary>
        public string Custom_1 { get; set; }
        public string Custom_2 { get; set; }
        public string Custom_3 { get; set; }
        public string Custom_4 { get; set; }
        public string Custom_5 { get; set; }
        public string Custom_6 { get; set; }
        /// <summary>
        /// Gets or Sets the timesheet number.
        /// </summary>
        public int TimesheetId
        {
            get { return this._timesheetId; }
            set { this._timesheetId = value; }
        }
        /// <summary>
        /// Gets or Sets the group number.
        /// </summary>
        public int GroupId
        {
            get { return this._groupId; }
            set { this._groupId = value; }
        }
        /// <summary>
        /// Gets or Sets the user id who owns this timesheet.
        /// </summary>
        public int UserId
        {
            get { return this._userId; }
            set { this._userId = value; }
        }
        /// <summary>
        /// Gets or Sets the User First Name.
        /// </summary>
        public string FirstName
        {
            get { return this._firstName; }
            set { this._firstName = value; }
        }
        /// <summary>
        /// Gets or Sets the User Last Name.
        /// </summary>
        public string LastName
        {
            get { return this._lastName; }
            set { this._lastName = value; }
        }
        public string UserName
        {
            // Built on each read from the stored last and first names through
            // OCConvert.ToFullName, so it has no setter and always follows the current FirstName
            // and LastName.
            get { return OCConvert.ToFullName(this._lastName, this._firstName); }
        }
        /// <summary>
        /// Gets or Sets the Group Name.
        /// </summary>
        public string GroupName
        {
            get { return this._groupName; }
            set { this._groupName = value; }
        }
        /// <summary>
        /// Gets or Sets the start date of the timesheet.
        /// </summary>
	public DateTime FromDate
        {
            get { return this._fromDate; }

            set { this._fromDate = value; }
        }
        /// <summary>
        /// Gets or sets the end date of the timesheet.
        /// </summary>
	public DateTime ToDate
        {
            get { return this._toDate; }

            set { this._toDate = value; }
        }
        /// <summary>
        /// Gets or sets the timestamp when the timesheet was created.
        /// </summary>
	public DateTime CreatedTimestamp
        {
            get { return _createdTimestamp; }

            set { this._createdTimestamp = value; }
        }
        /// <summary>
        /// Gets or sets the number of <c>TimesheetDetailInfo</c> objects contained here.
        /// </summary>
	public int NumLines
        {
            get { return this._numLines; }
            set { this._numLines = value; }
        }
        /// <summary>
        /// The export flag is kept as a string; this class stores it as given and starts it empty.
        /// </summary>
        public string IsExported
        {
            get
            {
                return this._isExported;
            }
            set
            {
                this._isExported = value;
            }
        }
        /// <summary>
        /// Stays DateTime.MinValue until a caller sets it.
        /// </summary>
        public DateTime ExportedTimestamp
        {
            get
            {
                return this._exportedTimestamp;
            }
            set
            {
                this._exportedTimestamp = value;
            }
        }
        /// <summary>
        /// Gets or sets a collection of <c>TimesheetDetailInfo</c> objects.
        /// </summary>
	public List<TimesheetDetailInfo> TimesheetDetails
        {
            get { return this._timesheetDetails; }
            set { this._timesheetDetails = value; }
        }

        /// <summary>
        /// Gets or sets a collection of <c>TimesheetCommentInfo</c> objects.
        /// </summary>
        public List<TimesheetCommentInfo> TimesheetComments
        {
            get { return this._timesheetComments; }
            set
            {
                this._timesheetComments = value;
            }
        }
        /// <summary>
        /// Gets or sets a collection of TimesheetWorkflowInfo objects.
        /// </summary>
        public ArrayList WorkflowHistory
        {
            get { return this._workflowHistory; }
            set { this._workflowHistory = value; }
        }
        /// <summary>
        /// Gets or Sets a Document Id List for the attachments.
        /// </summary>
        public string DocIdList
        {
            get { return this._docIdList; }
            set { this._docIdList = value; }
        }
        /// <summary>
        /// A second document id list, kept as a string alongside DocIdList; this class only stores
        /// it.
        /// </summary>
        public string RemDocIdList
        {
            get { return this._remDocIdList; }
            set { this._remDocIdList = value; }
        }
        /// <summary>
        /// Starts at Constants.NotAvailable until set.
        /// </summary>
        public int WorkflowTypeId
        {
            get { return this._workflowTypeId; }
            set { this._workflowTypeId = value; }
        }
        /// <summary>
        /// Gets or Sets a timeoff info
        /// </summary>
        public List<TimeOffInfo> TimeOffList
        {
            get { return this._timeoffList; }
            set { this._timeoffList = value; }
        }
        /// <summary>
        /// Method to retrieve the time duration for the supplied row and column number.
        /// </summary>
        /// <param name="rowNumber">Zero based row index number.</param>
        /// <param name="columnNumber">Zero based column index number.</param>
        /// <param name="found">A boolean to indicate whether the row,column item is present or not.</param>
        /// <returns>The time duration if found, Else returns 0.</returns>
        public double GetTimesheetDuration(int rowNumber, int columnNumber, ref bool found)
        {
            // Scans TimesheetDetails for the first entry whose SerialNumber equals rowNumber + 1
            // and whose TaskDate equals FromDate plus columnNumber days. The found flag lets a
            // caller tell a stored zero from a missing cell, since both return 0. For example,
            // rowNumber 0 and columnNumber 2 with FromDate on a Monday match serial 1 on the
            // Wednesday.
            double duration = 0;
            TimesheetDetailInfo detailInfo = null;

            // Cleared before the search so a caller's earlier value never leaks through when
            // TimesheetDetails is null or no entry matches.
            found = false;
            if (this.TimesheetDetails != null)
            {
                for (int counter = 0; ((counter < this.TimesheetDetails.Count) && (!found)); counter++)
                {
                    detailInfo = this.TimesheetDetails[counter];
                    // The date test is exact DateTime equality, so a TaskDate whose time of day
                    // differs from FromDate's never matches.
                    if ((detailInfo.SerialNumber == (rowNumber + 1)) && (detailInfo.TaskDate == (this.FromDate.AddDays(columnNumber))))
                    {
                        duration = detailInfo.TimeDuration;
                        found = true;
                    }
                }
            }

            return duration;
        }

        /// <summary>
        /// Uses the same row and day match as GetTimesheetDuration and returns the first matching
        /// entry passed through OCSerialize.Serialize, or an empty string when nothing matches or
        /// the detail list is null.
        /// </summary>
        public string GetSerializedTimesheetDetails(int rowNumber, int columnNumber)
        {
            string returnStr = string.Empty;
            bool found = false;

            if (this.TimesheetDetails != null)
            {
                for (int counter = 0; ((counter < this.TimesheetDetails.Count) && (!found)); counter++)
                {
                    TimesheetDetailInfo detailInfo = this.TimesheetDetails[counter];

                    if ((detailInfo.SerialNumber == (rowNumber + 1)) && (detailInfo.TaskDate == (this.FromDate.AddDays(columnNumber))))
                    {
                        returnStr = OCSerialize.Serialize(detailInfo, true);
                        found = true;
                    }
                }
            }

            return returnStr;
        }
        /// <summary>
        /// Method to retrieve the editable comment.
        /// For DCAA no comment is returned here.
        /// For Non-DCAA the latest comment, when made by the supplied user, is output here
        /// and is not part of the comments from GetNonEditableComments method.
        /// </summary>
        /// <returns>The latest comments if any else String.Empty</returns>
        public string GetEditableComments(int userId, bool isDCAA)
        {
            // Under DCAA nothing is editable, so the result is empty no matter who wrote the last
            // comment.
            string returnStr = string.Empty;

            if (isDCAA == true)
                return returnStr;

            if (this.TimesheetComments != null)
            {
                if (this.TimesheetComments.Count > 0)
                {
                    // Only the last list entry is considered, so the latest comment must sit at
                    // the end of the list; an earlier comment by the same user is never returned
                    // here.
                    TimesheetCommentInfo commentInfo = this.TimesheetComments[this.TimesheetComments.Count - 1];
                    if (commentInfo.UserId == userId)
                    {
                        returnStr = commentInfo.Comment;
                    }
                }
            }

            return returnStr;
        }
        /// <summary>
        /// Method to retrieve a collection of TimesheetCommentInfo instances.
        /// </summary>
        /// <returns>A list of comments on the timesheet, excepting for Non-DCAA the latest comment when made by the supplied user.</returns>
        public ArrayList GetNonEditableComments(int userId, bool isDCAA)
        {
            // Starts from a copy of every comment, then drops the last one only when
            // GetEditableComments would have returned it, so the two methods split the comments
            // without overlap. For example, comments by users 5, 7 and 7, asked for user 7 without
            // DCAA, give the first two here and the third as editable; with DCAA all three come
            // back here.
            ArrayList commentsList = new ArrayList();
            for (int loop = 0; loop < this.TimesheetComments.Count; loop++)
            {
                commentsList.Add(this.TimesheetComments[loop]);
            }

            if (commentsList != null)
            {
                if (commentsList.Count > 0)
                {
                    // Because the copy holds every comment, its last index is also the last index
                    // of TimesheetComments.
                    TimesheetCommentInfo commentInfo = this.TimesheetComments[commentsList.Count - 1];
                    if (commentInfo.UserId == userId)
                    {
                        if (!isDCAA)
                            commentsList.RemoveAt(commentsList.Count - 1);
                    }
                }
            }

            return commentsList;
        }

        /// <summary>
        /// Returns the first detail entry at the given zero-based row and day offset, or null. The
        /// loop stops as soon as found is set, so detailInfo still holds the matching entry when
        /// the loop ends.
        /// </summary>
        public TimesheetDetailInfo getTimesheetDetail(int rowNumber, int columnNumber)
        {
            TimesheetDetailInfo detailInfo = null;
            bool found = false;

            if (this.TimesheetDetails.Count > 0)
            {
                for (int loop = 0; ((loop < this.TimesheetDetails.Count) && (!found)); loop++)
                {
                    detailInfo = this.TimesheetDetails[loop];
                    if ((detailInfo.SerialNumber == (rowNumber + 1)) && (this.FromDate.AddDays(columnNumber) == detailInfo.TaskDate))
                    {
                        found = true;
                    }
                }
            }

            // Without this check the last scanned entry would be returned even when nothing
            // matched.
            if (found == true)
                return detailInfo;
            else
                return null;
        }

        /// <summary>
        /// Same search as GetTimesheetDuration but without the found flag, so a missing cell and a
        /// stored zero both give 0; ToCSV relies on this to print zeros for empty grid cells.
        /// </summary>
        public double GetTimeDuration(int rowNumber, int columnNumber)
        {
            TimesheetDetailInfo detailInfo = null;
            bool found = false;
            double timeDuration = 0;

            if (this.TimesheetDetails.Count > 0)
            {
                for (int loop = 0; ((loop < this.TimesheetDetails.Count) && (!found)); loop++)
                {
                    detailInfo = this.TimesheetDetails[loop];
                    if ((detailInfo.SerialNumber == (rowNumber + 1)) && (this.FromDate.AddDays(columnNumber) == detailInfo.TaskDate))
                    {
                        timeDuration = detailInfo.TimeDuration;
                        found = true;
                    }
                }
            }

            return timeDuration;
        }

        /// <summary>
        /// Collects distinct serial numbers by keeping only those larger than the largest seen so
        /// far, which works when entries are ordered by SerialNumber. For example, serials 1, 1, 2,
        /// 3, 2 give 1, 2, 3; the trailing 2 is skipped because it is not above 3.
        /// </summary>
        public ArrayList GetRows()
        {
            ArrayList rows = new ArrayList();
            int counter = 0;
            for (int loop = 0; loop < this.TimesheetDetails.Count; loop++)
            {
                TimesheetDetailInfo detailInfo = this.TimesheetDetails[loop];
                if (detailInfo.SerialNumber > counter)
                {
                    rows.Add(detailInfo.SerialNumber);
                    counter = detailInfo.SerialNumber;
                }
            }

            return rows;
        }
        /// <summary>
        /// Defaults to a weekly period.
        /// </summary>
        public ArrayList GetRow(int rowNumber)
        {
            return GetRow(rowNumber, BusinessConstants.TimesheetPeriod.Weekly);
        }
        public ArrayList GetRow(int rowNumber, BusinessConstants.TimesheetPeriod period)
        {
            // A weekly period covers 7 days from FromDate; any other period value covers 14.
            int loopCounter = (period == BusinessConstants.TimesheetPeriod.Weekly) ? 7 : 14;
            ArrayList detailInfos = new ArrayList();
            DateTime dateValue = this.FromDate;
            // found is never reset in the outer loop, so once any entry for the row has been seen,
            // every later day without a match gets a blank placeholder; if the row has no entries
            // at all, the result is empty.
            bool found = false;
            bool dateMatch = false;
            for (int loop = 0; loop < loopCounter; loop++)
            {
                dateValue = this.FromDate.AddDays(loop);
                dateMatch = false;
                for (int innerLoop = 0; innerLoop < this.TimesheetDetails.Count; innerLoop++)
                {
                    TimesheetDetailInfo detailInfo = this.TimesheetDetails[innerLoop];
                    if (detailInfo.SerialNumber == (rowNumber + 1))
                    {
                        found = true;
                    }

                    // Every entry matching both row and date is added, so duplicate entries for
                    // one day give more than one element for that day.
                    if ((detailInfo.SerialNumber == (rowNumber + 1)) && (detailInfo.TaskDate == dateValue))
                    {
                        detailInfos.Add(detailInfo);
                        dateMatch = true;
                    }
                }

                if ((found) && (!dateMatch))
                {
                    // A new TimesheetDetailInfo fills a day with no entry, so once the row is
                    // known the list holds one element per day in date order. For example, a
                    // weekly row with entries only on days 0 and 3 yields seven elements, five of
                    // them blank.
                    detailInfos.Add(new TimesheetDetailInfo());
                }
            }

            return detailInfos;
        }

        /// <summary>
        /// Sums TimeDuration over every entry whose SerialNumber is rowNumber + 1 on any date,
        /// including dates outside the FromDate-to-ToDate range.
        /// </summary>
        public double GetRowTotal(int rowNumber)
        {
            TimesheetDetailInfo detailInfo = null;
            double timeDuration = 0;

            if (this.TimesheetDetails.Count > 0)
            {
                for (int loop = 0; loop < this.TimesheetDetails.Count; loop++)
                {
                    detailInfo = this.TimesheetDetails[loop];
                    if (detailInfo.SerialNumber == (rowNumber + 1))
                    {
                        timeDuration += detailInfo.TimeDuration;
                    }
                }
            }

            return timeDuration;
        }

        /// <summary>
        /// Sums TimeDuration across all detail entries regardless of row, date or billable flag.
        /// </summary>
        public double GetTimeDurationTotal()
        {
            TimesheetDetailInfo detailInfo = null;
            double timeDuration = 0;

            if (this.TimesheetDetails.Count > 0)
            {
                for (int loop = 0; loop < this.TimesheetDetails.Count; loop++)
                {
                    detailInfo = this.TimesheetDetails[loop];
                    timeDuration += detailInfo.TimeDuration;
                }
            }

            return timeDuration;
        }
        /// <summary>
        /// Adds only entries whose IsBillable is exactly "Y"; the comparison is case-sensitive, so
        /// "y" or any other value is left out.
        /// </summary>
        public double GetBillableTimeDuration()
        {
            TimesheetDetailInfo detailInfo = null;
            double timeDuration = 0;

            if (this.TimesheetDetails.Count > 0)
            {
                for (int loop = 0; loop < this.TimesheetDetails.Count; loop++)
                {
                    detailInfo = this.TimesheetDetails[loop];
                    if (detailInfo.IsBillable == "Y")
                    {
                        timeDuration += detailInfo.TimeDuration;
                    }
                }
            }

            return timeDuration;
        }
        /// <summary>
        /// Adds only entries whose IsBillable is exactly "N"; entries with any other flag are
        /// counted by neither this method nor GetBillableTimeDuration, so the two can sum to less
        /// than GetTimeDurationTotal.
        /// </summary>
        public double GetNonBillableTimeDuration()
        {
            TimesheetDetailInfo detailInfo = null;
            double timeDuration = 0;

            if (this.TimesheetDetails.Count > 0)
            {
                for (int loop = 0; loop < this.TimesheetDetails.Count; loop++)
                {
                    detailInfo = this.TimesheetDetails[loop];
                    if (detailInfo.IsBillable == "N")
                    {
                        timeDuration += detailInfo.TimeDuration;
                    }
                }
            }

            return timeDuration;
        }
        /// <summary>
        /// Takes the AccountName from the first entry in the row and ignores the rest of that row's
        /// entries; a row with no entries gives an empty string.
        /// </summary>
        public string GetAccountName(int rowNumber)
        {
            TimesheetDetailInfo detailInfo = null;
            string accountName = string.Empty;
            if (this.TimesheetDetails.Count > 0)
            {
                for (int loop = 0; loop < this.TimesheetDetails.Count; loop++)
                {
                    detailInfo = this.TimesheetDetails[loop];
                    if (detailInfo.SerialNumber == (rowNumber + 1))
                    {
                        accountName = detailInfo.AccountName;
                        break;
                    }
                }
            }

            return accountName;
        }
        /// <summary>
        /// Same first-match lookup as GetAccountName, returning the ProjectName.
        /// </summary>
        public string GetProjectName(int rowNumber)
        {
            TimesheetDetailInfo detailInfo = null;
            string projectName = string.Empty;

            if (this.TimesheetDetails.Count > 0)
            {
                for (int loop = 0; loop < this.TimesheetDetails.Count; loop++)
                {
                    detailInfo = this.TimesheetDetails[loop];
                    if (detailInfo.SerialNumber == (rowNumber + 1))
                    {
                        projectName = detailInfo.ProjectName;
                        break;
                    }
                }
            }
            return projectName;
        }

        /// <summary>
        /// Both names come from the same first entry in the row. They are joined with a slash when
        /// both are non-empty; otherwise whichever one is present is used. For example, account A1
        /// and project P2 give A1/P2, while an empty account with project P2 gives P2.
        /// </summary>
        public string GetAccountAndProjectName(int rowNumber)
        {
            TimesheetDetailInfo detailInfo = null;
            string accountAndProjectName = string.Empty;
            string accountName = string.Empty;
            string projectName = string.Empty;

            if (this.TimesheetDetails.Count > 0)
            {
                for (int loop = 0; loop < this.TimesheetDetails.Count; loop++)
                {
                    detailInfo = this.TimesheetDetails[loop];
                    if (detailInfo.SerialNumber == (rowNumber + 1))
                    {
                        projectName = detailInfo.ProjectName;
                        accountName = detailInfo.AccountName;
                        break;
                    }
                }
            }

            if ((accountName != string.Empty) && (projectName != string.Empty))
            {
                accountAndProjectName = accountName + "/" + projectName;
            }
            else if (accountName != string.Empty)
            {
                accountAndProjectName = accountName;
            }
            else if (projectName != string.Empty)
            {
                accountAndProjectName = projectName;
            }
            else
            {
                accountAndProjectName = string.Empty;
            }

            return accountAndProjectName;
        }

        /// <summary>
        /// Builds a label from the first entry of the row the same way GetAccountAndProjectName
        /// does: code/name when both are non-empty, else the one present, else empty. ToCSV uses an
        /// empty result to skip a row in its details section.
        /// </summary>
        public string GetTaskCodeAndName(int rowNumber)
        {
            TimesheetDetailInfo detailInfo = null;

            bool found = false;
            string taskCodeAndName = string.Empty;
            if (this.TimesheetDetails.Count > 0)
            {
                for (int loop = 0; ((loop < this.TimesheetDetails.Count) && (!found)); loop++)
                {
                    detailInfo = this.TimesheetDetails[loop];
                    if (detailInfo.SerialNumber == (rowNumber + 1))
                    {
                        if ((detailInfo.TaskCode != string.Empty) && (detailInfo.TaskName != string.Empty))
                        {
                            taskCodeAndName = detailInfo.TaskCode + "/" + detailInfo.TaskName;
                        }
                        else if (detailInfo.TaskCode != string.Empty)
                        {
                            taskCodeAndName = detailInfo.TaskCode;
                        }
                        else if (detailInfo.TaskName != string.Empty)
                        {
                            taskCodeAndName = detailInfo.TaskName;
                        }
                        else
                        {
                            taskCodeAndName = string.Empty;
                        }
                        found = true;
                    }
                }
            }

            return taskCodeAndName;
        }
        /// <summary>
        /// Returns the TaskName of the first entry in the row, or an empty string when the row has
        /// no entries.
        /// </summary>
        public string GetTaskName(int rowNumber)
        {
            TimesheetDetailInfo detailInfo = null;
            if (this.TimesheetDetails.Count > 0)
            {
                for (int loop = 0; loop < this.TimesheetDetails.Count; loop++)
                {
                    detailInfo = this.TimesheetDetails[loop];
                    if (detailInfo.SerialNumber == (rowNumber + 1))
                        return detailInfo.TaskName;
                }
            }

            return string.Empty;
        }
        /// <summary>
        /// Returns the PayrollCode of the first entry in the row, or an empty string when the row
        /// has no entries.
        /// </summary>
        public string GetPayrollCode(int rowNumber)
        {
            TimesheetDetailInfo detailInfo = null;
            if (this.TimesheetDetails.Count > 0)
            {
                for (int loop = 0; loop < this.TimesheetDetails.Count; loop++)
                {
                    detailInfo = this.TimesheetDetails[loop];
                    if (detailInfo.SerialNumber == (rowNumber + 1))
                    {
                        return detailInfo.PayrollCode;
                    }
                }
            }

            return string.Empty;
        }
        /// <summary>
        /// Appends the header, two commas, size further commas, the footer and a CRLF, padding the
        /// line with empty cells. For example, size 7 with empty header and footer writes nine
        /// commas and a line break; a negative size adds no extra commas.
        /// </summary>
        private void EmptyCsvLine(System.Text.StringBuilder sb, int size, string header, string footer)
        {
            sb.Append(header);
            sb.Append(",,");
            for (int loop = 0; loop < size; loop++)
            {
                sb.Append(",");
            }
            sb.Append(footer);
            sb.Append("\r\n");
        }
        /// <summary>
        /// Renders the whole timesheet as CSV text. It writes a title block, a grid of rows by days
        /// with row totals, per-day totals and a grand total, then signature and comment lines, and
        /// finally a details section listing each row's dated entries with notes. Labels come from
        /// OCResources lookups, and commas are stripped from names, dates and free text so they do
        /// not split cells.
        /// </summary>
        public string ToCSV()
        {
            OCResources ocResources = new OCResources();
            // The number of day columns is the whole-day difference between ToDate and FromDate.
            // For example, FromDate Monday 00:00 and ToDate the next Monday 00:00 give 7; if
            // ToDate is not after FromDate the count is zero or negative and the day loops do not
            // run.
            int banner = _toDate.Subtract(_fromDate).Days;
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            EmptyCsvLine(sb, banner, ocResources["Time Sheet"], string.Empty);
            EmptyCsvLine(sb, banner, string.Empty, string.Empty);
            EmptyCsvLine(sb, banner, ocResources["NAME"] + ": " + OCConvert.ToFullName(LastName, FirstName, SortByName.LastName), string.Empty);
            // One second is taken off ToDate before formatting, so a ToDate at midnight prints as
            // the previous day.
            EmptyCsvLine(sb, banner, ocResources["Period Ending"] + ":  " + this.ToDate.AddSeconds(-1).ToString(DateTimeConst.MediumDateFormat).Replace(",", ""), string.Empty);
            EmptyCsvLine(sb, banner, string.Empty, string.Empty);
            sb.Append(",,,");
            for (int loop = 0; loop < banner; loop++)
            {
                // Commas are removed from each formatted date so it stays in one cell.
                sb.Append(_fromDate.AddDays(loop).ToString(DateTimeConst.MediumDateFormat).Replace(",", "") + ",");
            }
            sb.Append("\r\n");
            sb.Append(ocResources["Account/Project"] + "," + ocResources["Service Item"] + "," + ocResources["Payroll"] + ",");
            for (int loop = 0; loop < banner; loop++)
            {
                sb.Append(_fromDate.AddDays(loop).ToString("ddd") + ",");
            }
            sb.Append(ocResources["Total"] + "\r\n");
            // At least ten grid rows are printed; rows beyond the stored lines come out with empty
            // labels and zero hours.
            int maxRows = (this.NumLines >= 10) ? this.NumLines : 10;
            // Holds one running total per day column as boxed doubles, indexed by day offset.
            ArrayList totalListPerDay = new ArrayList();
            for (int createTotalPerDay = 0; createTotalPerDay < banner; createTotalPerDay++)
            {
                totalListPerDay.Add((double)0);
            }
            double grandTotal = 0;
            for (int loop = 0; loop < maxRows; loop++)
            {
                double total = 0;
                sb.Append(this.GetAccountAndProjectName(loop) + "," + this.GetTaskName(loop) + "," + this.GetPayrollCode(loop));
                for (int innerLoop = 0; innerLoop < banner; innerLoop++)
                {
                    // Each cell goes through GetTimeDuration, which rescans all details, so the
                    // grid takes rows × days × entries comparisons; a missing cell adds 0.
                    double duration = this.GetTimeDuration(loop, innerLoop);
                    totalListPerDay[innerLoop] = ((double)totalListPerDay[innerLoop]) + duration;
                    sb.Append("," + duration.ToString("n2"));
                    total += duration;
                    grandTotal += duration;
                }
                sb.Append("," + total.ToString("n2") + "\r\n");
            }
            // Two empty cells and the Total label put each per-day total under its day column,
            // which is the fourth cell of every grid row.
            sb.Append(",," + ocResources["Total"]);
            sb.Append(",");
            for (int loop = 0; loop < banner; loop++)
            {
                sb.Append(((double)totalListPerDay[loop]).ToString("n2") + ",");
            }
            sb.Append("\r\n");
            EmptyCsvLine(sb, banner, string.Empty, string.Empty);
            EmptyCsvLine(sb, banner, ocResources["Grand Total: "] + grandTotal.ToString("n2"), string.Empty);
            EmptyCsvLine(sb, banner, string.Empty, string.Empty);
            EmptyCsvLine(sb, banner, ocResources["Signature:"], string.Empty);
            EmptyCsvLine(sb, banner, string.Empty, string.Empty);
            EmptyCsvLine(sb, banner, ocResources["Comments:"], string.Empty);
            if (this.TimesheetComments.Count > 0)
            {
                for (int loop = 0; loop < this.TimesheetComments.Count; loop++)
                {
                    TimesheetCommentInfo commentInfo = this.TimesheetComments[loop];
                    // Commas, carriage returns and line feeds are removed before HTML conversion
                    // and CSV escaping, so each comment stays on one line of the file.
                    string comment = commentInfo.Comment.Replace(",", "");
                    comment = comment.Replace("\r", "");
                    comment = comment.Replace("\n", "");
                    comment = OCString.ConvertFromHtml(comment, false);

                    // Each comment line holds its CommentId, the commenter's name with commas
                    // removed and the cleaned text; the EmptyCsvLine call that follows pads it and
                    // ends the line.
                    sb.Append(commentInfo.CommentId.ToString() + ": " + commentInfo.UserName.Replace(",", "") + " - " + OCString.ConvertToCsvString(comment));
                    EmptyCsvLine(sb, banner, string.Empty, string.Empty);
                }
            }

            EmptyCsvLine(sb, banner, string.Empty, string.Empty);
            sb.Append(ocResources["DETAILS"]);
            EmptyCsvLine(sb, banner, string.Empty, string.Empty);
            // The details section walks NumLines rows, not the ten-row minimum used by the grid,
            // and lists only rows whose task label is non-empty.
            if (this.TimesheetDetails.Count > 0)
            {
                for (int loop = 0; loop < this.NumLines; loop++)
                {
                    string taskCode = this.GetTaskCodeAndName(loop);
                    if (taskCode != string.Empty)
                    {
                        EmptyCsvLine(sb, banner, taskCode, string.Empty);
                        sb.Append(ocResources["Date"] + "," + ocResources["Time"] + "," + ocResources["Notes"]);
                        // The three header cells are followed by banner - 2 extra commas of
                        // padding; a banner below 2 adds none.
                        EmptyCsvLine(sb, banner - 2, string.Empty, string.Empty);
                        for (int innerLoop = 0; innerLoop < banner; innerLoop++)
                        {
                            // Only days with a stored entry are listed, taking the first entry for
                            // each row and day; each line holds the short date, the hours and the
                            // description with commas removed.
                            TimesheetDetailInfo detailInfo = this.getTimesheetDetail(loop, innerLoop);
                            if (detailInfo != null)
                            {
                                sb.Append(detailInfo.TaskDate.ToString("d") + ",");
                                sb.Append(detailInfo.TimeDuration.ToString("n2") + ",");
                                sb.Append(detailInfo.Description.Replace(",", ""));
                                EmptyCsvLine(sb, banner - 2, string.Empty, string.Empty);
                            }
                        }
                    }
                    // A blank line follows every row index, including rows skipped for an empty
                    // task label.
                    EmptyCsvLine(sb, banner, string.Empty, string.Empty);
                }
            }
            return sb.ToString();
        }
        #region Serial NUmber

        /// <summary>
        /// Orders the detail list by AccountId, then ProjectId, then TaskId, then
        /// PayrollCategoryId. SerialNumber is not changed, so lookups by row keep matching the same
        /// entries, but GetRows, which keeps only rising serials, can return fewer rows after this
        /// sort. List.Sort is not stable, so entries equal on all four keys may change their
        /// relative order.
        /// </summary>
        public void SortDetails()
        {
            TimesheetDetails.Sort(delegate (TimesheetDetailInfo a, TimesheetDetailInfo b)
            {
                int ret = a.AccountId.CompareTo(b.AccountId);
                if (ret != 0)
                {
                    return ret;
                }
                else
                {
                    ret = a.ProjectId.CompareTo(b.ProjectId);
                    if (ret != 0)
                    {
                        return ret;
                    }
                    else
                    {
                        ret = a.TaskId.CompareTo(b.TaskId);
                        if (ret != 0)
                        {
                            return ret;
                        }
                        else
                        {
                            return a.PayrollCategoryId.CompareTo(b.PayrollCategoryId);
                        }
                    }
                }
            });
        }
        #endregion
        #region private members

        /// <summary>
        /// Backing fields for the properties above; the constructor sets their starting values.
        /// </summary>
        private int _timesheetId;
        private int _groupId;
        private string _groupName;
        private int _userId;
        /// <summary>
        /// The constructor sets _userName to empty, while the UserName property builds its value
        /// from _lastName and _firstName.
        /// </summary>
        private string _userName;
        private string _firstName;
        private string _lastName;
        private DateTime _fromDate;
        private DateTime _toDate;
        private DateTime _createdTimestamp;
        /// <summary>
        /// _numLines bounds the details section of ToCSV and sets the grid row count there when it
        /// is ten or more.
        /// </summary>
        private int _numLines;
        private string _isExported;
        private DateTime _exportedTimestamp;
        /// <summary>
        /// Within this list a row is identified by the one-based SerialNumber and a day by
        /// TaskDate; several entries may share a row.
        /// </summary>
        private List<TimesheetDetailInfo> _timesheetDetails;
        private List<TimesheetCommentInfo> _timesheetComments;
        private List<TimeOffInfo> _timeoffList;
        private ArrayList _workflowHistory;
        private string _docIdList;
        private string _remDocIdList;
        private int _workflowTypeId;
        #endregion
    }
}
