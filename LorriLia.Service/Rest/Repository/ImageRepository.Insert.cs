/*
 * Uploads an image sent as base64, stores it as a document and returns the image URL for the
 * target object. The optional ItemId serial decides whether the image belongs to the calling user
 * or to another object. That choice sets the privacy flag, the application type and the owner kind
 * passed to DocumentDB. After the insert, the stored file must exist on disk so that a thumbnail
 * can be made from it.
 */
using System;
using System.IO;

using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.BusinessLayer.Security;
using static LorriLia.BusinessLayer.BusinessConstants;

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

using LorriLia.Service.Rest.Model;
using LorriLia.Service.Rest.Model.Json;

namespace LorriLia.Service.Rest.Repository
{
    public partial class ImageRepository : Repository<ImageDetail>
    {
        protected override string Insert(ImageDetail imageDetailModal, ConfigureInfo configureInfo)
        {
            var objectId = -1;
            var groupId = -1;
            var userId = configureInfo.UserId;
            var addToGroup = false;
            var serviceType = OCServiceType.Invalid;
            var applicationId = (int)BusinessLayer.Framework.Constants.ApplicationType.GroupImageUploadResize;

            // A RegisterDialog serial gives groupId 1 and a private upload under
            // UserImageUploadResize, and is refused unless its object id equals the caller's
            // UserId. Any other type gives groupId 2 and a public upload under
            // GroupImageUploadResize. Without an ItemId, the object id stays -1 and the file is
            // named oc_photo_-1.png.
            if (!string.IsNullOrEmpty(imageDetailModal.ItemId))
            {
                Util.DecryptSerial(imageDetailModal.ItemId, out serviceType, out objectId, out groupId);
                groupId = serviceType == OCServiceType.RegisterDialog ? 1 : 2;
                userId = configureInfo.UserId;
                addToGroup = (serviceType == OCServiceType.RegisterDialog);
                applicationId = (serviceType == OCServiceType.RegisterDialog) ? (int)BusinessLayer.Framework.Constants.ApplicationType.UserImageUploadResize : (int)BusinessLayer.Framework.Constants.ApplicationType.GroupImageUploadResize;
                if (addToGroup && !(objectId == configureInfo.UserId)) { throw new Exception("You cannot upload image for another user."); }
            }
            var compressedSourceString = string.Empty;
            var documentId = -1;

            try
            {
                // An invalid base64 Source throws FormatException here, and the catch passes it on
                // unchanged rather than as a bad-request response.
                var sourceByteArray = Convert.FromBase64String(imageDetailModal.Source);
                using (var sourceByteArrayStream = new MemoryStream(sourceByteArray))
                {
                    var isPrivate = addToGroup ? "Y" : "N";
                    var originalFileName = String.Format("oc_photo_{0}.png", objectId);
                    documentId = new DocumentDB().InsertFileAndDocument(configureInfo.GroupId, originalFileName, sourceByteArrayStream,
                        0, "", "", isPrivate, applicationId, groupId, objectId, "",
                        userId, string.Empty, configureInfo.GroupName, configureInfo.Name, true);

                    var docInfo = new DocumentDB().GetDocumentInfo(documentId);
                    if (!File.Exists(docInfo.DocumentPath))
                        throw new Exception("File: " + docInfo.DocumentPath + " does not exist");
                    BusinessLayer.Utility.CreateThumbnail(docInfo.DocumentPath);

                    // A NoSpaceAvailable return from the insert is turned into an upload-failed
                    // message.
                    if (documentId == DBConstants.NoSpaceAvailable)
                        throw new Exception("Upload Failed - No Space Available.");

                    return ContactDetailRepository.GetImageUrl(configureInfo, objectId, false);
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }
    }
}
