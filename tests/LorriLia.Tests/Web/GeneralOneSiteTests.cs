using System.Net;
using Xunit;

namespace LorriLia.Tests.Web
{
    /// <summary>The general metadata, quick create, workflow, activity stream and social networking screens.</summary>
    [Collection("Site")]
    public class GeneralOneSiteTests
    {
        private readonly SiteFixture site;

        public GeneralOneSiteTests(SiteFixture site) { this.site = site; }

        [Fact]
        public void MetabaseLookupRunsUnderThePopupMasterUpToItsPickList()
        {
            // The lookup brings its own ScriptManager into the popup master and hides the master's menu items.
            string body = site.Get("General/Metabase/lookup.aspx", out var status, out _);
            Assert.Equal(HttpStatusCode.InternalServerError, status);
            Assert.Contains("SqlException", body);
            Assert.Contains("LorriLia.DBLayer.Metabase.MetaDB.GetPickList", body);
        }

        [Fact]
        public void WidgetsPopupSendsStrangersToSessionOver()
        {
            string body = site.Get("General/Metabase/widgetsPopup.aspx", out var status, out _);
            Assert.Equal(HttpStatusCode.OK, status);
            Assert.Contains("sessionover.aspx", body);
        }

        [Fact]
        public void QuickCreateEventSendsStrangersToSessionOver()
        {
            string body = site.Get("General/QuickCreate/event.aspx", out var status, out _);
            Assert.Equal(HttpStatusCode.OK, status);
            Assert.Contains("sessionover.aspx", body);
        }

        [Fact]
        public void WorkflowSetupSendsStrangersToSessionOver()
        {
            // The link the workflow table builds: application and user ids.
            string body = site.Get("General/Workflow/setupWorkflow.aspx?aid=1&uidl=1", out var status, out _);
            Assert.Equal(HttpStatusCode.OK, status);
            Assert.Contains("sessionover.aspx", body);
        }

        [Fact]
        public void ActivityStreamSendsStrangersToSessionOver()
        {
            string body = site.Get("General/ActivityStream.aspx", out var status, out _);
            Assert.Equal(HttpStatusCode.OK, status);
            Assert.Contains("sessionover.aspx", body);
        }

        [Fact]
        public void SocialNetworkingFillsItsTooltipsThenSendsStrangersToSessionOver()
        {
            // Page_Init fills the row tooltips before the session is checked.
            string body = site.Get("General/OCSocialNetworking.aspx", out var status, out _);
            Assert.Equal(HttpStatusCode.OK, status);
            Assert.Contains("sessionover.aspx", body);
        }
    }
}
