/*
 * Serves single accounts over REST: it reads one by its encrypted serial, creates one, updates one
 * and deletes one, each through an override of the generic repository base. Update and Delete
 * decrypt the serial and require the AccountDialog service type, and Insert produces a serial of
 * that type. Reads map whatever service type the serial carries to a meta entity. Before touching
 * AccountMetaDB or MetaDB, each operation checks rights through function flags on ConfigureInfo,
 * per-object permissions or both. Reads return a model built by the AccountDetail converter, with
 * an ETag taken from the row's modification time. Any exception becomes a bad-request
 * HttpResponseException, so permission failures, bad serials and database errors all reach the
 * caller in one shape.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.Http;

using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.BusinessLayer.Security;
using LorriLia.DBLayer.DeviceSync;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Account;

using LorriLia.Utils;
using LorriLia.DBLayer.Metabase;
using LorriLia.DBLayer.Security;

using LorriLia.Service.Rest.Model;
using LorriLia.Service.Rest.Model.Json;
using System.Net.Http;
using LorriLia.Service.Web;

namespace LorriLia.Service.Rest.Repository
{
    public class AccountDetailRepository : Repository<AccountDetail>
    {
        public AccountDetailRepository(string userId, string groupId) : base(userId, groupId) { }
        public AccountDetailRepository(string userId, string groupId, object item)
            : base(userId, groupId, item) { }
        
        /// <summary>
        /// The serial decrypts to a service type, an item id and a secondary id that this method
        /// does not use. Because the service type picks the meta entity, a serial of any mapped
        /// type is read here, not only accounts. The record, its owner row and the Rwda rights are
        /// fetched separately; the rights use the owner id and the owner row's id. The converter
        /// then combines the record and the rights into the model.
        /// </summary>
        protected override AccountDetail GetDataByKey(ConfigureInfo configureInfo, String sid, out String eTag)
        {
            try
            {
                OCServiceType serviceType;
                int itemId;
                int secondaryItemId;
                Util.DecryptSerial(sid, out serviceType, out itemId, out secondaryItemId);
                var metaEntity = Util.GetMetaEntityFromOcServiceType(serviceType);

                var dsMetaByPk = new MetaDB().GetDataByPk(metaEntity, configureInfo.GroupId, itemId, false, configureInfo);
                var dataViewOwnerInfo = new MetaDB().GetMetaOwnerInfo(metaEntity, configureInfo.GroupId, itemId);
                var rwda = new SecurityObjectDB().GetRwda(
                    metaEntity, (int)dataViewOwnerInfo[0]["ownerId"], (int)dataViewOwnerInfo[0]["id"], configureInfo);

                var accountIds = dsMetaByPk.Tables[0].Select("columnName='account_id'")[0]["id"].ToString();
                var model = Converter.AccountDetail.ToModel(dsMetaByPk, rwda, configureInfo);
                eTag = GetModifiedTimeStamp(dsMetaByPk).Ticks.ToString();

                return model;
            }
            catch (Exception exception)
            {
                throw new HttpResponseException(Util.GetBadRequestResponse(exception));
            }
        }
        /// <summary>
        /// Tables[0] of the metabase set maps logical column names to the generated column ids used
        /// in Tables[1]. The id for modified_by_date_time is found here and then read from the
        /// first data row. If the metadata lacks that column, the lookup in Tables[1] fails and
        /// GetDataByKey reports a bad request.
        /// </summary>
        private DateTime GetModifiedTimeStamp(DataSet dsMetabase)
        {
            var columnName = String.Empty;
            foreach (DataRow row in dsMetabase.Tables[0].Rows)
            {
                if (row["columnName"].ToString() == "modified_by_date_time")
                {
                    columnName = row["id"].ToString();
                    break;
                }
            }

            return Convert.ToDateTime(dsMetabase.Tables[1].Rows[0][columnName]);
        }

        /// <summary>
        /// Requires the Account_CreateEditDelete function; without it the permission message is
        /// thrown and, like database errors, returned as a bad request. The new account id is
        /// wrapped into an AccountDialog serial with NotAvailable as the secondary id, the form
        /// that GetDataByKey, Update and Delete decrypt.
        /// </summary>
        protected override String Insert(AccountDetail accountDetail, ConfigureInfo configureInfo)
        {
            try
            {
                var resultDateTime = DateTime.MinValue;

                if (configureInfo.IsAllowed(AccessFunction.Account_CreateEditDelete))
                {
                    // A StateId or CountryId of 0 is passed on as -1; for example, CountryId 0
                    // becomes -1 while CountryId 5 stays 5.
                    var id = new AccountMetaDB().InsertAccount(
                        configureInfo.GroupId, configureInfo.UserId,
                        accountDetail.AccountName, accountDetail.AccountNumber, accountDetail.EmailAddress,
                        accountDetail.StreetAddress, accountDetail.City, accountDetail.StateId == 0 ? -1 : accountDetail.StateId,
                        accountDetail.PostalCode, accountDetail.CountryId == 0 ? -1 : accountDetail.CountryId,
                        accountDetail.MainPhone, accountDetail.OtherPhone, accountDetail.Fax);

                    return Util.EncryptSerial(OCServiceType.AccountDialog, id, Constants.NotAvailable);
                }
                else
                    throw new Exception("You do not have permission to create account. Please contact your System Administrator");
            }
            catch (Exception exception)
            {
                throw new HttpResponseException(Util.GetBadRequestResponse(exception));
            }
        }

        /// <summary>
        /// The account is identified by the serial in accountDetail.Id; the id parameter is not
        /// read. Checks run in this order: missing id, permission, service type, NotAvailable id,
        /// and only then the update.
        /// </summary>
        protected override void Update(AccountDetail accountDetail, ConfigureInfo configureInfo, string id)
        {
            try
            {
                if (String.IsNullOrEmpty(accountDetail.Id))
                { throw new Exception("account id is not supplied"); }

                OCServiceType serviceType;
                int accountId;
                int newOriginalFolderId;
                Util.DecryptSerial(accountDetail.Id, out serviceType, out accountId, out newOriginalFolderId);

                var dataViewOwnerInfo = new MetaDB().GetMetaOwnerInfo(MetaConstants.MetaEntity.Account, configureInfo.GroupId, accountId);
                // The owner or an admin skips the per-object check; anyone else needs both write
                // access on this account and the Account_Write function.
                if (!configureInfo.IsAdminOrCreator((int)dataViewOwnerInfo[0]["ownerId"]))
                {
                    var securityObject = new MetaDB().GetAccessPermission(
                        MetaConstants.MetaEntity.Account, accountId, configureInfo.UserId, configureInfo.GroupId);

                    if (!(securityObject.AccessWrite && configureInfo.IsAllowed(AccessFunction.Account_Write)))
                        throw new Exception("You don't have permission to access this resource.");
                }

                if (serviceType != OCServiceType.AccountDialog)
                    throw new Exception("Incorrect type of data (id is a type of Account)");

                if (accountId == Constants.NotAvailable)
                    throw new Exception("account id is not supplied");

                // Uses the same 0 to -1 mapping of StateId and CountryId as Insert.
                new AccountMetaDB().UpdateAccount(accountId, configureInfo.GroupId, configureInfo.UserId,
                         accountDetail.AccountName, accountDetail.AccountNumber, accountDetail.EmailAddress,
                         accountDetail.StreetAddress, accountDetail.City, accountDetail.StateId == 0 ? -1 : accountDetail.StateId,
                         accountDetail.PostalCode, accountDetail.CountryId == 0 ? -1 : accountDetail.CountryId,
                         accountDetail.MainPhone, accountDetail.OtherPhone, accountDetail.Fax);
            }
            catch (Exception exception)
            {
                throw new HttpResponseException(Util.GetBadRequestResponse(exception));
            }
        }

        /// <summary>
        /// Returns Failure without deleting when no record exists for the id, and Success after a
        /// delete. Every other problem, including a wrong service type or missing rights, becomes a
        /// bad request.
        /// </summary>
        protected override OCServiceReturnStatus Delete(ConfigureInfo configureInfo, string serialId)
        {
            try
            {
                OCServiceType serviceType;
                int accountId;
                int documentId;
                Util.DecryptSerial(serialId, out serviceType, out accountId, out documentId);

                if (serviceType != OCServiceType.AccountDialog)
                    throw new Exception("Incorrect type of data (id is a type of account)");

                var dsMetaByPk = new MetaDB().GetDataByPk(MetaConstants.MetaEntity.Account, configureInfo.GroupId, accountId, true, configureInfo);

                if (!DBUtils.IsDataSetEmpty(dsMetaByPk))
                {
                    var dataViewOwnerInfo = new MetaDB().GetMetaOwnerInfo(MetaConstants.MetaEntity.Account, configureInfo.GroupId, accountId);
                    var rwda = new SecurityObjectDB().GetRwda(
                        MetaConstants.MetaEntity.Account, (int)dataViewOwnerInfo[0]["ownerId"], (int)dataViewOwnerInfo[0]["id"], configureInfo);

                    // Proceeds only when the Rwda object is null or grants delete, and the caller
                    // also holds Account_CreateEditDelete. For example, an Rwda with IsDelete
                    // false is refused even for a user who holds that function.
                    if (!(rwda == null || rwda.IsDelete) ||
                        !configureInfo.IsAllowed(AccessFunction.Account_CreateEditDelete))
                        throw new Exception("You don't have permission to access this resource.");

                    // MetaDB.Delete takes a list of ids, so the single account is wrapped in a
                    // one-item list; the group id is passed in two argument positions.
                    var idList = new List<int>();
                    idList.Add(accountId);

                    new MetaDB().Delete(MetaConstants.MetaEntity.Account,
                          configureInfo.GroupId, idList, configureInfo.UserId, configureInfo.GroupId);

                    return OCServiceReturnStatus.Success;
                }
                else
                {
                    return OCServiceReturnStatus.Failure;
                }
            }
            catch (Exception exception)
            {
                throw new HttpResponseException(Util.GetBadRequestResponse(exception));
            }
        }
    }
}
