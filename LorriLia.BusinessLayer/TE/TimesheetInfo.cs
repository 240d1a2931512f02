using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using LorriLia.Utils;
using LorriLia.BusinessLayer.TE.TimeOff;
using LorriLia.BusinessLayer.TE.Timesheet;

namespace LorriLia.BusinessLayer.TE
{
	/// <summary>
	/// Summary description for TimesheetInfo.
	/// </summary> 
	[Serializable()]
    public class TimesheetInfo
	{
		#region Class Level Variable Declarations

		private int _timesheetId;
		// The ID of the timesheet.

		private int _groupId;
		// Group ID of the timesheet owner.

		private int _userId;
		// User ID of the timesheet owner.

		private string _userName;
		// User name of the timesheet owner.

		private string _firstName;
        // The timesheet owner's first name.

        private string _lastName;
        // The timesheet owner's last name.

		private string _groupName;
		// Group Name of the timesheet owner.

		private DateTime _fromDate;
		// The period starting date of the timesheet.

		private DateTime _toDate;
		// The period ending date of the timesheet.

		private DateTime _createdTimestamp;
		// The timestamp the timesheet was created.

		private int _numLines;
		// The number of lines of the timesheet.

		private string _isExported;
		// Is the timesheet exported into an XML file?

		private DateTime _exportedTimestamp;
		// The date timestamp when the timesheet XML is exported.

		private List<TimesheetDetailInfo> _timesheetDetails;
		// Collection of Timesheet Details: The list of timesheet tasks for the timesheet.

		private List<TimesheetCommentInfo> _timesheetComments;
		// Collection of Timesheet Comments: The list of timesheet comments for the timesheet.

        private List<TimeOffInfo> _timeoffList;
        // Collection of Timesheet Time Off

		private ArrayList _workflowHistory;
		// Collection of Workflow History: The list of all workflow events for the timesheet.

		private string _docIdList;
		// List of doc IDs of the timesheet.

		private string _remDocIdList;
		// List of doc IDs of the merged timesheets.

		private int _workflowTypeId;
		// The workflow type of the timesheet. This is an alias for the workflow.

        #endregion

        #region Constructors

        public TimesheetInfo()
		{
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

			_timesheetDetails = null;
			_timesheetComments = null;
			_workflowHistory = null;
			_docIdList = string.Empty;
			_remDocIdList = string.Empty;
			_workflowTypeId = Utils.Constants.NotAvailable;

            // Every collection starts empty, so callers can add or count without a null check,
            // even though it was set to null just above. The workflow history is not created here
            // and stays null until it is assigned.
            _timesheetDetails = new List<TimesheetDetailInfo>();
            _timesheetComments = new List<TimesheetCommentInfo>();
            _timeoffList = new List<TimeOffInfo>();
		}

		#endregion

		#region Property Accessors

        /// <summary>
        /// The ID of the timesheet.
        /// </summary>
        public int TimesheetId
        {
            get { return _timesheetId; }
            set { _timesheetId = value; }
        }

        /// <summary>
        /// User Group ID of the timesheet owner.
        /// </summary>
        public int GroupId
        {
            get { return _groupId; }
            set { _groupId = value; }
        }

        /// <summary>
        /// User ID of the timesheet owner.
        /// </summary>
        public int UserId
        {
            get { return _userId; }
            set { _userId = value; }
        }

        /// <summary>
        /// First name of the timesheet owner.
        /// </summary>
        public string FirstName
        {
            get { return _firstName; }
            set { _firstName = value; }
        }

        /// <summary>
        /// Last name of the timesheet owner.
        /// </summary>
        public string LastName
        {
            get { return _lastName; }
            set { _lastName = value; }
        }

        /// <summary>
        /// Last name, first name of the timesheet owner. 
        /// </summary>
        public string UserName
        {
            // Built from the first and last name fields only. The stored _userName is never read
            // here, so setting a name elsewhere has no effect on this value.
            get { return OCConvert.ToFullName(_lastName, _firstName); }
        }

