/*
 * Serves single contact records over the REST layer: reads a contact with its access rights and
 * photo links, and creates, updates and deletes contacts through the contact database layer. Each
 * record is addressed by an encrypted serial that Util.DecryptSerial splits into a service type,
 * an entity id and an owner id, and Util.EncryptSerial builds the serial returned for a new
 * contact. Reads turn the metabase data set into the JSON model with Converter.ContactDetail and
 * derive the ETag from the record's modified timestamp. Every failure, including a permission
 * denial, is rethrown as an HttpResponseException built by Util.GetBadRequestResponse.
 */
using System.Collections.Generic;
using System.Data;
using System.Net.Http;
using System.Web.Http;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Security;
using LorriLia.DBLayer.OfficePortal;
using LorriLia.Service.Rest.Repository.Converter;
using LorriLia.Utils;

namespace LorriLia.Service.Rest.Repository {
    public class ContactDetailRepository : Repository<Model.Json.ContactDetail> {

        public ContactDetailRepository(string userId, string groupId)
            : base(userId, groupId) {
          
        }

        public ContactDetailRepository(string userId, string groupId, object item)
            : base(userId, groupId, item) {
            
        }

        /// <summary>
        /// List ETag is the MD5 hash of the serialized items, so any change in any item gives a new
        /// tag.
        /// </summary>
        protected override string GetETag(List<Model.Json.ContactDetail> metaitems)
        {
            return Util.GetMD5(metaitems);
        }

        /// <summary>
        /// Reads one contact by its encrypted serial; the entity type comes from the serial's
        /// service type, not from this class, and eTag is set from the record's modified time.
        /// </summary>
        protected override Model.Json.ContactDetail GetDataByKey(ConfigureInfo configureInfo, string sid, out string eTag){

            try{
                OCServiceType ocServiceType;
                int entityId, ownerId;
                // The owner id decoded here is not used; ownership is looked up again from the
                // database below.
                Util.DecryptSerial(sid, out ocServiceType, out entityId, out ownerId);

                MetaConstants.MetaEntity metaEntity = Util.GetMetaEntityFromOcServiceType(ocServiceType);

                System.Data.DataSet contactData = new DBLayer.Metabase.MetaDB().GetDataByPk(metaEntity, configureInfo.GroupId, entityId, false, configureInfo);
                System.Data.DataView dv = new DBLayer.Metabase.MetaDB().GetMetaOwnerInfo(metaEntity, configureInfo.GroupId, entityId);
                // Access rights are computed for the owner and id reported by the owner lookup,
                // and the first row of that view is assumed to exist.
                Rwda objrwda = new DBLayer.Security.SecurityObjectDB().GetRwda(metaEntity, (int)dv[0]["ownerId"], (int)dv[0]["id"],configureInfo);

                //Contact Id
                string contactId = contactData.Tables[0].Select("columnName='contact_id'")[0]["id"].ToString();

                // The header image and thumbnail URLs are computed separately and differ only in
                // the isThumbnail flag written into the URL key.
                string headerImageUrl = GetImageUrl(configureInfo, entityId, false);
                string thumbNailUrl = GetImageUrl(configureInfo, entityId, true);

                // The converter receives the raw data set, the rights object and both image URLs,
                // and builds the response model from them.
                Model.Json.ContactDetail contactDetail = Converter.ContactDetail.ToModel(contactData, objrwda, configureInfo, headerImageUrl, thumbNailUrl);
                // The ETag is the tick count of the modified_by_date_time value, so it changes
                // whenever that timestamp changes.
                eTag = GetModifiedTimeStamp(contactData).Ticks.ToString();

                return contactDetail;
            }
            catch (System.Exception e){
                // Any exception, including a bad serial or a missing row, becomes a bad-request
                // response.
                throw new HttpResponseException(Util.GetBadRequestResponse(e));
            }
        }

