using System;
using System.Web;
using System.Web.Http;
using System.Web.Optimization;
using Microsoft.AspNet.WebHooks;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Oem;
using LorriLia.Utils;

// global.asax: the application's start.
public class global_asax : HttpApplication
{
    protected void Application_Start(object sender, EventArgs e)
    {
        OCResources.ApplicationContext = Application;
        // The resource overrides of web.config's CustomXML, the trace switches that OCLogger reads
        // and the IMAP connections' cache list.
        new GlobalDB().SetCustomizationInformation();
        new OCResources().SetupSwitchesForDebugging();
        new OCResources().ImapConnectionCache = new System.Collections.ArrayList();
        // The trust level that the set-up, mail and licence code read to leave out what partial trust forbids.
        new OCResources().CurrentTrustLevel = TrustLevel();
        // No database upgrade runs at the start (the installer's upgrade page sets it while it runs); the background jobs read it.
        new OCResources().IsUpgradingDatabase = false;
        // The application frame's tool bars, left bars and menus (App_Data/appmenus.xml, the
        // resource file the system test reads), which the pages read as a FrameworkDB.
        new OCResources().FrameworkResource = new FrameworkDB(new OCResources().ResourceDiskPath("appmenus.xml"));
        LorriLia.App_Start.BundleConfig.RegisterBundles(BundleTable.Bundles);
        // Web API: the attribute routes of LorriLia.Service's controllers and the WebHook receivers.
        GlobalConfiguration.Configure(config =>
        {
            config.MapHttpAttributeRoutes();
            config.InitializeReceiveGenericJsonWebHooks();
        });
        // The photo urls that the REST services hand out ("i/" and the encrypted key).
        System.Web.Routing.RouteTable.Routes.MapPageRoute("binaryImage", "i/{id}", "~/i/binaryImage.aspx");
        // The optional features' defaults (App_Data/experiments.xml), which the experiments page
        // leaves out of an account's stored values.
        var experiments = new System.Data.DataSet();
        experiments.ReadXml(new OCResources().ResourceDiskPath("experiments.xml"));
        var defaults = new System.Collections.Generic.Dictionary<string, string>();
        if (experiments.Tables["experiment"] != null)
            foreach (System.Data.DataRow row in experiments.Tables["experiment"].Rows)
                defaults[(string)row["Id"]] = (string)row["Default"];
        new OCResources().ExperimentDefaults = defaults;
        // The licence state that the site set-up and the licence page store in the database (the
        // licence page restarts the application to load it). A start without database goes on:
        // the database layer's readers load the licence when first asked.
        try
        {
            new GlobalDB().SetApplicationInfo();
            new OCResources().SqlServerVersion = new OemDB().GetSqlServerVersion();
            // The background jobs (App_Data/quartz.xml), when the site runs them: the scheduler
            // reads their groups from the database.
            if (AppSettings.IsRunBackGroundJobs)
            {
                scheduler = new LorriLia.General.Quartz.Net.Scheduler(AppSettings.SetNewLog("BackgroundJobs"));
                scheduler.RunBackGroundJobs();
            }
        }
        catch (Exception ex)
        {
            new OCResources().ApplicationStartError = ex.Message;
        }
    }

    private static LorriLia.General.Quartz.Net.Scheduler scheduler;

    /// <summary>The site's address for the links that e-mails, the mobile page and the device sync hand out (web.config's ExternalSiteRoot, else this request's).</summary>
    protected void Application_BeginRequest(object sender, EventArgs e)
    {
        AppSettings.SetExternalSiteRoot();
    }

    /// <summary>The highest hosting permission level that the site is granted.</summary>
    private static AspNetHostingPermissionLevel TrustLevel()
    {
        foreach (var level in new[] { AspNetHostingPermissionLevel.Unrestricted, AspNetHostingPermissionLevel.High, AspNetHostingPermissionLevel.Medium, AspNetHostingPermissionLevel.Low, AspNetHostingPermissionLevel.Minimal })
        {
            try { new AspNetHostingPermission(level).Demand(); return level; }
            catch (System.Security.SecurityException) { }
        }
        return AspNetHostingPermissionLevel.None;
    }

    protected void Application_End(object sender, EventArgs e)
    {
        scheduler?.Shutdown();
    }
}

namespace ASP
{
    public class global_asax : global::global_asax
    {
    }
}
