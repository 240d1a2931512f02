using System;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using LorriLia.Utils;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Template;
using LorriLia.DBLayer.Account;
using LorriLia.BusinessLayer.Template;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Framework.Workflow;
using WorkflowType = LorriLia.BusinessLayer.Framework.Workflow.WorkflowType;
using WorkflowAction = LorriLia.BusinessLayer.Framework.Workflow.WorkflowAction;

namespace LorriLia.DBLayer.Framework
{
	public class WorkflowDB : LorriLiaDB
	{
		public WorkflowDB(string connectionString)
			:base(connectionString){
		}
		public WorkflowDB()
			:base(false){
		}

		//Inserts the workflow definition
		public int InsertWorkflowDefinition(WorkflowDefinitionInfo wfdi){
			int ret = -1;
			try{
				// A user has at most one definition per group and application here: any existing
				// one is deleted before the new one is inserted.
				WorkflowDefinitionInfo existingWorkflowDefinitionInfo = GetWorkflowDefinitionInfo(wfdi.GroupId,wfdi.ForUserId,wfdi.ApplicationId);

				//if there is a workflow definition already present for that user
				if(existingWorkflowDefinitionInfo != null){
					this.DeleteWorkflowDefinition(existingWorkflowDefinitionInfo.WorkflowDefinitionId);
				}
				//inserting the workflow definition.
				wfdi.WorkflowDefinitionId = InsertWorkflowDefinitionInfo(wfdi);
				//adding the workflow definition details
				for(int ind=0; ind<wfdi.WorkflowDefinitionDetails.Count ; ind++){
					WorkflowDefinitionDetailsInfo wddi = (WorkflowDefinitionDetailsInfo) wfdi.WorkflowDefinitionDetails[ind];
					wddi.WorkflowDefinitionId = wfdi.WorkflowDefinitionId;
					InsertWorkflowDefinitionDetailsInfo(wddi);
				}
				//adding the notification information to the notification list
				if(wfdi.WorkflowInboxNotifications != null){
					for(int ind=0;ind<wfdi.WorkflowInboxNotifications.Count;ind++){
						WorkflowInboxNotificationsInfo wini = (WorkflowInboxNotificationsInfo)wfdi.WorkflowInboxNotifications[ind];
						wini.WorkflowDefinitionId = wfdi.WorkflowDefinitionId;
						InsertWorkflowInboxNotificationsInfo(wini);
					}
				}
				ret = wfdi.WorkflowDefinitionId;
			}
			catch(Exception ex){
				throw new OCException(ExceptionType.General,ex);
			}
			return ret;
		}

		private int InsertWorkflowDefinitionInfo(WorkflowDefinitionInfo wfdi){
			SetSPCommand("InsWorkflowDefinitionInfoSP");
			AddParameter("@applicationId",wfdi.ApplicationId);
			AddParameter("@workflowTypeId",Convert.ToInt32(wfdi.WorkflowType));
			AddParameter("@groupId",wfdi.GroupId);
			AddOutputParameter("@workflowDefinitionId",SqlDbType.Int,4);
			
			ExecuteNonQuery();
			
			return (int)GetParameterValue("@workflowDefinitionId");
		}

		public int InsertWorkflowDefinitionDetailsInfo(WorkflowDefinitionDetailsInfo wddi){
			SetSPCommand("InsWorkflowDefinitionDetailsInfoSP");
			AddParameter("@workflowDefinitionId",wddi.WorkflowDefinitionId);
			AddParameter("@stageId",wddi.StageId);
			// The NotAvailable sentinel is sent as a typed parameter with no value instead of the
			// sentinel number.
			if(wddi.UserId==LorriLia.Utils.Constants.NotAvailable){
				AddParameter("@userId",SqlDbType.Int,4);
			}
			else{
				AddParameter("@userId",wddi.UserId);
			}
			if(wddi.DefaultStatusId == LorriLia.Utils.Constants.NotAvailable){
				AddParameter("@defaultStatusId",SqlDbType.Int,4);
			}
			else{
				AddParameter("@defaultStatusId",wddi.DefaultStatusId);
			}
			// Only an exact empty string is sent without a value; any other text is sent with a
			// size of one character.
			if(wddi.DefaultIoBox == string.Empty){
				AddParameter("@defaultIoBox",SqlDbType.NVarChar,1);
			}
			else{
				AddParameter("@defaultIoBox",wddi.DefaultIoBox,1);
			}
			ExecuteNonQuery();
			return 0;
		}

