using Xunit;

namespace LorriLia.Tests.Web
{
    [Collection("Site")]
    public class CrmAdminRulesSiteTests
    {
        private readonly SiteFixture site;

        public CrmAdminRulesSiteTests(SiteFixture site) { this.site = site; }

        [Fact]
        public void ScreenLayoutNoteAndRuleWizardPagesSendStrangersToSessionOver()
        {
            // The screen layout's id is the entity the CRM admin menus pass (12, opportunities). The
            // wizard has the query the rules grid builds (RuleGroupGrid.GetClickCode) for a new rule:
            // the catalogue shipped in APP_DATA/Rules.xml holds the contacts' workflow group (a group
            // it lacks ends the page in its own error), so the wizard hands its conditions and
            // actions to its steps before the session check.
            site.AssertSessionOver("CRM/Admin/position.aspx?id=12", "CRM/EditNote.aspx?mid=12&eid=1&pkey=1&cmode=new&isWindow=true",
                "General/Rules/Wizard.aspx?edit=False&ruleid=-1&appid=22&uid=1&gid=1&rulegroupid=ContactManagerWorkflow&secid=-1");
        }
    }
}
