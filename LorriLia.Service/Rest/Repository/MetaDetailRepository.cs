/*
 * Handles generic metabase records over REST: it reads a record of the entity named by the serial,
 * and creates, updates and deletes records that are always of the Contact entity. Writes convert
 * the JSON model into a Hashtable of metabase values with Converter.MetaDetail.FromModel against
 * the Contact metabase definition, then pass it to MetaDB. Record ids are encrypted serials
 * decoded by Util.DecryptSerial. Reads set the ETag from the record's modified timestamp. All
 * exceptions are rethrown as bad-request HttpResponseExceptions.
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
    public class MetaDetailRepository : Repository<Model.Json.MetaDetail> {

        public MetaDetailRepository(string userId, string groupId)
            : base(userId, groupId) {
          
        }

        public MetaDetailRepository(string userId, string groupId, object item)
            : base(userId, groupId, item) {
            
        }

        protected override string GetETag(List<Model.Json.MetaDetail> metaitems)
        {
            return Util.GetMD5(metaitems);
        }

        /// <summary>
        /// The entity type comes from the serial, so this can read any entity that
        /// Util.GetMetaEntityFromOcServiceType maps.
        /// </summary>
        protected override Model.Json.MetaDetail GetDataByKey(ConfigureInfo configureInfo, string sid, out string eTag){
            try{
                OCServiceType ocServiceType;
                int entityId, ownerId;
                Util.DecryptSerial(sid, out ocServiceType, out entityId, out ownerId);

                MetaConstants.MetaEntity metaEntity = Util.GetMetaEntityFromOcServiceType(ocServiceType);

                DataSet data = new DBLayer.Metabase.MetaDB().GetDataByPk(metaEntity, configureInfo.GroupId, entityId, false, configureInfo);

                // The whole data set goes to the converter, and the same data set supplies the
                // modified timestamp for the ETag.
                Model.Json.MetaDetail metaDetail = MetaDetail.ToModel(data, configureInfo);
                eTag = GetModifiedTimeStamp(data).Ticks.ToString();

                return metaDetail;
            }
            catch (System.Exception e){
                throw new HttpResponseException(Util.GetBadRequestResponse(e));
            }
        }

        /// <summary>
        /// Finds the metadata row named modified_by_date_time in table 0 and reads that column from
        /// the first row of table 1.
        /// </summary>
        private System.DateTime GetModifiedTimeStamp(System.Data.DataSet dsMetabase){
            string modifiedId = string.Empty;

            foreach (System.Data.DataRow dr in dsMetabase.Tables[0].Rows) {
                if (dr["columnName"].ToString() == "modified_by_date_time") {
                    modifiedId = dr["id"].ToString();
                    break;
                }
            }

            // Needs that metadata row to exist and table 1 to hold at least one row.
            return System.Convert.ToDateTime(dsMetabase.Tables[1].Rows[0][modifiedId]);
        }

        /// <summary>
        /// Inserts a Contact record from the model and returns its serial, built with the
        /// ContactDetail type and owner 0.
        /// </summary>
        protected override string Insert(Model.Json.MetaDetail metaDetail,ConfigureInfo configureInfo){
            try{
                // The metabase definition tells FromModel which columns exist for Contact.
                DataTable metaBase = new DBLayer.Metabase.MetaDB().GetMetaBase(
                    MetaConstants.MetaEntity.Contact, 
                    configureInfo.GroupId);

                // isInsert true tells the converter that the values are for a new record, not an
                // existing one.
                System.Collections.Hashtable htMetaItems = MetaDetail.FromModel(metaDetail, configureInfo, metaBase, isInsert : true);
                System.DateTime ctime = System.DateTime.MinValue;

                int item = new DBLayer.Metabase.MetaDB().Insert(
                    MetaConstants.MetaEntity.Contact,
                                                    configureInfo.GroupId,
                                                    htMetaItems,
                                                    configureInfo.UserId,
                                                    out ctime);

                return Util.EncryptSerial(OCServiceType.ContactDetail, item, 0);
                
            }
            catch (System.Exception e){
                throw new HttpResponseException(Util.GetBadRequestResponse(e));
            }
        }

        /// <summary>
        /// Updates the Contact record named by the id argument, not by a field of the model.
        /// </summary>
        protected override void Update(Model.Json.MetaDetail metaDetail, ConfigureInfo configureInfo, string id) {
            try
            {
                DataTable metaBase = new DBLayer.Metabase.MetaDB().GetMetaBase(
                    MetaConstants.MetaEntity.Contact,
                    configureInfo.GroupId);

                // The values are converted before the id is checked, so a conversion error is
                // reported even when the id is also invalid.
                System.Collections.Hashtable htMetaItems = MetaDetail.FromModel(metaDetail, configureInfo, metaBase, isInsert : false);

                int metaId = -1;
                int ownerId = -1;
                OCServiceType ocServiceType = OCServiceType.Unknown;
                // The decrypted owner id is replaced below by the owner read from the database.
                Util.DecryptSerial(id, out ocServiceType, out metaId, out ownerId);

                // The type is checked before any database lookup of the record.
                if (ocServiceType != OCServiceType.ContactDetail) {
                    throw new System.Exception("Incorrect type of data (id is a type of Contact)");
                }

                DataView ownerInfo = new DBLayer.Metabase.MetaDB().GetMetaOwnerInfo(MetaConstants.MetaEntity.Contact, configureInfo.GroupId, metaId);

                // Admins and the creator may update directly; other users need write sharing and
                // the UpdateContact access function.
                if (!configureInfo.IsAdminOrCreator((int)ownerInfo[0]["ownerId"]))
                {
                    BusinessLayer.Security.SecurityObject sharing = new DBLayer.Metabase.MetaDB().GetAccessPermission(
                        MetaConstants.MetaEntity.Contact,
                        metaId,
                        configureInfo.UserId,
                        configureInfo.GroupId);

                    if (!sharing.AccessWrite || !configureInfo.IsAllowed(AccessFunction.UpdateContact))
                    {
                        throw new System.Exception("You don't have permission to access this resource.");
                    }
                }

                System.DateTime ctime = System.DateTime.MinValue;
                
                // The modification time returned in ctime is not used here.
                new DBLayer.Metabase.MetaDB().Update(MetaConstants.MetaEntity.Contact,
                                                            configureInfo.GroupId,
                                                            metaId,
                                                            htMetaItems,
                                                            configureInfo, out ctime);
 
            }
            catch (System.Exception e){
                throw new HttpResponseException(Util.GetBadRequestResponse(e));
            }
        }

        /// <summary>
        /// Deletes a Contact record; it returns NoDataFound when no row matches, otherwise Success
        /// once the delete runs.
        /// </summary>
        protected override OCServiceReturnStatus Delete(ConfigureInfo configureInfo, string serialId){

            try{
                OCServiceType ocServiceType;
                int entityId, ownerId;
                Util.DecryptSerial(serialId, out ocServiceType, out entityId, out ownerId);

                if (ocServiceType != OCServiceType.ContactDetail) {
                    throw new System.Exception("Incorrect type of data (id is a type of Contact)");
                }

                System.Data.DataSet data = new DBLayer.Metabase.MetaDB().GetDataByPk(MetaConstants.MetaEntity.Contact, configureInfo.GroupId, entityId, true, configureInfo);
                // The existence check runs before the owner lookup, whose first row is read
                // without a count check.
                if (DBLayer.DBUtils.IsDataSetEmpty(data) == false) {
                    DataView dv = new DBLayer.Metabase.MetaDB().GetMetaOwnerInfo(MetaConstants.MetaEntity.Contact, configureInfo.GroupId, entityId);
                    Rwda objrwda = new DBLayer.Security.SecurityObjectDB().GetRwda(MetaConstants.MetaEntity.Contact, (int)dv[0]["ownerId"], (int)dv[0]["id"], configureInfo);

                    // A rights object that denies delete blocks the request, while a null one does
                    // not; DeleteContact is required for every user.
                    if (   (objrwda != null && objrwda.IsDelete == false)
                        || configureInfo.IsAllowed(AccessFunction.DeleteContact) == false) {
                        throw new System.Exception("You don't have permission to access this resource.");
                    }

                    System.Collections.Generic.List<int> metaIdList = new System.Collections.Generic.List<int>();
                    metaIdList.Add(entityId);
                    new DBLayer.Metabase.MetaDB().Delete(MetaConstants.MetaEntity.Contact, configureInfo.GroupId, metaIdList, configureInfo.UserId, configureInfo.GroupId);
                    return OCServiceReturnStatus.Success;
                }
                else {
                    return OCServiceReturnStatus.NoDataFound;
                }
            }
            catch (System.Exception e){
                throw new HttpResponseException(Util.GetBadRequestResponse(e));
            }
        }
    }
}
