// Stand-in for Microsoft.AspNet.WebHooks: only the members LorriLia calls.
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web.Http;
using System.Web.Http.Controllers;
using Newtonsoft.Json.Linq;

namespace Microsoft.AspNet.WebHooks
{
    public abstract class WebHookHandler
    {
        public string Receiver { get; set; }
        public int Order { get; set; } = 50;
        public abstract Task ExecuteAsync(string receiver, WebHookHandlerContext context);
    }

    public class WebHookHandlerContext
    {
        public WebHookHandlerContext(IEnumerable<string> actions) { Actions = actions; }
        public IEnumerable<string> Actions { get; private set; }
        public string Id { get; set; }
        public object Data { get; set; }
        public HttpRequestMessage Request { get; set; }
        public HttpRequestContext RequestContext { get; set; }
        public HttpResponseMessage Response { get; set; }
        public T GetDataOrDefault<T>() where T : class
        {
            return Data as T ?? (Data is JToken token ? token.ToObject<T>() : null);
        }
    }

    public abstract class WebHookReceiver
    {
        // The types of an assembly that load (an assembly may hold some that do not).
        internal static IEnumerable<System.Type> Loadable(System.Reflection.Assembly assembly)
        {
            try { return assembly.GetTypes(); }
            catch (System.Reflection.ReflectionTypeLoadException e) { return e.Types.Where(t => t != null); }
            catch (System.Exception) { return new System.Type[0]; }
        }

        internal static bool IsA<T>(System.Type t)
        {
            try { return typeof(T).IsAssignableFrom(t) && !t.IsAbstract && t.GetConstructor(System.Type.EmptyTypes) != null; }
            catch (System.Exception) { return false; }
        }

        internal static readonly Dictionary<string, WebHookReceiver> Receivers = new Dictionary<string, WebHookReceiver>(System.StringComparer.OrdinalIgnoreCase);

        public abstract string Name { get; }

        public abstract Task<HttpResponseMessage> ReceiveAsync(string id, HttpRequestContext context, HttpRequestMessage request);

        // Runs the handlers of this receiver in their order until one sets a response.
        protected virtual async Task<HttpResponseMessage> ExecuteWebHookAsync(string id, HttpRequestContext context, HttpRequestMessage request, IEnumerable<string> actions, object data)
        {
            var handlers = System.AppDomain.CurrentDomain.GetAssemblies().SelectMany(WebHookReceiver.Loadable)
                .Where(IsA<WebHookHandler>)
                .Select(t => (WebHookHandler)System.Activator.CreateInstance(t))
                .Where(h => h.Receiver == null || string.Equals(h.Receiver, Name, System.StringComparison.OrdinalIgnoreCase)).OrderBy(h => h.Order);
            var hookContext = new WebHookHandlerContext(actions) { Id = id, Data = data, Request = request, RequestContext = context };
            foreach (var handler in handlers)
            {
                await handler.ExecuteAsync(Name, hookContext);
                if (hookContext.Response != null) return hookContext.Response;
            }
            return request.CreateResponse(HttpStatusCode.OK);
        }
    }

    public class GenericJsonWebHookReceiver : WebHookReceiver
    {
        public const string ReceiverName = "genericjson";
        public override string Name => ReceiverName;

        public override async Task<HttpResponseMessage> ReceiveAsync(string id, HttpRequestContext context, HttpRequestMessage request)
        {
            if (request.Method != HttpMethod.Post) return request.CreateResponse(HttpStatusCode.MethodNotAllowed);
            JToken data = JToken.Parse(await request.Content.ReadAsStringAsync());
            string action = request.GetQueryNameValuePairs().FirstOrDefault(q => q.Key == "action").Value ?? "change";
            return await ExecuteWebHookAsync(id, context, request, new[] { action }, data);
        }
    }

    public class WebHookReceiversController : ApiController
    {
        [HttpPost, HttpGet, Route("api/webhooks/incoming/{webHookReceiver}/{id?}")]
        public Task<HttpResponseMessage> Post(string webHookReceiver, string id = "")
        {
            WebHookReceiver receiver;
            if (!WebHookReceiver.Receivers.TryGetValue(webHookReceiver, out receiver))
                return Task.FromResult(Request.CreateResponse(HttpStatusCode.NotFound));
            return receiver.ReceiveAsync(id, RequestContext, Request);
        }
    }

    public static class HttpConfigurationExtensions
    {
        // Registers the receivers found in the loaded assemblies (the generic JSON one among them).
        public static void InitializeReceiveGenericJsonWebHooks(this HttpConfiguration config)
        {
            foreach (var type in System.AppDomain.CurrentDomain.GetAssemblies().SelectMany(WebHookReceiver.Loadable)
                .Where(WebHookReceiver.IsA<WebHookReceiver>))
            {
                var receiver = (WebHookReceiver)System.Activator.CreateInstance(type);
                WebHookReceiver.Receivers[receiver.Name] = receiver;
            }
        }
    }
}
