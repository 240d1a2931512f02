/*
 * Lists the contact groups known to a ContactBase as DataSet rows behind IDriver, building that
 * ContactBase from the supplied OAuth client, scopes and access token. GetDataSet is the one
 * member that returns data; each of the others throws NotImplementedException.
 */
using Google.GData.Client;
using Google.GData.Contacts;
using LorriLia.Interfaces.Driver.Google.People;
using LorriLia.Tools.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using Exception = LorriLia.Tools.Utility.MyException;
namespace LorriLia.Interfaces.Driver.Google
{
    public class PeopleFolderDriver : IDriver
    {
        #region private members

        private readonly Log mLogger;
        private ContactBase contactBase;
        
        #endregion

        #region properties
        public string GroupId { get; set; }

        #endregion


        /// <summary>
        /// GroupId is stored here, but GetDataSet does not read it and lists every group.
        /// </summary>
        public PeopleFolderDriver(string clientId, string clientSecret, IEnumerable<string> scopes, string accessToken, string groupIdString, Log logger)
        {
            mLogger = logger;
            contactBase = new ContactBase(clientId, clientSecret, scopes, accessToken, "");
            GroupId = groupIdString;
        }

        #region IDriver

        public bool Delete(int serviceType, string sids)
        {
            throw new NotImplementedException();
        }



        public DataSet GetDataSet(int serviceType, int serviceSubType, string columnNumbers, string filterName, string sortClause, int option, DataSet dsSchema)

        {

            // Each group from ContactBase adds one row with its id as sid and its name, appended
            // after any rows dsSchema already holds. Nothing is caught here, so failures reach the
            // caller.
            List<ContactGroupInfo> contactGroups = contactBase.ContactGroups;

            foreach (ContactGroupInfo contactGroup in contactGroups)
            {
                DataRow dataRow = dsSchema.Tables[0].NewRow();
                dataRow["sid"] = contactGroup.SId;
                dataRow["name"] = contactGroup.Name;

                dsSchema.Tables[0].Rows.Add(dataRow);
            }

            return dsSchema;
        }


        public DataSet Insert(int serviceType, DataSet dsSchema, DataSet dsReturnValueSchema)
        {
            throw new NotImplementedException();
        }

        public DataSet Update(int serviceType, DataSet dsSchema, DataSet dsReturnValueSchema)
        {
            throw new NotImplementedException();
        }

        public DataSet GetSignature(int serviceType, DataSet dsSchema)
        {
            throw new NotImplementedException();
        }

        public void GetDataByKey(DataRow dr, string sid)
        {
            throw new NotImplementedException();
        }

        public void GetDataByKeys(DataSet ds, string sids)
        {
            throw new NotImplementedException();
        }



        #endregion


    }
}
