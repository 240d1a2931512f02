/*
 * Moves a group's roles, role access, role users and security objects between the OCSecurity
 * service object and the database. One Populate validates and deserializes an XML file, and the
 * other reads a group's roles and security objects from RolesDB and SecurityObjectDB. AddNewDb and
 * DeleteDb each write inside one read-uncommitted transaction opened on a RolesDB. They hand that
 * RolesDB to the security-object DB and end with one Commit or Rollback and a Close. UpdateDb
 * validates the sid, then runs DeleteDb, AddNewDb or both in that order, by import policy and
 * command.
 */
#region Namespace Inclusions...
using System;
using System.Web;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Data;
using System.Xml.XmlConfiguration;

using LorriLia.Utils;
using LorriLia.DBLayer.Security;
using LorriLia.BusinessLayer.Service;
using LorriLia.BusinessLayer.Security;
using BusinessConstants = LorriLia.BusinessLayer.BusinessConstants;
using OCSecurity = LorriLia.BusinessLayer.Service.OCSecurity;
#endregion

namespace LorriLia.DBLayer.Service
{
	public class SecurityDB
	{
		/// <summary>
		/// Every method that uses rdb or sdb assigns a new instance first, so no state carries from
		/// one call to the next.
		/// </summary>
		RolesDB rdb;		
		Security.SecurityObjectDB sdb;

		public OCSecurity Populate(string xmlFile, string schemaPath)
		{
			Object svos=new OCSecurity();
			XmlValidation xval=new XmlValidation();

			// A non-blank result holds the validation messages, and an all-whitespace result
			// counts as valid.
			string result=xval.ValidateXml(xmlFile,schemaPath);

			if(result.Trim()!=String.Empty)
			{
				throw new OCException(ExceptionType.ValidateXML, result);
			}
			
			return (OCSecurity)LorriLia.Utils.Service.DeserializeXml(xmlFile,svos);

		}

        public OCSecurity Populate(int groupId)
        {
            OCSecurity oc=new OCSecurity(groupId);
            rdb=new RolesDB();
            RoleInfo[] roles=rdb.GetRoleInfos(groupId);
            OCRole[] ocRoles=new OCRole[roles.Length];
            
            for(int i=0;i<roles.Length;i++)
            {
                ocRoles[i]=new OCRole(groupId,roles[i].RoleId);                
                ocRoles[i].RoleInfo=roles[i];                              
            }
            oc.OCRoles=ocRoles;

            sdb=new Security.SecurityObjectDB();
            SecurityObject[] secObjs=sdb.GetSecurityObjectsRaw(groupId,BusinessConstants.ObjectType.AllTypes,Constants.NotAvailable);

            OCSecurityObject oso=new OCSecurityObject(groupId);
            oso.SecurityObjects=secObjs;
            oc.OCSecurityObject=oso;

            return oc;
        }

		public OCServiceReturnStatus AddNewDb(int groupId,int userId,OCSecurity sec)
		{            
			RoleInfo[] secs=sec.GetRoles();
			int returnValue=Constants.NotAvailable;
            
			rdb=new RolesDB();
			// Roles, access, users and security objects all go through this one transaction, so
			// any failure below rolls back everything this call has written.
			rdb.InitTransaction(IsolationLevel.ReadUncommitted);
			int roleId=-1;

			try
			{			
				foreach(RoleInfo si in secs)
				{                    
					roleId=si.RoleId;

					// RoleId works as a marker: 0 or more inserts a new role and the returned id
					// replaces it, e.g. RoleId 5 inserted as 12 makes the access and user updates
					// write to 12. A negative RoleId is used as it stands.
					if(si.RoleId>=0)
					{
						returnValue=rdb.InsertRole(groupId,userId,si.RoleName,si.RoleDescription);
        
						if(returnValue<=0)
						{
							rdb.Rollback();
							return OCServiceReturnStatus.Failure;
						}

						roleId=returnValue;
					}

					// RoleId -2 skips the access update, and every other value writes
					// RoleAccesses.
					if(si.RoleId!=-2)
					{

                        returnValue=(int)rdb.UpdateRoleAccess(groupId,roleId,userId,si.RoleAccesses);
						if(returnValue!=0)
						{
							rdb.Rollback();
							return OCServiceReturnStatus.Failure;
						}
					}

					// RoleId -3 skips the user update; otherwise the role's users are passed as a
					// plain array of their ids.
					if(si.RoleId!=-3)
					{
						int[] uids=new int[si.RoleUsers.Length];
						for(int i=0;i<si.RoleUsers.Length;i++)
						{
							uids[i]=si.RoleUsers[i].RoleUserId;
						}

						returnValue=(int)rdb.UpdateRoleUsers(roleId,groupId,uids);
					}

					// This tests the user update; for RoleId -3 it re-tests the access result,
					// which is already zero here.
					if(returnValue!=0)
					{
						rdb.Rollback();
						return OCServiceReturnStatus.Failure;
					}					                    
				}

                SecurityObject[] sos=sec.OCSecurityObject.SecurityObjects;
                // The security-object DB is built from rdb, and only rdb is committed, rolled back
                // or closed below.
                sdb=new Security.SecurityObjectDB(rdb);

                foreach (SecurityObject so in sos)
                {
                    returnValue=(int)sdb.UpdateSecurityInfo(so,userId);
                    if(returnValue!=0)
                    {
                        rdb.Rollback();
                        return OCServiceReturnStatus.Failure;
                    }
                }

				rdb.Commit();

				
			}
			catch(Exception ex)
			{
				// Any exception rolls back and is rethrown wrapped as a ServiceDB OCException;
				// finally still closes rdb, as it also does after each early Failure return.
				rdb.Rollback();				
				throw new OCException(ExceptionType.ServiceDB,ex);
			}
			finally
			{
				rdb.Close();
			}

			return OCServiceReturnStatus.Success;
		}

