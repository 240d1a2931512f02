/*
 * Serves the list of records that another item can be linked to, chosen by the parentType query
 * parameter. GetDataSetAll maps that name to an ObjectType through GetObjectTypeFromName.
 * LoadObjects then fills a table with Id, Name and Description columns from the matching populate
 * method, and Converter.Regarding turns each row into a RegardingItem. The list is narrowed by
 * searchString and cut to the requested page. Failures inside GetDataSetAll leave as an
 * HttpResponseException built by Util.GetBadRequestResponse, and the ETag of a list comes from
 * Util.GetMD5 over it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Metabase;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Security;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.DBLayer;
using LorriLia.Service.Rest.Model.Json;
using LorriLia.Utils;
using ObjectType = LorriLia.BusinessLayer.BusinessConstants.ObjectType;

namespace LorriLia.Service.Rest.Repository
{
    /// <summary>
    /// Of the base members, this class overrides only GetETag and GetDataSetAll.
    /// </summary>
    public class RegardingRepository : Repository<RegardingItem>
    {
        #region <<Constructor>>
        public RegardingRepository(string userId, string groupId) : base(userId, groupId) { }
        public RegardingRepository(String userId, String groupId, Object item) : base(userId, groupId, item) { }
        #endregion

        #region <<Implementation of the abstarct methods inherited>>

        protected override String GetETag(List<RegardingItem> timesheets)
        {
            return Util.GetMD5(timesheets);
        }

        protected override List<RegardingItem> GetDataSetAll(ConfigureInfo configureInfo, Dictionary<string, string> queryParameters, out PageParameter pageParameter)
        {
            try
            {
                // Both parameters are read with string.Empty as the value passed for the fallback;
                // an empty searchString later matches every item.
                string parentType = Util.GetValueFromQueryParameters(queryParameters, "parentType", string.Empty);
                string searchStr = Util.GetValueFromQueryParameters(queryParameters, "searchString", string.Empty);

                // An empty parentType is rejected before any data is loaded. A non-empty but
                // unknown name is not rejected here: it maps to ObjectType.None, LoadObjects
                // answers that with an empty table, and the response is an empty list.
                if (parentType == string.Empty)
                {
                    throw new Exception("parentType is required.\r\n(ex: \r\nContact, \r\nCampaign,\r\nAccount, \r\nOpportunity,\r\nProjects,\r\nCompetitor) is required.");
                }

                ObjectType objtype = GetObjectTypeFromName(parentType);
                DataTable datatable = LoadObjects(objtype, configureInfo);

                List<RegardingItem> regardingItemList = new List<RegardingItem>();

                // Each table row becomes one RegardingItem; the populate methods have already put
                // an encrypted serial into the Id column.
                foreach (DataRow datarow in datatable.Rows)
                {
                    regardingItemList.Add(Converter.Regarding.ToModel(datarow, configureInfo));
                }
                // Case-insensitive substring match on Name: with searchString "an", "Jo Dana" and
                // "Ian" stay and "Bob" is dropped. An empty searchString keeps every item, because
                // every string contains the empty string.
                List<RegardingItem> filteredList = regardingItemList.FindAll(t => t.Name.ToLower().Contains(searchStr.ToLower()));
                int totalCount;
                // Paging counts are based on the filtered list, and the requested page of it is
                // returned.
                pageParameter = GetPageParameter(filteredList.Count, queryParameters, out totalCount);
                // The page is taken from the filtered list, with StartIndex as the offset and the
                // out value of GetPageParameter as the count. Skip and Take stop at the end of the
                // list, so a short last page returns fewer items.
                return filteredList.Skip(pageParameter.StartIndex).Take(totalCount).ToList();
            }
            catch (Exception ex)
            {
                // Any failure above, including the missing-parentType message, reaches the caller
                // as a bad-request response built from the exception.
                throw new HttpResponseException(Util.GetBadRequestResponse(ex));
            }
        }

        /// <summary>
        /// The populate methods add rows to the table they receive and return it. For
        /// ObjectType.None, or any type not listed in the switch, the empty three-column table is
        /// returned as built here.
        /// </summary>
        private DataTable LoadObjects(ObjectType oType, ConfigureInfo configureInfo)
        {
            DataTable tbl = new DataTable();
            tbl.Columns.Add(new DataColumn("Id", Type.GetType("System.String")));
            tbl.Columns.Add(new DataColumn("Name", Type.GetType("System.String")));
            tbl.Columns.Add(new DataColumn("Description", Type.GetType("System.String")));

            switch (oType)
            {
                case ObjectType.Contact:
                    tbl = populateContact(tbl, configureInfo);
                    break;
                case ObjectType.Account:
                    tbl = populateAccount(tbl, configureInfo);
                    break;
                case ObjectType.Opportunity:
                    tbl = populateOpportunity(tbl, configureInfo);
                    break;
                case ObjectType.Campaign:
                    tbl = populateCampaign(tbl, configureInfo);
                    break;
                case ObjectType.Competitor:
                    tbl = populateCompetitor(tbl, configureInfo);
                    break;
                case ObjectType.Project:
                    // Projects come from TaskDB instead of the metadata store, and
                    // PopulateProjects builds its own table with the same three columns, so the
                    // prepared tbl is replaced.
                    tbl = PopulateProjects(configureInfo);
                    break;
            }
            return tbl;
        }

        /// <summary>
        /// Tables[0] of the returned DataSet lists the columns by name, one row per column. A row's
        /// position there is used as that column's index in the data rows of Tables[1]. For
        /// example, if the row whose columnName is "name" is the third row, index 2 is read from
        /// every data row.
        /// </summary>
        protected DataTable populateCampaign(DataTable dt, ConfigureInfo configureInfo)
        {
            DataSet ds = new MetaDB().GetDataAll(MetaConstants.MetaEntity.CAMPAIGN, configureInfo.GroupId, configureInfo, null);
            int campaignNameColumn = Constants.NotAvailable;
            int descriptionColumn = Constants.NotAvailable;
            DataRow drTemp;

            // The loop does not stop at the first match, so a repeated "name" row would leave the
            // later position in use; with no match the index keeps Constants.NotAvailable.
            for (int i = 0; i < ds.Tables[0].Rows.Count; ++i)
            {
                drTemp = ds.Tables[0].Rows[i];
                if ((string)drTemp["columnName"] == "name")
                    campaignNameColumn = i;
            }

            foreach (DataRow dr in ds.Tables[1].Rows)
            {
                // A DBNull name becomes an empty string. Column 0 of each data row is taken as the
                // record's numeric id and encrypted with the service type and 0.
                string campaignName = Convert.IsDBNull(dr[campaignNameColumn]) ? string.Empty : (string)dr[campaignNameColumn];
                drTemp = dt.NewRow();
                drTemp["Id"] = Util.EncryptSerial(OCServiceType.Campiagn, Convert.ToInt32(dr[0]), 0);
                drTemp["Name"] = campaignName;
                dt.Rows.Add(drTemp);
            }
            return dt;
        }

        /// <summary>
        /// Same pattern as populateCampaign, using the competitor entity and its "name" column.
        /// </summary>
        protected DataTable populateCompetitor(DataTable dt, ConfigureInfo configureInfo)
        {
            DataSet ds = new MetaDB().GetDataAll(MetaConstants.MetaEntity.CONPETITOR, configureInfo.GroupId, configureInfo, null);
            int competitorNameColumn = Constants.NotAvailable;
            int descriptionColumn = Constants.NotAvailable;
            DataRow drTemp;

            for (int i = 0; i < ds.Tables[0].Rows.Count; ++i)
            {
                drTemp = ds.Tables[0].Rows[i];
                if ((string)drTemp["columnName"] == "name")
                    competitorNameColumn = i;
            }

            foreach (DataRow dr in ds.Tables[1].Rows)
            {
                string competitorName = Convert.IsDBNull(dr[competitorNameColumn]) ? string.Empty : (string)dr[competitorNameColumn];
                drTemp = dt.NewRow();
                drTemp["Id"] = Util.EncryptSerial(OCServiceType.Competitor, Convert.ToInt32(dr[0]), 0);
                drTemp["Name"] = competitorName;
                dt.Rows.Add(drTemp);
            }
            return dt;
        }

        /// <summary>
        /// Same metadata lookup as populateCampaign, except that two columns, first_name and
        /// last_name, are located and joined into one display name.
        /// </summary>
        protected DataTable populateContact(DataTable dt, ConfigureInfo configureInfo)
        {
            DataSet ds = new MetaDB().GetDataAll(MetaConstants.MetaEntity.CONTACT, configureInfo.GroupId, configureInfo, null);
            int firstnameColumn = Constants.NotAvailable;
            int lastnameColumn = Constants.NotAvailable;
            int gendercolumn = Constants.NotAvailable;
            DataRow drTemp;

            for (int i = 0; i < ds.Tables[0].Rows.Count; ++i)
            {
                drTemp = ds.Tables[0].Rows[i];
                if ((string)drTemp["columnName"] == "first_name") firstnameColumn = i;
                if ((string)drTemp["columnName"] == "last_name") lastnameColumn = i;
            }

            foreach (DataRow dr in ds.Tables[1].Rows)
            {
                string firstname = Convert.IsDBNull(dr[firstnameColumn]) ? string.Empty : (string)dr[firstnameColumn];
                string lastname = Convert.IsDBNull(dr[lastnameColumn]) ? string.Empty : (string)dr[lastnameColumn];
                // The space is always inserted, so a contact with only the first name "Jo" gets
                // "Jo ", and one with neither name gets a single space.
                string fullname = firstname + " " + lastname;

                drTemp = dt.NewRow();
                drTemp["Id"] = Util.EncryptSerial(OCServiceType.Task, Convert.ToInt32(dr[0]), 0);
                drTemp["Name"] = fullname;
                dt.Rows.Add(drTemp);
            }
            return dt;
        }

        /// <summary>
        /// Locates the account_name column in the metadata table and copies that value into Name
        /// for each account, or an empty string when it is DBNull.
        /// </summary>
        protected DataTable populateAccount(DataTable dt, ConfigureInfo configureInfo)
        {
            DataSet ds = new MetaDB().GetDataAll(MetaConstants.MetaEntity.ACCOUNT, configureInfo.GroupId, configureInfo, null);
            int accountnumbercolumn = Constants.NotAvailable;
            int descriptioncolumn = Constants.NotAvailable;
            DataRow drTemp;

            for (int i = 0; i < ds.Tables[0].Rows.Count; ++i)
            {
                drTemp = ds.Tables[0].Rows[i];
                if ((string)drTemp["columnName"] == "account_name")
                    accountnumbercolumn = i;
            }

            foreach (DataRow dr in ds.Tables[1].Rows)
            {
                string accountnumber = Convert.IsDBNull(dr[accountnumbercolumn]) ? string.Empty : (string)dr[accountnumbercolumn];
                drTemp = dt.NewRow();
                drTemp["Id"] = Util.EncryptSerial(OCServiceType.Account, Convert.ToInt32(dr[0]), 0);
                drTemp["Name"] = accountnumber;
                dt.Rows.Add(drTemp);
            }
            return dt;
        }

        /// <summary>
        /// Takes projects from TaskDB.GetProjectsListByAccountId for the user and group. Id and
        /// Name are read by column name through SafeDbInt and SafeDbString, not by metadata
        /// position.
        /// </summary>
        protected DataTable PopulateProjects(ConfigureInfo configureInfo)
        {
            TaskDB taskDB = new TaskDB();
            DataTable td = new DataTable();
            td.Columns.Add(new DataColumn("Id", Type.GetType("System.String")));
            td.Columns.Add(new DataColumn("Name", Type.GetType("System.String")));
            td.Columns.Add(new DataColumn("Description", Type.GetType("System.String")));
            DataTable projectlist = taskDB.GetProjectsListByAccountId(configureInfo.UserId, configureInfo.GroupId);

            foreach (DataRow item in projectlist.Rows)
            {
                DataRow dr = td.NewRow();
                dr["Id"] = Util.EncryptSerial(
                   OCServiceType.Project,
                   item.SafeDbInt("Id"),
                   0);
                dr["Name"] = item.SafeDbString("Name");
                td.Rows.Add(dr);
            }
            return td;
        }

        /// <summary>
        /// Locates the opportunity_title column. Titles go through OCConvert.ReplaceDBNull with
        /// string.Empty as the replacement, in place of the inline IsDBNull check the other
        /// populate methods use.
        /// </summary>
        protected DataTable populateOpportunity(DataTable dt, ConfigureInfo configureInfo)
        {
            DataSet ds = new MetaDB().GetDataAll(MetaConstants.MetaEntity.OPPORTUNITY, configureInfo.GroupId, configureInfo, null);
            int opporunitytitlecolumn = Constants.NotAvailable;
            int opporunitydescriptioncolumn = Constants.NotAvailable;
            DataRow drTemp;

            for (int i = 0; i < ds.Tables[0].Rows.Count; ++i)
            {
                drTemp = ds.Tables[0].Rows[i];
                if ((string)drTemp["columnName"] == "opportunity_title") opporunitytitlecolumn = i;
            }

            foreach (DataRow dr in ds.Tables[1].Rows)
            {
                string opporunitytitle = OCConvert.ReplaceDBNull(dr[opporunitytitlecolumn], string.Empty);
                drTemp = dt.NewRow();
                drTemp["Id"] = Util.EncryptSerial(OCServiceType.Opportunity, Convert.ToInt32(dr[0]), 0);
                drTemp["Name"] = opporunitytitle;
                dt.Rows.Add(drTemp);
            }
            return dt;
        }

        /// <summary>
        /// Matching ignores case and accepts both singular and plural forms; any other name yields
        /// ObjectType.None.
        /// </summary>
        protected ObjectType GetObjectTypeFromName(String name)
        {
            ObjectType objType = ObjectType.None;
            switch (name.ToLower())
            {
                case "contact":
                case "contacts":
                    objType = ObjectType.Contact;
                    break;
                case "campaign":
                case "campaigns":
                    objType = ObjectType.Campaign;
                    break;
                case "account":
                case "accounts":
                    objType = ObjectType.Account;
                    break;
                case "opportunity":
                case "opportunities":
                    objType = ObjectType.Opportunity;
                    break;
                case "project":
                case "projects":
                    objType = ObjectType.Project;
                    break;
                case "competitor":
                case "competitors":
                    objType = ObjectType.Competitor;
                    break;
            }
            return objType;
        }
        #endregion
    }
}
