namespace LorriLia.Interfaces.Driver.Google
{
  using System;
  using System.Collections.Generic;
  using System.Data;
  using System.IO;
  using System.Text;

  using global::LorriLia.Tools.Utility;
  using global::Google.GData.Client;
  using global::Google.GData.Contacts;
  using global::Google.GData.Extensions;
  using global::Google.Contacts;

  /// <summary>
  /// ContactDriver is used to perform all the contact related operations on
  /// Google's Contact. This class implements various methods and provides 
  /// mechanism to access business layer methods.
  /// </summary>
  public class ContactDriver : IDriver
  {
    /// <summary>
    /// Settings to set batch size
    /// </summary>
    private readonly RequestSettings requestSetting;

    /// <summary>
    /// URL to access Contact Feed for specific user
    /// </summary>
    private const string GoogleFeedContactFull = "https://www.google.com/m8/feeds/contacts/default/full/";

    /// <summary>
    /// All LorriLia's standard text is stored in one of the fields in Google's contact item.
    /// </summary>
    private const string standardOCNoteString = "\n*** Do not write below this line or remove this line ***";

    /// <summary>
    /// Logger object used for logging purpose.
    /// </summary>
    private readonly Log mLogger;

    /// <summary>
    /// List of all the contacts of the user.
    /// </summary>
    private Feed<Contact> contactFeed;

    /// <summary>
    /// Gets or sets the group id for LorriLia group
    /// </summary>
    public string GroupId { get; set; }

    /// <summary>
    /// Initializes a new instance of the ContactDriver class.
    /// </summary>
    /// <param name="clientId">Client id of the user</param>
    /// <param name="clientSecret">Client secret id of the user</param>
    /// <param name="accessToken">Access token of the user</param>
    /// <param name="groupIdString">LorriLia group id string</param>
    /// <param name="logger">logger object</param>
    public ContactDriver(string clientId, string clientSecret, string accessToken, string groupIdString, Log logger)
    {
      this.mLogger = logger;

      var parameters = new OAuth2Parameters
      {
        ClientId = clientId,
        ClientSecret = clientSecret,
        AccessToken = accessToken
      };

      // AutoPaging makes feed enumeration follow every page, so GetAllContacts sees the whole
      // group and not just the first page.
      this.requestSetting = new RequestSettings("LorriLia", parameters) { AutoPaging = true };

      this.GroupId = groupIdString;
    }

    /// <summary>
    /// Deletes the contacts with the given sids from Google
    /// </summary>
    /// <param name="serviceType">Type of service</param>
    /// <param name="sids">Service id to delete</param>
    /// <returns>returns the true if delete operation is successful, false otherwise</returns>    
    public bool Delete(int serviceType, string sids)
    {
      this.mLogger?.WriteMethod(new object[] { serviceType.ToString(), sids, string.Empty, string.Empty });

      bool isSuccess = false;
      try
      {
        var myRequest = new ContactsRequest(this.requestSetting);
        var batch = new List<Contact>();
        // The sids are separated by single spaces. Two spaces in a row yield an empty sid, and
        // retrieving that address fails, which aborts the whole call with false. Batches already
        // sent by then stay deleted.
        string[] splits = sids.Split(' ');

        for (int iter = 0; iter < splits.Length; iter++)
        {
          var sid = splits[iter];
          this.mLogger?.WriteDebug("Driver.Google.ContactDriver.Delete", "Adding contact with sid : " + sid + " to batch to delete", null);

          // Each entry is fetched before it is deleted, so every sid costs one extra round trip. A
          // sid that does not exist throws and stops the loop.
          Contact entry = myRequest.Retrieve<Contact>(new Uri(ContactDriver.GoogleFeedContactFull + sid));
          entry.BatchData = new GDataBatchEntryData("delete", GDataBatchOperationType.delete);
          batch.Add(entry);

          // DriverUtils.IsCreateBatch decides when the accumulated list is sent. It has to become
          // true on the last index, or the remaining entries are never sent.
          if (DriverUtils.IsCreateBatch(splits.Length, iter))
          {
            this.mLogger?.WriteDebug("Driver.Google.ContactDriver.Delete", string.Format("sending batch to Google to delete {0} contacts to batch to delete", iter + 1), null);
            Feed<Contact> feed = myRequest.Batch(batch, new Uri("https://www.google.com/m8/feeds/contacts/default/full/batch"), GDataBatchOperationType.Default);
            this.mLogger?.WriteDebug("Driver.Google.ContactDriver.Delete", string.Format("Successfully deleted {0} contacts from Google", iter + 1), null);
            // The list is replaced rather than cleared, so the entries already sent are not sent
            // again in the next batch.
            batch = new List<Contact>();
          }
        }

        // This message is reached only when no retrieve or batch threw. The response feed is not
        // checked per entry, so a success here does not prove that every contact was removed.
        this.mLogger?.WriteDebug("Driver.Google.ContactDriver.Delete", string.Format("Successfully deleted {0} contacts from Google", splits.Length), null);
        isSuccess = true;
      }
      catch (Exception e)
      {
        this.mLogger?.WriteError("Driver.Google.ContactDriver.Delete", "Failed to delete contacts from Google. Error :" + e.Message + " ", null);
      }

      return isSuccess;
    }

