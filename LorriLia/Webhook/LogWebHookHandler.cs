using System.Net.Http;
using System.Threading.Tasks;
using Microsoft.AspNet.WebHooks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using LorriLia.Utils;

namespace LorriLia.Webhook
{
    public class LogWebHookHandler : WebHookHandler
    {
        public LogWebHookHandler()
        {
            // Ties this handler to the generic JSON receiver.
            this.Receiver = GenericJsonWebHookReceiver.ReceiverName;
        }

        public Task ExecuteLog(WebHookHandlerContext context)
        {
            var Log = AppSettings.SetNewLog("Webhook");

            JObject json = context.GetDataOrDefault<JObject>();

            var jsonData = JsonConvert.SerializeObject(json, Formatting.Indented);
            // Spaces become &nbsp; and CRLF breaks become <br/>, so the indentation survives HTML
            // display; two indent spaces become &nbsp;&nbsp;.
            Log.WriteInfo("Json", System.Net.WebUtility.HtmlEncode(jsonData).Replace("\r\n", "<br/>")
                .Replace(" ", "&nbsp;"));

            context.Response = context.Request.CreateResponse();
            context.Response.Content = new StringContent("log");

            // Notification is done - no need to try others
            return Task.FromResult(true);
        }

        public override Task ExecuteAsync(string generator, WebHookHandlerContext context)
        {
            // Only the "log" id is handled; other ids get false and no response.
            if (context.Id != "log")
            {
                return Task.FromResult(false);
            }

            return ExecuteLog(context);
        }
    }
}
