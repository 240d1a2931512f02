/*
 * Builds the lookup lists that an event editor needs: labels with colors, time zones, show-as
 * options, regarding parent types, event types and users. ToModel fills each list in turn from its
 * own input and returns the model. A label appears only when its color name is found in colorList,
 * whose value carries several colors joined by '~'. The timezone reader is read through to its
 * end, so the caller gets it back exhausted. The users are sent with encrypted ids rather than raw
 * numbers.
 */
using System;
namespace LorriLia.Service.Rest.Repository.Converter
{
    using BusinessLayer;
    using BusinessLayer.Account;
    using BusinessLayer.Framework;
    using BusinessLayer.Metabase;
    using DBLayer;
    using Rest.Model.Json;
    using System.Collections.Generic;
    using System.Drawing;
    using Utils;
    using ObjectType = BusinessLayer.BusinessConstants.ObjectType;

    public class EventLists
    {
        #region Member Functions

        #region ToModel

        public static Model.Json.EventLists ToModel(List<Classification> labelList, List<NameValue> colorList,
            System.Data.SqlClient.SqlDataReader timezoneReader, BusinessConstants.ObjectType[] oTypes,
            List<UserInfo> UserInfos, ConfigureInfo configureInfo)
        {
            Model.Json.EventLists eventLists = new Model.Json.EventLists
            {
                Label = new List<Model.Json.Label>(),
                Timezone = new List<Model.Json.TimezoneItem>(),
                ShowTimeAsList = new List<Model.Json.GenericItem>()
            };
            NameValue nameValue;
            string[] colors;
            foreach (Classification classification in labelList)
            {
                // Matching uses exact, case-sensitive string equality on the color name. A label
                // whose color has no entry is dropped from the list without any error.
                nameValue = colorList.Find(nv => nv.Name.Equals(classification.Color));
                if (nameValue != null)
                {
                    // Index 0 of the split is not used, and indexes 1, 2 and 3 give the back, fore
                    // and border colors. For example, "x~#fff~#000~#ccc" gives back "#fff", fore
                    // "#000" and border "#ccc". A value with fewer than four parts throws
                    // IndexOutOfRangeException.
                    colors = nameValue.Value.Split('~');
                    eventLists.Label.Add(new Model.Json.Label()
                    {
                        Id = classification.LabelId.ToString(),
                        Name = classification.Name,
                        BackColor = colors[1],
                        ForeColor = colors[2],
                        BorderColor = colors[3]
                    });
                }
            }
            // Columns are read by name, so the query must return timezoneId, timezoneName,
            // locations and standard_id. A DBNull value becomes "" through ToString.
            while (timezoneReader.Read())
            {
                eventLists.Timezone.Add(new Model.Json.TimezoneItem()
                {
                    Id = timezoneReader["timezoneId"].ToString(),
                    Name = timezoneReader["timezoneName"].ToString(),
                    Locations = timezoneReader["locations"].ToString(),
                    StandardId = timezoneReader["standard_id"].ToString()
                });
            }
            // Each EventShowAs member becomes one item: its numeric value is the Id and its member
            // name is the Name.
            foreach (int timeId in System.Enum.GetValues(typeof(EventShowAs)))
            {
                eventLists.ShowTimeAsList.Add(new Model.Json.GenericItem()
                {
                    Id = timeId.ToString(),
                    Name = System.Enum.GetName(typeof(EventShowAs), timeId)
                });
            }
            eventLists.RegardingParentTypes = new List<GenericItem>();
            // Items keep the order of oTypes. Id is the enum's integer value, and Name comes from
            // BusinessConstants.GetObjectNameFromObjectType.
            foreach (ObjectType oType in oTypes)
            {
                eventLists.RegardingParentTypes.Add(new Model.Json.GenericItem()
                {
                    Id = ((int)oType).ToString(),
                    Name = BusinessConstants.GetObjectNameFromObjectType(oType)
                });
            }

            eventLists.EventType = new List<GenericItem>();
            foreach (int typeId in System.Enum.GetValues(typeof(EventType)))
            {
                // Only EventType values 0 through 3 inclusive are offered. Any member outside that
                // range is skipped.
                if (typeId < 0 || typeId > 3)
                    continue;
                eventLists.EventType.Add(new Model.Json.GenericItem()
                {
                    Id = typeId.ToString(),
                    Name = System.Enum.GetName(typeof(EventType), typeId)
                });
            }

            #region Users

            eventLists.Users = new List<User>();

            // Each user Id is sent as an encrypted serial tagged OCServiceType.User, not as the
            // numeric user id.
            foreach (var user in UserInfos)
            {
                eventLists.Users.Add(new User()
                {
                    Id = Util.EncryptSerial(OCServiceType.User, user.UserId),
                    Name = user.FullName,
                    Email = user.EmailAddress
                });
            }

            #endregion

            return eventLists;
        }

        #endregion

        #endregion
    }
}