    /// <summary>
    /// Fills the dataset with all the contacts of the group, including their photos.
    /// </summary>
    /// <param name="serviceType">Key to indicate existing Data column</param>
    /// <param name="serviceSubType">Key to indicate service subtype</param>
    /// <param name="columnNumbers">Contains the column numbers of dataset to be returned</param>
    /// <param name="filterName">The name of the filter to apply to the data</param>
    /// <param name="sortClause">Sorting info to be applied before returning dataset</param>
    /// <param name="option">Service specific option.  For future use.  
    /// Currently there are no options specified for Contacts.</param>
    /// <param name="dsSchema">Schema definition for items to be returned</param>
    /// <returns>dataset containing the requested data</returns>
    public DataSet GetDataSet(int serviceType, int serviceSubType, string columnNumbers, string filterName, string sortClause, int option, DataSet dsSchema)
    {
      this.mLogger?.WriteMethod(new object[] { serviceType.ToString(), serviceSubType.ToString(), columnNumbers, filterName, sortClause, option.ToString(), "dsSchema" });

      var myRequest = new ContactsRequest(this.requestSetting);

      // GetAllContacts replaces the cached contactFeed on every call, so the rows always reflect a
      // fresh query of the group.
      this.GetAllContacts(myRequest);

      foreach (Contact entry in this.contactFeed.Entries)
      {
        DataRow drow = dsSchema.Tables[0].NewRow();
        this.FillDataRow(drow, entry);

        // A photo is queried only when the contact has a photo ETag. A failed photo download is
        // logged, and the row is still added without photoBytes.
        if (entry.PhotoEtag != null)
        {
          try
          {
            // entry.Name.FullName is used in the error message below; a contact without a name
            // there would make the logging itself throw out of the catch block.
            Stream imgStream = myRequest.Service.Query(entry.PhotoUri);
            this.SetContactPhotoStream(drow, imgStream);
          }
          catch (Exception e)
          {
            this.mLogger?.WriteError("Driver.Google.ContactDriver.GetDataSet", "No Photo found for Contact: " + entry.Name.FullName + ": " + e.Message, null);
          }
        }

        // Rows are appended to the caller's table, so calling this again on the same DataSet
        // duplicates the contacts.
        dsSchema.Tables[0].Rows.Add(drow);
      }

      return dsSchema;
    }

    /// <summary>
    /// Method that builds a .NET stream from a byte array stored in a data row field
    /// </summary>
    /// <param name="drow">Data row with a photoBytes field</param>
    /// <returns> a memory stream</returns>
    private Stream GetContactPhotoStream(DataRow drow)
    {
      // Returns null for DBNull, which the callers treat as "no photo to upload".
      if (!Convert.IsDBNull(drow["photoBytes"]))
      {
        var photoBytes = (byte[])drow["photoBytes"];
        return new MemoryStream(photoBytes);
      }

      return null;
    }

    /// <summary>
    /// Adds a photo stream to a data row
    /// </summary>
    /// <param name="drow">A data row for receiving a byteArray</param>
    /// <param name="stream">An image stream</param>
    private void SetContactPhotoStream(DataRow drow, Stream stream)
    {
      if (stream != null)
      {
        var contactPhotoStreamReader = new BinaryReader(stream);

        var contactPhotoStream = new MemoryStream();
        // The copy starts at the stream's current position, and the stream is not disposed here.
        stream.CopyTo(contactPhotoStream);

        drow["photoBytes"] = contactPhotoStream.ToArray();
      }
    }

    /// <summary>
    /// Inserts new contact item with the data given in dataSet to selected service  
    /// Returns a return dataset with return codes for the contact created.
    /// </summary>
    /// <param name="serviceType">Contact service type</param>
    /// <param name="dsSchema">Contact information to be created on the selected provider</param>
    /// <param name="dsReturnValueSchema">Provides return codes for the row that were just created</param>
    /// <returns>dataset with the return codes of the created contacts</returns>
    public DataSet Insert(int serviceType, DataSet dsSchema, DataSet dsReturnValueSchema)
    {
      this.mLogger?.WriteMethod(new object[] { serviceType.ToString(), "dsSchema", "dsReturnValueSchema", string.Empty });

      // This sets the same value the constructor already set. The setting object is shared by
      // every request this driver creates.
      this.requestSetting.AutoPaging = true;

      var myRequest = new ContactsRequest(this.requestSetting);

      var createContacts = new List<Contact>();

      try
      {
        int i = 0;
        int total = dsSchema.Tables[0].Rows.Count;
        for (int j = 0; j < total; j++)
        {
          DataRow dr = dsSchema.Tables[0].Rows[j];
          var createContact = new Contact();
          this.mLogger?.WriteDebug(
            "Driver.Google.ContactDriver.Insert",
            string.Format("Started creating GoogleContactItem for contact with sid {0}.",
            dr["sid"]),
            null);
          // Insert passes false, so the lists on the new contact are filled without being cleared
          // first.
          this.FillContactItem(dr, createContact, false);

          this.mLogger?.WriteDebug(
            "Driver.Google.ContactDriver.Insert",
            string.Format("Added GoogleContactItem for contact with sid {0} to batch.",
            dr["sid"]),
            null);

          createContact.BatchData = new GDataBatchEntryData("create", GDataBatchOperationType.insert);
          createContacts.Add(createContact);

          if (DriverUtils.IsCreateBatch(total, j))
          {
            try
            {
              this.mLogger?.WriteDebug("Driver.Google.ContactDriver.Insert", "Sending  GoogleContactItems in a batch to Google.", null);
              Feed<Contact> feed = myRequest.Batch(createContacts, new Uri("https://www.google.com/m8/feeds/contacts/default/full/batch"), GDataBatchOperationType.insert);
              this.mLogger?.WriteDebug("Driver.Google.ContactDriver.Insert", "Successfully Sent batch of contacts to Google.", null);
              createContacts = new List<Contact>();

              foreach (Contact entry in feed.Entries)
              {
                // Entries whose title contains "Error" get no photo, but they still get a return
                // row, where FillReturnDataRow marks them with errorNumber -1.
                if (!entry.Title.Contains("Error"))
                {
                  try
                  {
                    // Row index i counts returned batch entries across all batches, not input
                    // rows. It matches the source row only while the server returns exactly one
                    // entry per sent contact, in the same order. If a whole batch throws, i does
                    // not advance, and later photos are read from the wrong rows.
                    Stream stream = this.GetContactPhotoStream(dsSchema.Tables[0].Rows[i]);

                    if (stream != null)
                    {
                      myRequest.SetPhoto(entry, stream);
                    }
                  }
                  catch (Exception e)
                  {
                    this.mLogger?.WriteError("Driver.Google.ContactDriver.Insert", "Could not Add Photo: " + e.Message, null);
                  }
                }

                DataRow drow = dsReturnValueSchema.Tables[0].NewRow();
                this.FillReturnDataRow(drow, entry);
                dsReturnValueSchema.Tables[0].Rows.Add(drow);
                i++;
              }
            }
            catch (Exception e)
            {
              this.mLogger?.WriteError("Driver.Google.ContactDriver.Insert", "Error: " + e.Message, null);
            }
          }
        }
      }
      catch (Exception e)
      {
        this.mLogger?.WriteError("Driver.Google.ContactDriver.Insert", "Error: " + e.Message, null);
      }

      return dsReturnValueSchema;
    }

