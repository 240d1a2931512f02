using System.Net;
using Xunit;

namespace LorriLia.Tests.Web
{
    [Collection("Site")]
    public class CaseTaskSiteTests
    {
        private readonly SiteFixture site;

        public CaseTaskSiteTests(SiteFixture site) { this.site = site; }

        [Fact]
        public void CrmEditCaseBuildsItsCaseControlAndReadsTheTrackerFields()
        {
            // The compiled page builds the edit case control, whose combo boxes its code-behind
            // wires, and the control then reads the tracker's field list from the database.
            string body = site.Get("CRM/EditCase.aspx?pNum=4", out var status, out _);
            Assert.Equal(HttpStatusCode.InternalServerError, status);
            Assert.Contains("SqlException", body);
            Assert.Contains("LorriLia.DBLayer.Tracker.TrackerDB.GetFieldListValues", body);
            Assert.Contains("LorriLia.General.Tracker.EditCaseCtrl.Page_Init", body);
        }

        [Fact]
        public void CrmNewTaskBuildsItsTaskControlAndSendsStrangersToSessionOver()
        {
            // The compiled page builds the task control (with its document attachment) and the
            // record's entity and name spans before OCPage finds no signed-in user.
            string body = site.Get("CRM/newtask.aspx", out var status, out _);
            Assert.Equal(HttpStatusCode.OK, status);
            Assert.Contains("sessionover.aspx", body);
        }
    }
}
