using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using Google.Apis.Calendar.v3.Data;
using LorriLia.Interfaces.Driver.Google;
using Xunit;

namespace LorriLia.Tests.Drivers
{
    public class GoogleDriverTests
    {
        [Fact]
        public void ContactName_SplitsPrefixFirstAndLastWord()
        {
            var withPrefix = new ContactName("Dr. Ann B Lee");
            Assert.Equal(new[] { "Dr", "Ann", "Lee" }, new[] { withPrefix.Prefix, withPrefix.FirstName, withPrefix.LastName });
            var single = new ContactName("Ann");
            Assert.Equal("Ann", single.FirstName);
            Assert.Null(single.LastName);
        }

        [Fact]
        public void Batches_CloseEveryHundredAndAtTheLastItem()
        {
            Assert.True(DriverUtils.IsCreateBatch(250, 99));
            Assert.False(DriverUtils.IsCreateBatch(250, 100));
            Assert.True(DriverUtils.IsCreateBatch(250, 249));
            Assert.Equal(new[] { "1 Main St", "Unit 4" }, DriverUtils.SplitPostalStreetAddress("1 Main St\nUnit 4\nRear"));
        }

        [Fact]
        public void GetDataSet_RefusesFiltersBeforeCallingGoogle()
        {
            var driver = new GoogleDriver("id", "secret", "a@example.com", "", "", "http://localhost/", null, "token");
            var e = Assert.ThrowsAny<Exception>(() => driver.GetDataSet(DriverConstants.SVC_TYPE_CONTACT, -1, "sid", "", "", -1));
            Assert.Contains("cannot be supplied", e.Message);
        }

        [Fact]
        public void ReadEvent_PutsTheReminderOverrideBeforeTheStart()
        {
            var table = new DataTable();
            foreach (var column in new[] { "sid", "eventName", "eventDescription", "startDateTime", "endDateTime", "isAllDayEvent", "eventLocation",
                "meetingAttendees", "eventType", "isReminderSelected", "remindAtDateTime", "modifiedByTimestamp", "repeatTextInfo" })
                table.Columns.Add(column, typeof(object));
            var row = table.NewRow();
            var start = new DateTime(2024, 3, 10, 9, 0, 0, DateTimeKind.Utc);
            var item = new Event
            {
                Id = "e1", Summary = "Review", Updated = start,
                Start = new EventDateTime { DateTime = start }, End = new EventDateTime { DateTime = start.AddHours(1) },
                Reminders = new Event.RemindersData { Overrides = new List<EventReminder> { new EventReminder { Method = "email", Minutes = 2880 } } }
            };
            typeof(EventDriver).GetMethod("FillDataRow", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { row, item });
            Assert.Equal(start.AddDays(-2), row["remindAtDateTime"]);
        }
    }
}
