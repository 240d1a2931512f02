namespace LorriLia.DBLayer.Integration
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using LorriLia.BusinessLayer.Integration;
    using LorriLia.Utils;
    using ExceptionType = LorriLia.Utils.ExceptionType;

    /// <summary>
    /// Reads and writes integration rows through stored procedures, and looks up products in the
    /// Integration.xml catalogue.
    /// </summary>
    public class IntegrationDB : LorriLiaDB
    {
        /// <summary>
        /// A sentinel category: passing it to ReadIntegrationConfiguration skips the filter and
        /// returns every catalogue row.
        /// </summary>
        private const string ConfigurationAllItems = "All Items";
        private BusinessLayer.Integration.Integration integration;

        /// <summary>
        /// Initializes a new instance of the <see cref="IntegrationDB"/> class.
        /// </summary>
        public IntegrationDB()
        {
        }

        /// <summary>
        /// Reads the integration configuration.
        /// </summary>
        /// <param name="category">The category.</param>
        /// <returns>Data Table</returns>
        public static DataTable ReadIntegrationConfiguration(string category)
        {
            var oc = new OCResources();
            var output = new DataSet();
            // The XML file is read again on every call, so a filter set on one result never
            // carries over to the next.
            output.ReadXml(oc.ResourceDiskPath("/" + @"Integration.xml"));

            // Only the first table of the file is used.
            DataTable dataTable = output.Tables[0];
            if (category != ConfigurationAllItems)
            {
                // Single quotes are doubled so the value stays one string literal in the filter
                // expression, e.g. O'Brien becomes 'O''Brien'. A null category filters on the
                // empty string.
                dataTable.DefaultView.RowFilter = "Category = '" + (category ?? string.Empty).Replace("'", "''") + "'";
                // ToTable copies the matching rows, so the returned table holds only them and not
                // a view over the full set.
                dataTable = dataTable.DefaultView.ToTable();
            }

            return dataTable;
        }

        /// <summary>
        /// Gets the integration configuration values.
        /// </summary>
        /// <param name="productName">Name of the product.</param>
        /// <param name="detail">The detail.</param>
        /// <param name="imagePath">The image path.</param>
        public static void GetIntegrationConfigurationValues(string productName, out string detail, out string imagePath)
        {
            var configurationDt = ReadIntegrationConfiguration(ConfigurationAllItems);
            DataRow[] rows = configurationDt.Select("ProductName = '" + (productName ?? string.Empty).Replace("'", "''") + "'");

            // Zero matches and duplicate product names both throw; the out values are set only
            // when exactly one row matches.
            if (rows.Length != 1)
            {
                throw new OCException(ExceptionType.ItemDoesNotExists, "Incorrect product name");
            }

            detail = rows[0]["Detail"].ToString();
            imagePath = rows[0]["logoUrl"].ToString();
        }

        /// <summary>
        /// Gets the integration.
        /// </summary>
        /// <param name="integrationId">The integration id.</param>
        /// <returns>Integration BusinessLayer.</returns>
        public BusinessLayer.Integration.Integration GetIntegration(int integrationId)
        {
            this.SetSPDataAdapter("GetIntegrationByIdSP");

            this.AddParameter("@integrationId", integrationId);

            DataSet dataSet = this.Fill();

            // Expects the id to exist: an empty result throws on Rows[0], unlike the overload
            // below, which returns null.
            return new BusinessLayer.Integration.Integration(dataSet.Tables[0].Rows[0]);
        }

        /// <summary>
        /// Gets the integration.
        /// </summary>
        /// <param name="orgId">The org id.</param>
        /// <param name="userId">The user id.</param>
        /// <param name="productName">The product name.</param>
        /// <returns>Integration BusinessLayer.</returns>
        public BusinessLayer.Integration.Integration GetIntegration(
            int orgId,
            int? userId,
            string productName)
        {
            this.SetSPDataAdapter("GetIntegrationSP");

            this.AddParameter("@orgId", orgId);
            // A missing user id is added by type and size only, so the procedure still receives
            // @userId.
            if (!userId.HasValue)
            {
                this.AddParameter("@userId", SqlDbType.Int, 4);
            }
            else
            {
                this.AddParameter("@userId", userId);
            }
            this.AddParameter("@productName", productName);

            DataSet dataSet = this.Fill();

            // Null means there is no integration of this product for the org and user.
            if (!dataSet.IsEmpty())
            {
                return new BusinessLayer.Integration.Integration(dataSet.Tables[0].Rows[0]);
            }

            return null;
        }

        /// <summary>
        /// Gets the integration list.
        /// </summary>
        /// <param name="category">The category.</param>
        /// <returns>List of Integration.</returns>
        public List<IntegrationListItem> GetIntegrationList(string category)
        {
            var configurationDt = ReadIntegrationConfiguration(category);
            var integrationDb = new IntegrationDB();
            // Installed state comes from the session's group, not from a parameter of this method.
            List<BusinessLayer.Integration.Integration> installedIntegrations =
                integrationDb.GetInstalledIntegration(SessionSettings.GroupId, null);

            List<IntegrationListItem> retItem = new List<IntegrationListItem>();
            foreach (DataRow row in configurationDt.Rows)
            {
                IntegrationListItem newItem = new IntegrationListItem(row);
                List<BusinessLayer.Integration.Integration> list = installedIntegrations
                    .Where(x => x.ProductType.ToString() == (string)row["ProductName"]).ToList();
                // When several installed integrations match one row, the id of the last one is
                // kept.
                foreach (BusinessLayer.Integration.Integration item in list)
                {
                    newItem.IsInstalled = true;
                    newItem.IntegrationId = item.IntegrationId;
                    // Listing has a side effect: an installed item whose Edition column is "Yes"
                    // is deleted from the database when the running edition isn't enterprise, and
                    // is then shown as not installed with id -1.
                    if (IsIntegrationInstalledForNonEnterpriseAccount(newItem))
                    {
                        new IntegrationDB().DeleteIntegration(newItem.IntegrationId);
                        newItem.IsInstalled = false;
                        newItem.IntegrationId = -1;
                    }
                }

                retItem.Add(newItem);
            }

            // Installed items come first, because true sorts above false in descending order, then
            // items are ordered by product name.
            retItem = retItem.OrderByDescending(x => x.IsInstalled).ThenBy(x => x.ProductName).ToList();

            return retItem;
        }

        /// <summary>
        /// Determines whether [is integration installed for non enterprise account] [the specified integration list item].
        /// </summary>
        /// <param name="integrationListItem">The integration list item.</param>
        /// <returns>
        /// <c>true</c> if [is integration installed for non enterprise account] [the specified integration list item]; otherwise, <c>false</c>.
        /// </returns>
        private static bool IsIntegrationInstalledForNonEnterpriseAccount(IntegrationListItem integrationListItem)
        {
            // True only for installed items whose Edition column is exactly "Yes" while the
            // running edition isn't enterprise.
            return integrationListItem.Edition == "Yes" && !BusinessLayer.Framework.Constants.IsEnterpriseEdition && integrationListItem.IsInstalled;
        }

        /// <summary>
        /// Gets the installed integration.
        /// </summary>
        /// <param name="orgId">The org id.</param>
        /// <param name="userId">The user id.</param>
        /// <returns>Installed BusinessLayer.</returns>
        public List<BusinessLayer.Integration.Integration> GetInstalledIntegration(int orgId, int? userId)
        {
            this.SetSPDataAdapter("GetInstalledIntegrationSP");

            this.AddParameter("@orgId", orgId);
            if (!userId.HasValue)
            {
                this.AddParameter("@userId", SqlDbType.Int, 4);
            }
            else
            {
                this.AddParameter("@userId", userId);
            }

            DataSet dataSet = this.Fill();

            var retVal = new List<BusinessLayer.Integration.Integration>();
            // An empty result gives an empty list, never null.
            if (!dataSet.IsEmpty())
            {
                foreach (DataRow dr in dataSet.Tables[0].Rows)
                {
                    retVal.Add(new BusinessLayer.Integration.Integration(dr));
                }
            }

            return retVal;
        }

        /// <summary>
        /// Inserts the integration.
        /// </summary>
        /// <param name="integration">The integration.</param>
        /// <param name="createdBy">The created by.</param>
        /// <returns>Integration Id.</returns>
        public int InsertIntegration(BusinessLayer.Integration.Integration integration, int createdBy)
        {
            this.SetSPDataAdapter("InsIntegrationSP");

            this.AddParameter("@type", integration.IntegrationType.ToString());
            this.AddParameter("@orgId", integration.OrgId);
            if (!integration.UserId.HasValue)
            {
                this.AddParameter("@userId", SqlDbType.Int, 4);
            }
            else
            {
                this.AddParameter("@userId", integration.UserId.Value);
            }

            this.AddParameter("@createdBy", createdBy);
            this.AddParameter("@productName", integration.ProductType.ToString());

            // The new id comes back through an output parameter that is read only after the
            // procedure has run, and the cast requires the procedure to set it.
            this.AddOutputParameter("@integrationId", SqlDbType.Int, 4);
            this.ExecuteNonQuery();

            return (int)this.GetParameterValue("@integrationId");
        }

        /// <summary>
        /// Deletes the integration.
        /// </summary>
        /// <param name="integrationId">The integration id.</param>
        public void DeleteIntegration(int integrationId)
        {
            this.SetSPDataAdapter("DelIntegrationSP");

            this.AddParameter("@integrationId", integrationId);

            this.ExecuteNonQuery();
        }

        /// <summary>
        /// Gets the integration form lists.
        /// </summary>
        /// <param name="groupId">The group id.</param>
        /// <returns>Integration Form Data set.</returns>
        public DataSet GetIntegrationFormLists(int groupId)
        {
            this.SetSPDataAdapter("GetIntegrationFormListsSP");

            this.AddParameter("@groupId", groupId);

            DataSet dataSet = this.Fill();

            return dataSet;
        }

        /// <summary>
        /// Updates the integration.
        /// </summary>
        /// <param name="integrationId">The integration id.</param>
        /// <param name="jsonData">The json data.</param>
        public void UpdateIntegration(int integrationId, string jsonData)
        {
            this.SetSPDataAdapter("UpdIntegrationSP");

            this.AddParameter("@integrationId", integrationId);
            this.AddParameter("@jsonData", jsonData);

            this.ExecuteNonQuery();
        }

        /// <summary>
        /// Gets the integration form preference.
        /// </summary>
        /// <param name="integrationId">The integration id.</param>
        /// <returns>IntegrationFormPreferences.</returns>
        public IntegrationFormPreferences GetIntegrationFormPreference(int integrationId)
        {
            IntegrationFormPreferences integrationFormPreferences = new IntegrationFormPreferences();
            this.SetSPDataAdapter("GetIntegrationFormPreferenceSP");

            this.AddParameter("@integrationId", integrationId);

            DataSet dataSet = this.Fill();
            // With no table or no row, a default-constructed preferences object is returned
            // instead of null.
            if (dataSet.Tables.Count > 0)
            {
                if (dataSet.Tables[0].Rows.Count > 0)
                {
                    integrationFormPreferences = new IntegrationFormPreferences(dataSet.Tables[0].Rows[0]["json_data"].ToString());
                }
            }

            return integrationFormPreferences;
        }

        /// <summary>
        /// Gets the custom key  .
        /// </summary>
        /// <param name="productType">Product Type.</param>
        /// <returns>Custom Key.</returns>
        public Tuple<string, string, string> GetCustomKey(IntegrationApps productType)
        {
            // Only the Campaigns category is searched, and temp[0] throws when the product has no
            // row there.
            DataTable integrationDt = IntegrationDB.ReadIntegrationConfiguration("Campaigns");
            DataView temp = integrationDt.DefaultView;
            // The enum is formatted by its name, which is what the ProductName column holds.
            temp.RowFilter = string.Format("ProductName = '{0}'", productType);

            var headerName = temp[0]["CustomEmailHeaderKeyName"].ToString();
            var headerValuePattern = temp[0]["CustomEmailHeaderValuePattern"].ToString();

            var customWebhookKey = temp[0]["CustomWebhookKey"].ToString();

            return Tuple.Create(headerName, headerValuePattern, customWebhookKey);
        }

        /// <summary>
        /// Gets the custom header.
        /// </summary>
        /// <param name="integrationId">The integration id.</param>
        /// <param name="emailHistoryId">The email history id.</param>
        /// <returns>Custom Header.</returns>
        public Tuple<string, string> GetCustomHeader(int integrationId, int emailHistoryId)
        {
            // The loaded integration is also kept in the integration field.
            integration = this.GetIntegration(integrationId);
            var productType = integration.ProductType;

            Tuple<string, string, string> customKey = GetCustomKey(productType);

            // Each "%value%" in the pattern becomes the email history id, e.g. the pattern
            // "msg-%value%" with id 42 gives "msg-42".
            var customHeaderValue = customKey.Item2.Replace("%value%", emailHistoryId.ToString());
            Tuple<string, string> customHeader = Tuple.Create(customKey.Item1, customHeaderValue);

            return customHeader;
        }
    }
}