    /// <summary>
    /// Method to update the existing Contact with the new informaion.
    /// </summary>
    /// <param name="serviceType">contact service type</param>
    /// <param name="dsSchema">Contact information to be updated on the selected provider</param>
    /// <param name="dsReturnValueSchema">Provides return codes for the row that were just updated</param>
    /// <returns>dataset with the return codes of the updated contacts</returns>
    public DataSet Update(int serviceType, DataSet dsSchema, DataSet dsReturnValueSchema)
    {
      this.mLogger?.WriteMethod(new object[] { serviceType.ToString(), "dsSchema", "dsReturnValueSchema", string.Empty });

      var myRequest = new ContactsRequest(this.requestSetting);

      var createContacts = new List<Contact>();

      try
      {
        int i = 0;

        int total = dsSchema.Tables[0].Rows.Count;
        for (int j = 0; j < total; j++)
        {
          DataRow dr = dsSchema.Tables[0].Rows[j];

          // The current server copy is fetched first, so fields this driver does not map survive
          // the update. Any collection that FillContactItem does not clear keeps its old entries.
          Contact contact = myRequest.Retrieve<Contact>(new Uri(ContactDriver.GoogleFeedContactFull + dr["sid"].ToString()));

          this.mLogger?.WriteDebug("Driver.Google.ContactDriver.Update", string.Format("Started creating GoogleContactItem for contact with sid {0}", dr["sid"]), null);

          // FillContactItem appends a group membership without clearing the existing ones. An
          // update can therefore add the same group href again.
          this.FillContactItem(dr, contact, true);

          contact.BatchData = new GDataBatchEntryData("update", GDataBatchOperationType.update);
          this.mLogger?.WriteDebug("Driver.Google.ContactDriver.Update", "Successfully updated batch of contacts to Google.", null);
          createContacts.Add(contact);

          if (DriverUtils.IsCreateBatch(total, j))
          {
            try
            {
              this.mLogger?.WriteDebug("Driver.Google.ContactDriver.Update", "Sending GoogleContactItems in a batch to Google to Update.", null);
              Feed<Contact> feed = myRequest.Batch(createContacts, new Uri("https://www.google.com/m8/feeds/contacts/default/full/batch"), GDataBatchOperationType.Default);
              this.mLogger?.WriteDebug("Driver.Google.ContactDriver.Update", "Successfully Sent batch of contacts to Google.", null);
              createContacts = new List<Contact>();

              foreach (Contact entry in feed.Entries)
              {
                if (!entry.Title.Contains("Error"))
                {
                  try
                  {
                    // As in Insert, i advances once per returned entry, so photo lookups stay
                    // aligned only while every batch succeeds and returns entries in the order
                    // they were sent.
                    Stream stream = this.GetContactPhotoStream(dsSchema.Tables[0].Rows[i]);

                    if (stream != null)
                      myRequest.SetPhoto(entry, stream);
                  }
                  catch (Exception e)
                  {
                    this.mLogger?.WriteError("Driver.Google.ContactDriver.Update", "Could not Update Photo: " + e.Message, null);
                  }
                }

                DataRow drow = dsReturnValueSchema.Tables[0].NewRow();
                this.FillReturnDataRow(drow, entry);
                dsReturnValueSchema.Tables[0].Rows.Add(drow);
                i++;
              }
            }
            catch (Exception e)
            {
              this.mLogger?.WriteError("Driver.Google.ContactDriver.Update", "Failed to update batch of contacts to Google. Error: " + e.Message, null);
            }
          }
        }
      }
      catch (Exception e)
      {
        this.mLogger?.WriteError("Driver.Google.ContactDriver.Update", "Error: " + e.Message, null);
      }

      return dsReturnValueSchema;
    }

    /// <summary>
    /// GetSignature returns all sids on the selected service
    /// </summary>
    /// <param name="serviceType">key to indicate existing Data column</param>
    /// <param name="dsSchema">contains the column numbers of dataset to be returned</param>
    /// <returns>dataset containing the requested sids</returns>
    public DataSet GetSignature(int serviceType, DataSet dsSchema)
    {
      this.mLogger?.WriteMethod(new object[] { serviceType, dsSchema });

      try
      {
        var myRequest = new ContactsRequest(this.requestSetting);

        this.GetAllContacts(myRequest);

        foreach (Contact entry in this.contactFeed.Entries)
        {
          DataRow drow = dsSchema.Tables[0].NewRow();
          this.FillReturnDataRow(drow, entry);
          dsSchema.Tables[0].Rows.Add(drow);
        }
      }
      catch (Exception e)
      {
        this.mLogger?.WriteError("Driver.Google.ContactDriver.GetSignature", "Error: " + e.Message, null);
      }

      return dsSchema;
    }

