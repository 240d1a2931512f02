using System;
using System.Collections;
using System.Linq;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.BusinessLayer.Framework.Workflow;
using LorriLia.BusinessLayer.Monitor;
using LorriLia.BusinessLayer.TE.Expense;
using LorriLia.BusinessLayer.TE.PunchClock;
using Xunit;
using AppType = LorriLia.BusinessLayer.Framework.Constants.ApplicationType;
using FrameworkConstants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.Tests.BusinessLayer
{
    public class CallerMembersTests
    {
        [Fact]
        public void ModuleNumbers_OtherNamesShareTheNumberAndTheFirstName()
        {
            Assert.Equal(8, (int)AppType.TIMESHEETS);
            Assert.Equal(AppType.ExpenseReport, AppType.Expenses);
            Assert.Equal("Timesheet", FrameworkConstants.ModuleName(AppType.TimeSheet));
            var all = FrameworkConstants.AllApplications().Cast<AppType>().ToList();
            Assert.Equal(all.Count, all.Distinct().Count());
            Assert.DoesNotContain(AppType.None, all);
            // Object type rows keep the first name of a number that has others.
            var rows = BusinessConstants.GetObjectTypes();
            Assert.Equal("TimeSheet", rows.Select("OTID=2")[0]["OTRawName"]);
            Assert.Equal(BusinessConstants.ObjectType.SubscriberType, BusinessConstants.ObjectType.CONTACT_GROUP);
        }

        [Fact]
        public void Profiles_DefaultsOldValuesAndLastVisit()
        {
            var general = GeneralUserProfile.FromJson(null);
            Assert.Equal(-1, general.LastAccessedGroupId);
            Assert.Empty(general.QuickHelpBlockList);
            // Old values are keyed by the number of the old enum member: ShowWelcomeScreen is 3.
            var timesheet = new TimesheetUserProfile("{\"3\":\"N\",\"5\":\"30\"}");
            Assert.False(timesheet.ShowWelcomeScreen);
            Assert.Equal(30, timesheet.AutoArchiveOldTimeSheetHowManyDays);
            Assert.Equal(new[] { 3, 7 }, new GeneralUserProfile("{\"9\":\"3-7\"}").QuickHelpBlockList);
            // A visit is kept aside until the next sign in makes it the last visit.
            var tracker = new TrackerUserProfile();
            var visit = new DateTime(2024, 3, 5);
            tracker.ApplicationLastVisited = visit;
            Assert.Equal(DateTime.MinValue, tracker.ApplicationLastVisited);
            Assert.True(tracker.IsApplicationVisitedSinceBackup);
            var saved = TrackerUserProfile.FromJson(Newtonsoft.Json.JsonConvert.SerializeObject(tracker, LorriLia.BusinessLayer.Framework.Profile.Utils.Converter.Settings));
            saved.CopyApplicationLastVisitedBackupToApplicationLastVisited();
            Assert.Equal(visit, saved.ApplicationLastVisited);
            Assert.False(saved.IsApplicationVisitedSinceBackup);
        }

        [Fact]
        public void ExpenseReport_TotalsCellsDetailsAndComments()
        {
            var monday = new DateTime(2024, 3, 4);
            var report = new ExpenseInfo { FromDate = monday };
            report.ExpenseDetails.Add(new ExpenseDetailInfo { SerialNumber = 1, ExpenseDate = monday, Amount = 10, IsBillable = "Y" });
            report.ExpenseDetails.Add(new ExpenseHotelInfo { SerialNumber = 2, ExpenseDate = monday.AddDays(1), Amount = 90, IsBillable = "N" });
            report.ExpenseDetails.Add(new ExpenseMileageInfo { SerialNumber = 2, ExpenseDate = monday.AddDays(2), Amount = 5, Mileage = 12 });
            Assert.Equal(105, report.GetAmountTotal());
            Assert.Equal(10, report.GetBillableAmount());
            Assert.Equal(90, report.GetNonBillableAmount());
            Assert.Equal(90, report.GetExpenseAmount(1, 1));
            Assert.Null(report.getExpenseDetail(0, 1));
            // Each type has its own details: a hotel needs its name, mileage its miles.
            Assert.False(((ExpenseDetailInfo)report.ExpenseDetails[1]).IsDetailAvailable);
            Assert.True(((ExpenseDetailInfo)report.ExpenseDetails[2]).IsDetailAvailable);
            var types = new GroupExpenseTypeInfo();
            types.ExpenseTypes.Add(new ExpenseTypeInfo { ExpenseTypeId = 2, ExpenseTypeUniqueId = 7, IsDetailMandatory = "Y" });
            Assert.True(types.IsDetailMandatory(2, 7));
            Assert.False(types.IsDetailMandatory(2, 8));
            // Only the last comment, and only its writer, may edit it.
            report.ExpenseComments.Add(new ExpenseCommentInfo { UserId = 1, Comment = "a" });
            report.ExpenseComments.Add(new ExpenseCommentInfo { UserId = 2, Comment = "b" });
            Assert.Equal("b", report.GetEditableComments(2));
            Assert.Single(report.GetNonEditableComments(2));
            Assert.Equal(string.Empty, report.GetEditableComments(1));
            Assert.Equal(2, report.GetNonEditableComments(1).Count);
        }

        [Fact]
        public void PunchWorkflowAndChart_Rules()
        {
            var punch = new PunchTimeInfo(8 * 60 + 5, -1);
            Assert.True(punch.IsPunchedIn());
            Assert.Equal(8, punch.HourIn);
            Assert.Equal(5, punch.MinuteIn);
            Assert.False(new PunchDayInfo(1, DateTime.Today).PunchTime1.IsPunchedIn());

            var actions = new WorkflowActions(new ArrayList
            {
                new WorkflowActionInfo { Action = WorkflowAction.Approve, RouteToUserId = 9, RouteToUserLastName = "Doe", RouteToUserFirstName = "Jo" }
            });
            Assert.True(actions.IsActionAllowed(WorkflowAction.APPROVED));
            Assert.False(actions.IsActionAllowed(WorkflowAction.Reject));
            Assert.Equal(9, actions.GetRouteToUserId(WorkflowAction.Approve));
            Assert.Equal(-1, actions.GetRouteToUserId(WorkflowAction.Reject));

            // Units without a value take the value before them in time (higher index = older).
            var line = new ChartLine(1, "pc", 4);
            line.ChartPoints[2].Value = 7;
            line.ChartPoints[0].Value = 3;
            line.FixChart();
            Assert.Null(line.ChartPoints[3].Value);
            Assert.Equal(7, line.ChartPoints[1].Value);
            Assert.Equal(3, line.ChartPoints[0].Value);
        }
    }
}
