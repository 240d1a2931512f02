using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.Text;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Framework;
using static LorriLia.BusinessLayer.Framework.Constants;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.BusinessLayer.TE;
using LorriLia.BusinessLayer.TE.Timesheet;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Projects;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.TE;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Framework.Workflow;
using TimesheetInfo = LorriLia.BusinessLayer.TE.Timesheet.TimesheetInfo;
using TimesheetTaskInfo = LorriLia.BusinessLayer.TE.Timesheet.TimesheetTaskInfo;
using WorkflowAction = LorriLia.BusinessLayer.Framework.Workflow.WorkflowAction;
using Constants = LorriLia.Utils.Constants;
using WorkflowType = LorriLia.BusinessLayer.Framework.Workflow.WorkflowType;

namespace LorriLia.DBLayer.TE
{
	/// <summary>
	/// This file contains all the business logic for manipulating the timesheet. For the timesheet module this is operated as 
	/// the Data Access Layer as well as Business Logic Layer.
	/// </summary>
	public class TimesheetDB: LorriLiaDB
	{
		#region Constructors
		/// <summary>
		/// Constructor for Timesheet DB class
		/// </summary>
		/// <param name="connectionString">Database Connection string</param>
		public TimesheetDB(string connectionString):base(connectionString)
		{
		}
		
		/// <summary>
		/// Constructor for Timesheet DB class
		/// </summary>
		public TimesheetDB()
		{
		}
		#endregion
		
		#region Timesheet Methods

		/// <summary>
		/// Delete a timesheet from the database along with all associated attachments and records
		/// </summary>
		/// <param name="timesheetId">ID of the timesheet to be deleted</param>
		/// <param name="currentUserId">User ID of the person logged in</param>
		/// <param name="isCurrentUserAdmin">Whether the user has admin rights</param>
		/// <returns>1 if operation is successful and -1 if it has failed</returns>
		public int DeleteTimesheet(int timesheetId, int currentUserId, bool isCurrentUserAdmin)
		{
			int retStatus =-1;
			OCResources occ = new OCResources();

			InitTransaction();

			SetSPCommand("DelTimesheetSP"); 
			AddParameter("@timesheetId",timesheetId);
			AddParameter("@userId",currentUserId);

            CommonDB commonDB = new CommonDB();
			DocumentDB objDocumentDB = new DocumentDB();
			
			try
			{
                // Payroll overheads are switched off before the delete runs.
                commonDB.UpdTePayrollOverheads(timesheetId, false);

				ExecuteNonQuery();

                // Remove attachments
                ReturnStatus removeStatus = objDocumentDB.RemoveAllItemDocs(timesheetId, (int)ApplicationType.TIMESHEETS, 1);
				// If removing the attachments fails, the whole delete is rolled back and -1 is
				// returned.
				if ( removeStatus == ReturnStatus.Successful )
				{
					Commit();
					retStatus =1;
				}
				else
				{
					Rollback();
				}
			}
			catch(Exception ex)
			{
				Rollback();
				throw new OCException(ExceptionType.Unhandled_Error,ex);
			}
			finally
			{
				Close();
			}

			return retStatus;
		}

		/// <summary>
		/// Delete the timesheet details from the database
		/// </summary>
		/// <param name="timesheetId">ID of the timesheet to be deleted</param>
		/// <returns>Returns 0</returns>
		public int DeleteTimesheetDetails(int timesheetId)
		{
			SetSPCommand("DelTimesheetDetailsSP"); 
			AddParameter("@timesheetId",timesheetId);		
			ExecuteNonQuery();
			
			return 0;
		}

		/// <summary>
		/// Delete the timesheet detail info from the database
		/// </summary>
		/// <param name="timesheetId">ID of the timesheet to be deleted</param>
		/// <param name="timesheetDetailId">Timesheet Detail Id</param>
		/// <param name="userId">current user Id </param>
		/// <returns>Returns 0</returns>
		public int DeleteTimesheetDetailsByDetailId(int timesheetId, int timesheetDetailId, int userId)
		{
			SetSPCommand("DelTimesheetDetailsByDetailIdSP"); 
			AddParameter("@timesheetId",timesheetId);	
			AddParameter("@timesheetDetailId",timesheetDetailId);	
			AddParameter("@userId",userId);	
			ExecuteNonQuery();
			
			return 0;
		}
		
		/// <summary>
		/// Get timesheet tasks for the given group id
		/// </summary>
		/// <param name="groupId">Id of the group for which the timesheets are relevant</param>
		/// <returns>ArrayList of timesheetTaskInfo</returns>
		public ArrayList GetTimesheetTasksByGroupId(int groupId)
		{
			SetSPCommand("GetTimesheetTaskByGroupIdSP"); 
			AddParameter("@groupId",groupId);
			SqlDataReader reader = ExecuteReader();

			ArrayList timesheetTasksInfo = new ArrayList();
			
			while (reader.Read())
			{
				TimesheetTaskInfo tti = new TimesheetTaskInfo();
		
				tti.TaskId = Convert.ToInt32(reader["taskId"]);
				// the task code and task name items could be null - in this case we just use an empty string 
				if (reader["taskCode"] != DBNull.Value)
				{
					tti.TaskCode = reader["taskCode"].ToString();
				}

				if (reader["taskName"] != DBNull.Value)
				{
					tti.TaskName = reader["taskName"].ToString();
				}

				if (reader["isBillable"] != DBNull.Value)
				{
					tti.IsBillable = reader["isBillable"].ToString();
				}

				if (reader["allowBillableModify"] != DBNull.Value)
				{
					tti.AllowBillableModify = reader["allowBillableModify"].ToString();
				}

				if (reader["accountId"] != DBNull.Value)
				{
					tti.AccountId = Convert.ToInt32(reader["accountId"]);
				}

				if (reader["projectId"] != DBNull.Value)
				{
					tti.ProjectId = Convert.ToInt32(reader["projectId"]);
				}

				if (!Convert.IsDBNull(reader["groupId"]))
				{
					tti.GroupId = Convert.ToInt32(reader["groupId"]);				
				}

				// get whether the task is active from the database
				if (!Convert.IsDBNull(reader["isActive"]))
				{
					tti.IsActive = reader["isActive"].ToString();				
				}

				timesheetTasksInfo.Add(tti);
			}
			reader.Close();

			return timesheetTasksInfo;
		}

		/// <summary>
		/// Get timesheet tasks from the database which have not been exported yet
		/// </summary>
		/// <param name="groupId">ID of the group for which the timesheets are created</param>
		/// <returns>Dataset which contains the task names</returns>

		public DataSet GetUnexportedTimesheetTaskNames(int groupId)
		{
			SetSPDataAdapter("GetUnexportedTimesheetTaskNamesSP");
			AddParameter("@groupId",groupId);
			return Fill();
		}

		/// <summary>
		/// Check if the timesheet already exists. We are looking to find if there is a timesheet for the given year-week combination
		/// </summary>
		/// <param name="userId">ID of the person whose timesheet is being created</param>
		/// <param name="groupId">ID of the group for which the timesheet is being created</param>
		/// <param name="weekStartDate">Date which represents the week start date</param>
		/// <returns>True if timesheet already exists for the given year-week combination</returns>
		public bool GetTimesheetAlreadyExists(int userId, int groupId, DateTime weekStartDate)
		{
			SetSPCommand("GetTimesheetAlreadyExistsSP"); 
			AddParameter("@userId",userId);
			AddParameter("@groupId",groupId);
			AddParameter("@weekStartDate",weekStartDate);
			AddOutputParameter("@exists", SqlDbType.Int, 4);
			ExecuteNonQuery();

			// A NULL output is treated as "does not exist".
			if (GetParameterValue("@exists") != DBNull.Value)
			{
				int exists = (int)GetParameterValue("@exists");
				return (exists != 0)? true: false;
			}

			return false;
		}

		/// <summary>
		/// Get the timesheet information for a given timesheet ID
		/// </summary>
		/// <param name="timesheetId">ID of the timesheet requested</param>
		/// <param name="configureInfo">CommonConfiguration object to consider for the process</param>
		/// <param name="isGetDetails">Whether need to fetch the reamining details in addition to the header</param>
		/// <returns>TimesheetInfo object</returns>
		public TimesheetInfo GetTimesheetInfo(int timesheetId, ConfigureInfo configureInfo = null, bool isGetDetails = true)
		{
			SetSPCommand("GetTimesheetInfoSP"); 
			AddParameter("@timesheetId",timesheetId);
			TimesheetInfo ti = new TimesheetInfo();
			SqlDataReader reader= ExecuteReader();
			if ( reader.Read() )
			{
				ti.TimesheetId = Convert.ToInt32(reader["timesheetId"]);
				ti.UserId = Convert.ToInt32(reader["userId"]);
				ti.FirstName = (string)reader["firstName"];
				ti.LastName = (string)reader["lastName"];

				ti.GroupName=reader["groupName"].ToString();
				ti.GroupId = Convert.ToInt32(reader["groupId"]);

				if (reader["fromDate"] != DBNull.Value)
				{
					ti.FromDate = Convert.ToDateTime(reader["fromDate"]);
				}

				if (reader["toDate"] != DBNull.Value)
				{
					ti.ToDate = Convert.ToDateTime(reader["toDate"]);
				}

				if (reader["createdTimestamp"] != DBNull.Value)
				{
					ti.CreatedTimestamp = Convert.ToDateTime(reader["createdTimestamp"]);
				}

				if (reader["numLines"] != DBNull.Value)
				{
					ti.NumLines = Convert.ToInt32(reader["numLines"]);
				}
            
				if (reader["isExported"] != DBNull.Value)
				{
					ti.IsExported = reader["isExported"].ToString();
				}

				if (reader["exportedTimestamp"] != DBNull.Value)
				{
					ti.ExportedTimestamp = Convert.ToDateTime(reader["exportedTimestamp"]);
				}

				ti.WorkflowTypeId = Convert.ToInt32(reader["workflowTypeId"]);
				
				//Custom Fields
				ti.Custom_1 = OCConvert.ReplaceDBNull(reader["custom_1"], string.Empty);
				ti.Custom_2 = OCConvert.ReplaceDBNull(reader["custom_2"], string.Empty);
				ti.Custom_3 = OCConvert.ReplaceDBNull(reader["custom_3"], string.Empty);
				
				if(reader["kindofTimesheet"] != DBNull.Value)
				{
					ti.KindOfTimesheet = Convert.ToInt32(reader["kindofTimesheet"]);
				}
			}
			reader.Close();
			
			if (isGetDetails)
			{
				ti.TimesheetDetails = GetTimesheetDetails(timesheetId);
				ti.TimesheetComments = GetTimesheetInfoComments(timesheetId);
				// The approved time-off lookup uses the header dates. If no header row was read,
				// the dates stay at their defaults.
				ti.TimeOffList = new TimeOffDB().GetApprovedTimeOffsBetweenTimeRange(ti.UserId, ti.GroupId, ti.FromDate, ti.ToDate);
				ti.WorkflowHistory = new WorkflowDB().GetWorkflowHistory((int)BusinessLayer.Framework.Constants.ApplicationType.TIMESHEETS,
								timesheetId, configureInfo);	
			} 
			return ti;

		}

		/// <summary>
		/// Get the timesheet details for a timesheet
		/// </summary>
		/// <param name="timesheetId">ID of the timesheet whose details are get</param>
		/// <returns>List of TimesheetDetailInfo objects</returns>
		public List<TimesheetDetailInfo> GetTimesheetDetails(int timesheetId)
		{
			List<TimesheetDetailInfo> tdis = null;

			SetSPCommand("GetTimesheetDetailsSP"); 
			AddParameter("@timesheetId",timesheetId);
			SqlDataReader drd = ExecuteReader();

			tdis = new List<TimesheetDetailInfo>();

			while ( drd.Read() )
			{
				TimesheetDetailInfo tii = new TimesheetDetailInfo();
				tii.TimesheetId = Convert.ToInt32(drd["timesheetId"]);
				tii.TimesheetDetailId = Convert.ToInt32(drd["timesheetDetailId"]);

				if (drd["projectId"] != DBNull.Value)
				{
					tii.ProjectId = Convert.ToInt32(drd["projectId"]);
				}

				// we dont want worry about database null values for project names
				if (drd["projectName"] != DBNull.Value)
				{
					tii.ProjectName = drd["projectName"].ToString();
				}

				if (drd["accountId"] != DBNull.Value)
				{
					tii.AccountId = Convert.ToInt32(drd["accountId"]);
				}

				if (drd["accountName"] != DBNull.Value)
				{
					tii.AccountName = drd["accountName"].ToString();
				}

				tii.TaskDate = Convert.ToDateTime(drd["taskDate"]);

				// this shouldnt really happen but wouldnt hurt to test just in case
				if (drd["taskId"] != DBNull.Value)
				{
					tii.TaskId = Convert.ToInt32(drd["taskId"]);
				}

				// taskCode could be null - OCConvert fails for a null value otherwise
                // so just use ToString(), as we need to really cater only for null values 
				// and the rest of the conversion we dont really need to care
                if (drd["taskCode"] != DBNull.Value)
                {
                    tii.TaskCode = drd["taskCode"].ToString();
                }

				// taskName could be null - OCConvert fails for a null value otherwise
                // so just use ToString(), as we need to really cater only for null values 
				// and the rest of the conversion we dont really need to care
                if (drd["taskName"] != DBNull.Value)
                {
                    tii.TaskName = drd["taskName"].ToString();
                }

				if (drd["payrollCategoryId"] != DBNull.Value)
				{
					tii.PayrollCategoryId = Convert.ToInt32(drd["payrollCategoryId"]);
				}

				if (drd["payrollCode"] != DBNull.Value)
				{
					tii.PayrollCode = (string)drd["payrollCode"];
				}

				if (drd["payrollType"] != DBNull.Value)
				{
					tii.PayrollType = (string)drd["payrollType"];
				}

				tii.SerialNumber = Convert.ToInt32(drd["serialNumber"]);
				tii.TimeDuration = Convert.ToDouble(drd["timeDuration"]);
				
				// the description should only be trimmed incase its not null
				if (drd["description"] != DBNull.Value)
				{
					tii.Description = drd["description"].ToString().Trim();
				}
				
				tii.CreatedByUserId = Convert.ToInt32(drd["createdByUserId"]);
				tii.CreatedByTimestamp = Convert.ToDateTime(drd["createdByTimestamp"]);

				tii.ModifiedByUserId = Convert.ToInt32(drd["modifiedByUserId"]);
				tii.ModifiedByTimestamp = Convert.ToDateTime(drd["modifiedByTimestamp"]);

				// the isBillable variable could be null for older timesheets - in this case we just give it 
				// an empty string
				if (drd["isBillable"] != DBNull.Value)
				{
					tii.IsBillable = drd["isBillable"].ToString();
				}
				
				//Custom Fields
				tii.Custom_1 = OCConvert.ReplaceDBNull(drd["custom_1"], string.Empty);
				tii.Custom_2 = OCConvert.ReplaceDBNull(drd["custom_2"], string.Empty);
				tii.Custom_3 = OCConvert.ReplaceDBNull(drd["custom_3"], string.Empty);
				tii.Custom_4 = OCConvert.ReplaceDBNull(drd["custom_4"], string.Empty);
				tii.Custom_5 = OCConvert.ReplaceDBNull(drd["custom_5"], string.Empty);
				tii.Custom_6 = OCConvert.ReplaceDBNull(drd["custom_6"], string.Empty);

				tii.CheckIntime = OCConvert.ReplaceDBNull(drd["checkin_time"], DateTime.MinValue);
				tii.CheckOuttime = OCConvert.ReplaceDBNull(drd["checkout_time"], DateTime.MinValue);
				tii.BreakTime = OCConvert.ReplaceDBNull(drd["break_time"], 0.0);
				tii.IsAutoCheckout = OCConvert.ReplaceDBNull(drd["is_auto_checkedout"], false);
				tii.Timezone=OCConvert.ReplaceDBNull(drd["timezone"],string.Empty);
				tii.PayrollName = OCConvert.ReplaceDBNull(drd["payrollName"], string.Empty);
				
				tdis.Add(tii);
			}
			drd.Close();

			return tdis;
		}
		

