using System;
using System.Web;
using System.Web.Http;
using System.Web.Optimization;
using Microsoft.AspNet.WebHooks;
using LorriLia.Utils;

// global.asax: the application's start.
public class global_asax : HttpApplication
{
    protected void Application_Start(object sender, EventArgs e)
    {
        OCResources.ApplicationContext = Application;
        LorriLia.App_Start.BundleConfig.RegisterBundles(BundleTable.Bundles);
        // Web API: the attribute routes of LorriLia.Service's controllers and the WebHook receivers.
        GlobalConfiguration.Configure(config =>
        {
            config.MapHttpAttributeRoutes();
            config.InitializeReceiveGenericJsonWebHooks();
        });
    }
}

namespace ASP
{
    public class global_asax : global::global_asax
    {
    }
}
