/*
 * Serves a stored image for a REST GET as base64 text. The request id is the last path segment of
 * an encrypted, URL-safe string holding five semicolon-separated fields. GetImage decrypts and
 * validates that string. GetImageBase64 then uses the fields to find the photo folder, its first
 * attached document and the upload path, switching to the thumbnail subfolder when asked. The
 * document's last-modified time becomes the ETag, while the list ETag is an MD5 of the items.
 */
using System;
using System.Collections.Generic;

using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.BusinessLayer.Security;

using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Metabase;
using LorriLia.DBLayer.DeviceSync;
using LorriLia.DBLayer.Security;
using LorriLia.DBLayer.Desktop;

using LorriLia.Utils;

using LorriLia.DBLayer;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web.Http;
using System.Drawing;
using System.Drawing.Imaging;

using LorriLia.Service.Rest.Model;
using LorriLia.Service.Rest.Model.Json;
using LorriLia.Service.Rest.Repository.Converter;
using System.IO.Compression;
using LorriLia.Service.Web;

namespace LorriLia.Service.Rest.Repository
{
    public partial class ImageRepository : Repository<ImageDetail>
    {
        public ImageRepository(string userId, string groupId) : base(userId, groupId) { }
        public ImageRepository(string userId, string groupId, object item)
             : base(userId, groupId, item) { }

        protected override string GetETag(List<ImageDetail> metaitems)
        {
            return Util.GetMD5(metaitems);
        }

        #region Get Image
        public ImageDetail GetImage(string sid, out string eTag)
        {
            try
            {
                // Only the text after the last slash is decrypted, so both a bare id and a full
                // URL ending in the id are accepted.
                sid = sid.Substring(sid.LastIndexOf('/') + 1);
                var sidDecrypted = OCSecurity.DecryptUrlSafeString(sid.ToString());
                var idNgroupIdArray = sidDecrypted.Split(';');

                if (idNgroupIdArray.Length != 5)
                { throw new Exception("Invalid id format."); }

                var lastModifiedTime = DateTime.MinValue;
                var imageType = string.Empty;
                // If no document is attached, Source is empty and lastModifiedTime stays
                // DateTime.MinValue, giving an ETag of 0.
                var imageBase64 = GetImageBase64(idNgroupIdArray, ref lastModifiedTime, ref imageType);

                // The item name comes from casting the first field, the same one GetImageBase64
                // reads as the id, to an ApplicationType.
                var itemName = BusinessLayer.Framework.Constants.GetName(
                    (BusinessLayer.Framework.Constants.ApplicationType)(Convert.ToInt32(idNgroupIdArray[0])));

                var item = new ImageDetail()
                {
                    ItemId = sid,
                    ItemName = itemName,
                    Source = imageBase64,
                    SourceType = imageType
                };

                eTag = lastModifiedTime.Ticks.ToString();
                return item;
            }
            catch (Exception exception)
            {
                throw new HttpResponseException(Util.GetBadRequestResponse(exception));
            }
        }
        /// <summary>
        /// The field order is id, group id, application id, thumbnail flag and secondary id. The
        /// thumbnail flag must be text Convert.ToBoolean accepts, such as True or False. A
        /// malformed field throws, and GetImage reports a bad request.
        /// </summary>
        private static string GetImageBase64(
            string[] idNgroupIdArray, ref DateTime lastModifiedTime, ref string imageType)
        {
            var id = Convert.ToInt32(idNgroupIdArray[0]);
            var groupId = Convert.ToInt32(idNgroupIdArray[1]);
            var applicationId = Convert.ToInt32(idNgroupIdArray[2]);
            var isThumbnail = Convert.ToBoolean(idNgroupIdArray[3]);
            var applicationSecondaryId = Convert.ToInt32(idNgroupIdArray[4]);
            lastModifiedTime = DateTime.MinValue;

            var docDB = new DocumentDB();
            var photoCategory = string.Empty;
            var photoDocFolderId = docDB.GetDocumentPhotoId(groupId, id, applicationSecondaryId);
            var dsAttachedDocs = docDB.GetAttachedDocs(photoDocFolderId, false, null);

            var fileName = string.Empty;
            var filePath = string.Empty;
            var imagePath = string.Empty;
            // Only the first attached document is used. For example, isThumbnail true with a
            // document named a.png gives the upload application path followed by THMB\a.png.
            if (dsAttachedDocs.Tables[0].DefaultView.Count != 0)
            {
                fileName = dsAttachedDocs.Tables[0].Rows[0]["DocumentName"].ToString();
                filePath = Constants.GetUploadApplicationPath(applicationId, id, groupId) + (isThumbnail ? @"THMB\" : string.Empty) + fileName;
                // The id field selects between the group and the user upload path conversion.
                if (id == 22)
                {
                    imagePath = OCConvert.ToUploadGroupPath(filePath);
                }
                else
                {
                    imagePath = OCConvert.ToUploadUserPath(filePath);
                }

                lastModifiedTime = Convert.ToDateTime(dsAttachedDocs.Tables[0].Rows[0]["lastModifiedTimestamp"]);
            }

            if (!string.IsNullOrEmpty(imagePath))
            {
                return Util.GetImageBase64String(imagePath, ref imageType);
            }
            else return string.Empty;
        }
        #endregion
    }
}
