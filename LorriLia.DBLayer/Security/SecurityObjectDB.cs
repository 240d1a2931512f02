using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Security;
using LorriLia.BusinessLayer.TE;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Metabase;
using LorriLia.DBLayer.TE;
using LorriLia.Utils;
using Constants = LorriLia.Utils.Constants;


namespace LorriLia.DBLayer.Security
{
	/// <summary>
	/// Summary description for SecurityObjectDB.
	/// </summary>
	public class SecurityObjectDB: LorriLiaDB
	{
		private string accessErrorMessage = "You don't have permission to access this resource.";

		public SecurityObjectDB(string connectionString)
			: base(connectionString)
		{
		}

		public SecurityObjectDB()
			: base(false)
		{
		}

		public SecurityObjectDB(LorriLiaDB odb)
			: base(odb)
		{
		}


		
		/// <summary>
		/// Fill all security for specific group
		/// </summary>
		/// <param name="groupId">-1 for global security; >0 for company security</param>
		/// <param name="objectTypeId">object type</param>
		/// <param name="currentUserId"></param>
		/// <returns>array of security object types</returns>
		public SecurityObject[] GetSecurityObjectsDefault(int groupId, BusinessConstants.ObjectType objectTypeId, int currentUserId)
		{
			SetSPDataAdapter("GetSecurityObjectsDefaultSP");

			AddParameter("@groupId", groupId);
			AddParameter("@accessUserId", currentUserId);
			AddParameter("@objectTypeId", (int)objectTypeId);

			SecurityObject[] saso;
			DataSet ds = Fill();
			// The result is indexed by the integer value of the object type, so the array must be
			// longer than the largest type value or callers indexing with [(int)oType] go out of
			// range. Types with no row and no security flag stay null.
			int count = 44;
			saso = new SecurityObject[count];
			// Fill info from db
			for (int i = 0; i < count; i++)
			{
				// Only the first row with a matching object type is used; later duplicates for the
				// same type are ignored because of the break below.
				foreach( DataRow dr in ds.Tables[0].Rows)
				{
					if(Convert.ToInt32(dr["objectTypeId"]) == i)
					{
						saso[i] = new SecurityObject(Constants.NotAvailable, Constants.NotAvailable, Constants.NotAvailable, Convert.ToInt32(dr["groupId"]),
							(BusinessConstants.ObjectType)(Convert.ToInt32(dr["objectTypeId"])), "", false, 
							Convert.ToBoolean(dr["accessRead"]), Convert.ToBoolean(dr["accessWrite"]), Convert.ToBoolean(dr["accessAppend"]), Convert.ToBoolean(dr["accessDelete"]));
						break;
					}
				}

				// A type missing from the database gets its built-in default rights, but only when
				// it is a security object type; other slots remain null.
				if(saso[i] == null && BusinessConstants.IsSecurityObjectType((BusinessConstants.ObjectType)i))
					saso[i] = new SecurityObject(Constants.NotAvailable, Constants.NotAvailable, Constants.NotAvailable, groupId,
						(BusinessConstants.ObjectType)i, "", false, BusinessConstants.DefaultAccessRead((BusinessConstants.ObjectType)i), BusinessConstants.DefaultAccessWrite((BusinessConstants.ObjectType)i)
                        , BusinessConstants.DefaultAccessAppend((BusinessConstants.ObjectType)i), BusinessConstants.DefaultAccessDelete((BusinessConstants.ObjectType)i));
			}

			return saso;

		}

		/// <summary>
		/// Fill the security table with the all security infos
		/// </summary>
		/// <param name="groupId">-1 for global security; >0 for company security</param>
		/// <returns>security table with all the info</returns>
		public SecurityObject[] GetSecurityObjectsRaw(int groupId, BusinessConstants.ObjectType oType, int objectId)
		{
			SetSPDataAdapter("GetSecurityObjectsRawSP");
            
			AddParameter("@groupId", groupId);
			AddParameter("@objectTypeId", (int)oType);
			AddParameter("@objectId", objectId);


			SecurityObject[] saso;
			
			DataSet ds = Fill();
			// The procedure returns three result sets; the array is sized to hold all their rows
			// end to end, e.g. 2 + 3 + 1 rows gives 6 slots.
			int count = ds.Tables[0].Rows.Count + ds.Tables[1].Rows.Count + ds.Tables[2].Rows.Count;
			saso = new SecurityObject[count];
			// Fill admin info
			DataTable dt = ds.Tables[0];
			// Each call returns the next free index, so the tables fill consecutive slots without
			// overlap. The order of the three calls sets the order of the combined array.
			int startIndex = fillSecurityObject(0, ref dt, ref saso);
			dt = ds.Tables[1];
			startIndex = fillSecurityObject(startIndex, ref dt, ref saso);
			dt = ds.Tables[2];
			fillSecurityObject(startIndex, ref dt, ref saso);

			return saso;

		}

