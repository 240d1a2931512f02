/*
 * Converts users in both directions between UserInfo and the summary model of id, name and email,
 * encoding the id as a User serial.
 */
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.BusinessLayer.Tracker;
using LorriLia.Component;
using LorriLia.Service.Rest.Model.Json;
using LorriLia.Utils;
using System;
using System.Web;
using System.Net.Http;
using System.Web.Http;

namespace LorriLia.Service.Rest.Repository.Converter
{
    public  class UserSummary
    {
        public static Model.Json.UserSummary ToModel(UserInfo userInfo, ConfigureInfo configureInfo)
        {
            return new Model.Json.UserSummary { Id = Util.EncryptSerial(OCServiceType.User, userInfo.UserId), Name = userInfo.FullName, Email = userInfo.EmailAddress };
        }
        public static UserInfo FromModel(Model.Json.UserSummary userModel, ConfigureInfo configureInfo)
        {
            int userId = -1, groupId = -1;
            OCServiceType serviceType = OCServiceType.Unknown;

            Util.DecryptSerial(userModel.Id, out serviceType, out userId, out groupId);
            UserInfo userInfo = new UserInfo();
            userInfo.UserId = userId;
            // The name is split on spaces: the first word is the last name and the second the
            // first name. A name with no space throws IndexOutOfRangeException, and words after
            // the second are dropped.
            userInfo.FirstName = userModel.Name.Split(' ')[1];
            userInfo.LastName = userModel.Name.Split(' ')[0];
            userInfo.EmailAddress = userModel.Email;
            return userInfo;
        }
    }
}
