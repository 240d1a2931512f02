using System.Net;
using Xunit;

namespace LorriLia.Tests.Web
{
    /// <summary>Paths that the source links and that no compiled class registered before.</summary>
    [Collection("Site")]
    public class LinkedPathsSiteTests
    {
        private readonly SiteFixture site;

        public LinkedPathsSiteTests(SiteFixture site) { this.site = site; }

        [Fact]
        public void LinkedPathsAnswerFromTheirPages()
        {
            // The request to add the appointment to the calendar, as the extranet's request page
            // builds it for its accept link.
            string appointment = WebFolder.EncryptedQuery("uid=1&gid=1&title=Appointment+for+Ann&note=&telephoneNumber=" +
                "&startTime=2026-01-05+10%3a00%3a00Z&alternateTime=0001-01-01+00%3a00%3a00Z&duration=30&fromName=Ann" +
                "&fromEmail=ann%40example.com&toName=Bob&toEmail=bob%40example.com");
            // Each with the query its link builds, and what its own code answers a stranger with:
            // the session-over script, the SqlException of its first call, or its login form.
            site.AssertSessionOver(
                "crm/opportunities/PreDefinedReports.aspx",
                "Desktop/addressbook/sync.aspx?id=3&filterv=&name=Friends",
                "general/Document/WebLink.aspx?pKey=3&entId=1",
                "general/integration/googlesync/setup.aspx?isCal=true",
                "TE/Timesheet/Reports/teadmin/reportRedFlag.aspx",
                "projects/editProject.aspx?pid=3&pkey=3",
                "desktop/Calendar/GoogleGroupSelection.aspx?isCal=true",
                "extranet/admin/extranetuserdetails.aspx?uId=3&gId=1&isActive=true&isNew=false&isExtranet=true",
                "Extranet/Admin/GetLoginHTML.aspx?type=url",
                "Extranet/Admin/Preview.aspx");
            site.AssertEndsAtTheDatabase("CustomerPortal/Admin/ShareItem.aspx?aid=5&fid=50&pid=3&pname=GE&pp=y&base32Url=GE",
                "LorriLia.CustomerPortal.Admin.ShareItem.Page_Init");
            site.AssertEndsAtTheDatabase("extranet/Users/Control/ExternalAppointment.aspx?type=accept&id=" + appointment,
                "LorriLia.Extranet.Users.Control.ExternalAppointment.Page_Init");
            foreach (string path in new[] { "extranet/default.aspx", "extranet/users/Home.aspx?id=GE" })
            {
                string body = site.Get(path, out var status, out _);
                Assert.True(status == HttpStatusCode.OK, path + ": " + status);
                Assert.True(body.Contains("id=\"txtLogin\""), path);
            }
        }
    }
}
