/*
 * Supplies portal widgets with data from stored procedures and from XML resource files.
 * GetWhatsNew first loads the user's per-application profiles and sends each application's
 * last-visit time to one procedure. It then merges every result set returned into a single table
 * of non-zero counts, sorted by type. The other database methods fill data sets through the base
 * class's adapter state and convert createdTimestamp to the user's time zone. Three methods read
 * fixed XML files located through OCResources, and GetGroupBookmarks returns an open reader that
 * the caller must close.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using LorriLia.Utils;
using LorriLia.DBLayer.Framework;
using LorriLia.BusinessLayer.Framework.Profile;

namespace LorriLia.DBLayer.OfficePortal
{
	public class PortletDB : LorriLiaDB
	{
		public PortletDB(string connectionString) : base(connectionString) {}

		public PortletDB() {}

		public DataView GetWhatsNew(int userId, int groupId)
		{
			ProfileDB profileDB = new ProfileDB();			
			BulletinBoardUserProfile bbUserProfile=null;
			CalendarUserProfile calUserProfile=null;
			DocumentUserProfile dUserProfile=null;
			TrackerUserProfile trackerUserProfile=null;
			TimesheetUserProfile timesheetUserProfile=null;
			ExpenseUserProfile expenseUserProfile = null;
			PunchClockUserProfile punchClockUserProfile = null; 
			TaskUserProfile taskUserProfile = null;
			EmailUserProfile emailUserProfile = null;
			profileDB.GetAllUserProfiles(userId, groupId, ref bbUserProfile, ref calUserProfile, ref dUserProfile, ref expenseUserProfile,ref timesheetUserProfile, ref trackerUserProfile, ref punchClockUserProfile,ref taskUserProfile,ref emailUserProfile);

			SetSPCommand("GetPortletWhatsNewSP");
			AddParameter("@userId", userId);
			AddParameter("@groupId", groupId);

			// A missing profile or a last visit of DateTime.MinValue is sent as a parameter with
			// type and size but no value. MinValue is below the range of SQL Server datetime and
			// could not be sent as is.
			if(bbUserProfile==null || bbUserProfile.ApplicationLastVisited==System.DateTime.MinValue)
                AddParameter("@bbLastVisited", SqlDbType.DateTime, 8);
			else
                AddParameter("@bbLastVisited", bbUserProfile.ApplicationLastVisited);

			if(calUserProfile==null || calUserProfile.ApplicationLastVisited==System.DateTime.MinValue)
                AddParameter("@calLastVisited", SqlDbType.DateTime, 8);
			else
                AddParameter("@calLastVisited", calUserProfile.ApplicationLastVisited);

			if(dUserProfile==null || dUserProfile.ApplicationLastVisited==System.DateTime.MinValue)
                AddParameter("@docLastVisited", SqlDbType.DateTime, 8);
			else
                AddParameter("@docLastVisited", dUserProfile.ApplicationLastVisited);

			if(trackerUserProfile==null || trackerUserProfile.ApplicationLastVisited==System.DateTime.MinValue)
                AddParameter("@trkLastVisited", SqlDbType.DateTime, 8);
			else
                AddParameter("@trkLastVisited", trackerUserProfile.ApplicationLastVisited);

			if(timesheetUserProfile==null || timesheetUserProfile.ApplicationLastVisited==System.DateTime.MinValue)
				AddParameter("@timeLastVisited", SqlDbType.DateTime, 8);
			else
				AddParameter("@timeLastVisited", timesheetUserProfile.ApplicationLastVisited);

			if(expenseUserProfile==null || expenseUserProfile.ApplicationLastVisited==System.DateTime.MinValue)
				AddParameter("@expLastVisited", SqlDbType.DateTime, 8);
			else
				AddParameter("@expLastVisited", expenseUserProfile.ApplicationLastVisited);


			// The reader is closed in the finally block whether merging succeeds or throws.
			SqlDataReader dr = ExecuteReader();
			

			DataTable dt = new DataTable();
			// The view wraps the still-empty table; rows added later appear in it, and Sort is set
			// only after all result sets are merged.
			DataView dv = new DataView(dt);

			dt.Columns.Add(new DataColumn("Count", Type.GetType("System.Int32")));
            dt.Columns.Add(new DataColumn("Type", Type.GetType("System.String")));
			dt.Columns.Add(new DataColumn("ApplicationId", Type.GetType("System.Int32")));
            dt.Columns.Add(new DataColumn("SecondaryName", Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn("SecondaryId", Type.GetType("System.Int32")));			

			try
			{
				// Read the first set of data
				populateTable(dt, dr);

				// Read the second set of data
				while(dr.NextResult())
				{
					populateTable(dt, dr);
				}
			
				// Type holds strings, so rows come back in alphabetical order of type rather than
				// by application id.
				dv.Sort = "Type";
			}
			catch(Exception ex)
			{
				throw new OCException(ExceptionType.DBException, ex);
			}
			finally
			{
				dr.Close();
			}					
		
			return dv;
		}

		/// <summary>
		/// Copies the reader's current result set into dt. A row is created before the count check
		/// but added only when count is non-zero. count and applicationId must not be DBNull,
		/// because Convert.ToInt32 throws on it.
		/// </summary>
		private void populateTable(DataTable dt, SqlDataReader dr)
		{
			while(dr.Read())  
			{
				DataRow dtNewRow = dt.NewRow();

				if(Convert.ToInt32(dr["count"]) == 0)
					continue;

				dtNewRow["Count"] = dr["count"];
				dtNewRow["Type"] = dr["type"];
                dtNewRow["ApplicationId"] = Convert.ToInt32(dr["applicationId"]);
                dtNewRow["SecondaryName"] = dr["secondaryName"];
                dtNewRow["SecondaryId"] = dr["secondaryId"];
				dt.Rows.Add(dtNewRow);
			}		

		}

		public SqlDataReader GetGroupBookmarks(int groupId)
		{
			SetSPCommand("GetPortletBookmarksSP");
			AddParameter("@groupId", groupId);
			return ExecuteReader();
		}

		/// <summary>
		/// Reads the picks file directly; unlike GetBusinessCenters and GetNews, a read failure
		/// here is not wrapped in OCException.
		/// </summary>
		public DataSet GetLorriLiaPicks()
		{			
			OCResources ocr = new OCResources();

			DataSet ds = new DataSet();

			string xml = ocr.ResourceDiskPath("officeportal/LorriLiaPicks.xml");

			ds.ReadXml(xml);

			return ds;
		}

		public DataSet GetBusinessCenters()
		{	
			OCResources ocr = new OCResources();
			String file = ocr.ResourceDiskPath("officeportal/businesscenter.xml");
			DataSet ds = new DataSet("businessCenter");
			

			try
			{
				ds.ReadXml(file);
			}
			catch(Exception ex)
			{
				throw new OCException(ExceptionType.DBException, ex);
			}

			return ds;
		}

		public DataSet GetNews()
		{
			OCResources ocr = new OCResources();
			
			String file = ocr.ResourceDiskPath("officeportal/homepage/news.xml");
			String schema = ocr.ResourceDiskPath("officeportal/homepage/news.xsd");

			DataSet ds = new DataSet("news");

			try
			{
				// Reading the schema before the data makes column types come from the xsd instead
				// of being inferred from the file.
				ds.ReadXmlSchema(schema);
				ds.ReadXml(file);
			}
			catch(Exception ex)
			{
				throw new OCException(ExceptionType.DBException, ex);
			}

			return ds;
		}


		/// <summary>
		/// The GetLatest methods differ only in procedure name; each filters by group and converts
		/// createdTimestamp.
		/// </summary>
		public DataSet GetLatestGroupDocuments(int groupId)
		{
			SetSPDataAdapter("GetPortletLatestGroupDocsSP");
			AddParameter("@groupId", groupId);
			DataSet ds = Fill();
			OCDateTime.ConvertToUserTz(ds, "createdTimestamp", 0, true);
			return ds;
		}

		public DataSet GetLatestMembers(int groupId)
		{
			SetSPDataAdapter("GetPortletLatestMembersSP");
			AddParameter("@groupId", groupId);
			DataSet ds = Fill();
			OCDateTime.ConvertToUserTz(ds, "createdTimestamp", 0, true);
			return ds;
		}

		public DataSet GetLatestAccounts(int groupId)
		{
			SetSPDataAdapter("GetPortletLatestAccountsSP");
			AddParameter("@groupId", groupId);
			DataSet ds = Fill();
			OCDateTime.ConvertToUserTz(ds, "createdTimestamp", 0, true);
			return ds;
		}

		public DataSet GetLatestContacts(int groupId)
		{
			SetSPDataAdapter("GetPortletLatestContactsSP");
			AddParameter("@groupId", groupId);
			DataSet ds = Fill();
			OCDateTime.ConvertToUserTz(ds, "createdTimestamp", 0, true);
			return ds;
		}

		public DataSet GetLatestOpportunities(int groupId)
		{
			SetSPDataAdapter("GetPortletLatestOpportunitiesSP");
			AddParameter("@groupId", groupId);
			DataSet ds = Fill();
			OCDateTime.ConvertToUserTz(ds, "createdTimestamp", 0, true);
			return ds;
		}

		/// <summary>
		/// The GetMy methods also pass the user id so the procedure can narrow the results to that
		/// user.
		/// </summary>
		public DataSet GetMyAccounts(int groupId, int userId)
		{
			SetSPDataAdapter("GetPortletAccountsForUserSP");
			AddParameter("@groupId", groupId);
			AddParameter("@userId", userId);
			DataSet ds = Fill();
			OCDateTime.ConvertToUserTz(ds, "createdTimestamp", 0, true);
			return ds;
		}

		public DataSet GetMyContacts(int groupId, int userId)
		{
			SetSPDataAdapter("GetPortletContactsForUserSP");
			AddParameter("@groupId", groupId);
			AddParameter("@userId", userId);
			DataSet ds = Fill();
			OCDateTime.ConvertToUserTz(ds, "createdTimestamp", 0, true);
			return ds;
		}

		public DataSet GetMyOpportunities(int groupId, int userId)
		{
			SetSPDataAdapter("GetPortletOpportunitiesForUserSP");
			AddParameter("@groupId", groupId);
			AddParameter("@userId", userId);
			DataSet ds = Fill();
			OCDateTime.ConvertToUserTz(ds, "createdTimestamp", 0, true);
			return ds;
		}
        
	}
}
