/*
 * Maps one row of an account list result to the summary JSON model. The caller names the columns
 * to read, so the same converter serves result sets with different column names, and the Rwda
 * flags become the Security object.
 */
using System;
using System.Data;
using LorriLia.Utils;
using LorriLia.Service.Rest.Model.Json;

namespace LorriLia.Service.Rest.Repository.Converter
{
    public class AccountSummary
    {
        public static Model.Json.AccountSummary ToModel(DataRow metaDataRow, ConfigureInfo configureInfo, string idColumn, string accountNameColumn, string accountNumberColumn, string emailColumn, string phoneColumn,
            BusinessLayer.Security.Rwda rwda, string imgUrl)
        {
            Model.Json.AccountSummary returnObj = new Model.Json.AccountSummary();
            // -1 is passed as the fallback for a missing id, and that -1 is still encrypted into
            // the Id below.
            int id = metaDataRow.SafeDbInt(idColumn, -1);

            returnObj.Id = Util.EncryptSerial(OCServiceType.Account, id, 0);
            returnObj.AccountName = metaDataRow.SafeDbString(accountNameColumn);
            returnObj.AccountNumber = metaDataRow.SafeDbString(accountNumberColumn);
            returnObj.EmailAddress = metaDataRow.SafeDbString(emailColumn);
            returnObj.MainPhone = metaDataRow.SafeDbString(phoneColumn);

            returnObj.SecurityObj = new Model.Json.Security { Read = rwda.IsRead, Write = rwda.IsWrite, Append = rwda.IsAppend, Delete = rwda.IsDelete};

            return returnObj;
        }        
    }
}