		/// <summary>
		/// Get the timesheet comments for a given timesheet
		/// </summary>
		/// <param name="timesheetId">ID of the timesheet whose decomments are requested</param>
		/// <param name="isTimesheetPreview">IsTimesheetPreview</param>
		/// <returns>TimesheetCommentInfo list that holds all the comments added for this timesheet</returns>
		public List<TimesheetCommentInfo> GetTimesheetInfoComments(int timesheetId, bool isTimesheetPreview = false)
		{
			List<TimesheetCommentInfo> tcis = new List<TimesheetCommentInfo>();
			
			SetSPDataAdapter("GetTimesheetCommentsSP");
			AddParameter("@timesheetId", timesheetId);
			DataSet ds = Fill();

			foreach (DataRow dr in ds.Tables[0].Rows)
			{
				TimesheetCommentInfo tci = new TimesheetCommentInfo();
				tci.TimesheetId = Convert.ToInt32(dr["timesheetId"]);
				tci.CommentId = Convert.ToInt32(dr["commentId"]);
				tci.UserId = Convert.ToInt32(dr["userId"]);
				tci.UserName = ((string)(dr["userName"]));
				tci.CommentDate = Convert.ToDateTime(dr["commentDate"]);
        tci.Comment = dr["comment"] == DBNull.Value? string.Empty: (string) dr["comment"]; 
			  
				if (!isTimesheetPreview)
				{
					// Table 1 of the procedure result holds modification messages keyed by
					// comment_id. They are appended to the matching comment, so preview mode shows
					// only the bare comment.
					DataRow[] modificationRows = ds.Tables[1].Select("comment_id = " + tci.CommentId);
					if (modificationRows.Length != 0)
					{
						foreach (DataRow modificationRow in modificationRows)
						{
							string modificationComment = (string) modificationRow["dcaaMessage"];

							// When "Modified By" occurs after position 0, the text is cut 3
							// characters before it, dropping the author suffix. A match at
							// position 0 is kept whole.
							if (modificationComment.IndexOf("Modified By") > 0)
							{
								tci.Comment += modificationComment.Substring(0,modificationComment.IndexOf("Modified By") - 3) + "</div>";
							}
							else
							{
								tci.Comment += modificationComment + "</div>";
							}
						}
					}
				}

				tcis.Add(tci); 
			}
			return tcis;
		}
        /// <summary>
        /// This function updates the attributes of timesheet
        /// </summary>
        /// <param name="timesheetInfo"></param>
        /// <param name="wa"></param>
        /// <param name="routeToUserId"></param>
        /// <param name="stageId"></param>
        /// <param name="isDCAA"></param>
        /// <param name="session"></param>
        /// <returns></returns>
        public int UpdateTimesheet(TimesheetInfo timesheetInfo,
            WorkflowAction wa, int routeToUserId, int stageId, bool isDCAA, ConfigureInfo session)
        {
          UpdateTimesheet(timesheetInfo, wa, routeToUserId, stageId, isDCAA, session, session.UserId);

          ProfileDB profileDB = new ProfileDB();
          TimesheetGroupProfile timesheetGroupProfile = profileDB.GetTimesheetGroupProfile(session.GroupId);
          if (IsAutoApproveAndSubmit(wa, timesheetGroupProfile))
          {
            WorkflowDB workflowDB = new WorkflowDB();
            WorkflowDefinitionInfo workflowDefinitionInfo = workflowDB.GetWorkflowDefinitionInfo(timesheetInfo.GroupId, timesheetInfo.UserId, (int)ApplicationType.TIMESHEETS);
            ArrayList workFlowDefinitionDetails = workflowDefinitionInfo.WorkflowDefinitionDetails;

            int currentAutoApproveUserId = routeToUserId;
            // Auto-approval walks the remaining stages after stageId. On the final stage it routes
            // to -1 with APPROVED. Otherwise it submits to the approver stored at index
            // routingStageID. For example, with 3 details and stageId 1: stage 2 submits to
            // details[2], then stage 3 approves.
            for (int routingStageID = stageId + 1; routingStageID <= workFlowDefinitionDetails.Count; routingStageID++)
            {
              int nextUserId;
              WorkflowAction workflowActionFoAutoApproveUser;

              if (routingStageID == workFlowDefinitionDetails.Count)
              {
                nextUserId = -1;
                workflowActionFoAutoApproveUser = WorkflowAction.APPROVED;
              }
              else
              {
                WorkflowDefinitionDetailsInfo workflowDefinitionDetailsInfo = (WorkflowDefinitionDetailsInfo)workFlowDefinitionDetails[routingStageID];
                nextUserId = workflowDefinitionDetailsInfo.UserId;
                workflowActionFoAutoApproveUser = WorkflowAction.SUBMITTED;
              }
              // Before each step, the approver currently holding the sheet is checked. If that
              // approver has no auto-approval for this employee, routing stops there.
              bool isAutoApprovalEnabledForCurrentUser = workflowDB.GetAutoApprovalForUser(currentAutoApproveUserId, timesheetInfo.UserId, session.GroupId, (int)ApplicationType.TIMESHEETS);

              if (!isAutoApprovalEnabledForCurrentUser)
              {
                break;
              }

              // Each step is a full save through the private overload, with the auto-approving
              // user as the acting user.
              UpdateTimesheet(timesheetInfo, workflowActionFoAutoApproveUser, nextUserId, routingStageID, isDCAA, session, currentAutoApproveUserId);
              // The next iteration checks the user the sheet was just routed to.
              currentAutoApproveUserId = nextUserId;
            }
          }

          return timesheetInfo.TimesheetId;
        }

        private static bool IsAutoApproveAndSubmit(WorkflowAction workflowAction, TimesheetGroupProfile timesheetGroupProfile)
        {
          return (workflowAction == WorkflowAction.SUBMITTED && timesheetGroupProfile.IsAutoApprove);
        }

        /// <summary>
        /// Update the timesheet attributes
        /// </summary>
        /// <param name="timesheetInfo">TimesheetInfo object</param>
        /// <param name="workflowAction">Workflow action</param>
        /// <param name="routeToUserId">Receiving user</param>
        /// <param name="stageId">Stage ID</param>
        /// <param name="isDCAA">Whether need to track DCAA or not</param>
        /// <param name="session">ConfigureInfo object</param>
        /// <param name="currentUserId">Current Login user</param>
        /// <returns>timesheet Id</returns>
        private int UpdateTimesheet(TimesheetInfo timesheetInfo,
			WorkflowAction workflowAction, int routeToUserId, int stageId, bool isDCAA, ConfigureInfo session, int currentUserId)
		{
            UpdateTimesheeCustomInfo(timesheetInfo);
			ArrayList arrListDCAAString = new ArrayList();
			OCResources occ = new OCResources();
			int retStatus =-1;

			WorkflowDB workflowDB = new WorkflowDB();
			WorkflowDefinitionInfo wdi = workflowDB.GetWorkflowDefinitionInfo(timesheetInfo.GroupId, timesheetInfo.UserId, (int)ApplicationType.TIMESHEETS);
			
			ProfileDB profileDB=new ProfileDB();
			TimesheetGroupProfile timesheetGroupProfile=profileDB.GetTimesheetGroupProfile(timesheetInfo.GroupId);
			int descriptionLength=timesheetGroupProfile.DescriptionLength;

            InitTransaction();
			CommonDB commonDB = new CommonDB();
			double totalDuration = 0.0;
			string TimesheetComment = string.Empty;
			try
			{
				// Payroll overheads are switched off (false) before any detail rows change. They
				// are switched back on (true) only after the commit.
				commonDB.UpdTePayrollOverheads(timesheetInfo.TimesheetId, false);

				if (isDCAA)
				{
					// DCAA history must be computed before the details are deleted and reinserted,
					// because it reads the stored rows for comparison.
					arrListDCAAString = RecordDCAAHistory(timesheetInfo, session.GroupId, currentUserId);
				}

				 persistCreatedInfo(ref timesheetInfo, session.GroupId, currentUserId, session);
				 
                // All detail rows are deleted and reinserted rather than updated in place. That is
                // why persistCreatedInfo must copy the audit fields first, or every row would look
                // newly created.
                DeleteTimesheetDetails(timesheetInfo.TimesheetId);
				UpdateTimesheetDetailRows(timesheetInfo.TimesheetId, timesheetInfo.NumLines);
				
				for (int i = 0; i < timesheetInfo.TimesheetDetails.Count; i++)
				{
					TimesheetDetailInfo tdi = timesheetInfo.TimesheetDetails[i];
					totalDuration += tdi.TimeDuration;
					tdi.TimesheetId = timesheetInfo.TimesheetId;
					// Detail ids are renumbered 1..n in list order on every save. A detail id does
					// not identify the same entry across saves.
					tdi.TimesheetDetailId = i + 1;;
					// Descriptions are cut to the group limit before insert. For example, with a
					// limit of 10, "abcdefghijkl" becomes "abcdefghij".
					if (tdi.Description.Length > descriptionLength)
					{
						tdi.Description = tdi.Description.Substring(0, descriptionLength);
					}
					if (InsertTimesheetDetailInfo(tdi, currentUserId, session) == Constants.NotAvailable)
					{
						throw new Exception(occ["Insert Timesheet Detail Info failed_In_Update"]);
					}
				}


				if (timesheetInfo.TimesheetComments != null)
				{
					if (timesheetInfo.TimesheetComments.Count > 0)
					{
						TimesheetCommentInfo tci = timesheetInfo.TimesheetComments[timesheetInfo.TimesheetComments.Count - 1];
						TimesheetComment = tci.Comment;
						// A comment still carrying NotAvailable as its timesheet id is new and is
						// inserted. Any other last comment is updated in place. Only the last
						// comment in the list is ever written.
						if (tci.TimesheetId == Constants.NotAvailable)
						{
						    tci.TimesheetId = timesheetInfo.TimesheetId;
						    // The new comment id is Count + 1. For example, with 3 comments in the
						    // list, the new one gets id 4.
						    tci.CommentId = timesheetInfo.TimesheetComments.Count + 1;
						    if (InsertTimesheetCommentInfo(tci, currentUserId) != 0)
						    {
						        throw new Exception(occ["Insert Timesheet Comment Info failed_In_Update"]);
						    }
						}
						else
						{
						    if (UpdateTimesheetCommentInfo(tci, timesheetInfo.GroupId) != 0)
						    {
						        throw new Exception(occ["Update Timesheet Comment Info failed in Update"]);
						    }
						}
					}
				}

				WorkflowInfo rWorkflowInfo = new WorkflowInfo
				{
					UserId = timesheetInfo.UserId,
					ApplicationId = (int)ApplicationType.TIMESHEETS,
					ObjectId = timesheetInfo.TimesheetId,
					ActionId = (int)workflowAction,
					WorkflowTypeId = Convert.ToInt32(timesheetInfo.WorkflowTypeId),
					WorkflowDefinitionId = wdi.WorkflowDefinitionId,
					RouteToUserId = routeToUserId,
					StageId = stageId,
					ItemUserId = currentUserId,
                    WeekStartingDate = timesheetInfo.FromDate,
					PeriodEndDate = timesheetInfo.ToDate
				};

				if (workflowDB.UpdateUserWorkflow(rWorkflowInfo, session, totalDuration, TimesheetComment) != 0)
				{
					throw new Exception(occ["Update User Workflow Setup failed"]);
				}

				DocumentDB objDocumentDB = new DocumentDB();
				// The literal string "null" is treated the same as no document list.
				if (!string.IsNullOrEmpty(timesheetInfo.DocIdList) && timesheetInfo.DocIdList != "null")
				{
					objDocumentDB.MarkDocumentActive(timesheetInfo.DocIdList,timesheetInfo.TimesheetId,currentUserId, session.GroupId);
				}
				if (!string.IsNullOrEmpty(timesheetInfo.RemDocIdList) && timesheetInfo.RemDocIdList != "null")
				{
					objDocumentDB.RemoveAttachments(timesheetInfo.RemDocIdList);
				}
				if (isDCAA)
				{
					// History rows are written only after all inserts succeed, so a failed save
					// adds no history inside the transaction.
					foreach (List<string> singleDCAAString in arrListDCAAString)
					{
						commonDB.RecordDcaaHistory(timesheetInfo.TimesheetId, ApplicationType.TIMESHEETS, singleDCAAString[0], singleDCAAString[1], currentUserId,
							timesheetInfo.TimesheetComments.Count == 0? -1 : (timesheetInfo.TimesheetComments.Count + 1));
					}
				}
				// The activity stream and the overhead re-enable run after the commit. They are
				// not part of the saved transaction.
				Commit();
			
				// Runs after Commit, so an exception here reaches the catch after the timesheet
				// data is already committed.
				InsertIntoActivityStream(timesheetInfo, workflowAction, session, rWorkflowInfo);
				commonDB.UpdTePayrollOverheads(timesheetInfo.TimesheetId, true);
				retStatus = timesheetInfo.TimesheetId;
			}
			catch(Exception ex)
			{
				Rollback();
				throw new OCException(ExceptionType.Unhandled_Error,ex);
			}
			finally
			{
				Close();
			}
			
			return retStatus;
		}


		/// <summary>
		/// Get workflow action name from action id
		/// </summary>
		/// <param name="workflowAction">Workflow Action name. This should be from the global constants file and will be converted to a workflow name</param>
		/// <returns></returns>
		private static string GetWorkflowActionNameFromActionId(WorkflowAction workflowAction)
		{
			string retStatus = string.Empty;

			switch ((int) workflowAction)
			{
				case (int)WorkflowAction.MODIFIED:
				{
					retStatus = "Modified";
					break;
				}
				case (int)WorkflowAction.CANCELLED:
				{
					retStatus = "Cancelled";
					break;
				}
				case (int)WorkflowAction.SUBMITTED:
				{
					retStatus = "Submitted";
					break;
				}
				case (int)WorkflowAction.COMPLETED:
				{
					retStatus = "Completed";
					break;
				}
				case (int)WorkflowAction.REJECTED:
				{
					retStatus = "Rejected";
					break;
				}
				case (int)WorkflowAction.APPROVED:
				{
					retStatus = "Approved";
					break;
				}
				case (int)WorkflowAction.REROUTED:
				{
					retStatus = "Rerouted";
					break;
				}
			}

			return retStatus;
		}

		/// <summary>
		/// Update a timesheet is detail rows
		/// </summary>
		/// <param name="timesheetId">ID of the timesheet to be updated</param>
		/// <param name="numLines">Number of detail lines in the timesheet to update</param>
		private void UpdateTimesheetDetailRows(int timesheetId, int numLines)
		{
			SetSPCommand("UpdTimesheetsSP"); 
			AddParameter("@timesheetId",timesheetId);
			AddParameter("@numLines",numLines);
			ExecuteNonQuery();
		}


		/// <summary>
		/// Get the time sheet comments
		/// </summary>
		/// <param name="timesheetId">ID of the time sheet whose comments are requested</param>
		/// <returns></returns>
		public DataSet GetTimesheetComments(int timesheetId)
		{
			SetSPDataAdapter("GetTimesheetCommentsSP");
			AddParameter("@timesheetId", timesheetId);
			DataSet ds = Fill();
			foreach (DataRow dr in ds.Tables[0].Rows)
			{
				string comments = dr["comment"].ToString();
				// A trailing start tag with no later end tag is dropped. For example, "a</div><b"
				// becomes "a</div>".
				if (comments.Contains("<div")) // a start tag (<) may occur after the last end tag (</)
				{
					if(comments.LastIndexOf("<", System.StringComparison.InvariantCulture) > comments.LastIndexOf("</", System.StringComparison.InvariantCulture))
					{	
						dr["comment"] = comments.Substring(0, comments.LastIndexOf('<')); //Deleting additional Start Tag(<) at end of The string.
					}
				}
			}
			return ds;
		}

		///<summary>
		///Get the latest timesheet info for the given user_id
		///</summary>
		///<param name="groupId">ID of the group</param>
		///<param name="userId">ID of the user to whom the timesheet belongs</param>
		///<returns> Timesheet Info for the given user</returns>
		public TimesheetInfo GetLastTimesheetInfo(int userId, int groupId)
		{
			SetSPCommand("GetTimesheetLastTimesheetIdSP");
			AddParameter("@userId",userId);
			AddParameter("@groupId",groupId);
			AddOutputParameter("@timesheetId", SqlDbType.Int, 4);
			ExecuteNonQuery();
			// NULL means the user has no timesheet in the group, and null is returned.
			if (GetParameterValue("@timesheetId") != DBNull.Value)
			{
				int timesheetId = (int)GetParameterValue("@timesheetId");	
				return GetTimesheetInfo(timesheetId);
			}

			return null;
		}