		/// <summary>
		/// Copies every row of the table into the array starting at startIndex and returns the
		/// index just past the last row written. The array must already have room for all rows.
		/// </summary>
		private int fillSecurityObject(int startIndex, ref DataTable dt, ref SecurityObject[] sos)
		{
			DataRow dr;
			for(int i = 0; i < dt.Rows.Count; i++)
			{
				dr = dt.Rows[i];
				// The "isAdmin" column is a Y/N string, not a bit; any value other than "Y" counts
				// as false. A DBNull description or isAdmin makes the cast throw.
				sos[startIndex++] = new SecurityObject(Convert.ToInt32(dr["roleId"]), Convert.ToInt32(dr["userId"]), Convert.ToInt32(dr["objectId"]), Convert.ToInt32(dr["groupId"]),
					(BusinessConstants.ObjectType)Convert.ToInt32(dr["objectTypeId"]), (string)dr["description"], (string)dr["isAdmin"] == "Y", Convert.ToBoolean(dr["accessRead"]),
					Convert.ToBoolean(dr["accessWrite"]), Convert.ToBoolean(dr["accessAppend"]), Convert.ToBoolean(dr["accessDelete"]));

			}
			return startIndex;
		}


		/// <summary>
		/// returns security information for all roles for current group
		/// </summary>
		/// <param name="groupId">current group id</param>
		/// <param name="oType">object type</param>
		/// <param name="objectId">object id</param>
		/// <param name="currentUserId">current user id</param>
		/// <returns></returns>
		public SecurityObject[] GetSecurityObjectsRoles(int groupId, int roleId, BusinessConstants.ObjectType oType, int objectId, int currentUserId)
		{
			// Get the default info
			SecurityObject defaultSO = GetSecurityObjectsDefault(groupId, oType, currentUserId)[(int)oType];

			// Get the current security
			Hashtable currentSO = GetSecurityObjectsRolesBase(groupId, Constants.NotAvailable, oType, objectId);

			// Get the roles
			RolesDB rDB = new RolesDB();
			RoleInfo[] roleInfo = rDB.GetRoleInfos(groupId);
			SecurityObject[] allSO = new SecurityObject[roleInfo.Length];

			SecurityObject tmpSO;

			bool searched;

			for(int i = 0; i < roleInfo.Length; i++)
			{
				searched = false;
				tmpSO = new SecurityObject();
				tmpSO.RoleId = roleInfo[i].RoleId;
				tmpSO.Description = roleInfo[i].RoleName;
				tmpSO.ObjectType = oType;
				tmpSO.GroupId = groupId;
				tmpSO.ObjectId = objectId;

				// Role -2 is always shown locked with full rights, whatever the stored or default
				// rights say.
				if(roleInfo[i].RoleId == -2)
				{
					tmpSO.IsLocked = true;
					tmpSO.AccessRead = tmpSO.AccessWrite = tmpSO.AccessAppend = tmpSO.AccessDelete = true;
					allSO[i] = tmpSO;
				}
				else
				{
					// Check if role exists
					SecurityObject secObj = (SecurityObject)currentSO[tmpSO.RoleId];
					// A stored entry replaces the new object entirely, so its own description and
					// ids are returned instead of those set above.
					if(secObj != null)
					{
						tmpSO = secObj;
						searched = true;
					}
					
					// Roles with no stored entry fall back to the default rights of the object
					// type.
					if(!searched)
					{
						tmpSO.AccessRead = defaultSO.AccessRead;
						tmpSO.AccessWrite = defaultSO.AccessWrite;
						tmpSO.AccessAppend = defaultSO.AccessAppend;
						tmpSO.AccessDelete = defaultSO.AccessDelete;
					}
					allSO[i] = tmpSO;
				}
			}
			return allSO;

		}

