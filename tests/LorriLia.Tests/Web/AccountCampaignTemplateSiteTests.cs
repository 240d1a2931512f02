using System.Net;
using Xunit;

namespace LorriLia.Tests.Web
{
    /// <summary>The CRM account and campaign detail pages (with their history window) and the e-mail template list popup.</summary>
    [Collection("Site")]
    public class AccountCampaignTemplateSiteTests
    {
        private readonly SiteFixture site;

        public AccountCampaignTemplateSiteTests(SiteFixture site) { this.site = site; }

        [Theory]
        // The links BusinessConstants builds for an account (entity 11) and a campaign (14): entity, group and record.
        [InlineData("CRM/Accounts/account.aspx?mid=11&eid=1&pkey=1")]
        [InlineData("CRM/Campaign/campaign.aspx?mid=14&eid=1&pkey=1")]
        public void CrmDetailPagesBuildThenSendStrangersToSessionOver(string path)
        {
            string body = site.Get(path, out var status, out _);
            Assert.Equal(HttpStatusCode.OK, status);
            Assert.Contains("sessionover.aspx", body);
        }

        [Fact]
        public void TemplateListPopupSendsStrangersToSessionOver()
        {
            // The quick links' e-mail templates link.
            string body = site.Get("General/template/list.aspx?Select=1&url=/Setup/Settings/AllSettings.aspx", out var status, out _);
            Assert.Equal(HttpStatusCode.OK, status);
            Assert.Contains("sessionover.aspx", body);
        }
    }
}
