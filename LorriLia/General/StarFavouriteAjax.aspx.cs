/*
 * Handles the star toggle as a page method. The client sends the object type, the id and its
 * current state. It gets back a JSON-encoded string: Star or Unstar on success, or an error text
 * naming the failed call and the ids.
 */
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.DBLayer;
using LorriLia.Utils;
using System;
using System.Web.Services;
using System.Web.UI;
using Newtonsoft.Json;

namespace LorriLia.General
{
    public partial class StarFavouriteAjax : Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            
        }

        [WebMethod]
        public static string SetStarData(int objectTypeId, int objectId, int isStarredData)
        {
            // A value of 0 means the object is not yet starred, so a row is added with the current
            // time and the session user; any other value deletes it. Both branches treat a result
            // of 0 as success.
            if (isStarredData == 0)
            {
                int insertResult = new ActivityStreamDB().InsertStarred((ObjectType)objectTypeId, objectId, DateTime.Now, SessionSettings.UserId);
                if (insertResult == 0)
                {
                    return JsonConvert.SerializeObject("Star");
                }
                else
                {
                    return JsonConvert.SerializeObject(String.Format("Error - InsertStarred - ObjectTypeId:{0}, ObjectId:{1}", objectTypeId, objectId));
                }
            }
            else
            {
                int deleteResult = new ActivityStreamDB().DeleteStarred((ObjectType)objectTypeId, objectId);
                if (deleteResult == 0)
                {
                    return JsonConvert.SerializeObject("Unstar");
                }
                else
                {
                    return JsonConvert.SerializeObject(String.Format("Error - DeleteStarred - ObjectTypeId:{0}, ObjectId:{1}", objectTypeId, objectId));
                }
            }

        }
    }
}