        /// <summary>
        /// Finds the metadata row whose columnName is modified_by_date_time, then reads that
        /// column, named by the row's id, from the first data row in table 1.
        /// </summary>
        private System.DateTime GetModifiedTimeStamp(System.Data.DataSet dsMetabase)
        {
            string modifiedId = string.Empty;

            foreach (System.Data.DataRow dr in dsMetabase.Tables[0].Rows)
            {
                // Table 0 holds one row per metabase column; its id value is the column name used
                // in the data table.
                if (dr["columnName"].ToString() == "modified_by_date_time")
                {
                    modifiedId = dr["id"].ToString();
                    break;
                }
            }

            // Needs a modified_by_date_time entry in table 0 and at least one row in table 1.
            return System.Convert.ToDateTime(dsMetabase.Tables[1].Rows[0][modifiedId]);
        }

        /// <summary>
        /// Returns an image URL only when the contact has an attached photo document; otherwise it
        /// returns an empty string.
        /// </summary>
        public static string GetImageUrl(ConfigureInfo configureInfo, int DA_Id, bool isThumbnail) {
            DBLayer.Desktop.DocumentDB documentdb = new DBLayer.Desktop.DocumentDB();
            string imageUrl = string.Empty;
            string line = documentdb.GetDocumentPhotoId(DA_Id, 22, 2);
            System.Data.DataSet dsAttachments = documentdb.GetAttachedDocs(line, false);
            // The key has the form "22;<DA_Id>;<group>;<isThumbnail>;2". With DA_Id 15 and
            // isThumbnail true, it starts "22;15;" and the flag is written as True.
            if (dsAttachments.Tables[0].DefaultView.Count != 0)
            {
                //External URL
                string urlrawkey = string.Format("22;{0};{1};{2};2", DA_Id, configureInfo.GroupId, isThumbnail);
                // The key is encrypted into a URL-safe token and appended after "i/" on the
                // internal site root.
                imageUrl = AppSettings.InternalSiteRoot + "i/" + OCSecurity.EncryptUrlSafeString(urlrawkey);
            }

            return imageUrl;
        }

        /// <summary>
        /// Creates a contact after checking the InsertContact access function and returns the new
        /// contact's encrypted serial.
        /// </summary>
        protected override string Insert(Model.Json.ContactDetail contactDetail,ConfigureInfo configureInfo){
            try
            {
                System.DateTime ctime = System.DateTime.MinValue;

                // Without this right, the insert stops before any database call.
                if (!configureInfo.IsAllowed(AccessFunction.InsertContact))
                {
                    throw new System.Exception("You do not have permission to create contact. Please contact your System Administrator");
                }

                // A StateId or CountryId of 0 is passed as -1; for example StateId 0 becomes -1,
                // while StateId 12 is passed unchanged.
                int item = new DBLayer.Metabase.ContactDB().InsertContact(configureInfo.GroupId,
                                                    configureInfo.UserId,
                                                    contactDetail.FirstName,
                                                    contactDetail.LastName,
                                                    contactDetail.Title,
                                                    contactDetail.Email,
                                                    contactDetail.StreetAddress,
                                                    contactDetail.City,
                                                    contactDetail.StateId == 0 ? -1 : contactDetail.StateId,
                                                    contactDetail.PostalCode,
                                                    contactDetail.CountryId == 0 ? -1 : contactDetail.CountryId,
                                                    contactDetail.WorkPhone,
                                                    contactDetail.HomePhone);
                // The serial carries the ContactDetail type, the new id and an owner of 0.
                return Util.EncryptSerial(OCServiceType.ContactDetail, item, 0);
                
            }
            catch (System.Exception e){
                throw new HttpResponseException(Util.GetBadRequestResponse(e));
            }
        }

