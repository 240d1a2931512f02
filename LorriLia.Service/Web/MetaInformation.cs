/*
 * Builds DataSets that describe the fields of contact, account, opportunity and campaign entities,
 * or of a tracker binder, for a SOAP service. GetDataSet checks the request parameters, loads an
 * XSD into an empty DataSet, and then, by service subtype, fills the DataSet's first table from
 * entity metadata (GetMetaInformation) or from a binder's metadata (GetTrackerMetaData). Each row
 * gets a serial id, an internal name, a schema name from the SchemaLookup switch tables, and its
 * flags. List and user fields also get "~"-separated choices and a default value, taken from
 * GetListValues with GetTrackerListValues, from GetUserValues, or from the entity lookup tables.
 * The entity and user paths read the current group id from SessionSettings.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.IO;
using System.Text;
using LorriLia.Utils;
using LorriLia.Component;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.DBLayer.Metabase;
using LorriLia.DBLayer.Account;
using LorriLia.BusinessLayer.Account;
using LorriLia.DBLayer.Tracker;

namespace LorriLia.Service.Web
{
    /// <summary>
    /// Every member is static, so an instance carries no state; results are produced fresh on each
    /// GetDataSet call.
    /// </summary>
    public class MetaInformation: ServiceBase
    {
        /// <summary>
        /// Empty constructor; nothing is initialised because the class keeps no instance fields.
        /// </summary>
        public MetaInformation()
        {      
        }
    

        /// <summary>
        /// Returns the XSD text that defines the tables and columns of the result DataSet. Every
        /// column name written by GetTrackerMetaData and GetMetaInformation (sid, isLock,
        /// internalName, listChoices and so on) must exist in this schema, or the DataRow indexer
        /// throws.
        /// </summary>
        internal static string GetXmlSchema()
        {
            OCResources res = new OCResources();
            return OCFile.ReadTextFile(res.ResourceDiskPath("Service/Web/MetaInformation.xsd"));
        }

        /// <summary>
        /// Maps the internal names built by GetTrackerMetaData ("fieldN" for fixed fields by id,
        /// "udfN" for user-defined fields by position) to schema names. Any name not listed, such
        /// as "field15" or "udf11", falls through and returns an empty string.
        /// </summary>
        static private string SchemaLookupIssue(string name)
        {
            string retVal = string.Empty;
            switch (name)
            {
                case "field0":
                    retVal = "issueId";
                    break;
                case "field1":
                    retVal = "caseNum";
                    break;
                case "field10":
                    retVal = "title";
                    break;
                case "field11":
                    retVal = "description";
                    break;
                case "field2":
                    retVal = "status";
                    break;
                case "field3":
                    retVal = "criticality";
                    break;
                case "field4":
                    retVal = "category";
                    break;
                case "field5":
                    retVal = "kind";
                    break;
                case "field6":
                    retVal = "createdUser";
                    break;
                case "field8":
                    retVal = "createdDate";
                    break;
                case "field7":
                    retVal = "modifiedUser";
                    break;
                case "field9":
                    retVal = "modifiedDate";
                    break;
                case "field12":
                    retVal = "resolution";
                    break;
                case "field13":
                    retVal = "comments";
                    break;
                case "field14":
                    retVal = "assignedTo";
                    break;
                // User-defined names map to themselves, so udf1 to udf10 keep their internal name
                // as the schema name.
                case "udf1":
                    retVal = "udf1";
                    break;
                case "udf2":
                    retVal = "udf2";
                    break;
                case "udf3":
                    retVal = "udf3";
                    break;
                case "udf4":
                    retVal = "udf4";
                    break;
                case "udf5":
                    retVal = "udf5";
                    break;
                case "udf6":
                    retVal = "udf6";
                    break;
                case "udf7":
                    retVal = "udf7";
                    break;
                case "udf8":
                    retVal = "udf8";
                    break;
                case "udf9":
                    retVal = "udf9";
                    break;
                case "udf10":
                    retVal = "udf10";
                    break;
            }
            // Empty when no case matched; callers store that empty string as schemaName without
            // further checks.
            return retVal;
        }

        /// <summary>
        /// Dispatches on entity to the per-entity switch table. The name is the "table.column"
        /// string built in GetMetaInformation. An entity other than the four handled returns an
        /// empty string rather than throwing.
        /// </summary>
        static public string SchemaLookupMeta(MetaConstants.MetaEntity me, string name)
        {
            switch (me)
            {
                case MetaConstants.MetaEntity.Contact:
                    return SchemaLookupMetaContact(name);
                case MetaConstants.MetaEntity.Account:
                    return SchemaLookupMetaAccount(name);
                case MetaConstants.MetaEntity.Opportunity:
                    return SchemaLookupMetaOpportunity(name);
                case MetaConstants.MetaEntity.Campaign:
                    return SchemaLookupMetaCampaign(name);
            }
            return string.Empty;
        }

         /// <summary>
         /// Maps contact metadata names of the form "contactmeta.&lt;column&gt;" to schema names.
         /// For example, "contactmeta.zip_code" gives "zip" and "contactmeta.group_id" gives
         /// "orgId". Unknown names return an empty string.
         /// </summary>
         static private string SchemaLookupMetaContact(string name)
        {
            string retVal = string.Empty;
            switch (name)
            {
                case "contactmeta.source_id":
                    retVal = "contactSource";
                    break;
                case "contactmeta.notes":
                    retVal = "description";
                    break;
                case "contactmeta.created_by_user_id":
                    retVal = "createdUser";
                    break;
                case "contactmeta.created_by_date_time":
                    retVal = "createdDate";
                    break;
                case "contactmeta.modified_by_user_id":
                    retVal = "modifiedUser";
                    break;
                case "contactmeta.modified_by_date_time":
                    retVal = "modifiedDate";
                    break;
                case "contactmeta.zip_code":
                    retVal = "zip";
                    break;
                case "contactmeta.other_zip_code":
                    retVal = "otherZip";
                    break;
                case "contactmeta.city":
                    retVal = "city";
                    break;
                case "contactmeta.other_city":
                    retVal = "otherCity";
                    break;
                case "contactmeta.other_address_1":
                    retVal = "otherAddress1";
                    break;
                case "contactmeta.address_1":
                    retVal = "address1";
                    break;
                case "contactmeta.other_address_2":
                    retVal = "otherAddress2";
                    break;
                case "contactmeta.address_2":
                    retVal = "address2";
                    break;
                case "contactmeta.assistant_phone":
                    retVal = "assistantPhone";
                    break;
                case "contactmeta.assistant_name":
                    retVal = "assistantName";
                    break;
                case "contactmeta.birthdate":
                    retVal = "birthDate";
                    break;
                case "contactmeta.currency_id":
                    retVal = "currencyType";
                    break;
                case "contactmeta.state_id":
                    retVal = "state";
                    break;
                case "contactmeta.other_state_id":
                    retVal = "otherState";
                    break;
                case "contactmeta.country_id":
                    retVal = "country";
                    break;
                case "contactmeta.other_country_id":
                    retVal = "otherCountry";
                    break;
                case "contactmeta.home_phone":
                    retVal = "homePhone";
                    break;
                case "contactmeta.fax":
                    retVal = "fax";
                    break;
                case "contactmeta.alt_work_phone":
                    retVal = "alternateWorkPhone";
                    break;
                case "contactmeta.mobile_phone":
                    retVal = "mobilePhone";
                    break;
                case "contactmeta.email_opt_out":
                    retVal = "emailOptOut";
                    break;
                case "contactmeta.email_address":
                    retVal = "emailAddress";
                    break;
                case "contactmeta.reports_to":
                    retVal = "reportsTo";
                    break;
                case "contactmeta.department":
                    retVal = "department";
                    break;
                case "contactmeta.work_phone":
                    retVal = "workPhone";
                    break;
                case "contactmeta.company_name":
                    retVal = "companyName";
                    break;
                case "contactmeta.title":
                    retVal = "title";
                    break;
                case "contactmeta.salutation":
                    retVal = "salutation";
                    break;
                case "contactmeta.last_name":
                    retVal = "lastName";
                    break;
                case "contactmeta.first_name":
                    retVal = "firstName";
                    break;
                case "contactmeta.group_id":
                    retVal = "orgId";
                    break;
                case "contactmeta.contact_id":
                    retVal = "contactId";
                    break;
                case "contactmeta.owner_id":
                    retVal = "owner";
                    break;
                case "contactmeta.website":
                    retVal = "webSite";
                    break;
                case "contactmeta.alternate_email_address":
                    retVal = "alternateEmailAddress";
                    break;
                case "contactmeta.parent_account_id":
                    retVal = "parentAccount";
                    break;


                // The ten user-defined contact columns live in the contactmetaudf table; colN maps
                // to udfN, so "contactmetaudf.col3" gives "udf3".
                case "contactmetaudf.col1":
                    retVal = "udf1";
                    break;
                case "contactmetaudf.col2":
                    retVal = "udf2";
                    break;
                case "contactmetaudf.col3":
                    retVal = "udf3";
                    break;
                case "contactmetaudf.col4":
                    retVal = "udf4";
                    break;
                case "contactmetaudf.col5":
                    retVal = "udf5";
                    break;
                case "contactmetaudf.col6":
                    retVal = "udf6";
                    break;
                case "contactmetaudf.col7":
                    retVal = "udf7";
                    break;
                case "contactmetaudf.col8":
                    retVal = "udf8";
                    break;
                case "contactmetaudf.col9":
                    retVal = "udf9";
                    break;
                case "contactmetaudf.col10":
                    retVal = "udf10";
                    break;

            }
            // Empty string for any name not matched above, including a udf column number above 10.
            return retVal;
        }


        /// <summary>
        /// Same scheme as the contact table, for "accountmeta.&lt;column&gt;" names. Matching is
        /// exact and case-sensitive because it is a string switch, so "AccountMeta.city" would
        /// return an empty string.
        /// </summary>
        static private string SchemaLookupMetaAccount(string name)
        {
            string retVal = string.Empty;
            switch (name)
            {
                case "accountmeta.account_id":
                    retVal = "accountId";
                    break;
                case "accountmeta.account_number":
                    retVal = "accountNumber";
                    break;
                case "accountmeta.account_name":
                    retVal = "accountName";
                    break;
                case "accountmeta.short_name":
                    retVal = "shortName";
                    break;
                case "accountmeta.parent_account_id":
                    retVal = "parentAccountSid";
                    break;
                case "accountmeta.primary_contact":
                    retVal = "primaryContact";
                    break;
                case "accountmeta.relationship_type_list_id":
                    retVal = "relationshipType";
                    break;
                case "accountmeta.main_phone":
                    retVal = "mainPhone";
                    break;
                case "accountmeta.other_phone":
                    retVal = "otherPhone";
                    break;
                case "accountmeta.is_archive":
                    retVal = "isArchive";
                    break;
                case "accountmeta.industry":
                    retVal = "industry";
                    break;
                case "accountmeta.annual_revenue":
                    retVal = "annualRevenue";
                    break;
                case "accountmeta.num_of_employees":
                    retVal = "numOfEmployees";
                    break;
                case "accountmeta.sic_code":
                    retVal = "sicCode";
                    break;
                case "accountmeta.ownership":
                    retVal = "ownerShip";
                    break;
                case "accountmeta.ticker_symbol":
                    retVal = "tickerSymbol";
                    break;
                case "accountmeta.source_id":
                    retVal = "accountSource";
                    break;
                case "accountmeta.description":
                    retVal = "description";
                    break;
                case "accountmeta.created_by_user_id":
                    retVal = "createdUser";
                    break;
                case "accountmeta.created_by_date_time":
                    retVal = "createdDate";
                    break;
                case "accountmeta.modified_by_user_id":
                    retVal = "modifiedUser";
                    break;
                case "accountmeta.modified_by_date_time":
                    retVal = "modifiedDate";
                    break;
                case "accountmeta.zip_code":
                    retVal = "zip";
                    break;
                case "accountmeta.city":
                    retVal = "city";
                    break;
                case "accountmeta.address_1":
                    retVal = "address1";
                    break;
                case "accountmeta.address_2":
                    retVal = "address2";
                    break;
                case "accountmeta.currency_id":
                    retVal = "currency";
                    break;
                case "accountmeta.state_id":
                    retVal = "state";
                    break;
                case "accountmeta.country_id":
                    retVal = "country";
                    break;
                case "accountmeta.fax":
                    retVal = "fax";
                    break;
                case "accountmeta.email_address":
                    retVal = "emailAddress";
                    break;
                case "accountmeta.group_id":
                    retVal = "orgId";
                    break;
                case "accountmeta.owner_id":
                    retVal = "owner";
                    break;
                case "accountmeta.web_site":
                    retVal = "webSite";
                    break;

                // User-defined account columns: "accountmetaudf.colN" gives "udfN" for N from 1 to
                // 10.
                case "accountmetaudf.col1":
                    retVal = "udf1";
                    break;
                case "accountmetaudf.col2":
                    retVal = "udf2";
                    break;
                case "accountmetaudf.col3":
                    retVal = "udf3";
                    break;
                case "accountmetaudf.col4":
                    retVal = "udf4";
                    break;
                case "accountmetaudf.col5":
                    retVal = "udf5";
                    break;
                case "accountmetaudf.col6":
                    retVal = "udf6";
                    break;
                case "accountmetaudf.col7":
                    retVal = "udf7";
                    break;
                case "accountmetaudf.col8":
                    retVal = "udf8";
                    break;
                case "accountmetaudf.col9":
                    retVal = "udf9";
                    break;
                case "accountmetaudf.col10":
                    retVal = "udf10";
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Same scheme for opportunity metadata, with "opportunitymeta.&lt;column&gt;" standard
        /// columns and "opportunitymetaudf.colN" user-defined columns. Unmatched names give an
        /// empty string.
        /// </summary>
        static private string SchemaLookupMetaOpportunity(string name)
        {
            string retVal = string.Empty;
            switch (name)
            {
                case "opportunitymeta.opportunity_id":
                    retVal = "opportunityId";
                    break;
                case "opportunitymeta.opportunity_title":
                    retVal = "title";
                    break;
                case "opportunitymeta.opportunity_stage_list_id":
                    retVal = "opportunityStage";
                    break;
                case "opportunitymeta.opportunity_type_list_id":
                    retVal = "opportunityType";
                    break;
                case "opportunitymeta.estimated_close_date":
                    retVal = "estimatedCloseTime";
                    break;
                case "opportunitymeta.amount":
                    retVal = "amount";
                    break;
                case "opportunitymeta.probability":
                    retVal = "probability";
                    break;
                case "opportunitymeta.estimated_revenue":
                    retVal = "estimatedRevenue";
                    break;
                case "opportunitymeta.main_competitor":
                    retVal = "mainCompetitor";
                    break;
                case "opportunitymeta.next_step":
                    retVal = "nextStep";
                    break;
                case "opportunitymeta.description":
                    retVal = "description";
                    break;
                case "opportunitymeta.created_by_user_id":
                    retVal = "createdUser";
                    break;
                case "opportunitymeta.created_by_date_time":
                    retVal = "createdDate";
                    break;
                case "opportunitymeta.modified_by_user_id":
                    retVal = "modifiedUser";
                    break;
                case "opportunitymeta.modified_by_date_time":
                    retVal = "modifiedDate";
                    break;
                case "opportunitymeta.currency_id":
                    retVal = "currencyType";
                    break;
                case "opportunitymeta.group_id":
                    retVal = "orgId";
                    break;
                case "opportunitymeta.owner_id":
                    retVal = "owner";
                    break;
                // User-defined opportunity columns map colN to udfN, 1 to 10.
                case "opportunitymetaudf.col1":
                    retVal = "udf1";
                    break;
                case "opportunitymetaudf.col2":
                    retVal = "udf2";
                    break;
                case "opportunitymetaudf.col3":
                    retVal = "udf3";
                    break;
                case "opportunitymetaudf.col4":
                    retVal = "udf4";
                    break;
                case "opportunitymetaudf.col5":
                    retVal = "udf5";
                    break;
                case "opportunitymetaudf.col6":
                    retVal = "udf6";
                    break;
                case "opportunitymetaudf.col7":
                    retVal = "udf7";
                    break;
                case "opportunitymetaudf.col8":
                    retVal = "udf8";
                    break;
                case "opportunitymetaudf.col9":
                    retVal = "udf9";
                    break;
                case "opportunitymetaudf.col10":
                    retVal = "udf10";
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Same scheme for campaign metadata, with "campaignmeta.&lt;column&gt;" and
        /// "campaignmetaudf.colN". Unmatched names give an empty string.
        /// </summary>
        static private string SchemaLookupMetaCampaign(string name)
        {
            string retVal = string.Empty;
            switch (name)
            {
                case "campaignmeta.campaign_id":
                    retVal = "campaignId";
                    break;
                case "campaignmeta.name":
                    retVal = "name";
                    break;
                case "campaignmeta.campaign_type_list_id":
                    retVal = "campaignType";
                    break;
                case "campaignmeta.campaign_status_list_id":
                    retVal = "campaignStatus";
                    break;
                case "campaignmeta.start_date":
                    retVal = "startDate";
                    break;
                case "campaignmeta.end_date":
                    retVal = "endDate";
                    break;
                case "campaignmeta.expected_revenue":
                    retVal = "expectedRevenue";
                    break;
                case "campaignmeta.budgeted_cost":
                    retVal = "budgetedCost";
                    break;
                case "campaignmeta.actual_revenue":
                    retVal = "actualRevenue";
                    break;
                case "campaignmeta.description":
                    retVal = "description";
                    break;
                case "campaignmeta.created_by_user_id":
                    retVal = "createdUser";
                    break;
                case "campaignmeta.created_by_date_time":
                    retVal = "createdDate";
                    break;
                case "campaignmeta.modified_by_user_id":
                    retVal = "modifiedUser";
                    break;
                case "campaignmeta.modified_by_date_time":
                    retVal = "modifiedDate";
                    break;
                case "campaignmeta.group_id":
                    retVal = "orgId";
                    break;
                case "campaignmeta.owner_id":
                    retVal = "owner";
                    break;
                // User-defined campaign columns map colN to udfN, 1 to 10.
                case "campaignmetaudf.col1":
                    retVal = "udf1";
                    break;
                case "campaignmetaudf.col2":
                    retVal = "udf2";
                    break;
                case "campaignmetaudf.col3":
                    retVal = "udf3";
                    break;
                case "campaignmetaudf.col4":
                    retVal = "udf4";
                    break;
                case "campaignmetaudf.col5":
                    retVal = "udf5";
                    break;
                case "campaignmetaudf.col6":
                    retVal = "udf6";
                    break;
                case "campaignmetaudf.col7":
                    retVal = "udf7";
                    break;
                case "campaignmetaudf.col8":
                    retVal = "udf8";
                    break;
                case "campaignmetaudf.col9":
                    retVal = "udf9";
                    break;
                case "campaignmetaudf.col10":
                    retVal = "udf10";
                    break;
            }
            return retVal;
        }

  
 
         /// <summary>
         /// Entry point that builds the meta-information DataSet for a request. columnNumbers and
         /// sortClause must be empty strings, and subType selects which filler runs. It throws
         /// SoapException with the client fault code on every rejected input, so callers receive a
         /// SOAP client fault rather than an empty result.
         /// </summary>
         internal static DataSet GetDataSet(int subType, string columnNumbers, string filterName, string sortClause)
        {
            // Both parameters must be exactly string.Empty. The comparison is by value, so a null
            // argument is also unequal to string.Empty and is rejected here.
            if (columnNumbers != string.Empty || sortClause != string.Empty)       
            {
                throw new SoapException("columnNumbers or sortClause parameters for this service type is not supported. Please pass empty string for these parameters", SoapException.ClientFaultCode);
            }

            // -1 is treated as "no subtype given" and is rejected before any schema or database
            // work is done.
            if (subType == -1)
            {
                throw new SoapException("Service subtype cannot be empty for this call", SoapException.ClientFaultCode);
            }

            // A new DataSet is built from the XSD on every call, so its first table starts empty
            // and only the rows added below appear in the result.
            DataSet ds = new DataSet();
            string xmlSchema = GetXmlSchema();
            TextReader xmlReader = new StringReader(xmlSchema);
            ds.ReadXmlSchema(xmlReader);
            // The reader is closed only after ReadXmlSchema has consumed it; if ReadXmlSchema
            // throws, this line is not reached.
            xmlReader.Close();

            // The integer subtype is cast to OCServiceType; any value without a case below reaches
            // the default branch and throws.
            switch ((OCServiceType)subType)
            {
                // This subtype takes no filter and fills the table from the Contact entity's
                // metadata for the current session group.
                case OCServiceType.CTIssueInformation:
                    if (filterName != string.Empty)
                    {
                        throw new SoapException("filter parameter for this service type is not supported. Please pass empty string for these parameters", SoapException.ClientFaultCode);
                    }
                    GetMetaInformation(MetaConstants.MetaEntity.Contact, ref ds);
                    break;

                // The tracker subtype requires a filter that names a binder id; an empty filter is
                // rejected before any parsing.
                case OCServiceType.Tracker:
                    if (filterName == string.Empty)
                    {
                        throw new SoapException("Binder id should be supplied in the filter for this service type. Please see the documentation", SoapException.ClientFaultCode);
                    }
                    // The filter is a "~"-separated list of key=value pairs. For example,
                    // "BinderId = 12~x=y" splits into "BinderId = 12" and "x=y".
                    string[] filteParts =filterName.Split("~".ToCharArray());
                    
                    // -1 doubles as the "not found" sentinel, checked after the loop.
                    int binderId=-1;
                    
                    foreach(string filterPart in filteParts)
                    {
                        string[] filterAtt = filterPart.Split("=".ToCharArray());
                        // The key is trimmed and lower-cased, so "BinderId " matches. The value "
                        // 12" is trimmed and converted to 12, and the loop stops at the first
                        // binderid pair.
                        if(filterAtt[0].Trim().ToLower()=="binderid")
                        {
                            // Convert.ToInt32 throws a FormatException when the value is not
                            // numeric, so such a filter fails with that exception instead of a
                            // SoapException.
                            binderId=Convert.ToInt32(filterAtt[1].Trim());
                            break;
                        }
                    }

                    // Reached with -1 when no pair had the binderid key, and also when the caller
                    // passed binderid=-1 explicitly. Both cases give the same fault.
                    if (binderId == -1)
                    {
                        throw new SoapException("Binder id should be supplied in the filter for this service type. Please see the documentation", SoapException.ClientFaultCode);
                    };

                    GetTrackerMetaData(binderId, ref ds);
                    break;

                // Any other subtype, including valid OCServiceType values not handled here, is
                // refused with a client fault.
                default:
                    throw new SoapException("The current subtype is not support for this service id", SoapException.ClientFaultCode);
            }

            return ds;
        }

        /// <summary>
        /// Appends one row to ds.Tables[0] for each field that TrackerMetaDB returns for the
        /// binder, in the order of the returned rows. ds must already hold the schema loaded in
        /// GetDataSet.
        /// </summary>
        private static void GetTrackerMetaData(int binderId, ref DataSet ds)
        {
            TrackerMetaDB trackerMetaDb = new TrackerMetaDB();
            DataTable dt = trackerMetaDb.GetTrackerMetabase(binderId, false); 
            
            DataRow dr;
            // Counter for user-defined fields. It advances only on non-fixed rows, so udf
            // numbering follows the row order of the metadata table.
            int udfNum = 1;
            // Reused across iterations; each list or user branch overwrites both through out
            // parameters before they are stored, so a previous field's values never leak into a
            // later row.
            string listChoices = string.Empty;
            string defaultValue = string.Empty;
            MetaConstants.MetaType metatype;
            foreach (DataRow row in dt.Rows)
            {
                dr = ds.Tables[0].NewRow();
                int id = Convert.ToInt32(row["id"]);
                // The serial id is derived from the MetaInformation service type and the field id,
                // with the same arguments as in GetMetaInformation.
                dr["sid"] = LorriLia.Utils.Service.GetSerial(OCServiceType.MetaInformation, id, false, -1);
                dr["isLock"] = true;
                metatype = (MetaConstants.MetaType)Convert.ToInt32(row["type"]);
                dr["metaInformationId"] = id;

                // Fixed fields are named by their database id and others by position. For example,
                // rows (fixed id 2, non-fixed, non-fixed) become "field2", "udf1" and "udf2".
                if ((bool)row["isFixed"])
                {
                    dr["internalName"] = string.Format("field{0}", id);
                }
                else
                {
                    dr["internalName"] = string.Format("udf{0}", udfNum++);
                }
                // Reads internalName back from the new row to look up the schema name. Fixed ids
                // outside 0 to 14, or a 11th user-defined field, get an empty schemaName.
                dr["schemaName"] = SchemaLookupIssue((string)dr["internalName"]);
                dr["externalName"] = (string)row["name"];
                dr["sectionName"] = (string)row["sectionName"];
                dr["isPreferred"] = (bool)row["isPreferred"];
                dr["isRequired"] = (bool)row["isRequired"];
                dr["isReadOnly"] = (bool)row["isReadOnly"];

                // List fields take their choices and default from the binder's list tables through
                // GetListValues, which runs one database fetch per list field.
                if (metatype == MetaConstants.MetaType.List)
                {
                    GetListValues(binderId, id, out listChoices, out defaultValue);
                    dr["listChoices"] = listChoices;
                    dr["defaultValue"] = defaultValue;
                }

                // User fields list the group's users. Fixed fields include the e-mail address in
                // each entry and non-fixed fields use the full name only. No default is set.
                if (metatype == MetaConstants.MetaType.User)
                {
                    GetUserValues((bool)row["isFixed"], out listChoices);
                    dr["listChoices"] = listChoices;
                    dr["defaultValue"] = string.Empty;
                }

                // Every tracker field is marked visible; for fields that are neither list nor
                // user, listChoices and defaultValue are left unset.
                dr["isVisible"] = true;
                // The stored metaBasicType is the coarse type derived from the detailed MetaType
                // read from the row.
                MetaConstants.MetaBasicType metaBasicType = MetaConstants.GetBasicType(metatype);
                dr["metaBasicType"] = (int)metaBasicType;

                ds.Tables[0].Rows.Add(dr);
            }
        }

        /// <summary>
        /// Appends one row to ds.Tables[0] for each field of the given entity, using the metadata
        /// that MetaDB returns for the current session group. ds must already have the XSD schema
        /// loaded.
        /// </summary>
        public static void GetMetaInformation(MetaConstants.MetaEntity me, ref DataSet ds)
        {
            MetaDB metaDb = new MetaDB();
            // In the returned DataSet, table 0 holds the field definitions, and the other tables
            // hold list values that each field reaches through its lookUpId.
            DataSet metaDs = metaDb.GetEmptyData(me, SessionSettings.GroupId , false, SessionSettings.GetConfigureInfo());
            DataRow dr;
            MetaConstants.MetaBasicType basicType;
            foreach (DataRow row in metaDs.Tables[0].Rows)
            {
                dr = ds.Tables[0].NewRow();
                int id = Convert.ToInt32(row["id"]);
                dr["sid"] = LorriLia.Utils.Service.GetSerial(OCServiceType.MetaInformation, id, false, -1);
                dr["isLock"] = true;
                dr["metaInformationId"] = id;



                // The detailed type is read once and reduced to its basic type. The basic type
                // decides below whether list choices are gathered.
                basicType = MetaConstants.GetBasicType((MetaConstants.MetaType)Convert.ToInt32(row["type"]));
                dr["metaBasicType"] = (int)basicType;

                // The internal name joins table and column, for example "contactmeta" and "city"
                // give "contactmeta.city". SchemaLookupMeta then turns that into "city".
                dr["internalName"] = string.Format("{0}.{1}", (string)row["tableName"], (string)row["columnName"]);
                dr["schemaName"] = SchemaLookupMeta(me, (string)dr["internalName"]);
                dr["externalName"] = (string)row["name"];
                dr["sectionName"] = (string)row["sectionName"];
                dr["isPreferred"] = (bool)row["isPreferred"];
                dr["isRequired"] = (bool)row["isRequired"];
                dr["isReadOnly"] = (bool)row["isReadOnly"];
                  
                // Only single- and multi-select list fields gather choices; other fields leave
                // listChoices and defaultValue unset.
                if(basicType==MetaConstants.MetaBasicType.List || basicType == MetaConstants.MetaBasicType.MultiSelectList )
                {
                    // lookUpId is used directly as a table index into metaDs, so it must point at
                    // an existing table or the indexer throws.
                    int lookUpId=Convert.ToInt32(row["lookUpId"]);
                    foreach (DataRow lrow in metaDs.Tables[lookUpId].Rows)
                    {
                        // A fresh row's column holds DBNull, and casting DBNull to string would
                        // throw, so it is set to an empty string before the first append.
                        if (Convert.IsDBNull(dr["listChoices"])) dr["listChoices"] = string.Empty;
                        // The separator goes in only between values. For example, values "A" and
                        // "B" give "A~B", and a single value gives "A" with no trailing "~".
                        if ((string)dr["listChoices"] != string.Empty)
                        {
                            dr["listChoices"] = (string)dr["listChoices"] + "~";
                        }
                        dr["listChoices"] = (string)dr["listChoices"] + (string)lrow["value"];
                        // Each default row overwrites defaultValue, so when several rows are
                        // flagged the last one wins. With none flagged, defaultValue stays unset.
                        if ((bool)lrow["isDefault"]) dr["defaultValue"] = (string)lrow["value"];
                   }
                }
               

                // Entity fields are all marked visible, the same as in the tracker path.
                dr["isVisible"] = true;

                ds.Tables[0].Rows.Add(dr);
            }          
        }

        /// <summary>
        /// Builds the "~"-separated user list for a tracker user field. The output is an empty
        /// string when the group has no users.
        /// </summary>
        private static void GetUserValues(bool isFixed, out string listChoices)
        {
            StringBuilder sbChoices = new StringBuilder();

            UserDB userDB=new UserDB();
            // Users come from the current session group, with the first-name sort option, so the
            // choices appear in the order the query returns them.
            List<UserInfo> users=userDB.GetUsersByGroup(SortByName.FirstName , SessionSettings.GroupId, UserType.Last , null);
            
            foreach(UserInfo user in users)
            {
                // The separator is added before every entry except the first, giving for example
                // "Ann~Bob".
                if (sbChoices.Length > 0) sbChoices.Append("~");
                sbChoices.Append(isFixed ? user.FullNameWithEmail  : user.FullName );
            }
            
            listChoices = sbChoices.ToString();
        }

        /// <summary>
        /// Fills the choices and default for one tracker list field. Both outputs start empty, so
        /// ids with no matching branch return empty strings. Every call fetches all of the binder's
        /// field list tables again.
        /// </summary>
        private static void GetListValues(int binderId, int id, out string listChoices,out string defaultValue)
        {
            listChoices = string.Empty;
            defaultValue = string.Empty;
            TrackerDB trackerDb = new TrackerDB();

            DataSet ds = trackerDb.GetFieldListValues(binderId);
            // Ids up to 15 are fixed fields, and each has its own table in the fetched DataSet;
            // ids above 15 share one table.
            if (id <= 15)
            {
                // Only ids 2 to 5 have a table, mapped to tables 0 to 3 in order. Any other id up
                // to 15 leaves both outputs empty.
                switch (id)
                {
                    case 2:
                        GetTrackerListValues(ds.Tables[0], id, out listChoices,out defaultValue);
                        break;
                    case 3:
                        GetTrackerListValues(ds.Tables[1], id, out listChoices, out defaultValue);
                        break;
                    case 4:
                        GetTrackerListValues(ds.Tables[2], id, out listChoices, out defaultValue);
                        break;
                    case 5:
                        GetTrackerListValues(ds.Tables[3], id, out listChoices, out defaultValue);
                        break;
                }
            }
            else
            {
                // Table 6 holds values for all user-defined list fields; GetTrackerListValues
                // picks out this field's rows by its udf number.
                GetTrackerListValues(ds.Tables[6], id, out listChoices, out defaultValue);
            }
        }

        /// <summary>
        /// Joins the value column of the table's matching rows with "~" and picks the default. The
        /// id is shifted down by 15, and rows are filtered only when the result is positive.
        /// </summary>
        private static void GetTrackerListValues(DataTable dt, int id,out string listChoices,out string defaultValue)
        {
            listChoices = string.Empty;
            defaultValue = string.Empty;
            StringBuilder sbChoices = new StringBuilder();

            // For example, id 17 becomes 2 and keeps only rows with udfNum 2. Id 3 becomes -12, so
            // the filter is skipped and every row in the table is used.
            id = id - 15;
            foreach (DataRow row in dt.Rows)
            {
                if (id > 0)
                {
                    // Rows for other user-defined fields in the shared table are skipped.
                    if (id != Convert.ToInt32(row["udfNum"])) continue;
                }
                if (sbChoices.Length > 0) sbChoices.Append("~");
                // The value is appended as an object, so a DBNull value appends an empty string
                // rather than failing here.
                sbChoices.Append(row["value"]);
                // isDefault is a string flag compared case-insensitively with "y". When several
                // rows match, the last one becomes the default.
                if (((string)row["isDefault"]).ToLower() == "y")
                {
                    defaultValue = (string)row["value"];
                }
            }
            // An empty string results when no row matched, for example a udf number absent from
            // the table.
            listChoices = sbChoices.ToString();
        }
    }
}
