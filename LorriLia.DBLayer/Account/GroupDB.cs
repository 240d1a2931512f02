/*
 * Reads and writes group records, where a group is either an organization or a department, by
 * calling stored procedures through the helpers inherited from LorriLiaDB. Every method follows
 * the same order: choose a procedure with SetSPCommand or SetSPDataAdapter, add its parameters,
 * execute it, then read output parameters, a reader or a filled DataSet into GroupInfo objects.
 * The command being built lives on this instance, so the steps of one call must not be interleaved
 * with another call on the same object. CreateGroup and UpdateCurrencyRate rely on that shared
 * command: they open a transaction, then run their helper methods inside it before committing. A
 * type value of "O" maps to Organization and any other value maps to Department.
 */
using System;
using System.IO;
using System.Data;
using System.Collections;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Collections.Generic;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Template;
using LorriLia.DBLayer.Template;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.DBLayer.Account
{
	//GroupDB
	public class GroupDB : LorriLiaDB
	{
		/// <summary>
		/// Hands the connection string to the base class; the parameterless overload below leaves
		/// connection setup to the base class's default.
		/// </summary>
		public GroupDB(string connectionString) : base(connectionString) {}
		
		public GroupDB() {}

		public int AddDepartment(string deptName, int orgId, int userId)
		{
			SetSPCommand("InsGroupsDepartmentSP");
			AddParameter("@orgId",orgId);
			AddParameter("@userId",userId);
			AddParameter("@deptName",deptName,50);
			AddOutputParameter("@status", SqlDbType.Int, 4);
			ExecuteNonQuery();
			return (int) GetParameterValue("@status");
		}
		public int ChangeName(string groupName, int groupId)
		{
			SetSPCommand("UpdGroupsNameSP");

			AddParameter("@groupId", groupId);
			AddParameter("@groupName", groupName, 50);
			AddOutputParameter("@status", SqlDbType.Int, 4);

			ExecuteNonQuery();
			return (int) GetParameterValue("@status");
		}
        /// <summary>
        /// Fills a DataSet and hands it to PopulateGroup, which reads only the first row.
        /// </summary>
        public GroupInfo GetGroupsDetailsFromGroupName(string groupName)
		{
			SetSPDataAdapter("GetGroupsDetailsFromGroupNameSP");
			AddParameter("@groupName",groupName);
            return PopulateGroup(Fill());
		}

		/// <summary>
		/// With no rows, returns a new GroupInfo with nothing set. Otherwise only GroupId and
		/// LastUpdatedByUserId are filled, the latter from the "userId" column. Tables[0] must
		/// exist.
		/// </summary>
		private GroupInfo PopulateGroup(DataSet groupDetails)
		{
            GroupInfo group = new GroupInfo();
			if(groupDetails.Tables[0].Rows.Count > 0)
			{
                group.GroupId = Convert.ToInt32(groupDetails.Tables[0].Rows[0]["groupId"]);
                group.LastUpdatedByUserId = Convert.ToInt32(groupDetails.Tables[0].Rows[0]["userId"]);
			}
			return group;
		}
		
		public void SetTimezoneId(int timezoneId, int groupId)
		{
			SetSPCommand("UpdGroupsTimezoneSP");

			AddParameter("@groupId", groupId);
			AddParameter("@timezoneId", timezoneId);

			ExecuteNonQuery();
		}

		/// <summary>
		/// Each custom value is trimmed and sent with size 80. Calling Trim on a null argument
		/// throws, so callers must pass strings, even empty ones.
		/// </summary>
		public void SetCustomFields(int groupId, string custom1, string custom2, string custom3, string custom4, string custom5)
		{
			SetSPCommand("UpdGroupsCustomFieldsSP");

			AddParameter("@groupId", groupId);
			AddParameter("@custom1", custom1.Trim(), 80);
			AddParameter("@custom2", custom2.Trim(), 80);
			AddParameter("@custom3", custom3.Trim(), 80);
			AddParameter("@custom4", custom4.Trim(), 80);
			AddParameter("@custom5", custom5.Trim(), 80);

			ExecuteNonQuery();
		}

		/// <summary>
		/// Orders the user's groups for display: each root group (parent -1) is followed by its
		/// direct children, which are renamed " - name(Sub)" using the localized label. Example
		/// rows: A(1, parent -1), B(2, parent 1), C(3, parent 2). These give A, " - B(Sub)", then
		/// C. C is not nested because its parent is not a root, so the second pass appends it
		/// unchanged at the end.
		/// </summary>
		public List<GroupInfo> GetGroupList(int userId)
		{
			OCResources labelResource = new OCResources();

			SetSPCommand("GetGroupsForUserSP");
			AddParameter("@userId",userId);
			
			SqlDataReader reader = ExecuteReader();
			GroupInfo groupInfo;

			List<GroupInfo> groupInfoList = new List<GroupInfo>();

			while(reader.Read())
			{
				groupInfo = new GroupInfo();
				groupInfo.GroupId = Convert.ToInt32(reader["groupId"]);
				groupInfo.GroupName = (string) reader["groupName"];
				// A direct cast, so a DBNull type value throws here.
				groupInfo.GroupType = (String) reader["type"] == "O" ? GroupType.Organization : GroupType.Department;
				groupInfo.ParentGroupId = Convert.ToInt32(reader["parentId"]);
				groupInfoList.Add(groupInfo);
			}

			reader.Close();

			List<GroupInfo> groupList = new List<GroupInfo>();

			foreach(GroupInfo org in groupInfoList)
			{
				if(org.ParentGroupId == -1)
				{
					groupList.Add(org);
					foreach(GroupInfo dept in groupInfoList)
					{
						if(dept.ParentGroupId == org.GroupId)
						{							
                            // Renames the shared GroupInfo in place, so the renamed text is what
                            // the caller receives.
                            dept.GroupName = string.Format(" - {0}({1})", dept.GroupName, labelResource["Sub"]);
							groupList.Add(dept);
						}
					}
				}
			}

			bool status = false;

			// if group has no parent, it does not appear in list
			// following handles this exception. It is added at the end of the list
			foreach(GroupInfo redundant in groupInfoList)
			{
				status = false;
				foreach(GroupInfo group in groupList)
				{
					if(redundant.GroupId == group.GroupId)
					{
						status = true;
						break;
					}
				}
				if(!status)
				{
					groupList.Add(redundant);
				}
			}

			return groupList;
		}

        /// <summary>
        /// Returns every group as a flat list with no ordering by hierarchy. A DBNull accountId or
        /// timezoneId becomes -1, and Convert.ToString turns a DBNull name into an empty string.
        /// </summary>
        public List<GroupInfo> GetAllGroups()
        {
            SetSPCommand("GetGroupsAllGroupsSP");
            
            SqlDataReader reader = ExecuteReader();
            GroupInfo groupInfo;
            List<GroupInfo> groupInfoList = new List<GroupInfo>();

            while (reader.Read())
            {
                groupInfo = new GroupInfo();
                groupInfo.GroupId = Convert.ToInt32(reader["groupId"]);
                groupInfo.GroupName = Convert.ToString(reader["groupName"]);
                groupInfo.GroupType = (String)reader["type"] == "O" ? GroupType.Organization : GroupType.Department;
                groupInfo.AccountId = OCConvert.ReplaceDBNull(reader["accountId"], -1);
                groupInfo.TimezoneId = OCConvert.ReplaceDBNull(reader["timezoneId"], -1);
                groupInfoList.Add(groupInfo);
            }
            reader.Close();

            return groupInfoList;
        }

        public GroupInfo[] GetDepartments(int orgId)
		{
			SetSPCommand("GetGroupsDepartmentsSP");
			AddParameter("@grpId",orgId);
			
			SqlDataReader reader = ExecuteReader();
			GroupInfo group;
			ArrayList list = new ArrayList();

			while(reader.Read())
			{
				group = new GroupInfo();
				group.GroupId = Convert.ToInt32(reader["groupId"]);
				group.GroupName = (string) reader["groupName"];
				list.Add(group);
			}

			reader.Close();
			GroupInfo[] groupList = new GroupInfo[list.Count];
			list.CopyTo(groupList);
			
			return (groupList == null) ? null : groupList;
		}

		/// <summary>
		/// After filling, the loginTimestamp column of the DataSet is passed through
		/// OCDateTime.ConvertToUserTz before it is returned.
		/// </summary>
		public DataSet GetAudits(int groupId, DateTime fromdate, DateTime todate)
		{
			SetSPDataAdapter("GetGroupAuditsSP");
			AddParameter("@groupId", groupId);
			AddParameter("@fromdate", fromdate);
			AddParameter("@todate", todate);
			DataSet ds = Fill();

			OCDateTime.ConvertToUserTz(ds, "loginTimestamp", 0, false, null);
			return ds;	
		}
		
		/// <summary>
		/// Returns DateTime.MinValue when the output parameter comes back as DBNull.
		/// </summary>
		public DateTime GetLastLoginTimestamp(int userId)
		{
			DateTime lastLoginTimestamp = DateTime.MinValue;
			SetSPCommand("GetGroupLastLoginTimestampSP");

			AddParameter("@userId", userId);
			AddOutputParameter("@lastLoginTimestamp", SqlDbType.DateTime, 8);

			ExecuteNonQuery();

			if(!Convert.IsDBNull(GetParameterValue("@lastLoginTimestamp")))
			{
				lastLoginTimestamp = (DateTime)GetParameterValue("@lastLoginTimestamp");
			}
			
			return lastLoginTimestamp;
		}
		
		/// <summary>
		/// With no row, the caller gets a blank GroupInfo. With several rows, LoadGroupInfo
		/// overwrites the fields each time, so the last row wins.
		/// </summary>
		public GroupInfo GetGroupInfo(int groupId)
		{
			SetSPCommand("GetGroupInfoSP");
			AddParameter("@groupId", groupId);

			SqlDataReader reader = ExecuteReader();

			GroupInfo groupInfo = new GroupInfo();

			LoadGroupInfo(reader, ref groupInfo);
			
			reader.Close();

            return groupInfo;

		}

		/// <summary>
		/// Column names here ("GroupType", "parentGroupId") differ from those read in GetGroupList.
		/// Convert.ToInt32 throws on DBNull, so addressId, countryId, parentGroupId and
		/// lastUpdatedByUserId must be present. Text columns become empty strings when null.
		/// </summary>
		private void LoadGroupInfo(SqlDataReader dataReader, ref GroupInfo groupInfo)
		{
			while(dataReader.Read())
			{
				groupInfo.GroupId = Convert.ToInt32(dataReader["groupId"]);
				groupInfo.GroupName = dataReader["groupName"].ToString();
				groupInfo.GroupType = (string)dataReader["GroupType"] == "O" ? GroupType.Organization : GroupType.Department;
				groupInfo.LastUpdatedByUserId = Convert.ToInt32(dataReader["lastUpdatedByUserId"]);
				groupInfo.LastUpdatedTimestamp = Convert.IsDBNull(dataReader["lastUpdatedTimestamp"]) ? 
												DateTime.MinValue : Convert.ToDateTime(dataReader["lastUpdatedTimestamp"]);
				groupInfo.AddressId = Convert.ToInt32(dataReader["addressId"]);
				groupInfo.Address =
					new AddressInfo
						{
							Line1 = dataReader["line1"].ToString(),
							Line2 = dataReader["line2"].ToString(),
							City = dataReader["city"].ToString(),
							State = dataReader["state"].ToString(),
							Zip = dataReader["zip"].ToString(),
							Country = dataReader["country"].ToString(),
							CountryId = Convert.ToInt32(dataReader["countryId"])
						};
				groupInfo.Custom1 = dataReader["custom1"].ToString();
				groupInfo.Custom2 = dataReader["custom2"].ToString();
				groupInfo.Custom3 = dataReader["custom3"].ToString();
				groupInfo.Custom4 = dataReader["custom4"].ToString();
				groupInfo.Custom5 = dataReader["custom5"].ToString();
				groupInfo.ParentGroupId = Convert.ToInt32(dataReader["parentGroupId"]);
				groupInfo.TimezoneId = OCConvert.ReplaceDBNull(dataReader["timezoneId"], -1);
				groupInfo.AccountId = OCConvert.ReplaceDBNull(dataReader["accountId"], -1);
			}
		}

		/// <summary>
		/// Creates the group and adds members from a comma-separated id list within one
		/// ReadUncommitted transaction. It returns -100 when creation fails, the new id when
		/// members were added, and 0 when the list is empty. For example, "5,9" makes two
		/// AddExistingMemberToGroup calls and then commits. A non-numeric id throws, which rolls
		/// back and is rethrown as a Database OCException.
		/// </summary>
		public int CreateGroup(string userList, string groupName, int tzId, ConfigureInfo session, bool isSendEmail, out int groupId)
		{
			OCResources labelResource = new OCResources();
            InitTransaction(IsolationLevel.ReadUncommitted);
			int status = 0;
			string[] userId = (userList == null) ? new string[0] : userList.Split(",".ToCharArray());
			// A null or whitespace-only list counts as zero users even though Split yields one
			// element.
			int userCount = (userList == null || (userList.Trim()  == string.Empty)) ? 0 : userId.Length ;

			try
			{
				// Passes false so that no mail is sent inside the transaction; the single email is
				// sent below, after the connection has been closed.
				groupId = CreateGroup(groupName, tzId, session, false);

                if (groupId < 0)
				{
					status = -100;
				}
				else
				{
					if(userCount == 0)
					{
						Commit();
					}
					if(userCount > 0)
					{
						foreach(string uId in userList.Split(",".ToCharArray()))
						{
							AddExistingMemberToGroup(Convert.ToInt32(uId), groupId);
						}
						Commit();
						status = groupId;
					}					
				}
			}
			catch(Exception exception)
			{
				Rollback();
				throw new OCException(ExceptionType.Database,	exception);
			}
			finally
			{
				Close();
			}

            if (groupId > 0 & isSendEmail)
            {
                TemplateDB templateDB = new TemplateDB();
                templateDB.SendGroupSystemEmail(TemplateNameId.OrgCreation, session.UserId, groupId, session.Name, session.EmailAddress, string.Empty, labelResource["LorriLia Admin"], AppSettings.AdminEmailAddress);
                templateDB.DisconnectSMTP();
            }
            
			return status;	
		}
		
		public int CreateGroup(string groupName, int tzId, ConfigureInfo session, bool isSendEmail)
		{
			OCResources labelResource = new OCResources();

			SetSPCommand("InsGroupsCreateSP");
			AddParameter("@groupName",groupName.Trim(), 50);
			AddParameter("@userId",session.UserId);
			AddParameter("@timezoneId",tzId);
			AddOutputParameter("@groupId", SqlDbType.Int, 4);
			ExecuteNonQuery();

			int groupId = (int) GetParameterValue("@groupId");

			if (groupId > 0 & isSendEmail)
			{
				TemplateDB templateDB = new TemplateDB();
                templateDB.SendGroupSystemEmail(TemplateNameId.OrgCreation, session.UserId, groupId, session.Name, session.EmailAddress, string.Empty, labelResource["LorriLia Admin"], AppSettings.AdminEmailAddress);
                templateDB.DisconnectSMTP();
			}

			return groupId;
		}

		public int AddExistingMemberToGroup(int userId, int groupId)
		{
			SetSPCommand("InsGroupExistingMemberSP");
			AddParameter("@userId",userId);
			AddParameter("@groupId",groupId);
			AddOutputParameter("@status", SqlDbType.Int, 4);
			ExecuteNonQuery();

			return (int) GetParameterValue("@status");
		}

		/// <summary>
		/// Loads the users in userList, skips the acting userId and invites each of the rest
		/// through InviteMemberDB. Each result is stored at the next index of the caller's arrays,
		/// which must hold at least that many entries. Example: users 4, 7 and 9 with userId 7 fill
		/// indexes 0 and 1. The first negative result is returned at once; otherwise the method
		/// returns 0.
		/// </summary>
		public int AddUsersToGroup(string userList, int groupId, int userId, ref int[] statuses, ref string[] names, ref string[] emailAddresses, ref string[] ldapAccountNames)
		{
			UserInfoDB userDB = new UserInfoDB();
            SqlDataReader reader = userDB.GetUserInfoByUserList(userList);
			InviteMemberDB inviteDB = new InviteMemberDB();

			int status = Constants.NotAvailable;
			string name = string.Empty;
			string emailAddress = string.Empty;
			string ldapAccountName = string.Empty;
			int index = 0;

			while(reader.Read())
			{
				if(Convert.ToInt32(reader["userId"]) != userId)
				{
					int result = inviteDB.AddMembers(Convert.ToInt32(reader["userId"]), groupId, ref status, ref name, ref emailAddress, ref ldapAccountName, userId);
					if(result < 0)
					{
						return result;
					}
					statuses[index] = status;
					names[index] = name;
					emailAddresses[index] = emailAddress;
					ldapAccountNames[index] = ldapAccountName;
					index ++;
				}
			}

			reader.Close();
			
			return 0;
		}
		
		/// <summary>
		/// Returns the open reader to the caller, who must read and close it.
		/// </summary>
		public SqlDataReader ChkDeleteStatus(int groupId)
		{
			SetSPCommand("ChkGroupsDeleteStatusSP");
			AddParameter("@groupId", groupId);

			return ExecuteReader();
		}
		
		/// <summary>
		/// Deletes the database records first and then the group's upload folder, recursively. A
		/// file-system error is therefore rethrown as a FileSystem OCException after the database
		/// change. Otherwise the method returns 0.
		/// </summary>
		public int RemoveGroup(int groupId)
		{
			OCResources labelResource = new OCResources();
			
			SetSPCommand("DelGroupInfoSP", 600);
			AddParameter("@groupId",groupId);
			ExecuteNonQuery(false);
				
			//delete physical file
			string folderName = labelResource.DiskPath("upload/GRP220/" + groupId);
			try
			{
				if(System.IO.Directory.Exists(folderName))
				{
					System.IO.Directory.Delete(folderName, true);
				}
			}
			catch(Exception exception)
			{
				throw new OCException(ExceptionType.FileSystem, exception);
			}
			return 0;
		}

		/// <summary>
		/// Collects the "user_id" values as boxed ints. Read errors are rethrown as Database
		/// OCExceptions.
		/// </summary>
		public ArrayList GetGroupAdmins(int groupId)
		{
			ArrayList userIdList = new ArrayList();
			
			SetSPCommand("GetGroupAdminsSP");
			AddParameter("@groupId", groupId);

			SqlDataReader dataReader = ExecuteReader();
			
			try
			{
				while(dataReader.Read())
				{
					int userId = Convert.ToInt32(dataReader["user_id"]);
					userIdList.Add(userId);
				}
				dataReader.Close();
			}
			catch(Exception exception)
			{
				throw new OCException(ExceptionType.Database, exception);
			}
			
			return userIdList;
		}

		public int UserCount(int groupId)
		{
			SetSPCommand("GetGroupUserCountSP");
			AddParameter("@groupId",groupId);
			AddOutputParameter("@userCount", SqlDbType.Int, 4);
			ExecuteNonQuery();
			return Convert.ToInt32(GetParameterValue("@userCount"));
		}

		/// <summary>
		/// Reads a three-character currency code and returns an empty string when the database
		/// returns DBNull.
		/// </summary>
		public string GetDefaultCurrency(int groupId)
		{
			SetSPCommand("GetGroupDefaultCurrencySP");
			AddParameter("@groupId", groupId);
			AddOutputParameter("@code", SqlDbType.NVarChar, 3);
			ExecuteNonQuery();
			return Convert.IsDBNull(GetParameterValue("@code")) ? string.Empty : (string) GetParameterValue("@code");
		}
		
		/// <summary>
		/// Returns only the first table; isShowDefault is passed through unchanged to the
		/// procedure.
		/// </summary>
		public DataTable GetGroupCurrencyList(int groupId, bool isShowDefault)
		{
			SetSPDataAdapter("GetGroupCurrencyListSP");

			AddParameter("@groupId", groupId);
			AddParameter("@isShowDefault", isShowDefault);

			DataSet ds = Fill();
			return ds.Tables[0];
		}

		/// <summary>
		/// Replaces the group's whole rate list in one transaction: delete all, then insert each
		/// row, so any failure restores the old rates. Rows need a string "code" and a double
		/// "rate", since a column of another type fails the cast. AdjustUserCurrencyDefault then
		/// runs after Close, outside the transaction.
		/// </summary>
		public void UpdateCurrencyRate(int groupId, int userId, DataTable dt)
		{
			InitTransaction();
			try
			{
				DeleteCurrencyRate(groupId);

				foreach(DataRow dr in dt.Rows)
				{
					InsertCurrencyRate(groupId, userId, (string) dr["code"], (double) dr["rate"]);
				}
				Commit();
			}
			catch(Exception exception)
			{
				Rollback();
				throw new OCException(ExceptionType.Database, exception);
			}
			finally
			{
				Close();
			}
			new UserDB().AdjustUserCurrencyDefault(groupId);
		}

		private void InsertCurrencyRate(int groupId, int userId, string code, double rate)
		{
			SetSPCommand("InsGroupCurrencySP");

			AddParameter("@groupId", groupId);
			AddParameter("@userId", userId);
			AddParameter("@code", code, 3);
			AddParameter("@rate", rate, 8, 9, 3);

			ExecuteNonQuery();
		}

		/// <summary>
		/// Is internal so that UpdateCurrencyRate can call it inside its own transaction.
		/// </summary>
		internal void DeleteCurrencyRate(int groupId)
		{
			SetSPCommand("DelGroupCurrencyListSP");
			AddParameter("@groupId", groupId);
			ExecuteNonQuery();
		}

		/// <summary>
		/// Sends the code as size 3, matching the length of the codes read by GetDefaultCurrency.
		/// </summary>
		public void InsertDefaultCurrency(int groupId, int userId, string code)
		{
			SetSPCommand("InsGroupDefaultCurrencySP");

			AddParameter("@groupId", groupId);
			AddParameter("@userId", userId);
			AddParameter("@code", code, 3);

			ExecuteNonQuery();
		}
	}	
}
