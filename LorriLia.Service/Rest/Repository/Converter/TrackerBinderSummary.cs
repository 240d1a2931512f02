/*
 * Converts a tracker binder data row into its summary model, and turns a user summary model back
 * into a UserInfo.
 */
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.BusinessLayer.Tracker;
using LorriLia.Component;
using LorriLia.Service.Rest.Model.Json;
using LorriLia.Utils;
using System;
using System.Net.Http;
using System.Web.Http;

namespace LorriLia.Service.Rest.Repository.Converter
{
    public class TrackerBinderSummary
    {
        public static Model.Json.TrackerBinderSummary ToModel(System.Data.DataRow binderRow, ConfigureInfo configureInfo)
        {
            // The projectId column is encoded as a TrackerBinder serial. Id and pCount fall back
            // to -1 and the name to an empty string.
            return new Model.Json.TrackerBinderSummary { Id = Util.EncryptSerial(OCServiceType.TrackerBinder, binderRow.SafeDbInt("projectId", -1)), Name = binderRow.SafeDbString("projectName", ""), Count = binderRow.SafeDbInt("pCount", -1) };
        }

        public static UserInfo FromModel(Model.Json.UserSummary userModel, ConfigureInfo configureInfo)
        {
            int userId = -1, groupId = -1;
            OCServiceType serviceType = OCServiceType.Unknown;

            Util.DecryptSerial(userModel.Id, out serviceType, out userId, out groupId);
            UserInfo userInfo = new UserInfo();
            userInfo.UserId = userId;
            // The name is split on spaces: the first word becomes the last name and the second the
            // first name, so "Smith John" gives LastName Smith and FirstName John. Extra words are
            // dropped, and a name with no space throws IndexOutOfRangeException.
            userInfo.FirstName = userModel.Name.Split(' ')[1];
            userInfo.LastName = userModel.Name.Split(' ')[0];
            userInfo.EmailAddress = userModel.Email;
            return userInfo;
        }
    }
}
