/*
 * Builds the JSON account detail model from a DataSet with three kinds of table. Tables[0] maps
 * each logical column name to a column id, and for coded fields to a lookup table index. Row 0 of
 * Tables[1] holds the values, keyed by those ids, and the lookup tables hold id/value pairs.
 * ToModel resolves each field through GetAttributeValue, which calls GetAttributeId. It resolves
 * state and country names through GetLookupValue and copies the caller's Rwda flags into the
 * Security object.
 */
using System;
using System.Data;
using System.Linq;
using LorriLia.Service.Rest.Model.Json;
using LorriLia.Utils;


namespace LorriLia.Service.Rest.Repository.Converter
{
    public class AccountDetail
    {
        public static Model.Json.AccountDetail ToModel(DataSet metaDataSet, BusinessLayer.Security.Rwda rwda, ConfigureInfo configureInfo)
        {
            // Only the first row of Tables[1] is read, and an empty Tables[1] throws here.
            DataRow metaDataRow = metaDataSet.Tables[1].Rows[0];
            DataTable dataTable = metaDataSet.Tables[0];

            // account_id must resolve to a numeric string, because it goes to Convert.ToInt32 with
            // no guard; an empty value throws FormatException.
            string acctId = GetAttributeValue(dataTable, metaDataRow, "account_id");
            string stateId = GetAttributeValue(dataTable, metaDataRow, "state_id");
            // A missing or empty id becomes -1, which GetLookupValue answers with an empty string
            // without searching any lookup table.
            int stateIdInt = string.IsNullOrEmpty(stateId) ? -1 : Convert.ToInt32(stateId);
            string countryId = GetAttributeValue(dataTable, metaDataRow, "country_id");
            int countryIdInt = string.IsNullOrEmpty(countryId)? -1 : Convert.ToInt32(countryId);

            // The Id exposed to clients is the encrypted serial from Util.EncryptSerial, not the
            // raw database id.
            Model.Json.AccountDetail returnObj = new Model.Json.AccountDetail
            {
                Id = Util.EncryptSerial(OCServiceType.Account, Convert.ToInt32(acctId), 0),
                AccountName = GetAttributeValue(dataTable, metaDataRow, "account_name"),
                AccountNumber = GetAttributeValue(dataTable, metaDataRow, "account_number"),
                EmailAddress = GetAttributeValue(dataTable, metaDataRow, "email_address"),
                MainPhone = GetAttributeValue(dataTable, metaDataRow, "main_phone"),
                StreetAddress = GetAttributeValue(dataTable, metaDataRow, "address_1"),
                City = GetAttributeValue(dataTable, metaDataRow, "city"),
                State = GetLookupValue(metaDataSet, "state_id", stateIdInt),
                StateId = stateIdInt,
                CountryId = countryIdInt,
                Country = GetLookupValue(metaDataSet, "country_id", countryIdInt),
                PostalCode = GetAttributeValue(dataTable, metaDataRow, "zip_code"),
                Fax = GetAttributeValue(dataTable, metaDataRow, "fax"),
                OtherPhone = GetAttributeValue(dataTable, metaDataRow, "other_phone"),
            };

            returnObj.SecurityObj = new Model.Json.Security { Read = rwda.IsRead, Write = rwda.IsWrite, Append = rwda.IsAppend, Delete = rwda.IsDelete };

            return returnObj;
        }

        /// <summary>
        /// This is a two-step lookup: the logical name becomes a column id, and that id is then
        /// read as a column of the value row. For example, if Tables[0] has a row with columnName
        /// "city" and id "7", the value comes from column "7" of metaDataRow. An unresolved id
        /// leaves the result empty.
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
        /// Returns "" when the metadata table is null or has no rows. Otherwise the first row whose
        /// columnName matches supplies the id; a name with no row throws IndexOutOfRangeException
        /// on [0].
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

            if (id == -1) { return string.Empty; }

            int lookupId = OCConstant.INVALID_ID;
            DataTable dataTable = dataSet.Tables[0];
            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                // The metadata row for the field carries lookUpId, which is the index within the
                // DataSet of the table holding this field's id/value pairs.
                DataRow dataRow = dataTable.Select("columnName='" + columnName + "'")[0];
                lookupId = dataRow.SafeDbInt("lookUpId");
            }

            // The first lookup row whose id matches gives the display text from its value column;
            // no match throws on [0].
            DataRow dataLookUpRow = dataSet.Tables[lookupId].Select(string.Format("id='{0}'", id))[0];
            return dataLookUpRow.SafeDbString("value");
        }
    }
}
