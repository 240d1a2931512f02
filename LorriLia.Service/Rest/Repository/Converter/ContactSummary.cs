/*
 * Builds a contact summary from one data row, reading the id, names, email and phone from the
 * column names the caller passes in, copying the rights from the given Rwda and adding a thumbnail
 * when one is supplied.
 */
using System;
using System.Data;
using LorriLia.BusinessLayer.Account;
using LorriLia.Service.Rest.Model.Json;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Security;

namespace LorriLia.Service.Rest.Repository.Converter
{
    public class ContactSummary
    {

        public static Model.Json.ContactSummary ToModel(DataRow metaDataRow, ConfigureInfo configureInfo, string idColumn, string firstNameColumn, string lastNameColumn, string emailColumn, string phoneColumn, Rwda rwda, string imgUrl)
        {
            Model.Json.ContactSummary model = new Model.Json.ContactSummary();
            // Only the encoded User serial of the id column reaches the model.
            var userId = metaDataRow.SafeDbInt(idColumn);
            model.Id = Util.EncryptSerial(OCServiceType.User, userId);
            model.FirstName = metaDataRow.SafeDbString(firstNameColumn);
            model.LastName = metaDataRow.SafeDbString(lastNameColumn);
            model.Email = metaDataRow.SafeDbString(emailColumn);
            model.Phone = metaDataRow.SafeDbString(phoneColumn);
            model.SecurityObj = new Model.Json.Security
            {
                Read = rwda.IsRead,
                Write = rwda.IsWrite,
                Append = rwda.IsAppend,
                Delete = rwda.IsDelete
            };            
            // An empty or null imgUrl leaves Thumbnail at the model's default.
            if (!string.IsNullOrEmpty(imgUrl))
                model.Thumbnail = imgUrl;
            return model;
        }

    }
}