    /// <summary>
    /// Gets single row of data based on the given key. Not supported by this driver.
    /// </summary>
    /// <param name="dr">Data row for writing in database</param>
    /// <param name="sid">Key element to identify single row in database</param>
    public void GetDataByKey(DataRow dr, string sid)
    {
      this.mLogger?.WriteDebug("Driver.Google.ContactDriver.GetDataByKey", "Not Implemented", null);
    }

    /// <summary>
    /// Loads the contacts whose sids are given into the dataset
    /// </summary>
    /// <param name="ds">Inout parameter. This function inserts new dataset
    ///  according to the sids given in sids parameter.</param>
    /// <param name="sids">list of sids on the service with which to retrieve 
    /// the items. only those items whose sids match the sids in the string 
    /// should be loaded into the dataset.</param>
    public void GetDataByKeys(DataSet ds, string sids)
    {
      this.mLogger?.WriteMethod(new object[] { ds, sids });
      // Clone copies only the schema, so the cache starts empty and is then filled with every
      // contact in the group.
      DataSet dsCacheItems = ds.Clone();

      // 18 and the -1 values are passed through unchanged; GetDataSet only uses them for logging.
      this.GetDataSet(18, -1, string.Empty, string.Empty, string.Empty, -1, dsCacheItems);

      try
      {
        string[] sidList = sids.Split(' ');
        foreach (string newSid in sidList)
        {
          // Single quotes are doubled because DataTable.Select parses the filter as an expression,
          // where a lone quote would end the string literal.
          DataRow[] resultRows = dsCacheItems.Tables[0].Select("sid='" + newSid.Replace("'", "''") + "'");

          if (resultRows.Length != 0)
          {
            // Only the first match is imported. Sids with no matching contact are skipped
            // silently, and the count logged below shows the shortfall.
            ds.Tables[0].ImportRow(resultRows[0]);
          }
        }
      }
      catch (Exception e)
      {
        this.mLogger?.WriteError("Driver.Google.ContactDriver.GetDataByKeys", "Error: " + e.Message, null);
      }

      this.mLogger?.WritePass(
        "Google.ContactDriver::GetDataByKey",
        string.Format("Successfully got the {0} number of contacts out of the {1} number of sids",
        ds.Tables[0].Rows.Count,
        sids.Split(' ').Length));
    }

    /// <summary>
    /// Add the phone number of 'PhoneType' and its associated 'SphoneRelationship' from the
    /// data row to the Contact.
    /// </summary>
    /// <param name="createContact">Google contact to be added for the insertion purpose</param>
    /// <param name="dr">Data row with the phone numbers</param>
    /// <param name="phoneType">Phone type (one of: workPhone, alternateWorkPhone, homePhone, mobilePhone, fax)</param>
    /// <param name="contactsRelationShip">Contact's relationship (one of: #work, #home, #other)</param>
    private void AddPhoneNumber(Contact createContact, DataRow dr, string phoneType, string contactsRelationShip)
    {
      this.mLogger?.WriteMethod(new object[] { DriverUtils.ReplaceDBNull(createContact.Name.FullName, string.Empty), "dr", phoneType, contactsRelationShip });

      var phoneNumber = new PhoneNumber();
      // Empty or DBNull columns add no number at all, so no blank phone entry is created.
      string humanPhoneNumber = DriverUtils.ReplaceDBNull(dr[phoneType], string.Empty);
      if (humanPhoneNumber != string.Empty)
      {
        phoneNumber.Value = humanPhoneNumber;
        phoneNumber.Rel = contactsRelationShip;
        // Only the workPhone column is marked primary. alternateWorkPhone uses the same work
        // relation but is not primary.
        phoneNumber.Primary = phoneType == "workPhone";
        createContact.Phonenumbers.Add(phoneNumber);
      }
    }

    /// <summary>
    /// Check if the contact's address is not empty
    /// </summary>
    /// <param name="postalAddress">The address in a structured Google form</param>
    /// <returns>Is it not empty</returns>
    private bool IsPostalAddressNotEmpty(StructuredPostalAddress postalAddress)
    {
      this.mLogger?.WriteMethod(new object[] { postalAddress });
      // An address counts as present when it has a country or a city, or a region. A street alone,
      // or a postcode alone, does not count. Example: Street "1 Main\n" with an empty city,
      // country and region is dropped.
      return !(string.IsNullOrEmpty(postalAddress.Country) && string.IsNullOrEmpty(postalAddress.City)) || !string.IsNullOrEmpty(postalAddress.Region);
    }

    /// <summary>
    /// Converts Google's Contact item into an HTML table row.
    /// </summary>
    /// <param name="stringBuilder">In/out param that contains the HTML row data</param>
    /// <param name="cell1">left cell of the HTML Row</param>
    /// <param name="cell2">right cell of the HTML Row</param>
    private void ContactItemToHtmlRow(ref StringBuilder stringBuilder, string cell1, string cell2)
    {

      stringBuilder.Append("<tr>");
      stringBuilder.Append("<td nowrap>");
      stringBuilder.Append(cell1);
      stringBuilder.Append("</td>");
      stringBuilder.Append("<td nowrap>");
      stringBuilder.Append(cell2);
      stringBuilder.Append("</td>");
      stringBuilder.Append("</tr>");

    }

