using System;
using System.Net;
using System.Text;
using Xunit;

namespace LorriLia.Tests.Web
{
    /// <summary>The office portal, extranet, customer portal and monitor screens this area brings in.</summary>
    [Collection("Site")]
    public class PortalSiteTests
    {
        private readonly SiteFixture site;

        public PortalSiteTests(SiteFixture site) { this.site = site; }

        [Fact]
        public void ExtranetSharePageLooksUpTheFeatureItShares()
        {
            // As the add-share links build it: application, feature and the base32 return url.
            string back = LorriLia.Utils.BaseConversion.ToBase32String("/Extranet/Admin/AdminStart.aspx");
            string body = site.Get("Extranet/Admin/ShareItem.aspx?aid=5&fid=50&base32Url=" + back, out var status, out _);
            Assert.Equal(HttpStatusCode.InternalServerError, status);
            Assert.Contains("SqlException", body);
            Assert.Contains("LorriLia.DBLayer.Extranet.ExtranetDb.GetExtranetFeature", body);
            Assert.Contains("LorriLia.Extranet.Admin.ShareItem.OnInit", body);
        }

        [Theory]
        [InlineData("Extranet/Admin/EditItem.aspx?id=3")]
        [InlineData("Extranet/Admin/editUser.aspx?uId=3&gId=1")]
        [InlineData("Extranet/Admin/AdminStart.aspx")]
        [InlineData("CustomerPortal/Admin/editUser.aspx?uId=3&gId=1")]
        [InlineData("CustomerPortal/Admin/EorgDetails.aspx")]
        [InlineData("OfficePortal/Announcement/newAnnounce.aspx")]
        [InlineData("OfficePortal/bb/newTopic.aspx?fid=1")]
        [InlineData("Monitor/Admin/MonitorCommands.aspx")]
        public void AdminScreensAreServedAndSendStrangersToSessionOver(string path)
        {
            string body = site.Get(path, out var status, out _);
            Assert.Equal(HttpStatusCode.OK, status);
            Assert.Contains("sessionover.aspx", body);
        }

        /// <summary>The link share's target box, checked as its share page checks it.</summary>
        public class LinkShareTarget : MarshalByRefObject
        {
            public bool IsError(string control, string url)
            {
                Type type = Type.GetType(control + ", LorriLia", true);
                object details = Activator.CreateInstance(type);
                var fields = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                type.GetField("tbTargetUrl", fields).SetValue(details, new System.Web.UI.WebControls.TextBox { Text = url });
                type.GetField("ErrorTag", fields).SetValue(details, new System.Web.UI.WebControls.Label());
                return (bool)type.GetProperty("IsError").GetValue(details);
            }
        }

        [Theory]
        [InlineData("LorriLia.CustomerPortal.Admin.Control.UrlItemDetails")]
        [InlineData("LorriLia.Extranet.Admin.Control.UrlItemDetails")]
        public void LinkShareTakesAnAddressWithAPortAndAQuery(string control)
        {
            Assert.False(WebFolder.InDomain((LinkShareTarget r) => r.IsError(control, "http://intranet.example.com:8080/help.aspx?topic=2")));
        }
    }
}
