using System.Net;
using Xunit;

namespace LorriLia.Tests.Web
{
    /// <summary>
    /// The timesheet and time-off screens whose compiled pages were written for this build are
    /// served, build their control trees (wiring included) and send a stranger to sign in again;
    /// each is asked with the query its program's links build.
    /// </summary>
    [Collection("Site")]
    public class TeTimesheetScreensSiteTests
    {
        private readonly SiteFixture site;

        public TeTimesheetScreensSiteTests(SiteFixture site) { this.site = site; }

        [Fact]
        public void ReportAdministrationAndTimesheetPagesSendStrangersToSessionOver()
        {
            // The report menu links a report as program?id=..&name=..&customData=..&path=<its file>.
            const string query = "?id=1&name=Hours&customData=&path=reports/";
            const string category = "?id=1&categoryName=Vacation&isFromPayrollPage=False&categoryType=TimeOff";
            site.AssertSessionOver(
                "TE/Timesheet/Reports/Custom/daterange.aspx" + query + "customreports.xml",
                "TE/Timesheet/Reports/General/AllTE.aspx" + query + "general.xml",
                "TE/Timesheet/Reports/General/daterange.aspx" + query + "general.xml",
                "TE/Timesheet/Reports/General/MultipleTE.aspx" + query + "general.xml",
                "TE/Timesheet/Reports/General/None.aspx" + query + "general.xml",
                "TE/Timesheet/Reports/teadmin/Monthly.aspx" + query + "teadmin.xml",
                "TE/Timesheet/Reports/teadmin/ReportSummary.aspx" + query + "teadmin.xml",
                "TE/Timesheet/Reports/TTBudget/None.aspx" + query + "ttbudget.xml",
                "TE/Timesheet/Reports/ttmanage/Month.aspx" + query + "ttmanage.xml",
                "TE/Timesheet/Reports/ttmanage/year.aspx" + query + "ttmanage.xml",
                "TE/Timesheet/Reports/rdlreports.aspx",
                "TE/Timesheet/Reports/ViewReport.aspx?report_id=1",
                "TE/Timesheet/rdlschedulereports.aspx",
                "TE/Timesheet/sharedtimesheet.aspx",
                "TE/TimeOff/Reports/RDLReports.aspx",
                "TE/TimeOff/Reports/ViewReport.aspx?report_id=1",
                "TE/TimeOff/Reports/rdlschedulereports.aspx",
                "TE/TimeOff/Reports/sharedreports.aspx",
                "TE/TimeOff/Admin/AccrualList.aspx",
                "TE/TimeOff/Admin/Adjustments.aspx" + category + "&userid=1",
                "TE/TimeOff/Admin/EditAccrual.aspx" + category + "&userid=1",
                "TE/TimeOff/Admin/SetAdjustments.aspx" + category,
                "TE/TimeOff/Admin/Members.aspx",
                "TE/TimeOff/Admin/WorkFlow.aspx",
                "TE/TimeOff/Admin/individualTimeOffAdministration.aspx",
                "TE/TimeOff/CategoryHistory.aspx" + category + "&userid=1&isFromCategoryList=N&isFromAdjustmentList=Y",
                "TE/Timesheet/Admin/CustomFields.aspx",
                "TE/Timesheet/Admin/individualTimesheetAdministration.aspx",
                "TE/Timesheet/Admin/members.aspx",
                "TE/Timesheet/Admin/workflow.aspx",
                "TE/Timesheet/Admin/rates.aspx",
                "TE/Timesheet/Admin/RulesMain.aspx",
                "TE/Timesheet/archive.aspx",
                "TE/Timesheet/autoapprove.aspx",
                "TE/Timesheet/customreports.aspx?Category=custom&path=reports/customreports.xml",
                "TE/Timesheet/customTemplate.aspx?tid=1",
                "TE/Timesheet/selectQBTimesheets.aspx",
                "TE/Timesheet/sync.aspx",
                "TE/Timesheet/timesheetBulkExport.aspx",
                "TE/Timesheet/timesheetReport.aspx",
                "TE/Timesheet/checkIn_Outclock.aspx?taskDate=01/01/2024",
                "TE/Timesheet/TimesheetPreview.aspx?tid=1");
        }

        [Fact]
        public void ImportResultSaysNoImportWasCounted()
        {
            // Its Page_Load is wired by name (the markup's AutoEventWireup) and needs no session.
            string body = site.Get("TE/Timesheet/Import/ImportResult.aspx", out var status, out _);
            Assert.Equal(HttpStatusCode.OK, status);
            Assert.Contains("No import statistics found.", body);
            Assert.Contains("btnHome", body);
        }
    }
}