    /// <summary>
    /// Converts Google's Contact item into an HTML table.
    /// </summary>
    /// <param name="contactItem">Google's Contact item that needs to be converted into HTML table.</param>
    /// <returns>HTML formatting of Google's contact data</returns>
    private string ContactItemToHtml(Contact contactItem)
    {
      StringBuilder stringBuilder = new StringBuilder();

      stringBuilder.Append("<table border=\"1\">");

      this.ContactItemToHtmlRow(ref stringBuilder, "Title", contactItem.Title);
      this.ContactItemToHtmlRow(
        ref stringBuilder,
        "Name",
        string.Format(
          "GivenName={0}, FamilyName={1}, NamePrefix={2}",
          contactItem.Name.GivenName,
          contactItem.Name.FamilyName,
          contactItem.Name.NamePrefix));

      foreach (EMail email in contactItem.Emails)
      {
        this.ContactItemToHtmlRow(
          ref stringBuilder,
          "Email",
          string.Format(
            "Address={0}, Rel={1}, Primary={2}",
            email.Address,
            email.Rel,
            email.Primary));
      }

      this.ContactItemToHtmlRow(
        ref stringBuilder,
        "BirthDate",
        contactItem.ContactEntry.Birthday);

      foreach (Organization organization in contactItem.Organizations)
      {
        this.ContactItemToHtmlRow(
          ref stringBuilder,
          "Organization",
          "Name=" + organization.Name +
          ", Department=" + organization.Department +
          ", Title=" + organization.Title +
          ", Rel=" + organization.Rel);
      }

      foreach (PhoneNumber phoneNumber in contactItem.Phonenumbers)
      {
        this.ContactItemToHtmlRow(
          ref stringBuilder,
          "Phone",
          string.Format(
            "Value={0}, Rel={1}, Primary={2}",
            phoneNumber.Value,
            phoneNumber.Rel,
            phoneNumber.Primary));
      }

      foreach (StructuredPostalAddress address in contactItem.PostalAddresses)
      {
        this.ContactItemToHtmlRow(
          ref stringBuilder,
          "Address",
          string.Format(
            "Street={0}, City={1}, Region={2}, Postcode={3}, Country={4}, Primary={5}, Rel={6}",
            address.Street,
            address.City,
            address.Region,
            address.Postcode,
            address.Country,
            address.Primary,
            address.Rel));
      }

      foreach (Website site in contactItem.ContactEntry.Websites)
      {
        this.ContactItemToHtmlRow(
          ref stringBuilder,
          "WebSites",
          string.Format(
            "Href={0}, Rel={1}, Primary={2}",
            site.Href,
            site.Rel,
            site.Primary));
      }
      foreach (GroupMembership groupMembership in contactItem.GroupMembership)
      {
        this.ContactItemToHtmlRow(
          ref stringBuilder,
          "GroupMembership",
          "Href=" + groupMembership.HRef + ", Value=" + groupMembership.Value);
      }

      this.ContactItemToHtmlRow(ref stringBuilder, "Notes", contactItem.Content);

      stringBuilder.Append("</table>");

      return stringBuilder.ToString();
    }

