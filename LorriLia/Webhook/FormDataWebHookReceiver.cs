using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web.Http;
using System.Web.Http.Controllers;
using Microsoft.AspNet.WebHooks;

namespace LorriLia.Webhook
{
    // Receives form posts (application/x-www-form-urlencoded) at api/webhooks/incoming/formdata/{id}.
    public class FormDataWebHookReceiver : WebHookReceiver
    {
        public const string ReceiverName = "formdata";

        public override string Name => ReceiverName;

        public override async Task<HttpResponseMessage> ReceiveAsync(string id, HttpRequestContext context, HttpRequestMessage request)
        {
            if (request.Method != HttpMethod.Post)
            {
                return request.CreateResponse(HttpStatusCode.MethodNotAllowed);
            }
            var data = await request.Content.ReadAsFormDataAsync();
            return await ExecuteWebHookAsync(id, context, request, new[] { "change" }, data);
        }
    }
}