        /// <summary>
        /// Updates the contact named by contactDetail.Id from the request body; the serial is
        /// decoded from that field.
        /// </summary>
        protected override void Update(Model.Json.ContactDetail contactDetail, ConfigureInfo configureInfo, string id){
            try
            {
                // An empty Id is rejected before any decoding.
                if (string.IsNullOrEmpty(contactDetail.Id)){
                    throw new System.Exception("contact id is not supplied");
                }

                OCServiceType ocServiceType;
                int entityId, ownerId;
                Util.DecryptSerial(contactDetail.Id, out ocServiceType, out entityId, out ownerId);

                DataView data = new DBLayer.Metabase.MetaDB().GetMetaOwnerInfo(MetaConstants.MetaEntity.Contact, configureInfo.GroupId, entityId);

                // Admins and the record's creator skip the sharing check; anyone else needs both
                // write sharing on the record and the UpdateContact access function.
                if (!configureInfo.IsAdminOrCreator((int)data[0]["ownerId"]))
                {
                    BusinessLayer.Security.SecurityObject sharing = new DBLayer.Metabase.MetaDB().GetAccessPermission(
                        MetaConstants.MetaEntity.Contact,
                        entityId,
                        configureInfo.UserId,
                        configureInfo.GroupId);

                    if (!sharing.AccessWrite || !configureInfo.IsAllowed(AccessFunction.UpdateContact))
                    {
                        throw new System.Exception("You don't have permission to access this resource.");
                    }
                }

                // The serial must be of type ContactDetail, and its entity id must not be -1.
                if (ocServiceType != OCServiceType.ContactDetail){
                    throw new System.Exception("Incorrect type of data (id is a type of Contact)");
                }
                if (entityId == -1){
                    throw new System.Exception("contact id is not supplied");
                }

                new DBLayer.Metabase.ContactDB().UpdateContact(entityId,
                                                            configureInfo.GroupId,
                                                            configureInfo.UserId,
                                                            contactDetail.FirstName,
                                                            contactDetail.LastName,
                                                            contactDetail.Title,
                                                            contactDetail.Email,
                                                            contactDetail.StreetAddress,
                                                            contactDetail.City,
                                                            contactDetail.StateId == 0 ? -1 : contactDetail.StateId,
                                                            contactDetail.PostalCode,
                                                            contactDetail.CountryId == 0 ? -1 : contactDetail.CountryId,
                                                            contactDetail.WorkPhone,
                                                            contactDetail.HomePhone);

            }
            catch (System.Exception e){
                throw new HttpResponseException(Util.GetBadRequestResponse(e));
            }
        }

        /// <summary>
        /// Deletes a contact and returns NoDataFound when no record matches the serial, or Success
        /// after deleting it.
        /// </summary>
        protected override OCServiceReturnStatus Delete(ConfigureInfo configureInfo, string serialId){

            try
            {
                OCServiceType ocServiceType;
                int entityId, ownerId;
                Util.DecryptSerial(serialId, out ocServiceType, out entityId, out ownerId);

                if (ocServiceType != OCServiceType.ContactDetail){
                    throw new System.Exception("Incorrect type of data (id is a type of Contact)");
                }

                // The data set fetched here is used only to decide whether the record exists.
                System.Data.DataSet data = new DBLayer.Metabase.MetaDB().GetDataByPk(MetaConstants.MetaEntity.Contact, configureInfo.GroupId, entityId, true, configureInfo);
                if (DBLayer.DBUtils.IsDataSetEmpty(data) == false)
                {
                    DataView dv = new DBLayer.Metabase.MetaDB().GetMetaOwnerInfo(MetaConstants.MetaEntity.Contact, configureInfo.GroupId, entityId);
                    Rwda objrwda = new DBLayer.Security.SecurityObjectDB().GetRwda(MetaConstants.MetaEntity.Contact, (int)dv[0]["ownerId"], (int)dv[0]["id"], configureInfo);

                    // A rights object that denies delete blocks the request, while a null rights
                    // object does not; the DeleteContact access function is required in every
                    // case.
                    if(   ( objrwda != null && objrwda.IsDelete == false)
                       || configureInfo.IsAllowed(AccessFunction.DeleteContact) == false)
                    {
                        throw new System.Exception("You don't have permission to access this resource.");
                    }

                    // The metabase delete takes a list of ids, so the single id is wrapped in a
                    // one-item list.
                    System.Collections.Generic.List<int> metaIdList = new System.Collections.Generic.List<int>();
                    metaIdList.Add(entityId);
                    new DBLayer.Metabase.MetaDB().Delete(MetaConstants.MetaEntity.Contact, configureInfo.GroupId, metaIdList, configureInfo.UserId, configureInfo.GroupId);
                    return OCServiceReturnStatus.Success;
                }
                else
                {
                    // A missing record is reported as a status, not as an exception.
                    return OCServiceReturnStatus.NoDataFound;   
                }
            }
            catch (System.Exception e){
                throw new HttpResponseException(Util.GetBadRequestResponse(e));
            }
        }
    }
}
