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
            site.AssertEndsAtTheDatabase("CRM/EditCase.aspx?pNum=4", "LorriLia.DBLayer.Tracker.TrackerDB.GetFieldListValues",
                "LorriLia.General.Tracker.EditCaseCtrl.Page_Init");
        }

        [Fact]
        public void CrmNewTaskBuildsItsTaskControlAndSendsStrangersToSessionOver()
        {
            // The compiled page builds the task control (with its document attachment) and the
            // record's entity and name spans before OCPage finds no signed-in user.
            site.AssertSessionOver("CRM/newtask.aspx");
        }
    }
}