		public int InsertWorkflowInboxNotificationsInfo(WorkflowInboxNotificationsInfo wini){
			SetSPCommand("InsWorkflowInboxNotificationsInfoSP");
			AddParameter("@workflowDefinitionId",wini.WorkflowDefinitionId);
			AddParameter("@statusId",wini.StatusId);
			ExecuteNonQuery();
			return 0;
		}

		public WorkflowDefinitionInfo GetWorkflowDefinitionInfo(int workflowDefinitionId){
			SetSPCommand("GetWorkflowDefinitionByIdSP");
			AddParameter("@workflowDefinitionId",workflowDefinitionId);
			SqlDataReader dr = ExecuteReader();
			
			WorkflowDefinitionInfo wfdi = null;

			if(dr.Read()){
				wfdi = new WorkflowDefinitionInfo();
				wfdi.WorkflowDefinitionId = Convert.ToInt32(dr["workflowDefinitionId"]);
				if(dr["applicationId"] != DBNull.Value){
					wfdi.ApplicationId = Convert.ToInt32(dr["applicationId"]);
				}
				if(dr["workflowTypeId"] != DBNull.Value){
					wfdi.WorkflowType = (WorkflowType) Convert.ToInt32(dr["workflowTypeId"]);
				}
				wfdi.GroupId = Convert.ToInt32(dr["groupId"]);
			}
			// The reader is closed before loading details and notifications, because those calls
			// run further commands through this same object and connection.
			dr.Close();

			//populating the workflow definition details information
			if(wfdi != null){
				wfdi.WorkflowDefinitionDetails = GetWorkflowDefinitionDetailsInfoById(workflowDefinitionId);
				wfdi.WorkflowInboxNotifications = GetWorkflowInboxNotificationsById(workflowDefinitionId);
			}
			return wfdi;
		}

		public WorkflowDefinitionInfo GetWorkflowDefinitionInfo(int groupId,int userId,int applicationId){
			SetSPCommand("GetWorkflowDefinitionByUserSP");
			AddParameter("@groupId",groupId);
			AddParameter("@userId",userId);
			AddParameter("@applicationId",applicationId);
			AddOutputParameter("@workflowDefinitionId",SqlDbType.Int,4);
			ExecuteNonQuery();
			// A null output means no definition exists, and the caller gets null instead of an
			// exception.
			if(GetParameterValue("@workflowDefinitionId") != DBNull.Value){
				int workflowDefinitionId = (int)GetParameterValue("@workflowDefinitionId");
				return GetWorkflowDefinitionInfo(workflowDefinitionId);
			}
			else{
				return null;
			}
		}

		public ArrayList GetWorkflowDefinitionDetailsInfoById(int workflowDefinitionId){
			ArrayList retList = null;

			SetSPCommand("GetWorkflowDefinitionDetailsByIdSP");
			AddParameter("@workflowDefinitionId",workflowDefinitionId);
			SqlDataReader dr = ExecuteReader();
			retList = new ArrayList();
			WorkflowDefinitionDetailsInfo wddi = null;
			while(dr.Read()){
				wddi = new WorkflowDefinitionDetailsInfo();
				wddi.WorkflowDefinitionId = Convert.ToInt32(dr["workflowDefinitionId"]);
				wddi.StageId = Convert.ToInt32(dr["stageId"]);
				if(dr["userId"] != DBNull.Value){
					wddi.UserId = Convert.ToInt32(dr["userId"]);
				}
				if(dr["defaultStatusId"] != DBNull.Value){
					wddi.DefaultStatusId = Convert.ToInt32(dr["defaultStatusId"]);
				}
				if(dr["defaultIoBox"] != DBNull.Value){
					wddi.DefaultIoBox = dr["defaultIoBox"].ToString();
				}
				retList.Add(wddi);
			}
			dr.Close();
			return retList;
		}

		public ArrayList GetWorkflowInboxNotificationsById(int workflowDefinitionId){
			ArrayList retList = null;
			SetSPCommand("GetWorkflowInboxNotificationsByIdSP");
			AddParameter("@workflowDefinitionId",workflowDefinitionId);
			SqlDataReader dr = ExecuteReader();
			retList = new ArrayList();
			WorkflowInboxNotificationsInfo wini = null;
			while(dr.Read()){
				wini = new WorkflowInboxNotificationsInfo();
				wini.WorkflowDefinitionId = Convert.ToInt32(dr["workflowDefinitionId"]);
				wini.StatusId = Convert.ToInt32(dr["statusId"]);
				// The status text is kept so GetNotificationList can show it without another
				// lookup.
				wini.Status = dr["status"].ToString();
				retList.Add(wini);
			}
			dr.Close();
			return retList;
		}

