using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.Utils;
using Xunit;

namespace LorriLia.Tests.BusinessLayer
{
    /// <summary>
    /// The calendar list, event and preference screens read the view, show-as and options state
    /// from the calendar user profile, which is also read from its older stored form (values
    /// under the member numbers of the old key list).
    /// </summary>
    public class CalendarUserProfileTests
    {
        [Fact]
        public void OldStoredValuesBecomeViewShowAsAndOptionsState()
        {
            var profile = new CalendarUserProfile("{\"0\":\"2\",\"3\":\"1\",\"5\":\"Y\",\"6\":\"24Hours\"}");
            Assert.Equal(CalendarView.Monthly, profile.DefaultView);
            Assert.Equal(EventShowAs.Free, profile.DefaultEventShowAs);
            Assert.True(profile.DefaultOptionsShowAs);
            Assert.Equal("24Hours", profile.DefaultHoursFormat);
        }
    }
}
