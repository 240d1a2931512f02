/*
 * Renders a short contact card into lblShortDetails from a metadata DataSet, but only when MetaId
 * is Contact; other entities leave the label untouched. Each contact field is looked up by column
 * name through GetFieldValue. That method reads field definitions from the first table, the record
 * from the second, and list values from the lookup table at the index a definition names.
 */
using System;
using System.Data;
using System.Text;
using System.Web.UI;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.Utils;

namespace LorriLia.Mobile.MetaBase
{
    public partial class ShortDetails : System.Web.UI.UserControl
    {
        public MetaConstants.MetaEntity MetaId;
        public DataSet DsMetaBase;
        protected void Page_Load(object sender, EventArgs e)
        {
            StringBuilder htmlString = new StringBuilder();
            ShortContactInfo contact;

            switch (MetaId)
            {
                case MetaConstants.MetaEntity.Contact:
                    contact = new ShortContactInfo
                    {
                        FirstName = GetFieldValue("first_name"),
                        LastName = GetFieldValue("last_name"),
                        Title = GetFieldValue("title"),
                        Organization = GetFieldValue("company_name"),
                        StreetAddress1 = GetFieldValue("address_1"),
                        StreetAddress2 = GetFieldValue("address_2"),
                        City = GetFieldValue("city"),
                        State = GetFieldValue("state_id"),
                        Zip = GetFieldValue("zip_code"),
                        Country = GetFieldValue("country_id"),
                        Phone = GetFieldValue("work_phone"),
                        Email = GetFieldValue("email_address")
                    };
                    lblShortDetails.Text = contact.ToHtmlString();
                    break;
            }
        }

        private string GetFieldValue(string columnName)
        {
            // Needs exactly one definition row for the column and exactly one record row; any
            // other count yields an empty string.
            var rows = DsMetaBase.Tables[0].Select("columnName = '" + columnName + "'");
            if (rows.Length == 1)
            {
                var id = (int)rows[0]["id"];
                var type = MetaConstants.GetBasicType((MetaConstants.MetaType)Convert.ToInt32(rows[0]["type"]));
                var lookUpId = Convert.ToInt32(rows[0]["lookUpId"]);

                if (DsMetaBase.Tables[1].Rows.Count == 1)
                {
                    // Record columns are named by the field's numeric id, so a field with id 17 is
                    // read from column "17".
                    var fieldValue = DsMetaBase.Tables[1].Rows[0][id.ToString()].ToString().Trim();
                    switch (type)
                    {
                        default:
                            return fieldValue;
                        case MetaConstants.MetaBasicType.List:
                            // A list field stores a lookup row id: with lookUpId 3 and stored
                            // value "5", it returns the value column of the row with id 5 in
                            // Tables[3]; a missing table, a blank value or no match falls through
                            // to the empty string.
                            if (lookUpId > 0 && DsMetaBase.Tables.Count > lookUpId && fieldValue != string.Empty)// Contains Lookup data
                            {
                                var filteredRow = DsMetaBase.Tables[lookUpId].Select("id = " + fieldValue);
                                if (filteredRow.Length > 0)
                                {
                                    return filteredRow[0]["value"].ToString().Trim();
                                }
                            }
                            break;
                    }
                }
            }
            return string.Empty;
        }
    }
}