    /// <summary>
    /// This method is used to fill the Contact item from the data row. Only update or insert
    /// is supported.
    /// </summary>
    /// <param name="dr">Data row with the Contact data.</param>
    /// <param name="contactItem">Provider Contact item that shoud be filled with information.</param>
    /// <param name="isUpdate">Is just update, not insert.</param>
    private void FillContactItem(DataRow dr, Contact contactItem, bool isUpdate)
    {
      this.mLogger?.WriteMethod(new object[] { "Google.ContactDriver::FillContactItem", "dr", DriverUtils.ReplaceDBNull(dr["firstName"], string.Empty), string.Empty, string.Empty });

      contactItem.Name = new Name()
      {
        GivenName = DriverUtils.ReplaceDBNull(dr["firstName"], string.Empty),
        FamilyName = DriverUtils.ReplaceDBNull(dr["lastName"], string.Empty),
        NamePrefix = DriverUtils.ReplaceDBNull(dr["salutation"], string.Empty)
      };

      string emailAddress = DriverUtils.ReplaceDBNull(dr["emailAddress"], string.Empty);
      if (emailAddress != string.Empty)
      {
        // The existing emails are cleared only when the row has an address. An empty emailAddress
        // column leaves the server's emails untouched on update.
        if (isUpdate) contactItem.Emails.Clear();
        contactItem.Emails.Add(
            new EMail()
            {
              Address = emailAddress,
              Rel = "http://schemas.google.com/g/2005#home",
              Primary = true,
            });
      }

      DateTime birthdate = DriverUtils.ReplaceDBNull(dr["birthDate"], DateTime.MinValue);
      // DateTime.MinValue stands for "no birthdate". A stored birthday is then left as it was on
      // update.
      if (birthdate != DateTime.MinValue)
      {
        contactItem.ContactEntry.Birthday = birthdate.ToString("yyyy-MM-dd");
      }

      string companyName = DriverUtils.ReplaceDBNull(dr["companyName"], string.Empty);
      string department = DriverUtils.ReplaceDBNull(dr["department"], string.Empty);
      string title = DriverUtils.ReplaceDBNull(dr["title"], string.Empty);

      // A department alone does not create an organization. The test needs a company name or a
      // title.
      if (companyName != string.Empty || title != string.Empty)
      {
        if (isUpdate) contactItem.Organizations.Clear();
        contactItem.Organizations.Add(
          new Organization()
          {
            Name = companyName,
            Department = department,
            Title = title,
            Rel = "http://schemas.google.com/g/2005#work"
          });
      }


      // Phone numbers are always rebuilt on update, so numbers removed from the row are removed
      // from the contact.
      if (isUpdate) contactItem.Phonenumbers.Clear();
      this.AddPhoneNumber(contactItem, dr, "workPhone", "http://schemas.google.com/g/2005#work");
      this.AddPhoneNumber(contactItem, dr, "alternateWorkPhone", "http://schemas.google.com/g/2005#work");
      this.AddPhoneNumber(contactItem, dr, "homePhone", "http://schemas.google.com/g/2005#home");
      this.AddPhoneNumber(contactItem, dr, "mobilePhone", "http://schemas.google.com/g/2005#mobile");
      this.AddPhoneNumber(contactItem, dr, "fax", "http://schemas.google.com/g/2005#fax");


      // The street joins address1 and address2 with "\n". DriverUtils.SplitPostalStreetAddress is
      // expected to split it back into two fields when the contact is read.
      var contactAddress = new StructuredPostalAddress
      {
        Street = string.Format(
            "{0}\n{1}",
            DriverUtils.ReplaceDBNull(dr["address1"], string.Empty),
            DriverUtils.ReplaceDBNull(dr["address2"], string.Empty)),
        City = DriverUtils.ReplaceDBNull(dr["city"], string.Empty),
        Region = DriverUtils.ReplaceDBNull(dr["state"], string.Empty),
        Postcode = DriverUtils.ReplaceDBNull(dr["zip"], string.Empty),
        Country = DriverUtils.ReplaceDBNull(dr["country"], string.Empty),
        Primary = true,
        Rel = "http://schemas.google.com/g/2005#home"
      };

      // Addresses are cleared before either address is added. The second address must therefore be
      // appended after this, never cleared on its own.
      if (isUpdate) contactItem.PostalAddresses.Clear();
      if (this.IsPostalAddressNotEmpty(contactAddress))
      {
        contactItem.PostalAddresses.Add(contactAddress);
      }

      contactAddress = new StructuredPostalAddress
      {
        Street = string.Format(
            "{0}\n{1}",
            DriverUtils.ReplaceDBNull(dr["otherAddress1"], string.Empty),
            DriverUtils.ReplaceDBNull(dr["otherAddress2"], string.Empty)),
        City = DriverUtils.ReplaceDBNull(dr["otherCity"], string.Empty),
        Region = DriverUtils.ReplaceDBNull(dr["otherState"], string.Empty),
        Postcode = DriverUtils.ReplaceDBNull(dr["otherZip"], string.Empty),
        Country = DriverUtils.ReplaceDBNull(dr["otherCountry"], string.Empty),
        Primary = false,
        Rel = "http://schemas.google.com/g/2005#work",
      };

      if (this.IsPostalAddressNotEmpty(contactAddress))
        contactItem.PostalAddresses.Add(contactAddress);

      // The websites are cleared unconditionally on update, so an empty website column removes the
      // server's websites.
      if (isUpdate)
      {
        contactItem.ContactEntry.Websites.Clear();
      }

      string website = DriverUtils.ReplaceDBNull(dr["website"], string.Empty);
      if (website != string.Empty)
      {
        if (isUpdate) contactItem.ContactEntry.Websites.Clear();
        contactItem.ContactEntry.Websites.Add(
          new Website()
          {
            Href = website,
            Rel = "work",
            Primary = true,
          });
      }

      string userData = DriverUtils.ReplaceDBNull(dr["notes"], string.Empty);

      string notes = DriverUtils.ReplaceDBNull(dr["description"], string.Empty);
      if (notes != string.Empty)
      {
        // The marker is appended after the description. When user notes follow, they are placed
        // below the marker, so FillDataRow reads only the text before the marker as the
        // description on the next read.
        userData = userData == string.Empty ? notes + "\n\n*** Do not write below this line or remove this line ***" :
                                              notes + "\n" + standardOCNoteString + "\n" + userData;
      }

      contactItem.Content = userData;

      // The group id is used directly as the membership href. GetAllContacts filters by the same
      // value, so a contact falls out of the synced set if the two stop matching.
      var oId = new GroupMembership();
      oId.HRef = this.GroupId;
      contactItem.GroupMembership.Add(oId);

      this.mLogger?.WriteDebug("GoogleDriver:FillContactItem", ContactItemToHtml(contactItem));
    }

