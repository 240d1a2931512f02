/*
 * Reads and writes expense reports and each group's list of expense types through stored
 * procedures, using the command, parameter and transaction helpers inherited from LorriLiaDB.
 * Saving a report writes the header row first. Then it writes one shared detail row plus a
 * type-specific row per line, then the comments, then a workflow record, and finally an
 * activity-history entry after the commit. Updating first re-reads the stored report so that
 * creation stamps can be carried onto matching lines, and then deletes and reinserts every detail
 * line. When a group auto-approves, a submitted report is moved through later workflow stages by
 * repeated updates, and the export helpers return text-only tables.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.BusinessLayer.Framework.Workflow;
using LorriLia.BusinessLayer.TE.Expense;
using LorriLia.BusinessLayer.Account;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Framework;
using LorriLia.Utils;
using WorkflowAction = LorriLia.BusinessLayer.Framework.Workflow.WorkflowAction;
using Constants = LorriLia.Utils.Constants;
namespace LorriLia.DBLayer.TE
{
	/// <summary>
	/// Each query here follows one inherited sequence. SetSPCommand or SetSPDataAdapter names the
	/// stored procedure, and AddParameter and AddOutputParameter build its arguments.
	/// ExecuteNonQuery, ExecuteReader or Fill then runs it, and GetParameterValue reads the output
	/// values. Outputs are read right after each execute, before the next SetSPCommand call, and
	/// the multi-step methods below keep to that order.
	/// </summary>
	public class ExpenseDB:LorriLiaDB
	{
		/// <summary>
		/// Hands the connection string to LorriLiaDB; the parameterless constructor below leaves
		/// the choice of connection to the base class.
		/// </summary>
		public ExpenseDB(String connectionString) : base(connectionString)
		{
		}
		public ExpenseDB() : base()
		{
		}

		/// <summary>
		/// This method inserts expense types.
		/// </summary>
		/// <param name="groupId"></param>
		/// <param name="etmi"></param>
		/// <returns></returns>
		public int InsertExpenseTypes(int groupId, GroupExpenseTypeInfo etmi)
		{
            //	create a return variable
			int returnStatus = -1;

			// initialize the transaction
            //	If any exception occurs, roll back to the state
            //	prior to when the transaction was initialized
			InitTransaction();
			// Reconciles the submitted list with the group's stored types inside one transaction.
			// GetActiveExpenseTypesInfo loads the stored set, entries not yet stored are inserted,
			// and entries already stored are updated. Stored entries missing from the submitted
			// list are then set inactive. Any exception rolls back the inserts and updates made
			// here, and the method returns -1 instead of throwing; success returns 1. Close runs
			// in both cases.
			try
			{
				// Get Active Expense Types
				GroupExpenseTypeInfo oldETMI = GetActiveExpenseTypesInfo(groupId);

				// if already existing get all existing data
				if(oldETMI != null)
				{
					// ArrayList.Contains compares with ExpenseTypeInfo.Equals, so whether a
					// submitted entry counts as already stored depends on that type's equality.
					ArrayList oldETMIs	= oldETMI.ExpenseTypes;
					for(int i=0; i<etmi.ExpenseTypes.Count; i++)
					{
						// An entry not yet stored is inserted as active under etmi.GroupId when
						// its name is not empty. The name is compared with string.Empty without
						// trimming here, so a name made only of spaces passes this check.
						if(!oldETMIs.Contains(((ExpenseTypeInfo)etmi.ExpenseTypes[i])))
						{
							if(!((ExpenseTypeInfo)etmi.ExpenseTypes[i]).ExpenseName.Equals(string.Empty))
							{
								((ExpenseTypeInfo)etmi.ExpenseTypes[i]).IsActive = "Y";
								((ExpenseTypeInfo)etmi.ExpenseTypes[i]).GroupId = etmi.GroupId;
								// InsertExpenseTypeInfo returns the new unique id; the value is
								// not kept by this loop.
								InsertExpenseTypeInfo((ExpenseTypeInfo)etmi.ExpenseTypes[i]);
							}
						}
						else
						{
							// An entry that is already stored is rewritten through
							// UpdateExpenseTypeInfo. That method sends the entry's
							// ExpenseTypeUniqueId together with the other fields, so the submitted
							// object should carry that id.
							if(!((ExpenseTypeInfo)etmi.ExpenseTypes[i]).ExpenseName.Equals(string.Empty))
							{
								((ExpenseTypeInfo)etmi.ExpenseTypes[i]).IsActive = "Y";
								((ExpenseTypeInfo)etmi.ExpenseTypes[i]).GroupId = etmi.GroupId;
								UpdateExpenseTypeInfo((ExpenseTypeInfo)etmi.ExpenseTypes[i]);
							}
						}
					}

					// soft delete of those records
					// which are no longer in the new list
					foreach(ExpenseTypeInfo e in oldETMIs)
					{
						// This soft-delete pass runs after the insert and update loop. A stored
						// type that is absent from the submitted list keeps its row but is written
						// back with IsActive set to "N". Example: stored {A, B} and submitted {A,
						// C}, where A compares equal to its stored copy. C is inserted, A is
						// updated and B is set to "N".
						if(!etmi.ExpenseTypes.Contains(e))
						{
							// Stored entries whose name is blank after trimming are left as they
							// are, so they are neither deactivated nor rewritten.
							if(e.ExpenseName.Trim() != string.Empty)
							{
								e.IsActive = "N";
								UpdateExpenseTypeInfo(e);
							}
						}

					}
				}
				else
				{
					// This is the fallback when no stored set is returned. The groupId parameter,
					// not etmi.GroupId, is stamped onto the set and onto each entry. Every entry
					// whose trimmed name is not empty is inserted as active.
					etmi.GroupId = groupId;
					for (int i=0; i<etmi.ExpenseTypes.Count; i++)
					{
						ExpenseTypeInfo e = (ExpenseTypeInfo)etmi.ExpenseTypes[i];
						if(e.ExpenseName.Trim() != string.Empty)
						{
							e.IsActive = "Y";
							e.GroupId = groupId;
							InsertExpenseTypeInfo(e);
						}
					}
				}
				// Commit is reached only if every insert and update above ran without an
				// exception; otherwise returnStatus stays -1.
				Commit();
				returnStatus = 1;
			}
			catch (Exception)
			{
                //	something happened ... rollback
				Rollback();
			}
			finally
			{
                //	regardless of what happened, close the connection
				Close();
			}

			// return return variable
			return returnStatus;
		}

		/// <summary>
		/// This method inserts an expense type.
		/// </summary>
		/// <param name="etyi"></param>
		/// <returns></returns>
		public int InsertExpenseTypeInfo(ExpenseTypeInfo etyi)
		{
			// The four text fields share one rule. string.Empty is sent through the AddParameter
			// overload that takes only a type and a size, so no value is supplied. Any other text
			// is sent with its size limit of 50 or 1. The id, group id and IsActive are sent as
			// they are.
			SetSPCommand("InsExpenseTypeInfoSP");
			AddParameter("@expenseTypeId",etyi.ExpenseTypeId);
			if (etyi.ExpenseName == string.Empty)
				AddParameter("@expenseName",SqlDbType.NVarChar,50);
			else
				AddParameter("@expenseName",etyi.ExpenseName,50);
			if (etyi.IsDetailMandatory == string.Empty)
				AddParameter("@isDetailMandatory",SqlDbType.NVarChar,1);
			else
				AddParameter("@isDetailMandatory",etyi.IsDetailMandatory,1);
			if (etyi.IsBillable == string.Empty)
				AddParameter("@isBillable",SqlDbType.NVarChar,1);
			else
				AddParameter("@isBillable",etyi.IsBillable,1);
			if (etyi.AllowBillableModify == string.Empty)
				AddParameter("@allowBillableModify",SqlDbType.NVarChar,1);
			else
				AddParameter("@allowBillableModify",etyi.AllowBillableModify,1);
			AddParameter("@groupId",etyi.GroupId);
			AddParameter("@is_Active",etyi.IsActive);
			// The procedure reports the new row's key through this output parameter, which is read
			// back after ExecuteNonQuery and returned. If the output comes back as DBNull, the
			// (int) cast throws.
			AddOutputParameter("@expenseTypeUniqueId",SqlDbType.Int,4);
			ExecuteNonQuery();
			return ((int)GetParameterValue("@expenseTypeUniqueId"));
		}

		/// <summary>
		/// This method updates an expense type.
		/// </summary>
		/// <param name="etyi"></param>
		/// <returns></returns>
		public int UpdateExpenseTypeInfo(ExpenseTypeInfo etyi)
		{
			// Uses the same field rules as InsertExpenseTypeInfo, with ExpenseTypeUniqueId added
			// first. There is no output parameter and the method returns 0 whatever the procedure
			// does, so problems reach callers only as exceptions.
			SetSPCommand("UpdExpenseTypeInfoSP");
			AddParameter("@expenseTypeUniqueId",etyi.ExpenseTypeUniqueId);
			AddParameter("@expenseTypeId",etyi.ExpenseTypeId);
			if (etyi.ExpenseName == string.Empty)
				AddParameter("@expenseName",SqlDbType.NVarChar,50);
			else
				AddParameter("@expenseName",etyi.ExpenseName,50);
			if (etyi.IsDetailMandatory == string.Empty)
				AddParameter("@isDetailMandatory",SqlDbType.NVarChar,1);
			else
				AddParameter("@isDetailMandatory",etyi.IsDetailMandatory,1);
			if (etyi.IsBillable == string.Empty)
				AddParameter("@isBillable",SqlDbType.NVarChar,1);
			else
				AddParameter("@isBillable",etyi.IsBillable,1);
			if (etyi.AllowBillableModify == string.Empty)
				AddParameter("@allowBillableModify",SqlDbType.NVarChar,1);
			else
				AddParameter("@allowBillableModify",etyi.AllowBillableModify,1);
			AddParameter("@groupId",etyi.GroupId);
			AddParameter("@is_Active",etyi.IsActive);
			ExecuteNonQuery();
			return 0;
		}


        /// <summary>
        /// This method gets all defined expense types for the given group.
        /// </summary>
        /// <param name="groupId"></param>
        /// <param name="expenseId"></param>
        /// <returns></returns>
        public GroupExpenseTypeInfo GetAllExpenseTypesInfo(int groupId, int expenseId)
        {
            // Combines the header and footer text from the group profile with the group's
            // expense-type rows for expenseId. The profile comes from a separate ProfileDB
            // instance; if that call returns null, the property reads below throw.
            GroupExpenseTypeInfo groupExpenseTypesInfo = new GroupExpenseTypeInfo();
            ExpenseGroupProfile expenseGroupProfileInfo = new ProfileDB().GetExpenseGroupProfile(groupId);

            groupExpenseTypesInfo.HeaderText = expenseGroupProfileInfo.ExpenseHeader;
            groupExpenseTypesInfo.FooterText = expenseGroupProfileInfo.ExpenseFooter;
            groupExpenseTypesInfo.GroupId = groupId;
            groupExpenseTypesInfo.ExpenseTypes = GetAllExpenseTypes(groupId, expenseId);
            // NumLines starts as the number of types returned. It is replaced by the profile's
            // NumberOfRows only when that count equals Constants.NotAvailable.
            groupExpenseTypesInfo.NumLines = groupExpenseTypesInfo.ExpenseTypes.Count;
            
            if (groupExpenseTypesInfo.NumLines == Constants.NotAvailable)
            {
                groupExpenseTypesInfo.NumLines = expenseGroupProfileInfo.NumberOfRows;
            }

            return groupExpenseTypesInfo;
        }

		/// <summary>
		/// Gets the expensetypes by group id
		/// </summary>
		/// <param name="groupId"></param>
		/// <returns>Array List having expensetypes for the group id</returns>
        private ArrayList GetExpenseTypesByGroupId(int groupId)
		{
			// Reads every row from GetExpenseTypeByGroupIdSP into an ExpenseTypeInfo object, in
			// reader order. An empty result gives an empty list rather than null.
			// expenseTypeUniqueId and expenseTypeId are converted unconditionally. The other
			// columns are copied only when they are not DBNull, so absent values keep the
			// ExpenseTypeInfo defaults.
			ArrayList result = null;

			SetSPCommand("GetExpenseTypeByGroupIdSP");
			AddParameter("@groupId",groupId);
			SqlDataReader dr = ExecuteReader();
			result = new ArrayList();
			ExpenseTypeInfo etyi = null;
			while (dr.Read())
			{
				etyi = new ExpenseTypeInfo();
				etyi.ExpenseTypeUniqueId = Convert.ToInt32(dr["expenseTypeUniqueId"]);
				etyi.ExpenseTypeId = Convert.ToInt32(dr["expenseTypeId"]);
				if (dr["expenseName"] != DBNull.Value)
					etyi.ExpenseName = dr["expenseName"].ToString();
				if (dr["isDetailMandatory"] != DBNull.Value)
					etyi.IsDetailMandatory = dr["isDetailMandatory"].ToString();
				if (dr["isBillable"] != DBNull.Value)
					etyi.IsBillable = dr["isBillable"].ToString();
				if (dr["allowBillableModify"] != DBNull.Value)
					etyi.AllowBillableModify = dr["allowBillableModify"].ToString();
				if (dr["groupId"] != DBNull.Value)
					etyi.GroupId = Convert.ToInt32(dr["groupId"]);
                if (dr["isActive"] != DBNull.Value)
                    etyi.IsActive = dr["isActive"].ToString();
				result.Add(etyi);
			}
			dr.Close();
			return result;
		}

        public GroupExpenseTypeInfo GetExpenseTypesInfoForExpenseId(int groupId, int expenseId)
        {
            // Builds the same shape as GetAllExpenseTypesInfo. The only difference is that it
            // calls GetExpenseTypes, which forwards straight to GetAllExpenseTypes, so both return
            // the same list for the same arguments.
            GroupExpenseTypeInfo groupExpenseTypesInfo = new GroupExpenseTypeInfo();
            ExpenseGroupProfile expenseGroupProfileInfo = new ProfileDB().GetExpenseGroupProfile(groupId);

            groupExpenseTypesInfo.HeaderText = expenseGroupProfileInfo.ExpenseHeader;
            groupExpenseTypesInfo.FooterText = expenseGroupProfileInfo.ExpenseFooter;
            groupExpenseTypesInfo.GroupId = groupId;
            groupExpenseTypesInfo.ExpenseTypes = GetExpenseTypes(groupId, expenseId);
            groupExpenseTypesInfo.NumLines = groupExpenseTypesInfo.ExpenseTypes.Count;
            
            if (groupExpenseTypesInfo.NumLines == Constants.NotAvailable)
            {
                groupExpenseTypesInfo.NumLines = expenseGroupProfileInfo.NumberOfRows;
            }

            return groupExpenseTypesInfo;
        }

		/// <summary>
		/// This method returns an expense type info.
		/// </summary>
		/// <param name="expenseTypeUniqueId"></param>
		/// <returns></returns>
		public ExpenseTypeInfo GetExpenseTypeInfo(int expenseTypeUniqueId)
		{
			// Returns null when the procedure yields no row; otherwise only the first row is read.
			// Unlike the list readers, this method does not copy groupId or isActive, so those
			// fields keep their ExpenseTypeInfo defaults.
			SetSPCommand("GetExpenseTypeInfoByIdSP");
			AddParameter("@expenseTypeUniqueId",expenseTypeUniqueId);
			SqlDataReader dr = ExecuteReader();

			ExpenseTypeInfo etyi = null;
			if (dr.Read())
			{
				etyi = new ExpenseTypeInfo();
				etyi.ExpenseTypeUniqueId = Convert.ToInt32(dr["expenseTypeUniqueId"]);
				etyi.ExpenseTypeId = Convert.ToInt32(dr["expenseTypeId"]); 
				if (dr["expenseName"] != DBNull.Value)
					etyi.ExpenseName = dr["expenseName"].ToString();
				if (dr["isDetailMandatory"] != DBNull.Value)
					etyi.IsDetailMandatory = dr["isDetailMandatory"].ToString();
				if (dr["isBillable"] != DBNull.Value)
					etyi.IsBillable = dr["isBillable"].ToString();
				if (dr["allowBillableModify"] != DBNull.Value)
					etyi.AllowBillableModify = dr["allowBillableModify"].ToString();
			}
			dr.Close();
			return etyi;
		}

		/// <summary>
		/// Returns the active expense types for the given group id.
		/// </summary>
		/// <param name="groupId"></param>
		/// <returns>GroupExpenseTypeInfo object.</returns>
		public GroupExpenseTypeInfo GetActiveExpenseTypesInfo(int groupId)
		{
			// Passes an expenseId of -1 to the type query, so the header, footer and NumLines
			// rules of GetExpenseTypesInfoForExpenseId apply unchanged.
			return (GetExpenseTypesInfoForExpenseId(groupId, -1));
		}

		public ArrayList GetAllExpenseTypes(int groupId, int expenseId)
		{
			ArrayList result = null;
			// @isGetActive is fixed at 1 here. GetExpenseTypesForRdlc calls the same procedure
			// with 0 and returns a DataSet instead of objects.
			SetSPCommand("GetExpenseTypesSP");

			AddParameter("@groupId", groupId);
			AddParameter("@expenseId", expenseId);
			AddParameter("@isGetActive", 1);

			SqlDataReader dr = ExecuteReader();
			result = new ArrayList();
			ExpenseTypeInfo etyi = null;

			// Each row becomes one ExpenseTypeInfo. Columns holding DBNull are skipped so that the
			// object's defaults remain, while the two id columns must hold values for
			// Convert.ToInt32.
			while (dr.Read())
			{
				etyi = new ExpenseTypeInfo();
				etyi.ExpenseTypeUniqueId = Convert.ToInt32(dr["expenseTypeUniqueId"]);
				etyi.ExpenseTypeId = Convert.ToInt32(dr["expenseTypeId"]);
				if (dr["expenseName"] != DBNull.Value)
					etyi.ExpenseName = dr["expenseName"].ToString();
				if (dr["isDetailMandatory"] != DBNull.Value)
					etyi.IsDetailMandatory = dr["isDetailMandatory"].ToString();
				if (dr["isBillable"] != DBNull.Value)
					etyi.IsBillable = dr["isBillable"].ToString();
				if (dr["allowBillableModify"] != DBNull.Value)
					etyi.AllowBillableModify = dr["allowBillableModify"].ToString();
				if (dr["groupId"] != DBNull.Value)
					etyi.GroupId = Convert.ToInt32(dr["groupId"]);
				if (dr["isActive"] != DBNull.Value)
					etyi.IsActive = dr["isActive"].ToString();

				result.Add(etyi);
			}
			dr.Close();

			return result;
		}

		public ArrayList GetExpenseTypes(int groupId, int expenseId)
		{
			// A pure pass-through to GetAllExpenseTypes with the same arguments.
			return(GetAllExpenseTypes(groupId, expenseId));
		}

		public DataSet GetExpenseTypes()
		{
			// Loads the expense-type catalog from te/expenseTypes.xml and its schema, both
			// resolved through OCResources.ResourceDiskPath. The schema is read before the data,
			// so ReadXml fills tables whose columns have already been declared.
			OCResources xmlResources = new OCResources();
			string xmlSourceFile = xmlResources.ResourceDiskPath("te/expenseTypes.xml");
			string xmlSchemaFile = xmlResources.ResourceDiskPath("te/expenseTypes.xsd");

			DataSet et = new DataSet("expenseTypes");
			try
			{
				et.ReadXmlSchema(xmlSchemaFile);
				et.ReadXml(xmlSourceFile);
			}
			catch (Exception e)
			{
				// Any load or parse failure is rethrown as OCException with
				// ExceptionType.SQLException, wrapping the original exception, even though no
				// database is involved.
				throw new OCException(ExceptionType.SQLException,e);
			}

			// Logs both paths and the number of rows in the first table, then returns the DataSet.
			OCLogger.WriteInformation(xmlSchemaFile 
								+ " - " + xmlSourceFile + " - " + et.Tables[0].Rows.Count.ToString());
			return et;
		}

		/// <summary>
		/// Method to retrieve the resource key for Expense Type information names
		/// </summary>
		/// <param name="expenseTypeId">The expense type id return the value</param>
		/// <returns>The resource Key of the expense type if valid.
		///		 otherwise empty.
		/// </returns>
		public static string GetExpenseTypeById(int expenseTypeId)
		{
			// Returns the OCResources entry keyed by the Category value of the catalog row whose
			// ExpenseTypeId equals the argument. The loop does not stop at a match, so if several
			// rows share the id the last one wins. With no match, the result stays string.Empty.
			string retType = string.Empty;
			OCResources xmlResources = new OCResources();
			string xmlSourceFile = xmlResources.ResourceDiskPath("te/ExpenseTypes.xml");
			string xmlSchemaFile = xmlResources.ResourceDiskPath("te/ExpenseTypes.xsd");

			DataSet aknowledgement = new DataSet("expenseTypes");
			try
			{
				aknowledgement.ReadXmlSchema(xmlSchemaFile);
				aknowledgement.ReadXml(xmlSourceFile);

				for (int i = 0; i < aknowledgement.Tables[0].Rows.Count; i++)
				{
					// Every ExpenseTypeId cell goes through Convert.ToInt32. A cell that is not
					// numeric throws, and the catch below rethrows that as OCException.
					if (expenseTypeId == Convert.ToInt32(aknowledgement.Tables[0].Rows[i]["ExpenseTypeId"]))
						retType = xmlResources[aknowledgement.Tables[0].Rows[i]["Category"].ToString()];
				}
			}
			catch (Exception e)
			{
				throw new OCException(ExceptionType.SQLException, e);
			}

			return retType;
		}

        #region Main Queries for Expense Form

        /// <summary>
        /// This method returns the list of expenses for the specified groupId, users whose
        /// timestamp falls between the specified timespan.
        /// </summary>
        /// <param name="groupId"></param>
        /// <param name="userList"></param>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        /// <param name="isRestricted"></param>
        /// <returns></returns>
        public DataSet GetExpenses(int groupId, string userList, DateTime fromDate, DateTime toDate, bool isRestricted)
        {
            // userList is sent as a single string of up to 4000 characters; its format is whatever
            // GetExpensesSP accepts.
            SetSPDataAdapter("GetExpensesSP");
            AddParameter("@groupId", groupId);
            AddParameter("@userList", userList, 4000);
            AddParameter("@fromDate", fromDate);
            AddParameter("@toDate", toDate);
            AddParameter("@isRestricted", isRestricted);
            return Fill();
        }

        /// <summary>
        /// Deletes an expense.
        /// </summary>
        /// <param name="expenseId"></param>
        /// <param name="currentUserId"></param>
        /// <param name="isCurrentUserAdmin"></param>
        /// <returns></returns>
        public int DeleteExpense(int expenseId, int currentUserId, bool isCurrentUserAdmin)
        {
            // Returns 1 only when the delete procedure runs, the attached documents are removed
            // with ReturnStatus.Success, and the transaction commits. Any other ReturnStatus rolls
            // back and returns -1. An exception rolls back and is rethrown as OCException.
            int retVal = -1;
            // The documents are removed through a separate DocumentDB instance, after the delete
            // procedure has run.
            DocumentDB dbHand = new DocumentDB();

            //	Initialize the transaction
            InitTransaction();

            //	get the stored procedure
            SetSPCommand("DelExpenseSP");
            AddParameter("@expenseId", expenseId);
            AddParameter("@userId", currentUserId);

            try
            {
                ExecuteNonQuery();

                // The application type and the final argument are passed to RemoveAllItemDocs as
                // they are. Only ReturnStatus.Success leads to Commit.
                ReturnStatus returnStatus = dbHand.RemoveAllItemDocs(expenseId, (int)BusinessLayer.Framework.Constants.ApplicationType.ExpenseReport, 1);
                if (returnStatus == ReturnStatus.Success)
                {
                    retVal = 1;
                    Commit();
                }
                else
                {
                    Rollback();
                }
            }
            catch (Exception e)
            {
                Rollback();
                throw new OCException(ExceptionType.SQLException, e);
            }
            finally
            {
                Close();
            }
            return retVal;
        }

        /// <summary>
        /// This method returns all comments by all users that have been made on the specified expense.
        /// </summary>
        /// <param name="expenseId"></param>
        /// <returns></returns>
        public DataSet GetExpenseComments(int expenseId)
        {
            // Returns the raw comment rows as a DataSet. GetExpenseInfoComments runs the same
            // procedure but builds ExpenseCommentInfo objects instead.
            SetSPDataAdapter("GetExpenseCommentsSP");
            AddParameter("@expenseId", expenseId);
            return Fill();
        }

        /// <summary>
        /// Method which returns a dataview with the specified number of rows
        /// for the given active expense type.
        /// </summary>
        /// <param name="currentGroupId"></param>
        /// <returns></returns>
        public DataView GetActiveExpenseRows(int currentGroupId)
        {
            // Builds a one-column table of row numbers whose size comes from the group's NumLines.
            // Example: NumLines 3 gives rows 0, 1 and 2. A count of zero or less gives an empty
            // view.
            GroupExpenseTypeInfo groupExpenseTypesInfo = GetActiveExpenseTypesInfo(currentGroupId);
            int numLines = groupExpenseTypesInfo.NumLines;

            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("rowNumber", Type.GetType("System.Int32")));
            DataRow dr;
            for (int i = 0; i < numLines; i++)
            {
                dr = dt.NewRow();
                dr["rowNumber"] = i;
                dt.Rows.Add(dr);
            }
            return new DataView(dt);
        }

        /// <summary>
        /// Method which returns a dataview with the specified number of rows.
        /// </summary>
        /// <param name="numRows"></param>
        /// <returns></returns>
        public DataView GetExpenseRows(int numRows)
        {
            // Builds the same table as GetActiveExpenseRows from an explicit count, so no database
            // call is made.
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("rowNumber", Type.GetType("System.Int32")));
            DataRow dr;
            for (int i = 0; i < numRows; i++)
            {
                dr = dt.NewRow();
                dr["rowNumber"] = i;
                dt.Rows.Add(dr);
            }
            return new DataView(dt);
        }

        /// <summary>
        /// This method returns all active expense types for the specified group.
        /// </summary>
        /// <param name="groupId"></param>
        /// <returns></returns>
        public DataSet GetExpenseTypeList(int groupId)
        {
            // Returns the group's type list as a DataSet straight from GetTEExpenseTypeListSP.
            SetSPDataAdapter("GetTEExpenseTypeListSP");
            AddParameter("@groupId", groupId);
            return Fill();
        }

        /// <summary>
        /// This is a wrapper which along with insert expense, inserts a workflow (action saved or submitted perform the action)if its there
        /// If autoapproved perform the action.
        /// </summary>
        /// <param name="ei"></param>
        /// <param name="wa"></param>
        /// <param name="routeToUserId"></param>
        /// <param name="stageId"></param>
        /// <param name="session"></param>
        /// <returns></returns>
        public int InsertExpense(ExpenseInfo ei, WorkflowAction wa, int routeToUserId, int stageId, ConfigureInfo session)
        {
            //The Current user is the owner of the expense, and as such we want the ownerId and the CurrentUser to be the same.
            InsertExpense(ei, wa, routeToUserId, stageId, session, session.UserId, false);
            // The inner insert's return value is not used. That insert sets ei.ExpenseId, which
            // both the auto-approval below and the final return rely on. The group profile is read
            // after the insert has committed, so any auto-approval happens in later, separate
            // transaction blocks.
            ExpenseGroupProfile expenseGroupProfileInfo = new ProfileDB().GetExpenseGroupProfile(session.GroupId);
            // Auto-approval runs only for a Submitted action in a group whose profile has
            // IsAutoApprove set. Any other action returns right after the insert.
            if (wa == WorkflowAction.Submitted && expenseGroupProfileInfo.IsAutoApprove)
            {
                WorkflowDB workflowDBHand = new WorkflowDB();
                WorkflowDefinitionInfo workflowDefinitionInfo = workflowDBHand.GetWorkflowDefinitionInfo(ei.GroupId, ei.UserId, (int)BusinessLayer.Framework.Constants.ApplicationType.ExpenseReport);
                // ei.WorkflowTypeId is filled from the definition before the loop. The private
                // UpdateExpense copies ei.WorkflowTypeId into its workflow record, whereas the
                // insert took the type directly from the definition.
                ei.WorkflowTypeId = (int)workflowDefinitionInfo.WorkflowType;
                ArrayList workflowStages = workflowDefinitionInfo.WorkflowDefinitionDetails;
                int subuser = routeToUserId;
                // Walks the stages after stageId, one stage per step. A stage number below the
                // count routes to workflowStages[stID].UserId with Submitted. Reaching the count
                // approves, with a route user of -1. Example: stageId 0 with three stages routes
                // at stID 1 to the user of stage 1 and at stID 2 to the user of stage 2, then
                // approves at stID 3.
                for (int stID = stageId + 1; stID <= workflowStages.Count; stID++)
                {
                    int routeUserId = -1;
                    WorkflowAction action;
                    if (stID == workflowStages.Count)
                    {
                        routeUserId = -1;
                        action = WorkflowAction.Approved;
                    }
                    else
                    {
                        WorkflowDefinitionDetailsInfo wfdmi = (WorkflowDefinitionDetailsInfo)workflowStages[stID];
                        routeUserId = wfdmi.UserId;
                        action = WorkflowAction.Submitted;
                    }
                    // Before each step, the user who currently holds the report must have
                    // auto-approval for the report's owner. That user is subuser, which starts as
                    // routeToUserId. The first refusal stops the walk, leaving the report at the
                    // last stage reached.
                    if (!workflowDBHand.GetAutoApprovalForUser(subuser, ei.UserId, session.GroupId, (int)BusinessLayer.Framework.Constants.ApplicationType.ExpenseReport))
                    {
                        break;
                    }
                    // Each step is a full private UpdateExpense, with subuser as the acting user
                    // and isAutoApprove set to true. Details are deleted and reinserted, and a
                    // history entry is logged, for every stage passed. The next check then uses
                    // the user the report was just routed to.
                    UpdateExpense(ei, action, routeUserId, stID, session, subuser, true);
                    subuser = routeUserId;
                }
            }
            return ei.ExpenseId;
        }


        /// <summary>
        /// Method to insert an expense
        /// </summary>
        /// <param name="ei">Expense Information Object</param>
        /// <param name="wa">Weather to save or submit</param>
        /// <param name="routeToUserId">The user to recieve the workflow</param>
        /// <param name="stageId">Stage Id</param>
        /// <param name="session">Session Info</param>
        /// <param name="currentUserId"></param>
        /// <param name="isAutoApprove"></param>
        /// <returns></returns>
        private int InsertExpense(ExpenseInfo ei, WorkflowAction wa, int routeToUserId, int stageId,
            ConfigureInfo session, int currentUserId, bool isAutoApprove)
        {
            // Resource messages for the failures below are looked up through this OCResources
            // instance.
            OCResources xmlResources = new OCResources();
            //create a returnStatus code
            int returnStatus = -1;
            WorkflowDB workflowDBHand = new WorkflowDB();
            ActivityStreamDB ash = new ActivityStreamDB();
            String wfAction = string.Empty;
            // The workflow definition is read once, before the transaction starts. It supplies the
            // workflow type and definition id recorded in the workflow entry below.
            WorkflowDefinitionInfo workflowDefinitionInfo = workflowDBHand.GetWorkflowDefinitionInfo(ei.GroupId, ei.UserId, (int)BusinessLayer.Framework.Constants.ApplicationType.ExpenseReport);
            //initialize the transaction
            InitTransaction();
            // amountPaid sums every detail's Amount and is handed to SetupUserWorkflow. comment
            // ends up holding the text of the last comment in the list.
            double amountPaid = 0.0;
            string comment = string.Empty;
            // The order of steps matters. The header insert produces ExpenseId, which each detail
            // and comment needs before it is written, and which the workflow record uses as
            // ObjectId. InsertExpenseInfo calls InitTransaction, Commit and Close itself before
            // any detail is written.
            try
            {
                //insert the Expense Info
                ei.ExpenseId = InsertExpenseInfo(ei, session.GroupId, currentUserId);

                //insert the Expense Details
                for (int i = 0; i < ei.ExpenseDetails.Count; i++)
                {
                    amountPaid += ((ExpenseDetailInfo)ei.ExpenseDetails[i]).Amount;
                    ExpenseDetailInfo edi = (ExpenseDetailInfo)ei.ExpenseDetails[i];
                    edi.ExpenseId = ei.ExpenseId;
                    // Detail ids are set to 1, 2, 3 and so on in list order before each insert.
                    // InsertExpenseDetail then replaces ExpenseDetailId with the id returned by
                    // the procedure.
                    edi.ExpenseDetailId = i + 1;

                    InsertExpenseDetail(edi, currentUserId);
                }

                //insert the Expense Comments always having comments in last row
                if (ei.ExpenseComments != null)
                {
                    for (int i = 0; i < ei.ExpenseComments.Count; i++)
                    {
                        ExpenseCommentInfo eci = ei.ExpenseComments[i];
                        eci.ExpenseId = ei.ExpenseId;
                        eci.CommentId = i + 1;
                        // Comment ids follow list position, so skipping blank comments leaves
                        // gaps. Example: comments "a", " ", "b" are stored with ids 1 and 3.
                        // comment is assigned before the blank check, so a trailing blank comment
                        // is the text that reaches SetupUserWorkflow.
                        comment = eci.Comment;
                        if (eci.Comment.Trim() != string.Empty)
                            if (InsertExpenseCommentInfo(eci, currentUserId) != 0)
                                throw new Exception(xmlResources["Insert Expense Comment Info failed"]);
                    }
                }

                // Unlike the update path, UserId here is the report owner ei.UserId, and the
                // workflow type comes from the definition rather than from ei.
                WorkflowInfo wi = new WorkflowInfo();
                wi.UserId = ei.UserId;
                wi.ApplicationId = (int)BusinessLayer.Framework.Constants.ApplicationType.ExpenseReport;
                wi.ObjectId = ei.ExpenseId;
                wi.ActionId = Convert.ToInt32(wa);
                wi.WorkflowTypeId = Convert.ToInt32(workflowDefinitionInfo.WorkflowType);
                wi.WorkflowDefinitionId = workflowDefinitionInfo.WorkflowDefinitionId;
                wi.RouteToUserId = routeToUserId;
                wi.StageId = stageId;
                wi.WeekStartingDate = ei.FromDate;
                wi.PeriodEndDate = ei.ToDate;
                wi.ItemUserId = ei.UserId;
                //insert the workflow
                if (workflowDBHand.SetupUserWorkflow(wi, session, amountPaid, comment) != 0)
                    throw new Exception(xmlResources["User Workflow Setup failed"]);
                // Commit happens before the history entry is written. An exception from
                // InsertHistory still reaches the catch below, which calls Rollback after the
                // commit and then rethrows.
                Commit();
                // Insert history uses present-tense action names. An action outside the seven
                // listed cases leaves wfAction empty.
                switch (wa)
                {
                    case WorkflowAction.Save: wfAction = "Save"; break;
                    case WorkflowAction.Cancel: wfAction = "Cancel"; break;
                    case WorkflowAction.Submit: wfAction = "Submit"; break;
                    case WorkflowAction.Complete: wfAction = "Complete"; break;
                    case WorkflowAction.Reject: wfAction = "Reject"; break;
                    case WorkflowAction.Approve: wfAction = "Approve"; break;
                    case WorkflowAction.Reroute: wfAction = "Reroute"; break;
                    default: break;
                }
                // The history entry points at the report itself. The parent fields and the
                // attribute id use Constants.NotAvailable, and the acting user recorded is
                // session.UserId.
                ActivityTrackerInfo ativity = new ActivityTrackerInfo
                {
                    ParentObjectTypeId = Constants.NotAvailable,
                    ObjectTypeId = (int)LorriLia.BusinessLayer.BusinessConstants.ObjectType.ExpenseReport,
                    ParentObjectId = Constants.NotAvailable,
                    ObjectId = ei.ExpenseId,
                    AttributeName = string.Empty,
                    AttributeId = Constants.NotAvailable,
                    Action = wfAction,
                    Initialvalue = string.Empty,
                    Finalvalue = string.Empty,
                    Date = DateTime.Now,
                    UserId = session.UserId,
                    GroupId = session.GroupId
                };
                ash.InsertHistory(ativity);
                // Success returns the new ExpenseId; failures leave through the rethrow below.
                returnStatus = ei.ExpenseId;
            }
            catch (Exception se)
            {
                //	something happened ... rollback
                Rollback();
                // After the rollback, the original exception is wrapped as OCException with
                // ExceptionType.SQLException.
                throw new OCException(ExceptionType.SQLException, se);
            }
            finally
            {
                //	regardless of what happened, close the connection
                Close();
            }
            return returnStatus;
        }

        #region ExpenseInfo related Queries

        /// <summary>
        /// This method inserts an expense detail.
        /// </summary>
        /// <param name="expenseDetailInfo"></param>
        /// <param name="currentUserId"></param>
        /// <returns></returns>
        public int InsertExpenseDetail(ExpenseDetailInfo expenseDetailInfo, int currentUserId)
        {
            // Writes the shared detail row first. For the six typed kinds it then writes the extra
            // row keyed by ExpenseId and the returned ExpenseDetailId. Each case casts the object
            // directly, so it must be the subclass that matches its ExpenseTypeId; a mismatch
            // throws InvalidCastException. Any other type id writes only the shared row.
            OCResources xmlResources = new OCResources();
            int expenseDetailOutId = InsertExpenseDetailInfo(expenseDetailInfo, currentUserId);
            // The id returned by the procedure replaces the caller's ExpenseDetailId before the
            // typed insert, so the typed row is linked to the stored detail id.
            expenseDetailInfo.ExpenseDetailId = expenseDetailOutId;
            switch (expenseDetailInfo.ExpenseTypeId)
            {
                case (int)ExpenseType.Airfare:
                    ExpenseAirfareInfo eafi = (ExpenseAirfareInfo)expenseDetailInfo;
                    // A negative id means the shared row was not written. The typed insert is
                    // skipped and an exception is thrown with a message looked up in the
                    // resources. In InsertExpense and UpdateExpense, that exception leads to a
                    // rollback.
                    if (expenseDetailOutId < 0)
                        throw new Exception(xmlResources["Insert Airfare Expense Detail Info failed"]);
                    if (InsertExpenseAirfareInfo(eafi) != 0)
                        throw new Exception(xmlResources["Insert Airfare Info failed"]);
                    break;
                case (int)ExpenseType.Hotel:
                    ExpenseHotelInfo ehti = (ExpenseHotelInfo)expenseDetailInfo;
                    if (expenseDetailOutId < 0)
                        throw new Exception(xmlResources["Insert Hotel Expense Detail Info failed"]);
                    if (InsertExpenseHotelInfo(ehti) != 0)
                        throw new Exception(xmlResources["Insert Hotel Info failed"]);
                    break;
                case (int)ExpenseType.Autorental:
                    ExpenseAutorentalInfo eari = (ExpenseAutorentalInfo)expenseDetailInfo;
                    if (expenseDetailOutId < 0)
                        throw new Exception(xmlResources["Insert Auto Rental Expense Detail Info failed"]);
                    if (InsertExpenseAutorentalInfo(eari) != 0)
                        throw new Exception(xmlResources["Insert Auto Rental Info failed"]);
                    break;
                case (int)ExpenseType.Taxi:
                    ExpenseTaxiInfo etxi = (ExpenseTaxiInfo)expenseDetailInfo;
                    if (expenseDetailOutId < 0)
                        throw new Exception(xmlResources["Insert Taxi Expense Detail Info failed"]);
                    if (InsertExpenseTaxiInfo(etxi) != 0)
                        throw new Exception(xmlResources["Insert Taxi Info failed"]);
                    break;
                case (int)ExpenseType.Telephone:
                    ExpenseTelephoneInfo etli = (ExpenseTelephoneInfo)expenseDetailInfo;
                    if (expenseDetailOutId < 0)
                        throw new Exception(xmlResources["Insert Telephone Expense Detail Info failed"]);
                    if (InsertExpenseTelephoneInfo(etli) != 0)
                        throw new Exception(xmlResources["Insert Telephone Info failed"]);
                    break;
                case (int)ExpenseType.Mileage:
                    ExpenseMileageInfo emi = (ExpenseMileageInfo)expenseDetailInfo;
                    if (expenseDetailOutId < 0)
                        throw new Exception(xmlResources["Insert Mileage Expense Detail Info failed"]);
                    if (InsertExpenseMileageInfo(emi) != 0)
                        throw new Exception(xmlResources["Insert Mileage Info failed"]);
                    break;
                default:
                    if (expenseDetailOutId < 0)
                        throw new Exception(xmlResources["Insert Expense Detail Info failed"]);
                    break;
            }
            return expenseDetailOutId;
        }

        public int InsertExpenseMileageInfo(ExpenseMileageInfo emi)
        {
            // Adds the mileage row for a detail whose ExpenseDetailId has already been set by
            // InsertExpenseDetail.
            SetSPCommand("InsMileageExpensesInfoSP");
            AddParameter("@expenseId", emi.ExpenseId);
            AddParameter("@expenseDetailId", emi.ExpenseDetailId);
            AddParameter("@miles", emi.Mileage, 12, 8, 2);
            ExecuteNonQuery();
            return 0;
        }

        /// <summary>
        /// This method inserts an expense info.
        /// </summary>
        /// <param name="ei"></param>
        /// <param name="currentGroupId"></param>
        /// <param name="currentUserId"></param>
        /// <returns></returns>
        public int InsertExpenseInfo(ExpenseInfo ei, int currentGroupId, int currentUserId)
        {
            // Runs its own InitTransaction, Commit or Rollback, and Close around the header insert
            // and the marking of documents. An optional value is sent without a value when it
            // holds its sentinel: DateTime.MinValue for dates, Constants.NotAvailable for
            // numLines, and string.Empty for isExported.
            InitTransaction();
            SetSPCommand("InsExpenseInfoSP");
            AddParameter("@userId", ei.UserId);
            AddParameter("@groupId", ei.GroupId);
            if (ei.FromDate == DateTime.MinValue)
                AddParameter("@fromDate", SqlDbType.DateTime, 8);
            else
                AddParameter("@fromDate", ei.FromDate);
            if (ei.ToDate == DateTime.MinValue)
                AddParameter("@toDate", SqlDbType.DateTime, 8);
            else
                AddParameter("@toDate", ei.ToDate);
            if (ei.NumLines == Constants.NotAvailable)
                AddParameter("@numLines", SqlDbType.Int, 4);
            else
                AddParameter("@numLines", ei.NumLines);
            if (ei.IsExported == string.Empty)
                AddParameter("@isExported", SqlDbType.NVarChar, 1);
            else
                AddParameter("@isExported", ei.IsExported, 1);
            if (ei.ExportedTimestamp == DateTime.MinValue)
                AddParameter("@exportedTimestamp", SqlDbType.DateTime, 8);
            else
                AddParameter("@exportedTimestamp", ei.ExportedTimestamp);
            // @expenseId returns the key of the new header. It is read right after ExecuteNonQuery
            // and before the document call, which needs it.
            AddOutputParameter("@expenseId", SqlDbType.Int, 4);
            int result = -1;
            try
            {
                ExecuteNonQuery();
                result = (int)GetParameterValue("@expenseId");
                String DocIDs = ei.DocIdList;
                // Attached document ids are activated for the new expense only when DocIdList is
                // set. null, an empty string and the literal text "null" all mean there are no
                // documents.
                if (DocIDs != null && DocIDs != "null" && DocIDs != string.Empty)
                {
                    DocumentDB dbHand = new DocumentDB();
                    dbHand.MarkDocumentActive(DocIDs, result, currentUserId, currentGroupId);
                }
                Commit();
            }
            catch (Exception se)
            {
                //	something happened ... rollback
                Rollback();

                // The same exception object propagates to the caller without being wrapped;
                // InsertExpense's catch then wraps it.
                throw se;
            }
            finally
            {
                //	regardless of what happened, close the connection
                Close();
            }

            return result;
        }

        /// <summary>
        /// This method inserts an expense detail info.
        /// </summary>
        /// <param name="edti"></param>
        /// <param name="currentUserId"></param>
        /// <returns></returns>
        public int InsertExpenseDetailInfo(ExpenseDetailInfo edti, int currentUserId)
        {
            // Sends one shared detail row. Sentinels are sent without a value:
            // Constants.NotAvailable for project, account, amount, tax, both type ids and serial
            // number; string.Empty for text; DateTime.MinValue for the expense date.
            // PaymentMethodId is always sent as it is.
            SetSPCommand("InsExpenseDetailInfoSP");
            AddParameter("@expenseId", edti.ExpenseId);
            AddParameter("@expenseDetailId", edti.ExpenseDetailId);
            if (edti.ProjectId == Constants.NotAvailable)
                AddParameter("@projectId", SqlDbType.Int, 4);
            else
                AddParameter("@projectId", edti.ProjectId);
            if (edti.AccountId == Constants.NotAvailable)
                AddParameter("@accountId", SqlDbType.Int, 4);
            else
                AddParameter("@accountId", edti.AccountId);
            AddParameter("@paymentMethodId", edti.PaymentMethodId);
            if (edti.ExpenseName == string.Empty)
                AddParameter("@expenseName", SqlDbType.NVarChar, 50);
            else
                AddParameter("@expenseName", edti.ExpenseName, 50);
            if (edti.ExpenseDate == DateTime.MinValue)
                AddParameter("@expenseDate", SqlDbType.DateTime, 8);
            else
                AddParameter("@expenseDate", edti.ExpenseDate);
            if (edti.Amount == Constants.NotAvailable)
                AddParameter("@amount", SqlDbType.Decimal, 12);
            else
                AddParameter("@amount", edti.Amount, 12, 8, 2);
            if (edti.Tax == Constants.NotAvailable)
                AddParameter("@Tax", SqlDbType.Decimal, 12);
            else
                AddParameter("@Tax", edti.Tax, 12, 8, 2);
            if (edti.Description == string.Empty)
                AddParameter("@description", SqlDbType.NVarChar, 255);
            else
                AddParameter("@description", edti.Description, 255);
            // A creator or modifier id of -1 is replaced by currentUserId, and a DateTime.MinValue
            // timestamp is replaced by DateTime.Now. New lines therefore get the acting user and
            // the local time. Lines whose stamps persistCreatedInfo copied from the stored report
            // keep those stamps.
            AddParameter("@createdByUserId", edti.CreatedByUserId == -1 ? currentUserId : edti.CreatedByUserId);
            //	SET THIS TO LOCAL MACHINE TIME
            AddParameter("@created_by_timestamp", edti.CreatedByTimestamp == DateTime.MinValue ? DateTime.Now : edti.CreatedByTimestamp);
            AddParameter("@modifiedByUserId", edti.ModifiedByUserId == -1 ? currentUserId : edti.ModifiedByUserId);
            //	SET THIS TO LOCAL MACHINE TIME
            AddParameter("@modified_by_timestamp", edti.ModifiedByTimestamp == DateTime.MinValue ? DateTime.Now : edti.ModifiedByTimestamp);
            if (edti.ExpenseTypeId == Constants.NotAvailable)
                AddParameter("@expenseTypeId", SqlDbType.Int, 4);
            else
                AddParameter("@expenseTypeId", edti.ExpenseTypeId);
            if (edti.ExpenseTypeUniqueId == Constants.NotAvailable)
                AddParameter("@expenseTypeUniqueId", SqlDbType.Int, 4);
            else
                AddParameter("@expenseTypeUniqueId", edti.ExpenseTypeUniqueId);
            if (edti.SerialNumber == Constants.NotAvailable)
                AddParameter("@serialNumber", SqlDbType.Int, 4);
            else
                AddParameter("@serialNumber", edti.SerialNumber);
            if (edti.IsBillable == string.Empty)
                AddParameter("@isBillable", SqlDbType.NVarChar, 1);
            else
                AddParameter("@isBillable", edti.IsBillable, 1);
            // InsertExpenseDetail stores this output id back into ExpenseDetailId. The (int) cast
            // throws if the output comes back as DBNull.
            AddOutputParameter("@expenseDetailOutId", SqlDbType.Int, 4);
            ExecuteNonQuery();
            return (int)GetParameterValue("@expenseDetailOutId");
        }

        /// <summary>
        /// This method inserts an expense airfare info.
        /// </summary>
        /// <param name="eafi"></param>
        /// <returns></returns>
        public int InsertExpenseAirfareInfo(ExpenseAirfareInfo eafi)
        {
            // Airport names are sent with a 50-character limit, and a DateTime.MinValue date is
            // sent without a value. Returns 0 whenever the procedure does not throw.
            SetSPCommand("InsExpenseAirfareInfoSP");
            AddParameter("@expenseId", eafi.ExpenseId);
            AddParameter("@expenseDetailId", eafi.ExpenseDetailId);
            if (eafi.DepartureAirport == string.Empty)
                AddParameter("@departureAirport", SqlDbType.NVarChar, 50);
            else
                AddParameter("@departureAirport", eafi.DepartureAirport, 50);
            if (eafi.ArrivalAirport == string.Empty)
                AddParameter("@arrivalAirport", SqlDbType.NVarChar, 50);
            else
                AddParameter("@arrivalAirport", eafi.ArrivalAirport, 50);
            if (eafi.DepartureDate == DateTime.MinValue)
                AddParameter("@departureDate", SqlDbType.DateTime, 8);
            else
                AddParameter("@departureDate", eafi.DepartureDate);
            if (eafi.ArrivalDate == DateTime.MinValue)
                AddParameter("@arrivalDate", SqlDbType.DateTime, 8);
            else
                AddParameter("@arrivalDate", eafi.ArrivalDate);
            ExecuteNonQuery();
            return 0;
        }

        /// <summary>
        /// This method inserts an expense hotel info.
        /// </summary>
        /// <param name="ehti"></param>
        /// <returns></returns>
        public int InsertExpenseHotelInfo(ExpenseHotelInfo ehti)
        {
            // Sends the hotel name and city with a 50-character limit, and the stay dates without
            // a value when they are DateTime.MinValue.
            SetSPCommand("InsExpenseHotelInfoSP");
            AddParameter("@expenseId", ehti.ExpenseId);
            AddParameter("@expenseDetailId", ehti.ExpenseDetailId);
            if (ehti.HotelName == string.Empty)
                AddParameter("@hotelName", SqlDbType.NVarChar, 50);
            else
                AddParameter("@hotelName", ehti.HotelName, 50);
            if (ehti.city == string.Empty)
                AddParameter("@city", SqlDbType.NVarChar, 50);
            else
                AddParameter("@city", ehti.city, 50);
            if (ehti.FromDate == DateTime.MinValue)
                AddParameter("@fromDate", SqlDbType.DateTime, 8);
            else
                AddParameter("@fromDate", ehti.FromDate);
            if (ehti.ToDate == DateTime.MinValue)
                AddParameter("@toDate", SqlDbType.DateTime, 8);
            else
                AddParameter("@toDate", ehti.ToDate);
            ExecuteNonQuery();
            return 0;
        }

        /// <summary>
        /// This method inserts an expense autorental info.
        /// </summary>
        /// <param name="eari"></param>
        /// <returns></returns>
        public int InsertExpenseAutorentalInfo(ExpenseAutorentalInfo eari)
        {
            // Sends the agency and city with a 50-character limit, and the rental dates without a
            // value when they are DateTime.MinValue.
            SetSPCommand("InsExpenseAutorentalInfoSP");
            AddParameter("@expenseId", eari.ExpenseId);
            AddParameter("@expenseDetailId", eari.ExpenseDetailId);
            if (eari.RentalAgency == string.Empty)
                AddParameter("@rentalAgency", SqlDbType.NVarChar, 50);
            else
                AddParameter("@rentalAgency", eari.RentalAgency, 50);
            if (eari.city == string.Empty)
                AddParameter("@city", SqlDbType.NVarChar, 50);
            else
                AddParameter("@city", eari.city, 50);
            if (eari.FromDate == DateTime.MinValue)
                AddParameter("@fromDate", SqlDbType.DateTime, 8);
            else
                AddParameter("@fromDate", eari.FromDate);
            if (eari.ToDate == DateTime.MinValue)
                AddParameter("@toDate", SqlDbType.DateTime, 8);
            else
                AddParameter("@toDate", eari.ToDate);
            ExecuteNonQuery();
            return 0;
        }

        /// <summary>
        /// This method inserts an expense taxi info.
        /// </summary>
        /// <param name="etxi"></param>
        /// <returns></returns>
        public int InsertExpenseTaxiInfo(ExpenseTaxiInfo etxi)
        {
            // Sends the city and taxi line name, each without a value when it is empty.
            SetSPCommand("InsExpenseTaxiInfoSP");
            AddParameter("@expenseId", etxi.ExpenseId);
            AddParameter("@expenseDetailId", etxi.ExpenseDetailId);
            if (etxi.city == string.Empty)
                AddParameter("@city", SqlDbType.NVarChar, 50);
            else
                AddParameter("@city", etxi.city, 50);
            if (etxi.TaxiLineName == string.Empty)
                AddParameter("@taxiLineName", SqlDbType.NVarChar, 50);
            else
                AddParameter("@taxiLineName", etxi.TaxiLineName, 50);
            ExecuteNonQuery();
            return 0;
        }

        /// <summary>
        /// This method inserts an expense telephone info.
        /// </summary>
        /// <param name="etli"></param>
        /// <returns></returns>
        public int InsertExpenseTelephoneInfo(ExpenseTelephoneInfo etli)
        {
            // Sends the city and phone number, each without a value when it is empty.
            SetSPCommand("InsExpenseTelephoneInfoSP");
            AddParameter("@expenseId", etli.ExpenseId);
            AddParameter("@expenseDetailId", etli.ExpenseDetailId);
            if (etli.city == string.Empty)
                AddParameter("@city", SqlDbType.NVarChar, 50);
            else
                AddParameter("@city", etli.city, 50);
            if (etli.PhoneNumber == string.Empty)
                AddParameter("@phoneNumber", SqlDbType.NVarChar, 50);
            else
                AddParameter("@phoneNumber", etli.PhoneNumber, 50);
            ExecuteNonQuery();
            return 0;
        }

        /// <summary>
        /// This method inserts an expense comment info.
        /// </summary>
        /// <param name="eci"></param>
        /// <param name="currentUserId"></param>
        /// <returns></returns>
        public int InsertExpenseCommentInfo(ExpenseCommentInfo eci, int currentUserId)
        {
            // Credits the comment to currentUserId rather than eci.UserId. An empty comment is
            // sent without a value.
            SetSPCommand("InsExpenseCommentInfoSP");
            AddParameter("@expenseId", eci.ExpenseId);
            AddParameter("@commentId", eci.CommentId);
            AddParameter("@userId", currentUserId);
            if (eci.Comment == string.Empty)
                AddParameter("@comment", SqlDbType.NVarChar, 255);
            else
                AddParameter("@comment", eci.Comment, 255);
            ExecuteNonQuery();
            return 0;
        }

        public int UpdateExpenseCommentInfo(ExpenseCommentInfo eci)
        {
            // The update sends the comment's own UserId, unlike the insert, which uses the acting
            // user.
            SetSPCommand("UpdExpenseCommentInfoSP");
            AddParameter("@expenseId", eci.ExpenseId);
            AddParameter("@commentId", eci.CommentId);
            AddParameter("@userId", eci.UserId);
            if (eci.Comment == string.Empty)
                AddParameter("@comment", SqlDbType.NVarChar, 255);
            else
                AddParameter("@comment", eci.Comment, 255);
            ExecuteNonQuery();
            return 0;
        }

        /// <summary>
        /// This method returns the latest expense inserted by the specified user.
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="groupId"></param>
        /// <returns></returns>
        public ExpenseInfo GetLastExpenseInfo(int userId, int groupId)
        {
            // The procedure returns only an id. A DBNull output returns null. Any other value
            // loads the full expense, with details and comments and no ConfigureInfo.
            SetSPCommand("GetExpenseLastExpenseIdSP");
            AddParameter("@userId", userId);
            AddParameter("@groupId", groupId);
            AddOutputParameter("@expenseId", SqlDbType.Int, 4);
            ExecuteNonQuery();
            if (GetParameterValue("@expenseId") != DBNull.Value)
            {
                int id = (int)GetParameterValue("@expenseId");
                return (GetExpenseInfo(id, null));
            }
            else
                return null;
        }

        /// <summary>
        /// This method determines if an expense exists for the specified weekstartdate.
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="groupId"></param>
        /// <param name="weekStartDate"></param>
        /// <returns></returns>
        public bool GetExpenseAlreadyExists(int userId, int groupId, DateTime weekStartDate)
        {
            // A DBNull output counts as 0, so the answer is true only for a positive count.
            int alreadyExists = 0;
            SetSPCommand("GetExpenseAlreadyExistsSP");
            AddParameter("@userId", userId);
            AddParameter("@groupId", groupId);
            AddParameter("@weekStartDate", weekStartDate);
            AddOutputParameter("@exists", SqlDbType.Int, 4);
            ExecuteNonQuery();
            if (GetParameterValue("@exists") != DBNull.Value)
            {
                alreadyExists = (int)GetParameterValue("@exists");
            }
            return (alreadyExists > 0);
        }

        /// <summary>
        /// This method returns the expense info for the specified input parameters.
        /// </summary>
        /// <param name="expenseId"></param>
        /// <param name="configureInfo"></param>
        /// <param name="isGetDetails"></param>
        /// <returns></returns>
        public ExpenseInfo GetExpenseInfo(int expenseId, ConfigureInfo configureInfo = null, bool isGetDetails = true)
        {
            // Returns null when no header row exists. lastName, firstName and currencyCode are
            // cast straight to string, so those columns need values. When null, currencyRate
            // defaults to 1 and amountPaid defaults to 0.
            SetSPCommand("GetExpenseInfoSP");
            AddParameter("@expenseId", expenseId);

            SqlDataReader dr = ExecuteReader();
            ExpenseInfo ei = null;
            if (dr.Read())
            {
                // The workflow history is fetched through a new WorkflowDB while this reader is
                // still open, with configureInfo passed along unchanged.
                ei = new ExpenseInfo
                {
                    ExpenseId = Convert.ToInt32(dr["expenseId"]),
                    UserId = Convert.ToInt32(dr["userId"]),
                    UserName = OCConvert.ToFullName((string)dr["lastName"], (string)dr["firstName"]),
                    GroupName = dr["groupName"].ToString(),
                    GroupId = Convert.ToInt32(dr["groupId"]),
                    WorkflowTypeId = Convert.ToInt32(dr["workflowTypeId"]),
                    CurrencyCode = (string)dr["currencyCode"],
                    CurrencyRate = Convert.IsDBNull(dr["currencyRate"]) ? 1 : Convert.ToDouble(dr["currencyRate"]),
                    AmountPaid = Convert.IsDBNull(dr["amountPaid"]) ? 0 : Convert.ToDouble(dr["amountPaid"]),
                    WorkflowHistory = new WorkflowDB().GetWorkflowHistory(
                        (int)BusinessLayer.Framework.Constants.ApplicationType.ExpenseReport, expenseId, configureInfo)
                };
                if (dr["fromDate"] != DBNull.Value)
                    ei.FromDate = Convert.ToDateTime(dr["fromDate"]);
                if (dr["toDate"] != DBNull.Value)
                    ei.ToDate = Convert.ToDateTime(dr["toDate"]);
                if (dr["createdTimestamp"] != DBNull.Value)
                    ei.CreatedTimestamp = Convert.ToDateTime(dr["createdTimestamp"]);
                if (dr["numLines"] != DBNull.Value)
                    ei.NumLines = Convert.ToInt32(dr["numLines"]);
                if (dr["isExported"] != DBNull.Value)
                    ei.IsExported = dr["isExported"].ToString();
                if (dr["exportedTimestamp"] != DBNull.Value)
                    ei.ExportedTimestamp = Convert.ToDateTime(dr["exportedTimestamp"]);
            }
            // The reader is closed before GetExpenseDetails and GetExpenseInfoComments run their
            // own commands. With isGetDetails set to false, or with no header row, details and
            // comments are not loaded.
            dr.Close();
            if (isGetDetails && ei != null)
            {
                ei.ExpenseDetails = GetExpenseDetails(expenseId);
                ei.ExpenseComments = GetExpenseInfoComments(expenseId);
            }
            return ei;
        }

        /// <summary>
        /// This method returns the list of expense details for a givenexpenseId.
        /// </summary>
        /// <param name="expenseId"></param>
        /// <returns></returns>
        public ArrayList GetExpenseDetails(int expenseId)
        {
            ArrayList result = null;

            // All rows are filled into a DataSet and the connection is closed before the loop, so
            // the typed query issued for each row runs with no reader open.
            SetSPDataAdapter("GetExpenseDetailsSP");
            AddParameter("@expenseId", expenseId);
            DataSet ds = Fill();
            Close();
            result = new ArrayList();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                ExpenseDetailInfo edi = new ExpenseDetailInfo();
                edi.ExpenseId = Convert.ToInt32(dr["expenseId"]);
                edi.ExpenseDetailId = Convert.ToInt32(dr["expenseDetailId"]);
                if (dr["projectId"] != DBNull.Value)
                    edi.ProjectId = Convert.ToInt32(dr["projectId"]);
                if (dr["projectName"] != DBNull.Value)
                    edi.ProjectName = dr["projectName"].ToString();
                if (dr["accountId"] != DBNull.Value)
                    edi.AccountId = Convert.ToInt32(dr["accountId"]);
                if (dr["accountName"] != DBNull.Value)
                    edi.AccountName = dr["accountName"].ToString();
                // paymentMethodId is converted without a DBNull check, so it must hold a value.
                // The other optional columns keep the ExpenseDetailInfo defaults when they are
                // null.
                edi.PaymentMethodId = Convert.ToInt32(dr["paymentMethodId"]);
                if (dr["expenseName"] != DBNull.Value)
                    edi.ExpenseName = dr["expenseName"].ToString();
                if (dr["expenseDate"] != DBNull.Value)
                    edi.ExpenseDate = Convert.ToDateTime(dr["expenseDate"]);
                if (dr["amount"] != DBNull.Value)
                    edi.Amount = Convert.ToDouble(dr["amount"]);
                if (dr["Tax"] != DBNull.Value)
                    edi.Tax = Convert.ToDouble(dr["Tax"]);
                if (dr["description"] != DBNull.Value)
                    edi.Description = dr["description"].ToString();
                if (dr["createdByUserId"] != DBNull.Value)
                    edi.CreatedByUserId = Convert.ToInt32(dr["createdByUserId"]);
                if (dr["createdByTimestamp"] != DBNull.Value)
                    edi.CreatedByTimestamp = Convert.ToDateTime(dr["createdByTimestamp"]);
                if (dr["modifiedByUserId"] != DBNull.Value)
                    edi.ModifiedByUserId = Convert.ToInt32(dr["modifiedByUserId"]);
                if (dr["modifiedByTimestamp"] != DBNull.Value)
                    edi.ModifiedByTimestamp = Convert.ToDateTime(dr["modifiedByTimestamp"]);
                if (dr["expenseTypeId"] != DBNull.Value)
                    edi.ExpenseTypeId = Convert.ToInt32(dr["expenseTypeId"]);
                if (dr["expenseTypeUniqueId"] != DBNull.Value)
                    edi.ExpenseTypeUniqueId = Convert.ToInt32(dr["expenseTypeUniqueId"]);
                if (dr["serialNumber"] != DBNull.Value)
                    edi.SerialNumber = Convert.ToInt32(dr["serialNumber"]);
                if (dr["isBillable"] != DBNull.Value)
                    edi.IsBillable = dr["isBillable"].ToString();
                if (dr["reimbursed"] != DBNull.Value)
                    edi.Reimbursed = Convert.ToDouble(dr["reimbursed"]);
                // A typed row is rebuilt as the matching subclass through its constructor that
                // takes the base detail, and is then completed by that type's loader. Other type
                // ids are added as plain ExpenseDetailInfo. markExpenseDetailModified relies on
                // these subclass objects for its casts.
                switch (edi.ExpenseTypeId)
                {
                    case (int)ExpenseType.Airfare:
                        result.Add(GetAirfareExpenseDetailInfo(new ExpenseAirfareInfo(edi)));
                        break;
                    case (int)ExpenseType.Hotel:
                        result.Add(GetHotelExpenseDetailInfo(new ExpenseHotelInfo(edi)));
                        break;
                    case (int)ExpenseType.Autorental:
                        result.Add(GetAutorentalExpenseDetailInfo(new ExpenseAutorentalInfo(edi)));
                        break;
                    case (int)ExpenseType.Taxi:
                        result.Add(GetTaxiExpenseDetailInfo(new ExpenseTaxiInfo(edi)));
                        break;
                    case (int)ExpenseType.Telephone:
                        result.Add(GetTelephoneExpenseDetailInfo(new ExpenseTelephoneInfo(edi)));
                        break;
                    case (int)ExpenseType.Mileage:
                        result.Add(GetMileageExpenseDetailInfo(new ExpenseMileageInfo(edi)));
                        break;
                    default:
                        result.Add(edi);
                        break;
                }
            }
            return result;
        }

        /// <summary>
        /// This method returns the expense mileage info for the specified expense mileage info.
        /// </summary>
        /// <param name="emi"></param>
        /// <returns></returns>
        private ExpenseMileageInfo GetMileageExpenseDetailInfo(ExpenseMileageInfo emi)
        {
            // The object is filled in place and also returned. Every returned row is read, so with
            // several rows the last row's mileage remains, and with none the object comes back
            // unchanged.
            SetSPCommand("GetMileageExpensesDetailInfoSP");
            AddParameter("@expenseId", emi.ExpenseId);
            AddParameter("@expenseDetailId", emi.ExpenseDetailId);
            SqlDataReader dr = ExecuteReader();
            while (dr.Read())
            {
                if (dr["Miles"] != DBNull.Value)
                    emi.Mileage = Convert.ToDouble(dr["Miles"]);
            }
            dr.Close();
            return emi;
        }

        /// <summary>
        /// This method returns the expense airfare info for the specified expense airfare info.
        /// </summary>
        /// <param name="eafi"></param>
        /// <returns></returns>
        public ExpenseAirfareInfo GetAirfareExpenseDetailInfo(ExpenseAirfareInfo eafi)
        {
            // Same pattern as the mileage loader: columns that are not null overwrite the airfare
            // fields, and the last row read wins.
            SetSPCommand("GetAirfareExpenseDetailInfoSP");
            AddParameter("@expenseId", eafi.ExpenseId);
            AddParameter("@expenseDetailId", eafi.ExpenseDetailId);
            SqlDataReader dr = ExecuteReader();
            while (dr.Read())
            {
                if (dr["departureAirport"] != DBNull.Value)
                    eafi.DepartureAirport = dr["departureAirport"].ToString();
                if (dr["arrivalAirport"] != DBNull.Value)
                    eafi.ArrivalAirport = dr["arrivalAirport"].ToString();
                if (dr["departureDate"] != DBNull.Value)
                    eafi.DepartureDate = Convert.ToDateTime(dr["departureDate"]);
                if (dr["arrivalDate"] != DBNull.Value)
                    eafi.ArrivalDate = Convert.ToDateTime(dr["arrivalDate"]);
            }
            dr.Close();
            return eafi;
        }

        /// <summary>
        /// This method returns the expense hotel info for the specified expense hotel info.
        /// </summary>
        /// <param name="ehti"></param>
        /// <returns></returns>
        public ExpenseHotelInfo GetHotelExpenseDetailInfo(ExpenseHotelInfo ehti)
        {
            // Same pattern for the hotel fields; null columns leave the existing values in place.
            SetSPCommand("GetHotelExpenseDetailInfoSP");
            AddParameter("@expenseId", ehti.ExpenseId);
            AddParameter("@expenseDetailId", ehti.ExpenseDetailId);
            SqlDataReader dr = ExecuteReader();
            while (dr.Read())
            {
                if (dr["hotelName"] != DBNull.Value)
                    ehti.HotelName = dr["hotelName"].ToString();
                if (dr["city"] != DBNull.Value)
                    ehti.city = dr["city"].ToString();
                if (dr["fromDate"] != DBNull.Value)
                    ehti.FromDate = Convert.ToDateTime(dr["fromDate"]);
                if (dr["toDate"] != DBNull.Value)
                    ehti.ToDate = Convert.ToDateTime(dr["toDate"]);
            }
            dr.Close();
            return ehti;
        }

        /// <summary>
        /// This method returns the expense autorental info for the specified expense autorental info.
        /// </summary>
        /// <param name="eari"></param>
        /// <returns></returns>
        public ExpenseAutorentalInfo GetAutorentalExpenseDetailInfo(ExpenseAutorentalInfo eari)
        {
            // Same pattern for the rental fields; null columns leave the existing values in place.
            SetSPCommand("GetAutorentalExpenseDetailInfoSP");
            AddParameter("@expenseId", eari.ExpenseId);
            AddParameter("@expenseDetailId", eari.ExpenseDetailId);
            SqlDataReader dr = ExecuteReader();
            while (dr.Read())
            {
                if (dr["rentalAgency"] != DBNull.Value)
                    eari.RentalAgency = dr["rentalAgency"].ToString();
                if (dr["city"] != DBNull.Value)
                    eari.city = dr["city"].ToString();
                if (dr["fromDate"] != DBNull.Value)
                    eari.FromDate = Convert.ToDateTime(dr["fromDate"]);
                if (dr["toDate"] != DBNull.Value)
                    eari.ToDate = Convert.ToDateTime(dr["toDate"]);
            }
            dr.Close();
            return eari;
        }

        /// <summary>
        /// This method returns the expense taxi info for the specified expense taxi info.
        /// </summary>
        /// <param name="etxi"></param>
        /// <returns></returns>
        public ExpenseTaxiInfo GetTaxiExpenseDetailInfo(ExpenseTaxiInfo etxi)
        {
            // Same pattern for the city and taxi line name.
            SetSPCommand("GetTaxiExpenseDetailInfoSP");
            AddParameter("@expenseId", etxi.ExpenseId);
            AddParameter("@expenseDetailId", etxi.ExpenseDetailId);
            SqlDataReader dr = ExecuteReader();
            while (dr.Read())
            {
                if (dr["city"] != DBNull.Value)
                    etxi.city = dr["city"].ToString();
                if (dr["taxiLineName"] != DBNull.Value)
                    etxi.TaxiLineName = dr["taxiLineName"].ToString();
            }
            dr.Close();
            return etxi;
        }

        /// <summary>
        /// This method returns the expense telephone info for the specified expense telephone info.
        /// </summary>
        /// <param name="etli"></param>
        /// <returns></returns>
        public ExpenseTelephoneInfo GetTelephoneExpenseDetailInfo(ExpenseTelephoneInfo etli)
        {
            // Same pattern for the city and phone number.
            SetSPCommand("GetTelephoneExpenseDetailInfoSP");
            AddParameter("@expenseId", etli.ExpenseId);
            AddParameter("@expenseDetailId", etli.ExpenseDetailId);
            SqlDataReader dr = ExecuteReader();
            while (dr.Read())
            {
                if (dr["city"] != DBNull.Value)
                    etli.city = dr["city"].ToString();
                if (dr["phoneNumber"] != DBNull.Value)
                    etli.PhoneNumber = dr["phoneNumber"].ToString();
            }
            dr.Close();
            return etli;
        }

        /// <summary>
        /// This method returns the comments of all users made on a specified expense.
        /// </summary>
        /// <param name="expenseId"></param>
        /// <returns></returns>
        public List<ExpenseCommentInfo> GetExpenseInfoComments(int expenseId)
        {
            // Builds one ExpenseCommentInfo per row, in procedure order. A null comment becomes
            // string.Empty. userName is cast directly, so that column needs a value. UpdateExpense
            // treats the last entry of such a list as the comment to insert or update.
            List<ExpenseCommentInfo> result = new List<ExpenseCommentInfo>();
            SetSPCommand("GetExpenseCommentsSP");
            AddParameter("@expenseId", expenseId);
            SqlDataReader dr = ExecuteReader();
            while (dr.Read())
            {
                ExpenseCommentInfo eci = new ExpenseCommentInfo();
                eci.ExpenseId = Convert.ToInt32(dr["expenseId"]);
                eci.CommentId = Convert.ToInt32(dr["commentId"]);
                eci.UserId = Convert.ToInt32(dr["userId"]);
                eci.UserName = (string)dr["userName"];
                eci.Comment = (dr["comment"] == DBNull.Value) ? string.Empty : dr["comment"].ToString();
                if (dr["commentDate"] != DBNull.Value)
                    eci.CommentDate = Convert.ToDateTime(dr["commentDate"]);
                result.Add(eci);
            }
            dr.Close();
            return result;
        }
        #endregion

        /// <summary>
        /// Method to Update an expense
        /// </summary>
        /// <param name="ei">Expense Information Object</param>
        /// <param name="wa">Weather to save or submit</param>
        /// <param name="routeToUserId">The user to recieve the workflow</param>
        /// <param name="stageId">Stage Id</param>
        /// <param name="session">Session Info</param>
        /// <returns></returns>
        public int UpdateExpense(ExpenseInfo ei, WorkflowAction wa, int routeToUserId, int stageId, ConfigureInfo session)
        {
            // Runs the same auto-approval walk as the public InsertExpense. The difference is that
            // ei.WorkflowTypeId is not refreshed from the definition here, so each stage records
            // the value already on ei.
            UpdateExpense(ei, wa, routeToUserId, stageId, session, session.UserId, false);
            ExpenseGroupProfile expenseGroupProfileInfo = new ProfileDB().GetExpenseGroupProfile(session.GroupId);
            if (wa == WorkflowAction.Submitted && expenseGroupProfileInfo.IsAutoApprove)
            {
                WorkflowDB workflowDBHand = new WorkflowDB();
                WorkflowDefinitionInfo workflowDefinitionInfo = workflowDBHand.GetWorkflowDefinitionInfo(ei.GroupId, ei.UserId, (int)BusinessLayer.Framework.Constants.ApplicationType.ExpenseReport);
                ArrayList workflowStages = workflowDefinitionInfo.WorkflowDefinitionDetails;
                int subuser = routeToUserId;
                // Stage numbering works as in InsertExpense: workflowStages[stID] gives the next
                // user, and stID equal to the count means approval with a route user of -1.
                for (int stID = stageId + 1; stID <= workflowStages.Count; stID++)
                {
                    int routeUserId = -1;
                    WorkflowAction action;
                    if (stID == workflowStages.Count)
                    {
                        routeUserId = -1;
                        action = WorkflowAction.Approved;
                    }
                    else
                    {
                        WorkflowDefinitionDetailsInfo wfdmi = (WorkflowDefinitionDetailsInfo)workflowStages[stID];
                        routeUserId = wfdmi.UserId;
                        action = WorkflowAction.Submitted;
                    }
                    if (!workflowDBHand.GetAutoApprovalForUser(subuser, ei.UserId, session.GroupId, (int)BusinessLayer.Framework.Constants.ApplicationType.ExpenseReport))
                    {
                        break;
                    }
                    UpdateExpense(ei, action, routeUserId, stID, session, subuser, true);
                    subuser = routeUserId;
                }
            }
            return ei.ExpenseId;
        }


        private int UpdateExpense(ExpenseInfo ei, WorkflowAction wa, int routeToUserId, int stageId, ConfigureInfo session, int currentUserId, bool isAutoApprove)
        {
            OCResources xmlResources = new OCResources();
            //create a returnStatus code
            int returnStatus = -1;
            WorkflowDB workflowDBHand = new WorkflowDB();
            // The workflow definition supplies only the definition id here; the type comes from
            // ei.
            WorkflowDefinitionInfo workflowDefinitionInfo = workflowDBHand.GetWorkflowDefinitionInfo(ei.GroupId, ei.UserId, (int)BusinessLayer.Framework.Constants.ApplicationType.ExpenseReport);
            // persistCreatedInfo runs before InitTransaction. It reloads the stored report through
            // GetExpenseInfo and copies stamps onto ei's details. This has to happen before the
            // stored details are deleted below, because afterwards there would be nothing left to
            // copy from.
            persistCreatedInfo(ref ei, session.GroupId, currentUserId, session);
            //initialize the transaction
            InitTransaction();
            double amountPaid = 0.0;
            string comment = string.Empty;
            // All stored detail rows are deleted and the current list is reinserted with ids 1 to
            // n. A line keeps its history only through the stamps that persistCreatedInfo copied.
            // UpdateExpenseDetailRows records ei.NumLines on the header between the delete and the
            // reinsert.
            try
            {
                //delete the Expense Details
                DeleteExpenseDetails(ei.ExpenseId);
                //update the Expense Details
                UpdateExpenseDetailRows(ei.ExpenseId, ei.NumLines);
                //insert the Expense Details
                for (int i = 0; i < ei.ExpenseDetails.Count; i++)
                {
                    // amountPaid sums every line's Amount for UpdateUserWorkflow, exactly as in
                    // the insert path.
                    amountPaid += ((ExpenseDetailInfo)ei.ExpenseDetails[i]).Amount;
                    ExpenseDetailInfo edi = (ExpenseDetailInfo)ei.ExpenseDetails[i];
                    edi.ExpenseId = ei.ExpenseId;
                    edi.ExpenseDetailId = i + 1;

                    InsertExpenseDetail(edi, currentUserId);
                }

                //update the Expense Comments;  will always be at the end of the comments array
                if (ei.ExpenseComments != null)
                {
                    // Only the last comment is written. If its ExpenseId is
                    // Constants.NotAvailable, it is inserted with CommentId set to Count + 1; for
                    // example, a list of three comments inserts id 4. Otherwise it is updated in
                    // place. Earlier comments are left as stored.
                    if (ei.ExpenseComments.Count > 0)
                    {
                        ExpenseCommentInfo eci = ei.ExpenseComments[ei.ExpenseComments.Count - 1];
                        if (eci.ExpenseId == Constants.NotAvailable)
                        {
                            // comment is set only for a new comment, so an edited comment reaches
                            // UpdateUserWorkflow as an empty string.
                            comment = eci.Comment;
                            eci.ExpenseId = ei.ExpenseId;
                            eci.CommentId = ei.ExpenseComments.Count + 1;
                            if (InsertExpenseCommentInfo(eci, currentUserId) != 0)
                                throw new Exception(xmlResources["Insert Expense Comment Info failed_In_Update"]);
                        }
                        else
                            if (UpdateExpenseCommentInfo(eci) != 0)
                                throw new Exception(xmlResources["Update Expense Comment Info failed in Update"]);
                    }
                }

                WorkflowInfo wi = new WorkflowInfo();
                // The acting user goes into UserId, while ItemUserId keeps the owner. During an
                // auto-approval walk, the acting user is the previous stage's holder.
                wi.UserId = currentUserId;
                wi.ApplicationId = (int)BusinessLayer.Framework.Constants.ApplicationType.ExpenseReport;
                wi.ObjectId = ei.ExpenseId;
                wi.ActionId = Convert.ToInt32(wa);
                wi.WorkflowTypeId = ei.WorkflowTypeId;
                wi.WorkflowDefinitionId = workflowDefinitionInfo.WorkflowDefinitionId;
                wi.RouteToUserId = routeToUserId;
                wi.StageId = stageId;
                wi.ItemUserId = ei.UserId;
                wi.WeekStartingDate = ei.FromDate;
                wi.PeriodEndDate = ei.ToDate;
                //insert the workflow
                if (workflowDBHand.UpdateUserWorkflow(wi, session, amountPaid, comment) != 0)
                {
                    throw new Exception(xmlResources["Update User Workflow Setup failed"]);
                }
                // New attachments in DocIdList are activated and the ids in RemDocIdList are
                // removed, both before Commit. null, an empty string and the text "null" all mean
                // there are no ids.
                DocumentDB dbHand = new DocumentDB();
                if ((ei.DocIdList != null) && (ei.DocIdList != "null") && (ei.DocIdList != string.Empty))
                {
                    dbHand.MarkDocumentActive(ei.DocIdList, ei.ExpenseId, currentUserId, session.GroupId);
                }
                if ((ei.RemDocIdList != null) && (ei.RemDocIdList != "null") && (ei.RemDocIdList != string.Empty))
                {
                    dbHand.RemoveAttachments(ei.RemDocIdList);
                }

                Commit();

                string action = string.Empty;

                // The cases are the WorkflowAction values Save to Reroute (1 to 7). Any other
                // value logs an empty action.
                switch (wa)
                {
                    case WorkflowAction.Save: action = "Modified"; break;
                    case WorkflowAction.Cancel: action = "Cancelled"; break;
                    case WorkflowAction.Submit: action = "Submitted"; break;
                    case WorkflowAction.Complete: action = "Completed"; break;
                    case WorkflowAction.Reject: action = "Rejected"; break;
                    case WorkflowAction.Approve: action = "Approved"; break;
                    case WorkflowAction.Reroute: action = "Rerouted"; break;
                    default: break;
                }
                // The history entry's final value is the full name of the user the report was
                // routed to. For the last auto-approval step, that id is -1.
                string finalValue = new UserDB().GetFullName(wi.RouteToUserId, session);
                ActivityTrackerInfo ativity = new ActivityTrackerInfo
                {
                    ParentObjectTypeId = Constants.NotAvailable,
                    ObjectTypeId = (int)LorriLia.BusinessLayer.BusinessConstants.ObjectType.ExpenseReport,
                    ParentObjectId = Constants.NotAvailable,
                    ObjectId = ei.ExpenseId,
                    AttributeName = string.Empty,
                    AttributeId = Constants.NotAvailable,
                    Action = action,
                    Initialvalue = string.Empty,
                    Finalvalue = finalValue,
                    Date = DateTime.Now,
                    UserId = session.UserId,
                    GroupId = session.GroupId
                };
                ActivityStreamDB asd = new ActivityStreamDB();
                asd.InsertHistory(ativity);
                // Success returns ExpenseId; every failure leaves through the wrapped rethrow
                // below.
                returnStatus = ei.ExpenseId;
            }
            catch (Exception e)
            {
                //	something happened ... rollback
                Rollback();
                throw new OCException(ExceptionType.SQLException, e);
            }
            finally
            {
                //	regardless of what happened, close the connection
                Close();
            }
            return returnStatus;
        }

        /// <summary>
        /// This method is responsible for updating the number of expense detail columns.
        /// </summary>
        /// <param name="expenseId"></param>
        /// <param name="numLines"></param>
        private void UpdateExpenseDetailRows(int expenseId, int numLines)
        {
            // Changes only numLines on the header. UpdateExpense calls it between the delete of
            // the detail rows and their reinsertion.
            SetSPCommand("UpdExpensesSP");
            AddParameter("@expenseId", expenseId);
            AddParameter("@numLines", numLines);
            ExecuteNonQuery();
        }

        /// <summary>
        /// This method is responsible for removing all expense details for the specified expenseId.
        /// </summary>
        /// <param name="expenseId"></param>
        /// <returns></returns>
        public int DeleteExpenseDetails(int expenseId)
        {
            // Runs DelExpenseDetailsSP for the expense and returns 0. UpdateExpense calls it right
            // before reinserting every line.
            SetSPCommand("DelExpenseDetailsSP");
            AddParameter("@expenseId", expenseId);
            ExecuteNonQuery();
            return 0;
        }

        public int DeleteExpenseIndividualDetail(int expenseId, int expenseDetailId, int userId)
        {
            // Returns the @expenseType output that the procedure sets for the removed line. The
            // cast throws if that output is DBNull.
            SetSPCommand("DelExpenseIndividualDetailSP");
            AddParameter("@expenseId", expenseId);
            AddParameter("@expenseDetailId", expenseDetailId);
            AddParameter("@userId", userId);
            AddOutputParameter("@expenseType", SqlDbType.Int, 4);
            ExecuteNonQuery();
            return ((int)GetParameterValue("@expenseType"));
        }

        /// <summary>
        /// This method returns the expenses within the specified time period.
        /// </summary>
        /// <param name="groupId"></param>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        /// <returns></returns>
        public DataSet GetExpensesForExport(int groupId, DateTime fromDate, DateTime toDate)
        {
            // RefreshDataSet converts the filled table, so every column of the returned first
            // table holds text.
            SetSPDataAdapter("GetExpensesForExportSP");
            AddParameter("@groupId", groupId);
            AddParameter("@fromDate", fromDate);
            AddParameter("@toDate", toDate);
            return RefreshDataSet(Fill());
        }

        /// <summary>
        /// This method converts all columns in a dataset into string format.
        /// </summary>
        /// <param name="ds"></param>
        /// <returns></returns>
        private static DataSet RefreshDataSet(DataSet ds)
        {
            // Clone copies only the structure, which lets the column types be switched to String
            // before any row exists. Every cell is first set to string.Empty, and then values that
            // are not null are copied with ToString. Example: the row (5, DBNull, 2.5) becomes
            // ("5", "", "2.5"). The text of numbers and dates follows the current culture.
            object val;
            DataTable dt = ds.Tables[0];
            DataTable dataTable = dt.Clone();
            DataRow dataRow;
            foreach (DataColumn dc in dataTable.Columns)
            {
                dc.DataType = Type.GetType("System.String");
            }
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dataRow = dataTable.NewRow();
                for (int j = 0; j < dt.Columns.Count; j++)
                {
                    dataRow[j] = string.Empty;
                }
                dataTable.Rows.Add(dataRow);
            }
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                for (int j = 0; j < dt.Rows.Count; j++)
                {
                    val = dt.Rows[j][i];
                    if (!Convert.IsDBNull(val))
                    {
                        dataTable.Rows[j][i] = val.ToString();
                    }
                }
            }
            // The original table is removed and the converted one appended. If the DataSet held
            // other tables, the converted table moves to the end of Tables.
            ds.Tables.Remove(ds.Tables[0]);
            ds.Tables.Add(dataTable);
            return ds;
        }

        /// <summary>
        /// This method marks the specified expense as exported.
        /// </summary>
        /// <param name="id"></param>
        public void SetExpenseExported(int id)
        {
            // Marks the item as exported under the ExpenseReport application type.
            SetSPCommand("UpdTEMarkExportedSP");
            AddParameter("@id", id);
            AddParameter("@applicationId", (int)BusinessLayer.Framework.Constants.ApplicationType.ExpenseReport);
            ExecuteNonQuery();
        }

        /// <summary>
        /// This method returns the expense details for the specified expenseId.
        /// </summary>
        /// <param name="expenseId"></param>
        /// <returns></returns>
        public DataSet GetExpenseDetailsForCSV(int expenseId)
        {
            // Closes right after Fill, just as GetExpenseDetails does.
            SetSPDataAdapter("GetExpenseDetailsForCSVSP");
            AddParameter("@expenseId", expenseId);
            DataSet ds = Fill();
            Close();
            return ds;
        }
        public DataSet GetExpenseTypesForRdlc(int groupId)
        {
            // Calls the same procedure as GetAllExpenseTypes, with expenseId -1 and @isGetActive
            // 0, and returns the rows as a DataSet.
            SetSPDataAdapter("GetExpenseTypesSP");
            AddParameter("@groupId", groupId);
            AddParameter("@expenseId", -1);
            AddParameter("@isGetActive", 0);
            return Fill();
        }

        #endregion

        #region ExpenseInfo related modifications

        /// <summary>
        /// Refreshes the createdByinfo and modifiedByinfo to the ExpenseDetails after modification.
        /// This involves making a check between the two expense infonew and old
        /// and sets the ExpenseDetailId to -2 so update state is known for certain rows 
        /// and added state is known for rows after -2
        /// </summary>
        /// <param name="exNew"></param>
        /// <param name="groupId"></param>
        /// <param name="userId"></param>
        /// <param name="configureInfo"></param>
        internal void persistCreatedInfo(ref ExpenseInfo exNew, int groupId, int userId, ConfigureInfo configureInfo = null)
        {
            // markExpenseDetailModified loads the stored report into exOld and sets
            // ExpenseDetailId to -2 on both lines of every stored/new pair it finds unchanged.
            // Lines are then paired when the serial number or the date matches. The
            // "date,serialNumber" keys in addList and runList stop a line from being paired twice.
            // The stored report must exist, since exOld.ExpenseDetails is read directly.
            ExpenseInfo exOld = null;
            markExpenseDetailModified(exNew, ref exOld, configureInfo);
            List<string> runList = new List<string>();
            List<string> addList = new List<string>();
            foreach (ExpenseDetailInfo oldExDetail in exOld.ExpenseDetails)
            {
                foreach (ExpenseDetailInfo newExDetail in exNew.ExpenseDetails)
                {
                    // A pair is skipped only when both the serial number and the expense date
                    // differ.
                    if (oldExDetail.SerialNumber != newExDetail.SerialNumber && oldExDetail.ExpenseDate != newExDetail.ExpenseDate)
                    {
                        continue;
                    }
                    else
                    {
                        // Example: a stored line and a new line both have date D and serial 2, and
                        // both are marked -2. The key is recorded, and the new line takes the
                        // stored creator, creation time, modifier and modification time.
                        // InsertExpenseDetailInfo then keeps these stamps instead of recording the
                        // acting user and the current time.
                        if (oldExDetail.ExpenseDetailId == -2 && newExDetail.ExpenseDetailId == -2)
                        {
                            if (addList.Contains(oldExDetail.ExpenseDate.ToString() + "," + oldExDetail.SerialNumber.ToString())
                                || addList.Contains(newExDetail.ExpenseDate.ToString() + "," + newExDetail.SerialNumber.ToString()))
                            {
                                continue;
                            }
                            else
                            {
                                addList.Add(oldExDetail.ExpenseDate.ToString() + "," + oldExDetail.SerialNumber.ToString());
                                newExDetail.CreatedByUserId = oldExDetail.CreatedByUserId;
                                newExDetail.CreatedByTimestamp = oldExDetail.CreatedByTimestamp;
                                newExDetail.ModifiedByUserId = oldExDetail.ModifiedByUserId;
                                newExDetail.ModifiedByTimestamp = oldExDetail.ModifiedByTimestamp;
                            }
                        }
                        // When neither line carries -2, only the creation stamps are copied. The
                        // modifier fields on ei stay as they are, so values of -1 and
                        // DateTime.MinValue become the acting user and the current time at insert.
                        // A pair in which only one line is -2 gets nothing.
                        if (oldExDetail.ExpenseDetailId != -2 && newExDetail.ExpenseDetailId != -2)
                        {
                            if (runList.Contains(oldExDetail.ExpenseDate.ToString() + "," + oldExDetail.SerialNumber.ToString())
                                || runList.Contains(newExDetail.ExpenseDate.ToString() + "," + newExDetail.SerialNumber.ToString()))
                            {
                                continue;
                            }
                            else
                            {
                                runList.Add(oldExDetail.ExpenseDate.ToString() + "," + oldExDetail.SerialNumber.ToString());
                                newExDetail.CreatedByUserId = oldExDetail.CreatedByUserId;
                                // The -2 marks are short-lived: UpdateExpense assigns
                                // ExpenseDetailId = i + 1 to every line before inserting it.
                                newExDetail.CreatedByTimestamp = oldExDetail.CreatedByTimestamp;
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Marks New expenseDetails as modified or not changed and corresponding
        /// problem in Old expense Details
        /// </summary>
        /// <param name="exNew"></param>
        /// <param name="exOld"></param>
        /// <param name="configureInfo"></param>
        protected void markExpenseDetailModified(ExpenseInfo exNew, ref ExpenseInfo exOld, ConfigureInfo configureInfo = null)
        {
            // Fetches the stored report with its details, then compares every stored line with
            // every new line. A pair is examined only when the serial number or the date matches
            // and the type ids agree. It is marked unchanged, with -2 on both lines, when
            // markExpensedetailOuter agrees and every type-specific field is equal. exOld comes
            // back through ref, so persistCreatedInfo works on the same marked objects.
            exOld = GetExpenseInfo(exNew.ExpenseId, configureInfo);
            foreach (ExpenseDetailInfo oldExpenseDetail in exOld.ExpenseDetails)
            {
                foreach (ExpenseDetailInfo newExpenseDetail in exNew.ExpenseDetails)
                {
                    //If neither the serial number nor the date match, the rows are unrelated
                    if (oldExpenseDetail.SerialNumber != newExpenseDetail.SerialNumber && oldExpenseDetail.ExpenseDate != newExpenseDetail.ExpenseDate)
                    {
                        continue;
                    }
                    else
                        if (oldExpenseDetail.ExpenseTypeId == newExpenseDetail.ExpenseTypeId)
                        {
                            bool outersame = markExpensedetailOuter(oldExpenseDetail, newExpenseDetail);
                            switch (oldExpenseDetail.ExpenseTypeId)
                            {
                                case (int)ExpenseType.Airfare:
                                    // The stored line is the subclass built by GetExpenseDetails.
                                    // The new line is cast the same way, so the caller's detail
                                    // must also be the matching subclass.
                                    ExpenseAirfareInfo afiold = (ExpenseAirfareInfo)oldExpenseDetail;
                                    ExpenseAirfareInfo afinew = (ExpenseAirfareInfo)newExpenseDetail;
                                    if (outersame && afiold.ArrivalAirport == afinew.ArrivalAirport && afiold.DepartureAirport == afinew.DepartureAirport && afiold.ArrivalDate == afinew.ArrivalDate && afiold.DepartureDate == afinew.DepartureDate)
                                    {
                                        oldExpenseDetail.ExpenseDetailId = newExpenseDetail.ExpenseDetailId = -2;
                                    }
                                    break;
                                case (int)ExpenseType.Hotel:
                                    ExpenseHotelInfo tempHoldOld = (ExpenseHotelInfo)oldExpenseDetail;
                                    ExpenseHotelInfo tempHoldNew = (ExpenseHotelInfo)newExpenseDetail;
                                    if (outersame && tempHoldOld.HotelName == tempHoldNew.HotelName && tempHoldOld.city == tempHoldNew.city && tempHoldOld.FromDate == tempHoldNew.FromDate && tempHoldOld.ToDate == tempHoldNew.ToDate)
                                    {
                                        oldExpenseDetail.ExpenseDetailId = newExpenseDetail.ExpenseDetailId = -2;
                                    }
                                    break;
                                case (int)ExpenseType.Autorental:
                                    ExpenseAutorentalInfo eari = (ExpenseAutorentalInfo)oldExpenseDetail;
                                    ExpenseAutorentalInfo eari2 = (ExpenseAutorentalInfo)newExpenseDetail;
                                    if (outersame && eari.RentalAgency == eari2.RentalAgency && eari.FromDate == eari2.FromDate && eari.ToDate == eari2.ToDate && eari.city == eari2.city)
                                    {
                                        oldExpenseDetail.ExpenseDetailId = newExpenseDetail.ExpenseDetailId = -2;
                                    }
                                    break;
                                case (int)ExpenseType.Taxi:
                                    ExpenseTaxiInfo eti = (ExpenseTaxiInfo)oldExpenseDetail;
                                    ExpenseTaxiInfo eti2 = (ExpenseTaxiInfo)newExpenseDetail;
                                    if (outersame && eti.TaxiLineName == eti2.TaxiLineName && eti.city == eti2.city)
                                    {
                                        oldExpenseDetail.ExpenseDetailId = newExpenseDetail.ExpenseDetailId = -2;
                                    }
                                    break;
                                case (int)ExpenseType.Telephone:
                                    ExpenseTelephoneInfo etitph = (ExpenseTelephoneInfo)oldExpenseDetail;
                                    ExpenseTelephoneInfo etitph2 = (ExpenseTelephoneInfo)newExpenseDetail;
                                    if (outersame && etitph.PhoneNumber == etitph2.PhoneNumber && etitph.city == etitph2.city)
                                    {
                                        oldExpenseDetail.ExpenseDetailId = newExpenseDetail.ExpenseDetailId = -2;
                                    }
                                    break;
                                case (int)ExpenseType.Mileage:
                                    ExpenseMileageInfo emi = (ExpenseMileageInfo)oldExpenseDetail;
                                    ExpenseMileageInfo emi2 = (ExpenseMileageInfo)newExpenseDetail;
                                    // Mileage is a double compared with ==, so only an exactly
                                    // equal value counts as unchanged.
                                    if (outersame && emi.Mileage == emi2.Mileage)
                                    {
                                        oldExpenseDetail.ExpenseDetailId = newExpenseDetail.ExpenseDetailId = -2;
                                    }
                                    break;
                                // An untyped line is unchanged when only the shared fields match.
                                default:
                                    if (outersame)
                                        oldExpenseDetail.ExpenseDetailId = newExpenseDetail.ExpenseDetailId = -2;
                                    break;
                            }
                        }
                }
            }
        }


        /// <summary>
        /// Method to check whether the outer parts in the Expense Detail match
        /// </summary>
        /// <param name="exdOld"></param>
        /// <param name="exdNew"></param>
        /// <returns></returns>
        private bool markExpensedetailOuter(ExpenseDetailInfo exdOld, ExpenseDetailInfo exdNew)
        {
            // Compares ten shared fields with ==; strings compare by value, and doubles compare
            // exactly. ExpenseName, ExpenseDate and SerialNumber are not among the fields
            // compared.
            if (exdOld.AccountId == exdNew.AccountId && exdOld.ProjectId == exdNew.ProjectId && exdOld.IsBillable == exdNew.IsBillable && exdOld.ExpenseTypeUniqueId == exdNew.ExpenseTypeUniqueId && exdOld.ExpenseTypeId == exdNew.ExpenseTypeId && exdOld.Amount == exdNew.Amount && exdOld.Description == exdNew.Description && exdOld.PaymentMethodId == exdNew.PaymentMethodId && exdOld.Tax == exdNew.Tax && exdOld.Detail == exdNew.Detail)
                return true;
            else
                return false;
        }



        /// <summary>
        /// This method updates an expense detail info.
        /// </summary>
        /// <param name="expenseDetail"></param>
        /// <param name="userId"></param>
        public void UpdateExpenseDetail(ExpenseDetailInfo expenseDetail, int userId)
        {
            // Updates the shared row, then the typed row for the six typed kinds, casting to the
            // subclass as InsertExpenseDetail does. Values are passed as they are, without the
            // substitution of sentinels that the insert methods perform. Text is passed without a
            // size argument, except isBillable.
            SetSPCommand("UpdExpenseDetailInfoSP");
            AddParameter("@expenseId", expenseDetail.ExpenseId);
            AddParameter("@expenseDetailId", expenseDetail.ExpenseDetailId);
            AddParameter("@projectId", expenseDetail.ProjectId);
            AddParameter("@accountId", expenseDetail.AccountId);
            AddParameter("@paymentMethodId", expenseDetail.PaymentMethodId);
            AddParameter("@expenseName", expenseDetail.ExpenseName);
            AddParameter("@expenseDate", expenseDetail.ExpenseDate);
            AddParameter("@amount", expenseDetail.Amount, 12, 8, 2);
            AddParameter("@tax", expenseDetail.Tax, 12, 8, 2);
            AddParameter("@description", expenseDetail.Description);
            AddParameter("@modifiedByUserId", expenseDetail.ModifiedByUserId);
            AddParameter("@modified_by_timestamp", expenseDetail.ModifiedByTimestamp);
            AddParameter("@expenseTypeId", expenseDetail.ExpenseTypeId);
            AddParameter("@expenseTypeUniqueId", expenseDetail.ExpenseTypeUniqueId);
            AddParameter("@isBillable", expenseDetail.IsBillable, 1);
            ExecuteNonQuery();
            // A type id outside the six cases updates only the shared row.
            switch (expenseDetail.ExpenseTypeId)
            {
                case (int)ExpenseType.Airfare:
                    UpdateAirtravelExpense((ExpenseAirfareInfo)expenseDetail);
                    break;
                case (int)ExpenseType.Hotel:
                    UpdateHotelExpense((ExpenseHotelInfo)expenseDetail);
                    break;
                case (int)ExpenseType.Autorental:
                    UpdateAutorentalExpense((ExpenseAutorentalInfo)expenseDetail);
                    break;
                case (int)ExpenseType.Taxi:
                    UpdateTaxiExpense((ExpenseTaxiInfo)expenseDetail);
                    break;
                case (int)ExpenseType.Telephone:
                    UpdateTelephoneExpense((ExpenseTelephoneInfo)expenseDetail);
                    break;
                case (int)ExpenseType.Mileage:
                    UpdateMileageExpense((ExpenseMileageInfo)expenseDetail);
                    break;
            }
        }

        /// <summary>
        /// This method updates airfare info of the expense detail.
        /// </summary>
        /// <param name="expenseDetail"></param>
        private void UpdateAirtravelExpense(ExpenseAirfareInfo expenseDetail)
        {
            // Sends both airports and both dates with the expense id and detail id, as they are.
            SetSPCommand("UpdExpenseAirfareInfoSP");
            AddParameter("@expenseId", expenseDetail.ExpenseId);
            AddParameter("@expenseDetailId", expenseDetail.ExpenseDetailId);
            AddParameter("@departureAirport", expenseDetail.DepartureAirport);
            AddParameter("@arrivalAirport", expenseDetail.ArrivalAirport);
            AddParameter("@departureDate", expenseDetail.DepartureDate);
            AddParameter("@arrivalDate", expenseDetail.ArrivalDate);
            ExecuteNonQuery();
        }

        /// <summary>
        /// This method updates hotel info of the expense detail.
        /// </summary>
        /// <param name="expenseDetail"></param>
        private void UpdateHotelExpense(ExpenseHotelInfo expenseDetail)
        {
            // Sends the hotel name, city and stay dates as they are.
            SetSPCommand("UpdExpenseHotelInfoSP");
            AddParameter("@expenseId", expenseDetail.ExpenseId);
            AddParameter("@expenseDetailId", expenseDetail.ExpenseDetailId);
            AddParameter("@hotelName", expenseDetail.HotelName);
            AddParameter("@city", expenseDetail.city);
            AddParameter("@fromDate", expenseDetail.FromDate);
            AddParameter("@toDate", expenseDetail.ToDate);
            ExecuteNonQuery();
        }

        /// <summary>
        /// This method updates autorental info of the expense detail.
        /// </summary>
        /// <param name="expenseDetail"></param>
        private void UpdateAutorentalExpense(ExpenseAutorentalInfo expenseDetail)
        {
            // Sends the agency, city and rental dates as they are.
            SetSPCommand("UpdExpenseAutorentalInfoSP");
            AddParameter("@expenseId", expenseDetail.ExpenseId);
            AddParameter("@expenseDetailId", expenseDetail.ExpenseDetailId);
            AddParameter("@rentalAgency", expenseDetail.RentalAgency);
            AddParameter("@city", expenseDetail.city);
            AddParameter("@fromDate", expenseDetail.FromDate);
            AddParameter("@toDate", expenseDetail.ToDate);
            ExecuteNonQuery();
        }

        /// <summary>
        /// This method updates taxi info of the expense detail.
        /// </summary>
        /// <param name="expenseDetail"></param>
        private void UpdateTaxiExpense(ExpenseTaxiInfo expenseDetail)
        {
            // Sends the taxi line name and city as they are.
            SetSPCommand("UpdExpenseTaxiInfoSP");
            AddParameter("@expenseId", expenseDetail.ExpenseId);
            AddParameter("@expenseDetailId", expenseDetail.ExpenseDetailId);
            AddParameter("@taxiLineName", expenseDetail.TaxiLineName);
            AddParameter("@city", expenseDetail.city);
            ExecuteNonQuery();
        }

        /// <summary>
        /// This method updates telephone info of the expense detail.
        /// </summary>
        /// <param name="expenseDetail"></param>
        private void UpdateTelephoneExpense(ExpenseTelephoneInfo expenseDetail)
        {
            // Sends the phone number and city as they are.
            SetSPCommand("UpdExpenseTelephoneInfoSP");
            AddParameter("@expenseId", expenseDetail.ExpenseId);
            AddParameter("@expenseDetailId", expenseDetail.ExpenseDetailId);
            AddParameter("@phoneNumber", expenseDetail.PhoneNumber);
            AddParameter("@city", expenseDetail.city);
            ExecuteNonQuery();
        }

        /// <summary>
        /// This method updates mileage info of the expense detail.
        /// </summary>
        /// <param name="expenseDetail"></param>
        private void UpdateMileageExpense(ExpenseMileageInfo expenseDetail)
        {
            // Sends the mileage with the same decimal parameter shape that
            // InsertExpenseMileageInfo uses.
            SetSPCommand("UpdMileageExpensesInfoSP");
            AddParameter("@expenseId", expenseDetail.ExpenseId);
            AddParameter("@expenseDetailId", expenseDetail.ExpenseDetailId);
            AddParameter("@miles", expenseDetail.Mileage, 12, 8, 2);
            ExecuteNonQuery();
        }

        #endregion
    }
}