		public int DeleteWorkflowDefinition(int workflowDefinitionId){
			SetSPCommand("DelWorkflowDefinitionAllSP");
			AddParameter("@workflowDefinitionId",workflowDefinitionId);
			ExecuteNonQuery();
			return 0;
		}

		//this function will be used to populate the notification drop down in the setup page
		public DataView GetNotifiableStatuses(int applicationId){
			//creating a data table
			DataTable dt= new DataTable();
			dt.Columns.Add(new DataColumn("statusId",Type.GetType("System.Int32")));
			dt.Columns.Add(new DataColumn("status",Type.GetType("System.String")));
			DataRow dr;

			//depending on the application type populating the statuses
			if(applicationId == 7){
				dr = dt.NewRow();
				dr["statusId"] = 7;
				dr["status"] = "Approved";
				dt.Rows.Add(dr);

				dr = dt.NewRow();
				dr["statusId"] = 6;
				dr["status"] = "Rejected";
				dt.Rows.Add(dr);

				dr = dt.NewRow();
				dr["statusId"] = 4;
				dr["status"] = "Submitted";
				dt.Rows.Add(dr);
			}
			if(applicationId == 8){
				dr = dt.NewRow();
				dr["statusId"] = 14;
				dr["status"] = "Approved";
				dt.Rows.Add(dr);

				dr = dt.NewRow();
				dr["statusId"] = 13;
				dr["status"] = "Rejected";
				dt.Rows.Add(dr);

				dr = dt.NewRow();
				dr["statusId"] = 11;
				dr["status"] = "Submitted";
				dt.Rows.Add(dr);
			}
			if(applicationId == 32){
				dr = dt.NewRow();
				dr["statusId"] = 21;
				dr["status"] = "Approved";
				dt.Rows.Add(dr);

				dr = dt.NewRow();
				dr["statusId"] = 20;
				dr["status"] = "Rejected";
				dt.Rows.Add(dr);

				dr = dt.NewRow();
				dr["statusId"] = 18;
				dr["status"] = "Submitted";
				dt.Rows.Add(dr);
			}
			return new DataView(dt);
		}

		//sets up the workflow
		public int SetupWorkflowDefinition(int applicationId,WorkflowType wfType,ArrayList userListArr,ArrayList routingList,ArrayList notificationList,int currentGroupId)
		{
			OCResources ocResources = new OCResources();
			int ret = -1;
			
			this.InitTransaction();
			
			try{
				//if the user list is empty raising the exception
				if(userListArr == null || userListArr.Count==0)
				{
					throw new Exception(ocResources["User list array cannot be empty"]);
				}
				//if the routing type is not automatic or manual Approval throwing the exception
				if(wfType != WorkflowType.Automatic && wfType != WorkflowType.ManualApproval && routingList == null)
				{
					throw new Exception(ocResources["Routing list not specified"]);
				}
				//following code is applicable for all routing types.
				//repeating the code for the complete users.

				for(int ind =0; ind<userListArr.Count; ind++){
					//creating the workflow definition
					WorkflowDefinitionInfo wfdi = new WorkflowDefinitionInfo();
					wfdi.ApplicationId = applicationId;
					wfdi.WorkflowType = wfType;
					wfdi.GroupId = currentGroupId;
					wfdi.WorkflowDefinitionDetails = new ArrayList();
					if(notificationList != null && notificationList.Count>0){
						wfdi.WorkflowInboxNotifications = new ArrayList();
					}

					//adding the workflow definition details
					//adding the user
					WorkflowDefinitionDetailsInfo wddi = new WorkflowDefinitionDetailsInfo();
					wddi.StageId = 1;
					wddi.UserId = Convert.ToInt32(userListArr[ind]);
					wddi.DefaultStatusId = DefaultUserStatusId(applicationId);
					wddi.DefaultIoBox = "I";
					wfdi.WorkflowDefinitionDetails.Add(wddi);
					//adding the routing list if the routing type is not automatic.
					if(wfType == WorkflowType.Automatic || wfType == WorkflowType.ManualApproval){
						wddi = new WorkflowDefinitionDetailsInfo();
						//in this case inserting input and output box as the same user.
						wddi.StageId = 2;	
						wddi.UserId = Convert.ToInt32(userListArr[ind]);
						wddi.DefaultStatusId = DefaultRoutingMemberStatusId(applicationId);
						wddi.DefaultIoBox = "O";
						wfdi.WorkflowDefinitionDetails.Add(wddi);
					}
					else{
						if(routingList!=null){
							for(int routingListInd=0;routingListInd<routingList.Count;routingListInd++){
								wddi = new WorkflowDefinitionDetailsInfo();
								// Routing members take stages 2, 3 and so on in list order, e.g. a
								// list of three members gives stages 2, 3 and 4.
								wddi.StageId = routingListInd+2;	//used 2 here because even if the user doesn't select an input box.
								//there should be some place to put those approvals which the user makes onbehalf of the other users.
								wddi.UserId = Convert.ToInt32(routingList[routingListInd]);
								wddi.DefaultStatusId = DefaultRoutingMemberStatusId(applicationId);
								wddi.DefaultIoBox = "O";
								wfdi.WorkflowDefinitionDetails.Add(wddi);
							}
						}
					}

					//adding the notification list
					if(notificationList != null){
						for(int notificationInd=0;notificationInd<notificationList.Count;notificationInd++){
							WorkflowInboxNotificationsInfo tmpWini = notificationList[notificationInd] as WorkflowInboxNotificationsInfo;
							if(tmpWini == null){
								tmpWini = new WorkflowInboxNotificationsInfo();
								tmpWini.StatusId = Convert.ToInt32(notificationList[notificationInd]);
							}
							
							WorkflowInboxNotificationsInfo wini = tmpWini;
							wfdi.WorkflowInboxNotifications.Add(wini);
						}
					}
					//inserting the workflow definition
					if(this.InsertWorkflowDefinition(wfdi) == -1){
						this.Rollback();
						return ret;
					}
				}
				ret = 0;
				Commit();
			}
			catch(Exception ex){
				Rollback();
				throw new OCException(ExceptionType.General,ex);
			}
			finally{
				// The connection is closed on every path, including the early return after a
				// rollback.
				Close();
			}
			return ret;
		}

