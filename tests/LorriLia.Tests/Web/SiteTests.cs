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

        [Fact(Skip = "default.aspx is pending: login.master needs LoginSetupInfo and OemDB.GetLoginParameters, the Default theme LeftbarItem.IsVisible")]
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

        [Fact(Skip = "OCPage is pending: needs Constants.ApplicationType.AdminTools and ToolbarItem.IsVisible; OCBase pages need the Default theme (LeftbarItem.IsVisible)")]
        public void PageOfSignedInUserSendsStrangersToSessionOver()
        {
            string body = site.Get("QuickHelp/Contacts.aspx", out var status, out _);
            Assert.Contains("top.location.href='", body);
            Assert.Contains("sessionover.aspx", body);
        }
    }
}
