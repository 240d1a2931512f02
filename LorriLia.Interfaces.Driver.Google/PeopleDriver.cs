/*
 * Reads and writes the contacts of one Google contact group as DataSet rows behind IDriver,
 * delegating every remote call to a ContactBase built in the constructor. GroupId selects the
 * group: GetSignature and GetDataSet first fetch the group's signatures (id, tag, update time or
 * error), and GetDataSet then loads full contact data for those ids. Insert and Update turn each
 * input row into a ContactInfo, send the whole list in one ContactBase call and write one result
 * row per returned signature. GetDataByKeys filters a full group listing down to the requested
 * ids. Result rows carry errorNumber 0 or -1 with an errorDescription, so per-contact failures
 * come back as data.
 */
using Google.GData.Client;
using Google.GData.Contacts;
using Google.GData.Extensions;
using LorriLia.Interfaces.Driver.Google.People;
using LorriLia.Tools.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
namespace LorriLia.Interfaces.Driver.Google
{
    public class PeopleDriver : IDriver
    {
        #region private members

        private readonly RequestSettings requestSetting;
        private const string GoogleFeedContactFull = @"https://www.google.com/m8/feeds/contacts/default/full/";
        
        private const string standardOCNoteString = "\n*** Do not write below this line or remove this line ***";
        private readonly Log mLogger;
        private Feed<global::Google.Contacts.Contact> contactFeed;
        private ContactBase contactBase;
        
        #endregion

        #region properties
        public string GroupId { get; set; }

        #endregion

        /// <summary>
        /// ContactBase gets the OAuth client, scopes and access token, with an empty final
        /// argument. GroupId can be changed later and is read on each call that uses it.
        /// </summary>
        public PeopleDriver(string clientId, string clientSecret, IEnumerable<string> scopes, string accessToken, string groupIdString, Log logger)
        {
            mLogger = logger;

            contactBase = new ContactBase(clientId, clientSecret, scopes, accessToken, "");
            GroupId = groupIdString;
        }

        #region support Methods
        /// <summary>
        /// Adds one row per signature in GroupId, filled by FillReturnDataRow and appended to the
        /// caller's table. Unlike Delete, Insert and Update, a failure here is logged and then
        /// rethrown.
        /// </summary>
        public DataSet GetSignature(int serviceType, DataSet dsSchema)
        {
            mLogger?.WriteMethod(serviceType, dsSchema);

            try
            {
                var signatures = contactBase.GetSignatures(GroupId);

                foreach (var signature in signatures)
                {
                    DataRow dataRow = dsSchema.Tables[0].NewRow();
                    FillReturnDataRow(dataRow, signature);
                    dsSchema.Tables[0].Rows.Add(dataRow);
                }

            }
            catch (Exception e)
            {
                mLogger?.WriteError("Driver.Google.ContactDriver.GetSignature", "Error: " + e.Message);
                throw;
            }

            return dsSchema;
        }

        #endregion

        #region IDriver

        public bool Delete(int serviceType, string sids)
        {
            mLogger?.WriteMethod(serviceType.ToString(), sids, string.Empty, string.Empty);
            var status = false;

            try
            {
                // sids is space-separated, and all the ids go to ContactBase in one call whose
                // result becomes the return value. An exception is logged and returns false.
                var sidList = sids.Split(' ').ToList();

                status = contactBase.Delete(sidList);
                mLogger?.WriteDebug("Driver.Google.ContactDriver.Delete", "Successfully deleted contacts from Google");
            }
            catch (System.Exception e)
            {
                mLogger?.WriteError("Driver.Google.ContactDriver.Delete", "Failed to delete contacts from Google. Error :" + e.Message + " ");
            }

            return status;

        }

