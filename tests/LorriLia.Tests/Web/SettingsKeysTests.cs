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

        [Fact]
        public void MobileLinkStartsWithTheSitesAddressOnceARequestHasRun()
        {
            // Without web.config's ExternalSiteRoot the site's root is the address of the request.
            Assert.Equal("http://127.0.0.1:8140/m/#", WebFolder.InDomain((ExternalSiteRootReader r) => r.MobileUrlAfterRequest("http://127.0.0.1:8140/default.aspx")));
        }
    }
}
