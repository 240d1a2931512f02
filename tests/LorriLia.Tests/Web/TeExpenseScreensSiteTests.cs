using System.Linq;
using System.Net;
using Xunit;

namespace LorriLia.Tests.Web
{
    /// <summary>
    /// The expense screens that no part held a compiled class for (administration, search, reports,
    /// previews) and the punch clock's edit page are served: each builds its control tree (wiring
    /// included) and answers from its own code.
    /// </summary>
    [Collection("Site")]
    public class TeExpenseScreensSiteTests
    {
        private readonly SiteFixture site;

        public TeExpenseScreensSiteTests(SiteFixture site) { this.site = site; }

        [Fact]
        public void ExpenseAndPunchClockPagesSendStrangersToSessionOver()
        {
            // With the queries their links build: the buttons of the expense admin menu and the page
            // the manage control sends the administrator to; the expense menu, the reports page's
            // items, the report menus' pages, the RDL reports page's links, a saved report, the
            // payments list's edit link and the preview's Edit link; the punch clock's edit page.
            site.AssertSessionOver(
                "TE/Expense/Admin/currency.aspx", "TE/Expense/Admin/allocate.aspx", "TE/Expense/Admin/manage.aspx",
                "TE/Expense/Admin/members.aspx", "TE/Expense/Admin/profiles.aspx", "TE/Expense/Admin/EditFields.aspx",
                "TE/Expense/Admin/individualExpenseAdministration.aspx",
                "TE/Expense/search.aspx", "TE/Expense/selectExpenses.aspx?type=R", "TE/Expense/autoapprove.aspx",
                "TE/Expense/sharedexpense.aspx", "TE/Expense/reports.aspx",
                "TE/Expense/PredefinedReports.aspx?Category=expense&path=reports/expense.xml",
                "TE/Expense/generalreports.aspx?Category=general&path=reports/general.xml",
                "TE/Expense/customreports.aspx?Category=custom&path=reports/custom.xml",
                "TE/Expense/reports/rdlreports.aspx", "TE/Expense/rdlschedulereports.aspx", "TE/Expense/Reports/ViewReport.aspx?report_id=1&appId=7",
                "TE/Expense/editPayments.aspx?expid=1&uname=A&uid=1&frmDate=Jan+1%2c+2024&toDate=Jan+31%2c+2024",
                "TE/Expense/customTemplate.aspx?eid=1",
                "TE/PunchClock/edit.aspx", "TE/PunchClock/Edit.aspx?index=0&usid=1");
            site.AssertSessionOver(new[] { "Custom/None", "Custom/daterange", "Expense/DateRange", "Expense/ExpenseDateRange", "Expense/Month",
                "Expense/Year", "General/AllTE", "General/multipleTE", "General/None", "General/Rates_TE" }
                .Select(page => "TE/Expense/Reports/" + page + ".aspx?id=1&name=Expenses&customData=&path=reports/expense.xml").ToArray());
        }

        [Fact]
        public void PreviewsCheckTheirQueryFirst()
        {
            // The printer friendly preview takes only a signed query; the expense preview reads its expense at once.
            string body = site.Get("TE/Expense/preview.aspx?eid=1", out var status, out _);
            Assert.Equal(HttpStatusCode.InternalServerError, status);
            Assert.Contains("Digital signature is not found", body);
            site.AssertEndsAtTheDatabase("TE/Expense/expensePreview.aspx?eid=1");
        }
    }
}