        /// <summary>
        /// Group Name of the timesheet owner.
        /// </summary>
        public string GroupName
        {
            get { return _groupName; }
            set { _groupName = value; }
        }

        /// <summary>
        /// Period starting date of the user's timesheet.
        /// </summary>
        public DateTime FromDate
        {
            get { return _fromDate; }
            set { _fromDate = value; }
        }

        /// <summary>
        /// Period ending date of the user's timesheet.
        /// </summary>
        public DateTime ToDate
        {
            get { return _toDate; }
            set { _toDate = value; }
        }

        /// <summary>
        /// Timestamp the timesheet for the user is created and initiated.
        /// </summary>
        public DateTime CreatedTimestamp
        {
            get { return _createdTimestamp; }
            set { _createdTimestamp = value; }
        }

        /// <summary>
        /// The number of lines in the timesheet.
        /// </summary>
        public int NumLines
        {
            get { return _numLines; }
            set { _numLines = value; }
        }

        /// <summary>
        /// The flag indicates whether the timesheet is exported into an XML file.
        /// </summary>
        public string IsExported
        {
            get { return _isExported; }
            set { _isExported = value; }
        }

        /// <summary>
        /// The timestamp the timesheet is exported into an XML file.
        /// </summary>
        public DateTime ExportedTimestamp
        {
            get { return _exportedTimestamp; }
            set { _exportedTimestamp = value; }
        }

		/// <summary>
		/// The collection of timesheet tasks for the timesheet.
		/// </summary>
        public List<TimesheetDetailInfo> TimesheetDetails
		{
			get{ return _timesheetDetails;}
			set{ _timesheetDetails = value;}
		}

        /// <summary>
        /// The collection of timesheet comments for the timesheet.
        /// </summary>
        /// <remarks>The last timesheet comment is reserved for the timesheet owner.</remarks>
        public List<TimesheetCommentInfo> TimesheetComments
        {
            get { return _timesheetComments; }
            set { _timesheetComments = value; }
        }

        /// <summary>
        /// The collection of Timesheet Time Off
        /// </summary>
        public List<TimeOffInfo> TimeOffList
        {
            get { return _timeoffList; }
            set { _timeoffList = value; }
        }

        /// <summary>
        /// List of all workflow events for the timesheet.
        /// </summary>
        public ArrayList WorkflowHistory
		{
			get{return _workflowHistory;}
			set{_workflowHistory = value;}
		}

		/// <summary>
		/// List of doc IDs of the timesheet.
		/// </summary>
		/// <remarks>Comma delimited.</remarks>
		public string DocIdList
		{
			get{return _docIdList;}
			set{_docIdList = value;}
		}

		/// <summary>
		/// List of doc IDs of the merged timesheets.
		/// </summary>
		/// <remarks>Comma delimited.</remarks>
		public string RemDocIdList
		{
			get{return _remDocIdList;}
			set{_remDocIdList = value;}
		}

		/// <summary>
		/// The workflow of the timesheet.
		/// </summary>
		/// <remarks>This is an alias for the workflow.</remarks>
		public int WorkflowTypeId
		{
			get{return _workflowTypeId;}
			set{_workflowTypeId = value;}
		}

		#endregion

		#region Public Methods


        /// <summary>
        /// Retrieves task duration for the specific row (row number), date (column number). 
        /// </summary>
        /// <remarks>Gets duration hours, e.g. 7.50, or meaning seven hours and 30 minutes. Return 0 if no time.</remarks>
        public double GetTimesheetDuration(int rowNumber, int columnNumber)
        {
            double timesheetDuration = 0;
            bool found = false;

            if (TimesheetDetails != null)
            {
                for (int i = 0; i < TimesheetDetails.Count && !found; i++)
                {
                    TimesheetDetailInfo timesheetInfo = TimesheetDetails[i];
                    // Row numbers are zero based while SerialNumber starts at 1, so row 0 matches
                    // serial 1. A column is a day offset from FromDate, so column 2 with FromDate
                    // Monday matches Wednesday. The date test is an exact DateTime compare, so a
                    // TaskDate carrying a time of day never matches.
                    if (timesheetInfo.SerialNumber == rowNumber + 1 && timesheetInfo.TaskDate == FromDate.AddDays(columnNumber))
                    {
                        // Only the first detail that matches row and day is used. A second entry
                        // for the same cell is ignored.
                        timesheetDuration = timesheetInfo.TimeDuration;
                        found = true;
                    }
                }
            }
            return timesheetDuration;
        }

