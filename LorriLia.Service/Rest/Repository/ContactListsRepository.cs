/*
 * Builds the lookup lists a client needs to fill in a record form for the metadata entity named by
 * the metaType query parameter. It reads an empty record with its lookup tables and picks out the
 * state and country lists by column name. It reads the entity's child object types and returns
 * everything as one ContactLists object in a single-element list. The paging parameter is computed
 * in single-record mode, so a response never holds more than this one object.
 */
using System;
using System.Collections.Generic;

using System.Net.Http;
using System.Web.Http;
using System.Data;
using LorriLia.Service.Rest.Model.Json;

using LorriLia.BusinessLayer.Metabase;

using LorriLia.DBLayer.Metabase;
using LorriLia.Utils;
using static LorriLia.BusinessLayer.BusinessConstants;

namespace LorriLia.Service.Rest.Repository {
    public class ContactListsRepository : Repository<ContactLists> {

        public ContactListsRepository(string userId, string groupId)
            : base(userId, groupId) {
        }

        public ContactListsRepository(
            string userId,
            string groupId,
            object item) : base(userId, groupId, item) {
        }
        /// <summary>
        /// Returns a one-item list with the states, countries and child types for the requested
        /// metaType.
        /// </summary>
        protected override List<ContactLists> GetDataSetAll(
            ConfigureInfo configureInfo,
            Dictionary<string, string> queryParameters,
            out PageParameter pageParameter){

                try {
                    // A missing metaType falls back to General, and General is then rejected, so
                    // the parameter is required in practice.
                    MetaConstants.MetaEntity metaEntity
                        = (MetaConstants.MetaEntity)Util.GetValueFromQueryParameters(
                        queryParameters,
                        "metaType",
                        (int)MetaConstants.MetaEntity.General);

                    if (metaEntity == MetaConstants.MetaEntity.General) {
                        throw new Exception("metaType (ex: 2 - contacts, 11 - accounts etc.,) is required.");
                    }

                    // An empty record is requested so that the column metadata and lookup tables
                    // come back without any record data.
                    DataSet dsLookUp = new MetaDB().GetEmptyData(
                        metaEntity,
                        configureInfo.GroupId,
                        true, configureInfo);

                    //Contains the state, country for the user
                    ContactLists contactLists = new ContactLists();

                    //Contains the children info like Email, Website, Phone, Address, Social profiles etc.,
                    List<ObjectType> lstChildren = new MetaDB().GetMetaChildObjects(
                        metaEntity,
                        configureInfo.GroupId,
                        configureInfo);

                    // Table 0 lists the columns; each column's lookUpId is the index of the table
                    // in the same data set that holds its lookup values.
                    foreach (DataRow dr in dsLookUp.Tables[0].Rows){
                        // A missing lookUpId yields -1; only the state_id and country_id rows use
                        // it as a table index.
                        int lookUpId = dr.SafeDbInt("lookUpId", -1);
                        int id = dr.SafeDbInt("id", -1);

                        string columnName = dr.SafeDbString("columnName");
                        // Only these two column names are converted; any other lookup column is
                        // ignored.
                        if (columnName == "state_id"){
                            contactLists.States = Converter.ContactLists.ToModel(dsLookUp.Tables[lookUpId]);
                        }
                        else if (columnName == "country_id"){
                            contactLists.Countries = Converter.ContactLists.ToModel(dsLookUp.Tables[lookUpId]);
                        }
                    }

                    // Child types come from the separate GetMetaChildObjects call, not from the
                    // lookup data set.
                    contactLists.Children = Converter.ContactLists.ToModel(lstChildren);

                    int recordSize;
                    // Paging runs in single-record mode, and the computed record size is not used.
                    pageParameter = GetPageParameter((int)MetaConstants.MetaEntityType.SingleRecordMode, queryParameters, out recordSize);
                    List<ContactLists> lContactLists = new List<ContactLists>() { contactLists };

                    return lContactLists;
                }
                catch (System.Exception e) {
                    throw new System.Web.Http.HttpResponseException(Util.GetBadRequestResponse(e));
                }
           
        }

        /// <summary>
        /// ETag is the MD5 hash of the returned list.
        /// </summary>
        protected override string GetETag(List<ContactLists> metaitems){


            return Util.GetMD5(metaitems);
        }
    }
}