		public OCServiceReturnStatus DeleteDb(OCSecurity sec)
		{
			this.rdb=new RolesDB();
			RoleInfo[] secs=sec.GetRoles();			

			rdb.InitTransaction(IsolationLevel.ReadUncommitted); 
			
			try
			{			
				foreach(RoleInfo si in secs)
				{
					// Only positive role ids are deleted, so 0 and the negative markers are
					// skipped.
					if(si.RoleId > 0)
					{
						if(rdb.DeleteRole(si.RoleId) != 0) 
						{
							rdb.Rollback();
							return OCServiceReturnStatus.Failure;
						}
					}
				}

				SecurityObject[] sos=sec.OCSecurityObject.SecurityObjects;                           
				sdb=new Security.SecurityObjectDB(rdb);

				foreach (SecurityObject so in sos)
				{
					if(sdb.DeleteSecurityInfo(so.ObjectType,so.ObjectId,so.RoleId,so.UserId,so.GroupId)!=0)
					{
						rdb.Rollback();
						return OCServiceReturnStatus.Failure;
					}
				}

				rdb.Commit();
			}
			catch(Exception ex)
			{
				rdb.Rollback();				
				throw new OCException(ExceptionType.ServiceDB,ex);
			}
			finally
			{
				rdb.Close();
			}
            
			return OCServiceReturnStatus.Success;
		}

		public OCServiceReturnStatus UpdateDb(int groupId,int userId,OCSecurity sec,OCServiceImportPolicy policy)
		{
			// groupId serves as both the checked id and the group, and a non-Success result is
			// returned unchanged before any database work.
			OCServiceReturnStatus res=General.ValidateSid(groupId,sec,OCServiceType.UserRole,groupId);

			if(res!=OCServiceReturnStatus.Success) return res;

			rdb=new RolesDB();
			
			switch(policy)
			{
				case OCServiceImportPolicy.Overwrite:
					// DeleteDb commits before AddNewDb opens its own transaction, so the two steps
					// are separate units; a failure in either is reported as Failure.
					res=DeleteDb(sec);
					if(res!=OCServiceReturnStatus.Success) return OCServiceReturnStatus.Failure;

					res=AddNewDb(groupId,userId,sec);
					if(res!=OCServiceReturnStatus.Success) return OCServiceReturnStatus.Failure;

					break;
				case OCServiceImportPolicy.Update:
					switch(sec.Command)
					{
						case BusinessConstants.OCServiceCommand.Update:							           
							// Update re-enters with Overwrite, which validates again and then
							// deletes and re-adds; policies and commands not handled here return
							// the validation Success.
							res=this.UpdateDb(groupId,userId,sec,OCServiceImportPolicy.Overwrite);
							break;
						case BusinessConstants.OCServiceCommand.Add:
							
							res=AddNewDb(groupId,userId,sec);
							if(res!=OCServiceReturnStatus.Success) return OCServiceReturnStatus.Failure;

							break;
						case BusinessConstants.OCServiceCommand.Delete:
							res=DeleteDb(sec);
							if(res!=OCServiceReturnStatus.Success) return OCServiceReturnStatus.Failure;

							break;					
					}

					break;				
			}
			
			return res;        
		}
	}
}