    /// <summary>
    /// Fills a data row with the values from a Google Contact item.
    /// </summary>
    /// <param name="dr">Data row to be filled.</param>
    /// <param name="contactItem">Contact item</param>
    private void FillDataRow(DataRow dr, Contact contactItem)
    {
      this.mLogger?.WriteMethod();
      try
      {
        dr["sid"] = ContactDriver.ExtractContactSid(contactItem);

        ContactName contactName = null;
        // When neither the given nor the family name is set, the full name is passed to
        // ContactName to be split there.
        if (contactItem.Name.GivenName == null && contactItem.Name.FamilyName == null)
        {
          contactName = new ContactName(contactItem.Name.FullName);
        }
        else
        {
          contactName = new ContactName(
              DriverUtils.ReplaceDBNull(contactItem.Name.NamePrefix, string.Empty),
              DriverUtils.ReplaceDBNull(contactItem.Name.GivenName, string.Empty),
              DriverUtils.ReplaceDBNull(contactItem.Name.FamilyName, string.Empty));
        }

        dr["firstName"] = contactName.FirstName;
        dr["lastName"] = contactName.LastName;
        dr["salutation"] = contactName.Prefix;

        if (contactItem.Organizations.Count > 0)
        {
          dr["companyName"] = contactItem.Organizations[0].Name;
          dr["department"] = contactItem.Organizations[0].Department;
          dr["title"] = contactItem.Organizations[0].Title;
        }

        foreach (PhoneNumber phone in contactItem.Phonenumbers)
        {
          switch (phone.Rel)
          {
            // The first work number goes to workPhone and any later one to alternateWorkPhone. A
            // third work number overwrites the alternate. This mirrors the two work columns that
            // FillContactItem writes.
            case "http://schemas.google.com/g/2005#work":
              if (Convert.IsDBNull(dr["workPhone"]))
                dr["workPhone"] = phone.Value;
              else
                dr["alternateWorkPhone"] = phone.Value;
              break;

            case "http://schemas.google.com/g/2005#home":
              dr["homePhone"] = phone.Value;
              break;

            case "http://schemas.google.com/g/2005#mobile":
              dr["mobilePhone"] = phone.Value;
              break;

            // Every fax relation collapses into the single fax column. The last one in the list
            // wins.
            case "http://schemas.google.com/g/2005#other_fax":
            case "http://schemas.google.com/g/2005#work_fax":
            case "http://schemas.google.com/g/2005#home_fax":
            case "http://schemas.google.com/g/2005#fax":
              dr["fax"] = phone.Value;
              break;

            default:
              break;
          }
        }

        string emailAddress;
        string alternateEmailAddress;
        ContactDriver.ExtractEmailAddress(contactItem, out emailAddress, out alternateEmailAddress);
        if (emailAddress != string.Empty)
        {
          dr["emailAddress"] = emailAddress;
        }

        if (alternateEmailAddress != string.Empty)
        {
          dr["alternateEmailAddress"] = alternateEmailAddress;
        }

        DateTime birthDate;
        if ((contactItem.ContactEntry.Birthday != null) && DateTime.TryParse(contactItem.ContactEntry.Birthday, out birthDate))
        {
          dr["birthDate"] = birthDate;
        }

        ContactDriver.PopulatePostalAddresses(contactItem, dr);

        if (contactItem.ContactEntry.Websites.Count > 0)
        {
          dr["website"] = contactItem.ContactEntry.Websites[0].Href;
        }

        dr["modifiedDate"] = contactItem.Updated;
        // Both dates take the feed's Updated time; the feed does not supply a creation time here.
        dr["createdDate"] = contactItem.Updated;


        string description = string.Empty;
        if (!string.IsNullOrWhiteSpace(contactItem.Content))
        {
          description = contactItem.Content.Trim();
          // The "> 0" test means a marker at index 0 is not cut off. Only text before a marker
          // found later in the string becomes the description. The search runs on the trimmed
          // text, so the leading "\n" of the marker must still be present after Trim for it to
          // match.
          if (description.IndexOf(ContactDriver.standardOCNoteString, StringComparison.InvariantCulture) > 0)
          {
            // Example: "Call Monday\n*** Do not write below this line or remove this line
            // ***\nold" gives a description of "Call Monday".
            description = description.Substring(0, description.IndexOf(ContactDriver.standardOCNoteString, StringComparison.InvariantCulture));
          }
        }

        dr["description"] = description;

        this.mLogger?.WriteDebug("FillDataRow", "Successfully filled data row, Sid : " + dr["sid"].ToString());
      }
      catch (Exception e)
      {
        this.mLogger?.WriteError("FillDataRow", "Failed to fill data row. Error : " + e.Message, null);
      }
    }

    /// <summary>
    /// Fill a specific postal address information into the data row.
    /// </summary>
    /// <param name="contactItem">Google Contact that is the source of the contact information</param>
    /// <param name="dataRow">Data row that will receive the address information</param>
    /// <param name="type">Type of address. One of: work, home, other</param>
    /// <param name="isMainAddressPopulated">Does main address is populated.</param>
    /// <param name="isOtherAddressPopulated">Does other address is populated.</param>
    private static void PopulatePostalAddress(Contact contactItem, DataRow dataRow, string type, ref bool isMainAddressPopulated, ref bool isOtherAddressPopulated)
    {
      foreach (StructuredPostalAddress address in contactItem.PostalAddresses)
      {
        // EndsWith on the relation URI matches "#work", "#home" or "#other". Called in that order,
        // the first address found fills the main columns and the next fills the other columns, and
        // any further addresses are ignored.
        if (address.Rel.EndsWith(type))
        {
          if (!isMainAddressPopulated)
          {
            // The street fields are written only when a street exists. Columns from an earlier
            // value in the row are otherwise left unchanged.
            if (address.Street != null)
            {
              var splitAddresses = DriverUtils.SplitPostalStreetAddress(address.Street);
              dataRow["address1"] = splitAddresses[0];
              dataRow["address2"] = splitAddresses[1];
            }

            dataRow["city"] = address.City;
            dataRow["state"] = address.Region;
            dataRow["zip"] = address.Postcode;
            dataRow["country"] = address.Country;
            isMainAddressPopulated = true;
          }
          else if (!isOtherAddressPopulated)
          {
            if (address.Street != null)
            {
              var splitAddresses = DriverUtils.SplitPostalStreetAddress(address.Street);
              dataRow["otherAddress1"] = splitAddresses[0];
              dataRow["otherAddress2"] = splitAddresses[1];
            }

            dataRow["otherCity"] = address.City;
            dataRow["otherState"] = address.Region;
            dataRow["otherZip"] = address.Postcode;
            dataRow["otherCountry"] = address.Country;
            isOtherAddressPopulated = true;
          }
        }
      }
    }

    /// <summary>
    /// Fill all the postal addresses of contact in the given order, work address, home address, then other
    /// </summary>
    /// <param name="contactItem">Contact Item from Google API</param>
    /// <param name="dataRow">Contact row object to fill.</param>
    private static void PopulatePostalAddresses(Contact contactItem, DataRow dataRow)
    {
      bool isMainAddressPopulated = false;
      bool isOtherAddressPopulated = false;

      ContactDriver.PopulatePostalAddress(contactItem, dataRow, "#work", ref isMainAddressPopulated, ref isOtherAddressPopulated);
      ContactDriver.PopulatePostalAddress(contactItem, dataRow, "#home", ref isMainAddressPopulated, ref isOtherAddressPopulated);
      ContactDriver.PopulatePostalAddress(contactItem, dataRow, "#other", ref isMainAddressPopulated, ref isOtherAddressPopulated);
    }

