/*
 * Reads and writes projects, clients (accounts) and user allocations to clients and projects
 * through stored procedures, using the command helpers inherited from LorriLiaDB. Each method
 * first names a procedure with SetSPCommand or SetSPDataAdapter, then adds parameters, then runs
 * ExecuteNonQuery, ExecuteReader or Fill, so that order has to be kept. The insert and update
 * methods send a parameter with only a type and size, and no value, when a field holds an "unset"
 * marker: an empty string, DateTime.MinValue or Constants.NotAvailable. The two allocation updates
 * put one delete and several inserts between InitTransaction and Commit or Rollback, and always
 * Close afterward. Some methods also work through other data classes: ActivityStreamDB records
 * deletions, InvoiceDB derives the next number and DocumentDB finds attachment files.
 */
namespace LorriLia.DBLayer.Projects
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;

    using LorriLia.BusinessLayer.Account;
    using LorriLia.BusinessLayer.Projects;
    using LorriLia.DBLayer.Framework;
    using LorriLia.DBLayer.Invoice;
    using LorriLia.DBLayer.Desktop;
    using LorriLia.Utils;
    using Constants = LorriLia.Utils.Constants;

    /// <summary>
    /// Project and client data access. Every call goes through a stored procedure, and group or
    /// user ids are taken from SessionSettings where they are not passed in.
    /// </summary>
    public class ProjectDB : LorriLiaDB
    {
        public ProjectDB(string connectionString)  : base(connectionString) { }
        public ProjectDB() { }
        /// <summary>
        /// Passes an existing LorriLiaDB to the base constructor instead of a connection string.
        /// </summary>
        public ProjectDB(LorriLiaDB odb) : base(odb) { }

        //Get Client List
        public DataSet GetClientList(int groupId)
        {
            // GetProjectList, GetClientAndProjectList and the other list getters follow the same
            // steps: set the adapter, add parameters, then Fill returns whatever tables the
            // procedure produces.
            this.SetSPDataAdapter("GetProjectClientListSP");
            this.AddParameter("@groupId", groupId);
            return this.Fill();
            
        }

        /// <summary>
        /// Returns null when the procedure yields no row. Only the first row is read, and DBNull
        /// columns are replaced with the defaults below.
        /// </summary>
        public ProjectInfo GetProject(int projectId)
        {
            // Uses a data reader instead of Fill because only one ProjectInfo is built, from the
            // first row.
            this.SetSPCommand("GetProjectInfoSP");
            this.AddParameter("@projectId", projectId);
            SqlDataReader dr = this.ExecuteReader();

            ProjectInfo pi = null;
            AddressDB addressDB = new AddressDB();
            if (dr.Read())
            {
                pi = new ProjectInfo();

                // These two ids go through Convert.ToInt32 with no DBNull guard, so the procedure
                // must return them non-null, since Convert.ToInt32 throws on DBNull.
                pi.ProjectId = Convert.ToInt32(dr["projectId"]);
                pi.AccountId = Convert.ToInt32(dr["accountId"]);
                pi.ProjectName =  OCConvert.ReplaceDBNull(dr["name"],String.Empty);
                pi.AccountName = OCConvert.ReplaceDBNull(dr["accountName"], String.Empty);
                pi.ProjectCode = OCConvert.ReplaceDBNull(dr["id"],String.Empty);
                pi.ContactPerson = OCConvert.ReplaceDBNull(dr["contactPerson"],String.Empty);
                pi.ContactPhone = OCConvert.ReplaceDBNull(dr["contactPhone"],String.Empty);
                // A missing start or end date becomes the current time, so callers cannot tell a
                // stored date from an absent one.
                pi.StartDate = OCConvert.ReplaceDBNull(dr["startDate"],DateTime.Now);
                pi.EndDate = OCConvert.ReplaceDBNull(dr["endDate"],DateTime.Now);
                // Missing numeric figures read as 0.00 here, while InsertProject and UpdateProject
                // treat Constants.NotAvailable as their "absent" marker for the same fields.
                pi.PercentCompleted = OCConvert.ReplaceDBNull(dr["percentCompleted"],0.00);
                pi.BudgetedHours = OCConvert.ReplaceDBNull(dr["budgetedHours"],0.00);
                pi.BudgetedAmount = OCConvert.ReplaceDBNull(dr["budgetedAmount"],0.00);
                pi.AmountSpent = OCConvert.ReplaceDBNull(dr["amountSpent"],0.00) ;
                pi.Notes = OCConvert.ReplaceDBNull(dr["notes"],String.Empty);
                // IsActive is kept as a string and becomes empty when the column is DBNull.
                pi.IsActive = OCConvert.ReplaceDBNull(dr["isActive"], String.Empty);
                pi.ScreenName = OCConvert.ReplaceDBNull(dr["screenName"], String.Empty);
                pi.ProjectType = OCConvert.ReplaceDBNull(dr["projectType"], String.Empty);
                // A missing manager comes back as Constants.NotAvailable rather than 0.
                pi.ProjectManagerId = OCConvert.ReplaceDBNull(dr["projectManagerId"], Constants.NotAvailable);
                pi.ProjectManagerName = OCConvert.ReplaceDBNull(dr["projectManagerName"], String.Empty);
                pi.ProjectNumber = OCConvert.ReplaceDBNull(dr["projectNumber"], String.Empty);
            }

            // The reader is closed before returning, whether or not a row was found.
            dr.Close();
            return pi;
        }

        public int InsertProject(ProjectInfo pi)
        {
            this.SetSPCommand("InsProjectInfoSP");
            this.AddParameter("@accountId", pi.AccountId);
            // Each optional text field follows the same pattern: "" sends an NVarChar parameter of
            // the stated size with no value, and anything else sends the text with that size
            // limit.
            if (pi.ProjectName == string.Empty)
                this.AddParameter("@name", SqlDbType.NVarChar, 50);
            else
                this.AddParameter("@name", pi.ProjectName, 50);

            if (pi.ProjectCode == string.Empty)
                this.AddParameter("@id", SqlDbType.NVarChar, 50);
            else
                this.AddParameter("@id", pi.ProjectCode, 50);

            if (pi.ContactPerson == string.Empty)
                this.AddParameter("@contactPerson", SqlDbType.NVarChar, 50);
            else
                this.AddParameter("@contactPerson", pi.ContactPerson, 50);
                
            if (pi.ContactPhone == string.Empty)
                this.AddParameter("@contactPhone", SqlDbType.NVarChar, 25);
            else
                this.AddParameter("@contactPhone", pi.ContactPhone, 25);

            // DateTime.MinValue marks an unset date here, not a real value.
            if (pi.StartDate == DateTime.MinValue)
                 this.AddParameter("@startDate", SqlDbType.DateTime,8);
            else
                 this.AddParameter("@startDate", pi.StartDate);

            if (pi.EndDate == DateTime.MinValue)
                this.AddParameter("@endDate", SqlDbType.DateTime,8);
            else
                this.AddParameter("@endDate", pi.EndDate);

            // The cast truncates toward zero, so any value whose integer part equals
            // Constants.NotAvailable is treated as absent.
            if (Constants.NotAvailable == (int)pi.PercentCompleted)
                this.AddParameter("@percentCompleted", SqlDbType.Decimal,4);
            else
                this.AddParameter("@percentCompleted", pi.PercentCompleted, 4, 8, 2);

            if (Constants.NotAvailable == (int)pi.BudgetedHours)
                this.AddParameter("@budgetedHours", SqlDbType.Decimal, 4);
            else
                this.AddParameter("@budgetedHours", pi.BudgetedHours, 12, 8, 2);

            if (Constants.NotAvailable == (int)pi.BudgetedAmount)
                this.AddParameter("@budgetedAmount", SqlDbType.Decimal, 12);
            else
                this.AddParameter("@budgetedAmount", pi.BudgetedAmount, 12, 12, 2);

            if (Constants.NotAvailable == (int)pi.AmountSpent)
                this.AddParameter("@amountSpent", SqlDbType.Decimal, 4);
            else
                this.AddParameter("@amountSpent", pi.AmountSpent, 12, 12, 2);

            if (pi.Notes == string.Empty)
                this.AddParameter("@notes", SqlDbType.NVarChar, 1024);
            else
                this.AddParameter("@notes", pi.Notes, 1024);
            
            if (pi.IsActive == string.Empty)
                this.AddParameter("@isActive", SqlDbType.NVarChar, 1);
            else
                this.AddParameter("@isActive", pi.IsActive, 1);

            if (pi.ScreenName == string.Empty)
                this.AddParameter("@screenName", SqlDbType.NVarChar, 50);
            else
                this.AddParameter("@screenName", pi.ScreenName, 50);

            // These three fields are always sent as given, with no empty-string or NotAvailable
            // check, so a ProjectManagerId of Constants.NotAvailable from GetProject is passed on
            // unchanged.
            this.AddParameter("@projectManagerId", pi.ProjectManagerId);
            this.AddParameter("@projectNumber", pi.ProjectNumber);
            this.AddParameter("@projectType", pi.ProjectType);
            // Group and user come from the session, not from pi, so this needs a live session
            // context.
            this.AddParameter("@groupId", SessionSettings.GroupId);
            this.AddParameter("@userId", SessionSettings.UserId);
            // The creator and the owner are both the session user. UpdateProject sends no creator,
            // so an update leaves the creator as it was.
            this.AddParameter("@createdByUserId", SessionSettings.UserId);
            // The procedure fills @projectId, and the value is read back after ExecuteNonQuery.
            this.AddOutputParameter("@projectId", SqlDbType.Int, 4);

            this.ExecuteNonQuery();
            // The new id is unboxed directly; if the procedure leaves @projectId as DBNull, this
            // cast throws.
            return (int)this.GetParameterValue("@projectId");

        }

        /// <summary>
        /// Updates every field of pi for pi.ProjectId and always returns 0. Empty values follow the
        /// same rules as InsertProject.
        /// </summary>
        public int UpdateProject(ProjectInfo pi)
        {
            this.SetSPCommand("UpdProjectInfoSP");
            // pi.ProjectId chooses the row to update. Every other field is rewritten, so a caller
            // changing one field must load the rest first, for example through GetProject.
            this.AddParameter("@projectId", pi.ProjectId);
            this.AddParameter("@accountId", pi.AccountId);
            if (pi.ProjectName == string.Empty)
                this.AddParameter("@name", SqlDbType.NVarChar, 50);
            else
                this.AddParameter("@name", pi.ProjectName, 50);

            if (pi.ProjectCode == string.Empty)
                this.AddParameter("@id", SqlDbType.NVarChar, 50);
            else
                this.AddParameter("@id", pi.ProjectCode, 50);

            if (pi.ContactPerson == string.Empty)
                this.AddParameter("@contactPerson", SqlDbType.NVarChar, 50);
            else
                this.AddParameter("@contactPerson", pi.ContactPerson, 50);

            if (pi.ContactPhone == string.Empty)
                this.AddParameter("@contactPhone", SqlDbType.NVarChar, 25);
            else
                this.AddParameter("@contactPhone", pi.ContactPhone, 25);

            if (pi.StartDate == DateTime.MinValue)
                this.AddParameter("@startDate", SqlDbType.DateTime, 8);
            else
                this.AddParameter("@startDate", pi.StartDate);

            if (pi.EndDate == DateTime.MinValue)
                this.AddParameter("@endDate", SqlDbType.DateTime, 8);
            else
                this.AddParameter("@endDate", pi.EndDate);

            // Unlike InsertProject there is no int cast here, so only an exact match with
            // Constants.NotAvailable counts as absent.
            if (Constants.NotAvailable == pi.PercentCompleted)
                this.AddParameter("@percentCompleted", SqlDbType.Decimal, 4);
            else
                this.AddParameter("@percentCompleted", pi.PercentCompleted, 4, 8, 2);

            if (Constants.NotAvailable == pi.BudgetedHours)
                this.AddParameter("@budgetedHours", SqlDbType.Decimal, 4);
            else
                this.AddParameter("@budgetedHours", pi.BudgetedHours, 12, 8, 2);

            if (Constants.NotAvailable == pi.BudgetedAmount)
                this.AddParameter("@budgetedAmount", SqlDbType.Decimal, 4);
            else
                this.AddParameter("@budgetedAmount", pi.BudgetedAmount, 12, 12, 2);

            if (Constants.NotAvailable == pi.AmountSpent)
                this.AddParameter("@amountSpent", SqlDbType.Decimal, 4);
            else
                this.AddParameter("@amountSpent", pi.AmountSpent, 12, 12, 2);

            if (pi.Notes == string.Empty)
                this.AddParameter("@notes", SqlDbType.NVarChar, 1024);
            else
                this.AddParameter("@notes", pi.Notes, 1024);

            if (pi.IsActive == string.Empty)
                this.AddParameter("@isActive", SqlDbType.NVarChar, 1);
            else
                this.AddParameter("@isActive", pi.IsActive, 1);

            if (pi.ScreenName == string.Empty)
                this.AddParameter("@screenName", SqlDbType.NVarChar, 50);
            else
                this.AddParameter("@screenName", pi.ScreenName, 50);

            this.AddParameter("@projectManagerId", pi.ProjectManagerId);
            this.AddParameter("@projectType", pi.ProjectType);
            this.AddParameter("@projectNumber", pi.ProjectNumber);
            // As in InsertProject, group and user come from the session and not from pi.
            this.AddParameter("@groupId", SessionSettings.GroupId);
            this.AddParameter("@userId", SessionSettings.UserId);

            this.ExecuteNonQuery();
            // The result is 0 whether or not a row matched pi.ProjectId.
            return 0;
        }

        /// <summary>
        /// Deletes the project first, then writes a "Deleted" history entry. If the delete throws,
        /// no history is recorded.
        /// </summary>
        public int DeleteProject(int projectId)
        {
            // The history record is built before the delete, so its Date is the time just before
            // the procedure runs.
            ActivityStreamDB actdb = new ActivityStreamDB();
            ActivityTrackerInfo atinf = new ActivityTrackerInfo();
            // The project is logged with no parent object. Parent type, parent id and attribute id
            // are all Constants.NotAvailable.
            atinf.ParentObjectTypeId = Constants.NotAvailable;
            atinf.ObjectTypeId = 28;
            atinf.ParentObjectId = Constants.NotAvailable;
            atinf.ObjectId = projectId;
            atinf.AttributeName = string.Empty ;
            atinf.AttributeId = Constants.NotAvailable ;
            atinf.Action = "Deleted";
            // Initial and final values are empty because the whole project is removed, not a
            // single attribute.
            atinf.Initialvalue = "";
            atinf.Finalvalue = "";
            atinf.Date = DateTime.Now;
            atinf.UserId = SessionSettings.UserId;
            atinf.GroupId = SessionSettings.GroupId;

            this.SetSPCommand("DelProjectInfoSP");
            this.AddParameter("@projectId", projectId);
            this.ExecuteNonQuery();
            // History is written through a separate ActivityStreamDB instance, so it is not part
            // of the delete command.
            actdb.InsertHistory(atinf);
            return 0;
        }

        public DataSet GetProjectList(int groupId)
        {
            this.SetSPDataAdapter("GetProjectListSP");
            this.AddParameter("@groupId", groupId);
            return this.Fill();
        }

        public DataSet GetClientAndProjectList(int groupId)
        {
            this.SetSPDataAdapter("GetProjectClientAndProjectListSP");
            this.AddParameter("@groupId", groupId);
            return this.Fill();
        }
        /// <summary>
        /// Unlike GetClientAndProjectList, this also passes userId, so the procedure can narrow the
        /// list for that user.
        /// </summary>
        public DataSet GetClientAndProjectRestrictedList(int groupId, int userId)
        {
            this.SetSPDataAdapter("GetProjectClientAndProjectRestrictedListSP");
            this.AddParameter("@groupId", groupId);
            this.AddParameter("@userId", userId);
            return this.Fill();
        }

        /// <summary>
        /// Clears allocation rows. Any argument equal to Constants.NotAvailable is sent without a
        /// value, which lets the procedure match on the remaining ones.
        /// </summary>
        private void DeleteAllocate(int groupId, int userId, int accountId, int projectId)
        {
            this.SetSPCommand("DelProjectAllocateSP");
            // groupId is always sent with a value. Only the other three arguments can be left
            // without one.
            this.AddParameter("@groupId", groupId);

            if (userId == Constants.NotAvailable)
            {
                this.AddParameter("@userId", SqlDbType.Int, 4);
            }
            else
            {
                this.AddParameter("@userId", userId);
            }

            if (accountId == Constants.NotAvailable)
            {
                this.AddParameter("@accountId", SqlDbType.Int, 4);
            }
            else
            {
                this.AddParameter("@accountId", accountId);
            }

            // For projectId only, 0 is handled the same as Constants.NotAvailable.
            if (projectId == Constants.NotAvailable || projectId == 0)
            {
                this.AddParameter("@projectId", SqlDbType.Int, 4);
            }
            else
            {
                this.AddParameter("@projectId", projectId);
            }

            // Example: UpdateClientProjectRestricted passes (groupId, userId, NotAvailable,
            // NotAvailable), which leaves @accountId and @projectId without values.
            // UpdateUsersRestricted passes (groupId, NotAvailable, accountId, projectId), which
            // leaves @userId without a value.
            this.ExecuteNonQuery();
        }

        /// <summary>
        /// Adds one allocation row. A projectId of 0 is sent without a value.
        /// </summary>
        private void InsertAllocate(int groupId, int userId, int accountId, int projectId)
        {
            // Unlike DeleteAllocate, groupId, userId and accountId are always sent as given. Only
            // projectId 0 has special handling.
            this.SetSPCommand("InsProjectAllocateSP");
            this.AddParameter("@groupId", groupId);
            this.AddParameter("@userId", userId);
            this.AddParameter("@accountId", accountId);
            if (projectId == 0)
            {
                this.AddParameter("@projectId", SqlDbType.Int, 4);
            }
            else
            {
                this.AddParameter("@projectId", projectId);
            }
            this.ExecuteNonQuery();
        }

        /// <summary>
        /// Replaces all client/project allocations of one user inside one transaction. Each key is
        /// "accountId:projectId", e.g. "12:0" allocates account 12 with no project. An empty table
        /// leaves the user with none.
        /// </summary>
        public void UpdateClientProjectRestricted(int groupId, int userId, System.Collections.Hashtable ht)
        {
            // The transaction starts before the delete, so the delete and every insert below fall
            // between it and Commit or Rollback.
            base.InitTransaction();
            try
            {
                // Removes all of this user's allocations first. A pair that was allocated before
                // but is not a key in ht is therefore gone after Commit.
                this.DeleteAllocate(groupId, userId, Constants.NotAvailable, Constants.NotAvailable);

                string[] id;
                // Only the keys are read and the Hashtable values are ignored. A key that is not a
                // string throws InvalidCastException here, which also leads to Rollback.
                foreach (string key in ht.Keys)
                {
                    // Extra parts are ignored, so "12:5:9" inserts account 12 with project 5. Keys
                    // "12:5" and "12:05" are distinct in the Hashtable but parse to the same pair,
                    // so that pair is inserted twice.
                    id = key.Split(":".ToCharArray());
                    // A key without ':' or with non-numeric parts throws. That rolls back the
                    // earlier delete and rethrows as OCException.
                    this.InsertAllocate(groupId, userId, Convert.ToInt32(id[0]), Convert.ToInt32(id[1]));
                }
                base.Commit();
            }
            catch (Exception ex)
            {
                base.Rollback();
                // Every failure is wrapped as SQLEXCEPTION with the original as its cause, even
                // when the cause is a key parse error and not a database error.
                throw new OCException(ExceptionType.SQLEXCEPTION, ex);
            }
            finally
            {
                // Runs after either commit or rollback, so the connection is always closed.
                base.Close();
            }
        }

        /// <summary>
        /// Replaces all users allocated to one account/project in one transaction. Here each key is
        /// a user id.
        /// </summary>
        public void UpdateUsersRestricted(int groupId, int accountId, int projectId, System.Collections.Hashtable ht)
        {
            base.InitTransaction();
            try
            {
                // userId is NotAvailable, so the delete is not limited to one user. A projectId of
                // 0 is also sent without a value, as DeleteAllocate does for NotAvailable.
                this.DeleteAllocate(groupId, Constants.NotAvailable, accountId, projectId);
                foreach (string key in ht.Keys)
                {
                    // Each key must be a user id in decimal text. A key such as "abc" makes
                    // Convert.ToInt32 throw, and the earlier delete is rolled back.
                    this.InsertAllocate(groupId, Convert.ToInt32(key), accountId, projectId);
                }
                base.Commit();
            }
            catch (Exception ex)
            {
                base.Rollback();
                throw new OCException(ExceptionType.SQLEXCEPTION, ex);
            }
            finally
            {
                base.Close();
            }
        }

        /// <summary>
        /// Returns the users allocated to an account and, when projectId is not 0, to that project.
        /// </summary>
        public DataSet GetUserRestrictedList(int groupId, int accountId, int projectId)
        {
            this.SetSPDataAdapter("GetProjectUserRestrictedListSP");
            this.AddParameter("@groupId", groupId);
            this.AddParameter("@accountId", accountId);
            // A projectId of 0 is sent without a value, unlike accountId, which is always sent.
            if (projectId == 0)
            {
                this.AddParameter("@projectId", SqlDbType.Int, 4);
            }
            else
            {
                this.AddParameter("@projectId", projectId);
            }
            return this.Fill();
        }

        /// <summary>
        /// Returns null when no row is found. A DBNull address column is read as an empty string.
        /// </summary>
        public ClientInfo GetAccount(int accountId)
        {

            // Builds one ClientInfo from the first row, in the same way as GetProject.
            this.SetSPCommand("GetProjectClientInfoSP");
            this.AddParameter("@accountId", accountId);
            SqlDataReader dr = this.ExecuteReader();

            ClientInfo ci = null;
            AddressDB addressDB = new AddressDB();
            if (dr.Read())
            {

                ci = new ClientInfo();
                // accountId and groupId have no DBNull guard, so the procedure must return both
                // non-null.
                ci.AccountId = Convert.ToInt32(dr["accountId"]);
                ci.StreetAddress1 = OCConvert.ReplaceDBNull(dr["streetaddress1"], String.Empty);
                ci.StreetAddress2 = OCConvert.ReplaceDBNull(dr["streetaddress2"], String.Empty);
                ci.City = OCConvert.ReplaceDBNull(dr["city"], String.Empty);
                ci.State = OCConvert.ReplaceDBNull(dr["state"], String.Empty);
                ci.Zip = OCConvert.ReplaceDBNull(dr["zipCode"], String.Empty);
                ci.Country = OCConvert.ReplaceDBNull(dr["country"], String.Empty);
                ci.GroupId = Convert.ToInt32(dr["groupId"]);

                // Unlike the address columns, these six fields are only assigned when not DBNull.
                // On DBNull they keep whatever value a new ClientInfo starts with.
                if (dr["name"] != DBNull.Value)
                    ci.name = dr["name"].ToString();

                if (dr["screenName"] != DBNull.Value)
                    ci.ScreenName = dr["screenName"].ToString();

                if (dr["contactPerson"] != DBNull.Value)
                    ci.ContactPerson = dr["contactPerson"].ToString();

                if (dr["contactPhone"] != DBNull.Value)
                    ci.ContactPhone = dr["contactPhone"].ToString();

                if (dr["emailAddress"] != DBNull.Value)
                    ci.EmailAddress = dr["emailAddress"].ToString();

                if (dr["notes"] != DBNull.Value)
                    ci.Notes = dr["notes"].ToString();

                // The stored flag is the reverse of IsActive: archived true gives "N". A DBNull
                // leaves IsActive unset.
                if (dr["isArchive"] != DBNull.Value)
                    ci.IsActive = Convert.ToBoolean(dr["isArchive"]) ? "N" : "Y";
            }

            dr.Close();
            return ci;
        }

        public int AccountExists(string screenName, int currentGroupId)
        {
            // -1 is the "not found" result, returned whenever the output is DBNull.
            int accountId = -1;
            this.SetSPCommand("GetProjectClientExistsSP");
            this.AddParameter("@screenName", screenName, 50);
            this.AddParameter("@groupId", currentGroupId);
            this.AddOutputParameter("@accountId", SqlDbType.Int, 4);

            this.ExecuteNonQuery();
            // The DBNull check comes before the cast because casting DBNull.Value to int would
            // throw.
            if (this.GetParameterValue("@accountId") != DBNull.Value)
            {
                accountId = (int)this.GetParameterValue("@accountId");
            }
            return accountId;
        }

        /// <summary>
        /// Same lookup as AccountExists, but for a project within one account. It returns -1 when
        /// nothing matches.
        /// </summary>
        public int ProjectExists(string screenName, int accountId)
        {
            int projectId = -1;
            this.SetSPCommand("GetProjectExistsSP");
            this.AddParameter("@screenName", screenName, 50);
            this.AddParameter("@accountId", accountId);
            this.AddOutputParameter("@projectId", SqlDbType.Int, 4);

            this.ExecuteNonQuery();
            if (this.GetParameterValue("@projectId") != DBNull.Value)
            {
                projectId = (int)this.GetParameterValue("@projectId");
            }
            return projectId;
        }

        /// <summary>
        /// Group comes from ci.GroupId and user from the argument, unlike InsertProject, which
        /// takes both from SessionSettings. Returns the new account id.
        /// </summary>
        public int InsertAccount(ClientInfo ci, int userId)
        {
            this.SetSPCommand("InsProjectClientInfoSP");
            this.AddParameter("@groupId", ci.GroupId);
            this.AddParameter("@userId", userId);

            // Text fields follow the same rule as InsertProject: exactly "" is sent without a
            // value, and a null string takes the value branch.
            if (ci.name == string.Empty)
                this.AddParameter("@name", SqlDbType.NVarChar, 50);
            else
                this.AddParameter("@name", ci.name, 50);

            if (ci.StreetAddress1 == string.Empty)
                this.AddParameter("@streetaddress1", SqlDbType.NVarChar, 50);
            else
                this.AddParameter("@streetaddress1", ci.StreetAddress1, 50);

            if (ci.StreetAddress2 == string.Empty)
                this.AddParameter("@streetaddress2", SqlDbType.NVarChar, 50);
            else
                this.AddParameter("@streetaddress2", ci.StreetAddress2, 50);

            if (ci.State == string.Empty)
                this.AddParameter("@state", SqlDbType.NVarChar, 30);
            else
                this.AddParameter("@state", ci.State, 30);

            if (ci.City == string.Empty)
                this.AddParameter("@city", SqlDbType.NVarChar, 40);
            else
                this.AddParameter("@city", ci.City, 40);

            if (ci.Zip == string.Empty)
                this.AddParameter("@zipCode", SqlDbType.NVarChar, 40);
            else
                this.AddParameter("@zipCode", ci.Zip, 40);

            if (ci.Country == string.Empty)
                this.AddParameter("@country", SqlDbType.NVarChar, 50);
            else
                this.AddParameter("@country", ci.Country, 50);

            if (ci.ScreenName == string.Empty)
                this.AddParameter("@screenName", SqlDbType.NVarChar, 50);
            else
                this.AddParameter("@screenName", ci.ScreenName, 50);

            if (ci.ContactPerson == string.Empty)
                this.AddParameter("@contactPerson", SqlDbType.NVarChar, 50);
            else
                this.AddParameter("@contactPerson", ci.ContactPerson, 50);

            if (ci.ContactPhone == string.Empty)
                this.AddParameter("@contactPhone", SqlDbType.NVarChar, 25);
            else
                this.AddParameter("@contactPhone", ci.ContactPhone, 25);

            if (ci.EmailAddress == string.Empty)
                this.AddParameter("@emailAddress", SqlDbType.NVarChar, 50);
            else
                this.AddParameter("@emailAddress", ci.EmailAddress, 50);

            if (ci.Notes == string.Empty)
                this.AddParameter("@notes", SqlDbType.NVarChar, 1024);
            else
                this.AddParameter("@notes", ci.Notes, 1024);

            // Anything other than "Y", compared case-insensitively, is stored as archived. A null
            // IsActive throws here.
            if ((ci.IsActive.ToUpper() != "Y"))
                this.AddParameter("@isArchive", true);
            else
                this.AddParameter("@isArchive", false);

            // The new id is cast directly, so the procedure must set @accountId, because a DBNull
            // output would make the cast throw.
            this.AddOutputParameter("@accountId", SqlDbType.Int, 4);
            this.ExecuteNonQuery();
            return (int)this.GetParameterValue("@accountId");
        } // Insert Account End

        /// <summary>
        /// Always returns 0. Empty arguments are sent without a value.
        /// </summary>
        public int UpdateAccountName(int accountId, string name, string screenName)
        {
            // Changes only the name and screen name. Both go through the same "" check as
            // InsertAccount, and null takes the value branch.
            SetSPCommand("UpdProjectClientNameSP");
            this.AddParameter("@accountId", accountId);

            if (name == string.Empty)
                this.AddParameter("@name", SqlDbType.NVarChar, 50);
            else
                this.AddParameter("@name", name, 50);

            if (screenName == string.Empty)
                this.AddParameter("@screenName", SqlDbType.NVarChar, 50);
            else
                this.AddParameter("@screenName", screenName, 50);

            this.ExecuteNonQuery();
            return 0;
        }

        /// <summary>
        /// Same call shape as GetProjectList, against a different procedure.
        /// </summary>
        public DataSet GetProjectsForRdlc(int groupId)
        {
            this.SetSPDataAdapter("GetProjectsForGroupIdSP");
            this.AddParameter("@groupId", groupId);
            return this.Fill();
        }
        public DataSet GetAllProjects(int groupId)
        {
            SetSPDataAdapter("GetAllProjectSP");
            this.AddParameter("@groupId", groupId);
            return this.Fill();
        }
        /// <summary>
        /// Derives the next default number from the project_number of the first returned row via
        /// InvoiceDB. With no rows the result is "Prj-0001".
        /// </summary>
        public void GetProjectDefaultNumber(int id, ref string invoiceNumber)
        {
            // invoiceNumber is always overwritten, and the value passed in is never read. Fill
            // must produce at least one table, because Tables[0] throws when there is none.
            this.SetSPDataAdapter("GenProjectDefaultNumberSP");
            this.AddParameter("@id", id);

            DataSet ds = this.Fill();
            if (ds.Tables[0].Rows.Count > 0)
            {
                // Only the first row is used. A DBNull project_number goes through
                // Convert.ToString, which turns DBNull into an empty string, and that is what
                // GetNextDefaultNumber receives.
                invoiceNumber = InvoiceDB.GetNextDefaultNumber(Convert.ToString(ds.Tables[0].Rows[0]["project_number"]));
            }
            else
            {
                invoiceNumber = "Prj-0001";
            }
        }

        public DataSet GetProjectTypeList(int groupId)
        {

            this.SetSPDataAdapter("GetProjectTypeListSP");
            this.AddParameter("@groupId", groupId);
            return this.Fill();
        }

        public DataSet GetArchievedClientProjectUsedInTEList(int groupId, int userId, int objectId, int applicationId)
        {
            this.SetSPDataAdapter("GetProjectArchievedClientProjectUsedInTESP");
            this.AddParameter("@groupId", groupId);
            this.AddParameter("@userId", userId);
            this.AddParameter("@objectId", objectId);
            this.AddParameter("@applicationId", applicationId);
            return this.Fill();
        }

        /// <summary>
        /// Returns null, not an empty list, when the project has no attachments.
        /// </summary>
        public List<string> GetAttachmentPaths(int projectId, int groupId)
        {
            // Paths are gathered here and returned only if at least one was added.
            List<string> attachmentPaths = new List<string>();
            DocumentDB docDB = new DocumentDB();
            // The document records for this project are looked up, and their names are joined into
            // one string with commas.
            string docName = docDB.GetDocumentName(docDB.GetItemDocs(projectId,29,1), ",");
            string[] docNameArray = null;
            // The literal string "null" from the document lookup is treated the same as no
            // documents.
            if (docName != "null" && docName != string.Empty)
            {
                // Split keeps empty entries, so "a.doc,,b.doc" gives three names, and the middle
                // path is just the folder. A null docName passes both checks above and throws on
                // Split.
                docNameArray = docName.Split(",".ToCharArray());
            }
            if (docNameArray != null)
            {
                // The folder is looked up once and only when there are names, then reused for each
                // of them.
                string vpdocFolder = docDB.GetVirtualFolderForApplication(groupId, 29, projectId, Constants.NotAvailable);
                foreach (string name in docNameArray)
                {
                    // The folder and name are joined with no separator added, so the folder string
                    // must already end with one.
                    attachmentPaths.Add(vpdocFolder + name);
                }
            }
            // Split of a non-empty string always yields at least one element, so null comes back
            // only when docName was "null" or empty.
            return attachmentPaths.Count > 0 ? attachmentPaths : null;
        }
    }

}