		/// <summary>
		/// The status an item starts with at stage 1 for this application, read from the database.
		/// </summary>
		private int DefaultUserStatusId(int applicationId){
			SetSPCommand("GetWorkflowDefaultUserStatusIdSP");
			AddParameter("@applicationId",applicationId);
			AddOutputParameter("@defaultUserStatusId",SqlDbType.Int,4);
			ExecuteNonQuery();
			return (int) GetParameterValue("@defaultUserStatusId");
		}

		/// <summary>
		/// The status given to the stage-2 and later routing members for this application.
		/// </summary>
		private int DefaultRoutingMemberStatusId(int applicationId){
			SetSPCommand("GetWorkflowRoutingMemberStatusIdSP");
			AddParameter("@applicationId",applicationId);
			AddOutputParameter("@defaultRoutingMemberStatusId",SqlDbType.Int,4);
			ExecuteNonQuery();
			return (int)GetParameterValue("@defaultRoutingMemberStatusId");
		}

		//returns the workflow route in the string format
		public string GetWorkflowRoute(WorkflowDefinitionInfo wfdi){
			OCResources ocResources = new OCResources();
			string workflowRoute = string.Empty;
			switch(wfdi.WorkflowType){
				case WorkflowType.Automatic:
					workflowRoute = ocResources["Disabled"];
					break;
				case WorkflowType.ManualApproval:
					workflowRoute = ocResources["Manual Routing"];
					break;
				case WorkflowType.Parallel:
				case WorkflowType.Progressive:
				case WorkflowType.Sequential:
					UserInfoDB uidb = new UserInfoDB();
					// Starts at index 1 to skip the stage-1 entry, which is the user; with stages
					// user, A and B the route reads "A >> B".
					for(int ind = 1; ind < wfdi.WorkflowDefinitionDetails.Count; ind++){
						WorkflowDefinitionDetailsInfo wddi = (WorkflowDefinitionDetailsInfo) wfdi.WorkflowDefinitionDetails[ind];
						workflowRoute = (workflowRoute == string.Empty)?uidb.GetUserInfo(wddi.UserId).FullName:workflowRoute + " >> " + uidb.GetUserInfo(wddi.UserId).FullName;
					}
					break;
			}
			return workflowRoute;
		}

		/// <summary>
		/// Joins the status names with commas, e.g. "Approved,Rejected", or returns the "None" text
		/// when the list is empty.
		/// </summary>
		public string GetNotificationList(WorkflowDefinitionInfo wfdi){
			string notificationList = string.Empty;
			OCResources ocResources = new OCResources();
			UserDB userDB = new UserDB();
			for(int ind = 0; ind<wfdi.WorkflowInboxNotifications.Count; ind++){
				WorkflowInboxNotificationsInfo wini = (WorkflowInboxNotificationsInfo) wfdi.WorkflowInboxNotifications[ind];
				notificationList = (notificationList == string.Empty)?wini.Status:notificationList + "," + wini.Status;
			}
			if(notificationList == string.Empty){
				notificationList = ocResources["None"];
			}
			return notificationList;
		}

