using System;
using System.Net;
using Xunit;

namespace LorriLia.Tests.Web
{
    [Collection("Site")]
    public class SiteTests
    {
        private readonly SiteFixture site;

        public SiteTests(SiteFixture site) { this.site = site; }

        [Fact(Skip = "default.aspx and login.master run, but without a SQL Server login.master's Page_Init stops at the database (Controller.IsUpgradeFrom9xOrHigher reads OemDB.GetDatabaseVersionNumber)")]
        public void RootIsTheSignInPage()
        {
            string body = site.Get("", out var status, out _);
            Assert.Equal(HttpStatusCode.OK, status);
            Assert.Contains("Ver: " + LorriLia.Utils.Constants.productVersion, body);
            Assert.Contains("txtPassword", body);
        }

        [Fact]
        public void ErrorPageShowsItsErrorTexts()
        {
            string body = site.Get("General/Errors/10001.aspx", out var status, out _);
            Assert.Equal(HttpStatusCode.OK, status);
            Assert.Contains("Database incompatible with LorriLia", body);
            Assert.Contains("Database and LorriLia Version do not match", body);
        }

        [Fact(Skip = "OCPage is pending: its ProcessQuickHelp calls QuickHelp.ToggleQuickHelp, which needs QuickHelpConstants.GetHelpHtml, whose help texts are not in the first commit")]
        public void PageOfSignedInUserSendsStrangersToSessionOver()
        {
            string body = site.Get("QuickHelp/Contacts.aspx", out var status, out _);
            Assert.Contains("top.location.href='", body);
            Assert.Contains("sessionover.aspx", body);
        }
    }
}
