/*
 * Logs form-data webhook posts whose id is "formdata", writing every key and value HTML-encoded
 * and joined by <br/>, then replies with the text "formdata". ExecuteAsync filters on the id and
 * hands matching requests to ExecuteLog.
 */
using System.Collections.Specialized;
using System.Net.Http;
using System.Threading.Tasks;
using Microsoft.AspNet.WebHooks;
using Newtonsoft.Json.Linq;
using System.Text;
using LorriLia.Utils;

namespace LorriLia.Webhook
{
    public class FormDataWebHookHandler : WebHookHandler
    {
        public FormDataWebHookHandler()
        {
            // Ties this handler to the form-data receiver.
            this.Receiver = FormDataWebHookReceiver.ReceiverName;
        }

        public Task ExecuteLog(WebHookHandlerContext context)
        {
            var Log = AppSettings.SetNewLog("Webhook");

            NameValueCollection data = context.Data as NameValueCollection;

            StringBuilder sb = new StringBuilder();
            foreach (string key in data.AllKeys)
            {
                // Example: key "a" with value "<b>" is appended as "a = &lt;b&gt;<br/>".
                sb.Append(System.Net.WebUtility.HtmlEncode(key) + " = " + System.Net.WebUtility.HtmlEncode(data[key]) + "<br/>");
            }

            Log.WriteInfo("Form Data", sb.ToString());

            context.Response = context.Request.CreateResponse();
            context.Response.Content = new StringContent("formdata");

            // Notification is done - no need to try others
            return Task.FromResult(true);
        }

        public override Task ExecuteAsync(string generator, WebHookHandlerContext context)
        {
            // Any other id returns without setting context.Response.
            if (context.Id != "formdata")
            {
                return Task.FromResult(false);
            }

            return ExecuteLog(context);
        }
    }
}