        /// <summary>
        /// Retrieves serialized task details for the specific row (row number), date (column number). 
        /// </summary>
        /// <remarks>Return empty if no time.</remarks>
        public string GetSerializedTimesheetDetails(int rowNumber, int columnNumber)
        {
            string timesheetDetails = string.Empty;
            bool found = false;

            if (TimesheetDetails != null)
            {
                for (int i = 0; i < TimesheetDetails.Count && !found; i++)
                {
                    TimesheetDetailInfo timesheetInfo = TimesheetDetails[i];
                    // Uses the same row and column matching rule as GetTimesheetDuration.
                    if (timesheetInfo.SerialNumber == rowNumber + 1 && timesheetInfo.TaskDate == FromDate.AddDays(columnNumber))
                    {
                        timesheetDetails = OCSerialize.Serialize(timesheetInfo, true);
                        found = true;
                    }
                }
            }
            return timesheetDetails;
        }


		/// <summary>
		/// Retrieves the editable timesheet comment.
		/// </summary>
		/// <remarks>The editable timesheet comment is always the last timesheet comment.</remarks>
		public string GetEditableComments(int userId, bool isDCAA)
		{
			string editableComment = string.Empty;
			// The DCAA view has no editable comment at all.
			if (isDCAA) return editableComment;
			if (TimesheetComments != null)
			{
				if (TimesheetComments.Count > 0)
				{
					//Retrieve the last timesheet comment, this is the timesheet owner's comment or workflow rejected comment.
					TimesheetCommentInfo timesheetCommentInfo = TimesheetComments[TimesheetComments.Count - 1];
					// The last comment is editable only by its own author. Anyone else gets an
					// empty string.
					if (timesheetCommentInfo.UserId == userId)
					{
						editableComment = timesheetCommentInfo.Comment;
					}
				}
			}
			return editableComment;
		}


		/// <summary>
		/// Retrieves the uneditable timesheet comment.
		/// </summary>
		/// <remarks>The uneditable timesheet comment is either the workflow approver's comment or everything except for the last timesheet comment.</remarks>
		public ArrayList GetNonEditableComments(int userId, bool isDCAA)
		{
			ArrayList nonEditableComments = new ArrayList();
			// This throws if TimesheetComments has been set to null, unlike GetEditableComments,
			// which checks for null.
			for (int i = 0; i < this.TimesheetComments.Count; i++)
			{
				nonEditableComments.Add(TimesheetComments[i]);
			}
			if (nonEditableComments != null)
			{
				if (nonEditableComments.Count > 0)
				{
					// The index is taken from the copy's count, which matches the source count at
					// this point, so it names the last stored comment.
					TimesheetCommentInfo timesheetCommentInfo = TimesheetComments[nonEditableComments.Count - 1];
					if (timesheetCommentInfo.UserId == userId)
					{
						// The owner's own last comment is left out here because
						// GetEditableComments returns it instead. Under DCAA it stays in, so every
						// comment is read-only.
						if (!isDCAA) nonEditableComments.RemoveAt(nonEditableComments.Count - 1);
					}
				}
			}
			return nonEditableComments;
		}

		/// <summary>
		/// Retrieves a timesheet task (timesheetTaskInfo) for a row and a cell element.
		/// </summary>
		public TimesheetDetailInfo getTimesheetDetail(int rowNumber, int columnNumber)
		{
			TimesheetDetailInfo TimesheetDetail = null;
			bool found = false;

            // This dereferences TimesheetDetails directly, so a null list throws here rather than
            // returning null.
            if (TimesheetDetails.Count > 0)
			{
                for (int i = 0; i < TimesheetDetails.Count && !found; i++)
				{
                    TimesheetDetail = TimesheetDetails[i];
					if (TimesheetDetail.SerialNumber == rowNumber + 1 && this.FromDate.AddDays(columnNumber) == TimesheetDetail.TaskDate)
					{
						found = true;
					}
				}
			}
			// The loop variable holds the last detail scanned even when none matched, so the found
			// flag decides the result.
			if (found) return TimesheetDetail;
			else
				return null;
		}

