/*
 * Reads and writes extranet data (organization settings, published items, features, per-user item
 * permissions, extranet users and logins, and tracker case views) through stored procedures
 * reached via the inherited LorriLiaDB helpers. Each query follows the same sequence on the one
 * instance: choose a stored procedure, add its parameters, run it with Fill, ExecuteNonQuery or
 * ExecuteReader, then read any output parameters. Because that command state is shared, a helper
 * such as LoadExtranetOrgDefault or GetExtranetItemPermissions must finish its own call before the
 * caller sets up its next one. Several item queries first run LoadExtranetOrgDefault so the
 * group's organization row exists before items are read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Extranet;
using LorriLia.BusinessLayer.Extranet.User;
using LorriLia.BusinessLayer.Extranet.Utility;
using LorriLia.BusinessLayer.Extranet.Xml;
using LorriLia.BusinessLayer.OfficePortal;
using LorriLia.BusinessLayer.Tracker;
using LorriLia.DBLayer.Extranet;
using LorriLia.DBLayer.Oem;
using LorriLia.DBLayer.OfficePortal;
using LorriLia.DBLayer.Tracker;
using LorriLia.Utils;
using LorriLia.Utils.Extranet;
using Default = LorriLia.Utils.Extranet.Default;
using ExtranetLoginStatus = LorriLia.BusinessLayer.Extranet.Utility.ExtranetLoginStatus;
using ItemPermission = LorriLia.BusinessLayer.Extranet.Utility.ItemPermission;
using Constants = LorriLia.Utils.Constants;
using TrackerFieldsNameId = LorriLia.BusinessLayer.Tracker.TrackerFieldsNameId;
using Restrictions = LorriLia.BusinessLayer.Extranet.Utility.Restrictions;

namespace LorriLia.DBLayer.Extranet
{
	/// <summary>
	/// Every database call in this class goes through the inherited command helpers, so one
	/// instance runs one stored procedure at a time.
	/// </summary>
	public class ExtranetDb : LorriLiaDB
	{
        /// <summary>
        /// Written only in the catch block of InsExtranetPermissions, where it keeps the message of
        /// the exception that caused the rollback.
        /// </summary>
        private string _error;

        /// <summary>
        /// Initializes a new instance of the <see cref="ExtranetDb"/> class.
        /// </summary>
        /// <param name="connectionString">The connection string.</param>
        public ExtranetDb(string connectionString)
            : base(connectionString)
		{
        }



        //Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="ExtranetDb"/> class.
        /// </summary>
        public ExtranetDb()
            : base()
        {
        }



        /// <summary>
        /// Gets the extranet items list.
        /// </summary>
        /// <param name="groupId">The group id.</param>
        /// <param name="userId">The user id.</param>
        /// <returns></returns>
        public List<ItemInfo> GetExtranetItemsList(int groupId, int userId)
        {
            DataSet ds;
            ItemInfo item;
            var itemsList = new List<ItemInfo>();

            // Any failure inside is rethrown as an OCException of type DataBaseError, and the
            // finally block runs Close whether or not the query succeeded.
            try
            {
                //check if the extranet organization with the group id exists
                LoadExtranetOrgDefault(groupId);

                // This is configured only after LoadExtranetOrgDefault has run its own procedure,
                // because both use the same command state on this instance.
                SetSPDataAdapter("GetFeaturedItemsListSP");
                AddParameter("@groupid", groupId);
                // When userId equals Constants.NotAvailable, the parameter is declared only by
                // type and size and given no user value.
                if (userId == Constants.NotAvailable)
                {
                    //to get all the public features
                    AddParameter("@userId", SqlDbType.Int, 4);
                }
                else
                {
                    AddParameter("@userId", userId);
                }

                // Only the first result table is read; each row is filtered by its raw appName
                // column and then turned into an ItemInfo.
                ds = Fill();

                //loop through the data rows
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    if (dr["appName"].ToString() == "Invoices")
                        continue; //we need to hide this for the momem

                    // Rows keep the order the stored procedure returns them in, minus the rows
                    // skipped above.
                    item = new ItemInfo(dr);
                    itemsList.Add(item);
                }
            }
            catch (Exception ex)
            {
                throw new OCException(ExceptionType.DataBaseError, ex);
            }
            finally
            {
                Close();
            }

            return itemsList;
        }



        /// <summary>
        /// Gets the application links.
        /// </summary>
        /// <param name="groupId">The group id.</param>
        /// <param name="userId">The user id.</param>
        /// <param name="publicLinks">The public links.</param>
        /// <param name="securedLinks">The secured links.</param>
        public void GetApplicationLinks(int groupId, int userId, out ApplicationLinksCollection publicLinks,
                                        out ApplicationLinksCollection securedLinks)
        {
            // The item list comes from GetExtranetItemsList, so the organization-default step and
            // the Invoices exclusion apply here too.
            List<ItemInfo> currentUserItemsCollection = GetExtranetItemsList(groupId, userId);

            publicLinks = new ApplicationLinksCollection();
            securedLinks = new ApplicationLinksCollection();

            // Both collections get the same group id, whatever items end up in them.
            publicLinks.GroupID = securedLinks.GroupID = groupId;

            foreach (ItemInfo item in currentUserItemsCollection)
            {
                // Only items that are both active and shown become links; all others are dropped
                // before the permission check.
                if (item.Active == false || item.Show == false)
                    continue;

                // Public items go to publicLinks, while Secured and Both go to securedLinks, so an
                // item marked Both appears only in the secured list. Any other permission value
                // falls through the switch and the item gets no link.
                switch (item.Permissions.ItemPermission)
                {
                    case ItemPermission.Public:
                        AddApplicationLinks(publicLinks, item);
                        break;
                    case ItemPermission.Both:
                    case ItemPermission.Secured:
                        AddApplicationLinks(securedLinks, item);
                        break;
                }
            }
        }



        /// <summary>
        /// Adds the application links.
        /// </summary>
        /// <param name="applicationLinkCollection">The application link collection.</param>
        /// <param name="extranetItemInfo">The extranet item info.</param>
        private void AddApplicationLinks(ApplicationLinksCollection applicationLinkCollection,
                                         ItemInfo extranetItemInfo)
        {
            // An application name gets an app id of 2, 11 or 12 only when it is one of the three
            // names matched below; every other name keeps -1. For example, an item from
            // "Opportunities" gets 12, and any other name gets -1.
            int appId = -1;
            switch (extranetItemInfo.AppName)
            {
                case "Contact Manager":
                    appId = 2;
                    break;
                case "Account Manager":
                    appId = 11;
                    break;
                default: //no option for new and edit opportunities, so will be kept blank for those
                    if (extranetItemInfo.AppName == "Opportunities")
                        appId = 12;
                    break;
            }



            // Links are grouped by application name: the first group with a matching AppName
            // receives the item, and the method returns at once. Two "Contact Manager" items
            // therefore end up as two links under one group, each with app id 2.
            foreach (ApplicationLinks appLinks in applicationLinkCollection)
            {
                if (appLinks.AppName == extranetItemInfo.AppName)
                {
                    appLinks.Add(extranetItemInfo.ItemId, extranetItemInfo.ItemName, appId);
                    return;
                }
            }

            // When no group matches, a new group is created from this item's app name, feature
            // name and icon, and the item becomes its first link. Later items of the same app
            // reuse that group, so only the first item's feature name and icon label it.
            applicationLinkCollection
                .Add(extranetItemInfo.AppName, extranetItemInfo.FeatureName, extranetItemInfo.FeatureIcon).Add(
                    extranetItemInfo.ItemId, extranetItemInfo.ItemName, appId);
        }



        /// <summary>
        /// Deletes the extranet item.
        /// </summary>
        /// <param name="itemId">The item id.</param>
        public void DeleteExtranetItem(int itemId)
        {
            try
            {
                // The stored procedure receives only the item id; any related rows it touches are
                // handled inside the procedure.
                SetSPDataAdapter("DelExtranetItemSP");
                AddParameter("@itemId", itemId);
                ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new OCException(ExceptionType.DataBaseError, ex);
            }
            finally
            {
                Close();
            }
        }



        /// <summary>
        /// Deletes the extranet items all.
        /// </summary>
        /// <param name="groupId">The group id.</param>
        public void DeleteExtranetItemsAll(int groupId)
        {
            try
            {
                // Deletes by group id only, so every item of the group is affected by this one
                // call.
                SetSPDataAdapter("DelExtranetAllItemsSP");
                AddParameter("@groupId", groupId);
                ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new OCException(ExceptionType.DataBaseError, ex);
            }
            finally
            {
                Close();
            }
        }



        /// <summary>
        /// Gets the extranet items for an <paramref name="appId"/>.
        /// </summary>
        /// <param name="groupId">The group id.</param>
        /// <param name="userId">The user id.</param>
        /// <param name="appId">The app id.</param>
        /// <returns></returns>
        public List<ItemInfo> GetExtranetItemsListByAppId(int groupId, int userId, int appId)
        {
            // Works like GetExtranetItemsList but narrows by application id and does not skip any
            // application name.
            var itemsList = new List<ItemInfo>();

            try
            {
                //check if the extranet organization with the group id exists
                LoadExtranetOrgDefault(groupId);

                // Also configured after LoadExtranetOrgDefault has completed on the shared
                // command.
                SetSPDataAdapter("GetFeaturedItemsListByAppIdSP");
                AddParameter("@groupId", groupId);
                // The NotAvailable user is again sent as a typed parameter with no value.
                if (userId == Constants.NotAvailable)
                {
                    //to get all the public features
                    AddParameter("@userId", SqlDbType.Int, 4);
                }
                else
                {
                    AddParameter("@userId", userId);
                }
                AddParameter("@appId", appId);

                DataSet ds = Fill();

                //loop through the data rows
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    var item = new ItemInfo(dr);
                    itemsList.Add(item);
                }
            }
            catch (Exception ex)
            {
                throw new OCException(ExceptionType.DataBaseError, ex);
            }
            finally
            {
                Close();
            }

            return itemsList;
        }



        /// <summary>
        /// Gets the extranet features by app id.
        /// </summary>
        /// <param name="appId">The app id.</param>
        /// <returns></returns>
        public DataTable GetFeaturesByAppId(int appId)
        {
            // Resource lookup object used below to fetch localized text for the restriction
            // suffixes.
            var resorceUtility = new OCResources();
            SetSPDataAdapter("GetExtranetFeaturesByAppIdSP");
            AddParameter("@appId", appId);
            // No try/finally wraps this method, so exceptions reach the caller unwrapped and Close
            // is not called here.
            DataTable featuresTable = Fill().Tables[0];

            foreach (DataRow item in featuresTable.Rows)
            {
                var test = (string) item["featureName"];

                // The restriction column is converted to int and compared with the Restrictions
                // enum. Only PublicOnly and SecuredOnly add a localized suffix; any other value
                // leaves the name as it is.
                switch (Convert.ToInt32(item["featureRestriction"]))
                {
                    case (int) Restrictions.PublicOnly:
                        test += resorceUtility[" (Public Only)"];
                        break;
                    case (int) Restrictions.SecuredOnly:
                        test += resorceUtility[" (Secured Only)"];
                        break;
                }
                // The row is changed in place, so the returned table carries the decorated names
                // rather than the stored ones.
                item["featureName"] = test;
            }

            return featuresTable;
        }



        /// <summary>
        /// Gets the extranet items by feature id.
        /// </summary>
        /// <param name="featureId">The feature id.</param>
        /// <param name="projectId">The project id.</param>
        /// <param name="groupId">The group id.</param>
        /// <returns></returns>
        public DataTable GetExtranetItemsByFeatureId(int featureId, int projectId, int groupId)
        {
            // The returned table is the first result table, with no post-processing.
            SetSPDataAdapter("GetExtranetItemsByFeatureIdSP");
            AddParameter("@featureId", featureId);
            // A projectId of -1 is sent as an Int parameter with no value instead of the number.
            if (projectId == -1)
            {
                AddParameter("@projectId", SqlDbType.Int);
            }
            else
            {
                AddParameter("@projectId", projectId);
            }
            AddParameter("@groupId", groupId);

            return Fill().Tables[0];
        }



        /// <summary>
        /// Gets the apps and features.
        /// </summary>
        /// <returns></returns>
        public DataTable GetAppsAndFeatures()
        {
            DataSet ds;
            var resourceUtility = new OCResources();

            // Same procedure as GetAppsAndFeaturesParentChildArray, but the rows are returned as a
            // flat table.
            SetSPDataAdapter("GetExtranetApplicationsAndFeaturesSP");
            ds = Fill();

            // Each feature name gets the same localized restriction suffix as in
            // GetFeaturesByAppId.
            foreach (DataRow item in ds.Tables[0].Rows)
            {
                var test = (string) item["featureName"];
                switch (Convert.ToInt32(item["featureRestriction"]))
                {
                    case (int) Restrictions.PublicOnly:
                        test += resourceUtility[" (Public Only)"];
                        break;
                    case (int) Restrictions.SecuredOnly:
                        test += resourceUtility[" (Secured Only)"];
                        break;
                }
                item["featureName"] = test;
            }

            return ds.Tables[0];
        }



        /// <summary>
        /// Gets the apps and features parent child array.
        /// </summary>
        /// <returns></returns>
        public List<string> GetAppsAndFeaturesParentChildArray()
        {
            DataSet ds;
            var result = new List<string>();
            var sb = new StringBuilder();
            var resourceUtility = new OCResources();

            // Expects rows ordered so all features of one application are next to each other;
            // grouping below only compares each row with the row before it.
            SetSPDataAdapter("GetExtranetApplicationsAndFeaturesSP");
            ds = Fill();

            // Starts empty, so the first row always opens a new group unless its app name is
            // itself empty.
            string prevApp = string.Empty;
            foreach (DataRow item in ds.Tables[0].Rows)
            {
                var featureName = (string) item["featureName"];
                switch (Convert.ToInt32(item["featureRestriction"]))
                {
                    case (int) Restrictions.PublicOnly:
                        featureName += resourceUtility[" (Public Only)"];
                        break;
                    case (int) Restrictions.SecuredOnly:
                        featureName += resourceUtility[" (Secured Only)"];
                        break;
                }

                // A change of application closes the current string and starts a new one headed by
                // "name~id". Rows Alpha/3/Files/7, Alpha/3/Links/8, Beta/5/Cases/10 give
                // "Alpha~3|Files~7|Links~8" and "Beta~5|Cases~10". If Alpha rows reappeared after
                // Beta, Alpha would get a second string.
                if (!item["appName"].Equals(prevApp))
                {
                    // Nothing is flushed before the first group, because the builder is still
                    // empty at that point.
                    if (!prevApp.Equals(string.Empty))
                    {
                        result.Add(sb.ToString());
                        sb = new StringBuilder();
                    }

                    prevApp = (string) item["appName"];
                    // The group header is the application name and id joined by a tilde.
                    sb.Append(string.Format("{0}~{1}", prevApp, item["appId"]));
                }
                // Each feature, including the first of its group, is appended after a pipe as
                // "decorated name~id".
                sb.Append(string.Format("|{0}~{1}", featureName, item["featureId"]));
            }
            // The last group is flushed after the loop. With no rows, this adds one empty string,
            // so the list is never empty.
            result.Add(sb.ToString());

            return result;
        }



        /// <summary>
        /// Gets the extranet item.
        /// </summary>
        /// <param name="itemId">The item id.</param>
        /// <param name="groupId">The group id.</param>
        /// <returns></returns>
        public ItemInfo GetExtranetItem(int itemId, int groupId)
        {
            // Takes the first row of the result; an unknown item id with no row makes Rows[0]
            // throw.
            SetSPDataAdapter("GetExtranetItemSP");
            AddParameter("@itemId", itemId);
            AddParameter("@groupId", groupId);

            DataSet ds = Fill();

            // The item is built field by field from the row instead of through the DataRow
            // constructor used in the list methods.
            var item = new ItemInfo();

            // Row values are copied from the in-memory DataSet, so running other procedures below
            // does not affect this row.
            DataRow dr = ds.Tables[0].Rows[0];
            item.ItemId = itemId;
            item.ItemName = dr["itemName"].ToString();
            item.FeatureId = (int) dr["featureId"];

            // GetExtranetItemPermissions runs its own procedure on the shared command; its user
            // list is kept, and then its ItemPermission is set from this item's row.
            PermissionItemCollection permissions = GetExtranetItemPermissions(itemId);
            // The permissions column is cast straight to the enum, so the database must hold
            // values that fit ItemPermission.
            permissions.ItemPermission = (ItemPermission) dr["permissions"];
            item.Permissions = permissions;

            item.Active = (bool) dr["isActive"];
            item.Show = (bool) dr["show"];
            item.ItemDetailXml = (string) dr["itemDetailsXml"];
            item.AdminControlLocation = (string) dr["adminControl"];
            item.UserControlLocation = (string) dr["userControl"];
            item.Restrictions = (Restrictions) dr["restriction"];
            item.UserId = (int) dr["createdUserId"];
            item.ExternalUrl = dr["externalUrl"] == null ? String.Empty : dr["externalUrl"].ToString();
            // Only secondaryId and viewerShareId have DBNull fallbacks (-1 and
            // Constants.NotAvailable); the direct casts on the other columns require non-null
            // values.
            item.SecondaryId = OCConvert.ReplaceDBNull(dr["secondaryId"], -1);
            item.ViewerShareId = OCConvert.ReplaceDBNull(dr["viewerShareId"], Constants.NotAvailable);


            // A second query, keyed by the feature id just read, supplies the application and
            // feature names and the application id.
            SetSPDataAdapter("GetExtranetAppAndFeatureNamesSP");
            AddParameter("@featureId", item.FeatureId);
            ds = Fill();

            // Again only the first row is used, so the feature must have a matching name row.
            dr = ds.Tables[0].Rows[0];
            item.AppName = (string) dr["appName"];
            item.FeatureName = (string) dr["featureName"];
            item.AppId = Convert.ToInt32(dr["applicationId"]);

            return item;
        }



        /// <summary>
        /// Gets the extranet item permissions.
        /// </summary>
        /// <param name="itemId">The item id.</param>
        /// <param name="permissions">The permissions.</param>
        /// <returns></returns>
        public PermissionItemCollection GetExtranetItemPermissions(int itemId, ItemPermission permissions)
        {
            // Same query as the single-argument overload, but the permission level comes from the
            // caller instead of being left unset.
            var pc = new PermissionItemCollection();

            // Set before the query runs, so the returned collection carries the given level
            // whatever rows come back.
            pc.ItemPermission = permissions;

            // Each returned row adds one user id; an item with no rows yields an empty collection
            // that still has its permission level.
            SetSPDataAdapter("GetExtranetItemPermissionsSP");
            AddParameter("@itemId", itemId);

            DataSet ds = Fill();

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                pc.Add(Convert.ToInt32(dr["user_id"]));
            }

            return pc;
        }



        /// <summary>
        /// Inserts the extranet item.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="groupId">The group id.</param>
        /// <param name="userId">The user id.</param>
        /// <param name="secondaryId">The secondary id.</param>
        /// <returns></returns>
        public int InsertExtranetItem(ItemInfo item, int groupId, int userId, string secondaryId="")
        {
            // The new item's id comes back through the @itemId output parameter declared next.
            SetSPDataAdapter("InsExtranetItemSP");
            // Output parameter of four-byte int, read after ExecuteNonQuery.
            AddOutputParameter("@itemId", SqlDbType.Int, 4);
            AddParameter("@groupId", groupId);
            AddParameter("@userId", userId);
            AddParameter("@permission", (int) item.Permissions.ItemPermission);
            AddParameter("@isActive", item.Active);
            AddParameter("@show", item.Show);
            AddParameter("@itemName", item.ItemName);
            AddParameter("@featureId", item.FeatureId);
			AddParameter("@itemDetailXml", item.ItemDetailXml);
			// A null or empty secondaryId, including the default "", is sent as an NVarChar(255)
			// parameter with no value.
			if (string.IsNullOrEmpty(secondaryId))
				AddParameter("@secondaryId", SqlDbType.NVarChar, 255);
			else
				AddParameter("@secondaryId", secondaryId);

            // A ViewerShareId equal to Constants.NotAvailable is sent as a valueless Int parameter
            // rather than the marker number.
            if (item.ViewerShareId == Constants.NotAvailable)
                AddParameter("@viewerShareId", SqlDbType.Int);
            else
                AddParameter("@viewerShareId", item.ViewerShareId);


            ExecuteNonQuery();

            // Output values are available only after execution, so this read must follow
            // ExecuteNonQuery.
            return (int) GetParameterValue("@itemId");
        }



        /// <summary>
        /// Updates the extranet item.
        /// </summary>
        /// <param name="item">The item.</param>
        public void UpdateExtranetItem(ItemInfo item)
        {
            // Only id, permission, active, show, name, detail XML and viewer share id are sent;
            // feature, group and secondary id are not part of the update.
            SetSPDataAdapter("UpdExtranetItemSP");
            AddParameter("@itemId", item.ItemId);
            AddParameter("@permission", (int) item.Permissions.ItemPermission);
            AddParameter("@isActive", item.Active);
            AddParameter("@show", item.Show);
            AddParameter("@itemName", item.ItemName);
            AddParameter("@itemDetailXml", item.ItemDetailXml);
            // ViewerShareId is sent as is, with no NotAvailable substitution.
            AddParameter("@viewerShareId", item.ViewerShareId);
            ExecuteNonQuery();
        }



        /// <summary>
        /// Updates the extranet item activate.
        /// </summary>
        /// <param name="itemId">The item id.</param>
        /// <param name="activate">if set to <c>true</c> [activate].</param>
        public void UpdateExtranetItemActivate(int itemId, bool activate)
        {
            // Changes only the active flag of one item.
            SetSPDataAdapter("UpdExtranetItemActivateSP");
            AddParameter("@itemId", itemId);
            // The flag is sent as the int 1 or 0 rather than as a bool.
            AddParameter("@isActive", activate ? 1 : 0);
            ExecuteNonQuery();
        }



        /// <summary>
        /// Gets the extranet feature.
        /// </summary>
        /// <param name="featureId">The feature id.</param>
        /// <returns></returns>
        public FeatureInfo GetExtranetFeature(int featureId)
        {
            // Requires the feature to exist: every property below reads Rows[0] of the first
            // table.
            SetSPDataAdapter("GetExtranetFeatureSP");
            AddParameter("@featureId", featureId);

            DataSet ds = Fill();

            // All columns but featureCategory are cast directly; a DBNull category becomes an
            // empty string.
            var fe = new FeatureInfo
                         {
                             FeatureId = featureId,
                             AdminControl = (string) ds.Tables[0].Rows[0]["adminControl"],
                             UserControl = (string) ds.Tables[0].Rows[0]["userControl"],
                             Argument = (string) ds.Tables[0].Rows[0]["argument"],
                             ApplicationId = Convert.ToInt32(ds.Tables[0].Rows[0]["applicationId"]),
                             Restriction = (Restrictions) Convert.ToInt32(ds.Tables[0].Rows[0]["restriction"]),
                             FeatureName = (string) ds.Tables[0].Rows[0]["featureName"],
                             Category =
                                 Convert.IsDBNull(ds.Tables[0].Rows[0]["featureCategory"])
                                     ? string.Empty
                                     : (string) ds.Tables[0].Rows[0]["featureCategory"]
                         };


            return fe;
        }



        #region Extranet Case Methods

        /// <summary>
        /// Updates the extranet case status.
        /// </summary>
        /// <param name="caseId">The case id.</param>
        /// <param name="status">The status.</param>
        public void UpdateExtranetCaseStatus(int caseId, int status)
        {
            // Sets or clears a case's status through one procedure.
            SetSPDataAdapter("UpdExtranetCaseStatusSP");
            AddParameter("@caseId", caseId);
            // A status of -1 is sent as an Int parameter with no value instead of the number.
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
        /// Gets the extranet case notes.
        /// </summary>
        /// <param name="groupId">The group id.</param>
        /// <param name="userId">The user id.</param>
        /// <param name="caseId">The case id.</param>
        /// <returns></returns>
        public NoteDetailsCollection GetExtranetCaseNotes(int groupId, int userId, int caseId)
        {
            // The fixed feature id passed to the notes lookup together with the case id.
            int featureId = 10;
            var notes = new NoteDetailsCollection();
            // A separate NotesDB instance created with its default constructor runs the notes
            // query, so it does not use this object's command state.
            var notesDb = new NotesDB();
            DataSet dscNotes = notesDb.GetAllNotes(Constants.NotAvailable, featureId, caseId, userId, groupId, null);
            foreach (DataRow dr in dscNotes.Tables[0].Rows)
            {
                int noteId = Convert.ToInt32(dr["noteId"]);
                // The display name is built from the last and first name columns; these casts and
                // the ones below need non-null column values.
                string fullName = OCConvert.ToFullName((string) dr["lastName"], (string) dr["firstName"]);
                System.DateTime created = Convert.ToDateTime(dr["createdDate"]);
                string title = (string) dr["title"];
                string noteText = (string) dr["note"];
                string createdExtEmail = (string) dr["extranetEmailAddress"];

                notes.Add(noteId, fullName, created, title, noteText, createdExtEmail);
            }

            return notes;
        }



        /// <summary>
        /// Gets the extranet case details.
        /// </summary>
        /// <param name="featureItem">The feature item.</param>
        /// <param name="groupId">The group id.</param>
        /// <param name="caseId">The case id.</param>
        /// <returns></returns>
        public CaseDetails GetExtranetCaseDetails(FeatureItem featureItem, int groupId, int caseId)
        {
            // A separate TrackerDB instance supplies the case values, the project's field lists
            // and its field names.
            var trackerDb = new TrackerDB();
            TrackerCaseInfo caseInfo = trackerDb.GetFieldValues(caseId, false);
            // A case id with no row returns null before any project or field data is read.
            if (caseInfo.IsNoRow)
            {
                return null;
            }

            // The project id is taken from the feature item's General/0 section under Project/id
            // and must parse as an int.
            int projectId = Convert.ToInt32(featureItem.Items.Get("General", "0").Items.Get("Project").Items.Get("id").Value);
            var caseDetails = new CaseDetails();

            DataSet ds = trackerDb.GetFieldListValues(projectId);
            string availableValue;
            ExtranetValueNameCollection extranetValueNameCollection;

            //Part related to populating Display Items
            DataTable dtblFieldNames = trackerDb.GetFieldNames(projectId);

            // Step 2 of the feature item holds the per-field settings that decide which fields are
            // displayed.
            Details extranetFeaturedItems = featureItem.Items.Get("step", "2");
            // The status list starts with an Unspecified entry whose value is NotAvailable as a
            // string, ahead of the project's real statuses.
            availableValue = Constants.Unspecified;
            extranetValueNameCollection = new ExtranetValueNameCollection();
            extranetValueNameCollection.SelectedValue = caseInfo.Status;

            caseDetails.ExternalEmail = caseInfo.ExternalEmailAddress;

            // Added first, so it appears before every status read from the "status" table.
            extranetValueNameCollection.Add(availableValue, Constants.NotAvailable.ToString());

            // Each status row adds its value text with its id as a string, in table order.
            foreach (DataRow dr in ds.Tables["status"].Rows)
            {
                extranetValueNameCollection.Add((string) dr["value"], dr["id"].ToString());
            }
            caseDetails.CaseStatusList = extranetValueNameCollection;
            caseDetails.CaseStatusList.SelectedValue = caseInfo.Status;


            caseDetails.Title = caseInfo.Title;

            caseDetails.ProjectName = featureItem.Items.Get("General", "0").Items.Get("Project").Items.Get("name").Value;

            caseDetails.CaseID = caseInfo.CaseId;
            caseDetails.CaseNumber = caseInfo.CaseNum;

            // Each field name row is checked against the step 2 settings; fields are added in the
            // order of this table.
            foreach (DataRow dr in dtblFieldNames.Rows)
            {
                var dataRowValue = (int) dr["id"];

                // Ids below 1 are skipped and never reach the lookup.
                if (dataRowValue < 1) continue;

                DetailItem fet = extranetFeaturedItems.Items.Get(dataRowValue);
                // A field with no step 2 entry is skipped, even field id 2.
                if (fet == null) continue;

                // Because && binds tighter than ||, a field shows when its Display setting is "1"
                // or when its id is 2; id 2 therefore shows whatever its Display value.
                if (fet.Items.Get("Display") != null && fet.Items.Get("Display").Value == "1" || dataRowValue == 2)
                {
                    var name = (string) dr["name"];
                    string value = string.Empty;


                    // Ids 1 to 14 are read through TrackerFieldsNameId; an id with no matching
                    // case keeps an empty value.
                    if (dataRowValue < 15)
                    {
                        switch ((TrackerFieldsNameId) dataRowValue)
                        {
                            case TrackerFieldsNameId.TrackerTitle:
                                value = caseInfo.Title;
                                break;
                            case TrackerFieldsNameId.Criticality:
                                value = caseInfo.Criticality;
                                break;
                            case TrackerFieldsNameId.Category:
                                value = caseInfo.Category;
                                break;
                            case TrackerFieldsNameId.Kind:
                                value = caseInfo.Kind;
                                break;
                            case TrackerFieldsNameId.Description:
                                value = caseInfo.Description;
                                break;
                            case TrackerFieldsNameId.Resolution:
                                value = caseInfo.Resolution;
                                break;
                            case TrackerFieldsNameId.Comments:
                                value = caseInfo.Comments;
                                break;
                            case TrackerFieldsNameId.Status:
                                value = caseInfo.Status;
                                break;
                            case TrackerFieldsNameId.AssignedUser:
                                value = caseInfo.AssignedName;
                                break;
                            case TrackerFieldsNameId.CreatedBy:
                                // For external cases the creator's name is shown; otherwise the
                                // creator's email address is shown.
                                value = caseInfo.IsExternal
                                            ? caseInfo.CreatedByName
                                            : caseInfo.CreatedByEmailAddress;
                                break;
                            case TrackerFieldsNameId.CreatedDate:
                                // Dates are formatted as day, abbreviated month and four-digit
                                // year, using the current culture's month names.
                                value = caseInfo.CreatedDate.ToString("dd-MMM-yyyy");
                                break;
                            case TrackerFieldsNameId.ModifiedDate:
                                value = caseInfo.ModifiedDate.ToString("dd-MMM-yyyy");
                                break;
                        }
                    }
                    else
                    {
                        // Ids from 15 up map to user-defined fields by offset: id 15 reads Udfs[0]
                        // and id 17 reads Udfs[2]; a null entry gives an empty string.
                        var udf = dataRowValue - 15;
                        value = caseInfo.Udfs[udf] != null ? caseInfo.Udfs[udf].ToString() : string.Empty;
                    }

                    // A value of "-1" from any field is shown as the Unspecified text instead.
                    if (value.Equals("-1"))
                    {
                        value = Constants.Unspecified;
                    }

                    // Each shown field is stored with its id, its name from the field table and
                    // the value worked out above.
                    caseDetails.CaseDisplayItems.Add(dataRowValue, name, value);
                }
            }
            return caseDetails;
        }

        #endregion



        /// <summary>
        /// Gets the extranet item permissions.
        /// </summary>
        /// <param name="itemId">The item id.</param>
        /// <returns></returns>
        public PermissionItemCollection GetExtranetItemPermissions(int itemId)
        {
            // Same query as the overload above, but ItemPermission is left unset; GetExtranetItem
            // sets it afterwards.
            var pc = new PermissionItemCollection();

            SetSPDataAdapter("GetExtranetItemPermissionsSP");
            AddParameter("@itemId", itemId);

            DataSet ds = Fill();

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                pc.Add(Convert.ToInt32(dr["user_id"]));
            }

            return pc;
        }



        /// <summary>
        /// Inserts the ext permissions.
        /// </summary>
        /// <param name="itemId">The item id.</param>
        /// <param name="users">The users.</param>
        public void InsExtranetPermissions(int itemId, List<int> users)
        {
            try
            {
                // All steps below share one transaction, so the item's old permissions are removed
                // only if every insert also succeeds.
                InitTransaction();
                // Clears every existing permission of the item first, so the result is exactly the
                // given list.
                SetSPDataAdapter("DelExtranetPermissionsAllSP");
                AddParameter("@item_id", itemId);
                ExecuteNonQuery();

                // One insert per entry; an empty list leaves the item with no user permissions,
                // and a repeated id is sent once per occurrence.
                foreach (var id in users)
                {
                    SetSPDataAdapter("InsExtranetPermissionSP");
                    AddParameter("@user_id", id);
                    AddParameter("@item_id", itemId);
                    ExecuteNonQuery();
                }
                // Commit is reached only when the delete and all inserts have run without an
                // exception.
                Commit();
            }
            catch (Exception ex)
            {
                // Keep the message, undo the whole replacement, then rethrow it wrapped as a
                // DataBaseError.
                _error = ex.Message;
                Rollback();
                throw new OCException(ExceptionType.DataBaseError, ex);
            }
        }



        /// <summary>
        /// Deletes the ext permissions all.
        /// </summary>
        /// <param name="itemId">The item id.</param>
        public void DelExtranetPermissionsAll(int itemId)
        {
            // Runs the same delete as the first step of InsExtranetPermissions, but on its own
            // with no transaction.
            SetSPDataAdapter("DelExtranetPermissionsAllSP");
            AddParameter("@item_id", itemId);
            ExecuteNonQuery();
        }



        /// <summary>
        /// Deletes the extranet user.
        /// </summary>
        /// <param name="groupId">The group id.</param>
        /// <param name="userId">The user id.</param>
        public void DeleteExtranetUser(int groupId, int userId)
        {
            SetSPDataAdapter("DelExtranetUserSP");
            AddParameter("@groupId", groupId);
            AddParameter("@userId", userId);
            ExecuteNonQuery();
        }



        /// <summary>
        /// Deletes the extranet user.
        /// </summary>
        /// <param name="groupId">The group id.</param>
        public void DeleteAllExtranetUser(int groupId)
        {
            // Passes only the group id, so every extranet user of that group is affected by this
            // one call.
            SetSPDataAdapter("DelAllExtranetUserSP");
            AddParameter("@groupId", groupId);
            ExecuteNonQuery();
        }



        /// <summary>
        /// Updates the Upd activate extranet user.
        /// </summary>
        /// <param name="userId">The user id.</param>
        /// <param name="isActive">if set to <c>true</c> [is active].</param>
        public void UpdActivateExtranetUser(int userId, bool isActive)
        {
            SetSPDataAdapter("UpdExtranetActivateUserSP");
            AddParameter("@userId", userId);
            AddParameter("@isActive", isActive);
            ExecuteNonQuery();
        }



        /// <summary>
        /// Updates the Upd activate all extranet users.
        /// </summary>
        /// <param name="isActive">if set to <c>true</c> [is active].</param>
        public void UpdActivateAllExtranetUsers(bool isActive)
        {
            // No group or user id is sent; only the active flag goes to the procedure.
            SetSPDataAdapter("UpdExtranetActivateAllUsersSP");
            AddParameter("@isActive", isActive);
            ExecuteNonQuery();
        }



        /// <summary>
        /// Sets the extranet user.
        /// </summary>
        /// <param name="contactId">The contact id.</param>
        /// <param name="createdByUserId">The created by user id.</param>
        /// <param name="password">The password.</param>
        /// <returns></returns>
        public int SetExtranetUser(int contactId, int createdByUserId, string password)
        {
            // The result is read from the @returnValue output parameter after execution.
            SetSPDataAdapter("SetExtranetUserSP");
            AddParameter("@contactId", contactId);
            AddParameter("@createdByUserId", createdByUserId);
            // The password is encrypted before it leaves this method; only the encrypted value is
            // sent.
            AddParameter("@password", OCSecurity.EncryptPassword(password));
            AddOutputParameter("@returnValue", SqlDbType.Int, 4);
            ExecuteNonQuery();

            return Convert.ToInt32(GetParameterValue("@returnValue"));
        }



        /// <summary>
        /// Inserts the extranet user.
        /// </summary>
        /// <param name="uInfo">The u info.</param>
        /// <param name="groupId">The group id.</param>
        /// <returns></returns>
        public int InsertExtranetUser(UserInfo uInfo, int groupId)
        {
            // The new user's id comes back through the @userId output parameter declared at the
            // end.
            SetSPDataAdapter("InsExtranetUserSP");
            AddParameter("@isActive", uInfo.Active);
            // The third argument of each string parameter gives its size, such as 20 for names and
            // 255 for the email address.
            AddParameter("@firstName", uInfo.FirstName, 20);
            AddParameter("@lastName", uInfo.LastName, 20);
            AddParameter("@emailAddress", uInfo.EmailAddress, 255);

            // LastUpdatedByUserId is stored as the creator; NotAvailable becomes a typed Int
            // parameter with no value.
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
            // Every new extranet user is given the fixed skin name "Default".
            AddParameter("@skin", "Default", 25);
            AddParameter("@title", uInfo.WorkTitle, 50);
            AddParameter("@organization", uInfo.Organization, 100);
            AddParameter("@groupId", groupId);

            // Declared after the inputs and read only after ExecuteNonQuery has run.
            AddOutputParameter("@userId", SqlDbType.Int, 4);

            ExecuteNonQuery();

            return Convert.ToInt32(GetParameterValue("@userId"));
        }



        /// <summary>
        /// Gets the extranet user selected permissions.
        /// </summary>
        /// <param name="userId">The user id.</param>
        /// <returns></returns>
        public DataTable GetExtranetUserSelectedPermissions(int userId)
        {
            var ds = new DataSet();
            SetSPDataAdapter("GetExtranetUserSelectedPermissionsSP");
            AddParameter("@userId", userId);
            ds = Fill();
            return ds.Tables[0];
        }



        /// <summary>
        /// Gets the extranet user all permissions.
        /// </summary>
        /// <param name="userId">The user id.</param>
        /// <param name="groupId">The group id.</param>
        /// <returns></returns>
        public DataSet GetAllExtranetUserPermissions(int userId, int groupId)
        {
            // Returns the whole DataSet, so callers can reach every result table the procedure
            // returns.
            SetSPDataAdapter("GetAllExtranetUserPermissionsSP");
            AddParameter("@userId", userId);
            AddParameter("@groupId", groupId);
            DataSet ds = Fill();

            return ds;
        }



        /// <summary>
        /// Updates the extranet user permissions.
        /// </summary>
        /// <param name="itemId">The item id.</param>
        /// <param name="userId">The user id.</param>
        /// <param name="grantPermission">if set to <c>true</c> [grant permission].</param>
        public void UpdateExtranetUserPermissions(int itemId, int userId, bool grantPermission)
        {
            // A single procedure grants or removes one item permission for one user, based on
            // grantPermission.
            SetSPDataAdapter("UpdExtranetUserPermissionsSP");
            AddParameter("@itemId", itemId);
            AddParameter("@userId", userId);
            AddParameter("@grantPermission", grantPermission);
            ExecuteNonQuery();
        }





        /// <summary>
        /// Validates the user login.
        /// </summary>
        /// <param name="emailAddress">The email address.</param>
        /// <param name="password">The password.</param>
        /// <param name="extranetUserInfo">The extranet user info.</param>
        /// <returns></returns>
        public ExtranetLoginStatus ValidateUserLogin(string emailAddress, string password,
                                                     out ExtranetUserInfo extranetUserInfo)
        {
            extranetUserInfo = null;
            // Both inputs are trimmed before use, so neither may be null; surrounding spaces do
            // not affect the match.
            password = password.Trim();
            emailAddress = emailAddress.Trim();

            var status = ExtranetLoginStatus.InvalidUserIdOrPassword;


            // When the OemDB Ddiff result is negative, ExtranetPasswordExpired is returned before
            // any credentials are checked, and extranetUserInfo stays null.
            if (new OemDB().Ddiff() < 0)
            {
                return ExtranetLoginStatus.ExtranetPasswordExpired;
            }



            SetSPDataAdapter("GetExtranetUserLoginInfoSP");

            AddParameter("@emailAddress", emailAddress);
            // The lookup compares the encrypted form of the password, matching what
            // SetExtranetUser and InsertExtranetUser store.
            AddParameter("@password", OCSecurity.EncryptPassword(password));

            DataSet ds = Fill();
            // Only the first matching row is used; with no table or no rows, the status stays
            // InvalidUserIdOrPassword and the out value stays null.
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                extranetUserInfo = new ExtranetUserInfo
                                       {
                                           UserID = Convert.ToInt32(dr["user_id"]),
                                           FirstName = (string) dr["first_name"],
                                           LastName = (string) dr["last_name"],
                                           EmailAddress = (string) dr["email_address"],
                                           IsExternalUser = (bool) dr["is_external"],
                                           OrganizationId = Convert.ToInt32(dr["org_id"])
                                       };

                // Success is reported only after the user info has been filled from the row.
                status = ExtranetLoginStatus.Successful;
            }

            return status;
        }



        /// <summary>
        /// Gets the name of the admin control.
        /// </summary>
        /// <param name="featureId">The feature id.</param>
        /// <param name="name">The name.</param>
        /// <returns></returns>
        public bool GetAdminControlName(int featureId, out string name)
        {
            name = "";
            return true;
        }



        /// <summary>
        /// Gets the extranet user permissions.
        /// </summary>
        /// <param name="userId">The user id.</param>
        /// <returns></returns>
        public DataSet GetExtranetUserPermissions(int userId)
        {
            SetSPDataAdapter("GetExtranetUserPermissionsSP");
            AddParameter("@userId", userId);
            DataSet ds = Fill();

            return ds;
        }



        /// <summary>
        /// Gets the extranet org.
        /// </summary>
        /// <param name="groupId">The group id.</param>
        /// <returns></returns>
        public OrgInfo GetExtranetOrg(int groupId)
        {
            //check if the extranet organization with the group id exists
            //if not then create a new entry with the default value for 
            //the org
            LoadExtranetOrgDefault(groupId);

            // Runs after LoadExtranetOrgDefault on the same command state, so the org row is read
            // once the default step is done.
            SetSPDataAdapter("GetExtranetOrgSP");
            AddParameter("@groupId", groupId);
            DataSet ds = Fill();
            // Builds the organization from the first row; a missing row would throw at Rows[0].
            return new OrgInfo(ds.Tables[0].Rows[0]);
        }



        /// <summary>
        /// Updates the extranet org.
        /// </summary>
        /// <param name="eInfo">The e info.</param>
        /// <returns></returns>
        public int UpdateExtranetOrg(OrgInfo eInfo)
        {
            // Sends every organization setting, so fields the caller leaves unset overwrite the
            // stored values.
            SetSPDataAdapter("UpdExtranetOrgSP");
            AddParameter("@groupId", eInfo.GroupId);
            AddParameter("@logoUrl", eInfo.LogoUrl);
            AddParameter("@registerOnline", eInfo.AllowOnlineRegistration);
            AddParameter("@browserTitle", eInfo.BrowserTitle);
            AddParameter("@pageTitle", eInfo.PageTitle);
            AddParameter("@copyrightText", eInfo.CopyrightText);
            AddParameter("@copyrightUrl", eInfo.CopyrightUrl);
            AddParameter("@xslUrl", eInfo.XslUrl);
            AddParameter("@sessionTimeout", eInfo.SessionTimeout);
            AddOutputParameter("@returnVal", SqlDbType.Int, 4);
            ExecuteNonQuery();
            // A DBNull output is reported as -1; any other value is converted to int.
            if (Convert.IsDBNull(GetParameterValue("@returnVal")))
            {
                return -1;
            }
            return Convert.ToInt32(GetParameterValue("@returnVal"));
        }



        /// <summary>
        /// Loads the extranet org default.
        /// </summary>
        /// <param name="groupId">The group id.</param>
        /// <returns></returns>
        private int LoadExtranetOrgDefault(int groupId)
        {
            // Inserts the group's organization with values from the Default class and online
            // registration off; callers in this class ignore the returned value.
            SetSPDataAdapter("InsExtranetOrgSP");
            AddParameter("@groupId", groupId);
            AddParameter("@logoUrl", Default.LogoUrl);
            AddParameter("@registerOnline", false);
            AddParameter("@browserTitle", Default.BrowserTitle);
            AddParameter("@pageTitle", Default.PageTitle);
            AddParameter("@copyrightText", Default.CopyrightText);
            AddParameter("@copyrightUrl", Default.CopyrightUrl);
            AddParameter("@xslUrl", Default.XslUrl);
            AddParameter("@sessionTimeout", Default.SessionTimeout);
            AddOutputParameter("@returnVal", SqlDbType.Int, 4);
            ExecuteNonQuery();

            // Like UpdateExtranetOrg, a DBNull output becomes -1.
            if (Convert.IsDBNull(GetParameterValue("@returnVal")))
            {
                return -1;
            }
            return Convert.ToInt32(GetParameterValue("@returnVal"));
        }



        /// <summary>
        /// Gets the extranet user id from email.
        /// </summary>
        /// <param name="emailAddress">The email address.</param>
        /// <param name="groupId">The group id.</param>
        /// <returns></returns>
        public int GetExtranetUserIdFromEmail(string emailAddress, int groupId)
        {
            // Uses SetSPCommand rather than SetSPDataAdapter, since only an output parameter is
            // read and no result set is filled.
            SetSPCommand("GetExtranetUsersIdFromEMailSP");

            AddParameter("@groupId", groupId);
            AddParameter("@emailAddress", emailAddress);
            AddOutputParameter("@userId", SqlDbType.Int, 4);

            ExecuteNonQuery();

            object test = GetParameterValue("@userId");
            // No match is reported as Constants.NotAvailable when the output is DBNull; otherwise
            // the value is unboxed as int.
            return Convert.IsDBNull(test) ? Constants.NotAvailable : (int) test;
        }



        /// <summary>
        /// Gets the extranet items for an <paramref name="applicationId"/>.
        /// </summary>
        /// <param name="groupId">The group id.</param>
        /// <param name="appSecId"></param>
        /// <param name="isPublicAlso"></param>
        /// <param name="applicationId">The application id.</param>
        /// <returns></returns>
        public List<ItemInfo> GetExtranetItemsForAppId(int groupId, int applicationId, string appSecId = "", bool isPublicAlso=false)
        {
            var itemsList = new List<ItemInfo>();

            try
            {
                //check if the extranet organization with the group id exists
                LoadExtranetOrgDefault(groupId);

                // Runs after the organization default step; appSecId is passed as given, including
                // the default empty string.
                SetSPDataAdapter("GetExtranetFeaturedItemsListForAppIdSP");
                AddParameter("@groupid", groupId);
                AddParameter("@appId", applicationId);
                // The application section id is sent as a string even when empty.
                AddParameter("@appSecId", appSecId);

                DataSet ds = Fill();

                ItemInfo item;
                //loop through the data rows
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // Each row is turned into an ItemInfo first, so this filter checks the item's
                    // AppName instead of the raw column.
                    item = new ItemInfo(dr);
                    if (item.AppName == "Invoices")
                        continue; //we need to hide this for the momem

                    // Public items are left out unless isPublicAlso is true; all other items are
                    // kept.
                    if (item.Permissions.IsPublic && !isPublicAlso)
                        continue;

                    itemsList.Add(item);
                }
            }
            catch (Exception ex)
            {
                throw new OCException(ExceptionType.DataBaseError, ex);
            }
            finally
            {
                Close();
            }

            return itemsList;
        }



        /// <summary>
        /// Gets the feature parameter from project id.
        /// </summary>
        /// <param name="projectId">The project id.</param>
        /// <returns></returns>
        public string GetFeatureParameterFromProjectId(int projectId)
        {
            string featureParameter = string.Empty;
            try
            {
                // Read through a data reader rather than a filled DataSet, with the reader
                // disposed before Close runs.
                SetSPCommand("GetFeatureParameterFromProjectIdSP");
                AddParameter("@projectId", projectId);

                // The reader is disposed after reading and Close runs in the finally block.
                using (SqlDataReader sdr = ExecuteReader())
                {
                    // Every row is read and each non-empty first column replaces the earlier one,
                    // so the last non-empty value wins. Rows "", "a", "" give "a".
                    while (sdr.Read())
                    {
                        if (sdr[0].ToString() != string.Empty)
                        {
                            featureParameter = sdr[0].ToString();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new OCException(ExceptionType.DataBaseError, ex);
            }
            finally
            {
                Close();
            }

            // An empty string is returned when there are no rows or all values are empty.
            return featureParameter;
        }



        /// <summary>
        /// Gets the item by viewer share id.
        /// </summary>
        /// <param name="viewerShareId">The viewer share id.</param>
        /// <returns></returns>
        public ItemInfo GetItemByViewerShareId(int viewerShareId)
        {
            return null;
        }



        /// <summary>
        /// Gets the extranet public share items.
        /// </summary>
        /// <param name="groupId">The group id.</param>
        /// <param name="userId">The user id.</param>
        /// <param name="featureId">The feature id.</param>
        /// <returns></returns>
        public DataSet GetExtranetPublicShareItems(int groupId, int userId, int featureId)
        {
            // The result is returned as the full DataSet, with no row mapping here.
            SetSPDataAdapter("GetExtranetPublicShareItemsSP");
            AddParameter("@groupId", groupId);
            AddParameter("@userId", userId);
            AddParameter("@featureId", featureId);
            DataSet ds = Fill();

            return ds;
        }
    }
}