		/// <summary>
		/// Get the timesheet active rows for a given group
		/// </summary>
		/// <param name="currentGroupId">ID of the group</param>
		/// <returns>Returns the active rows for the given group ID</returns>
		public DataView GetTimesheetActiveRows(int currentGroupId)
		{
			GroupTimesheetTaskInfo gtti = GetActiveTimesheetTasksInfo(currentGroupId);
			int NumLines=gtti.NumLines;//It is Number of Rows in profile
			DataTable dt = new DataTable();
			dt.Columns.Add(new DataColumn("rowNumber", System.Type.GetType("System.Int32")));
			DataRow drNew;
			// Row numbers run from 0 to NumLines - 1.
			for(int i =0; i < NumLines ; i++)
			{
				drNew = dt.NewRow();
				drNew["rowNumber"] = i;
				dt.Rows.Add(drNew);
			}
			DataView dv = new DataView(dt);

			return dv;
		}

        /// <summary>
        /// Get the timesheet number of rows
        /// </summary>
        /// <param name="numRows">No of rows</param>
        /// <returns>Returns the rows for the given group ID</returns>
        public DataView GetTimesheetRows(int numRows)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("rowNumber", System.Type.GetType("System.Int32")));
            DataRow drNew;
            for (int i = 0; i < numRows; i++)
            {
                drNew = dt.NewRow();
                drNew["rowNumber"] = i;
                dt.Rows.Add(drNew);
            }
            DataView dv = new DataView(dt);

