/*
 * Exposes a session-bound script web method that requires a signed-in user, takes the group from
 * the session and passes the request to AiManager. Any failure comes back as { success = false,
 * message }.
 */
using System;
using System.Web.Script.Services;
using System.Web.Services;
using LorriLia.Service.AI;
using LorriLia.Utils;

namespace LorriLia.Service.AI
{
    [WebService(Namespace = "http://lorrilia.com/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [ScriptService]
    public class AiService : WebService
    {
        [WebMethod(EnableSession = true)]
        public object Execute(string context, string inputData)
        {
            try
            {
                if (SessionSettings.UserId <= 0)
                    throw new Exception("Unauthorized");

                // The group comes from the session rather than from the request, so a caller
                // cannot pick another group's settings or usage limit.
                int GroupId = SessionSettings.GroupId;
                return AiManager.GetAiResponse(context, inputData, GroupId);
            }
            catch (Exception ex)
            {
                return new { success = false, message = ex.Message };
            }
        }
    }
}
