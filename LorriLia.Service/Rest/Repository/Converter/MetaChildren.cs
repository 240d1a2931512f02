/*
 * Turns a list of object types into the child list model, one ListItem per type in input order,
 * with the display name from BusinessConstants, the numeric enum value as Id, and IsDefault left
 * null.
 */
using System.Collections.Generic;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.Service.Rest.Model.Json;
using LorriLia.Utils;
using BusinessConstants = LorriLia.BusinessLayer.BusinessConstants;
using Profile = LorriLia.BusinessLayer.Framework.Profile;

namespace LorriLia.Service.Rest.Repository.Converter
{
    public class MetaChildren
    {
        public static Model.Json.MetaChildren ToModel(List<ObjectType> objectTypesList)
        {
            // Return object
            var returnObj = new Model.Json.MetaChildren();
            // Children starts as an empty list, so an empty input yields an empty list rather than
            // null; a null input throws at the foreach.
            returnObj.Children = new List<ListItem>();

            foreach (ObjectType objectType in objectTypesList)
            {
                ListItem listItem = new ListItem()
                {
                    Name = BusinessConstants.GetObjectNameFromObjectType(objectType),
                    Id = (int)objectType,
                    IsDefault = null
                };

                returnObj.Children.Add(listItem);
            }

            return returnObj;
        }
    }
}
