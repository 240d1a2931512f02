using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Xunit;

namespace LorriLia.Tests.Web
{
    [Collection("Site")]
    public class SetupScreensSiteTests
    {
        private readonly SiteFixture site;

        public SetupScreensSiteTests(SiteFixture site) { this.site = site; }

        [Fact]
        public void GoogleSignUpListsThePackagesOfAccountingXml()
        {
            // A Google answer that cannot be checked here (a code, no state): the page shows its
            // notice and keeps the package combo that its start filled in its view state.
            string body = site.Get("General/OAuth2/Google/Login.aspx?code=1", out var status, out _);
            Assert.True(status == HttpStatusCode.OK, "Login.aspx answered " + status);
            Assert.Contains("Google could not authenticate you", body);
            string viewState = Encoding.UTF8.GetString(Convert.FromBase64String(
                Regex.Match(body, "id=\"__VIEWSTATE\" value=\"([^\"]*)\"").Groups[1].Value));

            string dir = Path.GetDirectoryName(typeof(SetupScreensSiteTests).Assembly.Location);
            while (!File.Exists(Path.Combine(dir, "web", "APP_DATA", "accounting.xml")))
                dir = Directory.GetParent(dir).FullName;
            var packages = XDocument.Load(Path.Combine(dir, "web", "APP_DATA", "accounting.xml")).Root
                .Elements("package").Select(p => (string)p.Attribute("name")).ToList();
            Assert.NotEmpty(packages);
            Assert.All(packages, name => Assert.Contains(name, viewState));
        }
    }
}
