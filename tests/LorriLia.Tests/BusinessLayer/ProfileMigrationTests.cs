using LorriLia.BusinessLayer.Framework.Profile;
using Xunit;
using Old = LorriLia.BusinessLayer.Framework.Profile.Old;

namespace LorriLia.Tests.BusinessLayer
{
    public class ProfileMigrationTests
    {
        private static string OldValue(params (System.Enum member, string value)[] values)
        {
            var json = new Newtonsoft.Json.Linq.JObject();
            foreach (var (member, value) in values)
                json[System.Convert.ToInt32(member).ToString()] = value;
            return json.ToString();
        }

        [Fact]
        public void MigratedProfiles_OldMembersReachTheirRenamedProperties()
        {
            // The profile migration (ConvertProfile) reads each old member into the property of its name.
            var timesheet = new TimesheetGroupProfile(OldValue((Old.TimesheetGroupEnum.ShowPayroll, "Y"),
                (Old.TimesheetGroupEnum.ProxyEnabled, "Y"), (Old.TimesheetGroupEnum.DCAARelaxationInDays, "3"),
                (Old.TimesheetGroupEnum.DuplicateTimesheets, "Y"), (Old.TimesheetGroupEnum.WeekStartDay, "Monday")), null);
            Assert.True(timesheet.IsShowPayroll);
            Assert.True(timesheet.IsAllowProxy);
            Assert.Equal(3, timesheet.DCAARelaxation);
            Assert.True(timesheet.IsAllowDuplicateTimesheets);
            var expense = new ExpenseGroupProfile(OldValue((Old.ExpenseGroupEnum.AutoApprove, "Y")));
            Assert.True(expense.IsAutoApprove);
            var general = new GeneralUserProfile(OldValue((Old.GeneralUserEnum.OverLayBlockList, "4-5")));
            Assert.Equal(new[] { 4, 5 }, general.OverLayBlocks);
        }
    }
}