		/// <summary>
		/// Returns stored rights keyed by role id. If a role appears in several rows, the last row
		/// wins.
		/// </summary>
		protected Hashtable GetSecurityObjectsRolesBase(int groupId, int roleId, BusinessConstants.ObjectType oType, int objectId)
		{
			SetSPDataAdapter("GetSecurityObjectsRolesSP");

			AddParameter("@groupId", groupId);
			AddParameter("@roleId", roleId);
			AddParameter("@objectTypeId", (int)oType);
			AddParameter("@objectId", objectId);

			DataSet ds = Fill();
			SecurityObject so;
			DataRow dr;
			Hashtable htSO = new Hashtable();

			for(int i = 0; i < ds.Tables[0].Rows.Count; i++)
			{
				dr = ds.Tables[0].Rows[i];
				// The roleId argument is reused here as the loop variable; it only matters as the
				// procedure parameter above.
				roleId = Convert.ToInt32(dr["roleId"]);
				dr = ds.Tables[0].Rows[i];
				// A DBNull objectId is mapped to NotAvailable rather than throwing.
				so = new SecurityObject(roleId, Constants.NotAvailable, Convert.IsDBNull(dr["objectId"]) ? Constants.NotAvailable : Convert.ToInt32(dr["objectId"]),
										Convert.ToInt32(dr["groupId"]), oType, (string)dr["description"], false, Convert.ToBoolean(dr["accessRead"]),
										Convert.ToBoolean(dr["accessWrite"]), Convert.ToBoolean(dr["accessAppend"]), Convert.ToBoolean(dr["accessDelete"]));
				htSO[roleId] = so;
			}
			return htSO;

		}


		/// <summary>
		/// returns all security information for all users in the current group
		/// </summary>
		/// <param name="groupId">current group id</param>
		/// <param name="currentUserId">current user id</param>
		/// <returns>security information for each user</returns>
		public SecurityObject[] GetSecurityObjectsForAllUsers(int groupId, BusinessConstants.ObjectType oType, 
            int objectId, int currentUserId)
		{
            // Get the default info
		    var defaultSO = GetSecurityObjectsDefault(groupId, oType, currentUserId)[(int)oType];

			// Get users
			UserDB uDB = new UserDB();
            List<UserInfo> userInfoCol = uDB.GetUsersByGroup(SortByName.Last, groupId, 
                    UserType.NormalUser, null);

			SecurityObject[] allSO = new SecurityObject[userInfoCol.Count];
			SecurityObject tmpSO;
			Hashtable htAllSO = new Hashtable();

			// Populate default values for each user
			for(int i = 0; i < allSO.Length; i++)
			{
				tmpSO = new SecurityObject();
				// -1 marks an entry for a single user, not a role.
				tmpSO.RoleId = -1;
				tmpSO.UserId = userInfoCol[i].UserId;
				tmpSO.ObjectType = oType;
				tmpSO.ObjectId = objectId;
				tmpSO.Description = userInfoCol[i].FullNameWithEmail;

				// Admins always get full locked rights; stored per-object rights are applied to
				// them too in the loop below, which can lower them.
				if(userInfoCol[i].IsAdmin == true)
				{
					tmpSO.AccessRead = tmpSO.AccessWrite = tmpSO.AccessAppend = tmpSO.AccessDelete = true;
					tmpSO.IsLocked = true;
				}
				else
				{
					tmpSO.AccessRead = defaultSO.AccessRead;
					tmpSO.AccessWrite = defaultSO.AccessWrite;
					tmpSO.AccessAppend = defaultSO.AccessAppend;
					tmpSO.AccessDelete = defaultSO.AccessDelete;
				}

				allSO[i] = tmpSO;
				// Indexed by user id so the stored rights below can be laid over the matching
				// entry in place; the same object is in allSO, so the change shows there.
				htAllSO[tmpSO.UserId] = tmpSO;
			}

			// Get the current access security
			Hashtable htAccess = GetAccessInfoHashForObject(groupId, oType, objectId);
			SecurityObject accessSO;
			foreach(int userId in htAccess.Keys)
			{
				accessSO = (SecurityObject)htAccess[userId];
				tmpSO = (SecurityObject)htAllSO[accessSO.UserId];
				// Users with stored rights who are not normal users of the group are skipped.
				if(tmpSO != null)
				{	
					tmpSO.AccessRead = accessSO.AccessRead;
					tmpSO.AccessWrite = accessSO.AccessWrite;
					tmpSO.AccessAppend = accessSO.AccessAppend;
					tmpSO.AccessDelete = accessSO.AccessDelete;
				}
			}
			return allSO;
        }