            return dv;
        }


		/// <summary>
		/// Get detailed information about a timesheet task
		/// </summary>
		/// <param name="taskId">ID of the task for which detailed information is being requested for</param>
		/// <returns>An object containing detailed information about the requested task</returns>
		public TimesheetTaskInfo GetTimesheetTaskInfo(int taskId)
		{
			SetSPCommand("GetTimesheetTaskInfoByIdSP"); 
			AddParameter("@taskId",taskId);
			SqlDataReader reader = ExecuteReader();

			TimesheetTaskInfo tti = null;			
			if ( reader.Read() )
			{
				tti = new TimesheetTaskInfo();
				tti.TaskId = Convert.ToInt32(reader["taskId"]);
				
				// the task code and task name items could be null - in this case we just use an empty string 
                if (reader["taskCode"] != DBNull.Value)
                {
					tti.TaskCode = reader["taskCode"].ToString();
                }

				if (reader["taskName"] != DBNull.Value)
                {
					tti.TaskName = reader["taskName"].ToString();
                }

				if (reader["isBillable"] != DBNull.Value)
				{
					tti.IsBillable = reader["isBillable"].ToString();
				}
				if (!Convert.IsDBNull(reader["allowBillableModify"]))
				{
					tti.AllowBillableModify = reader["allowBillableModify"].ToString();
				}
				if (!Convert.IsDBNull(reader["accountId"]))
				{
					tti.AccountId = Convert.ToInt32(reader["accountId"]);
				}
				if (!Convert.IsDBNull(reader["projectId"]))
				{
					tti.ProjectId = Convert.ToInt32(reader["projectId"]);
				}
				if (!Convert.IsDBNull(reader["groupId"]))
				{
					tti.GroupId = Convert.ToInt32(reader["groupId"]);				
				}
				if (!Convert.IsDBNull(reader["isActive"]))
				{
					tti.IsActive = reader["isActive"].ToString();
				}
			}
			reader.Close();
			
			return tti;
		}


		/// <summary>
		/// Persist timesheet info captured from the web UI to the database
		/// </summary>
		/// <param name="timesheetInfo">TimesheetInfo object that holds all the timesheet information</param>
		/// <param name="wa">Workflow action</param>
		/// <param name="routeToUserId">Receiving user</param>
		/// <param name="stageId">Workflow stage Id</param>
		/// <param name="session">ConfigureInfon object</param>
		/// <returns>Timesheet ID</returns>
		public int InsertTimesheet(TimesheetInfo timesheetInfo, WorkflowAction wa, int routeToUserId, int stageId, ConfigureInfo session)
		{
		    InsertTimesheet(timesheetInfo, wa, routeToUserId, stageId, session, session.UserId);

		    ProfileDB profileDB=new ProfileDB();
		    TimesheetGroupProfile timesheetGroupProfile=profileDB.GetTimesheetGroupProfile(session.GroupId);

		    // Auto approve
		    if (wa != WorkflowAction.SUBMITTED || !timesheetGroupProfile.IsAutoApprove)
		    {
		        return timesheetInfo.TimesheetId;
		    }

		    WorkflowDB workflowDB = new WorkflowDB();
		    WorkflowDefinitionInfo workflowDefinitionInfo = workflowDB.GetWorkflowDefinitionInfo(timesheetInfo.GroupId, timesheetInfo.UserId, (int)ApplicationType.TIMESHEETS);
		    // The workflow type is copied onto the timesheet, because each UpdateTimesheet call
		    // below builds its WorkflowInfo from timesheetInfo.WorkflowTypeId.
		    timesheetInfo.WorkflowTypeId = (int) (workflowDefinitionInfo.WorkflowType);
		    ArrayList workFlowDefinitionDetails = workflowDefinitionInfo.WorkflowDefinitionDetails;
		    int currentAutoApproveUserId = routeToUserId;
		    WorkflowAction workflowActionFoAutoApproveUser = WorkflowAction.SAVED;
		    
            for (int routingStageID = stageId + 1; routingStageID <= workFlowDefinitionDetails.Count; routingStageID++)
            {
                int nextUserId = -1;

                if (routingStageID == workFlowDefinitionDetails.Count)
                {
                    nextUserId = -1;
                    workflowActionFoAutoApproveUser = WorkflowAction.APPROVED;
                }
                else
                {
                    WorkflowDefinitionDetailsInfo workflowDefinitionDetailsInfo = (WorkflowDefinitionDetailsInfo)workFlowDefinitionDetails[routingStageID];
                    nextUserId = workflowDefinitionDetailsInfo.UserId;
                    workflowActionFoAutoApproveUser = WorkflowAction.SUBMITTED;
                }
                bool isAutoApprovalEnabledForCurrentUser = workflowDB.GetAutoApprovalForUser(currentAutoApproveUserId, timesheetInfo.UserId, session.GroupId, (int)ApplicationType.TIMESHEETS);

                if (!isAutoApprovalEnabledForCurrentUser)
                {
                    break;
                }

                // DCAA tracking follows the group profile here, unlike the public UpdateTimesheet,
                // where the caller passes it in.
                UpdateTimesheet(timesheetInfo, workflowActionFoAutoApproveUser, nextUserId, routingStageID, timesheetGroupProfile.IsDCAA, session, currentAutoApproveUserId);
                currentAutoApproveUserId = nextUserId;
            }

            return timesheetInfo.TimesheetId;
		}
	
		/// <summary>
		/// Create a new timesheet in the database
		/// </summary>
		/// <param name="timesheetInfo">TimesheetInfo object containing data to be inserted</param>
		/// <param name="workflowAction">Workflow action</param>
		/// <param name="routeToUserId">Receiving user</param>
		/// <param name="stageId">Workflow stage Id</param>
		/// <param name="session">Session info object</param>
		/// <param name="currentUserId">ID of the current user</param>
		/// <returns>Timesheet ID</returns>
		private int InsertTimesheet(TimesheetInfo timesheetInfo, WorkflowAction workflowAction, int routeToUserId, int stageId, ConfigureInfo session, int currentUserId)
		{
			OCResources occ = new OCResources();
			int retStatus = -1;

			WorkflowDB workflowDB = new WorkflowDB();
			string timesheetComment = string.Empty;
			WorkflowDefinitionInfo wdi = workflowDB.GetWorkflowDefinitionInfo(timesheetInfo.GroupId, timesheetInfo.UserId, (int)ApplicationType.TIMESHEETS);
			ProfileDB profileDB=new ProfileDB();
			TimesheetGroupProfile timesheetGroupProfile=profileDB.GetTimesheetGroupProfile(timesheetInfo.GroupId);
			int descriptionLength=timesheetGroupProfile.DescriptionLength;

			// The insert runs under read-uncommitted isolation.
			InitTransaction(IsolationLevel.ReadUncommitted);
			double totalDuration = 0.0;
			string TimesheetComment = string.Empty;
			try
			{
				// InsertTimesheetInfo calls InitTransaction, Commit and Close itself. The new id
				// must be known before details and comments can reference it.
				timesheetInfo.TimesheetId = InsertTimesheetInfo(timesheetInfo, session.GroupId, currentUserId);

				for (int i = 0; i < timesheetInfo.TimesheetDetails.Count; i++)
				{
					TimesheetDetailInfo tdi = timesheetInfo.TimesheetDetails[i];
					totalDuration += tdi.TimeDuration;
					tdi.TimesheetId = timesheetInfo.TimesheetId;
					tdi.TimesheetDetailId = i + 1;
					if (tdi.Description.Length > descriptionLength)
					{
						tdi.Description = tdi.Description.Substring(0, descriptionLength);
					}
					if (InsertTimesheetDetailInfo(tdi, currentUserId, session) == Constants.NotAvailable)
					{
						throw new Exception(occ["Insert Timesheet Detail Info failed"]);
					}
				}
				
				// make sure this object is not created because of timestsheets that are being sent from a previous
				// version of the software
				if (timesheetInfo.TimesheetComments != null)
				{
					for (int i = 0; i < timesheetInfo.TimesheetComments.Count; i++)
					{
						TimesheetCommentInfo tci = timesheetInfo.TimesheetComments[i];
						TimesheetComment = tci.Comment;

						// we need to add the timesheet ID for the comment info 
						// as this is populated only after inserting the timesheet
						tci.TimesheetId = timesheetInfo.TimesheetId;
						tci.CommentId = i+1;
						// Blank comments still take an id (i + 1) but are not inserted. This can
						// leave gaps in the comment numbering.
						if(tci.Comment.Trim() != string.Empty)
						{
							if (InsertTimesheetCommentInfo(tci, currentUserId) != 0)
							{
								throw new Exception(occ["Insert Timesheet Comment Info failed"]);
							}
						}
					}
				}

				// NotAvailable is used when the workflow definition gives no type or id.
				WorkflowInfo rWorkflowInfo = new WorkflowInfo
				{
					UserId = timesheetInfo.UserId,
					ApplicationId = (int)ApplicationType.TIMESHEETS,
					ObjectId = timesheetInfo.TimesheetId,
					ActionId = (int)workflowAction,
					WorkflowTypeId = OCConvert.ReplaceDBNull((int)wdi.WorkflowType, Constants.NotAvailable),
					WorkflowDefinitionId = OCConvert.ReplaceDBNull(wdi.WorkflowDefinitionId, Constants.NotAvailable),
					RouteToUserId = routeToUserId,
					StageId = stageId,
                    WeekStartingDate = timesheetInfo.FromDate,
					PeriodEndDate = timesheetInfo.ToDate,
					ItemUserId = timesheetInfo.UserId
				};

                if (workflowDB.SetupUserWorkflow(rWorkflowInfo, session, totalDuration, TimesheetComment) != 0)
				{
					throw new Exception(occ["User Workflow Setup failed"]);
				}

				Commit();

				InsertIntoActivityStream(timesheetInfo, workflowAction, session, rWorkflowInfo);
				CommonDB commonDB = new CommonDB();
				commonDB.UpdTePayrollOverheads(timesheetInfo.TimesheetId, true);
				retStatus = timesheetInfo.TimesheetId;
			}
			catch(Exception ex)
			{
				Rollback();
				throw new OCException(ExceptionType.Unhandled_Error, ex);
			}
			finally
			{
				Close();
			}
			
			return retStatus;
		}

		/// <summary>
		/// Insert activity into activity stream
		/// </summary>
		/// <param name="timesheetInfo">The timesheet object that holds information about the data to be inserted</param>
		/// <param name="workflowAction">the workflow action to be set for this timesheet</param>
		/// <param name="session">Session object that holds session information</param>
		/// <param name="workflowInfo">Workflow info object that identifies the routing action</param>
		private static void InsertIntoActivityStream(TimesheetInfo timesheetInfo, WorkflowAction workflowAction, ConfigureInfo session, WorkflowInfo workflowInfo)
		{
			string workflowActionName = GetWorkflowActionNameFromActionId(workflowAction);
			string routingUserName = new UserDB().GetFullName(workflowInfo.RouteToUserId, session);

			ActivityTrackerInfo activityTracker = new ActivityTrackerInfo
			{
				ParentObjectTypeId = Constants.NotAvailable,
				ObjectTypeId = (int) LorriLia.BusinessLayer.BusinessConstants.ObjectType.TimeSheet,
				ParentObjectId = Constants.NotAvailable,
				ObjectId = timesheetInfo.TimesheetId,
				AttributeName = string.Empty,
				AttributeId = Constants.NotAvailable,
				Action = workflowActionName,
				Initialvalue = string.Empty,
				Finalvalue = routingUserName,
				Date = DateTime.Now,
				UserId = session.UserId,
                GroupId = session.GroupId
			};

			ActivityStreamDB activityStreamDB = new ActivityStreamDB();
			activityStreamDB.InsertHistory(activityTracker);
		}

		/// <summary>
		/// Insert timesheet general information to the database
		/// </summary>
		/// <param name="timesheetInfo">TimesheetInfo object that holds all the timesheet information</param>
		/// <param name="currentGroupId">ID of the group that the timesheet is associated with</param>
		/// <param name="currentUserId">ID of the user whose timesheet is being created</param>
		/// <returns>Timesheet ID</returns>
		public int InsertTimesheetInfo(TimesheetInfo timesheetInfo, int currentGroupId, int currentUserId)
		{
			InitTransaction();
			SetSPCommand("InsTimesheetInfoSP"); 
			AddParameter("@userId",timesheetInfo.UserId);
			AddParameter("@groupId",timesheetInfo.GroupId);
			
			// Unset values (DateTime.MinValue, NotAvailable, empty string) are sent as typed
			// parameters with no value, so the procedure receives NULL rather than a sentinel.
			if (timesheetInfo.FromDate == DateTime.MinValue)
			{
				AddParameter("@fromDate",SqlDbType.DateTime, 8);
			}
			else
			{
				AddParameter("@fromDate",timesheetInfo.FromDate);	
			}
			
			if (timesheetInfo.ToDate == DateTime.MinValue )
			{
				AddParameter("@toDate",SqlDbType.DateTime, 8);
			}
			else
			{
				AddParameter("@toDate",timesheetInfo.ToDate);
			}
			
			if (timesheetInfo.NumLines == Constants.NotAvailable )
			{
				AddParameter("@numLines",SqlDbType.Int, 4);
			}
			else
			{
				AddParameter("@numLines",timesheetInfo.NumLines);
			}

			if (timesheetInfo.IsExported == string.Empty )
			{
				AddParameter("@isExported",SqlDbType.NVarChar,1);
			}
			else
			{
				AddParameter("@isExported",timesheetInfo.IsExported,1);
			}
            
			if (timesheetInfo.ExportedTimestamp == DateTime.MinValue )
			{
				AddParameter("@exportedTimestamp",SqlDbType.DateTime, 8);
			}
			else
			{
				AddParameter("@exportedTimestamp",timesheetInfo.ExportedTimestamp);
			}

			if (timesheetInfo.Custom_1 == string.Empty )
			{
				AddParameter("@custom_1",SqlDbType.NVarChar, 200);
			}
			else
			{
				AddParameter("@custom_1",timesheetInfo.Custom_1,200);
			}

			if (timesheetInfo.Custom_2 == string.Empty )
			{
				AddParameter("@custom_2",SqlDbType.NVarChar, 200);
			}
			else
			{
				AddParameter("@custom_2",timesheetInfo.Custom_2,200);
			}

			if (timesheetInfo.Custom_3 == string.Empty )
			{
				AddParameter("@custom_3",SqlDbType.NVarChar, 200);
			}
			else
			{
				AddParameter("@custom_3",timesheetInfo.Custom_3,200);
			}
			AddParameter("@kind_of_timesheet",timesheetInfo.KindOfTimesheet);
			AddOutputParameter("@timesheetId", SqlDbType.Int, 4);

			int retStatus=Constants.NotAvailable;
			try
			{
				ExecuteNonQuery();
				retStatus = (int)GetParameterValue("@timesheetId");
				if (timesheetInfo.DocIdList != null && timesheetInfo.DocIdList != "null" && timesheetInfo.DocIdList!= string.Empty)
				{
					DocumentDB objDocumentDB = new DocumentDB();
					objDocumentDB.MarkDocumentActive(timesheetInfo.DocIdList, retStatus, currentUserId, currentGroupId );
				}
				Commit();
			}
			catch(Exception ex)
			{
				Rollback();
				throw new OCException(ExceptionType.Unhandled_Error,ex);
			}
			finally
			{
				Close();
			}

			return retStatus;
		}

		/// <summary>
		/// Insert timesheet detail information to the database
		/// </summary>
		/// <param name="tdti">Timesheet detail information to be persisted to the database</param>
		/// <param name="currentUserId">ID of the user whose timesheet this detail is part of</param>
		/// <param name="session">SessionInfo object</param>
		/// <returns>TimesheetDetail ID</returns>
		public int InsertTimesheetDetailInfo(TimesheetDetailInfo tdti, int currentUserId, ConfigureInfo session)
		{
			SetSPCommand("InsTimesheetDetailInfoSP"); 
			AddParameter("@timesheetId", tdti.TimesheetId);
			AddParameter("@timesheetDetailId", tdti.TimesheetDetailId);

			if (tdti.ProjectId == Constants.NotAvailable )
			{
				AddParameter("@projectId",SqlDbType.Int, 4);
			}
			else
			{
				AddParameter("@projectId",tdti.ProjectId);
			}
			
			if (tdti.AccountId == Constants.NotAvailable )
			{
				AddParameter("@accountId",SqlDbType.Int, 4);
			}
			else
			{
				AddParameter("@accountId",tdti.AccountId);
			}

			AddParameter("@taskDate",tdti.TaskDate);

			if (tdti.TaskId == Constants.NotAvailable )
			{
				AddParameter("@taskId",SqlDbType.Int, 4);
			}
			else
			{
				AddParameter("@taskId",tdti.TaskId);
			}

			if (tdti.TaskCode == string.Empty)
			{
				AddParameter("@taskCode",SqlDbType.NVarChar,10);
			}
			else
			{
				AddParameter("@taskCode",tdti.TaskCode,10);
			}

			if (tdti.TaskName == string.Empty)
			{
				AddParameter("@taskName",SqlDbType.NVarChar,50);
			}
			else
			{
				AddParameter("@taskName",tdti.TaskName,50);
			}

			if (tdti.PayrollCategoryId == Constants.NotAvailable )
			{
				AddParameter("@payrollCategoryId",SqlDbType.Int, 4);
			}
			else
			{
				AddParameter("@payrollCategoryId",tdti.PayrollCategoryId);
			}

			AddParameter("@serialNumber", tdti.SerialNumber);
			AddParameter("@timeDuration", tdti.TimeDuration, 12, 8, 2);

			if (tdti.Description == string.Empty)
			{
				AddParameter("@description",SqlDbType.NVarChar,4000);
			}
			else
			{
				AddParameter("@description",tdti.Description.Trim(), 4000);
			}

            // A -1 user id or a MinValue timestamp means "not set". The acting user and the
            // current local time are used instead.
            AddParameter("@createdByUserId", tdti.CreatedByUserId == -1? currentUserId : tdti.CreatedByUserId);
			AddParameter("@created_by_timestamp", tdti.CreatedByTimestamp == DateTime.MinValue ? DateTime.Now : tdti.CreatedByTimestamp);
				
            AddParameter("@modifiedByUserId", tdti.ModifiedByUserId == -1? currentUserId : tdti.ModifiedByUserId);
            AddParameter("@modified_by_timestamp", tdti.ModifiedByTimestamp == DateTime.MinValue ? DateTime.Now : tdti.ModifiedByTimestamp);
			
			if (tdti.IsBillable == string.Empty)
			{
				AddParameter("@isBillable",SqlDbType.NVarChar,1);
			}
			else
			{
				AddParameter("@isBillable", tdti.IsBillable);
			}

			AddParameter("@groupId", session.GroupId);

			if (tdti.Custom_1 == string.Empty)
			{
				AddParameter("@custom_1",SqlDbType.NVarChar,200);
			}
			else
			{
				AddParameter("@custom_1",tdti.Custom_1.Trim(), 200);
			}

			if (tdti.Custom_2 == string.Empty)
			{
				AddParameter("@custom_2",SqlDbType.NVarChar,200);
			}
			else
			{
				AddParameter("@custom_2",tdti.Custom_2.Trim(), 200);
			}

			if (tdti.Custom_3 == string.Empty)
			{
				AddParameter("@custom_3",SqlDbType.NVarChar,200);
			}
			else
			{
				AddParameter("@custom_3",tdti.Custom_3.Trim(), 200);
			}

			if (tdti.Custom_4 == string.Empty)
			{
				AddParameter("@custom_4",SqlDbType.NVarChar,200);
			}
			else
			{
				AddParameter("@custom_4",tdti.Custom_4.Trim(), 200);
			}

			if (tdti.Custom_5 == string.Empty)
			{
				AddParameter("@custom_5",SqlDbType.NVarChar,200);
			}
			else
			{
				AddParameter("@custom_5",tdti.Custom_5.Trim(), 200);
			}

			if (tdti.Custom_6 == string.Empty)
			{
				AddParameter("@custom_6",SqlDbType.NVarChar,200);
			}
			else
			{
				AddParameter("@custom_6",tdti.Custom_6.Trim(), 200);
			}
			if (tdti.CheckIntime == DateTime.MinValue)
				AddParameter("@checkin_time",SqlDbType.Time);
			else
				AddParameter("@checkin_time",tdti.CheckIntime);
      if (tdti.CheckOuttime == DateTime.MinValue)
				AddParameter("@checkout_time",SqlDbType.Time);
			else
				AddParameter("@checkout_time",tdti.CheckOuttime );
			AddParameter("@break_time",tdti.BreakTime, 12, 8, 2);
			if(tdti.IsAutoCheckout == false)
				AddParameter("@is_auto_checkedout",SqlDbType.Bit);
			else
				AddParameter("is_auto_checkedout",tdti.IsAutoCheckout);
			if(tdti.Timezone == "")
				AddParameter("@timezone", SqlDbType.NVarChar, 256);
			else
				AddParameter("@timezone", tdti.Timezone );
            if (tdti.TracktimeId == Constants.NotAvailable)
            {
                AddParameter("@tracktimeId", SqlDbType.Int, 4);
            }
            else
            {
                AddParameter("@tracktimeId", tdti.TracktimeId);
            }
			// The procedure's new detail id is returned, or -1 when it sends NULL. Callers compare
			// this against NotAvailable.
			AddOutputParameter("@retDetailId", SqlDbType.Int, 4);
			
			ExecuteNonQuery();

			if (GetParameterValue("@retDetailId") != DBNull.Value)
			{
				return Convert.ToInt32(GetParameterValue("@retDetailId"));	
			}
			return -1;
		}

		/// <summary>
		/// Persist timesheet comment information to the database
		/// </summary>
		/// <param name="tci">TimesheetCommentInfo that holds all the comment information to be persisted to the DB</param>
		/// <param name="currentUserId">ID of the user whose timesheet the comment is added</param>
		/// <param name="configureInfo"></param>
		public int InsertTimesheetCommentInfo(TimesheetCommentInfo tci, int currentUserId, ConfigureInfo configureInfo = null)
		{
			SetSPCommand("InsTimesheetCommentInfoSP"); 
			AddParameter("@timesheetId",tci.TimesheetId);
			AddParameter("@commentId",tci.CommentId);
			AddParameter("@userId", currentUserId);

			if (tci.Comment == string.Empty)
			{
				AddParameter("@comment",SqlDbType.NVarChar,2048);
			}	
			else
			{
				AddParameter("@comment",tci.Comment,2048);
			}	
			// Without a ConfigureInfo, the group comes from the session settings.
			AddParameter("@groupId", configureInfo == null ? SessionSettings.GroupId : configureInfo.GroupId);
			ExecuteNonQuery();
			
			return 0;
		}
		
		/// <summary>
		/// Update timesheet comment information to the database
		/// </summary>
		/// <param name="tci">TimesheetCommentInfo</param>
		/// <param name="groupId"></param>
		public int UpdateTimesheetCommentInfo(TimesheetCommentInfo tci, int groupId)
		{
			SetSPCommand("UpdTimesheetCommentInfoSP"); 
			AddParameter("@timesheetId",tci.TimesheetId);
			AddParameter("@commentId",tci.CommentId);
			AddParameter("@userId",tci.UserId);

			if (tci.Comment == string.Empty)
			{
				AddParameter("@comment",SqlDbType.NVarChar,2048);
			}	
			else
			{
				AddParameter("@comment",tci.Comment,2048);
			}	

			AddParameter("@groupId",groupId);
			ExecuteNonQuery();
			
			return 0;
		}

		/// <summary>
		/// Get a list of tasks for a timseheetId
		/// </summary>
		/// <param name="groupId">ID of the group the timesheet belongs to</param>
		/// <param name="timesheetId">ID of the timesheeet</param>
		/// <returns>ArrayList onformation about the tasks that fall under the given timesheet ID</returns>
		public ArrayList GetTimesheetTasksForTimesheetId(int groupId, int timesheetId)
		{
			ArrayList TimesheetTasksInfo = null;

			SetSPCommand("GetTimesheetTasksSP"); 
			AddParameter("@groupId",groupId);
			AddParameter("@timesheetId",timesheetId);
			SqlDataReader reader = ExecuteReader();
			TimesheetTasksInfo = new ArrayList();
			TimesheetTaskInfo tti = null;
			while (reader.Read())
			{
				tti = new TimesheetTaskInfo();
				tti.TaskId = OCConvert.ReplaceDBNull(reader["taskId"], Constants.NotAvailable);
				tti.TaskCode = OCConvert.ReplaceDBNull(reader["taskCode"], string.Empty);
				tti.TaskName = OCConvert.ReplaceDBNull(reader["taskName"], string.Empty);
				tti.IsBillable = OCConvert.ReplaceDBNull(reader["isBillable"], string.Empty);
				tti.AllowBillableModify = OCConvert.ReplaceDBNull(reader["allowBillableModify"], string.Empty);
				tti.AccountId = OCConvert.ReplaceDBNull(reader["accountId"], Constants.NotAvailable);
				tti.ProjectId = OCConvert.ReplaceDBNull(reader["projectId"], Constants.NotAvailable);
				tti.GroupId = OCConvert.ReplaceDBNull(reader["groupId"], Constants.NotAvailable);
				tti.IsActive = OCConvert.ReplaceDBNull(reader["isActive"], string.Empty);
				
				TimesheetTasksInfo.Add(tti);
			}
			reader.Close();

			return TimesheetTasksInfo;
		}

		/// <summary>
		/// Get the list of active timesheet tasks for a given group 
		/// </summary>
		/// <param name="groupId">ID of the group for which timesheet information is being requested</param>
		/// <returns>ArrayList for grouptimesheets tasks</returns>
		public ArrayList GetTimesheetTasks(int groupId)
		{
			// -1 as the timesheet id asks for the group's current tasks.
			return GetTimesheetTasksForTimesheetId(groupId, -1);
		}

		/// <summary>
		/// Check if there is a blank task in the database
		/// </summary>
		/// <param name="groupId">ID of the group</param>
		/// <returns>True is blank task if found</returns>
		public bool IsEmptyTimesheetTaskPresent(int groupId)
		{
			SetSPCommand("ChkTimesheetIsEmptyTaskPresentSP");
			AddParameter("@groupId",groupId);
			// The scalar is cast directly to int, so the procedure must return a non-null integer
			// count.
			int count = (int)ExecuteScalar();
			return (count > 0)? true : false;
		}
		
		/// <summary>
		/// Insert time sheet tasks for a given group. The object that is passed 
		/// holds information about creation/updation and the database is updated 
		/// accordingly. The database is updated for all the cases of creation, deletion 
		/// and modification
		/// </summary>
		/// <param name="groupId">ID of the group</param>
		/// <param name="ttmi">Tasks details for the timesheet</param>
		/// <returns>1 if the operation is success and -1 if it has failed</returns>
		public int InsertTimesheetTasks(int groupId, GroupTimesheetTaskInfo ttmi)
		{
			int retStatus =-1;

			InitTransaction();

			try
			{
				GroupTimesheetTaskInfo objGroupTimesheetTaskInfo = GetActiveTimesheetTasksInfo(groupId);
				if (objGroupTimesheetTaskInfo.IsTaskExists())
				{
					ArrayList oldTimesheetTasks =  objGroupTimesheetTaskInfo.TimesheetTasks;
					List<TimesheetTaskInfo> oldList = new List<TimesheetTaskInfo>((TimesheetTaskInfo[])oldTimesheetTasks.ToArray(typeof(TimesheetTaskInfo)));

					// The group must always keep one blank task. It is created if missing before
					// any task changes.
					if (!IsEmptyTimesheetTaskPresent(groupId))
					{
						// ensure that we always have a blank task
						CreateEmptyTask(groupId);
					}					

					// Check if there are any new tasks added
					foreach (TimesheetTaskInfo tti in ttmi.TimesheetTasks)
					{
						// Whether a task counts as new or kept depends on how TimesheetTaskInfo
						// compares in Contains. New tasks are inserted and kept ones are updated,
						// and in both cases only when code or name is set.
						if (!oldTimesheetTasks.Contains(tti)) 
						{
							if (!tti.IsTaskCodeAndNameEmpty)
							{
								tti.IsActive = "Y";
								tti.GroupId = ttmi.GroupId;
								insertTimesheetTaskInfo(tti);
							}
						}
						else
						{
							if (!tti.IsTaskCodeAndNameEmpty)
							{
								tti.IsActive = "Y";
								tti.GroupId = ttmi.GroupId;
								updateTimesheetTaskInfo(tti);
							}
						}
					}
						
					// check if there are any deleted tasks
					foreach (TimesheetTaskInfo tti in oldTimesheetTasks)
					{
						// Tasks no longer in the list are set inactive (N), not deleted, so
						// existing timesheet rows still resolve.
						if(!ttmi.TimesheetTasks.Contains(tti))
						{
							if(!tti.IsTaskCodeAndNameEmpty)
							{
								tti.IsActive = "N";
								updateTimesheetTaskInfo(tti);	
							}
						}
					}
				}
				else
				{
					// A group with no tasks gets the blank task first, then every task that has a
					// code or a name.
					CreateEmptyTask(groupId);					
					foreach (TimesheetTaskInfo dr in ttmi.TimesheetTasks)
					{
						if (dr.TaskCode.Trim() != string.Empty || dr.TaskName.Trim() != string.Empty)
						{
							dr.IsActive = "Y";
							dr.GroupId = groupId;
							insertTimesheetTaskInfo(dr);
						}
					}
				}

				Commit();
				retStatus=1;

			}
			catch(Exception ex)
			{			
				// Errors are logged and rolled back, and -1 is returned instead of throwing.
				OCLogger.WriteException(new OCException(ex.Message));
				Rollback();
			}
			finally
			{
				Close();
			}
			return retStatus;
		}

        /// <summary>
        /// Create a blank task
        /// </summary>
        /// <param name="groupId">Group ID</param>
        public void CreateEmptyTask(int groupId)
		{
			TimesheetTaskInfo TimesheetTask = new TimesheetTaskInfo();
			TimesheetTask.IsBillable= "N";
			TimesheetTask.AllowBillableModify= "N";
			TimesheetTask.GroupId= groupId;
			TimesheetTask.IsActive="Y";
			insertTimesheetTaskInfo(TimesheetTask);
		}

        /// <summary>
        /// Insert timsheet tasks to the database
        /// </summary>
        /// <param name="ttsi">TimesheetTaskInfo object</param>
        /// <returns>Returns the timesheet task ID</returns>
        public int insertTimesheetTaskInfo(TimesheetTaskInfo ttsi)
		{
			SetSPCommand("InsTimesheetTaskInfoSP"); 
            AddParameter("@taskCode",ttsi.TaskCode, 20);
            AddParameter("@taskName",ttsi.TaskName, 100);
			AddParameter("@groupId",ttsi.GroupId);
			AddParameter("@isActive",ttsi.IsActive,1);
			
			if (ttsi.AccountId == Constants.NotAvailable )
			{
				AddParameter("@accountId",SqlDbType.Int, 4);
			}
			else
			{
				AddParameter("@accountId",ttsi.AccountId);
			}
			
			if (ttsi.ProjectId == Constants.NotAvailable )
			{
				AddParameter("@projectId",SqlDbType.Int, 4);
			}
			else
			{
				AddParameter("@projectId",ttsi.ProjectId);
			}
			
			if (ttsi.IsBillable == string.Empty)
			{
				AddParameter("@isBillable",SqlDbType.NVarChar,1);
			}
			else
			{
				AddParameter("@isBillable",ttsi.IsBillable,1);
			}

			if (ttsi.AllowBillableModify == string.Empty)
			{
				AddParameter("@allowBillableModify",SqlDbType.NVarChar,1);
			}
			else
			{
				AddParameter("@allowBillableModify",ttsi.AllowBillableModify,1);
			}

			AddOutputParameter("@taskId", SqlDbType.Int, 4);
			ExecuteNonQuery();

			if (GetParameterValue("@taskId") != DBNull.Value)
			{
				return Convert.ToInt32(GetParameterValue("@taskId"));	
			}
			return -1;
		}

        /// <summary>
        /// Update timesheet task information to the database
        /// </summary>
        /// <param name="ttsi">TimesheetTaskInfo object that holds task data to be inserted</param>
        /// <returns>Returns the timesheet task ID</returns>
        public int updateTimesheetTaskInfo(TimesheetTaskInfo ttsi)
		{
			SetSPCommand("UpdTimesheetTaskInfoSP"); 
			AddParameter("@taskId",ttsi.TaskId);
            AddParameter("@taskCode", ttsi.TaskCode, 20);
            AddParameter("@taskName", ttsi.TaskName, 100);
			AddParameter("@groupId",ttsi.GroupId);
			AddParameter("@isActive",ttsi.IsActive,1);
			
			if (ttsi.AccountId == Constants.NotAvailable )
			{
				AddParameter("@accountId",SqlDbType.Int, 4);
			}
			else
			{
				AddParameter("@accountId",ttsi.AccountId);
			}
			
			if (ttsi.ProjectId == Constants.NotAvailable )
			{
				AddParameter("@projectId",SqlDbType.Int, 4);
			}
			else
			{
				AddParameter("@projectId",ttsi.ProjectId);
			}
			
			if (ttsi.IsBillable == string.Empty)
			{
				AddParameter("@isBillable",SqlDbType.NVarChar,1);
			}
			else
			{
				AddParameter("@isBillable",ttsi.IsBillable,1);
			}

			if (ttsi.AllowBillableModify == string.Empty)
			{
				AddParameter("@allowBillableModify",SqlDbType.NVarChar,1);
			}
			else
			{
				AddParameter("@allowBillableModify",ttsi.AllowBillableModify,1);
			}

            ExecuteNonQuery();
			return 0;
		}


		/// <summary>
		/// Get information about all the timesheet tasks along with their number of rows and header and footer text
		/// </summary>
		/// <param name="groupId">ID of the group</param>
		/// <param name="tgp">Optional parameter to get timesheet group profile</param>
		/// <param name="timesheetId">The ID of the timesheet will be used to retrieve the tasks the user was restricted to 
		/// in the data access security area at the time of generating this timesheet. When -1 this parameter is ignored.</param>
		/// <returns></returns>
		public GroupTimesheetTaskInfo GetTimesheetTasksInfo(int groupId, TimesheetGroupProfile tgp = null, int timesheetId = -1)
		{
			GroupTimesheetTaskInfo retInfo = new GroupTimesheetTaskInfo();
			if (tgp == null)
			{
				ProfileDB objProfileDB = new ProfileDB();
				tgp = objProfileDB.GetTimesheetGroupProfile(groupId);
			}

			retInfo.GroupId = groupId;
			retInfo.NumLines = tgp.NumberOfRows;
			retInfo.HeaderText = tgp.TimesheetHeader;
			retInfo.FooterText = tgp.TimesheetFooter;

			retInfo.TimesheetTasks = GetTimesheetTasksForTimesheetId(groupId, timesheetId);

			// When the profile gives no row count, the sheet shows one row per task.
			if (retInfo.NumLines == Constants.NotAvailable)
			{
				retInfo.NumLines = retInfo.TimesheetTasks.Count;
			}
			return retInfo;
		}

		/// <summary>
		/// Get a list of all active Timesheet tasks
		/// </summary>
		/// <param name="groupId">ID of the group</param>
		/// <returns>GroupTimesheetTaskInfo, a list of active timesheet tasks</returns>
		public GroupTimesheetTaskInfo GetActiveTimesheetTasksInfo(int groupId)
		{
			return GetTimesheetTasksInfo(groupId);
		}

		/// <summary>
		/// Set a timesheet exported value
		/// </summary>
		/// <param name="id"> ID of the timesheet</param>
		public void SetTimesheetExported(int id)
		{
			SetSPCommand("UpdTEMarkExportedSP");
			AddParameter("@id",id);
			AddParameter("@applicationId", (int) ApplicationType.TIMESHEETS);
			ExecuteNonQuery();
		}

		/// <summary>
		/// Export a list of timesheet as a QuickBooks compliant CSV 
		/// </summary>
		/// <param name="groupId">ID of the group</param>
		/// <param name="timesheetList">List of timeshee that needs to be exported</param>
		/// <returns>String that represents the time sheet generated as a QuickBooks compliant output</returns>
		public string ExportTimesheets(int groupId, ArrayList timesheetList)
		{
			OCResources occ = new OCResources();
			QuickBooksDB quickBooksDB = new QuickBooksDB();
			DataSet ds = quickBooksDB.GetQbOcMapping(groupId);
			// An empty mapping set is reported as a read error. The named tables below are assumed
			// present whenever any table exists.
			if (ds.Tables.Count == 0) 
			{
				throw new OCException(ExceptionType.Business_Error, occ["XML File Read Error"]);
			}

			DataView dvMapping = ds.Tables["Mapping"].DefaultView;
			
			DataView dvClient = ds.Tables["Client"].DefaultView;
			DataView dvProject = ds.Tables["Project"].DefaultView;
			DataView dvTask = ds.Tables["Task"].DefaultView;
			DataView dvUser = ds.Tables["Name"].DefaultView;
			
			StringBuilder sb = new StringBuilder();
			// The HDR block is written only when the mapping names a product. The TIMEACT header
			// is always written.
			if((string) dvMapping[0]["QBProduct"] != string.Empty)
			{
				sb.Append("!HDR\tPROD\tVER\tREL\tIIFVER\tDATE\tTIME\tACCNTNT\tACCNTNTSPLITTIME\r\n");
				sb.Append("HDR\t");
				sb.Append((string) dvMapping[0]["QBProduct"]);
				sb.Append("\t");
				sb.Append((string) dvMapping[0]["QBProductVersion"]);
				sb.Append("\t");
				sb.Append((string) dvMapping[0]["QBProductRelease"]);
				sb.Append("\t");
				sb.Append((string) dvMapping[0]["QBProductIIFVersion"]);
				sb.Append("\t");
				sb.Append((string) dvMapping[0]["QBProductDate"]);
				sb.Append("\t");
				sb.Append((string) dvMapping[0]["QBProductTime"]);
				sb.Append("\t");
				sb.Append((string) dvMapping[0]["QBProductAccntnt"]);
				sb.Append("\t");
				sb.Append((string) dvMapping[0]["QBProductAccntntsplittime"]);
				sb.Append("\t\r\n");
			}
			sb.Append("!TIMEACT\tDATE\tJOB\tEMP\tITEM\tPITEM\tDURATION\tPROJ\tNOTE\tXFERTOPAYROLL\tBILLINGSTATUS\r\n");
			for (int i = 0; i < timesheetList.Count; i++)
			{
				int timesheetId = Convert.ToInt32(timesheetList[i]);
				string strAccount = string.Empty; ;
				string strAClass = string.Empty;
				string strProject = string.Empty;
				string strPClass = string.Empty;
				string strTask = string.Empty;
				string strUser = string.Empty;
				TimesheetInfo timesheetInfo = GetTimesheetInfo(timesheetId);
				for (int j = 0; j < timesheetInfo.TimesheetDetails.Count; j++)
				{
					StringBuilder tIIFRow = new StringBuilder();
					// Filters are cleared before each row, because the views are shared across all
					// rows and timesheets.
					dvClient.RowFilter = string.Empty;
					dvProject.RowFilter = string.Empty;
					dvTask.RowFilter = string.Empty;
					dvUser.RowFilter = string.Empty;
					TimesheetDetailInfo tdi = timesheetInfo.TimesheetDetails[j];
					tIIFRow.Append("TIMEACT\t");

                    //datetime value needs to be retained as-is, as it does not have timezone offset with the time.
                    tIIFRow.Append(tdi.TaskDate.ToString("MM/dd/yy", DateTimeFormatInfo.InvariantInfo) + "\t");
					
					// Mapping rows are keyed by a letter prefix plus the id: C for client, P for
					// project, U for user. A value is used only when exactly one row matches.
					// Otherwise it stays empty.
					dvClient.RowFilter = "id = 'C" + tdi.AccountId + "'";
					strAccount = (dvClient.Count == 1)?dvClient[0]["QB"].ToString():string.Empty;
					strAClass = (dvClient.Count == 1)?dvClient[0]["QBClass"].ToString():string.Empty;
					dvProject.RowFilter = "id = 'P" + tdi.ProjectId + "'";
					strProject = (dvProject.Count == 1)?dvProject[0]["QB"].ToString():string.Empty;
					strPClass = (dvProject.Count == 1)?dvProject[0]["QBClass"].ToString():string.Empty;
					// Apostrophes are doubled so the task name is a valid RowFilter string
					// literal.
					dvTask.RowFilter = "OC = '" + (tdi.TaskName ?? string.Empty).Replace("'", "''") + "'";
					strTask = (dvTask.Count == 1)?dvTask[0]["QB"].ToString():string.Empty;
					// The row's own payroll name is used when present. Otherwise the group's
					// default payroll item from the mapping is used.
					object payrollItem = tdi.PayrollName == string.Empty ? dvMapping[0]["QBPItem"] : tdi.PayrollName; 
					dvUser.RowFilter = "id = 'U" + timesheetInfo.UserId + "'";
					strUser = (dvUser.Count == 1)?dvUser[0]["QB"].ToString():string.Empty;
					// The "(Employee)" and "(Vendor)" type markers are removed from the mapped
					// name before export.
					if(strUser.IndexOf("(Employee)") != -1)
					{
						strUser = strUser.Replace("(Employee)", string.Empty);
					}
					if(strUser.IndexOf("(Vendor)") != -1)
					{
						strUser = strUser.Replace("(Vendor)", string.Empty);
					}
					// The JOB column takes the project when one is mapped, otherwise the client
					// account. The class column below follows the same preference.
					if (strProject != string.Empty)
					{
						strProject = OCString.ConvertToCsvString(strProject);
						tIIFRow.Append(strProject + "\t");
					}
					else if (strProject == string.Empty)
					{
						strAccount = OCString.ConvertToCsvString(strAccount);
						tIIFRow.Append(strAccount + "\t");
					}
					
					strUser = OCString.ConvertToCsvString(strUser);
					tIIFRow.Append(strUser + "\t");
					strTask = OCString.ConvertToCsvString(strTask);
					tIIFRow.Append(strTask + string.Format("\t{0}\t", payrollItem));
					// "n2" uses the current culture. For example, 1234.5 becomes "1,234.50" in
					// en-US.
					tIIFRow.Append(tdi.TimeDuration.ToString("n2") + "\t");
					if (strPClass != string.Empty)
					{
						strPClass = OCString.ConvertToCsvString(strPClass);
						tIIFRow.Append(strPClass + "\t\tN\t");
					}
					else
					{
						strAClass = OCString.ConvertToCsvString(strAClass);
						tIIFRow.Append(strAClass + "\t\tN\t");
					}
					// The billing status is 1 only for "Y". Empty or any other value exports as 0.
					if (tdi.IsBillable == "Y")
					{
						tIIFRow.Append("1\r\n");
					}
					else
					{
						tIIFRow.Append("0\r\n");
					}
						
					
					// A row is written only when it has a job (project or account) and a mapped
					// user. Other rows are dropped silently.
					if ((strAccount != string.Empty || strProject != string.Empty) && strUser != string.Empty)
					{
						sb.Append(tIIFRow.ToString());
					}
				}
			}
			return sb.ToString();
		}
		#endregion

		#region Timesheets Data Methods

        /// <summary>
        /// Get timesheets for a user ID
        /// </summary>
        /// <param name="groupId">Group Id</param>
        /// <param name="userList">List of users</param>
        /// <param name="fromDate">From Date</param>
        /// <param name="toDate">To Date</param>
        /// <param name="isRestricted">Restrict</param>
        /// <returns> Dataset with timesheet information present in it</returns>
        public DataSet GetTimesheets(int groupId, string userList, DateTime fromDate, DateTime toDate, bool isRestricted)
		{
			SetSPDataAdapter("GetTimesheetsSP"); 
			AddParameter("@groupId",groupId);
			AddParameter("@userList",userList,4000);
			AddParameter("@fromDate",fromDate);
			AddParameter("@toDate",toDate);
			AddParameter("@isRestricted", isRestricted);
			return Fill();
		}

		/// <summary>
		/// Retrieves time sheets for the export functionality
		/// </summary>
		/// <param name="groupId">group Id</param>
		/// <param name="fromDate">From Date</param>
		/// <param name="toDate">To Date</param>
		/// <returns>Dataset with time sheet information present in it</returns>
		public DataSet GetTimesheetsForExport(int groupId, DateTime fromDate, DateTime toDate)
		{
			SetSPDataAdapter("GetTimesheetsForExportSP"); 
			AddParameter("@groupId",groupId);
			AddParameter("@fromDate",fromDate);
			AddParameter("@toDate",toDate);
			
			return Fill();
		}

		/// <summary>
		/// Get unexported timesheets
		/// </summary>
		/// <param name="groupId">Group Id</param>
		/// <returns> Dataset</returns>
		public DataSet GetUnexportedTimesheets(int groupId)
		{
			SetSPDataAdapter("GetUnexportedTimesheetsSP");
			AddParameter("@groupId",groupId);

			return Fill();
		}

		/// <summary>
		/// Check to see whether timesheets have submitted for the last numWeeks
		/// </summary>
		/// <param name="groupId">Group Id</param>
		/// <param name="numWeeks">No of Week</param>
		/// <returns> data table</returns>
		public DataTable TimesheetSubmissions(int groupId, int numWeeks)
		{
			DataSet retDataSet = new DataSet();
			StringBuilder users = new StringBuilder();

		    List<UserInfo> arrUser = new UserDB().GetUsersByGroup(SortByName.USER_NAME, groupId, UserType.EMPLOYEE);
					
			DataTable dt = new DataTable();
			dt.TableName = "1";
			retDataSet.Tables.Add(dt);
					
			foreach (UserInfo ui in arrUser)
			{
				if (!ui.Active)
				{
					continue;
				}

				if (users.Length > 0)
				{
					users.Append(",");
				}

				users.Append(ui.UserId.ToString());
			}

			WorkflowDB workflowDB = new WorkflowDB();
			// The window is numWeeks × 7 days back from now. For example, numWeeks 2 looks back 14
			// days.
			DateTime fromDate = DateTime.Now.AddDays(-7 * numWeeks);
            dt = GetTimesheets(groupId, users.ToString(), fromDate, DateTime.Now, false).Tables[0].Copy();
			dt.TableName = "2";
			retDataSet.Tables.Add(dt);

			DataTable retTable = new DataTable();
			retTable.Columns.Add(new DataColumn("memberId", System.Type.GetType("System.Int32")));
			retTable.Columns.Add(new DataColumn("memberName", System.Type.GetType("System.String")));
			retTable.Columns.Add(new DataColumn("email", System.Type.GetType("System.String")));
			retTable.Columns.Add(new DataColumn("timesheetType", System.Type.GetType("System.String")));
			retTable.Columns.Add(new DataColumn("timesheetPeriod", System.Type.GetType("System.DateTime")));
			retTable.Columns.Add(new DataColumn("submitStatus", System.Type.GetType("System.String")));
			retTable.Columns.Add(new DataColumn("statusId", System.Type.GetType("System.Int32")));

			ProfileDB profileDB=new ProfileDB();
			TimesheetGroupProfile timesheetGroupProfile=profileDB.GetTimesheetGroupProfile(groupId);

			for (int i = 0; i < arrUser.Count; i++)
			{
				UserInfo ui = arrUser[i];
				if (!ui.Active)
				{
					continue;
				}
				WorkflowDefinitionInfo wfd = workflowDB.GetWorkflowDefinitionInfo(groupId, ui.UserId, (int)ApplicationType.TIMESHEETS);
				// Employees on NO_WORKFLOW are skipped. A missing definition (null) is still
				// checked.
				if (wfd != null && wfd.WorkflowType == WorkflowType.NO_WORKFLOW)
				{
					continue;
				}

			    UserPayrollInfo upinfo = new UserInfoDB().GetUserPayrollInfo(ui.UserId);

                foreach (DataRow dr in Utility.GetPeriodStartDates(upinfo.TimesheetPeriod, DateTime.Now, timesheetGroupProfile.WeekStartDay, upinfo.PayrollStartDate, timesheetGroupProfile.NumberOfStartingPeriodForward, timesheetGroupProfile.NumberOfStartingPeriodBackward).Rows)
				{
					// Only period start dates that fall inside the window are reported, one row
					// per period.
					if (((DateTime)dr["Dt"])	>= fromDate && ((DateTime)dr["Dt"])	<= DateTime.Now)
					{
						bool found = false;
						foreach (DataRow drTmp in retDataSet.Tables[1].Rows)
						{
							// A submission matches on user id and exact week start date, including
							// the time part.
							if (drTmp["userId"].ToString() == ui.UserId.ToString() &&
								(DateTime)drTmp["weekStartDate"] == (DateTime)dr["Dt"] )
							{
								DataRow drNew = retTable.NewRow();
								drNew["memberId"] = ui.UserId;
								drNew["memberName"] = drTmp["name"];
								drNew["email"] = drTmp["emailAddress"];

								// Status ids are 2 for Approved, 1 for Pending, Rejected or
								// Submitted (shown with the holder's email), and 0 for anything
								// else.
								switch ((string)drTmp["status"])
								{
									case "Approved" :
									{
										drNew["submitStatus"] = "Approved";
										drNew["statusId"] = 2;
										break;
									}
									case "Pending" :
									case "Rejected" :
									case "Submitted" :
										{
											drNew["submitStatus"] = "Submitted (with " + (string)drTmp["withUserEmailAddress"] + ")";
											drNew["statusId"] = 1;
											break;
										}
									default :
									{
										drNew["submitStatus"] = "Missing";
										drNew["statusId"] = 0;
										break;
									}
								}
								drNew["timesheetType"] = BusinessConstants.GetTimesheetPeriodName(upinfo.TimesheetPeriod);
								drNew["timesheetPeriod"] = (DateTime)drTmp["weekStartDate"];
								retTable.Rows.Add(drNew);
								found = true;
								break;
							}
						}

						// A period with no timesheet at all is reported as Missing, using the name
						// and email from the user record.
						if (!found)
						{
							DataRow drNew = retTable.NewRow();
							
							drNew["memberId"] = ui.UserId;
							drNew["memberName"] = ui.FullName;
							drNew["email"] = ui.EmailAddress;
							drNew["statusId"] = 0;
							drNew["submitStatus"] = "Missing";
							drNew["timesheetType"] = BusinessConstants.GetTimesheetPeriodName(upinfo.TimesheetPeriod);
							drNew["timesheetPeriod"] = ((DateTime)dr["Dt"]).ToString(DateTimeConst.MediumDateFormat);
							retTable.Rows.Add(drNew);
						}
					}
				}
			}

			return retTable;
		}

		/// <summary>
		/// To Save parent-child relationship to filter the type of timesheet saved or submitted by the employee/manager
		/// </summary>
		/// <param name="groupId">Group Id</param>
		/// <param name="userId">UserId</param>
		/// <param name="timesheetId">TimesheetId</param>
		/// <returns> parent-child list</returns>
		public List<ParentChildInfo> GetParentChildNodes(int groupId, int userId, int timesheetId)
		{
			ParentChildInfo pcParent;
			List<ParentChildInfo> arrParentInfo = new List<ParentChildInfo>();
		    ProjectDB projectDB = new ProjectDB();
		    // NotAvailable lists the group's current tasks. A real timesheet id lists the tasks
		    // that applied to that sheet.
		    ArrayList arrTimesheetTasks = timesheetId == Constants.NotAvailable ? GetTimesheetTasks(groupId) : GetTimesheetTasksForTimesheetId(groupId, timesheetId);
		    
            if (arrTimesheetTasks == null) 
		    {
		        return arrParentInfo;
		    }		        
		    // The first parent, valued "0:0", holds tasks tied to no account. These are offered
		    // for every client and project.
		    pcParent = new ParentChildInfo(string.Empty, "0:0");
		    foreach (TimesheetTaskInfo tti in arrTimesheetTasks)
		    {
		        if (tti.AccountId == Constants.NotAvailable)
		        {
		            ParentChildInfo pcChild = new ParentChildInfo(tti.TaskName, tti.TimesheetTaskAndBillable);
		            pcParent.ChildNodes.Add(pcChild);
		        }
		    }
		    arrParentInfo.Add(pcParent);
		    // Archived clients and projects that are already used on this timesheet are merged in,
		    // so existing rows still resolve.
		    DataSet dsProjects = projectDB.GetClientAndProjectRestrictedList(groupId, userId);
			DataSet dsProjectsUsedInTE = projectDB.GetArchievedClientProjectUsedInTEList(groupId, userId, 
				timesheetId, (int)ApplicationType.TIMESHEETS);
			if (dsProjectsUsedInTE.Tables[0].Rows.Count > 0)
			{
				foreach (DataRow drProjectUsedInTE in dsProjectsUsedInTE.Tables[0].Rows)
				{
					dsProjects.Tables[0].ImportRow(drProjectUsedInTE);
				}
			}

		    string strParentName = string.Empty;
		    string strParentValue = string.Empty;
		    foreach (DataRow dr in dsProjects.Tables[0].Rows)
		    {
		        int accountId, projectId;
		        strParentName = !Convert.IsDBNull(dr["screenName"]) ? (string) dr["screenName"] : string.Empty;
		        strParentValue = !Convert.IsDBNull(dr["id"]) ? (string) dr["id"] : string.Empty;
		        
				pcParent = new ParentChildInfo(strParentName, strParentValue);
				accountId = Convert.IsDBNull(dr["accountId"]) ? Constants.NotAvailable : Convert.ToInt32(dr["accountId"]);
				projectId = Convert.IsDBNull(dr["projectId"]) ? Constants.NotAvailable : Convert.ToInt32(dr["projectId"]);

		        foreach (TimesheetTaskInfo tti in arrTimesheetTasks)
		        {
					// A task appears under a client/project when it has no account, belongs to the
					// account with no project, or belongs to that exact account and project.
					if (tti.AccountId == Constants.NotAvailable
						|| (tti.AccountId == accountId && tti.ProjectId == Constants.NotAvailable)
						|| (tti.AccountId == accountId && tti.ProjectId == projectId)) 
					{
						ParentChildInfo pcChild = new ParentChildInfo(tti.TaskName, tti.TimesheetTaskAndBillable);
						pcParent.ChildNodes.Add(pcChild);
					}
		        }
		        arrParentInfo.Add(pcParent);
		    }
		    return arrParentInfo;
		}

		/// <summary>
		/// To print parent-child relationship for client side.
		/// </summary>
		/// <param name="pcList">List of parent nodes</param>
		/// <returns> parent-child node string</returns>
		public string GetParentChildNodeString(List<ParentChildInfo> pcList)
		{
			StringBuilder parentNodesString = new StringBuilder();
			foreach (ParentChildInfo parentNode in pcList)
			{
        parentNodesString.AppendFormat("{0}^", parentNode);
      }
			// Parents are joined with '^', and the final separator is removed.
			return parentNodesString.ToString().TrimEnd('^');
		}
		/// <summary>
		/// Record DCAA History
		/// </summary>
		/// <param name="tiNew">Timesheet Information</param>
		/// <param name="groupId">Group ID</param>
		/// <param name="userId">Current User ID</param>
		/// <returns>ArrayCollection of the DCAA List</returns>
		internal ArrayList RecordDCAAHistory(TimesheetInfo tiNew, int groupId, int userId)
		{
			ArrayList arrListDCAAString = new ArrayList();
            TimesheetInfo tiOld = null;
			markTimesheetDetailModified(tiNew, ref tiOld,null );
		    PayrollCategoryInfo[] pcis = new CommonDB().GetPayrollList(groupId, userId, Constants.NotAvailable);
            ProjectDB projectDB = new ProjectDB();
		    DataTable dtClientProjects = projectDB.GetClientAndProjectList(SessionSettings.GroupId).Tables[0];
            ArrayList tasks = GetTimesheetTasks(groupId);
            UserDB userDB = new UserDB();
		    List<UserInfo> uInfos = userDB.GetUsersByGroup(SortByName.USER_NAME, groupId, UserType.EMPLOYEE);

		    List<string> addedDetailList = new List<string>();
			foreach (TimesheetDetailInfo tdiOld in tiOld.TimesheetDetails)
			{
				foreach (TimesheetDetailInfo tdiNew in tiNew.TimesheetDetails)
				{
					if ( ( tdiOld.TimesheetDetailId != -2 ) && ( tdiNew.TimesheetDetailId != -2 ) )
					{
                        // A pair is skipped only when both serial number and date differ. Rows
                        // sharing either one are compared as old and new versions of the same
                        // entry.
                        if (tdiOld.SerialNumber != tdiNew.SerialNumber && tdiOld.TaskDate != tdiNew.TaskDate )
                        {
                            continue;
                        }

                        // The key is "date,serial". Once a stored row has produced a "Modified"
                        // entry, no later pairing with the same date/serial can produce another.
                        if (addedDetailList.Contains(tdiOld.TaskDate.ToString() + "," + tdiOld.SerialNumber.ToString()) ||
                            addedDetailList.Contains(tdiNew.TaskDate.ToString() + "," + tdiNew.SerialNumber.ToString()))
                        {
                            continue;                                
                        }

                        List<String> singleDCAAString = new List<String>();
                        // The old values are kept whole as the first string. The second string
                        // lists only the new "Label - value" pieces that differ from the old ones.
                        String strModified = createDCAAString(tdiOld, false, pcis, dtClientProjects, tasks, uInfos ,userId);
                        List<String> oldDetailsNew = new List<String>(strModified.Split(','));
                        List<String> newDetails = new List<String>(createDCAAString(tdiNew, true, pcis, dtClientProjects, tasks, uInfos, userId).Split(','));

						StringBuilder newData = new StringBuilder();
						foreach(String newDataAdded in newDetails)
						{
							// Pieces are split on commas. A piece also present in the old text, or
							// ending in "-" (no value), is left out of the change list.
							if(!newDataAdded.EndsWith("-") && !oldDetailsNew.Contains(newDataAdded))
							{
								newData.AppendLine(newDataAdded.Trim()+", ");
							}
						}
						singleDCAAString.Add(strModified);

                        StringBuilder tmp = new StringBuilder();
                        tmp.AppendLine("Modified: ");
                        tmp.AppendLine(newData.ToString().Trim().TrimEnd(','));
                        singleDCAAString.Add(tmp.ToString());

                        arrListDCAAString.Add(singleDCAAString);
                        addedDetailList.Add(tdiOld.TaskDate.ToString() + "," + tdiOld.SerialNumber.ToString());
					}				
				}
			}
			// Stored rows that changed and were never paired above are recorded as removed.
			foreach (TimesheetDetailInfo tdiOld in tiOld.TimesheetDetails)
			{
				//this check ensures if the user has added a new row, 
				//then after persisting the row the user does not end up 
				//just deleting it again, hence not requiring a dcaa entry
				if (tdiOld.TimesheetDetailId != -2 
				    && ( ! addedDetailList.Contains(tdiOld.TaskDate.ToString() + "," + tdiOld.SerialNumber.ToString() )) )
				{
					List<String> singleDCAAString = new List<String>();
					singleDCAAString.Add(createDCAAString(tdiOld, false, pcis, dtClientProjects, tasks, uInfos, userId));
					singleDCAAString.Add("Removed");
					arrListDCAAString.Add(singleDCAAString);
				}
			}

			// Changed new rows that were not paired are recorded as added. Rows dated today are
			// left out, so same-day entries raise no "Added" history.
			foreach (TimesheetDetailInfo tdiNew in tiNew.TimesheetDetails)
			{
				if (tdiNew.TimesheetDetailId != -2 
					&& tdiNew.TaskDate.Date != DateTime.Now.Date
					&& ( ! addedDetailList.Contains(tdiNew.TaskDate.ToString() + "," + tdiNew.SerialNumber.ToString() ) ) )
				{
					List<String> singleDCAAString = new List<String>();
					singleDCAAString.Add(createDCAAString(tdiNew, true, pcis, dtClientProjects, tasks, uInfos, userId));
					singleDCAAString.Add("Added");
					arrListDCAAString.Add(singleDCAAString);
				}
			}
			return arrListDCAAString;
		}

		/// <summary>
		/// persist Created info into TimeSheet Details object
		/// </summary>
		/// <param name="tiNew">Newly Modified Timesheet</param>
		/// <param name="groupId">Group ID</param>
		/// <param name="userId">Current User ID</param>
		internal void persistCreatedInfo(ref TimesheetInfo tiNew, int groupId, int userId, ConfigureInfo configureInfo = null)
		{
			TimesheetInfo tiOld = null;
			markTimesheetDetailModified(tiNew, ref tiOld, configureInfo);

            List<String> savedDetailList = new List<String>();
            List<String> addedDetailList = new List<String>();
			foreach (TimesheetDetailInfo tdiOld in tiOld.TimesheetDetails)
			{
				foreach (TimesheetDetailInfo tdiNew in tiNew.TimesheetDetails)
				{
                    if (tdiOld.SerialNumber != tdiNew.SerialNumber && tdiOld.TaskDate != tdiNew.TaskDate)
				    {
				        continue;
				    }

					// For a row that is unchanged on both sides, all four audit fields are copied
					// back, so resaving does not restamp it as modified by the current user.
					if ((tdiOld.TimesheetDetailId == -2) && (tdiNew.TimesheetDetailId == -2))
					{
                        if (addedDetailList.Contains(tdiOld.TaskDate.ToString() + "," + tdiOld.SerialNumber.ToString()) ||
                            addedDetailList.Contains(tdiNew.TaskDate.ToString() + "," + tdiNew.SerialNumber.ToString()))
                        {
                            continue;
                        }
						addedDetailList.Add(tdiOld.TaskDate.ToString() + "," + tdiOld.SerialNumber.ToString());

						//If the row is unchanged, keep the created and modified info
						tdiNew.CreatedByUserId = tdiOld.CreatedByUserId;
						tdiNew.CreatedByTimestamp = tdiOld.CreatedByTimestamp;
						tdiNew.ModifiedByUserId = tdiOld.ModifiedByUserId;
						tdiNew.ModifiedByTimestamp = tdiOld.ModifiedByTimestamp;

					}
					// For a changed row, only the created fields carry over. The modified fields
					// stay as the caller set them, so the insert later stamps the current user and
					// time.
					if ((tdiOld.TimesheetDetailId != -2) && (tdiNew.TimesheetDetailId != -2))
					{
						//If the row is modified somehow, and there are records in database.
                        // Check Serial number if the data is not saved and is compared with diffenet serial number.
                        if (savedDetailList.Contains(tdiOld.TaskDate.ToString() + "," + tdiOld.SerialNumber.ToString()) ||
                            savedDetailList.Contains(tdiNew.TaskDate.ToString() + "," + tdiNew.SerialNumber.ToString()))
                        {
                            continue;
                        }
						savedDetailList.Add(tdiOld.TaskDate.ToString() + "," + tdiOld.SerialNumber.ToString());
						
						//Only create info is populated, used in DCAA history
						tdiNew.CreatedByUserId = tdiOld.CreatedByUserId;
						tdiNew.CreatedByTimestamp = tdiOld.CreatedByTimestamp;
					}
				}
			}
		}

		/// <summary>
		/// Function to check whether there is any timesheet detail modification. 
		/// It checks new created records using a temporary variable and later marks them.
		/// </summary>
		/// <param name="ti">Newly modified timesheet</param>
		/// <param name="dcaaRelaxation">DCAA relaxation value</param>
		/// <returns></returns>
		public bool IsTimesheetDetailModified(TimesheetInfo ti, int dcaaRelaxation)
		{
			TimesheetInfo tiTmp = null;
			markTimesheetDetailModified(ti, ref tiTmp);
			foreach (TimesheetDetailInfo tdiTmp in tiTmp.TimesheetDetails)
			{
				// Any stored row left without the -2 marker had no identical new row, so it was
				// edited or removed. That alone counts as a modification.
				if (tdiTmp.TimesheetDetailId != -2)
				{
					return true;
				}
			}
			// If every stored row matched, the sheet still counts as modified when a new row dated
			// outside the relaxation window was added.
			return CheckDCAARelaxation(ti, dcaaRelaxation);
		}

        /// <summary>
        /// To Check DCAA auditing requirement for a Timesheet.
        /// </summary>
        /// <param name="ti">Timesheet Info</param>
        /// <param name="dcaaRelaxation">DCAA Relaxation</param>
        /// <returns>DCAA Modified or not</returns>
        public bool CheckDCAARelaxation(TimesheetInfo ti, int dcaaRelaxation)
        {
            DateTime currentDate = OCDateTime.ConvertToUserTz(DateTime.Now);
            DateTime maxDateTime = currentDate.Date;
            // The window runs from today (user time zone) back dcaaRelaxation days, both ends
            // inclusive. For example, with a relaxation of 3 on the 10th, dates from the 7th to
            // the 10th pass, and any other date returns true.
            DateTime minDateTime = maxDateTime.AddDays(-1 * dcaaRelaxation);
			foreach (TimesheetDetailInfo tdi in ti.TimesheetDetails)
				{
                // Unchanged rows (-2) are never outside the window for DCAA purposes.
                if (tdi.TimesheetDetailId == -2)
					{
						continue;
					}
                if (tdi.TaskDate.Date < minDateTime || tdi.TaskDate.Date > maxDateTime)
					{
						return true;
					}
				}
			return false;
		}
        
        /// <summary>
        /// To Check DCAA auditing requirement for a new Timesheet detail.
        /// </summary>
        /// <param name="detailDate">Date of the timesheet detail</param>
        /// <param name="dcaaRelaxation">DCAA Relaxation</param>
        /// <param name="configureInfo">ConfigureInfo object</param>
        /// <returns>DCAA Relaxation status</returns>
        public bool CheckDCAARelaxation(DateTime detailDate, int dcaaRelaxation, ConfigureInfo configureInfo = null)
        {
            // This overload starts from UTC converted to the user's zone. The TimesheetInfo
            // overload converts local server time instead.
            DateTime currentDate = OCDateTime.ConvertToUserTz(DateTime.UtcNow, configureInfo).Date;
            DateTime maxDateTime = currentDate.Date;
            DateTime minDateTime = maxDateTime.AddDays(-1 * dcaaRelaxation);
            // detailDate is compared with its time of day, so a time on today's date is later than
            // maxDateTime and returns true.
            if (detailDate < minDateTime || detailDate > maxDateTime)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// To Mark Timesheetdetail Modified or No.
		/// </summary>
		/// <param name="ti">Modified Timesheet</param>
		/// <param name="tiOld">Old Timesheet</param>
		protected void markTimesheetDetailModified(TimesheetInfo ti, ref TimesheetInfo tiOld, ConfigureInfo configureInfo = null)
		{
			// The stored copy is re-read from the database by TimesheetId. It must run before the
			// details are deleted and reinserted, or the comparison would see the new rows.
			tiOld = GetTimesheetInfo(ti.TimesheetId, configureInfo);
			foreach (TimesheetDetailInfo tdiOld in tiOld.TimesheetDetails)
			{
				// A new row counts as unchanged only if account, project, payroll category,
				// billable flag, task, duration, date and trimmed description all equal the stored
				// row. Find returns the first such row, so two identical new rows can match only
				// one stored row.
				TimesheetDetailInfo tdiNew = ti.TimesheetDetails.Find(tdiTmp => tdiTmp.AccountId == tdiOld.AccountId
				                                                                && tdiTmp.ProjectId == tdiOld.ProjectId
				                                                                && tdiTmp.PayrollCategoryId == tdiOld.PayrollCategoryId
				                                                                && tdiTmp.IsBillable == tdiOld.IsBillable
				                                                                && tdiTmp.TaskId == tdiOld.TaskId
				                                                                && tdiTmp.TimeDuration == tdiOld.TimeDuration
				                                                                && tdiTmp.TaskDate == tdiOld.TaskDate
				                                                                && tdiTmp.Description.Trim() == tdiOld.Description.Trim()
																				);
				if (tdiNew != null)
				{
					// Both the stored row and its unchanged match in the new list get detail id
					// -2. Later steps treat -2 as "unchanged" and skip it, so -2 must never be a
					// real detail id.
					tdiNew.TimesheetDetailId = tdiOld.TimesheetDetailId = -2;
				}
			}
		}

		/// <summary>
		/// Create DCAA String
		/// </summary>
		/// <param name="tdi">Timesheet Detail</param>
		/// <param name="isAdded">Added or Not Added</param>
		/// <param name="pcis">Payroll Information</param>
		/// <param name="dtClientProjects">Client Project Information</param>
		/// <param name="tasks">Task</param>
		/// <param name="uInfos">User Information</param>
		/// <param name="userId">User ID</param>
		/// <returns>String of DCAA</returns>
		public string createDCAAString(TimesheetDetailInfo tdi, bool isAdded, PayrollCategoryInfo[] pcis, DataTable dtClientProjects, 
            ArrayList tasks, List<UserInfo> uInfos, int userId)
		{
			StringBuilder dcaaMessage = new StringBuilder();
			foreach (DataRow dr in dtClientProjects.Rows)
			{
				if (dr["accountId"].ToString() == tdi.AccountId.ToString())
				{
					dcaaMessage.AppendLine("Account - " + dr["accountName"].ToString() + ", ");
					break;
				}
			}
			foreach (DataRow dr in dtClientProjects.Rows)
			{
				if (dr["projectId"].ToString() == tdi.ProjectId.ToString())
				{
					dcaaMessage.AppendLine("Project - " + dr["projectName"].ToString() + ", ");
					break;
				}
			}
			foreach (TimesheetTaskInfo tti in tasks)
			{
					if (tdi.TaskId == tti.TaskId)
					{
				dcaaMessage.AppendLine("Service Item - " + tti.TaskName + ", ");
						break;
				}
			}
            // Payroll is listed only for a positive category id.
            if (tdi.PayrollCategoryId > 0)
            {
                foreach (PayrollCategoryInfo pci in pcis)
                {
                    if (pci.PayrollCategoryId == tdi.PayrollCategoryId)
                    {
                        dcaaMessage.AppendLine("Payroll - " + pci.PayrollFullName + ", ");
                        break;
                    }
                }                
            }
			dcaaMessage.AppendLine("Billable - " + tdi.IsBillable + ", ");
			dcaaMessage.AppendLine("Date - " +tdi.TaskDate.ToString(DateTimeConst.MediumDateFormat) + ", ");
			dcaaMessage.AppendLine("Duration - " + tdi.TimeDuration.ToString("N2") + ", ");
			if (!tdi.Description.Trim().Equals(string.Empty))
			{
				dcaaMessage.AppendLine("Details - "+tdi.Description.Trim() + ", ");
			}
			// The row's recorded modifier takes precedence over the acting user in the "Modified
			// By" line.
			if (tdi.ModifiedByUserId != -1)
			{
				userId = tdi.ModifiedByUserId;
			}
			foreach (UserInfo ui in uInfos)
			{
				if (ui.UserId == userId)
				{
					dcaaMessage.AppendLine("Modified By - " + ui.FullName);
					break;
				}
			}
			return dcaaMessage.ToString();
		}
		
		/// <summary>
		/// Retrieve Timesheet Details for CSV file export
		/// </summary>
		/// <param name="groupId">Group ID for which Timesheeets to be querieed</param>
		/// <param name="timesheetIds">Timeshet IDs</param>
		/// <returns>Dataset</returns>
		public DataSet GetTimesheetDetailsForCSV(int groupId,List<int> timesheetIds)
		{
			SetSPDataAdapter("GetTimesheetDetailsForCSVSP");
			AddParameter("@groupId",groupId);
			AddParameter("@timesheetIds",string.Join(",",timesheetIds).Trim(','), BusinessConstants.SqlNVarCharMaxLimit);

			return RefreshDataSet(Fill());
		}

		/// <summary>
		/// Refresh Dataset
		/// </summary>
		/// <param name="ds">Dataset</param>
		/// <returns>Dataset</returns>
		private static DataSet RefreshDataSet(DataSet ds)
		{
			object objConvertToString;
			DataTable dtPre = ds.Tables[0];
			
			DataTable dtNew = dtPre.Clone();

			foreach (DataColumn c in dtNew.Columns)
			{
				// The column type can change only because the clone has no rows yet. Every value
				// becomes a string, and DBNull becomes "".
				c.DataType = System.Type.GetType("System.String");
			}

			// Each row is pre-filled with empty strings, so null cells end up as "" rather than
			// DBNull.
			for (int i = 0; i < dtPre.Rows.Count; i++)
			{
				DataRow drTmp = dtNew.NewRow();
				for (int j = 0; j < dtPre.Columns.Count; j++)
				{
					drTmp[j] = string.Empty;
				}

				dtNew.Rows.Add(drTmp);
			}

			for (int j = 0; j < dtPre.Columns.Count; j++)
			{
				for (int i = 0; i < dtPre.Rows.Count; i++)
				{
					objConvertToString = dtPre.Rows[i][j];
					if (!Convert.IsDBNull(objConvertToString))
					{
						dtNew.Rows[i][j] = objConvertToString.ToString();
					}
				}
			}
			ds.Tables.Remove(ds.Tables[0]);
			ds.Tables.Add(dtNew);

			return ds;
		}
		/// <summary>
		/// Get Payroll Information
		/// </summary>
		/// <param name="UserId">Current User</param>
		/// <returns>Data Table</returns>
		public DataTable GetPayrollInfo(int UserId)
	{
            PayrollCategoryInfo[] pcis = new CommonDB().GetPayrollList(SessionSettings.GroupId, UserId, Constants.NotAvailable);
			DataTable dt = new DataTable();
			dt.Columns.Add(new DataColumn("id", System.Type.GetType("System.Int32")));
			dt.Columns.Add(new DataColumn("value", System.Type.GetType("System.String")));
			dt.Columns.Add(new DataColumn("name", System.Type.GetType("System.String")));
			dt.Columns.Add(new DataColumn("type", System.Type.GetType("System.String")));
			DataRow dr = dt.NewRow();
			// The first row is a blank choice with id NotAvailable. Only active categories follow.
			dr["id"] = Constants.NotAvailable;
			dr["value"] = string.Empty;
			dr["name"] = string.Empty;
			dr["type"] = string.Empty;
			dt.Rows.Add(dr);
            foreach (PayrollCategoryInfo pci in pcis)
			{
				if (pci.IsActive)
				{
					dr = dt.NewRow();
					dr["id"] = pci.PayrollCategoryId;
					dr["name"] = pci.PayrollFullName;
					dr["type"] = pci.Type;
					dt.Rows.Add(dr);
				}
			}
			return dt;
		}

		/// <summary>
		///  Retrieve timesheets for a given date range
		/// </summary>
		/// <param name="userId">User Id</param>
		/// <param name="groupId">Current Group Id</param>
		/// <param name="startDate">Start Date of Timesheet time period</param>
		/// <param name="endDate">End Date of Timesheet time period</param>
		/// <returns>Timesheets as DataSet e.g. Regular timesheets, MA timesheets</returns>
		public DataSet GetTimesheetByRange(int userId, int groupId, DateTime startDate, DateTime endDate)
		{
		    // The range is converted to the server time zone before it is passed to the query.
		    DateTime startDateUTC = OCDateTime.ConvertToServerTz(startDate);
		    DateTime endDateUTC = OCDateTime.ConvertToServerTz(endDate);

			SetSPDataAdapter("GetTimesheetsByRangeSP");
			AddParameter("@userId", userId);
			AddParameter("@groupId", groupId);
		    AddParameter("@fromDate", startDateUTC);
		    AddParameter("@toDate", endDateUTC);

			return Fill();
		}

		/// <summary>
		/// Retrieve Timesheet tasks for rdlc purpose.
		/// </summary>
		/// <param name="groupId">Group Id</param>
		/// <returns>Dataset of Timesheet tasks.</returns>
		public DataSet GetTimesheetTasksForRdlc (int groupId)
		{
			SetSPDataAdapter("GetTimesheetTasksForRdlcSP");
			AddParameter("@groupId",groupId);

			return Fill();
		}

		/// <summary>
		/// Get timesheet notifications
		/// </summary>
		/// <returns>DataSet</returns>
		public DataSet GetTimesheetNotifications()
		{
			SetSPDataAdapter("GetTimesheetsNotificationsSP");

			return Fill();
		}
		
		/// <summary>
		/// Insert timesheet notification
		/// </summary>
		/// <param name="groupId">Group Id</param>
		/// <param name="userId">User Id</param>
		/// <param name="timesheetPeriod">Timesheet Period</param>
		public void InsertTimesheetNotification(int groupId, int userId, DateTime timesheetPeriod)
		{
			SetSPCommand("InsTimesheetsNotificationsSP"); 
			AddParameter("@groupId",groupId);
			AddParameter("@userId",userId);
			AddParameter("@timesheetPeriod", timesheetPeriod);
			ExecuteNonQuery();
		}

		/// <summary>
		/// Update timesheet payroll category mapping
		/// </summary>
		/// <param name="userId">User Id</param>
		/// <param name="payrollCategoryId">Payroll Category Id</param>
		/// <param name="isActive">Active</param>
		public void UpdateTimesheetPayrollCategoryMapping(int userId, int payrollCategoryId, bool isActive )
		{
			SetSPCommand("UpdTimesheetPayrollCategoryMappingSP"); 
			AddParameter("@userId",userId);
			AddParameter("@payrollCategoryId",payrollCategoryId);
			AddParameter("@isActive",isActive);
			ExecuteNonQuery();;
		}

	    /// <summary>
	    /// Get missed timesheet for the last 30 days
	    /// </summary>
	    /// <param name="groupId"></param>
	    /// <returns></returns>
	    public List<MissedTimesheetInfo> GetLastPeriodMissedTimesheets(int groupId)
	    {
	        List<UserInfo> users = new UserDB().GetUsersByGroup(SortByName.USER_NAME, groupId, UserType.EMPLOYEE);
	        DataTable dt = GetTimesheets(groupId, GetActiveUsersListString(users), DateTime.Now.AddDays(-30), DateTime.Now, false).Tables[0].Copy();
	        List<MissedTimesheetInfo> retList = new List<MissedTimesheetInfo>();
	        ProfileDB profileDB=new ProfileDB();
	        TimesheetGroupProfile timesheetGroupProfile = profileDB.GetTimesheetGroupProfile(groupId);
	        foreach (UserInfo ui in users)
	        {
	            if (!ui.Active)
	            {
	                continue;
	            }
	            // Users whose workflow type is NO_WORKFLOW are never reported.
	            if (!IsWorkflowEnabled(groupId, ui))
	            {
	                continue;
	            }

	            UserPayrollInfo upinfo = new UserInfoDB().GetUserPayrollInfo(ui.UserId);
	            DateTime submissionDateTime = DateTime.MinValue;
                DateTime startDate = Utility.GetSingleBackPeriod(upinfo.TimesheetPeriod, DateTime.Today, timesheetGroupProfile.WeekStartDay, upinfo.PayrollStartDate, ref submissionDateTime);
	            // Only the most recent period start within the last 30 days is checked. Periods
	            // before the user's payroll start date are ignored.
	            if (startDate >= DateTime.Today.AddDays(-30) && startDate <= DateTime.Today)
	            {
	                bool foundRecord = false;
	                if(startDate < upinfo.PayrollStartDate)
	                {
	                    continue;
	                }
	                // The date literal uses DataTable filter syntax (#yyyy-MM-dd#) and matches
	                // rows stored at midnight.
	                string filter = string.Format("userId={0} and weekStartDate=#{1}#", ui.UserId, startDate.Date.ToString("yyyy-MM-dd"));
	                DataRow[] drs = dt.Select(filter);
	                if (drs.Length != 0)
	                {
						// A sheet that is only Saved still counts as missed. Any other status
						// counts as submitted.
						foundRecord = (string) drs[0]["status"] != "Saved";
					}

                    if (!foundRecord)
	                {
	                    retList.Add(new MissedTimesheetInfo
	                                {
	                                    Email = ui.EmailAddress,
	                                    MemberId = ui.UserId,
	                                    MemberName = ui.FullName,
	                                    Period = upinfo.TimesheetPeriod,
	                                    StartDate = startDate,
										SubmissionDate = submissionDateTime
	                                });
	                }
	            }
	        }
	        return retList;
	    }

	    private static bool IsWorkflowEnabled(int groupId, UserInfo ui)
	    {
	        WorkflowDB workflowDB = new WorkflowDB();
	        WorkflowDefinitionInfo wfd = workflowDB.GetWorkflowDefinitionInfo(groupId, ui.UserId, (int)ApplicationType.TIMESHEETS);
	        if (wfd != null)
	        {
                if (wfd.WorkflowType == WorkflowType.NO_WORKFLOW)
	            {
	                return false;
	            }
	        }
	        return true;
	    }

	    private static string GetActiveUsersListString(List<UserInfo> users)
	    {
	        StringBuilder users1 = new StringBuilder();
	        foreach (UserInfo ui in users)
	        {
	            if (!ui.Active)
	            {
	                continue;
	            }
	            if (users1.Length > 0)
	            {
	                users1.Append(",");
	            }
	            users1.Append(ui.UserId.ToString());
	        }
	        return users1.ToString();
	    }
		/// <summary>
		/// Get timesheet payrolls
		/// </summary>
		/// <param name="groupId">Group ID</param>
		/// <param name="userId">User ID</param>
		/// <param name="payrollCategoryId">Payroll Categoery ID</param>
		/// <param name="showEmptyRowAtTheTop">whether to show an empty row at the top</param>
		/// <returns>DataSet</returns>
		public DataSet GetTimesheetPayrolls(int groupId, int userId, int payrollCategoryId, bool showEmptyRowAtTheTop = false)
		{
			SetSPDataAdapter("GetTimesheetPayrollCategoriesSP");
			AddParameter("@groupId",groupId);
			AddParameter("@userId",userId);
			AddParameter("@payrollCategoryId",payrollCategoryId);
			DataSet result = Fill();
			if (showEmptyRowAtTheTop)
			{
				DataRow emptyRow = result.Tables[0].NewRow();
				emptyRow["id"] = -1;
				emptyRow["name"] = string.Empty;
				emptyRow["isActive"] = true;
				emptyRow["showInCalendar"] = false;
				emptyRow["showInTimesheet"] = false;
				emptyRow["type"] = "";
				// A blank row with id -1 is inserted at position 0 when requested, ahead of the
				// procedure's rows.
				result.Tables[0].Rows.InsertAt(emptyRow, 0);
			}
		    return result;
		}

		/// <summary>
		/// Get timesheet details if exists
		/// </summary>
		/// <param name="userId">User ID</param>
		/// <param name="weekStartDate">Starting date of the Week</param>
		/// <param name="groupId">Group ID</param>
		/// <returns>DataSet</returns>
		public DataSet GetTimesheetDetailsIfExists(int userId, int groupId, DateTime weekStartDate)
		{
		    SetSPDataAdapter("GetTimesheetDetailsIfExistsSP");
		    AddParameter("@userId", userId);
		    AddParameter("@groupId", groupId);
		    AddParameter("@weekStartDate", weekStartDate);
		    return Fill();
		}

		/// <summary>
		/// Update timesheet detail information
		/// </summary>
		/// <param name="tdti">TimesheetDetailInfo</param>
		/// <param name="modifiedByUserId">Modified User ID</param>
		/// <param name="modifiedTimestamp">Modified Time stamp</param>
		/// <returns>Status code</returns>
		public int UpdateTimesheetDetailInfo(TimesheetDetailInfo tdti, int modifiedByUserId, ref DateTime modifiedTimestamp)
		    {
			SetSPCommand("UpdTimesheetDetailInfoSP"); 
			AddParameter("@timesheetId", tdti.TimesheetId);
			AddParameter("@timesheetDetailId", tdti.TimesheetDetailId);

			if (tdti.ProjectId == Constants.NotAvailable )
			{
				AddParameter("@projectId",SqlDbType.Int, 4);
			}
			else
			{
				AddParameter("@projectId",tdti.ProjectId);
			}
			
			if (tdti.AccountId == Constants.NotAvailable )
			{
				AddParameter("@accountId",SqlDbType.Int, 4);
			}
			else
			{
				AddParameter("@accountId",tdti.AccountId);
			}

			AddParameter("@taskDate",tdti.TaskDate);

			if (tdti.TaskId == Constants.NotAvailable )
			{
				AddParameter("@taskId", SqlDbType.Int, 4);
			}
			else
			{
				AddParameter("@taskId",tdti.TaskId);
			}

			if (tdti.TaskCode == string.Empty)
			{
				AddParameter("@taskCode",SqlDbType.NVarChar,10);
			}
			else
			{
				AddParameter("@taskCode",tdti.TaskCode,10);
			}

			if (tdti.TaskName == string.Empty)
			{
				AddParameter("@taskName",SqlDbType.NVarChar,50);
			}
			else
			{
				AddParameter("@taskName",tdti.TaskName,50);
			}

			if (tdti.PayrollCategoryId == Constants.NotAvailable )
			{
				AddParameter("@payrollCategoryId",SqlDbType.Int, 4);
			}
			else
			{
				AddParameter("@payrollCategoryId",tdti.PayrollCategoryId);
			}

			AddParameter("@timeDuration", tdti.TimeDuration, 12, 8, 2);

			if (tdti.Description == string.Empty)
			{
				AddParameter("@description",SqlDbType.NVarChar,4000);
			}
			else
			{
				AddParameter("@description",tdti.Description.Trim(), 4000);
			}
			AddParameter("@modifiedByUserId", tdti.ModifiedByUserId == -1? modifiedByUserId : tdti.ModifiedByUserId);

			if (tdti.IsBillable == string.Empty)
			{
				AddParameter("@isBillable",SqlDbType.NVarChar, 1);
			}
			else
			{
				AddParameter("@isBillable",tdti.IsBillable);
			}

			if (tdti.Custom_1 == string.Empty)
			{
				AddParameter("@custom_1",SqlDbType.NVarChar, 200);
			}
			else
			{
				AddParameter("@custom_1",tdti.Custom_1.Trim(), 200);
			}

			if (tdti.Custom_2 == string.Empty)
			{
				AddParameter("@custom_2",SqlDbType.NVarChar, 200);
			}
			else
			{
				AddParameter("@custom_2",tdti.Custom_2.Trim(), 200);
			}

			if (tdti.Custom_3 == string.Empty)
			{
				AddParameter("@custom_3",SqlDbType.NVarChar, 200);
			}
			else
			{
				AddParameter("@custom_3",tdti.Custom_3.Trim(), 200);
			}

			if (tdti.Custom_4 == string.Empty)
			{
				AddParameter("@custom_4",SqlDbType.NVarChar, 200);
			}
			else
			{
				AddParameter("@custom_4",tdti.Custom_4.Trim(), 200);
			}

			if (tdti.Custom_5 == string.Empty)
			{
				AddParameter("@custom_5",SqlDbType.NVarChar, 200);
			}
			else
			{
				AddParameter("@custom_5",tdti.Custom_5.Trim(), 200);
			}

			if (tdti.Custom_6 == string.Empty)
			{
				AddParameter("@custom_6",SqlDbType.NVarChar, 200);
			}
			else
			{
				AddParameter("@custom_6",tdti.Custom_6.Trim(), 200);
			}
		    // On update, a missing check-in time becomes today at midnight and a missing check-out
		    // becomes the current time. The insert sends these as NULL instead.
		    if (tdti.CheckIntime == DateTime.MinValue)
		        AddParameter("@checkin_time", DateTime.Today);
		    else
		        AddParameter("@checkin_time", tdti.CheckIntime);
            if (tdti.CheckOuttime == DateTime.MinValue)
				    AddParameter("@checkout_time",DateTime.Now);
			   else
				AddParameter("@checkout_time",tdti.CheckOuttime);
			// A break time of zero or less is sent without a value.
			if(tdti.BreakTime > 0.0)
				AddParameter("@break_time",tdti.BreakTime, 12, 8, 2);
			else
				AddParameter("@break_time",SqlDbType.Decimal, 12);
			if(tdti.IsAutoCheckout == false)
				AddParameter("@is_auto_checkedout",SqlDbType.Bit);
			else
				AddParameter("is_auto_checkedout",tdti.IsAutoCheckout);

			AddOutputParameter("@modifiedTimestamp", SqlDbType.DateTime, 8);
			ExecuteNonQuery();
			// The cast assumes the procedure always returns a modified timestamp. A NULL output
			// would throw here.
			modifiedTimestamp = (DateTime)GetParameterValue("@modifiedTimestamp");
			
			return 0;
		}

		/// <summary>
		/// Update Timesheet Custom Information
		/// </summary>
		/// <param name="timesheetInfo">TimesheetInfo</param>
		/// <returns>Status Code</returns>
        public int UpdateTimesheeCustomInfo(TimesheetInfo timesheetInfo)
        {
            SetSPCommand("UpdTimesheetsCustomInfoSP");
            AddParameter("@timesheetId", timesheetInfo.TimesheetId);

			if (timesheetInfo.Custom_1 == string.Empty)
			{
				AddParameter("@custom_1",SqlDbType.NVarChar, 200);
			}
			else
			{
				AddParameter("@custom_1",timesheetInfo.Custom_1.Trim(), 200);
			}

			if (timesheetInfo.Custom_2 == string.Empty)
			{
				AddParameter("@custom_2",SqlDbType.NVarChar, 200);
			}
			else
			{
				AddParameter("@custom_2",timesheetInfo.Custom_2.Trim(), 200);
			}

			if (timesheetInfo.Custom_3 == string.Empty)
			{
				AddParameter("@custom_3",SqlDbType.NVarChar, 200);
			}
			else
			{
				AddParameter("@custom_3",timesheetInfo.Custom_3.Trim(), 200);
			}

			ExecuteNonQuery();
			return 0;
		}

		/// <summary>
		/// Get Timesheets By Group To AutoCheckout
		/// </summary>
		/// <param name="groupId">Group ID</param>
		/// <returns>DataSet</returns>
		public DataSet GetTimesheetsByGroupToAutoChekout(int groupId)
		{
		    SetSPDataAdapter("GetTimesheetsByGroupToAutoChekoutSP");
		    AddParameter("@groupid", groupId);
		    return Fill();
		}

		/// <summary>
		/// Get Timesheets Group EmptyTask
		/// </summary>
		/// <param name="groupId">Group ID</param>
		/// <returns>Task ID</returns>
		public int GetTimesheetsGroupEmptyTask(int groupId)
		{
			SetSPDataAdapter("GetTimesheetsGroupEmptyTaskSP");
		    AddParameter("@groupid", groupId);
		    DataSet dsTimesheetTask = Fill();
		    // Assumes the group has an empty task. With no rows, the indexer throws.
		    return Convert.ToInt32(dsTimesheetTask.Tables[0].Rows[0]["task_id"]);
		}

		/// <summary>
		/// Get Qualified Users For Daily Notification
		/// </summary>
		/// <param name="groupId">Group ID</param>
		/// <returns>DataSet</returns>
		public DataSet GetQualifiedUsersForDailyNotification(int groupId)
		{
			SetSPDataAdapter("GetQualifiedUsersForDailyNotificationSP");
		    AddParameter("@groupid", groupId);
		    return Fill();
		}

		/// <summary>
		/// Retrieves the timesheet detail related to specified track time id
		/// </summary>
		/// <param name="tracktimeId">Track time id</param>
		/// <returns>return time sheet detail for provide track time</returns>
		public TimesheetDetailInfo GetTimesheetDetailbyTracktimeId(int tracktimeId)
		{
			TimesheetDetailInfo retInfo = new TimesheetDetailInfo();
		    SetSPDataAdapter("GetTimesheetDetailByTracktimeIdSP");
		    AddParameter("@tracktimeId", tracktimeId);
		    DataSet dsTimesheet = Fill();
			if (dsTimesheet.Tables[0].Rows.Count > 0)
			{
				DataRow dr = dsTimesheet.Tables[0].Rows[0];
				retInfo.TimesheetId = Convert.ToInt32(dr["timesheetId"]);
				retInfo.TimesheetDetailId = Convert.ToInt32(dr["timesheetDetailId"]);

				if (dr["projectId"] != DBNull.Value)
				{
					retInfo.ProjectId = Convert.ToInt32(dr["projectId"]);
				}

				// we dont want to worry about database null values for project names
				if (dr["projectName"] != DBNull.Value)
				{
					retInfo.ProjectName = dr["projectName"].ToString();
				}

				if (dr["accountId"] != DBNull.Value)
				{
					retInfo.AccountId = Convert.ToInt32(dr["accountId"]);
				}

				if (dr["accountName"] != DBNull.Value)
				{
					retInfo.AccountName = dr["accountName"].ToString();
				}

				retInfo.TaskDate = Convert.ToDateTime(dr["taskDate"]);

				// this shouldnt really happen but wouldnt hurt to test just in case
				if (dr["taskId"] != DBNull.Value)
				{
					retInfo.TaskId = Convert.ToInt32(dr["taskId"]);
				}

				// taskCode could be null - OCConvert fails for a null value otherwise
				// so just use ToString(), as we need to really cater only for null values 
				// and the rest of the conversion we dont really need to care
				if (dr["taskCode"] != DBNull.Value)
				{
					retInfo.TaskCode = dr["taskCode"].ToString();
				}

				// taskName could be null - OCConvert fails for a null value otherwise
				// so just use ToString(), as we need to really cater only for null values 
				// and the rest of the conversion we dont really need to care
				if (dr["taskName"] != DBNull.Value)
				{
					retInfo.TaskName = dr["taskName"].ToString();
				}

				if (dr["payrollCategoryId"] != DBNull.Value)
				{
					retInfo.PayrollCategoryId = Convert.ToInt32(dr["payrollCategoryId"]);
				}

				if (dr["payrollCode"] != DBNull.Value)
				{
					retInfo.PayrollCode = (string)dr["payrollCode"];
				}

				if (dr["payrollType"] != DBNull.Value)
				{
					retInfo.PayrollType = (string)dr["payrollType"];
				}

				retInfo.SerialNumber = Convert.ToInt32(dr["serialNumber"]);
				retInfo.TimeDuration = Convert.ToDouble(dr["timeDuration"]);

				// the description should only be trimmed incase its not null
				if (dr["description"] != DBNull.Value)
				{
					retInfo.Description = dr["description"].ToString().Trim();
				}

				retInfo.CreatedByUserId = Convert.ToInt32(dr["createdByUserId"]);
				retInfo.CreatedByTimestamp = Convert.ToDateTime(dr["createdByTimestamp"]);

				retInfo.ModifiedByUserId = Convert.ToInt32(dr["modifiedByUserId"]);
				retInfo.ModifiedByTimestamp = Convert.ToDateTime(dr["modifiedByTimestamp"]);

				// the isBillable variable could be null for older timesheets - in this case we just give it 
				// an empty string
				if (dr["isBillable"] != DBNull.Value)
				{
					retInfo.IsBillable = dr["isBillable"].ToString();
				}

				//Custom Fields
				retInfo.Custom_1 = OCConvert.ReplaceDBNull(dr["custom_1"], string.Empty);
				retInfo.Custom_2 = OCConvert.ReplaceDBNull(dr["custom_2"], string.Empty);
				retInfo.Custom_3 = OCConvert.ReplaceDBNull(dr["custom_3"], string.Empty);
				retInfo.Custom_4 = OCConvert.ReplaceDBNull(dr["custom_4"], string.Empty);
				retInfo.Custom_5 = OCConvert.ReplaceDBNull(dr["custom_5"], string.Empty);
				retInfo.Custom_6 = OCConvert.ReplaceDBNull(dr["custom_6"], string.Empty);

				retInfo.CheckIntime = OCConvert.ReplaceDBNull(dr["checkin_time"], DateTime.MinValue);
				retInfo.CheckOuttime = OCConvert.ReplaceDBNull(dr["checkout_time"], DateTime.MinValue);
				retInfo.BreakTime = OCConvert.ReplaceDBNull(dr["break_time"], 0.0);
				retInfo.IsAutoCheckout = OCConvert.ReplaceDBNull(dr["is_auto_checkedout"], false);
                retInfo.Timezone=OCConvert.ReplaceDBNull(dr["timezone"],string.Empty);
			}

			return retInfo;
		}
		#endregion
	}
}
