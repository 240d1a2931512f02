/*
 * Writes imported time entries into timesheets. For each entry it works out the start of the pay
 * period that holds the entry date. It then checks whether that user and group already have a
 * timesheet for that period start, and either creates a new saved timesheet holding the entry or
 * appends the entry to the existing one. Payroll settings and the group profile are fetched on
 * first use and cached for the life of the writer. GetExistingTimesheetDetails also replaces the
 * stored kind of timesheet whenever a timesheet is found, so a timesheet created afterwards takes
 * that kind.
 */
using System;
using System.Collections.Generic;
using System.Data;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Framework.Workflow;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.BusinessLayer.TE.Timesheet;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.TE;
using LorriLia.Utils;
using WorkflowAction = LorriLia.BusinessLayer.Framework.Workflow.WorkflowAction;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.TE.Timesheet.Import
{
	public class TimesheetDbWriter
	{
		private readonly int _userId;
		private readonly int _groupId;
		private readonly ConfigureInfo _configureInfo;
		private readonly string _docIdList;
		private UserPayrollInfo _userPayrollInfo;
		private TimesheetGroupProfile _timesheetProfile;
		private DateTime _currentPeriodStartDate;
		/// <summary>
		/// Not readonly because GetExistingTimesheetDetails overwrites it with the kind stored on a
		/// found timesheet.
		/// </summary>
		private int _kindOfTimesheet;
		/// <summary>
		/// Public because TimesheetImportService reads it to decide whether a duration column must
		/// be parsed.
		/// </summary>
		public  bool _isShowPeriodicTimesheet ;
		public TimesheetDbWriter(int userId, int groupId, ConfigureInfo configureInfo, string docIdList, int kindOfTimesheet,bool isShowPeriodicTimesheet)
		{
			_userId = userId;
			_groupId = groupId;
			_configureInfo = configureInfo;
			_docIdList = docIdList ?? string.Empty;
            _kindOfTimesheet = kindOfTimesheet;
			_isShowPeriodicTimesheet = isShowPeriodicTimesheet;
		}

        /// <summary>
        /// Returns the same period start that InsertTimeEntry computes, so callers can group
        /// entries by the timesheet they will land in.
        /// </summary>
        public DateTime CalculateWeekStart(DateTime entryDate)
		{
			EnsurePayrollLoaded();
			EnsureProfileLoaded();
			return LorriLia.BusinessLayer.Utility.GetStartDate(entryDate, _timesheetProfile.WeekStartDay, _userPayrollInfo.PayrollStartDate, _userPayrollInfo.TimesheetPeriod);
		}

		/// <summary>
		/// Returns -1 when a new timesheet should be created, -2 when a non-saved timesheet exists
		/// and the profile forbids duplicates, otherwise the id of the existing saved timesheet.
		/// </summary>
		public int GetExistingTimesheetDetails(DateTime periodStartDate)
		{
			// Ensure profile is loaded
			EnsureProfileLoaded();

			TimesheetDB timesheetDB = new TimesheetDB();
			DataSet ds = timesheetDB.GetTimesheetDetailsIfExists(_userId, _groupId, periodStartDate);

			// Expects the first table to hold a row; an id of zero or less means no timesheet
			// exists for that period.
			int timesheetId = (int)ds.Tables[0].Rows[0]["timesheetId"];
			int lastAction = (int)ds.Tables[0].Rows[0]["lastAction"];
			if(timesheetId > 0)
			{
				_kindOfTimesheet = (int)ds.Tables[0].Rows[0]["kindofTimesheet"];
            }
			bool isNew = timesheetId <= 0;

			// A timesheet whose last action is not Save cannot take new lines, so it either blocks
			// the entry or, if duplicates are allowed, a second timesheet is created.
			if (timesheetId > 0 && lastAction != (int)WorkflowAction.Save)
			{
				if (!_timesheetProfile.IsAllowDuplicateTimesheets)
				{
					return -2; // Special code for duplicate not allowed
				}
				isNew = true; 
			}

			if (isNew)
				return -1; // Indicate new
			return timesheetId;
		}

		public bool InsertTimeEntry(
			DateTime entryDate,
			double duration,
			string notes,
			int taskId,
			int projectId,
			int customerId,
			string taskName,
			string projectName,
			string customerName,
			DateTime checkInTime,
			DateTime checkOutTime)
		{
			try
			{
				EnsurePayrollLoaded();
				EnsureProfileLoaded();

				TimesheetDetailInfo detailInfo = new TimesheetDetailInfo();
				detailInfo.TaskId = taskId;
				detailInfo.ProjectId = projectId;
				detailInfo.AccountId = customerId;
				if (!_isShowPeriodicTimesheet)
				{
					// Non-periodic mode takes hours from the check-in/check-out span, for example
					// 09:00 to 17:30 gives 8.5; Math.Abs keeps reversed times positive.
					detailInfo.TimeDuration = Math.Abs((checkOutTime - checkInTime).TotalHours);
				}
				else
				{
					detailInfo.TimeDuration = duration;
                }
				detailInfo.Description = notes;
				detailInfo.TaskDate = entryDate;
				detailInfo.TaskName = taskName;
				detailInfo.ProjectName = projectName;
				detailInfo.AccountName = customerName;
				detailInfo.CheckIntime = checkInTime;
				detailInfo.CheckOuttime = checkOutTime;

				_currentPeriodStartDate = LorriLia.BusinessLayer.Utility.GetStartDate(entryDate, _timesheetProfile.WeekStartDay, _userPayrollInfo.PayrollStartDate, _userPayrollInfo.TimesheetPeriod);
                
				int timesheetId = GetExistingTimesheetDetails(_currentPeriodStartDate);

				// Constants.NotAvailable is handled the same as -1 and creates a timesheet.
				if (timesheetId == -1 || timesheetId == Constants.NotAvailable)
				{
					// Create new timesheet
					int numDays = LorriLia.BusinessLayer.Utility.GetNumDays(_currentPeriodStartDate, _userPayrollInfo.TimesheetPeriod);
					
					TimesheetInfo timesheetInfo = new TimesheetInfo();
					timesheetInfo.UserId = _userId;
					timesheetInfo.GroupId = _groupId;
					timesheetInfo.FromDate = _currentPeriodStartDate;
					timesheetInfo.NumLines = 1;
					timesheetInfo.IsExported = "N";
					timesheetInfo.DocIdList = _docIdList;
                    timesheetInfo.ToDate = _currentPeriodStartDate.AddDays(numDays);
                    timesheetInfo.TimesheetComments = new List<TimesheetCommentInfo>();
					timesheetInfo.TimesheetDetails = new List<TimesheetDetailInfo>();
					timesheetInfo.TimesheetDetails.Add(detailInfo);
					timesheetInfo.KindOfTimesheet = _kindOfTimesheet;
                    TimesheetDB timesheetDB = new TimesheetDB();
					// The new timesheet is stored with the Save action, so later entries for the
					// same period find it through GetExistingTimesheetDetails and are appended
					// instead of creating another.
					timesheetDB.InsertTimesheet(timesheetInfo, WorkflowAction.Save, Constants.NotAvailable, 1, _configureInfo);
					return true;
				}

				if (timesheetId == -2) return false; // Skip if duplicate not allowed
				
				// Insert into existing
				detailInfo.TimesheetId = timesheetId;
				TimesheetDB tudb = new TimesheetDB();
				tudb.InsertTimesheetDetailInfo(detailInfo, _userId, _configureInfo);
				return true;
			}
			catch (Exception)
			{
				// Any exception, such as a database failure or a missing result row, is reported
				// as a failed insert.
				return false;
			}
		}

		/// <summary>
		/// Lazy loads keep the payroll and profile queries to one each per writer instance.
		/// </summary>
		private void EnsurePayrollLoaded()
		{
			if (_userPayrollInfo == null)
				_userPayrollInfo = new UserInfoDB().GetUserPayrollInfo(_userId);
		}

		private void EnsureProfileLoaded()
		{
			if (_timesheetProfile == null)
				_timesheetProfile = new ProfileDB().GetTimesheetGroupProfile(_groupId);
		}
	}
}