		/// <summary>
		///  There can be 3 cases in the security table:
		///  <list type="">
		///		<item>just the roleId is defined and the userId is not defined (-1), the roleId is assigned to multiple users (roleId) it needs to be replicated with the corresponding userId(s)</item>
		///		<item>Both roleId and userId are defined, so overwriten the role (well... select the greater value)</item>
		///		<item>the RoleId is defined as -1 and a single userId is selected, this only needs to be added to the hashtable as is (overwriting previous data (for a defined=undefined access))</item>
		///  </list>
		/// </summary>
		/// <param name="groupId"></param>
		/// <param name="oType"></param>
		/// <param name="objectId"></param>
		/// <returns></returns>
		protected Hashtable GetAccessInfoHashForObject(int groupId, BusinessConstants.ObjectType oType, int objectId)
		{
			SecurityObject[] allSO = GetSecurityObjectsRaw(groupId, oType, objectId);

			RolesDB rDB = new RolesDB();
			DataTable dtRolesForUsers = rDB.GetRoleUsers(groupId);	// for the groupId, userId, and roleId the table, need to get roleId and userId

			Hashtable htUsers = new Hashtable();

			foreach(SecurityObject so in allSO)
			{
				// If object type is not defined and is the one selected continue, to add the info
				if(so.GroupId != -1 && so.ObjectId == objectId)
				{
					// A role entry is expanded into one entry per user holding that role.
					if(so.UserId == -1)
					{										
						for(int i = 0; i < dtRolesForUsers.Rows.Count; i++)
						{
							DataRow dr = dtRolesForUsers.Rows[i];
							if(so.RoleId == Convert.ToInt32(dr["roleId"]))
							{
								// Each user of the role gets an own copy of the role object, so
								// rights merged for one user do not reach the next.
								SecurityObject userSO = new SecurityObject(so);
								userSO.UserId = Convert.ToInt32(dr["userId"]);
								
								// if there was defined an user with the security than make an OR befor overwriting it
								SecurityObject tmpSO = (SecurityObject)htUsers[userSO.UserId];
								if(tmpSO != null)
								{	// Deny has preferency so only find the Allow to increase
									userSO.AccessRead |= tmpSO.AccessRead;
									userSO.AccessWrite |= tmpSO.AccessWrite;
									userSO.AccessAppend |= tmpSO.AccessAppend;
									userSO.AccessDelete |= tmpSO.AccessDelete;
								}
								// Store the user's own security object to overwrite (like this no instances will be replaced)
								htUsers[userSO.UserId] = userSO;
							}
						}
					}
					else
					{
						// A direct user entry replaces whatever the roles gave that user, since it
						// is stored as is. Order matters: a later role row would OR onto it.
						htUsers[so.UserId] = so;
					}
				}
			}
			return htUsers;
		}

		/// <summary>
		/// Returns a hash table with all the security info for the specific user for the current group and object taking into account the roles
		/// </summary>
		/// <param name="groupId"></param>
		/// <param name="userId"></param>
		/// <param name="oType"></param>
		/// <returns>hash with object id as a key</returns>
		public Hashtable GetAccessInfoHashForUser(int groupId, int userId, BusinessConstants.ObjectType oType)
		{
			// Object id -1 asks for entries of all objects of this type; the result is keyed by
			// object id.
			SecurityObject[] allSO = GetSecurityObjectsRaw(groupId, oType, -1);

			// for the groupId, userId, and roleId the table, need to get roleId and userId
			DataView dvRolesForUser = GetRolesForCurrentUser(groupId, userId);
			Hashtable htObject = new Hashtable();
			foreach(SecurityObject so in allSO)
			{
				if(so.GroupId == -1) 
				{
					continue;
				}
				if(so.UserId == -1)															// between the users there is roleId =-1
				{										
					for(int i = 0; i < dvRolesForUser.Count; i++)
					{
						// The matching role row is found per object; for several roles of the user
						// on one object, the rights are ORed, giving the union.
						if(so.RoleId == Convert.ToInt32(dvRolesForUser[i]["roleId"]))
						{
							// This changes the shared object in place, so later readers of allSO
							// see this user id.
							so.UserId = userId;
							
							// if there was defined an user with the security than make an OR befor overwriting it
							SecurityObject tmpSO = (SecurityObject)htObject[so.ObjectId];
							if(tmpSO != null)
							{
								so.AccessRead |= tmpSO.AccessRead;
								so.AccessWrite |= tmpSO.AccessWrite;
								so.AccessAppend |= tmpSO.AccessAppend;
								so.AccessDelete |= tmpSO.AccessDelete;
							}
							htObject[so.ObjectId] = so;
						}
					}
				}
				else if(so.UserId == userId)	// if user defined and access for current user then add
				{
					htObject[so.ObjectId] = so;
				}

				
			}
			return htObject; 
		}

		private DataView GetRolesForCurrentUser(int groupId, int userId)
		{
			RolesDB rDB = new RolesDB();
			// The filter keeps only the given user's role rows. OriginalRows ignores rows added or
			// changed after loading.
			DataView dvRolesForUser = new DataView(rDB.GetRoleUsers(groupId), "userId = " + userId , string.Empty, DataViewRowState.OriginalRows);

			return dvRolesForUser;

		}

