/*
 * Imports QuickBooks clients, projects and timesheet tasks into the database in one transaction,
 * and keeps a per-group QuickBooks mapping as an XML file on disk. The insert method walks each
 * client, adding or updating its account and projects through a ProjectDB built from this
 * instance, then adds timesheet tasks and either commits or rolls back. The mapping read and
 * empty-set methods load the same XSD schema. The read method swallows errors, while save and
 * empty-set creation wrap them in OCException.
 */
using System;
using System.Data;
using LorriLia.BusinessLayer.Projects;
using LorriLia.BusinessLayer.TE.Timesheet;
using LorriLia.DBLayer.Projects;
using LorriLia.Utils;

namespace LorriLia.DBLayer.TE
{
    /// <summary>
    /// QuickBooks database mapping
    /// </summary>
    public class QuickBooksDB : LorriLiaDB
    {
        #region Constructors
        /// <summary>
        /// Creates an instance with the given connection string
        /// </summary>
        public QuickBooksDB(string connectionString) : base(connectionString) { }

        /// <summary>
        /// Creates an instance with default database
        /// </summary>
        public QuickBooksDB() : base()
		{
		}
		#endregion

		#region Public Members
		/// <summary>
		/// Insert QuickBooks data
		/// </summary>
		/// <param name="cil"></param>
		/// <param name="ttmi"></param>
		/// <param name="currentGroupId"></param>
		/// <param name="currentUserId"></param>
		/// <returns></returns>
		public int InsertQuickBooksData(
			System.Collections.ArrayList cil, 
			GroupTimesheetTaskInfo ttmi,
			int currentGroupId, 
			int currentUserId)
		{
			int retVal = -1;

			// The transaction must be open before ProjectDB is built from this instance, so the
			// account and project calls below run within it.
			this.InitTransaction(IsolationLevel.ReadUncommitted);

			ProjectDB projDB = new ProjectDB(this);
			try
			{
				#region Insert Accounts and Projects
				for (int i=0; i<cil.Count; i++)
				{
					ClientInfo ci = (ClientInfo)cil[i];
					
					// Check for duplicate account
					int currentClientId = projDB.AccountExists(ci.ScreenName, currentGroupId);

					// Accounts are matched by screen name within the group. When
					// Constants.NotAvailable comes back, the account and all its projects are
					// inserted with no per-project duplicate check.
					if (currentClientId == Constants.NotAvailable)
					{
						// insert new account
						ci.AccountId = projDB.InsertAccount(ci, currentUserId);
						
						#region insert corresponding projects

						if (ci.Projects != null)
						{
							ProjectInfo pi = null;
							
							for (int j=0; j<ci.Projects.Count; j++)
							{
								pi = (ProjectInfo)ci.Projects[j];
								// Each project takes the new account id so it is linked to the
								// account just inserted.
								pi.AccountId = ci.AccountId;
								pi.ProjectId = projDB.InsertProject(pi);
							}
						}
						#endregion
					}
					else
					{
						// For a matched account, the name and screen name are refreshed, and each
						// project is then matched by screen name under that account.
						projDB.UpdateAccountName(
							currentClientId, ci.name, ci.ScreenName);

						#region insert corresponding projects
						if (ci.Projects != null)
						{
							ProjectInfo pi = null;
							
							for (int j=0; j<ci.Projects.Count; j++)
							{
								pi = (ProjectInfo)ci.Projects[j];

								// Check for duplicate project
								int currentProjectId = projDB.ProjectExists(
									pi.ScreenName, currentClientId);

								if (currentProjectId == Constants.NotAvailable)
								{
									pi.AccountId = currentClientId;
									pi.ProjectId = projDB.InsertProject(pi);
								}
								else
								{
									// The stored project is reloaded so only name, screen name and
									// code change; its other fields keep their saved values.
									ProjectInfo ci1 = projDB.GetProject(
										currentProjectId);
									ci1.ProjectName = pi.ProjectName;
									ci1.ScreenName = pi.ScreenName;
									ci1.ProjectCode = pi.ProjectCode;
									projDB.UpdateProject(ci1);
								}
							}
						}
						#endregion
					}
				}
				#endregion

				#region insert TimesheetTasks
				// A separate default-constructed TimesheetDB does this insert. Any result other
				// than 1 throws, which rolls back the account and project work.
				if (new TimesheetDB().InsertTimesheetTasks(currentGroupId, ttmi) != 1)
					throw new Exception("Insert Timesheet Tasks failed");
				#endregion

				this.Commit();
				retVal = Constants.Zero;
			}
			catch (Exception e)
			{
				// Every failure rolls back and is rethrown as OCException, so callers get
				// Constants.Zero or an exception and never -1.
				this.Rollback();
				throw new OCException(ExceptionType.OCGeneric, e);
			}
			finally
			{
				// The connection is closed on both the success and failure paths.
				this.Close();
			}
			return retVal;
		}

		/// <summary>
		/// Get QBOC mapping
		/// </summary>
		/// <param name="groupId"></param>
		/// <returns></returns>
		public DataSet GetQbOcMapping(int groupId)
		{
			OCResources resource = new OCResources();
			string schemaFile = resource.ResourceDiskPath("te/OCQBMapping.xsd");
			// For example, group 42 gives the upload folder followed by xml\42_qbmap.xml.
			string mapFile = AppSettings.UploadFolderPath + "xml\\" +
				groupId.ToString() + "_qbmap.xml";
			
			DataSet ds = new DataSet("OCQBMapping");

			// Any schema or file error is ignored, so a group with no saved map gets an empty
			// DataSet, shaped by the schema if that loaded.
			try
			{
				ds.ReadXmlSchema(schemaFile);
				ds.ReadXml(mapFile);
			}
			catch {}

			return ds;
		}

		/// <summary>
		/// Save QuickBooks mapping
		/// </summary>
		/// <param name="groupId"></param>
		/// <param name="ds"></param>
		/// <returns></returns>
		public bool SaveQBMapping(int groupId, DataSet ds)
		{
			bool retVal = false;
			try
			{
				string tempFolder = AppSettings.UploadFolderPath + "xml\\" +
					groupId.ToString();
				string mapFile = tempFolder + "_qbmap.xml";
				// This creates a folder named after the group, such as xml\42, while the map file
				// is written beside it as xml\42_qbmap.xml.
				OCFile.CreateDirectory(tempFolder);
				ds.WriteXml(mapFile);
				retVal = true;
			}
			catch (Exception e)
			{
				throw new OCException(ExceptionType.OCGeneric, e);
			}
			return retVal;
		}

		/// <summary>
		/// Get empty DataSet
		/// </summary>
		/// <returns></returns>
		public DataSet GetQuickBooksDataSet()
		{
			OCResources resource = new OCResources();
			string schemaFile = resource.ResourceDiskPath("te/OCQBMapping.xsd");

			// The DataSet is built from the same schema as the read method but has no rows.
			DataSet ds = new DataSet("QBMapping");
			try
			{
				ds.ReadXmlSchema(schemaFile);
			}
			catch(Exception e)
			{
				throw new OCException(ExceptionType.OCGeneric, e);
			}

			return ds;
		}
		#endregion
	}
}