		public DataSet GetWorkflowRoutingMembers(int groupId,int userId){
			SetSPDataAdapter("GetWorkflowRoutingMembersSP");
			AddParameter("@groupId",groupId);
			AddParameter("@userId",userId);
			return Fill();
		}
		
		public int SetupUserWorkflow(WorkflowInfo workflowInfo,  ConfigureInfo session, double totalAmount, string lastComment ){
			SetSPCommand("InsWorkflowSetupUserWorkflowSP");
			AddParameter("@userId",workflowInfo.UserId);
			AddParameter("@groupId",session.GroupId);
			AddParameter("@applicationId",workflowInfo.ApplicationId);
			AddParameter("@id",workflowInfo.ObjectId);
			AddParameter("@actionId",workflowInfo.ActionId);
			AddParameter("@workflowTypeId",workflowInfo.WorkflowTypeId);
			AddParameter("@workflowDefinitionId",workflowInfo.WorkflowDefinitionId);
			AddParameter("@routeToUserId",workflowInfo.RouteToUserId);
			AddParameter("@stageId",workflowInfo.StageId);
			AddOutputParameter("@notifications",SqlDbType.NVarChar,255);
			AddOutputParameter("@updates",SqlDbType.NVarChar,512);
			AddOutputParameter("@applicationName",SqlDbType.NVarChar,255);

			try{
				ExecuteNonQuery();
				//building the notifications string
				processNotifications(workflowInfo,OCConvert.ReplaceDBNull(GetParameterValue("@notifications"),string.Empty),workflowInfo.ApplicationId,OCConvert.ReplaceDBNull(GetParameterValue("@updates"),string.Empty),session,totalAmount,lastComment);
			}
			catch(Exception ex){
				throw new OCException(ExceptionType.General,ex);
			}
			return 0;
		}

		/// <summary>
		/// This function updates the user workflow.
		/// Call to this function will be initiated from the Setup Page for existing user.
		/// </summary>
		/// <param name="wi">Workflow info object holding for which user the updation is for.</param>
		public int UpdateUserWorkflow(WorkflowInfo wi, ConfigureInfo session, double totalAmount, string lastComment){
			int ret = -1;
			
			SetSPCommand("UpdWorkflowUpdateUserWorkflowSP");
			AddParameter("@userId",wi.UserId);
			AddParameter("@applicationId",wi.ApplicationId);
			AddParameter("@id",wi.ObjectId);
			AddParameter("@actionId",wi.ActionId);
			AddParameter("@workflowTypeId",wi.WorkflowTypeId);
			AddParameter("@workflowDefinitionId",wi.WorkflowDefinitionId);
			AddParameter("@routeToUserId",wi.RouteToUserId);
			AddParameter("@stageId",wi.StageId);
			AddParameter("@itemUserId",wi.ItemUserId);
			AddOutputParameter("@notifications",SqlDbType.NVarChar,255);
			AddOutputParameter("@updates",SqlDbType.NVarChar,512);
			AddOutputParameter("@applicationName",SqlDbType.NVarChar,255);
			
			try{
				ExecuteNonQuery();
				// Null outputs become empty strings here, so processNotifications sends nothing
				// instead of failing on a null.
				string notifications = OCConvert.ReplaceDBNull(GetParameterValue("@notifications"),string.Empty);
				string applicationName = OCConvert.ReplaceDBNull(GetParameterValue("@applicationName"),string.Empty);
				string updates = OCConvert.ReplaceDBNull(GetParameterValue("@updates"),string.Empty);
				
				processNotifications(wi,notifications,wi.ApplicationId,updates,session,totalAmount,lastComment);

				// Updation
				ret = 0;
			}
			catch(Exception ex){
				throw new OCException(ExceptionType.General,ex);
			}
			return ret;
		}

		/// <summary>
		/// Maps the stored application name to display text; an unknown name gives an empty string.
		/// </summary>
		private string GetMeaningfulApplicationName(string appName){
			string ret = string.Empty;
			OCResources ocResources = new OCResources();
			if(appName == LorriLia.Utils.Constants.ApplicationNameTimesheets){
				ret = ocResources["Timesheet"];
			}
			else if(appName == LorriLia.Utils.Constants.ApplicationNameExpenses){
				ret = ocResources["Expense Report"];
			}
			return ret;
		}