		/// <summary>
		/// Retrieves the hour and the minute for a row and a cell element.
		/// </summary>
		public double GetTimeDuration(int rowNumber, int columnNumber) 
		{
            TimesheetDetailInfo TimesheetDetail = null;
			bool found = false;
            double timesheetTime = 0;

            if (TimesheetDetails.Count > 0)
			{
                for (int i = 0; i < TimesheetDetails.Count && !found; i++)
				{
                    TimesheetDetail = TimesheetDetails[i];
					// Same lookup as GetTimesheetDuration, but without the null guard on the list.
					if (TimesheetDetail.SerialNumber == rowNumber + 1 && this.FromDate.AddDays(columnNumber) == TimesheetDetail.TaskDate)
					{
                        timesheetTime = TimesheetDetail.TimeDuration;
						found = true;
					}
				}
			}
            return timesheetTime;
		}


		/// <summary>
		/// Retrieves all the rows in the timesheet.
		/// </summary>
        /// <remarks>Returning ArrayList of SerialNumber. The serial number assigned for rows in the same chain is the same.</remarks>
		public ArrayList GetRows()
		{
			ArrayList rows = new ArrayList();

			// Only increasing serial numbers are added. This gives one entry per row only when the
			// details are ordered by SerialNumber, and any lower serial that comes after a higher
			// one is skipped.
			int prevSerialNumber = 0;
            for (int i = 0; i < TimesheetDetails.Count; i++)
			{
                TimesheetDetailInfo TimesheetDetail = TimesheetDetails[i];
                int serialNumber = TimesheetDetail.SerialNumber;
				if (serialNumber > prevSerialNumber)
				{
					rows.Add(serialNumber);
					prevSerialNumber = serialNumber;
				}
			}
			return rows;
		}

        /// <summary>
        /// Retrieves a timesheetTaskInfo for a weekly period.
        /// </summary>
		public ArrayList GetRow(int rowNumber)
		{
            return GetRow(rowNumber, BusinessConstants.TimesheetPeriod.Weekly);
        }

        public ArrayList GetRow(int rowNumber, BusinessConstants.TimesheetPeriod period)
		{
            // Any period other than Weekly is treated as 14 days.
            int days = period == BusinessConstants.TimesheetPeriod.Weekly ? 7 : 14;
			ArrayList rows = new ArrayList();

            DateTime cellDate = this.FromDate;
            // Once any detail in the row exists, every empty day after that point gets a blank
            // placeholder. The flag is never reset, so a row with no details returns an empty list
            // instead of one padded to 7 or 14 days.
            bool notAdded = false;
            bool hasRow = false;
            for (int cell = 0; cell < days; cell++)
            {
                cellDate = this.FromDate.AddDays(cell);
                hasRow = false;
                for (int i = 0; i < this.TimesheetDetails.Count; i++)
                {
                    TimesheetDetailInfo TimesheetDetail = this.TimesheetDetails[i];
                    if (TimesheetDetail.SerialNumber == rowNumber + 1)
                        notAdded = true;
                    // Each matching detail on the same day is added, so a day with two entries
                    // adds two items to the list.
                    if (TimesheetDetail.SerialNumber == rowNumber + 1 && TimesheetDetail.TaskDate == cellDate)
                    {
                        rows.Add(TimesheetDetail);
                        hasRow = true;
                    }
                }
                if (notAdded && !hasRow) rows.Add(new TimesheetDetailInfo());
            }
			return rows;
		}

