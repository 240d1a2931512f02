using System.Linq;
using System.Net;
using LorriLia.DBLayer.Framework;
using Xunit;

namespace LorriLia.Tests.Web
{
    /// <summary>
    /// The application frame's configuration (web/APP_DATA/appmenus.xml), which the start loads
    /// into Application state for the frame, the menu map and the pages' access checks.
    /// </summary>
    [Collection("Site")]
    public class FrameworkStartTests
    {
        private readonly SiteFixture site;

        public FrameworkStartTests(SiteFixture site) { this.site = site; }

        [Fact]
        public void MenuMapFindsTheFrameworksMenuByItsId()
        {
            // The Applications menu (id 0) is found; the map's own next step, the framework title,
            // sends a stranger to the session-over page.
            string body = site.Get("General/menumap.aspx?id=0", out var status, out _);
            Assert.Equal(HttpStatusCode.OK, status);
            Assert.Contains("sessionover.aspx", body);
            // No menu has id 5: the page's own error.
            body = site.Get("General/menumap.aspx?id=5", out status, out _);
            Assert.Equal(HttpStatusCode.InternalServerError, status);
            Assert.Contains("Selected menu cannot be empty", body);
        }

        [Fact]
        public void ApplicationsMenuHoldsEveryToolbarWithItsModules()
        {
            var framework = new FrameworkDB(WebFolder.AppData("appmenus.xml"));

            // The menu's xpathRef item stands for a copy of the tool bars, each with its left bar's
            // modules as items that open through the frame (their module id as appId).
            var menu = framework.GetMenubar().Single();
            Assert.Equal(0, menu.Id);
            Assert.Equal(framework.GetToolbar().Select(t => t.Id), menu.Children.Select(m => m.Id));
            foreach (var toolbar in framework.GetToolbar())
            {
                // The tool bar control opens a tool bar at its first module.
                Assert.NotEmpty(toolbar.Lis);
                var items = menu.Children.Single(m => m.Id == toolbar.Id).Children;
                Assert.Equal(toolbar.Lis.Select(l => l.Id), items.Select(m => m.AppId));
                Assert.Equal(toolbar.Lis.Select(l => l.Url), items.Select(m => m.NavigateUrl));
            }
            // The tracker's pages check their access on the Issues tool bar.
            Assert.Equal(4, framework.GetToolbarForApplication(5).Id);
        }
    }
}
