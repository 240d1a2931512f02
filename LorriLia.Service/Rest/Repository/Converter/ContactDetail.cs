/*
 * Builds the JSON contact detail model from the same DataSet layout the account converter reads.
 * Tables[0] maps logical column names to column ids and lookup table indexes, row 0 of Tables[1]
 * holds the values keyed by those ids, and lookup tables turn state and country ids into names.
 * ToModel reads each field through GetAttributeValue and GetLookupValue, adds photo and thumbnail
 * URLs when they are given, and copies the Rwda flags into the Security object. GetStreetAddress
 * is a standalone helper that joins two address lines.
 */
using System;
using System.Data;
using System.Web.UI;
using LorriLia.Service.Rest.Model.Json;
using LorriLia.Utils;

namespace LorriLia.Service.Rest.Repository.Converter
{
    public class ContactDetail
    {
        public static Model.Json.ContactDetail ToModel(DataSet metaDataSet, BusinessLayer.Security.Rwda rwda, ConfigureInfo configureInfo, string photoUrl, string thumbnailUrl)
        {
            DataRow metaDataRow = metaDataSet.Tables[1].Rows[0];
            DataTable dataTable = metaDataSet.Tables[0];
            Model.Json.ContactDetail returnObj = new Model.Json.ContactDetail();

            // contact_id must be numeric, because an empty value makes Convert.ToInt32 throw
            // FormatException.
            string contactId = GetAttributeValue(dataTable, metaDataRow, "contact_id");

            returnObj.Id = Util.EncryptSerial(OCServiceType.Contact, Convert.ToInt32(contactId), 0);
            returnObj.FirstName = GetAttributeValue(dataTable, metaDataRow, "first_name");
            returnObj.LastName = GetAttributeValue(dataTable, metaDataRow, "last_name");
            returnObj.Email = GetAttributeValue(dataTable, metaDataRow, "email_address");
            returnObj.Title = GetAttributeValue(dataTable, metaDataRow, "title");

            string address_1 = GetAttributeValue(dataTable, metaDataRow, "address_1");
            string address_2 = GetAttributeValue(dataTable, metaDataRow, "address_2");
            returnObj.StreetAddress = address_1;

            returnObj.City = GetAttributeValue(dataTable, metaDataRow, "city");
            string stateId = GetAttributeValue(dataTable, metaDataRow, "state_id");
            // An empty state id becomes -1, so GetLookupValue returns an empty name without
            // touching any lookup table.
            int stateIdInt = string.IsNullOrEmpty(stateId) ? -1 : Convert.ToInt32(stateId);
            returnObj.StateId = stateIdInt;
            returnObj.State = GetLookupValue(metaDataSet, "state_id", stateIdInt);

            string countryId = GetAttributeValue(dataTable, metaDataRow, "country_id");
            // The same -1 rule applies to the country id.
            int countryIdInt = string.IsNullOrEmpty(countryId)? -1 : Convert.ToInt32(countryId);
            returnObj.StateId = stateIdInt;
            returnObj.CountryId = countryIdInt;
            returnObj.Country = GetLookupValue(metaDataSet, "country_id", countryIdInt);

            returnObj.PostalCode = GetAttributeValue(dataTable, metaDataRow, "zip_code");
            returnObj.WorkPhone = GetAttributeValue(dataTable, metaDataRow, "work_phone");
            returnObj.HomePhone = GetAttributeValue(dataTable, metaDataRow, "home_phone");

            // An empty URL leaves Thumbnail or Picture at its model default instead of overwriting
            // it with an empty string.
            if (!string.IsNullOrEmpty(thumbnailUrl)) { returnObj.Thumbnail = thumbnailUrl; }
            if (!string.IsNullOrEmpty(photoUrl)) { returnObj.Picture = photoUrl; }

            returnObj.SecurityObj = new Model.Json.Security { Read = rwda.IsRead, Write = rwda.IsWrite, Append = rwda.IsAppend, Delete = rwda.IsDelete };

            return returnObj;
        }

        /// <summary>
        /// Resolves a logical name to a column id via GetAttributeId, then reads that column from
        /// the value row; an unresolved id yields an empty string.
        /// </summary>
        private static string GetAttributeValue(DataTable mainTable, DataRow metaDataRow, string columnName)
        {
            string returnObj = string.Empty;

            string columnId = GetAttributeId(mainTable, columnName);

            if (columnId != string.Empty)
            {
                returnObj = metaDataRow.SafeDbString(columnId);
            }

            return returnObj;

        }

        /// <summary>
        /// Returns "" for a null or row-less metadata table. Otherwise the first row whose
        /// columnName matches supplies the id, and a name with no row throws
        /// IndexOutOfRangeException on [0].
        /// </summary>
        private static string GetAttributeId(DataTable mainTable, string columnName)
        {
            string returnObj = "";

            if (mainTable != null && mainTable.Rows.Count > 0)
            {
                DataRow dataRow = mainTable.Select("columnName='" + columnName + "'")[0];
                returnObj = dataRow.SafeDbString("id");
            }

            return returnObj;
        }

        private static string GetLookupValue(DataSet dataSet, string columnName, int id)
        {

            // -1 is the marker ToModel sets when no id was found.
            if (id == -1) { return string.Empty; }

            int lookupId = OCConstant.INVALID_ID;
            DataTable dataTable = dataSet.Tables[0];
            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                DataRow dataRow = dataTable.Select("columnName='" + columnName + "'")[0];
                // lookUpId is the index, within the DataSet, of the table that holds this field's
                // id/value pairs.
                lookupId = dataRow.SafeDbInt("lookUpId");
            }

            // The first row whose id matches gives the display text; if nothing matches, [0]
            // throws.
            DataRow dataLookUpRow = dataSet.Tables[lookupId].Select(string.Format("id='{0}'", id))[0];
            return dataLookUpRow.SafeDbString("value");
        }

        /// <summary>
        /// Joins two address lines with ", " when both are present and returns whichever one is
        /// non-empty otherwise. Two null or empty lines give an empty string. For example, an empty
        /// first line and "Suite 5" give "Suite 5".
        /// </summary>
        public static string GetStreetAddress(string address_1, string address_2)
        {
            if (string.IsNullOrEmpty(address_1) && 
                string.IsNullOrEmpty(address_2)) { return String.Empty; }
            else if (string.IsNullOrEmpty(address_1)) { return address_2; }
            else if (string.IsNullOrEmpty(address_2)) { return address_1; }
            else return address_1 + ", " + address_2;
        }
    }
}