		/// <summary>
		/// Returns the access of the user on the object, or the default access if none is set
		/// </summary>
		public SecurityObject GetAccessInfoNew(int groupId, int userId, BusinessConstants.ObjectType objectType, int objectId)
		{
			Hashtable htUserAccess = GetAccessInfoHashForUser(groupId, userId, objectType);
			SecurityObject secObj = (SecurityObject)htUserAccess[objectId];
			// With no stored rights, the type default for the group is returned; it may be null
			// for a type that is not a security type.
			if(secObj == null)
			{
				secObj = GetSecurityObjectsDefault(groupId, objectType, userId)[(int)objectType];
			}
			return secObj;
		}

		public SecurityObject GetAccessInfo(int groupId, int userId, BusinessConstants.ObjectType oType, int objectId)
		{
			return GetAccessInfoNew(groupId, userId, oType, objectId);
		}


		/// <summary>
		/// Adds the four bool rights columns and then stamps them. The table must not already have
		/// columns with these names or the add throws.
		/// </summary>
		public void SetPermissionOnDataSet(ref DataTable dt, BusinessConstants.ObjectType oType,
			string objectIdColumnName, string ownerIdColumnName, string groupIdColumnName, GroupSelection gsel, ConfigureInfo session,
			string assignmentColumnName = "")
		{
			string accessReadColumnName = "accessRead";
			string accessWriteColumnName = "accessWrite";
			string accessAppendColumnName = "accessAppend";
			string accessDeleteColumnName = "accessDelete";
			dt.Columns.Add(new DataColumn(accessReadColumnName, typeof(bool)));
			dt.Columns.Add(new DataColumn(accessWriteColumnName, typeof(bool)));
			dt.Columns.Add(new DataColumn(accessAppendColumnName, typeof(bool)));
			dt.Columns.Add(new DataColumn(accessDeleteColumnName, typeof(bool)));
            SetPermissionOnDataSet( ref dt, oType, objectIdColumnName, ownerIdColumnName, groupIdColumnName, gsel, session.UserId, session.GroupId, session.IsAdmin,
                accessReadColumnName, accessWriteColumnName, accessAppendColumnName, accessDeleteColumnName, assignmentColumnName );
        }

		public void SetPermissionOnDataSet(ref DataTable dataTable, BusinessConstants.ObjectType objectType,
			string objectIdColumnName, string ownerIdColumnName, string groupIdColumnName, GroupSelection groupSelection,
			int currentUserId, int currentGroupId, bool isAdmin, string accessReadColumnName, string accessWriteColumnName,
			string accessAppendColumnName, string accessDeleteColumnName, string assignmentColumnName="")
		{
			int accessUserId = currentUserId; // Sent the currentuser by order to know who is cheking the info
			// For any selection other than the current group, the rights are looked up with
			// NotAvailable as the group.
			int groupId = groupSelection == GroupSelection.CurrentGroup ? currentGroupId : Constants.NotAvailable;

			Hashtable htUserToShow = GetAccessInfoHashForUser(groupId, accessUserId, objectType);
			SecurityObject[] defaultAccessRead = GetSecurityObjectsDefault(groupId, objectType, currentUserId);

			foreach (DataRow dr in dataTable.Rows)
			{
				// Owner and object id columns must be convertible to int; DBNull makes the
				// conversion throw.
				int tmpInt = Convert.ToInt32(dr[ownerIdColumnName]);
				int objId = Convert.ToInt32(dr[objectIdColumnName]);

				// Add the default values first
				dr[accessReadColumnName] = BusinessConstants.DefaultAccessRead(objectType);
				dr[accessWriteColumnName] = BusinessConstants.DefaultAccessWrite(objectType);
				dr[accessAppendColumnName] = BusinessConstants.DefaultAccessAppend(objectType);
				dr[accessDeleteColumnName] = BusinessConstants.DefaultAccessDelete(objectType);

				// Only if not found in the access secure the default should be shown, with  security the default will be changeble
				// also admin and own objects have total access, so it shouldnt matter whether they were set in as default
				if(isAdmin == true || tmpInt == currentUserId)
				{
					dr[accessReadColumnName] = true;
					dr[accessWriteColumnName] = true;
					dr[accessAppendColumnName] = true;
					dr[accessDeleteColumnName] = true;

					continue;
				}
				else
				{
					// Check whether user is assigned to this
					// if user is assigned then read, write and edit only (no delete)
					if (assignmentColumnName != string.Empty)
					{
						// The assignment column holds a comma separated list of user ids; an exact
						// match on the id string is needed, so "12" does not match "123". Spaces
						// after commas stop a match.
						string[] assignment = Convert.ToString(dr[assignmentColumnName]).Split( ',' );
						if (assignment.Contains(currentUserId.ToString()))
						{
                            dr[accessReadColumnName] = true;
                            dr[accessWriteColumnName] = true;
                            dr[accessAppendColumnName] = true;
                            dr[accessDeleteColumnName] = false;
						    continue;
						}
					}
				}

				// Stored per-object rights for the user take precedence over the defaults.
				SecurityObject tmpSO = (SecurityObject)htUserToShow[objId];
				if(tmpSO != null)
				{	
					dr[accessReadColumnName] = tmpSO.AccessRead;
					dr[accessWriteColumnName] = tmpSO.AccessWrite;
					dr[accessAppendColumnName] = tmpSO.AccessAppend;
					dr[accessDeleteColumnName] = tmpSO.AccessDelete;
					continue;
				}
				else
				{
					// Function calls are only done together, the accessRead, accessWrite and accessAppend calls, 
					// if the group Id and some of the functions doesnt match it will return the default (still kind of wrong...)

					foreach(SecurityObject sobj in defaultAccessRead)
					{
						groupId = Convert.ToInt32(dr[groupIdColumnName]);
						if(sobj != null && sobj.GroupId == groupId && objectType == sobj.ObjectType)
						{
							dr[accessReadColumnName] = sobj.AccessRead;
							dr[accessWriteColumnName] = sobj.AccessWrite;
							dr[accessAppendColumnName] = sobj.AccessAppend;
							dr[accessDeleteColumnName] = sobj.AccessDelete;
						}
					}
				}
			}
		}


