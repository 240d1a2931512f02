using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using LorriLia.BusinessLayer.Framework.Dock;
using Xunit;

namespace LorriLia.Tests.Web
{
    /// <summary>
    /// The office portal and mobile screens served by the compiled classes written for them build
    /// their control trees and send a visitor without a session on; the home page's dock catalogue
    /// names controls that the site serves.
    /// </summary>
    [Collection("Site")]
    public class PortalMobileScreensSiteTests
    {
        private readonly SiteFixture site;

        public PortalMobileScreensSiteTests(SiteFixture site) { this.site = site; }

        [Fact]
        public void OfficePortalAndMobilePagesSendStrangersToSessionOver()
        {
            // Each with the query its links build.
            site.AssertSessionOver(
                "OfficePortal/Announcement/announceDetail.aspx?id=1",
                "OfficePortal/Announcement/announcearchivelist.aspx",
                "OfficePortal/bb/editReply.aspx?id=1",
                "OfficePortal/bb/editTopic.aspx?id=1",
                "OfficePortal/bb/newForum.aspx?orgid=1&isNew=",
                "OfficePortal/GroupBookmark/newBookmark.aspx",
                "OfficePortal/GroupBookmark/showcategory.aspx",
                "OfficePortal/HomePage/bizlinks.aspx",
                "OfficePortal/HomePage/selectdock.aspx?appid=14",
                "OfficePortal/Notes/notelist.aspx",
                "OfficePortal/Photo/photoDetail.aspx?id=1",
                "OfficePortal/Poll/polllist.aspx",
                "OfficePortal/Poll/pollarchivelist.aspx",
                "OfficePortal/Poll/vote.aspx?id=1",
                "OfficePortal/Poll/result.aspx?id=1&retPage=pollarchivelist.aspx",
                "Mobile/Expense/Expenses.aspx",
                "Mobile/Expense/ExpenseList.aspx?Ttype=0",
                "Mobile/Notes/Details.aspx?id=1",
                "Mobile/Notes/NoteBooks.aspx",
                "Mobile/Notes/NoteList.aspx",
                "Mobile/Tasks/TaskList.aspx",
                "Mobile/Test.aspx",
                "Mobile/Timesheet/Timesheets.aspx",
                "Mobile/Timesheet/TimesheetList.aspx?Ttype=0",
                "Mobile/Timesheet/NewTimesheet.aspx",
                "Mobile/Timesheet/TimesheetDetails.aspx?id=1&Ttype=0&stageId=1&wid=1",
                "Mobile/Timesheet/EditDetail.aspx?tid=1&Ttype=0&stageId=1&wid=1",
                "Mobile/Tracker/TrackerProjectList.aspx",
                "Mobile/Tracker/ProjectCaseList.aspx?pid=1&pName=P",
                "Mobile/control/updatePhoto.aspx?mid=2&pkId=1");
        }

        [Fact]
        public void TopicListAndReminderRunReachTheDatabase()
        {
            site.AssertEndsAtTheDatabase("OfficePortal/bb/topicList.aspx?id=1");
            site.AssertEndsAtTheDatabase("OfficePortal/Reminder/ProcessReminders.aspx");
        }

        [Fact]
        public void PagesWithoutSessionCheckAnswerWithTheirMarkup()
        {
            // Where the result page sends a secured open poll: its question and closing from the query.
            string page = site.Get("OfficePortal/Poll/noresult.aspx?pollq=Which&ct=Closes", out var status, out _);
            Assert.Equal(HttpStatusCode.OK, status);
            Assert.Contains("id=\"lblPollq\">Which<", page);
            Assert.Contains("id=\"lblPollClose\">Closes<", page);
            // The mobile session-over page leads to the mobile sign-in.
            string body = site.Get("Mobile/sessionover.aspx", out status, out _);
            Assert.Equal(HttpStatusCode.OK, status);
            Assert.Contains("href=\"/mobile/default.aspx\"", body);
            body = site.Get("Mobile/default.aspx", out status, out _);
            Assert.Equal(HttpStatusCode.OK, status);
            Assert.Contains("name=\"txtEmail\"", body);
            Assert.Contains("name=\"txtPassword\"", body);
        }

        [Fact]
        public void MobileSignInShowsAFailedLogin()
        {
            // Where a failed sign-in returns: the query is no login code.
            string body = site.Get("Mobile/default.aspx?err=true", out var status, out _);
            Assert.Equal(HttpStatusCode.OK, status);
            Assert.Contains("Login Failed. Please check the Username and Password.", body);
        }

        [Fact]
        public void DockCatalogueNamesServedControlsOnceEach()
        {
            var catalogue = new DataSet();
            catalogue.ReadXml(WebFolder.AppData(Path.Combine("officeportal", "dock-types.xml")));
            var docks = catalogue.Tables["dock"].Rows.Cast<DataRow>().Select(row => new DockConfigInfo(row)).ToList();
            Assert.Equal(docks.Count, docks.Select(d => d.DockControlId).Distinct().Count());
            foreach (DockConfigInfo dock in docks)
            {
                // The home page and the dock editor load these paths; the dock choice checks the
                // module after its own id (14).
                foreach (string path in new[] { dock.View, dock.Edit }.Where(p => p.Length > 0))
                    Assert.True(File.Exists(Path.Combine(WebFolder.Root, "bin", path.Replace('/', '_') + ".compiled")), dock.Title + ": " + path);
                Assert.Equal(14, dock.ApplicationList[0]);
            }
        }
    }
}
