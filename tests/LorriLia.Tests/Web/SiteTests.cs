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

        [Fact]
        public void RootRunsTheSignInPageUpToTheDatabase()
        {
            // No SQL Server here: default.aspx's master (login.master) reads the database version
            // first, so the request ends where the program opens its connection.
            string body = site.Get("", out var status, out _);
            Assert.Equal(HttpStatusCode.InternalServerError, status);
            Assert.Contains("SqlException", body);
            Assert.Contains("LorriLia.DBLayer.Oem.OemDB.GetDatabaseVersionNumber", body);
            Assert.Contains("LorriLia.LoginMaster.Page_Init", body);
        }

        [Fact]
        public void ErrorPageShowsItsErrorTexts()
        {
            string body = site.Get("General/Errors/10001.aspx", out var status, out _);
            Assert.Equal(HttpStatusCode.OK, status);
            Assert.Contains("Database incompatible with LorriLia", body);
            Assert.Contains("Database and LorriLia Version do not match", body);
        }

        [Fact]
        public void PageOfSignedInUserSendsStrangersToSessionOver()
        {
            string body = site.Get("QuickHelp/Contacts.aspx", out var status, out _);
            Assert.Contains("top.location.href='", body);
            Assert.Contains("sessionover.aspx", body);
        }

        [Fact]
        public void SetupPageFindsItsMasterAndSendsStrangersToSessionOver()
        {
            // Setup pages name ~/Setup/setup.master, which the compiled master of ~/Setup/master/ serves.
            site.Get("Setup/Home.aspx", out var status, out var location);
            Assert.Equal(HttpStatusCode.Found, status);
            Assert.Contains("sessionover.aspx", location.ToString());
        }

        [Fact]
        public void UploadControlOffersTheExtensionsOfItsDataFile()
        {
            string body = site.Get("General/Document/Upload.aspx", out var status, out _);
            Assert.Equal(HttpStatusCode.OK, status);
            Assert.Contains("var varFormatAllowed = '.pdf, .png, .csv", body);
        }
    }
}