		/// <summary>
		/// Updates SecurityInfo
		/// </summary>
		/// <param name="so"></param>
		/// <param name="currentUserId"></param>
		/// <returns></returns>
		public DBConstants.ReturnValue UpdateSecurityInfo(SecurityObject so, int currentUserId)
		{
			SetSPCommand("UpdSecurityObjectAnySP");

			AddParameter("@groupId", so.GroupId);
			AddParameter("@roleId", so.RoleId);
			AddParameter("@userId", so.UserId);
			AddParameter("@objectId", so.ObjectId);
			AddParameter("@objectTypeId", (int)so.ObjectType);
			AddParameter("@accessRead", so.AccessRead);
			AddParameter("@accessWrite", so.AccessWrite);
			AddParameter("@accessAppend", so.AccessAppend);
			AddParameter("@accessDelete", so.AccessDelete);
			AddParameter("@modifiedByUser", currentUserId);

			// The procedure reports its outcome through this output value, which is cast to
			// ReturnValue.
			AddOutputParameter("@returnValue", SqlDbType.Int, 4);

			ExecuteNonQuery();

			int ret = (int)GetParameterValue("@returnValue");
			return (DBConstants.ReturnValue)ret;
		}

		/// <summary>
		/// Delete an specific security object
		/// </summary>
		/// <param name="oType">object type</param>
		/// <param name="objectId">object id</param>
		/// <param name="roleId">role Id</param>
		/// <param name="userId">user id</param>
		/// <param name="groupId">group id</param>
		/// <returns></returns>
		public DBConstants.ReturnValue DeleteSecurityInfo(BusinessConstants.ObjectType oType, int objectId, int roleId, int userId, int groupId)
		{
			SetSPCommand("DelSecurityObjectAnySP");

			AddParameter("@groupId", groupId); 
			AddParameter("@roleId", roleId);
			AddParameter("@userId", userId);
			AddParameter("@objectId", objectId);
			AddParameter("@objectTypeId", (int)oType);

			AddOutputParameter("@returnValue", SqlDbType.Int, 4);
			ExecuteNonQuery();


			int ret = (int)GetParameterValue("@returnValue");
			return (DBConstants.ReturnValue)ret;
		}


		/// <summary>
		/// Used for the security administration screen, the markd users will have the specificed security applied to them
		/// </summary>
		/// <param name="oType"></param>
		/// <param name="objectId"></param>
		/// <param name="userId"></param>
		/// <param name="groupId"></param>
		/// <param name="accessRead"></param>
		/// <param name="accessWrite"></param>
		/// <param name="accessAppend"></param>
		/// <param name="accessDelete"></param>
		/// <param name="currentUserId"></param>
		public void PromoteUsers(BusinessConstants.ObjectType oType, int objectId, int userId, int groupId,
			bool accessRead, bool accessWrite, bool accessAppend, bool accessDelete, int currentUserId)
		{
			SetSPCommand("UpdSecurityObjectPromoteUsersSP");

			AddParameter("@groupId", groupId);
			AddParameter("@userId", userId);
			AddParameter("@objectId", objectId);
			AddParameter("@objectTypeId", (int)oType);
			AddParameter("@modifiedByUser", currentUserId);
			AddParameter("@accessRead", accessRead);
			AddParameter("@accessWrite", accessWrite);
			AddParameter("@accessAppend", accessAppend);
			AddParameter("@accessDelete", accessDelete);

			ExecuteNonQuery();
		}