		/// <summary>
		/// This function sends out notifications to the users depending on the parameters specified
		/// E.g. if the notification is specified as Submitted and the updates string contain the expense report id and timesheet id as well
		/// This function will send the notifications only for the expense reports
		/// </summary>
		/// <param name="workflowInfo"></param>
		/// <param name="notificationsParam"></param>
		/// <param name="applicationId"></param>
		/// <param name="updatesParam"></param>
		/// <param name="session"></param>
		/// <param name="totalAmount"></param>
		/// <param name="lastComment"></param>
		private void processNotifications(WorkflowInfo workflowInfo,string notificationsParam, int applicationId, string updatesParam, ConfigureInfo session, double totalAmount, string lastComment){
			//only sending out notifications if the notifications and the updates are not empty
			if(!Convert.IsDBNull(notificationsParam) && notificationsParam.Trim()!=string.Empty
				&& !Convert.IsDBNull(updatesParam) && updatesParam.Trim() != string.Empty){
				//data base side is using " , " and " - " for formatting, but just making sure special things in case
				string notifications = notificationsParam;
				string updates = updatesParam;
				notifications = notifications.Replace(" ",string.Empty);
				char [] sep = new char [] {','};
				string [] notify = notifications.Split(sep);
				string [] upds = updates.Split(sep);
				ArrayList notifiedForUsers = new ArrayList();
				//for the list in the updates string
				foreach(string upd in upds){
					char [] sep1 = new char [] {'-'};
					//splitting the updates string on '-' and on each of the values, trapping the values
					string [] updItems = upd.Split(sep1);
					int objectId = Convert.ToInt32(updItems[0]);
					int userId = Convert.ToInt32(updItems[1]);
					string newStatus = updItems[2];

					//basic user info for targetuserid
					UserInfoDB userInfoDB = new UserInfoDB();
					BasicUserInfo bui = userInfoDB.GetUserBasicInfo(objectId,session.GroupId);
					BasicUserInfo currUserBasicUserInfo = userInfoDB.GetUserBasicInfo(workflowInfo.ItemUserId,session.GroupId);
					
					//going thru each of the user in the notifications by status string
					foreach(string not in notify){
						int status = Convert.ToInt32(not);
						//if there exists an entry in the notifications for that particular userid
						if(userId == status){
							// Status text other than Approved, Rejected or Submitted leaves the
							// template at zero.
							TemplateNameId templateId = TemplateNameId.None;
							if(newStatus == "Approved" || newStatus == "Rejected"){
								templateId = TemplateNameId.ApproveReject;
							}
							if(newStatus == "Submitted"){
								templateId = TemplateNameId.Submitted;
							}
							//is active flag
							ErrorFlag errorFlag = ((bui.IsActive)?ErrorFlag.NoErrors:ErrorFlag.IsNotActive);
							string errorString = LorriLia.BusinessLayer.Template.Constants.GetErrorString(errorFlag);
							errorString = string.Format(errorString,bui.FullName,bui.GroupName);
							Component.EMail.EmailAddressInfo eai = new AccountDB().GetTemplateEmailSender(session.AccountId);
							new TemplateDB().SendTimeAndExpensesSystemEmail(templateId,session.UserId,
								session.GroupId,applicationId,newStatus,
								workflowInfo.WeekStartingDate.ToString(DateTimeConst.MediumDateFormat),
								session.Name, //doer full name
								((errorFlag == ErrorFlag.IsNotActive)?bui.AdminInfo.FullName:
								bui.FullName),//recipient full name
								((errorFlag == ErrorFlag.IsNotActive)?bui.AdminInfo.EmailAddress:
								bui.EmailAddress),//if errorflag= isnotactive, store the admin info EmailAddress,otherwise bui.Email
								string.Empty, //attachment file name
								eai.Name, //senders name
								eai.Email, //senders email
								string.Empty,
								workflowInfo.PeriodEndDate.ToString(DateTimeConst.MediumDateFormat), //period end date
								session.GroupName,
								totalAmount,
								lastComment,
								currUserBasicUserInfo.FullName,
								((errorFlag == ErrorFlag.IsNotActive)?errorString:string.Empty),
								"");
						}
					}
				}
			}
		}

