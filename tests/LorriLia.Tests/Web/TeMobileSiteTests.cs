using System.Net;
using Xunit;

namespace LorriLia.Tests.Web
{
    /// <summary>
    /// The timesheet, expense, time-off and mobile screens are served from their compiled pages and
    /// build their control trees (wiring included) before they send a stranger to sign in again.
    /// </summary>
    [Collection("Site")]
    public class TeMobileSiteTests
    {
        private readonly SiteFixture site;

        public TeMobileSiteTests(SiteFixture site) { this.site = site; }

        private void AnswersWithSessionOver(string path)
        {
            string body = site.Get(path, out var status, out _);
            Assert.Equal(HttpStatusCode.OK, status);
            Assert.Contains("sessionover.aspx", body);
        }

        [Fact]
        public void TimesheetEntryPagesBuildTheirRowsAndAnswer()
        {
            // Both build the timesheet item control (~/te/timesheet/timesheetitem.ascx).
            AnswersWithSessionOver("TE/Timesheet/newTimesheet.aspx");
            AnswersWithSessionOver("TE/Timesheet/editTimesheet.aspx?id=1");
        }

        [Fact]
        public void QuickBooksExportStepsAnswer()
        {
            AnswersWithSessionOver("TE/Timesheet/selectQBFile.aspx");
            AnswersWithSessionOver("TE/Timesheet/selectQBExport.aspx?type=U");
        }

        [Fact]
        public void TimesheetAdminPagesOfAnotherMarkupAnswer()
        {
            AnswersWithSessionOver("TE/Timesheet/Admin/allocate.aspx");
            AnswersWithSessionOver("TE/Timesheet/Admin/manage.aspx");
            AnswersWithSessionOver("TE/Timesheet/Admin/editPayroll.aspx");
            AnswersWithSessionOver("TE/Timesheet/Admin/ServiceItems.aspx");
        }

        [Fact]
        public void ExpenseAndTimeOffPagesAnswer()
        {
            AnswersWithSessionOver("TE/Expense/newExpense.aspx");
            AnswersWithSessionOver("TE/Expense/sync.aspx");
            AnswersWithSessionOver("TE/TimeOff/TimeOffList.aspx");
        }

        [Fact]
        public void MobilePagesSendStrangersToTheMobileSessionOver()
        {
            foreach (var path in new[] { "Mobile/Calendar/Calendar.aspx", "Mobile/Tasks/Details.aspx?id=1", "Mobile/Expense/NewExpense.aspx" })
            {
                site.Get(path, out var status, out var location);
                Assert.Equal(HttpStatusCode.Found, status);
                Assert.Contains("sessionover.aspx", location.ToString(), System.StringComparison.OrdinalIgnoreCase);
            }
        }
    }
}