		/// <summary>
		/// Used for the security administration screen, the marked users will be deleted from the pool (thye will use default)
		/// </summary>
		/// <param name="oType"></param>
		/// <param name="objectId"></param>
		/// <param name="userId"></param>
		/// <param name="groupId"></param>
		/// <param name="accessRead"></param>
		/// <param name="accessWrite"></param>
		/// <param name="accessAppend"></param>
		/// <param name="accessDelete"></param>
		/// <param name="currentUserId"></param>
		public void DemoteUsers(BusinessConstants.ObjectType oType, int objectId, int userId, int groupId,
			bool accessRead, bool accessWrite, bool accessAppend, bool accessDelete, int currentUserId)
		{
			SetSPCommand("UpdSecurityObjectDemoteUsersSP");

			AddParameter("@groupId", groupId);
			AddParameter("@userId", userId);
			AddParameter("@objectId", objectId);
			AddParameter("@objectTypeId", (int)oType);
			// @userId is added a second time here.
			AddParameter("@userId", userId);
			AddParameter("@modifiedByUser", currentUserId);
			AddParameter("@accessRead", accessRead);
			AddParameter("@accessWrite", accessWrite);
			AddParameter("@accessAppend", accessAppend);
			AddParameter("@accessDelete", accessDelete);

			ExecuteNonQuery();
		}



		public void CheckUrlSecurity(BusinessConstants.ObjectType objType, ConfigureInfo session, int id, int parentId, bool isAdminPage)
		{
			// Admin pages are refused for non admins before any per-type check.
			if (isAdminPage && !session.IsAdmin)
			{
				throw new OCException(accessErrorMessage);
			}
			switch (objType)
			{
				case BusinessConstants.ObjectType.JobPublicFolder:
				case BusinessConstants.ObjectType.JobPrivateFolder:

					// Id 0 is a new folder with nothing to check yet.
					if (id == 0)
						break;

					CheckAccessSecurity(session, objType, id, parentId);
					break;

				case BusinessConstants.ObjectType.TE_Timesheet:
				    CheckIsParent(id, parentId, (int)objType, session);
				    break;

				case BusinessConstants.ObjectType.TE_Expense:
				    CheckIsParent(id, parentId, (int)objType, session);
					break;
				case BusinessConstants.ObjectType.Nominate:
				    CheckIsParent(id, parentId, (int)objType, session);
					break;

				case BusinessConstants.ObjectType.Company:
				case BusinessConstants.ObjectType.Opportunity:
				case BusinessConstants.ObjectType.HrJobPosting:
                case BusinessConstants.ObjectType.WorkflowTemplate:
                    // For these types the id must equal the session's group id; any other id is
                    // refused.
                    if (session.GroupId != id)
					{
						throw new OCException(accessErrorMessage);
					}
					break;
			}
		}

		private void CheckAccessSecurity(ConfigureInfo session, BusinessConstants.ObjectType objectType, int id, int parentId)
		{
			SecurityObject[] secObjects;
			switch (objectType)
			{
				case BusinessConstants.ObjectType.JobPublicFolder:
					secObjects = GetSecurityObjectsForAllUsers(session.GroupId,
                        objectType, id, session.UserId);

				    // Only read right is checked for a public folder. A user who is not in the
				    // list passes without a check.
				    foreach (SecurityObject so in secObjects)
				    {
				        if (session.UserId == so.UserId)
				        {
				            if (!so.AccessRead)
				            {
				                throw new OCException(accessErrorMessage);
				            }
				            return;
				        }
				    }
				    break;

				case BusinessConstants.ObjectType.JobPrivateFolder:
					// A private folder is checked against its parent public folder: write right is
					// needed, and for an existing folder also read right.
					secObjects = GetSecurityObjectsForAllUsers(session.GroupId,
                        BusinessConstants.ObjectType.JobPublicFolder,
                        parentId, session.UserId);

				    foreach (SecurityObject so in secObjects)
				    {
				        if (session.UserId == so.UserId)
				        {
				            if (!so.AccessWrite)
				            {
				                throw new OCException(accessErrorMessage);
				            }

				            if (id > 0 && !so.AccessRead)
				            {
				                throw new OCException(accessErrorMessage);
				            }
				            break;
				        }
				    }
				    break;
			}
		}


