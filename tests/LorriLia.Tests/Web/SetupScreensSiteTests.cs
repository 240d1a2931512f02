using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Linq;
using Xunit;

namespace LorriLia.Tests.Web
{
    [Collection("Site")]
    public class SetupScreensSiteTests
    {
        private readonly SiteFixture site;

        public SetupScreensSiteTests(SiteFixture site) { this.site = site; }

        /// <summary>The PIN set-up page's length and match checks, built as the page builds them and run on a new PIN and its re-entry.</summary>
        public class PinChecks : MarshalByRefObject
        {
            public bool Pass(string pin, string again)
            {
                Type type = Type.GetType("ASP.setup_personal_setuppin_aspx, LorriLia", true);
                var page = (Page)Activator.CreateInstance(type);
                Func<string, Control> build = id => (Control)type.GetMethod("__BuildControl" + id, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page, null);
                var boxes = new[] { (HtmlInputPassword)build("inpPin"), (HtmlInputPassword)build("inpReEnPin") };
                boxes[0].Value = pin;
                boxes[1].Value = again;
                var checks = new[] { (BaseValidator)build("valInpPinCust"), (BaseValidator)build("valInpReEnPinCust") };
                foreach (Control control in boxes.Cast<Control>().Concat(checks))
                    page.Controls.Add(control);
                foreach (BaseValidator check in checks)
                    check.Validate();
                return checks.All(check => check.IsValid);
            }
        }

        [Fact]
        public void PinSetupRefusesAShortPinWhoseReEntryIsLeftEmpty()
        {
            Assert.True(WebFolder.InDomain((PinChecks c) => c.Pass("1234", "1234")));
            Assert.False(WebFolder.InDomain((PinChecks c) => c.Pass("12", "")));
        }

        [Fact]
        public void OrganizationPersonalSettingsAndSitePagesSendStrangersToSessionOver()
        {
            // With the queries their links build (settings lists, role pages, privileges page).
            site.AssertSessionOver(
                "Setup/Organization/addRemoveMembers.aspx?Select=2",
                "Setup/Organization/changeGroupTimezone.aspx",
                "Setup/Organization/createNewGroup.aspx",
                "Setup/Organization/ExtranetAdmin.aspx",
                "Setup/Organization/manageDivision.aspx",
                "Setup/Organization/Member.aspx",
                "Setup/Organization/newrole.aspx?privilege=true",
                "Setup/Organization/OrgInfo.aspx",
                "Setup/Organization/privilegeusers.aspx?roleid=-3",
                "Setup/Organization/Privileges.aspx",
                "Setup/Organization/removeGroup.aspx",
                "Setup/Organization/roleusers.aspx?roleID=-2&Select=2",
                "Setup/Organization/RolePrivilege.aspx",
                "Setup/Organization/usersdetails.aspx",
                "Setup/Organization/applManageRoleUsers.aspx",
                "Setup/Personal/changePassword.aspx?Select=1&url=/Setup/Settings/AllSettings.aspx",
                "Setup/Personal/SkinChooser.aspx",
                "Setup/Personal/TwoStepSetupUser.aspx",
                "Setup/Settings/AllSettings.aspx?id=1&isRefresh=1",
                "Setup/Settings/QuickLinks.aspx",
                "Setup/Site/AuditInfo.aspx",
                "Setup/Site/DeleteUsers.aspx?Select=3",
                "Setup/Site/EmailTemplateList.aspx?url=",
                "Setup/Site/Ent.aspx",
                "Setup/Site/License.aspx?Select=3",
                "Setup/Site/locationusers.aspx?locationId=1&locationName=Main",
                "Setup/Site/PartnerLicense.aspx?Select=3",
                "Setup/Site/SetupHoliday.aspx?year=2024",
                "Setup/Site/userInvoices.aspx",
                "Setup/About.aspx",
                "Setup/Start.aspx");
        }

        [Fact]
        public void PagesWithoutSessionCheckAnswerFromTheirOwnCode()
        {
            // The organization settings list its links; a cancelled payment and a gateway's return
            // show what the code-behinds set; a payment notification reads its posted result.
            string links = site.Get("Setup/Settings/Organization.aspx", out var status, out _);
            Assert.Equal(HttpStatusCode.OK, status);
            Assert.Contains("href=\"/Setup/Organization/createNewGroup.aspx\"", links);
            Assert.Contains("Transaction is Cancelled", site.Get("Setup/Site/Cancel.aspx", out status, out _));
            Assert.Contains("Declined<br />", site.Get("Setup/Site/resultUrl.aspx?status=Declined", out status, out _));
            Assert.Equal(HttpStatusCode.OK, status);
            site.Get("Setup/Site/experiments.aspx", out status, out _);
            Assert.Equal(HttpStatusCode.OK, status);
            using (var response = site.Client.PostAsync("Setup/Site/PaymentNotificationInstalled.aspx",
                new StringContent("TransactionStatus=FAILURE", Encoding.ASCII, "application/x-www-form-urlencoded")).Result)
                Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        }

        [Fact]
        public void EachLinkOfTheSettingsCatalogueOpensAServedPage()
        {
            var links = XDocument.Load(WebFolder.AppData("AllSettings.xml")).Descendants("Link").ToList();
            Assert.Contains(links, link => (string)link.Attribute("id") == "28");
            foreach (XElement link in links)
            {
                string url = (string)link.Attribute("url");
                site.Get(url + "?id=" + (string)link.Attribute("id"), out var status, out _);
                Assert.True(status != HttpStatusCode.NotFound, url + " answered " + status);
            }
        }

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
            var packages = XDocument.Load(WebFolder.AppData("accounting.xml")).Root
                .Elements("package").Select(p => (string)p.Attribute("name")).ToList();
            Assert.NotEmpty(packages);
            Assert.All(packages, name => Assert.Contains(name, viewState));
        }
    }
}