        public DataSet GetDataSet(int serviceType, int serviceSubType, string columnNumbers, string filterName, string sortClause, int option, DataSet dsSchema)
        {
            mLogger?.WriteMethod(serviceType.ToString(), serviceSubType.ToString(), columnNumbers, filterName, sortClause, option.ToString(), "dsSchema");

            // Works in two passes: the signatures give the ids in GroupId, then full contact data
            // is fetched for those ids. Nothing is caught, so failures reach the caller, and rows
            // are appended to whatever dsSchema already holds.
            var signatures = contactBase.GetSignatures(GroupId);
            var signatureIds = signatures.Select(x => x.SId).ToList();
            var contactInfoList = contactBase.GetDataByKey(signatureIds);

            foreach (var contactItem in contactInfoList)
            {
                DataRow dataRow = dsSchema.Tables[0].NewRow();
                contactItem.ToDataRow(dataRow);
                dsSchema.Tables[0].Rows.Add(dataRow);
            }

            return dsSchema;
        }

        public DataSet Insert(int serviceType, DataSet dsSchema, DataSet dsReturnValueSchema)
        {
            mLogger?.WriteMethod(serviceType.ToString(), "dsSchema", "dsReturnValueSchema", string.Empty);
            try
            {
                var contactInfoItems = new List<ContactInfo>();
                int rowCount = dsSchema.Tables[0].Rows.Count;

                // Each input row, in order, becomes one ContactInfo. The batch is sent only after
                // all rows convert, so a row that fails to convert means nothing is sent.
                for (int rowIndex = 0; rowIndex < rowCount; rowIndex++)
                {
                    DataRow sourceRow = dsSchema.Tables[0].Rows[rowIndex];
                    contactInfoItems.Add(new ContactInfo(sourceRow));
                    mLogger?.WriteDebug("Driver.Google.ContactDriver.Insert", $"Added GoogleContactItem for contact with sid {sourceRow["sid"]} to batch.");
                }

                // One Insert call sends the whole batch into GroupId. Each returned signature,
                // success or error, becomes its own result row, appended after any rows already in
                // the return set.
                var insertedSignatures = contactBase.Insert(GroupId, contactInfoItems);

                foreach (var signature in insertedSignatures)
                {
                    DataRow dataRow = dsReturnValueSchema.Tables[0].NewRow();
                    FillReturnDataRow(dataRow, signature);
                    dsReturnValueSchema.Tables[0].Rows.Add(dataRow);
                }
            }
            catch (System.Exception e)
            {
                // An exception drops every result, even for contacts that may already have been
                // created; one error row is returned instead.
                mLogger?.WriteError("Driver.Google.ContactDriver.Insert", "Error: " + e.Message);
                AddErrorRow(dsReturnValueSchema, e.Message);
            }
            return dsReturnValueSchema;
        }

        public DataSet Update(int serviceType, DataSet dsSchema, DataSet dsReturnValueSchema)
        {
            mLogger?.WriteMethod(serviceType.ToString(), "dsSchema", "dsReturnValueSchema", string.Empty);
            try
            {
                var contactInfoItems = new List<ContactInfo>();
                int count = dsSchema.Tables[0].Rows.Count;

                for (int x = 0; x < count; x++)
                {
                    DataRow dr = dsSchema.Tables[0].Rows[x];
                    var contactInfo = new ContactInfo(dr);
                    contactInfoItems.Add(contactInfo);
                    mLogger?.WriteDebug("Driver.Google.ContactDriver.Update", $"Started creating GoogleContactItem for contact with sid {dr["sid"]}");
                }

                var updateSignatures = contactBase.Update(contactInfoItems);

                // Update clears the return table before writing results, unlike Insert, which
                // appends. If ContactBase throws first, the clear never runs, so existing rows
                // stay and the error row is added after them.
                dsReturnValueSchema.Tables[0].Rows.Clear();
                foreach (var signature in updateSignatures)
                {
                    DataRow dataRow = dsReturnValueSchema.Tables[0].NewRow();
                    FillReturnDataRow(dataRow, signature);
                    dsReturnValueSchema.Tables[0].Rows.Add(dataRow);
                }
            }
            catch (System.Exception e)
            {
                mLogger?.WriteError("Driver.Google.ContactDriver.Update", "Error: " + e.Message);
                AddErrorRow(dsReturnValueSchema, e.Message);
            }
            return dsReturnValueSchema;
        }