		/// <summary>
		/// A null configureInfo is passed straight to the time zone conversion of each timestamp.
		/// </summary>
		public ArrayList GetWorkflowHistory(int applicationId,int id,ConfigureInfo configureInfo = null){
			ArrayList retArr = null;
			
			//executing the sp for workflow history
			SetSPCommand("GetWorkflowHistorySP");
			AddParameter("@applicationId",applicationId);
			AddParameter("@id",id);
			
			SqlDataReader dr = ExecuteReader();//can't execute scalar, because the returnType for the
			//SP is not a single column
			
			retArr = new ArrayList();
			while(dr.Read()){
				WorkflowHistoryInfo whi = new WorkflowHistoryInfo();

				if(dr["applicationId"]!=DBNull.Value){
					whi.ApplicationId = Convert.ToInt32(dr["applicationId"]);
				}
				if(dr["userId"]!=DBNull.Value){
					whi.UserId = Convert.ToInt32(dr["userId"]);
				}
				if(dr["actionId"]!=DBNull.Value){
					whi.ActionId = Convert.ToInt32(dr["actionId"]);
				}
				if(dr["id"]!=DBNull.Value){
					whi.id = Convert.ToInt32(dr["id"]);
				}
				if(dr["actionTimestamp"]!=DBNull.Value){
					whi.ActionTimestamp = OCDateTime.ConvertToUserTz(Convert.ToDateTime(dr["actionTimestamp"]),configureInfo);
				}
				if(dr["action"]!=DBNull.Value){
					whi.Action = (string)dr["action"];
				}
				if(dr["actionType"]!=DBNull.Value){
					whi.ActionType = (string)dr["actionType"];
				}
				// The name is built only when a last name is present; the first name is then read
				// without a null check.
				if(dr["lastName"]!=DBNull.Value){
					whi.Name = OCConvert.ToFullName((string)dr["lastName"],(string)dr["firstName"]);
				}
									
				retArr.Add(whi);
			}
			dr.Close();
			
			return retArr;
		}

		/// <summary>
		/// Each result table gives one action, taken from its first row only, so an empty table
		/// throws here.
		/// </summary>
		public ArrayList GetWorkflowActions(int applicationId,int stageId,WorkflowType workflowType,int id,int workflowDefinitionId){
			ArrayList retArr = null;
			//executing the sp for sql execution
			SetSPDataAdapter("GetWorkflowActionsSP");
			AddParameter("@applicationId",applicationId);
			AddParameter("@stageId",stageId);
			AddParameter("@workflowTypeId",Convert.ToInt32(workflowType));
			AddParameter("@id",id);
			AddParameter("@workflowDefinitionId",workflowDefinitionId);
			
			DataSet ds = Fill();
			retArr = new ArrayList();
			for(int tableIndex=0; tableIndex<ds.Tables.Count;tableIndex++){
				WorkflowActionInfo wai = new WorkflowActionInfo();
				wai.Action = (WorkflowAction) Convert.ToInt32(ds.Tables[tableIndex].Rows[0]["actionId"]);
				wai.ActionName = ds.Tables[tableIndex].Rows[0]["action"].ToString();
				if(ds.Tables[tableIndex].Rows[0]["actionType"]!=DBNull.Value){
					wai.ActionType = ds.Tables[tableIndex].Rows[0]["actionType"].ToString();
				}
				wai.RouteToUserId = Convert.ToInt32(ds.Tables[tableIndex].Rows[0]["routeToUserId"]);
				wai.RouteToUserLastName = (string)ds.Tables[tableIndex].Rows[0]["routeToUserLastName"];
				wai.RouteToUserFirstName = (string)ds.Tables[tableIndex].Rows[0]["routeToUserFirstName"];
				
				retArr.Add(wai);
			}
			return retArr;
		}

		/// <summary>
		/// Moves the item so it is routed to the current user.
		/// </summary>
		public int RerouteItemToMe(int applicationId,int id,int currentUserId){
			SetSPCommand("UpdWorkflowRerouteItemToMeSP");
			AddParameter("@applicationId",applicationId);
			AddParameter("@id",id);
			AddParameter("@userId",currentUserId);
			ExecuteNonQuery();
			return 0;
		}

		//Approvals User/Group drop down only to include users having rights only on the selected
		//application.
		//the complete full name of the user of the form (<fullname>[<groupname>]) would be passed to the db
		//function.
		public DataSet GetWorkflowAuthorizedUsers(int applicationId,int groupId, int userId,bool isAdmin, bool isGetDeletedUsers = false){
			SetSPDataAdapter("GetWorkflowAuthorizedUsersSP");
			AddParameter("@applicationId",applicationId);
			AddParameter("@groupId",groupId);
			AddParameter("@userId",userId);
			AddParameter("@isAdmin",isAdmin);
			AddParameter("@isGetDeletedUsers", isGetDeletedUsers);
			return Fill();
		}

		//Supervisor can specify a list of users for whom he wants to automatically approve the approval items
		public void SetAutoApprovalForUser(int targetUserId,int currentUserId,int groupId,int appId,bool isAutoApprove){
			SetSPCommand("InsWorkflowAutoApproveSP");
			AddParameter("@targetId",targetUserId);
			AddParameter("@userId",currentUserId);
			AddParameter("@appId",appId);
			AddParameter("@groupId",groupId);
			// The flag is stored as "Y" or "N".
			AddParameter("@isAutoApprove",isAutoApprove?"Y":"N");
			ExecuteNonQuery();
		}

