using System;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Web.Services.Protocols;
using LorriLia.Interfaces.Driver.LorriLia;
using LorriLia.Interfaces.Driver.LorriLia.Service;
using LorriLia.Tools.Utility;
using Xunit;

namespace LorriLia.Tests.Web
{
    [Collection("Site")]
    public class ServicesSiteTests
    {
        private readonly SiteFixture site;

        public ServicesSiteTests(SiteFixture site) { this.site = site; }

        private string Post(string path, string json, out HttpStatusCode status)
        {
            using (var response = site.Client.PostAsync(path, new StringContent(json, Encoding.UTF8, "application/json")).Result)
            {
                status = response.StatusCode;
                return response.Content.ReadAsStringAsync().Result;
            }
        }

        [Fact]
        public void DriverServiceAnswersSoapAtTheCallersPath()
        {
            // The drivers' own proxy, at the path they write: a new session has no signed-in user.
            var proxy = new LorriLiaGeneric { Url = site.Client.BaseAddress + "service/web/driver.asmx" };
            Assert.False(proxy.IsSessionExists());
        }

        [Fact]
        public void PageMethodOfTheActivityStreamAnswersJson()
        {
            // Without a signed-in user the method answers no notifications.
            string body = Post("general/ActivityStreamAjax.aspx/GetNewNotificationCount", "{}", out var status);
            Assert.Equal(HttpStatusCode.OK, status);
            Assert.Equal("{\"d\":\"{\\\"count\\\":0, \\\"notifications\\\": []}\"}", body);
        }

        [Fact]
        public void WizardDriverSignInReachesTheDatabaseThroughTheService()
        {
            // As the QuickBooks wizard's login step sets it up; no SQL Server here, so the service's
            // own answer is the fault of its database call.
            var driver = new OCDriver(new Log("ServicesSiteTests")) { CookieContainer = new CookieContainer() };
            driver.Url = site.Client.BaseAddress.ToString().TrimEnd('/') + "/service/web/driver.asmx";
            var fault = Assert.Throws<SoapException>(() => driver.ValidateUser("admin@localhost", "secret"));
            Assert.Contains("Fill Error: ", fault.Message);
        }
    }
}
