/*
 * Loads, adds, deletes and replaces administrator roles described by OCRole documents, using
 * RolesDB for storage. UpdateDb validates the role's serial id and then, by import policy and
 * command, calls DeleteDb and AddNewDb; a Change calls UpdateDb again with the replace policy, so
 * it becomes a delete followed by an add. AddNewDb writes the role, its accesses and its users
 * inside one transaction, while DeleteDb runs a single delete outside any transaction.
 */
using System;
using System.Data;

using LorriLia.Utils;
using LorriLia.DBLayer.Security;
using LorriLia.BusinessLayer.Service;
using LorriLia.BusinessLayer.Security;

namespace LorriLia.DBLayer.Service
{
	/// <summary>
	/// Summary description for RoleDB.
	/// </summary>
	public class RoleDB
	{
		private RolesDB rdb;

		public RoleDB()
		{
		}

		public OCRole Populate(string xmlFile, string schemaPath)
		{
			object role = new OCRole();

			string validationInfo = new Utils.XmlValidation().ValidateXml(xmlFile, schemaPath);
			if(validationInfo.Trim()!=String.Empty)
			{
				throw new Utils.OCException(Utils.ExceptionType.XmlValidation,validationInfo);
			}
			return (OCRole)Utils.Service.DeserializeXml(xmlFile,role);
		}

		public OCRole Populate(int groupId, int roleId)
		{
			OCRole ocRole = new OCRole(groupId, roleId);
			rdb = new RolesDB();
			ocRole.RoleInfo = rdb.GetRoleInfo(groupId, roleId);
			return ocRole;
		}

		public Utils.OCServiceReturnStatus AddNewDb(int groupId, int userId, OCRole ocr)
		{
			RoleInfo ri = ocr.RoleInfo;
			int roleId = Utils.Constants.NotAvailable;
			rdb = new RolesDB();
			// All three writes below share this transaction; each failure path rolls back, and
			// finally closes the connection even after an early return.
			rdb.InitTransaction(IsolationLevel.ReadUncommitted);
			int parentRoleId = ocr.RoleInfo.RoleId;

			try
			{
				// RoleId selects the steps: 0 or more inserts a new role whose id keys the later
				// updates, e.g. RoleId 5 with InsertRole returning 12 writes accesses and users
				// against 12; -2 skips the access update, -3 skips the user update, and a negative
				// RoleId is itself passed on as parentRoleId.
				if(ocr.RoleInfo.RoleId >= 0)
				{
					roleId = rdb.InsertRole(groupId, userId, ocr.RoleInfo.RoleName,
						ocr.RoleInfo.RoleDescription);
					if(roleId<=0)
					{
						rdb.Rollback();
						return Utils.OCServiceReturnStatus.OC_SERVICE_GENERAL_ERROR;
					}
					parentRoleId = roleId;
				}
				if(ocr.RoleInfo.RoleId!=-2)
				{
					// roleId is reused as a status from here on: the access and user updates
					// signal success with 0.
					roleId = (int)rdb.UpdateRoleAccess(groupId, parentRoleId, userId, ocr.RoleInfo.RoleAccesses);
					if(roleId!=0)
					{
						rdb.Rollback();
						return Utils.OCServiceReturnStatus.OC_SERVICE_GENERAL_ERROR;
					}
				}
				if(ocr.RoleInfo.RoleId!=-3)
				{
					// Only the user ids are copied out of RoleUsers for the update.
					int[] roleUsers = new int[ocr.RoleInfo.RoleUsers.Length];
					for(int i=0;i<ocr.RoleInfo.RoleUsers.Length;i++)
					{
						roleUsers[i] = ocr.RoleInfo.RoleUsers[i].RoleUserId;
					}
					roleId = (int)rdb.UpdateRoleUsers(parentRoleId, groupId, roleUsers);
				}
				// With RoleId -3 this still holds the 0 left by the access update, so the check
				// passes.
				if(roleId!=0)
				{
					rdb.Rollback();
					return Utils.OCServiceReturnStatus.OC_SERVICE_GENERAL_ERROR;
				}
				rdb.Commit();
			}
			catch(Exception e)
			{
				rdb.Rollback();
				// Any exception rolls back and is rethrown wrapped as a DBException.
				throw new OCException(Utils.ExceptionType.DBException, e);
			}
			finally
			{
				rdb.Close();
			}
			return Utils.OCServiceReturnStatus.OC_SERVICE_COMPLETE;
		}

		public Utils.OCServiceReturnStatus DeleteDb(OCRole ocr)
		{
			rdb = new RolesDB();
			// Any non-zero result from DeleteRole counts as failure.
			if(rdb.DeleteRole(ocr.RoleInfo.RoleId) != 0)
				return Utils.OCServiceReturnStatus.OC_SERVICE_GENERAL_ERROR;

			return Utils.OCServiceReturnStatus.OC_SERVICE_COMPLETE;
		}

		public Utils.OCServiceReturnStatus UpdateDb(int groupId, int roleId, int userId, OCRole ocr, 
			Utils.OCServiceImportPolicy policy) 
		{

			Utils.OCServiceReturnStatus status = General.ValidateSid(ocr.RoleInfo.RoleId , ocr, 
				Utils.OCServiceType.OC_ADMINISTRATOR_ROLE, groupId);
			
			if(status == Utils.OCServiceReturnStatus.OC_SERVICE_COMPLETE)
			{
				rdb = new RolesDB();
				switch (policy)
				{
					case Utils.OCServiceImportPolicy.AlwaysReplaceWithIncoming:
						// Delete All
						status = DeleteDb(ocr);
						if(status != Utils.OCServiceReturnStatus.OC_SERVICE_COMPLETE)
							return Utils.OCServiceReturnStatus.OC_SERVICE_GENERAL_ERROR;
						// Add New entries
						status = AddNewDb(groupId, userId, ocr);
						if(status != Utils.OCServiceReturnStatus.OC_SERVICE_COMPLETE)
							return Utils.OCServiceReturnStatus.OC_SERVICE_GENERAL_ERROR;
						break;
					case Utils.OCServiceImportPolicy.EverythingElse :
						switch(ocr.Command)
						{
							case BusinessLayer.BusinessConstants.OCServiceCommand.Change :
								// Calls itself with the replace policy; its status is returned
								// without the extra check the other cases apply.
								status = UpdateDb(groupId, roleId, userId, ocr, Utils.OCServiceImportPolicy.AlwaysReplaceWithIncoming);
								break;
							case BusinessLayer.BusinessConstants.OCServiceCommand.Add :
								status = AddNewDb(groupId, userId, ocr);
								if(status != Utils.OCServiceReturnStatus.OC_SERVICE_COMPLETE)
									return Utils.OCServiceReturnStatus.OC_SERVICE_GENERAL_ERROR;
								break;
							case BusinessLayer.BusinessConstants.OCServiceCommand.Delete :
								status = DeleteDb(ocr);
								if(status != Utils.OCServiceReturnStatus.OC_SERVICE_COMPLETE)
									return Utils.OCServiceReturnStatus.OC_SERVICE_GENERAL_ERROR;
								break;
						}
						break;
				}
			}

			return status;
		}
	}
}
