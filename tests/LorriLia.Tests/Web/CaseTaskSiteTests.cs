using System.Net.Http;
using System.Text;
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

        [Fact]
        public void ClockResetAsksForTheSessionUserBeforeDeletingTheClock()
        {
            // The clock control posts the ids as its page method's JSON; a stranger is sent to
            // session-over before any clock is deleted.
            var call = new StringContent("{'userId':'2','groupId':'1','objectId':'5','objectTypeId':'10'}", Encoding.UTF8, "application/json");
            using (var response = site.Client.PostAsync("general/task/tracktimeAjax.aspx/ResetClockDetails", call).Result)
            {
                string body = response.Content.ReadAsStringAsync().Result;
                Assert.DoesNotMatch("SqlException|Snix_Connect", body);
                Assert.Contains("sessionover.aspx", body);
            }
        }
    }
}
