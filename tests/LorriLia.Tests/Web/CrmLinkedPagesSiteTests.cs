using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using Xunit;

namespace LorriLia.Tests.Web
{
    [Collection("Site")]
    public class CrmLinkedPagesSiteTests
    {
        private readonly SiteFixture site;

        public CrmLinkedPagesSiteTests(SiteFixture site) { this.site = site; }

        [Fact]
        public void PagesTheCrmLinksOpenBuildAndSendStrangersToSessionOver()
        {
            // Each with the query its links build: the Admin button of the CRM menus, the contacts
            // menu's New, GetReadUrl and GetEditUrl of an opportunity, and a report list's track time item.
            site.AssertSessionOver(
                "CRM/Admin/editMetaFields.aspx?udf=false&id=12&retUrl=/CRM/Opportunities/list.aspx",
                "CRM/Contacts/new.aspx?mid=1&eid=1",
                "CRM/Opportunities/opportunity.aspx?mid=12&eid=1&pkey=1",
                "CRM/Opportunities/opportunityedit.aspx?mid=12&eid=1&pkey=1",
                "CRM/tracktime.aspx?mid=1&eid=1");
            // The publish page opens its pop-up with a form post of the web form's id and name.
            using (var response = site.Client.PostAsync("CRM/Admin/publishpopup.aspx",
                new FormUrlEncodedContent(new Dictionary<string, string> { { "id", "1" }, { "name", "Form1" } })).Result)
            {
                Assert.Equal(HttpStatusCode.OK, response.StatusCode);
                Assert.Contains("sessionover.aspx", response.Content.ReadAsStringAsync().Result);
            }
        }
    }
}