    /// <summary>
    /// Extracts the email address out of the Contact item
    /// </summary>
    /// <param name="contactItem">Contact Item obtained from Google API</param>
    /// <param name="type">Email type</param>
    /// <param name="emailAddress">Primary email address</param>
    /// <param name="alternateEmailAddress">Secondary email address</param>
    private static void SetEmailAddress(Contact contactItem, string type, ref string emailAddress, ref string alternateEmailAddress)
    {
      foreach (EMail email in contactItem.Emails)
      {
        if (email.Rel.EndsWith(type))
        {
          // The empty string means "not yet set". This is why ExtractEmailAddress has to
          // initialise both outputs before the work, home and other passes.
          if (emailAddress == string.Empty)
          {
            emailAddress = email.Address;
          }
          else if (alternateEmailAddress == string.Empty)
          {
            alternateEmailAddress = email.Address;
          }
        }
      }
    }

    /// <summary>
    /// Extracts the email addresses out of the Contact item
    /// </summary>
    /// <param name="contactItem">Contact Item obtained from Google API</param>
    /// <param name="emailAddress">Primary email address</param>
    /// <param name="alternateEmailAddress">Secondary email address</param>
    private static void ExtractEmailAddress(Contact contactItem, out string emailAddress, out string alternateEmailAddress)
    {
      emailAddress = string.Empty;
      alternateEmailAddress = string.Empty;

      SetEmailAddress(contactItem, "#work", ref emailAddress, ref alternateEmailAddress);
      SetEmailAddress(contactItem, "#home", ref emailAddress, ref alternateEmailAddress);
      SetEmailAddress(contactItem, "#other", ref emailAddress, ref alternateEmailAddress);
    }

    /// <summary>
    /// Extracts the Sid info from Google's contact's URL
    /// </summary>
    /// <param name="contactItem">Google's Contact item</param>
    /// <returns>Sid of the contact</returns>
    private static string ExtractContactSid(Contact contactItem)
    {
      // The sid is the last path segment of the entry id. The same sid is appended to
      // GoogleFeedContactFull in Retrieve calls.
      return contactItem.Id.Substring(contactItem.Id.LastIndexOf("/") + 1);
    }

    /// <summary>
    /// Fills Return data row with contact's last modified time, sid and tag information
    /// </summary>
    /// <param name="dr">Data row for Return Set</param>
    /// <param name="contactItem">Google's contact item</param>
    private void FillReturnDataRow(DataRow dr, Contact contactItem)
    {
      this.mLogger?.WriteMethod(string.Empty, contactItem.Id);

      // Batch responses report a failed operation through a title containing "Error" and place the
      // reason in Content. Such rows get no sid, time or tag.
      if (contactItem.Title.Contains("Error"))
      {
        dr["errorNumber"] = -1;
        dr["errorDescription"] = contactItem.Content;
        this.mLogger?.WriteDebug("Google.ContactDriver::FillReturnDataRow", "Failed getting contact details from Google, Error : " + contactItem.Content);
        this.mLogger?.WriteDebug("GoogleDriver:FillReturnDataRow", ContactItemToHtml(contactItem));
        return;
      }
      else
      {
        dr["errorNumber"] = 0;
        dr["errorDescription"] = string.Empty;
      }

      dr["sid"] = ContactDriver.ExtractContactSid(contactItem);

      dr["lastUpdateTime"] = contactItem.Updated;

      string emailAddress = string.Empty;
      if (contactItem.Emails.Count > 0)
      {
        emailAddress = DriverUtils.ReplaceDBNull(contactItem.Emails[0].Address, string.Empty);
      }

      ContactName contactName = null;
      if (contactItem.Name.GivenName == null && contactItem.Name.FamilyName == null)
      {
        // With no given or family name, the name is built from "," rather than from FullName as in
        // FillDataRow, so the fallback tag below depends only on the phone number.
        contactName = new ContactName(",");
      }
      else
      {
        contactName = new ContactName(
            DriverUtils.ReplaceDBNull(contactItem.Name.NamePrefix, string.Empty),
            DriverUtils.ReplaceDBNull(contactItem.Name.GivenName, string.Empty),
            DriverUtils.ReplaceDBNull(contactItem.Name.FamilyName, string.Empty));
      }

      // The tag is the first email, or, when there is none, first name plus last name plus primary
      // phone. Example: "Ann", "Lee", "555" gives "AnnLee555".
      if (emailAddress == string.Empty)
        emailAddress = string.Format("{0}{1}{2}",
          contactName.FirstName,
          contactName.LastName,
          contactItem.PrimaryPhonenumber != null ? DriverUtils.ReplaceDBNull(contactItem.PrimaryPhonenumber.Value, string.Empty) : string.Empty);

      dr["tag"] = emailAddress;

      this.mLogger?.WriteDebug("Google.ContactDriver::FillReturnDataRow", "Successfully got contact details from Google, SID : " + dr["sid"].ToString());
    }

    /// <summary>
    /// Returns all contacts in the configured group in a batch query
    /// </summary>
    /// <param name="contactRequest">Contact request reqd for batch querry and update.</param>
    private void GetAllContacts(ContactsRequest contactRequest)
    {
      this.mLogger?.WriteMethod();
      var contactsQuery = new ContactsQuery(ContactsQuery.CreateContactsUri("default"));
      // Restricting the query to GroupId limits every read to the synced group, never the whole
      // address book.
      contactsQuery.Group = this.GroupId;

      this.contactFeed = contactRequest.Get<Contact>(contactsQuery);
    }
  }
}