        public void GetDataByKey(DataRow dr, string sid)
        {
            mLogger?.WriteDebug("Driver.Google.ContactDriver.GetDataByKey", "Not Implemented");
        }

        public void GetDataByKeys(DataSet ds, string sids)
        {
            mLogger?.WriteMethod(ds, sids);
            // Clone copies the table structure without rows. The whole group is loaded into that
            // copy and the requested contacts are picked from it. GetDataSet is outside the try,
            // so its failures reach the caller.
            var allContacts = ds.Clone();
            GetDataSet(18, -1, "", "", "", -1, allContacts);

            try
            {
                var sidList = sids.Split(' ');
                foreach (var sid in sidList)
                {
                    // Quotes are doubled so a sid containing ' stays a valid DataTable filter
                    // literal. When several rows match, only the first is imported, and an
                    // unmatched sid is skipped.
                    var contactRows = allContacts.Tables[0].Select("sid='" + sid.Replace("'", "''") + "'");
                    if (contactRows.Length > 0)
                    {
                        ds.Tables[0].ImportRow(contactRows[0]);
                    }
                }
            }
            catch (System.Exception e)
            {
                mLogger?.WriteError("Driver.Google.ContactDriver.GetDataByKeys", "Error: " + e.Message);
            }
            // The logged count is the table's full row count, including any rows ds held before
            // the call.
            mLogger?.WritePass("Google.ContactDriver::GetDataByKey", $"Successfully got the {ds.Tables[0].Rows.Count} number of contacts out of the {sids.Split(' ').Length} number of sids");
        }


        #endregion

        #region Support Methods

        /// <summary>
        /// Appends one table row with two nowrap cells holding cell1 and cell2.
        /// </summary>
        private void ContactItemToHtmlRow(ref StringBuilder stringBuilder, string cell1, string cell2)
        {
            stringBuilder.Append("<tr><td nowrap>");
            stringBuilder.Append(cell1);
            stringBuilder.Append("</td>");
            stringBuilder.Append("<td nowrap>");
            stringBuilder.Append(cell2);
            stringBuilder.Append("</td></tr>");
        }

        /// <summary>
        /// Renders a contact as a bordered HTML table. It has one row each for title, name parts,
        /// birthday and notes, plus one row per email, organization, phone, postal address, website
        /// and group membership, in that order.
        /// </summary>
        private string ContactItemToHtml(global::Google.Contacts.Contact contactItem)
        {
            var strCImp = new StringBuilder();
            //Build the table header
            strCImp.Append("<table border=\"1\">");

            ContactItemToHtmlRow(ref strCImp, "Title", contactItem.Title);
            ContactItemToHtmlRow(ref strCImp, "Name",
                $"GivenName={contactItem.Name.GivenName}, FamilyName={contactItem.Name.FamilyName}, NamePrefix={contactItem.Name.NamePrefix}");
            foreach (EMail contactEmail in contactItem.Emails)
            {
                ContactItemToHtmlRow(ref strCImp, "Email",
                        $"Address={contactEmail.Address}, Rel={contactEmail.Rel}, Primary={contactEmail.Primary}");

            }

            ContactItemToHtmlRow(ref strCImp, "BirthDate", contactItem.ContactEntry.Birthday);

            foreach (Organization organization in contactItem.Organizations)
            {
                ContactItemToHtmlRow(ref strCImp, "Organization", 
                    "Name=" + organization.Name
                    + ", Department=" + organization.Department + ", Title=" + organization.Title +
                          ", Rel=" + organization.Rel);

            }
            foreach (PhoneNumber phoneNumber in contactItem.Phonenumbers)
            {
                ContactItemToHtmlRow(ref strCImp, "Phone",
                    $"Value={phoneNumber.Value}, Rel={phoneNumber.Rel}, Primary={phoneNumber.Primary}");

            }

            foreach (StructuredPostalAddress postalAddress in contactItem.PostalAddresses)
            {
                ContactItemToHtmlRow(ref strCImp, "Address", $"Street={postalAddress.Street}, City={postalAddress.City}, Region={postalAddress.Region}, Postcode={postalAddress.Postcode}, Country={postalAddress.Country}, Primary={postalAddress.Primary}, Rel={postalAddress.Rel}");
            }

            foreach (Website contactWebsite in contactItem.ContactEntry.Websites)
            {
                ContactItemToHtmlRow(ref strCImp, "WebSites",
                        $"Href={contactWebsite.Href}, Rel={contactWebsite.Rel}, Primary={contactWebsite.Primary}");

            }

            foreach (GroupMembership groupMembership in contactItem.GroupMembership)
            {
                ContactItemToHtmlRow(ref strCImp, "GroupMembership", "Href=" + groupMembership.HRef + ", Value=" + groupMembership.Value);
            }

            ContactItemToHtmlRow(ref strCImp, "Notes", contactItem.Content);

            //Build the table footer
            strCImp.Append("</table>");

            return strCImp.ToString();
        }

