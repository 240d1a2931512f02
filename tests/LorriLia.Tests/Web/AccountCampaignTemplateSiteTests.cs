using Xunit;

namespace LorriLia.Tests.Web
{
    /// <summary>The CRM account and campaign detail pages (with their history window) and the e-mail template list popup.</summary>
    [Collection("Site")]
    public class AccountCampaignTemplateSiteTests
    {
        private readonly SiteFixture site;

        public AccountCampaignTemplateSiteTests(SiteFixture site) { this.site = site; }

        [Fact]
        public void CrmDetailPagesAndTemplateListSendStrangersToSessionOver()
        {
            // The links BusinessConstants builds for an account (entity 11) and a campaign (14):
            // entity, group and record; the quick links' e-mail templates link.
            site.AssertSessionOver("CRM/Accounts/account.aspx?mid=11&eid=1&pkey=1", "CRM/Campaign/campaign.aspx?mid=14&eid=1&pkey=1",
                "General/template/list.aspx?Select=1&url=/Setup/Settings/AllSettings.aspx");
        }
    }
}
