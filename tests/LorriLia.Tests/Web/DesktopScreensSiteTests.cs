using System.Net;
using Xunit;

namespace LorriLia.Tests.Web
{
    /// <summary>
    /// The Desktop screens written for the code-behinds that no part served (address book, calendar,
    /// call log, documents, e-mail, users, tasks) build their control trees and answer from their
    /// own code: a stranger is sent to the session-over page, or the page stops at the database.
    /// </summary>
    [Collection("Site")]
    public class DesktopScreensSiteTests
    {
        private readonly SiteFixture site;

        public DesktopScreensSiteTests(SiteFixture site) { this.site = site; }

        [Fact]
        public void AddressBookCalendarCallLogDocumentTaskEmailAndUserPagesSendStrangersToSessionOver()
        {
            // Each with the query its links build: the sync page's CSV import, the import's
            // redirect to the mapping, the book list's rename, and the book menu's search; the
            // calendar, call log, document, task, e-mail and user pages. organize.aspx takes its
            // title from the options item of the three-item e-mail menu.
            site.AssertSessionOver(
                "Desktop/AddressBook/importCsv.aspx?id=1&filterv=&name=Book",
                "Desktop/AddressBook/importCSVMapping.aspx?opt=1&sendpwd=False&id=1",
                "Desktop/AddressBook/newaddressbook.aspx?isEdit=Y&id=1",
                "Desktop/AddressBook/newSearch.aspx",
                "Desktop/Calendar/editEvent.aspx?id=5&isUpcoming=",
                "Desktop/Calendar/ImportExport.aspx",
                "Desktop/Calendar/ExportContacts.aspx?file=ocXml",
                "Desktop/Calendar/ImportCalCSVMapping.aspx?opt=true",
                "Desktop/Calendar/calendarexporter.aspx?fd=Jan%2001,%202024%2000:00&td=Jan%2031,%202024%2000:00",
                "Desktop/Calendar/SharedCalendar.aspx",
                "Desktop/Calendar/manageAttendees.aspx?ctrlnm=a&ctrlid=b&hdnName=c&uidl=&unml=&stDate=01/05/2024&endDate=01/05/2024&sTime=9:00%20AM&eTime=10:00%20AM",
                "Desktop/Call/CallLog.aspx?fromCallList=true",
                "Desktop/DocMgmt/addFolder.aspx?fid=1",
                "Desktop/DocMgmt/copySrc.aspx?mode=0&fol=1&doc=&isgroup=true&parentId=1&fid=1",
                "Desktop/DocMgmt/bulkUpload.aspx?fldId=1",
                "Desktop/Task/SpentTime.aspx?objectId=1&objectTypeId=2&&from=new",
                "Desktop/Task/estimateedit.aspx?objectId=1&objectTypeId=2&&from=new",
                "Desktop/Task/confirmdeleterecurringtask.aspx?id=1&pid=2",
                "Desktop/Task/ImportExport.aspx",
                "Desktop/Task/ExportOptions.aspx",
                "Desktop/Task/exportcsv.aspx?fId=1",
                "Desktop/Task/ExportTasks.aspx",
                "Desktop/Task/rdlreports.aspx",
                "Desktop/Task/ViewReport.aspx?report_id=1&appId=20",
                "Desktop/Task/Admin/TaskProperties.aspx",
                "Desktop/Task/Admin/configScreen.aspx?attrName=Status&groupId=1",
                "Desktop/Task/Admin/EditAttribute.aspx?attrName=Status&groupId=1",
                "Desktop/Email/Options/options.aspx",
                "Desktop/Email/Options/ManageList.aspx",
                "Desktop/Email/Options/organize.aspx",
                "Desktop/Email/Options/replySettings.aspx",
                "Desktop/Email/Options/blockSender.aspx",
                "Desktop/Email/Options/composeEmailOption.aspx",
                "Desktop/Email/folderList.aspx",
                "Desktop/Email/import.aspx?mid=1&eid=1&mlid=1",
                "Desktop/Member/addRemoveMembers.aspx?isRegisteredUser=True&isManage=False",
                "Desktop/Member/syncexport.aspx",
                "Desktop/Member/csvExport.aspx",
                "Desktop/Member/importmembersldap.aspx",
                "Desktop/Member/importMembersCSVMapping.aspx?opt=1&sendpwd=False",
                "Desktop/Member/searchResults.aspx?st=a&sb=all&si=G",
                "Desktop/Member/VerifyMobile.aspx?uid=1");
        }

        [Fact]
        public void EmailViewAndFolderRenameReachTheDatabase()
        {
            site.AssertEndsAtTheDatabase("Desktop/Email/displayEmail.aspx?id=1&PgNo=1");
            site.AssertEndsAtTheDatabase("Desktop/Email/renameFolder.aspx?id=1");
        }

        [Fact]
        public void AppointmentAnswerShowsTheRequestItsSignedIdCarries()
        {
            string id = WebFolder.EncryptedQuery("uid=2&gid=1&title=Review&note=Budget&startTime=2024-01-05 09:00&duration=30&fromName=Ann&fromEmail=ann@example.com");
            string body = site.Get("Desktop/Calendar/acceptAppointment.aspx?type=Meeting&id=" + id, out var status, out _);
            Assert.Equal(HttpStatusCode.OK, status);
            Assert.Contains(">Review<", body);
            Assert.Contains(">Budget<", body);
            Assert.Contains(">ann@example.com<", body);
        }

        [Fact]
        public void AppointmentAnswerShowsTheRequestTitleAsText()
        {
            string id = WebFolder.EncryptedQuery("uid=2&gid=1&title=Review <b>Q1</b>&note=Budget&startTime=2024-01-05 09:00&duration=30&fromName=Ann&fromEmail=ann@example.com");
            string body = site.Get("Desktop/Calendar/acceptAppointment.aspx?type=Meeting&id=" + id, out var status, out _);
            Assert.Equal(HttpStatusCode.OK, status);
            Assert.Contains(">Review &lt;b&gt;Q1&lt;/b&gt;<", body);
        }

        [Fact]
        public void TaskRelatedInfoShowsTheTaskAdministrationMenu()
        {
            // The page reads no session: it answers with its markup, the button bar of the task
            // administration menu (~/Desktop/Task/Admin/menus.ascx) in it.
            string body = site.Get("Desktop/Task/Admin/RelatedInfo.aspx?id=1", out var status, out _);
            Assert.Equal(HttpStatusCode.OK, status);
            Assert.Contains("id=\"menuup_buttonBar_radToolBar1\"", body);
        }
    }
}
