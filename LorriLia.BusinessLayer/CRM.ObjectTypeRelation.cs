/*
 * Builds an in-memory table of which object types may sit under which parent types, and answers
 * lookups against it. The constructor fills the table once by passing enum values 0 to 43 through
 * AddChildren, which writes one (child, parent) row per AddEntry call; nothing changes the table
 * afterwards. GetChildren and GetAllParents scan those rows in insertion order. GetAllowedChildren
 * starts from GetChildren and removes types that the application access or capability settings do
 * not permit.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Account;


namespace LorriLia.BusinessLayer
{
	public class ObjectTypeRelation
	{
		/// <summary>
		/// Holds one row per (child, parent) pair, with both stored as the enum's int value. Each
		/// instance builds and owns its own table.
		/// </summary>
		DataTable dt = null;
		public ObjectTypeRelation()
		{
			dt = new DataTable();
			dt.Columns.Add(new DataColumn("child", System.Type.GetType("System.Int32")));
			dt.Columns.Add(new DataColumn("parent", System.Type.GetType("System.Int32")));

			// Only enum values 0 to 43 reach AddChildren, so a parent whose numeric value is
			// outside that range gets no rows. Parents are visited in ascending value, and lookups
			// return results in that order.
			for (int i = 0; i < 44; i++)
			{
				AddChildren((BusinessConstants.ObjectType)i);
			}
		}

        /// <summary>
        /// Returns every parent that lists child: parents in ascending enum value, then in AddEntry
        /// order. A child that was never added gives an empty array, not null.
        /// </summary>
        public BusinessConstants.ObjectType[] GetAllParents(BusinessConstants.ObjectType child)
        {
           // The DataView has no filter or sort, so it walks the rows in the same order as dt.
           DataView dv = new DataView(dt);
           ArrayList arl=new ArrayList();
           for (int i = 0; i < dv.Count; i++)
           {
               if ((int)dv[i]["child"] == (int)child)
                   arl.Add((BusinessConstants.ObjectType)dv[i]["parent"]);
           }
           return (BusinessConstants.ObjectType[])arl.ToArray(typeof(BusinessConstants.ObjectType));
        }

        /// <summary>
        /// Returns the children of parent in AddEntry call order. A parent whose switch case only
        /// breaks yields an empty list. Each call returns a new list, so callers can change it
        /// without touching the table.
        /// </summary>
        public List<BusinessConstants.ObjectType> GetChildren(BusinessConstants.ObjectType parent)
        {
            List<BusinessConstants.ObjectType> result = new List<BusinessConstants.ObjectType>();

            foreach (DataRow dr in dt.Rows)
            {
                if ((int)dr["parent"] == (int)parent)
                {
                    result.Add((BusinessConstants.ObjectType)dr["child"]);
                }
            }
            return result;
        }

        /// <summary>
        /// Removes TrackerProject and TrackerCase without Tracker access, Campaign without
        /// Campaigns, Contact without Contact Manager, and Relation and Email when the
        /// RelationEmailRelatedData capability is off. For example, Account with every application
        /// and the capability allowed gives Note, ActivityTabForCrm, Document, Email, Contact,
        /// Opportunity, Invoice and TrackTime.
        /// </summary>
        public List<BusinessConstants.ObjectType> GetAllowedChildren
			(BusinessConstants.ObjectType parent, ConfigureInfo configureInfo)
        {
        	Framework.Version.Capability relationEmailRelatedData =
				new Framework.Version.Capability(configureInfo,
				Framework.Version.CapabilityName.RelationEmailRelatedData);

			OCSysInfo license = (OCSysInfo)new OCResources().License;

            List<BusinessConstants.ObjectType> result = GetChildren(parent);

        	// A null configureInfo falls back to the shared Framework.Constants.ApplicationAccess
        	// instead of one built from the configured applications.
        	Framework.ApplicationAccess applicationAccess = configureInfo != null
        		? new Framework.ApplicationAccess(configureInfo.Applications)
        		: Framework.Constants.ApplicationAccess;

        	if (!applicationAccess.IsAllowed(Framework.Constants.ApplicationType.Tracker))
			{
				result.Remove(BusinessConstants.ObjectType.TrackerProject);
				result.Remove(BusinessConstants.ObjectType.TrackerCase);
			}

			if (!applicationAccess.IsAllowed(Framework.Constants.ApplicationType.Campaigns))
			{
				result.Remove(BusinessConstants.ObjectType.Campaign);
			}
        	if (!applicationAccess.IsAllowed(Framework.Constants.ApplicationType.ContactManager))
        	{
        		result.Remove(BusinessConstants.ObjectType.Contact);
        	}
        	if (!relationEmailRelatedData.IsAllowed)
			{
				result.Remove(BusinessConstants.ObjectType.Relation);
				result.Remove(BusinessConstants.ObjectType.Email);
        	}
        	// These removals run whatever the checks above decided, so TrackerCase and Relation
        	// are never returned. List.Remove drops only the first match, which is enough because
        	// no parent lists the same child twice.
        	result.Remove(BusinessConstants.ObjectType.TrackerCase);
			result.Remove(BusinessConstants.ObjectType.Relation);
        	return result;
        }


		/// <summary>
		/// Records the fixed child list of one parent type. Cases that only break, and the default
		/// case, add nothing. Campaign lists itself, so it is both a parent and a child of
		/// Campaign.
		/// </summary>
		private void AddChildren(BusinessConstants.ObjectType parent)
		{
			switch (parent)
			{
			case BusinessConstants.ObjectType.Account:
				AddEntry(BusinessConstants.ObjectType.Note, parent);
				AddEntry(BusinessConstants.ObjectType.ActivityTabForCrm, parent);
				AddEntry(BusinessConstants.ObjectType.Document, parent);
				AddEntry(BusinessConstants.ObjectType.Email, parent);
				AddEntry(BusinessConstants.ObjectType.Contact, parent);
				AddEntry(BusinessConstants.ObjectType.TrackerCase, parent);
				AddEntry(BusinessConstants.ObjectType.Opportunity, parent);
				AddEntry(BusinessConstants.ObjectType.Relation, parent);
				AddEntry(BusinessConstants.ObjectType.Invoice, parent);
				AddEntry(BusinessConstants.ObjectType.TrackTime, parent);
				break;
			case BusinessConstants.ObjectType.Contact:
				AddEntry(BusinessConstants.ObjectType.Note, parent);
				AddEntry(BusinessConstants.ObjectType.ActivityTabForCrm, parent);
				AddEntry(BusinessConstants.ObjectType.Document, parent);
				AddEntry(BusinessConstants.ObjectType.Email, parent);
				AddEntry(BusinessConstants.ObjectType.Campaign, parent);
				AddEntry(BusinessConstants.ObjectType.TrackerCase, parent);
				AddEntry(BusinessConstants.ObjectType.Relation, parent);
				AddEntry(BusinessConstants.ObjectType.TrackTime, parent);
				break;
			case BusinessConstants.ObjectType.Opportunity:
				AddEntry(BusinessConstants.ObjectType.Note, parent);
				AddEntry(BusinessConstants.ObjectType.ActivityTabForCrm, parent);
				AddEntry(BusinessConstants.ObjectType.Document, parent);
				AddEntry(BusinessConstants.ObjectType.ContactRole, parent);
				AddEntry(BusinessConstants.ObjectType.Relation, parent);
				AddEntry(BusinessConstants.ObjectType.Competitor, parent);
				break;
			case BusinessConstants.ObjectType.Projects:
				AddEntry(BusinessConstants.ObjectType.Document, parent);
				AddEntry(BusinessConstants.ObjectType.Note, parent);
				AddEntry(BusinessConstants.ObjectType.ActivityTabForCrm, parent);
				AddEntry(BusinessConstants.ObjectType.TrackTime, parent);
				break;
			case BusinessConstants.ObjectType.Document:
				break;
			case BusinessConstants.ObjectType.Event:
				break;
			case BusinessConstants.ObjectType.Other:
				AddEntry(BusinessConstants.ObjectType.Document, parent);
				break;
			case BusinessConstants.ObjectType.ExpenseReport:
				break;
			case BusinessConstants.ObjectType.TimeSheet:
				break;
			case BusinessConstants.ObjectType.TrackerCase:
				AddEntry(BusinessConstants.ObjectType.Document, parent);
				AddEntry(BusinessConstants.ObjectType.Note, parent);
				AddEntry(BusinessConstants.ObjectType.TrackTime, parent);
				break;
			case BusinessConstants.ObjectType.Poll:
				break;
			case BusinessConstants.ObjectType.TrackerProject:
				break;
			case BusinessConstants.ObjectType.Announcement:
				break;
			case BusinessConstants.ObjectType.Alert:
				break;
			case BusinessConstants.ObjectType.BBForum:
				break;
			case BusinessConstants.ObjectType.BBTopic:
				break;
			case BusinessConstants.ObjectType.BBReply:
				break;
			case BusinessConstants.ObjectType.Campaign:
				AddEntry(BusinessConstants.ObjectType.Note, parent);
				AddEntry(BusinessConstants.ObjectType.Document, parent);
				AddEntry(BusinessConstants.ObjectType.ActivityTabForCrm, parent);
				AddEntry(BusinessConstants.ObjectType.Campaign, parent);
				AddEntry(BusinessConstants.ObjectType.Relation, parent);
				break;
			case BusinessConstants.ObjectType.Competitor:
				AddEntry(BusinessConstants.ObjectType.Note, parent);
				AddEntry(BusinessConstants.ObjectType.Document, parent);
				AddEntry(BusinessConstants.ObjectType.ActivityTabForCrm, parent);
				AddEntry(BusinessConstants.ObjectType.Relation, parent);
				break;
			case BusinessConstants.ObjectType.Task:
				AddEntry(BusinessConstants.ObjectType.Document, parent);
				AddEntry(BusinessConstants.ObjectType.Note, parent);
				AddEntry(BusinessConstants.ObjectType.TrackTime, parent);
				break;
			default:
				break;
			}
		}

		/// <summary>
		/// Appends one row without checking for an existing pair. Calling it twice with the same
		/// arguments would make lookups return that type twice.
		/// </summary>
		private void AddEntry(BusinessConstants.ObjectType child, BusinessConstants.ObjectType parent)
		{
			DataRow dr = dt.NewRow();
			dr["parent"] = (int)parent;
			dr["child"] = (int)child;
			dt.Rows.Add(dr);
		}
    }
}
