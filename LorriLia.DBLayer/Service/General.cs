/*
 * Checks a service sid of the form serial_type_id against this installation's serial number, the
 * service type and the given id, then checks that the id belongs to the group. The checks run in
 * order (empty sid, serial, type, id, then a per-type lookup), and the first failure's status is
 * returned.
 */
namespace LorriLia.DBLayer.Service
{
	using System;
	using LorriLia.Utils;
	using BLService=LorriLia.BusinessLayer.Service;
	using DBSecurity=LorriLia.DBLayer.Security;
	using BLSecurity=LorriLia.BusinessLayer.Security;
    using LorriLia.DBLayer.Tracker;
	using System.Data;

	public class General
	{
		public static OCServiceReturnStatus ValidateSid(int inputId, BLService.OCService o, OCServiceType ost, int groupId)
		{
			// This status stays unchanged for any service type that no case of the switch handles.
			OCServiceReturnStatus status=OCServiceReturnStatus.OCSERVICE_XML_ERROR;
			char[] splitter={'_'};
			if(o.Sid==string.Empty)
				return OCServiceReturnStatus.OCSERVICE_SID_NULL;
			// Parts beyond the third are ignored; for example "S_3_42" gives serial "S", type "3"
			// and id "42".
			string[] parts=o.Sid.Split(splitter);
            OCResources ocResources = new OCResources();
            if (ocResources.SerialNumberResource != parts[0])
				return OCServiceReturnStatus.OCSERVICE_SERIALNO_ERROR;
            if (parts[1]!=((int)ost).ToString())
				return OCServiceReturnStatus.OCSERVICE_TYPE_ERROR;
			if(parts[2]!=(inputId).ToString())
				return OCServiceReturnStatus.OCSERVICE_ID_ERROR;
			switch(ost)
			{
				case OCServiceType.Document:
				case OCServiceType.Task:
	                
					try 
					{
						status=OCServiceReturnStatus.OCSERVICE_OBJECT_NOTFOUND;
						// A Document or Task id counts as found only if some row of the group's
						// projects has a pid column equal to it as text. Errors from the lookup
						// are reported as an XML error.
						DataSet ds=new TrackerDB().GetProjects(groupId);
						foreach(DataRow dr in ds.Tables[0].Rows)
						{
							if(dr["pid"].ToString()==parts[2])
							{
								status=OCServiceReturnStatus.OCSERVICE_OK;
							}
						}
					}
					catch
					{
						status=OCServiceReturnStatus.OCSERVICE_XML_ERROR;
					}

					break;

				case OCServiceType.Role:
					try 
					{
						status=OCServiceReturnStatus.OCSERVICE_OBJECT_NOTFOUND;
						BLSecurity.RoleInfo[] roleInfos=new DBSecurity.RolesDB().GetRoleInfos(groupId);
						// The loop does not stop at the first match; any matching role sets OK.
						foreach(BLSecurity.RoleInfo ri in roleInfos)
						{
							if(ri.RoleId.ToString()==parts[2])
							{
								status=OCServiceReturnStatus.OCSERVICE_OK;
							}
						}
					}
					catch
					{
						status=OCServiceReturnStatus.OCSERVICE_XML_ERROR;
					}
					break;

				case OCServiceType.User:
				case OCServiceType.Resource:
				case OCServiceType.ResourceGroup:
				case OCServiceType.ResourceRoom:
				case OCServiceType.OC_CALENDAR_GROUP:
					try 
					{
						status=OCServiceReturnStatus.OCSERVICE_OBJECT_NOTFOUND;
						// For these types, the sid's id must equal the group id itself.
						if(groupId.ToString()==parts[2])
						{
							status=OCServiceReturnStatus.OCSERVICE_OK;
						}
					}
					catch
					{
						status=OCServiceReturnStatus.OCSERVICE_XML_ERROR;
					}

					break;

				case OCServiceType.Contact:
				case OCServiceType.Calendar:
					// sid will be validated in db, 
					// since any id can be returned from service but data base can't
					// delete/update will all fail, since "no such contact exists (or whatever)"
					status=OCServiceReturnStatus.OCSERVICE_OK;
					break;
			}
			return status;

		}
	}
}
