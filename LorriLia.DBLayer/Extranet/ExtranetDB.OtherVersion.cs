/*
 * Reads and writes extranet data through named stored procedures. Each method sets up a procedure
 * on the inherited LorriLiaDB command, adds parameters, and runs it with Fill, ExecuteNonQuery or
 * ExecuteReader. It then maps the rows or output parameters into objects such as ItemInfo,
 * OrgInfo, CaseDetails and ExtranetUserInfo. Calls must run in this order: SetSPDataAdapter or
 * SetSPCommand, then AddParameter and AddOutputParameter, then execute, then GetParameterValue,
 * because they all act on the one current command. Item reads and GetExtranetOrg first run
 * LoadExtranetOrgDefault, which sets up and runs its own procedure, so it comes before the main
 * setup.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Extranet;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Extranet.User;
using LorriLia.BusinessLayer.Extranet.Xml;
using LorriLia.BusinessLayer.Tracker;
using LorriLia.DBLayer.OfficePortal;
using LorriLia.DBLayer.Tracker;
using LorriLia.BusinessLayer;
using LorriLia.DBLayer.Oem;
using Utility = LorriLia.BusinessLayer.Extranet.Utility;
using Constants = LorriLia.Utils.Constants;
using TrackerFieldsNameId = LorriLia.BusinessLayer.Tracker.TrackerFieldsNameId;

namespace LorriLia.DBLayer.Extranet
{
    /// <summary>
    /// Sentinel inputs (Constants.NotAvailable, -1, or an empty string) are sent through the
    /// AddParameter overload that takes only a SQL type and size instead of a value. Some methods
    /// wrap their work in try/catch, rethrow any exception as an OCException of type
    /// DALStreamThrough, and call Close in finally. InsExtranetPermissions is the only method that
    /// uses a transaction.
    /// </summary>
    public class ExtranetDB : LorriLiaDB
    {
        /// <summary>
        /// Holds the message of the exception caught in InsExtranetPermissions, written just before
        /// the rollback.
        /// </summary>
        protected string _error;

        #region Construction and Destruction

        /// <summary>
        /// Open database connection and allow for using class methods
        /// </summary>
        /// <param name="connectionString">database connection string</param>
        public ExtranetDB(string connectionString) : base(connectionString) { }

        /// <summary>
        /// Open database connection and allow for using class methods
        /// </summary>
        public ExtranetDB() {}

        #endregion

        #region Extranet Items

        /// <summary>
        /// Gets list of all extranet items for a group 
        /// used by extranet site
        /// </summary>
        public List<ItemInfo> GetExtranetItemsList(int groupId, int userId)
        {
            DataSet ds = null;
            List<ItemInfo> filter = new List<ItemInfo>();

            // The try covers both the default-org load and the item query, so a failure in either
            // surfaces as OCException, and Close runs in finally either way.
            try
            {
                // load default extranet site information 
                LoadExtranetOrgDefault(groupId);

                // load extranet item information

                SetSPDataAdapter("GetFeaturedItemsListSP");

                AddParameter("@groupid", groupId);

                // When the caller has no user (Constants.NotAvailable), @userId goes through the
                // type-only overload rather than carrying the sentinel number into the procedure.
                if (userId == Constants.NotAvailable)
                {
                    AddParameter("@userId", SqlDbType.Int, 4);
                }
                else
                {
                    AddParameter("@userId", userId);
                }

                // Only the first table of the filled DataSet is read.
                ds = Fill();

                //load list of user selected items
                foreach (DataRow row in ds.Tables[0].Rows) {
                    // Rows whose appName is exactly "Invoices" are dropped.
                    // GetExtranetItemsForAppId drops them too, but GetExtranetItemsListByAppId
                    // keeps them.
                    if (row["appName"].ToString() == "Invoices") continue;
                        // ItemInfo builds itself from the whole row here, unlike
                        // GetExtranetItemsForAppId, which copies columns one by one.
                        var item = new ItemInfo(row);
                        filter.Add(item);
                }
            }
            catch (Exception e)
            {
                throw new OCException(ExceptionType.DALStreamThrough, e);
            }
            finally
            {
                Close();
            }

            return filter;
        }
        /// <summary>
        /// Gets items through GetExtranetItemsList, so the Invoices filter and the default-org load
        /// apply. Each item that is both active and shown is then sorted by permission:
        /// PublicAccessOnly goes to publicLinks, and the two login-required values go to
        /// securedLinks. Any other permission value is left out of both. Both collections are
        /// always created and given the group id, so callers get empty collections rather than null
        /// when nothing qualifies.
        /// </summary>
        public void GetApplicationLinks(int groupId, int userId,
            out ApplicationLinksCollection publicLinks, out ApplicationLinksCollection securedLinks)
        {
            List<ItemInfo> info = GetExtranetItemsList(groupId, userId);

            publicLinks = new ApplicationLinksCollection();
            securedLinks = new ApplicationLinksCollection();
            publicLinks.GroupID = securedLinks.GroupID = groupId;

            foreach (ItemInfo item in info)
            {
                if (item.Active && item.Show)
                {
                    switch (item.Permissions.ItemPermission)
                    {
                        case Utility.ItemPermission.PublicAccessOnly:
                            AddApplicationLinks(publicLinks, item);
                            break;
                        case Utility.ItemPermission.AllUsersLoginRequired:
                        case Utility.ItemPermission.OtherUsersLoginRequired:
                            AddApplicationLinks(securedLinks, item);
                            break;
                        default:
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// Adds one item to a collection grouped by application name. Contact Manager, Account
        /// Manager and Opportunities map to their ApplicationType values, and any other name gets
        /// appId -1. If a group with the same AppName exists, the link is appended there and the
        /// method returns. Otherwise a group is created from AppName and FeatureName, and the link
        /// is added on the object that first Add returns. Example: items 5 and 9 under
        /// "Opportunities" end in one group holding two links. The group keeps the FeatureName of
        /// the first item only.
        /// </summary>
        protected void AddApplicationLinks(ApplicationLinksCollection applicationLinkCollection,
            ItemInfo extranetItemInfo)
        {
            int appId = -1;
            switch (extranetItemInfo.AppName)
            {
                case "Contact Manager": appId = (int) BusinessLayer.Framework.Constants.ApplicationType.ContactManager; break;
                case "Account Manager": appId = (int) BusinessLayer.Framework.Constants.ApplicationType.AccountManager; break;
                case "Opportunities": appId = (int) BusinessLayer.Framework.Constants.ApplicationType.Opportunities; break;
            }

            foreach (ApplicationLinks apl in applicationLinkCollection)
            {
                if (apl.AppName == extranetItemInfo.AppName)
                {
                    apl.Add(extranetItemInfo.ItemId, extranetItemInfo.ItemName, appId);
                    return;
                }
            }

            applicationLinkCollection.
                Add(extranetItemInfo.AppName, extranetItemInfo.FeatureName).
                Add(extranetItemInfo.ItemId, extranetItemInfo.ItemName, appId);
        }

        /// <summary>
        /// Removes one item through DelExtranetItemSP. Errors become OCException, and Close runs in
        /// every case.
        /// </summary>
        public void DeleteExtranetItem(int itemId)
        {
            try
            {
                SetSPDataAdapter("DelExtranetItemSP");
                AddParameter("@itemId", itemId);

                ExecuteNonQuery();
            }
            catch (Exception e)
            {
                throw new OCException(ExceptionType.DALStreamThrough, e);
            }
            finally
            {
                Close();
            }
        }

        /// <summary>
        /// Removes every item of a group through DelExtranetAllItemsSP, with the same error
        /// wrapping and Close as DeleteExtranetItem.
        /// </summary>
        public void DeleteExtranetItemsAll(int groupId)
        {
            try
            {
                SetSPDataAdapter("DelExtranetAllItemsSP");
                AddParameter("@groupId", groupId);

                ExecuteNonQuery();
            }
            catch (Exception e)
            {
                throw new OCException(ExceptionType.DALStreamThrough, e);
            }
            finally
            {
                Close();
            }
        }

        /// <summary>
        /// Gets the list of extranet items of a group for one application.
        /// </summary>
        /// <returns>List of ItemInfo objects for the given application</returns>
        public List<ItemInfo> GetExtranetItemsListByAppId(int groupId, int userId, int appId)
        {
            DataSet ds = null;
            List<ItemInfo> filter = new List<ItemInfo>();

            // Same flow as GetExtranetItemsList, but the procedure is narrowed by @appId and no
            // application name is filtered out of the rows.
            try
            {
                // load default extranet site information 
                LoadExtranetOrgDefault(groupId);

                SetSPDataAdapter("GetFeaturedItemsListByAppIdSP");

                AddParameter("@groupId", groupId);

                if (userId == Constants.NotAvailable)
                {
                    AddParameter("@userId", SqlDbType.Int, 4);
                }
                else
                {
                    AddParameter("@userId", userId);
                }

                AddParameter("@appId", appId);

                ds = Fill();

                //load list of user selected items
                foreach (DataRow row in ds.Tables[0].Rows) {
                    var item = new ItemInfo(row);
                    filter.Add(item);
                }
            }
            catch (Exception e)
            {
                throw new OCException(ExceptionType.DALStreamThrough, e);
            }
            finally
            {
                Close();
            }

            return filter;
        }

        /// <summary>
        /// Builds each ItemInfo column by column with DBNull defaults: createdUserId becomes
        /// Constants.NotAvailable, userName becomes an empty string, and createdDate becomes
        /// DateTime.MinValue. appSecId defaults to an empty string and is passed as is, not through
        /// the type-only overload.
        /// </summary>
        public List<ItemInfo> GetExtranetItemsForAppId(int groupId, int applicationId, string appSecId = "")
        {
            DataSet ds = null;
            var filter = new List<ItemInfo>();

            try
            {
                // load default extranet site information 
                LoadExtranetOrgDefault(groupId);

                // load extranet item information
                SetSPDataAdapter("GetExtranetFeaturedItemsListForAppIdSP");
                AddParameter("@groupid", groupId);
                AddParameter("@appId", applicationId);
                AddParameter("@appSecId", appSecId);

                ds = Fill();

                //load list of user selected items
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    // Invoices rows are skipped before any of their columns are read.
                    if (row["appName"].ToString() == "Invoices") continue;
                    ItemInfo item = new ItemInfo();

                    // item_id, is_active and show are cast directly, so they must be non-null int
                    // and bit values. A DBNull throws InvalidCastException, which the catch turns
                    // into OCException.
                    item.ItemId = (int)row["item_id"];
                    item.AppName = row["appName"].ToString();
                    item.ItemName = row["itemName"].ToString();
                    item.FeatureName = row["featureName"].ToString();
                    item.Active = (bool)row["is_active"];
                    item.Show = (bool)row["show"];
                    // The protection column is cast straight to the ItemPermission enum, so it
                    // must hold an int.
                    item.Permissions.ItemPermission = (Utility.ItemPermission)row["protection"];
                    item.UserId = row["createdUserId"] == DBNull.Value ? Constants.NotAvailable: Convert.ToInt32(row["createdUserId"]);
                    item.UserName = row["userName"] == DBNull.Value ? string.Empty: (string)row["userName"];
                    item.CreatedDate = row["createdDate"] == DBNull.Value ? DateTime.MinValue: (DateTime)row["createdDate"];
                    // Convert.ToInt32 accepts any numeric column type for featureId, but throws on
                    // DBNull.
                    item.FeatureId = Convert.ToInt32(row["featureId"]);

                    filter.Add(item);
                }
            }
            catch (Exception e)
            {
                throw new OCException(ExceptionType.DALStreamThrough, e);
            }
            finally
            {
                Close();
            }

            return filter;
        }
     
        /// <summary>
        /// Returns one application's feature rows with each featureName rewritten in place for
        /// display. A PublicOnly feature gets the resource text for " (Public Only)" appended, and
        /// a SecureOnly one gets the text for " (Secured Only)". Any other restriction value leaves
        /// the name unchanged. Example: "Notes" with PublicOnly becomes "Notes" followed by that
        /// resource text.
        /// </summary>
        public DataTable GetFeaturesByAppId(int appId)
        {
            DataTable ds;
            OCResources ocr = new OCResources();

            var filter = new List<FeatureInfo>();
            SetSPDataAdapter("GetExtranetFeaturesByAppIdSP");

            AddParameter("@appId", appId);

            ds = Fill().Tables[0];
            foreach (DataRow dr in ds.Rows)
            {                
                string s = (string)dr["featureName"];
                // featureRestriction goes through Convert.ToInt32, so any numeric column type
                // works, but DBNull throws.
                switch (Convert.ToInt32(dr["featureRestriction"]))
                {
                    case (int)Utility.Restrictions.PublicOnly:
                        s += ocr[" (Public Only)"];
                        break;
                    case (int)Utility.Restrictions.SecureOnly:
                        s += ocr[" (Secured Only)"];
                        break;
                }

                // Writing back changes the returned DataTable itself, so these rows carry RowState
                // Modified.
                dr["featureName"] = s;
            }
            return ds;
        }

        /// <summary>
        /// Returns one feature's item rows for a group, unchanged. A projectId of -1 is sent
        /// through the type-only Int overload; any other id is sent as its value.
        /// </summary>
        public DataTable GetExtranetItemsByFeatureId(int featureId,int projectId,int groupId)
        {
            OCResources ocr = new OCResources();

            var filter = new List<FeatureInfo>();
            SetSPDataAdapter("GetExtranetItemsByFeatureIdSP");

            AddParameter("@featureId", featureId);
            if (projectId == -1)
            {
                AddParameter("@projectId", SqlDbType.Int);
            }
            else
            {
                AddParameter("@projectId", projectId);
            }
            AddParameter("@groupId", groupId);
            DataTable ds = Fill().Tables[0];
          
           
            return ds;
        }

        /// <summary>
        /// Applies the same restriction suffix as GetFeaturesByAppId to the features of every
        /// application, then returns only the first table.
        /// </summary>
        public DataTable GetAppsAndFeatures()
        {
            DataSet ds;
            OCResources ocr = new OCResources();

            SetSPDataAdapter("GetExtranetApplicationsAndFeaturesSP");

            ds = Fill();
          
            foreach (DataRow dr in ds.Tables[0].Rows)
            {                
                string s = (string)dr["featureName"];
                switch (Convert.ToInt32(dr["featureRestriction"]))
                {
                    case (int)Utility.Restrictions.PublicOnly:
                        s += ocr[" (Public Only)"];
                        break;
                    case (int)Utility.Restrictions.SecureOnly:
                        s += ocr[" (Secured Only)"];
                        break;
                }

                dr["featureName"] = s;
            }
            return ds.Tables[0];
        }

        /// <summary>
        /// gets a string array of all the applications and features. the string is set up as follows:
        /// appName~appId|featureName~featureId
        /// </summary>
        /// <returns></returns>
        public List<string> GetAppsAndFeaturesParentChildArray()
        {
            // Builds one string per run of consecutive rows sharing an appName, in the form
            // appName~appId followed by |featureName~featureId for each feature. Example: rows
            // (Cases,2,Forms,20), (Cases,2,Notes,21), (Docs,3,Files,30) give
            // "Cases~2|Forms~20|Notes~21" and "Docs~3|Files~30".
            DataSet ds;
            List<string> filter = new List<string>();
            StringBuilder stringB = new StringBuilder();
            var ocr = new OCResources();

            SetSPDataAdapter("GetExtranetApplicationsAndFeaturesSP");

            ds = Fill();

            string currentAppName = string.Empty;
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // Feature names get the same restriction suffix as in GetAppsAndFeatures before
                // they are joined into the string.
                string s = (string)dr["featureName"];
                switch (Convert.ToInt32(dr["featureRestriction"]))
                {
                    case (int)Utility.Restrictions.PublicOnly:
                        s += ocr[" (Public Only)"];
                        break;
                    case (int)Utility.Restrictions.SecureOnly:
                        s += ocr[" (Secured Only)"];
                        break;
                }


                // A new group starts whenever appName differs from the previous row's, so the
                // procedure's row order decides the grouping. An application whose rows are not
                // contiguous appears in more than one string.
                if (!dr["appName"].Equals(currentAppName))
                {
                    // The empty starting value means no group is open yet, so nothing is flushed
                    // on the first row.
                    if (!currentAppName.Equals(string.Empty))
                    {
                        filter.Add(stringB.ToString());
                        stringB = new StringBuilder();
                    }

                    currentAppName = (string)dr["appName"];
                    stringB.Append(currentAppName + "~" + dr["appId"]);
                    // The first feature of a group is appended together with its app header, so no
                    // row's feature is lost when a group begins.
                    stringB.Append("|" + s + "~" + dr["featureId"]);
                }
                else
                {
                    stringB.Append("|" + s + "~" + dr["featureId"]);
                }
            }
            // Flushes the last open group after the loop. With no rows at all, the list holds a
            // single empty string.
            filter.Add(stringB.ToString());
            return filter;
        }

        /// <summary>
        /// Loads one item with two procedures: GetExtranetItemSP for the item's own columns, then
        /// GetExtranetAppAndFeatureNamesSP for AppName, FeatureName and AppId, keyed by the
        /// FeatureId read from the first. Rows[0] is read without a count check, so an unknown item
        /// or feature raises IndexOutOfRangeException. GetExtranetItemPermissions runs in between
        /// on the same command. The first row is therefore read before that call, and the second
        /// procedure is set up fresh after it.
        /// </summary>
        public ItemInfo GetExtranetItem(int itemId, int groupId)
        {
            SetSPDataAdapter("GetExtranetItemSP");

            AddParameter("@itemId", itemId);
            AddParameter("@groupId", groupId);

            DataSet ds = Fill();
            ItemInfo newObject = new ItemInfo();
            DataRow row = ds.Tables[0].Rows[0];
            newObject.ItemId = itemId;
            newObject.ItemName = row["itemName"].ToString();
            newObject.FeatureId = (int)row["featureId"];

            PermissionItemCollection peeCol = GetExtranetItemPermissions(itemId);
            // The user list comes from the permissions procedure, but its permission level is then
            // replaced with the item row's permissions column.
            peeCol.ItemPermission = (Utility.ItemPermission)row["permissions"];
            newObject.Permissions = peeCol;
            newObject.Active = (bool)row["isActive"];
            newObject.Show = (bool)row["show"];
            // itemDetailsXml, adminControl, userControl and createdUserId are cast directly and
            // must be non-null.
            newObject.ItemDetailXml = (string)row["itemDetailsXml"];

            newObject.AdminControlLocation = (string)row["adminControl"];
            newObject.UserControlLocation = (string)row["userControl"];

            newObject.Restrictions = (Utility.Restrictions)row["restriction"];

            newObject.UserId = (int)row["createdUserId"];

            // A database NULL arrives as DBNull, whose ToString() is an empty string, so
            // ExternalUrl also ends up empty in that case.
            newObject.ExternalUrl = row["externalUrl"]==null? string.Empty : row["externalUrl"].ToString();

            // A DBNull secondaryId falls back to -1, and a DBNull viewerShareId falls back to
            // Constants.NotAvailable, through OCConvert.ReplaceDBNull.
            newObject.SecondaryId = OCConvert.ReplaceDBNull(row["secondaryId"], -1);
            newObject.ViewerShareId = OCConvert.ReplaceDBNull(row["viewerShareId"], Constants.NotAvailable);
            // Everything needed from the first result set has been read by this point, since this
            // call replaces the current command.
            SetSPDataAdapter("GetExtranetAppAndFeatureNamesSP");

            AddParameter("@featureId", newObject.FeatureId);

            ds = Fill();

            row = ds.Tables[0].Rows[0];

            newObject.AppName = (string)row["appName"];
            newObject.FeatureName = (string)row["featureName"];
            // Convert.ToInt32 lets applicationId be any numeric column type.
            newObject.AppId = Convert.ToInt32(row["applicationId"]);

            return newObject;
        }
        
        /// <summary>
        /// Same query as the single-argument overload, but the permission level comes from the
        /// caller instead of being left at the collection's default.
        /// </summary>
        public PermissionItemCollection GetExtranetItemPermissions(int itemId, Utility.ItemPermission permissions)
        {
            DataSet ds;
            PermissionItemCollection peeCol = new PermissionItemCollection();

            peeCol.ItemPermission = permissions;

            SetSPDataAdapter("GetExtranetItemPermissionsSP");

            AddParameter("@itemId", itemId);

            ds = Fill();

            foreach (DataRow row in ds.Tables[0].Rows)
            {
                // Each row adds one user_id in the order the procedure returns them.
                peeCol.Add(Convert.ToInt32(row["user_id"]));
            }
            return peeCol;
        }

        public int InsertExtranetItem(ItemInfo item, int groupId, int userId, string secondaryId="")
        {
            SetSPDataAdapter("InsExtranetItemSP");



            AddOutputParameter("@itemId", SqlDbType.Int, 4);
            AddParameter("@groupId", groupId);
            AddParameter("@userId", userId);
            AddParameter("@permission", (int)item.Permissions.ItemPermission);
            AddParameter("@isActive", item.Active);
            AddParameter("@show", item.Show);
            AddParameter("@itemName", item.ItemName);
            AddParameter("@featureId", item.FeatureId);
            AddParameter("@itemDetailXml", item.ItemDetailXml);
            // A null or empty secondaryId is sent through the type-only NVarChar(255) overload;
            // any other value is sent as the string.
            if(string.IsNullOrEmpty(secondaryId)) AddParameter("@secondaryId", SqlDbType.NVarChar, 255);
            else AddParameter("@secondaryId", secondaryId);

            // A ViewerShareId equal to Constants.NotAvailable is sent through the type-only Int
            // overload instead of as the number.
            if (item.ViewerShareId == Constants.NotAvailable)
            {
                AddParameter("@viewerShareId", SqlDbType.Int);
            }
            else
            {
                AddParameter("@viewerShareId", item.ViewerShareId);
            }

            ExecuteNonQuery();
            
            // The output is cast straight to int, so the procedure must set @itemId; a DBNull
            // there throws InvalidCastException.
            int newItemId = (int)GetParameterValue("@itemId");

            return newItemId;
        }


        /// <summary>
        /// Updates an item's permission level, flags, name and detail XML by ItemId. Unlike
        /// InsertExtranetItem, ViewerShareId is passed as is, so Constants.NotAvailable reaches the
        /// procedure as that number. FeatureId and secondary id are not sent.
        /// </summary>
        public void UpdateExtranetItem(ItemInfo item)
        {           
            SetSPDataAdapter("UpdExtranetItemSP");

            AddParameter("@itemId", item.ItemId);
            AddParameter("@permission", (int)item.Permissions.ItemPermission);
            AddParameter("@isActive", item.Active);
            AddParameter("@show", item.Show);
            AddParameter("@itemName", item.ItemName);
            AddParameter("@itemDetailXml", item.ItemDetailXml);

            AddParameter("@viewerShareId", item.ViewerShareId);
            ExecuteNonQuery();
        }

        public void UpdateExtranetItemActivate(int itemId, bool activate)
        {
            SetSPDataAdapter("UpdExtranetItemActivateSP");

            AddParameter("@itemId", itemId);
            // The flag is sent as the integer 1 or 0 rather than as a bool.
            AddParameter("@isActive", activate? 1 : 0);

            ExecuteNonQuery();
        }

        /// <summary>
        /// Reads one feature from the first row, so a missing feature raises
        /// IndexOutOfRangeException. restriction is converted with Convert.ToInt32 before the enum
        /// cast, so any numeric column type works. A DBNull featureCategory becomes an empty
        /// string. The other string columns must be non-null.
        /// </summary>
        public FeatureInfo GetExtranetFeature(int featureId)
        {
            SetSPDataAdapter("GetExtranetFeatureSP");

            AddParameter("@featureId", featureId);

            DataSet ds = Fill();

            FeatureInfo newObject = new FeatureInfo();

            newObject.FeatureId = featureId;
            newObject.AdminControl = (string)ds.Tables[0].Rows[0]["adminControl"];
            newObject.UserControl = (string)ds.Tables[0].Rows[0]["userControl"];
            newObject.Argument = (string)ds.Tables[0].Rows[0]["argument"];
            newObject.ApplicationId = Convert.ToInt32(ds.Tables[0].Rows[0]["applicationId"]);
            newObject.Restriction = (Utility.Restrictions)Convert.ToInt32(ds.Tables[0].Rows[0]["restriction"]);
            newObject.FeatureName = (string)ds.Tables[0].Rows[0]["featureName"];
            newObject.Category = (Convert.IsDBNull(ds.Tables[0].Rows[0]["featureCategory"])? string.Empty: (string)ds.Tables[0].Rows[0]["featureCategory"]);
            return newObject;
        }

        /// <summary>
        /// Sets a case's status. A status of -1 is sent through the type-only Int overload rather
        /// than as -1.
        /// </summary>
        public void UpdateExtranetCaseStatus(int caseId, int status)
        {
            SetSPDataAdapter("UpdExtranetCaseStatusSP");

            AddParameter("@caseId", caseId);

            if (status != -1)
            {
                AddParameter("@status", status);
            }
            else
            {
                AddParameter("@status", SqlDbType.Int, 5);
            }

            ExecuteNonQuery();
        }

        /// <summary>
        /// Fetches notes through NotesDB.GetAllNotes, passing Constants.NotAvailable as the first
        /// argument and TrackerCase as the reference type. Each row becomes a note whose owner name
        /// comes from OCConvert.ToFullName(last, first). The created date is formatted with
        /// DateTime.ToString(), so it follows the current culture.
        /// </summary>
        public NoteDetailsCollection GetExtranetCaseNotes(int groupId, int userId, int caseId, string externalEmail)
        {
            int refType = (int)BusinessConstants.ObjectType.TrackerCase;
            NoteDetailsCollection notes = new NoteDetailsCollection();

            NotesDB newObject = new NotesDB();

            DataSet ds = newObject.GetAllNotes(Constants.NotAvailable, refType, caseId, userId, groupId, null);

            foreach (DataRow row in ds.Tables[0].Rows)
            {
                int noteId = Convert.ToInt32(row["noteId"]);
                string belongsTo = OCConvert.ToFullName((string)row["lastName"], (string)row["firstName"]);
                string dateCreated = ((DateTime)row["createdDate"]).ToString();
                string title = (string)row["title"];
                string note = (string)row["note"];
                // The name, title, note and email columns are cast straight to string, so a DBNull
                // in any of them throws InvalidCastException.
                string extranetEmailAddress = (string)row["extranetEmailAddress"];

                notes.Add(noteId, belongsTo, dateCreated, title, note, extranetEmailAddress);
            }
            return notes;
        }

        /// <summary>
        /// Builds the case view from three sources: the case values from TrackerDB.GetFieldValues,
        /// the tracker's status list and field names, and the extranet settings in featureItem. The
        /// per-field display settings come from the "step" "2" details entry.
        /// </summary>
        public CaseDetails GetExtranetCaseDetails(FeatureItem featureItem ,int groupId, int caseId)
        {
            CaseDetails newObject = new CaseDetails();

            Details details = featureItem.Items.Get("step", "2");

            TrackerCaseInfo ti = new TrackerDB().GetFieldValues(caseId, false);

            // The tracker id is read from the General "0" then Project then id setting.
            // Convert.ToInt32 parses that string, and a non-numeric value throws FormatException.
            int trackerId = System.Convert.ToInt32(featureItem.Items.Get("General", "0").Items.Get("Project").Items.Get("id").Value);

            //populate the case status list info object

            DataSet ds = new TrackerDB().GetFieldListValues(trackerId);

            //load case status collection 
            string value = Constants.NotAvailable.ToString();
            // The status list starts with an Unspecified entry whose value is
            // Constants.NotAvailable as text. One entry follows per row of the "status" table,
            // with the value column as the name and the id as the value.
            string name = Constants.Unspecified;
            ExtranetValueNameCollection exValNCol = new ExtranetValueNameCollection();
            // The case's current status is the list's selected value.
            exValNCol.SelectedValue = ti.Status;
            exValNCol.Add(name, value);
         
            //load the case status list that the extranet users can select from
            foreach (DataRow row in ds.Tables["status"].Rows)
            {
                exValNCol.Add((string)row["value"], row["id"].ToString());
            }
            
            
            newObject.CaseStatusList = exValNCol;
            //set current step and Case info values
            
            newObject.CaseStatusList.SelectedValue = ti.Status;

            newObject.Title = ti.Title;
            newObject.ProjectName = featureItem.Items.Get("General", "0").Items.Get("Project").Items.Get("name").Value;
            newObject.CaseID = ti.CaseId;
            newObject.CaseNumber = ti.CaseNum;



            // Field names are walked in the order returned, and each can add at most one display
            // item.
            DataTable fieldNames = new TrackerDB().GetFieldNames(trackerId);

            foreach (DataRow row in fieldNames.Rows)
            {
                int id = (int) row["id"];
                // Field ids below 1 are skipped.
                if (id < 1) continue;

                // A field with no entry in the step-2 details is never shown.
                DetailItem detailItem = details.Items.Get(id);
                // The extranet settings store the fields that the
                // user selects to display in this form. 
                if (detailItem == null) continue;

                // A field is shown when its Display setting is "1". The Status field is shown
                // whenever it has a details entry, even without Display, because the null check
                // has already run.
                if((detailItem.Items.Get("Display") !=null && detailItem.Items.Get("Display").Value == "1")||(id ==(int)TrackerFieldsNameId.Status))
                {
                    
                    string fieldName = (string) row["name"];
                    string resFieldName = fieldName;

                    string fieldValue = string.Empty;
                    // Ids under 15 map to fixed case properties through TrackerFieldsNameId. An id
                    // in that range with no case label below leaves fieldValue empty.
                    if (id<15)
                    {
                        switch((TrackerFieldsNameId) id)
                        {
                            case TrackerFieldsNameId.Title:
                                fieldValue = ti.Title;
                                break;
                            case TrackerFieldsNameId.Criticality:
                                fieldValue = ti.Criticality;
                                break;
                            case TrackerFieldsNameId.Category:
                                fieldValue = ti.Category;
                                break;
                            case TrackerFieldsNameId.Kind:
                                fieldValue = ti.Kind;
                                break;
                            case TrackerFieldsNameId.Description:
                                fieldValue = ti.Description;
                                break;
                            case TrackerFieldsNameId.Resolution:
                                fieldValue = ti.Resolution;
                                break;
                            case TrackerFieldsNameId.Comments:
                                fieldValue = ti.Comments;
                                break;
                            case TrackerFieldsNameId.Status:
                                fieldValue = ti.Status;
                                break;
                            case TrackerFieldsNameId.AssignedTo:
                                fieldValue = ti.AssignedName;
                                break;
                            case TrackerFieldsNameId.CreatedBy:
                                // CreatedBy shows the creator's name for external cases and the
                                // email address otherwise.
                                fieldValue = ti.IsExternal ? ti.CreatedByName : ti.CreatedByEmailAddress;
                                break;
                        }
                    }
                    else
                    {
                        // Ids of 15 and up index the user-defined fields from zero: id 15 reads
                        // Udfs[0], and id 17 reads Udfs[2]. A null entry gives an empty string.
                        int udfIndex = id - 15;
                        fieldValue = ti.Udfs[udfIndex] != null ? ti.Udfs[udfIndex].ToString() : string.Empty;
                                                
                    }
                    
                    // A value of "-1" in any field is displayed as Constants.Unspecified.
                    if(fieldValue.Equals("-1"))
                        fieldValue = Constants.Unspecified;

                    newObject.CaseDisplayItems.Add(id, resFieldName, fieldValue);                    
                }
            }
            return newObject;
        }

        #region Extranet item permissions

        /// <summary>
        /// Reads the user ids allowed on an item. The collection's ItemPermission is left as
        /// constructed; GetExtranetItem sets it afterwards from the item row.
        /// </summary>
        public PermissionItemCollection GetExtranetItemPermissions(int itemId)
        {
            DataSet ds;
            PermissionItemCollection peeCol = new PermissionItemCollection();

            SetSPDataAdapter("GetExtranetItemPermissionsSP");

            AddParameter("@itemId", itemId);

            ds = Fill();

            foreach (DataRow row in ds.Tables[0].Rows)
            {
                peeCol.Add(Convert.ToInt32(row["user_id"]));
            }

            return peeCol;
        }

        /// <summary>
        /// Replaces an item's user list inside one transaction. All existing permission rows are
        /// deleted, one row is inserted per user id, and Commit runs only after every insert has
        /// succeeded. An empty list leaves the item with no users.
        /// </summary>
        public void InsExtranetPermissions(int itemId, List<int> users)
        {
            try
            {
                InitTransaction();
                SetSPDataAdapter("DelExtranetPermissionsAllSP");

                AddParameter("@item_id", itemId);

                ExecuteNonQuery();

                foreach (int userId in users)
                {
                    SetSPDataAdapter("InsExtranetPermissionSP");

                    AddParameter("@user_id", userId);
                    AddParameter("@item_id", itemId);

                    ExecuteNonQuery();
                }
                Commit();
            }
            catch (Exception e)
            {
                // The exception is passed on after the rollback, so callers learn that the
                // permissions were not written.
                _error = e.Message;
                Rollback();
                throw new OCException(ExceptionType.DALStreamThrough, e);
            }
        }

        /// <summary>
        /// Deletes all permission rows of an item without a transaction, using the same procedure
        /// InsExtranetPermissions runs first.
        /// </summary>
        public void DelExtranetPermissionsAll(int itemId)
        {
            SetSPDataAdapter("DelExtranetPermissionsAllSP");

            AddParameter("@item_id", itemId);

            ExecuteNonQuery();
        }


        #endregion

        #endregion

        #region Extranet Users

        /// <summary>
        /// Delete extranet user
        /// </summary>
        /// <param name="userId">userId of user to delete</param>
        public void DeleteExtranetUser(int groupId, int userId)
        {
            SetSPDataAdapter("DelExtranetUserSP");

            AddParameter("@groupId", groupId);
            AddParameter("@userId", userId);

            ExecuteNonQuery();
        }

        /// <summary>
        /// Sends only the group id to DelAllExtranetUserSP.
        /// </summary>
        public void DeleteAllExtranetUser(int groupId)
        {
            SetSPDataAdapter("DelAllExtranetUserSP");

            AddParameter("@groupId", groupId);

            ExecuteNonQuery();
        }

        /// <summary>
        /// Sets one user's active flag. The bool is sent as is, while UpdateExtranetItemActivate
        /// converts its flag to 1 or 0.
        /// </summary>
        public void UpdActivateExtranetUser(int userId, bool isActive)
        {
            SetSPDataAdapter("UpdExtranetActivateUserSP");

            AddParameter("@userId", userId);
            AddParameter("@isActive", isActive);

            ExecuteNonQuery();
        }

        /// <summary>
        /// Sends only the flag; no group or user id goes to the procedure.
        /// </summary>
        public void UpdActivateAllExtranetUsers(bool isActive)
        {
            SetSPDataAdapter("UpdExtranetActivateAllUsersSP");

            AddParameter("@isActive", isActive);

            ExecuteNonQuery();
        }

        /// <summary>
        /// Insert Into extranet user table a new user
        /// using a selected user from the user table
        /// </summary>
        /// <param name="contactId">contact id of user to add</param>
        /// <param name="createdByUserId">loged in user Id</param>
        /// <returns></returns>
        public int SetExtranetUser(int contactId, int createdByUserId,string password)
        {
            SetSPDataAdapter("SetExtranetUserSP");

            AddParameter("@contactId", contactId);
            AddParameter("@createdByUserId", createdByUserId);
            // The password is passed through OCSecurity.EncryptPassword before it is sent, the
            // same call ValidateUserLogin applies to the typed password.
            AddParameter("@password", OCSecurity.EncryptPassword(password));

            AddOutputParameter("@returnValue", SqlDbType.Int, 4);

            ExecuteNonQuery();

            // The procedure's result comes back in @returnValue. Convert.ToInt32 turns it into an
            // int and would throw on DBNull.
            return Convert.ToInt32(GetParameterValue("@returnValue"));
        }

        public int InsertExtranetUser(UserInfo uInfo, int groupId)
        {
            SetSPDataAdapter("InsExtranetUserSP");

            AddParameter("@isActive", uInfo.Active);
            AddParameter("@firstName", uInfo.FirstName, 20);
            AddParameter("@lastName", uInfo.LastName, 20);
            AddParameter("@emailAddress", uInfo.EmailAddress, 255);
            // LastUpdatedByUserId is recorded as the creator. Constants.NotAvailable is sent
            // through the type-only Int overload instead.
            if (uInfo.LastUpdatedByUserId != Constants.NotAvailable)
            {
                AddParameter("@createdUserId", uInfo.LastUpdatedByUserId);
            }
            else
            {
                AddParameter("@createdUserId", SqlDbType.Int, 4);
            }

            AddParameter("@password", OCSecurity.EncryptPassword(uInfo.Password), 255);           
            AddParameter("@address1", uInfo.WorkAddress.Line1, 50);
            AddParameter("@address2", uInfo.WorkAddress.Line2, 50);
            AddParameter("@city", uInfo.WorkAddress.City, 20);
            AddParameter("@state", uInfo.WorkAddress.State, 20);
            AddParameter("@zip", uInfo.WorkAddress.Zip, 10);
            // A CountryId of Constants.NotAvailable is likewise sent through the type-only
            // overload.
            if (uInfo.WorkAddress.CountryId != Constants.NotAvailable)
            {
                AddParameter("@countryId", uInfo.WorkAddress.CountryId);
            }
            else
            {
                AddParameter("@countryId", SqlDbType.Int, 5);
            }
            
            AddParameter("@workPhone", uInfo.WorkPhonePrimary, 25);
            AddParameter("@homePhone", uInfo.HomePhone, 25);
            AddParameter("@cellPhone", uInfo.CellPhone, 25);
            AddParameter("@fax", uInfo.FaxNumber, 25);
            // The skin is always "Default"; no field on UserInfo changes it.
            AddParameter("@skin", "Default", 25);
            AddParameter("@title", uInfo.WorkTitle, 50);
            AddParameter("@organization", uInfo.Organization, 100);
            AddParameter("@groupId", groupId);

            AddOutputParameter("@userId", SqlDbType.Int, 4);

            ExecuteNonQuery();

            return Convert.ToInt32(GetParameterValue("@userId"));
        }

        /// <summary>
        /// Returns the first table of the user's selected permissions. The DataSet created first is
        /// replaced by the one Fill returns.
        /// </summary>
        public DataTable GetExtranetUserSelectedPermissions(int userId)
        {
            DataSet ds = new DataSet();

            SetSPDataAdapter("GetExtranetUserSelectedPermissionsSP");

            AddParameter("@userId", userId);

            ds = Fill();

            return ds.Tables[0];
        }

        /// <summary>
        /// Returns the whole DataSet for the user and group, so callers choose which tables to
        /// read.
        /// </summary>
        public DataSet GetAllExtranetUserPermissions(int userId,int groupId)
        {
            DataSet ds = new DataSet();

            SetSPDataAdapter("GetAllExtranetUserPermissionsSP");

            AddParameter("@userId", userId);
            AddParameter("@groupId", groupId);

            ds = Fill();

            return ds;
        }

        /// <summary>
        /// Grants or revokes one item for one user, depending on grantPermission.
        /// </summary>
        public void UpdateExtranetUserPermissions(int itemId, int userId, bool grantPermission)
        {
            SetSPDataAdapter("UpdExtranetUserPermissionsSP");

            AddParameter("@itemId", itemId);
            AddParameter("@userId", userId);
            AddParameter("@grantPermission", grantPermission);

            ExecuteNonQuery();
        }

        /// <summary>
        /// Validates Extranet users login information. 
        /// </summary>
        /// <param name="emailAddress">Email address of extranet user.</param> 
        /// <param name="password">Password of extranet user.</param>  
        /// <param name="user">Extranet user information, filled when the login is valid.</param> 
        /// <returns>ExtranetLoginStatus</returns> 

        public Utility.ExtranetLoginStatus ValidateUserLogin(string emailAddress, string password,
            out ExtranetUserInfo user)
        {            
            // Trim runs on both arguments, so a null argument throws NullReferenceException before
            // any query, and leading or trailing spaces are ignored.
            password = password.Trim();
            emailAddress = emailAddress.Trim();

            // user is always a new object, never null. Its fields stay at their defaults unless a
            // row is found.
            user = new ExtranetUserInfo();
            Utility.ExtranetLoginStatus status = Utility.ExtranetLoginStatus.Invalid;

            
            OemDB oemDB = new OemDB();
            // OemDB.Ddiff is checked before the lookup. A negative value returns TimeBombExpired
            // at once, runs no login query and leaves user empty.
            int currentDDiff = oemDB.Ddiff();

            if (currentDDiff < 0)
            {
                return Utility.ExtranetLoginStatus.TimeBombExpired;
            }
            

            //stored procedure uses email and passwords to get a record from the user table.
            SetSPDataAdapter("GetExtranetUserLoginInfoSP");

            AddParameter("@emailAddress", emailAddress);
            // The password is encrypted with the same OCSecurity call that SetExtranetUser and
            // InsertExtranetUser use, so the procedure receives it in the form those methods
            // write.
            AddParameter("@password",OCSecurity.EncryptPassword(password));

            DataSet ds = Fill();

            //if there is a record(ie: the email and password match a record in the user table)
            //use the information to populate an ExtranetUserInfo object
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                 DataRow dr = ds.Tables[0].Rows[0];

                 user.UserID = Convert.ToInt32(dr["user_id"]);
                 user.FirstName = (string)dr["first_name"];
                 user.LastName = (string)dr["last_name"];
                 user.EmailAddress = (string)dr["email_address"];
                 user.IsExternalUser = (bool)dr["is_external"];

                 // user_id and org_id use Convert.ToInt32 and throw on DBNull. The name and email
                 // columns and is_external are cast directly and must be non-null.
                 user.OrganizationId = Convert.ToInt32(dr["org_id"]);
                 status = Utility.ExtranetLoginStatus.Logged;
            }

            return status;
        }

        public bool GetAdminControlName(int featureId, out string name)
        {
            name = "";

            return true;
        }

        /// <summary>
        /// Returns the whole DataSet of the user's permissions as filled.
        /// </summary>
        public DataSet GetExtranetUserPermissions(int userId)
        {
            DataSet ds = new DataSet();

            SetSPDataAdapter("GetExtranetUserPermissionsSP");

            AddParameter("@userId", userId);

            ds = Fill();

            return ds;
        }
        #endregion

        #region Extranet Organization

        /// <summary>
        /// Get extranet organization information
        /// </summary>
        /// <returns>Organization Info object</returns>
        public OrgInfo GetExtranetOrg(int groupId)
        {
            // The group's defaults are loaded first. The first row of GetExtranetOrgSP is then
            // read without a count check.
            LoadExtranetOrgDefault(groupId);

            SetSPDataAdapter("GetExtranetOrgSP");
            AddParameter("@groupId", groupId);
            DataSet ds = Fill();

            OrgInfo newObject = new OrgInfo();
             // Each column is copied only when it is not DBNull, so OrgInfo keeps its own default
             // for every null column. sessionTimeout goes through Convert.ToInt32, while eOrgId
             // and the strings are cast directly.
             if(!Convert.IsDBNull(ds.Tables[0].Rows[0]["addToContact"]))
             {
                 newObject.AddToContacts = (bool)ds.Tables[0].Rows[0]["addToContact"];
             }
             if (!Convert.IsDBNull(ds.Tables[0].Rows[0]["onlineRegistration"]))
             {
                 newObject.AllowOnlineRegistration = (bool)ds.Tables[0].Rows[0]["onlineRegistration"];
             }
             if (!Convert.IsDBNull(ds.Tables[0].Rows[0]["extranetUrl"]))
             {
                 newObject.ExtranetUrl = (string)ds.Tables[0].Rows[0]["extranetUrl"];
             }
             if (!Convert.IsDBNull(ds.Tables[0].Rows[0]["eOrgId"]))
             {
                 newObject.OrgId = (int)ds.Tables[0].Rows[0]["eOrgId"];
             }
             if (!Convert.IsDBNull(ds.Tables[0].Rows[0]["headerHtml"]))
             {
                 newObject.HeaderHtml = (string)ds.Tables[0].Rows[0]["headerHtml"];
             }
             if (!Convert.IsDBNull(ds.Tables[0].Rows[0]["footerHtml"]))
             {
                 newObject.FooterHtml = (string)ds.Tables[0].Rows[0]["footerHtml"];
             }
             if (!Convert.IsDBNull(ds.Tables[0].Rows[0]["theme"]))
             {
                 newObject.Theme = (string)ds.Tables[0].Rows[0]["theme"];
             }
             if (!Convert.IsDBNull(ds.Tables[0].Rows[0]["browserTitle"]))
             {
                 newObject.BrowserTitle = (string) ds.Tables[0].Rows[0]["browserTitle"];
             }
             if (!Convert.IsDBNull(ds.Tables[0].Rows[0]["pageTitle"]))
             {
                 newObject.PageTitle = (string)ds.Tables[0].Rows[0]["pageTitle"];
             }
             if (!Convert.IsDBNull(ds.Tables[0].Rows[0]["copyrightText"]))
             {
                 newObject.CopyrightText = (string)ds.Tables[0].Rows[0]["copyrightText"];
             }
             if (!Convert.IsDBNull(ds.Tables[0].Rows[0]["copyrightUrl"]))
             {
                 newObject.CopyrightUrl = (string)ds.Tables[0].Rows[0]["copyrightUrl"];
             }
             if (!Convert.IsDBNull(ds.Tables[0].Rows[0]["xslUrl"]))
             {
                 newObject.XslUrl = (string)ds.Tables[0].Rows[0]["xslUrl"];
             }
             if (!Convert.IsDBNull(ds.Tables[0].Rows[0]["sessionTimeout"]))
             {
                 newObject.SessionTimeout = Convert.ToInt32(ds.Tables[0].Rows[0]["sessionTimeout"]);
             }

            return newObject;
        }
     
        /// <summary>
        /// Update extranet organization information
        /// </summary>
        /// <param name="eInfo">OrgInfo object to update</param>
        /// <returns>whether success or not</returns>
        public int UpdateExtranetOrg(OrgInfo eInfo)
        {
            // Writes the org settings for eInfo.GroupId with the same parameters as
            // LoadExtranetOrgDefault. Theme, ExtranetUrl, AddToContacts and OrgId are not sent.
            // Returns @returnVal, or -1 when the procedure leaves it NULL.
            SetSPDataAdapter("UpdExtranetOrgSP");

            AddParameter("@groupId", eInfo.GroupId);
            AddParameter("@headerHtml", eInfo.HeaderHtml);
            AddParameter("@footerHtml", eInfo.FooterHtml);
            AddParameter("@registerOnline", eInfo.AllowOnlineRegistration);

            AddParameter("@browserTitle", eInfo.BrowserTitle);
            AddParameter("@pageTitle", eInfo.PageTitle);
            AddParameter("@copyrightText", eInfo.CopyrightText);
            AddParameter("@copyrightUrl", eInfo.CopyrightUrl);

            AddParameter("@xslUrl", eInfo.XslUrl);
            AddParameter("@sessionTimeout", eInfo.SessionTimeout);

            AddOutputParameter("@returnVal", SqlDbType.Int, 4);

            ExecuteNonQuery();

            if (Convert.IsDBNull(GetParameterValue("@returnVal")))
            {
                return -1;
            }

            return Convert.ToInt32(GetParameterValue("@returnVal"));
        }

        public int LoadExtranetOrgDefault(int groupId)
        {
            SetSPDataAdapter("InsExtranetOrgSP");

            AddParameter("@groupId", groupId);
            AddParameter("@headerHtml", LorriLia.Utils.Extranet.Default.Header);
            AddParameter("@footerHtml", LorriLia.Utils.Extranet.Default.Footer);
            AddParameter("@registerOnline", false);

            AddParameter("@browserTitle", LorriLia.Utils.Extranet.Default.BrowserTitle);
            AddParameter("@pageTitle", LorriLia.Utils.Extranet.Default.PageTitle);
            AddParameter("@copyrightText", LorriLia.Utils.Extranet.Default.CopyrightText);
            AddParameter("@copyrightUrl", LorriLia.Utils.Extranet.Default.CopyrightUrl);
      
            AddParameter("@xslUrl", LorriLia.Utils.Extranet.Default.XslUrl);
            AddParameter("@sessionTimeout", LorriLia.Utils.Extranet.Default.SessionTimeout);

            AddOutputParameter("@returnVal", SqlDbType.Int, 4);

            ExecuteNonQuery();

            if (Convert.IsDBNull(GetParameterValue("@returnVal")))
            {
                return -1;
            }

            return Convert.ToInt32(GetParameterValue("@returnVal"));
        }

        public int UpdExtranetOrgHeader(OrgInfo eInfo)
        {
            SetSPDataAdapter("UpdExtranetOrgHeaderSP");

            AddParameter("@groupId", eInfo.GroupId);

            // Only an exact empty string becomes the type-only NVarChar(4000) parameter. A null
            // header fails this comparison and goes through the value overload.
            if (eInfo.HeaderHtml == string.Empty)
            {
                AddParameter("@headerHtml", SqlDbType.NVarChar, 4000);
            }
            else
            {
                AddParameter("@headerHtml", eInfo.HeaderHtml);
            }

            AddOutputParameter("@returnVal", SqlDbType.Int, 4);

            ExecuteNonQuery();

            if (Convert.IsDBNull(GetParameterValue("@returnVal")))
            {
                return -1;
            }

            return Convert.ToInt32(GetParameterValue("@returnVal"));
        }

        public int UpdExtranetOrgFooter(OrgInfo eInfo)
        {
            SetSPDataAdapter("UpdExtranetOrgFooterSP");

            AddParameter("@groupId", eInfo.GroupId);

            // The same empty-string rule applies to the footer, with NVarChar(4000).
            if (eInfo.FooterHtml == string.Empty)
            {
                AddParameter("@footerHtml", SqlDbType.NVarChar, 4000);
            }
            else
            {
                AddParameter("@footerHtml", eInfo.FooterHtml);
            }
            
            AddOutputParameter("@returnVal", SqlDbType.Int, 4);

            ExecuteNonQuery();

            if (Convert.IsDBNull(GetParameterValue("@returnVal")))
            {
                return -1;
            }

            return Convert.ToInt32(GetParameterValue("@returnVal"));
        }


        public int UpdExtranetOrgPageTitle(OrgInfo eInfo)
        {
            SetSPDataAdapter("UpdExtranetOrgPageTitleSP");

            AddParameter("@groupId", eInfo.GroupId);

            // An empty page title is sent through the type-only NVarChar(255) overload.
            if (eInfo.PageTitle == string.Empty)
            {
                AddParameter("@pageTitle", SqlDbType.NVarChar, 255);
            }
            else
            {
                AddParameter("@pageTitle", eInfo.PageTitle);
            }

            AddOutputParameter("@returnVal", SqlDbType.Int, 4);

            ExecuteNonQuery();

            if (Convert.IsDBNull(GetParameterValue("@returnVal")))
            {
                return -1;
            }

            return Convert.ToInt32(GetParameterValue("@returnVal"));
        }

        /// <summary>
        /// Updates header, footer and page title in one procedure call, each following the same
        /// empty-string rule as the single-field methods.
        /// </summary>
        public int UpdExtranetOrgDetails(OrgInfo eInfo)
        {
            SetSPDataAdapter("UpdExtranetOrgDetailsSP");

            AddParameter("@groupId", eInfo.GroupId);

            if (eInfo.HeaderHtml == string.Empty)
            {
                AddParameter("@headerHtml", SqlDbType.NVarChar, 4000);
            }
            else
            {
                AddParameter("@headerHtml", eInfo.HeaderHtml);
            }


            if (eInfo.FooterHtml == string.Empty)
            {
                AddParameter("@footerHtml", SqlDbType.NVarChar, 4000);
            }
            else
            {
                AddParameter("@footerHtml", eInfo.FooterHtml);
            }

            if (eInfo.PageTitle == string.Empty)
            {
                AddParameter("@pageTitle", SqlDbType.NVarChar, 255);
            }
            else
            {
                AddParameter("@pageTitle", eInfo.PageTitle);
            }

            AddOutputParameter("@returnVal", SqlDbType.Int, 4);

            ExecuteNonQuery();

            if (Convert.IsDBNull(GetParameterValue("@returnVal")))
            {
                return -1;
            }

            return Convert.ToInt32(GetParameterValue("@returnVal"));
        }
        #endregion

        public int GetExtranetUserIdFromEmail( string emailAddress, int groupId)
        {
            // Runs through SetSPCommand and ExecuteNonQuery and reads only the @userId output.
            SetSPCommand("GetExtranetUsersIdFromEMailSP");

            AddParameter("@groupId", groupId);
            AddParameter("@emailAddress", emailAddress);
            AddOutputParameter("@userId", SqlDbType.Int, 4);
            
            ExecuteNonQuery();

            object returnVal = GetParameterValue("@userId");

            // A NULL output maps to Constants.NotAvailable; any other value is cast to int.
            return Convert.IsDBNull(returnVal)? Constants.NotAvailable : (int)returnVal;
          
        }

        public string GetFeatureParameterFromProjectId(int projectId)
        {
            string ret=String.Empty;

            try
            {

                SetSPCommand("GetFeatureParameterFromProjectIdSP");

                AddParameter("@projectId", projectId);
              
                SqlDataReader sqlReader = ExecuteReader();

                // Every row is read, and the last non-empty first column wins. Rows "a", "", "b"
                // give "b", and rows "a", "" give "a". No rows, or only empty values, give an
                // empty string.
                while(sqlReader.Read())
                {
                    if(sqlReader[0].ToString()!=string.Empty)
                    {
                        ret = sqlReader[0].ToString();
                    }
                }
            }
            catch (Exception e)
            {
                throw new OCException(ExceptionType.DALStreamThrough, e);
            }
            finally
            {
                // Close runs in finally, whether or not the read succeeded.
                Close();
            }

            return ret;
        }

        #region Share item methods

        public ItemInfo GetItemByViewerShareId(int viewerShareId)
        {
            return null;
        }
        


        /// <summary>
        /// Returns one feature's share items for a group and user as the raw DataSet.
        /// </summary>
        public DataSet GetExtranetPublicShareItems(int groupId, int userId, int featureId)
        {
            SetSPDataAdapter("GetExtranetPublicShareItemsSP");

            AddParameter("@groupId", groupId);
            AddParameter("@userId", userId);
            AddParameter("@featureId", featureId);

            DataSet ds = Fill();
            return ds;

        }
        #endregion
    }
}
