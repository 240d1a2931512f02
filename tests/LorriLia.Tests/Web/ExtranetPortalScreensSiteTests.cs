using System.Net;
using LorriLia.Utils;
using Xunit;

namespace LorriLia.Tests.Web
{
    /// <summary>The extranet and customer portal screens.</summary>
    [Collection("Site")]
    public class ExtranetPortalScreensSiteTests
    {
        private readonly SiteFixture site;

        public ExtranetPortalScreensSiteTests(SiteFixture site) { this.site = site; }

        [Fact]
        public void AdminScreensBuildAndSendStrangersToSessionOver()
        {
            // Each with the query its links build: the extranet menu's New User and Admin buttons,
            // the user lists' permission and details links, the organization page's style editor
            // pop-up, the share confirmation's edit link; the change password and organization pages
            // have no link.
            site.AssertSessionOver(
                "Extranet/Admin/newuser.aspx?isRegisteredUser=false&isManage=false&isExtranet=true",
                "Extranet/Admin/ExtranetAdmin.aspx?isExtranet=true",
                "Extranet/Admin/userPermissions.aspx?uId=3",
                "Extranet/Admin/ExtranetStyleEditor.aspx?upload=false&id=3",
                "Extranet/Admin/OrgDetails.aspx",
                "Extranet/Admin/ChangePassword.aspx?id=1",
                "CustomerPortal/Admin/newuser.aspx?isRegisteredUser=false&isManage=false&isExtranet=true",
                "CustomerPortal/admin/extranetuserdetails.aspx?uId=3",
                "CustomerPortal/admin/EditItem.aspx?id=3",
                "CustomerPortal/Admin/ChangePassword.aspx?id=1");
        }

        [Fact]
        public void ItemWizardAndPortalUserPagesReadTheirQueryAndReachTheDatabase()
        {
            // The item wizard as the extranet's and the portal's add item pages link it: application,
            // feature and the base32 return url; it runs on the portal's page too.
            string back = BaseConversion.ToBase32String("/Extranet/Admin/AdminStart.aspx");
            foreach (string page in new[] { "Extranet/Admin/AddEditItem.aspx", "CustomerPortal/admin/AddEditItem.aspx" })
                site.AssertEndsAtTheDatabase(page + "?aid=5&fid=4&base32Url=" + back,
                    "LorriLia.DBLayer.Extranet.ExtranetDB.GetExtranetFeature", "LorriLia.Extranet.Admin.ExtranetItemWiz.Page_Init");
            // The appointment request as its plain (base32) form carries it, and a knowledge base
            // case as the tracker search sends it (its settings url-safe base64, then the case).
            string request = BaseConversion.ToBase32String("id=3&gid=1&cid=3&duration=30&availableTimes=");
            string kb = BaseConversion.ToBase64String("3,0,1,0,0,,0,,0", true);
            site.AssertEndsAtTheDatabase("CustomerPortal/users/Control/requestEvent.aspx?id=" + request,
                "LorriLia.CustomerPortal.Users.Control.RequestEvent.Page_Init");
            site.AssertEndsAtTheDatabase("CustomerPortal/Users/Control/ExtranetTrackerDetail.aspx?valx=" + kb + "&iid=1&gid=1&id=1",
                "LorriLia.Extranet.Users.ExtranetTrackerDetail.Page_Init");
        }

        [Fact]
        public void SystemTestFetchesNoAddressInsideTheNetwork()
        {
            // The share pages' Check Url link asks whether a share can be reached from outside your
            // network; a share on this machine's address cannot, and is not fetched.
            string share = BaseConversion.ToBase32String(site.Client.BaseAddress + "CustomerPortal/users/Feature.aspx?id=QAZ2WSX");
            Assert.Contains("The url must be an address that can be reached from outside your network", site.Get("SystemTest.aspx?url=" + share, out _, out _));
        }

        [Fact]
        public void FeaturePageHandsAVisitorWithoutAPortalSessionToTheLogin()
        {
            foreach (string path in new[] { "CustomerPortal/users/Feature.aspx?id=QAZ2WSX", "Extranet/Users/Feature.aspx" })
            {
                string body = site.Get(path, out var status, out _);
                Assert.True(status == HttpStatusCode.OK, path + ": " + status);
                Assert.Contains("id=\"Form1\"", body);
                Assert.Contains("action=\"/customerportal/default.aspx", body);
            }
        }

        [Fact]
        public void SessionOverAndErrorPagesAnswerFromTheirCode()
        {
            Assert.Contains("id=\"loginUrl\" href=\"/extranet/default.aspx\"", site.Get("Extranet/Users/sessionover.aspx", out var status, out _));
            Assert.Equal(HttpStatusCode.OK, status);
            Assert.Contains("<span id=\"errorMsg\">Sorry! Encountered unexpected error", site.Get("Extranet/Users/Sorry.aspx", out status, out _));
            Assert.Equal(HttpStatusCode.OK, status);
        }
    }
}