		/// <summary>
		/// Retrieves the timesheet total for a row: 
		/// accumulates all the time for the row.
		/// </summary>
		public double GetRowTotal(int rowNumber)
		{
            TimesheetDetailInfo TimesheetDetail = null;
            double total = 0.0;

            if (TimesheetDetails.Count > 0)
			{
                for (int i = 0; i < TimesheetDetails.Count; i++)
				{
                    TimesheetDetail = TimesheetDetails[i];
					if (TimesheetDetail.SerialNumber == rowNumber + 1)
					{
                        // The total covers every detail of the row, including dates outside
                        // FromDate..ToDate.
                        total += TimesheetDetail.TimeDuration;
					}
				}
			}
			return total;	
		}

        /// <summary>
        /// Retrieves the time duration total for the entire timesheet: 
        /// accumulates all the cell's duration.
        /// </summary>
        public double GetTimeDurationTotal()
        {
            TimesheetDetailInfo TimesheetDetail = null;
            double total = 0.0;

            if (TimesheetDetails.Count > 0)
            {
                for (int i = 0; i < TimesheetDetails.Count; i++)
                {
                    TimesheetDetail = TimesheetDetails[i];
                    total += TimesheetDetail.TimeDuration;
                }
            }
            return total;
        }

        /// <summary>
        /// Retrieves the billable time duration for the entire timesheet: 
        /// accumulates all the cell's duration.
        /// </summary>
        public double GetBillableTimeDuration()
        {
            TimesheetDetailInfo TimesheetDetail = null;
            double total = 0.0;

            if (TimesheetDetails.Count > 0)
            {
                for (int i = 0; i < TimesheetDetails.Count; i++)
                {
                    TimesheetDetail = TimesheetDetails[i];
                    // Only the exact strings "Y" and "N" count. A detail with any other flag is
                    // left out of both the billable and the non-billable totals, so their sum can
                    // be less than GetTimeDurationTotal.
                    if (TimesheetDetail.IsBillable == "Y")
                    {
                        total += TimesheetDetail.TimeDuration;
                    }
                }
            }
            return total;
        }

        /// <summary>
        /// Retrieves the non-billable time duration for the entire timesheet: 
        /// accumulates all the cell's duration.
        /// </summary>
        public double GetNonBillableTimeDuration()
        {
            TimesheetDetailInfo TimesheetDetail = null;
            double total = 0.0;

            if (TimesheetDetails.Count > 0)
            {
                for (int i = 0; i < TimesheetDetails.Count; i++)
                {
                    TimesheetDetail = TimesheetDetails[i];
                    if (TimesheetDetail.IsBillable == "N")
                    {
                        total += TimesheetDetail.TimeDuration;
                    }
                }
            }
            return total;
        }

        /// <summary>
        /// Get account name of the row
        /// </summary>
		public string GetAccountName(int rowNumber)
        {
            TimesheetDetailInfo timesheetDetailInfo = null;
            string timesheetAccountName = string.Empty;

            if (TimesheetDetails.Count > 0)
            {
                for (int i = 0; i < TimesheetDetails.Count; i++)
                {
                    timesheetDetailInfo = TimesheetDetails[i];
                    // The first detail of the row supplies the name. The row is assumed to share
                    // one account across its details.
                    if (timesheetDetailInfo.SerialNumber == rowNumber + 1)
                    {
                        timesheetAccountName = timesheetDetailInfo.AccountName;
                        break;
                    }
                }
            }

            return timesheetAccountName;
        }

        /// <summary>
        /// Get project name of the row
        /// </summary>
		public string GetProjectName(int rowNumber)
        {
            TimesheetDetailInfo timesheetDetailInfo = null;
            string timesheetProjectName = string.Empty;

            if (TimesheetDetails.Count > 0)
            {
                for (int i = 0; i < TimesheetDetails.Count; i++)
                {
                    timesheetDetailInfo = TimesheetDetails[i];
                    if (timesheetDetailInfo.SerialNumber == rowNumber + 1)
                    {
                        timesheetProjectName = timesheetDetailInfo.ProjectName;
                        break;
                    }
                }
            }

            return timesheetProjectName;
        }