		/// <summary>
		/// This function inturun updates user for which there has been an update on the list
		/// of approval user.
		/// Enables the reset and the usage of single finaly commit.
		/// </summary>
		/// <param name="targetUserId"></param>
		/// <param name="userlist"></param>
		/// <param name="groupId"></param>
		/// <param name="appId"></param>
		/// <param name="isAutoApprove"></param>
		public void SetAutoApprovalForUserList(int targetUserId, string userlist, int groupId, int appId, bool isAutoApprove){
			try{
				// Step1:
				// Initing the transaction
				this.InitTransaction();
				// Step2:
				// Deleting the existing auto approve users from the db.
				this.DeleteAutoApproveUsers(targetUserId,groupId,appId);
				// Step3:
				// going thru the loop, assigning the new users to be the auto approve users
				if(!userlist.Equals(string.Empty)){
					string [] users = userlist.Split(',');
					foreach(string user in users){
						// Each comma-separated entry is trimmed and must parse as a whole number,
						// or the whole change rolls back.
						int userId = Convert.ToInt32(user.Trim());
						SetAutoApprovalForUser(targetUserId, userId, groupId, appId, isAutoApprove);
					}
				}
				Commit();
			}
			catch(Exception ex){
				this.Rollback();
				throw new OCException(ExceptionType.General,ex);
			}
			finally{
				this.Close();
			}
		}

		public bool GetAutoApprovalForUser(int targetUserId,int currentUserId,int groupId,int appId){
			SetSPDataAdapter("GetWorkflowAutoApproveForUserSP");
			AddParameter("@targetId",targetUserId);
			AddParameter("@userId",currentUserId);
			AddParameter("@appId",appId);
			AddParameter("@groupId",groupId);

			// Only "Y" counts as true; a null result or any other value gives false.
			string isAutoApprove = (string) ExecuteScalar();
			if(isAutoApprove == "Y"){
				return true;
			}
			else{
				return false;
			}
		}

		/// <summary>
		/// Returns the first table of the result set.
		/// </summary>
		public DataTable GetAutoApproveUsers(int targetUserId, int groupId, int appId){
			SetSPDataAdapter("GetWorkflowAutoApproveByTargetIdSP");
			AddParameter("@targetId",targetUserId);
			AddParameter("@appId",appId);
			AddParameter("@groupId",groupId);
			return Fill().Tables[0];
		}

		public void DeleteAutoApproveUsers(int targetUserId, int groupId, int appId){
			SetSPCommand("DelWorkflowAutoApproveByTargetIdSP");
			AddParameter("@targetId",targetUserId);
			AddParameter("@appId",appId);
			AddParameter("@groupId",groupId);
			ExecuteNonQuery();
		}

		/// <summary>
		/// This function checks if the user is currently a part of the StageMembers list 
		/// and the Status is SM currently
		/// </summary>
		/// <param name="userId">user id</param>
		/// <param name="aType">application - time or expenses</param>
		/// <returns>boolean value(user in workflow)</returns>
		public bool IsUserExistsInWorkflow(int userId, LorriLia.BusinessLayer.Framework.Constants.ApplicationType aType, int groupId){
			// Expects one row carrying no_of_workflows; any count above zero means the user is in
			// a workflow.
			SetSPDataAdapter("GetIsUserExistsInWorkflowSP");
			AddParameter("@appid",(int)aType);
			AddParameter("@userId",userId);
			AddParameter("@groupId",groupId);
			DataSet dsIsUserInWorkflow = Fill();

			if(Convert.ToInt32(dsIsUserInWorkflow.Tables[0].Rows[0]["no_of_workflows"])>0){
				return true;
			}
			else{
				return false;
			}
		}
				
		/// <summary>
		/// This function checks if user can be deleted where the user in the work flow
		/// </summary>
		/// <param name="userId"></param>
		/// <param name="groupInfo"></param>
		/// <param name="aType"></param>
		/// <param name="errorMessage"></param>
		/// <returns></returns>
		public bool IsUserInWorkflowRoute(int userId, GroupInfo groupInfo, LorriLia.BusinessLayer.Framework.Constants.ApplicationType aType, out string errorMessage){
			//initing the variables
			errorMessage = string.Empty;
			if(this.IsUserExistsInWorkflow(userId,aType,groupInfo.GroupId)){
				errorMessage = groupInfo.GroupName;
				return true;
			}
			else{
				return false;
			}
		}
		
		public DataSet GetWorkflowActionsForRdlc(int appIDValue){
			SetSPDataAdapter("GetWorkflowActionTypesSP");
			AddParameter("@appid",appIDValue);
			return Fill();
		}
	}
}
