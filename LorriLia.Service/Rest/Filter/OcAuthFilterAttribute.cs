using System.Net;
using System.Net.Http;
using System.Web.Http.Controllers;
using System.Web.Http.Filters;
using LorriLia.BusinessLayer.Mobile;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Framework;
using LorriLia.Service.Rest.Repository;

namespace LorriLia.Service.Rest.Filter
{
    /// <summary>
    /// Lets a request through only with a valid, unexpired access token (the one LoginRepository
    /// issues) as "Authorization: Bearer &lt;token&gt;"; puts the token owner's user and
    /// organisation ids on the request for OcRestController.
    /// </summary>
    public class OcAuthFilterAttribute : AuthorizationFilterAttribute
    {
        public const string UserIdKey = "OcUserId";
        public const string OrgIdKey = "OcOrgId";

        public override void OnAuthorization(HttpActionContext actionContext)
        {
            var auth = actionContext.Request.Headers.Authorization;
            if (auth == null || auth.Scheme != "Bearer" || string.IsNullOrEmpty(auth.Parameter))
            {
                Deny(actionContext, "Access token required");
                return;
            }
            var token = new Token(auth.Parameter);
            if (!token.IsValid || token.IsExpired)
            {
                Deny(actionContext, token.ErrorMessage);
                return;
            }
            int? userId = new UserInfoDB().GetUserIdByUniqueKey(token.ApiKey);
            if (userId == null)
            {
                Deny(actionContext, "Token is invalid");
                return;
            }
            var configureInfo = new ProfileDB().GetLoginSession(userId.Value);
            actionContext.Request.Properties[UserIdKey] = userId.Value.ToString();
            actionContext.Request.Properties[OrgIdKey] = configureInfo.GroupId.ToString();
        }

        private static void Deny(HttpActionContext actionContext, string message)
        {
            actionContext.Response = Util.CreateResponse(HttpStatusCode.Unauthorized, message);
        }
    }
}
