/*
 * Reads and writes roles, role membership, role access matrices and per-role application blocks
 * through stored procedures. Each method sets a procedure on the inherited command or adapter,
 * adds parameters, then either executes it and reads an integer output parameter or fills a
 * DataSet and maps its rows. Access rights are stored as a string of '1' and '0' characters, one
 * per AccessFunction index: CreateRoleString builds that string for writes, and CreateRoleArray
 * turns it back into 75 RoleAccess entries on reads. GetRoleInfos and GetRolesByUserId both read
 * from GetRoles, which returns a role table and a role-user table. The admin and all-users roles
 * get fixed names and are guarded against renaming, deletion or invalid membership before any
 * database call.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Security;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer.Framework;
using O=LorriLia.Utils.Constants;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.DBLayer.Security
{
    public class RolesDB : LorriLiaDB
    {
        /// <summary>
        /// The three constructors forward to LorriLiaDB with a connection string, with base(false),
        /// or with an existing LorriLiaDB instance.
        /// </summary>
        public RolesDB(string connectionString) : base(connectionString) {}
        public RolesDB() : base(false) {}
        public RolesDB(LorriLiaDB odb) : base(odb) { }

        /// <summary>
        /// Saves a role's access matrix for a group. The admin role is refused with Failure before
        /// any database call. The RoleAccess array is folded into a '1'/'0' string by
        /// CreateRoleString and sent with size 255. The procedure's integer output is cast straight
        /// to ReturnValue.
        /// </summary>
        public DBConstants.ReturnValue UpdateRoleAccess(int groupId, Int32 roleId, int userId, RoleAccess[] ras)
        {
            if (roleId.Equals(O.RoleAdmin))
                return DBConstants.ReturnValue.Failure;

            SetSPCommand(StoredProcedures.UPD_ROLE_ACCESS);
            AddParameter(ArgumentNames.GROUP_ID, groupId);
            AddParameter(ArgumentNames.ROLE_ID, roleId);
            AddParameter(ArgumentNames.USER_ID, userId);
            AddParameter(ArgumentNames.ROLE_MATRIX, CreateRoleString(ras), 255);
            AddOutputParameter(ArgumentNames.RETURN_VALUE, SqlDbType.Int);
            ExecuteNonQuery();

            int retValue = (int)GetParameterValue(ArgumentNames.RETURN_VALUE);
            // A new ApplicationDB records the current time through SetSecurityRequest after every
            // executed update, whatever value the procedure returned.
            new ApplicationDB().SetSecurityRequest(DateTime.Now);
            return (DBConstants.ReturnValue)retValue;
        }

        /// <summary>
        /// Loads one role with its access matrix and members. The procedure yields two tables:
        /// table 0 holds the role row and table 1 its users. The method returns null when table 0
        /// has no rows, and in that case table 1 is not read.
        /// </summary>
        public RoleInfo GetRoleInfo(int groupId, Int32 roleId)
        {
            RoleInfo ri = new RoleInfo();
            ri.RoleId = roleId;
            DataSet ds;
            RoleUser[] rUsers;
            DataRow dr;

            SetSPDataAdapter(StoredProcedures.GET_ROLES_INFO);
            AddParameter(ArgumentNames.ROLE_ID, roleId);
            AddParameter(ArgumentNames.GROUP_ID, groupId);
            ds = Fill();

            if (ds.Tables[0].Rows.Count.Equals(0))
                ri = null;
            else
            {
                // Admin and all-users take their name and description from constants instead of
                // the row. Admin never gets an access array here. For the other two cases, an
                // empty matrix string leaves RoleAccesses unset.
                switch (roleId)
                {
                    case O.RoleAdmin:
                        ri.RoleName = Constants.Administrator;
                        ri.RoleDescription = Constants.AdministratorDescription;
                        break;
                    case O.RoleAll:
                        ri.RoleName = Constants.AllUsers;
                        ri.RoleDescription = Constants.AllUsersDescription;
                        if (!ds.Tables[0].Rows[0][ArgumentNames.ACCESS_MATRIX].Equals(String.Empty))
                            ri.RoleAccesses = CreateRoleArray((string)ds.Tables[0].Rows[0][ArgumentNames.ACCESS_MATRIX]);
                        break;
                    default:
                        ri.RoleName = (string)ds.Tables[0].Rows[0][ArgumentNames.ROLE_NAME];
                        ri.RoleDescription = (string)ds.Tables[0].Rows[0][ArgumentNames.ROLE_DESCRIPTION];
                        if (!ds.Tables[0].Rows[0][ArgumentNames.ACCESS_MATRIX].Equals(String.Empty))
                            ri.RoleAccesses = CreateRoleArray((string)ds.Tables[0].Rows[0][ArgumentNames.ACCESS_MATRIX]);
                        break;
                }


                // Each member's display text is built as last name, comma, space, first name, then
                // the email address in parentheses with no space before it.
                rUsers = new RoleUser[ds.Tables[1].Rows.Count];
                for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                {
                    dr = ds.Tables[1].Rows[i];
                    rUsers[i] = new RoleUser(Convert.ToInt32(dr[DbConstants.UserFieldUserId]), (string)dr[DbConstants.UserFieldLastNm] + ", " + (string)dr[DbConstants.UserFieldFirstNm]+"("+(string)dr[DbConstants.UserFieldEmailAddress]+")");
                }
                ri.RoleUsers = rUsers;
            }

            return ri;
        }

        /// <summary>
        /// Builds a RoleInfo for every row of GetRoles' role table, in row order. Members are
        /// attached by filtering the role-user table once per role.
        /// </summary>
        public RoleInfo[] GetRoleInfos(int groupId)
        {
            DataSet ds = GetRoles(groupId);
            RoleInfo[] ris = new RoleInfo[ds.Tables[0].Rows.Count];
            Int32 roleId = O.NotAvailable;
            RoleUser[] rUsers = null;
            RoleUser rUser = null;
            DataView roles = null;

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                ris[i]= new RoleInfo();
                roleId = Convert.ToInt32(ds.Tables[0].Rows[i][ArgumentNames.ROLE_ID]);
                ris[i].RoleId = roleId;
                switch (roleId)
                {
                    case O.RoleAdmin:
                        ris[i].RoleName = Constants.Administrator;
                        ris[i].RoleDescription = Constants.AdministratorDescription;
                        break;
                    case O.RoleAll:
                        ris[i].RoleName = Constants.AllUsers;
                        ris[i].RoleDescription = Constants.AllUsersDescription;
                        // Unlike GetRoleInfo, an empty all-users matrix falls back to
                        // RoleAccess.SetRoleAccessArrayDefault here rather than leaving
                        // RoleAccesses unset.
                        ris[i].RoleAccesses = (string)ds.Tables[0].Rows[i][ArgumentNames.ACCESS_MATRIX] != String.Empty ? 
                            CreateRoleArray((string)ds.Tables[0].Rows[i][ArgumentNames.ACCESS_MATRIX]) : 
                            RoleAccess.SetRoleAccessArrayDefault();
                        break;
                    default:
                        ris[i].RoleName = (string)ds.Tables[0].Rows[i][ArgumentNames.ROLE_NAME];
                        ris[i].RoleDescription = (string)ds.Tables[0].Rows[i][ArgumentNames.ROLE_DESCRIPTION];
                        if (!ds.Tables[0].Rows[i][ArgumentNames.ACCESS_MATRIX].Equals(String.Empty))
                            ris[i].RoleAccesses = CreateRoleArray((string)ds.Tables[0].Rows[i][ArgumentNames.ACCESS_MATRIX]);
                        break;
                }

                // The same DefaultView is reused and its RowFilter replaced on each pass, so the
                // view lists only the current role's users. For role id 7 the filter reads "roleId
                // = 7".
                roles = ds.Tables[1].DefaultView;
                roles.RowFilter = "roleId = "+roleId;
                rUsers = new RoleUser[roles.Count];

                for (int j = 0; j < roles.Count; j++)
                {
                    // Names here are joined as last name, space, first name, then the email in
                    // parentheses, so they differ from GetRoleInfo's comma-separated form.
                    rUser = new RoleUser(Convert.ToInt32(roles[j].Row[DbConstants.UserFieldUserId]), (string)roles[j].Row[DbConstants.UserFieldLastNm] + " " + (string)roles[j].Row[DbConstants.UserFieldFirstNm]+"("+(string)roles[j].Row[DbConstants.UserFieldEmailAddress]+")");
                    rUsers[j]=rUser;
                }

                ris[i].RoleUsers = rUsers;
            }

            return ris;
        }

        /// <summary>
        /// Returns a table with the role-user table's schema, holding only the rows whose userId
        /// matches. Clone copies the columns without any rows, and ImportRow copies each match in.
        /// For user 42 the select expression is userId = '42'. When nothing matches, the result is
        /// an empty table.
        /// </summary>
        public DataTable GetRolesByUserId(int groupId, int userId)
        {
            DataSet ds = GetRoles(groupId);
            DataTable roles = ds.Tables[1].Clone();
            DataRow[] drs = ds.Tables[1].Select("userId = '" + userId.ToString() + "'");

            foreach (DataRow row in drs) {
                roles.ImportRow(row);
            }

            return roles;
        }

        /// <summary>
        /// Fills the role table and the role-user table for a group. In standard edition, a cloned
        /// DataSet receives only the rows of both tables whose role id is below zero, so roles with
        /// positive ids and their memberships are dropped. In other editions, the filled set is
        /// returned unchanged.
        /// </summary>
        private DataSet GetRoles(int groupId)
        {
            SetSPDataAdapter(StoredProcedures.GET_ROLES_ALL);
            AddParameter(ArgumentNames.GROUP_ID, groupId);
            DataSet dsout = Fill();
            if (Constants.IsStandardEdition)
            {
                DataSet ds = dsout.Clone();
                foreach (DataRow row in dsout.Tables[0].Rows)
                {
                    if (Convert.ToInt32(row[DbConstants.RoleFieldRoleId]) < 0)
                    {
                        ds.Tables[0].ImportRow(row);
                    }
                }

                foreach (DataRow row in dsout.Tables[1].Rows)
                {
                    if (Convert.ToInt32(row[DbConstants.RoleFieldRoleId]) < 0)
                    {
                        ds.Tables[1].ImportRow(row);
                    }
                }

                return ds;
            }

            return dsout;
        }

        /// <summary>
        /// Creates a role and returns the procedure's integer result unchanged. A name equal to the
        /// Administrator or AllUsers constant returns -2 without calling the database. The name is
        /// sent with size 30 and the description with size 255.
        /// </summary>
        public int InsertRole(int groupId, int userId, string roleName, string description)
        {
            if (roleName == Constants.Administrator || roleName == Constants.AllUsers)
            {
                return -2;
            }

            SetSPCommand(StoredProcedures.INS_ROLE_NAME);
            AddParameter(ArgumentNames.GROUP_ID, groupId);
            AddParameter(ArgumentNames.USER_ID, userId);
            AddParameter(ArgumentNames.ROLE_NAME, roleName, 30);
            AddParameter(ArgumentNames.ROLE_DESCRIPTION, description, 255);
            AddOutputParameter(ArgumentNames.RETURN_VALUE, SqlDbType.Int);
            ExecuteNonQuery();
            return (int)GetParameterValue(ArgumentNames.RETURN_VALUE);
        }

        /// <summary>
        /// Renames a role and changes its description. A reserved name yields DuplicateValue before
        /// any database call; otherwise the procedure's output is cast to ReturnValue.
        /// </summary>
        public DBConstants.ReturnValue UpdateRole(bool isChained, int roleId, int userId, string roleName, string description)
        {
            if (roleName == Constants.Administrator || roleName == Constants.AllUsers)
            {
                return DBConstants.ReturnValue.DuplicateValue;
            }

            SetSPCommand(StoredProcedures.UPD_ROLE_NAME);
            AddParameter(ArgumentNames.USER_ID, userId);
            AddParameter(ArgumentNames.ROLE_ID, roleId);
            AddParameter(ArgumentNames.ROLE_NAME, roleName, 30);
            AddParameter(ArgumentNames.ROLE_DESCRIPTION, description, 255);
            AddOutputParameter(ArgumentNames.RETURN_VALUE, SqlDbType.Int);
            ExecuteNonQuery();

            int retValue = (int)GetParameterValue(ArgumentNames.RETURN_VALUE);
            return (DBConstants.ReturnValue)retValue;
        }

        /// <summary>
        /// Deletes a role. Admin and all-users return Failure without touching the database.
        /// </summary>
        public DBConstants.ReturnValue DeleteRole(int roleId)
        {
            if (roleId == O.RoleAdmin || roleId == O.RoleAll)
            {
                return DBConstants.ReturnValue.Failure;
            }

            SetSPCommand(StoredProcedures.DEL_ROLE);
            AddParameter(ArgumentNames.ROLE_ID, roleId);
            AddOutputParameter(ArgumentNames.RETURN_VALUE, SqlDbType.Int);
            ExecuteNonQuery();

            int retValue = (int)GetParameterValue(ArgumentNames.RETURN_VALUE);
            return (DBConstants.ReturnValue)retValue;
        }

        /// <summary>
        /// Replaces a role's membership in a group: it first removes all the role's users, then
        /// inserts each id in order. All-users is refused outright. For admin, an empty list fails
        /// before anything is removed, so admin always keeps the members it had rather than being
        /// emptied here.
        /// </summary>
        public DBConstants.ReturnValue UpdateRoleUsers(int roleId, int groupId, int[] userIds)
        {
            if (roleId == O.RoleAll)
            {
                return DBConstants.ReturnValue.Failure;
            }

            if (roleId == O.RoleAdmin && userIds.Length == 0)
            {
                return DBConstants.ReturnValue.Failure;
            }

            DBConstants.ReturnValue retValue = DBConstants.ReturnValue.Success;

            try
            {
                RemoveRoleUsers(roleId, groupId);

                foreach (int id in userIds)
                {
                    DBConstants.ReturnValue tempValue = InsertRoleUser(roleId, id, groupId);

                    // A failed insert marks the overall result Failure, but the loop continues.
                    // The remaining ids are still inserted, and the earlier removal is not undone.
                    if (tempValue!=DBConstants.ReturnValue.Success)
                    {
                        retValue = DBConstants.ReturnValue.Failure;
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception from the removal or the inserts is rethrown as an OCException of
                // type SqlDB, built with the original exception.
                throw new OCException(ExceptionType.SqlDB, e);
            }
            return retValue;
        }

        private void RemoveRoleUsers(Int32 roleId, int groupId)
        {
            SetSPCommand(StoredProcedures.DEL_ROLES_USERS);
            AddParameter(ArgumentNames.ROLE_ID, roleId);
            AddParameter(ArgumentNames.GROUP_ID, groupId);
            ExecuteNonQuery();
        }

        /// <summary>
        /// Adds one user to a role within a group and returns the procedure's result as
        /// ReturnValue. All-users is refused with Failure before any database call.
        /// </summary>
        public DBConstants.ReturnValue InsertRoleUser(Int32 roleId, int userId, int groupId)
        {
            if (roleId == O.RoleAll)
            {
                return DBConstants.ReturnValue.Failure;
            }

            SetSPCommand(StoredProcedures.INS_ROLES_USERS);
            AddParameter(ArgumentNames.ROLE_ID, roleId);
            AddParameter(ArgumentNames.USER_ID, userId);
            AddParameter(ArgumentNames.GROUP_ID, groupId);
            AddOutputParameter(ArgumentNames.RETURN_VALUE, SqlDbType.Int);
            ExecuteNonQuery();

            int retValue = (int)GetParameterValue(ArgumentNames.RETURN_VALUE);
            return (DBConstants.ReturnValue)retValue;
        }

        /// <summary>
        /// Computes a user's effective rights as a bool array indexed by AccessFunction. The
        /// procedure's output decides the path: 1 grants every right, -1 throws, and any other
        /// value merges the matrices returned in the DataSet.
        /// </summary>
        public bool[] GetAccessInfo(Int32 userId, int groupId, BusinessLayer.Framework.Version.Capability capability)
        {
            int val;
            DataSet ds;
            RoleAccess[] raPerms;
            RoleAccess[] raUser;
            RoleAccess[] raGroup;

            SetSPDataAdapter(StoredProcedures.GET_ROLE_ACCESS);
            AddParameter(ArgumentNames.GROUP_ID, groupId);
            AddParameter(ArgumentNames.USER_ID, userId);
            AddOutputParameter(ArgumentNames.RETURN_VALUE, SqlDbType.Int);
            ds = Fill();

            val = (int)GetParameterValue(ArgumentNames.RETURN_VALUE);
            if (val == 1)
            {
                raUser = RoleAccess.InitializeRoleAccessArray(true);
                return ConvertRoleAccessesToBooleanArray(raUser);
            }

            if (val == -1)
            {
                throw new OCException(ExceptionType.SqlDBUnexpectedNoData,"Error: User does not belong to this Organization");
            }

            // Start with every right denied, then OR in each role matrix from table 1, so a right
            // granted by any of the user's roles is granted. For example, matrices "100" and "010"
            // give true, true, false.
            raUser = RoleAccess.InitializeRoleAccessArray(false);
            foreach (DataRow row2 in ds.Tables[1].Rows)
            {
                raPerms = DBUtils.ConvertRoleStringToArray((string)row2[ArgumentNames.ROLE_MATRIX]);
                for (int i = 0; i < raPerms.Length; i++)
                {
                    RoleAccess ra2 = raPerms[i];
                    if (ra2.Value)
                    {
                        raUser[i].Value = true;
                    }
                }
            }

            // Table 0's first row supplies the group-wide matrix; if table 0 has no rows, the
            // default array is used. Each entry is then ORed with the user's merged rights, so the
            // result allows whatever either source grants.
            raGroup = ((ds.Tables[0].Rows.Count > 0) ? DBUtils.ConvertRoleStringToArray((string)ds.Tables[0].Rows[0][ArgumentNames.ROLE_MATRIX]) : RoleAccess.SetRoleAccessArrayDefault());
            for (int i = 0; i < raGroup.Length; i++)
            {
                raGroup[i].Value |= raUser[i].Value;
            }

            return ConvertRoleAccessesToBooleanArray(raGroup);
        }

        /// <summary>
        /// Copies each Value into a fixed array of 75 slots. Slots beyond ras.Length stay false.
        /// </summary>
        private bool[] ConvertRoleAccessesToBooleanArray(RoleAccess[] ras)
        {
            bool[] bRet = new bool[75];

            for (int i = 0; i < ras.Length; i++)
            {
                bRet[i] = ras[i].Value;
            }

            return bRet;
        }

        /// <summary>
        /// Starts from an all-true array and clears each entry the caller marks false, indexing by
        /// its Id. Entries missing from raccs therefore stay '1'. The output length follows the
        /// initialized array, not raccs: if only Id 2 is false, the string starts "110" and the
        /// rest is all '1'.
        /// </summary>
        private string CreateRoleString(RoleAccess[] raccs)
        {
            RoleAccess[] def = RoleAccess.InitializeRoleAccessArray(true);

            foreach (RoleAccess ra in raccs)
            {
                if (!ra.Value)
                {
                    def[(int)ra.Id].Value = false;
                }
            }

            StringBuilder sb = new StringBuilder(raccs.Length);

            foreach (RoleAccess ra in def)
            {
                sb.Append(ra.Value ? "1" : "0");
            }

            return sb.ToString();
        }

        /// <summary>
        /// Pads a stored string with '1' up to 75 characters, so rights beyond its length read as
        /// granted. For example, "01" becomes "01" followed by 73 ones. Any character other than
        /// '1' reads as denied.
        /// </summary>
        private RoleAccess[] CreateRoleArray(string roleString)
        {
            while (roleString.Length < 75)
            {
                roleString += "1";
            }

            RoleAccess[] raRoleAccess = new RoleAccess[75];
            for (int i = 0; i < 75; i++)
            {
                raRoleAccess[i] = new RoleAccess((AccessFunction)i, roleString[i] == '1');
            }

            return raRoleAccess;
        }

        #region Everything that deals with role users
        /// <summary>
        /// Returns the first table filled by the group's role-user procedure.
        /// </summary>
        public DataTable GetRoleUsers(int groupId)
        {
            SetSPDataAdapter(StoredProcedures.GET_ROLE_USERS);
            AddParameter(ArgumentNames.GROUP_ID, groupId);
            DataSet ds = Fill();
            return ds.Tables[0];
        }
        #endregion

        #region Everything that deals with role application block

        /// <summary>
        /// Collects the application ids from every row of the block table for a single role.
        /// </summary>
        public List<int> GetRoleApplicationBlocks(Int32 roleId)
        {
            SetSPDataAdapter(StoredProcedures.GET_ROLES_APPLICATION_BLOCK);
            AddParameter(ArgumentNames.ROLE_ID, roleId);
            DataSet ds = Fill();
            List<int> listApplications = new List<int>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                listApplications.Add(Convert.ToInt32(dr[DbConstants.RoleApplicationBlockFieldApplicationId]));
            }
            return listApplications;
        }

        /// <summary>
        /// Removes one role-application block row. No result is read back.
        /// </summary>
        public void DeleteRoleApplicationBlock(int roleId, int applicationId)
        {
            SetSPCommand(StoredProcedures.DEL_ROLES_APPLICATION_BLOCK);
            AddParameter(ArgumentNames.ROLE_ID, roleId);
            AddParameter(ArgumentNames.APPLICATION_ID, applicationId);
            ExecuteNonQuery();
        }

        /// <summary>
        /// Adds one role-application block row. No result is read back.
        /// </summary>
        public void InsertRoleApplicationBlock(int roleId, int applicationId)
        {
            SetSPCommand(StoredProcedures.INS_ROLES_APPLICATION_BLOCK);
            AddParameter(ArgumentNames.ROLE_ID, roleId);
            AddParameter(ArgumentNames.APPLICATION_ID, applicationId);
            ExecuteNonQuery();
        }

        /// <summary>
        /// Collects the application ids that the blocked-applications procedure returns for this
        /// user and group, one per row.
        /// </summary>
        public List<int> GetAllRoleBlockedApplications(int userId, int groupId)
        {
            SetSPDataAdapter(StoredProcedures.GET_ROLES_BLOCKED_APPLICATIONS);
            AddParameter(ArgumentNames.USER_ID, userId);
            AddParameter(ArgumentNames.GROUP_ID, groupId);
            DataSet ds = Fill();
            List<int> listApplications = new List<int>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                listApplications.Add(Convert.ToInt32(dr[DbConstants.RoleApplicationBlockFieldApplicationId]));

            }
            return listApplications;
        }

        /// <summary>
        /// Maps every row of the group's block table to a pair of role id and application id, kept
        /// in row order.
        /// </summary>
        public List<Tuple<Int32, Int32>> GetRoleApplicationAllBlocked(int groupId)
        {
            SetSPDataAdapter(StoredProcedures.GET_ROLES_APPLICATION_ALL_BLOCKED);
            AddParameter(ArgumentNames.GROUP_ID, groupId);
            DataSet ds = Fill();
            List<Tuple<Int32, Int32>> listRolesApplications = new List<Tuple<Int32, Int32>>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                Tuple<Int32, Int32> item = Tuple.Create(Convert.ToInt32(dr[DbConstants.RoleFieldRoleId]), Convert.ToInt32(dr[DbConstants.ApplicationFieldApplicationId]));
                listRolesApplications.Add(item);
            }
            return listRolesApplications;
        }

        #endregion


    }
}