        /// <summary>
        /// Get account and project name of the row. 
        /// </summary>
		public string GetAccountAndProjectName(int rowNumber)
        {
            TimesheetDetailInfo timesheetDetailInfo = null;
            string timesheetAccountName = String.Empty;
            string timesheetProjectName = String.Empty;
            string accountAndProjectName = String.Empty;

            if (TimesheetDetails.Count > 0)
            {
                for (int i = 0; i < TimesheetDetails.Count; i++)
                {
                    timesheetDetailInfo = TimesheetDetails[i];
                    if (timesheetDetailInfo.SerialNumber == rowNumber + 1)
                    {
                        timesheetProjectName = timesheetDetailInfo.ProjectName;
                        timesheetAccountName = timesheetDetailInfo.AccountName;
                        break;
                    }
                }
            }

            // Account A and project P give "A/P". If either one is empty, only the other is shown,
            // and if both are empty the result is empty.
            accountAndProjectName = timesheetAccountName != String.Empty && timesheetProjectName != String.Empty
                                      ? timesheetAccountName + "/" + timesheetProjectName
                                      : timesheetAccountName != String.Empty
                                          ? timesheetAccountName
                                          : timesheetProjectName != String.Empty
                                                ? timesheetProjectName
                                                : String.Empty;

            return accountAndProjectName;
        }

        public string GetTaskCodeAndName(int rowNumber)
        {
            TimesheetDetailInfo timesheetDetailInfo = null;
            bool found = false;
            string taskCodeAndName = String.Empty;

            if (TimesheetDetails.Count > 0)
            {
                for (int i = 0; i < TimesheetDetails.Count && !found; i++)
                {
                    timesheetDetailInfo = TimesheetDetails[i];
                    if (timesheetDetailInfo.SerialNumber == rowNumber + 1)
                    {
                        // Built the same way as the account/project pair, e.g. "C1/Design". A null
                        // TaskCode or TaskName is not equal to String.Empty, so a null part is
                        // treated as present.
                        taskCodeAndName = timesheetDetailInfo.TaskCode != String.Empty && timesheetDetailInfo.TaskName != String.Empty
                                                  ? timesheetDetailInfo.TaskCode + "/" + timesheetDetailInfo.TaskName
                                                  : timesheetDetailInfo.TaskCode != String.Empty
                                                        ? timesheetDetailInfo.TaskCode
                                                        : timesheetDetailInfo.TaskName != String.Empty
                                                              ? timesheetDetailInfo.TaskName
                                                              : string.Empty;
                        found = true;
                    }
                }
            }

            return taskCodeAndName;
        }

        public string GetTaskName(int rowNumber)
        {
            TimesheetDetailInfo timesheetDetailInfo = null;

            if (TimesheetDetails.Count > 0)
            {
                for (int i = 0; i < TimesheetDetails.Count; i++)
                {
                    timesheetDetailInfo = TimesheetDetails[i];
                    if (timesheetDetailInfo.SerialNumber == rowNumber + 1)
                        return timesheetDetailInfo.TaskName;
                }
            }

            return string.Empty;
        }

        public string GetPayrollCode(int rowNumber)
        {
            TimesheetDetailInfo timesheetDetailInfo = null;
            
            if (TimesheetDetails.Count > 0)
            {
                for (int i = 0; i < TimesheetDetails.Count; i++)
                {
                    timesheetDetailInfo = TimesheetDetails[i];
                    if (timesheetDetailInfo.SerialNumber == rowNumber + 1)
                    {
                        return timesheetDetailInfo.PayrollCode;
                    }
                }
            }

            return string.Empty;
        }


        /// <summary>
        /// Appends a CSV line with a header, empty columns and a footer.
        /// </summary>
        private void EmptyCsvLine(StringBuilder sb, int size, string header, string footer)
        {
            sb.Append(header);
            sb.Append(",,");
            // The line gets 2 + size commas. With the header as the first field, that gives size +
            // 3 fields, matching the three label columns plus one column per day.
            for (int i = 0; i < size; i++)
            {
                sb.Append(",");
            }
            sb.Append(footer);
            sb.Append("\r\n");
        }

