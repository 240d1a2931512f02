/*
 * Builds the signed-in user's profile: URLs for the user's icon and full photo, and the groups
 * returned for the user, each with an encrypted group serial as its id. Any failure becomes a 400
 * response.
 */
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Security;
using LorriLia.DBLayer.Account;
using static LorriLia.DBLayer.DBConstants;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Metabase;
using LorriLia.DBLayer.Security;
using LorriLia.Service.Rest.Model.Json;
using LorriLia.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.Http;

namespace LorriLia.Service.Rest.Repository
{
    public class ProfileListsRepository : Repository<ProfileLists>
    {
        #region Constructor

        public ProfileListsRepository(string userId, string groupId)
            : base(userId, groupId)
        {

        }

        public ProfileListsRepository(string userId, string groupId, object item)
            : base(userId, groupId, item)
        {

        }
        /// <summary>
        /// Returns the requested Profile for the logged in user.
        /// </summary>
        /// <returns></returns>
        public ProfileLists GetProfile()
        {
            // GetProfile takes no arguments; the user and group come from configureInfo, which the
            // base repository holds.
            try
            {
                // Both image URLs are built during construction, and each runs its own photo and
                // attachment lookup. A user with no attached photo gets empty strings for both.
                ProfileLists _profileList = new ProfileLists
                {
                    Organizations = new List<Organization>(),
                    Profiles = new Profiles
                    {
                        User = new ProfileUser()
                        {
                            General = new UserGeneral()
                            {
                                UserIcon = GetImageUrl(configureInfo, configureInfo.UserId, true),
                                UserPhoto = GetImageUrl(configureInfo, configureInfo.UserId, false)
                            }
                        }
                    }
                };
                List<GroupInfo> _GroupList = new GroupDB().GetGroupList(configureInfo.UserId);
                // Organization ids are encrypted group serials, not raw group ids, and they keep
                // the order that GetGroupList returns.
                _GroupList.ForEach(x => _profileList.Organizations.Add(new Organization() { Id = Util.EncryptSerial(OCServiceType.group, x.GroupId), Name = x.GroupName }));
                return _profileList;
            }
            catch (Exception _exception)
            {
                throw new HttpResponseException(Util.GetBadRequestResponse(_exception));
            }
        }

        /// <summary>
        /// Get User Thumbnail photo URL or user big photo URL based on isThumbnail flag.
        /// </summary>
        /// <param name="configureInfo"></param>
        /// <param name="DA_Id"></param>
        /// <param name="isThumbnail"></param>
        /// <returns></returns>
        private static string GetImageUrl(ConfigureInfo configureInfo, int DA_Id, bool isThumbnail)
        {
            DocumentDB _oldb = new DocumentDB();
            string _imageUrl = string.Empty;
            // GetProfile always passes the caller's own id, so the first two id fields in the key
            // are equal. For user 42, the icon key holds 42 twice and then "True".
            string _documentphotoId = _oldb.GetDocumentPhotoId(DA_Id, (int)AccessObject.User, (int)AccessFunction.CanView);
            DataSet _attachedDocs = _oldb.GetAttachedDocs(_documentphotoId, false);
            // The URL is built only when the photo document has at least one attachment; otherwise
            // the empty string is returned.
            if (_attachedDocs.Tables[0].DefaultView.Count != 0)
            {
                // Key fields in order: object type, user id, requesting user id, thumbnail flag,
                // access function; the "i/" reader relies on this order.
                string _photoPath = string.Format("{0};{1};{2};{3};{4}", (int)AccessObject.User, DA_Id, configureInfo.UserId, isThumbnail, (int)AccessFunction.CanView);
                _imageUrl = AppSettings.InternalSiteRoot + "i/" + OCSecurity.EncryptUrlSafeString(_photoPath.ToString());
            }
            return _imageUrl;
        }

        #endregion
    }
}
