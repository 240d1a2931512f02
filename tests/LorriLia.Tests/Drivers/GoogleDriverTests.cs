using System;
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
    }
}