        /// <summary>
        /// Reads the photoBytes column, which must hold a byte array or DBNull, and stores it
        /// Base64-encoded on the ContactInfo. DBNull leaves the photo untouched.
        /// </summary>
        private void AddContactPhoto(DataRow dataRow, ContactInfo contactInfo)
        {
            if (!Convert.IsDBNull(dataRow["photoBytes"]))
            {
                byte[] photoBytes = (byte[])dataRow["photoBytes"];
                contactInfo.Base64PhotoBytes = Convert.ToBase64String(photoBytes);
            }
        }


        /// <summary>
        /// Fills the row but does not add it. An error signature sets errorNumber -1, its message
        /// and the update time, and writes no sid or tag. A success sets errorNumber 0, sid and
        /// tag, and sets lastUpdateTime converted to UTC only when UpdateTime is present.
        /// </summary>
        private void FillReturnDataRow(DataRow dataRow, SignatureInfo signature)
        {
            if (signature.IsError)
            {
                dataRow["errorNumber"] = -1;
                dataRow["errorDescription"] = signature.ErrorMessage;
                dataRow["lastUpdateTime"] = Convert.ToDateTime(signature.UpdateTime);
                mLogger?.WriteDebug("Google.ContactDriver::FillReturnDataRow", "Failed getting contact details from Google, Error : " + signature.ErrorMessage);
                mLogger?.WriteDebug("GoogleDriver:FillReturnDataRow", $"{signature}");
            }
            else
            {
                dataRow["errorNumber"] = 0;
                dataRow["errorDescription"] = string.Empty;
                dataRow["sid"] = signature.SId;
                if (signature.UpdateTime != null)
                {
                    dataRow["lastUpdateTime"] = Convert.ToDateTime(signature.UpdateTime).ToUniversalTime();
                }
                dataRow["tag"] = signature.Tag;
                mLogger?.WriteDebug("Google.ContactDriver::FillReturnDataRow", "Successfully got contact details from Google, SID : " + dataRow["sid"]);
            }
        }

        /// <summary>
        /// Adds a row with only the error fields set, used when a whole Insert or Update call
        /// fails. Its other columns keep their defaults.
        /// </summary>
        private void AddErrorRow(DataSet dsReturnValueSchema, string message)
        {
            DataRow dataRow = dsReturnValueSchema.Tables[0].NewRow();
            dataRow["errorNumber"] = -1;
            dataRow["errorDescription"] = message;
            dsReturnValueSchema.Tables[0].Rows.Add(dataRow);
        }

        #endregion
    }
}