		private bool IsUserAuthorized(BusinessConstants.ObjectType oType, int primaryId, ConfigureInfo session)
		{
			int checklistType;
			switch (oType)
			{
				case BusinessConstants.ObjectType.TE_Timesheet:
					checklistType = (int)BusinessLayer.Framework.Constants.ApplicationType.Timesheet;
					break;

				case BusinessConstants.ObjectType.TE_Expense:
					checklistType = (int)BusinessLayer.Framework.Constants.ApplicationType.ExpenseReport;
					break;

				default:
					return false;
			}

			DataSet ds;

			// -1 means no record yet, which is allowed for timesheet and expense types.
			if (primaryId == -1)
				return true;
			
			// The owner of the timesheet or expense is loaded so it can be matched against the
			// users the current user may authorize.
			int timesheetUserid = oType == BusinessConstants.ObjectType.TE_Timesheet ? new TimesheetDB().GetTimesheetInfo(primaryId, session, false).UserId : new ExpenseDB().GetExpenseInfo(primaryId, session, false).UserId;

			
			ds = new WorkflowDB().GetWorkflowAuthorizedUsers(
				checklistType,
				session.GroupId,
				session.UserId, 
                session.IsAdmin, false);

			foreach (DataRow dr in ds.Tables[0].Rows)
			{
				if (dr["userId"].ToString() == timesheetUserid.ToString())
				{
					return true;
				}
			}

			return false;
		}

	    private void CheckIsParent(int id, int parentId, int objectTypeId, ConfigureInfo session)
		{
			// Authorizers of the record's owner pass without the parent check below.
			if ( IsUserAuthorized( (BusinessConstants.ObjectType) objectTypeId, id, session ) )
				return;

			SetSPCommand("GetSecurityObjectItemExistsSP");

			AddParameter("@Id", id);
			AddParameter("@objectId", parentId);
			AddParameter("@objectTypeId", objectTypeId);
			// The procedure sets this bit to say whether the item belongs to the parent object;
			// false is refused.
			AddOutputParameter("@retValue", SqlDbType.Bit, 1);
			ExecuteNonQuery();
			bool retValue = Convert.ToBoolean(GetParameterValue("@retValue"));
			if ( !retValue ) 
			{
				throw new OCException(accessErrorMessage);
			}
		}

		/// <summary>
		/// Returns true if the current user doesnt have write security on the objects
		/// Mostly for the admin of job folders, assignments, etc. (everything that has parents)
		/// </summary>
		/// <param name="objectType">The parent object type</param>
		public bool IsAllowedWriteAccess(int objectType)
		{
			// The result is indexed by the object type value, which must be a security object type
			// or the entry is null.
			SecurityObject[] defaultAccessRead = GetSecurityObjectsDefault(SessionSettings.GroupId, (BusinessConstants.ObjectType)objectType,
				SessionSettings.UserId);

			// Despite the method name, true means write is denied: a non admin whose default lacks
			// write right.
			return !SessionSettings.IsAdmin && !defaultAccessRead[objectType].AccessWrite;
		}

		public Rwda GetRwda(MetaConstants.MetaEntity metaEntity, int ownerId, int objectId, ConfigureInfo session)
		{
			Rwda rwda = new Rwda();
            // Starts from full rights and takes rights away; admins and the owner keep them all.
            rwda.AllAllowed( true );

			if (session.IsAdminOrCreator(ownerId))
				return rwda;

			SecurityObject so = new MetaDB().GetAccessPermission(metaEntity, objectId, session.UserId, session.GroupId);
			
			OCResources res = new OCResources();

        	if (!so.AccessRead)
				rwda.IsRead = false;

			AccessFunction afDel = (AccessFunction)Constants.New;
			AccessFunction afWrite = (AccessFunction)Constants.New;
			switch (metaEntity)
			{
					
				case MetaConstants.MetaEntity.Company:
					afDel = AccessFunction.Company_Delete;
					afWrite = AccessFunction.Company_ChangeInfo;
					break;
				case MetaConstants.MetaEntity.Contact:
					afDel = AccessFunction.Contact_Delete;
					afWrite =	AccessFunction.Contact_ChangeInfo;
					break;
				case MetaConstants.MetaEntity.Opportunity:
					afDel = AccessFunction.Opportunity_Delete;
					afWrite =	AccessFunction.Opportunity_ChangeInfo;
					break;
				case MetaConstants.MetaEntity.User:
					afDel = AccessFunction.User_Delete;
					afWrite =	AccessFunction.User_ChangeInfo;
					break;
				case MetaConstants.MetaEntity.Dashboard:
					afDel = AccessFunction.Dashboard_Delete;
					afWrite =	AccessFunction.Dashboard_ChangeInfo;
					break;
				default:
					throw new OCException(ExceptionType.Application, "Entity not defined");
			}

			// Delete and write need both the stored right and the function permission of the
			// session; read and append need only the stored right.
			if (!so.AccessDelete || !session.IsAllowed(afDel))
				rwda.IsDelete = false;

			if (!so.AccessWrite || !session.IsAllowed(afWrite))
				rwda.IsWrite = false;

			if (!so.AccessAppend)
				rwda.IsAppend = false;

			return rwda;
		}
	}
}
