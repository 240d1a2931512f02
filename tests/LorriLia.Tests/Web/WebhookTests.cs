using System.Net;
using System.Net.Http;
using System.Text;
using Xunit;

namespace LorriLia.Tests.Web
{
    [Collection("Site")]
    public class WebhookTests
    {
        private readonly SiteFixture site;

        public WebhookTests(SiteFixture site) { this.site = site; }

        [Fact]
        public void ReceiversHandTheirPostsToTheProgramsHandlers()
        {
            var json = new StringContent("{\"a\":1}", Encoding.UTF8, "application/json");
            using (var response = site.Client.PostAsync("api/webhooks/incoming/genericjson/log", json).Result)
            {
                Assert.Equal(HttpStatusCode.OK, response.StatusCode);
                Assert.Equal("log", response.Content.ReadAsStringAsync().Result);
            }
            var form = new StringContent("x=1&x=2", Encoding.UTF8, "application/x-www-form-urlencoded");
            using (var response = site.Client.PostAsync("api/webhooks/incoming/formdata/formdata", form).Result)
                Assert.Equal("formdata", response.Content.ReadAsStringAsync().Result);
        }
    }
}
