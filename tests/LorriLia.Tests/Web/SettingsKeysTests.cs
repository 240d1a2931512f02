using System;
using System.IO;
using System.Reflection;
using System.Web;
using LorriLia.Utils;
using Xunit;

namespace LorriLia.Tests.Web
{
    /// <summary>
    /// The configuration and application-state values that the site's start hands on to the pages
    /// and jobs that read them.
    /// </summary>
    public class SettingsKeysTests
    {
        public class ExternalSiteRootReader : MarshalByRefObject
        {
            /// <summary>
            /// A request to the site at the given url runs global.asax's request start; then the
            /// mobile link that the SMS pages send (the database layer's, for no signed-in user)
            /// is built from the site's external root.
            /// </summary>
            public string MobileUrlAfterRequest(string url)
            {
                AppDomain.CurrentDomain.SetData(".appVPath", "/");
                HttpContext.Current = new HttpContext(new HttpRequest("default.aspx", url, string.Empty), new HttpResponse(TextWriter.Null));
                object application = Activator.CreateInstance(Type.GetType("ASP.global_asax, LorriLia", true));
                application.GetType().GetMethod("Application_BeginRequest", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                    .Invoke(application, new object[] { application, EventArgs.Empty });
                HttpContext.Current = null;
                var mobileDb = Type.GetType("LorriLia.DBLayer.Mobile.MobileDB, LorriLia.DBLayer", true);
                return (string)mobileDb.GetMethod("GetMobileUrl").Invoke(Activator.CreateInstance(mobileDb), new object[] { Constants.NotAvailable });
            }
        }

        public class NewInstallationConfigReader : MarshalByRefObject
        {
            /// <summary>
            /// The installer's last step for a new site in the given folder (its web.config holds
            /// its appSettings, the first upload folder among them): the appSettings that web.config
            /// then reads from dynamic.config.
            /// </summary>
            public string DynamicConfigAfterNewInstallation(string siteDir)
            {
                // The installer page's log (Controller.StartLog) is made first, from the domain's
                // configuration; the installer's folder is the site's root folder, which is set
                // only while the installer's state is made.
                var log = AppSettings.SetNewLog("NewInstallation");
                AppDomain.CurrentDomain.SetData(".appPath", siteDir + "/");
                var controller = Type.GetType("LorriLia.Configuration.Controller, LorriLia", true);
                var parameter = controller.GetProperty("Parameter").GetValue(null);
                AppDomain.CurrentDomain.SetData(".appPath", null);
                parameter.GetType().GetProperty("SetupDir").SetValue(parameter, siteDir);
                controller.GetProperty("Log").SetValue(null, log);
                Type.GetType("LorriLia.ConfigFileHelper, LorriLia", true).GetMethod("DoWebConfigChangesFor9x")
                    .Invoke(null, new object[] { "Data Source=127.0.0.1;Initial Catalog=LorriLia", "127.0.0.1:25", siteDir + "/upload/" });
                return File.ReadAllText(Path.Combine(siteDir, "dynamic.config"));
            }
        }

        [Fact]
        public void NewInstallationWritesTheMailServerAndUploadFolderIntoDynamicConfig()
        {
            string siteDir = Path.Combine(Path.GetTempPath(), "lorrilia-install-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(siteDir);
            try
            {
                File.WriteAllText(Path.Combine(siteDir, "web.config"), "<configuration><connectionStrings /><appSettings><add key=\"MessageLogging\" value=\"ERROR\" />"
                    + "<add key=\"UploadFolderPath\" value=\"" + siteDir + "/\" /></appSettings></configuration>");
                string dynamicConfig = WebFolder.InDomain((NewInstallationConfigReader r) => r.DynamicConfigAfterNewInstallation(siteDir));
                Assert.StartsWith("<appSettings>", dynamicConfig);
                Assert.Contains("<add key=\"MessageLogging\" value=\"ERROR\" />", dynamicConfig);
                Assert.Contains("<add key=\"EmailServerName\" value=\"127.0.0.1:25\" />", dynamicConfig);
                Assert.Contains("<add key=\"UploadFolderPath\" value=\"" + siteDir + "/upload/\" />", dynamicConfig);
                Assert.DoesNotContain("value=\"" + siteDir + "/\"", dynamicConfig);
            }
            finally
            {
                Directory.Delete(siteDir, true);
            }
        }

        [Fact]
        public void MobileLinkStartsWithTheSitesAddressOnceARequestHasRun()
        {
            // Without web.config's ExternalSiteRoot the site's root is the address of the request.
            Assert.Equal("http://127.0.0.1:8140/m/#", WebFolder.InDomain((ExternalSiteRootReader r) => r.MobileUrlAfterRequest("http://127.0.0.1:8140/default.aspx")));
        }
    }
}
