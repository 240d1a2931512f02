/*
 * Builds an OCSystem listing, for each group the user belongs to, the service items held in that
 * group. Populate(ConfigureInfo) takes the user's groups from GroupDB and calls GetContents for
 * each one, copying the ArrayList results into typed arrays. GetContents gathers active projects
 * and address-book groups, adds fixed roles, template and personal-calendar entries, and gives
 * each item a sid from GetSerial. The other Populate validates and deserializes an OCSystem XML
 * file.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Data;

using LorriLia.Utils;
using LorriLia.BusinessLayer.Service;
using LorriLia.BusinessLayer.Account;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Tracker;

namespace LorriLia.DBLayer.Service
{
    public class SystemDB
    {
        public OCSystem Populate(string xmlFile, string schemaPath)
        {
            Object t = new OCSystem();
            XmlValidation xval = new XmlValidation();

            string result = xval.ValidateXml(xmlFile, schemaPath);

            if (result.Trim() != String.Empty)
            {
                throw new OCException(ExceptionType.ValidateXML, result);
            }

            return (OCSystem)LorriLia.Utils.Service.DeserializeXml(xmlFile, t);
        }

        public OCSystem Populate(ConfigureInfo session)
        {
            OCSystem oc = new OCSystem();
            oc.UserId = session.UserId;

            ArrayList contents = new ArrayList();
            SystemContent sc;
            GroupContent[] scs;
            SystemContent[] systemContents;
            ArrayList gcs;

            GroupDB gdb = new GroupDB();
            // SystemContents keeps the group order that GetGroupList returns.
            List<GroupInfo> gis = gdb.GetGroupList(session.UserId);
            
            foreach (GroupInfo gi in gis)
            {
                sc = new SystemContent();
                sc.GroupId = gi.GroupId;
                sc.GroupName = gi.GroupName;
                gcs = this.GetContents(sc.GroupId, session);
                scs = new GroupContent[gcs.Count];
                for (int i = 0; i < gcs.Count; i++)
                    scs[i] = (GroupContent)gcs[i];

                sc.GroupContents = scs;    
                contents.Add(sc);
			}
			systemContents = new SystemContent[contents.Count];
			for (int i=0;i<contents.Count;i++)
				systemContents[i]=(SystemContent)contents[i];

			oc.SystemContents = systemContents;
			
			return oc;
        }

        /// <summary>
        /// Returns GroupContent items in a fixed order: active projects, address-book groups, then
        /// one Roles, one Template and one personal-calendar entry. For example, a group with 3
        /// active projects and 1 address-book group yields 3 + 1 + 3 = 7 items.
        /// </summary>
        private ArrayList GetContents(int groupId, ConfigureInfo session)
        {
            ArrayList contents = new ArrayList();

            // The admin project list for the session is fetched again on each call and filtered
            // here by groupId, so projects of other groups are dropped.
            DataTable dtProjs = new TrackerDB().GetAdminProjectList(session).Tables[0];

            GroupContent gc;

            foreach (DataRow dr in dtProjs.Rows)
            {
                // Only rows whose isActive is exactly "Y" are taken.
                if (Convert.ToInt32(dr["groupId"]) == groupId && (string)dr["isActive"] == "Y")
                {
                    gc = new GroupContent();
                    gc.DisplayName = (string)dr["projectName"];
                    gc.ServiceType = OCServiceType.Project;
                    gc.Id = Convert.ToInt32(dr["projectId"]);
                    // Every sid in this method is made the same way, from service type and id,
                    // with false and -1 as the last two arguments.
                    gc.Sid = LorriLia.Utils.Service.GetSerial(gc.ServiceType, gc.Id, false, -1);
                    contents.Add(gc);
                }
            }

            DataTable dtAddbGroups = new AddressBookDB().GetAddressBook(session.UserId, groupId).Tables[0];

            foreach (DataRow dr in dtAddbGroups.Rows)
            {
                gc = new GroupContent();
                gc.DisplayName = (string)dr["GroupName"];
                gc.ServiceType = OCServiceType.AddressBook;
                gc.Id = Convert.ToInt32(dr["GroupId"]);
                gc.Sid = LorriLia.Utils.Service.GetSerial(gc.ServiceType, gc.Id, false, -1);
                contents.Add(gc);
            }

            GroupInfo gi = new GroupDB().GetGroupInfo(groupId);

            gc = new GroupContent();
            gc.DisplayName = gi.GroupName;
            // Roles and Template both use the group's own id and name, so they differ only in
            // service type and therefore in sid.
            gc.ServiceType = OCServiceType.Roles;
            gc.Id = gi.GroupId;
            gc.Sid = LorriLia.Utils.Service.GetSerial(gc.ServiceType, gc.Id, false, -1);
            contents.Add(gc);

            gc = new GroupContent();
            gc.DisplayName = gi.GroupName;
            gc.ServiceType = OCServiceType.Template;
            gc.Id = gi.GroupId;
            gc.Sid = LorriLia.Utils.Service.GetSerial(gc.ServiceType, gc.Id, false, -1);
            contents.Add(gc);

            gc = new GroupContent();
            gc.DisplayName = "Personal Events and Meetings";
            gc.ServiceType = OCServiceType.PersonalEventMeetingCalendar;
            // This entry is keyed on the user id, not the group, so the list for every group
            // repeats the same personal calendar.
            gc.Id = session.UserId;
            gc.Sid = LorriLia.Utils.Service.GetSerial(gc.ServiceType, gc.Id, false, -1);
            contents.Add(gc);


            return contents;
        }
    }
}
