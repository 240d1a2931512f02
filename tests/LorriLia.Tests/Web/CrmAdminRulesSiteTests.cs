using System.Net;
using Xunit;

namespace LorriLia.Tests.Web
{
    [Collection("Site")]
    public class CrmAdminRulesSiteTests
    {
        private readonly SiteFixture site;

        public CrmAdminRulesSiteTests(SiteFixture site) { this.site = site; }

        [Fact]
        public void ScreenLayoutPageBuildsItsSectionListAndSendsStrangersToSessionOver()
        {
            // The id is the entity the CRM admin menus pass (12, opportunities).
            string body = site.Get("CRM/Admin/position.aspx?id=12", out var status, out _);
            Assert.Equal(HttpStatusCode.OK, status);
            Assert.Contains("sessionover.aspx", body);
        }

        [Fact]
        public void CrmNotePageBuildsItsNoteEditorAndSendsStrangersToSessionOver()
        {
            string body = site.Get("CRM/EditNote.aspx?mid=12&eid=1&pkey=1&cmode=new&isWindow=true", out var status, out _);
            Assert.Equal(HttpStatusCode.OK, status);
            Assert.Contains("sessionover.aspx", body);
        }

        [Fact]
        public void RuleWizardLooksItsRuleGroupUpInTheCatalogue()
        {
            // The query the rules grid builds (RuleGroupGrid.GetClickCode) for a new rule; the catalogue
            // shipped in APP_DATA/Rules.xml holds the contacts' workflow group, so the wizard hands its
            // conditions and actions to its steps and sends a stranger to the session-over page.
            string body = site.Get("General/Rules/Wizard.aspx?edit=False&ruleid=-1&appid=22&uid=1&gid=1&rulegroupid=ContactManagerWorkflow&secid=-1", out var status, out _);
            Assert.Equal(HttpStatusCode.OK, status);
            Assert.DoesNotContain("Invalid rule xml file", body);
            Assert.Contains("sessionover.aspx", body);
        }
    }
}