        /// <summary>
        /// Outputs a timesheet in a Comma Separated Values format for humans to read.
        /// </summary>
        public string ToCSV()
        {
            OCResources localResources = new OCResources();

            // This is the difference ToDate - FromDate in days, not inclusive of both ends. A
            // period from the 1st to the 7th gives 6 columns, so the column for ToDate itself is
            // not written.
            int NUM_COL = this._toDate.Subtract(this._fromDate).Days; // period number

            StringBuilder stringBuilder = new StringBuilder();

            // header          
            EmptyCsvLine(stringBuilder, NUM_COL, localResources["Time Sheet"], string.Empty);
            EmptyCsvLine(stringBuilder, NUM_COL, string.Empty, string.Empty);
            EmptyCsvLine(stringBuilder, NUM_COL, localResources["NAME"] + ": " + OCConvert.ToFullName(this.LastName, this.FirstName, SortByName.LastName), string.Empty);
            // Commas are removed from formatted dates so that they do not split a CSV field.
            EmptyCsvLine(stringBuilder, NUM_COL, localResources["Period Ending"] + ":  " + ToDate.ToString(DateTimeConst.MediumDateFormat).Replace(",", string.Empty), string.Empty);
            EmptyCsvLine(stringBuilder, NUM_COL, string.Empty, string.Empty);
            // Three empty fields line the date headings up above the day columns, after the
            // account, service item and payroll columns.
            stringBuilder.Append(",,,");

            //weekdays   
            for (int j = 0; j < NUM_COL; j++)
            {
                stringBuilder.Append(FromDate.AddDays(j).ToString(DateTimeConst.MediumDateFormat).Replace(",", string.Empty) + ",");
            }
            stringBuilder.Append("\r\n");

            stringBuilder.Append(localResources["Account/Project"] + "," + localResources["Service Item"] + "," + localResources["Payroll"] + ",");
            for (int j = 0; j < NUM_COL; j++)
            {
                stringBuilder.Append(FromDate.AddDays(j).ToString("ddd") + ",");
            }
            stringBuilder.Append(localResources["Total"] + "\r\n");
            
            //rows          
            int numRow = this.NumLines >= 10 ? this.NumLines : 10;
            ArrayList horizentalCellTotal = new ArrayList();
            for (int j = 0; j < NUM_COL; j++)
            {
                horizentalCellTotal.Add(0d);
            }
            double grandTotal = 0d;
            for (int i = 0; i < numRow; i++)
            {
                double verticalCellTotal = 0d;

                // Values are not escaped here, so a comma in an account, project or task name
                // shifts the columns of this row.
                stringBuilder.Append(GetAccountAndProjectName(i) + "," + this.GetTaskName(i) + ","+ this.GetPayrollCode(i));

                for (int j = 0; j < NUM_COL; j++)
                {
                    double time = this.GetTimeDuration(i, j);
                    // Entries are boxed doubles in an ArrayList, so each one must be cast before
                    // adding.
                    horizentalCellTotal[j] = (double)horizentalCellTotal[j] + time;
                    stringBuilder.Append("," + time.ToString("n2"));

                    verticalCellTotal = verticalCellTotal + time;
                    grandTotal = grandTotal + time;
                }
                stringBuilder.Append("," + verticalCellTotal.ToString("n2") + "\r\n");
            }


            // Add a row that represents total
            stringBuilder.Append(",," + localResources["Total"]);
            stringBuilder.Append(",");
            for (int j = 0; j < NUM_COL; j++)
            {
                // Each total is followed by a comma, which leaves the row-total column of this
                // line empty.
                stringBuilder.Append(((double)horizentalCellTotal[j]).ToString("n2") + ",");
            }
            stringBuilder.Append("\r\n");

            // Add a grand total row 
            EmptyCsvLine(stringBuilder, NUM_COL, string.Empty, string.Empty);
            EmptyCsvLine(stringBuilder, NUM_COL, localResources["Grand Total: "] + grandTotal.ToString("n2"), string.Empty);
            EmptyCsvLine(stringBuilder, NUM_COL, string.Empty, string.Empty);
            EmptyCsvLine(stringBuilder, NUM_COL, localResources["Signature:"], string.Empty);
            EmptyCsvLine(stringBuilder, NUM_COL, string.Empty, string.Empty);

            // Add a row that shows setting and comments from timesheet comments
            EmptyCsvLine(stringBuilder, NUM_COL, localResources["Comments:"], string.Empty);
            if (this.TimesheetComments.Count > 0)
            {
                for (int i = 0; i < this.TimesheetComments.Count; i++)
                {
                    TimesheetCommentInfo timesheetCommentInfo = this.TimesheetComments[i];
                    // Commas and line breaks are removed so each comment stays on one CSV line.
                    // The HTML conversion runs after that, so it can bring back characters that
                    // were removed.
                    string cellComment = timesheetCommentInfo.Comment.Replace (",", string.Empty);
                    cellComment = cellComment.Replace("\r", string.Empty);
                    cellComment = cellComment.Replace("\n", string.Empty);
                    cellComment = OCString.ConvertFromHtml(cellComment);
                    // The comment text has no line break after it, so EmptyCsvLine continues the
                    // same line with padding commas before the line ends.
                    stringBuilder.Append(timesheetCommentInfo.CommentId
                        + ": " + timesheetCommentInfo.UserName.Replace(",", string.Empty) + " - " + OCString.ConvertToCsvString(cellComment));
                    EmptyCsvLine(stringBuilder, NUM_COL, string.Empty, string.Empty);
                }
            }
            EmptyCsvLine(stringBuilder, NUM_COL, string.Empty, string.Empty);


            // Add a detail table             
            stringBuilder.Append(localResources["DETAILS"]);
            EmptyCsvLine(stringBuilder, NUM_COL, string.Empty, string.Empty);
            if (this.TimesheetDetails.Count > 0)
            {
                // Only the first NumLines rows are listed here, while the summary above prints at
                // least 10. If NumLines is left at its initial value, no details are written.
                for (int i = 0; i < this.NumLines; i++)
                {
                    //time cards
                    string taskCodeAndName = GetTaskCodeAndName(i);
                    if (taskCodeAndName != string.Empty)
                    {
                        EmptyCsvLine(stringBuilder, NUM_COL, taskCodeAndName, string.Empty);

                        // Detail table headers
                        stringBuilder.Append(localResources["Date"] + "," + localResources["Time"] + "," + localResources["Notes"]);
                        // Three fields are already used by Date, Time and Notes, so the padding is
                        // reduced by 2. The total is still one more than the other lines, and this
                        // holds for every NUM_COL.
                        EmptyCsvLine(stringBuilder, NUM_COL - 2, string.Empty, string.Empty);

                        // Detail table data row          
                        for (int j = 0; j < NUM_COL; j++)
                        {
                            TimesheetDetailInfo timesheetDetailInfo = this.getTimesheetDetail(i, j);

                            if (timesheetDetailInfo != null)
                            {
                                stringBuilder.Append(timesheetDetailInfo.TaskDate.ToString("d") + ",");
                                stringBuilder.Append(timesheetDetailInfo.TimeDuration.ToString("n2") + ",");
                                stringBuilder.Append(timesheetDetailInfo.Description.Replace(",", string.Empty));
                                EmptyCsvLine(stringBuilder, NUM_COL - 2, string.Empty, string.Empty);
                            }
                        }
                    }
                    EmptyCsvLine(stringBuilder, NUM_COL, string.Empty, string.Empty);
                }
            }

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Sorts the details by account, project, task and payroll category; SerialNumber is not
        /// assigned. The sort is in place and not stable, so equal
        /// keys may be reordered.
        /// </summary>
        public void SortDetails()
        {
            this.TimesheetDetails.Sort(delegate(TimesheetDetailInfo a, TimesheetDetailInfo b)
            {
                int result = a.AccountId.CompareTo(b.AccountId);
                if (result != 0)
                {
                    return result;
                }
                else
                {
                    result = a.ProjectId.CompareTo(b.ProjectId);
                    if (result != 0)
                    {
                        return result;
                    }
                    else
                    {
                        result = a.TaskId.CompareTo(b.TaskId);
                        if (result != 0)
                        {
                            return result;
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
    }
}
