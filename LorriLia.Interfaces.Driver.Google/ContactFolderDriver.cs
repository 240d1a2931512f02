/*
 * Manages Google contact groups through the GData contacts API behind IDriver. Each constructor
 * builds the RequestSettings that later calls share, either from user name and password or from
 * OAuth2 parameters carrying a supplied access token. Every method that talks to the service
 * creates a ContactsRequest from those settings. GetDataSet lists the groups as sid and name rows,
 * Insert creates one group from the first input row and returns its id, and Delete removes groups
 * by space-separated entry URIs.
 */
using System;
using System.Data;
using Google.Apis.Auth.OAuth2;
using Google.Contacts;
using Google.GData.Client;
using Google.GData.Contacts;
using Google.GData.Extensions;
using LorriLia.Tools.Utility;
using Exception = LorriLia.Tools.Utility.MyException;

// ReSharper disable All

namespace LorriLia.Interfaces.Driver.Google
{
    public class ContactFolderDriver : IDriver
    {
        #region private members

        private RequestSettings requestSetting;
        private const string UserFeed = @"https://www.google.com/m8/feeds/groups/{0}/full";
        private const string GroupFeed = @"https://www.google.com/m8/feeds/groups/default/full";
        private Log mLogger;
        private Uri feedUri = null;
        #endregion

        #region ctr
        public ContactFolderDriver(string userName, string password)
        {
            this.requestSetting = new RequestSettings("Prototype", userName, password);
            // GroupFeed has no format placeholder, so the result is the default groups feed
            // whatever userName is.
            feedUri = new Uri(string.Format(GroupFeed, userName));
        }

        public ContactFolderDriver(string clientId, string clientSecret, string accessToken, string userName, Log logger)
        {
            var oAuthParameters = new OAuth2Parameters
            {
                ClientId = clientId,
                ClientSecret = clientSecret,
                AccessToken = accessToken
            };


            this.requestSetting = new RequestSettings("LorriLia", oAuthParameters);
            feedUri = new Uri(string.Format(GroupFeed, userName));
            mLogger = logger;
        }

        #endregion ctr

        #region IDriver
        /// <summary>
        /// Each sid must be a full group entry URI: the group is fetched, then deleted. Any
        /// exception, including a malformed URI, returns false without logging, and groups deleted
        /// before it stay deleted.
        /// </summary>
        public bool Delete(int serviceType, string sids)
        {
            try
            {
                ContactsRequest cr = new ContactsRequest(requestSetting);

                foreach (string sid in sids.Split(' '))
                {
                    Group g = cr.Retrieve<Group>(new Uri(sid));
                    cr.Delete(g);
                }
                return true;
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        public DataSet GetDataSet(int serviceType, int serviceSubType, string columnNumbers, string filterName, string sortClause, int option, DataSet dsSchema)
        {
            // AutoPaging makes the feed fetch every page of groups. It is set on the shared
            // settings, so it stays on for later requests from this instance.
            requestSetting.AutoPaging = true;
            ContactsRequest cr = new ContactsRequest(requestSetting);
            Feed<Group> feed = cr.GetGroups();

            foreach (Group group in feed.Entries)
            {
                DataRow dataRow = dsSchema.Tables[0].NewRow();
                dataRow["sid"] = group.Id;
                dataRow["name"] = group.Title;
                dsSchema.Tables[0].Rows.Add(dataRow);
            }

            return dsSchema;
        }

        public DataSet Insert(int serviceType, DataSet dsSchema, DataSet dsReturnValueSchema)
        {
            ContactsRequest cr = new ContactsRequest(requestSetting);
            Group newEntry = new Group();
            // Insert always posts to the default group feed, whatever the constructor set.
            feedUri = new Uri(GroupFeed);

            newEntry.Title = dsSchema.Tables[0].Rows[0]["name"].ToString();
            // Only row 0 is read. Its name becomes both the group title and an extended property
            // whose name and value equal that title.
            newEntry.ExtendedProperties.Add(new ExtendedProperty() { Name = newEntry.Title, Value = newEntry.Title });

            // Nothing is caught here, so request failures reach the caller. On success the new
            // group id becomes the sid of the single row returned.
            Group newGroup = cr.Insert(feedUri, newEntry);

            DataRow dataRow = dsReturnValueSchema.Tables[0].NewRow();
            dataRow["sid"] = newGroup.Id;

            dsReturnValueSchema.Tables[0].Rows.Add(dataRow);

            return dsReturnValueSchema;
        }

        public DataSet Update(int serviceType, DataSet dsSchema, DataSet dsReturnValueSchema)
        {
            return dsReturnValueSchema;
        }

        public DataSet GetSignature(int serviceType, DataSet dsSchema)
        {
            throw new NotImplementedException();
        }

        public void GetDataByKey(DataRow dr, string sid)
        {
        }

        public void GetDataByKeys(DataSet ds, string sids)
        {
        }
        #endregion IDriver
    }
}
