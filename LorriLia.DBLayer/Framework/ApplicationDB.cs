/*
 * Runs the stored-procedure calls and in-memory filtering that decide which applications a group
 * and user can see, and also handles reminder lookup and session security refresh.
 * GetApplications(bool, int, int) is the base filter: it takes the group's applications and
 * removes those blocked for the account or not licensed. GetObjectTypesForHistory and
 * GetApplicationMatrix both build on its access list. Each database method sets its procedure
 * first, then adds parameters and executes. SetSecurityRequest and SynchronizeSecurityInfo share
 * the SecurityRefreshResources timestamp read and written through OCResources, and that timestamp
 * decides whether a session's role access is reloaded.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Framework.Version;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Security;
using LorriLia.Utils;
using LorriLia.BusinessLayer;
using Constants = LorriLia.BusinessLayer.Framework.Constants;
using ApplicationType = LorriLia.BusinessLayer.Framework.Constants.ApplicationType;

namespace LorriLia.DBLayer.Framework
{
    public class ApplicationDB : LorriLiaDB
    {
        public ApplicationDB(string connectionString)
            : base(connectionString)
        {
        }

        public ApplicationDB()
            : base(false)
        {
        }

        /// <summary>
        /// Writes through UpdGroupAppAccessSP and sends isDeleted as 1 or 0. The overload further
        /// down takes (groupId, applicationId, isDeleted) and calls a different procedure, so
        /// passing the ints in the other order still compiles but reaches the other procedure.
        /// </summary>
        public void UpdateApplicationAccess(int applicationId, bool isDeleted, int groupId)
        {
            SetSPCommand("UpdGroupAppAccessSP");

            AddParameter("@groupId", groupId);
            AddParameter("@applicationId", applicationId);
            if (isDeleted)
            {
                AddParameter("@isDeleted", 1);
            }
            else
            {
                AddParameter("@isDeleted", 0);
            }

            ExecuteNonQuery();
        }

        /// <summary>
        /// Returns the group's applications, with only name and appId filled, after dropping any
        /// the user's account blocks or that are not licensed. isAccess goes to the procedure as 1
        /// or 0, and userId is used only to load the block rows.
        /// </summary>
        public DataTable GetApplications(bool isAccess, int userId, int groupId)
        {
            SetSPDataAdapter("GetGroupApplicationSP");

            AddParameter("@groupId", groupId);
            if (isAccess)
            {
                AddParameter("@isAccess", 1);
            }
            else
            {
                AddParameter("@isAccess", 0);
            }

            DataSet dsGroupApplication = Fill();
            // Clone copies the schema without rows. Only name and appId are set on new rows, so
            // any other column of the result stays DBNull.
            DataTable dt = dsGroupApplication.Tables[0].Clone();
            bool userBlock = false;
            AccountDB accountDb = new AccountDB();
            DataSet dsApplicationBlocks = accountDb.GetAccountApplicationBlocks(userId);

            List<int> CloudApplications = new OCResources().LicensedApplications;

            foreach (DataRow dr in dsGroupApplication.Tables[0].Rows)
            {
                userBlock = false;
                // A row is blocked when any block row has the same id, compared as text, and has
                // managerBit or lorriLiaBit set. A matching block row with both bits false does
                // not block. The scan does not stop at a hit, and the (bool) casts throw if a bit
                // is DBNull.
                for (int blockIndex = 0; blockIndex < dsApplicationBlocks.Tables[0].Rows.Count; blockIndex++)
                {
                    DataRow drApplicationBlock = dsApplicationBlocks.Tables[0].Rows[blockIndex];
                    if (dr["appId"].ToString() == drApplicationBlock["applicationId"].ToString() &&
                        ((bool)drApplicationBlock["managerBit"] || (bool)drApplicationBlock["lorriLiaBit"]))
                    {
                        userBlock = true;
                    }
                }
                // Example: appId 7 with no blocking row is kept only if IsApplicationLicensed(7)
                // finds 7 in LicensedApplications.
                if (userBlock == false && IsApplicationLicensed(Convert.ToInt32(dr["appId"])))
                {
                    DataRow newRow = dt.NewRow();
                    newRow["name"] = dr["name"];
                    newRow["appId"] = dr["appId"];

                    dt.Rows.Add(newRow);
                }
            }

            return dt;
        }

        /// <summary>
        /// The licence list is loaded first when application state has none. A fresh OCResources
        /// is built on every call, so this runs once per group application row.
        /// </summary>
        private bool IsApplicationLicensed(int applicationId)
        {
            // A null licence list counts as nothing licensed, so every application is filtered out
            // instead of throwing.
            List<int> CloudApplications = LicensedApplications;
            return CloudApplications != null && CloudApplications.Contains(applicationId);
        }

        /// <summary>
        /// Lists object types whose application appears in the user's access list. Types with no
        /// OTApplication value and the five application types skipped below never appear.
        /// </summary>
        public DataTable GetObjectTypesForHistory(int userId, int groupId)
        {
            DataTable dtObjectTypes = BusinessConstants.GetObjectTypes();
            DataTable dt = dtObjectTypes.Clone();

            DataTable dtGroupApplication = GetApplications(true, userId, groupId);

            foreach (DataRow dr in dtObjectTypes.Rows)
            {
                // Rows whose OTApplication is DBNull, which is replaced by the empty string, or is
                // empty are skipped.
                if (OCConvert.ReplaceDBNull(dr["OTApplication"], string.Empty).Length == 0)
                {
                    continue;
                }

                ApplicationType applicationId = BusinessConstants.GetApplicationTypeFromObjectType(
                    (BusinessConstants.ObjectType)Convert.ToInt32(dr["OTID"]));

                if (applicationId == ApplicationType.Discussion ||
                    applicationId == ApplicationType.PostIt ||
                    applicationId == ApplicationType.Note ||
                    applicationId == ApplicationType.Calendar ||
                    applicationId == ApplicationType.Contact)
                {
                    continue;
                }


                // User-type rows don't depend on group access. One is imported only while the
                // result holds no row with OTID 0, so later user-type rows are dropped once such a
                // row is present.
                if (applicationId == ApplicationType.User)
                {
                    if (dt.Select("OTID=0").Length == 0)
                    {
                        dt.ImportRow(dr);
                    }
                }
                else if (dtGroupApplication.Select("appId=" + ((int)applicationId).ToString()).Length > 0)
                    dt.ImportRow(dr);
            }

            return dt;
        }

        /// <summary>
        /// Builds the byte array of application ids the user may open in the group. An application
        /// from the access list is included when the user is a group admin, when its id is absent
        /// from GetAllUsersApplicationBlock's list for the group, or when the user has a role with
        /// roleId above 0 and no role blocks it.
        /// </summary>
        public byte[] GetApplicationMatrix(int userId, int groupId)
        {
            DataTable dtApps = GetApplications(true, userId, groupId);
            List<byte> newApps = new List<byte>();

            List<int> rolesBlockedApplications = new RolesDB().GetAllRoleBlockedApplications(userId, groupId);
            List<int> usersBlockedApplications = GetAllUsersApplicationBlock(groupId);
            // roleId is read as decimal, and Field<decimal> throws if the column holds another
            // type.
            bool userHaveAnyRoles = new RolesDB().GetRolesByUserId(groupId, userId).AsEnumerable().Any(row => row.Field<decimal>("roleId") > 0);

            foreach (DataRow r in dtApps.Rows)
            {
                // Convert.ToByte throws OverflowException for an appId above 255 or below 0.
                byte applicationId = Convert.ToByte(r["appId"]);

                // The admin list is fetched again on every iteration, and the result is the same
                // for each row.
                bool isUserAdmin = new GroupDB().GetGroupAdmins(groupId).Contains(userId);
                if (isUserAdmin)
                {
                    newApps.Add(applicationId);
                    continue;
                }

                bool isApplicaitonUnblockedInOrg = !usersBlockedApplications.Contains(applicationId);
                if (isApplicaitonUnblockedInOrg)
                {
                    newApps.Add(applicationId);
                    continue;
                }

                // Reached only for ids on the org list. They still pass when the user holds any
                // role and no role blocks the id. Example: id 4 is on the org list, the user has
                // roles, and 4 is not role-blocked, so 4 is included. A user with no roles gets
                // none of these ids.
                bool isApplicationRolesBlocked = rolesBlockedApplications.Contains(applicationId);
                bool isApplicaitonUnblockedInRoles = userHaveAnyRoles && !isApplicationRolesBlocked;
                if (isApplicaitonUnblockedInRoles)
                {
                    newApps.Add(applicationId);
                }
            }
            // 200 is appended after the loop, so even a user with no applications gets a one-byte
            // array.
            newApps.Add(Convert.ToByte(200));

            byte[] bnewApps = new byte[newApps.Count];
            int k = 0;

            // Copies the list into the array in the same order.
            for (; k < newApps.Count; k++)
            {
                bnewApps[k] = newApps[k];
            }
            return bnewApps;
        }

        public int GetRepeatingSequenceId(ApplicationType applicationId, int sequenceNumber)
        {
            SetSPCommand("GetApplicationSequenceNoSP");
            AddParameter("@applicationId", (int)applicationId);
            AddParameter("@sequenceNumber", sequenceNumber);
            // The procedure returns the sequence id through this 4-byte int output, which is read
            // after execution.
            AddOutputParameter("@id", SqlDbType.Int, 4);
            ExecuteNonQuery();

            return (int)GetParameterValue("@id");
        }

        /// <summary>
        /// Does a linear search over the fixed list from GetApplications(), with no database call.
        /// An id that matches no ApplicationType returns null.
        /// </summary>
        public ApplicationInfo GetApplicationInfo(int applicationId)
        {
            List<ApplicationInfo> applicationInfos = GetApplications();

            foreach (ApplicationInfo info in applicationInfos)
            {
                if ((int)info.Type == applicationId)
                    return info;
            }

            return null;
        }

        /// <summary>
        /// Stores dt as the security refresh time that SynchronizeSecurityInfo compares against
        /// each session's LastSecurityChanged. A time later than a session's stamp makes that
        /// session's next synchronization reload its role access.
        /// </summary>
        public void SetSecurityRequest(DateTime dt)
        {
            OCResources ocResource = new OCResources();
            ocResource.SecurityRefreshResources = dt;
        }

        /// <summary>
        /// When userId or objectId is 0 or negative, it returns at once and every ref value keeps
        /// what the caller passed. Otherwise isReminderSelected and remindTime are reset first,
        /// while whoToRemind and whenToRemind change only if a row is read.
        /// </summary>
        public void GetApplicationReminderInfo(int userId, int objectId, DateTime startDatetime,
            ref bool isReminderSelected, ref string whoToRemind, ref string whenToRemind, ref DateTime remindTime,
            int applicationId, ConfigureInfo configureInfo = null)
        {
            if (userId <= 0 || objectId <= 0)
                return;

            SetSPCommand("GetApplicationReminderInfoSP");
            AddParameter("@objectId", objectId);
            AddParameter("@applicationId", applicationId);
            AddParameter("@userId", userId);

            SqlDataReader dataReader = ExecuteReader();
            int i = 0;
            isReminderSelected = false;
            remindTime = DateTime.MinValue;

            while (dataReader.Read())
            {
                // Accept Only First Row
                if (i == 0)
                {
                    try
                    {
                        // If remindAt cannot be converted, whoToRemind becomes "Remind Me" and the
                        // method returns with isReminderSelected false and remindTime at MinValue.
                        remindTime = OCDateTime.ConvertToUserTz(Convert.ToDateTime(dataReader["remindAt"]), configureInfo);
                    }
                    catch
                    {
                        whoToRemind = "Remind Me";
                        return;
                    }

                    // whenToRemind is derived from the object's start time and the converted
                    // reminder time.
                    whenToRemind = OCConvert.ToReminderText(startDatetime, remindTime);
                    isReminderSelected = true;
                }

                // If there are more than one records, then remind everyone
                if (i > 0)
                {
                    whoToRemind = "Remind Everybody";
                }
                else
                {
                    // For a single row, "Remind Everybody" needs remindGroupId to be exactly "Y".
                    // DBNull or any other value gives "Remind Me".
                    if (!Convert.IsDBNull(dataReader["remindGroupId"])
                        && dataReader["remindGroupId"].ToString() == "Y")
                        whoToRemind = "Remind Everybody";
                    else
                        whoToRemind = "Remind Me";
                }

                i++;
            }

            dataReader.Close();
        }

        /// <summary>
        /// Returns every known application keyed by id. managerBit marks the six applications
        /// listed below, and lorriLiaBit marks applications that are not licensed. When a session
        /// exists and the account has block rows, managerBit is cleared for every application and
        /// then taken from the matching block row.
        /// </summary>
        public DataTable GetApplications(int userId)
        {
            DataTable dt = new DataTable();

            // id is the primary key, so a duplicate id from AllApplications would make Rows.Add
            // throw ConstraintException.
            DataColumn[] pk = new DataColumn[1];
            DataColumn dc = new DataColumn("id", typeof(Int32));
            pk[0] = dc;
            dt.Columns.Add(dc);

            dt.Columns.Add(new DataColumn("text", typeof(String)));
            dt.Columns.Add(new DataColumn("managerBit", typeof(Boolean)));
            dt.Columns.Add(new DataColumn("lorriLiaBit", typeof(Boolean)));

            dt.PrimaryKey = pk;

            // This is for Manager
            ArrayList aList = new ArrayList();
            aList.Add((int)ApplicationType.Discussion);
            aList.Add((int)ApplicationType.Mail);
            aList.Add((int)ApplicationType.Task);
            aList.Add((int)ApplicationType.TimeAttendance);
            aList.Add((int)ApplicationType.Note);
            aList.Add((int)ApplicationType.PostIt);

            // Add Manager
            foreach (ApplicationType app in Constants.AllApplications())
            {
                DataRow newRow = dt.NewRow();
                newRow["id"] = (int)app;
                newRow["text"] = Constants.GetName(app);
                newRow["managerBit"] = aList.Contains((int)app);
                newRow["lorriLiaBit"] = false;

                dt.Rows.Add(newRow);
            }

            List<int> CloudApplications = LicensedApplications;

            DataSet dsApplicationBlocks = null;
            // Without a session, block rows are never loaded, so managerBit keeps the fixed
            // six-application defaults.
            if (SessionSettings.IsSessionExists())
            {
                AccountDB accountDb = new AccountDB();
                dsApplicationBlocks = accountDb.GetAccountApplicationBlocks(userId);
            }

            foreach (DataRow drApplication in dt.Rows)
            {
                drApplication["lorriLiaBit"] = !CloudApplications.Contains((int)drApplication["id"]);

                if (dsApplicationBlocks == null)
                {
                    continue;
                }

                if (dsApplicationBlocks.Tables[0].Rows.Count == 0)
                {
                    continue;
                }

                // Cleared before the scan, so an application with no matching block row ends false
                // even if it is one of the six. For example, Mail gets managerBit false when the
                // block rows cover only other applications.
                drApplication["managerBit"] = false;

                foreach (DataRow drApplicationBlock in dsApplicationBlocks.Tables[0].Rows)
                {
                    if (drApplication["id"].ToString() == drApplicationBlock["applicationId"].ToString())
                    {
                        // OR-ing keeps an application flagged when it is unlicensed, even if its
                        // block row has lorriLiaBit cleared.
                        drApplication["lorriLiaBit"] = (bool)drApplication["lorriLiaBit"] ||
                                                         (bool)drApplicationBlock["lorriLiaBit"];

                        // If several block rows match one id, the last one's managerBit wins,
                        // while lorriLiaBit stays set once any match sets it.
                        drApplication["managerBit"] = drApplicationBlock["managerBit"];
                    }
                }
            }

            return dt;
        }

        /// <summary>
        /// Builds one ApplicationInfo per ApplicationType from AllApplications, passing its name,
        /// an empty string and true. No database call is made.
        /// </summary>
        public List<ApplicationInfo> GetApplications()
        {
            ApplicationInfo objApplicationInfo;

            List<ApplicationInfo> applications = new List<ApplicationInfo>();

            foreach (ApplicationType app in Constants.AllApplications())
            {
                objApplicationInfo = new ApplicationInfo(Constants.GetName(app), string.Empty, app, true);
                applications.Add(objApplicationInfo);
            }

            return applications;
        }

        /// <summary>
        /// Reloads the session's role access when security changed after the session last loaded
        /// it. Returns false when there is no current HTTP context or session, when IsSessionExists
        /// is false, or when the refresh time is older than the session's LastSecurityChanged.
        /// </summary>
        public static bool SynchronizeSecurityInfo()
        {
            if (HttpContext.Current == null || HttpContext.Current.Session == null)
            {
                return false;
            }

            OCResources ocResource = new OCResources();

            try
            {
                if (SessionSettings.IsSessionExists() == true)
                {
                    // Example: if the refresh time is five minutes before the session's stamp,
                    // this returns false. A later SetSecurityRequest makes the next call reload
                    // and restamp the session.
                    if (ocResource.SecurityRefreshResources < SessionSettings.LastSecurityChanged)
                        return false;

                    Capability securityAccount = new Capability(SessionSettings.GetConfigureInfo(), CapabilityName.Security);
                    SessionSettings.RoleAccess = new RolesDB().GetAccessInfo(SessionSettings.UserId, SessionSettings.GroupId, securityAccount);
                    // Stamping the current time means later calls return false until a newer
                    // refresh time is stored, so each session reloads once per request.
                    SessionSettings.LastSecurityChanged = DateTime.Now;
                    return true;
                }
            }
            catch (Exception x)
            {
                // On failure the refresh time is set to MinValue and the error is logged. Any
                // session with a later LastSecurityChanged then gets false until
                // SetSecurityRequest stores a newer time.
                ocResource.SecurityRefreshResources = DateTime.MinValue;
                OCLogger.WriteException(x);
            }

            return false;
        }

        /// <summary>
        /// Takes the same argument types as the overload above but in another order, and calls
        /// UpdApplicationAccessSP.
        /// </summary>
        public void UpdateApplicationAccess(int groupId, int applicationId, bool isDeleted)
        {
            SetSPCommand("UpdApplicationAccessSP");

            AddParameter("@groupId", groupId);
            AddParameter("@applicationId", applicationId);
            if (isDeleted)
            {
                AddParameter("@isDeleted", 1);
            }
            else
            {
                AddParameter("@isDeleted", 0);
            }

            ExecuteNonQuery();
        }

        /// <summary>
        /// Returns the applicationId values in row order, keeping duplicates. An empty result gives
        /// an empty list. GetApplicationMatrix passes a group id as orgId.
        /// </summary>
        public List<int> GetAllUsersApplicationBlock(int orgId)
        {
            SetSPDataAdapter("GetApplicationAllUsersBlockSP");

            AddParameter("@orgId", orgId);
            DataSet dsGroupApplication = Fill();

            List<int> notBlockedApps = new List<int>();

            foreach (DataRow r in dsGroupApplication.Tables[0].Rows)
            {
                notBlockedApps.Add(Convert.ToInt32(r["applicationId"]));
            }

            return notBlockedApps;

        }

        public void UpdAllUsersApplicationBlock(int orgId, int applicationId, bool isDeleted)
        {
            SetSPCommand("UpdApplicationAllUsersBlockSP");

            AddParameter("@orgId", orgId);
            AddParameter("@applicationId", applicationId);
            // Unlike the access updates, isDeleted is sent as the bool itself, under the name
            // @isDelete.
            AddParameter("@isDelete", isDeleted);

            ExecuteNonQuery();

        }
    }
}
